// Stand-in for Xam.Plugins.Settings (not served by NuGet): settings kept as one JSON object per
// settings file in the device folder (ELVINIX_DEVICE_DIR, or a folder under the system temp
// directory when unset), so they outlive a restart. The folder is read on every access.
using System;
using System.IO;
using System.Text.Json.Nodes;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new FileSettings();

        private sealed class FileSettings : ISettings
        {
            private static readonly object Gate = new object();

            public string GetValueOrDefault(string key, string defaultValue, string fileName = null) => Get(key, defaultValue, fileName);
            public bool GetValueOrDefault(string key, bool defaultValue, string fileName = null) => Get(key, defaultValue, fileName);
            public int GetValueOrDefault(string key, int defaultValue, string fileName = null) => Get(key, defaultValue, fileName);

            /// <summary>A null string removes the key, as the plugin does.</summary>
            public bool AddOrUpdateValue(string key, string value, string fileName = null) => Set(key, JsonValue.Create(value), fileName);
            public bool AddOrUpdateValue(string key, bool value, string fileName = null) => Set(key, JsonValue.Create(value), fileName);
            public bool AddOrUpdateValue(string key, int value, string fileName = null) => Set(key, JsonValue.Create(value), fileName);

            /// <summary>A missing key, or a value stored with another type, gives the default.</summary>
            private static T Get<T>(string key, T defaultValue, string fileName)
            {
                lock (Gate)
                    return Load(fileName)[key] is JsonValue value && value.TryGetValue(out T result) ? result : defaultValue;
            }

            private static bool Set(string key, JsonValue value, string fileName)
            {
                lock (Gate)
                {
                    var values = Load(fileName);
                    if (value == null)
                        values.Remove(key);
                    else
                        values[key] = value;
                    var path = PathOf(fileName);
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllText(path, values.ToJsonString());
                    return true;
                }
            }

            private static JsonObject Load(string fileName)
            {
                var path = PathOf(fileName);
                return File.Exists(path) ? (JsonObject)JsonNode.Parse(File.ReadAllText(path)) : new JsonObject();
            }

            private static string PathOf(string fileName)
            {
                var folder = Environment.GetEnvironmentVariable("ELVINIX_DEVICE_DIR");
                if (string.IsNullOrEmpty(folder))
                    folder = Path.Combine(Path.GetTempPath(), "elvinix-device");
                return Path.Combine(folder, "Settings", (fileName ?? "Settings") + ".json");
            }
        }
    }
}
