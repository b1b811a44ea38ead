/*
 * Holds merchant, branch and teller details for an e-wallet payment, with an Enable flag. IsSet
 * treats the settings as configured as soon as MerchantID has text.
 */
using Models.Interface;

namespace Models
{
    public class EWalletSTCPAYSettings : IXmlDataModel
    {
        public string MerchantID { get; set; }
        public string MerchantCategoryCode { get; set; }
        public string MerchantName { get; set; }
        public string MerchantCity { get; set; }
        public string BranchID { get; set; }
        public string TellerID { get; set; }
        public bool Enable { get; set; }

        public EWalletSTCPAYSettings()
        {
        }

        public EWalletSTCPAYSettings(string merchantID, string merchantCategoryCode, string merchantName,
            string merchantCity, string branchID, string tellerID, bool enable)
        {
            MerchantID = merchantID;
            MerchantCategoryCode = merchantCategoryCode;
            MerchantName = merchantName;
            MerchantCity = merchantCity;
            BranchID = branchID;
            TellerID = tellerID;
            Enable = enable;
        }

        /// <summary>
        /// Only MerchantID is checked, and Enable is ignored. Category code, name, city, branch and
        /// teller may all be blank and this still returns true.
        /// </summary>
        public bool IsSet()
        {
            if (string.IsNullOrWhiteSpace(MerchantID))
            {
                return false;
            }

            return true;
        }
    }
}
