using System;
using System.Linq;
using Amsip;
using Android.Runtime;
using Com.Telsalio.Amsip;
using Xunit;

namespace Elvinix.Tests
{
    /// <summary>The JNI stand-in routing the binding's calls, and the amsip engine stand-in as the
    /// binding reads it. Both registries are process-wide.</summary>
    [Collection("Process")]
    public class JniTests
    {
        const string Task = "com/telsalio/amsip/AmsipTask";

        [Fact]
        public void BoundCallsReachTheRegisteredJavaSideAndFieldsRoundTrip()
        {
            var calls = new System.Collections.Generic.List<string>();
            var javaTask = new JavaSideObject(Task, (id, a) => {
                calls.Add(id);
                return id switch {
                    "amsessionhold.(ILjava/lang/String;)I" => (int)a[0] + ((string)a[1]).Length,
                    "ameventgetrequestheader.(JLjava/lang/String;I)Ljava/lang/String;" => $"{a[1]}#{a[2]}@{a[0]}",
                    "amsessiongetvideobandwidth.(I)J" => (int)a[0] * 10_000_000_000L,
                    "amoptionsetvolumegain.(FF)I" => (int)((float)a[0] * 10 + (float)a[1]),
                    _ => null,
                };
            });
            JavaClassRegistry.Register(Task, new JavaSideObject(Task, (id, a) => id.StartsWith("getAmsipTask.") ? javaTask : null));
            JavaClassRegistry.Register("com/telsalio/amsip/AmsipRtpRewrite", new JavaSideObject("com/telsalio/amsip/AmsipRtpRewrite",
                (id, a) => { Array.Reverse((byte[])a[0], 0, (int)a[1]); return (int)a[1]; }));
            try {
                var task = AmsipTask.GetAmsipTask();
                Assert.Same(task, AmsipTask.GetAmsipTask());
                Assert.Equal(7 + "hold".Length, task.Amsessionhold(7, "hold"));
                Assert.Equal("Subject#2@5000000000", task.Ameventgetrequestheader(5_000_000_000L, "Subject", 2));
                Assert.Equal(30_000_000_000L, task.Amsessiongetvideobandwidth(3));
                Assert.Equal(15, task.Amoptionsetvolumegain(1.0f, 5.0f));
                Assert.Equal(0, task.Aminit(6)); // not answered by this Java side: zero
                Assert.Contains("aminit.(I)I", calls);

                var bytes = new byte[] { 1, 2, 3, 4 };
                Assert.Equal(3, AmsipRtpRewrite.Callback_rtprewrite_protect(bytes, 3));
                Assert.Equal(new byte[] { 3, 2, 1, 4 }, bytes);

                task.Running = true;
                AmsipTask.GlobalFailure = 3;
                Assert.True(task.Running);
                Assert.Equal(true, javaTask.Fields["running.Z"]);
                Assert.Equal(3, AmsipTask.GlobalFailure);

                // An unregistered class: a plain Java side that keeps its fields.
                var account = new AmsipAccount { Domain = "sip.example", RegisterInterval = 300 };
                Assert.NotEqual(IntPtr.Zero, account.Handle);
                Assert.Equal("sip.example", account.Domain);
                Assert.Equal(300, account.RegisterInterval);
                Assert.Null(account.Passwd);
            } finally {
                AmsipTask.GlobalFailure = 0;
                Engine.Register();
            }
        }

        [Fact]
        public void EngineAnswersRegistrationAndTheDoorStationCallThroughTheEventQueue()
        {
            var engine = Engine.Register();
            var task = AmsipTask.GetAmsipTask();
            Assert.False(DoorStation.Ring("Front door", "Flat 12"));
            Assert.Equal(-1, task.Amnetworkstart("UDP", 0)); // before aminit
            Assert.Equal(0, task.Aminit(6));
            Assert.Equal(5060, task.Amnetworkstart("UDP", 0));

            int rid = task.Amregisterstart("sip:app-1@sip.example", "sip:sip.example:5060", "", 300);
            long evt = task.Ameventwait(1, 0);
            Assert.Equal((AmsipTask.ExosipRegistrationFailure, 401, rid), (task.Ameventgettype(evt), task.Ameventgetstatuscode(evt), task.Ameventgetrid(evt)));
            task.Ameventrelease(evt);

            Assert.Equal(0, task.Amoptionsetpassword("", "app-1", "secret"));
            task.Amregisterstart("", "sip:sip.example", "", 300);
            Assert.Equal(400, task.Ameventgetstatuscode(task.Ameventwait(1, 0)));
            task.Amregisterstart("sip:app-1@sip.example", "sip:sip.example:5060", "", 300);
            Assert.Equal(AmsipTask.ExosipRegistrationSuccess, task.Ameventgettype(task.Ameventwait(1, 0)));
            Assert.Equal(0, task.Ameventwait(0, 10));

            Assert.True(DoorStation.Ring("Front door", "Flat 12"));
            Assert.False(DoorStation.Ring("Back door", "Flat 12"));
            evt = task.Ameventwait(1, 0);
            Assert.Equal(AmsipTask.ExosipCallInvite, task.Ameventgettype(evt));
            Assert.Equal("Front door", task.Ameventgetrequestfromparam(evt, "displayname"));
            Assert.Equal("sip.example", task.Ameventgetrequestfromparam(evt, "host"));
            Assert.Equal("Flat 12", task.Ameventgetrequestheader(evt, "Subject", 0));
            Assert.Equal("app-1", task.Ameventgetrequesttoparam(evt, "username"));
            int cid = task.Ameventgetcid(evt), did = task.Ameventgetdid(evt), tid = task.Ameventgettid(evt);

            Assert.Equal(0, task.Amsessionanswer(tid, did, 200, 1));
            Assert.Equal(AmsipTask.ExosipCallAck, task.Ameventgettype(task.Ameventwait(1, 0)));
            Assert.Equal(0, task.Amsessionmute(cid));
            Assert.True(engine.InCall && engine.Muted);
            Assert.True(DoorStation.SignalLow(5f));
            Assert.Equal(5f, task.Amsessiongetvideoremotepacketloss(cid));

            Assert.True(DoorStation.HangUp());
            var ends = new[] { task.Ameventwait(1, 0), task.Ameventwait(1, 0) }.Select(task.Ameventgettype);
            Assert.Equal(new[] { AmsipTask.ExosipCallClosed, AmsipTask.ExosipCallReleased }, ends);
            Assert.Equal(-1, task.Amsessionmute(cid));
            Assert.Contains(engine.Options, o => o.Id.StartsWith("amoptionsetpassword"));
        }
    }
}
