/*
 * Reports the current network, IP address and signal strength, raises NetworkChanged, and tests
 * asynchronously whether a target is on the local network.
 */
using System;
using System.Threading.Tasks;

namespace Elvinix.Mobile.Shared.Helpers.Interface
{
    public interface INetworkHelper
    {
        event EventHandler<NetworkChangedEventArgs> NetworkChanged;

        NetworkInstance Current { get; }
        Task<bool> IsLocalNetwork(string target);
        string IPAddress { get; }
        int NetworkStrength { get; }
    }
}
