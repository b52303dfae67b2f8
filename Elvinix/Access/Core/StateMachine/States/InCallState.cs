/*
 * Defines the in-call composite state, whose single region starts in VideoState and switches
 * between VideoState and NoVideoState on the LOW_SIGNAL and SIGNAL_OK triggers. RegistrationState
 * raises triggers with the same string values as these constants from SIP call events.
 */
using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class InCallState : BaseCompositeState
    {
        public const string REGION_INCALL_STATE = "REGION_INCALL_STATE";

        public const string END_CALL = "END_CALL";
        public const string CALL_INTERRUPTED = "CALL_INTERRUPTED";
        public const string REQUEST_FAILURE = "REQUEST_FAILURE";
        public const string ENDED_BY_NETWORK_CHANGED = "ENDED_BY_NETWORK_CHANGED";

        protected override void SetupRegions()
        {
            var region = new Region(REGION_INCALL_STATE);

            // The region always begins in VideoState, whatever trigger entered the composite
            // state.
            this.StateFactory.InitialState()
                .GoTo<VideoState>().AddTo(region);

            this.StateFactory.Create<VideoState>()
                .GoTo<NoVideoState>().With("LOW_SIGNAL").AddTo(region);

            this.StateFactory.Create<NoVideoState>()
                .GoTo<VideoState>().With("SIGNAL_OK").AddTo(region);

            Regions.Add(region);
        }
    }

    public sealed class VideoState : BaseSimpleState
    {
        public const string LOW_SIGNAL = "LOW_SIGNAL";
    }

    public sealed class NoVideoState : BaseSimpleState
    {
        public const string SIGNAL_OK = "SIGNAL_OK";
    }
}
