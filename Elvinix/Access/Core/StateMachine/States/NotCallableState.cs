/*
 * Not-callable idle state; if the network is down when it activates, it requests the
 * lost-connection move.
 */
using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class NotCallableState : BaseSimpleState
    {
        public override void OnActive(string trigger)
        {
            base.OnActive(trigger);
            if (!NetworkHelper.Current.Connected)
            {
                OnMoveRequest(APP_LOST_INTERNET_CONNECTION);
            }
        }
    }
}
