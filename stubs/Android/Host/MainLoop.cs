// Plain stand-in for the Android host: the main (UI) thread and its message queue. Every lifecycle
// call, click and posted runnable runs here, one at a time; a SynchronizationContext on the thread
// sends `await` continuations back to it, as on a phone, and counts the async void methods started
// there that are still running. The app's work on other threads is told from the rest of the
// process by the execution context the main thread hands on to everything it starts.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.Metrics;
using System.Threading;
using Stopwatch = System.Diagnostics.Stopwatch;

namespace Android.Host
{
    internal static class MainLoop
    {
        private sealed class Message
        {
            public long Due;
            public long Seq;
            public Action Action;
            public object Owner;
            public bool Work;
        }

        private static readonly object Gate = new object();

        /// <summary>Set on the main thread; tasks, threads, timers and await continuations started
        /// from there (and from those in turn) carry it.</summary>
        private static readonly AsyncLocal<object> AppWork = new AsyncLocal<object>(OnAppWorkChanged);

        /// <summary>The threads other than the main one that run in the app's context now.</summary>
        private static readonly ConcurrentDictionary<Thread, bool> AppThreads = new ConcurrentDictionary<Thread, bool>();

        /// <summary>Counts the app's HTTP requests in flight (an await on one runs on no thread).</summary>
        private static readonly MeterListener HttpRequests = ListenToHttpRequests();

        private static readonly List<Message> Queue = new List<Message>();
        private static readonly Stopwatch Clock = Stopwatch.StartNew();
        private static Thread _thread;
        private static long _seq;
        private static bool _executingWork;
        private static long _lastBusy;
        private static long _lastBackgroundWork;
        private static long _requestsInFlight;

        private static int _operations;

        internal static long Now => Clock.ElapsedMilliseconds;

        /// <summary>Async void methods started on the main thread that have not finished.</summary>
        internal static int PendingOperations => Volatile.Read(ref _operations);

        internal static Thread Thread => _thread;

        internal static bool IsMainThread => Thread.CurrentThread == _thread;

        internal static void Start()
        {
            lock (Gate)
            {
                if (_thread != null)
                {
                    return;
                }

                _thread = new Thread(Run) { Name = "main", IsBackground = true };
                _thread.Start();
            }
        }

        /// <summary>Queues an action; work = false marks a frame (an animation step) that does not
        /// keep the device from being idle.</summary>
        internal static void Post(Action action, long delayMillis = 0, object owner = null, bool work = true)
        {
            lock (Gate)
            {
                var message = new Message { Due = Now + Math.Max(0, delayMillis), Seq = _seq++, Action = action, Owner = owner, Work = work };
                var index = Queue.FindIndex(m => m.Due > message.Due);
                Queue.Insert(index < 0 ? Queue.Count : index, message);
                if (work)
                {
                    _lastBusy = Now;
                }

                Monitor.PulseAll(Gate);
            }
        }

        /// <summary>Removes posted messages of an owner (all of them when action is null).</summary>
        internal static void Remove(object owner, Action action = null)
        {
            lock (Gate)
            {
                Queue.RemoveAll(m => m.Owner == owner && (action == null || m.Action == action));
            }
        }

        /// <summary>Runs the action now when on the main thread, else posts it.</summary>
        internal static void RunOnMain(Action action)
        {
            if (IsMainThread)
            {
                action();
            }
            else
            {
                Post(action);
            }
        }

        /// <summary>Runs the function on the main thread and waits for its result (a host call).
        /// An exception there is the app crashing: it is reported and the default value returned.</summary>
        internal static T Invoke<T>(Func<T> function)
        {
            if (IsMainThread || _thread == null)
            {
                return function();
            }

            T result = default;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try
                    {
                        result = function();
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }

            return result;
        }

        internal static void Invoke(Action action) => Invoke(() => { action(); return true; });

