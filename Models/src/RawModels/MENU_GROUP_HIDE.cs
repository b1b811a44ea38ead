/*
 * Numbered row for a MENU_GROUP, with a hide value, a week type, and start and end times kept as
 * strings, so no time parsing happens here.
 */
using System;

namespace Models.RawModels
{
    public class MENU_GROUP_HIDE
    {
        public string GROUP_CODE { get; set; }
        public int SNO { get; set; }
        public string HIDE { get; set; }
        public string WEEKTYPE { get; set; }
        public string START_TIME { get; set; }
        public string END_TIME { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }

        public virtual MENU_GROUP MENU_GROUP { get; set; }
    }

}
