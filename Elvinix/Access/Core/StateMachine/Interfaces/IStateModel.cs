/*
 * Shared state for the state machine: current credentials, network locality, callability and
 * whether to listen for SIP.
 */
using System;

namespace Elvinix.Access.Core.StateMachine.Interfaces
{
    public interface IStateModel
    {
        event EventHandler<bool> ShouldListenToSipChanged;

        string CurrentUserName { get; set; }
        string CurrentPassword { get; set; }
        bool IsLocalNetwork { get; set; }
        /// <summary>
        /// Nullable bool, so it has three states, including unset; ShouldListenToSipChanged carries
        /// the bool value.
        /// </summary>
        bool? ShouldListentoSip { get; set; }
        bool IsCallable { get; set; }
    }
}
