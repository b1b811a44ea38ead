/*
 * Holds one address with an ADDRESS_CODE, the CUSTOMER_CODE it belongs to, free-text parts from
 * Address to Branch, and a nullable bool HIDE. It has no CUSTOMER navigation, so the shared code
 * string is the only link.
 */
namespace Models.RawModels
{
    public class CUSTOMER_ADDRESS
    {
        public string ADDRESS_CODE { get; set; }

        public string CUSTOMER_CODE { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string Zip { get; set; }

        public string State { get; set; }

        public string Street { get; set; }

        public string ContactPerson { get; set; }

        public string Department { get; set; }

        public string Floor { get; set; }

        public string Extension { get; set; }

        public string Branch { get; set; }

        public bool? HIDE { get; set; }
    }
}
