/*
 * CustomTextView that picks its font through the base and then sets its text colour to
 * ColorHelper.White.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Elvinix.Access.Droid.Helpers;

namespace Elvinix.Access.Droid.Controls
{
	public sealed class ErrorTextView : CustomTextView
	{
		#region constructor
        public ErrorTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            SetTextColor(ColorHelper.White);
        }
		#endregion
	}
}
