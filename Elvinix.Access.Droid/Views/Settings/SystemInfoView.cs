using Android.App;
using Android.Content.PM;
using Elvinix.Access.Droid.Views.Base;

namespace Elvinix.Access.Droid.Views.Settings
{
    /// <summary>
    /// The app, phone and controller details, and the way on to the SIP details, all bound in the
    /// layout; back returns to info.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SystemInfoView : BackableView
    {
        protected override int LayoutId => Resource.Layout.systeminfo_view;
    }
}
