/*
 * Checks which terminal log line each Serilog level produces, and that a supplied format provider
 * shapes rendered values, by redirecting console output while a logger built on IikoSink runs.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests {
    public class IikoSinkTests {
        private static string[] Capture(IFormatProvider formatProvider, Action<ILogger> log) {
            var output = new StringWriter();
            var previous = Console.Out;
            Console.SetOut(output);
            try {
                // Verbose lets every level reach the sink, so the test sees what the sink does
                // with Debug rather than what the logger's filter drops.
                log(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            } finally {
                // Restoring in finally keeps a throwing log action from leaving console output
                // redirected for later tests.
                Console.SetOut(previous);
            }
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EachLevelReachesTheTerminalLog() {
            var lines = Capture(null, log => {
                log.Information("Order {Id} paid", 42);
                log.Error(new InvalidOperationException("boom"), "Failed");
                log.Error("Plain");
                log.Fatal("Down");
                log.Debug("Detail");
            });

            Assert.Equal(5, lines.Length);
            Assert.Equal("INFO Order 42 paid", lines[0]);
            Assert.StartsWith("ERROR Failed System.InvalidOperationException: boom", lines[1]);
            Assert.Equal("ERROR Plain", lines[2]);
            // Fatal and Debug are both expected as WARN lines.
            Assert.Equal("WARN Down", lines[3]);
            Assert.Equal("WARN Detail", lines[4]);
        }

        [Fact]
        public void FormatProviderRendersValues() {
            var lines = Capture(new CultureInfo("de-DE"), log => log.Information("Sum {Sum}", 1.5));

            // With de-DE, 1.5 renders as 1,5.
            Assert.Equal(new[] { "INFO Sum 1,5" }, lines);
        }
    }
}
