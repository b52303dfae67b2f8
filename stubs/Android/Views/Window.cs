// Plain stand-in for the Android host: Window (decor view with the content frame, flags, focus),
// the window manager's display, and the touch and key events the host sends.
using System;
using Android.App;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 0x80,
        Fullscreen = 0x400,
        ShowWhenLocked = 0x80000,
        TurnScreenOn = 0x200000,
        DismissKeyguard = 0x400000
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0,
        StateHidden = 2,
        StateAlwaysHidden = 3,
        AdjustResize = 0x10,
        AdjustPan = 0x20,
        AdjustNothing = 0x30
    }

    public class Window : Java.Lang.Object
    {
        private readonly Activity _activity;

        internal Window(Activity activity)
        {
            _activity = activity;
            var decor = new DecorView(activity, this);
            Content = new FrameLayout(activity) { Id = Android.Resource.Id.Content };
            decor.AddView(Content, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            DecorView = decor;
        }

        public View DecorView { get; }

        internal FrameLayout Content { get; }

        internal bool IsVisible => _activity.State >= Activity.Stage.Started && _activity.State <= Activity.Stage.Paused;

        internal View FocusedView { get; set; }

        public WindowManagerFlags Flags { get; private set; }

        public SoftInput SoftInputMode { get; private set; }

        /// <summary>
        /// The flags are only recorded; unlike Android, nothing such as keeping the screen on or
        /// going fullscreen follows.
        /// </summary>
        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;

        public void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;

        public View FindViewById(int id) => DecorView.FindViewById(id);
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0,
        Rotation90 = 1,
        Rotation180 = 2,
        Rotation270 = 3
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    public class Display : Java.Lang.Object
    {
        internal Display(int width, int height, float density)
        {
            NaturalWidth = width;
            NaturalHeight = height;
            Density = density;
        }

        internal int NaturalWidth { get; }

        internal int NaturalHeight { get; }

        internal float Density { get; }

        public SurfaceOrientation Rotation { get; internal set; }

        internal bool Landscape => Rotation == SurfaceOrientation.Rotation90 || Rotation == SurfaceOrientation.Rotation270;

        public int Width => Landscape ? NaturalHeight : NaturalWidth;

        public int Height => Landscape ? NaturalWidth : NaturalHeight;

        public void GetSize(Point outSize)
        {
            outSize.X = Width;
            outSize.Y = Height;
        }

        internal DisplayMetrics Metrics() => new DisplayMetrics
        {
            Density = Density
        };
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        private MotionEvent(MotionEventActions action)
        {
            Action = action;
        }

        public MotionEventActions Action { get; }

        /// <summary>
        /// Only the action is kept; Android's MotionEvent.obtain also keeps the times, coordinates
        /// and meta state.
        /// </summary>
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) => new MotionEvent(action);
    }

    public sealed class KeyEvent : Java.Lang.Object
    {
    }
}

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; }
    }
}
