namespace Elvinix.Shared.Models.Access
{
    /// <summary>
    /// The SIP account the profile service hands out for one gateway.
    /// </summary>
    public class SipUserProfile
    {
        public string Server { get; set; }
        public string User { get; set; }
        public string Password { get; set; }

        public override string ToString()
        {
            return $"Server: {Server}, User: {User}";
        }
    }
}
