// Stand-in for MvvmCross (not served by NuGet): the app start, which shows the first view model.
using System.Threading.Tasks;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public interface IMvxAppStart
    {
        Task Start(object hint = null);
    }

    public abstract class MvxAppStart : IMvxAppStart
    {
        /// <summary>The derived app start keeps what it needs of these.</summary>
        protected MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
        {
        }

        public Task Start(object hint = null) => NavigateToFirstViewModel(hint);

        protected abstract Task NavigateToFirstViewModel(object hint = null);
    }
}
