/*
 * Android screen that shows the signed-in user's email and a logout button, plus a full-screen
 * confirmation popup built from a second layout. The inherited lifecycle calls SetControlIds for
 * the main layout, while ShowFullPopup sets the popup layout and only then looks up its controls.
 * ReleaseUI frees whatever was found.
 */
using Android.App;
using Android.Content.PM;
using Elvinix.Access.Droid.Controls;
using Elvinix.Access.Droid.Views.Base;
using Elvinix.Localization;

namespace Elvinix.Access.Droid.Views.Settings
{
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoggedInView : BackableView
    {
        private CustomTextView _userEmail;

        private ElvinixButton _logoutButton;

        /// <summary>
        /// The three popup fields stay null until ShowFullPopup runs, so they may never be set if
        /// the popup is not shown.
        /// </summary>
        private CustomTextView _confirmationPopupMessage;
        private ElvinixButton _cancelConfirmationPopupButton;
        private ElvinixButton _logoutConfirmationPopupButton;
        
        protected override int LayoutId => Resource.Layout.loggedin_view;

        protected override void ShowFullPopup()
        {
            // The popup layout must be set before its controls are looked up, because the lookups
            // go through the activity's FindViewById and would otherwise return null, which the
            // ContentDescription assignments would dereference.
            SetFullScreenPopupLayout(Resource.Layout.confirmation_popup);

            SetConfirmationPopupControlIds();
            // The view model has no text for the cancel button; its command is bound in the layout.
            _cancelConfirmationPopupButton.Text = Localizer.GetText("Cancel");
        }

        protected override void SetControlIds()
        {
            // The base lookups run first so the inherited controls exist before this view adds its
            // own.
            base.SetControlIds();

            _userEmail = FindViewById<CustomTextView>(Resource.Id.user_email);
            // Each control receives a fixed content description string.
            _userEmail.ContentDescription = "81773FDB-16D2-4C8F-98C2-6ADECCF375A9";

            _logoutButton = FindViewById<ElvinixButton>(Resource.Id.logout_button);
            _logoutButton.ContentDescription = "4BE43FCC-2682-4E55-93B9-AD588176741C";
        }

        private void SetConfirmationPopupControlIds()
        {
            _confirmationPopupMessage = FindViewById<CustomTextView>(Resource.Id.confirmation_message);
            _confirmationPopupMessage.ContentDescription = "415AB839-C667-41AD-8873-55EED24D020E";

            _cancelConfirmationPopupButton = FindViewById<ElvinixButton>(Resource.Id.cancel_popup_button);
            _cancelConfirmationPopupButton.ContentDescription = "BD89AE4C-AE3A-4DAE-A2E6-ED1C4C728099";

            _logoutConfirmationPopupButton = FindViewById<ElvinixButton>(Resource.Id.logout_popup_button);
            _logoutConfirmationPopupButton.ContentDescription = "EB343D6E-41AF-43E0-952E-5C1E6E0AA3BC";
        }

        protected override void ReleaseUI()
        {
            // Base controls are released before this view's own fields.
            base.ReleaseUI();

            // Every field is null-checked and then nulled, so popup controls that were never
            // looked up are skipped and a repeated call does nothing.
            if (_userEmail != null)
            {
                _userEmail.Dispose();
                _userEmail = null;
            }

            if (_logoutButton != null)
            {
                // Buttons get Release before Dispose, while text views are only disposed.
                _logoutButton.Release();
                _logoutButton.Dispose();
                _logoutButton = null;
            }

            if (_confirmationPopupMessage != null)
            {
                _confirmationPopupMessage.Dispose();
                _confirmationPopupMessage = null;
            }

            if (_cancelConfirmationPopupButton != null)
            {
                _cancelConfirmationPopupButton.Release();
                _cancelConfirmationPopupButton.Dispose();
                _cancelConfirmationPopupButton = null;
            }

            if (_logoutConfirmationPopupButton != null)
            {
                _logoutConfirmationPopupButton.Release();
                _logoutConfirmationPopupButton.Dispose();
                _logoutConfirmationPopupButton = null;
            }
        }
    }
}
