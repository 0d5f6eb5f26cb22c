/*
 * Adds an IikoSink option to Serilog's WriteTo configuration; leaving out the format provider
 * passes null to the sink.
 */
using System;

using Plugin.Extension.LogEventSinks;

using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
