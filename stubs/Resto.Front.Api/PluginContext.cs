// Stand-in for the terminal's plug-in API, which no registry serves: each call prints one line.
using System;

namespace Resto.Front.Api {
    /// <summary>
    /// Gives the plug-in the terminal's log.
    /// </summary>
    public static class PluginContext {
        public static readonly Logger Log = new Logger();
    }

    /// <summary>
    /// Writes each message to standard output after its level word.
    /// </summary>
    public class Logger {
        public void Error(string message, Exception exception) {
            Console.WriteLine("ERROR " + message + " " + exception);
        }

        public void Error(string message) {
            Console.WriteLine("ERROR " + message);
        }

        public void Info(string message) {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message) {
            Console.WriteLine("WARN " + message);
        }
    }
}
