using System;
using System.IO;
using System.Threading;
using Xunit;

namespace Elvinix.Tests
{
    /// <summary>Tests that touch process-wide state (Log, Mvx.IoCProvider) run one at a time.</summary>
    [CollectionDefinition("Process", DisableParallelization = true)]
    public class ProcessCollection { }

    internal static class TestSupport
    {
        public static string NewFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "elvinix-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Polls until the condition holds; fails after the timeout.</summary>
        public static void WaitUntil(Func<bool> condition, int timeoutMs = 5000)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "Timed out waiting for condition");
                Thread.Sleep(10);
            }
        }
    }
}
