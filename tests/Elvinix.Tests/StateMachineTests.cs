/*
 * Runs the real machine through the harness, from first start and login through the standby
 * screens and SIP access to calls. Each assertion checks a move's target type and often its
 * trigger. Each test gets a new harness that Dispose tears down. Most tests store a login, wait
 * for EndOfLifeState, then follow the chain of moves with Until, or with After when the test
 * itself causes the move. Failure paths are set up by switching the network off, making the SIP
 * double's Start fail, or passing UseSimulator a port from FreePort, either as it is or with a
 * listener that answers 503.
 */
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Shared.Sip;
using Xunit;
using static Elvinix.Tests.CoreTestSupport;

namespace Elvinix.Tests
{
    /// <summary>
    /// The jobs of the state machine, from the first start to a call, through the real machine,
    /// states, settings and AccessService against the Cloud replacement.
    /// </summary>
    [Collection("Process")]
    public class StateMachineTests : IDisposable
    {
        /// <summary>
        /// The name of the logged-in application region, used to read its active vertex while a
        /// call is in progress.
        /// </summary>
        private const string Application = LoggedInCompositeState.REGION_LOGGED_IN_APPLICATION;

        private readonly MachineHarness _h = new MachineHarness();

        public void Dispose() => _h.Dispose();

        [Theory]
        [InlineData(User, "wrong", "LOGIN_WRONG_CREDENTIALS")]
        [InlineData("offline@elvinix.example", Password, "GATEWAY_OFFLINE")]
        [InlineData("noremote@elvinix.example", Password, "GATEWAY_NO_REMOTE")]
        [InlineData("oldfirmware@elvinix.example", Password, "GATEWAY_OLD_FIRMWARE")]
        [InlineData(User, Password, "APP_LOST_INTERNET_CONNECTION")]
        [InlineData(User, Password, "SERVICE_UNAVAILABLE")]
        [InlineData(User, Password, "LOGIN_ERROR")]
        public async Task FailedLoginReturnsToLoggedOutWithItsReason(string user, string password, string reason)
        {
            // With FirstLaunch false the machine starts in LoggedOutState, as the awaited start
            // shows.
            _h.Settings.FirstLaunch = false;
            await _h.Start<LoggedOutState>();
            // The listener is started only in the SERVICE_UNAVAILABLE case, and it is disposed
            // once the login wait finishes.
            using (var unavailable = new HttpListener())
            {
                if (reason == "APP_LOST_INTERNET_CONNECTION")
                    _h.Network.Switch(connected: false);
                if (reason == "SERVICE_UNAVAILABLE")
                    Answer503(unavailable);
                if (reason == "LOGIN_ERROR")
                    UseSimulator(FreePort());

                // The expected reason is passed as the trigger, so each case asserts that the move
                // back to LoggedOutState carries exactly that reason.
                await _h.After<LoggedOutState>(() => _h.Machine.Login(user, password), reason);
            }

            // A failed login leaves no stored gateway and an empty username.
            Assert.Null(_h.Settings.Gateway);
            Assert.Equal(string.Empty, _h.Settings.Username);
        }

        [Fact]
        public async Task StandbyScreensMoveByTheirTriggersAndBack()
        {
            _h.WithStoredLogin();
            await _h.Start<EndOfLifeState>();
            // Closing the end-of-life screen leads to the landing page, where the table of steps
            // begins.
            await _h.Fire<LandingPageState>("CLOSE");
            var steps = new (string Trigger, Type Target)[]
            {
                ("LOGGED_INFO", typeof(LoggedInfoState)), ("CMD_USER_BACK", typeof(LandingPageState)),
                ("INFO", typeof(InfoState)), ("SYSTEM_INFO", typeof(SystemInfoState)), ("SIP_INFO", typeof(SipInfoState)),
                ("CMD_USER_BACK", typeof(SystemInfoState)), ("CMD_USER_BACK", typeof(InfoState)),
                ("LOGS", typeof(LogsState)), ("CMD_USER_BACK", typeof(InfoState)),
                ("SETTING_TERMS_AND_CONDITIONS", typeof(SettingTermsAndConditionsState)), ("CMD_USER_BACK", typeof(InfoState)),
                ("CMD_USER_BACK", typeof(LandingPageState))
            };
            foreach (var (trigger, target) in steps)
            {
                // IVertex matches a move into any state, so the trigger filter picks the move; its
                // target is then checked against the table.
                var move = await _h.After<IVertex>(() => _h.Machine.Fire(trigger), trigger);
                Assert.IsType(target, move.Target);
                // The state moved into must also be the active vertex of the standby region.
                Assert.Same(move.Target, _h.Active(StandbyCompositeState.REGION_STANDBY_COMPOSITE_STATE));
            }

            // Triggers fired back to back are applied in the order fired.
            await _h.After<SipInfoState>(() =>
            {
                _h.Machine.Fire("INFO");
                _h.Machine.Fire("SYSTEM_INFO");
                _h.Machine.Fire("SIP_INFO");
            });
        }

