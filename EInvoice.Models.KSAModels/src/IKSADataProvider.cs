/*
 * Storage contract for onboarding state: compliance and production CSIDs with their secrets, the
 * key pair, and the onboarding date. It also supplies the price decimal-point setting. Each value
 * has a Save and a matching Get, and Reset is the only member with no paired getter.
 */
using System;

namespace EInvoice.Models.KSAModels
{
    public interface IKSADataProvider
    {
        void SaveComplianceCSIDAndSecret(string ccsid, string secret);
        void SaveProductionCSIDAndSecret(string pcsid, string secret);
        void SavePublicKeyAndPrivateKey(string publicKey, string privateKey);
        void SaveOnboardingDate(DateTime? now);
        void Reset();

        string[] GetComplianceCSIDAndSecret();
        string[] GetProductionCSIDAndSecret();
        string[] GetPublicKeyAndPrivateKey();
        DateTime? GetOnboardingDate();
        /// <summary>
        /// Supplies the number of decimal places the implementation uses for prices.
        /// </summary>
        int GetPriceDecimalPoint();
    }
}
