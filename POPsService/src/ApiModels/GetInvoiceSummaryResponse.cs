/*
 * Carries the list of invoice summaries returned by the sales repository for one query.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetInvoiceSummaryResponse: EnterpriseResponse
    {
        public List<InvoiceSummary> Invoices { get; set; }
    }
}
