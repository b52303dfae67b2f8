using System;
using Android.App;

namespace Elvinix.Access.Droid.Helpers
{
    public interface ILocalForegroundNotificationHelper
    {
        /// <summary>
        /// The notification that keeps the SIP service in the foreground, with the id to post it under.
        /// </summary>
        Tuple<int, Notification> CreateAmSipForegroundServiceNotification();
    }
}
