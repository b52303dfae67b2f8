// Plain stand-in for the Android host: the attribute set of a layout element (raw attribute text by
// namespace and name) and the reading of the android: attributes the views honour.
using System.Linq;
using System.Xml.Linq;
using Android.Host;
using Android.Runtime;
using Android.Views;

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
        /// <summary>The raw text of the attribute, or null when the element does not have it.</summary>
        string GetAttributeValue(string namespaceURI, string name);
    }

    /// <summary>The attributes of one layout element.</summary>
    internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        internal const string AndroidNs = "http://schemas.android.com/apk/res/android";
        internal const string AutoNs = "http://schemas.android.com/apk/res-auto";

        private readonly XAttribute[] _attributes;

        internal XmlAttributeSet(XElement element)
        {
            Element = element;
            _attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray();
        }

        internal XElement Element { get; }

        public string GetAttributeValue(string namespaceURI, string name) => Element.Attribute(XName.Get(name, namespaceURI ?? string.Empty))?.Value;

        /// <summary>An app attribute (local:/app:) by name: res-auto first, else any non-android namespace.</summary>
        internal string GetAppAttribute(string name)
        {
            return GetAttributeValue(AutoNs, name)
                ?? _attributes.FirstOrDefault(a => a.Name.LocalName == name && a.Name.NamespaceName != AndroidNs && a.Name.NamespaceName.Length > 0)?.Value;
        }

        public override string ToString() => "<" + Element.Name.LocalName + "> line " + ((System.Xml.IXmlLineInfo)Element).LineNumber;
    }

    /// <summary>The android: attributes as views read them in their constructors.</summary>
    internal readonly struct LayoutAttributes
    {
        private readonly IAttributeSet _set;

        internal LayoutAttributes(IAttributeSet set)
        {
            _set = set;
        }

        internal string Raw(string name) => _set.GetAttributeValue(XmlAttributeSet.AndroidNs, name);

        internal int? Id(string name)
        {
            var raw = Raw(name);
            return raw == null ? null : AppResources.ResolveReference(raw);
        }

        internal bool? Bool(string name) => bool.TryParse(Raw(name), out var b) ? b : (bool?)null;

        internal ViewStates? Visibility()
        {
            switch (Raw("visibility"))
            {
                case "visible": return ViewStates.Visible;
                case "invisible": return ViewStates.Invisible;
                case "gone": return ViewStates.Gone;
                default: return null;
            }
        }

        internal ViewGroup.LayoutParams LayoutParams()
        {
            var width = Raw("layout_width");
            var height = Raw("layout_height");
            if (width == null && height == null)
            {
                return null;
            }

            return new ViewGroup.LayoutParams(Size(width), Size(height));
        }

        private static int Size(string raw)
        {
            switch (raw)
            {
                case null:
                case "wrap_content":
                    return ViewGroup.LayoutParams.WrapContent;
                case "match_parent":
                case "fill_parent":
                    return ViewGroup.LayoutParams.MatchParent;
                default:
                    return (int)AppResources.ResolveDimension(raw);
            }
        }
    }
}
