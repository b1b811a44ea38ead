/*
 * Pairs the raw public key bytes with the signature bytes.
 */
namespace EInvoice.Models.KSAModels
{
    public class EDCSA_Info
    {
        public byte[] PublicKey;
        public byte[] Signature;
        /// <summary>
        /// Keeps the given array references as they are, without copying them.
        /// </summary>
        public EDCSA_Info(byte[] publicKey, byte[] signature)
        {
            PublicKey = publicKey;
            Signature = signature;
        }
    }
}
