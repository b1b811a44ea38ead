/*
 * Reaction when an item is out of stock, where NoAction is 0 and the default value, PreventSale is
 * 1 and OnlyAlert is 2.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum OutOfStockAction
{
    NoAction,
    PreventSale,
    OnlyAlert
}
