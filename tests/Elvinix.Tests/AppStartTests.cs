using System;
using Android.Host;
using Microsoft.AppCenter.Analytics;
using Xunit;
using static Elvinix.Tests.AppTestSupport;

namespace Elvinix.Tests
{
    /// <summary>The app on the Android stand-in, as a phone starts it, against the Cloud replacement.</summary>
    [Collection("Process")]
    public class AppStartTests
    {
        [Fact]
        public void FirstRun_GrantAcceptOnboardingLogin_ReachesLanding_AndARestartSkipsLogin()
        {
            var deviceDir = TestSupport.NewFolder();
            var previousDeviceDir = Environment.GetEnvironmentVariable("ELVINIX_DEVICE_DIR");
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", deviceDir);
            using (CoreTestSupport.StartCloud())
            {
                try
                {
                    Start(deviceDir);
                    Assert.Equal("LoadingView", Screen());
                    Assert.NotNull(Device.PendingPermissions);
                    Device.Grant();
                    Assert.Equal("FirstTermAndConView", Screen());
                    Tap("accept_button");
                    Assert.Equal("OnboardingView", Screen());
                    Tap("next_button");
                    Tap("next_button");
                    Assert.Equal("OK", Text("next_button"));
                    Tap("next_button");
                    Assert.Equal("LoginView", Screen());

                    Type("email_edit_text", CoreTestSupport.User);
                    Type("password_edit_text", CoreTestSupport.Password);
                    Tap("login_button");
                    Assert.Equal("EndOfLifeView", Screen());
                    Tap("close_button");
                    Assert.Equal("SettingView", Screen());
                    Assert.Equal("Remote access active", Text("connection_status"));
                    Assert.Contains(Analytics.Events, e => e.StartsWith("GEN: ", StringComparison.Ordinal));

                    // The stored login leads past the permissions, the terms and the login.
                    Start(deviceDir);
                    Assert.Equal("EndOfLifeView", Screen());
                    Assert.Empty(Device.Crashes);
                }
                finally
                {
                    Device.Stop();
                    Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", previousDeviceDir);
                }
            }
        }
    }
}
