/*
 * SIP client for door-station calls. It starts with a user profile, registers, and raises events
 * for registration, incoming, missed, started and ended calls and call property changes. Call
 * control covers accept, decline, end, ringing, mute and speaker.
 */
using System;
using Elvinix.Shared.Models.Access;
using System.Threading.Tasks;

namespace Elvinix.Shared.Sip
{
    public interface ISipClient
    {
        VideoDoorStation VideoDoorStation { get; set; }

        /// <summary>
        /// Both registration outcomes pass the profile that was used.
        /// </summary>
        event EventHandler<SipUserProfile> RegistrationSucceeded;
        event EventHandler<SipUserProfile> RegistrationFailed;
        event EventHandler<IncomingCallEventArgs> CallIncoming;
        event EventHandler<CallMissedEventArgs> CallMissed;
        event EventHandler CallStarted;
        event EventHandler<CallEndedEventArgs> CallEnded;
        event EventHandler<CallPropertyChangedEventArgs> CallPropertyChanged;
        event EventHandler<string> LastRegistrationStatusChanged;

        /// <summary>
        /// Returns a bool success flag instead of throwing.
        /// </summary>
        bool Start(SipUserProfile profile);
        /// <summary>
        /// forceStop defaults to false.
        /// </summary>
        bool Stop(bool forceStop = false);
        void Register();
        /// <summary>
        /// The only awaitable call control, reporting acceptance as a bool.
        /// </summary>
        Task<bool> AcceptCall();
        void DeclineCall();
        void EndCall();
        void StartRinging();
        void MuteCall();
        void UnMuteCall();
        void SpeakerOn();
        void SpeakerOff();
        void SetSessionActive(bool active);
    }

    /// <summary>
    /// Two video signal levels: low or OK.
    /// </summary>
    public enum VideoSignalState
    {
        VideoLowSignal,
        VideoSignalOk
    }
}
