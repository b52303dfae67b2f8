/*
 * Presents the first terms-and-conditions screen, where accepting fires CMD_USER_OK. When the
 * state machine reaches OnboardingState, the view model moves to the onboarding screen and logs
 * the change to analytics.
 */
using MvvmCross.Commands;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Localization;
using Elvinix.Logging;

namespace Elvinix.Access.Core.ViewModels
{
    public sealed class FirstTermAndConViewModel : RootViewModel
    {
        private IMvxCommand _acceptCommand;

        public override string Title => Localizer.GetText("AccessTermAndCond").ToUpper();

        public string TermContent => Localizer.GetText("TermAndConditionContent");

        public IMvxCommand AcceptCommand => _acceptCommand ?? (_acceptCommand = new MvxCommand(OnAccept));

        public FirstTermAndConViewModel(IStateMachine statemachine) : base(statemachine)
        {
        }

        private void OnAccept()
        {
            Log.WriteLog(LogMsgType.Note, Title + $" screen: Accept button pressed");
            // The screen change is not made here. It waits for the state machine to report
            // OnboardingState through OnStateChange.
            StateMachine.Fire("CMD_USER_OK");
        }

        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            // This screen ignores any other target state.
            if (args.Target is OnboardingState)
            {
                Log.WriteLog(LogMsgType.Note, Title + " screen: Move to onboarding screen");
                Move<OnboardingViewModel>();

                Analytic.TrackScreenChanged("FirstTermAndConView", "OnboardingView", args.Trigger);
            }
        }
    }
}
