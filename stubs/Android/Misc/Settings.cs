// Plain stand-in for the Android host: Settings.System (values the host may set) and Settings.Secure
// (the device's Android id).
using Android.Content;
using Android.Host;

namespace Android.Provider
{
    /// <summary>System and secure settings of the device; the host may set System values.</summary>
    public sealed class Settings
    {
        public class System
        {
            public const string VibrateWhenRinging = "vibrate_when_ringing";

            public static int GetInt(ContentResolver cr, string name, int def) =>
                Device.SystemSettings.TryGetValue(name, out var value) && int.TryParse(value, out var i) ? i : def;
        }

        public sealed class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? Device.AndroidId : null;
        }
    }
}
