/*
 * Delivery states, numbered from zero as listed, so NotLeftYet is the default value.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums
{
    public enum DeliveryStatus
    {
        NotLeftYet,
        OnTheWay,
        DeliveryCompleted
    }
}
