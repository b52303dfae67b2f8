/*
 * Read-only screen that shows the application log. The log text is read once, when the view model
 * is built. Its only navigation is to the info screen, when the state machine reports InfoState.
 */
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Localization;
using Elvinix.Logging;

namespace Elvinix.Access.Core.ViewModels.Settings
{
    public sealed class LogsViewModel : BackableViewModel
    {
        private string _logsContent;
        #region Properties
        public override string Title => Localizer.GetText("AccessLogs").ToUpper();
        public string LogsContent
        {
            get => _logsContent;
            set => SetProperty(ref _logsContent, value);
        }
        #endregion
        #region Constructor
        public LogsViewModel(IStateMachine statemachine) : base(statemachine)
        {
            // Written to the field rather than the property, so no change notification is raised
            // during construction. Entries logged after this point appear only if LogsContent is
            // assigned again.
            _logsContent = Log.ReadLog();
        }
        #endregion

        #region Event Triggered By State Machine
        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            base.OnStateChange(sender, args);

            switch (args.Target)
            {
                case InfoState _:
                    Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to info screen");
                    Move<InfoViewModel>();
                    Analytic.TrackScreenChanged("LogsView", "InfoView", args.Trigger);
                    break;
            }
        }
        #endregion
    }
}
