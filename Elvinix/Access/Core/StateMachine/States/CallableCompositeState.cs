/*
 * Composite state active while calls should be accepted. Activation marks the shared model as
 * callable, and exit clears that flag and cancels the registration state's work. Its inner region
 * waits for a push notification, registers on one, unregisters on request, and returns to waiting
 * after either. If the network is down on activation, it requests the lost-connection move at
 * once.
 */
using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class CallableCompositeState : BaseCompositeState
    {
        public const string REGION_CALLABLE_COMPOSITE_STATE = "REGION_CALLABLE_COMPOSITE_STATE";
        /// <summary>
        /// Trigger on which the access region moves from this composite to SipFailedState; this
        /// class itself never fires it.
        /// </summary>
        public const string SIP_FAILED = "SIP_FAILED";

        public override void OnActive(string trigger)
        {
            base.OnActive(trigger);
        
            StateModel.IsCallable = true;

            if (!NetworkHelper.Current.Connected)
            {
                OnMoveRequest(APP_LOST_INTERNET_CONNECTION);
            }
        }

        /// <summary>
        /// IsCallable is cleared before the base exit runs. Because the method is async void, its
        /// caller resumes at the await, before Cancel finishes.
        /// </summary>
        public override async void OnExit()
        {
            StateModel.IsCallable = false;
            base.OnExit();

            if (StateFactory.Create<RegistrationState>() is RegistrationState registrationState)
            {
                await registrationState.Cancel();
            }
        }

        protected override void SetupRegions()
        {
            var callableRegion = new Region(REGION_CALLABLE_COMPOSITE_STATE);

            //Initial state
            StateFactory
                .InitialState()
                .GoTo<WaitForPushNotificationState>()
                .AddTo(callableRegion);

            //push notification and registration flow
            StateBuilder
                .And(StateFactory
                    .Create<WaitForPushNotificationState>()
                    .GoTo<RegistrationState>()
                    .With(WaitForPushNotificationState.PUSH_NOTIFICATION_RECEIVED))
                .GoTo<UnRegisterState>()
                .With(WaitForPushNotificationState.UNREGISTER)
                .AddTo(callableRegion);

            StateFactory
                .Create<RegistrationState>()
                .GoTo<WaitForPushNotificationState>()
                .With("WAIT_FOR_PUSH_NOTIFICATION")
                .AddTo(callableRegion);

            StateFactory
                .Create<UnRegisterState>()
                .GoTo<WaitForPushNotificationState>()
                .With(UnRegisterState.DONE)
                .AddTo(callableRegion);

            Regions.Add(callableRegion);
        }
    }
}
