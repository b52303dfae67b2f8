/*
 * Carries four integer values supplied to the constructor; the private setters mean no code
 * outside the class changes them after construction.
 */
namespace Elvinix.Access.Droid.AmSipClient
{
    public class SessionAnswer
    {
        public int Cid { get; private set; }
        public int Did { get; private set; }
        public int Code { get; private set; }
        public int EnableAudio { get; private set; }

        public SessionAnswer(int cid, int did, int code, int enableAudio)
        {
            Cid = cid;
            Did = did;
            Code = code;
            EnableAudio = enableAudio;
        }
    }
}
