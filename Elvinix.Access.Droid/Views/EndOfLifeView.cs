using Android.App;
using Android.Content.PM;
using Elvinix.Access.Droid.Views.Base;

namespace Elvinix.Access.Droid.Views
{
    /// <summary>
    /// The notice that the service ends; its texts and its Close button are bound in the layout.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class EndOfLifeView : RootView
    {
        protected override int LayoutId => Resource.Layout.endoflife_view;
    }
}
