/*
 * Builds and drives the app's access state machine: a single region whose transitions lead from
 * the permission check, through first-launch terms and onboarding, to the logged-out, logging-in
 * and logged-in states, moved by string triggers. Public commands such as Login, Logout, push
 * receipt and retry, plus network changes, turn into triggers handed to Fire, which chains them as
 * tasks so each is applied to every region after the one before. Completed moves arrive in
 * Region_Travelled, which records analytics and raises StateChanged, and regions can ask for
 * further triggers through Region_EventRequest, which also goes through Fire. Network events only
 * become triggers between Start and Stop.
 */
using MvvmCross;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Base;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Logging;
using Elvinix.Shared.Services;
using System.Threading.Tasks;
using Elvinix.Mobile.Shared.Helpers.Interface;
using System;
using MvvmCross.Logging;

namespace Elvinix.Access.Core.StateMachine
{
    public class StateMachine : BaseCompositeState, IStateMachine
    {
        /// <summary>
        /// nameof makes the value the identifier's own text, "REGION_STATE_MACHINE".
        /// </summary>
        public const string REGION_STATE_MACHINE = nameof(REGION_STATE_MACHINE);

        /// <summary>
        /// Raised once per move reported to Region_Travelled; moves applied through Fire run inside
        /// task continuations, so handlers may run off the thread that called Fire.
        /// </summary>
        public event EventHandler<StateChangedEventArgs> StateChanged;

        private readonly IMvxLog _log;

        private void OnStateChanged(StateChangedEventArgs args)
        {
            StateChanged?.Invoke(this, args);
        }

        /// <summary>
        /// _stateLock is held while a trigger moves the regions; _fireLock only guards reading and
        /// replacing _lastFire.
        /// </summary>
        private readonly object _stateLock = new object();
        private readonly object _fireLock = new object();
        /// <summary>
        /// Starts as a completed task, so the first continuation added by Fire can run at once.
        /// </summary>
        private Task _lastFire = Task.CompletedTask;
        public StateMachine(IMvxLogProvider logProvider)
        {
            // SetupRegions creates every state it wires through this factory.
            StateFactory = new StateFactory();
            _log = logProvider.GetLogFor<StateMachine>();
        }

