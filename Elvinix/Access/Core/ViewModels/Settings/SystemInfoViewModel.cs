/*
 * Builds a fixed text of app version, phone, IP address, controller and firmware once, when the
 * screen is created. It moves to the SIP info or info screen only when the state machine reaches
 * those states. The SIP info button fires a trigger and then waits for the resulting state change
 * to arrive in OnStateChange.
 */
using System;
using MvvmCross.Commands;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels.Base;
using Elvinix.Localization;
using Elvinix.Logging;

namespace Elvinix.Access.Core.ViewModels.Settings
{
    /// <summary>
    /// Shows the app, phone and controller details read when the screen was opened; the SIP
    /// details are one level deeper.
    /// </summary>
    public sealed class SystemInfoViewModel : BackableViewModel
    {
        private IMvxCommand _viewSipInfoCommand;

        #region Properties
        public override string Title => Localizer.GetText("AccessSystemInfo").ToUpper();

        public string SystemInfo { get; }

        public IMvxCommand ViewSipInfoCommand => _viewSipInfoCommand ?? (_viewSipInfoCommand = new MvxCommand(OnViewSipInfo));
        #endregion

        #region Constructor
        public SystemInfoViewModel(IStateMachine statemachine) : base(statemachine)
        {
            var gateway = SettingsHelper.Gateway;
            // These values are read only once, so a later change of network or gateway shows only
            // after the screen is opened again. A missing IP, gateway or firmware prints NA; with
            // no gateway, both "Controller: NA" and "Firmware: NA" appear.
            SystemInfo = $"App version: {DeviceInfo.AppVersion}{Environment.NewLine}" +
                         $"Phone: {DeviceInfo.Model}, {DeviceInfo.OS}{Environment.NewLine}" +
                         $"IP address: {NetworkHelper.IPAddress ?? NA}{Environment.NewLine}" +
                         $"Controller: {(gateway != null ? gateway.Id.ToString() : NA)}{Environment.NewLine}" +
                         $"Firmware: {gateway?.Firmware ?? NA}";
        }
        #endregion

        #region Command Methods
        private void OnViewSipInfo()
        {
            Log.WriteLog(LogMsgType.Note, $"{Title} screen: SIP info button pressed");
            // This does not navigate by itself; the move to the SIP screen happens only when the
            // state machine reports SipInfoState.
            StateMachine.Fire(SystemInfoState.SIP_INFO);
        }
        #endregion

        #region Events Triggered By State Machine
        protected override void OnStateChange(object sender, StateChangedEventArgs args)
        {
            // The base runs first, so an incoming call or end-of-life moves the screen away.
            // Because only the first Move counts, any later Move in this method does nothing.
            base.OnStateChange(sender, args);

            switch (args.Target)
            {
                case SipInfoState _:
                    Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to SIP info screen");
                    Move<SipInfoViewModel>();
                    Analytic.TrackScreenChanged("SystemInfoView", "SipInfoView", args.Trigger);
                    break;
                case InfoState _:
                    Log.WriteLog(LogMsgType.Note, $"{Title} screen: Move to info screen");
                    Move<InfoViewModel>();
                    Analytic.TrackScreenChanged("SystemInfoView", "InfoView", args.Trigger);
                    break;
            }
        }
        #endregion
    }
}
