using System;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Message is rendered once, before level mapping.
            var message = logEvent.RenderMessage(_formatProvider);

            // Error or Fatal with an exception must be checked first so the exception reaches the host log;
            // the plain Error branch below would drop it.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
                return;
            }

            // Only Information maps to Info. Verbose, Debug and Warning all fall through to Warn.
            if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
                return;
            }

            // Warn takes only a string, so a warning's exception, if any, is appended to the message.
            Resto.Front.Api.PluginContext.Log.Warn(logEvent.Exception == null ? message : message + Environment.NewLine + logEvent.Exception);
        }
    }
}
