/*
 * Sends authenticated GET, POST and DELETE requests and turns each outcome into a RestResponse
 * instead of letting exceptions escape. Create is the only way to build one: it sets Basic
 * credentials, an Application token header and a timeout, so every later call carries them. Each
 * call first checks connectivity through a lazily resolved network helper, then sends the request
 * and reads the body as a string. It returns the body tagged as Json with its status, the status
 * alone on a non-success reply, or a ServiceError for no network, timeout, unauthorized access or
 * any other failure.
 */
using Newtonsoft.Json;
using Elvinix.Logging;
using Elvinix.Shared.Constants;
using Elvinix.Shared.Models.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Elvinix.Mobile.Shared.Helpers.Interface;
using MvvmCross;

namespace Elvinix.Access.Core.Services.Rest
{
    public class RestClient : HttpClient, IRestClient
    {
        /// <summary>
        /// Cached helper, which stays null until the NetworkHelper getter first runs.
        /// </summary>
        private INetworkHelper _networkHelper;
        private INetworkHelper NetworkHelper
        {
            // Resolved from the MvvmCross container on first access and then cached, so
            // INetworkHelper must be registered before the first request, not when Create runs.
            get { return _networkHelper ?? (_networkHelper = Mvx.IoCProvider.Resolve<INetworkHelper>()); }
            set { _networkHelper = value; }
        }

        private const string SCHEME = "Basic";
        private const string AUTHORIZATION_FORMAT = "{0}:{1}";

        /// <summary>
        /// Private so that instances come only from Create, which sets the headers and timeout.
        /// </summary>
        private RestClient()
        {
        }

        public static IRestClient Create(string username, string password, string applicationToken)
        {
            var restClient = new RestClient();

            // Basic credentials are the UTF-8 bytes of "username:password" in Base64; for example,
            // user and pw give "user:pw", which is sent as "Basic dXNlcjpwdw==".
            string authendicationHeaderValue = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(string.Format(AUTHORIZATION_FORMAT, username, password)));
            restClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(SCHEME, authendicationHeaderValue);
            // Default headers go out with every request this client sends, so the credentials and
            // token are set once here.
            restClient.DefaultRequestHeaders.Add("Application", applicationToken);

            // Common.API_TIMEOUT is taken as seconds; a request that runs past it is cancelled by
            // HttpClient and ends in the OperationCanceledException catch.
            restClient.Timeout = TimeSpan.FromSeconds(Common.API_TIMEOUT);

            return restClient;
        }

        public async Task<RestResponse<TResult>> Get<TResult>(string url, Dictionary<string, string> parameters = null)
        {
            try
            {
                // Without a connection the call returns NoInternet before any url is built or any
                // request is sent.
                if (!NetworkHelper.Current.Connected)
                    return new RestResponse<TResult>(null, ServiceError.NoInternet);

                // The query string is appended to the url, with keys and values escaped. For
                // example, {a=1, b=2} becomes "?a=1&b=2", and null requests the url itself. The
                // url is not set as BaseAddress, which HttpClient allows only before the first
                // request.
                string parameterText = parameters != null ? "?" + string.Join("&", parameters.Select(kvp => Uri.EscapeDataString(kvp.Key) + "=" + Uri.EscapeDataString(kvp.Value))) : string.Empty;

                Log.WriteLog(LogMsgType.Debug, "RESTful GET called.");
                Log.WriteLog(LogMsgType.Debug, "Url = {0}", url);
                // Each key and value is logged at Debug level, one line per pair.
                if (parameters != null)
                {
                    foreach (var kvp in parameters)
                        Log.WriteLog(LogMsgType.Debug, "{0} = {1}", kvp.Key, kvp.Value);
                }

                // The response is disposed when the block ends, so its body is read into a string
                // inside the block.
                using (var response = await GetAsync(url + parameterText))
                {
                    var data = await response.Content.ReadAsStringAsync();
                    Log.WriteLog(LogMsgType.Debug, "RESTful GET response = {0}", data);

                    // Any status outside 200–299 returns the status code with no body; the raw
                    // text appears only in the log.
                    if (!response.IsSuccessStatusCode)
                    {
                        Log.WriteLog(LogMsgType.Debug, $"RESTful GET failed. Status code: '{response.StatusCode}'. Raw response: '{data}'.");
                        return new RestResponse<TResult>(response.StatusCode, null);
                    }

                    Log.WriteLog(LogMsgType.Debug, $"RESTful GET succeeded. Status code: '{response.StatusCode}'.");
                    // On success the body is passed on unparsed, tagged as Json, together with the
                    // status code.
                    return new RestResponse<TResult>(data, ServiceResponseFormat.Json, response.StatusCode, null);
                }
            }
            catch (OperationCanceledException toEx)
            {
                // HttpClient timeouts surface as TaskCanceledException, a subclass of
                // OperationCanceledException, so they map to ServiceError.Timeout here.
                Log.WriteLog(LogMsgType.Note, "RESTful GET timeout: " + toEx.Message);
                return new RestResponse<TResult>(null, ServiceError.Timeout);
            }
            catch (UnauthorizedAccessException unauthEx)
            {
                // A 401 reply is a non-success status and returns through the status-code path
                // above, so this catch covers only exceptions of this type thrown during the call.
                Log.WriteLog(LogMsgType.Note, "RESTful GET unauthorized: " + unauthEx.Message);
                return new RestResponse<TResult>(null, ServiceError.Unauthorized);
            }
            catch (Exception exception)
            {
                // Any other failure is logged with its exception and reported as Undefined; the
                // specific catches must stay ahead of this one, because C# rejects a catch that
                // follows a broader one.
                Log.WriteLog(exception);
                return new RestResponse<TResult>(null, ServiceError.Undefined);
            }
        }