        [Theory]
        [InlineData(false, AccessOption.Remote, true)]
        [InlineData(true, AccessOption.Always, true)]
        [InlineData(true, AccessOption.Remote, false)]
        public async Task AccessFetchesTheSipProfileThenListensByHomeNetworkAndAccessOption(bool atHome, AccessOption option, bool callable)
        {
            // The access option and home network are set before the start, so the access decision
            // made after the SIP profile fetch uses them.
            _h.WithStoredLogin().Settings.AccessOption = option;
            _h.Network.AtHome = atHome;
            await _h.Start<EndOfLifeState>();
            await _h.Until<WaitForShouldListenToSip>(GetSipProfileState.GET_SIP_PROFILE_SUCCESS);
            Assert.Equal("sip.homecloud.example", _h.Settings.GetCurrentSipProfile().Server);

            // The cases are Remote while away (callable), Always at home (callable) and Remote at
            // home (not callable).
            if (callable)
                await _h.Until<CallableCompositeState>("SHOULD_LISTEN_TO_SIP");
            else
                await _h.Until<NotCallableState>("SHOULD_NOT_LISTEN_TO_SIP");
            // The model's flags must agree with the state the machine chose.
            Assert.Equal(callable, _h.Model.IsCallable);
            Assert.Equal(callable, _h.Model.ShouldListentoSip);
        }

        [Fact]
        public async Task ChangingTheAccessOptionAtHomeSwitchesBetweenNotCallableAndCallable()
        {
            _h.WithStoredLogin().Settings.AccessOption = AccessOption.Remote;
            _h.Network.AtHome = true;
            await _h.Start<EndOfLifeState>();
            // At home with Remote, the machine settles in NotCallableState.
            await _h.Until<NotCallableState>();

            // Switching to Always moves the machine to CallableCompositeState, and switching back
            // to Remote returns it to NotCallableState.
            await _h.After<CallableCompositeState>(() => _h.Machine.AlwaysReceiveCall());
            await _h.After<NotCallableState>(() => _h.Machine.RemoteReceiveCall());
        }

        [Fact]
        public async Task FailedSipStartParksAccessUntilRetry()
        {
            _h.WithStoredLogin();
            _h.Sip.StartSucceeds = false;
            await _h.Start<EndOfLifeState>();
            await _h.Until<WaitForPushNotificationState>();

            // A push starts SIP registration, and with Start returning false the machine moves to
            // SipFailedState with SIP_FAILED.
            await _h.After<SipFailedState>(() => _h.Machine.ReceivePushNotification(), CallableCompositeState.SIP_FAILED);
            _h.Sip.StartSucceeds = true;
            // The retry goes back to fetching the SIP profile, and with Start now succeeding,
            // access reaches CallableCompositeState.
            await _h.After<GetSipProfileState>(() => _h.Machine.AccessFunctionRetry(), AccessCompositeState.ACCESS_FUNCTION_RETRY);
            await _h.Until<CallableCompositeState>();
        }

