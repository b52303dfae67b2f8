/*
 * Shows the localized end-of-life screen, whose close button fires the CLOSE trigger on the state
 * machine. When the state machine then enters LandingPageState, the view model moves to the
 * settings screen and records the screen change for analytics.
 */
using MvvmCross.Commands;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Access.Core.ViewModels.Settings;
using Elvinix.Localization;
using Elvinix.Logging;

namespace Elvinix.Access.Core.ViewModels
{
    public sealed class EndOfLifeViewModel : RootViewModel
    {
        private IMvxCommand _closeCommand;

        public override string Title => Localizer.GetText("EndOfLifeTitle").ToUpper();

        public string EndOfLifeSummary => Localizer.GetText("EndOfLifeSummary");

        public string EndOfLifeMessage => Localizer.GetText("EndOfLifeMessage");

        public string EndOfLifeMessage2 => Localizer.GetText("EndOfLifeMessage2");

        public string Close => Localizer.GetText("Close");

        /// <summary>
        /// Built on first access and then cached, so bindings always get the same command instance.
        /// </summary>
        public IMvxCommand CloseCommand => _closeCommand ?? (_closeCommand = new MvxCommand(OnClose));

        public EndOfLifeViewModel(IStateMachine statemachine) : base(statemachine)
        {
        }

        private void OnClose()
        {
            Log.WriteLog(LogMsgType.Note, Title + $" Screen: {Close} button pressed");
            this.StateMachine.Fire("CLOSE");
        }

        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            // The base handler runs first. Only a LandingPageState target leads on to the settings
            // screen, and other targets are ignored here.
            base.OnStateChange(sender, args);

            if (args.Target is LandingPageState)
            {
                Log.WriteLog(LogMsgType.Note, Title + " screen: Move to landing screen");
                Move<SettingViewModel>();

                Analytic.TrackScreenChanged("EndOfLifeView", "LandingView", args.Trigger);
            }
        }
    }
}
