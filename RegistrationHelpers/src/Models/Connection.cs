/*
 * Connection details holding a nullable asn number and an isp name.
 */
namespace RegistrationHelpers.Models
{
    public class Connection
    {
        public int? asn { get; set; }
        public string isp { get; set; }
    }
}
