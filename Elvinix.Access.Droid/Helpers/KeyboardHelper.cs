using Android.App;
using Android.Content;

namespace Elvinix.Access.Droid.Helpers
{
    public static class KeyboardHelper
    {
        /// <summary>
        /// True while the lock screen (keyguard) is shown.
        /// </summary>
        public static bool IsPhoneLocked()
        {
            var keyguardManager = (KeyguardManager)Application.Context.GetSystemService(Context.KeyguardService);
            return keyguardManager.IsKeyguardLocked;
        }
    }
}
