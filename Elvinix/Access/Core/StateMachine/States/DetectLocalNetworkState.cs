/*
 * Decides whether the device is on the same network as the configured gateway, stores the answer
 * in StateModel.IsLocalNetwork and then requests DETECT_FINISHED. With no gateway configured the
 * answer is false and no network check runs.
 */
using System;
using System.Threading.Tasks;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Base;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Shared.Models.Common;

namespace Elvinix.Access.Core.StateMachine.States
{
    public sealed class DetectLocalNetworkState : BaseSimpleState
    {
        public const string DETECT_FINISHED = "DETECT_FINISHED";

        private readonly TimeSpan _networkChangedBuffer = TimeSpan.FromSeconds(2);

        public override async void OnActive(string trigger)
        {
            base.OnActive(trigger);
            Gateway settingsGateway = Settings.Gateway;
            if (settingsGateway == null)
            {
                StateModel.IsLocalNetwork = false;
            }
            else
            {
                // After a NETWORK_CHANGED trigger the hostname probe runs two seconds after the
                // change instead of at once.
                if (trigger == "NETWORK_CHANGED")
                    await Task.Delay(_networkChangedBuffer);
                StateModel.IsLocalNetwork = await NetworkHelper.IsLocalNetwork(settingsGateway.Hostname).ConfigureAwait(continueOnCapturedContext: false);
            }
            OnMoveRequest(DETECT_FINISHED);
        }
    }
}
