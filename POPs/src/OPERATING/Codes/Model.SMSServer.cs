/*
 * Holds a server, account and password for SMS settings.
 */
namespace POPs.OPERATING.Codes
{
    public class SMSServer
    {
        public string Server { get; set; }
        public string Account { get; set; }
        public string Pass { get; set; }
    }
}
