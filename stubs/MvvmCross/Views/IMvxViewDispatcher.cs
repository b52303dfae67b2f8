// Stand-in for MvvmCross (not served by NuGet): the platform's view dispatcher, which shows the
// view of a view-model request and applies presentation hints on the UI thread.
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace MvvmCross.Views
{
    public interface IMvxViewDispatcher
    {
        Task<bool> ShowViewModel(MvxViewModelRequest request);
        Task<bool> ChangePresentation(MvxPresentationHint hint);
    }
}
