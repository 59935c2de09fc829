/*
 * Checks IikoSink's level mapping by capturing standard output, where PluginLog writes, logging
 * one message per level and comparing the resulting lines in order.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void WritesEveryLevelToTheFrontLog()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // Under de-DE, 1234.5 is expected to render as 1234,5, so the given culture must reach
            // formatting.
            var log = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();

            log.Verbose("verbose");
            log.Debug("debug");
            log.Information("total {Total}", 1234.5);
            log.Warning("warning");
            log.Error("plain error");
            log.Error(new InvalidOperationException("order lost"), "error");
            log.Fatal(new Exception("host gone"), "fatal");

            // Verbose and Debug land as WARN, Fatal as ERROR, and each exception follows its
            // message.
            Assert.Equal(new[]
            {
                "WARN verbose", "WARN debug", "INFO total 1234,5", "WARN warning", "ERROR plain error",
                "ERROR error System.InvalidOperationException: order lost",
                "ERROR fatal System.Exception: host gone"
            }, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
