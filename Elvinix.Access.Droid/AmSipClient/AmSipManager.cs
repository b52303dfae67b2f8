using System;
using System.Diagnostics;
using Android.App;
using Com.Telsalio.Amsip;
using MvvmCross;
using Elvinix.Access.Droid.Helpers;
using Elvinix.Logging;
using Elvinix.Mobile.Shared.Helpers.Interface;
using Elvinix.Shared.Constants;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Sip;
using Threading = System.Threading;

namespace Elvinix.Access.Droid.AmSipClient
{
    /// <summary>
    /// Drives the Amsip engine for AmSipService: the layer is configured and registered from the
    /// SIP profile, and a thread of its own reads the engine's events and raises them as the app's.
    /// There is one call at a time; a second invite is answered busy.
    /// </summary>
    public class AmSipManager
    {
        #region Member variables

        private const string TAG = nameof(AmSipManager);
        private const string TRANSPORT = "UDP";
        /// <summary>
        /// In seconds: the five minutes a SIP session lasts.
        /// </summary>
        private const int REGISTER_INTERVAL = 300;
        /// <summary>
        /// How long one Ameventwait blocks; the video signal is checked between the waits.
        /// </summary>
        private const int EVENT_WAIT_MILISECOND = 500;
        private const int ANSWER_OK = 200;
        private const int ANSWER_BUSY = 486;
        private const int ANSWER_DECLINE = 603;
        /// <summary>
        /// The Reason a CANCEL carries (RFC 3326) when another device took the call.
        /// </summary>
        private const string ANSWERED_ELSEWHERE_CAUSE = "cause=200";

        private static AmSipManager _instance;

        private readonly object _callLock = new object();
        /// <summary>
        /// Starting, stopping and registering come from the session and the service on different
        /// threads, so they run one at a time.
        /// </summary>
        private readonly object _layerLock = new object();
        private readonly AmSipTaskConfigurator _configurator = AmSipTaskConfigurator.GetInstance();
        private readonly SipAudioManager _audioManager = SipAudioManager.GetInstance(Application.Context);
        private readonly Stopwatch _videoSignalWatch = new Stopwatch();

        private AmsipTask _amsipTask;
        private SipUserProfile _sipProfile;
        private AmsipAccount _account;
        private INetworkHelper _networkHelper;
        private Threading.Thread _eventThread;
        private volatile bool _eventLoopRunning;
        private int _port;
        private int _registrationId;
        private int _callId;
        private SessionAnswer _callAnswer;
        private bool _callAnswered;
        private VideoSignalState _videoSignal;
        private ImageSenderThread _imageSender;

        #endregion

        #region Properties

        /// <summary>
        /// After Destroy the next read hands out a new manager, so a restarted service starts clean.
        /// </summary>
        public static AmSipManager Instance => _instance ?? (_instance = new AmSipManager());

        #endregion

        #region Events

        /// <summary>
        /// Raised with a DoorStationCallEventArgs, which names the door station that rings.
        /// </summary>
        public event EventHandler<IncomingCallEventArgs> IncomingCall;
        public event EventHandler<CallPropertyChangedEventArgs> CallPropertyChanged;
        public event EventHandler<SipUserProfile> RegistrationSucceeded;
        public event EventHandler<SipUserProfile> RegistrationFailed;
        /// <summary>
        /// The registrar's answer, e.g. "200 OK" or "401 Unauthorized".
        /// </summary>
        public event EventHandler<string> LastRegistrationStatusChanged;
        public event EventHandler<EventArgs> CallCancelled;
        public event EventHandler<EventArgs> CallClosed;
        public event EventHandler<EventArgs> CallRequestFailure;
        /// <summary>
        /// A call that ends before it is answered, raised once with the reason of whoever ended it.
        /// </summary>
        public event EventHandler<CallMissedEventArgs> CallMissed;
        /// <summary>
        /// An answered call that ends, raised once with the reason of whoever ended it.
        /// </summary>
        public event EventHandler<CallEndedEventArgs> CallEnded;

        #endregion

        #region Layer

        public void SetSipProfile(SipUserProfile sipProfile)
        {
            _sipProfile = sipProfile;
            _account = new AmsipAccount
            {
                Domain = sipProfile.Server,
                Userid = sipProfile.User,
                Passwd = sipProfile.Password,
                Identity = $"sip:{sipProfile.User}@{sipProfile.Server}",
                OutboundProxy = string.Empty,
                RegisterInterval = REGISTER_INTERVAL,
                Transport = TRANSPORT
            };
        }

