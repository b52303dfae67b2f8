/*
 * Decouples log writers from slow listeners: Log puts lines on a bounded in-memory queue and
 * signals a background task, which drains the queue and hands each line to every registered
 * listener. The queue holds at most 30 lines; when writers outpace the worker, the oldest line is
 * dropped and traced. Reads are answered by the first registered listener. Dispose lets the worker
 * make one more drain pass and then end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Logging;

namespace Elvinix.Logging
{
    public class LogBuffer : IDisposable
    {
        #region Member methods and classes

        const int MAX_BUFFER_SIZE = 30;
        private readonly Queue<string> _queue;
        private readonly List<ILogListener> _listeners;
        private readonly AutoResetEvent _wakeUp;
        private readonly IMvxLog _log;
        private bool _quit;

        public LogBuffer(IMvxLogProvider logProvider)
        {
            _queue = new Queue<string>(MAX_BUFFER_SIZE);
            _listeners = new List<ILogListener>();
            _log = logProvider.GetLogFor<LogBuffer>();
            _quit = false;
            _wakeUp = new AutoResetEvent(false);
            // The worker starts at once, so lines logged before any listener is registered are
            // dequeued with nobody to receive them.
            Task.Factory.StartNew(DoWork);
        }

        private void DoWork()
        {
            while (!_quit)
            {
                // An AutoResetEvent lets one wait through per Set, and several Sets before a wait
                // count as one, so the inner loop drains the whole queue rather than one line per
                // signal.
                _wakeUp.WaitOne();

                // Locks are always taken in the order listeners then queue. The queue lock is held
                // only to take the next line, so producers never wait for the file I/O.
                lock (_listeners)
                    while (true)
                    {
                        string line;
                        lock (_queue)
                        {
                            if (_queue.Count == 0)
                                break;
                            line = _queue.Dequeue();
                        }
                        foreach (var listener in _listeners)
                        {
                            listener.Log(line);
                        }
                    }
            }
        }

        public void Log(string message)
        {
            lock (_queue)
            {
                _queue.Enqueue(message);
                // Example: with 30 lines waiting, the 31st makes Count 31, so the oldest is
                // removed and Count is back to 30.
                if (_queue.Count > MAX_BUFFER_SIZE)
                {
                    var removedMessage = _queue.Dequeue();
                    _log.Trace("LOG OVERLOAD Removing: " + removedMessage);
                }
                _wakeUp.Set();
            }
        }

        /// <summary>
        /// Null is ignored; the same listener added twice receives each line twice.
        /// </summary>
        public void Register(ILogListener listener)
        {
            lock (_listeners)
            {
                if (listener != null)
                    _listeners.Add(listener);
            }
        }

        public string ReadCurrentLog()
        {
            if (_listeners == null)
                return string.Empty;
            lock (_listeners)
            {
                // Only the first registered listener answers reads, even when several receive
                // writes.
                var listener = _listeners.FirstOrDefault();
                if (listener != null)
                    return listener.GetLog();
                return string.Empty;
            }
        }

        public string ReadLogByIndex(int index)
        {
            if (_listeners == null)
                return string.Empty;
            lock (_listeners)
            {
                var listener = _listeners.FirstOrDefault();
                return listener?.GetLogByIndex(index) ?? String.Empty;
            }
        }

        public List<string> GetLogFilePaths()
        {
            if (_listeners == null)
                return null;
            lock (_listeners)
            {
                return _listeners.FirstOrDefault()?.LogFilePaths;
            }
        }


        public void Unregister(ILogListener listener)
        {
            lock (_listeners)
            {
                if (_listeners.Contains(listener))
                    _listeners.Remove(listener);
            }
        }

        /// <summary>
        /// The flag is set before signalling so that the woken worker sees it after its drain pass
        /// and leaves the loop.
        /// </summary>
        public void Dispose()
        {
            this._quit = true;
            this._wakeUp.Set();
        }
        #endregion Member methods and classes
    }
}
