/*
 * Shared state for the access state machine: credentials, the local-network and callable flags,
 * and a nullable listen-to-SIP flag whose changes to a non-null value are announced through an
 * event.
 */
using System;
using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Core.StateMachine
{
    public class StateModel : IStateModel
    {
        private bool? _shouldListenToSip;

        public event EventHandler<bool> ShouldListenToSipChanged;

        private void OnShouldListenToSipChanged(bool shouldListen)
        {
            ShouldListenToSipChanged?.Invoke(this, shouldListen);
        }

        public string CurrentUserName { get; set; }
        public string CurrentPassword { get; set; }
        public bool IsLocalNetwork { get; set; }

        public bool? ShouldListentoSip
        {
            get => _shouldListenToSip;
            set
            {
                // Equal values raise nothing. For example, null to true raises true, true to true
                // raises nothing, and true to null stores null without raising anything.
                if (_shouldListenToSip == value)
                    return;

                _shouldListenToSip = value;
                if (value != null)
                    OnShouldListenToSipChanged(value.Value);
            }
        }

        public bool IsCallable { get; set; }
    }
}
