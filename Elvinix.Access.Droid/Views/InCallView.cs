/*
 * Runs the in-call screen. It keeps the display awake, sizes the button row by orientation, and
 * shows a loading animation until the video view reports that video has started. It also shows a
 * bad-network overlay on demand, holding a still frame taken from the video. InitView looks up the
 * views and starts two loading animations that restart each other in turn. The bound
 * IsBadInternetMessageVisible setter reads _videoView, _pausedVideoImage and _badInternetLayout,
 * so InitView must have assigned them before a value arrives. OnDestroy detaches the event
 * handlers, and ReleaseUI disposes the two circles.
 */
using System.Windows.Input;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Elvinix.Access.Core.ViewModels;
using Elvinix.Access.Droid.Controls;
using Elvinix.Access.Droid.Helpers;
using Elvinix.Access.Droid.Views.Base;
using Elvinix.Logging;
using Log = Elvinix.Logging.Log;
using VideoView = Elvinix.Access.Droid.Controls.VideoView;

namespace Elvinix.Access.Droid.Views
{
    /// <summary>
    /// Because ConfigurationChanges lists Orientation and ScreenSize, Android does not recreate the
    /// activity on rotation. It calls OnConfigurationChanged instead, which is where the button row
    /// width is updated.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.Base", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class InCallView : RootView
    {
        /// <summary>
        /// These are passed to both CircleAngleAnimation instances as their angle and duration
        /// arguments.
        /// </summary>
        private const int ROTATION_ANGLE = 360;
        private const int ROTATION_DURATION = 700;

        private LinearLayout _buttonLayout;
        /// <summary>
        /// Computed once in InitView and reused on every switch to landscape. For example,
        /// ButtonWidth 200 + LayoutLargeMargin 16 × 2 + LargeIconSize 48 × 2 gives 328, truncated
        /// to int by the cast.
        /// </summary>
        private int _buttonLayoutWidthInLandscape;
        private View _loadingIcon;
        private VideoView _videoView;
        private RelativeLayout _badInternetLayout;
        private ImageView _pausedVideoImage;

        /// <summary>
        /// There are two circles, each with its own animation, and the end of one animation starts
        /// the other. The pair alternates for as long as the handlers stay attached.
        /// </summary>
        private Circle _loadingCircle;
        private CircleAngleAnimation _loadingAnimation;

        private Circle _loadingCleanCircle;
        private CircleAngleAnimation _loadingCleanAnimation;

        protected override int LayoutId => Resource.Layout.CallView;
        
        private bool _isBadInternetMessageVisible;
        public bool IsBadInternetMessageVisible
        {
            get => _isBadInternetMessageVisible;
            set
            {
                _isBadInternetMessageVisible = value;
                // When the overlay opens, the current video frame is copied into _pausedVideoImage
                // so a still picture sits under the message. AllowGetInstantBitmap is set before
                // InstantBitmap is read.
                if(value)
                {
                    _videoView.AllowGetInstantBitmap = true;
                    _pausedVideoImage.SetImageBitmap(_videoView.InstantBitmap);
                    _badInternetLayout.Visibility = ViewStates.Visible;
                }
                else
                {
                    // Hiding only collapses the overlay. The bitmap and AllowGetInstantBitmap are
                    // left as they were.
                    _badInternetLayout.Visibility = ViewStates.Gone;
                }
            }
        }
        public ICommand AppearedExecutionCommand { get; set; }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // These unsubscribe the handlers attached in InitView and StartLoadingAnimation, so
            // the video view and the animations stop calling back into this activity.
            _videoView.VideoStarted -= OnVideoStarted;
            _loadingAnimation.AnimationEnd -= OnLoadingAnimationEnd;
            _loadingCleanAnimation.AnimationEnd -= OnLoadingCleanAnimationEnd;
        }

        protected override void InitView()
        {
            ResolutionHelper.RefreshStaticVariable(this);
            base.InitView();
            // KeepScreenOn stops the display timing out during the call, and TurnScreenOn lights
            // the screen when the window is shown.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            Window.AddFlags(WindowManagerFlags.TurnScreenOn);
            _buttonLayout = FindViewById<LinearLayout>(Resource.Id.buttonLayout);
            _buttonLayoutWidthInLandscape = (int)(DimensionHelper.ButtonWidth + DimensionHelper.LayoutLargeMargin * 2 + DimensionHelper.LargeIconSize * 2);
            _pausedVideoImage = FindViewById<ImageView>(Resource.Id.pausedVideoImage);
            _badInternetLayout = FindViewById<RelativeLayout>(Resource.Id.badNetworkLayout);
            
            // Rotations 0 and 180 give the row the full parent width, and rotations 90 and 270
            // give it the fixed landscape width. This covers the orientation at start; later
            // rotations go through OnConfigurationChanged.
            if(WindowManager.DefaultDisplay.Rotation == SurfaceOrientation.Rotation0 ||
               WindowManager.DefaultDisplay.Rotation == SurfaceOrientation.Rotation180)
            {
                _buttonLayout.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
            }
            else
            {
                _buttonLayout.LayoutParameters.Width = _buttonLayoutWidthInLandscape;
            }
            
            _videoView = FindViewById<VideoView>(Resource.Id.backgroundImage);
            // The first VideoStarted event hides the loading icon.
            _videoView.VideoStarted += OnVideoStarted;
            _loadingIcon = FindViewById(Resource.Id.Loading_icon);
            StartLoadingAnimation();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, not only the first. The null check covers the case where the
            // binding has not yet supplied a command.
            AppearedExecutionCommand?.Execute(null);
        }
        
