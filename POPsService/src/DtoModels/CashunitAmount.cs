/*
 * Pairs a cash unit code with a whole-number count and a decimal total.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class CashunitAmount
    {
        public string Code { get; set; }
        public int Qty { get; set; }
        public decimal Total { get; set; }
    }
}
