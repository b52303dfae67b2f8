/*
 * Wires the access composite's single region. It starts at the SIP profile fetch: success leads to
 * waiting for the listen decision, and an error leads to the SIP-failed state. The decision leads
 * to the callable composite or the not-callable state. A later SHOULD_LISTEN_TO_SIP takes the
 * not-callable state to the callable one. ACCESS_FUNCTION_RETRY leads back to the profile fetch.
 */
using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class AccessCompositeState : BaseCompositeState
    {
        public const string REGION_ACCESS_COMPOSITE_STATE = "REGION_ACCESS_COMPOSITE_STATE";
        /// <summary>
        /// Trigger that restarts the flow at GetSipProfileState; it is the only transition out of
        /// SipFailedState declared here.
        /// </summary>
        public const string ACCESS_FUNCTION_RETRY = "ACCESS_FUNCTION_RETRY";

        protected override void SetupRegions()
        {
            var accessRegion = new Region(REGION_ACCESS_COMPOSITE_STATE);

            //Initial state
            StateFactory
                .InitialState()
                .GoTo<GetSipProfileState>()
                .AddTo(accessRegion);

            //Get sip profile flow
            StateBuilder
                .And(StateFactory
                    .Create<GetSipProfileState>()
                    .GoTo<SipFailedState>()
                    .With(GetSipProfileState.GET_SIP_PROFILE_ERROR))
                .GoTo<WaitForShouldListenToSip>()
                .With(GetSipProfileState.GET_SIP_PROFILE_SUCCESS)
                .AddTo(accessRegion);

            //ShouldListenToSip flow
            StateBuilder
                .And(StateFactory
                    .Create<WaitForShouldListenToSip>()
                    .GoTo<CallableCompositeState>()
                    .With("SHOULD_LISTEN_TO_SIP"))
                .GoTo<NotCallableState>()
                .With("SHOULD_NOT_LISTEN_TO_SIP")
                .AddTo(accessRegion);

            //if sip is not reached, get profile again beginning of sip flow
            StateBuilder
                .And(StateBuilder
                    .And(StateFactory
                        .Create<CallableCompositeState>()
                        .GoTo<SipFailedState>()
                        .With(CallableCompositeState.SIP_FAILED))
                    .GoTo<NotCallableState>()
                    .With("SHOULD_NOT_LISTEN_TO_SIP"))
                .GoTo<GetSipProfileState>()
                .With(ACCESS_FUNCTION_RETRY)
                .AddTo(accessRegion);

            // A later true listen value moves the not-callable state straight into the callable
            // composite, with no new profile fetch on that path.
            StateFactory
                .Create<NotCallableState>()
                .GoTo<CallableCompositeState>()
                .With("SHOULD_LISTEN_TO_SIP")
                .AddTo(accessRegion);

            StateFactory
                .Create<SipFailedState>()
                .GoTo<GetSipProfileState>()
                .With(ACCESS_FUNCTION_RETRY)
                .AddTo(accessRegion);

            Regions.Add(accessRegion);
        }
    }
}
