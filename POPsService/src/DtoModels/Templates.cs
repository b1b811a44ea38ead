/*
 * Holds the invoice, credit note and customer order print templates; each is null until set.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels.PrintTemplates;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class Templates
    {
        public InvoiceTemplate Invoice { get; set; }
        public CreditNoteTemplate CreditNote { get; set; }
        public OrderTemplate CustomerOrder { get; set; }
    }
}
