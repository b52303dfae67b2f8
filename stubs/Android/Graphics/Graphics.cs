// Plain stand-in for the Android host: colours, bitmaps (no pixels), typefaces from the app's
// assets, drawables named by resource, and the paint/canvas types custom views draw with (nothing
// is rendered).
using System;
using Android.Content.Res;
using Android.Host;

namespace Android.Graphics
{
    public struct Color : IEquatable<Color>
    {
        private readonly int _argb;

        public Color(int argb)
        {
            _argb = argb;
        }

        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a)
        {
            _argb = ((a & 0xFF) << 24) | ((r & 0xFF) << 16) | ((g & 0xFF) << 8) | (b & 0xFF);
        }

        public byte A => (byte)(_argb >> 24);
        public byte R => (byte)(_argb >> 16);
        public byte B => (byte)_argb;

        public int ToArgb() => _argb;

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Transparent => new Color(0);

        public static implicit operator int(Color color) => color._argb;

        public static bool operator ==(Color left, Color right) => left._argb == right._argb;

        public static bool operator !=(Color left, Color right) => left._argb != right._argb;

        public bool Equals(Color other) => _argb == other._argb;

        public override bool Equals(object obj) => obj is Color other && Equals(other);

        public override int GetHashCode() => _argb;

        public override string ToString() => "#" + _argb.ToString("X8");
    }

    public class Point : Java.Lang.Object
    {
        public Point()
        {
        }

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; set; }

        public int Y { get; set; }
    }

    public class RectF : Java.Lang.Object
    {
        public RectF(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
    }

    public class Paint : Java.Lang.Object
    {
        public bool AntiAlias { get; set; }

        public float StrokeWidth { get; set; }

        public Color Color { get; set; }

        public Style PaintStyle { get; private set; } = Style.Fill;

        public void SetStyle(Style style) => PaintStyle = style;

        public sealed class Style : Java.Lang.Object
        {
            private readonly string _name;

            private Style(string name)
            {
                _name = name;
            }

            public static Style Fill { get; } = new Style("FILL");
            public static Style Stroke { get; } = new Style("STROKE");

            public override string ToString() => _name;
        }
    }

    public class Canvas : Java.Lang.Object
    {
        /// <summary>
        /// Draws nothing, unlike Android's Canvas.drawArc, which paints the arc with the given
        /// paint onto the canvas's bitmap.
        /// </summary>
        public void DrawArc(RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint)
        {
        }

    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3
    }

    public sealed class Typeface : Java.Lang.Object
    {
        private Typeface(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        public static Typeface Default { get; } = new Typeface("sans-serif");

        /// <summary>A font file of the app's assets; a missing file throws, as on Android.</summary>
        public static Typeface CreateFromAsset(AssetManager mgr, string path)
        {
            if (!mgr.Exists(path))
            {
                throw new Java.Lang.RuntimeException("Font asset not found " + path);
            }

            return new Typeface(path);
        }

        public override string ToString() => Name;
    }

    /// <summary>A bitmap; no pixels are kept.</summary>
    public sealed class Bitmap : Java.Lang.Object
    {
        private Bitmap()
        {
        }

        /// <summary>
        /// Width, height and config are ignored, while Android allocates a bitmap of that size and
        /// format; this one has no dimensions or pixels.
        /// </summary>
        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap();

        /// <summary>
        /// The source and the sizes are ignored, unlike Android, which returns a scaled copy of the
        /// source's pixels.
        /// </summary>
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap();

        public sealed class Config : Java.Lang.Object
        {
            private Config()
            {
            }

            public static Config Argb8888 { get; } = new Config();
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        /// <summary>The resource name (kind/name) the drawable was loaded from, if any.</summary>
        public string ResourceName { get; protected set; }

        internal static Drawable FromResource(int id)
        {
            var entry = AppResources.NameOf(id) ?? throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
            return new Drawable { ResourceName = entry.Kind + "/" + entry.Name };
        }
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }
}
