/*
 * Holds the flag that decides whether VSDC calls the live or the staging address.
 */
namespace POPsSDC
{
    public class Config
    {
        public bool IsLiveMode { get; set; }
    }
}
