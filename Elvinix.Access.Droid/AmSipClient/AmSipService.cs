/*
 * Keeps the SIP manager singleton alive inside an Android service and republishes its call and
 * registration events through static events, so listeners only need this class. OnCreate fetches
 * the manager and subscribes to it. OnDestroy and OnTaskRemoved unsubscribe, stop any call and the
 * SIP layer, and destroy the manager. The manager sits in a static field guarded by a reset event,
 * so code that reads it before StartSip has run blocks for up to two seconds rather than getting
 * null at once. An incoming call moves the service to the foreground on Android O and later, and
 * stopping the call moves it back.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Telsalio.Amsip;
using MvvmCross;
using Elvinix.Access.Droid.Helpers;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Sip;
using Tasks = System.Threading.Tasks;
using Threading = System.Threading;

namespace Elvinix.Access.Droid.AmSipClient
{
    [Service]
    public class AmSipService : Service
    {
        private const string TAG = nameof(AmSipService);
        /// <summary>
        /// Milliseconds the AmSipManager getter blocks while the manager has not been assigned yet.
        /// </summary>
        private const int WaitTimeout = 2000;

        /// <summary>
        /// Static, so every service instance and every caller of the public methods shares one
        /// manager and one started flag.
        /// </summary>
        private static AmSipManager _amsipManager;
        private static bool _isStarted;
        private static readonly Threading.ManualResetEvent AmsipManagerWait = new Threading.ManualResetEvent(false);

        public static AmSipService Instance { get; private set; }

        /// <summary>
        /// Reads block on AmsipManagerWait only while the field is null, and return null if nothing
        /// is assigned within WaitTimeout.
        /// </summary>
        private static AmSipManager AmSipManager
        {
            get
            {
                if (_amsipManager == null)
                {
                    Android.Util.Log.Info(TAG, "Start wait for AmSipManager created.");
                    bool success = AmsipManagerWait.WaitOne(WaitTimeout);
                    Android.Util.Log.Info(TAG, $"Stop wait for AmSipManager created: {success}");
                }

                return _amsipManager;
            }
            // A non-null value opens the gate and releases any waiting readers. Null closes it
            // again so later reads wait; a reader already waiting can be woken by the brief Set
            // and then read null.
            set
            {
                _amsipManager = value;
                AmsipManagerWait.Set();
                if (_amsipManager == null)
                {
                    AmsipManagerWait.Reset();
                }
            }
        }

        private readonly ForegroundServiceCompat _foregroundServiceCompat;

        public static event EventHandler OnStarted;

        /// <summary>
        /// OnStarted fires on every assignment of true, with the current Instance as sender, and is
        /// not raised when the flag is cleared.
        /// </summary>
        public bool IsStarted
        {
            get => _isStarted;
            private set
            {
                _isStarted = value;
                if (_isStarted)
                    OnStarted?.Invoke(Instance, null);
            }
        }
        public static event EventHandler<IncomingCallEventArgs> IncomingCall;
        public static event EventHandler<CallPropertyChangedEventArgs> CallPropertyChanged;
        public static event EventHandler<SipUserProfile> RegistrationSucceeded;
        public static event EventHandler<SipUserProfile> RegistrationFailed;
        public static event EventHandler<string> LastRegistrationStatusChanged;
        public static event EventHandler<EventArgs> CallCancelled;
        public static event EventHandler<EventArgs> CallClosed;
        public static event EventHandler<EventArgs> CallRequestFailure;
        public static event EventHandler<CallMissedEventArgs> CallMissed;
        public static event EventHandler<CallEndedEventArgs> CallEnded;
        public static event EventHandler TaskRemovedFailed;

        /// <summary>
        /// Instance keeps the first constructed service; a later instance does not replace it until
        /// OnDestroy sets it back to null.
        /// </summary>
        public AmSipService()
        {
            _foregroundServiceCompat = new ForegroundServiceCompat(this);
            Instance = Instance ?? this;
        }

        public override void OnCreate()
        {
            // Assigns the manager and subscribes before base.OnCreate, so the getter's waiters are
            // released as early as possible.
            StartSip();
            base.OnCreate();
        }

        private void HandleCallRequestFailure(object sender, EventArgs e)
        {
            CallRequestFailure?.Invoke(this, e);
        }

        private void HandleCallClosed(object sender, EventArgs e)
        {
            CallClosed?.Invoke(this, e);
        }

        private void HandleCallCancelled(object sender, EventArgs e)
        {
            CallCancelled?.Invoke(this, e);
        }

        private void HandleRegistrationFailed(object sender, SipUserProfile e)
        {
            RegistrationFailed?.Invoke(this, e);
        }

        private void HandleRegistrationSucceeded(object sender, SipUserProfile e)
        {
            RegistrationSucceeded?.Invoke(this, e);
        }

        private void HandleLastRegistrationStatusChanged(object sender, string e)
        {
            LastRegistrationStatusChanged?.Invoke(this, e);
        }

        private void HandleCallMissed(object sender, CallMissedEventArgs args)
        {
            CallMissed?.Invoke(this, args);
        }

        private void HandleCallEnded(object sender, CallEndedEventArgs args)
        {
            CallEnded?.Invoke(this, args);
        }

        private void HandleIncomingCall(object sender, IncomingCallEventArgs args)
        {
            IncomingCall?.Invoke(this, args);
            // Forwards the event first, then promotes the service to the foreground; repeated
            // calls are ignored while it is already in the foreground.
            _foregroundServiceCompat.StartForeground();
        }

        private void HandleCallPropertyChanged(object sender, CallPropertyChangedEventArgs args)
        {
            CallPropertyChanged?.Invoke(this, args);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // While AmsipTask reports a nonzero global failure, SIP is not stopped and Instance
            // keeps its value.
            if (AmsipTask.GlobalFailure != 0)
                return;

            StopSip();

            Instance = null;
        }

        public void SetSpeakerModeOff()
        {
            AmSipManager.SetSpeakerModeOff();
        }

        public void SetSpeakerModeOn()
        {
            AmSipManager.SetSpeakerModeOn();
        }

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // Not sticky, so Android does not recreate the service with a null intent after
            // killing it.
            return StartCommandResult.NotSticky;
        }

        public override void OnTaskRemoved(Intent rootIntent)
        {
            Android.Util.Log.Info(TAG, "Application is killed");
            // Captured before StopSip runs, because StopSip calls StopAmSipCall, which clears
            // IsForeground.
            var wasInForeground = _foregroundServiceCompat.IsForeground;

            // StopSip runs on a pool thread and this thread waits up to five seconds. If the
            // timeout wins, StopSip may still be running when StopSelf is called.
            var stopSipTask = Tasks.Task.Factory.StartNew(StopSip);
            var timeoutTask = Tasks.Task.Delay(TimeSpan.FromSeconds(5));
            var result = Tasks.Task.WhenAny(stopSipTask, timeoutTask);
            result.Wait();
            Android.Util.Log.Info(TAG, result.Result == stopSipTask ? "SIP client stopped." : "SIP client cannot be stopped. Timeout.");

            StopSelf();

            if (wasInForeground)
            {
                Android.Util.Log.Debug(TAG, "App was killed during foreground.");
                // Raised with a null sender and null arguments, unlike the forwarded events, which
                // pass this service.
                TaskRemovedFailed?.Invoke(null, null);
            }

            base.OnTaskRemoved(rootIntent);
        }

        /// <summary>
        /// The manager is assigned before subscribing so the property returns it without waiting.
        /// IsStarted is set last, so OnStarted handlers see a fully wired manager.
        /// </summary>
        private void StartSip()
        {
            AmSipManager = AmSipManager.Instance;

            AmSipManager.IncomingCall += HandleIncomingCall;
            AmSipManager.CallPropertyChanged += HandleCallPropertyChanged;
            AmSipManager.RegistrationSucceeded += HandleRegistrationSucceeded;
            AmSipManager.RegistrationFailed += HandleRegistrationFailed;
            AmSipManager.LastRegistrationStatusChanged += HandleLastRegistrationStatusChanged;
            AmSipManager.CallCancelled += HandleCallCancelled;
            AmSipManager.CallClosed += HandleCallClosed;
            AmSipManager.CallRequestFailure += HandleCallRequestFailure;
            AmSipManager.CallMissed += HandleCallMissed;
            AmSipManager.CallEnded += HandleCallEnded;

            IsStarted = true;
        }

        /// <summary>
        /// IsStarted is cleared first, so a second call, for example from OnTaskRemoved followed by
        /// OnDestroy, does nothing. If no manager arrives within the wait, the method returns with
        /// the flag already cleared.
        /// </summary>
        private void StopSip()
        {
            if (IsStarted)
            {
                IsStarted = false;
                if (AmSipManager == null)
                    return;

                // Handlers are removed before the call and layer are stopped, so events raised
                // during shutdown are not forwarded to listeners.
                AmSipManager.IncomingCall -= HandleIncomingCall;
                AmSipManager.CallPropertyChanged -= HandleCallPropertyChanged;
                AmSipManager.RegistrationSucceeded -= HandleRegistrationSucceeded;
                AmSipManager.RegistrationFailed -= HandleRegistrationFailed;
                AmSipManager.LastRegistrationStatusChanged -= HandleLastRegistrationStatusChanged;
                AmSipManager.CallCancelled -= HandleCallCancelled;
                AmSipManager.CallClosed -= HandleCallClosed;
                AmSipManager.CallRequestFailure -= HandleCallRequestFailure;
                AmSipManager.CallMissed -= HandleCallMissed;
                AmSipManager.CallEnded -= HandleCallEnded;


                StopAmSipCall();
                StopAmSipLayer();

                AmSipManager.Destroy();
                // Assigning null resets the wait gate, so later reads block until StartSip assigns
                // a new manager.
                AmSipManager = null;

                Android.Util.Log.Info(TAG, "Stop Sip successfully");
            }
        }
        public bool StartAmSipLayer()
        {
            // The manager's start result counts as success only when positive, while the stop
            // result below counts as success only when it equals zero.
            return AmSipManager.StartAmsipLayer() > 0;
        }

        public bool StopAmSipLayer()
        {
            return AmSipManager.StopAmsipLayer() == 0;
        }

        public void AcceptCall()
        {
            AmSipManager.AcceptCall();
        }

        /// <summary>
        /// Also leaves the foreground and removes its notification, whether or not a call was
        /// active.
        /// </summary>
        public void StopAmSipCall()
        {
            AmSipManager.StopAmsipCall();
            _foregroundServiceCompat.StopForeground(true);
        }

        public void Mute()
        {
            AmSipManager.Mute();
        }

        public void UnMute()
        {
            AmSipManager.UnMute();
        }

        public void SetSipProfile(SipUserProfile sipProfile)
        {
            AmSipManager.SetSipProfile(sipProfile);
        }

        public void Register()
        {
            AmSipManager.Register();
        }

        public void StartRinging()
        {
            AmSipManager.StartRinging();
        }

        /// <summary>
        /// Tracks whether the service is in the foreground and acts only on Android O and later; on
        /// older versions both methods do nothing and IsForeground stays false.
        /// </summary>
        private class ForegroundServiceCompat
        {
            private const string TAG = nameof(ForegroundServiceCompat);

            private readonly Service _service;

            public bool IsForeground { get; private set; }

            public ForegroundServiceCompat(Service service)
            {
                _service = service;
            }

            public void StartForeground()
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    // The notification helper comes from the MvvmCross IoC container. If it is not
                    // registered, a warning is logged and the service stays in the background.
                    if (Mvx.IoCProvider.TryResolve(out ILocalForegroundNotificationHelper notificationHelper))
                    {
                        if (!IsForeground)
                        {
                            Android.Util.Log.Info(TAG, "Start foreground service");

                            var notification = notificationHelper.CreateAmSipForegroundServiceNotification();
                            // The helper's tuple supplies the notification id as Item1 and the
                            // notification as Item2, the two arguments Service.StartForeground
                            // takes.
                            _service.StartForeground(notification.Item1, notification.Item2);
                            IsForeground = true;
                        }
                    }
                    else
                    {
                        Android.Util.Log.Warn(TAG, $"Couldn't resolve {nameof(ILocalForegroundNotificationHelper)} to create foreground service notification.");
                    }
                }
            }

            public void StopForeground(bool removeNotification)
            {
                // Skipped when the service never entered the foreground, so it is never stopped
                // twice.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O && IsForeground)
                {
                    Android.Util.Log.Info(TAG, "Stop foreground service");
                    _service.StopForeground(removeNotification);
                    IsForeground = false;
                }
            }
        }
    }
}
