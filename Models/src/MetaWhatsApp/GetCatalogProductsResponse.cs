/*
 * Holds a list of ProductItem results; with no JsonProperty, Data matches a "data" key by
 * case-insensitive name.
 */
using System.Collections.Generic;

namespace Models.MetaWhatsApp
{
    public class GetCatalogProductsResponse
    {
        public List<ProductItem> Data { get; set; }
    }
}
