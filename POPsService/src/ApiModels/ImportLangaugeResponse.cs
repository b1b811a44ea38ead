/*
 * Empty response for a language import; success carries no extra data.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class ImportLangaugeResponse : EnterpriseResponse
    {
    }
}
