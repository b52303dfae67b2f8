// Stand-in for MvvmCross (not served by NuGet): the application object, which registers the
// app's services and its app start.
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        /// <summary>The app start registered by Initialize, for the platform to start.</summary>
        public IMvxAppStart Startup => Mvx.IoCProvider.Resolve<IMvxAppStart>();

        /// <summary>
        /// Registers IMvxAppStart, built on first use with constructor injection; this application
        /// and, when the platform has not registered one, the navigation service are registered too.
        /// </summary>
        protected void RegisterCustomAppStart<TMvxAppStart>() where TMvxAppStart : class, IMvxAppStart
        {
            Mvx.IoCProvider.RegisterSingleton<IMvxApplication>(this);
            if (!Mvx.IoCProvider.CanResolve<IMvxNavigationService>())
                Mvx.IoCProvider.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService());
            Mvx.IoCProvider.RegisterSingleton<IMvxAppStart>(() => Mvx.IoCProvider.IoCConstruct<TMvxAppStart>());
        }
    }
}
