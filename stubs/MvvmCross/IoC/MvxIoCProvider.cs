// Stand-in for MvvmCross (not served by NuGet): a small IoC container with singletons and
// lazily constructed singletons, and construction with constructor injection.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.IoC
{
    /// <summary>
    /// Only singleton registration, resolution and construction are offered here, and an
    /// unresolvable type throws InvalidOperationException; MvvmCross's container also registers
    /// types built anew on each resolve, and its Resolve throws MvxIoCResolveException instead.
    /// </summary>
    public interface IMvxIoCProvider
    {
        T Resolve<T>() where T : class;
        bool TryResolve<T>(out T resolved) where T : class;
        bool CanResolve<T>() where T : class;
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;
        T IoCConstruct<T>() where T : class;
        object IoCConstruct(Type type);
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();

        /// <summary>Makes a container Mvx.IoCProvider; as in MvvmCross, one that exists is kept.</summary>
        public static IMvxIoCProvider Initialize()
        {
            if (Mvx.IoCProvider != null)
                return Mvx.IoCProvider;
            var provider = new MvxIoCProvider();
            Mvx.IoCProvider = provider;
            return provider;
        }

        public T Resolve<T>() where T : class
        {
            if (TryResolve(out T resolved))
                return resolved;
            throw new InvalidOperationException("Failed to resolve type " + typeof(T).FullName);
        }

        public bool TryResolve<T>(out T resolved) where T : class
        {
            resolved = Factory(typeof(T))?.Invoke() as T;
            return resolved != null;
        }

        public T IoCConstruct<T>() where T : class => (T)IoCConstruct(typeof(T));

        /// <summary>
        /// Uses the public constructor with the most parameters that can all be resolved, and
        /// passes it the registered instances.
        /// </summary>
        public object IoCConstruct(Type type)
        {
            var constructor = type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => Factory(p.ParameterType) != null));
            if (constructor == null)
                throw new InvalidOperationException("Failed to construct type " + type.FullName);
            return constructor.Invoke(constructor.GetParameters().Select(p => Factory(p.ParameterType)()).ToArray());
        }

        public bool CanResolve<T>() where T : class => Factory(typeof(T)) != null;

        private Func<object> Factory(Type type)
        {
            lock (_factories)
                return _factories.TryGetValue(type, out var factory) ? factory : null;
        }

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
        {
            lock (_factories)
                _factories[typeof(TInterface)] = () => theObject;
        }

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class
        {
            var lazy = new Lazy<TInterface>(theConstructor);
            lock (_factories)
                _factories[typeof(TInterface)] = () => lazy.Value;
        }
    }
}