        /// <summary>No work of the app ran off the main thread in the last quiet ms: no work item or
        /// continuation of it started or finished, each other thread in its context was seen
        /// blocked in a wait (so a worker that blocks for good, such as the log writer, does not
        /// count), no HTTP request of it was in flight, and the thread pool had nothing queued (an
        /// item of the app may wait there for a thread). The calling thread is not looked at.</summary>
        internal static bool IsBackgroundQuiet(long quiet)
        {
            foreach (var thread in AppThreads.Keys)
            {
                var state = thread.ThreadState;
                if ((state & ThreadState.Stopped) != 0)
                {
                    AppThreads.TryRemove(thread, out _);
                }
                else if ((state & ThreadState.WaitSleepJoin) == 0 && thread != Thread.CurrentThread)
                {
                    Volatile.Write(ref _lastBackgroundWork, Now);
                }
            }

            if (ThreadPool.PendingWorkItemCount > 0 || Interlocked.Read(ref _requestsInFlight) > 0)
            {
                Volatile.Write(ref _lastBackgroundWork, Now);
            }

            return Now - Volatile.Read(ref _lastBackgroundWork) >= quiet;
        }

        /// <summary>A thread other than the main one enters or leaves the app's context: a work item
        /// or continuation of the app starts or ends there.</summary>
        private static void OnAppWorkChanged(AsyncLocalValueChangedArgs<object> args)
        {
            if (!args.ThreadContextChanged || IsMainThread)
            {
                return;
            }

            if (args.CurrentValue != null)
            {
                AppThreads[Thread.CurrentThread] = true;
            }
            else
            {
                AppThreads.TryRemove(Thread.CurrentThread, out _);
            }

            Volatile.Write(ref _lastBackgroundWork, Now);
        }

        /// <summary>The HttpClient's active-requests counter, as far as the app's requests move it.</summary>
        private static MeterListener ListenToHttpRequests()
        {
            var listener = new MeterListener
            {
                InstrumentPublished = (instrument, meterListener) =>
                {
                    if (instrument.Meter.Name == "System.Net.Http" && instrument.Name == "http.client.active_requests")
                    {
                        meterListener.EnableMeasurementEvents(instrument);
                    }
                }
            };
            listener.SetMeasurementEventCallback<long>((instrument, change, tags, state) =>
            {
                if (AppWork.Value != null)
                {
                    Interlocked.Add(ref _requestsInFlight, change);
                }
            });
            listener.Start();
            return listener;
        }

        /// <summary>No work runs or is due within quiet ms, and work was last queued or done at
        /// least quiet ms ago (animation frames do not count).</summary>
        internal static bool IsQuiet(long quiet)
        {
            lock (Gate)
            {
                var now = Now;
                return !_executingWork
                    && !Queue.Exists(m => m.Work && m.Due <= now + quiet)
                    && now - _lastBusy >= quiet;
            }
        }

        private static void Run()
        {
            SynchronizationContext.SetSynchronizationContext(new MainSynchronizationContext());
            AppWork.Value = Gate;
            while (true)
            {
                Message next;
                lock (Gate)
                {
                    while (Queue.Count == 0 || Queue[0].Due > Now)
                    {
                        if (Queue.Count == 0)
                        {
                            Monitor.Wait(Gate);
                        }
                        else
                        {
                            Monitor.Wait(Gate, (int)Math.Max(1, Queue[0].Due - Now));
                        }
                    }

                    next = Queue[0];
                    Queue.RemoveAt(0);
                    _executingWork = next.Work;
                }

                try
                {
                    next.Action();
                }
                catch (Exception e)
                {
                    Device.ReportCrash(e);
                }
                finally
                {
                    lock (Gate)
                    {
                        _executingWork = false;
                        if (next.Work)
                        {
                            _lastBusy = Now;
                        }
                    }
                }
            }
        }

        private sealed class MainSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => MainLoop.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));

            public override SynchronizationContext CreateCopy() => this;

            public override void OperationStarted() => Interlocked.Increment(ref _operations);

            public override void OperationCompleted() => Interlocked.Decrement(ref _operations);
        }
    }
}
