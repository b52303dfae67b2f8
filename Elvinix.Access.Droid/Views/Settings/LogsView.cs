using Android.App;
using Android.Content.PM;
using Elvinix.Access.Droid.Views.Base;

namespace Elvinix.Access.Droid.Views.Settings
{
    /// <summary>
    /// The log text as it was when the screen opened, bound in the layout; back returns to info.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LogsView : BackableView
    {
        protected override int LayoutId => Resource.Layout.logs_view;
    }
}
