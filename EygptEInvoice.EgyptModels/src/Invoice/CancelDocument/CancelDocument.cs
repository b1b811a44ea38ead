/*
 * Plain data holder: two settable strings, status and reason, nested in an otherwise empty class,
 * with no validation.
 */
namespace EygptEInvoice.EgyptModels.Invoice.CancelDocument
{
    public class CancelDocument
    {
        public class CancelInputParameters
        {
            public string status { get; set; }

            public string reason { get; set; }

        }
    }
}
