/*
 * ImageView whose opacity shows both its enabled state and touches. Disabling sets alpha to 0.5
 * and enabling sets it to 1. While it is clickable and enabled, a press dims it to 0.5 until
 * release or cancel.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Elvinix.Access.Droid.Controls
{
	/// <summary>
	/// Image view with alpha change when it is pressed
	/// </summary>
	public class AlphaImageView : ImageView
    {
        public AlphaImageView(Context context) : base(context) { }

        public AlphaImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public override bool Enabled
        {
            get { return base.Enabled; }

            // Touch handling checks Enabled, so a disabled view keeps 0.5 through touches instead
            // of going back to 1 on release.
            set
            {
                base.Enabled = value;

                if (value)
                {
                    Alpha = 1f;
                }
                else
                {
                    Alpha = 0.5f;
                }
            }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (Clickable && Enabled)
            {
                switch (e.Action)
                {
                    case MotionEventActions.Down:
                        Alpha = 0.5f;
                        break;
                    case MotionEventActions.Up:
                    case MotionEventActions.Cancel:
                        Alpha = 1f;
                        break;
                }
            }

            // Returns the base result, so clicks still fire.
            return base.OnTouchEvent(e);
        }
    }
}
