/*
 * Network events: lost and restored are logged as fixed text, while Status takes one argument, the
 * status string.
 */
using Elvinix.Logging.Attributes;

namespace Elvinix.Logging.Events
{
    [Category("NET")]
    public enum NetworkEvent
    {
        [Description("Network connection has been lost")]
        NetworkLost = 0,

        [Description("Network connection has been restored")]
        NetworkRestore = 1,

        [Description("Status: {0}")]
        Status = 2
    }
}
