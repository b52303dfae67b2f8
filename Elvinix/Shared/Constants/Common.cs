/*
 * Shared constants: general timing values, then one group of service URLs and application IDs for
 * each environment (staging, demo, production, simulator), push platform names and service
 * response limits. The staging, demo and production groups use the same constant names apart from
 * their suffix, so code can choose an environment by suffix. No value here is computed; each is a
 * compile-time literal.
 */
namespace Elvinix.Shared.Constants
{
    public static class Common
    {
        #region Common
        /// <summary>
        /// Given without a unit here.
        /// </summary>
        public const int API_TIMEOUT = 20;
        /// <summary>
        /// Declared float so a fractional threshold such as 2.5 could be used; the literal 2
        /// converts implicitly.
        /// </summary>
        public const float LOW_SIGNAL_THRESHOLD_PERCENTAGE = 2; // In percent
        /// <summary>
        /// 5000 ms, which is five seconds if the name's unit holds.
        /// </summary>
        public const int CHECK_VIDEO_SIGNAL_INTERVAL_MILISECOND = 5000;

        #endregion

        #region ubiQisp
        // STAGING
        public const string URL_GATEWAYS_STAGING = "https://s-nrt.homecloud.example/getgateways";
        /// <summary>
        /// The gateway firmware service and the devices service sit on different API version paths
        /// (v8 and v7) in every hosted environment.
        /// </summary>
        public const string URL_GATEWAYFIRMWARE_STAGING = "https://s-api.homecloud.example/mobile/v8/GatewayService.svc";
        public const string URL_PROFILE_STAGING = "https://s-vds.homecloud.example/profile";
        public const string URL_DEVICES_STAGING = "https://s-api.homecloud.example/mobile/v7/DeviceService.svc";
        public const string URL_VDS_DEVICE_STAGING = "https://s-vds.cloud.doorvendor.example/device";
        /// <summary>
        /// Application IDs come per platform: Android, iOS and touch.
        /// </summary>
        public const string APPLICATION_ID_ANDROID_STAGING = "<APPLICATION_ID_ANDROID_STAGING>";
        public const string APPLICATION_ID_IOS_STAGING = "<APPLICATION_ID_IOS_STAGING>";
        public const string APPLICATION_ID_TOUCH_STAGING = "";

        // DEMO
        public const string URL_GATEWAYS_DEMO = "https://demo-nrt.homecloud.example/getgateways";
        /// <summary>
        /// The demo URLs mirror staging, with a different host prefix.
        /// </summary>
        public const string URL_GATEWAYFIRMWARE_DEMO = "https://demo-api.homecloud.example/mobile/v8/GatewayService.svc";
        public const string URL_PROFILE_DEMO = "https://demo-vds.homecloud.example/profile";
        public const string URL_DEVICES_DEMO = "https://demo-api.homecloud.example/mobile/v7/DeviceService.svc";
        public const string URL_VDS_DEVICE_DEMO = "https://demo-vds.cloud.doorvendor.example/device";
        public const string APPLICATION_ID_ANDROID_DEMO = "<APPLICATION_ID_ANDROID_DEMO>";
        public const string APPLICATION_ID_IOS_DEMO = "<APPLICATION_ID_IOS_DEMO>";
        public const string APPLICATION_ID_TOUCH_DEMO = "";

        // PRODUCTION
        public const string URL_GATEWAYS_PRODUCTION = "https://nrt.homecloud.example/getgateways";
        /// <summary>
        /// Production hosts drop the environment prefix that staging and demo use.
        /// </summary>
        public const string URL_GATEWAYFIRMWARE_PRODUCTION = "https://api.homecloud.example/mobile/v8/GatewayService.svc";
        public const string URL_PROFILE_PRODUCTION = "https://vds.homecloud.example/profile";
        public const string URL_DEVICES_PRODUCTION = "https://api.homecloud.example/mobile/v7/DeviceService.svc";
        public const string URL_VDS_DEVICE_PRODUCTION = "https://vds.cloud.doorvendor.example/device";
        public const string APPLICATION_ID_ANDROID_PRODUCTION = "<APPLICATION_ID_ANDROID_PRODUCTION>";
        public const string APPLICATION_ID_IOS_PRODUCTION = "<APPLICATION_ID_IOS_PRODUCTION>";
        public const string APPLICATION_ID_TOUCH_PRODUCTION = "";

        // SIMULATOR
        public const string URL_GATEWAYS_SIMULATOR = "http://{SIMULATOR_ADDRESS}:{SIMULATOR_PORT}/api/getgateways";
        /// <summary>
        /// Simulator URLs hold {SIMULATOR_ADDRESS} and {SIMULATOR_PORT} placeholders and use plain
        /// http, so a caller must fill in the host and port before the string is a usable address.
        /// </summary>
        public const string URL_GATEWAYFIRMWARE_SIMULATOR = "http://{SIMULATOR_ADDRESS}:{SIMULATOR_PORT}/api/getgatewayfirmware";
        public const string URL_PROFILE_SIMULATOR = "http://{SIMULATOR_ADDRESS}:{SIMULATOR_PORT}/api/profile";
        public const string URL_DEVICES_SIMULATOR = "http://{SIMULATOR_ADDRESS}:{SIMULATOR_PORT}/DeviceService.svc";
        public const string APPLICATION_ID_ANDROID_SIMULATOR = "";
        public const string APPLICATION_ID_IOS_SIMULATOR = "";
        public const string APPLICATION_ID_TOUCH_SIMULATOR = "";

        /// <summary>
        /// Push platform identifiers: GCM for Android, and for iOS the APNS VoIP values below.
        /// </summary>
        public const string DEVICE_PLATFORM_ANDROID = "GCM";
        /// <summary>
        /// iOS has two values, sandbox and live VoIP push, while Android has one.
        /// </summary>
        public const string DEVICE_PLATFORM_IOS_DEVELOPMENT = "APNS_VOIP_SANDBOX";
        public const string DEVICE_PLATFORM_IOS_RELEASE = "APNS_VOIP";

        #endregion
        #region VTimeout
        /// <summary>
        /// The three response times share the value 600, given without a unit.
        /// </summary>
        public const int GETGATEWAY_RESPONSE_TIME = 600;
        public const int GETGATEWAYFIRMWARE_RESPONSE_TIME = 600;
        public const int GETSIPPROFILE_RESPONSE_TIME = 600;
        /// <summary>
        /// Retry count for fetching the SIP profile.
        /// </summary>
        public const int GETSIPPROFILE_RETRIES = 5;
        #endregion
    }
}
