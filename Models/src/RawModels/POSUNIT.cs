/*
 * Holds one unit entry for a POS as string properties. POS_ID carries the owning terminal's id
 * string and the virtual POS property holds the object itself, and the two are assigned
 * independently.
 */
using Models.CSharp;
using Models.Enum;

namespace Models.RawModels
{
    public class POSUNIT
    {
        public string POS_ID { get; set; }
        public string UNITTYPE { get; set; }
        public string NAME { get; set; }
        public string POSMODEL { get; set; }
        public string PORT { get; set; }
        public string STR1 { get; set; }
        public string STR2 { get; set; }
        public string PORTPROPERTY { get; set; }
        public string STR3 { get; set; }
        public string STR4 { get; set; }
        public string STR5 { get; set; }
        public string STR6 { get; set; }
        public string BAS_PT { get; set; }
        public string STR7 { get; set; }
    
        public virtual POS POS { get; set; }
    }
}
