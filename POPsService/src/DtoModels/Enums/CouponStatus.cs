/*
 * Result states for a coupon check, numbered from zero, so Valid is the default value.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums
{
    public enum CouponStatus
    {
        Valid,
        NotStarted,
        Expired,
        NotExists,
        Used,
    }
}
