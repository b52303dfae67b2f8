using System.Windows.Input;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Elvinix.Access.Droid.Controls
{
    /// <summary>
    /// Text view that runs ClickCommand when tapped, with the same alpha change while pressed as
    /// the other Alpha controls.
    /// </summary>
    public class AlphaTextView : TextView
    {
        public AlphaTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Click += (sender, e) => ClickCommand?.Execute(null);
        }

        public ICommand ClickCommand { get; set; }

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

            return base.OnTouchEvent(e);
        }
    }
}
