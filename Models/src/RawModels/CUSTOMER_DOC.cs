/*
 * Holds one VENDOR_TAXPIC byte array for a CUSTOMER_CODE; it is null when none is set.
 */
namespace Models.RawModels
{
    public class CUSTOMER_DOC
    {
        public string CUSTOMER_CODE { get; set; }

        public byte[] VENDOR_TAXPIC { get; set; }
    }
}
