// Stand-in for MvvmCross (not served by NuGet): runs work on the Android UI thread (the main
// looper of the Android stand-in).
using System;
using Android.OS;

namespace MvvmCross.Platforms.Android
{
    internal static class MvxAndroidMainThread
    {
        public static bool IsMainThread => Looper.MyLooper() == Looper.MainLooper;

        /// <summary>Runs at once on the UI thread; from another thread, posts to it.</summary>
        public static void Run(Action action)
        {
            if (IsMainThread)
                action();
            else
                Post(action);
        }

        public static void Post(Action action) => new Handler(Looper.MainLooper).Post(action);
    }
}
