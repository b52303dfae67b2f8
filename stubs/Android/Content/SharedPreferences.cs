// Plain stand-in for the Android host: shared preferences, kept as one JSON file per name in the
// device folder (shared_prefs/NAME.json), and PreferenceManager's default file.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Host;
using Android.Runtime;

namespace Android.Content
{
    public interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object> All { get; }

        bool Contains(string key);

        string GetString(string key, string defValue);

        bool GetBoolean(string key, bool defValue);

        int GetInt(string key, int defValue);

        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor PutBoolean(string key, bool value);

        ISharedPreferencesEditor PutInt(string key, int value);

        ISharedPreferencesEditor Remove(string key);

        ISharedPreferencesEditor Clear();

        bool Commit();

        void Apply();
    }

    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private static readonly Dictionary<string, SharedPreferences> Open_ = new Dictionary<string, SharedPreferences>();
        private readonly string _file;
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        private SharedPreferences(string file)
        {
            _file = file;
            if (!File.Exists(file))
            {
                return;
            }

            using var document = JsonDocument.Parse(File.ReadAllText(file));
            foreach (var property in document.RootElement.EnumerateObject())
            {
                var value = property.Value;
                _values[property.Name] = value.ValueKind switch
                {
                    JsonValueKind.String => value.GetString(),
                    JsonValueKind.True => true,
                    JsonValueKind.False => false,
                    JsonValueKind.Number when value.TryGetInt32(out var i) => i,
                    JsonValueKind.Number when value.TryGetInt64(out var l) => l,
                    JsonValueKind.Number => (object)value.GetSingle(),
                    _ => null
                };
            }
        }

        /// <summary>One instance per name, as Android keeps it.</summary>
        internal static SharedPreferences Open(string name)
        {
            var file = Path.Combine(Device.Folder("data/shared_prefs").Path, name + ".json");
            lock (Open_)
            {
                if (!Open_.TryGetValue(file, out var preferences))
                {
                    Open_[file] = preferences = new SharedPreferences(file);
                }

                return preferences;
            }
        }

        internal static void Forget()
        {
            lock (Open_)
            {
                Open_.Clear();
            }
        }

        public IDictionary<string, object> All
        {
            get
            {
                lock (_values)
                {
                    return new Dictionary<string, object>(_values);
                }
            }
        }

        private object Get(string key)
        {
            lock (_values)
            {
                return _values.TryGetValue(key, out var value) ? value : null;
            }
        }

        public bool Contains(string key) => Get(key) != null;

        /// <summary>
        /// A stored value of another type gives defValue here, whereas Android's getString throws
        /// ClassCastException. GetBoolean and GetInt do the same, so a number saved outside the int
        /// range, which is read back as a long, also yields defValue.
        /// </summary>
        public string GetString(string key, string defValue) => Get(key) as string ?? defValue;

        public bool GetBoolean(string key, bool defValue) => Get(key) is bool b ? b : defValue;

        public int GetInt(string key, int defValue) => Get(key) is int i ? i : defValue;

        public ISharedPreferencesEditor Edit() => new Editor(this);

        private void Save(Dictionary<string, object> changes, HashSet<string> removed, bool clear)
        {
            lock (_values)
            {
                if (clear)
                {
                    _values.Clear();
                }

                foreach (var key in removed)
                {
                    _values.Remove(key);
                }

                foreach (var pair in changes)
                {
                    _values[pair.Key] = pair.Value;
                }

                Directory.CreateDirectory(Path.GetDirectoryName(_file));
                File.WriteAllText(_file, JsonSerializer.Serialize(_values.OrderBy(p => p.Key).ToDictionary(p => p.Key, p => p.Value), new JsonSerializerOptions { WriteIndented = true }));
            }
        }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences _owner;
            private readonly Dictionary<string, object> _changes = new Dictionary<string, object>();
            private readonly HashSet<string> _removed = new HashSet<string>();
            private bool _clear;

            internal Editor(SharedPreferences owner)
            {
                _owner = owner;
            }

            private ISharedPreferencesEditor Put(string key, object value)
            {
                if (value == null)
                {
                    return Remove(key);
                }

                _changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);

            public ISharedPreferencesEditor Remove(string key)
            {
                _changes.Remove(key);
                _removed.Add(key);
                return this;
            }

            public ISharedPreferencesEditor Clear()
            {
                _clear = true;
                return this;
            }

            /// <summary>
            /// Commit writes the file synchronously and returns true. On Android it returns false
            /// when the write fails; here an I/O error throws instead.
            /// </summary>
            public bool Commit()
            {
                _owner.Save(_changes, _removed, _clear);
                return true;
            }

            /// <summary>
            /// Apply writes to disk synchronously here, while Android's apply updates memory at
            /// once and writes the file in the background.
            /// </summary>
            public void Apply() => Commit();
        }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        /// <summary>The app's default preferences file, PACKAGE_preferences.</summary>
        public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context) =>
            Android.Content.SharedPreferences.Open((context?.PackageName ?? Device.PackageName) + "_preferences");
    }
}
