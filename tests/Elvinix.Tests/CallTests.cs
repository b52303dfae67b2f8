using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Amsip;
using Android.Host;
using Android.Media;
using Android.Widget;
using Elvinix.Access.Core.ViewModels;
using Elvinix.Cloud;
using Microsoft.AppCenter.Analytics;
using MvvmCross.Platforms.Android.Views;
using Xunit;
using static Elvinix.Tests.AppTestSupport;

namespace Elvinix.Tests
{
    /// <summary>The home account logged in once on a device; each test starts the app on it again.
    /// The device's network and ringer mode are given back at the end.</summary>
    public sealed class LoggedInPhone : IDisposable
    {
        /// <summary>
        /// Field initializers run in order before the constructor body, so these values are taken
        /// before anything changes and the cloud is running before LogIn.
        /// </summary>
        private readonly string _previousDeviceDir = Environment.GetEnvironmentVariable("ELVINIX_DEVICE_DIR");
        private readonly NetworkStatus _network = Device.Network;
        private readonly RingerMode _ringerMode = Device.RingerMode;
        private readonly CloudServer _cloud = CoreTestSupport.StartCloud();

        public LoggedInPhone()
        {
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", DeviceDir);
            // Home becomes the Wi-Fi network of gateway-1001. No gateway is on Cafe, so the phone
            // starts away from home.
            Lan.Add("Home", "gateway-1001.home.example");
            Device.SetNetwork(true, "Cafe");
            Engine.Register();
            LogIn(DeviceDir);
            // The device is stopped after login so that each test's Start launches the app fresh
            // on the stored login.
            Device.Stop();
        }

        /// <summary>
        /// This is set along with the fields, before the constructor body, so it already has its
        /// value when the constructor uses it.
        /// </summary>
        public string DeviceDir { get; } = TestSupport.NewFolder();

        public void Dispose()
        {
            _cloud.Stop();
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", _previousDeviceDir);
            Device.SetNetwork(_network.Connected, _network.Ssid, _network.IpAddress);
            Device.RingerMode = _ringerMode;
        }
    }

    /// <summary>Calls through the app: a push registers it to SIP, the door station rings, and the
    /// call screens follow the user, the station and the network back to the landing screen.</summary>
    [Collection("Process")]
    public class CallTests : IClassFixture<LoggedInPhone>, IDisposable
    {
        /// <summary>
        /// Three times the 5 s poll, so a change is still seen when it lands just after a read.
        /// </summary>
        private const int SignalPollMs = 15000; // the video signal is read every 5 s

        private readonly Engine _engine = Engine.Register();

        public CallTests(LoggedInPhone phone)
        {
            // Earlier tests leave the network on Home or the ringer on Vibrate, and the fixture
            // restores them only at the end of the class.
            Device.SetNetwork(true, "Cafe");
            Device.RingerMode = RingerMode.Normal;
            Start(phone.DeviceDir);
            AwaitScreen("EndOfLifeView");
            Tap("close_button");
            AwaitScreen("SettingView");
            if (!Checked("always_checkbox"))
            {
                Tap("always_checkbox"); // a test before chose "Only"
            }
        }

        public void Dispose()
        {
            try
            {
                Assert.Empty(Device.Crashes);
            }
            finally
            {
                // The stop is in finally so the device stops even when a crash fails the test,
                // before the next test starts it again.
                Device.Stop();
            }
        }

        private void PushAndRing(string station, string button)
        {
            // The push makes the app register to SIP, and Ring fails while nobody is registered,
            // so the registration is awaited first.
            Assert.True(Device.Push(new Dictionary<string, string> { { "VDS", "door station" } }));
            TestSupport.WaitUntil(() => _engine.Registered, 15000);
            Assert.True(DoorStation.Ring(station, button));
            AwaitScreen("InComingCallView");
        }

        private static bool Shown(string id)
        {
            Device.WaitForIdle();
            return Device.FindView(id).IsShown;
        }

        private static bool Checked(string id) => ((CheckBox)Device.FindView(id)).Checked;

