namespace EygptEInvoice.EgyptModels.enums
{
    /// <summary>
    /// The payment method codes a receipt carries; the member name is the code sent.
    /// </summary>
    public class PaymentMethods
    {
        public enum PaymentMethodsEnums
        {
            C,
            CD,
            CC,
            CHG,
            EWT,
            O
        }
    }
}
