/*
 * Builds a Serilog logger whose entries go through IikoSink to the front host's plugin log, then
 * logs sample entries.
 */
using System;
using Plugin.Extension;
using Serilog;

// The Verbose minimum lets every level reach the sink.
var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();

log.Information("{Project} {Plugin} {Version} ({Type}) started",
    Consts.ProjectName, Consts.PluginName, Consts.ReleaseVersion, Consts.ReleaseType);
log.Warning("Table {Table} has waited {Minutes} minutes", 7, 25);
log.Error(new InvalidOperationException("order not found"), "Order {Order} failed", 1042);
log.Fatal(new Exception("host connection lost"), "Plugin stops");
