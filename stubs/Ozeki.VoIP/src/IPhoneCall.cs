// Stand-in for Ozeki VoIP SIP SDK (commercial, not served): the call interface the PBX pop-ups use.
namespace Ozeki.VoIP
{
    public interface IPhoneCall
    {
        void Answer();
        void Reject();
        void HangUp();
        void Hold();
        void Unhold();
    }
}