        /// <summary>
        /// The casts throw unless the top activity is an MvxActivity holding an InCallViewModel, so
        /// this is read only on InCallView.
        /// </summary>
        private static bool Speaker => ((InCallViewModel)((MvxActivity)Device.TopActivity).ViewModel).IsSpeaker;

        [Fact]
        public void AnAcceptedCallShowsTheVideo_MutesAndSwitchesTheSpeaker_ShowsALowSignal_AndEnds()
        {
            PushAndRing("Front door", "Flat 12");
            Assert.Equal("Front door", Text("tv_user"));
            Assert.Equal("Flat 12", Text("tv_status"));
            // In Normal ringer mode the phone rings without vibrating; the Vibrate case is covered
            // by the next test.
            Assert.True(Device.RingtonePlaying);
            Assert.False(Device.Vibrating);
            // A foreground notification stays up while the call lasts, and the last check of this
            // test finds none after the call ends.
            TestSupport.WaitUntil(() => Device.Notifications.Any(n => n.Foreground));

            Tap("btn_accept");
            AwaitScreen("InCallView");
            Assert.True(_engine.InCall);
            Assert.False(Device.RingtonePlaying);
            Assert.Equal("Front door", Text("tv_user"));
            Assert.Equal("Flat 12", Text("tv_status_inCall"));
            TestSupport.WaitUntil(() => !Shown("Loading_icon")); // the first frame shows

            Tap("btn_microphone_inCall");
            Assert.True(_engine.Muted);
            Assert.True(Checked("btn_microphone_inCall"));
            Tap("btn_microphone_inCall");
            Assert.False(_engine.Muted);
            // The video button starts checked with the speaker on. Unchecking it turns the speaker
            // off, and checking it again turns the speaker back on.
            Assert.True(Checked("btn_video_inCall"));
            Tap("btn_video_inCall");
            Assert.False(Speaker);
            Assert.False(Checked("btn_video_inCall"));
            Tap("btn_video_inCall");
            Assert.True(Speaker);

            Assert.True(DoorStation.SignalLow());
            TestSupport.WaitUntil(() => Shown("badNetworkLayout"), SignalPollMs);
            Assert.NotNull(((ImageView)Device.FindView("pausedVideoImage")).Bitmap); // the frame at the loss
            Assert.True(DoorStation.SignalOk());
            TestSupport.WaitUntil(() => !Shown("badNetworkLayout"), SignalPollMs);

            Tap("btn_end");
            AwaitScreen("SettingView");
            Assert.False(_engine.InCall);
            Assert.DoesNotContain(Device.Notifications, n => n.Foreground);
        }

        [Fact]
        public void ADeclinedCallVibratesOnVibrateMode_AndLeadsBackToTheLandingScreen()
        {
            Device.RingerMode = RingerMode.Vibrate;
            PushAndRing("Garden gate", "Flat 3");
            Assert.True(Device.Vibrating);
            Assert.False(Device.RingtonePlaying);

            Tap("btn_decline");
            AwaitScreen("SettingView");
            Assert.False(Device.Vibrating);
            // HangUp returns false when no call is on, so declining also ended the call at the
            // station.
            Assert.False(DoorStation.HangUp()); // the station no longer rings
            Assert.False(Shown("error_popup"));
        }

        [Fact]
        public void ACallTheStationGivesUpLeadsBackToTheLandingScreenWithoutAPopup()
        {
            // Analytics.Events keeps growing across tests, so only the events after this count are
            // examined.
            var before = Analytics.Events.Count;
            Assert.True(Device.Push(new Dictionary<string, string> { { "VDS", "door station" } }));
            TestSupport.WaitUntil(() => _engine.Registered, 15000);
            // A second notification while the first is handled is skipped.
            PushAndRing("Front door", "Flat 12");
            Assert.Single(Analytics.Events.Skip(before), e => e.Contains("PUSH RECEIVED"));
            Assert.True(DoorStation.Cancel());
            AwaitScreen("SettingView");
            Assert.False(Device.RingtonePlaying);
            TestSupport.WaitUntil(() => !Device.Notifications.Any(n => n.Foreground));
            Assert.False(Shown("error_popup"));
        }

