using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// Waits for the loading screen to report the answer to the permission request.
    /// </summary>
    public class WaitForGrantingPermissionsState : BaseSimpleState
    {
        public const string DENIED_SOME = "DENIED_SOME";
        public const string GRANTED_ALL = "GRANTED_ALL";
    }
}
