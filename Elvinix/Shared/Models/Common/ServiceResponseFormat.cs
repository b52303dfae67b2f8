/*
 * Wire formats a service response can use.
 */
namespace Elvinix.Shared.Models.Common
{
    public enum ServiceResponseFormat
    {
        Json,
        Xml
    }
}
