// Stand-in for MvvmCross (not served by NuGet): finds app types by name (views by their view
// model's name and back) in the app assemblies loaded in the process.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Converters;

namespace MvvmCross.Platforms.Android
{
    internal static class MvxAppTypes
    {
        private static readonly ConcurrentDictionary<(string, Type), Type> Cache = new ConcurrentDictionary<(string, Type), Type>();

        private static IReadOnlyList<Assembly> _preferred = Array.Empty<Assembly>();

        /// <summary>The app's own assemblies (views, application), searched first; set by the setup.</summary>
        public static IReadOnlyList<Assembly> Preferred
        {
            get => _preferred;
            set
            {
                _preferred = value;
                Cache.Clear();
            }
        }

        /// <summary>
        /// A non-abstract class of that simple name assignable to baseType, searched first in the
        /// preferred assemblies; null when there is none.
        /// </summary>
        public static Type Find(string name, Type baseType)
        {
            if (Cache.TryGetValue((name, baseType), out var cached))
                return cached;
            var assemblies = Preferred
                .Concat(AppDomain.CurrentDomain.GetAssemblies().Where(MvxValueConverterLookup.IsAppAssembly))
                .Distinct();
            foreach (var assembly in assemblies)
            {
                var type = MvxValueConverterLookup.LoadableTypes(assembly)
                    .FirstOrDefault(t => t.Name == name && !t.IsAbstract && !t.IsGenericTypeDefinition && baseType.IsAssignableFrom(t));
                if (type != null)
                    return Cache.GetOrAdd((name, baseType), type);
            }
            return null;
        }

        /// <summary>All non-abstract subclasses of an open generic base class.</summary>
        public static IEnumerable<Type> SubclassesOfGeneric(Type openGeneric, IEnumerable<Assembly> assemblies)
        {
            foreach (var assembly in assemblies.Distinct())
            {
                foreach (var type in MvxValueConverterLookup.LoadableTypes(assembly))
                {
                    if (type.IsAbstract || type.IsGenericTypeDefinition)
                        continue;
                    for (var t = type.BaseType; t != null; t = t.BaseType)
                    {
                        if (t.IsGenericType && t.GetGenericTypeDefinition() == openGeneric)
                        {
                            yield return type;
                            break;
                        }
                    }
                }
            }
        }
    }
}
