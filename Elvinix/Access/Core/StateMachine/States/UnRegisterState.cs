/*
 * On activation, awaits Cancel on the registration state when the factory supplies one, then fires
 * DONE so the callable region goes back to waiting for a push notification.
 */
using Elvinix.Access.Core.StateMachine.Base;
using Elvinix.Logging;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class UnRegisterState : BaseSimpleState
    {
        public const string DONE = "DONE";

        public override async void OnActive(string trigger)
        {
            base.OnActive(trigger);

            if (StateFactory.Create<RegistrationState>() is RegistrationState registrationState)
            {
                Logging.Log.WriteLog(LogMsgType.Note, "PERFTRACE: UnRegisterState: OnActive: Unregister SIP!");
                await registrationState.Cancel();
            }

            OnMoveRequest(DONE);
        }
    }
}
