/*
 * Idle state of the callable region; its constants are the triggers leading to registration or
 * unregistration.
 */
using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class WaitForPushNotificationState : BaseSimpleState
    {
        public const string UNREGISTER = "UNREGISTER";
        public const string PUSH_NOTIFICATION_RECEIVED = "PUSH_NOTIFICATION_RECEIVED";
    }
}
