/*
 * Describes one modifier item: its name, codes, default marker, sync flag and standalone pricing.
 */
namespace POPs
{
    public struct MODIFIERITEMINFO
    {
        public string name;
        public string modifier_hcode;
        public string modifier_ecode;
        public string mod_itemcode;
        public string default_modifier;
        public bool isSyncable;
        public bool IsStandaloneModifier;
        public double StandalonePrice;
    }
}
