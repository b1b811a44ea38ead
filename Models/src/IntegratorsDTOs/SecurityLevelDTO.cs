/*
 * Holds a security level's two code parts, two names and a HIDE flag as plain settable properties.
 */
namespace Models.IntegratorsDTOs
{
    public class SecurityLevelDTO
    {

        public string BASH_CODE { get; set; }


        public string BASD_CODE { get; set; }


        public string NAME { get; set; }


        public string NAME2 { get; set; }


        public bool HIDE { get; set; }
    }
}
