/*
 * Caches the app's colours as static Color values, resolved once from resources so other code can
 * read them without a Context.
 */
using Android.Content;
using Android.Graphics;
using AndroidX.Core.Content.Resources;

namespace Elvinix.Access.Droid.Helpers
{
    /// <summary>
    /// The app's colours from values/colors.xml. They are all default (transparent black) until
    /// InitColors has run.
    /// </summary>
    public static class ColorHelper
    {
        public static Color LightGreen { get; private set; }

        public static Color Red { get; private set; }

        public static Color Transparent { get; private set; }

        public static Color White { get; private set; }

        public static Color DarkGrey { get; private set; }

        /// <summary>
        /// Call once with any Context before reading the properties; calling again re-reads all
        /// five from that context's resources.
        /// </summary>
        public static void InitColors(Context context)
        {
            LightGreen = GetColor(context, Resource.Color.light_green);
            Red = GetColor(context, Resource.Color.red);
            Transparent = GetColor(context, Resource.Color.transparent);
            White = GetColor(context, Resource.Color.white);
            DarkGrey = GetColor(context, Resource.Color.dark_grey);
        }

        private static Color GetColor(Context context, int colorId)
        {
            // ResourcesCompat returns the colour as a packed ARGB int, read with a null theme, and
            // Color wraps that int.
            return new Color(ResourcesCompat.GetColor(context.Resources, colorId, null));
        }
    }
}
