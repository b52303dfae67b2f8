/*
 * Implements every tracking call by turning it into one "CATEGORY: description" string and passing
 * it to an abstract sink. Each method picks a fixed event enum member, reads its category and
 * description through the base helpers, and fills any {n} placeholders in the description with the
 * call's arguments. All calls go to TrackEvent except SIP registration, which goes to
 * TrackEventWithGateway.
 */
using Elvinix.Logging.Events;
using System;
using MvvmCross;

namespace Elvinix.Logging.Analytics
{
    public abstract class BaseAppCenterAnalytic : BaseAnalytic
    {
        protected abstract void TrackEvent(string @event);

        protected abstract void TrackEventWithGateway(string @event);

        public override void TrackGeneralEvent(GeneralEvent @event)
        {
            var category = GetCategory(@event);
            var description = GetDescription(@event);
            TrackEvent(category + ": " + description);
        }

        /// <summary>
        /// Only the simple type names are logged. Example: source StateA, target StateB and trigger
        /// Tap give "STM: Source: StateA, target: StateB, trigger: Tap".
        /// </summary>
        public override void TrackStateChanged(Type source, Type target, string trigger)
        {
            var e = StateEvent.StateChanged;
            var category = GetCategory(e);
            var description = string.Format(GetDescription(e), source.Name, target.Name, trigger);
            TrackEvent(category + ": " + description);
        }

        public override void TrackScreenChanged(string source, string target, string trigger)
        {
            var e = GUIEvent.ScreenChanged;
            var category = GetCategory(e);
            var description = string.Format(GetDescription(e), source, target, trigger);
            TrackEvent(category + ": " + description);
        }

        public override void TrackNetworkChanged(bool connected)
        {
            // true selects the restored event and false the lost one; neither description has
            // placeholders, so no formatting is done.
            var networkEvent = connected ? NetworkEvent.NetworkRestore : NetworkEvent.NetworkLost;
            TrackEvent(GetCategory(networkEvent) + ": " + GetDescription(networkEvent));
        }

        public override void TrackNetwork(string status)
        {
            var networkEvent = NetworkEvent.Status;
            var description = string.Format(GetDescription(networkEvent), status);
            TrackEvent(GetCategory(networkEvent) + ": " + description);
        }

        public override void TrackCall(string state)
        {
            var callEvent = CallEvent.StateChanged;
            var description = string.Format(GetDescription(callEvent), state);
            TrackEvent(GetCategory(callEvent) + ": " + description);
        }

        /// <summary>
        /// Only parts that carry a value are included: an empty or "0" httpCode and an empty or
        /// "None" error are left out, and " - " joins them only when both are present. Example:
        /// "404" and "Timeout" give "GSP: HTTP Code 404 - Error Timeout", while the defaults give
        /// "GSP: ".
        /// </summary>
        public override void TrackGetSipProfile(string httpCode = "", string error = "")
        {
            var category = GetCategory(GetSipProfileEvent.HttpCode);
            var description = "";
            if (httpCode != string.Empty && httpCode != "0")
            {
                description += "HTTP Code " + httpCode;
            }

            if (httpCode != string.Empty && httpCode != "0" && error != string.Empty && error != "None")
                description += " - ";

            if (error != string.Empty && error != "None")
            {
                description += "Error " + error;
            }

            TrackEvent(category + ": " + description);
        }

        public override void TrackSipRegister(int code)
        {
            var category = GetCategory(SipRegisterEvent.Code);
            var desc = string.Format("SIP Register code: {0}", code);
            TrackEventWithGateway(category + ": " + desc);
        }
    }
}
