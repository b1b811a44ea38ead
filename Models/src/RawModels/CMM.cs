/*
 * Holds one CMM row for a YYYYMM string and customer code, with four nullable decimals, a NOTE and
 * a virtual CUSTOMER link.
 */
namespace Models.RawModels
{
    public class CMM
    {
        public string YYYYMM { get; set; }

        public string CUSTOMER_CODE { get; set; }

        public decimal? CMM13 { get; set; }

        public decimal? CMM23 { get; set; }

        public decimal? CMM15 { get; set; }

        public decimal? CMM25 { get; set; }

        public string NOTE { get; set; }
    
        public virtual CUSTOMER CUSTOMER { get; set; }

    }
}
