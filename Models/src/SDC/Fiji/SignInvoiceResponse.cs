/*
 * Adds the signed FiscalInvoice to the inherited error flag and message.
 */
namespace Models.SDC.Fiji
{
    public class SignInvoiceResponse : FijiVMSResponse
    {
        public FiscalInvoice FiscalInvoice { get; set; }
    }
}
