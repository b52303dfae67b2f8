// Stand-in for MvvmCross (not served by NuGet): the named value converters used by bindings.
// A converter class is known by its name without the "ValueConverter" suffix
// (BoolToVisibleViewStateValueConverter is "BoolToVisibleViewState") and by its full class name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Converters
{
    public static class MvxValueConverterLookup
    {
        private const string Suffix = "ValueConverter";
        private static readonly object Gate = new object();
        private static readonly Dictionary<string, IMvxValueConverter> Converters = new Dictionary<string, IMvxValueConverter>();
        private static readonly HashSet<Assembly> Scanned = new HashSet<Assembly>();

        public static void Register(string name, IMvxValueConverter converter)
        {
            lock (Gate)
                Converters[name] = converter;
        }

        /// <summary>Registers every public converter class with a parameterless constructor.</summary>
        public static void FillFrom(Assembly assembly)
        {
            lock (Gate)
            {
                if (!Scanned.Add(assembly))
                    return;
                foreach (var type in LoadableTypes(assembly))
                {
                    if (type.IsAbstract || type.IsGenericTypeDefinition || !typeof(IMvxValueConverter).IsAssignableFrom(type)
                        || type.GetConstructor(Type.EmptyTypes) == null)
                        continue;
                    var converter = (IMvxValueConverter)Activator.CreateInstance(type);
                    if (type.Name.EndsWith(Suffix, StringComparison.Ordinal) && type.Name.Length > Suffix.Length)
                        Converters.TryAdd(type.Name.Substring(0, type.Name.Length - Suffix.Length), converter);
                    Converters.TryAdd(type.Name, converter);
                }
            }
        }

        /// <summary>
        /// Looks the name up in the registered converters, then in the app assemblies loaded so far
        /// that were not scanned yet; null when no converter has that name.
        /// </summary>
        public static IMvxValueConverter Find(string name)
        {
            lock (Gate)
            {
                if (Converters.TryGetValue(name, out var converter))
                    return converter;
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(IsAppAssembly))
                    FillFrom(assembly);
                return Converters.TryGetValue(name, out converter) ? converter : null;
            }
        }

        internal static bool IsAppAssembly(Assembly assembly)
        {
            if (assembly.IsDynamic)
                return false;
            var name = assembly.GetName().Name ?? string.Empty;
            return !(name.StartsWith("System", StringComparison.Ordinal) || name.StartsWith("Microsoft", StringComparison.Ordinal)
                || name.StartsWith("xunit", StringComparison.Ordinal) || name.StartsWith("testhost", StringComparison.Ordinal)
                || name == "mscorlib" || name == "netstandard" || name == "Newtonsoft.Json");
        }

        internal static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }
    }
}
