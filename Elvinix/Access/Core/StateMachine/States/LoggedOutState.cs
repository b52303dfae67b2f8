using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// The login screen's state; CMD_USER_LOGIN starts logging in. Entered again with the trigger
    /// of a failed login, which the screen shows.
    /// </summary>
    public class LoggedOutState : BaseSimpleState
    {
    }
}
