/*
 * Screen that shows the signed-in user and asks for confirmation before logging out. The logout
 * command does not log out; it only opens a confirmation popup. When the popup is confirmed,
 * OnConfirmPopup asks the state machine to log out. Navigation happens later, in OnStateChange,
 * once the state machine reports its new target state. A logged-out state leads to the login
 * screen and the landing state leads back to the settings screen, and each move is logged and
 * tracked.
 */
using MvvmCross.Commands;
using Elvinix.Access.Core.Enums;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Localization;
using Elvinix.Logging;
using System;

namespace Elvinix.Access.Core.ViewModels.Settings
{
    public sealed class LoggedInViewModel : BackableViewModel
    {
        private IMvxCommand _logoutCommand;
        #region Properties
        public override string Title => Localizer.GetText("AccessLogin").ToUpper();
        public string CurentlyLoggedIn => Localizer.GetText("AccessCurentlyLoggedIn");
        public string Logout => Localizer.GetText("AccessLogout");
        public string AccessLogoutConfirmation => Localizer.GetText("AccessLogoutConfirmation");
        public string UserEmail => SettingsHelper.Username;

        /// <summary>
        /// Created on first read and cached, so every binding gets the same command instance.
        /// </summary>
        public IMvxCommand LogoutCommand => _logoutCommand ?? (_logoutCommand = new MvxCommand(OnLogout));
        #endregion

        #region Constructor
        public LoggedInViewModel(IStateMachine statemachine) : base(statemachine) { }
        #endregion

        #region Command Methods
        private void OnLogout()
        {
            Log.WriteLog(LogMsgType.Note, $"{Title} Screen: {Logout} button pressed");
            ShowLogoutConfirmationPopup();
        }

        private void ShowLogoutConfirmationPopup()
        {
            // Setting this property is what shows the popup; nothing changes in the session until
            // the popup is confirmed.
            FullPopupTypeShown = ContentPopup.LogoutConfirmation;
        }
        #endregion

        #region Events Triggered By State Machine
        protected override void OnConfirmPopup()
        {
            Log.WriteLog(LogMsgType.Note, $"{Title} screen: Popup confirmation button pressed");
            // No navigation here: the screen changes only when the state machine raises the state
            // change handled below.
            StateMachine.Logout();
        }

        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            base.OnStateChange(sender, args);

            // Targets other than these two fall through the switch and leave this screen in place.
            switch (args.Target)
            {
                case LoggedOutState _:
                    Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to login screen");
                    Move<LoginViewModel>();
                    Analytic.TrackScreenChanged("LoggedInView", "LoginView", args.Trigger);
                    break;
                case LandingPageState _:
                    Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to landing screen");
                    Move<SettingViewModel>();
                    Analytic.TrackScreenChanged("LoggedInView", "LandingView", args.Trigger);
                    break;
            }
        }
        #endregion
    }
}
