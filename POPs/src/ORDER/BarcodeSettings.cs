/*
 * Barcode item settings: the base add-to-grid settings plus an item size.
 */
using POPs.OPERATING.Codes;

namespace POPs.ORDER
{
    public class BarcodeSettings : BaseAddItemToGridSettings
    {
        public Models.ItemSize Size { get; set; }
    }
}
