/*
 * Holds a customer's first and last name, alias, note and three code strings as public fields that
 * start empty rather than null.
 */
namespace POPs.ORDER
{
    public class   BartabCustomerInfo
    {
        public string FirstName = string.Empty;
        public string LastName = string.Empty;
        public string Alias = string.Empty;
        public string Note = string.Empty;
        public string OutFitCode = string.Empty;
        public string AccessoryCode = string.Empty;
        public string RaceCode = string.Empty;
    }
}
