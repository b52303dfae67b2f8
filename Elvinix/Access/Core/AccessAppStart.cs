/*
 * Starts the app by first showing the end-of-life screen and then replacing it with the screen
 * mapped to the state machine's current state. NavigateToFirstViewModel checks the active vertex
 * of three regions in a fixed order and passes each one to TryShowViewModel, which maps it through
 * ViewByStateLookup. Until a mapped screen is shown, StateChanged events are also routed to
 * TryShowViewModel. The first successful lookup detaches that handler, so later screen changes are
 * left to the view models.
 */
using MvvmCross.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.Logging;
using Elvinix.Access.Core.ViewModels;
using System.Threading.Tasks;
using Elvinix.Logging;
using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Core
{
    public class AccessAppStart : MvxAppStart
    {
        private readonly IStateMachine _stateMachine;
        private readonly IMvxNavigationService _navigationService;
        private EndOfLifeViewModel _firstViewModel;
        public AccessAppStart(IMvxApplication app, IMvxNavigationService navigationService, IStateMachine statemachine) : base(app, navigationService)
        {
            _stateMachine = statemachine;
            _navigationService = navigationService;

            // Subscribed in the constructor so that a state change arriving while startup is still
            // running can also bring up the mapped screen.
            _stateMachine.StateChanged += StateMachine_OnStateChanged;
        }

        protected override async Task NavigateToFirstViewModel(object hint = null)
        {
            Log.WriteLog(LogMsgType.Note, $"{nameof(AccessAppStart)} Start.");
            _firstViewModel = new EndOfLifeViewModel(_stateMachine);
            await _navigationService.Navigate(_firstViewModel);

            if (await TryShowViewModel(_stateMachine.GetActiveVertex(StateMachine.States.EndOfLifeState.InitialStateName)))
                return;
            
            if (await TryShowViewModel(_stateMachine.GetActiveVertex("REGION_STANDBY_COMPOSITE_STATE")))
                return;

            if (await TryShowViewModel(_stateMachine.GetActiveVertex("REGION_STATE_MACHINE")))
                return;

            // Reached when none of the three vertices maps to a screen. The message names the type
            // of the state-machine region's active vertex, and that part is blank when the vertex
            // is null.
            throw new System.InvalidOperationException($"Invalid state to start app {_stateMachine.GetActiveVertex("REGION_STATE_MACHINE")?.GetType().Name}.");
        }

        private async void StateMachine_OnStateChanged(object sender, StateChangedEventArgs args)
        {
            Log.WriteLog(LogMsgType.Note, $"{nameof(AccessAppStart)} OnStateChanged vertex {args.Target.GetType().Name}.");
            await TryShowViewModel(args.Target);
        }

        private async Task<bool> TryShowViewModel(IVertex vertex)
        {
            if (!ViewByStateLookup.TryGetViewModel(vertex, out var viewmodel))
            {
                return false;
            }

            // Detached before navigating, so no further state change calls back here even if
            // navigation then returns false. Removing a handler that is already detached does
            // nothing.
            _stateMachine.StateChanged -= StateMachine_OnStateChanged;
            Log.WriteLog(LogMsgType.Note, $"{nameof(AccessAppStart)} Show {viewmodel.Name}.");
            if (!await _navigationService.Navigate(viewmodel))
                return false;

            // The end-of-life screen shown first gives way to the mapped screen, so it neither
            // stays behind it nor keeps following the state machine.
            if (_firstViewModel != null)
                await _navigationService.Close(_firstViewModel);
            return true;
        }
    }
}
