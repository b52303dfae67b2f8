/*
 * Builds the app inside the test process and records what it shows. AppWorld registers device
 * services in the MvvmCross IoC container and starts the cloud server. Its Start method then runs
 * App.Initialize, writes any stored settings, starts the state machine and the app start, and
 * waits on Screens. Screens receives every show and close request and tracks the open view models.
 * On each change it completes a one-shot signal, so waiters check their condition again instead of
 * polling. State changes append their trigger to a shared list and fire the same signal, which
 * lets After wait for a trigger raised after a given point.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Elvinix.Access.Core;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Cloud;
using Elvinix.Logging;
using Elvinix.Logging.Analytics;
using Elvinix.Mobile.Shared.Helpers.Interface;
using Elvinix.Shared.Helpers;
using Elvinix.Shared.Models.Common;
using Elvinix.Shared.Sip;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.Logging;
using MvvmCross.Plugin.File;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Xunit;

namespace Elvinix.Tests
{
    /// <summary>The mail app: keeps the last mail; Sends false plays a phone without one.</summary>
    internal sealed class RecordingMail : IEmailHelper
    {
        public bool Sends { get; set; } = true;
        public string[] To { get; private set; }
        public string Body { get; private set; }

        /// <summary>
        /// Only the recipients and the body are kept; each call overwrites the previous values, and
        /// the subject, cc and attachments are dropped.
        /// </summary>
        public bool SendEmail(string[] toEmail, string[] ccEmail, string subject, string content, List<string> attachFilePaths, bool isAttachLogcat = false)
        {
            To = toEmail;
            Body = content;
            return Sends;
        }
    }

    internal sealed class RecordingBrowser : IWebsiteOpener
    {
        public string Url { get; private set; }

        public void OpenWebsite(string url) => Url = url;
    }

    /// <summary>
    /// The platform's view dispatcher: keeps the open screens, closes as the platform does, and
    /// lets a test await a condition, checked again on every screen, property or state change.
    /// </summary>
    internal sealed class Screens : IMvxViewDispatcher
    {
        /// <summary>
        /// Guards both the open list and the swap of the signal, because Until and Only read them
        /// while view models and the state machine report changes.
        /// </summary>
        private readonly object _gate = new object();
        private readonly List<IMvxViewModel> _open = new List<IMvxViewModel>();
        /// <summary>
        /// A one-shot signal: Changed completes the current source and replaces it, so a waiter
        /// that took the old Task wakes once and must fetch the new one.
        /// </summary>
        private TaskCompletionSource<bool> _changed = NewSignal();

        public Task<bool> ShowViewModel(MvxViewModelRequest request)
        {
            // Only instance requests are expected, and any other request type throws on this cast.
            // The PropertyChanged subscription lets waiters wake on property changes as well as on
            // show and close.
            var viewModel = ((MvxViewModelInstanceRequest)request).ViewModelInstance;
            viewModel.PropertyChanged += (s, e) => Changed();
            lock (_gate)
                _open.Add(viewModel);
            Changed();
            return Task.FromResult(true);
        }

        /// <summary>Finishes the view as the platform does, which destroys it.</summary>
        public Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            // Only close hints are expected. ViewDestroy runs before the view model leaves the
            // list, so its teardown happens while it still counts as open.
            var viewModel = ((MvxClosePresentationHint)hint).ViewModelToClose;
            viewModel.ViewDestroy();
            lock (_gate)
                _open.Remove(viewModel);
            Changed();
            return Task.FromResult(true);
        }

        public async Task Until(Func<bool> condition, string what)
        {
            // One ten-second deadline covers the whole wait, not each pass of the loop.
            var timeout = Task.Delay(TimeSpan.FromSeconds(10));
            while (true)
            {
                Task changed;
                // The signal is taken before the condition is checked. A change that lands between
                // the check and the await completes this captured task, so it cannot be missed.
                lock (_gate)
                    changed = _changed.Task;
                if (condition())
                    return;
                // WhenAny returns whichever task finishes first; if that is the timeout, the
                // assert fails with the description.
                Assert.True(await Task.WhenAny(changed, timeout) == changed, "Timed out waiting for " + what);
            }
        }

        /// <summary>Waits until T is the one open screen, so the screen before it was closed.</summary>
        public async Task<T> Only<T>()
        {
            // The snapshot is taken inside the condition, so the array that passed the check is
            // the one returned, even if the list changes afterwards.
            IMvxViewModel[] open = null;
            await Until(() => { lock (_gate) open = _open.ToArray(); return open.Length == 1 && open[0] is T; },
                typeof(T).Name + " alone");
            return (T)open[0];
        }

        public void Changed()
        {
            TaskCompletionSource<bool> changed;
            lock (_gate)
            {
                changed = _changed;
                _changed = NewSignal();
            }
            // The source is swapped before it is completed, so SetResult never meets an already
            // completed source. It is called outside the lock, and the asynchronous continuation
            // option keeps awaiting code off the caller's thread.
            changed.SetResult(true);
        }

        private static TaskCompletionSource<bool> NewSignal() => new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
    }

    /// <summary>
    /// The app as the platform starts it: the stand-in device services, the Cloud replacement, the
    /// assets of the Android app, App.Initialize, the state machine started, then the app start.
    /// </summary>
    internal sealed class AppWorld : IDisposable
    {
        private readonly CloudServer _cloud;
        /// <summary>
        /// Holds the trigger of every state change since Start, in order. It is locked because the
        /// StateChanged handler adds to it while After reads it.
        /// </summary>
        private readonly List<string> _triggers = new List<string>();
        private IStateMachine _machine;

        public AppWorld()
        {
            var folder = TestSupport.NewFolder();
            // Device files go to a new temp folder for each world; Dispose clears this variable
            // again.
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", folder);
            var ioc = MvxIoCProvider.Initialize();
            ioc.RegisterSingleton<IMvxFileStore>(new MvxFileStore(folder));
            ioc.RegisterSingleton<IMvxResourceLoader>(new MvxResourceLoader(AssetsFolder()));
            ioc.RegisterSingleton<IMvxLogProvider>(new MvxLogProvider());
            // The auto-property initializers run before this constructor body, so Screens,
            // Network, Sip, Mail and Web already exist when they are registered.
            ioc.RegisterSingleton<IMvxViewDispatcher>(Screens);
            ioc.RegisterSingleton<IDeviceInfo>(new FakeDeviceInfo());
            ioc.RegisterSingleton<INetworkHelper>(Network);
            ioc.RegisterSingleton<ICryptoSecurityHelper>(new FakeCrypto());
            ioc.RegisterSingleton<IAnalytic>(new SilentAnalytic());
            ioc.RegisterSingleton<ISipClient>(Sip);
            ioc.RegisterSingleton<IPermissionChecker>(new FixedPermissions());
            ioc.RegisterSingleton<IEmailHelper>(Mail);
            ioc.RegisterSingleton<IWebsiteOpener>(Web);
            _cloud = CoreTestSupport.StartCloud();
        }

        public Screens Screens { get; } = new Screens();
        public SwitchableNetwork Network { get; } = new SwitchableNetwork();
        public FakeSipClient Sip { get; } = new FakeSipClient();
        public RecordingMail Mail { get; } = new RecordingMail();
        public RecordingBrowser Web { get; } = new RecordingBrowser();
        public IStateMachine Machine => _machine;
        public ISettingsHelper Settings => Mvx.IoCProvider.Resolve<ISettingsHelper>();

        /// <summary>Starts the app and waits until TFirst is its one screen.</summary>
        public async Task<TFirst> Start<TFirst>(Action<ISettingsHelper> stored = null)
        {
            var app = new App();
            app.Initialize();
            // Stored settings are written after Initialize, so the settings helper can be
            // resolved, and before the state machine is initialized and started.
            stored?.Invoke(Settings);
            _machine = Mvx.IoCProvider.Resolve<IStateMachine>();
            // The handler is subscribed before Initialize and Start, so even the first transitions
            // are recorded and wake Screens.
            _machine.StateChanged += (sender, args) =>
            {
                lock (_triggers)
                    _triggers.Add(args.Trigger);
                Screens.Changed();
            };
            _machine.Initialize();
            _machine.Start();
            // After the app start completes, Only waits until exactly one screen, of type TFirst,
            // is open.
            await app.Startup.Start();
            return await Screens.Only<TFirst>();
        }

        /// <summary>Runs the action and waits for a move with the trigger after it.</summary>
        public Task After(Action action, string trigger)
        {
            int mark;
            // The mark counts the triggers already recorded, so only a move after the action
            // satisfies the wait, not an earlier move with the same trigger.
            lock (_triggers)
                mark = _triggers.Count;
            action();
            return Screens.Until(() => { lock (_triggers) return _triggers.Skip(mark).Contains(trigger); }, trigger);
        }

        /// <summary>A push once the access function is callable: the app registers to SIP.</summary>
        public async Task Push()
        {
            // The push is sent only once the callable region's active vertex is the wait-for-push
            // state. The wait then needs a move with the
            // RegistrationState.WAIT_FOR_PUSH_NOTIFICATION trigger that comes after the push.
            await Screens.Until(() => Machine.GetActiveVertex(CallableCompositeState.REGION_CALLABLE_COMPOSITE_STATE) is WaitForPushNotificationState, "callable");
            await After(Machine.ReceivePushNotification, RegistrationState.WAIT_FOR_PUSH_NOTIFICATION);
        }

        /// <summary>What a finished login leaves stored, so the app starts logged in.</summary>
        public static void LoggedIn(ISettingsHelper settings)
        {
            settings.FirstLaunch = false;
            settings.Username = CoreTestSupport.User;
            settings.Password = CoreTestSupport.Password;
            // Gateway 1001 named Home is the value that tests later find on the landing screen, in
            // system info and in the support mail.
            settings.Gateway = new Gateway { Id = 1001, NetworkName = "Home", Hostname = "gateway-1001.home.example", Firmware = "4.2.0", IsOnline = true };
        }

        public void Dispose()
        {
            (_machine as Access.Core.StateMachine.StateMachine)?.Stop();
            _cloud.Stop();
            Environment.SetEnvironmentVariable("ELVINIX_SIMULATOR", null);
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", null);
            // Log is process-wide, which is why it is closed here and why these tests run in the
            // non-parallel Process collection.
            Log.Close();
        }

        public static string AssetsFolder() => Path.Combine(RepositoryFolder(), "Elvinix.Access.Droid", "Assets");

        public static string RepositoryFolder()
        {
            var folder = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test binaries to the folder holding the solution file. If no such
            // folder exists, Parent becomes null and the loop throws.
            while (!File.Exists(Path.Combine(folder.FullName, "Elvinix.sln")))
                folder = folder.Parent;
            return folder.FullName;
        }
    }
}
