using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Provider;
using MvvmCross;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Shared.Enums;
using Elvinix.Shared.Helpers;
using Uri = Android.Net.Uri;

namespace Elvinix.Access.Droid.Helpers
{
    /// <summary>
    /// The phone's details for the log, the support mail and the cloud service, and its browser.
    /// </summary>
    public class DeviceInfo : IDeviceInfo, IWebsiteOpener
    {
        private static Context Context => Application.Context;

        private static ISettingsHelper SettingsHelper => Mvx.IoCProvider.Resolve<ISettingsHelper>();

        public string UniqueIdType => "AndroidId";

        public string UniqueId => Settings.Secure.GetString(Context.ContentResolver, Settings.Secure.AndroidId);

        public string Name => Build.Manufacturer + " " + Build.Model;

        public string RemoteNotificationPlatform => "FCM";

        public event EventHandler RemoteNotificationTokenReceived;

        /// <summary>
        /// The push token, set by the push service whenever Firebase hands out a new one, which it
        /// does once per install; the settings keep it across restarts.
        /// </summary>
        public string RemoteNotificationToken
        {
            get => SettingsHelper.DeviceToken;
            set
            {
                SettingsHelper.DeviceToken = value;
                RemoteNotificationTokenReceived?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Names the app to the cloud service.
        /// </summary>
        public string ApplicationToken => Context.PackageName;

        public string Model => Build.Model;

        public DeviceType Type => DeviceType.Android;

        public string OS => "Android " + Build.VERSION.Release;

        public string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        public string AppVersion => Context.PackageManager.GetPackageInfo(Context.PackageName, 0).VersionName;

        public int RingtoneVolume => ((AudioManager)Context.GetSystemService(Context.AudioService)).GetStreamVolume(Stream.Ring);

        public bool PushNotificationEnabled => ((NotificationManager)Context.GetSystemService(Context.NotificationService)).AreNotificationsEnabled();

        public bool CanOpenWebBrowser => Context.PackageManager.QueryIntentActivities(BrowserIntent("http://"), 0).Count > 0;

        public void OpenWebsite(string url)
        {
            Context.StartActivity(BrowserIntent(url));
        }

        private static Intent BrowserIntent(string url)
        {
            var intent = new Intent(Intent.ActionView, Uri.Parse(url));
            // Started from the application context, not from an activity.
            intent.AddFlags(ActivityFlags.NewTask);
            return intent;
        }
    }
}
