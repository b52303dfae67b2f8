/*
 * Storage target that receives buffered log lines and can read stored logs and their file paths
 * back.
 */
using System.Collections.Generic;

namespace Elvinix.Logging
{
	public interface ILogListener
	{
        List<string> LogFilePaths { get; }
        void Log(string message);
        string GetLog();
        string GetLogByIndex(int index);
	}
}
