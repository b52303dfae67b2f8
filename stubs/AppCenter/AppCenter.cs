// Plain stand-in for App Center (Microsoft.AppCenter): Start is accepted and does nothing.
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
        }
    }
}
