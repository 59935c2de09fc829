/*
 * Lets a Serilog sink configuration register IikoSink and returns the LoggerConfiguration, so
 * further setup calls can be chained.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Leaving formatProvider out hands null to the sink, which uses it for every message
            // it renders.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
