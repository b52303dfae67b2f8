using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Host;
using Android.Widget;
using Amsip;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Droid.Controls;
using Elvinix.Access.Droid.Helpers;
using Elvinix.Cloud;
using Elvinix.Localization;
using MvvmCross;
using Xunit;
using static Elvinix.Tests.AppTestSupport;

namespace Elvinix.Tests
{
    /// <summary>The settings, info, log and logout screens through the app on the Android stand-in,
    /// each test on a fresh device logged in to the Cloud's home account, away from home.</summary>
    [Collection("Process")]
    public class SettingsScreensTests : IDisposable
    {
        private const string HomeSsid = "Home";

        private readonly string _previousDeviceDir = Environment.GetEnvironmentVariable("ELVINIX_DEVICE_DIR");
        private readonly string _deviceDir = TestSupport.NewFolder();
        private readonly CloudServer _cloud = CoreTestSupport.StartCloud();

        public SettingsScreensTests()
        {
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", _deviceDir);
            // Links the home SSID to the gateway's host name on the simulated LAN. The tests
            // expect joining that SSID to give home access.
            Lan.Add(HomeSsid, "gateway-1001.home.example");
            Device.SetNetwork(true, "Cafe");
            Device.InstallMailApp(true);
            Engine.Register();
            LogIn(_deviceDir);
        }

        public void Dispose()
        {
            // Any crash the device recorded during the test fails it here, before teardown
            // continues.
            Assert.Empty(Device.Crashes);
            Device.Stop();
            _cloud.Stop();
            Device.SetNetwork(true, "HomeWifi");
            Device.InstallMailApp(true);
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", _previousDeviceDir);
        }

        private static ISettingsHelper Settings => Mvx.IoCProvider.Resolve<ISettingsHelper>();

        private static void AwaitText(string id, string text) => TestSupport.WaitUntil(() => Text(id) == text, 15000);

        private static bool Checked(string id) => ((CheckBox)Device.FindView(id)).Checked;

        /// <summary>
        /// Returns false instead of throwing when no view has that id.
        /// </summary>
        private static bool Shown(string id) => Device.FindView(id)?.IsShown == true;

        private static void Back(string screen)
        {
            Device.Back();
            AwaitScreen(screen);
        }

        [Fact]
        public void Landing_CallsAlwaysOrOnlyAwayFromHome_TheStatusFollows_AndAnErrorStatusOffersRetry()
        {
            // With calls only away from home, the status follows the network: another network
            // gives remote access and the home SSID gives home access.
            Tap("only_checkbox");
            Assert.True(Checked("only_checkbox"));
            Assert.False(Checked("always_checkbox"));
            AwaitText("connection_status", "Remote access active");
            Device.SetNetwork(true, HomeSsid);
            AwaitText("connection_status", "Home access active");

            // Choosing always clears the other box and stores AccessOption.Always. Even on the
            // home SSID the status then reads remote access.
            Tap("always_checkbox");
            Assert.False(Checked("only_checkbox"));
            AwaitText("connection_status", "Remote access active");
            Assert.Equal(AccessOption.Always, Settings.AccessOption);

            // With no network the status becomes a tappable error. Retry closes the popup, and the
            // status recovers once a network returns.
            Device.SetNetwork(false);
            AwaitText("connection_status", "No internet connection");
            Tap("connection_status");
            Assert.Equal("Retry", Text("error_popup_first_button"));
            Tap("error_popup_first_button");
            Assert.False(Shown("error_popup"));
            Device.SetNetwork(true, "Cafe");
            AwaitText("connection_status", "Remote access active");
        }

        [Fact]
        public void StatusColoursAndTapFollowTheConnectionStatus()
        {
            Tap("only_checkbox");
            // Each row sets a network, or none when the SSID is null, then checks the text, its
            // colour, the indicator colour, tappability and the receive-call line. Only the error
            // row is tappable, and only the away network is ready for calls.
            foreach (var (ssid, status, textColour, dot, tappable) in new[]
            {
                ("Cafe", "Remote access active", ColorHelper.DarkGrey, ColorHelper.LightGreen, false),
                (HomeSsid, "Home access active", ColorHelper.DarkGrey, ColorHelper.LightGreen, false),
                (null, "No internet connection", ColorHelper.Red, ColorHelper.Red, true),
            })
            {
                Device.SetNetwork(ssid != null, ssid);
                AwaitText("connection_status", status);
                var view = (TextView)Device.FindView("connection_status");
                Assert.Equal(textColour, view.CurrentTextColor);
                Assert.Equal(dot, ((ColorDrawable)Device.FindView("connection_status_indicator").Background).Color);
                Assert.Equal(tappable, view.Enabled);
                Assert.Equal(ssid == "Cafe" ? "Ready to receive calls" : "Unable to receive calls", Text("receive_call_status"));
            }
        }

