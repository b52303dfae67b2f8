/*
 * TextView that applies one of six typefaces, chosen by the customFont XML attribute, through
 * FontCache; construction fails on any other value.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Elvinix.Access.Droid.Helpers;
using Elvinix.Logging;
using Elvinix.Shared.Enums;

namespace Elvinix.Access.Droid.Controls
{
    public class CustomTextView : TextView
    {
        /// <summary>
        /// These values must match the integers that the customFont attribute can hold; the switch
        /// maps each one to its FontType.
        /// </summary>
        private const int Black = 0;
        private const int Regular = 1;
        private const int Bold = 2;
        private const int Medium = 3;
        private const int Thin = 4;
        private const int Light = 5;

        /// <summary>
        /// The only constructor takes an attribute set, so the view is built from XML layouts or
        /// with attributes passed in.
        /// </summary>
        public CustomTextView(Context context, Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
            Android.Content.Res.TypedArray styleAttributes =
                context.ObtainStyledAttributes(attrs, Resource.Styleable.CustomTextView, 0, 0);

            // An absent attribute gives Regular (1).
            var font = styleAttributes.GetInteger(Resource.Styleable.CustomTextView_customFont, Regular);
            styleAttributes.Recycle();
            switch (font)
            {
                case Black:
                    SetTypeface(FontCache.Get(FontType.Black), TypefaceStyle.Normal);
                    break;
                case Bold:
                    SetTypeface(FontCache.Get(FontType.Bold), TypefaceStyle.Normal);
                    break;
                case Light:
                    SetTypeface(FontCache.Get(FontType.Light), TypefaceStyle.Normal);
                    break;
                case Medium:
                    SetTypeface(FontCache.Get(FontType.Medium), TypefaceStyle.Normal);
                    break;
                case Regular:
                    SetTypeface(FontCache.Get(FontType.Regular), TypefaceStyle.Normal);
                    break;
                case Thin:
                    SetTypeface(FontCache.Get(FontType.Thin), TypefaceStyle.Normal);
                    break;
                // An unknown value, e.g. 7, is logged as an error and the NotSupportedException
                // aborts creation, which stops inflation of the layout that contains it.
                default:
                    var message = $"Unsupported font type: {font.ToString()}";
                    Log.WriteLog(LogMsgType.Error, message);
                    throw new NotSupportedException(message);
            }
        }
    }
}