        /// <summary>
        /// Returns the local SIP port (above 0) once the network is up and the registration is
        /// sent, else the engine's error. A running layer is only registered again.
        /// </summary>
        public int StartAmsipLayer()
        {
            lock (_layerLock)
            {
                if (_port > 0)
                {
                    Register();
                    return _port;
                }

                _configurator.Init();
                _amsipTask = AmsipTask.GetAmsipTask();
                _configurator.ConfigureApmSettings();
                _configurator.ConfigureCodecs();
                _configurator.ConfigureUpDownRate();
                _configurator.ConfigureAudioRate();
                _configurator.ConfigureNetworkStuffs(_account);
                _configurator.ConfigureUsernamePassword(_account);
                _configurator.configureEncryption();

                _port = _configurator.StartNetwork(_account);
                if (_port <= 0)
                {
                    Log.WriteLog(LogMsgType.Error, "{0}: amnetworkstart failed: {1}", TAG, _port);
                    return _port;
                }

                StartEventLoop();
                if (Mvx.IoCProvider?.TryResolve(out _networkHelper) == true)
                    _networkHelper.NetworkChanged += HandleNetworkChanged;
                Register();
                return _port;
            }
        }

        /// <summary>
        /// Unregisters and quits the engine; 0 on success, as amquit answers.
        /// </summary>
        public int StopAmsipLayer()
        {
            lock (_layerLock)
            {
                StopEventLoop();
                ReleaseCall();
                if (_networkHelper != null)
                {
                    _networkHelper.NetworkChanged -= HandleNetworkChanged;
                    _networkHelper = null;
                }

                if (_amsipTask == null)
                    return 0;

                if (_registrationId > 0)
                    _amsipTask.Amregisterstop(_registrationId);
                _registrationId = 0;
                _port = 0;
                var result = _amsipTask.Amquit();
                _amsipTask = null;
                return result;
            }
        }

        /// <summary>
        /// A registration already sent is refreshed. The registrar's answer comes as
        /// RegistrationSucceeded or RegistrationFailed from the event loop.
        /// </summary>
        public void Register()
        {
            lock (_layerLock)
            {
                if (_port <= 0)
                    return;

                if (_registrationId <= 0 || _amsipTask.Amregisterrefresh(_registrationId, REGISTER_INTERVAL) < 0)
                    _registrationId = _configurator.StartRegistration(_account);
            }
        }

        public void Destroy()
        {
            StopEventLoop();
            ReleaseCall();
            _instance = null;
        }

        #endregion

        #region Call

        public void StartRinging()
        {
            _audioManager.StartRinging();
        }

        /// <summary>
        /// Answers the ringing call with audio; the black-frame sender then stands in for the
        /// phone's video. Nothing happens when the call has already ended.
        /// </summary>
        public void AcceptCall()
        {
            lock (_callLock)
            {
                if (_callAnswer == null || _callAnswered)
                    return;

                _audioManager.StopPlayer();
                _audioManager.SetAudioInCallMode();
                var result = _amsipTask.Amsessionanswer(_callAnswer.Cid, _callAnswer.Did, _callAnswer.Code, _callAnswer.EnableAudio);
                if (result != 0)
                {
                    Log.WriteLog(LogMsgType.Error, "{0}: amsessionanswer failed: {1}", TAG, result);
                    return;
                }

                _callAnswered = true;
                _videoSignal = VideoSignalState.VideoSignalOk;
                _videoSignalWatch.Restart();
                _imageSender = new ImageSenderThread();
                _imageSender.Start();
            }
        }

        /// <summary>
        /// Declines the ringing call or hangs up the answered one.
        /// </summary>
        public void StopAmsipCall()
        {
            StopCall(CallMissedEventArgs.CallMissed.Declined, CallEndedEventArgs.CallEnded.CallingEnd);
        }

        public void Mute()
        {
            var call = _callAnswer;
            if (call != null)
                _amsipTask.Amsessionmute(call.Cid);
        }

        public void UnMute()
        {
            var call = _callAnswer;
            if (call != null)
                _amsipTask.Amsessionunmute(call.Cid);
        }

