/*
 * Decides whether the app should listen for SIP calls and records the answer in
 * StateModel.ShouldListentoSip. The region starts at IsLocalChoice: off the local network it goes
 * straight to listening; on it, the user's access option picks listening (ALWAYS) or not listening
 * (REMOTE_ONLY). Both end states subscribe to Settings.AccessOptionChanged, and a change sends the
 * region back to IsLocalChoice so the decision is made again. IsLocalChoice reads the
 * IsLocalNetwork value that DetectLocalNetworkState stores.
 */
using System;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Base;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Logging;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class ListenCompositeState : BaseCompositeState
    {
        public const string REGION_LISTEN_COMPOSITE_STATE = "REGION_LISTEN_COMPOSITE_STATE";

        public const string NETWORK_CHANGED = "NETWORK_CHANGED";

        protected override void SetupRegions()
        {
            var region = new Region(REGION_LISTEN_COMPOSITE_STATE);

            this.StateFactory.InitialState()
                .GoTo<IsLocalChoice>().AddTo(region);

            // The YES and NO transitions follow the result of the Check delegate, which is
            // StateModel.IsLocalNetwork.
            this.StateFactory.Create<IsLocalChoice>()
                .GoTo<CheckUserAccessOption>().With("YES").And()
                .GoTo<ShouldListenToSipState>().With("NO").AddTo(region);

            this.StateFactory.Create<CheckUserAccessOption>()
                .GoTo<ShouldNotListenToSipState>().With("REMOTE_ONLY").And()
                .GoTo<ShouldListenToSipState>().With("ALWAYS").AddTo(region);

            this.StateFactory.Create<ShouldNotListenToSipState>()
                .GoTo<IsLocalChoice>().With("USER_ACCESS_OPTION_CHANGED").AddTo(region);

            this.StateFactory.Create<ShouldListenToSipState>()
                .GoTo<IsLocalChoice>().With("USER_ACCESS_OPTION_CHANGED").AddTo(region);

            Regions.Add(region);
        }
    }

    public sealed class IsLocalChoice : BaseYesNoChoice
    {
        internal override Func<bool> Check { get; set; }

        public IsLocalChoice()
        {
            // The lambda reads the model when it is evaluated, not at construction, so each pass
            // through the choice sees the latest detection result.
            Check = () => StateModel.IsLocalNetwork;
        }
    }

    public sealed class CheckUserAccessOption : BaseSimpleState
    {
        public const string ALWAYS = "ALWAYS";

        public const string REMOTE_ONLY = "REMOTE_ONLY";

        public override void OnActive(string trigger)
        {
            base.OnActive(trigger);
            AccessOption accessOption = Settings.AccessOption;
            // Any AccessOption value other than Always and Remote throws NotSupportedException
            // rather than requesting a move.
            switch (accessOption)
            {
                case AccessOption.Always:
                    OnMoveRequest(ALWAYS);
                    break;
                case AccessOption.Remote:
                    OnMoveRequest(REMOTE_ONLY);
                    break;
                default:
                    throw new NotSupportedException($"Access option {accessOption} is not supported.");
            }
        }
    }

    public abstract class ListenToSip : BaseSimpleState
    {
        public const string USER_ACCESS_OPTION_CHANGED = "USER_ACCESS_OPTION_CHANGED";

        public override void OnActive(string trigger)
        {
            base.OnActive(trigger);
            // Paired with the unsubscribe in OnExit, so the handler is attached only while this
            // state is active.
            Settings.AccessOptionChanged += ListenToUserAccessOption;
        }

        public override void OnExit()
        {
            Settings.AccessOptionChanged -= ListenToUserAccessOption;
            // Clears the decision on exit, so while the region re-evaluates, ShouldListentoSip is
            // null rather than the previous answer.
            StateModel.ShouldListentoSip = null;
            base.OnExit();
        }

        private void ListenToUserAccessOption(object sender, AccessOption args)
        {
            OnMoveRequest(USER_ACCESS_OPTION_CHANGED);
        }
    }

    public class ShouldNotListenToSipState : ListenToSip
    {
        public const string SHOULD_NOT_LISTEN_TO_SIP = "SHOULD_NOT_LISTEN_TO_SIP";

        public override void OnActive(string trigger)
        {
            base.OnActive(trigger);
            // The flag is set before the move is requested, so the handling of
            // SHOULD_NOT_LISTEN_TO_SIP sees the new value.
            StateModel.ShouldListentoSip = false;
            OnMoveRequest(SHOULD_NOT_LISTEN_TO_SIP);
        }
    }

    public class ShouldListenToSipState : ListenToSip
    {
        public const string SHOULD_LISTEN_TO_SIP = "SHOULD_LISTEN_TO_SIP";

        public override void OnActive(string trigger)
        {
            base.OnActive(trigger);
            StateModel.ShouldListentoSip = true;
            OnMoveRequest(SHOULD_LISTEN_TO_SIP);
        }
    }
}
