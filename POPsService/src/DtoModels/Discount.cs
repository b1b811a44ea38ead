/*
 * Defines a discount by code and name, holding a percentage, an amount and an IsPercentage flag.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class Discount
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public double Percentage { get; set; }
        public decimal Amount { get; set; }
        public bool IsPercentage { get; set; }
    }
}
