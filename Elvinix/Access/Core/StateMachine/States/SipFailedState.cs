/*
 * Failure state reached after a SIP error; its activation only runs the base behaviour.
 */
using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class SipFailedState : BaseSimpleState
    {
        public override void OnActive(string trigger)
        {
            base.OnActive(trigger);
        }
    }
}
