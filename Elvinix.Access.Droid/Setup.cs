using MvvmCross;
using MvvmCross.Platforms.Android.Core;
using Elvinix.Access.Core;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Access.Droid.AmSipClient;
using Elvinix.Access.Droid.Helpers;
using Elvinix.Logging;
using Elvinix.Logging.Analytics;
using Elvinix.Mobile.Shared.Helpers.Interface;
using Elvinix.Shared.Helpers;
using Elvinix.Shared.Sip;

namespace Elvinix.Access.Droid
{
    /// <summary>
    /// The MvvmCross setup of the app: the Android services are registered before App.Initialize
    /// resolves them, and the state machine App registered is started before AccessAppStart reads it.
    /// </summary>
    public class Setup : MvxAndroidSetup<App>
    {
        protected override void InitializeFirstChance()
        {
            base.InitializeFirstChance();
            var ioc = Mvx.IoCProvider;
            ioc.RegisterSingleton<IDebugger>(new AndroidDebugger());
            ioc.RegisterSingleton<INetworkHelper>(new NetworkHelper());
            var deviceInfo = new DeviceInfo();
            ioc.RegisterSingleton<IDeviceInfo>(deviceInfo);
            ioc.RegisterSingleton<IWebsiteOpener>(deviceInfo);
            ioc.RegisterSingleton<ICryptoSecurityHelper>(new CryptoSecurityHelper());
            ioc.RegisterSingleton<IEmailHelper>(new EmailHelper());
            ioc.RegisterSingleton<ILocalForegroundNotificationHelper>(new LocalNotificationHelper());
            ioc.RegisterSingleton<IPermissionChecker>(new PermissionHelper());
            ioc.RegisterSingleton<ISipClient>(new AndroidSipClient());
            // Started here, so that App's first event (app started) is tracked.
            var analytic = new AppCenterAnalytic();
            analytic.Initialize();
            ioc.RegisterSingleton<IAnalytic>(analytic);
        }

        /// <summary>
        /// As the push handler does, a state machine it already started is left as it is.
        /// </summary>
        protected override void InitializeLastChance()
        {
            base.InitializeLastChance();
            var stateMachine = Mvx.IoCProvider.Resolve<IStateMachine>();
            if (!stateMachine.IsInitialized)
            {
                stateMachine.Initialize();
                stateMachine.Start();
            }
        }
    }
}
