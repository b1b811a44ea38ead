/*
 * Per-language text, one property per language code, used for Product names and descriptions.
 */
namespace Deliverect.Models
{
    public class Nametranslations
    {
        public string ar { get; set; }
        public string en { get; set; }
        public string es { get; set; }
        public string nl { get; set; }
    }
}
