// Stand-in for MvvmCross (not served by NuGet): the activity base of MvvmCross views. It takes the
// view model the view dispatcher handed over (or builds XxxViewModel for XxxView), binds the
// "local:MvxBind" attributes of its layout, and tells the view model about its lifecycle.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
    public abstract class MvxActivity : Activity, IMvxBindingContextOwner
    {
        private static readonly List<MvxActivity> Live = new List<MvxActivity>();

        protected MvxActivity()
        {
            BindingContext = new MvxBindingContext();
        }

        /// <summary>Raised on the UI thread when an activity that shows a view model has been created.</summary>
        internal static event Action<MvxActivity> ViewModelViewCreated;

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => DataContext = value;
        }

        /// <summary>False for activities, like the splash screen, that have no view model.</summary>
        internal virtual bool HasViewModel => true;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (!HasViewModel)
                return;
            if (ViewModel == null)
                ViewModel = MvxViewModelHandoff.Take(Intent?.GetStringExtra(MvxViewModelHandoff.ExtraKey)) ?? CreateViewModel();
            lock (Live)
                Live.Add(this);
            ViewModel?.ViewCreated();
            ViewModelViewCreated?.Invoke(this);
            if (ViewModel != null && MvxViewModelHandoff.TakeCloseRequest(ViewModel))
                Finish();
        }

        /// <summary>A reused activity keeps its view model. One handed over with the new intent never
        /// gets a view, so its view is destroyed and it leaves the flow.</summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            MvxViewModelHandoff.Take(intent?.GetStringExtra(MvxViewModelHandoff.ExtraKey))?.ViewDestroy();
        }

        /// <summary>XxxView shows XxxViewModel, built with constructor injection and initialised without parameters.</summary>
        private IMvxViewModel CreateViewModel()
        {
            var type = ViewModelType;
            if (type == null)
                return null;
            var viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(type);
            viewModel.Init(null);
            return viewModel;
        }

        internal virtual Type ViewModelType
        {
            get
            {
                var name = GetType().Name;
                return name.EndsWith("View", StringComparison.Ordinal)
                    ? MvxAppTypes.Find(name + "Model", typeof(IMvxViewModel))
                    : null;
            }
        }

        /// <summary>Inflates the layout and binds its "local:MvxBind" attributes to the view model.</summary>
        public override void SetContentView(int layoutResID)
        {
            MvxBindingLayoutInflation.Inflate(BindingContext, () =>
            {
                base.SetContentView(layoutResID);
                return true;
            });
        }

        protected override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        protected override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        protected override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            var viewModel = ViewModel;
            lock (Live)
                Live.Remove(this);
            BindingContext.ClearAllBindings();
            base.OnDestroy();
            viewModel?.ViewDestroy(IsFinishing);
        }

        /// <summary>Whether an activity showing a view model is alive.</summary>
        internal static bool HasLiveViews
        {
            get
            {
                lock (Live)
                    return Live.Count > 0;
            }
        }

        /// <summary>The live activity that shows this view model, if any.</summary>
        internal static MvxActivity FindShowing(IMvxViewModel viewModel)
        {
            lock (Live)
                return Live.LastOrDefault(a => ReferenceEquals(a.ViewModel, viewModel));
        }
    }

    public abstract class MvxActivity<TViewModel> : MvxActivity
        where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }

        internal override Type ViewModelType => typeof(TViewModel);
    }
}
