/*
 * Screen-change event; its description takes source, target and trigger in that order.
 */
using Elvinix.Logging.Attributes;

namespace Elvinix.Logging.Events
{
    [Category("GUI")]
    public enum GUIEvent
    {
        [Description("Source: {0}, target: {1}, trigger: {2}")]
        ScreenChanged = 0
    }
}
