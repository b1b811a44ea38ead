/*
 * Holds a terminal sale's outcome, the card number as Pan and the authorisation code, both set
 * through the constructor.
 */
namespace DorteRel.PayMethodProcessors
{
    public class PurchaseResult
    {
        public string Pan
        {
            get;
            set;
        }

        public string AuthCode
        {
            get;
            set;
        }

        public PurchaseResult(string pan, string authCode)
        {
            Pan = pan;
            AuthCode = authCode;
        }
    }
}
