/*
 * Customer record with code, name, phone, an optional dial code and a list of AddressObject
 * entries; POPsSettings holds one as its Customer.
 */
using System.Collections.Generic;

namespace Models.MetaWhatsApp
{
    public class CustomerObject
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string? DialCode { get; set; }
        public List<AddressObject> Addresses { get; set; }
    }
}
