/*
 * Empty response for a voided invoice; success carries no data.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class VoidInvoiceResponse : EnterpriseResponse
    {
    }
}
