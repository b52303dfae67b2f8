using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// Three orthogonal regions while logged in: the screens and the call, the access function
    /// (SIP profile and registration), and whether to listen for calls.
    /// </summary>
    public class LoggedInCompositeState : BaseCompositeState
    {
        public const string REGION_LOGGED_IN_APPLICATION = nameof(REGION_LOGGED_IN_APPLICATION);
        public const string REGION_LOGGED_IN_ACCESS = nameof(REGION_LOGGED_IN_ACCESS);
        public const string REGION_LOGGED_IN_LISTEN = nameof(REGION_LOGGED_IN_LISTEN);

        protected override void SetupRegions()
        {
            var application = new Region(REGION_LOGGED_IN_APPLICATION);

            // Standby until a call rings; every way out of a call returns to standby.
            this.StateFactory.InitialState()
                .GoTo<StandbyCompositeState>().AddTo(application);

            this.StateFactory.Create<StandbyCompositeState>()
                .GoTo<RingingState>().With(StandbyCompositeState.INCOMING_CALL).AddTo(application);

            this.StateFactory.Create<RingingState>()
                .GoTo<InCallState>().With(RingingState.ACCEPT_CALL).And()
                .GoTo<StandbyCompositeState>().With(RingingState.DECLINE_CALL).And()
                .GoTo<StandbyCompositeState>().With(RingingState.INCOMING_TIMEOUT).And()
                .GoTo<StandbyCompositeState>().With(RingingState.ANSWERED_BY_OTHER).And()
                .GoTo<StandbyCompositeState>().With(RingingState.MISSED_BY_NETWORK_CHANGED).And()
                .GoTo<StandbyCompositeState>().With(APP_LOST_INTERNET_CONNECTION).AddTo(application);

            this.StateFactory.Create<InCallState>()
                .GoTo<StandbyCompositeState>().With(InCallState.END_CALL).And()
                .GoTo<StandbyCompositeState>().With(InCallState.CALL_INTERRUPTED).And()
                .GoTo<StandbyCompositeState>().With(InCallState.REQUEST_FAILURE).And()
                .GoTo<StandbyCompositeState>().With(InCallState.ENDED_BY_NETWORK_CHANGED).And()
                .GoTo<StandbyCompositeState>().With(APP_LOST_INTERNET_CONNECTION).AddTo(application);

            var access = new Region(REGION_LOGGED_IN_ACCESS);

            // Without internet the access function rests; it starts over from the SIP profile when
            // the connection returns or the user retries.
            this.StateFactory.InitialState()
                .GoTo<AccessCompositeState>().AddTo(access);

            this.StateFactory.Create<AccessCompositeState>()
                .GoTo<NoInternetConnectionState>().With(APP_LOST_INTERNET_CONNECTION).AddTo(access);

            this.StateFactory.Create<NoInternetConnectionState>()
                .GoTo<AccessCompositeState>().With(APP_RESTORED_INTERNET_CONNECTION).And()
                .GoTo<AccessCompositeState>().With(AccessCompositeState.ACCESS_FUNCTION_RETRY).AddTo(access);

            var listen = new Region(REGION_LOGGED_IN_LISTEN);

            // The home network is detected before listening is decided, and again after every
            // network change.
            this.StateFactory.InitialState()
                .GoTo<DetectLocalNetworkState>().AddTo(listen);

            this.StateFactory.Create<DetectLocalNetworkState>()
                .GoTo<ListenCompositeState>().With(DetectLocalNetworkState.DETECT_FINISHED).AddTo(listen);

            this.StateFactory.Create<ListenCompositeState>()
                .GoTo<DetectLocalNetworkState>().With(ListenCompositeState.NETWORK_CHANGED).AddTo(listen);

            Regions.Add(application);
            Regions.Add(access);
            Regions.Add(listen);
        }
    }
}
