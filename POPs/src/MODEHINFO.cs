/*
 * Describes one modifier group: its codes, sort order, sync flags and selmin/selmax limits.
 */
namespace POPs
{
    public struct MODEHINFO
    {
        public string item_code;
        public string modifier_hcode;
        public string modifier_ecode;
        public int sort_number;
        public bool isSyncable;
        public bool showInWelnetecIntegration;
        public int selmin;
        public int selmax;
        public string modifier_name;
        /// <summary>
        /// Internal fields are visible only within this assembly.
        /// </summary>
        internal string modifier_name2;
        internal string @alias;
        internal string Deliverect_PLU;
    }
}