        public void SetSpeakerModeOn()
        {
            _configurator.ConfigureSpeakerModeOn();
            _audioManager.SetSpeakerModeOn();
        }

        public void SetSpeakerModeOff()
        {
            _configurator.ConfigureSpeakerModeOff();
            _audioManager.SetSpeakerModeOff();
        }

        private void StopCall(CallMissedEventArgs.CallMissed missedReason, CallEndedEventArgs.CallEnded endedReason)
        {
            SessionAnswer call;
            bool answered;
            lock (_callLock)
            {
                if (!TakeCall(out call, out answered))
                    return;

                if (answered)
                    _amsipTask.Amsessionstop(call.Cid, call.Did, 0);
                else
                    _amsipTask.Amsessionanswer(call.Cid, call.Did, ANSWER_DECLINE, 0);
            }

            RaiseCallOver(answered, missedReason, endedReason);
        }

        /// <summary>
        /// The first of the user, the door station and the network to end the call takes it;
        /// whoever comes later finds no call, so the app hears of the end once.
        /// </summary>
        private bool TakeCall(out SessionAnswer call, out bool answered)
        {
            lock (_callLock)
            {
                call = _callAnswer;
                answered = _callAnswered;
                _callAnswer = null;
                _callAnswered = false;
                return call != null;
            }
        }

        private void RaiseCallOver(bool answered, CallMissedEventArgs.CallMissed missedReason, CallEndedEventArgs.CallEnded endedReason)
        {
            _audioManager.StopPlayer();
            Log.WriteLog(LogMsgType.Note, "{0}: call over: {1}", TAG, answered ? endedReason.ToString() : missedReason.ToString());
            if (answered)
                CallEnded?.Invoke(this, new CallEndedEventArgs(endedReason));
            else
                CallMissed?.Invoke(this, new CallMissedEventArgs(missedReason));
        }

        /// <summary>
        /// Clean-up once the engine has let the call go: ringer, black frames and audio mode.
        /// </summary>
        private void ReleaseCall()
        {
            lock (_callLock)
            {
                _callAnswer = null;
                _callAnswered = false;
                _videoSignalWatch.Reset();
                _audioManager.StopPlayer();
                _audioManager.SetAudioNormalMode();

                if (_imageSender == null)
                    return;

                _imageSender.StopThread();
                _imageSender.Interrupt();
                _imageSender.Join();
                _imageSender.ReleaseResource();
                _imageSender = null;
            }
        }

        private void HandleNetworkChanged(object sender, NetworkChangedEventArgs args)
        {
            StopCall(CallMissedEventArgs.CallMissed.NetworkChanged, CallEndedEventArgs.CallEnded.NetworkChanged);
        }

        #endregion

        #region Event loop

        private void StartEventLoop()
        {
            _eventLoopRunning = true;
            _eventThread = new Threading.Thread(RunEventLoop) { IsBackground = true, Name = TAG };
            _eventThread.Start();
        }

        /// <summary>
        /// Waits for the loop to finish its current event, unless the loop itself asks.
        /// </summary>
        private void StopEventLoop()
        {
            _eventLoopRunning = false;
            if (_eventThread != null && _eventThread != Threading.Thread.CurrentThread)
                _eventThread.Join();
            _eventThread = null;
        }

        private void RunEventLoop()
        {
            var amsipTask = _amsipTask;
            while (_eventLoopRunning)
            {
                // 0 means the wait timed out without an event.
                var amEvent = amsipTask.Ameventwait(0, EVENT_WAIT_MILISECOND);
                if (amEvent != 0)
                {
                    try
                    {
                        HandleEvent(amsipTask, amEvent);
                    }
                    catch (Exception e)
                    {
                        Log.WriteLog(e);
                    }
                    finally
                    {
                        amsipTask.Ameventrelease(amEvent);
                    }
                }

                CheckVideoSignal(amsipTask);
            }
        }

