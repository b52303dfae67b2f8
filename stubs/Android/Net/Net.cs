// Plain stand-in for the Android host: Uri, and connectivity as the device has it (connected or not,
// on Wi-Fi with an SSID or on mobile data, an IP address), read through ConnectivityManager and
// WifiManager. Changes are broadcast with ConnectivityManager.ConnectivityAction.
using System;
using System.Net;
using Android.Host;
using Android.OS;

namespace Android.Net
{
    public class Uri : Java.Lang.Object, IParcelable
    {
        private readonly string _text;

        private Uri(string text)
        {
            _text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString ?? throw new ArgumentNullException(nameof(uriString)));

        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        public string Scheme => _text.IndexOf(':') > 0 ? _text.Substring(0, _text.IndexOf(':')) : null;

        public string SchemeSpecificPart => Scheme == null ? _text : _text.Substring(Scheme.Length + 1);

        /// <summary>For scheme://host/path, the host; null otherwise.</summary>
        public string Host
        {
            get
            {
                var rest = SchemeSpecificPart;
                if (!rest.StartsWith("//", StringComparison.Ordinal))
                {
                    return null;
                }

                rest = rest.Substring(2);
                // User info and port stay in the result here, as in "user@host:8080"; Android's
                // host drops both.
                var end = rest.IndexOfAny(new[] { '/', '?', '#' });
                return end < 0 ? rest : rest.Substring(0, end);
            }
        }

        /// <summary>
        /// For an opaque URI such as "mailto:a" this gives the scheme-specific part, where
        /// Android's path is null.
        /// </summary>
        public string Path
        {
            get
            {
                var rest = SchemeSpecificPart;
                if (rest.StartsWith("//", StringComparison.Ordinal))
                {
                    var slash = rest.IndexOf('/', 2);
                    rest = slash < 0 ? string.Empty : rest.Substring(slash);
                }

                var end = rest.IndexOfAny(new[] { '?', '#' });
                // UrlDecode also turns '+' into a space; Android's Uri decoding leaves '+' as it
                // is.
                return WebUtility.UrlDecode(end < 0 ? rest : rest.Substring(0, end));
            }
        }

        public override string ToString() => _text;

        public override bool Equals(object obj) => obj is Uri other && other._text == _text;

        public override int GetHashCode() => _text.GetHashCode();
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type, bool connected)
        {
            Type = type;
            IsConnected = connected;
        }

        public ConnectivityType Type { get; }

        public bool IsConnected { get; }
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";
        public const string ExtraNoConnectivity = "noConnectivity";
        public const string ExtraNetworkType = "networkType";

        internal ConnectivityManager()
        {
        }

        /// <summary>The network in use, null when the device is offline.</summary>
        public NetworkInfo ActiveNetworkInfo
        {
            get
            {
                var network = Device.Network;
                return network.Connected
                    ? new NetworkInfo(network.OnWifi ? ConnectivityType.Wifi : ConnectivityType.Mobile, true)
                    : null;
            }
        }
    }
}

namespace Android.Net.Wifi
{
    public class WifiInfo : Java.Lang.Object
    {
        internal WifiInfo(string ssid, int ipAddress, int rssi)
        {
            SSID = ssid;
            IpAddress = ipAddress;
            Rssi = rssi;
        }

        /// <summary>The SSID in quotes, or "&lt;unknown ssid&gt;" off Wi-Fi.</summary>
        public string SSID { get; }

        /// <summary>IPv4 address, first octet in the low byte (as Android gives it).</summary>
        public int IpAddress { get; }

        public int Rssi { get; }
    }

    public class WifiManager : Java.Lang.Object
    {
        internal const string UnknownSsid = "<unknown ssid>";

        internal WifiManager()
        {
        }

        public WifiInfo ConnectionInfo
        {
            get
            {
                var network = Device.Network;
                if (!network.Connected || !network.OnWifi)
                {
                    return new WifiInfo(UnknownSsid, 0, -127);
                }

                var bytes = IPAddress.Parse(network.IpAddress).GetAddressBytes();
                return new WifiInfo("\"" + network.Ssid + "\"", BitConverter.ToInt32(bytes, 0), network.Rssi);
            }
        }

        /// <summary>Android's bucketing of -100..-55 dBm into numLevels levels.</summary>
        public static int CalculateSignalLevel(int rssi, int numLevels)
        {
            if (rssi <= -100)
            {
                return 0;
            }

            if (rssi >= -55)
            {
                return numLevels - 1;
            }

            return (int)((rssi + 100) * (numLevels - 1) / 45f);
        }
    }
}
