/*
 * Request data for a beta login: credentials, the tester's contact details, the client's current
 * version number and an app type taken from POPsGenerateKeyData.LicenseForEnum.
 */
using POPsAuthService.Models;

namespace RegistrationHelpers.Models
{
    public class BetaLoginRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string TesterName { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public int CurrentVersion { get; set; }
        public POPsGenerateKeyData.LicenseForEnum AppType { get; set; }
    }
}
