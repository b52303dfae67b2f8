using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// Final state after a denied permission; the loading screen closes the app from here.
    /// </summary>
    public class WaitForExitingState : BaseSimpleState
    {
    }
}
