using Android.Host;
using Android.Widget;
using Xunit;

namespace Elvinix.Tests
{
    /// <summary>The app on the Android stand-in as a user drives it: start, screens, taps, typing.</summary>
    internal static class AppTestSupport
    {
        public static void Start(string deviceDir)
        {
            Device.Boot(typeof(Access.Droid.Setup).Assembly, deviceDir);
            Device.Launch();
        }

        public static string Screen()
        {
            Device.WaitForIdle();
            // This is null when no activity is on top, as after Back leaves the app.
            return Device.TopActivity?.GetType().Name;
        }

        /// <summary>Waits (bounded) until the idle app shows the screen.</summary>
        public static void AwaitScreen(string screen, int timeoutMs = 15000)
        {
            TestSupport.WaitUntil(() => Screen() == screen, timeoutMs);
        }

        public static void Tap(string id)
        {
            Assert.True(Device.Click(Device.FindView(id)), id);
            Device.WaitForIdle();
        }

        public static void Type(string id, string text)
        {
            Assert.True(Device.Type((TextView)Device.FindView(id), text), id);
        }

        public static string Text(string id)
        {
            Device.WaitForIdle();
            return ((TextView)Device.FindView(id)).Text;
        }

        /// <summary>The first run: permissions, terms, onboarding and the login of the Cloud's home account.</summary>
        public static void LogIn(string deviceDir)
        {
            Start(deviceDir);
            // The permission request appears some time after launch, and Grant finds nothing
            // pending before then.
            TestSupport.WaitUntil(() => Device.PendingPermissions != null, 15000);
            Device.Grant();
            AwaitScreen("FirstTermAndConView");
            Tap("accept_button");
            AwaitScreen("OnboardingView");
            // Three taps page through onboarding to LoginView.
            Tap("next_button");
            Tap("next_button");
            Tap("next_button");
            AwaitScreen("LoginView");
            Type("email_edit_text", CoreTestSupport.User);
            Type("password_edit_text", CoreTestSupport.Password);
            Tap("login_button");
            // This account's login leads to EndOfLifeView, which close_button dismisses.
            AwaitScreen("EndOfLifeView");
            Tap("close_button");
            AwaitScreen("SettingView");
        }
    }
}
