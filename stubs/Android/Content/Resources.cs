// Plain stand-in for the Android host: Resources (colours, dimensions, drawables from the app's
// Resources/values), TypedArray (app attributes of a layout element by styleable index),
// AssetManager (the app's Assets folder) and Configuration.
using System;
using System.IO;
using System.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Host;
using Android.Util;

namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
        Square = 3
    }

    public sealed class Configuration : Java.Lang.Object
    {
        public Orientation Orientation { get; set; }

    }

    public class Resources : Java.Lang.Object
    {
        internal Resources()
        {
        }

        public DisplayMetrics DisplayMetrics => Device.Display.DefaultDisplay.Metrics();

        public Configuration Configuration => new Configuration { Orientation = Device.Display.DefaultDisplay.Landscape ? Orientation.Landscape : Orientation.Portrait };

        public Color GetColor(int id) => new Color(AppResources.ResolveColor(Reference(id)));

        /// <summary>
        /// theme is ignored; on Android it is used to resolve colours that refer to theme
        /// attributes.
        /// </summary>
        public Color GetColor(int id, Theme theme) => GetColor(id);

        /// <summary>The dimension as a plain number (dp, sp and px are not scaled).</summary>
        public float GetDimension(int id) => AppResources.ResolveDimension(Reference(id));

        public Drawable GetDrawable(int id) => Drawable.FromResource(id);

        /// <summary>
        /// defPackage is ignored and the lookup is only by type and name in the app's own
        /// resources; Android also searches the named package, and gives 0 when nothing matches.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage) => AppResources.IdOf(defType, name);

        private static string Reference(int id)
        {
            var entry = AppResources.NameOf(id) ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return "@" + entry.Kind + "/" + entry.Name;
        }

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }

        public sealed class Theme : Java.Lang.Object
        {
            private Theme()
            {
            }
        }
    }

    /// <summary>Index i reads the app attribute named by the i-th id of the styleable array
    /// (through Resource.Attribute), from the local:/app: attributes of the element.</summary>
    public sealed class TypedArray : Java.Lang.Object
    {
        private readonly string[] _names;
        private readonly string[] _raw;

        internal TypedArray(IAttributeSet set, int[] attrs)
        {
            attrs ??= new int[0];
            _names = attrs.Select(id => AppResources.NameOf(id)?.Name).ToArray();
            _raw = _names.Select(name => name == null || set == null ? null
                : set is XmlAttributeSet xml ? xml.GetAppAttribute(name)
                : set.GetAttributeValue(XmlAttributeSet.AutoNs, name)).ToArray();
        }

        private string Raw(int index) => index >= 0 && index < _raw.Length ? _raw[index] : null;

        public int GetResourceId(int index, int defValue)
        {
            var raw = Raw(index);
            return raw == null ? defValue : AppResources.ResolveReference(raw) ?? defValue;
        }

        public int GetInt(int index, int defValue)
        {
            var raw = Raw(index);
            if (raw == null)
            {
                return defValue;
            }

            return AppResources.AttrValue(_names[index], raw) ?? AppResources.ParseInt(raw) ?? defValue;
        }

        public int GetInteger(int index, int defValue) => GetInt(index, defValue);

        /// <summary>
        /// Does nothing here, so the array stays usable afterwards; on Android it returns the array
        /// to a pool, and reading it after recycling throws.
        /// </summary>
        public void Recycle()
        {
        }
    }

    /// <summary>Reads the app's Assets folder (copied beside the app's assembly).</summary>
    public sealed class AssetManager : Java.Lang.Object
    {
        internal AssetManager()
        {
        }

        private static string Root
        {
            get
            {
                var upper = System.IO.Path.Combine(AppResources.AppDir ?? string.Empty, "Assets");
                return Directory.Exists(upper) ? upper : System.IO.Path.Combine(AppResources.AppDir ?? string.Empty, "assets");
            }
        }

        public Stream Open(string fileName)
        {
            var path = System.IO.Path.Combine(Root, fileName);
            if (!File.Exists(path))
            {
                throw new Java.IO.FileNotFoundException(fileName);
            }

            return File.OpenRead(path);
        }

        public string[] List(string path)
        {
            var dir = System.IO.Path.Combine(Root, path ?? string.Empty);
            return Directory.Exists(dir)
                ? Directory.EnumerateFileSystemEntries(dir).Select(System.IO.Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray()
                : new string[0];
        }

        internal bool Exists(string fileName) => File.Exists(System.IO.Path.Combine(Root, fileName));
    }
}
