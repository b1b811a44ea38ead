using System;

namespace EygptEInvoice.Common
{
    /// <summary>
    /// Where the Egypt e-receipt client keeps its POS settings: client id and secrets, the POS
    /// serial and OS version, the onboarding date.
    /// </summary>
    public interface IEgyptDataProvider
    {
        string PosID { get; }
        void SaveClientIDAndSecret(string clientID, string clientSecret1);
        void SaveSerialNumberAndOSVersion(string serial, string osVersion);
        void SaveOnboardingDate(DateTime? now);
        void Reset();

        string[] GetComplianceClientIDAndSecret();
        string[] GetClientIDAndSecret();
        string[] GetSerialNumberAndOSVersion();
        DateTime? GetOnboardingDate();
        int GetPriceDecimalPoint();
    }
}
