using POPs.OPERATING.Codes;
using POPs.OPERATING.Codes.Printers.ItemLabel;
using DorteRel.Class;

namespace POPs.ORDER
{
    /// <summary>
    /// Adds an item label size to the shared grid settings.
    /// </summary>
    public class BarcodeSettings : BaseAddItemToGridSettings
    {
        public Models.ItemSize Size { get; set; }
    }
}
