/*
 * Carries a city's identifier, name, delivery charge and minimum order amount.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class City
    {
        public string Id { get; set; }

        public string Name { get; set; }
        public decimal DeliveryCharge { get; set; }
        public decimal MinOrderAmount { get; set; }
    }
}
