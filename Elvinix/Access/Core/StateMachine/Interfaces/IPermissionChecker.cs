namespace Elvinix.Access.Core.StateMachine.Interfaces
{
    /// <summary>
    /// The platform's answer to whether the app holds every runtime permission it needs; the
    /// platform registers it in Mvx.IoCProvider.
    /// </summary>
    public interface IPermissionChecker
    {
        bool CheckPermissions();
    }
}
