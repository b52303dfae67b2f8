/*
 * Keeps the app's Roboto typefaces in one static dictionary. Initialise loads six weights from the
 * fonts asset folder, and Get hands them out by FontType.
 */
using System.Collections.Generic;
using Android.Graphics;
using Elvinix.Shared.Enums;

namespace Elvinix.Access.Droid.Helpers
{
    using static Android.App.Application;

    public sealed class FontCache
    {
        private static Dictionary<FontType, Typeface> Cache { get; set; }

        public static void Initialise()
        {
            // Only the first call loads fonts; later calls keep the existing dictionary, so the
            // assets are read once per process.
            var cachedFonts = Cache;

            if (cachedFonts == null)
            {
                cachedFonts = new Dictionary<FontType, Typeface>
                {
                    { FontType.Black, GetFile("roboto-black.ttf") },
                    { FontType.Bold, GetFile("roboto-bold.ttf") },
                    { FontType.Light, GetFile("roboto-light.ttf") },
                    { FontType.Medium, GetFile("roboto-medium.ttf") },
                    { FontType.Regular, GetFile("roboto-regular.ttf") },
                    { FontType.Thin, GetFile("roboto-thin.ttf") }
                };
            }

            Cache = cachedFonts;
        }

        public static Typeface Get(FontType fontName)
        {
            // Before Initialise, or for a FontType with no entry, the system default typeface is
            // returned instead of throwing.
            if (Cache == null || !Cache.ContainsKey(fontName))
            {
                return Typeface.Default;
            }

            return Cache[fontName];
        }

        private static Typeface GetFile(string fileName)
        {
            return Typeface.CreateFromAsset(Context.Assets, "fonts/" + fileName);
        }
    }
}
