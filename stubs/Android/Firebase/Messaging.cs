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
        public RemoteMessage(string from, IDictionary<string, string> data)
        {
            From = from;
            Data = new Dictionary<string, string>(data ?? new Dictionary<string, string>());
        }

        public string From { get; }

        public IDictionary<string, string> Data { get; }
    }
}
