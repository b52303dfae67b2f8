// Plain stand-in for the Android host: TextView, EditText, Button and the compound buttons, with
// the text, hint and checked state from the layout and the after-text/editor/checked events.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        ImeNull = 0,
        Unspecified = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
        Previous = 7
    }
}

namespace Android.Widget
{
    public class TextView : View
    {
        private string _text = string.Empty;

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            if (attrs != null)
            {
                var a = new LayoutAttributes(attrs);
                _text = a.Raw("text") ?? _text;
                Hint = a.Raw("hint");
            }
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>Setting the text (on the main thread, once on a window) raises AfterTextChanged,
        /// as on Android.</summary>
        public string Text
        {
            get => _text;
            set
            {
                CheckThread();
                _text = value ?? string.Empty;
                AfterTextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string Hint { get; set; }

        public Typeface Typeface { get; private set; } = Typeface.Default;

        public float TextScaleX { get; set; } = 1f;

        public Color CurrentTextColor { get; private set; } = Color.Black;

        public event EventHandler AfterTextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetTextColor(Color color) => CurrentTextColor = color;

        /// <summary>
        /// The style is ignored; Android applies it to the typeface, faking bold or italic when the
        /// font lacks them.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;

        public void SetTypeface(Typeface tf) => Typeface = tf;

        /// <summary>The keyboard's action key (the host's Done); true when a handler took it.</summary>
        public bool OnEditorAction(ImeAction actionCode)
        {
            // Only the EditorAction handlers run; when none takes the action, Android's
            // onEditorAction also does the default action, such as moving focus for Next or
            // closing the keyboard for Done.
            var args = new EditorActionEventArgs(false, actionCode, null);
            EditorAction?.Invoke(this, args);
            return args.Handled;
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }

            public ImeAction ActionId { get; }

            public KeyEvent Event { get; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
            Init();
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init();
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Init();
        }

        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private void Init()
        {
            Focusable = true;
            FocusableInTouchMode = true;
            Clickable = true;
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
            Clickable = true;
        }

        public Button(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Clickable = attrs == null || (new LayoutAttributes(attrs).Bool("clickable") ?? true);
        }

        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public abstract class CompoundButton : Button
    {
        private bool _checked;

        protected CompoundButton(Context context) : base(context)
        {
        }

        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if (attrs != null)
            {
                _checked = new LayoutAttributes(attrs).Bool("checked") ?? false;
            }
        }

        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>A change raises CheckedChange.</summary>
        public virtual bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                {
                    return;
                }

                _checked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual void Toggle() => Checked = !Checked;

        /// <summary>A click toggles the state, then runs the click handlers.</summary>
        public override bool PerformClick()
        {
            Toggle();
            base.PerformClick();
            // Always true here; Android's CompoundButton.performClick returns whether a click
            // listener ran.
            return true;
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context)
        {
        }

        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context)
        {
        }

        public Switch(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected Switch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
