/*
 * Defines the arguments of the SIP call events: an incoming call with no data, a missed or ended
 * call each with a reason, and a change of the call's video signal state.
 */
using System;

namespace Elvinix.Shared.Sip
{
    /// <summary>
    /// Carries nothing, so handlers learn only that a call arrived.
    /// </summary>
    public class IncomingCallEventArgs : EventArgs
    {
    }

    public class CallMissedEventArgs : EventArgs
    {
        public enum CallMissed
        {
            Declined,
            Timeout,
            AnwseredByOther,
            ConnectionLost,
            NetworkChanged
        }

        /// <summary>
        /// Fixed at construction; there is no setter.
        /// </summary>
        public CallMissed Reason { get; }

        public CallMissedEventArgs(CallMissed reason)
        {
            Reason = reason;
        }
    }

    public class CallEndedEventArgs : EventArgs
    {
        public enum CallEnded
        {
            CallerEnd,
            CallingEnd,
            CallInterupted,
            RequestFailure,
            ConnectionLost,
            NetworkChanged
        }

        public CallEnded Reason { get; }

        public CallEndedEventArgs(CallEnded reason)
        {
            Reason = reason;
        }
    }

    public class CallPropertyChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Set once by the constructor, as passed and without a check.
        /// </summary>
        public VideoSignalState Property { get; }

        public CallPropertyChangedEventArgs(VideoSignalState property)
        {
            Property = property;
        }
    }
}
