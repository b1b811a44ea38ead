/*
 * Product row with uppercase field names. ProductItem converts from it implicitly, copying code,
 * name, size, availability, image and price, so the link, currency, discount, status and
 * unit-price fields are dropped in that conversion. Only ITEM_PRICE is numeric; the other price
 * fields are text.
 */
namespace Models.MetaWhatsApp
{
    public class POPsProduct
    {
        public string Method { get; set; }// should it be create, edit or delete
        public string ITEM_CODE { get; set; }
        public string ITEM_NAME { get; set; }
        public string ITEM_AVAILABILITY { get; set; }
        public decimal ITEM_PRICE { get; set; }
        public string ITEM_LINK { get; set; }
        public string ITEM_IMG { get; set; }
        public string Currency { get; set; }
        public string ITEM_DISCOUNT_PRICE { get; set; }
        public string DISCOUNT_EFFECTIVE_DATE { get; set; }
        public string ITEM_STATUS { get; set; }
        public string ITEM_UNIT_PRICE { get; set; }
        public string ITEM_SIZE { get; set; }
    }
}