        [Fact]
        public void Info_SendsTheSupportMail_OrSaysItCannot_AndOpensSystemInfoLogsAndTerms_OffWiFiTooWithTheIPAddressNA()
        {
            Tap("info_button");
            AwaitScreen("InfoView");
            // The support mail has a Logcat file as its first attachment and the app log as its
            // last. The log already holds the Info button press.
            Tap("sendlogButton");
            var mail = Assert.Single(Device.Mails);
            Assert.Equal(new[] { "support@example.com" }, mail.To);
            Assert.Equal("Remote Access Control support", mail.Subject);
            Assert.Equal("Logcat.txt", Path.GetFileName(mail.Attachments[0]));
            Assert.Contains("SETTINGS screen: Info button pressed", File.ReadAllText(mail.Attachments.Last())); // the log file

            // Without a mail app, the same tap shows the cannot-send popup and adds no mail.
            Device.InstallMailApp(false);
            Tap("sendlogButton");
            Assert.Equal(Localizer.GetText("CannotSendEmail"), Text("error_popup_title"));
            Tap("error_popup_first_button");
            Assert.False(Shown("error_popup"));
            Assert.Single(Device.Mails);

            // The remaining screens still open with no network, and system info then shows NA for
            // the IP address.
            Device.SetNetwork(false);
            Tap("systemInfoButton");
            AwaitScreen("SystemInfoView");
            Assert.Contains("IP address: NA", Text("systeminfo_content"));
            Back("InfoView");
            Tap("viewLogButton");
            AwaitScreen("LogsView");
            Assert.Contains("SETTINGS screen: Info button pressed", Text("logs_content"));
            Back("InfoView");
            Tap("viewTermButton");
            AwaitScreen("TermAndCondView");
            Assert.StartsWith("By using Elvinix Access", ((JustifiedTextView)Device.FindView("termandcon_content")).Text);
            Back("InfoView");
            Back("SettingView");
        }

        [Fact]
        public void TheMailBodyCarriesTheGatewayAndProfile_OrNAWithoutThem()
        {
            Tap("info_button");
            AwaitScreen("InfoView");
            Tap("sendlogButton");
            var body = Device.Mails.Last().Body;
            // The body is filled from the device, the network, the gateway and the SIP profile,
            // and no unfilled placeholder brace is left in it.
            Assert.Contains("Device ID: " + Device.AndroidId, body);
            Assert.Contains("Wi-Fi network: Cafe", body);
            Assert.Contains("Controller ID: 1001\nNetwork name: Home\nHost name: gateway-1001.home.example\nFirmware: 4.2.0\nOnline: Yes", body);
            Assert.Contains("SIP server: sip\nSIP user: app-1001", body);
            Assert.DoesNotContain("{", body);

            // With the gateway and SIP profile cleared, every one of their fields reads NA.
            Settings.Gateway = null;
            Settings.AddOrUpdateCurrentSipProfile(null);
            Tap("sendlogButton");
            body = Device.Mails.Last().Body;
            Assert.Contains("Controller ID: NA\nNetwork name: NA\nHost name: NA\nFirmware: NA\nOnline: NA", body);
            Assert.Contains("SIP server: NA\nSIP user: NA", body);
        }

        [Fact]
        public void SystemInfo_OpensSipInfo_WhereANewPasswordIsStored_AndTheProfileIsFetchedAgain()
        {
            Tap("info_button");
            AwaitScreen("InfoView");
            Tap("systemInfoButton");
            AwaitScreen("SystemInfoView");
            Assert.Contains("Controller: 1001", Text("systeminfo_content"));
            Tap("sipinfo_button");
            AwaitScreen("SipInfoView");
            var info = Text("sipinfo_content");
            // The user shown is built from the profile's user name and server, and the gateway,
            // device id and push token are listed alongside it.
            Assert.Contains("Server: sip.homecloud.example, User: app-1001.sip.homecloud.example", info);
            Assert.Contains("Gateway: 1001", info);
            Assert.Contains("DeviceId: " + Device.AndroidId, info);
            Assert.Contains("Pnsdevicetoken: " + Device.PushToken, info);

            // Updating stores the typed password in the current profile and clears the field.
            Type("sip_password_edit_text", "new-secret");
            Tap("update_password_button");
            Assert.Equal("new-secret", Settings.GetCurrentSipProfile().Password);
            Assert.Equal(string.Empty, Text("sip_password_edit_text"));

            // The push makes the app register. The wait ends when the stored registration status
            // reads 200 OK.
            Device.Push(new Dictionary<string, string> { { "VDS", "door station" } });
            TestSupport.WaitUntil(() => Settings.LastRegistrationStatus == "200 OK", 15000);
            // The push is handled until its call rings; a call the station gives up ends it.
            Assert.True(DoorStation.Ring("Front door", "Flat 12"));
            AwaitScreen("InComingCallView");
            Assert.True(DoorStation.Cancel());
            AwaitScreen("SettingView");
            Tap("info_button");
            Tap("systemInfoButton");
            Tap("sipinfo_button");
            AwaitScreen("SipInfoView");

            // Refreshing fetches the profile from the Cloud again and replaces the password set
            // locally. The shown info then returns to its earlier text.
            Tap("refresh_profile_button");
            TestSupport.WaitUntil(() => Settings.GetCurrentSipProfile()?.Password == "sip-1001-secret", 15000);
            AwaitText("sipinfo_content", info);
            Back("SystemInfoView");
            Back("InfoView");
        }
    }
}
