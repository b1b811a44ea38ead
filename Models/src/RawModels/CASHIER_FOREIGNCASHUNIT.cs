/*
 * Holds one foreign-currency line: an int SNO under HDATE, HNO and CASHBOX strings, Currency and
 * Unit strings, an optional Qty and a nullable Cash amount.
 */
namespace Models.RawModels
{
    public class CASHIER_FOREIGNCASHUNIT
    {
        public string HDATE { get; set; }

        public string HNO { get; set; }

        public int SNO { get; set; }

        public string CASHBOX { get; set; }

        public string CASHIER_TYPE { get; set; }

        public string CLOSE_TYPE { get; set; }

        public string Currency { get; set; }

        public string Unit { get; set; }

        public int? Qty { get; set; }

        public decimal? Cash { get; set; }
    }
}
