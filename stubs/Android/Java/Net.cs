// Plain stand-in for the Android host: java.net.Socket over System.Net.Sockets and InetAddress.
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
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

            try
            {
                return new InetAddress(Dns.GetHostAddresses(host)[0]);
            }
            catch (System.Exception)
            {
                throw new UnknownHostException("Unable to resolve host \"" + host + "\"");
            }
        }

        /// <summary>Java's test: an ICMP echo, else a TCP connection to the echo port (a refused
        /// connection counts, the host answered). Always false while the device is offline.</summary>
        public bool IsReachable(int timeout)
        {
            if (!Android.Host.Device.Network.Connected)
            {
                return false;
            }

            try
            {
                using (var ping = new Ping())
                {
                    if (ping.Send(Address, timeout).Status == IPStatus.Success)
                    {
                        return true;
                    }
                }
            }
            catch (System.Exception)
            {
            }

            using (var client = new TcpClient(Address.AddressFamily))
            {
                try
                {
                    return client.ConnectAsync(Address, 7).Wait(timeout);
                }
                catch (System.AggregateException e) when (e.InnerException is System.Net.Sockets.SocketException s && s.SocketErrorCode == SocketError.ConnectionRefused)
                {
                    return true;
                }
                catch (System.AggregateException)
                {
                    return false;
                }
            }
        }

        public override string ToString() => "/" + HostAddress;
    }

    public class Socket : Java.Lang.Object
    {
        private readonly TcpClient _client;

        public Socket(InetAddress address, int port)
        {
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

        public bool IsClosed { get; private set; }

        public Stream OutputStream => _client.GetStream();

        public Stream InputStream => _client.GetStream();

        public void Close()
        {
            IsClosed = true;
            _client.Dispose();
        }
    }
}