        /// <summary>
        /// The url is the absolute request URI here.
        /// </summary>
        public async Task<RestResponse<TResult>> Post<TResult>(string url, Dictionary<string, string> parameters)
        {
            try
            {
                if (!NetworkHelper.Current.Connected)
                    return new RestResponse<TResult>(null, ServiceError.NoInternet);

                // Parameters go in the request body as form-urlencoded content rather than in the
                // query string; for example, {a=1, b=2} is sent as "a=1&b=2".
                var parameterContent = new FormUrlEncodedContent(parameters);

                Log.WriteLog(LogMsgType.Debug, "RESTful POST called.");
                Log.WriteLog(LogMsgType.Debug, "Url = {0}", url);
                if (parameters != null)
                {
                    foreach (var kvp in parameters)
                        Log.WriteLog(LogMsgType.Debug, "{0} = {1}", kvp.Key, kvp.Value);
                }

                using (var response = await PostAsync(url, parameterContent))
                {
                    var data = await response.Content.ReadAsStringAsync();
                    Log.WriteLog(LogMsgType.Debug, "RESTful POST response = {0}", data);

                    // Failure and success are mapped exactly as in Get.
                    if (!response.IsSuccessStatusCode)
                    {
                        Log.WriteLog(LogMsgType.Debug, $"RESTful POST failed. Status code: '{response.StatusCode}'. Raw response: '{data}'");
                        return new RestResponse<TResult>(response.StatusCode, null);
                    }

                    Log.WriteLog(LogMsgType.Debug, $"RESTful POST succeeded. Status code: '{response.StatusCode}'.");
                    return new RestResponse<TResult>(data, ServiceResponseFormat.Json, response.StatusCode, null);
                }
            }
            catch (OperationCanceledException toEx)
            {
                Log.WriteLog(LogMsgType.Note, "RESTful POST timeout: " + toEx.Message);
                return new RestResponse<TResult>(null, ServiceError.Timeout);
            }
            catch (UnauthorizedAccessException unauthEx)
            {
                Log.WriteLog(LogMsgType.Note, "RESTful POST unauthorized: " + unauthEx.Message);
                return new RestResponse<TResult>(null, ServiceError.Unauthorized);
            }
            catch (Exception exception)
            {
                Log.WriteLog(exception);
                return new RestResponse<TResult>(null, ServiceError.Undefined);
            }
        }

        public async Task<RestResponse<TResult>> Delete<TResult>(string url, Dictionary<string, string> parameters = null)
        {
            // Starts as Guid.Empty so the catch blocks can still log it when a failure comes
            // before an id is assigned, such as while resolving the network helper.
            var traceId = Guid.Empty;
            try
            {
                if (!NetworkHelper.Current.Connected)
                    return new RestResponse<TResult>(null, ServiceError.NoInternet);

                // A fresh id for each call tags every log line of this request, so concurrent
                // deletes can be told apart.
                traceId = Guid.NewGuid();

                var parameterText = parameters != null ? "?" + string.Join("&", parameters.Select(kvp => Uri.EscapeDataString(kvp.Key) + "=" + Uri.EscapeDataString(kvp.Value))) : string.Empty;

                Log.WriteLog(LogMsgType.Debug, "[{0}]: RESTful DELETE called.", traceId);

                // ConfigureAwait(false) lets the continuation run without returning to the
                // captured synchronization context, unlike Get and Post; the code after these
                // awaits uses only the response, locals and the logger.
                using (var response = await DeleteAsync(url + parameterText).ConfigureAwait(false))
                {
                    var data = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    // Unlike Get and Post, this logs neither the url, the parameters nor the body,
                    // only the trace id and status.
                    if (!response.IsSuccessStatusCode)
                    {
                        Log.WriteLog(LogMsgType.Debug, $"[{traceId}]: RESTful DELETE failed. Status code: '{response.StatusCode}'.");
                        return new RestResponse<TResult>(response.StatusCode, null);
                    }

                    Log.WriteLog(LogMsgType.Debug, $"[{traceId}]: RESTful DELETE succeeded. Status code: '{response.StatusCode}'.");
                    return new RestResponse<TResult>(data, ServiceResponseFormat.Json, response.StatusCode, null);
                }
            }
            catch (OperationCanceledException toEx)
            {
                // The full exception object, not just its message, is logged with the trace id.
                Log.WriteLog(LogMsgType.Note, "[{0}]: RESTful DELETE timeout. {1}", traceId, toEx);
                return new RestResponse<TResult>(null, ServiceError.Timeout);
            }
            catch (UnauthorizedAccessException unauthEx)
            {
                Log.WriteLog(LogMsgType.Note, "[{0}]: RESTful DELETE unauthorized. {1}", traceId, unauthEx);
                return new RestResponse<TResult>(null, ServiceError.Unauthorized);
            }
            catch (Exception ex)
            {
                Log.WriteLog(LogMsgType.Note, "[{0}]: Exception: {1}.", traceId, ex);
                return new RestResponse<TResult>(null, ServiceError.Undefined);
            }
        }
    }
}
