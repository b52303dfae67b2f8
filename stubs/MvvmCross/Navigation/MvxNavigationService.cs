// Stand-in for MvvmCross (not served by NuGet): navigation that creates and initialises view
// models and hands them to the platform's view dispatcher.
using System;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task<bool> Navigate(Type viewModelType);
        Task<bool> Navigate(IMvxViewModel viewModel);
        Task<bool> Navigate(MvxViewModelRequest request);
        Task<bool> Close(IMvxViewModel viewModel);
    }

    /// <summary>
    /// Every request reaches the dispatcher as an MvxViewModelInstanceRequest; the dispatcher is
    /// resolved on each call, so the platform may register it after this service.
    /// </summary>
    public class MvxNavigationService : IMvxNavigationService
    {
        private static IMvxViewDispatcher Dispatcher => Mvx.IoCProvider.Resolve<IMvxViewDispatcher>();

        public Task<bool> Navigate(Type viewModelType)
        {
            return Navigate(new MvxViewModelRequest { ViewModelType = viewModelType });
        }

        public Task<bool> Navigate(IMvxViewModel viewModel)
        {
            viewModel.Init(null);
            return Show(viewModel, null);
        }

        /// <summary>The parameter values reach the new view model's InitFromBundle.</summary>
        public Task<bool> Navigate(MvxViewModelRequest request)
        {
            var viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(request.ViewModelType);
            viewModel.Init(request.ParameterValues);
            return Show(viewModel, request.ParameterValues);
        }

        private static Task<bool> Show(IMvxViewModel viewModel, IMvxBundle parameterValues)
        {
            return Dispatcher.ShowViewModel(new MvxViewModelInstanceRequest
            {
                ViewModelType = viewModel.GetType(),
                ViewModelInstance = viewModel,
                ParameterValues = parameterValues
            });
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            return Dispatcher.ChangePresentation(new MvxClosePresentationHint(viewModel));
        }
    }
}
