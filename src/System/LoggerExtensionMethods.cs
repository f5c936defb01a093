using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.Research.VisionTools.Toolkit;

namespace System
{
    /// <summary>
    /// Extension methods that use Logger to log different message types.
    /// </summary>
    public static class LoggerExtensionMethods
    {
        /// <summary>
        /// Assertion hook for debug builds; logs the message through Logger.Error&lt;T&gt; when the expression is false.
        /// </summary>
        /// <typeparam name="T">The type of the object that is calling this method.</typeparam>
        /// <param name="instance">The object that is calling this method.</param>
        /// <param name="expression">True if the assertion is met.</param>
        /// <param name="message">The message associated with the assertion.</param>
        /// <param name="memberName">The member from which Assert was called.</param>
        /// <param name="callerPath">The path of the file for the member from which Assert was called.</param>
        /// <param name="lineNum">The line number within memberName where Assert was called.</param>
        [Conditional("DEBUG")]
        public static void Assert<T>(
            this T instance,
            bool expression,
            string message,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string callerPath = "",
            [CallerLineNumber] int lineNum = 0)
        {
            if (!expression)
            {
                Logger.Error<T>(
                    message,
                    null,
                    memberName,
                    callerPath,
                    lineNum);
            }
        }

        /// <summary>
        /// Calls Logger.Checkpoint&lt;T&gt;
        /// </summary>
        /// <typeparam name="T">The type of the object that is calling this method.</typeparam>
        /// <param name="instance">The object that is calling this method.</param>
        public static void LogCheckpoint<T>(
            this T instance,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string callerPath = "",
            [CallerLineNumber] int lineNum = 0)
        {
            // Only the static type T is forwarded; the instance itself is never read, so a null
            // receiver still logs. Because T is inferred at the call site, a derived object held
            // in a base-typed variable is logged under the base type.
            Logger.Checkpoint<T>(
                memberName, 
                callerPath, 
                lineNum);
        }

        /// <summary>
        /// Calls Logger.Diagnostic&lt;T&gt;
        /// </summary>
        /// <typeparam name="T">The type of the object that is calling this method.</typeparam>
        /// <param name="instance">The object that is calling this method.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="extraInfo">Any extra info needed with this message.</param>
        /// <param name="memberName">The member from which LogDiagnostic was called.</param>
        /// <param name="callerPath">The path of the file for the member from which LogDiagnostic was called.</param>
        /// <param name="lineNum">The line number within memberName where LogDiagnostic was called.</param>
        public static void LogDiagnostic<T>(
            this T instance,
            string message,
            Dictionary<string, object> extraInfo = null,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string callerPath = "",
            [CallerLineNumber] int lineNum = 0)
        {
            // The caller attributes are filled in by the compiler where LogDiagnostic is called.
            // Forwarding them explicitly keeps that origin. Letting Logger fill them itself would
            // record this file and member instead of the real caller.
            Logger.Diagnostic<T>(
                message, 
                extraInfo, 
                memberName, 
                callerPath, 
                lineNum);
        }

        /// <summary>
        /// Calls Logger.Info&lt;T&gt;
        /// </summary>
        /// <typeparam name="T">The type of the object that is calling this method.</typeparam>
        /// <param name="instance">The object that is calling this method.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="extraInfo">Any extra info needed with this message.</param>
        /// <param name="memberName">The member from which LogInfo was called.</param>
        /// <param name="callerPath">The path of the file for the member from which LogInfo was called.</param>
        /// <param name="lineNum">The line number within memberName where LogInfo was called.</param>
        public static void LogInfo<T>(
            this T instance,
            string message,
            Dictionary<string, object> extraInfo = null,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string callerPath = "",
            [CallerLineNumber] int lineNum = 0)
        {
            // Forwards the caller's member, path and line as captured here. Dropping an argument
            // would make Logger's own caller attributes point at this extension method.
            Logger.Info<T>(
                message, 
                extraInfo, 
                memberName, 
                callerPath, 
                lineNum);
        }

        /// <summary>
        /// Calls Logger.Warning&lt;T&gt;
        /// </summary>
        /// <typeparam name="T">The type of the object that is calling this method.</typeparam>
        /// <param name="instance">The object that is calling this method.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="extraInfo">Any extra info needed with this message.</param>
        /// <param name="memberName">The member from which LogWarning was called.</param>
        /// <param name="callerPath">The path of the file for the member from which LogWarning was called.</param>
        /// <param name="lineNum">The line number within memberName where LogWarning was called.</param>
        public static void LogWarning<T>(
            this T instance,
            string message,
            Dictionary<string, object> extraInfo = null,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string callerPath = "",
            [CallerLineNumber] int lineNum = 0)
        {
            // Same forwarding rule as the other wrappers. T, not instance.GetType(), decides the
            // class reported for the entry.
            Logger.Warning<T>(
                message, 
                extraInfo, 
                memberName, 
                callerPath, 
                lineNum);
        }

        /// <summary>
        /// Calls Logger.Error&lt;T&gt;
        /// </summary>
        /// <typeparam name="T">The type of the object that is calling this method.</typeparam>
        /// <param name="instance">The object that is calling this method.</param>
        /// <param name="message">The message to log.</param>
        /// <param name="extraInfo">Any extra info needed with this message.</param>
        /// <param name="memberName">The member from which LogError was called.</param>
        /// <param name="callerPath">The path of the file for the member from which LogError was called.</param>
        /// <param name="lineNum">The line number within memberName where LogError was called.</param>
        public static void LogError<T>(
            this T instance,
            string message,
            Dictionary<string, object> extraInfo = null,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string callerPath = "",
            [CallerLineNumber] int lineNum = 0)
        {
            // Same forwarding rule as the other wrappers. The extraInfo dictionary is passed
            // through as given, and null is allowed.
            Logger.Error<T>(
                message, 
                extraInfo, 
                memberName, 
                callerPath, 
                lineNum);
        }
    }
}
