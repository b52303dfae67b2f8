/*
 * Runs a SIP session and turns SIP client call events into state-machine triggers. On each
 * activation it requests WAIT_FOR_PUSH_NOTIFICATION, replaces the cancellation token, then begins
 * a new session or extends the existing one by five minutes. It keeps extending by ten seconds
 * while the logged-in region is in RingingState or InCallState, and stops the session once it is
 * in neither or the token is cancelled. DoWork waits on _stopWait so a new session does not
 * overlap a teardown.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Base;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Logging;
using Elvinix.Shared.Sip;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class RegistrationState : BaseSimpleState
    {
        public const string WAIT_FOR_PUSH_NOTIFICATION = "WAIT_FOR_PUSH_NOTIFICATION";

        /// <summary>
        /// _sessionExpiration is the length asked for when a session begins or is extended on
        /// reactivation; _extraExpiration is the shorter length asked for on each loop pass while
        /// ringing or in a call.
        /// </summary>
        private readonly TimeSpan _sessionExpiration = TimeSpan.FromMinutes(5);
        private readonly TimeSpan _extraExpiration = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Shared between activations: non-null means a session already exists and the next DoWork
        /// extends it rather than beginning another. Only StopSession sets it back to null.
        /// </summary>
        private SipSession _session;

        /// <summary>
        /// Holds the source for the current DoWork run; RenewToken cancels it before replacing it.
        /// </summary>
        private CancellationTokenSource _cancellationToken;

        public override async void OnActive(string trigger)
        {
            base.OnActive(trigger);
            // The move is requested before any SIP work starts, so the transition does not wait
            // for registration.
            OnMoveRequest(WAIT_FOR_PUSH_NOTIFICATION);
            var token = RenewToken();
            await DoWork(token);
        }

        /// <summary>
        /// Cancels the running DoWork and stops the session directly; the returned task completes
        /// when this teardown does, or at once if another teardown is already running.
        /// </summary>
        public Task Cancel()
        {
            _cancellationToken?.Cancel();
            return StopSession();
        }

        /// <summary>
        /// _stopWait is signalled when no teardown is in progress; it starts unsignalled, but
        /// DoWork waits on it only while _stopping is true.
        /// </summary>
        private readonly ManualResetEvent _stopWait = new ManualResetEvent(initialState: false);
        private readonly TimeSpan _stopTimeout = TimeSpan.FromSeconds(5);
        private bool _stopping;

        private CancellationToken RenewToken()
        {
            // Cancelling the old source makes any earlier DoWork run see cancellation at its next
            // check.
            _cancellationToken?.Cancel();
            _cancellationToken = new CancellationTokenSource();
            return _cancellationToken.Token;
        }

        private async Task DoWork(CancellationToken token)
        {
            // If a previous StopSession is still running, wait up to 5 seconds for it to finish so
            // a new session is not created while the old one is being torn down. The wait runs off
            // this thread, so a teardown continuing on it can finish. On timeout it only logs and
            // carries on.
            if (_stopping && !await Task.Run(() => _stopWait.WaitOne(_stopTimeout)))
                Log.WriteLog(LogMsgType.Error, "SipSession cannot finish stopping in {0} seconds.", _stopTimeout.TotalSeconds);
            // A cancellation that arrived during the wait ends this run before it touches the
            // session.
            if (token.IsCancellationRequested)
                return;
            if (_session == null)
            {
                _session = new SipSession(SipClient);
                RegisterForCalls();
                // On failure this requests SIP_FAILED and stops the session that never registered.
                if (!await _session.Begin(Settings.GetCurrentSipProfile(), token, _sessionExpiration).ConfigureAwait(continueOnCapturedContext: false))
                {
                    OnMoveRequest("SIP_FAILED");
                    await StopSession();
                    return;
                }
            }
            else
            {
                // Reactivation with a live session extends it by the full five minutes instead of
                // registering again.
                await _session.Extend(token, _sessionExpiration).ConfigureAwait(false);
            }

            // The client is marked active only once a session exists, for both a new and an
            // extended session.
            SipClient.SetSessionActive(true);

            // Each pass checks cancellation first, then the logged-in region's active state; for
            // example while RingingState is active each pass extends by ten seconds, and once the
            // region is in neither RingingState nor InCallState the loop ends and the session is
            // stopped.
            while (true)
            {
                if (token.IsCancellationRequested)
                {
                    // Cancellation stops the session here and returns without writing the error
                    // log below.
                    await StopSession();
                    return;
                }

                if (!IsInCallState())
                    break;

                Log.WriteLog(LogMsgType.Debug, "App is in call.");
                await _session.Extend(token, _extraExpiration);
            }

            Log.WriteLog(LogMsgType.Error, "SIPSESSION STOPPED because of not ringing or in call!.");
            await StopSession();
        }

        /// <summary>
        /// The _stopping flag makes a second concurrent call return at once. _stopWait is reset
        /// here and set at the end, also when ending fails, so DoWork can wait until teardown
        /// completes.
        /// </summary>
        private async Task StopSession()
        {
            if (_stopping)
                return;
            _stopping = true;
            _stopWait.Reset();
            try
            {
                UnregisterForCalls();
                if (_session != null)
                {
                    await _session.End();
                    _session.Dispose();
                    _session = null;
                }

                SipClient.SetSessionActive(false);
            }
            finally
            {
                _stopping = false;
                _stopWait.Set();
            }
        }

        /// <summary>
        /// Resolves the state machine from the MvvmCross container on each call and tests the
        /// active vertex of the REGION_LOGGED_IN_APPLICATION region; any other state counts as not
        /// in a call.
        /// </summary>
        private static bool IsInCallState()
        {
            var stateMachine = Mvx.IoCProvider.Resolve<IStateMachine>();
            var activeVertex = stateMachine.GetActiveVertex("REGION_LOGGED_IN_APPLICATION");
            return (activeVertex is RingingState) || (activeVertex is InCallState);
        }

        /// <summary>
        /// Attached only when a new session is created and detached in StopSession, so the handlers
        /// below raise triggers only while a session set up here exists.
        /// </summary>
        private void RegisterForCalls()
        {
            SipClient.CallIncoming += OnCallIncoming;
            SipClient.CallMissed += OnCallMissed;
            SipClient.CallStarted += OnCallStarted;
            SipClient.CallEnded += OnCallEnded;
            SipClient.CallPropertyChanged += OnCallPropertyChanged;
        }

        private void UnregisterForCalls()
        {
            SipClient.CallIncoming -= OnCallIncoming;
            SipClient.CallMissed -= OnCallMissed;
            SipClient.CallStarted -= OnCallStarted;
            SipClient.CallEnded -= OnCallEnded;
            SipClient.CallPropertyChanged -= OnCallPropertyChanged;
        }

        /// <summary>
        /// The trigger strings raised by these handlers match constants declared on
        /// StandbyCompositeState, RingingState, InCallState, VideoState and NoVideoState.
        /// </summary>
        private void OnCallIncoming(object sender, IncomingCallEventArgs args)
        {
            Log.WriteLog(LogMsgType.Debug, $"CallableCompositeState OnCallIncoming");
            OnMoveRequest("INCOMING_CALL");
        }

        private void OnCallMissed(object sender, CallMissedEventArgs args)
        {
            Log.WriteLog(LogMsgType.Debug, $"CallableCompositeState OnMissedCall {args.Reason}");
            Analytic.TrackCall("MISSED CALL");
            // Every missed call is tracked before the reason is mapped, so an unknown reason is
            // still tracked before NotSupportedException is thrown.
            switch (args.Reason)
            {
                case CallMissedEventArgs.CallMissed.Declined:
                    OnMoveRequest("DECLINE_CALL");
                    break;
                case CallMissedEventArgs.CallMissed.Timeout:
                    OnMoveRequest("INCOMING_TIMEOUT");
                    break;
                case CallMissedEventArgs.CallMissed.AnwseredByOther:
                    OnMoveRequest("ANSWERED_BY_OTHER");
                    break;
                case CallMissedEventArgs.CallMissed.ConnectionLost:
                    OnMoveRequest(APP_LOST_INTERNET_CONNECTION);
                    break;
                case CallMissedEventArgs.CallMissed.NetworkChanged:
                    OnMoveRequest("MISSED_BY_NETWORK_CHANGED");
                    break;
                default:
                    throw new NotSupportedException($"CallMissed {args.Reason} is not supported.");
            }
        }

        private void OnCallStarted(object sender, EventArgs args)
        {
            Log.WriteLog(LogMsgType.Debug, $"CallableCompositeState OnCallStarted");
            OnMoveRequest("ACCEPT_CALL");
        }

        private void OnCallEnded(object sender, CallEndedEventArgs args)
        {
            Log.WriteLog(LogMsgType.Debug, $"CallableCompositeState OnCallEnded {args.Reason}");
            // CallerEnd and CallingEnd both map to END_CALL, so the triggers do not show which
            // side ended the call.
            switch (args.Reason)
            {
                case CallEndedEventArgs.CallEnded.CallerEnd:
                    OnMoveRequest("END_CALL");
                    break;
                case CallEndedEventArgs.CallEnded.CallingEnd:
                    OnMoveRequest("END_CALL");
                    break;
                case CallEndedEventArgs.CallEnded.CallInterupted:
                    OnMoveRequest("CALL_INTERRUPTED");
                    break;
                case CallEndedEventArgs.CallEnded.RequestFailure:
                    OnMoveRequest("REQUEST_FAILURE");
                    break;
                case CallEndedEventArgs.CallEnded.ConnectionLost:
                    OnMoveRequest(APP_LOST_INTERNET_CONNECTION);
                    break;
                case CallEndedEventArgs.CallEnded.NetworkChanged:
                    OnMoveRequest("ENDED_BY_NETWORK_CHANGED");
                    break;
                default:
                    throw new NotSupportedException($"CallEnded {args.Reason} is not supported.");
            }
        }

        private void OnCallPropertyChanged(object sender, CallPropertyChangedEventArgs args)
        {
            Log.WriteLog(LogMsgType.Debug, $"CallableCompositeState OnCallPropertyChanged {args.Property}");
            // Only the two video signal values are handled; LOW_SIGNAL and SIGNAL_OK drive the
            // switch between VideoState and NoVideoState inside InCallState.
            switch (args.Property)
            {
                case VideoSignalState.VideoLowSignal:
                    OnMoveRequest("LOW_SIGNAL");
                    break;
                case VideoSignalState.VideoSignalOk:
                    OnMoveRequest("SIGNAL_OK");
                    break;
                default:
                    throw new NotSupportedException($"CallPropertyChangedEventArgs {args.Property} is not supported.");
            }
        }
    }
}
