/*
 * Drives the Android SIP client end to end, reading back its events in arrival order from one
 * shared queue. The constructor wires every client event into that queue, and each test starts the
 * client with a profile, acts through the door station or the client, and compares each event it
 * takes. Setup runs in a fixed order: it destroys any lingering service, resets the IoC container,
 * registers the engine, boots the device and only then builds the client. Dispose force-stops the
 * client, waits for the service instance to vanish and fails the test if the device recorded any
 * crash.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Amsip;
using Android.Host;
using Elvinix.Access.Droid.AmSipClient;
using Elvinix.Shared.Models.Access;
using MvvmCross.IoC;
using Xunit;

namespace Elvinix.Tests
{
    /// <summary>The amsip engine's events as the Core hears them: the Android SIP client over
    /// AmSipService and AmSipManager, on the engine stand-in and the Android stand-in.</summary>
    [Collection("Process")]
    public class SipEngineTests : IDisposable
    {
        static readonly SipUserProfile Profile = new SipUserProfile { Server = "sip.example:5060", User = "app-1", Password = "secret" };

        /// <summary>
        /// A blocking collection lets handlers add events from whatever thread raises them, while
        /// Next blocks the test thread until one arrives or the timeout passes.
        /// </summary>
        readonly BlockingCollection<string> events = new BlockingCollection<string>();
        readonly Engine engine;
        readonly AndroidSipClient client;

        public SipEngineTests()
        {
            AmSipService.Instance?.OnDestroy(); // a service an earlier boot left running
            MvxIoCProvider.Initialize();
            // The engine is registered before the device boots the assembly holding AmSipManager,
            // and the client is created only after that boot.
            engine = Engine.Register();
            Device.Boot(typeof(AmSipManager).Assembly, TestSupport.NewFolder());
            client = new AndroidSipClient();
            client.RegistrationSucceeded += (s, p) => events.Add("RegistrationSucceeded");
            client.RegistrationFailed += (s, p) => events.Add("RegistrationFailed");
            // VideoDoorStation is read when the event fires, so the label names the station of the
            // call that just arrived, e.g. "CallIncoming Front door/Flat 12".
            client.CallIncoming += (s, a) => events.Add($"CallIncoming {client.VideoDoorStation.VdsName}/{client.VideoDoorStation.ButtonName}");
            client.CallStarted += (s, a) => events.Add("CallStarted");
            // Property changes are queued as the bare property name, with no prefix, unlike every
            // other event here.
            client.CallPropertyChanged += (s, a) => events.Add(a.Property.ToString());
            client.CallMissed += (s, a) => events.Add("CallMissed " + a.Reason);
            client.CallEnded += (s, a) => events.Add("CallEnded " + a.Reason);
        }

        public void Dispose()
        {
            // forceStop makes teardown independent of whether a test left a call or registration
            // open; a refusal still fails the test.
            Assert.True(client.Stop(forceStop: true));
            // The service's static Instance turns null only once shutdown finishes, so the next
            // test's constructor never meets this one's service.
            TestSupport.WaitUntil(() => AmSipService.Instance == null);
            Assert.Empty(Device.Crashes);
        }

        /// <summary>The next event; the video signal is read every 5 s, so it may take that long.</summary>
        string Next()
        {
            // If nothing is queued within 15 s, TryTake returns false and the assert fails with a
            // message instead of hanging the run.
            Assert.True(events.TryTake(out var next, TimeSpan.FromSeconds(15)), "No event came");
            return next;
        }

        void StartRegistered()
        {
            // Registration must be the very first event after Start; any other event arriving
            // first fails the test.
            Assert.True(client.Start(Profile));
            Assert.Equal("RegistrationSucceeded", Next());
        }

        [Fact]
        public void TheRegistrarsAnswerBecomesRegistrationSucceededOrFailed()
        {
            // The first two attempts each end with Stop, so every later Start begins from an
            // unregistered client.
            Assert.True(client.Start(new SipUserProfile { Server = "sip.example:5060", User = "app-1" }));
            Assert.Equal("RegistrationFailed", Next()); // 401: no password
            Assert.True(client.Stop());
            Assert.True(client.Start(new SipUserProfile { Server = "", User = "app-1", Password = "secret" }));
            Assert.Equal("RegistrationFailed", Next()); // 400: no registrar
            Assert.True(client.Stop());
            StartRegistered();
            // Confirms the engine's own state agrees with the RegistrationSucceeded event the
            // client raised.
            Assert.True(engine.Registered);
        }

        [Fact]
        public void ADeclinedOrCancelledCallIsMissedWithItsReason()
        {
            StartRegistered();
            Assert.True(DoorStation.Ring("Front door", "Flat 12"));
            Assert.Equal("CallIncoming Front door/Flat 12", Next());
            client.DeclineCall();
            Assert.Equal("CallMissed Declined", Next());

            Assert.True(DoorStation.Ring("Garden gate", "Flat 3"));
            Assert.Equal("CallIncoming Garden gate/Flat 3", Next());
            // A call the station cancels before it is answered is reported as missed with reason
            // Timeout, not as a separate kind of event.
            Assert.True(DoorStation.Cancel());
            Assert.Equal("CallMissed Timeout", Next());
            // After a missed call the ringtone must already have stopped.
            Assert.False(Device.RingtonePlaying);
        }

        [Fact]
        public async Task ACallEndedByTheUserIsCallingEnd_AndByTheStationCallerEnd()
        {
            StartRegistered();
            Assert.True(DoorStation.Ring("Front door", "Flat 12"));
            Assert.StartsWith("CallIncoming", Next());
            // AcceptCall completes with true before CallStarted is taken from the queue.
            Assert.True(await client.AcceptCall());
            Assert.Equal("CallStarted", Next());
            client.EndCall();
            Assert.Equal("CallEnded CallingEnd", Next());
            Assert.False(DoorStation.HangUp()); // the engine has let the call go

            Assert.True(DoorStation.Ring("Front door", "Flat 12"));
            Assert.StartsWith("CallIncoming", Next());
            Assert.True(await client.AcceptCall());
            Assert.Equal("CallStarted", Next());
            // This time HangUp returns true, because the call is still held, and the end is
            // reported with reason CallerEnd.
            Assert.True(DoorStation.HangUp());
            Assert.Equal("CallEnded CallerEnd", Next());
        }
    }
}
