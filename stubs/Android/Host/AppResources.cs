// Plain stand-in for the Android host: the app's resources. Ids come from the app's hand-kept
// `Resource` class (nested Layout, Id, Color, Dimension, Drawable, Attribute and Xml classes of int
// constants) and the framework's Android.Resource; a name the class lacks gets a generated id.
// Colours, dimensions and attribute enums come from Resources/values/*.xml, layouts from
// Resources/layout/NAME.xml (other XML resources from Resources/KIND/NAME.xml) beside the app.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Host
{
    internal static class AppResources
    {
        /// <summary>Reference kind in XML (@kind/name) → nested class of Resource.</summary>
        private static readonly Dictionary<string, string> ClassOfKind = new Dictionary<string, string>
        {
            ["id"] = "Id", ["layout"] = "Layout", ["color"] = "Color", ["dimen"] = "Dimension",
            ["drawable"] = "Drawable", ["attr"] = "Attribute", ["xml"] = "Xml"
        };

        private static readonly object Gate = new object();
        private static readonly Dictionary<string, int> Ids = new Dictionary<string, int>();
        private static readonly Dictionary<int, (string Kind, string Name)> Names = new Dictionary<int, (string, string)>();
        private static readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        private static readonly Dictionary<string, Dictionary<string, int>> AttrEnums = new Dictionary<string, Dictionary<string, int>>();
        private static readonly Dictionary<string, XElement> Documents = new Dictionary<string, XElement>();
        private static string _resDir;
        private static int _nextId = 0x7F500000;

        internal static string AppDir { get; private set; }

        internal static void Load(Assembly app, string appDir)
        {
            lock (Gate)
            {
                Ids.Clear();
                Names.Clear();
                Values.Clear();
                AttrEnums.Clear();
                Documents.Clear();
                AppDir = appDir;
                _resDir = Path.Combine(appDir, "Resources");
                AddConstants(typeof(Android.Resource), "android:");
                AddConstants(FindResourceClass(app), string.Empty);
                // Only the unqualified values folder is read, whereas Android also picks values-*
                // folders that match the device configuration, such as a night or language
                // variant.
                var values = Path.Combine(_resDir, "values");
                if (Directory.Exists(values))
                {
                    // Files are read in ordinal name order, and a later definition of the same
                    // color or dimen silently replaces an earlier one, where an Android build
                    // rejects duplicate resources.
                    foreach (var file in Directory.GetFiles(values, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                    {
                        ReadValues(XDocument.Load(file).Root);
                    }
                }
            }
        }

        private static Type FindResourceClass(Assembly app)
        {
            if (app == null)
            {
                return null;
            }

            Type[] types;
            try
            {
                types = app.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }

            return types.FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
        }

        private static void AddConstants(Type resource, string prefix)
        {
            if (resource == null)
            {
                return;
            }

            foreach (var pair in ClassOfKind)
            {
                var nested = resource.GetNestedType(pair.Value);
                if (nested == null)
                {
                    continue;
                }

                foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    var id = (int)field.GetValue(null);
                    Ids[Key(prefix + pair.Key, field.Name)] = id;
                    Names.TryAdd(id, (prefix + pair.Key, field.Name));
                }
            }
        }

        private static string Key(string kind, string name) => kind + "/" + name;

        private static void ReadValues(XElement resources)
        {
            foreach (var element in resources.Elements())
            {
                var name = (string)element.Attribute("name");
                var kind = element.Name.LocalName;
                // Only color, dimen and attr entries, including those inside declare-styleable,
                // are read. Other value kinds such as string, bool, integer or style are skipped,
                // though Android loads them all.
                switch (kind)
                {
                    case "color":
                    case "dimen":
                        Values[Key(kind, name)] = element.Value.Trim();
                        break;
                    case "attr":
                        ReadAttr(element);
                        break;
                    case "declare-styleable":
                        foreach (var attr in element.Elements("attr"))
                        {
                            ReadAttr(attr);
                        }

                        break;
                }
            }
        }

        private static void ReadAttr(XElement attr)
        {
            var values = attr.Elements("enum").ToList();
            if (values.Count == 0)
            {
                return;
            }

            var table = new Dictionary<string, int>();
            foreach (var value in values)
            {
                table[(string)value.Attribute("name")] = ParseInt((string)value.Attribute("value")) ?? 0;
            }

            AttrEnums[(string)attr.Attribute("name")] = table;
        }

        /// <summary>The id of a kind and name; a name the Resource class lacks gets a generated id.</summary>
        internal static int IdOf(string kind, string name)
        {
            lock (Gate)
            {
                if (Ids.TryGetValue(Key(kind, name), out var id))
                {
                    return id;
                }

                // A name that differs from a known one only in case or underscores resolves to it
                // here, so "user_name" finds "userName". Android resource names must match
                // exactly.
                var loose = Ids.FirstOrDefault(p => p.Key.StartsWith(kind + "/", StringComparison.Ordinal)
                    && string.Equals(p.Key.Substring(kind.Length + 1).Replace("_", string.Empty), name.Replace("_", string.Empty), StringComparison.OrdinalIgnoreCase));
                if (loose.Key != null)
                {
                    return loose.Value;
                }

                while (Names.ContainsKey(_nextId))
                {
                    _nextId++;
                }

                id = _nextId++;
                Ids[Key(kind, name)] = id;
                Names[id] = (kind, name);
                return id;
            }
        }

        /// <summary>The kind and name of an id, or null when no resource has it.</summary>
        internal static (string Kind, string Name)? NameOf(int id)
        {
            lock (Gate)
            {
                return Names.TryGetValue(id, out var entry) ? entry : ((string, string)?)null;
            }
        }

        /// <summary>Splits `@+id/x`, `@id/x`, `@color/x`, `?attr/x` into kind and name.</summary>
        internal static bool TryParseReference(string raw, out string kind, out string name)
        {
            kind = name = null;
            if (string.IsNullOrEmpty(raw) || (raw[0] != '@' && raw[0] != '?') || !raw.Contains('/'))
            {
                return false;
            }

            var body = raw.Substring(raw[1] == '+' ? 2 : 1);
            var slash = body.IndexOf('/');
            kind = body.Substring(0, slash);
            name = body.Substring(slash + 1);
            return true;
        }

        internal static int? ResolveReference(string raw) => TryParseReference(raw, out var kind, out var name) ? IdOf(kind, name) : (int?)null;

        /// <summary>The value text of a resource reference, following references to references.</summary>
        private static string ValueOf(string raw, string expectedKind)
        {
            for (var depth = 0; depth < 10 && TryParseReference(raw, out var kind, out var name); depth++)
            {
                string value;
                lock (Gate)
                {
                    Values.TryGetValue(Key(kind, name), out value);
                }

                if (value == null)
                {
                    throw new Resources.NotFoundException("No " + expectedKind + " resource " + raw + " in " + _resDir + "/values");
                }

                raw = value;
            }

            return raw;
        }

        /// <summary>A dimension as a plain number: `16dp`, `14sp` and `2px` all give their number.</summary>
        internal static float ResolveDimension(string raw)
        {
            var text = ValueOf(raw, "dimen");
            var match = Regex.Match(text, @"^\s*(-?[0-9]*\.?[0-9]+)\s*(dp|dip|sp|px|pt|mm|in)?\s*$");
            if (!match.Success)
            {
                throw new Resources.NotFoundException("Not a dimension: " + raw);
            }

            // Android's getDimension multiplies dp and sp by the screen density and converts pt,
            // mm and in to pixels; here the number is returned unchanged, so "16dp" gives 16.
            return float.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>A colour `#AARRGGBB` as an ARGB int.</summary>
        internal static int ResolveColor(string raw)
        {
            var text = ValueOf(raw, "color").TrimStart('#');
            // Only the eight-digit form is accepted, whereas Android color resources may also be
            // written #RGB, #ARGB or #RRGGBB; "#FF0000" throws here.
            if (text.Length != 8 || !uint.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb))
            {
                throw new Resources.NotFoundException("Not a colour: " + raw);
            }

            return unchecked((int)argb);
        }

        /// <summary>An enum value of an app attribute (values/attrs.xml), e.g. customFont="bold".</summary>
        internal static int? AttrValue(string attrName, string raw)
        {
            lock (Gate)
            {
                return AttrEnums.TryGetValue(attrName, out var table) && table.TryGetValue(raw.Trim(), out var value) ? value : (int?)null;
            }
        }

        internal static int? ParseInt(string text) => int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : (int?)null;

        /// <summary>The root element of a layout, read once from Resources/layout/NAME.xml.</summary>
        internal static XElement Layout(int layoutId)
        {
            var entry = NameOf(layoutId);
            if (entry == null || entry.Value.Kind != "layout")
            {
                throw new Resources.NotFoundException("Resource ID #0x" + layoutId.ToString("x") + " is not a layout");
            }

            return Document("layout", entry.Value.Name);
        }

        /// <summary>The root element of an XML resource such as @xml/file_paths.</summary>
        internal static XElement Xml(string reference)
        {
            if (!TryParseReference(reference, out var kind, out var name))
            {
                throw new Resources.NotFoundException("Not a resource reference: " + reference);
            }

            return Document(kind, name);
        }

        private static XElement Document(string folder, string name)
        {
            lock (Gate)
            {
                if (Documents.TryGetValue(Key(folder, name), out var cached))
                {
                    return cached;
                }

                var dir = Path.Combine(_resDir, folder);
                var file = Directory.Exists(dir)
                    ? Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)
                        && f.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                    : null;
                if (file == null)
                {
                    throw new Resources.NotFoundException(folder + " " + name + " not found in " + dir);
                }

                var root = XDocument.Load(file, LoadOptions.SetLineInfo | LoadOptions.SetBaseUri).Root;
                Documents[Key(folder, name)] = root;
                return root;
            }
        }
    }
}
