/*
 * Language entry with a code, a name and a native name.
 */
namespace RegistrationHelpers.Models
{
    public class Language
    {
        public string code { get; set; }
        public string name { get; set; }
        public string native { get; set; }
    }
}
