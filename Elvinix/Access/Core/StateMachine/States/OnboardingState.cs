using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// Shown after the first terms until CMD_USER_OK, which ends the first launch.
    /// </summary>
    public class OnboardingState : BaseSimpleState
    {
    }
}
