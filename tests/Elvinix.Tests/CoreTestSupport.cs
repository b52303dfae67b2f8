/*
 * Shared test fixtures. StartCloud finds a free loopback port, starts a CloudServer on it and
 * points ELVINIX_SIMULATOR at that address so the app's services reach it. The fake device,
 * network and crypto classes return fixed values in place of platform services. ELVINIX_SIMULATOR
 * is process-wide, so every later lookup in the process sees the port set by the latest
 * StartCloud.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Elvinix.Cloud;
using Elvinix.Mobile.Shared.Helpers.Interface;
using Elvinix.Shared.Enums;
using Elvinix.Shared.Helpers;

namespace Elvinix.Tests
{
    /// <summary>The Cloud replacement on a free loopback port, with ELVINIX_SIMULATOR pointing at it.</summary>
    internal static class CoreTestSupport
    {
        public const string User = "home@elvinix.example";
        public const string Password = "Door2024";

        /// <summary>
        /// Binding to port 0 lets the operating system choose an unused loopback port. The listener
        /// is stopped at once, and only the number is returned for the caller to bind again.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Points the app's services at 127.0.0.1:port.</summary>
        public static void UseSimulator(int port) => Environment.SetEnvironmentVariable("ELVINIX_SIMULATOR", "127.0.0.1:" + port);

        /// <summary>
        /// The server is started before the variable is set, so a service reading ELVINIX_SIMULATOR
        /// finds a listening port. The caller owns the returned server and stops or disposes it.
        /// </summary>
        public static CloudServer StartCloud(System.IO.TextWriter log = null)
        {
            var cloud = new CloudServer(log);
            var port = FreePort();
            cloud.Start(port);
            UseSimulator(port);
            return cloud;
        }
    }

    internal sealed class FakeDeviceInfo : IDeviceInfo
    {
        public string UniqueIdType => "test";
        public string UniqueId => "device-1";
        public string Name => "Test phone";
        public string RemoteNotificationPlatform => "GCM";
        public event EventHandler RemoteNotificationTokenReceived { add { } remove { } }
        public string RemoteNotificationToken { get; set; } = "push-token-home";
        public string ApplicationToken => "app-token-1";
        public string Model => "Test";
        public DeviceType Type => DeviceType.Android;
        public string OS => "Android 14";
        public string Language => "en";
        public string AppVersion => "1.0";
        public int RingtoneVolume => 5;
        public bool PushNotificationEnabled => true;
        public bool CanOpenWebBrowser => true;
    }

    internal sealed class FakeNetworkHelper : INetworkHelper
    {
        public event EventHandler<NetworkChangedEventArgs> NetworkChanged { add { } remove { } }
        /// <summary>
        /// Reports a connected network whose SSID matches the home SSID used by the screen tests.
        /// IsLocalNetwork answers false for every target.
        /// </summary>
        public NetworkInstance Current { get; } = new NetworkInstance { Connected = true, Ssid = "Home" };
        public Task<bool> IsLocalNetwork(string target) => Task.FromResult(false);
        public string IPAddress => "127.0.0.1";
        public int NetworkStrength => 80;
    }

    /// <summary>Reversible, and visibly not plain text.</summary>
    internal sealed class FakeCrypto : ICryptoSecurityHelper
    {
        /// <summary>
        /// Prefixes the Base64 of the input's UTF-8 bytes with a four-character marker, so "ab" is
        /// stored as that marker plus the Base64 of two bytes. Decrypt strips exactly four
        /// characters, so it expects text that Encrypt produced.
        /// </summary>
        public string Encrypt(string input) => "enc:" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(input));
        public string Decrypt(string cipher) => System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(cipher.Substring(4)));
    }
}
