// Plain stand-in for the Android host: Looper, Handler, Bundle, the parcel/binder marker
// interfaces and Build. There is one looper, the main thread's.
using System;
using System.Collections.Generic;
using Android.Host;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        private Looper()
        {
        }

        public static Looper MainLooper { get; } = new Looper();

        /// <summary>The main looper on the main thread, else null (no other thread has a looper).</summary>
        public static Looper MyLooper() => MainLoop.IsMainThread ? MainLooper : null;
    }

    public class Handler : Java.Lang.Object
    {
        /// <summary>
        /// This stub binds to the main looper from any thread; Android's parameterless Handler
        /// takes the calling thread's looper and throws on a thread without one.
        /// </summary>
        public Handler() : this(Looper.MainLooper)
        {
        }

        public Handler(Looper looper)
        {
            Looper = looper ?? throw new ArgumentNullException(nameof(looper));
        }

        public Looper Looper { get; }

        public bool Post(Action action)
        {
            MainLoop.Post(action, 0, this);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            MainLoop.Post(action, delayMillis, this);
            return true;
        }
    }

    public interface IParcelable
    {
    }

    public interface IBinder
    {
    }

    public sealed class Bundle : Java.Lang.Object, IParcelable
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public Bundle(Bundle other)
        {
            if (other != null)
            {
                foreach (var pair in other.Values)
                {
                    Values[pair.Key] = pair.Value;
                }
            }
        }

        public bool ContainsKey(string key) => Values.ContainsKey(key);

        public object Get(string key) => Values.TryGetValue(key, out var value) ? value : null;

        public void PutString(string key, string value) => Values[key] = value;

        public string GetString(string key) => Get(key) as string;

        public void PutBoolean(string key, bool value) => Values[key] = value;

        public bool GetBoolean(string key, bool defaultValue = false) => Get(key) is bool b ? b : defaultValue;

        public void PutInt(string key, int value) => Values[key] = value;

        public int GetInt(string key, int defaultValue = 0) => Get(key) is int i ? i : defaultValue;
    }

    public enum BuildVersionCodes
    {
        Froyo = 8, JellyBean = 16,
        Kitkat = 19, KitkatWatch = 20, Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26,
        OMr1 = 27, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33
    }

    public static class Build
    {
        public static string Manufacturer => "Elvinix";
        public static string Model => "Stand-in Phone";

        public static class VERSION
        {
            /// <summary>The API level of the stand-in device (29, Android 10) unless the host sets it.</summary>
            public static BuildVersionCodes SdkInt => Host.Device.SdkInt;

            /// <summary>
            /// Below API 29 this always gives "9", and Tiramisu (33) gives "14" where Android
            /// reports "13".
            /// </summary>
            public static string Release => ((int)SdkInt >= 29 ? (int)SdkInt - 19 : 9).ToString();
        }
    }
}