        private void HandleEvent(AmsipTask amsipTask, long amEvent)
        {
            var type = amsipTask.Ameventgettype(amEvent);
            Log.WriteLog(LogMsgType.Debug, "{0}: event {1}", TAG, type);
            if (type == AmsipTask.ExosipRegistrationSuccess || type == AmsipTask.ExosipRegistrationFailure)
            {
                var status = $"{amsipTask.Ameventgetstatuscode(amEvent)} {amsipTask.Ameventgetreason(amEvent)}";
                LastRegistrationStatusChanged?.Invoke(this, status);
                if (type == AmsipTask.ExosipRegistrationSuccess)
                    RegistrationSucceeded?.Invoke(this, _sipProfile);
                else
                    RegistrationFailed?.Invoke(this, _sipProfile);
                return;
            }

            if (type == AmsipTask.ExosipCallInvite)
            {
                HandleInvite(amsipTask, amEvent);
                return;
            }

            // Events of a call other than the current one (a busy-answered invite) are dropped.
            if (amsipTask.Ameventgetcid(amEvent) != _callId)
                return;

            switch (type)
            {
                case AmsipTask.ExosipCallCancelled:
                    CallCancelled?.Invoke(this, EventArgs.Empty);
                    var reason = amsipTask.Ameventgetrequestheader(amEvent, "Reason", 0);
                    EndCall(reason != null && reason.Contains(ANSWERED_ELSEWHERE_CAUSE)
                        ? CallMissedEventArgs.CallMissed.AnwseredByOther
                        : CallMissedEventArgs.CallMissed.Timeout, CallEndedEventArgs.CallEnded.CallInterupted);
                    break;
                case AmsipTask.ExosipCallClosed:
                    CallClosed?.Invoke(this, EventArgs.Empty);
                    EndCall(CallMissedEventArgs.CallMissed.Timeout, CallEndedEventArgs.CallEnded.CallerEnd);
                    break;
                case AmsipTask.ExosipCallRequestfailure:
                case AmsipTask.ExosipCallServerfailure:
                case AmsipTask.ExosipCallGlobalfailure:
                    CallRequestFailure?.Invoke(this, EventArgs.Empty);
                    EndCall(CallMissedEventArgs.CallMissed.Timeout, CallEndedEventArgs.CallEnded.RequestFailure);
                    break;
                case AmsipTask.ExosipCallReleased:
                    ReleaseCall();
                    break;
            }
        }

        private void HandleInvite(AmsipTask amsipTask, long amEvent)
        {
            int cid = amsipTask.Ameventgetcid(amEvent);
            int did = amsipTask.Ameventgetdid(amEvent);
            lock (_callLock)
            {
                if (_callAnswer != null)
                {
                    amsipTask.Amsessionanswer(cid, did, ANSWER_BUSY, 0);
                    return;
                }

                _callId = cid;
                _callAnswer = new SessionAnswer(cid, did, ANSWER_OK, 1);
            }

            var doorStation = new VideoDoorStation
            {
                VdsName = amsipTask.Ameventgetrequestfromparam(amEvent, "displayname"),
                ButtonName = amsipTask.Ameventgetrequestheader(amEvent, "Subject", 0)
            };
            Log.WriteLog(LogMsgType.Note, "{0}: {1} rings ({2})", TAG, doorStation.VdsName, doorStation.ButtonName);
            StartRinging();
            IncomingCall?.Invoke(this, new DoorStationCallEventArgs(doorStation));
        }

        private void EndCall(CallMissedEventArgs.CallMissed missedReason, CallEndedEventArgs.CallEnded endedReason)
        {
            if (TakeCall(out _, out var answered))
                RaiseCallOver(answered, missedReason, endedReason);
        }

        /// <summary>
        /// Every CHECK_VIDEO_SIGNAL_INTERVAL_MILISECOND of an answered call the remote video packet
        /// loss is read; CallPropertyChanged is raised only when the signal changes.
        /// </summary>
        private void CheckVideoSignal(AmsipTask amsipTask)
        {
            if (!_videoSignalWatch.IsRunning || _videoSignalWatch.ElapsedMilliseconds < Common.CHECK_VIDEO_SIGNAL_INTERVAL_MILISECOND)
                return;

            _videoSignalWatch.Restart();
            var packetLoss = amsipTask.Amsessiongetvideoremotepacketloss(_callId);
            var signal = packetLoss > Common.LOW_SIGNAL_THRESHOLD_PERCENTAGE ? VideoSignalState.VideoLowSignal : VideoSignalState.VideoSignalOk;
            if (signal == _videoSignal)
                return;

            _videoSignal = signal;
            CallPropertyChanged?.Invoke(this, new CallPropertyChangedEventArgs(signal));
        }

        #endregion
    }
}
