/*
 * Body of InsertProductsAndCategories; property names become the JSON keys, and null lists are
 * omitted by the client's settings.
 */
using Deliverect.Models;
using System.Collections.Generic;

namespace Deliverect.RequestModels
{
    public class InsertProductsRequest
    {
        public string accountId { get; set; }
        public string locationId { get; set; }
        public List<Product> products { get; set; }
        public List<Category> categories { get; set; }
    }

}
