// Plain stand-in for the video door station that calls the app: the host drives it, and it talks
// to the current amsip engine (Engine.Current) the way a SIP peer would, through the engine's
// event queue. Each method answers false when there is nothing to do (no registration, no call).
namespace Amsip
{
    public static class DoorStation
    {
        /// <summary>Calls the registered app: EXOSIP_CALL_INVITE with From `"station" &lt;sip:…&gt;`
        /// and the button in the Subject header. False when nobody is registered or a call is on.</summary>
        public static bool Ring(string stationName, string buttonName) => Engine.Current?.Ring(stationName, buttonName) == true;

        /// <summary>Gives up a ringing call: EXOSIP_CALL_CANCELLED, then EXOSIP_CALL_RELEASED.</summary>
        public static bool Cancel() => Engine.Current?.HangUp(onlyIfRinging: true) == true;

        /// <summary>The ringing call is answered on another phone: EXOSIP_CALL_CANCELLED whose CANCEL
        /// carries `Reason: SIP;cause=200;text="Call completed elsewhere"` (RFC 3326), then
        /// EXOSIP_CALL_RELEASED.</summary>
        public static bool Answered() => Engine.Current?.HangUp(onlyIfRinging: true, reason: "SIP;cause=200;text=\"Call completed elsewhere\"") == true;

        /// <summary>Ends the call: answered, EXOSIP_CALL_CLOSED then EXOSIP_CALL_RELEASED; still
        /// ringing, the same as Cancel.</summary>
        public static bool HangUp() => Engine.Current?.HangUp(onlyIfRinging: false) == true;

        /// <summary>The call's remote packet loss in percent (amsessionget*remotepacketloss).</summary>
        public static bool SignalLow(float packetLossPercent = 10f) => Engine.Current?.SetPacketLoss(packetLossPercent) == true;

        public static bool SignalOk() => Engine.Current?.SetPacketLoss(0f) == true;
    }
}
