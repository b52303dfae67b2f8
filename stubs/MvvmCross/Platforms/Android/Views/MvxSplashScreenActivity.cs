// Stand-in for MvvmCross (not served by NuGet): the launcher activity. It runs the app's setup,
// starts the app start on a worker thread (so NavigateToFirstViewModel may wait), and finishes
// itself once the first view model's view has been created. When the app start is running, or its
// views are still there, it just finishes (uncovering them). A failing app start crashes the app.
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Android.OS;
using MvvmCross.Platforms.Android.Core;

namespace MvvmCross.Platforms.Android.Views
{
    public abstract class MvxSplashScreenActivity : MvxActivity
    {
        protected const int NoContent = 0;

        private readonly int _resourceId;

        protected MvxSplashScreenActivity(int resourceId = NoContent)
        {
            _resourceId = resourceId;
        }

        internal override bool HasViewModel => false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (_resourceId != NoContent)
                SetContentView(_resourceId);

            var setup = MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext ?? this);
            setup.EnsureInitialized();
            var run = setup.RunAppStart(HasLiveViews);
            if (run == null)
            {
                Finish();
                return;
            }
            ViewModelViewCreated += OnFirstViewCreated;
            run.ContinueWith(t =>
            {
                // As an unhandled exception on a phone: the app crashes on the UI thread.
                var error = t.Exception.InnerException;
                MvxAndroidMainThread.Post(() => ExceptionDispatchInfo.Throw(error));
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        private void OnFirstViewCreated(MvxActivity activity)
        {
            ViewModelViewCreated -= OnFirstViewCreated;
            MvxAndroidMainThread.Post(() =>
            {
                if (!IsFinishing && !IsDestroyed)
                    Finish();
            });
        }

        protected override void OnDestroy()
        {
            ViewModelViewCreated -= OnFirstViewCreated;
            base.OnDestroy();
        }
    }
}
