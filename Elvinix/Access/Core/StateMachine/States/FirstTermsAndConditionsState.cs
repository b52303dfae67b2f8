using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// Shown on the first start until the user accepts the terms with CMD_USER_OK.
    /// </summary>
    public class FirstTermsAndConditionsState : BaseSimpleState
    {
    }
}
