/*
 * Severity and kind of a log message; Log leaves Debug messages out of native output and the file
 * buffer.
 */
using System;

#region Enums

namespace Elvinix.Logging
{
    public enum LogMsgType
    {
        Debug,
        Note,
        Warning,
        Error,
        Exception,
        CallHistory
    }
}

#endregion Enums
