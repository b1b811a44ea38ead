namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// The seller or buyer party of a KSA invoice: its name, VAT number (TRN), identification and address.
    /// </summary>
    public class BuyerSellerInfo
    {
        public string Name { get; set; }
        public string TRN { get; set; }
        public PartyIdentification Identification { get; set; }
        public string StreetName { get; set; }
        public string AdditionalStreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string PlotIdentification { get; set; }
        public string CitySubdivisionName { get; set; }
        public string CityName { get; set; }
        public string PostalZone { get; set; }
        public string CountrySubentity { get; set; }
        public string Country { get; set; }
    }
}
