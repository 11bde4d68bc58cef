/*
 * Checks how IikoSink maps Serilog events onto the host's ILog: the test class itself is the ILog,
 * recording each call as its method name plus the rendered message and keeping the exception
 * passed to the two-argument Error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests : ILog
    {
        private readonly List<string> _calls = new List<string>();
        private Exception _exception;

        void ILog.Info(string message) => _calls.Add("Info " + message);
        void ILog.Warn(string message) => _calls.Add("Warn " + message);
        void ILog.Error(string message) => _calls.Add("Error " + message);

        void ILog.Error(string message, Exception exception)
        {
            _calls.Add("Error+ " + message);
            _exception = exception;
        }

        private ILogger CreateLogger(IFormatProvider formatProvider)
        {
            // PluginContext.Log is static, so it must point at this instance before events are
            // written; xUnit creates a new instance for each test, so _calls starts empty.
            PluginContext.Log = this;
            return new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger();
        }

        [Fact]
        public void EachLevelReachesTheHostLogByTheRules()
        {
            var logger = CreateLogger(null);
            var exception = new InvalidOperationException();

            logger.Information("info {Id}", 1);
            logger.Error(exception, "failed {Id}", 2);
            logger.Error("error {Id}", 3);
            logger.Warning("warning {Id}", 4);
            logger.Debug("debug {Id}", 5);
            logger.Verbose("verbose {Id}", 6);
            logger.Fatal("fatal {Id}", 7);
            logger.Fatal(exception, "crashed {Id}", 8);

            // Debug and Verbose land on Warn, Fatal lands on Error, and only events carrying an
            // exception use the two-argument Error.
            Assert.Equal(new[]
            {
                "Info info 1", "Error+ failed 2", "Error error 3", "Warn warning 4",
                "Warn debug 5", "Warn verbose 6", "Error fatal 7", "Error+ crashed 8"
            }, _calls);
            Assert.Same(exception, _exception);
        }

        [Fact]
        public void MessageIsRenderedWithTheGivenFormatProvider()
        {
            // With ',' as the decimal separator, 1.5 renders as 1,5, showing that the sink renders
            // through the provider.
            CreateLogger(new NumberFormatInfo { NumberDecimalSeparator = "," }).Information("{Value}", 1.5);

            Assert.Equal(new[] { "Info 1,5" }, _calls);
        }
    }
}
