/*
 * Returns the request's receipt image descriptors, with a Base64 image wherever one was rendered.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class ReprintInvoiceResponse:EnterpriseResponse
    {
        public BringImageCommandDescriper[] ReceiptSlipImages { get; set; }

    }
}
