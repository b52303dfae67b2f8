// Plain stand-in for the Android host: the device itself and the host API that drives it (boot,
// launch, taps, typing, back, permission answers, pushes, network changes, the mail app, and a
// description of the screen). State the app reads lives here; the Android classes read it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Media;
using Android.OS;
using Android.Views;
using Stopwatch = System.Diagnostics.Stopwatch;

namespace Android.Host
{
    /// <summary>A mail the mail app received.</summary>
    public sealed class Mail
    {
        public IReadOnlyList<string> To { get; internal set; }
        public string Subject { get; internal set; }
        public string Body { get; internal set; }

        /// <summary>The host paths of the attached files (from the ExtraStream URIs).</summary>
        public IReadOnlyList<string> Attachments { get; internal set; }
    }

    /// <summary>A notification on the status bar.</summary>
    public sealed class PostedNotification
    {
        public int Id { get; internal set; }
        public string Title => Notification.Extras.GetString(Notification.ExtraTitle);
        public string Text => Notification.Extras.GetString(Notification.ExtraText);

        /// <summary>Posted by a service with StartForeground.</summary>
        public bool Foreground => Owner != null;

        public Notification Notification { get; internal set; }
        internal Service Owner { get; set; }
    }

    /// <summary>The device's network: offline, on Wi-Fi (with an SSID) or on mobile data.</summary>
    public sealed class NetworkStatus
    {
        public bool Connected { get; internal set; }
        public string Ssid { get; internal set; }
        public bool OnWifi => Connected && !string.IsNullOrEmpty(Ssid);
        public string IpAddress { get; internal set; }
        public int Rssi { get; internal set; } = -60;
    }

    public static partial class Device
    {
        internal const string MailAppPackage = "com.android.email";
        internal const string MailAppActivity = "com.android.email.activity.ComposeActivityEmail";
        internal const string MailAppLabel = "Email";
        internal const string BrowserPackage = "com.android.chrome";
        internal const string BrowserActivity = "com.google.android.apps.chrome.Main";
        internal const string BrowserLabel = "Chrome";

        private static readonly List<Activity> Stack = new List<Activity>();
        private static readonly List<Service> RunningServices = new List<Service>();
        private static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Owner)> Receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();
        private static readonly List<PostedNotification> Posted = new List<PostedNotification>();
        private static readonly List<Mail> ReceivedMails = new List<Mail>();
        private static readonly List<string> OpenedPages = new List<string>();
        private static readonly List<Exception> CrashList = new List<Exception>();
        private static readonly object StateGate = new object();
        private static State _state = new State();
        private static (Activity Activity, string[] Permissions, int Code)? _pendingPermissions;
        private static bool _inBackground;
        private static int _startId;
        private static int _pushesInFlight;

        /// <summary>What the device keeps in device.json: answers to permissions, ids, the push token.</summary>
        private sealed class State
        {
            public List<string> Granted { get; set; } = new List<string>();
            public string AndroidId { get; set; }
            public string PushToken { get; set; }
            public bool TokenDelivered { get; set; }
        }

        // ---- configuration and state the host reads -------------------------------------------

        /// <summary>The device folder (files, preferences, external storage, device.json).</summary>
        public static string DeviceDir { get; private set; }

        public static Assembly AppAssembly { get; private set; }

        public static string AppDir { get; private set; }

        public static string PackageName { get; private set; } = "app";

        public static string VersionName { get; private set; } = "1.0";

        public static int VersionCode { get; private set; } = 1;

        public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Q;

        /// <summary>Where the host's messages go (an ignored tap, a crash).</summary>
        public static TextWriter Out { get; set; } = Console.Out;

        /// <summary>How long the main thread must be quiet for WaitForIdle.</summary>
        public static TimeSpan QuietPeriod { get; set; } = TimeSpan.FromMilliseconds(150);

        /// <summary>A main thread quiet this long is idle even while background work goes on.</summary>
        public static TimeSpan SettlePeriod { get; set; } = TimeSpan.FromSeconds(2);

        public static TimeSpan IdleTimeout { get; set; } = TimeSpan.FromSeconds(10);

        public static Application Application { get; private set; }

        public static Activity TopActivity => MainLoop.Invoke(() => Stack.LastOrDefault());

        public static IReadOnlyList<Exception> Crashes
        {
            get
            {
                lock (CrashList)
                {
                    return CrashList.ToList();
                }
            }
        }

        /// <summary>The status of JavaSystem.Exit, once the app called it.</summary>
        public static int? ExitCode { get; private set; }

        public static bool ScreenOn { get; set; } = true;

        public static RingerMode RingerMode { get; set; } = RingerMode.Normal;

        public static bool Vibrating { get; internal set; }

