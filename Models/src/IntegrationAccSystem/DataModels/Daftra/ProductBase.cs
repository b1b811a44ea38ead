/*
 * Writable product fields, sent through InsertProduct and extended by GetProducts for reads. They
 * cover pricing, tax, the supplier link, stock tracking and several settings. Fields declared
 * nullable keep a JSON null as null, while the non-nullable ones fall back to 0 or false when the
 * key is absent.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class ProductBase
    {
        /// <summary>
        /// The DefaultValue attributes in this class do not initialize properties. Newtonsoft
        /// consults them only when DefaultValueHandling is configured, for example to omit staff_id
        /// when it equals 0.
        /// </summary>
        [JsonProperty("staff_id")]
        [DefaultValue(0)]
        public long Staff_id { get; set; }
        [JsonProperty("name")]
        [StringLength(255)]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("unit_price")]
        public double Unit_price { get; set; }
        [JsonProperty("tax1")]
        public int Tax1 { get; set; }
        [JsonProperty("tax2")]
        public int Tax2 { get; set; }
        [JsonProperty("supplier_id")]
        public int Supplier_id { get; set; }
        [JsonProperty("brand")]
        [StringLength(255)]
        public string Brand { get; set; }
        [JsonProperty("tags")]
        public string Tags { get; set; }
        [JsonProperty("buy_price")]
        public double Buy_price { get; set; }
        [JsonProperty("product_code")]
        [StringLength(255)]
        public string Product_code { get; set; }
        /// <summary>
        /// Track_stock and Deactivate are plain bools. With default settings they are always
        /// written, false included.
        /// </summary>
        [JsonProperty("track_stock")]
        public bool Track_stock { get; set; }
        [JsonProperty("stock_balance")]
        public double Stock_balance { get; set; }
        /// <summary>
        /// The property and its JSON key share the spelling "thershold". Renaming only the key
        /// stops the value from binding.
        /// </summary>
        [JsonProperty("low_stock_thershold")]
        public int Low_stock_thershold { get; set; }
        [JsonProperty("barcode")]
        [StringLength(255)]
        public string Barcode { get; set; }
        [JsonProperty("notes")]
        [StringLength(255)]
        public string Notes { get; set; }
        [JsonProperty("deactivate")]
        public bool Deactivate { get; set; }
        /// <summary>
        /// Follow_up_status, Type, Minimum_Price, Profit_margin, Discount, Discount_type and
        /// Raw_store_id are nullable. A JSON null stays null, and with NullValueHandling.Ignore
        /// they are left out of the output when null.
        /// </summary>
        [JsonProperty("follow_up_status")]
        [DefaultValue(null)]
        public int? Follow_up_status { get; set; }
        [JsonProperty("updated_price")]
        public bool Updated_price { get; set; }
        [JsonProperty("average_price")]
        public double Average_price { get; set; }
        [JsonProperty("type")]
        [DefaultValue(null)]
        public int? Type { get; set; }
        /// <summary>
        /// The C# name has a capital P, but Newtonsoft binds through the attribute's lowercase
        /// "minimum_price", not through the property name.
        /// </summary>
        [JsonProperty("minimum_price")]
        [DefaultValue(null)]
        public double? Minimum_Price { get; set; }
        [JsonProperty("profit_margin")]
        [DefaultValue(null)]
        public double? Profit_margin { get; set; }
        [JsonProperty("discount")]
        [DefaultValue(null)]
        public double? Discount { get; set; }
        [JsonProperty("discount_type")]
        [DefaultValue(null)]
        public int? Discount_type { get; set; }
        [JsonProperty("duration_minutes")]
        [DefaultValue(0)]
        public double Duration_minutes { get; set; }
        /// <summary>
        /// The JSON key is "availabe_online" with the same spelling as the property. Renaming only
        /// the key side stops the value from binding.
        /// </summary>
        [JsonProperty("availabe_online")]
        [DefaultValue(false)]
        public bool Availabe_online { get; set; }
        [JsonProperty("raw_store_id")]
        [DefaultValue(null)]
        public long? Raw_store_id { get; set; }
    }
}
