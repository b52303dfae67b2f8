/*
 * Instance contract behind the static Log facade: writing formatted messages and exceptions, and
 * reading stored logs and file paths back.
 */
using System;
using System.Collections.Generic;

namespace Elvinix.Logging
{
    internal interface ILog
    {
        void Write(LogMsgType msgType, string formatString, params object[] args);

        void Write(Exception e);
        string CurrentLog();
        string LogByIndex(int index);
        List<string> LogFilePaths { get; }
    }
}
