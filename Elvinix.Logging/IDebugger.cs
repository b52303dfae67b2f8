/*
 * Sink for native debug output that receives each formatted non-debug log line from Log.
 */
namespace Elvinix.Logging
{
    public interface IDebugger
    {
        void Write(string message);
    }
}
