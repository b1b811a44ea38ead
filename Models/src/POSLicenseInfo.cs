/*
 * Read-only record of license data for one POS. Every property has a private setter and is
 * assigned once in the constructor, so an instance cannot change after it is built. Integer codes
 * describe the license type and use.
 */
using System;

namespace Models
{
    public class POSLicenseInfo
    {
        public string PosID { get; private set; }

        public string ProductKey { get; private set; }

        public string DeviceNumber { get; private set; }

        public string CertifyNumber { get; private set; }

        public DateTime ValidDue { get; private set; }

        public string SettingsPasscode { get; private set; }

        public int LicenseType { get; private set; } //0 master, 1 POS

        public int LicenseFor { get; private set; } //0 EFiscal, 1 Remote App

        public DateTime ActivationDate { get; private set; }

        public int RemainingPeriodDays { get; private set; }

        /// <summary>
        /// activationDate comes before licenseFor here, the reverse of the property order.
        /// Positional callers must follow this parameter order, not the declaration order.
        /// </summary>
        public POSLicenseInfo(string posID, string productKey, string deviceNumber, string certifyNumber, DateTime validDue, string settingsPasscode,
            int licenseType, DateTime activationDate, int licenseFor, int remainingPeriodDays)
        {
            PosID = posID;

            ProductKey = productKey;

            DeviceNumber = deviceNumber;

            CertifyNumber = certifyNumber;

            ValidDue = validDue;

            SettingsPasscode = settingsPasscode;

            LicenseType = licenseType;

            ActivationDate = activationDate;

            LicenseFor = licenseFor;

            RemainingPeriodDays = remainingPeriodDays;
        }
    }
}
