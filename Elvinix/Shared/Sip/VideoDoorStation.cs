namespace Elvinix.Shared.Sip
{
    /// <summary>
    /// The door station that calls, with the button that was pressed.
    /// </summary>
    public class VideoDoorStation
    {
        public string VdsName { get; set; }
        public string ButtonName { get; set; }
    }
}
