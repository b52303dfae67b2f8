using Android.Content;
using Android.Util;
using Android.Widget;

namespace Elvinix.Access.Droid.Controls
{
    /// <summary>
    /// Edit text of the app's forms; the rounded look comes from its layout.
    /// </summary>
    public class RoundEditText : EditText
    {
        public RoundEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
