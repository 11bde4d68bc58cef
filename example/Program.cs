/*
 * Sends three sample events, one carrying an exception, through a Serilog logger writing to
 * IikoSink.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public class Program
    {
        public static void Main()
        {
            // Verbose minimum level lets every event reach the sink.
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();

            logger.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
            logger.Warning("Printer is offline");
            logger.Error(new InvalidOperationException("Order is closed"), "Payment failed");
        }
    }
}
