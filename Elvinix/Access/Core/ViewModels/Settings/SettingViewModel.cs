/*
 * Settings landing screen. It lets the user choose between always receiving calls and receiving
 * them remotely only, and it shows a connection status worked out from the state machine's active
 * states. The constructor turns the stored option into two checkboxes that exclude each other and
 * computes the first status. Each later state change that does not navigate away computes the
 * status again. Tapping an option resets the status to Initialize and passes the choice to the
 * state machine, which answers through OnStateChange. A trigger passed in the navigation bundle is
 * used once, on the first OnAppearing, to show a popup about how the previous call ended.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Elvinix.Access.Core.Enums;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.Models;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Localization;
using Elvinix.Logging;
using Elvinix.Shared.Models.Common;
using System;
using System.Threading.Tasks;

namespace Elvinix.Access.Core.ViewModels.Settings
{
    public sealed class SettingViewModel : RootViewModel
    {
        /// <summary>
        /// Shared by both trigger popups: the answered-call popup and the call-interrupted error
        /// popup each close themselves after this delay.
        /// </summary>
        private readonly TimeSpan _popupAutoClose = TimeSpan.FromSeconds(3);
        /// <summary>
        /// Set from the navigation bundle in InitFromBundle; it stays null when the screen was
        /// opened without a trigger, and then OnAppearing shows nothing.
        /// </summary>
        private string _trigger;
        /// <summary>
        /// Makes OnAppearing act at most once per instance, so the popup is not shown again when
        /// the page reappears.
        /// </summary>
        private bool _triggerHandled;
        private ConnectionStatus _connectionStatus;
        private bool _alwaysChecked;
        private bool _onlyChecked;
        private AppColor _connectionStatusTextColor;
        private AppColor _connectionStatusIndicatorColor;
        private IMvxCommand _connectionCommand;
        private IMvxCommand _gotoLoggedCommand;
        private IMvxCommand _gotoInfoCommand;
        private IMvxCommand _alwaysCheckedCommand;
        private IMvxCommand _onlyCheckedCommand;

        #region Properties
        public override string Title => Localizer.GetText("AccessSettings").ToUpper();
        public string CallReceived => Localizer.GetText("AccessCallReceived");
        public string Always => Localizer.GetText("AccessAlways");
        public string AlwaysContent => Localizer.GetText("AccessAlwaysContent");
        public string Only => Localizer.GetText("AccessOnly");
        public string OnlyContent => Localizer.GetText("AccessOnlyContent");
        public string Status => Localizer.GetText("AccessStatus");
        public string Connected => Localizer.GetText("AccessConnected");
        /// <summary>
        /// Empty when no gateway is stored or the stored value is not a Gateway.
        /// </summary>
        public string HomeInstallation => SettingsHelper.Gateway is Gateway g ? g.NetworkName : string.Empty;
        public string Info => Localizer.GetText("AccessInfo");
        public string RemoteConnectedMessage => Localizer.GetText("AccessRemoteConnectedMessage");
        public string WifiConnected => Localizer.GetText("AccessWifiConnected");
        public string Connection => Localizer.GetText("AccessConnection");
        public string AnsweredCallText => Localizer.GetText("AnsweredCall");
        public string AnsweredCallByMessage => Localizer.GetText("AnsweredCallBy");
        //Explanation: We dont have a way to know who answered the call, after reviewing it, we determined to use generic name 
        public string PickupDeviceName => "xxxxxxxxx";
        public ConnectionStatus ConnectionStatus
        {
            get => _connectionStatus;
            set => SetProperty(ref _connectionStatus, value);
        }
        public bool AlwaysChecked
        {
            get => _alwaysChecked;
            set => SetProperty(ref _alwaysChecked, value);
        }
        public bool OnlyChecked
        {
            get => _onlyChecked;
            set => SetProperty(ref _onlyChecked, value);
        }
        /// <summary>
        /// False for Initialize, RemoveActiveStatus and HomeActiveStatus and true for any other
        /// status, such as NoInternet or AccessFunctionNotAvailable, which are the two statuses
        /// ConnectionCommand reacts to. It has no backing field, so UpdateConnectionStatus raises
        /// its change explicitly.
        /// </summary>
        public bool IsConnectionStatusEnabled
        {
            get => ConnectionStatus != ConnectionStatus.Initialize && ConnectionStatus != ConnectionStatus.RemoveActiveStatus &&
                    ConnectionStatus != ConnectionStatus.HomeActiveStatus;
        }

        public AppColor ConnectionStatusTextColor
        {
            get => _connectionStatusTextColor;
            set => SetProperty(ref _connectionStatusTextColor, value);
        }
        public AppColor ConnectionStatusIndicatorColor
        {
            get => _connectionStatusIndicatorColor;
            set => SetProperty(ref _connectionStatusIndicatorColor, value);
        }

        /// <summary>
        /// Each command is built on first read and cached, so bindings keep one instance.
        /// </summary>
        public IMvxCommand ConnectionCommand => _connectionCommand ?? (_connectionCommand = new MvxCommand(OnConnectionState));
        public IMvxCommand GoToLoggedCommand => _gotoLoggedCommand ?? (_gotoLoggedCommand = new MvxCommand(GotoLoggedScreen));
        public IMvxCommand GoToInfoCommand => _gotoInfoCommand ?? (_gotoInfoCommand = new MvxCommand(GotoInfoScreen));
        public IMvxCommand AlwaysCheckedCommand => _alwaysCheckedCommand ?? (_alwaysCheckedCommand = new MvxCommand(OnAlwaysChecked));
        public IMvxCommand OnlyCheckedCommand => _onlyCheckedCommand ?? (_onlyCheckedCommand = new MvxCommand(OnOnlyChecked));
        #endregion

        #region Constructor
        public SettingViewModel(IStateMachine statemachine) : base(statemachine)
        {
            // Both flags come from the stored option, so at most one box starts checked; an option
            // that is neither Always nor Remote leaves both unchecked.
            AlwaysChecked = SettingsHelper.AccessOption == AccessOption.Always;
            OnlyChecked = SettingsHelper.AccessOption == AccessOption.Remote;
            // The parameterless overload reads the state machine's active regions, so the first
            // status matches the current state rather than a default.
            UpdateConnectionStatus();
        }
        #endregion

        #region View Parameters
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // Returns early and leaves _trigger null when there is no bundle, no data or no
            // "trigger" key.
            if (parameters?.Data == null || !parameters.Data.TryGetValue("trigger", out var trigger)) return;
            _trigger = trigger;
        }
        #endregion

        #region Page Appearing
        /// <summary>
        /// Called from SettingView.CodeBehind to check if we need to show a popup
        /// </summary>
        public void OnAppearing()
        {
            // The flag is set before the switch, so a trigger that matches no case still counts as
            // handled.
            if (_triggerHandled) return;
            _triggerHandled = true;

            // A null trigger or a value not listed here matches no case and shows no popup.
            switch (_trigger)
            {
                case "ANSWERED_BY_OTHER":
                    ShowCallAnswerByOtherPopup();
                    break;
                case "CALL_INTERRUPTED":
                case "REQUEST_FAILURE":
                case "ENDED_BY_NETWORK_CHANGED":
                case "MISSED_BY_NETWORK_CHANGED":
                case "APP_LOST_INTERNET_CONNECTION":
                    ShowCallInterruptedPopup();
                    break;
            }
        }
        #endregion

        #region Answered By Other Device
        /// <summary>
        /// Runs without being awaited. After the delay it sets the popup to Close whether or not
        /// the user closed it earlier.
        /// </summary>
        private async void ShowCallAnswerByOtherPopup()
        {
            FullPopupTypeShown = ContentPopup.AnsweredCall;
            await Task.Delay(_popupAutoClose);
            FullPopupTypeShown = ContentPopup.Close;
        }
        #endregion

        #region Call Interrupted
        //Explanation: When the user clicks on the notification while a call in Android, the app open but sometimes it cant provide the correct UI for the 
        //Call interrupted case. For that reason we add a delay of 25ms before showing the error popup.
        private async void ShowCallInterruptedPopup()
        {
            await Task.Delay(25);
            // The button instance is kept so the check after the delay can tell, by reference,
            // whether this popup is still the one on screen.
            var ok = new PopupButton(OK, CloseSystemPopup);
            ShowErrorPopup(Localizer.GetText("AccessConnectionLost"),
                           Localizer.GetText("AccessCallInterrupted"),
                           ok,
                           null);
            // The error popup also closes itself after 3 seconds, unless OK closes it first or
            // another popup has taken its place.
            await Task.Delay(_popupAutoClose);
            if (FirstPopupButton == ok)
                CloseSystemPopup();
        }
        #endregion

        #region Access Function Checkup
        /// <summary>
        /// Retry button of both error popups: it asks the state machine to retry and closes the
        /// popup. The new status arrives later through OnStateChange.
        /// </summary>
        private void OnRetry()
        {
            Log.WriteLog(LogMsgType.Note, $"{Title} Screen: {Connection} Retry pressed");
            StateMachine.AccessFunctionRetry();
            CloseSystemPopup();
        }

        /// <summary>
        /// Only the two error statuses open a popup; in any other status the tap does nothing. Both
        /// popups offer Retry, which retries through OnRetry, and Skip, which only closes.
        /// </summary>
        private void OnConnectionState()
        {
            if (ConnectionStatus == ConnectionStatus.NoInternet)
            {
                Log.WriteLog(LogMsgType.Note, $"{Title} Screen: No internet connection button pressed");

                ShowErrorPopup(Localizer.GetText("AccessNoInternetTitle"),
                               Localizer.GetText("AccessPhoneNoConnectionMessage"),
                               new PopupButton(Retry, OnRetry),
                               new PopupButton(Skip, CloseSystemPopup));
            }
            else if (ConnectionStatus == ConnectionStatus.AccessFunctionNotAvailable)
            {
                Log.WriteLog(LogMsgType.Note, $"{Title} Screen: Access no function button pressed");

                ShowErrorPopup(Localizer.GetText("UnexpectedError"),
                               Localizer.GetText("UnexpectedErrorMessage"),
                               new PopupButton(Retry, OnRetry),
                               new PopupButton(Skip, CloseSystemPopup));
            }
        }
        #endregion

        #region Command Methods
        private void GotoLoggedScreen()
        {
            Log.WriteLog(LogMsgType.Note, $"{Title} screen: {Connected} button pressed");
            // The screen changes only when the state machine later reports LoggedInfoState in
            // OnStateChange.
            StateMachine.Fire("LOGGED_INFO");
        }

        private void GotoInfoScreen()
        {
            Log.WriteLog(LogMsgType.Note, $"{Title} screen: {Info} button pressed");
            // Like GotoLoggedScreen: navigation waits for InfoState to arrive in OnStateChange.
            StateMachine.Fire("INFO");
        }

        private void OnAlwaysChecked()
        {
            // Both flags are set together so the two boxes act as a radio pair: exactly one is
            // checked after a tap.
            AlwaysChecked = true;
            OnlyChecked = false;

            // The indicator shows a pending status until the state machine settles and a later
            // state change computes it again.
            UpdateConnectionStatus(ConnectionStatus.Initialize);
            StateMachine.AlwaysReceiveCall();
        }

        private void OnOnlyChecked()
        {
            AlwaysChecked = false;
            OnlyChecked = true;

            UpdateConnectionStatus(ConnectionStatus.Initialize);
            StateMachine.RemoteReceiveCall();
        }
        #endregion

        #region Events Triggered By State Machine
        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            base.OnStateChange(sender, args);

            // Only LoggedInfoState and InfoState navigate away from this screen.
            switch (args.Target)
            {
                case LoggedInfoState _:
                    Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to logged info screen");
                    Move<LoggedInViewModel>();
                    Analytic.TrackScreenChanged("SettingView", "LoggedInView", args.Trigger);
                    break;
                case InfoState _:
                    Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to info screen");
                    Move<InfoViewModel>();
                    Analytic.TrackScreenChanged("SettingView", "InfoView", args.Trigger);
                    break;
                // Any other target only refreshes the status, so changes in regions such as
                // network or SIP update the indicator while the screen is open.
                default:
                    UpdateConnectionStatus();
                    break;
            }
        }

        /// <summary>
        /// Updates the checkbox and status indicator
        /// </summary>
        private void UpdateConnectionStatus()
        {
            // Checks the regions in a fixed priority order and stops at the first match. A missing
            // internet connection wins over a SIP failure, which wins over local network
            // detection. Only after those does it compare the listen and access regions.
            var regionLoggedInAccess = StateMachine.GetActiveVertex("REGION_LOGGED_IN_ACCESS");

            if (regionLoggedInAccess is NoInternetConnectionState)
            {
                UpdateConnectionStatus(ConnectionStatus.NoInternet);
                return;
            }

            var regionAccessComposite = StateMachine.GetActiveVertex("REGION_ACCESS_COMPOSITE_STATE");
            if (regionAccessComposite is SipFailedState)
            {
                UpdateConnectionStatus(ConnectionStatus.AccessFunctionNotAvailable);
                return;
            }

            var regionLoggedInListen = StateMachine.GetActiveVertex("REGION_LOGGED_IN_LISTEN");
            if (regionLoggedInListen is DetectLocalNetworkState)
            {
                UpdateConnectionStatus(ConnectionStatus.Initialize);
                return;
            }

            // The as-cast gives null both when the region has no active vertex and when that
            // vertex is not a ListenToSip; both cases show Initialize.
            var regionListen = StateMachine.GetActiveVertex("REGION_LISTEN_COMPOSITE_STATE") as ListenToSip;
            if (regionListen == null)
            {
                UpdateConnectionStatus(ConnectionStatus.Initialize);
                return;
            }

            // At this point the access region is known not to be SipFailedState.
            var regionAccess = StateMachine.GetActiveVertex("REGION_ACCESS_COMPOSITE_STATE");
            // Example: listening to SIP while callable gives RemoveActiveStatus with a green
            // indicator; not listening while not callable gives HomeActiveStatus. A mixed pairing,
            // such as listening while not callable, falls through to Initialize.
            if (regionListen is ShouldListenToSipState && regionAccess is CallableCompositeState)
            {
                UpdateConnectionStatus(ConnectionStatus.RemoveActiveStatus);
                return;
            }

            if (regionListen is ShouldNotListenToSipState && regionAccess is NotCallableState)
            {
                UpdateConnectionStatus(ConnectionStatus.HomeActiveStatus);
                return;
            }

            UpdateConnectionStatus(ConnectionStatus.Initialize);
        }

        /// <summary>
        /// Updates the checkbox and status indicator using predefined values
        /// </summary>
        /// <param name="connectionStatus">Predefined value for ConnectionStatus</param>
        private void UpdateConnectionStatus(ConnectionStatus connectionStatus)
        {
            // Every call is logged, including calls that repeat the current status.
            Log.WriteLog(LogMsgType.Note, $"{Title} screen: status {connectionStatus}");
            ConnectionStatus = connectionStatus;
            // Initialize is the status while the connection is still being fetched.
            if (connectionStatus == ConnectionStatus.Initialize)
            {
                ConnectionStatusTextColor = AppColor.DarkGrey;
                ConnectionStatusIndicatorColor = AppColor.Transparent;
            }
            else if (connectionStatus == ConnectionStatus.RemoveActiveStatus || connectionStatus == ConnectionStatus.HomeActiveStatus)
            {
                ConnectionStatusTextColor = AppColor.DarkGrey;
                ConnectionStatusIndicatorColor = AppColor.Green;
            }
            else if (connectionStatus == ConnectionStatus.NoInternet || connectionStatus == ConnectionStatus.AccessFunctionNotAvailable)
            {
                ConnectionStatusTextColor = AppColor.Red;
                ConnectionStatusIndicatorColor = AppColor.Red;
            }

            // Raised on every call because IsConnectionStatusEnabled is computed from
            // ConnectionStatus and bindings must read it again.
            RaisePropertyChanged(() => IsConnectionStatusEnabled);
        }
        #endregion
    }
}
