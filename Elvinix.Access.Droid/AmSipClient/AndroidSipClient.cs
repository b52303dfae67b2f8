using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Elvinix.Shared.Constants;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Sip;
using Threading = System.Threading;

namespace Elvinix.Access.Droid.AmSipClient
{
    /// <summary>
    /// The app's SIP client on Android: a front to AmSipService, which is started when needed and
    /// whose events are passed on under the names the Core uses. Ringing starts with the invite.
    /// </summary>
    public class AndroidSipClient : ISipClient
    {
        private static readonly TimeSpan ServiceStartTimeout = TimeSpan.FromSeconds(5);

        private PowerManager.WakeLock _sessionWakeLock;

        public AndroidSipClient()
        {
            AmSipService.RegistrationSucceeded += (sender, profile) => RegistrationSucceeded?.Invoke(this, profile);
            AmSipService.RegistrationFailed += (sender, profile) => RegistrationFailed?.Invoke(this, profile);
            AmSipService.IncomingCall += HandleIncomingCall;
            AmSipService.CallMissed += (sender, args) => CallMissed?.Invoke(this, args);
            AmSipService.CallEnded += (sender, args) => CallEnded?.Invoke(this, args);
            AmSipService.CallPropertyChanged += (sender, args) => CallPropertyChanged?.Invoke(this, args);
            AmSipService.LastRegistrationStatusChanged += (sender, status) => LastRegistrationStatusChanged?.Invoke(this, status);
        }

        #region Properties

        /// <summary>
        /// The station of the last incoming call.
        /// </summary>
        public VideoDoorStation VideoDoorStation { get; set; }

        private static Context Context => Application.Context;

        #endregion

        #region Events

        public event EventHandler<SipUserProfile> RegistrationSucceeded;
        public event EventHandler<SipUserProfile> RegistrationFailed;
        public event EventHandler<IncomingCallEventArgs> CallIncoming;
        public event EventHandler<CallMissedEventArgs> CallMissed;
        public event EventHandler CallStarted;
        public event EventHandler<CallEndedEventArgs> CallEnded;
        public event EventHandler<CallPropertyChangedEventArgs> CallPropertyChanged;
        public event EventHandler<string> LastRegistrationStatusChanged;

        #endregion

        #region ISipClient

        /// <summary>
        /// Starts the service if it does not run, then the layer, which registers. Not on the main
        /// thread, where the service is created.
        /// </summary>
        public bool Start(SipUserProfile profile)
        {
            var service = StartService();
            if (service == null)
                return false;

            service.SetSipProfile(profile);
            return service.StartAmSipLayer();
        }

        /// <summary>
        /// Ends a call and the layer; forced, the service is stopped as well.
        /// </summary>
        public bool Stop(bool forceStop = false)
        {
            var service = AmSipService.Instance;
            if (service == null || !service.IsStarted)
                return true;

            if (forceStop)
                return Context.StopService(new Intent(Context, typeof(AmSipService)));

            service.StopAmSipCall();
            return service.StopAmSipLayer();
        }

        public void Register()
        {
            AmSipService.Instance?.Register();
        }

        /// <summary>
        /// The call has started once the answer is sent; false without a service.
        /// </summary>
        public Task<bool> AcceptCall()
        {
            return Task.Run(() =>
            {
                var service = AmSipService.Instance;
                if (service == null)
                    return false;

                service.AcceptCall();
                CallStarted?.Invoke(this, EventArgs.Empty);
                return true;
            });
        }

        public void DeclineCall()
        {
            AmSipService.Instance?.StopAmSipCall();
        }

        public void EndCall()
        {
            AmSipService.Instance?.StopAmSipCall();
        }

        public void StartRinging()
        {
            AmSipService.Instance?.StartRinging();
        }

        public void MuteCall()
        {
            AmSipService.Instance?.Mute();
        }

        public void UnMuteCall()
        {
            AmSipService.Instance?.UnMute();
        }

        public void SpeakerOn()
        {
            AmSipService.Instance?.SetSpeakerModeOn();
        }

        public void SpeakerOff()
        {
            AmSipService.Instance?.SetSpeakerModeOff();
        }

        /// <summary>
        /// Keeps the CPU awake while a SIP session is active, so that the registration and a call
        /// are served with the screen off.
        /// </summary>
        public void SetSessionActive(bool active)
        {
            if (active && _sessionWakeLock == null)
            {
                var powerManager = (PowerManager)Context.GetSystemService(Context.PowerService);
                _sessionWakeLock = powerManager.NewWakeLock(WakeLockFlags.Partial, SipConstant.VBYTELSALIO_WAKELOCK);
                _sessionWakeLock.Acquire();
            }
            else if (!active && _sessionWakeLock != null)
            {
                _sessionWakeLock.Release();
                _sessionWakeLock = null;
            }
        }

        #endregion

        private void HandleIncomingCall(object sender, IncomingCallEventArgs args)
        {
            VideoDoorStation = (args as DoorStationCallEventArgs)?.VideoDoorStation;
            CallIncoming?.Invoke(this, args);
        }

        /// <summary>
        /// The running service, or the one started now once it has its manager; null when it does
        /// not start in time.
        /// </summary>
        private static AmSipService StartService()
        {
            using (var started = new Threading.ManualResetEventSlim())
            {
                EventHandler onStarted = (sender, args) => started.Set();
                AmSipService.OnStarted += onStarted;
                try
                {
                    if (AmSipService.Instance?.IsStarted != true)
                    {
                        Context.StartService(new Intent(Context, typeof(AmSipService)));
                        started.Wait(ServiceStartTimeout);
                    }
                }
                finally
                {
                    AmSipService.OnStarted -= onStarted;
                }
            }

            return AmSipService.Instance?.IsStarted == true ? AmSipService.Instance : null;
        }
    }
}
