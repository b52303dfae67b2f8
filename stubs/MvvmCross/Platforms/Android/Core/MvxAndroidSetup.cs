// Stand-in for MvvmCross (not served by NuGet): the Android setup. It makes the IoC container,
// registers the platform services (file store on the device's files folder, resource loader on the
// app's Assets folder, log provider, navigation service, view dispatcher), runs the app's hooks,
// then creates and initialises the MvvmCross application and keeps its app start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content;
using MvvmCross.Base;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Plugin.File;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup
    {
        protected Context ApplicationContext { get; private set; }

        /// <summary>The application; null until Initialize ran.</summary>
        internal IMvxApplication Application { get; private set; }

        /// <summary>The app start the application registered (built on first use), or null.</summary>
        internal IMvxAppStart AppStart => Mvx.IoCProvider.TryResolve(out IMvxAppStart appStart) ? appStart : null;

        internal void PlatformInitialize(Context applicationContext)
        {
            ApplicationContext = applicationContext;
        }

        internal void Initialize()
        {
            if (Mvx.IoCProvider == null)
                MvxIoCProvider.Initialize();
            var ioc = Mvx.IoCProvider;
            ioc.RegisterSingleton<IMvxFileStore>(new MvxFileStore(ApplicationContext.FilesDir.AbsolutePath));
            ioc.RegisterSingleton<IMvxResourceLoader>(new MvxResourceLoader(Path.Combine(AppFolder, "Assets")));
            ioc.RegisterSingleton<IMvxLogProvider>(new MvxLogProvider());
            ioc.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService());
            ioc.RegisterSingleton<IMvxViewDispatcher>(new MvxAndroidViewDispatcher(ApplicationContext));

            InitializeFirstChance();
            foreach (var assembly in ValueConverterAssemblies)
                MvxValueConverterLookup.FillFrom(assembly);

            Application = CreateApp();
            // Views (and view models) are looked up first in the setup's and the application's assemblies.
            MvxAppTypes.Preferred = new[] { GetType().Assembly, Application.GetType().Assembly }.Distinct().ToList();
            Application.Initialize();
            InitializeLastChance();
        }

        /// <summary>Before the application is created; the platform services are registered.</summary>
        protected virtual void InitializeFirstChance()
        {
        }

        /// <summary>After the application's Initialize.</summary>
        protected virtual void InitializeLastChance()
        {
        }

        protected virtual IEnumerable<Assembly> ValueConverterAssemblies => new[] { GetType().Assembly };

        protected abstract IMvxApplication CreateApp();

        /// <summary>
        /// The app's folder, where its Assets are copied: the device's app folder once booted, else
        /// the folder of the setup's assembly.
        /// </summary>
        private string AppFolder
        {
            get
            {
                var folder = global::Android.Host.Device.AppDir ?? Path.GetDirectoryName(GetType().Assembly.Location);
                return string.IsNullOrEmpty(folder) ? AppContext.BaseDirectory : folder;
            }
        }
    }

    public abstract class MvxAndroidSetup<TApplication> : MvxAndroidSetup
        where TApplication : class, IMvxApplication
    {
        protected override IMvxApplication CreateApp() => Mvx.IoCProvider.IoCConstruct<TApplication>();
    }
}
