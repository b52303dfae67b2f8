/*
 * Bitmap utilities: MakeBlurImage blurs a bitmap with RenderScript's intrinsic blur, and
 * GetBitmapFromView takes a quarter-size snapshot of a view.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Renderscripts;
using Android.Views;

namespace Elvinix.Access.Droid.Helpers
{
    internal class ImageHelper
    {
        public static Bitmap MakeBlurImage(Context context, Bitmap originalBitmap, int radius)
        {
            var renderScript = RenderScript.Create(context);
            var allIn = Allocation.CreateFromBitmap(renderScript, originalBitmap, Allocation.MipmapControl.MipmapFull, AllocationUsage.Script);
            var allOut = Allocation.CreateTyped(renderScript, allIn.Type);

            var blurScript = ScriptIntrinsicBlur.Create(renderScript, Element.U8_4(renderScript));
            blurScript.SetInput(allIn);
            // The intrinsic blur accepts only radii greater than 0 and up to 25; other values
            // throw.
            blurScript.SetRadius(radius);
            blurScript.ForEach(allOut);
            // The result overwrites the input pixels, so the returned bitmap is the same object as
            // originalBitmap.
            allOut.CopyTo(originalBitmap);
            allIn.Destroy();
            allOut.Destroy();
            blurScript.Destroy();
            renderScript.Destroy();
            return originalBitmap;
        }

        public static Bitmap GetBitmapFromView(View view)
        {
            view.Invalidate();
            view.BuildDrawingCache();
            // Integer division takes each side to a quarter: a 1080 by 1920 view gives 270 by 480.
            // A side under 4 pixels gives 0, which CreateScaledBitmap rejects.
            Bitmap image = Bitmap.CreateScaledBitmap(view.GetDrawingCache(false), view.Width / 4, view.Height / 4, false);
            view.DestroyDrawingCache();

            return image;
        }
    }
}
