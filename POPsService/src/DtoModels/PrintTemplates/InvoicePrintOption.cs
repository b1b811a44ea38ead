/*
 * When an invoice prints: AfterFinalTender, which is 0, or AfterEachTender, which is 1.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.PrintTemplates;

public enum InvoicePrintOption
{
    AfterFinalTender,
    AfterEachTender
}
