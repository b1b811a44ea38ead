/*
 * Holds a machine's registration and license details, mixing auto-properties for key, license and
 * beta data with public fields for address and agent contact data, and defines KeyStatus, whose
 * extra names alias the first seven values.
 */
using System;
using POPsAuthService.Models;
using RegistrationHelpers.Models;

namespace NorsaBex.Helper
{
    public class RegInfo
    {
        public string Product_Key { get; set; }
        public string BusinessPhone { get; set; }
        public string BusinessName { get; set; }
        public string Certify_Key { get; set; }
        public int Period { get; set; }
        public KeyStatus Type { get; set; }
        public POPsGenerateKeyData.LicenseForEnum LicenseFor { get; set; }
        public string InstallionDate { get; set; }
        public POPsGenerateKeyData.LicenseTypeEnum LicenseType { get; set; }
        public bool IsGenericAPIActivated { get; set; }
        public string BetaUsername { get; set; }
        public string BetaPassword { get; set; }
        public bool IsBeta { get; set; }
        public bool IsLastBeta { get; set; }
        public string BetaTesterName { get; set; }
        public string BetaLogonID { get; set; }

        public POPsGenerateKeyData.ForMachineTypeEnum MachineType { get; set; }
        public KeyCapabilities KeyCapabilities { get; set; }

        /// <summary>
        /// These are fields, not properties, so WPF bindings cannot target them, while Json.NET
        /// still serializes them.
        /// </summary>
        public string Street;
        public string City;
        public string State;
        public string Zipcode;
        public string Country;
        public string ContactPhone;
        public string Email;
        public string Agent;
        public string AgentName;
        public string AgentPhone;
        public string AgentEmail;

        /// <summary>
        /// True only when Type is Full and LicenseType is Reseller; a key whose Type is Demo
        /// returns false.
        /// </summary>
        public bool IsDemoLicenseForReseller()
        {
            return Type == KeyStatus.Full && LicenseType == POPsGenerateKeyData.LicenseTypeEnum.Reseller;
        }
    }

    public enum KeyStatus
    {
        Full = 1,
        Demo = 2,
        Released = 3,
        Expired = 4,
        New = 5,
        ExpiredAllowExtend = 6,
        BetaLoginSuccess = 7,
        // Names the registration form and the receipts use for the same statuses.
        Active = Full,
        /// <summary>
        /// Aliases share the numeric value of their target, so KeyStatus.DEMO == KeyStatus.Demo and
        /// a stored 7 compares equal to Beta, BETA and Betaversion; ToString on such a value may
        /// return any of its names.
        /// </summary>
        DEMO = Demo,
        DEMO_ALL_ENABLED = Demo,
        Beta = BetaLoginSuccess,
        BETA = BetaLoginSuccess,
        Betaversion = BetaLoginSuccess
    }
}
