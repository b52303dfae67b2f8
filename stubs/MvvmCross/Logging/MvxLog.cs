// Stand-in for MvvmCross (not served by NuGet): per-type logs that write trace lines to the
// debug output.
using System.Diagnostics;

namespace MvvmCross.Logging
{
    public interface IMvxLog
    {
        void Trace(string message);
    }

    public interface IMvxLogProvider
    {
        IMvxLog GetLogFor<T>();
    }

    public class MvxLogProvider : IMvxLogProvider
    {
        public IMvxLog GetLogFor<T>() => new MvxLog(typeof(T).Name);

        private sealed class MvxLog : IMvxLog
        {
            private readonly string _name;

            public MvxLog(string name) => _name = name;

            public void Trace(string message) => Debug.WriteLine(_name + ": " + message);
        }
    }
}
