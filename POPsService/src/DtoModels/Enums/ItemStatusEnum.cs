/*
 * Item availability state, where Available is 0 and the default value, OutOfStock is 1 and
 * Discontinued is 2.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum ItemStatusEnum
{
    Available,
    OutOfStock,
    Discontinued
}
