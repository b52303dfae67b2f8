using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Net.Wifi;
using Java.Net;
using Elvinix.Mobile.Shared.Helpers.Interface;

namespace Elvinix.Access.Droid.Helpers
{
    /// <summary>
    /// The phone's connection, read from the connectivity and Wi-Fi services and read again on
    /// every connectivity broadcast that NetworkReceiver passes on; NetworkChanged is raised only
    /// when the connection or the Wi-Fi network differs from before.
    /// </summary>
    public class NetworkHelper : INetworkHelper
    {
        private const int SIGNAL_LEVELS = 5;
        private const int REACHABLE_TIMEOUT_MS = 2000;

        private readonly NetworkReceiver _networkReceiver = new NetworkReceiver();

        public NetworkHelper()
        {
            Current = ReadNetwork();
            _networkReceiver.NetworkChanged += OnNetworkChanged;
            Context.RegisterReceiver(_networkReceiver, new IntentFilter(ConnectivityManager.ConnectivityAction));
        }

        public event EventHandler<NetworkChangedEventArgs> NetworkChanged;

        public NetworkInstance Current { get; private set; }

        /// <summary>
        /// The phone's address on the Wi-Fi network; null off Wi-Fi.
        /// </summary>
        public string IPAddress => Current.Ssid == null ? null : new System.Net.IPAddress(BitConverter.GetBytes(WifiInfo.IpAddress)).ToString();

        /// <summary>
        /// The Wi-Fi signal from 0 to 4; 0 off Wi-Fi.
        /// </summary>
        public int NetworkStrength => Current.Ssid == null ? 0 : WifiManager.CalculateSignalLevel(WifiInfo.Rssi, SIGNAL_LEVELS);

        private static Context Context => Application.Context;

        private static WifiInfo WifiInfo => ((WifiManager)Context.GetSystemService(Context.WifiService)).ConnectionInfo;

        /// <summary>
        /// True when the host (the home gateway) answers over the Wi-Fi network, which it does
        /// only at home; its name resolves there and nowhere else.
        /// </summary>
        public Task<bool> IsLocalNetwork(string target)
        {
            return Task.Run(() =>
            {
                if (Current.Ssid == null)
                {
                    return false;
                }

                try
                {
                    return InetAddress.GetByName(target).IsReachable(REACHABLE_TIMEOUT_MS);
                }
                catch (Java.IO.IOException)
                {
                    return false;
                }
            });
        }

        private void OnNetworkChanged(object sender, EventArgs e)
        {
            var old = Current;
            Current = ReadNetwork();
            if (old.Connected != Current.Connected || old.Ssid != Current.Ssid)
            {
                NetworkChanged?.Invoke(this, new NetworkChangedEventArgs(old, Current));
            }
        }

        private static NetworkInstance ReadNetwork()
        {
            var networkInfo = ((ConnectivityManager)Context.GetSystemService(Context.ConnectivityService)).ActiveNetworkInfo;
            var connected = networkInfo != null && networkInfo.IsConnected;
            // Android quotes the name of the Wi-Fi network: "\"Home\"".
            var ssid = connected && networkInfo.Type == ConnectivityType.Wifi ? WifiInfo.SSID.Trim('"') : null;
            return new NetworkInstance { Connected = connected, Ssid = ssid };
        }
    }
}
