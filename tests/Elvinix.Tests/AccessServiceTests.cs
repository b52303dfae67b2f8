/*
 * Tests AccessService against a CloudServer started for each test, with a fake network and a fake
 * device registered in MvvmCross IoC so that a test can cut connectivity or change the push token
 * the service sends. xUnit builds a new instance for each test, so every test gets its own
 * registrations and server. Dispose stops the server, clears ELVINIX_SIMULATOR and closes the log.
 * The facts cover the gateway list, the firmware and SIP profile of gateway 1001, push
 * unsubscription, a wrong password, another account's gateway, no connectivity, and the SOAP
 * envelope that the firmware call sends.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Linq;
using Elvinix.Access.Core.Services;
using Elvinix.Access.Core.Services.Rest;
using Elvinix.Cloud;
using Elvinix.Logging;
using Elvinix.Mobile.Shared.Helpers.Interface;
using Elvinix.Shared.Helpers;
using Elvinix.Shared.Models.Common;
using MvvmCross.IoC;
using Xunit;
using static Elvinix.Tests.CoreTestSupport;

namespace Elvinix.Tests
{
    /// <summary>
    /// Classes in one xUnit collection never run in parallel, which matters here because these
    /// tests change the process-wide ELVINIX_SIMULATOR and the static Log, and AppStartTests also
    /// sets that variable.
    /// </summary>
    [Collection("Process")]
    public class AccessServiceTests : IDisposable
    {
        private readonly FakeNetworkHelper _network = new FakeNetworkHelper();
        private readonly FakeDeviceInfo _device = new FakeDeviceInfo();
        private readonly StringWriter _cloudLog = new StringWriter();
        private readonly CloudServer _cloud;
        private readonly AccessService _service = new AccessService();

        public AccessServiceTests()
        {
            var ioc = MvxIoCProvider.Initialize();
            ioc.RegisterSingleton<IDeviceInfo>(_device);
            // These are registered as singletons so that the same instances the tests change
            // (_network.Current.Connected, _device.RemoteNotificationToken) are the ones the
            // service reads.
            ioc.RegisterSingleton<INetworkHelper>(_network);
            // The url built in the first test depends on the server having put its address in
            // ELVINIX_SIMULATOR. _cloudLog collects the server's output, and it must stay empty
            // when no request is made.
            _cloud = StartCloud(_cloudLog);
        }

        public void Dispose()
        {
            _cloud.Stop();
            // The variable is process-wide, so it is cleared before the next test of the
            // collection runs.
            Environment.SetEnvironmentVariable("ELVINIX_SIMULATOR", null);
            Log.Close();
        }

        [Fact]
        public async Task GetGatewaysReturnsTheUsersGateways()
        {
            var response = await _service.GetGateways(User, Password);

            Assert.Equal(ServiceError.None, response.Error);
            var gateway = Assert.Single(response.Result);
            Assert.Equal(1001, gateway.Id);
            Assert.Equal("gateway-1001.home.example", gateway.Hostname);
            Assert.True(gateway.IsOnline);
            Assert.Equal(GatewayRemoteStatus.Available, gateway.RemoteStatus);

            // One client serves more than one request.
            var url = "http://" + Environment.GetEnvironmentVariable("ELVINIX_SIMULATOR") + "/api/getgateways";
            // The client gets the user, password and an app token directly. The first reply is
            // thrown away and the second must still carry no error, so a connection that is spent
            // after one call fails here.
            using (var client = RestClient.Create(User, Password, "app-token-1"))
            {
                await client.Get<GatewayCollection>(url);
                Assert.Equal(ServiceError.None, (await client.Get<GatewayCollection>(url)).Error);
            }
        }

        [Fact]
        public async Task GetGatewayFirmwareAnswersForTheRequestedGateway()
        {
            var current = await _service.GetGatewayFirmware(User, Password, 1001);
            // This is another account of the cloud data, whose gateway 4001 reports older firmware
            // than 1001.
            var old = await _service.GetGatewayFirmware("oldfirmware@elvinix.example", Password, 4001);

            Assert.Equal(ServiceError.None, current.Error);
            Assert.Equal("4.2.0", current.Result);
            Assert.Equal("2.1.0", old.Result);
        }

        [Fact]
        public async Task GetSipProfileReturnsTheProfileOfTheGateway()
        {
            var response = await _service.GetSipProfile(User, Password, 1001);

            Assert.Equal(ServiceError.None, response.Error);
            Assert.Equal("sip.homecloud.example:5060", response.Result.Server);
            Assert.Equal("app-1001.sip.homecloud.example", response.Result.User);
            Assert.Equal("sip-1001-secret", response.Result.Password);
        }

        [Fact]
        public async Task UnsubscribeFromPnsRemovesThePushTokenOfTheDevice()
        {
            // The cloud data starts with push-token-home subscribed for User.
            Assert.Contains("push-token-home", _cloud.Devices(User));

            await _service.UnsubscribeFromPns(User, Password);

            Assert.Empty(_cloud.Devices(User));

            // A token with characters that a query string reserves.
            _device.RemoteNotificationToken = "a+b/c=d&e";
            _cloud.Subscribe(_device.RemoteNotificationToken);
            // Without escaping, '+' would read as a space and '&' would cut the value short, so
            // the token would stay subscribed and the list would not be empty.
            await _service.UnsubscribeFromPns(User, Password);
            Assert.Empty(_cloud.Devices(User));
        }

        [Fact]
        public async Task AWrongPasswordIsUnauthorizedFromRestAndFromTheSoapFault()
        {
            Assert.Equal(ServiceError.Unauthorized, (await _service.GetGateways(User, "Wrong123")).Error);
            Assert.Equal(ServiceError.Unauthorized, (await _service.GetGatewayFirmware(User, "Wrong123", 1001)).Error);
            Assert.Equal(ServiceError.Unauthorized, (await _service.GetSipProfile(User, "Wrong123", 1001)).Error);
            // UnsubscribeFromPns returns nothing to assert, so the rejected call shows only as the
            // token still being listed.
            await _service.UnsubscribeFromPns(User, "Wrong123");
            Assert.Contains("push-token-home", _cloud.Devices(User));
        }

        [Fact]
        public async Task AGatewayOfAnotherUserIsUnknown()
        {
            var firmware = await _service.GetGatewayFirmware(User, Password, 2001);
            var profile = await _service.GetSipProfile(User, Password, 2001);

            // The two calls report the unknown gateway differently: the firmware call gives
            // Undefined, and the profile call keeps the HTTP 404 in StatusCode with some error
            // other than None.
            Assert.Equal(ServiceError.Undefined, firmware.Error);
            Assert.Equal(HttpStatusCode.NotFound, profile.StatusCode);
            Assert.NotEqual(ServiceError.None, profile.Error);
        }

        [Fact]
        public async Task NoConnectivityGivesNoInternetBeforeAnyRequest()
        {
            _network.Current.Connected = false;

            Assert.Equal(ServiceError.NoInternet, (await _service.GetGateways(User, Password)).Error);
            Assert.Equal(ServiceError.NoInternet, (await _service.GetGatewayFirmware(User, Password, 1001)).Error);
            Assert.Equal(ServiceError.NoInternet, (await _service.GetSipProfile(User, Password, 1001)).Error);
            await _service.UnsubscribeFromPns(User, Password);

            // An empty cloud log shows that connectivity was checked before anything was sent,
            // including for the unsubscribe.
            Assert.Equal(string.Empty, _cloudLog.ToString());
        }

        [Fact]
        public async Task TheSoapEnvelopeIsFilled()
        {
            var port = FreePort();
            // The service is pointed at a port where an HttpListener answers instead of the cloud,
            // so the test can read the raw request body.
            UseSimulator(port);
            using var recorder = new HttpListener();
            recorder.Prefixes.Add($"http://127.0.0.1:{port}/");
            recorder.Start();

            // The call is started without await so the listener can take the request while the
            // call waits for its reply.
            var call = _service.GetGatewayFirmware(User, Password, 1001);
            var context = await recorder.GetContextAsync();
            var envelope = XDocument.Load(context.Request.InputStream);
            // A 500 with no body ends the call, and the service maps it to ServerError.
            context.Response.StatusCode = 500;
            context.Response.Close();
            Assert.Equal(ServiceError.ServerError, (await call).Error);

            // Single requires each field to appear exactly once under its namespace.
            string Field(string ns, string name) => envelope.Descendants(XName.Get(name, ns)).Single().Value;
            const string wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            Assert.Equal("http://www.w3.org/2003/05/soap-envelope", envelope.Root.Name.NamespaceName);
            Assert.Equal(User, Field(wsse, "Username"));
            Assert.Equal(Password, Field(wsse, "Password"));
            // The nonce must be base64 of UTF-8 text that parses as a GUID.
            Assert.True(Guid.TryParse(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(Field(wsse, "Nonce"))), out _));
            var created = DateTime.Parse(Field("http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd", "Created")).ToUniversalTime();
            // The Created timestamp, taken in UTC, must lie between one minute ago and one second
            // ahead.
            Assert.InRange(created, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddSeconds(1));
            Assert.Equal("app-token-1", Field("http://schemas.datacontract.org/2004/07/Syrelin.Shared.API.ApplicationToken", "Token"));
            Assert.Equal("1001", Field("http://schemas.datacontract.org/2004/07/Syrelin.API.Mobile.Contracts.v8.Data.Gateway", "GatewayId"));
        }
    }
}
