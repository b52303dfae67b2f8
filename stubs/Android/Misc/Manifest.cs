// Plain stand-in for the Android host: the manifest permission names (and which are runtime
// permissions) and the framework resource ids the app and the stand-in name.
namespace Android
{
    public sealed class Manifest
    {
        public sealed class Permission
        {
            public const string Camera = "android.permission.CAMERA";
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
                Camera, ReadContacts, ReadExternalStorage, ReadPhoneState, RecordAudio, WriteExternalStorage
            };
        }
    }

    /// <summary>The framework resource ids the app and the stand-in name.</summary>
    public sealed partial class Resource
    {
        public sealed class Id
        {
            public const int Content = 16908290;
        }

        public sealed class Color
        {
            public const int Black = 17170444;
        }
    }
}
