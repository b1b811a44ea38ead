/*
 * Models an error with a code, message and target, whose details array nests more errors of the
 * same shape to form a tree.
 */
namespace EygptEInvoice.EgyptModels
{
    public class ErrorResponseStructure
    {
        public ErrorResponseStructure()
        {
                
        }
        public class ErrorResponse
        {
            public string code { get; set; }
            public string message { get; set; }
            public string target { get; set; }
            public ErrorResponse[] details { get; set; }
        }
    }
}
