/*
 * Failure categories for service calls; None means success.
 */
namespace Elvinix.Shared.Models.Common
{
    public enum ServiceError
    {
        None,
        Undefined,
        NoInternet,
        Timeout,
        Unauthorized,
        ServiceUnavailable,
        ServerError
    }
}
