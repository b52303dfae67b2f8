using Android.App;
using Android.Content.PM;
using Elvinix.Access.Droid.Views.Base;

namespace Elvinix.Access.Droid.Views.Settings
{
    /// <summary>
    /// The terms read again from the info screen, bound in the layout; back returns to info.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class TermAndCondView : BackableView
    {
        protected override int LayoutId => Resource.Layout.termandcon_view;
    }
}
