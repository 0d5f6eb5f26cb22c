/*
 * Forwards Serilog events to the Resto.Front.Api plugin log, rendering each message with the
 * stored format provider. Error and Fatal go to Error, Warning to Warn, and Information and below
 * to Info.
 */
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
            var message = logEvent.RenderMessage(_formatProvider);
            // Below Error the exception has no argument of its own in the calls used, so its text
            // is appended to the message instead.
            if (logEvent.Level < LogEventLevel.Error && logEvent.Exception != null)
            {
                message += Environment.NewLine + logEvent.Exception;
            }

            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
            }
            else if (logEvent.Level <= LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
            }
            else
            {
                Resto.Front.Api.PluginContext.Log.Warn(message);
            }
        }
    }
}
