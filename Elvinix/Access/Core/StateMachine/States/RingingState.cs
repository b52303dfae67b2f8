/*
 * Holds the trigger names that RegistrationState raises from SIP missed-call and call-started
 * events.
 */
using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class RingingState : BaseSimpleState
    {
        public const string MISSED_BY_NETWORK_CHANGED = "MISSED_BY_NETWORK_CHANGED";
        public const string DECLINE_CALL = "DECLINE_CALL";
        public const string INCOMING_TIMEOUT = "INCOMING_TIMEOUT";
        public const string ANSWERED_BY_OTHER = "ANSWERED_BY_OTHER";
        public const string ACCEPT_CALL = "ACCEPT_CALL";
    }
}
