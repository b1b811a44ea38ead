/*
 * When a dine-in order prints: WhenCheckOut, which is 0, or AfterPlaceOrder, which is 1.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.PrintTemplates;

public enum DineInOrderPrintOption
{
    WhenCheckOut,
    AfterPlaceOrder
}
