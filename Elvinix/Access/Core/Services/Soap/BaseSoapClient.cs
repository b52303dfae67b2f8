using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Elvinix.Logging;
using Elvinix.Shared.Constants;
using Elvinix.Shared.Models.Common;

namespace Elvinix.Access.Core.Services.Soap {
	/// <summary>
	/// SOAP client which provides base functionality for concrete SOAP service clients.
	/// </summary>
	public abstract class BaseSoapClient : ISoapClient {
		private const string ASSEMBLY = "Elvinix.Access.Core.";
		protected const string SOAP_NAMESPACE = "http://www.w3.org/2003/05/soap-envelope";
		protected const string WSA_NAMESPACE = "http://www.w3.org/2005/08/addressing";
		protected const string WSSE_NAMESPACE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
		protected const string WSU_NAMESPACE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
		protected const string APP_TOKEN_NAMESPACE = "http://schemas.datacontract.org/2004/07/Syrelin.Shared.API.ApplicationToken";

		private readonly string _username;
		private readonly string _password;
		private readonly string _applicationToken;

		/// <summary>
		/// Constructor with authentication parameters.
		/// </summary>
		/// <param name="username">Username.</param>
		/// <param name="password">Password.</param>
		/// <param name="token">Application token.</param>
		protected BaseSoapClient(string username, string password, string token) {
			_username = username;
			_password = password;
			_applicationToken = token;
		}

		/// <summary>
		/// Load the request template xml.
		/// </summary>
		/// <param name="requestFile">File name of request.</param>
		/// <returns>XML document object of the request.</returns>
		protected static XDocument LoadRequest(string requestFile) {
			// Template resources are named by prefixing the file name, e.g.
			// "GatewayService_GateGatewayFirmware.xml" becomes
			// "Elvinix.Access.Core.GatewayService_GateGatewayFirmware.xml".
			var templateFile = ASSEMBLY + requestFile;
			try {
				// The resource is looked up in the assembly that holds GatewayClient, so templates
				// must be embedded in that assembly.
				using (var stream = typeof(GatewayClient).GetTypeInfo().Assembly.GetManifestResourceStream(templateFile))
				using (var reader = new StreamReader(stream)) {
					return XDocument.Load(reader);
				}
			}
			catch (Exception ex) {
				// Any load or parse failure, including a missing resource, is logged and rethrown
				// as InvalidOperationException naming the requested file.
				Log.WriteLog(ex);
				throw new InvalidOperationException("Failed to load request " + requestFile, ex);
			}
		}

		/// <summary>
		/// Add username, password, nonce and timestamp to SOAP envelope.
		/// </summary>
		/// <param name="xml">SOAP envelope.</param>
		protected void AddAuthentication(XDocument xml) {
			// Each field is filled through GetSingleElement, so the template must contain each of
			// these elements exactly once or this throws. Nonce and Created are regenerated on
			// every call, so a fresh template per request gets a unique envelope.
			AddUserName(xml, _username);
			AddPassword(xml, _password);
			AddNonce(xml);
			AddCreated(xml, DateTime.Now.ToUniversalTime());
			AddToken(xml, _applicationToken);
		}

		/// <summary>
		/// Get element from XML with a given qualified name (name + namespace).
		/// </summary>
		/// <param name="xml">XML containing element.</param>
		/// <param name="localname">Name of element.</param>
		/// <param name="xmlns">XML namespace of element.</param>
		protected static XElement GetSingleElement(XContainer xml, string localname, string xmlns) {
			if (xml == null) {
				throw new ArgumentNullException("xml");
			}

			// All descendants are searched, not just direct children, so a match anywhere in the
			// document counts.
			var elements = xml.Descendants(XName.Get(localname, xmlns)).ToList();
			if (!elements.Any()) {
				throw new InvalidOperationException($"Cannot get element <{xmlns}:{localname}>. Element not found.");
			}
			// Duplicates are an error rather than picking one, so a field is never silently
			// written into the wrong element.
			if (elements.Count > 1) {
				throw new InvalidOperationException($"Cannot get element <{xmlns}:{localname}>. {elements.Count} elements found.");
			}
			return elements.Single();
		}

		/// <summary>
		/// Try to find a single element with a given qualified name (name + namespace).
		/// </summary>
		/// <param name="xml">XML containing element.</param>
		/// <param name="localname">Name of element.</param>
		/// <param name="xmlns">XML namespace of element.</param>
		/// <param name="element">First found element or NULL if not found.</param>
		/// <returns>TRUE if an element is found. FALSE if no element was found.</returns>
		protected static bool TryGetElement(XContainer xml, string localname, string xmlns, out XElement element) {
			element = null;

			if (xml == null) {
				return false;
			}

			var elements = xml.Descendants(XName.Get(localname, xmlns)).ToList();
			if (elements.Count == 0) {
				return false;
			}

			// With several matches, the first in document order is returned, with no error.
			element = elements.First();
			return true;
		}

