// Plain stand-in for the Android host: PowerManager and wake locks, the Vibrator and external
// storage (a folder of the device).
using System;
using Android.Host;

namespace Android.OS
{
    [Flags]
    public enum WakeLockFlags
    {
        Partial = 0x1,
        ScreenDim = 0x6,
        ScreenBright = 0xA,
        Full = 0x1A,
        AcquireCausesWakeup = 0x10000000,
        OnAfterRelease = 0x20000000
    }

    public class PowerManager : Java.Lang.Object
    {
        internal PowerManager()
        {
        }

        public bool IsInteractive => Device.ScreenOn;

        public bool IsScreenOn => Device.ScreenOn;

        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock(levelAndFlags, tag);

        public sealed class WakeLock : Java.Lang.Object
        {
            private readonly WakeLockFlags _flags;

            internal WakeLock(WakeLockFlags flags, string tag)
            {
                _flags = flags;
                Tag = tag;
            }

            public string Tag { get; }

            public bool IsHeld { get; private set; }

            /// <summary>With AcquireCausesWakeup the screen turns on.</summary>
            public void Acquire()
            {
                IsHeld = true;
                if ((_flags & WakeLockFlags.AcquireCausesWakeup) != 0)
                {
                    Device.ScreenOn = true;
                }
            }

                /// <summary>
                /// Not reference-counted: one Release undoes any number of Acquire calls, while
                /// Android's default wake lock needs one release per acquire.
                /// </summary>
                public void Release()
            {
                if (!IsHeld)
                {
                    throw new Java.Lang.RuntimeException("WakeLock under-locked " + Tag);
                }

                IsHeld = false;
            }
        }
    }

    public class Vibrator : Java.Lang.Object
    {
        internal Vibrator()
        {
        }

        public bool HasVibrator => true;

        /// <summary>A pattern with repeat >= 0 vibrates until Cancel; with -1 it runs once.</summary>
        public void Vibrate(long[] pattern, int repeat) => Device.Vibrating = true;

        /// <summary>
        /// Vibrate ignores pattern and repeat, so even repeat -1 vibrates until Cancel runs.
        /// </summary>
        public void Cancel() => Device.Vibrating = false;
    }

    public static class Environment
    {
        public static Java.IO.File ExternalStorageDirectory => Device.Folder("sdcard");
    }
}
