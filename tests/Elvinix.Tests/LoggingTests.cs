/*
 * Tests the logging chain. Log hands each line to a LogBuffer, which passes it on to every
 * registered listener, and LogListener keeps lines in rotating files under an ElvinixLog folder of
 * an MvxFileStore rooted at a fresh folder. Several tests drive LogListener directly on prepared
 * files to check rotation, the ten-file limit and which file is resumed. One test uses a blocking
 * listener to show that writers do not wait for file writes. The last test checks the texts an
 * analytics base class passes to its two tracking hooks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Elvinix.Logging;
using Elvinix.Logging.Analytics;
using Elvinix.Logging.Events;
using MvvmCross.Logging;
using MvvmCross.Plugin.File;
using Xunit;

namespace Elvinix.Tests
{
    [Collection("Process")]
    public class LoggingTests : IDisposable
    {
        private readonly string _folder = TestSupport.NewFolder();
        private readonly MvxFileStore _store;

        public LoggingTests()
        {
            _store = new MvxFileStore(_folder);
        }

        public void Dispose() => Log.Close();

        /// <summary>
        /// Registers the listener on the buffer before handing the buffer to the static Log.
        /// Dispose closes that Log afterwards.
        /// </summary>
        private LogListener StartLog()
        {
            var buffer = new LogBuffer(new MvxLogProvider());
            var listener = new LogListener(_store, new MvxLogProvider());
            buffer.Register(listener);
            Log.Initialize(buffer);
            return listener;
        }

        [Fact]
        public void LinesReachTheLogFileAndAreReadBack()
        {
            StartLog();
            Log.WriteLog(LogMsgType.Note, "door {0} opened", "front");
            Log.WriteLog(LogMsgType.Warning, "plain {text}");

            // Lines are written off the caller's thread, so the test polls until the last line can
            // be read back before asserting.
            TestSupport.WaitUntil(() => Log.ReadLog().Contains("plain {text}"));
            var log = Log.ReadLog();
            // Each type name is padded to ten characters before the colon, for example "NOTE" plus
            // six spaces. The {0} argument is formatted in, while a line given no arguments keeps
            // its braces.
            Assert.Contains("NOTE      : door front opened", log);
            Assert.Contains("WARNING   : plain {text}", log);
            // Index 0 is the newest file, here the only one, so it equals the whole read. Index 1
            // has no file and yields an empty string.
            Assert.Equal(log, Log.ReadLogByIndex(0));
            Assert.Equal(string.Empty, Log.ReadLogByIndex(1));
            var path = Assert.Single(Log.GetLogFilePaths());
            // The name is a fixed prefix plus seventeen digits inside the ElvinixLog folder, and
            // either path separator is accepted.
            Assert.Matches(@"ElvinixLog[\\/]ElvinixTripleA_\d{17}\.txt$", path);
        }

        [Fact]
        public void DebugLinesAreNeverWritten()
        {
            StartLog();
            Log.WriteLog(LogMsgType.Debug, "secret dump");
            Log.WriteLog(LogMsgType.Error, "after");

            TestSupport.WaitUntil(() => Log.ReadLog().Contains("after"));
            // The Error line written afterwards does arrive, so the missing Debug line was
            // dropped, not delayed.
            Assert.DoesNotContain("secret dump", Log.ReadLog());
        }

        [Fact]
        public void AnExceptionChainIsOneEntry()
        {
            StartLog();
            Log.WriteLog(new InvalidOperationException("outer", new ArgumentException("inner")));

            TestSupport.WaitUntil(() => Log.ReadLog().Contains("inner"));
            var log = Log.ReadLog();
            Assert.Contains("EXCEPTION : outer", log);
            Assert.True(log.IndexOf("outer", StringComparison.Ordinal) < log.IndexOf("inner", StringComparison.Ordinal));
            Assert.Single(Log.GetLogFilePaths());
        }

        [Fact]
        public void TheFileRotatesPastMaxBytes_AtMostTenFilesStay_AndTheReadJoinsTheNewestTwo()
        {
            // Names differ only in their last three digits, so name order is write order. The
            // tenth file, ending in 009, is the newest and holds 500001 characters.
            _store.EnsureFolderExists("ElvinixLog");
            for (var i = 0; i < 9; i++)
                _store.WriteFile(Path.Combine("ElvinixLog", $"ElvinixTripleA_20000101000000{i:000}.txt"), "file " + i);
            _store.WriteFile(Path.Combine("ElvinixLog", "ElvinixTripleA_20000101000000009.txt"), new string('x', 500001));
            var listener = new LogListener(_store, new MvxLogProvider());

            // One call against a newest file that is over the size limit opens a new file. Eleven
            // files would exceed ten, so the one ending in 000 is deleted and the list starts at
            // 001.
            listener.Log("fresh line");

            var names = listener.LogFilePaths.Select(Path.GetFileName).ToList();
            Assert.Equal(10, names.Count);
            Assert.Equal("ElvinixTripleA_20000101000000001.txt", names.First());
            // The new file holds only the fresh line. GetLog joins the newest two files with a
            // newline, so it starts with the oversized file's characters.
            Assert.Equal("fresh line", listener.GetLogByIndex(0));
            Assert.EndsWith(Environment.NewLine + "fresh line", listener.GetLog());
            Assert.StartsWith("xxx", listener.GetLog());
        }

        [Fact]
        public void AtTheStartAtMostTenFilesAreKept_TheOldestGoFirst_AndTheNewestIsResumed()
        {
            _store.EnsureFolderExists("ElvinixLog");
            for (var i = 10; i < 22; i++)
                _store.WriteFile(Path.Combine("ElvinixLog", $"ElvinixTripleA_20000101000000{i:000}.txt"), "file " + i);

            // A file system need not list a folder in name order.
            var listener = new LogListener(new NewestFirstStore(_store), new MvxLogProvider());

            // Construction alone trims twelve files to ten, removing 010 and 011 even though the
            // store lists names newest first.
            var names = listener.LogFilePaths.Select(Path.GetFileName).OrderBy(n => n).ToList();
            Assert.Equal(10, names.Count);
            Assert.Equal("ElvinixTripleA_20000101000000012.txt", names.First());
            // The newest file, 021, is resumed instead of a new one being opened, so the appended
            // line follows its old text after a newline.
            listener.Log("appended");
            Assert.Equal("file 21" + Environment.NewLine + "appended", listener.GetLogByIndex(0));
        }

        [Fact]
        public async Task AWriterDoesNotWaitWhileTheFilesAreWritten()
        {
            var buffer = new LogBuffer(new MvxLogProvider());
            var listener = new SlowListener();
            buffer.Register(listener);
            buffer.Log("first");
            // The first line reaches the listener, which then blocks inside Log until Release is
            // set.
            Assert.True(listener.Writing.Wait(5000));

            // Logging while the listener is blocked must finish within two seconds. If WhenAny
            // returned the delay instead, the writer would have waited.
            var second = Task.Run(() => buffer.Log("second"));
            Assert.Same(second, await Task.WhenAny(second, Task.Delay(2000)));
            listener.Release.Set();
            // After the release, the queued second line still reaches the listener. Lines is read
            // under the same lock the listener adds under.
            TestSupport.WaitUntil(() => { lock (listener.Lines) return listener.Lines.Contains("second"); });
            buffer.Dispose();
        }

        private sealed class SlowListener : ILogListener
        {
            public readonly ManualResetEventSlim Writing = new ManualResetEventSlim();
            public readonly ManualResetEventSlim Release = new ManualResetEventSlim();
            public readonly List<string> Lines = new List<string>();
            public List<string> LogFilePaths => null;
            public string GetLog() => null;
            public string GetLogByIndex(int index) => null;

            public void Log(string message)
            {
                Writing.Set();
                Release.Wait();
                lock (Lines)
                    Lines.Add(message);
            }
        }

        /// <summary>Lists a folder newest name first.</summary>
        private sealed class NewestFirstStore : IMvxFileStore
        {
            private readonly IMvxFileStore _store;
            public NewestFirstStore(IMvxFileStore store) => _store = store;
            /// <summary>
            /// Sorts names in descending order and copies them to a list, so the listener receives
            /// the newest name first. The other members pass straight through.
            /// </summary>
            public IEnumerable<string> GetFilesIn(string folderPath) => _store.GetFilesIn(folderPath).OrderByDescending(f => f).ToList();
            public void EnsureFolderExists(string folderPath) => _store.EnsureFolderExists(folderPath);
            public bool TryReadTextFile(string path, out string contents) => _store.TryReadTextFile(path, out contents);
            public bool Exists(string path) => _store.Exists(path);
            public void WriteFile(string path, string contents) => _store.WriteFile(path, contents);
            public void DeleteFile(string path) => _store.DeleteFile(path);
        }

        private sealed class RecordingAnalytic : BaseAppCenterAnalytic
        {
            public readonly List<string> Events = new List<string>();
            public readonly List<string> GatewayEvents = new List<string>();
            public override void Initialize() { }
            protected override void TrackEvent(string @event) => Events.Add(@event);
            protected override void TrackEventWithGateway(string @event) => GatewayEvents.Add(@event);
        }

        [Fact]
        public void AnalyticTextsCarryTheCategoryPrefix()
        {
            var analytic = new RecordingAnalytic();
            analytic.TrackGeneralEvent(GeneralEvent.AppStarted);
            // A code of "0" drops the HTTP part, an error of "None" drops the error part, and with
            // neither argument only the prefix and a space remain.
            analytic.TrackGetSipProfile("404", "Timeout");
            analytic.TrackGetSipProfile("0", "Timeout");
            analytic.TrackGetSipProfile("200", "None");
            analytic.TrackGetSipProfile();
            analytic.TrackSipRegister(401);

            Assert.Equal(new[]
            {
                "GEN: App has started",
                "GSP: HTTP Code 404 - Error Timeout",
                "GSP: Error Timeout",
                "GSP: HTTP Code 200",
                "GSP: ",
            }, analytic.Events);
            // The SIP register result goes through the gateway hook, not the plain one.
            Assert.Equal(new[] { "REG: SIP Register code: 401" }, analytic.GatewayEvents);
        }
    }
}
