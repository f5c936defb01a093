using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Hands each log entry to every ILoggerOutput that the program has registered.
    /// </summary>
    public static class Logger
    {
        private static readonly List<ILoggerOutput> outputs = new List<ILoggerOutput>();

        /// <summary>
        /// Registers an output that receives every log entry from now on.
        /// </summary>
        /// <param name="output">The output to register.</param>
        public static void AddOutput(ILoggerOutput output)
        {
            lock (outputs)
            {
                outputs.Add(output);
            }
        }

        /// <summary>
        /// Logs that a checkpoint was reached, as a Diagnostic entry.
        /// </summary>
        /// <typeparam name="T">The type of the object that reached the checkpoint.</typeparam>
        /// <param name="memberName">The member from which Checkpoint was called.</param>
        /// <param name="callerPath">The path of the file for the member from which Checkpoint was called.</param>
        /// <param name="lineNum">The line number within memberName where Checkpoint was called.</param>
        public static void Checkpoint<T>(
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string callerPath = "",
            [CallerLineNumber] int lineNum = 0)
        {
            Log(LogLevel.Diagnostic, typeof(T), "Checkpoint reached", null, memberName, callerPath, lineNum);
        }

        /// <summary>
        /// Logs a Diagnostic entry.
        /// </summary>
        /// <typeparam name="T">The type of the object that is logging.</typeparam>
        /// <param name="message">The message to log.</param>
        /// <param name="extraInfo">Any extra info needed with this message.</param>
        /// <param name="memberName">The member from which Diagnostic was called.</param>
        /// <param name="callerPath">The path of the file for the member from which Diagnostic was called.</param>
        /// <param name="lineNum">The line number within memberName where Diagnostic was called.</param>
        public static void Diagnostic<T>(
            string message,
            Dictionary<string, object> extraInfo = null,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string callerPath = "",
            [CallerLineNumber] int lineNum = 0)
        {
            Log(LogLevel.Diagnostic, typeof(T), message, extraInfo, memberName, callerPath, lineNum);
        }

        /// <summary>
        /// Logs an Information entry.
        /// </summary>
        /// <typeparam name="T">The type of the object that is logging.</typeparam>
        /// <param name="message">The message to log.</param>
        /// <param name="extraInfo">Any extra info needed with this message.</param>
        /// <param name="memberName">The member from which Info was called.</param>
        /// <param name="callerPath">The path of the file for the member from which Info was called.</param>
        /// <param name="lineNum">The line number within memberName where Info was called.</param>
        public static void Info<T>(
            string message,
            Dictionary<string, object> extraInfo = null,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string callerPath = "",
            [CallerLineNumber] int lineNum = 0)
        {
            Log(LogLevel.Information, typeof(T), message, extraInfo, memberName, callerPath, lineNum);
        }

        /// <summary>
        /// Logs a Warning entry.
        /// </summary>
        /// <typeparam name="T">The type of the object that is logging.</typeparam>
        /// <param name="message">The message to log.</param>
        /// <param name="extraInfo">Any extra info needed with this message.</param>
        /// <param name="memberName">The member from which Warning was called.</param>
        /// <param name="callerPath">The path of the file for the member from which Warning was called.</param>
        /// <param name="lineNum">The line number within memberName where Warning was called.</param>
        public static void Warning<T>(
            string message,
            Dictionary<string, object> extraInfo = null,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string callerPath = "",
            [CallerLineNumber] int lineNum = 0)
        {
            Log(LogLevel.Warning, typeof(T), message, extraInfo, memberName, callerPath, lineNum);
        }

        /// <summary>
        /// Logs an Error entry.
        /// </summary>
        /// <typeparam name="T">The type of the object that is logging.</typeparam>
        /// <param name="message">The message to log.</param>
        /// <param name="extraInfo">Any extra info needed with this message.</param>
        /// <param name="memberName">The member from which Error was called.</param>
        /// <param name="callerPath">The path of the file for the member from which Error was called.</param>
        /// <param name="lineNum">The line number within memberName where Error was called.</param>
        public static void Error<T>(
            string message,
            Dictionary<string, object> extraInfo = null,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string callerPath = "",
            [CallerLineNumber] int lineNum = 0)
        {
            Log(LogLevel.Error, typeof(T), message, extraInfo, memberName, callerPath, lineNum);
        }

        private static void Log(
            LogLevel level,
            Type callee,
            string message,
            Dictionary<string, object> extraInfo,
            string memberName,
            string callerPath,
            int lineNum)
        {
            ILoggerOutput[] current;
            lock (outputs)
            {
                current = outputs.ToArray();
            }

            foreach (ILoggerOutput output in current)
            {
                output.Log(level, callee, message, extraInfo, memberName, callerPath, lineNum);
            }
        }
    }
}
