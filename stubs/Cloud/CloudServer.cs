// Stand-in for the home-cloud services (gateways, gateway firmware, SIP profile, device
// unsubscribe) on the SIMULATOR URLs of Common.cs. Accounts, gateways, SIP profiles and subscribed
// devices come from CloudData.json beside this assembly; every answer is computed from that data
// and the request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace Elvinix.Cloud
{
    public sealed class CloudServer : IDisposable
    {
        private static readonly XNamespace Soap = "http://www.w3.org/2003/05/soap-envelope";
        private static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private static readonly XNamespace Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private static readonly XNamespace GatewayNs = "http://schemas.datacontract.org/2004/07/Syrelin.API.Mobile.Contracts.v8.Data.Gateway";
        private static readonly XNamespace ServiceNs = "http://tempuri.org/";
        /// <summary>How far the WS-Security Created time may be from now.</summary>
        private static readonly TimeSpan CreatedWindow = TimeSpan.FromMinutes(5);

        private readonly List<Account> _accounts;
        private readonly HashSet<string> _nonces = new HashSet<string>();
        private readonly TextWriter _log;
        private HttpListener _listener;

        /// <summary>Reads the data file; the log, when given, gets one line per request.</summary>
        public CloudServer(TextWriter log = null)
        {
            var json = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "CloudData.json"));
            _accounts = JsonSerializer.Deserialize<CloudData>(json, new JsonSerializerOptions { ReadCommentHandling = JsonCommentHandling.Skip }).Accounts;
            _log = log;
        }

        public void Start(int port)
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            Task.Run(Listen);
        }

        public void Stop() => _listener?.Close();

        public void Dispose() => Stop();

        /// <summary>Subscribes a phone's push token for every account, as the phone's push
        /// registration does outside the app.</summary>
        public void Subscribe(string token)
        {
            lock (_accounts)
            {
                foreach (var account in _accounts.Where(a => !a.Devices.Contains(token)))
                    account.Devices.Add(token);
            }
        }

        /// <summary>The push tokens still subscribed for the user.</summary>
        public IReadOnlyList<string> Devices(string username)
        {
            lock (_accounts)
                return _accounts.Single(a => a.Username == username).Devices.ToList();
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                _ = Task.Run(() => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            var (status, contentType, text) = Dispatch(request, body);
            _log?.WriteLine($"{request.HttpMethod} {request.Url.PathAndQuery} -> {status}");

            var bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private (int, string, string) Dispatch(HttpListenerRequest request, string body)
        {
            try
            {
                return (request.HttpMethod, request.Url.AbsolutePath) switch
                {
                    ("GET", "/api/getgateways") => GetGateways(Login(request)),
                    ("POST", "/api/getgatewayfirmware") => GetGatewayFirmware(body),
                    ("GET", "/api/profile") => GetSipProfile(Login(request), request.QueryString["gatewayId"]),
                    ("DELETE", "/DeviceService.svc") => UnsubscribeDevice(Login(request), request.QueryString["token"]),
                    _ => (404, "text/plain", "No such service")
                };
            }
            catch (FormatException ex)
            {
                return (400, "text/plain", ex.Message);
            }
        }

        private static (int, string, string) Json(int status, object value)
            => (status, "application/json", JsonSerializer.Serialize(value));

        private static (int, string, string) Unauthorized => Json(401, new { Message = "Wrong user name or password" });

        /// <summary>The account whose user name and password match, or null.</summary>
        private Account FindAccount(string username, string password)
            => _accounts.FirstOrDefault(a => string.Equals(a.Username, username, StringComparison.OrdinalIgnoreCase) && a.Password == password);

        /// <summary>The account of the request's Basic authorization, or null.</summary>
        private Account Login(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic ", StringComparison.Ordinal))
                return null;
            var credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':', 2);
            return credentials.Length == 2 ? FindAccount(credentials[0], credentials[1]) : null;
        }

        /// <summary>The user's gateways, without firmware (the SOAP service tells it) and SIP profile.</summary>
        private (int, string, string) GetGateways(Account account)
        {
            if (account == null)
                return Unauthorized;
            return Json(200, account.Gateways.Select(g => new { g.Id, g.NetworkName, g.Hostname, g.IsOnline, g.RemoteStatus }));
        }

        private (int, string, string) GetSipProfile(Account account, string gatewayId)
        {
            if (account == null)
                return Unauthorized;
            if (!int.TryParse(gatewayId, out var id))
                return Json(400, new { Message = "gatewayId is missing" });
            var gateway = account.Gateways.FirstOrDefault(g => g.Id == id);
            if (gateway == null)
                return Json(404, new { Message = "Unknown gateway " + id });
            return Json(200, gateway.SipProfile);
        }

        private (int, string, string) UnsubscribeDevice(Account account, string token)
        {
            if (account == null)
                return Unauthorized;
            if (string.IsNullOrEmpty(token))
                return Json(400, new { Message = "token is missing" });
            lock (_accounts)
            {
                if (!account.Devices.Remove(token))
                    return Json(404, new { Message = "Device not subscribed" });
            }
            return Json(200, new { Unsubscribed = token });
        }

        /// <summary>
        /// The SOAP 1.2 call with a WS-Security user name token: the password must match, the nonce
        /// must be Base64 and unused, and Created must be within five minutes of now.
        /// </summary>
        private (int, string, string) GetGatewayFirmware(string body)
        {
            XDocument envelope;
            try
            {
                envelope = XDocument.Parse(body);
            }
            catch (XmlException)
            {
                return Fault(400, "Sender", "The request is not XML");
            }
            string Field(XName name)
            {
                var found = envelope.Descendants(name).ToList();
                return found.Count == 1 ? found[0].Value : null;
            }

            var account = FindAccount(Field(Wsse + "Username"), Field(Wsse + "Password"));
            var nonce = Field(Wsse + "Nonce");
            var fresh = DateTime.TryParse(Field(Wsu + "Created"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var created)
                && (DateTime.UtcNow - created).Duration() <= CreatedWindow;
            bool unused;
            lock (_nonces)
                unused = !string.IsNullOrEmpty(nonce) && Convert.TryFromBase64String(nonce, new byte[nonce.Length], out _) && _nonces.Add(nonce);
            if (account == null || !fresh || !unused)
                return Fault(500, "FailedAuthentication", "The security token could not be authenticated");

            var gateway = int.TryParse(Field(GatewayNs + "GatewayId"), out var id) ? account.Gateways.FirstOrDefault(g => g.Id == id) : null;
            if (gateway == null)
                return Fault(400, "Sender", "Unknown gateway " + Field(GatewayNs + "GatewayId"));

            return SoapEnvelope(200, new XElement(ServiceNs + "GetGatewayFirmwareResponse",
                new XElement(ServiceNs + "GetGatewayFirmwareResult", new XAttribute(XNamespace.Xmlns + "g", GatewayNs),
                    new XElement(GatewayNs + "GatewayId", gateway.Id),
                    new XElement(GatewayNs + "Firmware", gateway.Firmware))));
        }

        /// <summary>A SOAP 1.2 fault whose Code/Value is the code with the envelope's prefix.</summary>
        private static (int, string, string) Fault(int status, string code, string reason)
            => SoapEnvelope(status, new XElement(Soap + "Fault",
                new XElement(Soap + "Code", new XElement(Soap + "Value", "s:" + code)),
                new XElement(Soap + "Reason", new XElement(Soap + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), reason))));

        private static (int, string, string) SoapEnvelope(int status, XElement content)
            => (status, "application/soap+xml; charset=utf-8",
                new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", content)).ToString());

        private sealed class CloudData
        {
            public List<Account> Accounts { get; set; }
        }

        private sealed class Account
        {
            public string Username { get; set; }
            public string Password { get; set; }
            public List<string> Devices { get; set; }
            public List<CloudGateway> Gateways { get; set; }
        }

        private sealed class CloudGateway
        {
            public int Id { get; set; }
            public string NetworkName { get; set; }
            public string Hostname { get; set; }
            public string Firmware { get; set; }
            public bool IsOnline { get; set; }
            public string RemoteStatus { get; set; }
            public SipProfile SipProfile { get; set; }
        }

        private sealed class SipProfile
        {
            public string Server { get; set; }
            public string User { get; set; }
            public string Password { get; set; }
        }
    }
}
