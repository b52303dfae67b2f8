/*
 * Broadcast receiver that raises NetworkChanged with null event args for every broadcast without
 * reading the intent; the registration decides which broadcasts arrive.
 */
using System;
using Android.Content;
using Android.Net;

namespace Elvinix.Access.Droid.Helpers
{
    public class NetworkReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (NetworkChanged != null)
            {
                NetworkChanged(this, null);
            }
        }

        public event EventHandler NetworkChanged;
    }
}
