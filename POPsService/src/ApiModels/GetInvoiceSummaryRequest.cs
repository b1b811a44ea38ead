/*
 * Fetches invoice summaries for a sale on a business date. Both values are plain strings passed
 * unchanged from the request to the sales repository, and the returned list becomes the response's
 * Invoices.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using System;
using MediatR;
using Newtonsoft;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Threading.Tasks;
using System.Threading;
using POPsService.WebAPI.EnterpriseApi.Repositories;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetInvoiceSummaryRequest: IRequest<GetInvoiceSummaryResponse>
    {
        /// <summary>
        /// Neither field carries a validation attribute, so the handler forwards null or empty
        /// values as they are.
        /// </summary>
        public string SaleCode { get; set; }
        public string BusinessDate { get; set; }

        public GetInvoiceSummaryRequest()
        {
        }
    }

    public class GetInvoiceRequestHandler : IRequestHandler<GetInvoiceSummaryRequest, GetInvoiceSummaryResponse>
    {
        private readonly SalesRepository salesRepository;

        public GetInvoiceRequestHandler(SalesRepository salesRepository)
        {
            this.salesRepository = salesRepository;
        }
        public async Task<GetInvoiceSummaryResponse> Handle(GetInvoiceSummaryRequest request, CancellationToken cancellationToken)
        {
            var invoices = await this.salesRepository.GetInvoiceSummary(request.SaleCode, request.BusinessDate);
            return new GetInvoiceSummaryResponse { Invoices = invoices };
        }
    }

}
