using System;
using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// YES when a login stored a gateway and credentials that logout has not cleared.
    /// </summary>
    public sealed class StoredGatewaysFoundChoice : BaseYesNoChoice
    {
        internal override Func<bool> Check { get; set; }

        public StoredGatewaysFoundChoice()
        {
            Check = () => Settings.Gateway != null
                && !string.IsNullOrWhiteSpace(Settings.Username)
                && !string.IsNullOrWhiteSpace(Settings.Password);
        }
    }
}
