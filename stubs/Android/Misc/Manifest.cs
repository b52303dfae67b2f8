// Plain stand-in for the Android host: the manifest permission names (and which are runtime
// permissions) and the framework resource ids the app and the stand-in name.
namespace Android
{
    public sealed class Manifest
    {
        public sealed class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AccessNetworkState = "android.permission.ACCESS_NETWORK_STATE";
            public const string AccessWifiState = "android.permission.ACCESS_WIFI_STATE";
            public const string Camera = "android.permission.CAMERA";
            public const string ForegroundService = "android.permission.FOREGROUND_SERVICE";
            public const string Internet = "android.permission.INTERNET";
            public const string ModifyAudioSettings = "android.permission.MODIFY_AUDIO_SETTINGS";
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
            public const string ReadContacts = "android.permission.READ_CONTACTS";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
            public const string Vibrate = "android.permission.VIBRATE";
            public const string WakeLock = "android.permission.WAKE_LOCK";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";

            /// <summary>The runtime ("dangerous") permissions the user must grant.</summary>
            internal static readonly string[] Dangerous =
            {
                AccessCoarseLocation, AccessFineLocation, Camera, PostNotifications, ReadContacts,
                ReadExternalStorage, ReadPhoneState, RecordAudio, WriteExternalStorage
            };
        }
    }

    /// <summary>The framework resource ids the app and the stand-in name.</summary>
    public sealed partial class Resource
    {
        public sealed class Id
        {
            public const int Content = 16908290;
            public const int Message = 16908299;
            public const int Title = 16908310;
            public const int Button1 = 16908313;
            public const int Button2 = 16908314;
            public const int Button3 = 16908315;
        }

        public sealed class Color
        {
            public const int White = 17170443;
            public const int Black = 17170444;
            public const int Transparent = 17170445;
        }

        public sealed class String
        {
            public const int Cancel = 17039360;
            public const int Ok = 17039370;
        }
    }
}
