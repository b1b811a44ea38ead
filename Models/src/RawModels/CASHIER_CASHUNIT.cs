/*
 * Holds one CASHIER_CASHUNIT row carrying the same HDATE, HNO, CASHBOX, CASHIER_TYPE and
 * CLOSE_TYPE strings found on CASHIER_BANK. It has sixteen nullable decimal columns CU100 through
 * CU115, an AMT, and a virtual CASHIER_BANK link.
 */
namespace Models.RawModels
{
    public class CASHIER_CASHUNIT
    {
        public string HDATE { get; set; }

        public string HNO { get; set; }

        public string CASHBOX { get; set; }

        public string CASHIER_TYPE { get; set; }

        public string CLOSE_TYPE { get; set; }

        /// <summary>
        /// CU100 to CU115 are separate properties, not an array, so any code that walks them must
        /// name each of the sixteen. Each one may be null, apart from 0.
        /// </summary>
        public decimal? CU100 { get; set; }

        public decimal? CU101 { get; set; }

        public decimal? CU102 { get; set; }

        public decimal? CU103 { get; set; }

        public decimal? CU104 { get; set; }

        public decimal? CU105 { get; set; }

        public decimal? CU106 { get; set; }

        public decimal? CU107 { get; set; }

        public decimal? CU108 { get; set; }

        public decimal? CU109 { get; set; }

        public decimal? CU110 { get; set; }

        public decimal? CU111 { get; set; }

        public decimal? CU112 { get; set; }

        public decimal? CU113 { get; set; }

        public decimal? CU114 { get; set; }

        public decimal? CU115 { get; set; }

        public decimal? AMT { get; set; }

        public virtual CASHIER_BANK CASHIER_BANK { get; set; }

    }
}
