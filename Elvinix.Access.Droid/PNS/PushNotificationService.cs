using Android.App;
using Firebase.Messaging;
using MvvmCross;
using MvvmCross.Platforms.Android.Core;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Shared.Helpers;

namespace Elvinix.Access.Droid.PNS
{
    /// <summary>
    /// Firebase's entry point into the app. A door-station notification with calls enabled makes
    /// the app register to SIP for a session, and AccessHandler then waits for the ringing.
    /// </summary>
    [Service(Exported = false)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class PushNotificationService : FirebaseMessagingService
    {
        /// <summary>
        /// Runs on Firebase's worker thread and returns when the handler is done, at the latest
        /// once the call rings.
        /// </summary>
        public override void OnMessageReceived(RemoteMessage message)
        {
            base.OnMessageReceived(message);
            if (!AccessHandler.IsAccessNotification(message.From, message.Data) || !AccessHandler.CallsEnabled())
                return;

            using (var handler = new AccessHandler(this, Application))
            {
                if (!handler.CanHandle(message.Data))
                    return;

                // Handle sets the app up before its first wait, so the state machine is there to
                // be told about the push.
                var handling = handler.Handle(message.From, message.Data);
                Mvx.IoCProvider.Resolve<IStateMachine>().ReceivePushNotification();
                handling.Wait();
            }
        }

        public override void OnNewToken(string token)
        {
            base.OnNewToken(token);
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(this).EnsureInitialized();
            Mvx.IoCProvider.Resolve<IDeviceInfo>().RemoteNotificationToken = token;
        }
    }
}
