using System;
using System.Linq;
using Android.Host;
using Xunit;
using static Elvinix.Tests.AppTestSupport;

namespace Elvinix.Tests
{
    /// <summary>The first-run screens on the Android stand-in: loading, onboarding and login with its failures.</summary>
    [Collection("Process")]
    public class FirstRunScreensTests : IDisposable
    {
        private readonly string _deviceDir = TestSupport.NewFolder();
        /// <summary>
        /// Read before the constructor overwrites the variable, so Dispose can restore whatever was
        /// set before, including null.
        /// </summary>
        private readonly string _previousDeviceDir = Environment.GetEnvironmentVariable("ELVINIX_DEVICE_DIR");
        private readonly IDisposable _cloud;

        public FirstRunScreensTests()
        {
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", _deviceDir);
            _cloud = CoreTestSupport.StartCloud();
        }

        public void Dispose()
        {
            Device.Stop();
            _cloud.Dispose();
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", _previousDeviceDir);
        }

        /// <summary>Permissions granted and the terms accepted: the onboarding screen.</summary>
        private void ToOnboarding()
        {
            Start(_deviceDir);
            // The app asks for permissions some time after it starts, so the test waits up to 15
            // seconds for the request before granting it.
            TestSupport.WaitUntil(() => Device.PendingPermissions != null, 15000);
            Device.Grant();
            AwaitScreen("FirstTermAndConView");
            Tap("accept_button");
            AwaitScreen("OnboardingView");
        }

        private static bool Shown(string id) => Device.FindView(id).Visibility == Android.Views.ViewStates.Visible;

        /// <summary>
        /// Waits for the device to go idle, then returns the first description line starting with
        /// "popup: ". Returns null when no popup is listed or the device never goes idle.
        /// </summary>
        private static string Popup() => Device.WaitForIdle() ? Device.Describe().Split('\n').FirstOrDefault(l => l.StartsWith("popup: ", StringComparison.Ordinal)) : null;

        [Fact]
        public void DeniedPermissionsEndInTheExitPopup()
        {
            Start(_deviceDir);
            TestSupport.WaitUntil(() => Device.PendingPermissions != null, 15000);
            Device.Deny();

            Assert.Equal("popup: error_popup", Popup());
            Tap("error_popup_first_button");
            TestSupport.WaitUntil(() => Device.ExitCode != null);
        }

        [Fact]
        public void LoginShowsItsMessages_AndAGatewayFailureOffersRetrySkipAndHelp()
        {
            ToOnboarding();
            Tap("next_button");
            Tap("next_button");
            Tap("next_button");
            AwaitScreen("LoginView");

            // An invalid address shows its hint as soon as it is typed, before any tap. The wrong
            // password later keeps the login screen, hides that hint and shows the forgot-password
            // link.
            Type("email_edit_text", "not-an-e-mail");
            Assert.True(Shown("invalid_email_text"));
            Type("email_edit_text", CoreTestSupport.User);
            Type("password_edit_text", "wrong-password");
            Tap("login_button");
            Assert.Equal("LoginView", Screen());
            Assert.True(Shown("forgot_password_text"));
            Assert.False(Shown("invalid_email_text"));

            // The test expects this account, with the right password, to end in the gateway error
            // popup that offers Retry and Skip, with a link to a help page.
            Type("email_edit_text", "offline@elvinix.example");
            Type("password_edit_text", CoreTestSupport.Password);
            Tap("login_button");
            Assert.Equal("popup: error_popup", Popup());
            Assert.Equal("Retry", Text("error_popup_first_button"));
            Assert.Equal("Skip", Text("error_popup_second_button"));
            Tap("error_popup_link");
            Assert.Contains(Device.WebPages, p => p.StartsWith("https://www.example.com/", StringComparison.Ordinal));
            // Skip closes the popup and leaves the app on the login screen.
            Tap("error_popup_second_button");
            Assert.Null(Popup());
            Assert.Equal("LoginView", Screen());
        }
    }
}
