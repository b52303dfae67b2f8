/*
 * Builds the real machine for scenario tests and lets them wait on its moves. MachineHarness
 * resets the IoC container and registers platform doubles and real services in it, gives the
 * device directory variable a new folder and starts the Cloud server. Start<T> then puts in a new
 * state model and a new machine and records each StateChanged into a history kept under one lock.
 * After<T> marks the history length before running an action, and Until<T> searches past that mark
 * or parks a waiter that OnStateChanged completes, so no move is missed whether it comes before or
 * after the wait begins. SwitchableNetwork and FakeSipClient let tests raise network and call
 * events by hand; the remaining classes return fixed answers or do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.Services;
using Elvinix.Access.Core.StateMachine;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Cloud;
using Elvinix.Logging.Analytics;
using Elvinix.Logging.Events;
using Elvinix.Mobile.Shared.Helpers.Interface;
using Elvinix.Shared.Helpers;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Models.Common;
using Elvinix.Shared.Services;
using Elvinix.Shared.Sip;
using MvvmCross.IoC;
using MvvmCross.Logging;
using Xunit;

namespace Elvinix.Tests
{
    /// <summary>
    /// The real machine, settings and AccessService against the Cloud replacement, on a fresh device
    /// folder, with doubles for the platform. Waits complete on StateChanged.
    /// </summary>
    internal sealed class MachineHarness : IDisposable
    {
        private readonly IMvxIoCProvider _ioc = MvxIoCProvider.Initialize();
        /// <summary>
        /// Holds every StateChanged since the last Start. Locking on this list also guards _waits
        /// and _mark.
        /// </summary>
        private readonly List<StateChangedEventArgs> _history = new List<StateChangedEventArgs>();
        /// <summary>
        /// Each pending wait pairs a predicate with the completion it sets, and a wait is removed
        /// as soon as a move matches it.
        /// </summary>
        private readonly List<(Func<StateChangedEventArgs, bool> Match, TaskCompletionSource<StateChangedEventArgs> Done)> _waits =
            new List<(Func<StateChangedEventArgs, bool>, TaskCompletionSource<StateChangedEventArgs>)>();
        /// <summary>
        /// The index into _history where the moves of the latest action begin; Until only searches
        /// from here on.
        /// </summary>
        private int _mark;

        public CloudServer Cloud { get; }
        public SwitchableNetwork Network { get; } = new SwitchableNetwork();
        public FakeSipClient Sip { get; } = new FakeSipClient();
        public ISettingsHelper Settings { get; }
        public IStateModel Model { get; private set; }
        public StateMachine Machine { get; private set; }

        public MachineHarness()
        {
            // Each harness points ELVINIX_DEVICE_DIR at a new folder, and Dispose clears the
            // variable again.
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", TestSupport.NewFolder());
            _ioc.RegisterSingleton<ICryptoSecurityHelper>(new FakeCrypto());
            _ioc.RegisterSingleton<IDeviceInfo>(new FakeDeviceInfo());
            _ioc.RegisterSingleton<IAnalytic>(new SilentAnalytic());
            _ioc.RegisterSingleton<INetworkHelper>(Network);
            _ioc.RegisterSingleton<ISipClient>(Sip);
            _ioc.RegisterSingleton<IPermissionChecker>(new FixedPermissions());
            _ioc.RegisterSingleton<IAccessService>(new AccessService());
            // The same Settings instance is registered and exposed, so what a test writes to it is
            // what the registered helper holds.
            Settings = new SettingsHelper();
            _ioc.RegisterSingleton(Settings);
            Cloud = CoreTestSupport.StartCloud();
        }

        /// <summary>
        /// What a finished first start and a login of the home account leave on the device.
        /// </summary>
        public MachineHarness WithStoredLogin()
        {
            // Returns the harness, so a test can chain on it, as in WithStoredLogin().Settings.
            Settings.FirstLaunch = false;
            Settings.Username = CoreTestSupport.User;
            Settings.Password = CoreTestSupport.Password;
            Settings.Gateway = new Gateway { Id = 1001, Hostname = "gateway-1001.home.example", IsOnline = true };
            return this;
        }

        /// <summary>
        /// Starts a new machine with a new state model on the same device, as an app start does, and
        /// forgets the moves of the previous one.
        /// </summary>
        public Task<StateChangedEventArgs> Start<T>() where T : IVertex
        {
            Machine?.Stop();
            // A new model is registered before the new machine is constructed.
            Model = new StateModel();
            _ioc.RegisterSingleton(Model);
            Machine = new StateMachine(new MvxLogProvider());
            _ioc.RegisterSingleton<IStateMachine>(Machine);
            // The handler is attached before Initialize and Start run inside After, so the very
            // first moves are recorded.
            Machine.StateChanged += OnStateChanged;
            // Clearing the history makes the mark, and any failure message, cover only this
            // machine's moves.
            lock (_history)
                _history.Clear();
            return After<T>(() =>
            {
                Machine.Initialize();
                Machine.Start();
            });
        }

        /// <summary>
        /// Fires the trigger and waits for a move into T with any trigger.
        /// </summary>
        public Task<StateChangedEventArgs> Fire<T>(string trigger) where T : IVertex => After<T>(() => Machine.Fire(trigger));

        /// <summary>
        /// Runs the action and waits for a move into T (with the trigger, when given) after it.
        /// </summary>
        public Task<StateChangedEventArgs> After<T>(Action action, string trigger = null) where T : IVertex
        {
            // The mark is taken before the action, so moves it raises synchronously are found by
            // the search. For example, with 4 moves recorded the mark is 4, and if the action
            // raises 2 moves the search looks only at those 2.
            lock (_history)
                _mark = _history.Count;
            action();
            return Until<T>(trigger);
        }

        /// <summary>
        /// Waits for a move into T since the last action.
        /// </summary>
        public async Task<StateChangedEventArgs> Until<T>(string trigger = null) where T : IVertex
        {
            // A null trigger matches any move into T; otherwise the trigger must be equal as well.
            bool Match(StateChangedEventArgs args) => args.Target is T && (trigger == null || args.Trigger == trigger);
            // Running continuations asynchronously keeps the awaiting test from resuming inside
            // OnStateChanged while the lock is held.
            var done = new TaskCompletionSource<StateChangedEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
            lock (_history)
            {
                // A match already recorded since the mark is returned at once, without waiting.
                var seen = _history.Skip(_mark).FirstOrDefault(Match);
                if (seen != null)
                    return seen;
                // The waiter is registered under the same lock as the search, so no move can slip
                // in between the two.
                _waits.Add((Match, done));
            }

            var first = await Task.WhenAny(done.Task, Task.Delay(TimeSpan.FromSeconds(15)));
            // On timeout, the failure message lists every move this machine has made, with its
            // trigger.
            Assert.True(first == done.Task, $"{typeof(T).Name} {trigger} not reached after: " + string.Join(", ", Moves()));
            return await done.Task;
        }

        public IVertex Active(string region) => Machine.GetActiveVertex(region);

        public List<string> Moves()
        {
            lock (_history)
                return _history.Select(a => $"{a.Target.GetType().Name}({a.Trigger})").ToList();
        }

        private void OnStateChanged(object sender, StateChangedEventArgs args)
        {
            lock (_history)
            {
                _history.Add(args);
                // The matches are copied first, because removing items from _waits while
                // enumerating it would throw; each matching waiter is completed once.
                foreach (var wait in _waits.Where(w => w.Match(args)).ToList())
                {
                    _waits.Remove(wait);
                    wait.Done.TrySetResult(args);
                }
            }
        }

        public void Dispose()
        {
            Machine?.Stop();
            Cloud.Stop();
            // Both environment variables are cleared, so the next test in the process starts
            // without them.
            Environment.SetEnvironmentVariable("ELVINIX_SIMULATOR", null);
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", null);
        }
    }

    /// <summary>Connectivity the test switches; a switch is broadcast as the platform does.</summary>
    internal sealed class SwitchableNetwork : INetworkHelper
    {
        public event EventHandler<NetworkChangedEventArgs> NetworkChanged;
        /// <summary>
        /// Starts connected to "Home", with no change raised.
        /// </summary>
        public NetworkInstance Current { get; private set; } = new NetworkInstance { Connected = true, Ssid = "Home" };
        public bool AtHome { get; set; }
        /// <summary>
        /// Ignores the target and answers with AtHome.
        /// </summary>
        public Task<bool> IsLocalNetwork(string target) => Task.FromResult(AtHome);
        public string IPAddress => "127.0.0.1";
        public int NetworkStrength => 80;

        /// <summary>
        /// Raises NetworkChanged with the old and the new instance; a disconnected instance has a
        /// null Ssid.
        /// </summary>
        public void Switch(bool connected)
        {
            var old = Current;
            Current = new NetworkInstance { Connected = connected, Ssid = connected ? "Home" : null };
            NetworkChanged?.Invoke(this, new NetworkChangedEventArgs(old, Current));
        }
    }

    /// <summary>The SIP engine: records starts and stops; the door station's events are raised by the test.</summary>
    internal sealed class FakeSipClient : ISipClient
    {
        public VideoDoorStation VideoDoorStation { get; set; }
        /// <summary>
        /// The registration events drop their handlers, so they are never raised; only the call
        /// events can fire.
        /// </summary>
        public event EventHandler<SipUserProfile> RegistrationSucceeded { add { } remove { } }
        public event EventHandler<SipUserProfile> RegistrationFailed { add { } remove { } }
        public event EventHandler<IncomingCallEventArgs> CallIncoming;
        public event EventHandler<CallMissedEventArgs> CallMissed;
        public event EventHandler CallStarted;
        public event EventHandler<CallEndedEventArgs> CallEnded;
        public event EventHandler<CallPropertyChangedEventArgs> CallPropertyChanged;
        public event EventHandler<string> LastRegistrationStatusChanged { add { } remove { } }

        /// <summary>
        /// Decides what Start returns. Started records the profile even when Start reports failure.
        /// </summary>
        public bool StartSucceeds { get; set; } = true;
        public SipUserProfile Started { get; private set; }
        /// <summary>
        /// Counts every Stop call, whether forced or not.
        /// </summary>
        public int Stops { get; private set; }

        public bool Start(SipUserProfile profile)
        {
            Started = profile;
            return StartSucceeds;
        }

        public bool Stop(bool forceStop = false)
        {
            Stops++;
            return true;
        }

        public Task<bool> AcceptCall()
        {
            // Raises CallStarted synchronously, before the returned task completes.
            CallStarted?.Invoke(this, EventArgs.Empty);
            return Task.FromResult(true);
        }

        public void DeclineCall() => CallMissed?.Invoke(this, new CallMissedEventArgs(CallMissedEventArgs.CallMissed.Declined));
        public void EndCall() => CallEnded?.Invoke(this, new CallEndedEventArgs(CallEndedEventArgs.CallEnded.CallingEnd));
        /// <summary>
        /// The incoming-call arguments are empty, and VideoDoorStation is left as it was.
        /// </summary>
        public void Ring() => CallIncoming?.Invoke(this, new IncomingCallEventArgs());
        public void Signal(VideoSignalState state) => CallPropertyChanged?.Invoke(this, new CallPropertyChangedEventArgs(state));
        /// <summary>
        /// The remaining members do nothing.
        /// </summary>
        public void Register() { }
        public void StartRinging() { }
        public void MuteCall() { }
        public void UnMuteCall() { }
        public void SpeakerOn() { }
        public void SpeakerOff() { }
        public void SetSessionActive(bool active) { }
    }

    internal sealed class FixedPermissions : IPermissionChecker
    {
        /// <summary>
        /// Always reports every permission as granted.
        /// </summary>
        public bool CheckPermissions() => true;
    }

    internal sealed class SilentAnalytic : IAnalytic
    {
        /// <summary>
        /// Discards every analytic call.
        /// </summary>
        public void Initialize() { }
        public void TrackGeneralEvent(GeneralEvent @event) { }
        public void TrackStateChanged(Type source, Type target, string trigger) { }
        public void TrackScreenChanged(string source, string target, string trigger) { }
        public void TrackNetworkChanged(bool connected) { }
        public void TrackNetwork(string networkState) { }
        public void TrackCall(string state) { }
        public void TrackGetSipProfile(string httpCode = "", string error = "") { }
        public void TrackSipRegister(int code) { }
    }
}
