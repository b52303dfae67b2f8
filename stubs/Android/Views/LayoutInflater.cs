// Plain stand-in for the Android host: LayoutInflater over the app's layout XML. An element names
// its view class: a framework view by simple name (TextView), anything else by full name, matched
// case-insensitively against the loaded .NET types (androidx.viewpager.widget.ViewPager,
// elvinix.access.droid.controls.ElvinixButton). Views get the (Context, IAttributeSet) constructor.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Android.Content;
using Android.Host;
using Android.Util;

namespace Android.Views
{
    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message)
        {
        }
    }

    public partial class LayoutInflater : Java.Lang.Object
    {
        private static readonly string[] FrameworkNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };
        private static readonly ConcurrentDictionary<string, Type> TypeCache = new ConcurrentDictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        internal LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        /// <summary>Raised for every inflated view once it has been added to its parent (the root of
        /// an unattached inflation: once it is built), with the attributes of its element.</summary>
        public static event Action<View, IAttributeSet> ViewInflated;

        /// <summary>
        /// Each call builds a new inflater, where Android's LayoutInflater.from returns the
        /// inflater service of the context.
        /// </summary>
        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        /// <summary>Returns the root when the layout was attached to it, else the layout's top view.</summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var element = AppResources.Layout(resource);
            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                {
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                }

                InflateChildren(element, root);
                return root;
            }

            var attrs = new XmlAttributeSet(element);
            var view = CreateView(element, attrs);
            InflateChildren(element, view);
            view.FinishInflate();
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                ViewInflated?.Invoke(view, attrs);
                return root;
            }

            ViewInflated?.Invoke(view, attrs);
            return view;
        }

        private void InflateChildren(XElement element, View parent)
        {
            foreach (var child in element.Elements())
            {
                var name = child.Name.LocalName;
                // Android's inflater gives focus to the enclosing view for <requestFocus/>; this
                // stub drops the element.
                if (name == "requestFocus")
                {
                    continue;
                }

                if (!(parent is ViewGroup group))
                {
                    throw new InflateException(Where(child) + ": " + parent.GetType().Name + " is not a ViewGroup and cannot hold <" + name + ">");
                }

                if (name == "include")
                {
                    Include(child, group);
                    continue;
                }

                var attrs = new XmlAttributeSet(child);
                var view = CreateView(child, attrs);
                InflateChildren(child, view);
                view.FinishInflate();
                group.AddView(view);
                ViewInflated?.Invoke(view, attrs);
            }
        }

        private void Include(XElement include, ViewGroup parent)
        {
            var layout = (string)include.Attribute("layout");
            var id = AppResources.ResolveReference(layout ?? string.Empty)
                ?? throw new InflateException(Where(include) + ": <include> needs layout=\"@layout/name\"");
            var before = parent.ChildCount;
            Inflate(id, parent, true);
            var overrideId = new LayoutAttributes(new XmlAttributeSet(include)).Id("id");
            // Only the include's id is carried over, and only when exactly one view was added;
            // Android's include also applies its layout_width and layout_height to the included
            // view.
            if (overrideId != null && parent.ChildCount == before + 1)
            {
                parent.GetChildAt(before).Id = overrideId.Value;
            }
        }

        private View CreateView(XElement element, XmlAttributeSet attrs)
        {
            var name = element.Name.LocalName == "view" ? (string)element.Attribute("class") : element.Name.LocalName;
            var type = ResolveType(name) ?? throw new InflateException(Where(element) + ": Error inflating class " + name + " (no such view type)");
            var ctor = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Context), typeof(IAttributeSet) }, null)
                ?? throw new InflateException(Where(element) + ": Error inflating class " + name + ": no (Context, IAttributeSet) constructor");
            try
            {
                return (View)ctor.Invoke(new object[] { Context, attrs });
            }
            catch (TargetInvocationException e)
            {
                throw new InflateException(Where(element) + ": Error inflating class " + name + ": " + e.InnerException?.Message) { Source = e.InnerException?.ToString() };
            }
        }

        private static string Where(XElement element)
        {
            var uri = element.Document?.BaseUri;
            var file = string.IsNullOrEmpty(uri) ? "layout" : System.IO.Path.GetFileName(new Uri(uri).LocalPath);
            return "Binary XML file " + file + " line #" + ((IXmlLineInfo)element).LineNumber;
        }

        private static Type ResolveType(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            if (TypeCache.TryGetValue(name, out var cached))
            {
                return cached;
            }

            Type found;
            if (!name.Contains('.'))
            {
                found = FrameworkNamespaces.Select(ns => typeof(View).Assembly.GetType(ns + name)).FirstOrDefault(IsView);
            }
            else
            {
                // Full names match here without regard to case, while Android's class loading is
                // case-sensitive.
                found = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => !a.IsDynamic)
                    .Select(a => a.GetType(name, false, true))
                    .FirstOrDefault(IsView);
            }

            if (found != null)
            {
                TypeCache[name] = found;
            }

            return found;
        }

        private static bool IsView(Type type) => type != null && typeof(View).IsAssignableFrom(type);
    }
}
