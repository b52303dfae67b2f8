// Plain stand-in for the Android host: Context and ContextWrapper. Every context of the app shares
// the one stand-in device (Android.Host.Device): its resources, folders, services and task.
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.Host;
using Android.Runtime;
using Android.Util;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string AudioService = "audio";
        public const string ConnectivityService = "connectivity";
        public const string KeyguardService = "keyguard";
        public const string LayoutInflaterService = "layout_inflater";
        public const string NotificationService = "notification";
        public const string PowerService = "power";
        public const string VibratorService = "vibrator";
        public const string WifiService = "wifi";
        public const string WindowService = "window";

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual Resources Resources => Device.Resources;

        public virtual AssetManager Assets => Device.Assets;

        public virtual ContentResolver ContentResolver => ContentResolver.Instance;

        public virtual PackageManager PackageManager => PackageManager.Instance;

        public virtual string PackageName => Device.PackageName;

        public virtual Java.IO.File FilesDir => Device.Folder("data/files");

        public virtual Java.IO.File CacheDir => Device.Folder("data/cache");

        /// <summary>The app's external files folder, with type appended as java.io.File would.</summary>
        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            var root = Device.Folder("sdcard/Android/data/" + PackageName + "/files");
            if (string.IsNullOrEmpty(type))
            {
                return root;
            }

            var dir = new Java.IO.File(root, type);
            dir.Mkdirs();
            return dir;
        }

        public virtual Java.Lang.Object GetSystemService(string name) => Device.SystemService(this, name);

        public virtual void StartActivity(Intent intent) => Device.StartActivity(this, intent);

        public virtual ComponentName StartService(Intent service) => Device.StartService(service);

        public virtual bool StopService(Intent service) => Device.StopService(service);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => Device.RegisterReceiver(this, receiver, filter);

        public virtual Permission CheckSelfPermission(string permission) => Device.CheckPermission(permission);

        /// <summary>
        /// defStyleAttr and defStyleRes are ignored, so values come only from the element's own
        /// attributes; Android falls back to the theme's default style and then to the style
        /// resource.
        /// </summary>
        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray(set, attrs);
    }

    public class ContextWrapper : Context
    {
        /// <summary>
        /// baseContext is dropped and every member goes to the shared device instead; Android's
        /// ContextWrapper keeps the base context and forwards its calls to it.
        /// </summary>
        public ContextWrapper(Context baseContext)
        {
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public sealed class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();

        private ContentResolver()
        {
        }
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string packageName, string className)
        {
            PackageName = packageName;
            ClassName = className;
        }

        public ComponentName(Context context, Type type) : this(context.PackageName, type.FullName)
        {
        }

        public string PackageName { get; }

        public string ClassName { get; }

        public override string ToString() => "ComponentInfo{" + PackageName + "/" + ClassName + "}";
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);
    }

    public class IntentFilter : Java.Lang.Object
    {
        private readonly System.Collections.Generic.List<string> _actions = new System.Collections.Generic.List<string>();

        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public void AddAction(string action) => _actions.Add(action);

        public bool HasAction(string action) => _actions.Contains(action);
    }

    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }
}
