/*
 * Holds a cash unit's code, unit label and decimal rate value.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class CashUnit
    {
        public string Code { get; set; }
        public string Unit { get; set; }
        public decimal Rate { get; set; }
    }
}
