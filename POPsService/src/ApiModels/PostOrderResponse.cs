/*
 * Result of posting an order: the check and ticket numbers, the order code and any requested slip
 * images as base64.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PostOrderResponse : EnterpriseResponse
    {
        public string CheckNumber { get; set; }
        public string TicketNumber { get; set; }

        public string OrderCode { get; set; }

        public Shared.BringImageCommandDescriper[] OrderSlipImages { get; set; }
    }

}
