using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elvinix.Logging.Analytics;
using MvvmCross;
using MvvmCross.Plugin.File;

namespace Elvinix.Logging
{
    /// <summary>
    /// Process-wide logger. Messages always get a UTC timestamp and type prefix, and reach files
    /// only after Initialize has supplied a LogBuffer.
    /// </summary>
    public class Log : ILog
    {
        private static readonly Lazy<Log> Lazy = new Lazy<Log>(() => new Log());
        private static LogBuffer _logBuffer;
        private static IDebugger _debugger;
        private static ILog Instance => Lazy.Value;
        /// <summary>
        /// Resolved once on first use and cached, so a registration made later in the IoC container
        /// is not picked up.
        /// </summary>
        private static IDebugger Debugger => _debugger ?? (_debugger = GetDebugger());

        private Log() { }

        private static IDebugger GetDebugger()
        {
            try
            {
                return Mvx.IoCProvider.Resolve<IDebugger>();
            }
            catch
            {
                // Falls back to a debugger that discards messages when the container is not set up
                // or has no IDebugger, so logging never throws here.
                return new NetDebugger();
            }
        }

        /// <summary>
        /// Until this runs, or after Close, messages go only to the debugger and all read calls
        /// return empty or null.
        /// </summary>
        public static void Initialize(LogBuffer logBuffer)
        {
            _logBuffer = logBuffer;
        }

        /// <summary>
        /// Writes a new log message using optional logtype with specified log string.
        /// </summary>
        /// <param name="logMessageType">Log message type.</param>
        /// <param name="formatString">String with format to use or normal string</param>
        /// <param name="args">Arguments to be added to the format string</param>
        public static void WriteLog(LogMsgType logMessageType, string formatString, params object[] args)
        {
            Instance.Write(logMessageType, formatString, args);
        }

        /// <summary>
        /// Writes a new log message of type exception.
        /// </summary>
        /// <param name="e">The exception</param>
        public static void WriteLog(Exception e)
        {
            Instance.Write(e);
        }

        /// <summary>
        /// Reads the current log
        /// </summary>
        /// <returns>String built from log</returns>
        public static string ReadLog()
        {
            return Instance.CurrentLog();
        }

        /// <summary>
        /// Reads log by index, 0 is newest
        /// </summary>
        public static string ReadLogByIndex(int index)
        {
            return Instance.LogByIndex(index);
        }

        /// <summary>
        /// Gets the log files paths.
        /// </summary>
        /// <returns>The log files paths.</returns>
        public static List<string> GetLogFilePaths()
        {
            return Instance.LogFilePaths;
        }

        #region Non-public - All method that is non-public

        /// <summary>
        /// Nonpublic interface's write method for logging a new message
        /// </summary>
        /// <param name="logMessageType">Log message type.</param>
        /// <param name="formatString">Format string.</param>
        /// <param name="args">Arguments.</param>
        public void Write(LogMsgType logMessageType, string formatString, params object[] args)
        {
            // With no args the string is used as is, so braces in a plain message do not break
            // string.Format. With args, a bad format string throws to the caller.
            var logMessage = LogPrefix(logMessageType) + (args.Length == 0 ? formatString : string.Format(formatString, args));
            WriteToNativeLogging(logMessageType, logMessage);
            // Debug messages never reach the file buffer. The buffer is read once, so a Close on
            // another thread cannot clear it between the check and the call.
            var logBuffer = _logBuffer;
            if (logBuffer != null && logMessageType != LogMsgType.Debug)
            {
                logBuffer.Log(logMessage);
            }
        }

        private static void WriteToNativeLogging(LogMsgType type, string message)
        {
            if (!type.Equals(LogMsgType.Debug))
            {
                Debugger.Write(message);
            }
        }

        private static string LogPrefix(LogMsgType logMessageType)
        {
            // Example prefix: "2024:01:31 09:05:07.123 GMT+00:00 " then the type padded to 10,
            // e.g. "WARNING   : ".
            var sb = new StringBuilder(DateTimeOffset.UtcNow.ToString("yyyy:MM:dd HH:mm:ss.fff \"GMT\"zzz "));
            sb.Append(logMessageType.ToString().ToUpper().PadRight(10));
            sb.Append(": ");
            return sb.ToString();
        }

        /// <summary>
        /// Nonpublic interface's write method for logging a new exception
        /// </summary>
        /// <param name="e">The exception</param>
        public void Write(Exception e)
        {
            var ex = e;
            // The exception chain is one entry: each message and stack trace, outer first, then
            // the inner exceptions in order.
            var sb = new StringBuilder(LogPrefix(LogMsgType.Exception));
            for (; ex != null; ex = ex.InnerException)
            {
                sb.AppendLine(ex.Message);
                sb.AppendLine(ex.StackTrace);
            }
            // Exceptions go to the debugger and buffer regardless of the Debug filter used for
            // plain messages.
            Debugger.Write(sb.ToString());
            _logBuffer?.Log(sb.ToString());
        }

        public string CurrentLog()
        {
            return _logBuffer?.ReadCurrentLog() ?? String.Empty;
        }

        public string LogByIndex(int index)
        {
            return _logBuffer?.ReadLogByIndex(index) ?? String.Empty;
        }

        public List<string> LogFilePaths => _logBuffer?.GetLogFilePaths();

        /// <summary>
        /// Disposing stops the buffer's worker. The field is then cleared so later writes go only
        /// to the debugger.
        /// </summary>
        public static void Close()
        {
            if (_logBuffer == null)
                return;
            _logBuffer.Dispose();
            _logBuffer = null;
        }

        private sealed class NetDebugger : IDebugger
        {
            public void Write(string message)
            {
            }
        }
        #endregion non-public
    }
}
