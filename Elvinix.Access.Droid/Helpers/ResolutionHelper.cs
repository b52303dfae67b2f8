/*
 * Static cache of the display size in pixels, the density and the orientation. InitStaticVariable
 * must run before ToPixel, because Density stays 0 until then and every result would be 0.
 */
using Android.App;

namespace Elvinix.Access.Droid.Helpers
{
    public static class ResolutionHelper
    {
        public static int Width { get; private set; }

        public static int Height { get; private set; }

        public static float Density { get; private set; }

        public static bool IsPortrait { get; private set; }

        public static void InitStaticVariable(Activity activity)
        {
            Density = activity.Resources.DisplayMetrics.Density;
            RefreshStaticVariable(activity);
        }

        public static void RefreshStaticVariable(Activity activity)
        {
            var display = activity.WindowManager.DefaultDisplay;
            var size = new Android.Graphics.Point();

            display.GetSize(size);
            Width = size.X;
            Height = size.Y;

            // Equal width and height count as not portrait.
            IsPortrait = Height > Width;
        }

        public static int ToPixel(float dp)
        {
            // Adding 0.5 before the cast rounds the result, e.g. 10.3 dp at density 2 gives 20.6 +
            // 0.5 = 21.1, which becomes 21.
            return (int)((dp * Density) + 0.5);
        }
    }
}
