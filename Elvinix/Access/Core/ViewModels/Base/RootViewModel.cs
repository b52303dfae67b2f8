using System;
using System.Collections.Generic;
using System.Threading;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Elvinix.Access.Core.Enums;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.Models;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Localization;
using Elvinix.Logging;
using Elvinix.Logging.Analytics;
using Elvinix.Mobile.Shared.Helpers.Interface;
using Elvinix.Shared.Helpers;

namespace Elvinix.Access.Core.ViewModels.Base
{
    /// <summary>
    /// Base of every screen: follows the state machine from construction until the screen moves
    /// on or its view is finished, and holds the loading indicator and the popups the views show.
    /// </summary>
    public abstract class RootViewModel : MvxViewModel
    {
        #region Private variables

        protected const string NA = "NA";

        private int _moved;
        private bool _isLoadingIndicatorShown;
        private ContentPopup _fullPopupTypeShown;
        private bool _isErrorPopupShown;
        private string _errorPopupTitle;
        private string _errorPopupMessage;
        private PopupButton _firstPopupButton;
        private PopupButton _secondPopupButton;
        private Hyperlink _popupHyperlink;

        private IMvxCommand _firstPopupButtonCommand;
        private IMvxCommand _secondPopupButtonCommand;
        private IMvxCommand _popupHyperlinkCommand;
        private IMvxCommand _confirmPopupCommand;
        private IMvxCommand _closePopupCommand;

        #endregion

        #region Constructor

        protected RootViewModel(IStateMachine stateMachine)
        {
            StateMachine = stateMachine;
            StateMachine.StateChanged += OnStateChange;
        }

        #endregion

        #region Properties

        public abstract string Title { get; }

        public string OK => Localizer.GetText("OK");
        public string Retry => Localizer.GetText("Retry");
        public string Skip => Localizer.GetText("Skip");
        public string Next => Localizer.GetText("Next");

        public bool IsLoadingIndicatorShown
        {
            get => _isLoadingIndicatorShown;
            set => SetProperty(ref _isLoadingIndicatorShown, value);
        }

        /// <summary>
        /// The full-screen popup; Close hides it.
        /// </summary>
        public ContentPopup FullPopupTypeShown
        {
            get => _fullPopupTypeShown;
            set => SetProperty(ref _fullPopupTypeShown, value);
        }

        public bool IsErrorPopupShown
        {
            get => _isErrorPopupShown;
            set => SetProperty(ref _isErrorPopupShown, value);
        }

        public string ErrorPopupTitle
        {
            get => _errorPopupTitle;
            set => SetProperty(ref _errorPopupTitle, value);
        }

        public string ErrorPopupMessage
        {
            get => _errorPopupMessage;
            set => SetProperty(ref _errorPopupMessage, value);
        }

        public PopupButton FirstPopupButton
        {
            get => _firstPopupButton;
            set => SetProperty(ref _firstPopupButton, value);
        }

        /// <summary>
        /// Null when the error popup has one button.
        /// </summary>
        public PopupButton SecondPopupButton
        {
            get => _secondPopupButton;
            set => SetProperty(ref _secondPopupButton, value);
        }

        /// <summary>
        /// Null when the error popup has no link.
        /// </summary>
        public Hyperlink PopupHyperlink
        {
            get => _popupHyperlink;
            set => SetProperty(ref _popupHyperlink, value);
        }

        public IMvxCommand FirstPopupButtonCommand =>
            _firstPopupButtonCommand ?? (_firstPopupButtonCommand = new MvxCommand(() => FirstPopupButton?.Action?.Invoke()));

        public IMvxCommand SecondPopupButtonCommand =>
            _secondPopupButtonCommand ?? (_secondPopupButtonCommand = new MvxCommand(() => SecondPopupButton?.Action?.Invoke()));

        public IMvxCommand PopupHyperlinkCommand =>
            _popupHyperlinkCommand ?? (_popupHyperlinkCommand = new MvxCommand(() => OpenWebsite(PopupHyperlink?.Url)));

        /// <summary>
        /// The confirm button of the full-screen popup.
        /// </summary>
        public IMvxCommand ConfirmPopupCommand =>
            _confirmPopupCommand ?? (_confirmPopupCommand = new MvxCommand(OnConfirmPopup));

