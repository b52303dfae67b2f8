/*
 * Drives the in-call screen, whose commands end the call, toggle mute and switch the audio route
 * through the SIP client. State changes decide what the screen shows and when it leaves. Video and
 * no-video states swap between the VDS view and a bad-internet message. Entering the standby
 * composite state stores the trigger that caused it, and the following move to LandingPageState
 * passes that trigger on to the settings screen and to analytics.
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
    public sealed class InCallViewModel : BaseCallViewModel
    {
        private const string SCREEN_NAME = "InCall";
        private string _endCallReason;
        /// <summary>
        /// Speaker is assumed on from the start, although the constructor does not call the SIP
        /// client. OnSetAudioRoute is what applies the flag.
        /// </summary>
        private bool _isSpeaker = true;

        public override string Title => string.Empty;

        public string EndCall => Localizer.GetText("EndCall");

        public string BadInternetMessage => Localizer.GetText("BadInternetMessage");

        public string VdsName { get; private set; }

        public string VdsButtonName { get; private set; }

        private bool _isVDSViewVisible;
        public bool IsVDSViewVisible
        {
            get { return _isVDSViewVisible; }
            set { SetProperty(ref _isVDSViewVisible, value); }
        }

        private bool _isBadInternetMessageVisible;
        public bool IsBadInternetMessageVisible
        {
            get { return _isBadInternetMessageVisible; }
            set { SetProperty(ref _isBadInternetMessageVisible, value); }
        }

        private bool _isMute;
        public bool IsMute
        {
            get { return _isMute; }
            set { SetProperty(ref _isMute, value); }
        }

        public bool IsSpeaker
        {
            get { return _isSpeaker; }
            set { SetProperty(ref _isSpeaker, value); }
        }

        private ISipClient SipClient
        {
            // Resolved on first use and then cached, and the constructor's reads are that first
            // use.
            get { return _sipClient ?? (_sipClient = GetService<ISipClient>()); }
            set { _sipClient = value; }
        }

        private ISipClient _sipClient;

        private IMvxCommand _endCallCommand;
        public IMvxCommand EndCallCommand => _endCallCommand ?? (_endCallCommand = new MvxCommand(OnEndcall));

        private IMvxCommand _muteCommand;
        public IMvxCommand MuteCommand => _muteCommand ?? (_muteCommand = new MvxCommand(OnMute));

        private IMvxCommand _speakerCommand;
        public IMvxCommand SpeakerCommand => _speakerCommand ?? (_speakerCommand = new MvxCommand(OnSpeaker));

        private IMvxCommand _audioRouteCommand;
        /// <summary>
        /// Reapplies the current IsSpeaker value without toggling it, unlike SpeakerCommand.
        /// </summary>
        public IMvxCommand SetAudioRouteCommand => _audioRouteCommand ?? (_audioRouteCommand = new MvxCommand(OnSetAudioRoute));


        public InCallViewModel(IStateMachine statemachine) : base(statemachine)
        {
            // If the SIP client has no video door station, both names stay null.
            VdsName = SipClient.VideoDoorStation?.VdsName;
            VdsButtonName = SipClient.VideoDoorStation?.ButtonName;
            ShowInCallView();
        }

        private void OnEndcall()
        {
            Log.WriteLog(LogMsgType.Note, SCREEN_NAME + $" screen: {EndCall} button pressed");
            // When EnsureCallState returns false, the call is not ended from this screen.
            if (!EnsureCallState())
            {
                return;
            }

            StateMachine.EndCall();
        }

        private void OnMute()
        {
            Log.WriteLog(LogMsgType.Note, SCREEN_NAME + $" screen: Mute button pressed");
            // The flag flips first and the SIP call follows the new value. For example, from
            // unmuted, one tap sets IsMute to true and calls MuteCall.
            IsMute = !IsMute;
            if (IsMute)
            {
                SipClient.MuteCall();
            }
            else
            {
                SipClient.UnMuteCall();
            }
        }

        private void OnSpeaker()
        {
            Log.WriteLog(LogMsgType.Note, SCREEN_NAME + $" screen: Speaker button pressed");
            // Toggling and then applying keeps the SIP route in step with the flag. For example,
            // from true, a tap sets the flag to false and calls SpeakerOff.
            IsSpeaker = !IsSpeaker;
            OnSetAudioRoute();
        }

        private void OnSetAudioRoute()
        {
            if(IsSpeaker)
            {
                SipClient.SpeakerOn();
            }
            else
            {
                SipClient.SpeakerOff();
            }
        }

        private void ShowInCallView()
        {
            // Both helper methods set the two visibility flags opposite to each other, so exactly
            // one of the VDS view and the bad-internet message shows.
            IsVDSViewVisible = true;
            IsBadInternetMessageVisible = false;
        }

        private void ShowBadInternetView()
        {
            IsVDSViewVisible = false;
            IsBadInternetMessageVisible = true;
        }

        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            if (args.Target is StandbyCompositeState)
            {
                // Remembered rather than acted on. If LandingPageState arrives without this step
                // having run, the reason passed on is null.
                _endCallReason = args.Trigger;
                return;
            }

            if (args.Target is LandingPageState)
            {
                Log.WriteLog(LogMsgType.Note, Title + " screen: Move to landing screen");
                Move<SettingViewModel>(new Dictionary<string, string> { { "trigger", _endCallReason } });

                Analytic.TrackScreenChanged("InCallView", "LandingView", _endCallReason);
                return;
            }

            if(args.Target is VideoState)
            {
                Log.WriteLog(LogMsgType.Note, "Signal ok again");
                ShowInCallView();
                return;
            }

            if(args.Target is NoVideoState)
            {
                Log.WriteLog(LogMsgType.Note, "Signal not ok");
                ShowBadInternetView();
                return;
            }
        }
    }
}
