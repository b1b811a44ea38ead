/*
 * A zip code within a city, with its delivery charge and minimum order amount as decimals.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class ZipCode
    {
        public string Id { get; set; }

        public string CityId { get; set; }

        public string Name { get; set; }

        public decimal DeliveryCharge { get; set; }

        public decimal MinOrderAmount { get; set; }
    }
}
