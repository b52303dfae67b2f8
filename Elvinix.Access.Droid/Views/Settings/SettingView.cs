using Android.App;
using Android.Content.PM;
using Elvinix.Access.Core.ViewModels.Settings;
using Elvinix.Access.Droid.Views.Base;

namespace Elvinix.Access.Droid.Views.Settings
{
    /// <summary>
    /// The landing screen: when calls ring, the connection status, and the ways on to the login
    /// details and the info screens, all bound in the layout.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SettingView : RootView
    {
        protected override int LayoutId => Resource.Layout.setting_view;

        /// <summary>
        /// The one full-screen popup of this screen: the call was answered on another device.
        /// </summary>
        protected override void ShowFullPopup()
        {
            SetFullScreenPopupLayout(Resource.Layout.answered_call_popup);
        }

        /// <summary>
        /// The view model shows the popup its navigation trigger asks for when the screen first
        /// appears.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            (ViewModel as SettingViewModel)?.OnAppearing();
        }
    }
}
