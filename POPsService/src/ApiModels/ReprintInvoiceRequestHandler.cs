/*
 * Reprints a sale's invoice through the sales repository, either as a regular reprint or as
 * images. When receipt image descriptors are supplied, one image is rendered per descriptor at its
 * width and stored as Base64 in that descriptor. The same descriptor array is returned in the
 * response.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class ReprintInvoiceRequestHandler : IRequestHandler<ReprintInvoiceRequest, ReprintInvoiceResponse>
    {
        private readonly SalesRepository salesRepository;

        public ReprintInvoiceRequestHandler(SalesRepository salesRepository)
        {
            this.salesRepository = salesRepository;
        }

        public async Task<ReprintInvoiceResponse> Handle(ReprintInvoiceRequest request, CancellationToken cancellationToken)
        {
            // The two branches use different ReprintInvoice overloads: one with a width for
            // images, one without a width for the regular reprint.
            if (request.BringReceiptSlipAsImage != null && request.BringReceiptSlipAsImage.Any())
            {
                foreach (var send in request.BringReceiptSlipAsImage)
                {
                    var image = await salesRepository.ReprintInvoice(request.SaleCode, request.PosId, send.Width);
                    // A null image leaves that descriptor's ImageResponseAsBase64 unset instead of
                    // failing the request.
                    if (image != null)
                    {
                        send.ImageResponseAsBase64 = Convert.ToBase64String(Util.ImageToByte((Image)image));
                    }
                }
            }
            else
            {
                await salesRepository.ReprintInvoice(request.SaleCode, request.PosId);
            }
            return new ReprintInvoiceResponse
            {
                ReceiptSlipImages = request.BringReceiptSlipAsImage
            };
        }
    }
}
