using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Elvinix.Access.Core.StateMachine.Base;
using Elvinix.Logging;
using Elvinix.Shared.Models.Common;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// Checks the credentials set by Login against the home cloud. It requests exactly one outcome:
    /// GATEWAYS_OK, with the credentials and gateway stored, or the reason the login failed.
    /// </summary>
    public class LoggingInCompositeState : BaseCompositeState
    {
        public const string REGION_LOGGING_IN_COMPOSITE_STATE = "REGION_LOGGING_IN_COMPOSITE_STATE";

        public const string LOGIN_WRONG_CREDENTIALS = "LOGIN_WRONG_CREDENTIALS";
        public const string GATEWAY_OFFLINE = "GATEWAY_OFFLINE";
        public const string GATEWAY_NO_REMOTE = "GATEWAY_NO_REMOTE";
        public const string GATEWAY_OLD_FIRMWARE = "GATEWAY_OLD_FIRMWARE";
        public const string SERVICE_UNAVAILABLE = "SERVICE_UNAVAILABLE";
        public const string LOGIN_ERROR = "LOGIN_ERROR";
        public const string GATEWAYS_OK = "GATEWAYS_OK";

        protected override void SetupRegions()
        {
            var region = new Region(REGION_LOGGING_IN_COMPOSITE_STATE);

            this.StateFactory.InitialState()
                .GoTo<CheckGatewayState>().AddTo(region);

            Regions.Add(region);
        }
    }

    /// <summary>
    /// Gets the user's gateways, picks one, and checks that it is online, reachable remotely and
    /// runs recent enough firmware.
    /// </summary>
    public sealed class CheckGatewayState : BaseSimpleState
    {
        /// <summary>
        /// Oldest gateway firmware the app accepts.
        /// </summary>
        private static readonly Version MinimumFirmware = new Version(3, 0);

        private CancellationTokenSource _cancellationToken;

        public override async void OnActive(string trigger)
        {
            base.OnActive(trigger);
            _cancellationToken?.Cancel();
            _cancellationToken = new CancellationTokenSource();
            var token = _cancellationToken.Token;

            var outcome = await Check(token).ConfigureAwait(false);
            // A login that was left meanwhile, for example on a lost connection, stays silent.
            if (!token.IsCancellationRequested)
                OnMoveRequest(outcome);
        }

        public override void OnExit()
        {
            base.OnExit();
            _cancellationToken?.Cancel();
            _cancellationToken = null;
        }

        private async Task<string> Check(CancellationToken token)
        {
            var username = StateModel.CurrentUserName;
            var password = StateModel.CurrentPassword;
            try
            {
                var gateways = await AccessService.GetGateways(username, password).ConfigureAwait(false);
                if (gateways.Error != ServiceError.None)
                    return ToOutcome(gateways.Error);

                // An online gateway with remote access is preferred; otherwise the first one tells
                // why none can be used.
                var all = gateways.Result ?? new GatewayCollection();
                var gateway = all.FirstOrDefault(g => g.IsOnline && g.RemoteStatus == GatewayRemoteStatus.Available)
                    ?? all.FirstOrDefault(g => g.IsOnline)
                    ?? all.FirstOrDefault();
                if (gateway == null)
                    return LoggingInCompositeState.GATEWAY_NO_REMOTE;
                if (!gateway.IsOnline)
                    return LoggingInCompositeState.GATEWAY_OFFLINE;
                if (gateway.RemoteStatus != GatewayRemoteStatus.Available)
                    return LoggingInCompositeState.GATEWAY_NO_REMOTE;

                var firmware = await AccessService.GetGatewayFirmware(username, password, gateway.Id).ConfigureAwait(false);
                if (firmware.Error != ServiceError.None)
                    return ToOutcome(firmware.Error);
                if (!IsUpToDate(firmware.Result))
                    return LoggingInCompositeState.GATEWAY_OLD_FIRMWARE;

                if (token.IsCancellationRequested)
                    return null;
                gateway.Firmware = firmware.Result;
                Settings.Username = username;
                Settings.Password = password;
                Settings.Gateway = gateway;
                return LoggingInCompositeState.GATEWAYS_OK;
            }
            catch (Exception e)
            {
                Log.WriteLog(e);
                return LoggingInCompositeState.LOGIN_ERROR;
            }
        }

        private static string ToOutcome(ServiceError error)
        {
            Log.WriteLog(LogMsgType.Warning, $"Login failed: {error}");
            switch (error)
            {
                case ServiceError.Unauthorized:
                    return LoggingInCompositeState.LOGIN_WRONG_CREDENTIALS;
                case ServiceError.NoInternet:
                    return APP_LOST_INTERNET_CONNECTION;
                case ServiceError.ServiceUnavailable:
                case ServiceError.Timeout:
                case ServiceError.ServerError:
                    return LoggingInCompositeState.SERVICE_UNAVAILABLE;
                default:
                    return LoggingInCompositeState.LOGIN_ERROR;
            }
        }

        /// <summary>
        /// Compares the leading numbers, so "4.2.0-beta" counts as 4.2.0; a firmware without
        /// leading numbers is not up to date.
        /// </summary>
        private static bool IsUpToDate(string firmware)
        {
            var numbers = Regex.Match(firmware ?? string.Empty, @"^\d+(\.\d+){0,3}").Value;
            return numbers.Length > 0 && new Version(numbers.Contains('.') ? numbers : numbers + ".0") >= MinimumFirmware;
        }
    }
}
