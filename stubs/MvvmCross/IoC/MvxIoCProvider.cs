// Stand-in for MvvmCross (not served by NuGet): a small IoC container with singletons and
// lazily constructed singletons.
using System;
using System.Collections.Generic;

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        T Resolve<T>() where T : class;
        bool TryResolve<T>(out T resolved) where T : class;
        bool CanResolve<T>() where T : class;
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();

        /// <summary>Creates a new container and makes it Mvx.IoCProvider.</summary>
        public static IMvxIoCProvider Initialize()
        {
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
            Func<object> factory;
            lock (_factories)
                _factories.TryGetValue(typeof(T), out factory);
            resolved = factory?.Invoke() as T;
            return resolved != null;
        }

        public bool CanResolve<T>() where T : class
        {
            lock (_factories)
                return _factories.ContainsKey(typeof(T));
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
