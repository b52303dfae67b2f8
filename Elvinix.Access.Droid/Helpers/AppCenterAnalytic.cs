using System.Collections.Generic;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using MvvmCross;
using Elvinix.Access.Core.Analytics;
using Elvinix.Access.Core.Helpers;
using Elvinix.Logging.Analytics;

namespace Elvinix.Access.Droid.Helpers
{
    /// <summary>
    /// The app's events in App Center analytics.
    /// </summary>
    public class AppCenterAnalytic : BaseAppCenterAnalytic
    {
        public override void Initialize()
        {
            AppCenter.Start(AnalyticsSettingsProvider.Secret, typeof(Analytics));
        }

        protected override void TrackEvent(string @event)
        {
            Analytics.TrackEvent(@event);
        }

        /// <summary>
        /// Adds the id of the stored gateway, if any, so that events of one installation can be
        /// told apart.
        /// </summary>
        protected override void TrackEventWithGateway(string @event)
        {
            var gateway = Mvx.IoCProvider.TryResolve(out ISettingsHelper settings) ? settings.Gateway : null;
            Analytics.TrackEvent(@event, new Dictionary<string, string> { { "Gateway", gateway?.Id.ToString() ?? "None" } });
        }
    }
}
