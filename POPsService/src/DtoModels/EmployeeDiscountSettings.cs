/*
 * Holds an employee code with optional percentage and amount discount caps, each nullable.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class EmployeeDiscountSettings
    {
        public string EmployeeCode { get; set; }
        public double? MaxPercentageDiscount { get; set; }
        public double? MaxAmountDiscount { get; set; }
    }
}
