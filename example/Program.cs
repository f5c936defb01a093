/*
 * Wires the library's logging to the console and then uses it. Log calls pass through Logger to a
 * DebugLogger, whose lines reach the ConsoleTraceListener, and to a TelemetryLogger, whose events
 * reach ConsoleTelemetryClient. Both outputs are registered before the first log call, because
 * Logger hands each entry only to the outputs registered at that moment. The program then prints a
 * Rational, compares two CameraResolutions and runs a Command.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Research.VisionTools.Toolkit;

namespace Example
{
    /// <summary>
    /// Uses the library as an app would: logging outputs, a Rational, a CameraResolution and a Command.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Runs the example.
        /// </summary>
        public static void Main()
        {
            // Debug.WriteLine writes to the listener collection it shares with Trace, so this
            // listener puts DebugLogger's lines on the console.
            Trace.Listeners.Add(new ConsoleTraceListener());
            Logger.AddOutput(new DebugLogger());
            Logger.AddOutput(new TelemetryLogger(new ConsoleTelemetryClient()));

            var app = new Program();
            app.LogCheckpoint();
            // The telemetry tests expect an exception in extraInfo to reach the client's Exception
            // method as well as the event's properties.
            app.LogInfo("Photo captured", new Dictionary<string, object> { { "exposure", 0.004 }, { "focus", new TimeoutException("focus timed out") } });
            app.LogDiagnostic("Preview frame dropped");
            app.Assert(false, "frame buffer is empty");

            var shutter = new Rational(1, 250);
            // Prints 0.004. RationalTests expects 1/2 and 2/4 to differ, so equality does not
            // reduce fractions and 2/500 is expected to print False.
            Console.WriteLine("1/250 = {0}; equals 2/500: {1}", shutter.AsDouble(), shutter.Equals(new Rational(2, 500)));

            var landscape = new CameraResolution { Width = 640, Height = 480 };
            var portrait = new CameraResolution { Width = 480, Height = 640 };
            Console.WriteLine("640x480 equals 480x640: {0}", landscape.Equals(portrait));

            int pages = 2;
            // pages starts at 2. Execute lowers it to 1, so CanExecute, which checks pages > 1,
            // answers False.
            var goBack = new Command(() => pages--, () => pages > 1);
            goBack.Execute(null);
            Console.WriteLine("Went back to page {0}; can go back again: {1}", pages, goBack.CanExecute(null));
        }

        /// <summary>
        /// The app's telemetry adapter: prints each call instead of sending it.
        /// </summary>
        private class ConsoleTelemetryClient : ITelemetryClient
        {
            public bool IsAutomaticCrashLoggingEnabled { get; set; }

            public string SessionID
            {
                get { return "example"; }
            }

            public void Event(string eventName, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null)
            {
                // string.Join prints each dictionary pair as [key, value].
                Console.WriteLine("Telemetry event '{0}': {1}; metrics: {2}", eventName, string.Join(", ", properties), string.Join(", ", metrics));
            }

            public void Exception(Exception exception, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null)
            {
                Console.WriteLine("Telemetry exception: {0}", exception.Message);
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
    }
}
