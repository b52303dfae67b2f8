/*
 * Remote access state of a gateway.
 */
namespace Elvinix.Shared.Models.Common
{
    public enum GatewayRemoteStatus
    {
        Available,
        NotSupported,
        Disabled
    }
}
