using System;
using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// YES until onboarding has been finished once.
    /// </summary>
    public sealed class FirstTimeChoice : BaseYesNoChoice
    {
        internal override Func<bool> Check { get; set; }

        public FirstTimeChoice()
        {
            Check = () => Settings.FirstLaunch;
        }
    }
}
