/*
 * Checks how TelemetryLogger turns log entries into telemetry-client calls. An Information entry
 * becomes an event whose name is the message. Its properties hold the level, type, member, file
 * name and line, plus each extraInfo value as text. Numeric values also become metrics, and
 * exceptions are also sent to Exception. A Diagnostic entry is expected to send no event. Other
 * tests log through the same Logger, so the recording client locks its lists and is read only for
 * this test's own events and exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Research.VisionTools.Toolkit;
using Xunit;

namespace Microsoft.Research.VisionTools.Toolkit.Tests
{
    public class TelemetryLoggerTests
    {
        private class RecordingClient : ITelemetryClient
        {
            public readonly List<(string Name, IDictionary<string, string> Properties, IDictionary<string, double> Metrics)> Events = new List<(string, IDictionary<string, string>, IDictionary<string, double>)>();

            public readonly List<Exception> Exceptions = new List<Exception>();

            public bool IsAutomaticCrashLoggingEnabled { get; set; }

            public string SessionID => "test";

            public void Event(string eventName, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null)
            {
                lock (this.Events)
                {
                    this.Events.Add((eventName, properties, metrics));
                }
            }

            public void Exception(Exception exception, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null)
            {
                lock (this.Exceptions)
                {
                    this.Exceptions.Add(exception);
                }
            }

            public void Metric(string name, double value)
            {
            }

            public void PageView(string name)
            {
            }

            public void UnhandledException(Exception exception, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null)
            {
            }
        }

        [Fact]
        public void InformationBecomesEventAndExceptionsDiagnosticIsDropped()
        {
            var client = new RecordingClient();
            Logger.AddOutput(new TelemetryLogger(client));
            var first = new TimeoutException("focus timed out");
            var second = new InvalidOperationException("flash busy");

            // The extraInfo mixes a number and two exceptions, so one call exercises the property,
            // metric and exception paths.
            this.LogInfo("telemetry capture", new Dictionary<string, object> { { "exposure", 0.5 }, { "first", first }, { "second", second } });
            this.LogDiagnostic("telemetry preview frame");

            lock (client.Events)
            {
                var sent = Assert.Single(client.Events, e => e.Name == "telemetry capture");
                Assert.Equal("Information", sent.Properties["Logger_LogLevel"]);
                Assert.Equal(typeof(TelemetryLoggerTests).ToString(), sent.Properties["Logger_Class"]);
                Assert.Equal(nameof(this.InformationBecomesEventAndExceptionsDiagnosticIsDropped), sent.Properties["Logger_MemberName"]);
                // Logger_CallerPath holds only the file name, not the full path.
                Assert.Equal("TelemetryLoggerTests.cs", sent.Properties["Logger_CallerPath"]);
                Assert.True(int.Parse(sent.Properties["Logger_LineNum"]) > 0);
                // The number becomes text through ToString, so the expected value follows the
                // current culture.
                Assert.Equal(0.5.ToString(), sent.Properties["exposure"]);
                Assert.Equal(first.ToString(), sent.Properties["first"]);
                // Only the numeric value gives a metric, named with an M_ prefix. The exceptions
                // give none, so exactly one metric is expected.
                Assert.Equal(0.5, Assert.Single(sent.Metrics, m => m.Key == "M_exposure").Value);
                Assert.Single(sent.Metrics);
                Assert.DoesNotContain(client.Events, e => e.Name == "telemetry preview frame");
            }

            lock (client.Exceptions)
            {
                // The exceptions are expected in the same order as their keys in extraInfo.
                Assert.Equal(new Exception[] { first, second }, client.Exceptions.Where(e => e == first || e == second));
            }
        }

        [Fact]
        public void NullExtraInfoValueIsSentAsEmptyString()
        {
            var client = new RecordingClient();
            var logger = new TelemetryLogger(client);

            // Log is called directly on an unregistered logger, so this client receives only this
            // one event.
            logger.Log(LogLevel.Warning, typeof(TelemetryLoggerTests), "no lens", new Dictionary<string, object> { { "lens", null } }, "member", "a/b.cs", 3);

            // A null value is expected to become an empty string rather than break the event.
            Assert.Equal(string.Empty, Assert.Single(client.Events).Properties["lens"]);
        }

        [Fact]
        public void NullClientThrows()
        {
            Assert.Throws<ArgumentNullException>(() => new TelemetryLogger(null));
        }
    }
}