        /// <summary>
        /// The cancel button of the full-screen popup.
        /// </summary>
        public IMvxCommand ClosePopupCommand =>
            _closePopupCommand ?? (_closePopupCommand = new MvxCommand(() => FullPopupTypeShown = ContentPopup.Close));

        protected IStateMachine StateMachine { get; }

        protected IAnalytic Analytic => GetService<IAnalytic>();
        protected IValidationHelper ValidationHelper => GetService<IValidationHelper>();
        protected ISettingsHelper SettingsHelper => GetService<ISettingsHelper>();
        protected IDeviceInfo DeviceInfo => GetService<IDeviceInfo>();
        protected INetworkHelper NetworkHelper => GetService<INetworkHelper>();
        protected IEmailHelper EmailHelper => GetService<IEmailHelper>();

        #endregion

        #region Services

        protected T GetService<T>() where T : class
        {
            return Mvx.IoCProvider.Resolve<T>();
        }

        /// <summary>
        /// Opens the page through the platform's IWebsiteOpener; without one nothing happens.
        /// </summary>
        protected void OpenWebsite(string url)
        {
            Log.WriteLog(LogMsgType.Note, $"{Title} screen: Open {url}");
            if (!string.IsNullOrEmpty(url) && Mvx.IoCProvider.TryResolve<IWebsiteOpener>(out var opener))
            {
                opener.OpenWebsite(url);
            }
        }

        #endregion

        #region Popups

        protected void ShowErrorPopup(string title, string message, PopupButton first, PopupButton second = null, Hyperlink link = null)
        {
            ErrorPopupTitle = title;
            ErrorPopupMessage = message;
            FirstPopupButton = first;
            SecondPopupButton = second;
            PopupHyperlink = link;
            IsErrorPopupShown = true;
        }

        protected void CloseSystemPopup()
        {
            IsErrorPopupShown = false;
        }

        protected virtual void OnConfirmPopup()
        {
            FullPopupTypeShown = ContentPopup.Close;
        }

        #endregion

        #region Navigation

        protected void Move<TViewModel>() where TViewModel : IMvxViewModel
        {
            Move<TViewModel>(null);
        }

        /// <summary>
        /// Shows the next screen, with the parameters for its InitFromBundle, then closes this one.
        /// Only the first move counts: this screen stops following the state machine at once.
        /// </summary>
        protected async void Move<TViewModel>(IDictionary<string, string> parameters) where TViewModel : IMvxViewModel
        {
            if (Interlocked.Exchange(ref _moved, 1) == 1)
                return;

            StateMachine.StateChanged -= OnStateChange;
            try
            {
                var navigationService = GetService<IMvxNavigationService>();
                await navigationService.Navigate(new MvxViewModelRequest
                {
                    ViewModelType = typeof(TViewModel),
                    ParameterValues = new MvxBundle(parameters)
                });
                await navigationService.Close(this);
            }
            catch (Exception e)
            {
                // Async void: an exception left here would end the app.
                Log.WriteLog(e);
            }
        }

        /// <summary>
        /// A finished view (closed, or left with back) ends this screen's part in the flow.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            if (viewFinishing)
                StateMachine.StateChanged -= OnStateChange;
        }

        /// <summary>
        /// A call or the end-of-life notice can come up on any screen that calls this base.
        /// </summary>
        protected virtual void OnStateChange(object sender, StateChangedEventArgs args)
        {
            switch (args.Target)
            {
                case RingingState _:
                    Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to incoming call screen");
                    Move<InComingCallViewModel>();
                    Analytic.TrackScreenChanged(ViewName, "InComingCallView", args.Trigger);
                    break;
                case EndOfLifeState _ when !(this is EndOfLifeViewModel):
                    Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to endoflife screen");
                    Move<EndOfLifeViewModel>();
                    Analytic.TrackScreenChanged(ViewName, "EndOfLifeView", args.Trigger);
                    break;
            }
        }

        private string ViewName => GetType().Name.Replace("ViewModel", "View");

        #endregion
    }
}
