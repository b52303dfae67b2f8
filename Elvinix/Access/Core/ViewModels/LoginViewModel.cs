/*
 * Backs the login screen: email and password entry with validation, a login button guarded by a
 * tap lock, links to the sign-up and forgot-password web pages, and the reaction to the login
 * outcome reported by the state machine. Login hands the credentials to StateMachine.Login, and
 * the result comes back as a state transition. OnStateChange releases the lock on LoggedOutState
 * or EndOfLifeState, then picks an inline message, a popup or a screen change from the trigger
 * string. IsLoginButtonEnabled is computed on every read, so Password and CheckValidEmail raise
 * its change notification by hand.
 */
using System;
using MvvmCross.Commands;
using MvvmCross.Plugin.File;
using Newtonsoft.Json;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.Models;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Logging;
using Elvinix.Shared;

namespace Elvinix.Access.Core.ViewModels
{
    public sealed class LoginViewModel : RootViewModel
    {
        #region Variables

        private TapLock _tapLock;
        private string _emailAddress;
        private string _password;
        private bool _isInvalidEmailMessageVisible;
        private bool _isInvalidLoginMessageVisible;

        #endregion

        #region Command

        private IMvxCommand _loginCommand;
        private IMvxCommand _checkValidEmailCommand;
        private IMvxCommand _goToNewUserWebCommand;
        private IMvxCommand _goToForgotPasswordWebCommand;

        #endregion

        #region Property

        /// <summary>
        /// Upper-cased for display; the same text is used as the screen name in the log lines
        /// below.
        /// </summary>
        public override string Title => Localization.Localizer.GetText("AccessLogin").ToUpper();

        public string LoginScreenText => Localization.Localizer.GetText("AccessLoginScreenText");
        public string EmailAddressText => Localization.Localizer.GetText("AccessEmailAddress");
        public string InvalidEmailText => Localization.Localizer.GetText("AccessInvalidEmail");
        public string PasswordText => Localization.Localizer.GetText("AccessPassword");
        public string InvalidLoginText => Localization.Localizer.GetText("AccessInvalidLogin");
        public string ForgotPasswordText => Localization.Localizer.GetText("AccessForgotPassword");
        public string LoginText => Localization.Localizer.GetText("AccessLogin");
        public string NewUserText => Localization.Localizer.GetText("AccessNewUser");
        /// <summary>
        /// Both web addresses come from the localizer, so each language can point to its own page.
        /// </summary>
        public string ForgotPasswordUrl => Localization.Localizer.GetText("AccessForgotPasswordUrl");
        public string NewUserUrl => Localization.Localizer.GetText("AccessNewUserUrl");

        /// <summary>
        /// Setting the email alone does not refresh IsLoginButtonEnabled; the button updates when
        /// CheckValidEmail runs or the password changes.
        /// </summary>
        public string EmailAddress
        {
            get => _emailAddress;
            set => SetProperty(ref _emailAddress, value);
        }

        public string Password
        {
            get => _password;
            set
            {
                SetProperty(ref _password, value);
                // IsLoginButtonEnabled has no backing field, so bindings only re-read it when told
                // to.
                RaisePropertyChanged(() => IsLoginButtonEnabled);
            }
        }

        /// <summary>
        /// Evaluated on each read: both the email and the password validators must return
        /// ValidationResult.None.
        /// </summary>
        public bool IsLoginButtonEnabled => IsValidData();

        public bool IsInvalidEmailMessageVisible
        {
            get => _isInvalidEmailMessageVisible;
            set => SetProperty(ref _isInvalidEmailMessageVisible, value);
        }

        public bool IsInvalidLoginMessageVisible
        {
            get => _isInvalidLoginMessageVisible;
            set => SetProperty(ref _isInvalidLoginMessageVisible, value);
        }

        #endregion

        #region Command Property

