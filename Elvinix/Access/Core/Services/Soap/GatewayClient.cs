using System;
using System.Threading.Tasks;
using System.Xml.Linq;
using Elvinix.Logging;
using Elvinix.Mobile.Shared.Helpers.Interface;
using Elvinix.Shared.Models.Common;

namespace Elvinix.Access.Core.Services.Soap {
	/// <summary>
	/// SOAP client to access Gateway service.
	/// </summary>
	public class GatewayClient : BaseSoapClient {
		private const string MOBILE_GATEWAY_NAMESPACE = "http://schemas.datacontract.org/2004/07/Syrelin.API.Mobile.Contracts.v8.Data.Gateway";

		private INetworkHelper _networkHelper;

		/// <summary>
		/// Resolved from the MvvmCross container on first use only if nothing was assigned before.
		/// </summary>
		private INetworkHelper NetworkHelper {
			get => _networkHelper ?? (_networkHelper = MvvmCross.Mvx.IoCProvider.Resolve<INetworkHelper>());
			set => _networkHelper = value;
		}

		/// <summary>
		/// Default constructor with credentials.
		/// </summary>
		/// <param name="username">Username.</param>
		/// <param name="password">Password.</param>
		/// <param name="applicationToken">Application token.</param>
		private GatewayClient(string username, string password, string applicationToken) : base(username, password, applicationToken) {
		}

		/// <summary>
		/// Create an instance of the Gateway service client.
		/// </summary>
		/// <param name="username">Username.</param>
		/// <param name="password">Password.</param>
		/// <param name="applicationToken">Application token.</param>
		public static GatewayClient Create(string username, string password, string applicationToken) {
			// The constructor is private, so instances are only made through this method.
			return new GatewayClient(username, password, applicationToken);
		}

		/// <summary>
		/// Get firmware of gateway.
		/// </summary>
		/// <param name="url">Url of gateway.</param>
		/// <param name="gatewayId">Gateway ID.</param>
		/// <returns>Gateway firmware string. Otherwise, success will be false.</returns>
		public async Task<ServiceResponse<string>> GetGatewayFirmware(string url, int gatewayId) {
			// Offline is reported before any template is loaded or request sent.
			if (!NetworkHelper.Current.Connected) {
				return new ServiceResponse<string>(ServiceError.NoInternet);
			}

			try {
				// Order matters: a fresh template is loaded, then signed and filled, and only then
				// posted.
				var request = LoadRequest("GatewayService_GateGatewayFirmware.xml");
				AddAuthentication(request);
				AddGatewayId(request, gatewayId);
				var response = await Call(request, url);

				if (response.Error != ServiceError.None) {
					Log.WriteLog(LogMsgType.Debug, $"GetGatewayFirmware failed. Error: {response.Error}");
					return new ServiceResponse<string>(response.Error);
				}

				XElement firmwareElement;
				// A successful response without a Firmware element is treated as an undefined
				// error.
				if (TryGetElement(response.Result, "Firmware", MOBILE_GATEWAY_NAMESPACE, out firmwareElement)) {
					return new ServiceResponse<string>(firmwareElement.Value);
				}

				return new ServiceResponse<string>(ServiceError.Undefined);
			}
			catch (OperationCanceledException) {
				Log.WriteLog(LogMsgType.Error, "GetGatewayFirmware timeout.");
				return new ServiceResponse<string>(ServiceError.Timeout);
			}
			catch (UnauthorizedAccessException) {
				Log.WriteLog(LogMsgType.Error, "GetGatewayFirmware unauthorized.");
				return new ServiceResponse<string>(ServiceError.Unauthorized);
			}
			catch (Exception ex) {
				// Template load and missing or duplicate element errors also end here as
				// Undefined.
				Log.WriteLog(LogMsgType.Error, "GetGatewayFirmware error.");
				Log.WriteLog(ex);
				return new ServiceResponse<string>(ServiceError.Undefined);
			}
		}

		/// <summary>
		/// Add Gateway ID to envelope.
		/// </summary>
		/// <param name="xml">Envelope</param>
		/// <param name="gatewayId">Gateway ID</param>
		private static void AddGatewayId(XContainer xml, int gatewayId) {
			// Throws unless the template has exactly one GatewayId element in this namespace.
			GetSingleElement(xml, "GatewayId", MOBILE_GATEWAY_NAMESPACE).Value = gatewayId.ToString();
		}
	}
}
