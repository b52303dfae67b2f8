/*
 * Two ways the app can take calls: Always or Remote.
 */
namespace Elvinix.Access.Core.Helpers
{
    public enum AccessOption
    {
        Always,
        Remote
    }
}
