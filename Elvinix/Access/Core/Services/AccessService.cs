/*
 * Four service requests (gateway list, gateway firmware, SIP profile and push-token removal) each
 * run on a client that the using block disposes when the awaited call ends. Gateway firmware goes
 * through GatewayClient; the other three go through RestClient. Every URL comes from Url, which
 * reads the environment on each call, so a changed variable applies from the next request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Elvinix.Access.Core.Services.Rest;
using Elvinix.Access.Core.Services.Soap;
using Elvinix.Logging;
using Elvinix.Logging.Analytics;
using Elvinix.Shared.Constants;
using Elvinix.Shared.Helpers;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Models.Common;
using Elvinix.Shared.Services;
using MvvmCross;

namespace Elvinix.Access.Core.Services
{
    /// <summary>
    /// The home-cloud calls behind login, calling and logout. Each call builds its own client with
    /// the given credentials and the device's application token. With ELVINIX_SIMULATOR set to
    /// "host:port" the SIMULATOR URLs are used with that address, otherwise the PRODUCTION ones.
    /// </summary>
    public class AccessService : IAccessService
    {
        private const string SIMULATOR_VARIABLE = "ELVINIX_SIMULATOR";

        /// <summary>
        /// Resolved on every access, so each request reads the token the device holds at that
        /// moment.
        /// </summary>
        private static IDeviceInfo DeviceInfo => Mvx.IoCProvider.Resolve<IDeviceInfo>();

        public async Task<ServiceResponse<GatewayCollection>> GetGateways(string username, string password)
        {
            using (var client = RestClient.Create(username, password, DeviceInfo.ApplicationToken))
                return await client.Get<GatewayCollection>(Url(Common.URL_GATEWAYS_PRODUCTION, Common.URL_GATEWAYS_SIMULATOR));
        }

        public async Task<ServiceResponse<string>> GetGatewayFirmware(string username, string password, int gatewayId)
        {
            using (var client = GatewayClient.Create(username, password, DeviceInfo.ApplicationToken))
                return await client.GetGatewayFirmware(Url(Common.URL_GATEWAYFIRMWARE_PRODUCTION, Common.URL_GATEWAYFIRMWARE_SIMULATOR), gatewayId);
        }

        public async Task<ServiceResponse<SipUserProfile>> GetSipProfile(string username, string password, int gatewayId)
        {
            using (var client = RestClient.Create(username, password, DeviceInfo.ApplicationToken))
            {
                // The id travels as text, for example 42 becomes "42".
                var parameters = new Dictionary<string, string> { { "gatewayId", gatewayId.ToString() } };
                var response = await client.Get<SipUserProfile>(Url(Common.URL_PROFILE_PRODUCTION, Common.URL_PROFILE_SIMULATOR), parameters);
                // Tracking is skipped when no IAnalytic is registered; a response without a status
                // code is reported as "0".
                if (Mvx.IoCProvider.TryResolve(out IAnalytic analytic))
                    analytic.TrackGetSipProfile(((int?)response.StatusCode ?? 0).ToString(), response.Error.ToString());
                return response;
            }
        }

        /// <summary>
        /// Failures are only logged: logout goes on whatever the service answers.
        /// </summary>
        public async Task UnsubscribeFromPns(string username, string password)
        {
            var pushToken = DeviceInfo.RemoteNotificationToken;
            // Null and empty tokens both return here, before any client is built, so no request is
            // sent.
            if (string.IsNullOrEmpty(pushToken))
            {
                Log.WriteLog(LogMsgType.Note, "No push token, nothing to unsubscribe.");
                return;
            }

            using (var client = RestClient.Create(username, password, DeviceInfo.ApplicationToken))
            {
                var parameters = new Dictionary<string, string> { { "token", pushToken } };
                var response = await client.Delete<object>(Url(Common.URL_DEVICES_PRODUCTION, Common.URL_DEVICES_SIMULATOR), parameters);
                // Only ServiceError.None counts as success; the response itself is not kept either
                // way.
                if (response.Error != ServiceError.None)
                    Log.WriteLog(LogMsgType.Warning, $"Unsubscribe from PNS failed. Error: {response.Error}");
            }
        }

        private static string Url(string production, string simulator)
        {
            var address = Environment.GetEnvironmentVariable(SIMULATOR_VARIABLE);
            if (string.IsNullOrEmpty(address))
                return production;

            // The last colon splits the value, so "host:9000" gives host "host" and port "9000".
            var colon = address.LastIndexOf(':');
            // This rejects a value with no colon (index -1) and a value with an empty host, such
            // as ":9000" (index 0).
            if (colon <= 0)
                throw new InvalidOperationException(SIMULATOR_VARIABLE + " must be host:port, not " + address);
            // A template without the placeholders comes back unchanged.
            return simulator.Replace("{SIMULATOR_ADDRESS}", address.Substring(0, colon)).Replace("{SIMULATOR_PORT}", address.Substring(colon + 1));
        }
    }
}
