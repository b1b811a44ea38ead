/*
 * Read model for one inventory row. It holds identifying strings for item, category, barcode, name
 * and size, and three decimal quantities that are carried as given rather than computed here.
 */
namespace Models.IntegratorsDTOs
{
    public class InventoryStatusDTO
    {
        public string ITEMCODE { get; set; }

        public string CATEGORYNAME { get; set; }

        public string BARCODE { get; set; }

        public string NAME { get; set; }

        public string SIZE { get; set; }

        public decimal IV { get; set; }

        public decimal SAFEIV { get; set; }

        public decimal SHORTIV { get; set; }
    }
}
