using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Logger output that writes each entry as one line for a debugger.
    /// </summary>
    public class DebugLogger : ILoggerOutput
    {
        /// <summary>
        /// Write one log entry through Debug.WriteLine.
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
            string line = string.Format(
                "[{0}] {1}.{2} ({3}:{4}): {5}",
                level,
                callee,
                memberName,
                GetFileName(callerPath),
                lineNum,
                message);

            if (extraInfo != null && extraInfo.Count > 0)
            {
                line += " " + string.Join(", ", extraInfo.Select(p => string.Format("{0}={1}", p.Key, p.Value)));
            }

            Debug.WriteLine(line);
        }

        /// <summary>
        /// Gets the file name part of a path whose folders are split by '\' or by '/'.
        /// </summary>
        /// <param name="path">The path of a file.</param>
        /// <returns>The part of the path after its last separator.</returns>
        public static string GetFileName(string path)
        {
            return path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }
    }
}
