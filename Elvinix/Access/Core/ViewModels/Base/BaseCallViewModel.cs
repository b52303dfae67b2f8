using MvvmCross.Commands;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Settings;
using Elvinix.Logging;

namespace Elvinix.Access.Core.ViewModels.Base
{
    /// <summary>
    /// Base of the call screens, which are left for the landing screen once the call is over.
    /// </summary>
    public abstract class BaseCallViewModel : RootViewModel
    {
        private IMvxCommand _appearedExecutionCommand;

        protected BaseCallViewModel(IStateMachine stateMachine) : base(stateMachine)
        {
        }

        /// <summary>
        /// Run by the view each time it appears, since the call may have ended while it was hidden.
        /// </summary>
        public IMvxCommand AppearedExecutionCommand =>
            _appearedExecutionCommand ?? (_appearedExecutionCommand = new MvxCommand(() => EnsureCallState()));

        /// <summary>
        /// True while the call still rings or runs; otherwise moves to the landing screen.
        /// </summary>
        protected bool EnsureCallState()
        {
            var vertex = StateMachine.GetActiveVertex("REGION_LOGGED_IN_APPLICATION");
            if (vertex is RingingState || vertex is InCallState)
                return true;

            Log.WriteLog(LogMsgType.Note, $"{GetType().Name}: the call is over, move to landing screen");
            Move<SettingViewModel>();
            return false;
        }
    }
}
