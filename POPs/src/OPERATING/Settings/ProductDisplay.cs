/*
 * Pairs one product item with its availability so both can be passed around together.
 */
using Models.MetaWhatsApp;
using DorteRel;

namespace POPs.OPERATING.Settings
{
    public class ProductDisplay
    {
        public Models.MetaWhatsApp.ProductItem Product { get; set; }
        public ItemAvailability ItemAvailability { get; set; }
    }
}
