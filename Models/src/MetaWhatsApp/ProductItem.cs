namespace Models.MetaWhatsApp
{
    /// <summary>
    /// Catalog product as exchanged with the messaging API; Price is kept as text.
    /// </summary>
    public class ProductItem
    {
        public string Id { get; set; }
        public string RetailerId { get; set; }
        public string Name { get; set; }
        public string Size { get; set; }
        public string Description { get; set; }
        public string Price { get; set; }
        public string ImageUrl { get; set; }
        public string Availability { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Implicit conversion, so a POPsProduct can be assigned where a ProductItem is expected
        /// without a cast.
        /// </summary>
        public static implicit operator ProductItem(POPsProduct data)
        {
            // Id and Currency stay unset; the item name fills both Name and Description, and the
            // decimal price becomes text in the invariant culture, e.g. 12.50 becomes "12.50".
            return new()
            {
                RetailerId = data.ITEM_CODE,
                Name = data.ITEM_NAME,
                Size = data.ITEM_SIZE,
                Description = data.ITEM_NAME,
                Price = data.ITEM_PRICE.ToString(System.Globalization.CultureInfo.InvariantCulture),
                Availability = data.ITEM_AVAILABILITY,
                ImageUrl = data.ITEM_IMG
            };

        }
    }
}
