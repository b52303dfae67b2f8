/*
 * Mobile platforms the app distinguishes.
 */
namespace Elvinix.Shared.Enums
{
    public enum DeviceType
    {
        Android,
        iOS
    }
}
