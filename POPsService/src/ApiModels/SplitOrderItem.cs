/*
 * Pairs an order line's Sort value with a quantity, for use in split requests.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SplitOrderItem
    {
        public int Sort { get; set; }
        public double Qty { get; set; }
    }
}
