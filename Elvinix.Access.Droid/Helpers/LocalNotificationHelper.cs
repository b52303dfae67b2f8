/*
 * Builds local notifications on two channels. ShowNotification posts a vibrating,
 * default-importance notice that opens SplashScreen. CreateAmSipForegroundServiceNotification
 * builds, without posting, a silent high-priority notification whose full-screen intent opens
 * InComingCallView. Each path first creates its channel, which Android O and later need before a
 * notification on it can appear. Each also draws an id from GetId that doubles as the group key.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using Elvinix.Access.Core.Enums;
using Elvinix.Access.Droid.Views;
using Elvinix.Localization;
using NotificationManager = Android.App.NotificationManager;


namespace Elvinix.Access.Droid.Helpers
{
    public class LocalNotificationHelper : ILocalNotificationHelper, ILocalForegroundNotificationHelper
    {
        private const string CHANNEL_VIBRATION_ID = "CHANNEL_VIBRATION_ID";
        private const string CHANNEL_VIBRATION_NAME = "Vibrated notification";

        private const string CHANNEL_SILENT_ID = "CHANNEL_SILENT_ID";
        private const string CHANNEL_SILENT_NAME = "Silent notification";

        private const int NOTIFICATION_ICON_ID = Resource.Drawable.ic_notification;

        private readonly Random _random = new Random(DateTime.Now.Millisecond);

        #region Local properties
        private static Context Context => Android.App.Application.Context;
        private Context _context => Context;
        private NotificationManager _notificationManager => (NotificationManager)_context.GetSystemService(Context.NotificationService);
        #endregion

        private int GetId()
        {
            // Next's upper bound is exclusive, so ids run from 1 to 499. Two notifications can
            // draw the same id, and Notify with an id already showing replaces that notification.
            return _random.Next(1, 500);
        }

        #region ILocalNotificationHelper
        public void ShowNotification(string title, string content)
        {
            CreateDefaultNotificationChannel();

            var id = GetId();
            var intent = new Intent(Context, typeof(SplashScreen));
            PendingIntent contentIntent = PendingIntent.GetActivity(Context, 0, intent, 0);

            // The random id as group key puts each notification in its own group, and
            // SetAutoCancel removes it once tapped.
            var notificationBuilder = new NotificationCompat.Builder(Context, CHANNEL_VIBRATION_ID)
                .SetSmallIcon(NOTIFICATION_ICON_ID)
                .SetContentTitle(title)
                .SetContentText(content)
                .SetColor(Android.Graphics.Color.Black.ToArgb())
                .SetGroup(id.ToString())
                .SetAutoCancel(true)
                .SetContentIntent(contentIntent);

            _notificationManager.Notify(id, notificationBuilder.Build());
        }
        #endregion

        public Tuple<int, Notification> CreateAmSipForegroundServiceNotification()
        {
            CreateSilentNotificationChannel();

            var id = GetId();
            var intent = new Intent(_context, typeof(InComingCallView));
            // NewTask and ClearTask start InComingCallView in a fresh task, clearing any
            // activities already in it.
            intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            // UpdateCurrent reuses the PendingIntent for this request code and replaces its extras
            // with those of the new intent.
            PendingIntent contentIntent = PendingIntent.GetActivity(_context, 0, intent, PendingIntentFlags.UpdateCurrent);

            var notificationBuilder = new NotificationCompat.Builder(_context, CHANNEL_SILENT_ID)
                .SetSmallIcon(NOTIFICATION_ICON_ID)
                .SetContentTitle(Localizer.GetText("AccessForegroundNotificationTitle"))
                .SetGroup(id.ToString())
                .SetPriority(NotificationCompat.PriorityHigh)
                .SetFullScreenIntent(contentIntent, true);

            // The caller receives both the id and the built notification, since nothing is posted
            // here.
            return new Tuple<int, Notification>(id, notificationBuilder.Build());
        }

        private void CreateNotificationChannelCompact(string channelId, string channelName, NotificationImportance importance = NotificationImportance.Default, bool? lights = null, bool? vibration = null)
        {
            // Channels exist only from Android O; earlier versions need nothing here.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return;
            }

            var channel = new NotificationChannel(channelId, channelName, importance);
            // A null lights or vibration value leaves the channel's default for that setting.
            if (lights != null && lights.HasValue)
            {
                channel.EnableLights(lights.Value);
            }
            if (vibration != null && vibration.HasValue)
            {
                channel.EnableVibration(vibration.Value);
            }

            // Creating a channel with an id that already exists does not change its importance or
            // vibration, so later calls with other settings have no effect.
            _notificationManager.CreateNotificationChannel(channel);
        }

        private void CreateDefaultNotificationChannel()
        {
            CreateNotificationChannelCompact(CHANNEL_VIBRATION_ID, CHANNEL_VIBRATION_NAME);
        }

        private void CreateSilentNotificationChannel()
        {
            CreateNotificationChannelCompact(CHANNEL_SILENT_ID, CHANNEL_SILENT_NAME, NotificationImportance.Low, vibration: false);
        }
    }
}
