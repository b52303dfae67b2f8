using Android.App;
using Android.Content.PM;
using Android.OS;
using MvvmCross.Platforms.Android.Views;
using Elvinix.Access.Droid.Helpers;

namespace Elvinix.Access.Droid.Views
{
    /// <summary>
    /// The launcher: the app is set up (Setup) while it shows, then AccessAppStart opens the first
    /// screen. NoHistory keeps it off the back stack.
    /// </summary>
    [Activity(MainLauncher = true, NoHistory = true, Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashScreen : MvxSplashScreenActivity
    {
        /// <summary>
        /// Colours, sizes and fonts are read before the setup starts, so every screen's controls
        /// find them.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            FontCache.Initialise();
            ColorHelper.InitColors(this);
            DimensionHelper.InitDimension(this);
            ResolutionHelper.InitStaticVariable(this);
            base.OnCreate(bundle);
        }
    }
}
