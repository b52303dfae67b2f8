using MvvmCross.Commands;
using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Core.ViewModels.Base
{
    /// <summary>
    /// A screen with a way back: the back key and the back button run OnBack, which by default
    /// asks the state machine to go one level up.
    /// </summary>
    public abstract class BackableViewModel : RootViewModel
    {
        private bool _shouldMoveToBackground;
        private IMvxCommand _backCommand;

        protected BackableViewModel(IStateMachine stateMachine) : base(stateMachine)
        {
        }

        /// <summary>
        /// Set when back should put the app in the background instead of leaving the screen.
        /// </summary>
        public bool ShouldMoveToBackground
        {
            get => _shouldMoveToBackground;
            set => SetProperty(ref _shouldMoveToBackground, value);
        }

        public IMvxCommand BackCommand => _backCommand ?? (_backCommand = new MvxCommand(OnBack));

        protected virtual void OnBack()
        {
            StateMachine.Fire("CMD_USER_BACK");
        }
    }
}
