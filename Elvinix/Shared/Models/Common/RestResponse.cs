/*
 * Turns an HTTP exchange into a service response: either a failure without a body, or a body kept
 * raw in Data and decoded into Result when it is JSON and error-free.
 */
using System.Net;
using Elvinix.Shared.Helpers;

namespace Elvinix.Shared.Models.Common
{
    /// <summary>
    /// Response of a REST call; a successful body is decoded into Result.
    /// </summary>
    public class RestResponse<TResult> : ServiceResponse<TResult>
    {
        public string Data { get; }

        public RestResponse(HttpStatusCode? statusCode, ServiceError? error)
        {
            StatusCode = statusCode;
            // An explicit error wins; otherwise the status decides, e.g. 403 gives Unauthorized;
            // with neither, Undefined.
            Error = error ?? (statusCode.HasValue ? ToError(statusCode.Value) : ServiceError.Undefined);
        }

        public RestResponse(string data, ServiceResponseFormat format, HttpStatusCode statusCode, ServiceError? error)
        {
            Data = data;
            StatusCode = statusCode;
            Error = error ?? ServiceError.None;
            // Any other format or any error leaves Result at its default, and an empty JSON body
            // also gives the default.
            if (Error == ServiceError.None && format == ServiceResponseFormat.Json)
                Result = JsonHelper.Deserialize<TResult>(data);
        }
    }
}
