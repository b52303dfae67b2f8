/*
 * Handles an incoming access-call push notification. It starts the SIP service, makes sure the
 * MvvmCross setup exists, resolves the state machine, and waits for it to become callable and then
 * ringing before opening the splash screen. Handle drives this sequence. OnStateChanged,
 * subscribed to the state machine's StateChanged event, completes the two TaskCompletionSource
 * fields that WaitForCallable and WaitForRinging await with their own timeouts. A static Handling
 * flag makes CanHandle refuse new notifications while one run is in progress. Dispose unsubscribes
 * and cancels pending waits.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Util;
using MvvmCross;
using MvvmCross.Platforms.Android.Core;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Droid.AmSipClient;
using Elvinix.Access.Droid.Helpers;
using Elvinix.Access.Droid.Views;
using Plugin.Settings;

namespace Elvinix.Access.Droid.PNS;

public sealed class AccessHandler : IDisposable
{
    #region Member variables

    /// <summary>
    /// Fallback when no option is stored; since it is Always, CallsEnabled returns true on the
    /// no-IoC path until a setting is saved.
    /// </summary>
    private static readonly string DefaultAccessOption = AccessOption.Always.ToString();

    /// <summary>
    /// Static, so one flag is shared by every AccessHandler instance; Handle sets it for its whole
    /// run and CanHandle reads it.
    /// </summary>
    protected static bool Handling { get; set; }

    #endregion

    #region Members

    private readonly string _tag = Application.Context.PackageName + ".AccessHandler";
    private const string ACCESS_OPTION_KEY = "ACCESS_OPTION_KEY";
    private readonly string _accessTag = "AccessLogger";
    private Context _context;
    /// <summary>
    /// Completed by OnStateChanged, with true for CallableCompositeState and false for
    /// SipFailedState or NotCallableState; WaitForCallable waits on it for up to 10 seconds.
    /// </summary>
    private TaskCompletionSource<bool> _callableWait = new();
    private readonly TimeSpan _callableWaitTimeout = TimeSpan.FromSeconds(10);
    /// <summary>
    /// Completed only with true, when the state machine enters RingingState; WaitForRinging waits
    /// on it for up to 40 seconds.
    /// </summary>
    private TaskCompletionSource<bool> _ringingWait = new();
    private readonly TimeSpan _ringingWaitTimeout = TimeSpan.FromSeconds(40);
    private Application _application;
    private IStateMachine _stateMachine;

    #endregion

    #region Ctors

    public AccessHandler(Context context, Application application)
    {
        _context = context;
        _application = application;
    }

    #endregion

    #region Member functions

    /// <summary>
    /// Null data or data without a "VDS" key returns false, as does any call made while a Handle
    /// run is active.
    /// </summary>
    public bool CanHandle(IDictionary<string, string> data)
    {
        if (data == null || !data.TryGetValue("VDS", out _))
        {
            return false;
        }

        if (Handling)
        {
            Log.Info(_accessTag, "AccessPnsHandler is still busy. Can not handle access call");
            Log.Info(_tag, "Access notification is being processed. Skipped.");
            return false;
        }

        return true;
    }

    /// <summary>
    /// Checks only that a sender is present and data is non-null; the payload itself is not
    /// inspected.
    /// </summary>
    public static bool IsAccessNotification(string from, IDictionary<string, string> data)
        => !string.IsNullOrEmpty(from) && data != null;
    
    /// <summary>
    /// Without an IoC container the stored setting is read directly; otherwise ISettingsHelper
    /// supplies the option.
    /// </summary>
    public static bool CallsEnabled()
    {
        if (Mvx.IoCProvider == null)
        {
            var setting =
                CrossSettings.Current.GetValueOrDefault(ACCESS_OPTION_KEY, DefaultAccessOption,
                    null);
        
            // A stored value that fails to parse counts as enabled; a parsed "Always" or "Remote"
            // gives true, any other parsed option false.
            return !Enum.TryParse(setting, out AccessOption option) || option == AccessOption.Always || option == AccessOption.Remote;
        }
        // Whether a Remote phone is at home is the state machine's decision (NotCallableState).
        var settingsHelper = Mvx.IoCProvider.Resolve<ISettingsHelper>();
        return settingsHelper.AccessOption == AccessOption.Always || settingsHelper.AccessOption == AccessOption.Remote;
    }

    /// <summary>
    /// Each stage returns early on false or null; null means the state stayed undetermined after
    /// the wait timed out. Handling is set until it returns, so CanHandle skips another
    /// notification meanwhile.
    /// </summary>
    public async Task Handle(string from, IDictionary<string, string> data)
    {
        // Set before any setup so a concurrent notification is skipped by CanHandle; the finally
        // block clears it even if a stage throws.
        Handling = true;
        try
        {
            EnsureSetup();
            // Kept in a field so Dispose can unsubscribe OnStateChanged.
            var stateMachine = _stateMachine = SetupStateMachine();
            // Events raised before this subscription are not received, so IsCallable checks the
            // current state first.
            stateMachine.StateChanged += OnStateChanged;
            var callResult = IsCallable(stateMachine);
            // The wait runs only when the current state is undetermined; a known true or false
            // skips it.
            callResult ??= await WaitForCallable();
            if (callResult == null || !callResult.Value)
            {
                return;
            }

            var ringResult = IsRinging(stateMachine);
            // IsRinging never returns false, so a non-ringing state always leads to the wait.
            ringResult ??= await WaitForRinging();

            Log.Info("AccessLogger", $"ringResult: {ringResult}");
            if (ringResult == null || !ringResult.Value)
            {
                return;
            }
            Log.Info("AccessLogger", "This is family calling");
            // Reached only after ringing is confirmed; OnStateChanged has already started
            // InComingCallView at that point.
            OpenApp();
        }
        finally
        {
            Handling = false;
        }
    }

    private void EnsureSetup()
    {
        StartSipService();
        
        // Timing is used only for the log entry below.
        var sw = new System.Diagnostics.Stopwatch();
        sw.Restart();

        // Must come before SetupStateMachine, which resolves IStateMachine through
        // Mvx.IoCProvider.
        var setup = MvxAndroidSetupSingleton.EnsureSingletonAvailable(_context);
        setup.EnsureInitialized();
        ColorHelper.InitColors(_context);
        DimensionHelper.InitDimension(_context);
        
        sw.Stop();
        Log.Info(_tag, "EnsureInitialized android singleton. Take {0} ms.", sw.ElapsedMilliseconds);
    }
    
    private void StartSipService()
    {
        // Starts the service when there is no instance or it is not started; otherwise it only
        // logs.
        if (AmSipService.Instance == null || !AmSipService.Instance.IsStarted)
        {
            _context.StartService(new Intent(_context, typeof(AmSipService)));
        }
        else
        {
            Log.Info(_tag, $"{nameof(AmSipService)} has already started.");
        }
    }

    private static IStateMachine SetupStateMachine()
    {
        var stateMachine = Mvx.IoCProvider.Resolve<IStateMachine>();
        // A new machine is initialized and started. A running machine in NotCallableState is asked
        // to retry, so a fresh state change can reach the wait.
        if (!stateMachine.IsInitialized)
        {
            stateMachine.Initialize();
            stateMachine.Start();
        }
        else if (stateMachine.GetActiveVertex("REGION_ACCESS_COMPOSITE_STATE") is NotCallableState)
        {
            Log.Info(Application.Context.PackageName + ".AccessHandler", "App is in NotCallable state. Retry...");
            stateMachine.AccessFunctionRetry();
        }

        return stateMachine;
    }
    
    /// <summary>
    /// Reads the access region; any state other than the three checked gives null, meaning Handle
    /// must wait for an event.
    /// </summary>
    private static bool? IsCallable(IStateMachine stateMachine)
    {
        var state = stateMachine.GetActiveVertex("REGION_ACCESS_COMPOSITE_STATE");
        if (state is CallableCompositeState)
        {
            return true;
        }

        if (state is NotCallableState || state is SipFailedState)
        {
            return false;
        }

        return null;
    }

    private async Task<bool?> WaitForCallable()
    {
        Log.Info(_accessTag, "WaitForCallable starting.");
        var taskSource = _callableWait.Task;

        // Races the completion source against a delay, and whichever finishes first decides the
        // result.
        var completed = await Task.WhenAny(taskSource, Task.Delay(_callableWaitTimeout));
        if (completed == taskSource)
        {
            // A cancelled source, as left by Dispose or an earlier timeout, ends here and yields
            // null.
            if (!taskSource.IsCompletedSuccessfully)
            {
                Log.Info(_accessTag, "WaitForCallable is faulted.");
                return null;
            }
            
            Log.Info(_accessTag, $"WaitForCallable successful: {taskSource.Result}.");
            return taskSource.Result;
        }
        
        Log.Info(_accessTag, "WaitForCallable timeout.");
        // The source stays cancelled, so a later wait on this instance returns null at once.
        _callableWait?.TrySetCanceled();
        return null;
    }
    
    private static bool? IsRinging(IStateMachine stateMachine)
    {
        // Uses a different region than IsCallable; only RingingState gives a definite answer.
        var state = stateMachine.GetActiveVertex("REGION_LOGGED_IN_APPLICATION");
        if (state is RingingState)
        {
            return true;
        }

        return null;
    }

    private async Task<bool?> WaitForRinging()
    {
        Log.Info(_accessTag, "WaitForRinging starting");
        var taskSource = _ringingWait.Task;

        var completed = await Task.WhenAny(taskSource, Task.Delay(_ringingWaitTimeout));
        if (completed == taskSource)
        {
            if (!taskSource.IsCompletedSuccessfully)
            {
                Log.Info(_accessTag, "WaitForRinging is faulted.");
                return null;
            }
            
            Log.Info(_accessTag, $"WaitForRinging successful: {taskSource.Result}");
            return taskSource.Result;
        }
        
        Log.Info(_accessTag, "WaitForRinging timeout.");
        _ringingWait?.TrySetCanceled();
        return null;
    }

    private void OnStateChanged(object sender, StateChangedEventArgs args)
    {
        // TrySetResult ignores later outcomes once a source is complete, so the first callable or
        // not-callable event wins.
        if (args.Target is SipFailedState
            || args.Target is NotCallableState)
        {
            _callableWait?.TrySetResult(false);
        }
        else if (args.Target is CallableCompositeState)
        {
            _callableWait?.TrySetResult(true);
        }
        else if (args.Target is RingingState)
        {
            // The incoming-call screen starts directly from the event, before Handle resumes from
            // its ringing wait.
            var intent = new Intent(_context, typeof(InComingCallView));
            // Starts it in a new task that clears any existing task and keeps it out of recents.
            intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ExcludeFromRecents | ActivityFlags.ClearTask);
            _context.StartActivity(intent);
            
            _ringingWait?.TrySetResult(true);
        }
    }

    private void OpenApp()
    {
        var backToHome = new Intent(_context, typeof(SplashScreen));
        // Android requires NewTask when starting an activity from a non-Activity context.
        backToHome.SetFlags(ActivityFlags.NewTask);
        _context.StartActivity(backToHome);
    }

    #endregion

    #region IDisposable

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
        // The finalizer path touches no managed fields and returns here.
        if (!disposing)
        {
            return;
        }

        _context = null;

        if (_stateMachine != null)
        {
            // Removes the event's reference to this handler, so the resolved state machine stops
            // calling OnStateChanged.
            _stateMachine.StateChanged -= OnStateChanged;
            _stateMachine = null;
        }

        if (_callableWait != null)
        {
            // Releases any pending WaitForCallable, which then returns null.
            _callableWait.TrySetCanceled();
            _callableWait = null;
        }

        if (_ringingWait != null)
        {
            _ringingWait.TrySetCanceled();
            _ringingWait = null;
        }
    }

    /// <summary>
    /// Calls Dispose(false), which does nothing; cleanup happens only through Dispose().
    /// </summary>
    ~AccessHandler()
    {
        Dispose(false);
    }

    #endregion
}
