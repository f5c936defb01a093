/*
 * Checks what the logging extension methods hand to Logger's outputs. RecordingOutput is added to
 * the shared Logger and never removed, so every entry from any test reaches it. Each test
 * therefore reads back only the entries whose member name is its own method. The tests cover the
 * level, type, message, extraInfo, file and line of an entry, and show that a passed Assert logs
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Research.VisionTools.Toolkit;
using Xunit;

namespace Microsoft.Research.VisionTools.Toolkit.Tests
{
    /// <summary>
    /// Records every entry it receives. Logger is shared, so each test looks only at its own entries.
    /// </summary>
    public class RecordingOutput : ILoggerOutput
    {
        private readonly List<Entry> entries = new List<Entry>();

        public static RecordingOutput Register()
        {
            var output = new RecordingOutput();
            Logger.AddOutput(output);
            return output;
        }

        /// <summary>
        /// Filters by the caller member name, which is how each test ignores entries that other
        /// tests send through the shared Logger.
        /// </summary>
        public Entry[] From(string memberName)
        {
            lock (this.entries)
            {
                return this.entries.Where(e => e.MemberName == memberName).ToArray();
            }
        }

        public void Log(LogLevel level, Type callee, string message, Dictionary<string, object> extraInfo, string memberName, string callerPath, int lineNum)
        {
            lock (this.entries)
            {
                this.entries.Add(new Entry(level, callee, message, extraInfo, memberName, callerPath, lineNum));
            }
        }

        public record Entry(LogLevel Level, Type Callee, string Message, Dictionary<string, object> ExtraInfo, string MemberName, string CallerPath, int LineNum);
    }

    public class LoggerTests
    {
        /// <summary>
        /// CallerLineNumber fills lineNum with the line of the call to Line.
        /// </summary>
        private static int Line([CallerLineNumber] int lineNum = 0)
        {
            return lineNum;
        }

        [Fact]
        public void ExtensionMethodsHandTheCallersEntryToOutputs()
        {
            var output = RecordingOutput.Register();
            var extraInfo = new Dictionary<string, object> { { "frames", 3 } };

            // Line() sits on the same source line as LogInfo, so both record the same line number.
            this.LogInfo("preview started", extraInfo); int line = Line();
            this.LogCheckpoint();

            var entries = output.From(nameof(this.ExtensionMethodsHandTheCallersEntryToOutputs));
            Assert.Equal(2, entries.Length);
            Assert.Equal(LogLevel.Information, entries[0].Level);
            Assert.Equal(typeof(LoggerTests), entries[0].Callee);
            Assert.Equal("preview started", entries[0].Message);
            // Assert.Same expects the very dictionary that was passed in, not a copy.
            Assert.Same(extraInfo, entries[0].ExtraInfo);
            Assert.EndsWith("LoggerTests.cs", entries[0].CallerPath);
            Assert.Equal(line, entries[0].LineNum);
            Assert.Equal(LogLevel.Diagnostic, entries[1].Level);
        }

        [Fact]
        public void FailedAssertLogsAnErrorAndPassedAssertNothing()
        {
            var output = RecordingOutput.Register();

            this.Assert(true, "frame buffer has data");
            this.Assert(false, "frame buffer is empty");

            // Only the failed Assert may produce an entry, so exactly one entry is expected, at
            // Error level.
            var entry = Assert.Single(output.From(nameof(this.FailedAssertLogsAnErrorAndPassedAssertNothing)));
            Assert.Equal(LogLevel.Error, entry.Level);
            Assert.Equal("frame buffer is empty", entry.Message);
        }
    }
}
