// Plain stand-in for the Android host: the java.lang members the app calls (exceptions, Thread,
// JavaSystem.Exit, Runtime.Exec of `logcat -d -f FILE`).
using System;
using System.IO;
using System.Linq;
using Android.Host;

namespace Java.Lang
{
    public class Throwable : System.Exception
    {
        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }

        public Throwable(string message, System.Exception inner) : base(message, inner)
        {
        }
    }

    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }

        public Exception(string message, System.Exception inner) : base(message, inner)
        {
        }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException(string message) : base(message)
        {
        }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }

    public class InterruptedException : Exception
    {
        public InterruptedException()
        {
        }
    }

    /// <summary>A java.lang.Thread over a background System.Threading.Thread.</summary>
    public class Thread : Object
    {
        private readonly Action _runnable;
        private System.Threading.Thread _thread;

        public Thread()
        {
        }

        public Thread(Action runnable)
        {
            _runnable = runnable;
        }

        public string Name { get; set; }

        public virtual void Run()
        {
            _runnable?.Invoke();
        }

        public virtual void Start()
        {
            if (_thread != null)
            {
                throw new IllegalStateException("Thread already started");
            }

            // Exceptions that escape Run go to Device.ReportCrash and ThreadInterruptedException
            // is dropped, where Java would use its uncaught-exception handler; as a background
            // thread it never keeps the process alive.
            _thread = new System.Threading.Thread(() =>
            {
                try
                {
                    Run();
                }
                catch (System.Threading.ThreadInterruptedException)
                {
                }
                catch (System.Exception e)
                {
                    Device.ReportCrash(e);
                }
            })
            { IsBackground = true, Name = Name ?? GetType().Name };
            _thread.Start();
        }

        public void Interrupt() => _thread?.Interrupt();

        public void Join() => _thread?.Join();

        public static void Sleep(long millis)
        {
            try
            {
                // Sleep(-1) waits forever here because it becomes Timeout.InfiniteTimeSpan, while
                // Java throws IllegalArgumentException for any negative value.
                System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(millis));
            }
            catch (System.Threading.ThreadInterruptedException)
            {
                throw new InterruptedException();
            }
        }
    }

    public static class JavaSystem
    {
        /// <summary>Records the exit and finishes every activity; the host process goes on.</summary>
        public static void Exit(int status) => Device.Exit(status);

    }

    public class Runtime : Object
    {
        private static readonly Runtime Current = new Runtime();

        private Runtime()
        {
        }

        public static Runtime GetRuntime() => Current;

        /// <summary>Only `logcat -d -f FILE` (also `-fFILE`) is known: it writes the collected
        /// Android.Util.Log lines to FILE and has finished its output when it returns.</summary>
        public Process Exec(string command)
        {
            // A null or empty command gives IOException here, not Java's NullPointerException or
            // IllegalArgumentException; only spaces split words, where Java also splits on tabs
            // and newlines.
            var words = (command ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0] != "logcat")
            {
                throw new Java.IO.IOException("Cannot run program \"" + words.FirstOrDefault() + "\": error=2, No such file or directory");
            }

            string file = null;
            for (var i = 1; i < words.Length; i++)
            {
                if (words[i] == "-f" && i + 1 < words.Length)
                {
                    file = words[++i];
                }
                else if (words[i].StartsWith("-f", StringComparison.Ordinal) && words[i].Length > 2)
                {
                    file = words[i].Substring(2);
                }
            }

            if (file != null)
            {
                File.WriteAllLines(file, Android.Util.Log.Lines());
            }

            return new Process();
        }
    }

    public class Process : Object
    {
        internal Process()
        {
        }

        /// <summary>Exec has finished the command's output when it returns, so the exit status
        /// is there at once.</summary>
        public int WaitFor() => 0;
    }
}
