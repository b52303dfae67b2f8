/*
 * Backs the info screen in settings: help desk text, sending the log files to support by email,
 * and buttons that fire SYSTEM_INFO, LOGS or SETTING_TERMS_AND_CONDITIONS into the state machine.
 * Each button only fires a trigger; navigation happens later in OnStateChange, when the machine
 * reports the matching target state. The support email body is built by filling a localized
 * template file with device, network, gateway and SIP registration details, using NA wherever the
 * gateway or SIP profile is missing.
 */
using System;
using MvvmCross.Commands;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Models.Common;
using Localizer = Elvinix.Localization.Localizer;
using Log = Elvinix.Logging.Log;
using Mvx = MvvmCross.Mvx;

namespace Elvinix.Access.Core.ViewModels.Settings
{
    public sealed class InfoViewModel : BackableViewModel
    {
        #region Private variables

        /// <summary>
        /// The mail subject is a fixed English text and is not localized.
        /// </summary>
        private static string MAIL_SUBJECT = "Remote Access Control support";
        private IMvxCommand _sendErrorLogFileCommand;
        private IMvxCommand _viewSystemInfoCommand;
        private IMvxCommand _viewLogFilesCommand;
        private IMvxCommand _viewTermsAndCondCommand;

        #endregion

        #region Property

        public override string Title => Localizer.GetText("AccessInfo").ToUpper();
        public string ElvinixHelpdesk => Localizer.GetText("AccessElvinixHelpdesk");
        public string ElvinixHelpdeskInfo => Localizer.GetText("AccessBelgie") + "\n" +
                                           Localizer.GetText("AccessPhoneInfo") + "\n" +
                                           Localizer.GetText("AccessTimework") + "\n" +
                                           Localizer.GetText("AccessSupportMailInfo") + "\n" +
                                           Localizer.GetText("AccessWebInfo");
        public string Logfile => Localizer.GetText("AccessLogfile");
        /// <summary>
        /// Built from the same five localized keys, in the same order, as ElvinixHelpdeskInfo.
        /// </summary>
        public string LogfileInfo => Localizer.GetText("AccessBelgie") + "\n" +
                                     Localizer.GetText("AccessPhoneInfo") + "\n" +
                                     Localizer.GetText("AccessTimework") + "\n" +
                                     Localizer.GetText("AccessSupportMailInfo") + "\n" +
                                     Localizer.GetText("AccessWebInfo");
        public string SendLogfile => Localizer.GetText("AccessSendLogfile");
        public string SystemInfo => Localizer.GetText("AccessSystemInfo");
        public string ViewLog => Localizer.GetText("AccessViewLog");
        public string TermAndCond => Localizer.GetText("AccessTermCond");

        public IMvxCommand SendErrorLogFileCommand =>
            _sendErrorLogFileCommand ?? (_sendErrorLogFileCommand = new MvxCommand(SendErrorLogFile));

        public IMvxCommand ViewSystemInfoCommand =>
            _viewSystemInfoCommand ?? (_viewSystemInfoCommand = new MvxCommand(ViewSystemInfo));
        
        public IMvxCommand ViewLogFilesCommand =>
            _viewLogFilesCommand ?? (_viewLogFilesCommand = new MvxCommand(ViewLogFiles));
         
        public IMvxCommand ViewTermsAndCondCommand =>
            _viewTermsAndCondCommand ?? (_viewTermsAndCondCommand = new MvxCommand(ViewTermsAndCond));

        #endregion

        #region Event

        public InfoViewModel(IStateMachine statemachine) : base(statemachine)
        {
            
        }

        private void SendErrorLogFile()
        {
            Log.WriteLog(Logging.LogMsgType.Note, $"{Title} Screen: {SendLogfile} button pressed");
            var content = PrepareMailBody();
            // The recipient is the localized support address, and the attachments are the paths
            // from Log.GetLogFilePaths.
            var isEmailSent = EmailHelper.SendEmail(new[] { Localizer.GetText("AccessSupportMailInfo") }, null, MAIL_SUBJECT, content, Log.GetLogFilePaths(), true);
            // When SendEmail reports false, an error popup is shown whose OK button only closes
            // it.
            if (!isEmailSent)
            {
                var button = new Models.PopupButton(OK, () => CloseSystemPopup());

                ShowErrorPopup(Localizer.GetText("CannotSendEmail"),Localizer.GetText("NoAppErrorMessage"), button);
            }
        }

