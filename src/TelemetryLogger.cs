using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Research.VisionTools.Toolkit
{
    // Interface for telemetry, but limited to just enough functionality for logging.
    public interface ITelemetryClient
    {
        bool IsAutomaticCrashLoggingEnabled { get; set; }
        string SessionID { get; }

        void Event(
            string eventName,
            IDictionary<string, string> properties = null,
            IDictionary<string, double> metrics = null);

        void Exception(
            Exception exception,
            IDictionary<string, string> properties = null,
            IDictionary<string, double> metrics = null);

        void Metric(
            string name,
            double value);

        void PageView(
            string name);

        void UnhandledException(
            Exception exception,
            IDictionary<string, string> properties = null,
            IDictionary<string, double> metrics = null);
    }

    /// <summary>
    /// Telemetry-backed logger.
    /// </summary>
    public class TelemetryLogger : ILoggerOutput
    {
        private ITelemetryClient client;
        private LogLevel minLevel;

        /// <summary>
        /// Inits a TelemetryLogger based on an established Telemetry client.
        /// </summary>
        /// <param name="telemetryClient">The telemetry client.</param>
        /// <param name="minimumLogLevel">The minimum log level to track.</param>
        public TelemetryLogger(ITelemetryClient telemetryClient, LogLevel minimumLogLevel = LogLevel.Information)
        {
            if (telemetryClient == null)
            {
                // A telemetry client is required, since every accepted entry is sent through it.
                throw new ArgumentNullException("telemetryClient");
            }

            this.client = telemetryClient;
            this.minLevel = minimumLogLevel;
        }

        /// <summary>
        /// Write one log entry.
        /// </summary>
        /// <param name="level">The log level (Diagnostic, Info, Warning, or Error).</param>
        /// <param name="callee">The Type that was calling Logger, as determined automatically.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="extraInfo">Extra info to pass with LogEntry.</param>
        /// <param name="memberName">The member name from which Logger was called, as determined automatically.</param>
        /// <param name="callerPath">The file path to the file in which Logger was called, automatically.</param>
        /// <param name="lineNum">The line number within the file where Logger was called, automatically.</param>
        public void Log(
            LogLevel level, 
            Type callee, 
            string message, 
            Dictionary<string, object> extraInfo, 
            string memberName, 
            string callerPath, 
            int lineNum)
        {
            // LogLevel values are 1, 2, 4, 8, so a numeric comparison orders them by severity.
            // With the default of Information, Diagnostic entries are dropped. A combined flags
            // value such as Warning|Error (12) also passes.
            if (level >= minLevel)
            {
                // An empty dictionary lets the LINQ projections below run without a null check.
                // Only the local reference is replaced, so the caller's argument is left
                // untouched.
                if (extraInfo == null)
                {
                    extraInfo = new Dictionary<string, object>();
                }

                // Make a copy, where each val is a double instead of an object.
                Dictionary<string, double> doubleMetrics =
                    extraInfo.Where(p => p.Value is double).ToDictionary(p => string.Format("M_{0}", p.Key), p => ((double)p.Value));

                // Make a copy, where all vals are strings instead of objects; a null val becomes "".
                Dictionary<string, string> stringProps =
                    extraInfo.ToDictionary(p => p.Key, p => Convert.ToString(p.Value));

                // Peg the log info onto the props we're writing.
                stringProps.Add("Logger_LogLevel", level.ToString());
                // Add throws on a duplicate key, so extraInfo must not already contain any of the
                // Logger_ names. Metric keys get an M_ prefix, so they never clash with the string
                // properties; a double value appears in both sets.
                stringProps.Add("Logger_Class", callee.ToString());
                stringProps.Add("Logger_MemberName", memberName);
                stringProps.Add("Logger_CallerPath", DebugLogger.GetFileName(callerPath));
                stringProps.Add("Logger_LineNum", lineNum.ToString());

                // Track as an event
                client.Event(message, stringProps, doubleMetrics);

                // Track exceptions as exceptions, too
                var exceptions = extraInfo.Values.OfType<Exception>();
                // Each Exception value in extraInfo is also reported on its own. Example: two
                // exceptions produce one Event plus two Exception calls.
                foreach (Exception e in exceptions)
                {
                    // any properties or metrics were already handled with the Event call, above.
                    client.Exception(e, null, null);
                }
            }
        }
    }
}
