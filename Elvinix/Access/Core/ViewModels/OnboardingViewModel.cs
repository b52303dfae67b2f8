/*
 * Steps the user through the onboarding pages, then hands control to the state machine.
 * BoardingPosition is the current page index, starting at 0, and its setter switches the button
 * title to OK on the last page. The Next button and a forward swipe both advance the page. After a
 * Next press, _nextButtonClicked makes the next scroll report skip its own increment, so the page
 * does not advance twice. Next on the last page fires CMD_USER_OK, and reaching LoggedOutState
 * moves to the login screen. Back on the first page asks for the app to go to the background.
 */
using MvvmCross.Commands;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Logging;

namespace Elvinix.Access.Core.ViewModels
{
    public sealed class OnboardingViewModel : BackableViewModel
    {
        #region Private variables
        private const string SCREEN_NAME = "Onboarding";
        /// <summary>
        /// Used as the highest index Next moves to; with 2, the pages are 0, 1 and 2.
        /// </summary>
        private const int ONBOARDING_SCREEN_QUANTITY = 2;

        private string _nextTitle;
        private int _boardingPosition;
        
        private IMvxCommand _nextCommand;
        private IMvxCommand _scrollNextCommand;
        private IMvxCommand _scrollPreviousCommand;
        private IMvxCommand _readmoreCommand;
        #endregion

        #region Properties

        public override string Title => string.Empty;

        public string FirstTimeUser => Localization.Localizer.GetText("AccessFirstTimeUser");
        public string Welcome => Localization.Localizer.GetText("AccessWelcome");
        public string InOrder => Localization.Localizer.GetText("AccessInOrder");
        public string YouWill => Localization.Localizer.GetText("AccessYouWill");
        public string TotalSetupTime => Localization.Localizer.GetText("AccessTotalSetupTime");
        public string WhatYouNeed => Localization.Localizer.GetText("AccessWhatYouNeed");
        public string AnInternet => Localization.Localizer.GetText("AccessAnInternet");
        public string IfYourController => Localization.Localizer.GetText("AccessIfYourController");
        public string AtLeast => Localization.Localizer.GetText("AccessAtLeast");
        public string AController => Localization.Localizer.GetText("AccessAController");
        public string IfYourSoftware => Localization.Localizer.GetText("AccessIfYourSoftware");
        public string Steps => Localization.Localizer.GetText("AccessSteps");
        public string Access1Register => Localization.Localizer.GetText("Access1Register");
        public string Access2Login => Localization.Localizer.GetText("Access2Login");
        public string Access3IfTheController => Localization.Localizer.GetText("Access3IfTheController");
        public string ReadMore => Localization.Localizer.GetText("AccessReadMore");

        public string NextTitle
        {
            get { return _nextTitle; }
            set { SetProperty(ref _nextTitle, value); }
        }

        public int BoardingPosition
        {
            get { return _boardingPosition; }
            set
            {
                // NextTitle is derived from the new value, e.g. 1→2 sets OK and 2→1 sets Next
                // again.
                NextTitle = value == ONBOARDING_SCREEN_QUANTITY ? OK : Next;
                _boardingPosition = value;
                // The field is assigned directly, so the change is announced explicitly.
                RaisePropertyChanged(() => BoardingPosition);
            }
        }

        public IMvxCommand NextCommand => _nextCommand ?? (_nextCommand = new MvxCommand(OnNextCommand));
        public IMvxCommand ScrollNextPageCommand => _scrollNextCommand ?? (_scrollNextCommand = new MvxCommand(OnScrollNextPage));
        /// <summary>
        /// Swiping back shares OnBack with the Back button, including its log line and its
        /// background behaviour at page 0.
        /// </summary>
        public IMvxCommand ScrollPreviousPageCommand => _scrollPreviousCommand ?? (_scrollPreviousCommand = new MvxCommand(OnBack));
        public IMvxCommand ReadmoreCommand => _readmoreCommand ?? (_readmoreCommand = new MvxCommand(OnReadMore));

        #endregion

        #region Event
        
        public OnboardingViewModel(IStateMachine statemachine) : base(statemachine)
        {
            // Written to the field directly, since no binding is attached yet during construction.
            _nextTitle = Next;
        }

        private void OnNextCommand()
        {
            Log.WriteLog(LogMsgType.Note, $"Onboarding Screen: {NextTitle} button pressed");
            // Marks the press so that a scroll event following this programmatic page change is
            // not counted as a second step.
            _nextButtonClicked = true;
            // Trace: at 0 a press gives 1; at 1 it gives 2 and the title becomes OK; at 2 it fires
            // CMD_USER_OK.
            if (BoardingPosition < ONBOARDING_SCREEN_QUANTITY)
            {
                BoardingPosition++;
            }
            else
            {
                StateMachine.Fire("CMD_USER_OK");
            }
        }

        private bool _nextButtonClicked = false;

        private void OnScrollNextPage()
        {
            Log.WriteLog(LogMsgType.Note, $"Onboarding screen: Next page scrolled.");
            // A user swipe advances the index; this path has no upper-bound check of its own.
            if (!_nextButtonClicked)
            {
                BoardingPosition++;
            }

            // The flag is cleared on every scroll, so only the one scroll right after a Next press
            // is skipped.
            _nextButtonClicked = false;
        }

        protected override void OnBack()
        {
            Log.WriteLog(LogMsgType.Note, $"Onboarding screen: Back button pressed");
            if (BoardingPosition > 0)
            {
                BoardingPosition--;
            }
            else
            {
                // At the first page there is nothing to go back to, so the app is asked to move to
                // the background instead of leaving the screen.
                ShouldMoveToBackground = true;
            }
        }

        private void OnReadMore()
        {
            OpenWebsite(Localization.Localizer.GetText("ReadMoreLink"));
        }

        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            // Only LoggedOutState is handled; it follows CMD_USER_OK and leads to the login
            // screen.
            switch (args.Target)
            {
                case LoggedOutState _:
                    Log.WriteLog(LogMsgType.Note, $"Onboarding screen: Move to login screen");
                    Move<LoginViewModel>();
                    Analytic.TrackScreenChanged("OnboardingView", "LoginView", args.Trigger);
                    break;
            }
        }

        
        #endregion
    }

}
