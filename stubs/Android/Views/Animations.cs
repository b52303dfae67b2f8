// Plain stand-in for the Android host: view animations. An animation applies its transformation at
// the start and at the end of its duration (two frames) on the main thread, then raises AnimationEnd;
// it runs only while its view is shown, and otherwise stays where it is, as an undrawn view's
// animation does. Frames do not keep the device from being idle.
using System;
using Android.Host;

namespace Android.Views.Animations
{
    public class Transformation : Java.Lang.Object
    {
    }

    public class Animation : Java.Lang.Object
    {
        private int _run;

        public long Duration { get; set; }

        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        protected virtual void ApplyTransformation(float interpolatedTime, Transformation t)
        {
        }

        public void Cancel()
        {
            _run++;
            MainLoop.Remove(this);
        }

        internal void Run(View view)
        {
            Cancel();
            var run = _run;
            MainLoop.Post(() =>
            {
                if (run == _run && view.IsShown)
                {
                    ApplyTransformation(0f, new Transformation());
                }
            }, 0, this, false);
            MainLoop.Post(() =>
            {
                if (run != _run || !view.IsShown)
                {
                    return;
                }

                ApplyTransformation(1f, new Transformation());
                AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
            }, Math.Max(1, Duration), this, false);
        }

        public class AnimationEndEventArgs : EventArgs
        {
            public AnimationEndEventArgs(Animation animation)
            {
                Animation = animation;
            }

            public Animation Animation { get; }
        }
    }
}
