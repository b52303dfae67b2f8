// Plain stand-in for the Android host: the local networks around the device. The host names the
// hosts on each Wi-Fi network (by its SSID); while the device is on that Wi-Fi such a host resolves
// to an address of its own and answers, elsewhere its name is unknown. No name goes to DNS and no
// packet leaves the machine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Android.Host
{
    public static class Lan
    {
        private static readonly List<(string Ssid, string HostName)> Hosts = new List<(string, string)>();

        /// <summary>Puts a host on the Wi-Fi network with that SSID.</summary>
        public static void Add(string ssid, string hostName)
        {
            lock (Hosts)
            {
                if (!Hosts.Contains((ssid, hostName)))
                {
                    Hosts.Add((ssid, hostName));
                }
            }
        }

        /// <summary>The host's address on the Wi-Fi the device is on (192.168.1.1 for the first
        /// host added, and so on); null when the host is not on that network.</summary>
        internal static IPAddress Resolve(string hostName)
        {
            var network = Device.Network;
            lock (Hosts)
            {
                var index = Hosts.FindIndex(h => network.OnWifi && h.Ssid == network.Ssid
                    && string.Equals(h.HostName, hostName, StringComparison.OrdinalIgnoreCase));
                return index < 0 ? null : new IPAddress(new byte[] { 192, 168, 1, (byte)(1 + index) });
            }
        }

        /// <summary>The address belongs to a host on the Wi-Fi the device is on now.</summary>
        internal static bool Reachable(IPAddress address)
        {
            lock (Hosts)
            {
                return Hosts.Any(h => address.Equals(Resolve(h.HostName)));
            }
        }
    }
}
