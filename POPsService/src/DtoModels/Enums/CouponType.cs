/*
 * Kinds of coupon discount, numbered from zero in declaration order.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums
{
    public enum CouponType
    {
        OnItems,
        FixedAmount,
        FreeItems,
        OnBillTotalAmount,
    }
}
