/*
 * Holds one address record as plain settable strings plus a HIDE flag. ADDRESS_CODE and
 * CUSTOMER_CODE are carried as given, and nothing here checks that either is set or that they
 * match a customer.
 */
namespace Models.IntegratorsDTOs
{
    public class CustomerAddressDTO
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


        public bool HIDE { get; set; }
    }
}
