/*
 * Describes a full item size: the shared price fields plus its own name and code. The implicit
 * conversion from UpdateItemSizeDTO copies each scalar base field one by one and rebuilds the
 * provider price list through ServiceProviderPrice's conversion. Name and Code are not set by the
 * conversion.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Models.IntegratorsDTOs
{
    public class ItemSizeDTO : ItemSizeBaseDTO
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// Every scalar property of ItemSizeBaseDTO is listed here. A base property added later
        /// must be added to this initializer too, or converted sizes will keep its default value.
        /// </summary>
        public static implicit operator ItemSizeDTO(UpdateItemSizeDTO data)
        {
            var itemSize =  new ItemSizeDTO
            {
                ApplyPoints = data.ApplyPoints,
                ClientAppDeliveryPrice = data.ClientAppDeliveryPrice,
                ClientAppPointsPrice = data.ClientAppPointsPrice,
                ClientAppPointsReward = data.ClientAppPointsReward,
                ClientAppPrice = data.ClientAppPrice,
                ClientAppTakeOutPrice = data.ClientAppTakeOutPrice,
                DeliveryPrice = data.DeliveryPrice,
                DineInPrice = data.DineInPrice,
                DriveThruPrice = data.DriveThruPrice,
                PLUDepartment = data.PLUDepartment,
                Barcode = data.Barcode,
                Complimentary = data.Complimentary,
                ConsumeQty = data.ConsumeQty,
                Cost = data.Cost,
                MenuTreeIntegrationCode = data.MenuTreeIntegrationCode,
                PLUItemCode = data.PLUItemCode,
                PointsPrice = data.PointsPrice,
                PointsReward = data.PointsReward,
                Price = data.Price,
                QServePrice = data.QServePrice,
                ShowInWelnetec = data.ShowInWelnetec
            };

            // The list is always created, so a converted size has an empty list rather than null
            // when the source list is null.
            itemSize.ServiceProviderPrices = new List<ServiceProviderPrice>();

            if (data.ServiceProviderPrices != null)
            {
                foreach (var sProvider in data.ServiceProviderPrices)
                {
                    // Each entry goes through ServiceProviderPrice's implicit operator, which
                    // keeps only Code and Price. A null entry throws NullReferenceException there.
                    itemSize.ServiceProviderPrices.Add( (ServiceProviderPrice)sProvider);
                }
            }

            return itemSize;
        }
    }
}
