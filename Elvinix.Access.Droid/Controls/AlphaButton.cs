/*
 * Button that drops to half opacity while a touch is down and returns to full opacity on release
 * or cancel, but only while it is clickable and enabled. Setting Icon makes the drawable the
 * background. It also sets the width to the Button_height dimension, or back to wrap content when
 * the drawable is null.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Elvinix.Access.Droid.Helpers;

namespace Elvinix.Access.Droid.Controls
{
    /// <summary>
    /// Button with alpha change when it is pressed
    /// </summary>
    public class AlphaButton : Button
    {
        public AlphaButton(Context context) : base(context) { }

        public AlphaButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// Write-only: the drawable lives on only as the Background.
        /// </summary>
        public Drawable Icon
        {
            set
            {
                Background = value;

                if (value != null)
                {
                    // Before the view has layout params there is no width to set.
                    if (LayoutParameters != null)
                    {
                        // GetDimension returns pixels as a float and the cast truncates, so a
                        // 48.75 px dimension gives a width of 48.
                        LayoutParameters.Width = (int)Android.App.Application.Context.Resources.GetDimension(Resource.Dimension.Button_height);
                    }
                }
                else
                {
                    if (LayoutParameters != null)
                    {
                        LayoutParameters.Width = ViewGroup.LayoutParams.WrapContent;
                    }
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

            // The alpha change never consumes the event; the base still handles the click.
            return base.OnTouchEvent(e);
        }
    }
}
