using System;
using MvvmCross;
using Elvinix.Access.Core.StateMachine.Base;
using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// YES when the platform reports every permission granted. Without a registered checker the
    /// answer is NO, so the loading screen asks for them.
    /// </summary>
    public sealed class PermissionsGrantedAllChoice : BaseYesNoChoice
    {
        internal override Func<bool> Check { get; set; }

        public PermissionsGrantedAllChoice()
        {
            Check = () => Mvx.IoCProvider.TryResolve(out IPermissionChecker checker) && checker.CheckPermissions();
        }
    }
}
