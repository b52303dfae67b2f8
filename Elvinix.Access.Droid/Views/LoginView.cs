/*
 * Runs the portrait login screen. InitView finds the title, the login button, the forgot-password
 * and sign-up texts and two rounded entry fields, then hooks one event on each field.
 * CreateBinding ties the view's two ICommand properties to LoginViewModel, so leaving the email
 * field runs the email check and the keyboard's Done key on the password field runs the login
 * command. SetControlIds gives controls fixed content descriptions. ReleaseUI disposes the found
 * controls and nulls their fields, and OnDestroy unhooks both handlers before the base teardown.
 */
using System.Windows.Input;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Elvinix.Access.Core.ViewModels;
using Elvinix.Access.Droid.Controls;
using Elvinix.Access.Droid.Views.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using Elvinix.Localization;

namespace Elvinix.Access.Droid.Views
{
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginView : RootView
    {
        /// <summary>
        /// InitView fills these and ReleaseUI sets them back to null. The handlers and
        /// SetControlIds use them without null checks.
        /// </summary>
        private ElvinixButton _loginButton = null;
        private RoundEditText _emailEditText = null;
        private RoundEditText _passwordEditText = null;
        private TextView _forgotPasswordText = null;
        private TextView _signUpText = null;
        private TextView _titleLabel;

        /// <summary>
        /// CreateBinding sets this to the view model's command. Until then it is null, and the
        /// focus handler's ?. makes the call a no-op.
        /// </summary>
        public ICommand CheckValidEmailCommand { get; set; }

        /// <summary>
        /// CreateBinding binds this to the view model's LoginCommand. The password field's Done
        /// action runs it.
        /// </summary>
        public ICommand EnterCommand { get; set; }

        protected override int LayoutId => Resource.Layout.login_view;

        protected override void InitView()
        {
            base.InitView();
            // Pans the window instead of resizing it when the soft keyboard opens.
            Window.SetSoftInputMode(SoftInput.AdjustPan);

            _titleLabel = FindViewById<TextView>(Resource.Id.title_label);
            _loginButton = FindViewById<ElvinixButton>(Resource.Id.login_button);
            _forgotPasswordText = FindViewById<TextView>(Resource.Id.forgot_password_text_view);

            _passwordEditText = (RoundEditText)FindViewById(Resource.Id.password_edit_text);
            // Resets the password field to the default normal typeface and stretches its glyphs 15
            // percent wider.
            _passwordEditText.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
            _passwordEditText.TextScaleX = 1.15f;
            // OnDestroy removes both subscriptions, so each added handler here needs a matching
            // removal there.
            _passwordEditText.EditorAction += PasswordEditTextOnEditorAction;
            _emailEditText = (RoundEditText)FindViewById(Resource.Id.email_edit_text);
            _emailEditText.FocusChange += EmailEditTextOnFocusChange;
            _signUpText = FindViewById<TextView>(Resource.Id.sign_up_text_view);
        }

        protected override void OnDestroy()
        {
            _passwordEditText.EditorAction -= PasswordEditTextOnEditorAction;
            _emailEditText.FocusChange -= EmailEditTextOnFocusChange;
            base.OnDestroy();
        }

        private void EmailEditTextOnFocusChange(object sender, Android.Views.View.FocusChangeEventArgs focusChangeEventArgs)
        {
            // Runs only when focus leaves the field, so the email is checked once per edit rather
            // than on each keystroke.
            if (!focusChangeEventArgs.HasFocus)
            {
                CheckValidEmailCommand?.Execute(null);
            }
        }

        private void PasswordEditTextOnEditorAction(object sender, TextView.EditorActionEventArgs editorActionEventArgs)
        {
            // While the login button is disabled, the Done key does nothing. The keyboard
            // therefore can't start a login the button would not allow.
            if (editorActionEventArgs.ActionId == ImeAction.Done && _loginButton.Enabled)
            {
                EnterCommand?.Execute(null);
            }
        }

        protected override void CreateBinding()
        {
            base.CreateBinding();
            var set = this.CreateBindingSet<LoginView, LoginViewModel>();

            // Binding direction is view property from view-model command, so the view only ever
            // executes what the view model supplies.
            set.Bind(this).For(v => v.EnterCommand).To(vm => vm.LoginCommand);
            set.Bind(this).For(v => v.CheckValidEmailCommand).To(vm => vm.CheckValidEmailCommand);
            set.Apply();
        }

        protected override void SetControlIds()
        {
            // These two extra labels are found here, not in InitView. They are never kept in
            // fields, so ReleaseUI does not dispose them.
            _loginButton.ContentDescription = "BD657B7C-7B0E-48B6-B058-4E0A3329CC50";
            _forgotPasswordText.ContentDescription = "0BDAD626-B327-4000-BD31-4A05C24C2783";
            _emailEditText.ContentDescription = "CE34CF7F-4632-4AD0-819D-41E1B832982B";
            _passwordEditText.ContentDescription = "CDA3E7C1-79DB-4526-B30F-0A6E0AF47E7E";
            _signUpText.ContentDescription = "6697A531-6776-469E-B4F2-B7B00DA4B7B9";
            _titleLabel.ContentDescription = "6E0DCA54-DF9F-48AD-8DA3-AB9561C534BB";
            var userForgetPassword = FindViewById<TextView>(Resource.Id.forgot_password_text);
            userForgetPassword.ContentDescription = "14529196-7168-483D-BD4A-418D55205381";
            var completeAddressInformation = FindViewById<TextView>(Resource.Id.sign_up_text);
            completeAddressInformation.ContentDescription = "FA12F914-B220-4309-88DF-E27E9804884E";
        }

        protected override void ReleaseUI()
        {
            base.ReleaseUI();
            // The null checks make a second ReleaseUI call skip controls that are already
            // released. Only the login button gets Release before Dispose.
            if (_loginButton != null)
            {
                _loginButton.Release();
                _loginButton.Dispose();
                _loginButton = null;
            }
            if (_forgotPasswordText != null)
            {
                _forgotPasswordText.Dispose();
                _forgotPasswordText = null;
            }

            if (_passwordEditText != null)
            {
                _passwordEditText.Dispose();
                _passwordEditText = null;
            }

            if (_emailEditText != null)
            {
                _emailEditText.Dispose();
                _emailEditText = null;
            }

            if (_signUpText != null)
            {
                _signUpText.Dispose();
                _signUpText = null;
            }

            if (_titleLabel != null)
            {
                _titleLabel.Dispose();
                _titleLabel = null;
            }
        }
    }
}
