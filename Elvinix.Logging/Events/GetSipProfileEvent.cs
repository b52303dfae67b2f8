/*
 * Category-only enum; TrackGetSipProfile builds the description text itself.
 */
using Elvinix.Logging.Attributes;

namespace Elvinix.Logging.Events
{
    [Category("GSP")]
    public enum GetSipProfileEvent
    {
        HttpCode = 0
    }
}
