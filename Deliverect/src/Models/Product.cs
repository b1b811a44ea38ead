/*
 * Product record used in both directions: returned in ProductResponse._items by GetProducts, and
 * sent in InsertProductsAndCategories bodies. When sent, null properties are dropped, but int and
 * bool properties always go out, as 0 or false when unset.
 */
using System;
using System.Collections.Generic;

namespace Deliverect.Models
{
    public class Product
    {
        public string _id { get; set; }
        public string name { get; set; }
        public Enum.ProductType productType { get; set; }
        public int deliveryTax { get; set; }
        public string plu { get; set; }
        public string description { get; set; }
        public string account { get; set; }
        public string location { get; set; }
        public int[] productTags { get; set; }
        public Posprops posProps { get; set; }
        public bool isInternal { get; set; }
        public bool isCombo { get; set; }
        /// <summary>
        /// Nullable, so an unset value is left out of request bodies rather than sent as 0.
        /// </summary>
        public Nullable<int> calories { get; set; }

        public int price { get; set; }
        public int multiMax { get; set; }
        public DateTime _updated { get; set; }
        public DateTime _created { get; set; }
        public string _etag { get; set; }
        public int min { get; set; }
        public int max { get; set; }
        public int multiply { get; set; }
        public string imageUrl { get; set; }
        public string posProductId { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is sent as [] unless set to null.
        /// </summary>
        public List<string> subProducts { get; set; } = new List<string>();
        public string[] posCategoryIds { get; set; }
        public string uniqueKey { get; set; }
        public int takeawayTax { get; set; }
        public int eatInTax { get; set; }
        public Nullable<bool> autoSelectFirstModifier { get; set; }
        public Nametranslations nameTranslations { get; set; }
        public Nametranslations descriptionTranslations { get; set; }
    }
}
