/*
 * Compound control that inflates the stub_settings_button layout into itself and finds its icon
 * container, icon and label; Text reads and writes the label's text. Views built from XML also
 * read the frontIcon attribute, and without one the icon is collapsed. Like the Alpha controls, it
 * dims to half opacity while pressed.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using Android.Util;
using AndroidX.Core.Content;

namespace Elvinix.Access.Droid.Controls
{
    public class ArrowButton : RelativeLayout
    {
        private View _frontIconLayout;
        private ImageView _frontIcon;
        /// <summary>
        /// Set by Init from the inflated layout; Text dereferences it directly.
        /// </summary>
        protected CustomTextView ButtonLabel;

        public string Text
        {
            get { return ButtonLabel.Text; }
            set { ButtonLabel.Text = value; }
        }

        public ArrowButton(Context context) : base(context)
        {
            Init();
        }

        /// <summary>
        /// Init must run first, because SetFrontIcon changes views that Init finds. The code-only
        /// constructor skips the attribute and keeps the layout's own icon.
        /// </summary>
        public ArrowButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
            SetFrontIcon(context, attrs);

        }

        private void Init()
        {
            var inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            inflater.Inflate(Resource.Layout.stub_settings_button, this);

            _frontIconLayout = FindViewById<View>(Resource.Id.frontIconLayout);
            _frontIcon = FindViewById<ImageView>(Resource.Id.frontIcon);
            ButtonLabel = FindViewById<CustomTextView>(Resource.Id.buttonLabel);

            SetControlIds();
        }

        private void SetFrontIcon(Context context, Android.Util.IAttributeSet attrs)
        {
            TypedArray styledAttrs = context.ObtainStyledAttributes(attrs,Resource.Styleable.ArrowButton, 0, 0);
            var iconId = styledAttrs.GetResourceId(Resource.Styleable.ArrowButton_frontIcon, 0);
            styledAttrs.Recycle();

            // Zero means no frontIcon attribute was given: the icon gets width 0 and its container
            // shrinks to padding_small, so only that small width remains.
            if (iconId == 0)
            {
                _frontIconLayout.LayoutParameters.Width = (int)Resources.GetDimension(Resource.Dimension.padding_small);
                _frontIcon.LayoutParameters.Width = 0;

                return;
            }

            _frontIcon.SetImageDrawable(ContextCompat.GetDrawable(context, iconId));
        }

        private void SetControlIds()
        {
            // Gives the label the same fixed constant string as its content description on every
            // instance.
            ButtonLabel.ContentDescription = "191374B6-D7EA-48A9-B401-EE0CF1F415FD";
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

            return base.OnTouchEvent(e);
        }
    }
}
