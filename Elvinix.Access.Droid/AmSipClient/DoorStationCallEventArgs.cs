using Elvinix.Shared.Sip;

namespace Elvinix.Access.Droid.AmSipClient
{
    /// <summary>
    /// An incoming call with the door station that rings, as the invite names it: the station
    /// in the caller's display name, the pressed button in the Subject header.
    /// </summary>
    public class DoorStationCallEventArgs : IncomingCallEventArgs
    {
        public VideoDoorStation VideoDoorStation { get; }

        public DoorStationCallEventArgs(VideoDoorStation videoDoorStation)
        {
            VideoDoorStation = videoDoorStation;
        }
    }
}