        public static bool RingtonePlaying => PlayingRingtone != null;

        internal static Ringtone PlayingRingtone { get; set; }

        public static NetworkStatus Network { get; private set; } = new NetworkStatus { Connected = true, Ssid = "HomeWifi", IpAddress = "192.168.1.100" };

        public static bool MailAppInstalled { get; private set; } = true;

        public static IReadOnlyList<Mail> Mails
        {
            get
            {
                lock (ReceivedMails)
                {
                    return ReceivedMails.ToList();
                }
            }
        }

        /// <summary>The URLs opened with Intent.ActionView.</summary>
        public static IReadOnlyList<string> WebPages
        {
            get
            {
                lock (OpenedPages)
                {
                    return OpenedPages.ToList();
                }
            }
        }

        public static IReadOnlyList<PostedNotification> Notifications
        {
            get
            {
                lock (Posted)
                {
                    return Posted.ToList();
                }
            }
        }

        /// <summary>The permissions of the request waiting for Grant or Deny, else null.</summary>
        public static IReadOnlyList<string> PendingPermissions => MainLoop.Invoke(() => _pendingPermissions?.Permissions);

        public static string AndroidId => _state.AndroidId;

        public static string PushToken => _state.PushToken;

        internal static Resources Resources { get; } = new Resources();

        internal static AssetManager Assets { get; } = new AssetManager();

        internal static System.Collections.Concurrent.ConcurrentDictionary<string, NotificationChannel> Channels { get; } = new System.Collections.Concurrent.ConcurrentDictionary<string, NotificationChannel>();

        internal static WindowService Display { get; } = new WindowService();

        private static readonly Dictionary<string, Java.Lang.Object> SystemServices = new Dictionary<string, Java.Lang.Object>();

        internal sealed class WindowService : Java.Lang.Object, IWindowManager
        {
            public Display DefaultDisplay { get; } = new Display(1080, 1920, 1f);
        }

        // ---- boot, launch, idle, stop --------------------------------------------------------

        /// <summary>Starts the device for an app: resources from appDir (default: beside the
        /// assembly), data in deviceDir (default: ELVINIX_DEVICE_DIR, else a temp folder); then the
        /// Application is created on the main thread.</summary>
        public static void Boot(Assembly app, string deviceDir = null, string appDir = null)
        {
            Stop();
            MainLoop.Start();
            MainLoop.Invoke(() =>
            {
                Reset();
                AppAssembly = app;
                AppDir = appDir ?? Path.GetDirectoryName(app.Location);
                DeviceDir = Path.GetFullPath(deviceDir
                    ?? System.Environment.GetEnvironmentVariable("ELVINIX_DEVICE_DIR")
                    ?? Path.Combine(Path.GetTempPath(), "elvinix-device"));
                Directory.CreateDirectory(DeviceDir);
                ReadManifest(app);
                AppResources.Load(app, AppDir);
                LoadState();
                Application = new Application();
            });
        }

        private static void Reset()
        {
            Stack.Clear();
            RunningServices.Clear();
            Receivers.Clear();
            Channels.Clear();
            SystemServices.Clear();
            lock (Posted)
            {
                Posted.Clear();
            }

            lock (ReceivedMails)
            {
                ReceivedMails.Clear();
            }

            lock (OpenedPages)
            {
                OpenedPages.Clear();
            }

            lock (CrashList)
            {
                CrashList.Clear();
            }

            _pendingPermissions = null;
            _inBackground = false;
            ExitCode = null;
            Vibrating = false;
            PlayingRingtone = null;
            SharedPreferences.Forget();
        }

        /// <summary>The app's AndroidManifest.xml (beside the assembly or in Properties/), if any.</summary>
        internal static XElement Manifest { get; private set; }

        private static void ReadManifest(Assembly app)
        {
            Manifest = null;
            PackageName = app.GetName().Name.ToLowerInvariant();
            var version = app.GetName().Version;
            VersionName = version == null ? "1.0" : version.Major + "." + version.Minor;
            var file = new[] { "AndroidManifest.xml", "Properties/AndroidManifest.xml" }.Select(f => Path.Combine(AppDir, f)).FirstOrDefault(File.Exists);
            if (file == null)
            {
                return;
            }

            var manifest = Manifest = XDocument.Load(file).Root;
            XNamespace android = "http://schemas.android.com/apk/res/android";
            PackageName = (string)manifest.Attribute("package") ?? PackageName;
            VersionName = (string)manifest.Attribute(android + "versionName") ?? VersionName;
            VersionCode = AppResources.ParseInt((string)manifest.Attribute(android + "versionCode")) ?? VersionCode;
        }

        private static string StateFile => Path.Combine(DeviceDir, "device.json");

