/*
 * Stores one phone number of a customer, with its type and note, alongside a CUSTOMER reference.
 */
namespace Models.RawModels
{
    public class CUSTOMER_TELLIST
    {
        public string CUSTOMER_CODE { get; set; }
        public string PHONE { get; set; }
        public string PHONETYPE { get; set; }
        public string NOTE { get; set; }

        public virtual CUSTOMER CUSTOMER { get; set; }
    }
}
