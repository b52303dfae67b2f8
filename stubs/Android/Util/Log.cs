// Plain stand-in for the Android host: Android.Util.Log, whose lines are kept in memory in logcat's
// format (Java.Lang.Runtime's `logcat` writes them out); and AndroidRuntimeException.
using System;
using System.Collections.Generic;
using Android.Host;

namespace Android.Util
{
    public enum LogPriority
    {
        Verbose = 2,
        Debug = 3,
        Info = 4,
        Warn = 5,
        Error = 6,
        Assert = 7
    }

    public static class Log
    {
        private const int MaxLines = 20000;
        private static readonly LinkedList<string> Buffer = new LinkedList<string>();

        public static int WriteLine(LogPriority priority, string tag, string msg)
        {
            var line = DateTime.Now.ToString("MM-dd HH:mm:ss.fff") + " " + Environment.ProcessId.ToString().PadLeft(5) + " "
                + Environment.CurrentManagedThreadId.ToString().PadLeft(5) + " " + "??VDIWEA"[(int)priority] + " " + tag + ": " + msg;
            lock (Buffer)
            {
                // Lines stay in this process's memory, capped at MaxLines with the oldest dropped
                // first; Android writes them to the system log instead.
                Buffer.AddLast(line);
                if (Buffer.Count > MaxLines)
                {
                    Buffer.RemoveFirst();
                }
            }

            return line.Length;
        }

        /// <summary>A copy of the collected lines.</summary>
        internal static string[] Lines()
        {
            lock (Buffer)
            {
                var lines = new string[Buffer.Count];
                Buffer.CopyTo(lines, 0);
                return lines;
            }
        }

        public static int Debug(string tag, string msg) => WriteLine(LogPriority.Debug, tag, msg);

        public static int Info(string tag, string msg) => WriteLine(LogPriority.Info, tag, msg);

        public static int Warn(string tag, string msg) => WriteLine(LogPriority.Warn, tag, msg);

        public static int Error(string tag, string msg) => WriteLine(LogPriority.Error, tag, msg);

        public static int Info(string tag, string format, params object[] args) => Info(tag, string.Format(format, args));
    }

    public class AndroidRuntimeException : Java.Lang.RuntimeException
    {
        public AndroidRuntimeException(string message) : base(message)
        {
        }
    }
}
