/*
 * Carries the outcome of a service call as a result or an error, plus an optional HTTP status;
 * subclasses fill the protected setters, and ToError turns a status into an error class.
 */
using System.Net;

namespace Elvinix.Shared.Models.Common
{
    /// <summary>
    /// Result of a service call: either a result with Error None, or an error.
    /// </summary>
    public class ServiceResponse<T>
    {
        public T Result { get; protected set; }
        public ServiceError Error { get; protected set; }
        public HttpStatusCode? StatusCode { get; protected set; }

        /// <summary>
        /// Lets subclasses set Result, Error and StatusCode themselves.
        /// </summary>
        protected ServiceResponse()
        {
        }

        public ServiceResponse(T result)
        {
            Result = result;
            Error = ServiceError.None;
        }

        /// <summary>
        /// StatusCode stays null and Result stays default.
        /// </summary>
        public ServiceResponse(ServiceError error)
        {
            Error = error;
        }

        /// <summary>
        /// An unsuccessful HTTP status, classified as an error.
        /// </summary>
        public ServiceResponse(HttpStatusCode statusCode)
        {
            // A 2xx status is not special-cased: 200 falls to the default branch and gives
            // Undefined, not None.
            StatusCode = statusCode;
            Error = ToError(statusCode);
        }

        protected static ServiceError ToError(HttpStatusCode statusCode)
        {
            switch (statusCode)
            {
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.Forbidden:
                    return ServiceError.Unauthorized;
                case HttpStatusCode.RequestTimeout:
                case HttpStatusCode.GatewayTimeout:
                    return ServiceError.Timeout;
                case HttpStatusCode.ServiceUnavailable:
                    return ServiceError.ServiceUnavailable;
                default:
                    // Unlisted codes split at 500: 502 gives ServerError, 404 gives Undefined.
                    return (int)statusCode >= 500 ? ServiceError.ServerError : ServiceError.Undefined;
            }
        }
    }
}