        public IMvxCommand LoginCommand =>
            _loginCommand ?? (_loginCommand = new MvxCommand(Login));
        public IMvxCommand CheckValidEmailCommand =>
            _checkValidEmailCommand ?? (_checkValidEmailCommand = new MvxCommand(CheckValidEmail));
        public IMvxCommand SignUpCommand =>
            _goToNewUserWebCommand ?? (_goToNewUserWebCommand = new MvxCommand(GoToSignUpWebCommand));
        public IMvxCommand ForgotPasswordCommand =>
            _goToForgotPasswordWebCommand ?? (_goToForgotPasswordWebCommand = new MvxCommand(GoToForgotPasswordWebCommand));

        #endregion

        #region ctor
        
        public LoginViewModel(IStateMachine statemachine) : base(statemachine)
        {
            _tapLock = new TapLock();
        }

        #endregion

        #region Event

        /// <summary>
        /// The tap lock blocks repeated presses while a login is in flight; it is released when the
        /// state machine reaches LoggedOutState or EndOfLifeState, or at once when no login starts.
        /// </summary>
        private void Login()
        {
            // Set inside the locked action when validation fails, and read after Lock returns to
            // decide whether the lock must be released here.
            var noLogin = false;
            _tapLock.Lock(() =>
            {
                // The spinner turns on with the press; when the data is invalid and no login is
                // started, it is turned off again right away.
                IsLoadingIndicatorShown = true;
                Log.WriteLog(LogMsgType.Note, $"{Title} screen: {LoginText} button pressed");
                if (IsLoginButtonEnabled)
                {
                    // The outcome is not returned here; it arrives later as a transition handled
                    // in OnStateChange.
                    StateMachine.Login(EmailAddress, Password);
                }
                else
                {
                    noLogin = true;
                    IsLoadingIndicatorShown = false;
                }
            });
            // No state change follows when no login was started, so nothing else would release
            // the lock.
            if (noLogin)
            {
                _tapLock.ReleaseLock();
            }
        }

        /// <summary>
        /// Bound to the Retry popup button. It bypasses the tap lock, reuses the credentials
        /// currently entered, and closes the popup only after the new login has been started.
        /// </summary>
        private void OnRetry()
        {
            Log.WriteLog(LogMsgType.Note, $"{Title} screen: Popup confirmation button pressed");
            IsLoadingIndicatorShown = true;
            StateMachine.Login(EmailAddress, Password);
            CloseSystemPopup();
        }

        private void CheckValidEmail()
        {
            EmailAddress = string.IsNullOrEmpty(EmailAddress) ? EmailAddress : EmailAddress.Trim();

            if (ValidationHelper.ValidateEmail(EmailAddress) == ValidationResult.None)
            {
                IsInvalidEmailMessageVisible = false;
            }
            else
            {
                // An invalid email hides the wrong-login message, so at most one of the two errors
                // is shown.
                IsInvalidEmailMessageVisible = true;
                IsInvalidLoginMessageVisible = false;
            }

            // The email may have changed above, so the computed button state is announced again.
            RaisePropertyChanged(() => IsLoginButtonEnabled);
        }

        private void GoToSignUpWebCommand()
        {
            Log.WriteLog(LogMsgType.Note, $"{Title} screen: {NewUserText} pressed");
            OpenWebsite(NewUserUrl);
        }

        private void GoToForgotPasswordWebCommand()
        {
            Log.WriteLog(LogMsgType.Note, $"{Title} screen: {ForgotPasswordText} pressed");
            OpenWebsite(ForgotPasswordUrl);
        }

        private bool IsValidData()
        {
            return ValidationHelper.ValidateEmail(EmailAddress) == ValidationResult.None &&
                   ValidationHelper.ValidatePassword(Password) == ValidationResult.None;
        }

        #endregion

