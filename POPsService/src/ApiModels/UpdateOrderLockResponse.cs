/*
 * Empty response for an order lock update; success carries no data.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class UpdateOrderLockResponse : EnterpriseResponse
    {
    }
}
