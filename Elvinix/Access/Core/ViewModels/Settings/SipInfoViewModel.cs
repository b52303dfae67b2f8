/*
 * Diagnostic screen that shows the stored SIP profile together with gateway and device
 * identifiers. It lets the user overwrite the profile password and asks the state machine to fetch
 * the profile again. The text is rebuilt from stored settings when the view model is built and
 * each time the state machine enters a callable state. A NotCallableState reached through
 * GET_SIP_PROFILE_ERROR rebuilds the text with the error placeholder instead. The last
 * registration status is saved to settings as the SIP client reports it, through a handler
 * subscribed in the constructor and removed when the view finishes.
 */
using MvvmCross;
using MvvmCross.Commands;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Access.Core.ViewModels.Settings;
using Elvinix.Logging;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Sip;
using System;

namespace Elvinix.Access.Core.ViewModels.Settings
{
    public class SipInfoViewModel : BackableViewModel
    {
        private string _sipInfo;
        private string _sipPassword;
        private bool _hasSipProfile;
        private ISipClient _sipClient;

        private IMvxCommand _updatePasswordCommand;
        private IMvxCommand _refreshSipProfileCommand;

        #region Properties
        public override string Title => "SIP INFO";
        public string LastRegistrationStatus
        {
            get => SettingsHelper.LastRegistrationStatus;
            set
            {
                // Null and unchanged values are ignored, so settings keep the last non-null
                // status.
                if (value != null && value != SettingsHelper.LastRegistrationStatus)
                {
                    SettingsHelper.LastRegistrationStatus = value;
                }
            }
        }
        public string SipInfo
        {
            get => _sipInfo;
            set => SetProperty(ref _sipInfo, value);
        }
        public string SipPassword
        {
            get => _sipPassword;
            set => SetProperty(ref _sipPassword, value);
        }
        public bool HasSipProfile
        {
            get => _hasSipProfile;
            set => SetProperty(ref _hasSipProfile, value);
        }
        /// <summary>
        /// Resolved from the IoC container on first use and cached for later reads.
        /// </summary>
        protected ISipClient SipClient => _sipClient ?? (_sipClient = Mvx.IoCProvider.Resolve<ISipClient>());
        public IMvxCommand UpdatePasswordCommand => _updatePasswordCommand ?? (_updatePasswordCommand = new MvxCommand(OnUpdatePasswordCommand));
        public IMvxCommand RefreshSipProfileCommand => _refreshSipProfileCommand ?? (_refreshSipProfileCommand = new MvxCommand(OnRefreshSipProfileCommand));
        #endregion

        #region Constructor
        public SipInfoViewModel(IStateMachine statemachine) : base(statemachine)
        {
            // Subscribed before the first SetText; ViewDestroy removes this handler when the view
            // finishes.
            SipClient.LastRegistrationStatusChanged += SipClient_LastRegistrationStatusChanged;
            SetText();
        }
        #endregion

        #region Events Triggered By State Machine
        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            base.OnStateChange(sender, args);

            switch (args.Target)
            {
                case SystemInfoState _:
                    Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to SystemInfo screen");
                    Move<SystemInfoViewModel>();
                    Analytic.TrackScreenChanged("SipInfoView", "SystemInfo", args.Trigger);
                    break;
                case NotCallableState _:
                    // Entering NotCallableState through any other trigger leaves the text
                    // unchanged.
                    if (args.Trigger == "GET_SIP_PROFILE_ERROR")
                    {
                        SetErrorText();
                    }
                    break;
                // Entering a callable state rebuilds the text from the profile that is stored at
                // that moment.
                case CallableCompositeState _:
                    SetText();
                    break;
            }
        }
        #endregion

