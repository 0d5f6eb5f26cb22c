// A plain stand-in for the host program's plugin API, which the host supplies in a real
// deployment: its log writes each entry to the console.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    public class HostLog
    {
        public void Error(string message, Exception exception)
        {
            Error(message + Environment.NewLine + exception);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }
    }
}
