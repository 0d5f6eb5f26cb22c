/*
 * Writes one sample event at each of four levels through an IikoSink logger whose culture comes
 * from the first argument, or from the current culture when no argument is given.
 */
using System;
using System.Globalization;

using Plugin.Extension;

using Serilog;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // An unknown culture name makes the CultureInfo constructor throw before any logging
            // starts.
            var culture = args.Length > 0 ? new CultureInfo(args[0]) : CultureInfo.CurrentCulture;
            using (var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(culture).CreateLogger())
            {
                log.Information("Order {Number} paid: {Sum}", 42, 12.5);
                log.Warning("Only {Left} left in stock", 3);
                log.Debug("Menu refreshed");
                log.Error(new InvalidOperationException("Printer offline"), "Receipt not printed");
            }
        }
    }
}
