using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// Standby region holding the landing page and the info screens. Every info screen returns one
    /// level up with CMD_USER_BACK.
    /// </summary>
    public class StandbyCompositeState : BaseCompositeState
    {
        public const string REGION_STANDBY_COMPOSITE_STATE = "REGION_STANDBY_COMPOSITE_STATE";

        public const string INCOMING_CALL = "INCOMING_CALL";

        protected override void SetupRegions()
        {
            var region = new Region(REGION_STANDBY_COMPOSITE_STATE);

            // Entered with no trigger (after login or at app start) the region starts in
            // EndOfLifeState and reaches LandingPageState after CLOSE; entered again by a named
            // trigger, at the end of a call, it starts in LandingPageState.
            this.StateFactory.InitialState()
                .GoTo<LandingPageState>().If(() => EntryTrigger != null).And()
                .GoTo<EndOfLifeState>().AddTo(region);

            this.StateFactory.Create<EndOfLifeState>()
                .GoTo<LandingPageState>().With("CLOSE").AddTo(region);

            this.StateFactory.Create<LandingPageState>()
                .GoTo<LoggedInfoState>().With("LOGGED_INFO").And()
                .GoTo<InfoState>().With("INFO").AddTo(region);

            this.StateFactory.Create<LoggedInfoState>()
                .GoTo<LandingPageState>().With(CMD_USER_BACK).AddTo(region);

            this.StateFactory.Create<InfoState>()
                .GoTo<LandingPageState>().With(CMD_USER_BACK).And()
                .GoTo<SystemInfoState>().With("SYSTEM_INFO").And()
                .GoTo<LogsState>().With("LOGS").And()
                .GoTo<SettingTermsAndConditionsState>().With("SETTING_TERMS_AND_CONDITIONS").AddTo(region);

            // SipInfoState is reachable only through SystemInfoState, and back returns there
            // rather than to InfoState.
            this.StateFactory.Create<SystemInfoState>()
                .GoTo<InfoState>().With(CMD_USER_BACK).And()
                .GoTo<SipInfoState>().With("SIP_INFO").AddTo(region);

            this.StateFactory.Create<LogsState>()
                .GoTo<InfoState>().With(CMD_USER_BACK).AddTo(region);

            this.StateFactory.Create<SettingTermsAndConditionsState>()
                .GoTo<InfoState>().With(CMD_USER_BACK).AddTo(region);

            this.StateFactory.Create<SipInfoState>()
                .GoTo<SystemInfoState>().With(CMD_USER_BACK).AddTo(region);

            Regions.Add(region);
        }
        public override void OnActive(string trigger)
        {
            base.OnActive(trigger);
            // A null trigger means activation without a transition, so UNREGISTER is requested
            // only when this state is entered by a named trigger.
            if (trigger != null)
                OnMoveRequest("UNREGISTER");
        }
    }
    /// <summary>
    /// These trigger constants must match the strings used in SetupRegions, which passes literals
    /// rather than the constants.
    /// </summary>
    public class LandingPageState : BaseSimpleState
    {
        public const string LOGGED_INFO = "LOGGED_INFO";
        public const string INFO = "INFO";
    }

    public class EndOfLifeState : BaseSimpleState
    {
        public const string CLOSE = "CLOSE";

        /// <summary>
        /// The logged-in region whose first screen this is: it starts in StandbyCompositeState,
        /// which starts here. App start asks this region first, so an app opened while a call
        /// rings or runs shows the call.
        /// </summary>
        public const string InitialStateName = LoggedInCompositeState.REGION_LOGGED_IN_APPLICATION;

    }

    public sealed class LoggedInfoState : BaseSimpleState
    {

    }

    public sealed class InfoState : BaseSimpleState
    {
        public const string SYSTEM_INFO = "SYSTEM_INFO";
        public const string LOGS = "LOGS";
        public const string SETTING_TERMS_AND_CONDITIONS = "SETTING_TERMS_AND_CONDITIONS";
    }

    public sealed class SystemInfoState : BaseSimpleState
    {
        public const string SIP_INFO = "SIP_INFO";
    }

    public sealed class SipInfoState : BaseSimpleState
    {

    }

    public sealed class LogsState : BaseSimpleState
    {

    }
    public sealed class SettingTermsAndConditionsState : BaseSimpleState
    {
    }
}
