/*
 * Holds merchant credentials and an endpoint for an e-wallet payment, with an Enable flag. IsSet
 * reports whether every credential and endpoint field has real text. EWalletMaxWalletPaySettings
 * reuses the same fields, constructors and check through inheritance and adds no members of its
 * own.
 */
using Models.Interface;
using System;

namespace Models
{
    [Serializable]
    public class EWalletBenefitPaySettings : IXmlDataModel
    {
        public string MerchantID { get; set; }
        public string AppID { get; set; }
        public string SecretKey { get; set; }
        public bool Enable { get; set; }
        public string BaseURL { get; set; }

        public EWalletBenefitPaySettings()
        {
        }

        public EWalletBenefitPaySettings(string merchantID, string appID, string secretKey, bool enable, string baseURL)
        {
            MerchantID = merchantID;
            AppID = appID;
            SecretKey = secretKey;
            Enable = enable;
            BaseURL = baseURL;
        }

        /// <summary>
        /// Returns false at the first of MerchantID, AppID, SecretKey or BaseURL that is null,
        /// empty or whitespace only. Enable plays no part, so a disabled but filled-in setting
        /// still returns true.
        /// </summary>
        public bool IsSet()
        {
            if (string.IsNullOrWhiteSpace(MerchantID))
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(AppID))
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(SecretKey))
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(BaseURL))
            {
                return false;
            }

            return true;
        }
    }

    [Serializable]
    public class EWalletMaxWalletPaySettings : EWalletBenefitPaySettings
    {
        public EWalletMaxWalletPaySettings()
        {
        }

        public EWalletMaxWalletPaySettings(string merchantID, string appID, string secretKey, bool enable, string baseURL) : base(merchantID, appID, secretKey, enable, baseURL)
        {
        }
    }
}
