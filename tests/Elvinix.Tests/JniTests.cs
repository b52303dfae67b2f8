using System;
using Amsip;
using Android.Runtime;
using Com.Telsalio.Amsip;
using Xunit;

namespace Elvinix.Tests
{
    /// <summary>The JNI stand-in routing the binding's calls. The registry is process-wide.</summary>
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
    }
}