        private string PrepareMailBody()
        {
            var gateway = SettingsHelper.Gateway;

            // With no gateway stored, all five gateway fields fall back to NA.
            var gatewayId = gateway != null ? gateway.Id.ToString() : NA;
            var gatewayNetworkName = gateway != null ? gateway.NetworkName : NA;
            var gatewayHostName = gateway != null ? gateway.Hostname : NA;
            var gatewayFirmware = gateway != null ? gateway.Firmware : NA;
            // Nested conditional: NA when there is no gateway, otherwise "Yes" or "No" from
            // IsOnline.
            var gatewayIsOnline = gateway != null ? gateway.IsOnline ? "Yes" : "No" : NA;
            
            var sipProfile = SettingsHelper.GetCurrentSipProfile();
            var registrationStatus = GetRegistrationStatus();
            var sipServerName = sipProfile != null ? GetServerName(sipProfile.Server) : NA;
            // The user value also goes through GetServerName, so it keeps only the text before its
            // first dot, e.g. "ext100.sip" becomes "ext100".
            var sipUserName = sipProfile != null ? GetServerName(sipProfile.User) : NA;

            // Twenty arguments fill placeholders {0} to {19} of the template in this order.
            // string.Format throws if the template uses a higher index, so the template and this
            // list must change together.
            return string.Format(Localizer.LoadSpecificFileResources("MailContent.properties"), DeviceInfo.UniqueId, DeviceInfo.Model, DeviceInfo.Type,
                DeviceInfo.OS, DeviceInfo.Language, DeviceInfo.AppVersion, NetworkHelper.IPAddress, NetworkHelper.Current.Ssid, NetworkHelper.NetworkStrength,
                SettingsHelper.AccessOption == AccessOption.Remote ? "Yes" : "No", gatewayId, gatewayNetworkName, gatewayHostName,
                gatewayFirmware, gatewayIsOnline, registrationStatus, sipServerName, sipUserName, DeviceInfo.RingtoneVolume, DeviceInfo.PushNotificationEnabled ? "Yes": "No");
        }

        private string GetRegistrationStatus()
        {
            var stateMachineActiveVertex = StateMachine.GetActiveVertex("REGION_ACCESS_COMPOSITE_STATE");
            switch (stateMachineActiveVertex)
            {
                // Callable and not-callable states both count as registered. SipFailedState counts
                // as not registered, and any other vertex, including null, reads "Detecting...".
                case CallableCompositeState _:
                case NotCallableState _:
                    return "Yes";
                case SipFailedState _:
                    return "No";
                default:
                    return "Detecting...";
            }
        }

        private static string GetServerName(string serverName)
        {
            if (string.IsNullOrEmpty(serverName)) return NA;

            // Keeps only the text before the first dot when that dot is past position 0:
            // "sip.example.com" becomes "sip", ".local" is returned whole, and "server" is
            // unchanged.
            return serverName.IndexOf(".", StringComparison.Ordinal) > 0 ? serverName.Substring(0, serverName.IndexOf('.')) : serverName;
        }

        private void ViewSystemInfo()
        {
            Log.WriteLog(Logging.LogMsgType.Note, $"{Title} Screen:{SystemInfo} button pressed");
            // The screen changes only when the machine later reports SystemInfoState; the same
            // pattern holds for LOGS and SETTING_TERMS_AND_CONDITIONS below.
            StateMachine.Fire("SYSTEM_INFO");
        }

        private void ViewLogFiles()
        {
            Log.WriteLog(Logging.LogMsgType.Note, $"{Title} Screen: {ViewLog} button pressed");
            StateMachine.Fire("LOGS");
        }

        private void ViewTermsAndCond()
        {
            Log.WriteLog(Logging.LogMsgType.Note, $"{Title} Screen: {TermAndCond} button pressed");
            StateMachine.Fire("SETTING_TERMS_AND_CONDITIONS");
        }

        #endregion

        #region State machine

        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            // The base handling runs first, then the target state picks the next screen; unlisted
            // states are ignored here.
            base.OnStateChange(sender, args);
            switch (args.Target)
            {
                case SettingTermsAndConditionsState _:
                    Log.WriteLog(Logging.LogMsgType.Note, $"{Title} screen: Move to terms and conditions screen");
                    Move<TermAndCondViewModel>();
                    Analytic.TrackScreenChanged("InfoView", "TermAndCondView", args.Trigger);
                    break;
                case LogsState _:
                    Log.WriteLog(Logging.LogMsgType.Note, $"{Title} screen: Move to logs screen");
                    Move<LogsViewModel>();
                    Analytic.TrackScreenChanged("InfoView", "LogsView", args.Trigger);
                    break;
                case SystemInfoState _:
                    Log.WriteLog(Logging.LogMsgType.Note, $"{Title} screen: Move to system info screen");
                    Move<SystemInfoViewModel>();
                    Analytic.TrackScreenChanged("InfoView", "SystemInfoView", args.Trigger);
                    break;
                // LandingPageState leads back to the settings screen, which is logged as the
                // landing view.
                case LandingPageState _:
                    Log.WriteLog(Logging.LogMsgType.Note, $"{Title} screen: Move to landing screen");
                    Move<SettingViewModel>();
                    Analytic.TrackScreenChanged("InfoView", "LandingView", args.Trigger);
                    break;
            }
        }
        #endregion
    }
}
