/*
 * Cloud access calls authenticated by username and password: list gateways, get a gateway's
 * firmware and SIP profile, and unsubscribe from push notifications.
 */
using System.Threading.Tasks;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Models.Common;

namespace Elvinix.Shared.Services
{
    public interface IAccessService
    {
        Task<ServiceResponse<GatewayCollection>> GetGateways(string username, string password);
        /// <summary>
        /// Firmware comes back as a plain string inside ServiceResponse.
        /// </summary>
        Task<ServiceResponse<string>> GetGatewayFirmware(string username, string password, int gatewayId);
        Task<ServiceResponse<SipUserProfile>> GetSipProfile(string username, string password, int gatewayId);
        /// <summary>
        /// Returns a bare Task, so callers get no ServiceResponse to inspect.
        /// </summary>
        Task UnsubscribeFromPns(string username, string password);
    }
}
