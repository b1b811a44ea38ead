/*
 * Operations recorded in the accounting sync log; NewInvoice is 0 and InsertCashieroutIn is 11.
 */
namespace Models.IntegrationAccSystem.Enum
{
    public enum AccountSystemLogOperationEnum
    {
        NewInvoice, ChangePaymentMethodInvoice, RefundInvoice, VoidInvoice, HouseAccountPayment, CashierIn, PayIn, PayOut, Summery, ServiceProviderExpense, Payment,
        InsertCashieroutIn
    }
}