        [Fact]
        public async Task PushRegistersToSipThenCallsRingAndEndInStandby()
        {
            _h.WithStoredLogin();
            await _h.Start<EndOfLifeState>();
            await _h.Until<WaitForPushNotificationState>();

            // A declined call.
            await Push();
            // The push has started the SIP client with the user from the fetched profile.
            Assert.Equal("app-1001.sip.homecloud.example", _h.Sip.Started.User);
            await _h.After<RingingState>(() => _h.Sip.Ring(), StandbyCompositeState.INCOMING_CALL);
            await _h.After<StandbyCompositeState>(() => _h.Machine.DeclineCall(), RingingState.DECLINE_CALL);
            await _h.Until<LandingPageState>();
            // After a declined call the machine unregisters and returns to waiting for the next
            // push.
            await _h.Until<WaitForPushNotificationState>(UnRegisterState.DONE);

            // An answered call whose video drops, then ends.
            await Push();
            await _h.After<RingingState>(() => _h.Sip.Ring());
            await _h.After<VideoState>(() => _h.Machine.AcceptCall());
            // While the video state is active in its own region, the application region holds
            // InCallState.
            Assert.IsType<InCallState>(_h.Active(Application));
            // A low video signal moves the call to NoVideoState with the trigger LOW_SIGNAL.
            await _h.After<NoVideoState>(() => _h.Sip.Signal(VideoSignalState.VideoLowSignal), "LOW_SIGNAL");
            await _h.After<StandbyCompositeState>(() => _h.Machine.EndCall(), InCallState.END_CALL);
            await _h.Until<LandingPageState>();
            await _h.Until<WaitForPushNotificationState>(UnRegisterState.DONE);
            // Each ended call stops the client, so after two calls at least two stops are counted.
            Assert.True(_h.Sip.Stops >= 2);

            // The next call starts with video again.
            await Push();
            await _h.After<RingingState>(() => _h.Sip.Ring());
            // After the earlier drop to NoVideoState, accepting the next call enters VideoState
            // again.
            await _h.After<VideoState>(() => _h.Machine.AcceptCall());
        }

        [Fact]
        public async Task ASessionEndedAndDisposedAtOnceStillStopsTheClient()
        {
            // The session wraps the SIP double, so its Stop calls are counted.
            var session = new SipSession(_h.Sip);
            Task<bool> ended = null;
            // The stop is queued on this scheduler behind the task that ends and disposes.
            await Task.Factory.StartNew(() =>
            {
                ended = session.End();
                session.Dispose();
            }, CancellationToken.None, TaskCreationOptions.None, new ConcurrentExclusiveSchedulerPair().ExclusiveScheduler);

            Assert.True(await ended);
            // Ending and disposing at once must still stop the client exactly once.
            Assert.Equal(1, _h.Sip.Stops);
        }

        [Fact]
        public async Task LostNetworkPausesAccessAndRestoredNetworkStartsItAgain()
        {
            _h.WithStoredLogin();
            await _h.Start<EndOfLifeState>();
            await _h.Until<CallableCompositeState>();

            // Losing the network leaves the callable state for NoInternetConnectionState and
            // clears IsCallable.
            await _h.After<NoInternetConnectionState>(() => _h.Network.Switch(connected: false), "APP_LOST_INTERNET_CONNECTION");
            Assert.False(_h.Model.IsCallable);

            // A restored network restarts access and walks the same chain again: profile fetch,
            // local-network check, the listen decision, then callable.
            await _h.After<AccessCompositeState>(() => _h.Network.Switch(connected: true), "APP_RESTORED_INTERNET_CONNECTION");
            await _h.Until<GetSipProfileState>();
            await _h.Until<DetectLocalNetworkState>(ListenCompositeState.NETWORK_CHANGED);
            await _h.Until<ShouldListenToSipState>();
            await _h.Until<CallableCompositeState>();
        }

        /// <summary>
        /// Fires the push and waits for WaitForPushNotificationState entered by the
        /// WAIT_FOR_PUSH_NOTIFICATION trigger.
        /// </summary>
        private Task Push() => _h.After<WaitForPushNotificationState>(() => _h.Machine.ReceivePushNotification(), RegistrationState.WAIT_FOR_PUSH_NOTIFICATION);

        /// <summary>
        /// A service on a free port that answers every request with 503, and the app pointed at it.
        /// </summary>
        private static void Answer503(HttpListener listener)
        {
            var port = FreePort();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            UseSimulator(port);
            // The serving loop runs in the background until the listener stops listening, which
            // the caller's using brings about.
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    var context = await listener.GetContextAsync();
                    // Every request, whatever its path, gets status 503 and an empty body.
                    context.Response.StatusCode = 503;
                    context.Response.Close();
                }
            });
        }
    }
}
