/*
 * Shows the localized terms text and moves to the info screen once the state machine enters
 * InfoState. Incoming calls and end-of-life are handled by the base class.
 */
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Localization;
using Elvinix.Logging;

namespace Elvinix.Access.Core.ViewModels.Settings
{
    /// <summary>
    /// The terms again, read from the info screen; back returns there.
    /// </summary>
    public sealed class TermAndCondViewModel : BackableViewModel
    {
        #region Properties
        public override string Title => Localizer.GetText("AccessTermCond").ToUpper();

        /// <summary>
        /// Localizer returns the key itself when the text is missing. In that case the screen shows
        /// "TermAndConditionContent" instead of failing.
        /// </summary>
        public string TermContent => Localizer.GetText("TermAndConditionContent");
        #endregion

        #region Constructor
        public TermAndCondViewModel(IStateMachine statemachine) : base(statemachine)
        {
        }
        #endregion

        #region Events Triggered By State Machine
        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            // The base may already have moved to the call or end-of-life screen. Move ignores
            // every call after the first.
            base.OnStateChange(sender, args);

            if (args.Target is InfoState)
            {
                Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to info screen");
                Move<InfoViewModel>();
                Analytic.TrackScreenChanged("TermAndCondView", "InfoView", args.Trigger);
            }
        }
        #endregion
    }
}
