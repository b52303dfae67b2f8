/*
 * Runs the incoming-call screen, which is fixed to portrait. On init it turns the screen on and,
 * only when the device is not interactive, acquires a full wake lock to wake it. The bound
 * DeclineCommand handles the back key while the phone is locked, and AppearedExecutionCommand runs
 * on each resume. ReleaseUI releases the wake lock if one was taken.
 */
using System.Windows.Input;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using Elvinix.Access.Core.ViewModels;
using Elvinix.Access.Droid.Controls;
using Elvinix.Access.Droid.Helpers;
using Elvinix.Access.Droid.Views.Base;
using Elvinix.Logging;

namespace Elvinix.Access.Droid.Views
{
    /// <summary>
    /// With SingleTask, a new launch while an instance exists reuses that instance through
    /// OnNewIntent instead of creating a second activity.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class InComingCallView : RootView
    {
        private PowerManager.WakeLock _fullWakeLock;
        protected override int LayoutId => Resource.Layout.IncomingCallView;
        public ICommand DeclineCommand { get; set; }
        public ICommand AppearedExecutionCommand { get; set; }
        
        protected override void InitView()
        {
            base.InitView();
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            Window.AddFlags(WindowManagerFlags.TurnScreenOn);
            WakeDevice();
        }

        private void WakeDevice()
        {
            var powerManager = (PowerManager)GetSystemService(PowerService);
            // IsInteractive exists from API 20 (KitkatWatch), and older versions fall back to
            // IsScreenOn.
            var screenOn = Build.VERSION.SdkInt >= BuildVersionCodes.KitkatWatch ? powerManager.IsInteractive : powerManager.IsScreenOn;
            
            if (screenOn)
            {
                // If the screen is already on, no lock is taken, _fullWakeLock stays null, and
                // ReleaseUI's null-conditional call skips the release.
                return;
            }

            // AcquireCausesWakeup turns the screen on when the lock is acquired. Acquire has no
            // timeout, so the lock is held until ReleaseUI.
            _fullWakeLock = powerManager.NewWakeLock(WakeLockFlags.Full | WakeLockFlags.AcquireCausesWakeup, "InComingCallView - FULL WAKE LOCK");
            _fullWakeLock.Acquire();
        }
        
        protected override void CreateBinding()
        {
            base.CreateBinding();
            var set = this.CreateBindingSet<InComingCallView, InComingCallViewModel>();
            set.Bind(this)
               .For(v => v.DeclineCommand)
               .To(vm => vm.DeclineCommand);
            set.Bind(this)
               .For(v => v.AppearedExecutionCommand)
               .To(vm => vm.AppearedExecutionCommand);
            set.Apply();
        }
        
        public override void OnBackPressed()
        {
            // When the phone is locked, back declines the call instead of just leaving the screen.
            // Otherwise the default back behaviour applies.
            if(KeyboardHelper.IsPhoneLocked())
            {
                DeclineCommand?.Execute(null);
            }
            else
            {
                base.OnBackPressed();
            }
        }
        
        protected override void OnResume()
        {
            base.OnResume();
            AppearedExecutionCommand?.Execute(null);
        }

        protected override void SetControlIds()
        {
            var userName = FindViewById<CustomTextView>(Resource.Id.tv_user);
            userName.ContentDescription = "vdsnameNHC08";

            var dialLabel = FindViewById<CustomTextView>(Resource.Id.tv_status);
            dialLabel.ContentDescription = "vdsbuttonnameNHC08";

            var acceptButton = FindViewById<ElvinixButton>(Resource.Id.btn_accept);
            acceptButton.ContentDescription = "2FB4180F-F16C-4A48-87D4-5D1DE5AA793B";

            var declineButton = FindViewById<ElvinixButton>(Resource.Id.btn_decline);
            declineButton.ContentDescription = "408558D1-8907-47F4-B14D-542B641CA2AC";
        }
        
        protected override void ReleaseUI()
        {
            base.ReleaseUI();
            _fullWakeLock?.Release();
            // The logged flag is True when no wake lock was ever created.
            Log.WriteLog(LogMsgType.Debug, $"WakeLock released  {_fullWakeLock == null}");
        }
    }
}
