/*
 * State transition event; its description takes source type, target type and trigger names.
 */
using Elvinix.Logging.Attributes;

namespace Elvinix.Logging.Events
{
    [Category("STM")]
    internal enum StateEvent
    {
        [Description("Source: {0}, target: {1}, trigger: {2}")]
        StateChanged = 0
    }
}
