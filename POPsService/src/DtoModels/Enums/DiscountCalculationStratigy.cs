/*
 * Base a discount is calculated on, with values pinned explicitly: OnItemPrice is 0 and
 * OnItemGrossSales is 1.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum DiscountCalculationStratigy
{
    OnItemPrice = 0,
    OnItemGrossSales = 1,
}
