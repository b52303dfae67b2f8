/*
 * Describes a connectivity state (a connected flag and an SSID) and carries the states before and
 * after a change as event arguments.
 */
using System;

namespace Elvinix.Mobile.Shared.Helpers.Interface
{
    /// <summary>
    /// One state of the phone's connectivity.
    /// </summary>
    public class NetworkInstance
    {
        public bool Connected { get; set; }
        public string Ssid { get; set; }
    }

    public class NetworkChangedEventArgs : EventArgs
    {
        public NetworkInstance Old { get; }
        public NetworkInstance New { get; }

        /// <summary>
        /// Neither state is checked, so Old or New may be null.
        /// </summary>
        public NetworkChangedEventArgs(NetworkInstance old, NetworkInstance @new)
        {
            Old = old;
            New = @new;
        }
    }
}
