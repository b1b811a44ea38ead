/*
 * Which employee is printed on an invoice: Server, which is 0, or Cashier, which is 1.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.PrintTemplates;

public enum InvoiceEmployeePrint
{
    Server,
    Cashier
}