        /// <summary>
        /// Choice states move on the literal triggers YES and NO; LoggingInCompositeState returns
        /// to LoggedOutState on any of seven failure triggers, and only GATEWAYS_OK reaches
        /// LoggedInCompositeState.
        /// </summary>
        protected override void SetupRegions()
        {
            //SETUP STATE MACHINE REGION
            var region = new Region(REGION_STATE_MACHINE);

            // From Initial -> PermissionsGrantedAllChoice starting state
            StateBuilder.AddTo(
                StateFactory.InitialState()
                .GoTo<PermissionsGrantedAllChoice>(),
            region);

            // After state PermissionsGrantedAllChoice -> FirstTimeChoice or wait for granting permissions
            StateBuilder.AddTo(
                StateFactory.Create<PermissionsGrantedAllChoice>()
                    .GoTo<FirstTimeChoice>()
                    .With("YES").And()
                    .GoTo<WaitForGrantingPermissionsState>()
                    .With("NO"),
                region);

            // After state WaitForGrantingPermissions -> exit when denied, FirstTimeChoice when granted
            StateBuilder.AddTo(
                StateFactory.Create<WaitForGrantingPermissionsState>()
                .GoTo<WaitForExitingState>()
                .With(WaitForGrantingPermissionsState.DENIED_SOME).And()
                .GoTo<FirstTimeChoice>()
                .With(WaitForGrantingPermissionsState.GRANTED_ALL)
            , region);

            // After state FirstTimeChoice -> StoredGatewaysFoundChoice or FirstTermsAndConditions
            StateBuilder.AddTo(
                StateFactory.Create<FirstTimeChoice>()
                .GoTo<StoredGatewaysFoundChoice>()
                .With("NO").And()
                .GoTo<FirstTermsAndConditionsState>()
                .With("YES")
            , region);

            // After state FirstTermsAndConditions -> Onboarding
            StateBuilder.AddTo(
                StateFactory.Create<FirstTermsAndConditionsState>()
                    .GoTo<OnboardingState>()
                    .With(CMD_USER_OK),
            region);


            // After state Onboarding -> LoggedOut, which ends the first launch
            StateBuilder.AddTo(
                StateFactory.Create<OnboardingState>()
                .GoTo<LoggedOutState>()
                .With(CMD_USER_OK)
                .Execute(() => Settings.FirstLaunch = false),
            region);

            // After state LoggedOutState , given command CMD_USER_LOGIN => LoggingIn
            StateBuilder.AddTo(
                StateFactory.Create<LoggedOutState>()
                .GoTo<LoggingInCompositeState>()
                .With("CMD_USER_LOGIN"),
            region);

            // After state LoggingIn -> LoggedInCompositeState
            StateBuilder.AddTo(
                StateFactory.Create<LoggingInCompositeState>()

                // Go back to LoggedOut if login fails
                .GoTo<LoggedOutState>()
                .With("LOGIN_WRONG_CREDENTIALS").And()
                .GoTo<LoggedOutState>()
                .With(APP_LOST_INTERNET_CONNECTION).And()
                .GoTo<LoggedOutState>()
                .With("GATEWAY_NO_REMOTE").And()
                .GoTo<LoggedOutState>()
                .With("GATEWAY_OLD_FIRMWARE").And()
                .GoTo<LoggedOutState>()
                .With("GATEWAY_OFFLINE").And()
                .GoTo<LoggedOutState>()
                .With("SERVICE_UNAVAILABLE").And()
                .GoTo<LoggedOutState>()
                .With("LOGIN_ERROR").And()
                .GoTo<LoggedInCompositeState>()
                .With("GATEWAYS_OK")
             , region);

            // After state LoggedIn -> LoggedOut on logout
            StateBuilder.AddTo(
                 StateFactory.Create<LoggedInCompositeState>()
                // Go back to LoggedOut
                .GoTo<LoggedOutState>()
                .With("LOGOUT")
                .Execute(async () =>
                {
                    // Runs as the action of the LOGOUT transition from LoggedInCompositeState to
                    // LoggedOutState.
                    Log.WriteLog(LogMsgType.Note, "Will do logout");

                    //Clear login and password
                    StateModel.CurrentUserName = string.Empty;
                    StateModel.CurrentPassword = string.Empty;

                    // The stored credentials are copied before Settings is cleared, because the
                    // PNS unsubscribe below still needs them.
                    var usernameToUnsubscribe = Settings.Username;
                    var passwordToUnsubscribe = Settings.Password;

                    Settings.Username = string.Empty;
                    Settings.Password = string.Empty;
                    // Clearing the gateway as well means nothing from the previous login remains
                    // in Settings.
                    Settings.Gateway = null;

                    // The unsubscribe runs last, after the local state is already cleared.
                    Log.WriteLog(LogMsgType.Note, "Will unsubscribe from pns");
                    //After logging out, unscribe from Pns server
                    await Mvx.IoCProvider.Resolve<IAccessService>().UnsubscribeFromPns(usernameToUnsubscribe, passwordToUnsubscribe);
                    // Logged only if the unsubscribe completes without throwing.
                    Log.WriteLog(LogMsgType.Note, "Unsubscribe from pns done!");

                }),
            region);

            // After state StoredGatewaysFoundChoice -> LoggedOut or LoggedIn
            StateBuilder.AddTo(
                StateFactory.Create<StoredGatewaysFoundChoice>()
               .GoTo<LoggedOutState>()
               .With("NO").And()
               .GoTo<LoggedInCompositeState>()
               .With("YES"),

           region);

            // The region is added only after all its transitions are registered.
            Regions.Add(region);
        }

        public override void Start()
        {
            _log.Trace("TIMEEVALUATION: Access State Machine Starting");
            // The base starts before the network handler is attached, so no network trigger is
            // queued before the machine has started.
            base.Start();
            NetworkHelper.NetworkChanged += NetworkHelperOnNetworkChanged;
            _log.Trace("TIMEEVALUATION: Access State Machine Started");
        }

        public override void Stop()
        {
            base.Stop();
            // Removing the same method added in Start detaches it; if it was never added, the
            // removal does nothing and does not throw.
            NetworkHelper.NetworkChanged -= NetworkHelperOnNetworkChanged;
        }

