/*
 * Drives the incoming-call screen, where accept and decline go to the state machine through one
 * shared TapLock. As on the in-call screen, entering the standby composite state stores the
 * trigger as the missed-call reason. Reaching LandingPageState then moves to the settings screen
 * with that reason as its trigger parameter. Reaching InCallState instead moves to the in-call
 * screen.
 */
using System.Collections.Generic;
using MvvmCross.Commands;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Access.Core.ViewModels.Settings;
using Elvinix.Localization;
using Elvinix.Logging;
using Elvinix.Shared.Sip;

namespace Elvinix.Access.Core.ViewModels
{
    public sealed class InComingCallViewModel : BaseCallViewModel
    {
        private const string SCREEN_NAME = "InComingCall";
        private string _missCallReason;

        /// <summary>
        /// Accept and decline share this one TapLock, so whatever gating it applies covers both
        /// buttons together rather than each on its own.
        /// </summary>
        private TapLock _tapLock;

        public override string Title { get; }

        public string VdsName { get; private set; }

        public string VdsButtonName { get; private set; }

        public string IncomingVideoCall => Localizer.GetText("IncomingVideoCall");

        public string Accept => Localizer.GetText("Accept");

        public string Decline => Localizer.GetText("Decline");

        private ISipClient SipClient
        {
            get { return _sipClient ?? (_sipClient = GetService<ISipClient>()); }
            set { _sipClient = value; }
        }
        private ISipClient _sipClient;

        private IMvxCommand _declineCommand;
        public IMvxCommand DeclineCommand => _declineCommand ?? (_declineCommand = new MvxCommand(OnDecline));

        private IMvxCommand _acceptCommand;
        public IMvxCommand AcceptCommand => _acceptCommand ?? (_acceptCommand = new MvxCommand(OnAccept));

        public InComingCallViewModel(IStateMachine statemachine) : base(statemachine)
        {
            // The door-station names are read once at construction, and both stay null when there
            // is no video door station.
            VdsName = SipClient.VideoDoorStation?.VdsName;
            VdsButtonName = SipClient.VideoDoorStation?.ButtonName;
            _tapLock = new TapLock();
        }

        private void OnAccept()
        {
            _tapLock.Lock(() => {
                Log.WriteLog(LogMsgType.Note, SCREEN_NAME + $" screen: {Accept} button pressed");
                StateMachine.AcceptCall();
            });
        }

        private void OnDecline()
        {
            _tapLock.Lock(() => {
                Log.WriteLog(LogMsgType.Note, SCREEN_NAME + $" screen: {Decline} button pressed");
                // The call state is checked inside the locked action, and nothing is declined when
                // EnsureCallState returns false.
                if (!EnsureCallState())
                {
                    return;
                }

                StateMachine.DeclineCall();
            });
        }

        protected override void OnConfirmPopup()
        {
            Log.WriteLog(LogMsgType.Note, Title + $" screen: Popup confirmation button pressed");
            // Confirming the popup fires CMD_USER_OK before the base handling runs.
            StateMachine.Fire("CMD_USER_OK");
            base.OnConfirmPopup();
        }

        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            if(args.Target is StandbyCompositeState)
            {
                // Stored for the later landing-page move. It stays null if LandingPageState
                // arrives without passing through here first.
                _missCallReason = args.Trigger;
                return;
            }

            if (args.Target is LandingPageState)
            {
                Log.WriteLog(LogMsgType.Note, Title + " screen: Move to landing screen");
                Move<SettingViewModel>(new Dictionary<string, string> { { "trigger", _missCallReason } });
                Analytic.TrackScreenChanged("InComingCallView", "LandingView", _missCallReason);
               
                return;
            }

            // The move to the in-call screen waits for the state machine to report InCallState,
            // because OnAccept itself navigates nowhere.
            if (args.Target is InCallState)
            {
                Log.WriteLog(LogMsgType.Note, Title + " screen: Move to incall screen");
                Move<InCallViewModel>();
                Analytic.TrackScreenChanged("InComingCallView", "InCallView", args.Trigger);
            }
        }
    }
}
