/*
 * Extends the raw Models.Sale by copying it through a JSON round trip into this derived type, then
 * sets SaleCode to the header date text followed by the header number.
 */
using Models;
using Models.CSharp;

namespace POPs.Business.API
{
    public class Sale : Models.Sale
    {
        [ColName("HDATE+HNO")]
        public string SaleCode { get; set; }

        internal static Sale FromRaw(string hdate, string hno, Models.Sale o)
        {
            // Reference loops are ignored while serializing the source sale.
            var jsonText = Newtonsoft.Json.JsonConvert.SerializeObject(o, new Newtonsoft.Json.JsonSerializerSettings
            {
                ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore
            });
            var sale = Newtonsoft.Json.JsonConvert.DeserializeObject<Sale>(jsonText);

            sale.SaleCode = hdate + hno;

            return sale;
        }

        public SaleID ToSaleID()
        {
            if (string.IsNullOrWhiteSpace(OrderCode))
                return null;

            return new SaleID(OrderCode.Substring(0, 8), OrderCode.Substring(8));
        }
    }
}
