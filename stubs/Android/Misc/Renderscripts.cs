// Plain stand-in for the Android host: the RenderScript blur intrinsic the app's ImageHelper is
// written against; nothing is blurred.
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

        public void Destroy()
        {
        }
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
        internal Type()
        {
        }
    }

    public class Allocation : Java.Lang.Object
    {
        private Allocation()
        {
        }

        public Type Type { get; } = new Type();

        public static Allocation CreateFromBitmap(RenderScript rs, Bitmap b, MipmapControl mips, AllocationUsage usage) => new Allocation();

        public static Allocation CreateTyped(RenderScript rs, Type type) => new Allocation();

        /// <summary>
        /// Writes nothing, so the bitmap keeps its old pixels; Android copies the allocation's
        /// contents into it.
        /// </summary>
        public void CopyTo(Bitmap b)
        {
        }

        public void Destroy()
        {
        }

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
        private ScriptIntrinsicBlur()
        {
        }

        public static ScriptIntrinsicBlur Create(RenderScript rs, Element e) => new ScriptIntrinsicBlur();

        public void SetInput(Allocation ain)
        {
        }

        /// <summary>
        /// No range check here; Android throws for a radius not above 0 or above 25.
        /// </summary>
        public void SetRadius(float radius)
        {
        }

        public void ForEach(Allocation aout)
        {
        }

        public void Destroy()
        {
        }
    }
}
