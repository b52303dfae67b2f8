using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Elvinix.Access.Droid.Controls
{
    /// <summary>
    /// The door station's video in a call. The frames come from the SIP engine, which the calls
    /// issue joins to this view; until then no video starts.
    /// </summary>
    public class VideoView : View
    {
        public VideoView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// Raised when the first frame shows.
        /// </summary>
        public event Action VideoStarted;

        /// <summary>
        /// Set before reading InstantBitmap, so that the view keeps the frame it shows.
        /// </summary>
        public bool AllowGetInstantBitmap { get; set; }

        public Bitmap InstantBitmap { get; private set; }
    }
}
