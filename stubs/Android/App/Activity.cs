// Plain stand-in for the Android host: Activity, Application and Service. Their lifecycle calls
// come from the device's task (Android.Host.Device) on the main thread.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Host;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public class Activity : ContextThemeWrapper
    {
        private Window _window;

        public Activity() : base(null)
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal enum Stage
        {
            New,
            Created,
            Started,
            Resumed,
            Paused,
            Stopped,
            Destroyed
        }

        internal Stage State { get; set; }

        public virtual Intent Intent { get; set; }

        public Application Application => Device.Application;

        public Window Window => _window ??= new Window(this);

        public IWindowManager WindowManager => Device.Display;

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public bool IsFinishing { get; internal set; }

        public bool IsDestroyed => State == Stage.Destroyed;

        /// <summary>
        /// This and the other lifecycle hooks have empty bodies, and nothing checks that an
        /// override calls the base one; Android throws SuperNotCalledException when OnCreate,
        /// OnStart, OnResume, OnPause or OnDestroy is overridden without calling the base.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        /// <summary>The back key; by default it finishes the activity.</summary>
        public virtual void OnBackPressed() => Finish();

        public virtual void OnConfigurationChanged(Configuration newConfig)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        public virtual void Finish() => Device.Finish(this);

        /// <summary>
        /// nonRoot is ignored here and the call goes straight to the device; on Android, with
        /// nonRoot false, the task is moved only when this activity is the root of its task.
        /// </summary>
        public virtual bool MoveTaskToBack(bool nonRoot) => Device.MoveTaskToBack();

        public virtual void SetContentView(int layoutResID)
        {
            Window.Content.RemoveAllViews();
            LayoutInflater.From(this).Inflate(layoutResID, Window.Content, true);
        }

        public virtual void SetContentView(View view)
        {
            Window.Content.RemoveAllViews();
            Window.Content.AddView(view);
        }

        /// <summary>Adds a view over the content (a full-screen popup, for instance).</summary>
        public virtual void AddContentView(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params ?? view.LayoutParameters;
            Window.Content.AddView(view);
        }

        public virtual View FindViewById(int id) => Window.Content.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RequestPermissions(string[] permissions, int requestCode) => Device.RequestPermissions(this, permissions, requestCode);

        internal void PerformCreate(Bundle state) => OnCreate(state);
        internal void PerformStart() => OnStart();
        internal void PerformResume() => OnResume();
        internal void PerformPause() => OnPause();
        internal void PerformDestroy() => OnDestroy();
        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
    }

    public class Application : ContextWrapper
    {
        public Application() : base(null)
        {
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>The application context of the booted device.</summary>
        public static Context Context => Device.Application;
    }

    public enum StartCommandResult
    {
        StickyCompatibility = 0,
        Sticky = 1,
        NotSticky = 2,
        RedeliverIntent = 3
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2
    }

    public abstract class Service : ContextWrapper
    {
        protected Service() : base(null)
        {
        }

        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Application Application => Device.Application;

        public virtual void OnCreate()
        {
        }

        public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public abstract IBinder OnBind(Intent intent);

        public virtual void OnDestroy()
        {
        }

        public virtual void OnTaskRemoved(Intent rootIntent)
        {
        }

        public void StopSelf() => Device.StopService(this);

        /// <summary>
        /// startId is ignored, so this stops the service just as StopSelf() does; on Android the
        /// service stops only when startId matches its most recent start.
        /// </summary>
        public void StopSelf(int startId) => Device.StopService(this);

        public void StartForeground(int id, Notification notification) => Device.Notify(id, notification, this);

        public void StopForeground(bool removeNotification) => Device.StopForeground(this, removeNotification);
    }
}

namespace Android.Views
{
    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper(Context baseContext) : base(baseContext)
        {
        }

        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
