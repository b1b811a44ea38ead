/*
 * Adds the certificate store location, subject name and PAC to the inherited live-mode flag.
 */
using System.Security.Cryptography.X509Certificates;
namespace POPsSDC
{
    public class VSDCConfig : Config
    {
        public StoreLocation StoreLocation { get; set; }
        public string CetificatePAC { get; set; }
        public string CertificateName { get; set; }
    }
}
