using Elvinix.Logging;

namespace Elvinix.Access.Droid.Helpers
{
    /// <summary>
    /// The log's messages in the Android log (logcat).
    /// </summary>
    public class AndroidDebugger : IDebugger
    {
        private const string TAG = "Elvinix";

        public void Write(string message)
        {
            Android.Util.Log.Info(TAG, message);
        }
    }
}
