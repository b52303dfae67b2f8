namespace Elvinix.Shared.Models.Common
{
    /// <summary>
    /// A home gateway of the user, as the gateways service returns it and as it is stored after login.
    /// </summary>
    public class Gateway
    {
        public int Id { get; set; }
        public string NetworkName { get; set; }
        public string Hostname { get; set; }
        public string Firmware { get; set; }
        public bool IsOnline { get; set; }
        public GatewayRemoteStatus RemoteStatus { get; set; }
    }
}
