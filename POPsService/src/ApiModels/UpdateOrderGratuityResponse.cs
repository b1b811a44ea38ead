/*
 * Empty response for a gratuity update; success carries no data.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class UpdateOrderGratuityResponse : EnterpriseResponse
    {
    }
}
