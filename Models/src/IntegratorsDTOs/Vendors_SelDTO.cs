/*
 * Vendor records and vendor groups that list their vendors. Vendors is not initialized, so it is
 * null until assigned, and each VendorDTO carries its own GroupCode, which nothing here keeps
 * equal to the containing group's.
 */
using System.Collections.Generic;

namespace Models.IntegratorsDTOs
{
    public class VendorDTO
    {
        public string GroupCode { get; set; }
        public string VendorCode { get; set; }
        public string Name { get; set; }
        public bool IsHidden { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string TaxNumber { get; set; }
    }
    public class VendorGroupDTO
    {
        public string GroupCode { get; set; }
        public string Name { get; set; }
        public bool IsHidden { get; set; }
        public IList<VendorDTO> Vendors { get; set; }
    }
}
