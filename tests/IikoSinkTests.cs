/*
 * Tests capture what IikoSink writes by sending the console into a StringWriter, disposing the
 * logger before reading the text, and turning line breaks into \n so the expected strings work on
 * any platform.
 */
using System;
using System.Globalization;
using System.IO;

using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                // The console is restored in finally, so a failing write cannot leave later tests
                // writing into this buffer.
                Console.SetOut(console);
            }
            return output.ToString().Replace(Environment.NewLine, "\n");
        }

        [Fact]
        public void RendersMessagesWithTheFormatProvider()
        {
            // Under de-DE the number 12.5 becomes 12,5, which shows that the sink renders with the
            // given provider.
            Assert.Equal("INFO 12,5\n", HostLog(new CultureInfo("de-DE"), l => l.Information("{Sum}", 12.5)));
        }

        [Fact]
        public void WritesEachLevelToTheHostLog()
        {
            var ex = new InvalidOperationException("boom");
            var output = HostLog(null, l =>
            {
                l.Error(ex, "failed");
                l.Error("failed");
                l.Information("info");
                l.Warning(ex, "warning");
                l.Debug(ex, "debug");
                l.Verbose("verbose");
                l.Fatal(ex, "stopped");
                l.Fatal("stopped");
            });
            // Error and Fatal become ERROR, Warning becomes WARN, and Information, Debug and
            // Verbose become INFO; an exception follows its message on its own line.
            Assert.Equal(
                $"ERROR failed\n{ex}\nERROR failed\nINFO info\nWARN warning\n{ex}\nINFO debug\n{ex}\nINFO verbose\nERROR stopped\n{ex}\nERROR stopped\n",
                output);
        }
    }
}
