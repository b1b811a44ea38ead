/*
 * Collects the seller, device and invoice-scope details used to build a certificate signing
 * request. Country defaults to "SA", and simplified invoicing is on while standard invoicing is
 * off unless set.
 */
namespace EInvoice.Models.KSAModels
{
    public class CSRInputs
    {
        public string CountryISO { get; set; } = "SA";
        public string TRN { get; set; }
        public string TINOrBranchName { get; set; }
        public string POSSerialNumber { get; set; }
        public string ProductName { get; set; }
        public string POSCompanyName { get; set; }
        public string SellerName { get; set; }
        /// <summary>
        /// With both flags left at their defaults, the inputs cover simplified invoices only.
        /// </summary>
        public bool WillIssueSimplifiedInvoices { get; set; } = true;
        public bool WillIssueStandaradInvoices { get; set; }
        public string Location { get; set; }
        public string InvoicesCategory { get; set; }
    }
}
