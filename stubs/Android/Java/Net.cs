// Plain stand-in for the Android host: java.net.Socket over System.Net.Sockets and InetAddress.
// Names resolve and hosts answer on the device's LAN (Host/Lan.cs); sockets connect on loopback
// only, so nothing leaves the machine.
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Java.Net
{
    public class SocketException : Java.IO.IOException
    {
        public SocketException(string message, System.Exception inner = null) : base(message, inner)
        {
        }
    }

    public class ConnectException : SocketException
    {
        public ConnectException(string message, System.Exception inner = null) : base(message, inner)
        {
        }
    }

    public class UnknownHostException : Java.IO.IOException
    {
        public UnknownHostException(string message) : base(message)
        {
        }
    }

    public class InetAddress : Java.Lang.Object
    {
        internal readonly IPAddress Address;

        private InetAddress(IPAddress address)
        {
            Address = address;
        }

        public string HostAddress => Address.ToString();

        public static InetAddress GetByName(string host)
        {
            if (IPAddress.TryParse(host, out var address))
            {
                return new InetAddress(address);
            }

            address = host == "localhost" ? IPAddress.Loopback : Android.Host.Lan.Resolve(host);
            return address != null ? new InetAddress(address) : throw new UnknownHostException("Unable to resolve host \"" + host + "\"");
        }

        /// <summary>True for loopback and for a host on the device's LAN while the device is
        /// on it; false while the device is offline.</summary>
        public bool IsReachable(int timeout)
        {
            // The timeout is ignored here, while Java waits up to that many milliseconds and
            // throws IllegalArgumentException for a negative one.
            return Android.Host.Device.Network.Connected && (IPAddress.IsLoopback(Address) || Android.Host.Lan.Reachable(Address));
        }

        public override string ToString() => "/" + HostAddress;
    }

    public class Socket : Java.Lang.Object
    {
        private readonly TcpClient _client;

        public Socket(InetAddress address, int port)
        {
            if (!IPAddress.IsLoopback(address.Address))
            {
                throw new ConnectException("failed to connect to " + address + " (port " + port + "): Network is unreachable");
            }

            _client = new TcpClient(address.Address.AddressFamily);
            try
            {
                _client.Connect(address.Address, port);
            }
            catch (System.Net.Sockets.SocketException e)
            {
                _client.Dispose();
                throw new ConnectException("failed to connect to " + address + " (port " + port + "): " + e.Message, e);
            }
        }

        public Socket(string host, int port) : this(InetAddress.GetByName(host), port)
        {
        }

        public bool IsConnected => _client.Connected;

        public Stream OutputStream => _client.GetStream();

        public Stream InputStream => _client.GetStream();

        public void Close()
        {
            _client.Dispose();
        }
    }
}
