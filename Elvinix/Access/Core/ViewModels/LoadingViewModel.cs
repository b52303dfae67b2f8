/*
 * Drives the loading screen from state-machine transitions: it waits for permissions, handles a
 * forced exit, or moves on to the terms, login or settings screen. The constructor reads the
 * active vertex of REGION_STATE_MACHINE, so a permission wait that is already running when the
 * view model is created still shows. Later changes arrive through OnStateChange. The two
 * permission commands fire GRANTED_ALL or DENIED_SOME back into the machine. Reaching
 * WaitForExitingState shows a popup whose OK button stops the SIP client and then sets
 * IsUserAgreedToExitApp.
 */
using System;
using MvvmCross.Commands;
using Elvinix.Access.Core.Models;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Logging;
using Elvinix.Shared.Sip;

namespace Elvinix.Access.Core.ViewModels
{
    public class LoadingViewModel : RootViewModel
    {
        /// <summary>
        /// Bound flag that is set true in the constructor or on WaitForGrantingPermissionsState;
        /// nothing in this class sets it back to false.
        /// </summary>
        private bool _isWaitingForGrantingPermissions;
        /// <summary>
        /// Set true only by ExitApp, after the user presses OK on the missing-permissions popup.
        /// </summary>
        private bool _isUserAgreedToExitApp;

        private IMvxCommand _denyAnyPermissionsCommand;
        private IMvxCommand _grantAllPermissionsCommand;

        public override string Title => string.Empty;

        public bool IsWaitingForGrantingPermissions
        {
            get => _isWaitingForGrantingPermissions;
            set => SetProperty(ref _isWaitingForGrantingPermissions, value);
        }

        public bool IsUserAgreedToExitApp
        {
            get => _isUserAgreedToExitApp;
            set => SetProperty(ref _isUserAgreedToExitApp, value);
        }

        public IMvxCommand DenyAnyPermissionsCommand =>
            _denyAnyPermissionsCommand ?? (_denyAnyPermissionsCommand = new MvxCommand(OnDenyAnyPermissions));

        public IMvxCommand GrantAllPermissionsCommand =>
            _grantAllPermissionsCommand ?? (_grantAllPermissionsCommand = new MvxCommand(OnGrantAllPermissions));

        public LoadingViewModel(IStateMachine statemachine) : base(statemachine)
        {
            // OnStateChange only reports later transitions, so the current state is checked once
            // here.
            if (StateMachine.GetActiveVertex("REGION_STATE_MACHINE") is
                WaitForGrantingPermissionsState)
            {
                IsWaitingForGrantingPermissions = true;
            }
        }

        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            // The base handling runs before the screen-specific cases; target states not listed
            // below are ignored here.
            base.OnStateChange(sender, args);
            switch (args.Target)
            {
                case WaitForGrantingPermissionsState _:
                    IsWaitingForGrantingPermissions = true;
                    break;
                case WaitForExitingState _:
                    ShowExitingPopup();
                    break;
                case FirstTermsAndConditionsState _:
                    Log.WriteLog(LogMsgType.Note, "Loading screen: Move to first term and condition screen");
                    Move<FirstTermAndConViewModel>();
                    Analytic.TrackScreenChanged("LoadingView", "FirstTermAndConView", args.Trigger);
                    break;
                case LoggedOutState _:
                    Log.WriteLog(LogMsgType.Note, "Loading screen: Move to login screen");
                    Move<LoginViewModel>();
                    Analytic.TrackScreenChanged("LoadingView", "LoginView", args.Trigger);
                    break;

                case LandingPageState _:
                    Log.WriteLog(LogMsgType.Note, "Loading screen: Move to setting screen");
                    Move<Settings.SettingViewModel>();
                    Analytic.TrackScreenChanged("LoadingView", "SettingView", args.Trigger);
                    break;
            }
        }

        private void OnGrantAllPermissions()
        {
            // The resulting transition comes back through OnStateChange, for example as
            // FirstTermsAndConditionsState or WaitForExitingState.
            StateMachine.Fire(WaitForGrantingPermissionsState.GRANTED_ALL);
        }


        private void OnDenyAnyPermissions()
        {
            StateMachine.Fire(WaitForGrantingPermissionsState.DENIED_SOME);
        }

        private void ShowExitingPopup()
        {
            var btnContent = Localization.Localizer.GetText("OK");
            var popupMessage = Localization.Localizer.GetText("RequiredPermissionsNotGrantedMessage");

            // The popup's single button runs ExitApp, so the app is only marked for exit after the
            // user confirms.
            var button = new PopupButton(btnContent, () => ExitApp());

            ShowErrorPopup(string.Empty, popupMessage, button);
        }

        private void ExitApp()
        {
            try
            {
                // The SIP client is resolved from the MvvmCross container at press time rather
                // than injected.
                MvvmCross.Mvx.IoCProvider.Resolve<ISipClient>().Stop(true);
            }
            catch (Exception e)
            {
                // A failure to stop is logged and swallowed, so IsUserAgreedToExitApp below is
                // still set and the exit goes ahead.
                Log.WriteLog(LogMsgType.Error, "Failed to stop sip client. {0}", e);
            }
            IsUserAgreedToExitApp = true;
        }
    }
}
