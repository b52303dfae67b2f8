/*
 * Call event whose description is just the call state passed in.
 */
using Elvinix.Logging.Attributes;

namespace Elvinix.Logging.Events
{
    [Category("CAL")]
    public enum CallEvent
    {
        [Description("{0}")]
        StateChanged = 0
    }
}
