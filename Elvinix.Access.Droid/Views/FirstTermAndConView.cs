using Android.App;
using Android.Content.PM;
using Elvinix.Access.Droid.Controls;
using Elvinix.Access.Droid.Views.Base;
using Elvinix.Localization;

namespace Elvinix.Access.Droid.Views
{
    /// <summary>
    /// The terms shown on the first start, accepted with the Accept button.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FirstTermAndConView : RootView
    {
        protected override int LayoutId => Resource.Layout.first_termandcon_view;

        protected override void InitView()
        {
            base.InitView();
            // The view model has no text for the button; its command is bound in the layout.
            FindViewById<ElvinixButton>(Resource.Id.accept_button).Text = Localizer.GetText("Accept");
        }
    }
}