        #region State machine

        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            // Only LoggedOutState and EndOfLifeState are handled; a login outcome reaches the
            // screen through one of them.
            switch (args.Target)
            {
                case LoggedOutState _:
                    // The lock is released before any message is shown, so the login button works
                    // again once the message is dismissed.
                    _tapLock.ReleaseLock();
                    // The trigger string chooses the message, and every branch hides the spinner
                    // that Login or OnRetry turned on.
                    switch (args.Trigger)
                    {
                        // Wrong credentials show the inline message under the form instead of a
                        // popup.
                        case "LOGIN_WRONG_CREDENTIALS":
                            IsLoadingIndicatorShown = false;
                            IsInvalidLoginMessageVisible = true;
                            break;
                        case "APP_LOST_INTERNET_CONNECTION":
                            IsLoadingIndicatorShown = false;
                            // In each popup, Retry calls OnRetry to log in again with the same
                            // credentials, and Skip only closes the popup.
                            ShowErrorPopup(Localization.Localizer.GetText("AccessNoInternetTitle"),
                                Localization.Localizer.GetText("AccessPhoneNoConnectionMessage"),
                                new PopupButton(Retry, OnRetry), new PopupButton(Skip, CloseSystemPopup));
                            break;
                        case "GATEWAY_OFFLINE":
                            IsLoadingIndicatorShown = false;
                            // Same title as the no-internet case, but with controller-specific
                            // text and a help link.
                            ShowErrorPopup(Localization.Localizer.GetText("AccessNoInternetTitle"),
                                Localization.Localizer.GetText("AccessControllerNoConnectionMessage"),
                                new PopupButton(Retry, OnRetry), new PopupButton(Skip, CloseSystemPopup),
                                new Hyperlink(Localization.Localizer.GetText("Help"),
                                    Localization.Localizer.GetText("HelpLink")));
                            break;
                        case "GATEWAY_NO_REMOTE":
                            IsLoadingIndicatorShown = false;
                            ShowErrorPopup(Localization.Localizer.GetText("NoAvailableGateway"),
                                Localization.Localizer.GetText("NoAvailableGatewayMessage"),
                                new PopupButton(Retry, OnRetry), new PopupButton(Skip, CloseSystemPopup));
                            break;
                        case "GATEWAY_OLD_FIRMWARE":
                            IsLoadingIndicatorShown = false;
                            ShowErrorPopup(Localization.Localizer.GetText("SoftwareNotUpToDate"),
                                Localization.Localizer.GetText("SoftwareNotUpToDateMessage"),
                                new PopupButton(Retry, OnRetry), new PopupButton(Skip, CloseSystemPopup),
                                new Hyperlink(Localization.Localizer.GetText("HowToUpdate"),
                                    Localization.Localizer.GetText("HowToUpdateLink")));
                            break;
                        case "SERVICE_UNAVAILABLE":
                            IsLoadingIndicatorShown = false;
                            ShowErrorPopup(Localization.Localizer.GetText("PopupFifthplayNoResponseTitle"),
                                Localization.Localizer.GetText("PopupFifthplayNoResponseMessage"),
                                new PopupButton(Retry, OnRetry), new PopupButton(Skip, CloseSystemPopup));
                            break;
                        case "LOGIN_ERROR":
                            IsLoadingIndicatorShown = false;
                            ShowErrorPopup(Localization.Localizer.GetText("UnexpectedError"),
                                Localization.Localizer.GetText("UnexpectedErrorMessage"),
                                new PopupButton(Retry, OnRetry),
                                new PopupButton(Skip, CloseSystemPopup));
                            break;
                        // Any trigger not listed above gets the same unexpected-error popup as
                        // LOGIN_ERROR.
                        default:
                            IsLoadingIndicatorShown = false;
                            ShowErrorPopup(Localization.Localizer.GetText("UnexpectedError"),
                                Localization.Localizer.GetText("UnexpectedErrorMessage"),
                                new PopupButton(Retry, OnRetry),
                                new PopupButton(Skip, CloseSystemPopup));
                            break;
                    }

                    break;
                case EndOfLifeState _:
                    _tapLock.ReleaseLock();
                    Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to endoflife screen");
                    Move<EndOfLifeViewModel>();
                    // The trigger can be null here, so a fixed label is sent to analytics instead.
                    Analytic.TrackScreenChanged("LoginView", "EndOfLifeView", args.Trigger ?? "Login button pressed");
                    break;
            }
        }

        #endregion
    }
    
}
