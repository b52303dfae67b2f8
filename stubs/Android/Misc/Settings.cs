// Plain stand-in for the Android host: Settings.System (no values: a read gives its default) and
// Settings.Secure (the device's Android id).
using Android.Content;
using Android.Host;

namespace Android.Provider
{
    /// <summary>System and secure settings of the device.</summary>
    public sealed class Settings
    {
        public class System
        {
            public const string VibrateWhenRinging = "vibrate_when_ringing";

            public static int GetInt(ContentResolver cr, string name, int def) => def;
        }

        public sealed class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? Device.AndroidId : null;
        }
    }
}
