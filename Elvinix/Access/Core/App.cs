/*
 * Sets up the application's services in the MvvmCross container and selects AccessAppStart as the
 * startup object. Initialize runs localization and logging first so that every later step can
 * write to Log. It then registers the data model, helpers, access service, state model and state
 * machine as singletons. Device and network details are logged before the custom app start is
 * registered, and the app-started event is sent to analytics last.
 */
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Logging;
using MvvmCross.Plugin.File;
using MvvmCross.ViewModels;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.Services;
using Elvinix.Access.Core.StateMachine;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Localization;
using Elvinix.Logging;
using Elvinix.Logging.Analytics;
using Elvinix.Logging.Events;
using Elvinix.Mobile.Shared.Helpers.Interface;
using Elvinix.Shared.Helpers;
using Elvinix.Shared.Models.Base;
using Elvinix.Shared.Services;
using System;

namespace Elvinix.Access.Core
{
    public class App : MvxApplication
    {

        #region Initialize

        public override void Initialize()
        {
            base.Initialize();
            // RegisterLocalizer runs before InitLogging, so the file store it registers as a
            // singleton is the same instance the log listener resolves.
            RegisterLocalizer();
            InitLogging();

            Log.WriteLog(LogMsgType.Note, nameof(MvxApplication) + " Initializing...");
            RegisterDataModel();
            RegisterHelper();
            RegisterService();
            // The state machine must be in the container before AccessAppStart is built, because
            // its constructor takes IStateMachine.
            RegisterStateMachine();

            LogRelevantInformation();
            RegisterCustomAppStart<AccessAppStart>();
            Mvx.IoCProvider.Resolve<IAnalytic>().TrackGeneralEvent(GeneralEvent.AppStarted);
            Log.WriteLog(LogMsgType.Note, nameof(MvxApplication) + " Initialize done.");
        }
        #endregion

        #region Setup localization
        private static void RegisterLocalizer()
        {
            var storage = Mvx.IoCProvider.Resolve<IMvxFileStore>();
            // Registering the resolved instances as singletons makes every later resolve return
            // the same objects that are passed to Localizer.
            Mvx.IoCProvider.RegisterSingleton(storage);
            var resource = Mvx.IoCProvider.Resolve<IMvxResourceLoader>();
            Mvx.IoCProvider.RegisterSingleton(resource);
            Localizer.Initialize(storage, resource, DeviceSizeType.iPhone4);
        }
        #endregion

        #region Setup logging

        private static void InitLogging()
        {
            // Log writes go through a buffer built over the MvvmCross log provider. The registered
            // listener gets the file store and the same provider, and Log.Initialize hands the
            // buffer to the static Log class.
            var LogBuffer = new LogBuffer(Mvx.IoCProvider.Resolve<IMvxLogProvider>());
            LogBuffer.Register(new LogListener(
                Mvx.IoCProvider.Resolve<IMvxFileStore>(),
                Mvx.IoCProvider.Resolve<IMvxLogProvider>()
                ));
            Log.Initialize(LogBuffer);
        }
        #endregion

        #region Setup data model and helper
        private static void RegisterDataModel()
        {
            Mvx.IoCProvider.RegisterSingleton<IDataModel>(new DataModel());
        }

        private static void RegisterHelper()
        {
            Mvx.IoCProvider.RegisterSingleton<IValidationHelper>(new ValidationHelper());
            Mvx.IoCProvider.RegisterSingleton<ISettingsHelper>(new SettingsHelper());
        }

        private static void RegisterService()
        {
            Mvx.IoCProvider.RegisterSingleton<IAccessService>(new AccessService());
        }
        #endregion

        #region Setup statemachine

        private static void RegisterStateMachine()
        {
            Mvx.IoCProvider.RegisterSingleton<IStateModel>(new StateModel());
            // The state machine receives the MvvmCross log provider, and the state model is
            // registered just before it as its own singleton.
            Mvx.IoCProvider.RegisterSingleton<IStateMachine>(new StateMachine.StateMachine(Mvx.IoCProvider.Resolve<IMvxLogProvider>()));
        }
        #endregion

        #region Log App Details

        private static void LogRelevantInformation()
        {
            var device = Mvx.IoCProvider.Resolve<IDeviceInfo>();
            var network = Mvx.IoCProvider.Resolve<INetworkHelper>();
            Log.WriteLog(LogMsgType.Note, $"Version '{device.AppVersion}'");
            Log.WriteLog(LogMsgType.Note, $"Device ID '{device.UniqueIdType} - {device.UniqueId}'");
            Log.WriteLog(LogMsgType.Note, $"Name '{device.Name}'");
            Log.WriteLog(LogMsgType.Note, $"Model '{device.Model}'");
            Log.WriteLog(LogMsgType.Note, $"Type '{device.Type}'");
            Log.WriteLog(LogMsgType.Note, $"OS '{device.OS}'");
            Log.WriteLog(LogMsgType.Note, $"Language '{device.Language}'");
            Log.WriteLog(LogMsgType.Note, $"IP '{network.IPAddress}'");
            // These two lines are fixed text and are written whatever build the app runs in.
            Log.WriteLog(LogMsgType.Note, "Environment: PRODUCTION");
            Log.WriteLog(LogMsgType.Note, "Mode: RELEASE");
        }
        #endregion
    }
}
