using System;
using static POPsAuthService.Models.POPsGenerateKeyData;

namespace RegistrationHelpers
{
    /// <summary>
    /// Stand-in: a certify code binds a product key to a business and a device with the licence
    /// service's secret, which is not held here. No code is made, and none is valid.
    /// </summary>
    public class CertifyKeyHelper
    {
        public static string ToCertifyKey(string businessName, string businessPhone, string deviceNumber, string productKey, LicenseForEnum licenseFor)
        {
            throw new NotSupportedException("Certify codes are made by the licence service.");
        }

        public static bool IsCertifyKeyValid(string certifyKey, string businessName, string businessPhone, string deviceNumber, string productKey, LicenseForEnum licenseFor)
        {
            return false;
        }
    }
}