        private static void LoadState()
        {
            _state = File.Exists(StateFile) ? JsonSerializer.Deserialize<State>(File.ReadAllText(StateFile)) : new State();
            _state.AndroidId ??= Guid.NewGuid().ToString("N").Substring(0, 16);
            _state.PushToken ??= Convert.ToBase64String(Guid.NewGuid().ToByteArray()).TrimEnd('=').Replace('+', '-').Replace('/', '_') + ":APA91b" + Guid.NewGuid().ToString("N");
            SaveState();
        }

        private static void SaveState()
        {
            lock (StateGate)
            {
                File.WriteAllText(StateFile, JsonSerializer.Serialize(_state, new JsonSerializerOptions { WriteIndented = true }));
            }
        }

        /// <summary>Taps the app icon: starts the [Activity(MainLauncher = true)] activity, or brings
        /// a task in the background back. On the first launch of an install the push service gets
        /// its token (OnNewToken).</summary>
        public static void Launch()
        {
            var launcher = AppTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                ?? throw new InvalidOperationException("The app has no [Activity(MainLauncher = true)]");
            MainLoop.Invoke(() =>
            {
                if (Stack.Count > 0)
                {
                    _inBackground = false;
                    Bring(Stack.Last());
                    return;
                }

                var intent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher).SetClass(Application, launcher).AddFlags(ActivityFlags.NewTask);
                Application.StartActivity(intent);
                if (!_state.TokenDelivered && PushServiceType() != null)
                {
                    _state.TokenDelivered = true;
                    SaveState();
                    var token = _state.PushToken;
                    MainLoop.Post(() => DeliverToPushService(service => service.OnNewToken(token)));
                }
            });
        }

        /// <summary>Waits until the app is idle: for QuietPeriod no work ran on the main thread or
        /// is due within it, no work of the app ran on another thread (a worker that blocks for
        /// good, such as the log writer, does not count, nor does other work of the process, such
        /// as a test host's own timers) and the thread pool had nothing queued, and no async void
        /// method started on the main thread is still running; or the main thread alone has been
        /// quiet for SettlePeriod (whatever background threads and awaits do). False when timeout
        /// passes first.</summary>
        public static bool WaitForIdle(TimeSpan? timeout = null)
        {
            if (MainLoop.IsMainThread)
            {
                throw new InvalidOperationException("WaitForIdle cannot run on the main thread");
            }

            var limit = (long)(timeout ?? IdleTimeout).TotalMilliseconds;
            var quiet = (long)QuietPeriod.TotalMilliseconds;
            var settle = (long)SettlePeriod.TotalMilliseconds;
            var watch = Stopwatch.StartNew();
            long mainQuietSince = -1;
            while (watch.ElapsedMilliseconds < limit)
            {
                Thread.Sleep(10);
                var now = watch.ElapsedMilliseconds;
                if (!MainLoop.IsQuiet(quiet))
                {
                    mainQuietSince = -1;
                    continue;
                }

                if (mainQuietSince < 0)
                {
                    mainQuietSince = now;
                }

                if (MainLoop.PendingOperations == 0 && MainLoop.IsBackgroundQuiet(quiet) || now - mainQuietSince >= settle)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>Lets time pass on the device.</summary>
        public static void Sleep(TimeSpan time) => Thread.Sleep(time);

        /// <summary>Closes the app as the user does from the recents screen: every activity
        /// finishes, each running service gets OnTaskRemoved and is then destroyed, receivers go
        /// away.</summary>
        public static void Stop()
        {
            if (Application == null)
            {
                return;
            }

            MainLoop.Invoke(() =>
            {
                FinishAll();
                var rootIntent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
                foreach (var service in RunningServices.ToList())
                {
                    service.OnTaskRemoved(rootIntent);
                }
            });
            WaitForIdle();
            MainLoop.Invoke(() =>
            {
                foreach (var service in RunningServices.ToList())
                {
                    DestroyService(service);
                }

                Receivers.Clear();
                _pendingPermissions = null;
            });
        }

        internal static void Exit(int status)
        {
            ExitCode = status;
            MainLoop.Post(FinishAll);
        }

        private static void FinishAll()
        {
            foreach (var activity in Stack.AsEnumerable().Reverse().ToList())
            {
                activity.IsFinishing = true;
                Destroy(activity);
            }

            Stack.Clear();
        }

        internal static void ReportCrash(Exception e)
        {
            lock (CrashList)
            {
                CrashList.Add(e);
            }

            Android.Util.Log.Error("AndroidRuntime", "FATAL EXCEPTION: " + Thread.CurrentThread.Name + "\n" + e);
            Out?.WriteLine("CRASH on thread " + (Thread.CurrentThread.Name ?? "?") + ": " + e);
        }
    }
}
