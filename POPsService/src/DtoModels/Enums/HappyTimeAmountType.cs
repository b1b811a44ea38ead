/*
 * Kind of happy-time amount: a fixed Amount, which is 0, or a Percentage, which is 1.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum HappyTimeAmountType
{
    Amount,
    Percentage
}
