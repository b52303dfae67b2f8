/*
 * Category-only enum; TrackSipRegister formats the registration code text itself.
 */
using Elvinix.Logging.Attributes;

namespace Elvinix.Logging.Events
{
    [Category("REG")]
    internal enum SipRegisterEvent
    {
        Code = 0
    }
}
