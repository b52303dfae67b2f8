// Plain stand-in for the Android host: notifications (posted into the device's list the host reads),
// channels, pending intents and the keyguard.
using System;
using Android.Content;
using Android.Host;
using Android.OS;

namespace Android.App
{
    public enum NotificationImportance
    {
        Unspecified = -1000,
        None = 0,
        Min = 1,
        Low = 2,
        Default = 3,
        High = 4,
        Max = 5
    }

    public class Notification : Java.Lang.Object, IParcelable
    {
        public const string ExtraTitle = "android.title";
        public const string ExtraText = "android.text";

        public string ChannelId { get; internal set; }

        public string Group { get; internal set; }

        public int Icon { get; internal set; }

        public int Color { get; internal set; }

        public int Priority { get; internal set; }

        public bool AutoCancel { get; internal set; }

        public PendingIntent ContentIntent { get; internal set; }

        public PendingIntent FullScreenIntent { get; internal set; }

        public Bundle Extras { get; private set; } = new Bundle();

        internal Notification Copy()
        {
            var copy = (Notification)MemberwiseClone();
            copy.Extras = new Bundle(Extras);
            return copy;
        }

        public override string ToString() => "Notification(channel=" + ChannelId + " title=" + Extras.GetString(ExtraTitle) + ")";
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }

        public string Name { get; }

        public NotificationImportance Importance { get; set; }

        public bool LightsEnabled { get; private set; }

        public bool VibrationEnabled { get; private set; }

        public void EnableLights(bool lights) => LightsEnabled = lights;

        public void EnableVibration(bool vibration) => VibrationEnabled = vibration;
    }

    public class NotificationManager : Java.Lang.Object
    {
        internal NotificationManager()
        {
        }

        public void Notify(int id, Notification notification) => Device.Notify(id, notification, null);

        public void Cancel(int id) => Device.CancelNotification(id);

        public void CreateNotificationChannel(NotificationChannel channel) => Device.Channels[channel.Id] = channel;

        public bool AreNotificationsEnabled() => true;
    }

    [Flags]
    public enum PendingIntentFlags
    {
        Mutable = 0x2000000,
        Immutable = 0x4000000,
        UpdateCurrent = 0x8000000,
        CancelCurrent = 0x10000000,
        NoCreate = 0x20000000,
        OneShot = 0x40000000
    }

    public sealed class PendingIntent : Java.Lang.Object, IParcelable
    {
        private PendingIntent(Context context, Intent intent)
        {
            Intent = new Intent(intent);
        }

        internal Intent Intent { get; }

        /// <summary>
        /// context, requestCode and flags are ignored, and each call makes a new object over a copy
        /// of the intent; on Android they decide whether a matching PendingIntent is reused,
        /// updated or cancelled, and NoCreate can give null.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent);
    }

    public class KeyguardManager : Java.Lang.Object
    {
        internal KeyguardManager()
        {
        }

        /// <summary>
        /// Always false in this stub, unlike Android, where it reports whether the lock screen is
        /// showing.
        /// </summary>
        public bool IsKeyguardLocked => false;

    }
}
