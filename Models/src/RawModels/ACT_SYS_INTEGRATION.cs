/*
 * Holds one integration row: an int SYSTEM_CODE, a Name, two settings strings, a Hide flag, a
 * SendOnPOSID string and a nullable LastSync time that stays null until assigned.
 */
namespace Models.RawModels
{
    using System;

    public class ACT_SYS_INTEGRATION
    {
        public int SYSTEM_CODE { get; set; }

        public string Name { get; set; }

        public string ConnectionSettings { get; set; }

        public string ConfigSettings { get; set; }

        public bool Hide { get; set; }

        public string SendOnPOSID { get; set; }

        public DateTime? LastSync { get; set; }
    }
}
