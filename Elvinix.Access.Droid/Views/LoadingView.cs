/*
 * Runs the loading screen, which also handles runtime permissions. When the view model sets
 * IsWaitingForGrantingPermissions to true, the setter requests the permissions.
 * OnRequestPermissionsResult then maps the answer to either DenyAnyPermissionsCommand or
 * GrantAllPermissionsCommand. When IsUserAgreedToExitApp becomes true, the process ends. A loading
 * indicator is shown in InitView and disposed in ReleaseUI.
 */
using System.Linq;
using System.Windows.Input;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Java.Lang;
using MvvmCross.Binding.BindingContext;
using Elvinix.Access.Core.ViewModels;
using Elvinix.Access.Droid.Controls;
using Elvinix.Access.Droid.Helpers;
using Elvinix.Access.Droid.Views.Base;
using Elvinix.Logging;
using Exception = System.Exception;

namespace Elvinix.Access.Droid.Views
{
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoadingView : RootView
    {
        /// <summary>
        /// Written by RequestRuntimePermissionsCompat through its out parameter.
        /// OnRequestPermissionsResult compares incoming results against it, and a value of -1 means
        /// no request was made.
        /// </summary>
        private int _requestCode;
        private IPermissionHelper _permissionHelper = new PermissionHelper();
        private bool _isWaitingForGrantingPermissions;
        private bool _isUserAgreedToExitApp;
        private LoadingIndicator _loadingIndicator;

        protected override int LayoutId => Resource.Layout.LoadingView; 
        public bool IsWaitingForGrantingPermissions 
        {
            get => _isWaitingForGrantingPermissions;
            set
            {
                // Receiving the same value again, such as on a rebind, does not trigger a second
                // request.
                if (_isWaitingForGrantingPermissions == value)
                {
                    return;
                }

                _isWaitingForGrantingPermissions = value;
                // Only a change from false to true starts a request. A change to false just
                // records the value.
                if (_isWaitingForGrantingPermissions)
                {
                    _permissionHelper.RequestRuntimePermissionsCompat(this, out _requestCode);
                    // Nothing was asked, as every permission is granted already, so no result
                    // will come either.
                    if (_requestCode == -1)
                    {
                        GrantAllPermissionsCommand?.Execute(null);
                    }
                }
            }
        }
        
        public bool IsUserAgreedToExitApp
        {
            get => _isUserAgreedToExitApp;
            set
            {
                // The equality check means only a change to true calls ExitApp.
                if (_isUserAgreedToExitApp == value)
                {
                    return;
                }
                
                _isUserAgreedToExitApp = value;
                if (_isUserAgreedToExitApp)
                {
                    ExitApp();
                }
            }
        }
        public ICommand DenyAnyPermissionsCommand { get; set; }
        public ICommand GrantAllPermissionsCommand { get; set; }

        protected override void InitView()
        {
            base.InitView();
            // BringToFront keeps the indicator drawn above its sibling views.
            _loadingIndicator =  FindViewById<LoadingIndicator>(Resource.Id.loaderAnimationView);
            _loadingIndicator.BringToFront();
            _loadingIndicator.ShowLoading();
        }

        protected override void ReleaseUI()
        {
            base.ReleaseUI();
            if(_loadingIndicator !=null){
                _loadingIndicator.Dispose();
                _loadingIndicator = null;
            }
        }
        
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] global::Android.Content.PM.Permission[] grantResults)
        {
            // A result with any other request code is logged and ignored, so neither command runs.
            if (requestCode != _requestCode)
            {
                Log.WriteLog(LogMsgType.Error, "An unexpected permission request code came. Expected={0}. Actual={1}", _requestCode, requestCode);
                return;
            }

            // With a null or empty result, neither command runs, and the view model keeps whatever
            // waiting state it had.
            if (grantResults == null || grantResults.Length == 0)
            {
                Log.WriteLog(LogMsgType.Error, "Permission result was null or empty");
                return;
            }
            
            // One denial is enough. For example, [Granted, Denied] runs DenyAnyPermissionsCommand,
            // while [Granted, Granted] runs GrantAllPermissionsCommand.
            var isAnyPermissionDenied = grantResults.Any(result => 
                result.Equals(global::Android.Content.PM.Permission.Denied));
            if (isAnyPermissionDenied)
            {
                DenyAnyPermissionsCommand?.Execute(null);
            }
            else
            {
                GrantAllPermissionsCommand?.Execute(null);
            }
        }

        protected override void CreateBinding()
        {
            base.CreateBinding();
            var set = this.CreateBindingSet<LoadingView, LoadingViewModel>();
            // The commands are bound first, as the request may need them as soon as it is made.
            set.Bind(this)
               .For(v => v.DenyAnyPermissionsCommand)
               .To(vm => vm.DenyAnyPermissionsCommand);
            set.Bind(this)
               .For(v => v.GrantAllPermissionsCommand)
               .To(vm => vm.GrantAllPermissionsCommand);
            set.Bind(this)
               .For(v => v.IsWaitingForGrantingPermissions)
               .To(vm => vm.IsWaitingForGrantingPermissions);
            set.Bind(this)
               .For(v => v.IsUserAgreedToExitApp)
               .To(vm => vm.IsUserAgreedToExitApp);
            set.Apply();
        }

        private void ExitApp()
        {
            // Ends the whole process with status 0 through Java's System.exit, without finishing
            // the activity first.
            JavaSystem.Exit(0);
        }
    }
}
