/*
 * Adds an IikoSink call to Serilog's sink configuration, so a logger setup can send its events to
 * the iiko host log through a new IikoSink.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;

namespace Plugin.Extension
{
    /// <summary>
    /// Extension to Serilog for logging in iiko logs.
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null format provider is allowed; the sink passes it on when rendering each
            // message.
            return loggerConfiguration
                .Sink(new IikoSink(formatProvider));
        }
    }
}
