/*
 * A plain View with no drawing of its own, built from layout attributes; ShowLoading switches it
 * to visible.
 */
using Android.Content;
using Android.Util;
using Android.Views;

namespace Elvinix.Access.Droid.Controls
{
    /// <summary>
    /// The app's busy indicator.
    /// </summary>
    public class LoadingIndicator : View
    {
        public LoadingIndicator(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void ShowLoading()
        {
            Visibility = ViewStates.Visible;
        }
    }
}
