using System;
using System.Collections.Generic;
using MvvmCross.Base;
using MvvmCross.Plugin.File;

namespace Elvinix.Localization
{
    /// <summary>
    /// Texts of the app, read once from key=value files that the resource loader serves from the
    /// app's bundled resources (the Android Assets folder).
    /// </summary>
    public static class Localizer
    {
        /// <summary>
        /// Folder of every text file, relative to the resource loader's root.
        /// </summary>
        private const string FOLDER = "Localization/";
        private const string TEXTS_FILE = "en.properties";

        private static IMvxResourceLoader _resourceLoader;
        private static Dictionary<string, string> _texts = new Dictionary<string, string>();

        /// <summary>
        /// Loads the texts. The file store and size are taken as the platforms pass them; only the
        /// resource loader is read.
        /// </summary>
        public static void Initialize(IMvxFileStore fileStore, IMvxResourceLoader resourceLoader, DeviceSizeType deviceSizeType)
        {
            _resourceLoader = resourceLoader;
            _texts = Parse(LoadSpecificFileResources(TEXTS_FILE));
        }

        /// <summary>
        /// Never null: a key without a text gives the key itself, so a missing text shows on
        /// screen instead of failing.
        /// </summary>
        public static string GetText(string key)
        {
            return key != null && _texts.TryGetValue(key, out var text) ? text : key ?? string.Empty;
        }

        /// <summary>
        /// The raw text of a file beside the texts, or an empty string when there is none.
        /// </summary>
        public static string LoadSpecificFileResources(string fileName)
        {
            var path = FOLDER + fileName;
            return _resourceLoader != null && _resourceLoader.ResourceExists(path) ? _resourceLoader.GetTextResource(path) : string.Empty;
        }

        /// <summary>
        /// One key=value a line; lines starting with '#' and lines without '=' are skipped, and
        /// "\n" in a value is a line break.
        /// </summary>
        private static Dictionary<string, string> Parse(string content)
        {
            var texts = new Dictionary<string, string>();
            foreach (var line in content.Split('\n'))
            {
                var separator = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#", StringComparison.Ordinal) || separator <= 0)
                    continue;
                texts[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim().Replace("\\n", "\n");
            }
            return texts;
        }
    }
}
