/*
 * Holds the prices and settings shared by item sizes: base, dine-in, quick-serve, delivery,
 * drive-thru and client-app prices, points, barcode, cost and PLU codes. Every property carries an
 * explicit camelCase JSON name, so the wire names hold even if a C# name changes.
 * ServiceProviderPrice holds one provider's price for a size, and its implicit conversion from
 * UpdateServiceProviderPrice lets ItemSizeDTO turn update data into stored prices.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegratorsDTOs
{
    public class ItemSizeBaseDTO
    {
        [JsonProperty("price")]
        public decimal Price { get; set; }

        [JsonProperty("dineInPrice")]
        public decimal DineInPrice { get; set; }

        [JsonProperty("qServePrice")]
        public decimal QServePrice { get; set; }

        [JsonProperty("deliveryPrice")]
        public decimal DeliveryPrice { get; set; }

        [JsonProperty("driveThruPrice")]
        public decimal DriveThruPrice { get; set; }

        /// <summary>
        /// One price entry per service provider. This stays null if the JSON has no
        /// "serviceProviderPrices" field, but ItemSizeDTO's conversion always sets a list.
        /// </summary>
        [JsonProperty("serviceProviderPrices")]
        public List<ServiceProviderPrice> ServiceProviderPrices { get; set; }

        [JsonProperty("clientAppPrice")]
        public decimal ClientAppPrice { get; set; }

        [JsonProperty("clientAppTakeOutPrice")]
        public decimal ClientAppTakeOutPrice { get; set; }

        [JsonProperty("clientAppDeliveryPrice")]
        public decimal ClientAppDeliveryPrice { get; set; }

        [JsonProperty("clientAppPointsReward")]
        public decimal ClientAppPointsReward { get; set; }

        [JsonProperty("clientAppPointsPrice")]
        public decimal ClientAppPointsPrice { get; set; }

        [JsonProperty("applyPoints")]
        public bool ApplyPoints { get; set; }

        [JsonProperty("pointsReward")]
        public decimal PointsReward { get; set; }

        [JsonProperty("pointsPrice")]
        public decimal PointsPrice { get; set; }

        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        [JsonProperty("cost")]
        public decimal Cost { get; set; }

        [JsonProperty("pluDepartment")]
        public string PLUDepartment { get; set; }

        [JsonProperty("pluItemCode")]
        public string PLUItemCode { get; set; }

        [JsonProperty("consumeQty")]
        public decimal ConsumeQty { get; set; }

        [JsonProperty("menutreeIntegrationCode")]
        public string MenuTreeIntegrationCode { get; set; }

        [JsonProperty("complimentary")]
        public bool Complimentary { get; set; }

        [JsonProperty("showInWelnetec")]
        public bool ShowInWelnetec { get; set; }
    }

    public class ServiceProviderPrice
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("price")]
        public decimal Price { get; set; }

        /// <summary>
        /// Copies only Code and Price, so Name stays null. A null argument throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public static implicit operator ServiceProviderPrice(UpdateServiceProviderPrice data)
        {
            return new ServiceProviderPrice
            {
                Code = data.Code,
                Price = data.Price,
            };
        }
    }
}
