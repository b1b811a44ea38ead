/*
 * A plain holder for a code, street address, city and zip code.
 */
namespace Models.MetaWhatsApp
{
    public class AddressObject
    {
        public string Code { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
    }
}
