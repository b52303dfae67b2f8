namespace Elvinix.Shared.Constants
{
    public static class SipConstant
    {
        /// <summary>
        /// Tag for SIP log output.
        /// </summary>
        public const string SIP_LOG_TAG = "AmSipService";

        // 0: EMERG, 1: ALERT, 2: CRITI, 3: ERROR, 4: WARNI, 5: NOTIC, 6: INFO, 7: DEBUG
        public const int AMSIP_DEBUG_LEVEL = 6;

        // Notification ID to send with local notification
        public const int VOIPBYTELSALIO_ID = 1;
        /// <summary>
        /// Must differ from the general notification ID 1, or an incoming-call notification would
        /// replace it.
        /// </summary>
        public const int VOIPBYTELSALIO_INCOMING_CALL_ID = 2;

        // Intent request and call code
        public const string VBYTELSALIO_ALARM_WAKEUP = "com.telsalio.VBYTELSALIO_ALARM_WAKEUP";

        // Name and tags for wifi and wake locks
        public const string VBYTELSALIO_WIFILOCK = "com.telsalio.VBYTELSALIO_WIFI_LOCK";
        /// <summary>
        /// The lock tags must stay unique so the wifi, keyguard and wake locks stay separate.
        /// </summary>
        public const string VBYTELSALIO_KEYGUARDLOCK = "com.telsalio.VBYTELSALIO_UNLOCK_DEVICE";
        public const string VBYTELSALIO_WAKELOCK = "com.telsalio.VBYTELSALIO_CAUSES_WAKEUP";
    }
}
