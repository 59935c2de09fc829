// Stand-in for the front host's plugin API, which cannot run here: only the plugin log that
// IikoSink writes to. Each entry is one line on standard output: the level, the message and,
// where one is given, the exception.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly PluginLog Log = new PluginLog();
    }

    public class PluginLog
    {
        public void Info(string message) => Write("INFO", message);
        public void Warn(string message) => Write("WARN", message);
        public void Error(string message) => Write("ERROR", message);
        public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
