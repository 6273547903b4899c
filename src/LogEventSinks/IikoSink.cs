/*
 * Serilog sink that renders each event's message and writes it to the iiko Front API plugin log,
 * picking the log method by event level.
 */
using System;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks {
    public class IikoSink : ILogEventSink {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider) {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent) {
            var message = logEvent.RenderMessage(_formatProvider);

            // The exception check must come first. Information maps to Info, and every other
            // non-Error level, Fatal and Debug included, maps to Warn.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
            else if (logEvent.Level == LogEventLevel.Error)
                Resto.Front.Api.PluginContext.Log.Error(message);
            else if (logEvent.Level == LogEventLevel.Information)
                Resto.Front.Api.PluginContext.Log.Info(message);
            else
                Resto.Front.Api.PluginContext.Log.Warn(message);
        }
    }
}