        protected override void CreateBinding()
        {
            base.CreateBinding();
            var set = this.CreateBindingSet<InCallView, InCallViewModel>();
            set.Bind(this)
               .For(v => v.IsBadInternetMessageVisible)
               .To(vm => vm.IsBadInternetMessageVisible);
            set.Bind(this)
               .For(v => v.AppearedExecutionCommand)
               .To(vm => vm.AppearedExecutionCommand);
            set.Apply();
        }
        
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            
            // Orientations other than Portrait or Landscape leave the width as it was.
            if(newConfig.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                _buttonLayout.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
            }
            else if(newConfig.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                _buttonLayout.LayoutParameters.Width = _buttonLayoutWidthInLandscape;
            }
        }

        protected override void SetControlIds()
        {
            var userName = FindViewById<CustomTextView>(Resource.Id.tv_user);
            // Each control gets a fixed content description string.
            userName.ContentDescription = "vdsnameNHC09";

            var dialLabel = FindViewById<CustomTextView>(Resource.Id.tv_status_inCall);
            dialLabel.ContentDescription = "vdsbuttonnameNHC09";

            var endCallButton = FindViewById<ElvinixButton>(Resource.Id.btn_end);
            endCallButton.ContentDescription = "6FD2E5D8-4189-4AC5-9E41-2481CB901334";

            var micButton = FindViewById<CheckBox>(Resource.Id.btn_microphone_inCall);
            micButton.ContentDescription = "8E9A676D-B672-4FBE-9435-521BD9E9C5B5";

            var videoButton = FindViewById<CheckBox>(Resource.Id.btn_video_inCall);
            videoButton.ContentDescription = "3FE04BFB-92F2-4909-90C2-5CEF45269E28";
        }

        private void OnVideoStarted()
        {
            Log.WriteLog(LogMsgType.Note, "Start showing video");
            // Only the icon's visibility changes. The circle animations keep restarting each other
            // underneath it.
            HideLoadingIcon();
        }

        private void HideLoadingIcon()
        {
            Log.WriteLog(LogMsgType.Note, "Stop Animation");
            _loadingIcon.Visibility = ViewStates.Gone;
        }

        private void StartLoadingAnimation()
        {
            Log.WriteLog(LogMsgType.Note, "Waiting for video");
            _loadingCircle = FindViewById<Circle>(Resource.Id.Loading_Circle);
            // Both animations are created and wired here, but only the first is started. The
            // second starts from OnLoadingAnimationEnd.
            _loadingAnimation = new CircleAngleAnimation(_loadingCircle, ROTATION_ANGLE, ROTATION_DURATION);
            _loadingAnimation.AnimationEnd += OnLoadingAnimationEnd;

            _loadingCleanCircle = FindViewById<Circle>(Resource.Id.Loading_clean_Circle);
            _loadingCleanAnimation = new CircleAngleAnimation(_loadingCleanCircle, ROTATION_ANGLE, ROTATION_DURATION);
            _loadingCleanAnimation.AnimationEnd += OnLoadingCleanAnimationEnd;

            _loadingCircle.StartAnimation(_loadingAnimation);
        }

        void OnLoadingAnimationEnd(object sender, Android.Views.Animations.Animation.AnimationEndEventArgs e)
        {
            // The circle about to animate is brought in front of the other one, so the circle
            // currently animating is drawn on top.
            _loadingCleanCircle.BringToFront();
            _loadingCleanCircle.StartAnimation(_loadingCleanAnimation);
        }

        void OnLoadingCleanAnimationEnd(object sender, Android.Views.Animations.Animation.AnimationEndEventArgs e)
        {
            _loadingCircle.BringToFront();
            _loadingCircle.StartAnimation(_loadingAnimation);
        }

        protected override void ReleaseUI()
        {
            base.ReleaseUI();
            // Each circle is disposed and then set to null, so a repeated call skips it.
            if(_loadingCircle != null)
            {
                _loadingCircle.Dispose();
                _loadingCircle = null;
            }

            if(_loadingCleanCircle != null)
            {
                _loadingCleanCircle.Dispose();
                _loadingCleanCircle = null;
            }
        }
    }
}
