// Plain stand-in for the Android host: the RenderScript blur intrinsic, done as a plain box blur of
// the bitmap's pixels.
using System;
using Android.Content;
using Android.Graphics;

namespace Android.Renderscripts
{
    [Flags]
    public enum AllocationUsage
    {
        Script = 1
    }

    public class RenderScript : Java.Lang.Object
    {
        private RenderScript()
        {
        }

        public static RenderScript Create(Context context) => new RenderScript();
    }

    public class Element : Java.Lang.Object
    {
        private Element()
        {
        }

        public static Element U8_4(RenderScript rs) => new Element();
    }

    public class Type : Java.Lang.Object
    {
        internal Type(int width, int height)
        {
            X = width;
            Y = height;
        }

        public int X { get; }

        public int Y { get; }
    }

    public class Allocation : Java.Lang.Object
    {
        private Allocation(int width, int height)
        {
            Type = new Type(width, height);
            Pixels = new int[width * height];
        }

        public Type Type { get; }

        internal int[] Pixels { get; }

        public static Allocation CreateFromBitmap(RenderScript rs, Bitmap b, MipmapControl mips, AllocationUsage usage)
        {
            var allocation = new Allocation(b.Width, b.Height);
            Array.Copy(b.Pixels, allocation.Pixels, allocation.Pixels.Length);
            return allocation;
        }

        public static Allocation CreateTyped(RenderScript rs, Type type) => new Allocation(type.X, type.Y);

        public void CopyTo(Bitmap b) => Array.Copy(Pixels, b.Pixels, Math.Min(Pixels.Length, b.Pixels.Length));

        public sealed class MipmapControl : Java.Lang.Object
        {
            private MipmapControl()
            {
            }

            public static MipmapControl MipmapFull { get; } = new MipmapControl();
        }
    }

    public class ScriptIntrinsicBlur : Java.Lang.Object
    {
        private Allocation _input;
        private float _radius = 5f;

        private ScriptIntrinsicBlur()
        {
        }

        public static ScriptIntrinsicBlur Create(RenderScript rs, Element e) => new ScriptIntrinsicBlur();

        public void SetInput(Allocation ain) => _input = ain;

        /// <summary>Radius in (0, 25], as the intrinsic accepts.</summary>
        public void SetRadius(float radius)
        {
            if (radius <= 0 || radius > 25)
            {
                throw new Java.Lang.IllegalArgumentException("Radius out of range (0 < r <= 25).");
            }

            _radius = radius;
        }

        public void ForEach(Allocation aout)
        {
            int w = _input.Type.X, h = _input.Type.Y, r = (int)Math.Round(_radius);
            for (var y = 0; y < h; y++)
            {
                for (var x = 0; x < w; x++)
                {
                    long a = 0, red = 0, g = 0, b = 0, n = 0;
                    for (var yy = Math.Max(0, y - r); yy <= Math.Min(h - 1, y + r); yy++)
                    {
                        for (var xx = Math.Max(0, x - r); xx <= Math.Min(w - 1, x + r); xx++)
                        {
                            var p = _input.Pixels[yy * w + xx];
                            a += (p >> 24) & 0xFF;
                            red += (p >> 16) & 0xFF;
                            g += (p >> 8) & 0xFF;
                            b += p & 0xFF;
                            n++;
                        }
                    }

                    aout.Pixels[y * w + x] = (int)((a / n) << 24 | (red / n) << 16 | (g / n) << 8 | (b / n));
                }
            }
        }
    }
}
