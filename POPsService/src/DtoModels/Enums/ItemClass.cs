/*
 * Item classification, where Normal is 0 and the default value, Inventory is 1 and
 * InventorySalable is 2.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum ItemClass
{
    Normal,
    Inventory,
    InventorySalable
}
