// Plain stand-in for the Android host: View and ViewGroup. A view takes its id, visibility, enabled
// state and layout size from the layout attributes in its (Context, IAttributeSet) constructor, as on
// Android; clicks, focus and visibility are plain state the host drives.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Host;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public interface IViewParent
    {
        IViewParent Parent { get; }
    }

    public class View : Java.Lang.Object
    {
        private ViewStates _visibility = ViewStates.Visible;
        private bool _enabled = true;
        private EventHandler _click;
        private Handler _handler;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
        {
            Context = context;
            if (attrs != null)
            {
                var a = new LayoutAttributes(attrs);
                Id = a.Id("id") ?? Id;
                _visibility = a.Visibility() ?? _visibility;
                _enabled = a.Bool("enabled") ?? _enabled;
                Clickable = a.Bool("clickable") ?? Clickable;
                Focusable = a.Bool("focusable") ?? Focusable;
                ContentDescription = a.Raw("contentDescription");
                // Android's View constructor leaves the layout params unset and the inflater gets
                // them from the parent; here the constructor takes them from the attributes.
                LayoutParameters = a.LayoutParams();
            }
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context Context { get; }

        public Resources Resources => Context?.Resources ?? Device.Resources;

        public virtual int Id { get; set; } = -1;

        public IViewParent Parent { get; internal set; }

        public View RootView
        {
            get
            {
                var view = this;
                while (view.Parent is View parent)
                {
                    view = parent;
                }

                return view;
            }
        }

        public virtual ViewStates Visibility
        {
            get => _visibility;
            set
            {
                CheckThread();
                _visibility = value;
            }
        }

        public virtual bool Enabled
        {
            get => _enabled;
            set => _enabled = value;
        }

        public bool Clickable { get; set; }

        public bool Focusable { get; set; }

        public bool FocusableInTouchMode { get; set; }

        public bool IsFocused { get; private set; }

        public virtual bool HasFocus => IsFocused;

        public float Alpha { get; set; } = 1f;

        public string ContentDescription { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public Drawable Background { get; set; }

        public Java.Lang.Object Tag { get; set; }

        /// <summary>
        /// Android's getWidth gives the size from the last layout pass, 0 before one; this stub
        /// gives the layout-param width when it is positive, so match_parent and wrap_content give
        /// 0.
        /// </summary>
        public int Width => LayoutParameters != null && LayoutParameters.Width > 0 ? LayoutParameters.Width : 0;

        public int Height => LayoutParameters != null && LayoutParameters.Height > 0 ? LayoutParameters.Height : 0;

        /// <summary>The window of the view's root, when the root is a window's decor view.</summary>
        internal Window Window => (RootView as DecorView)?.Window;

        public bool IsAttachedToWindow => Window != null;

        /// <summary>This view and every ancestor are visible, each is a shown child of its parent
        /// (a view pager shows only its current page), and the window is on screen.</summary>
        public bool IsShown
        {
            get
            {
                var view = this;
                while (true)
                {
                    if (view.Visibility != ViewStates.Visible)
                    {
                        return false;
                    }

                    if (!(view.Parent is ViewGroup parent))
                    {
                        return view is DecorView decor && decor.Window.IsVisible;
                    }

                    if (!parent.IsChildShown(view))
                    {
                        return false;
                    }

                    view = parent;
                }
            }
        }

        /// <summary>A view on a window may only be changed on the main thread, as on Android.</summary>
        internal void CheckThread()
        {
            if (MainLoop.Thread != null && !MainLoop.IsMainThread && IsAttachedToWindow)
            {
                throw new Java.Lang.RuntimeException("android.view.ViewRootImpl$CalledFromWrongThreadException: Only the original thread that created a view hierarchy can touch its views.");
            }
        }

        /// <summary>Adding a handler makes the view clickable, as setOnClickListener does.</summary>
        public event EventHandler Click
        {
            add
            {
                _click += value;
                Clickable = true;
            }
            remove => _click -= value;
        }

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public virtual bool PerformClick()
        {
            if (_click == null)
            {
                return false;
            }

            _click(this, EventArgs.Empty);
            return true;
        }

        /// <summary>A clickable view consumes touches; lifting the finger over an enabled one clicks it.</summary>
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!Clickable)
            {
                return false;
            }

            if (Enabled && e.Action == MotionEventActions.Up)
            {
                PerformClick();
            }

            return true;
        }

        public bool RequestFocus()
        {
            // Android's ViewGroup, unless set to block descendants, passes focus to a child when
            // it cannot take focus itself; this stub only focuses the view it is called on.
            if (!(Focusable || FocusableInTouchMode) || !Enabled || Visibility != ViewStates.Visible)
            {
                return false;
            }

            var window = Window;
            var previous = window?.FocusedView;
            if (previous == this)
            {
                return true;
            }

            if (window != null)
            {
                window.FocusedView = this;
            }

            previous?.SetFocused(false);
            SetFocused(true);
            return true;
        }

        public virtual void ClearFocus()
        {
            if (!IsFocused)
            {
                return;
            }

            var window = Window;
            if (window != null && window.FocusedView == this)
            {
                window.FocusedView = null;
            }

            SetFocused(false);
        }

        internal void SetFocused(bool focused)
        {
            IsFocused = focused;
            OnFocusChanged(focused);
            FocusChange?.Invoke(this, new FocusChangeEventArgs(focused));
        }

        internal virtual void OnFocusChanged(bool focused)
        {
        }

        public View FindViewById(int id) => FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewTraversal(id);

        internal virtual View FindViewTraversal(int id) => id != -1 && Id == id ? this : null;

        /// <summary>
        /// Invalidate and RequestLayout do nothing here; on Android they schedule a redraw and a
        /// layout pass.
        /// </summary>
        public void Invalidate()
        {
        }

        public void RequestLayout()
        {
        }

        public virtual void BringToFront() => (Parent as ViewGroup)?.BringChildToFront(this);

        public void StartAnimation(Animation animation) => animation.Run(this);

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public void BuildDrawingCache()
        {
        }

        /// <summary>
        /// Android returns the rendered cache, or null when it cannot build one; this stub returns
        /// a blank bitmap of the layout size, at least 1 by 1.
        /// </summary>
        public Bitmap GetDrawingCache(bool autoScale) => Bitmap.CreateBitmap(Math.Max(1, Width), Math.Max(1, Height), Bitmap.Config.Argb8888);

        public void DestroyDrawingCache()
        {
        }

        /// <summary>
        /// Android holds a runnable posted to a view that is not yet attached until the view is
        /// attached; this stub posts straight to the main looper.
        /// </summary>
        public bool Post(Action action) => (_handler ??= new Handler(Looper.MainLooper)).Post(action);

        public bool PostDelayed(Action action, long delayMillis) => (_handler ??= new Handler(Looper.MainLooper)).PostDelayed(action, delayMillis);

        protected virtual void OnDraw(Canvas canvas)
        {
        }

        protected virtual void OnFinishInflate()
        {
        }

        internal void FinishInflate() => OnFinishInflate();

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }
    }

    public class ViewGroup : View, IViewParent
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        IViewParent IViewParent.Parent => Parent;

        public int ChildCount => _children.Count;

        public override bool HasFocus => IsFocused || _children.Exists(c => c.HasFocus);

        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

        public virtual void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, int index)
        {
            CheckThread();
            if (child.Parent != null)
            {
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            }

            child.LayoutParameters ??= new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            child.Parent = this;
            _children.Insert(index < 0 ? _children.Count : index, child);
        }

        public virtual void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child, -1);
        }

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child, index);
        }

        public virtual void RemoveView(View view)
        {
            CheckThread();
            if (view != null && _children.Remove(view))
            {
                Detach(view);
            }
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in _children.ToArray())
            {
                RemoveView(child);
            }
        }

        internal void BringChildToFront(View child)
        {
            if (_children.Remove(child))
            {
                _children.Add(child);
            }
        }

        /// <summary>Whether a child is on screen when the group is; a pager shows only its current page.</summary>
        internal virtual bool IsChildShown(View child) => true;

        internal IReadOnlyList<View> Children => _children;

        internal override View FindViewTraversal(int id)
        {
            if (id == -1 || Id == id)
            {
                return id == -1 ? null : this;
            }

            foreach (var child in _children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        private void Detach(View view)
        {
            var window = Window;
            var focused = window?.FocusedView;
            for (var v = focused; v != null; v = v.Parent as View)
            {
                if (v == view)
                {
                    focused.ClearFocus();
                    break;
                }
            }

            view.Parent = null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height)
            {
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }
    }

    /// <summary>The root of a window: it holds the content frame (android.R.id.content).</summary>
    internal sealed class DecorView : Android.Widget.FrameLayout
    {
        internal DecorView(Context context, Window window) : base(context)
        {
            Window = window;
        }

        internal new Window Window { get; }
    }
}
