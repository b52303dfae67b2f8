// Stand-in for MvvmCross (not served by NuGet): the Android view dispatcher. It shows a view model
// by starting its activity (XxxViewModel is shown by the activity XxxView) on the UI thread and
// handing the view model instance over; a close hint finishes the activity showing that view model.
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Views
{
    public class MvxAndroidViewDispatcher : IMvxViewDispatcher
    {
        private readonly Context _context;

        public MvxAndroidViewDispatcher(Context applicationContext)
        {
            _context = applicationContext;
        }

        /// <summary>
        /// Completes once the start is posted. A request without an instance gets its view model built
        /// here and initialised with the request's parameter values.
        /// </summary>
        public Task<bool> ShowViewModel(MvxViewModelRequest request)
        {
            var viewModel = (request as MvxViewModelInstanceRequest)?.ViewModelInstance;
            if (viewModel == null)
            {
                viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(request.ViewModelType);
                viewModel.Init(request.ParameterValues);
            }
            var viewType = FindViewType(viewModel.GetType());
            var intent = new Intent(_context, viewType);
            intent.AddFlags(ActivityFlags.NewTask);
            intent.PutExtra(MvxViewModelHandoff.ExtraKey, MvxViewModelHandoff.Put(viewModel));
            MvxAndroidMainThread.Post(() => _context.StartActivity(intent));
            return Task.FromResult(true);
        }

        /// <summary>Only MvxClosePresentationHint is understood; other hints give false.</summary>
        public Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            if (!(hint is MvxClosePresentationHint close))
                return Task.FromResult(false);
            MvxAndroidMainThread.Post(() =>
            {
                var activity = MvxActivity.FindShowing(close.ViewModelToClose);
                if (activity != null)
                {
                    if (!activity.IsFinishing)
                        activity.Finish();
                }
                else
                {
                    MvxViewModelHandoff.RequestClose(close.ViewModelToClose);
                }
            });
            return Task.FromResult(true);
        }

        private Type FindViewType(Type viewModelType)
        {
            var name = viewModelType.Name;
            if (name.EndsWith("ViewModel", StringComparison.Ordinal))
            {
                var viewType = MvxAppTypes.Find(name.Substring(0, name.Length - "Model".Length), typeof(Activity));
                if (viewType != null)
                    return viewType;
            }
            throw new InvalidOperationException("No view (an Activity named XxxView) for the view model " + viewModelType.FullName);
        }
    }

    /// <summary>View models on their way to the activity that shows them, keyed by an intent extra.</summary>
    internal static class MvxViewModelHandoff
    {
        public const string ExtraKey = "MvxViewModelInstanceKey";

        private static readonly ConcurrentDictionary<string, IMvxViewModel> Pending = new ConcurrentDictionary<string, IMvxViewModel>();
        private static readonly ConditionalWeakTable<IMvxViewModel, object> CloseRequested = new ConditionalWeakTable<IMvxViewModel, object>();

        public static string Put(IMvxViewModel viewModel)
        {
            var key = Guid.NewGuid().ToString("N");
            Pending[key] = viewModel;
            return key;
        }

        public static IMvxViewModel Take(string key)
        {
            return key != null && Pending.TryRemove(key, out var viewModel) ? viewModel : null;
        }

        /// <summary>A close for a view model whose activity is not created yet: it finishes when created.</summary>
        public static void RequestClose(IMvxViewModel viewModel)
        {
            foreach (var pending in Pending.Values)
            {
                if (ReferenceEquals(pending, viewModel))
                    CloseRequested.AddOrUpdate(viewModel, null);
            }
        }

        public static bool TakeCloseRequest(IMvxViewModel viewModel) => CloseRequested.Remove(viewModel);
    }
}
