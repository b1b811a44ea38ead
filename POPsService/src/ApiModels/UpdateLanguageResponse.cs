/*
 * Adds no fields, so the outcome is reported through the inherited EnterpriseResponse members.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class UpdateLanguageResponse : EnterpriseResponse
    {
    }
}
