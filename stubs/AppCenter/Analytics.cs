// Plain stand-in for App Center analytics (Microsoft.AppCenter.Analytics): keeps every tracked event
// and prints it, one line each, to standard output.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        private static readonly List<string> _events = new List<string>();

        /// <summary>
        /// Name and properties of every event tracked so far, in order, e.g. "GEN: App started".
        /// </summary>
        public static IReadOnlyList<string> Events
        {
            get { lock (_events) return _events.ToList(); }
        }

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            var line = properties == null || properties.Count == 0
                ? name
                : name + " {" + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value)) + "}";
            lock (_events) _events.Add(line);
            System.Console.WriteLine("[Analytics] " + line);
        }
    }
}
