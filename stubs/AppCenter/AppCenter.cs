// Plain stand-in for App Center (Microsoft.AppCenter): Start only records the app secret.
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        /// <summary>
        /// The secret of the last Start; null until then.
        /// </summary>
        public static string Secret { get; private set; }

        public static void Start(string appSecret, params Type[] services)
        {
            Secret = appSecret;
        }
    }
}
