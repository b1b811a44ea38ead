/*
 * Request to reprint a sale's invoice on a POS. When image descriptors are supplied, the handler
 * returns the receipt as images instead.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.Attributes;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class ReprintInvoiceRequest:IRequest<ReprintInvoiceResponse>
    {
        [SaleCode]
        public string SaleCode { get; set; }

        [PosId]
        public string PosId { get; set; }

        public BringImageCommandDescriper[] BringReceiptSlipAsImage { get; set; }
    }
}
