/*
 * Simple state with no behaviour of its own beyond the base state.
 */
using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class NoInternetConnectionState : BaseSimpleState
    {
    }
}
