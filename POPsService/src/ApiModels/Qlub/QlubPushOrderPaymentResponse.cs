/*
 * Result of a pushed payment: whether the order was tendered, and the remaining amount, which is
 * negative on overpayment.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubPushOrderPaymentResponse : EnterpriseResponse
    {
        public bool IsTendered { get; set; }
        public double RemainingAmount { get; set; }
    }
}
