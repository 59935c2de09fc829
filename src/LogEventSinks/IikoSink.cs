/*
 * Forwards Serilog events to the iiko Front plugin log, rendering each message with the format
 * provider given at construction. Levels are checked from most to least severe, each branch
 * returning early, so every event is written once: Error-or-above to Error, Information to Info,
 * the rest to Warn.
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
            // Rendering happens once up front because every branch below needs the same text.
            var message = logEvent.RenderMessage(_formatProvider);

            // Checked before the plain Error branch so an attached exception is passed along
            // instead of being dropped.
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
            
            // Fatal goes where Error goes above; Warning, Debug and Verbose fall through to Warn below.
            if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);    
                return;
            }
            
            Resto.Front.Api.PluginContext.Log.Warn(message);
        }
    }
}
