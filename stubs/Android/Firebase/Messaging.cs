// Plain stand-in for the Android host: Firebase Cloud Messaging's service and message. The host's
// Push delivers a data message to the app's FirebaseMessagingService subclass.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }

        public virtual void OnNewToken(string token)
        {
        }

        public override IBinder OnBind(Intent intent) => null;
    }

    public class RemoteMessage : Java.Lang.Object
    {
        private readonly Notification _notification;

        public RemoteMessage(string from, IDictionary<string, string> data, string title = null, string body = null)
        {
            From = from;
            Data = new Dictionary<string, string>(data ?? new Dictionary<string, string>());
            MessageId = "0:" + System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            _notification = title == null && body == null ? null : new Notification(title, body);
        }

        public string From { get; }

        public IDictionary<string, string> Data { get; }

        public string MessageId { get; }

        /// <summary>The notification part, null for a data-only message.</summary>
        public Notification GetNotification() => _notification;

        public class Notification : Java.Lang.Object
        {
            internal Notification(string title, string body)
            {
                Title = title;
                Body = body;
            }

            public string Title { get; }

            public string Body { get; }
        }
    }
}
