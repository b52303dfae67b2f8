/*
 * General events; each member's description is logged without formatting arguments.
 */
using Elvinix.Logging.Attributes;

namespace Elvinix.Logging.Events
{
    [Category("GEN")]
    public enum GeneralEvent
    {
        [Description("App has started")]
        AppStarted = 0
    }
}