        [Fact]
        public void ACallAnsweredOnAnotherPhoneLeadsBackToTheLandingScreenThatSaysSo()
        {
            PushAndRing("Front door", "Flat 12");
            Assert.True(DoorStation.Answered());
            // The popup closes itself after 3 s, so it is looked for without waiting for idle.
            TestSupport.WaitUntil(() => Device.TopActivity?.GetType().Name == "SettingView" && Device.FindView("answered_call_popup")?.IsShown == true, 15000);
            Assert.Equal("Call answered", ((TextView)Device.FindView("answered_call_title")).Text);
            Assert.False(Device.RingtonePlaying);
        }

        [Fact]
        public void ANetworkChangeEndsTheCall_AndTheLandingScreenTellsItWasInterrupted()
        {
            PushAndRing("Front door", "Flat 12");
            Tap("btn_accept");
            AwaitScreen("InCallView");
            Device.SetNetwork(true, "Home");
            // The popup closes itself after 3 s, so it is looked for without waiting for idle.
            TestSupport.WaitUntil(() => Device.TopActivity?.GetType().Name == "SettingView" && Device.FindView("error_popup").IsShown, 15000);
            Assert.Equal("The call was interrupted.", ((TextView)Device.FindView("error_popup_message")).Text);
            Assert.False(_engine.InCall);
        }

        [Fact]
        public void ACallRingingWhileTheMainThreadIsBusyShowsOneCallScreen_AndBackAfterItLeavesTheApp()
        {
            var before = Analytics.Events.Count;
            Assert.True(Device.Push(new Dictionary<string, string> { { "VDS", "door station" } }));
            TestSupport.WaitUntil(() => _engine.Registered, 15000);
            // The landing screen's move and the push handler both start the call screen, and both
            // starts wait for the main thread.
            var busy = new ManualResetEventSlim();
            // Posts a task that holds the main thread for up to 15 s, so the ring arrives while
            // the main thread is busy.
            new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => busy.Wait(15000));
            Assert.True(DoorStation.Ring("Front door", "Flat 12"));
            // The event shows that navigation to InComingCallView was requested while the main
            // thread was still held, and only then is the thread released.
            TestSupport.WaitUntil(() => Analytics.Events.Skip(before).Any(e => e.Contains("target: InComingCallView")));
            busy.Set();
            AwaitScreen("InComingCallView");

            Tap("btn_accept");
            AwaitScreen("InCallView");
            Tap("btn_end");
            AwaitScreen("SettingView");
            // There is exactly one navigation to InCallView among this test's events, and Back
            // from SettingView leaves the app instead of reaching a second call screen.
            Assert.Single(Analytics.Events.Skip(before), e => e.Contains("target: InCallView"));
            Device.Back();
            Assert.Null(Screen());
        }

        [Fact]
        public void OnlyAwayFromHome_AwayACallRings_AtHomeTheAppDoesNotListenAndNoCallComes()
        {
            // Only limits calls to times away from home. On Cafe the call still rings.
            Tap("only_checkbox");
            PushAndRing("Front door", "Flat 12");
            Tap("btn_decline");
            AwaitScreen("SettingView");
            // The test waits for the engine to unregister after the declined call, so that the
            // later check that a push brings no registration means something.
            TestSupport.WaitUntil(() => !_engine.Registered, 15000);

            Device.SetNetwork(true, "Home");
            TestSupport.WaitUntil(() => Text("connection_status") == "Home access active", 15000);
            Assert.Equal("Unable to receive calls", Text("receive_call_status"));

            // At home the push leads to no registration, so Ring finds nobody and no call screen
            // opens.
            Assert.True(Device.Push(new Dictionary<string, string> { { "VDS", "door station" } }));
            Device.WaitForIdle();
            Assert.False(_engine.Registered);
            Assert.False(DoorStation.Ring("Front door", "Flat 12"));
            Assert.Equal("SettingView", Screen());
        }
    }
}
