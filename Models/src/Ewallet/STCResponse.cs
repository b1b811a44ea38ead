/*
 * A code and a text value, both strings with no checks.
 */
namespace Models.Ewallet
{
    public class STCResponse
    {
        public string Code { get; set; }
        public string Text { get; set; }
    }
}
