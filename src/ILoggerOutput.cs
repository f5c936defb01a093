using System;
using System.Collections.Generic;

namespace Microsoft.Research.VisionTools.Toolkit
{
    /// <summary>
    /// Enumeration that dictates the severity of a log message.
    /// </summary>
    [Flags]
    public enum LogLevel
    {
        /// <summary>
        /// This log message is concerned with diagnostic information.
        /// </summary>
        Diagnostic = 1,

        /// <summary>
        /// This log message is concerned with informational text.
        /// </summary>
        Information = 2,

        /// <summary>
        /// This log message indicates that something has gone wrong.
        /// </summary>
        Warning = 4,

        /// <summary>
        /// This log message indicates that something serious has failed.
        /// </summary>
        Error = 8
    }

    /// <summary>
    /// The ILoggerOutput interface specifies a single method to log a message.
    /// 
    /// Classes that implement the ILoggerOutput interface contain the implementation of
    /// how to build a log message based on the caller member, filename path, and
    /// line number where the log message was called.
    /// </summary>
    public interface ILoggerOutput
    {
        /// <summary>
        /// Logs the specified message based on the calling file member.
        /// </summary>
        /// <param name="level">The severity of this log message.</param>
        /// <param name="callee">The class from which Logger was called.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="extraInfo">Any extra info needed with this log message.</param>
        /// <param name="memberName">The member from which Log was called.</param>
        /// <param name="callerPath">The path of the file for the member from which Log was called.</param>
        /// <param name="lineNum">The line number within memberName where Log was called.</param>
        void Log(LogLevel level, Type callee, string message, Dictionary<string, object> extraInfo, string memberName, string callerPath, int lineNum);
    }
}
