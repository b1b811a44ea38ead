/*
 * Amount a surcharge is calculated on, numbered from TotalItemsPriceMinusDiscount at 0 to
 * TotalGrossSales at 3.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum SurchargeCalculateOn
{
    TotalItemsPriceMinusDiscount,
    TotalItemsPrice,
    TotalNetSales,
    TotalGrossSales,
}
