/*
 * Checks DebugLogger's line format by catching its Debug.WriteLine output in a Trace listener, and
 * checks that GetFileName splits on both path separators.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Research.VisionTools.Toolkit;
using Xunit;

namespace Microsoft.Research.VisionTools.Toolkit.Tests
{
    public class DebugLoggerTests
    {
        /// <summary>
        /// Logger and the listener collection are shared across tests, so WriteLine locks before
        /// adding and only one line is picked out by its message text.
        /// </summary>
        private class RecordingListener : TraceListener
        {
            public readonly List<string> Lines = new List<string>();

            public override void Write(string message)
            {
            }

            public override void WriteLine(string message)
            {
                lock (this.Lines)
                {
                    this.Lines.Add(message);
                }
            }
        }

        [Fact]
        public void WritesOneLinePerEntryForTraceListeners()
        {
            var listener = new RecordingListener();
            Trace.Listeners.Add(listener);
            Logger.AddOutput(new DebugLogger());
            try
            {
                this.LogWarning("debug lens dirty", new Dictionary<string, object> { { "frames", 3 } });
            }
            finally
            {
                // Removing the listener in finally stops it from collecting lines from later tests
                // even when logging throws.
                Trace.Listeners.Remove(listener);
            }

            lock (listener.Lines)
            {
                string line = Assert.Single(listener.Lines, l => l.Contains("debug lens dirty"));
                // Matches the format "[level] type.member (file:line): message", where file is
                // only the name after the last separator.
                Assert.StartsWith("[Warning] " + typeof(DebugLoggerTests) + "." + nameof(this.WritesOneLinePerEntryForTraceListeners) + " (DebugLoggerTests.cs:", line);
                // A non-empty extraInfo adds a space and key=value pairs after the message.
                Assert.EndsWith("debug lens dirty frames=3", line);
            }
        }

        [Fact]
        public void GetFileNameSplitsOnEitherSeparator()
        {
            Assert.Equal("Camera.cs", DebugLogger.GetFileName(@"C:\src\App\Camera.cs"));
            Assert.Equal("Camera.cs", DebugLogger.GetFileName("/home/dev/App/Camera.cs"));
        }
    }
}
