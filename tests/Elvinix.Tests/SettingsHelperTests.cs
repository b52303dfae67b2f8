/*
 * Checks that SettingsHelper keeps its values in a file under ELVINIX_DEVICE_DIR, so a new
 * instance reads back what an earlier one set. The constructor points the variable at a fresh
 * folder and registers FakeCrypto as the ICryptoSecurityHelper in the MvvmCross container.
 * FakeCrypto's output never equals the plain text, which lets the tests check that credentials are
 * encrypted. Dispose clears the variable.
 */
using System;
using System.IO;
using Elvinix.Access.Core.Helpers;
using Elvinix.Shared.Helpers;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Models.Common;
using MvvmCross.IoC;
using Xunit;

namespace Elvinix.Tests
{
    [Collection("Process")]
    public class SettingsHelperTests : IDisposable
    {
        private readonly string _device = TestSupport.NewFolder();

        public SettingsHelperTests()
        {
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", _device);
            // Initialize sets up a fresh container for each test. FakeCrypto is reversible, so
            // values read back equal the ones written.
            MvxIoCProvider.Initialize().RegisterSingleton<ICryptoSecurityHelper>(new FakeCrypto());
        }

        public void Dispose() => Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", null);

        [Fact]
        public void SettingsOutliveARestartAndCredentialsAreStoredEncrypted()
        {
            var settings = new SettingsHelper
            {
                Username = "home@elvinix.example",
                Password = "Door2024",
                Gateway = new Gateway { Id = 1001, Hostname = "gateway-1001.home.example", Firmware = "4.2.0", IsOnline = true },
                AccessOption = AccessOption.Remote,
                FirstLaunch = false,
                MissedCallNumber = 3,
            };
            settings.AddOrUpdateCurrentSipProfile(new SipUserProfile { Server = "sip.homecloud.example", User = "app-1001", Password = "sip" });

            // A second instance with nothing set stands in for the app after a restart, so
            // everything it returns was read from the stored folder.
            var restarted = new SettingsHelper();

            Assert.Equal("home@elvinix.example", restarted.Username);
            Assert.Equal("Door2024", restarted.Password);
            Assert.Equal(1001, restarted.Gateway.Id);
            Assert.Equal("gateway-1001.home.example", restarted.Gateway.Hostname);
            Assert.Equal("4.2.0", restarted.Gateway.Firmware);
            Assert.Equal("app-1001", restarted.GetCurrentSipProfile().User);
            Assert.Equal(AccessOption.Remote, restarted.AccessOption);
            Assert.False(restarted.FirstLaunch);
            Assert.Equal(3, restarted.MissedCallNumber);
            // All the settings end up in a single file, and the password does not appear in that
            // file as plain text.
            var stored = Assert.Single(Directory.GetFiles(_device, "*", SearchOption.AllDirectories));
            Assert.DoesNotContain("Door2024", File.ReadAllText(stored));
        }

        [Fact]
        public void LogoutClearsTheCredentialsAndGatewayAndEachUserKeepsItsSipProfile()
        {
            var settings = new SettingsHelper { Username = "a@elvinix.example", Password = "Door2024", Gateway = new Gateway { Id = 1 } };
            // SIP profiles are kept per user name. Switching Username and adding another profile
            // leaves the first user's profile in place.
            settings.AddOrUpdateCurrentSipProfile(new SipUserProfile { User = "sip-a" });
            settings.Username = "b@elvinix.example";
            settings.AddOrUpdateCurrentSipProfile(new SipUserProfile { User = "sip-b" });

            // Logout is modelled by clearing the credentials and the gateway. Both users' SIP
            // profiles survive it and the restart.
            settings.Username = string.Empty;
            settings.Password = string.Empty;
            settings.Gateway = null;

            var restarted = new SettingsHelper();
            Assert.Equal(string.Empty, restarted.Username);
            Assert.Equal(string.Empty, restarted.Password);
            Assert.Null(restarted.Gateway);
            restarted.Username = "a@elvinix.example";
            Assert.Equal("sip-a", restarted.GetCurrentSipProfile().User);
            restarted.Username = "b@elvinix.example";
            Assert.Equal("sip-b", restarted.GetCurrentSipProfile().User);
        }
    }
}
