// Stand-in for MvvmCross (not served by NuGet): the process-wide holder of the app's setup, so
// that the launcher activity and any other entry point (a push service) initialise MvvmCross once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using MvvmCross.Converters;

namespace MvvmCross.Platforms.Android.Core
{
    public class MvxAndroidSetupSingleton
    {
        private static readonly object Gate = new object();
        private static MvxAndroidSetupSingleton _instance;

        private readonly object _setupGate = new object();
        private readonly Context _applicationContext;
        private MvxAndroidSetup _setup;
        private Task _appStartRun;

        private MvxAndroidSetupSingleton(Context applicationContext)
        {
            _applicationContext = applicationContext;
        }

        /// <summary>
        /// One per application object: a new one (the device booted again, a new process on a phone)
        /// gets a new singleton, whose setup runs again.
        /// </summary>
        public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext)
        {
            var context = applicationContext.ApplicationContext ?? applicationContext;
            lock (Gate)
            {
                if (_instance == null || !ReferenceEquals(_instance._applicationContext, context))
                    _instance = new MvxAndroidSetupSingleton(context);
                return _instance;
            }
        }

        /// <summary>
        /// Creates the app's setup (the one non-abstract subclass of MvxAndroidSetup&lt;TApplication&gt;
        /// in the app assemblies) and runs it; later calls do nothing.
        /// </summary>
        public void EnsureInitialized()
        {
            lock (_setupGate)
            {
                if (_setup != null)
                    return;
                var setup = (MvxAndroidSetup)Activator.CreateInstance(FindSetupType());
                setup.PlatformInitialize(_applicationContext);
                setup.Initialize();
                _setup = setup;
            }
        }

        /// <summary>
        /// Starts the app start on a worker thread, unless it is running, or it ran and its views are
        /// still shown; null when it was not started.
        /// </summary>
        internal Task RunAppStart(bool viewsShown)
        {
            lock (_setupGate)
            {
                var appStart = _setup?.AppStart;
                if (appStart == null || (_appStartRun != null && (!_appStartRun.IsCompleted || viewsShown)))
                    return null;
                _appStartRun = Task.Run(() => appStart.Start());
                return _appStartRun;
            }
        }

        /// <summary>The booted app's assembly is searched first, then every loaded app assembly.</summary>
        private static Type FindSetupType()
        {
            var appAssembly = global::Android.Host.Device.AppAssembly;
            var types = appAssembly == null
                ? new List<Type>()
                : MvxAppTypes.SubclassesOfGeneric(typeof(MvxAndroidSetup<>), new[] { appAssembly }).ToList();
            if (types.Count == 0)
            {
                var loaded = AppDomain.CurrentDomain.GetAssemblies().Where(MvxValueConverterLookup.IsAppAssembly);
                types = MvxAppTypes.SubclassesOfGeneric(typeof(MvxAndroidSetup<>), loaded).ToList();
            }
            if (types.Count != 1)
                throw new InvalidOperationException(types.Count == 0
                    ? "No setup class (a subclass of MvxAndroidSetup<TApplication>) in the app assemblies"
                    : "More than one setup class: " + string.Join(", ", types.Select(t => t.FullName)));
            return types[0];
        }
    }
}
