// Plain stand-in for the Android host: the package manager. It knows the app (version from its
// manifest), the device's mail app, which answers mail intents while it is installed, and its browser.
using System.Collections.Generic;
using Android.Host;

namespace Android.Content.PM
{
    [System.Flags]
    public enum PackageInfoFlags
    {
        Activities = 0x1,
        Signatures = 0x40,
        MetaData = 0x80,
        MatchDefaultOnly = 0x10000
    }

    public class ActivityInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        public string Name { get; set; }
    }

    public class ResolveInfo : Java.Lang.Object
    {
        internal string Label { get; set; }

        public ActivityInfo ActivityInfo { get; internal set; }

        public int Icon { get; internal set; }

        public string LoadLabel(PackageManager pm) => Label;
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }

        public string VersionName { get; internal set; }

        public int VersionCode { get; internal set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        private PackageManager()
        {
        }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string message) : base(message)
            {
            }
        }

        /// <summary>The activities that can take the intent: the mail app for mail intents while
        /// it is installed, the browser for web URLs, nothing otherwise.</summary>
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
        {
            var result = new List<ResolveInfo>();
            if (Device.MailAppInstalled && Device.IsMailIntent(intent))
            {
                result.Add(Resolve(Device.MailAppLabel, Device.MailAppPackage, Device.MailAppActivity));
            }

            if (Device.IsWebIntent(intent))
            {
                result.Add(Resolve(Device.BrowserLabel, Device.BrowserPackage, Device.BrowserActivity));
            }

            return result;
        }

        private static ResolveInfo Resolve(string label, string package, string activity) =>
            new ResolveInfo { Label = label, ActivityInfo = new ActivityInfo { PackageName = package, Name = activity } };

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != Device.PackageName)
            {
                throw new NameNotFoundException(packageName);
            }

            return new PackageInfo { PackageName = packageName, VersionName = Device.VersionName, VersionCode = Device.VersionCode };
        }
    }
}
