using Android.Content;
using Android.Util;

namespace Elvinix.Access.Droid.Controls
{
    /// <summary>
    /// The app's button: an AlphaButton whose background is let go by Release before it is disposed.
    /// </summary>
    public class ElvinixButton : AlphaButton
    {
        public ElvinixButton(Context context) : base(context) { }

        public ElvinixButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void Release()
        {
            Background = null;
        }
    }
}