		/// <summary>
		/// Call soap service with request.
		/// </summary>
		/// <param name="request">Soap enveldope</param>
		/// <param name="url">Url of soap service end point.</param>
		/// <returns>Soap response</returns>
		protected static async Task<ServiceResponse<XDocument>> Call(XDocument request, string url) {
			Log.WriteLog(LogMsgType.Debug, "SOAP called.");
			Log.WriteLog(LogMsgType.Debug, "Url = {0}", url);
			// The log gets a copy so that masking the password and token never changes the
			// envelope that is actually sent.
			var loggedRequest = new XDocument(request);
			var secretElements = loggedRequest.Descendants()
				.Where(e => e.Name == XName.Get("Password", WSSE_NAMESPACE) || e.Name == XName.Get("Token", APP_TOKEN_NAMESPACE))
				.ToList();
			foreach (var secretElement in secretElements) {
				secretElement.Value = "***";
			}
			Log.WriteLog(LogMsgType.Debug, "Xml request = {0}", loggedRequest.ToString());

			using (var client = new HttpClient()) {
				// When this elapses, the call ends in an OperationCanceledException, which callers
				// such as GetGatewayFirmware map to a timeout.
				client.Timeout = TimeSpan.FromSeconds(Common.API_TIMEOUT);

				var content = new StringContent(request.ToString(), Encoding.UTF8, "application/soap+xml");
				using (var httpResponse = await client.PostAsync(url, content)) {
					using (var httpConent = httpResponse.Content) {
						var xmlResponse = await httpConent.ReadAsStringAsync();
						Log.WriteLog(LogMsgType.Debug, "Xml response = {0}", xmlResponse);
						// The body is parsed before the status is checked. A body that is not XML
						// throws for a success status; for an error status, such as a bare 401 or
						// a proxy's error page, it is reported through the status code below.
						XDocument xmlDocument = null;
						try {
							xmlDocument = XDocument.Parse(xmlResponse);
						}
						catch (System.Xml.XmlException) when (!httpResponse.IsSuccessStatusCode) {
						}

						// Only the HTTP status decides success; a 2xx response is returned as is
						// without looking for a Fault.
						if (httpResponse.IsSuccessStatusCode) {
							Log.WriteLog(LogMsgType.Debug, $"SOAP call succeeded. Status code: '{httpResponse.StatusCode}'.");
							return new ServiceResponse<XDocument>(xmlDocument);
						}

						// Check if fault is un-authorized.
						XElement fault;
						XElement faultCode;
						if (TryGetElement(xmlDocument, "Fault", SOAP_NAMESPACE, out fault)
							&& TryGetElement(fault, "Value", SOAP_NAMESPACE, out faultCode)) {
							// The envelope's own prefix is stripped, so with prefix "s" the value
							// "s:FailedAuthentication" compares as "FailedAuthentication".
							var faultValue = faultCode.GetPrefixOfNamespace(SOAP_NAMESPACE) + ":";
							if (faultCode.Value.Replace(faultValue, "") == "FailedAuthentication") {
								return new ServiceResponse<XDocument>(ServiceError.Unauthorized);
							}
							return new ServiceResponse<XDocument>(ServiceError.Undefined);
						}

						// A failed status without a SOAP Fault is reported through its HTTP status
						// code.
						return new ServiceResponse<XDocument>(httpResponse.StatusCode);
					}
				}
			}
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Nothing to release here; derived clients override this to free their own resources.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
		}

		/// <summary>
		/// Add user name to envelope.
		/// </summary>
		/// <param name="xml">Envelope</param>
		/// <param name="username">Username</param>
		private static void AddUserName(XDocument xml, string username) {
			GetSingleElement(xml, "Username", WSSE_NAMESPACE).Value = username;
		}

		/// <summary>
		/// Add password to envelope.
		/// </summary>
		/// <param name="xml">Envelope</param>
		/// <param name="password">Password</param>
		private static void AddPassword(XDocument xml, string password) {
			GetSingleElement(xml, "Password", WSSE_NAMESPACE).Value = password;
		}

		/// <summary>
		/// Add WS-Security nonce code to envelope. A nonce is used to make the envelope unique.
		/// </summary>
		/// <param name="xml">Envelope</param>
		private static void AddNonce(XDocument xml) {
			// A 36-character GUID string gives 36 UTF-8 bytes, which encode to 48 Base64
			// characters.
			var nonceValue = Guid.NewGuid().ToString();
			var nonceBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(nonceValue));

			GetSingleElement(xml, "Nonce", WSSE_NAMESPACE).Value = nonceBase64;
		}

		/// <summary>
		/// Add WS-Security timestamp field.
		/// </summary>
		/// <param name="xml">Envelope</param>
		/// <param name="created">Timestamp</param>
		private static void AddCreated(XDocument xml, DateTime created) {
			// 'Z' is written as a literal, so the value passed in must already be UTC. Precision
			// is whole seconds.
			GetSingleElement(xml, "Created", WSU_NAMESPACE).Value = created.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Add application token field.
		/// </summary>
		/// <param name="xml">Envelope</param>
		/// <param name="applicationToken">Application token</param>
		private static void AddToken(XDocument xml, string applicationToken) {
			GetSingleElement(xml, "Token", APP_TOKEN_NAMESPACE).Value = applicationToken;
		}
	}
}