        /// <summary>
        /// Returns before the transition runs; each trigger is queued as a task that continues the
        /// one fired before it, so triggers fired back to back are applied in the order fired.
        /// </summary>
        public void Fire(string trigger)
        {
            // Without this lock, two callers could both continue the same task, and their triggers
            // could then run in either order.
            lock (_fireLock)
            {
                // ContinueWith with default options runs whether the previous task succeeded or
                // faulted, so an exception in one move does not stop later triggers.
                _lastFire = _lastFire.ContinueWith(_ =>
                {
                    // The chain already runs one trigger at a time; the lock keeps region moves
                    // exclusive while one is applied.
                    lock (_stateLock)
                    {
                        // Each trigger is offered to every region in the list, in list order.
                        foreach (var region in Regions)
                        {
                            region.MoveNext(trigger);
                        }
                    }
                });
            }
        }

        public void Login(string username, string password)
        {
            // The credentials are stored before the trigger is queued, so they are already set
            // when the queued move runs.
            StateModel.CurrentUserName = username;
            StateModel.CurrentPassword = password;
            // In the setup above, this trigger moves only LoggedOutState, to
            // LoggingInCompositeState.
            Fire("CMD_USER_LOGIN");
        }

        public void Logout()
        {
            // In the setup above, only LoggedInCompositeState has a LOGOUT transition, and its
            // action clears the stored credentials.
            Fire("LOGOUT");
        }

        public void AlwaysReceiveCall()
        {
            // Changes only the setting; no trigger is fired.
            Settings.AccessOption = AccessOption.Always;
        }

        public void RemoteReceiveCall()
        {
            // Changes only the setting; no trigger is fired.
            Settings.AccessOption = AccessOption.Remote;
        }


        public async Task<bool> AcceptCall()
        {
            // Tracked before the SIP result is known, so "ACCEPTED" is recorded even when
            // AcceptCall returns false.
            Analytic.TrackCall("ACCEPTED");
            return await SipClient.AcceptCall();
        }

        public void DeclineCall()
        {
            // The analytics entry is written after the SIP call returns.
            SipClient.DeclineCall();
            Analytic.TrackCall("DECLINED");
        }
        public void EndCall()
        {
            SipClient.EndCall();
            Analytic.TrackCall("END CALL");
        }
        public void ReceivePushNotification()
        {
            // Fire only queues the trigger, so the analytics entry can be recorded before the
            // trigger is applied.
            Fire("PUSH_NOTIFICATION_RECEIVED");
            Analytic.TrackCall("PUSH RECEIVED");
        }

        public void AccessFunctionRetry()
        {
            Fire("ACCESS_FUNCTION_RETRY");
        }

        protected override void Region_EventRequest(object sender, string args)
        {
            // A trigger a region requests while it is moving is queued behind the current move
            // rather than applied inside it.
            Fire(args);
        }

        protected override void Region_Travelled(object sender, TravelledEventArgs args)
        {
            // Analytics receives the runtime types of the source and target states together with
            // the trigger.
            Analytic.TrackStateChanged(args.Source.GetType(), args.Target.GetType(), args.Trigger);
            OnStateChanged(new StateChangedEventArgs(args.Trigger, args.Source, args.Target));
        }


        /// <summary>
        /// The lost/restored trigger fires only when connectivity flips. NETWORK_CHANGED fires on
        /// any change that ends connected, including a switch between two connected networks. A
        /// disconnected-to-connected change queues both triggers, restored first.
        /// </summary>
        private void NetworkHelperOnNetworkChanged(object sender, NetworkChangedEventArgs args)
        {
            Analytic.TrackNetwork($"Network changed {args.Old.Connected} to {args.New.Connected}");
            // Worked cases: false to true queues the restored trigger and then NETWORK_CHANGED;
            // true to true queues only NETWORK_CHANGED; true to false queues only the lost
            // trigger, which also sends LoggingInCompositeState back to LoggedOutState.
            if (args.Old.Connected != args.New.Connected)
            {
                Fire(args.New.Connected ? APP_RESTORED_INTERNET_CONNECTION : APP_LOST_INTERNET_CONNECTION);
            }

            if (args.New.Connected)
            {
                Fire("NETWORK_CHANGED");
            }
        }

        /// <summary>
        /// As async void, the caller cannot await this method, and an exception from Cancel is not
        /// returned to the caller.
        /// </summary>
        public async void CancelPushNotification()
        {
            // Returns early when the factory yields null or an object that is not a
            // RegistrationState.
            if (!(StateFactory.Create<RegistrationState>() is RegistrationState registrationState)) return;

            await registrationState.Cancel();
        }
    }
}
