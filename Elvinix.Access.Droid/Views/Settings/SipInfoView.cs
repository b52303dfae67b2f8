using Android.App;
using Android.Content.PM;
using Elvinix.Access.Droid.Views.Base;

namespace Elvinix.Access.Droid.Views.Settings
{
    /// <summary>
    /// The SIP profile, gateway and device details, a new SIP password and a fresh profile, all
    /// bound in the layout; back returns to system info.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SipInfoView : BackableView
    {
        protected override int LayoutId => Resource.Layout.sipinfo_view;
    }
}
