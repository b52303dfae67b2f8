using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Com.Telsalio.Amsip;

namespace Elvinix.Access.Droid.Controls
{
    /// <summary>
    /// The door station's video in a call, shown by the engine's VideoDisplay inside this view: for
    /// each frame the engine locks the display's bitmap, draws into it and unlocks it again.
    /// </summary>
    public class VideoView : FrameLayout
    {
        private readonly Display _display;

        public VideoView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _display = new Display(context, this);
            AddView(_display);
        }

        /// <summary>
        /// Raised on the main thread when the first frame shows.
        /// </summary>
        public event Action VideoStarted;

        /// <summary>
        /// Set before reading InstantBitmap, so that the view hands out the frame it shows.
        /// </summary>
        public bool AllowGetInstantBitmap { get; set; }

        /// <summary>
        /// The bitmap of the frame shown now, which stays as it is while no new frame comes; null
        /// before the first frame or unless allowed.
        /// </summary>
        public Bitmap InstantBitmap => AllowGetInstantBitmap ? _display.Frame : null;

        /// <summary>
        /// The engine calls the two overrides from its video thread.
        /// </summary>
        private sealed class Display : VideoDisplay
        {
            private readonly VideoView _owner;
            private bool _started;

            public Display(Context context, VideoView owner) : base(context)
            {
                _owner = owner;
            }

            public Bitmap Frame { get; private set; }

            public override Bitmap LockIncomingImage(int width, int height)
            {
                return Frame = base.LockIncomingImage(width, height);
            }

            public override void UnlockIncomingImage()
            {
                base.UnlockIncomingImage();
                if (!_started)
                {
                    _started = true;
                    _owner.Post(() => _owner.VideoStarted?.Invoke());
                }
            }
        }
    }
}
