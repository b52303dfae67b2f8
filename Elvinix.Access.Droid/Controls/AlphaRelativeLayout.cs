/*
 * RelativeLayout that dims to half opacity while pressed and returns to full opacity on release or
 * cancel, when it is clickable and enabled. The constructors only pass through to the base.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Elvinix.Access.Droid.Controls
{
    /// <summary>
    /// RelativeLayout with alpha change when it is pressed
    /// </summary> 
    public class AlphaRelativeLayout : RelativeLayout
    {
		public AlphaRelativeLayout(Context context) : base(context) { }
		public AlphaRelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public AlphaRelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
		public AlphaRelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
		/// <summary>
		/// Constructor that the Xamarin.Android runtime uses when it wraps an existing Java
		/// instance.
		/// </summary>
		protected AlphaRelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Runs only for touches that no child consumed, so pressing a clickable child does not dim
		/// the layout.
		/// </summary>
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

            // The base result decides whether the press counts as a click.
            return base.OnTouchEvent(e);
        }
    }
}