        #region Sip Profile
        private void ClearText()
        {
            SipInfo = string.Empty;
            UpdateSipInfoView();
        }
        private void SetText()
        {
            // When no profile is stored, the text shows a placeholder, and HasSipProfile is still
            // set to true below.
            var profileText = SettingsHelper.GetCurrentSipProfile() != null ?
                SettingsHelper.GetCurrentSipProfile().ToString() :
                "Getting SIP profile...";
            SipInfo = $"{profileText} {System.Environment.NewLine}{System.Environment.NewLine}" +
                          $"Gateway: {SettingsHelper.Gateway.Id}" +
                          $"{System.Environment.NewLine}DeviceId: {DeviceInfo.UniqueId.Replace(":", "").Replace("-", "")} " +
                          $"{System.Environment.NewLine}DeviceName: {DeviceInfo.Name} " +
                          $"{System.Environment.NewLine}Pnsdevicetoken: {DeviceInfo.RemoteNotificationToken} {System.Environment.NewLine}";
            HasSipProfile = true;
            UpdateSipInfoView();
        }

        private void SetErrorText()
        {
            // Same layout as SetText but with its own placeholder, and HasSipProfile is set to
            // false.
            var profileText = SettingsHelper.GetCurrentSipProfile() != null ? SettingsHelper.GetCurrentSipProfile().ToString() : "No Sip profile found";
            SipInfo = $"{profileText} {System.Environment.NewLine}{System.Environment.NewLine}" +
                          $"Gateway: {SettingsHelper.Gateway.Id}" +
                          $"{System.Environment.NewLine}DeviceId: {DeviceInfo.UniqueId.Replace(":", "").Replace("-", "")} " +
                          $"{System.Environment.NewLine}DeviceName: {DeviceInfo.Name} " +
                          $"{System.Environment.NewLine}Pnsdevicetoken: {DeviceInfo.RemoteNotificationToken} {System.Environment.NewLine}";

            HasSipProfile = false;
            UpdateSipInfoView();
        }
        private void UpdateSipInfoView()
        {
            // Raised for all three, so a change to LastRegistrationStatus, whose setter raises
            // nothing itself, is also picked up.
            RaisePropertyChanged(nameof(SipInfo));
            RaisePropertyChanged(nameof(HasSipProfile));
            RaisePropertyChanged(nameof(LastRegistrationStatus));
        }
        private void OnUpdatePasswordCommand()
        {
            // Does nothing when no profile is stored. Otherwise the new password is written into
            // the profile and saved, the text is rebuilt, and the input is cleared.
            if (SettingsHelper.GetCurrentSipProfile() != null)
            {
                SipUserProfile profile = SettingsHelper.GetCurrentSipProfile();
                profile.Password = SipPassword;
                SettingsHelper.AddOrUpdateCurrentSipProfile(profile);
                SetText();
                SipPassword = string.Empty;
            }
        }

        private void OnRefreshSipProfileCommand()
        {
            try
            {
                // The text is first emptied and then replaced with the placeholder. The retry asks
                // the state machine to fetch the profile, and its result arrives through
                // OnStateChange.
                ClearText();
                var profileText = "Getting SIP profile...";
                SipInfo = $"{profileText} {System.Environment.NewLine}{System.Environment.NewLine}" +
                          $"Gateway: {SettingsHelper.Gateway.Id}" +
                          $"{System.Environment.NewLine}DeviceId: {DeviceInfo.UniqueId.Replace(":", "").Replace("-", "")} " +
                          $"{System.Environment.NewLine}DeviceName: {DeviceInfo.Name} " +
                          $"{System.Environment.NewLine}Pnsdevicetoken: {DeviceInfo.RemoteNotificationToken} {System.Environment.NewLine}";

                StateMachine.AccessFunctionRetry();
            }
            catch (Exception ex)
            {
                // Any exception, whether from building the text or from the retry, replaces the
                // whole text with the exception details.
                SipInfo = $"Error getting SipProfile: {ex.ToString()}";
                UpdateSipInfoView();
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// The client outlives the screen, so a finished view lets go of its event.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // With viewFinishing false the handler stays attached, so status updates keep reaching
            // this instance.
            if (viewFinishing)
            {
                SipClient.LastRegistrationStatusChanged -= SipClient_LastRegistrationStatusChanged;
            }
        }

        private void SipClient_LastRegistrationStatusChanged(object sender, string e)
        {
            // A null status is only logged and never reaches the stored setting.
            if (e != null)
            {
                LastRegistrationStatus = e;
            }
            else
            {
                Log.WriteLog(LogMsgType.Note, $"{Title} screen: LastRegistrationStatus null");
            }
        }
        #endregion
    }
}
