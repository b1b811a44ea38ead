/*
 * Holds the font kind, nullable size and color for one FORMTYPE, with a BTNLOCATIONs collection
 * that starts empty in the constructor.
 */
namespace Models.RawModels
{
    using System;
    using System.Collections.Generic;

    public class BTNSET
    {
        public BTNSET()
        {
            this.BTNLOCATIONs = new HashSet<BTNLOCATION>();
        }

        public string FORMTYPE { get; set; }

        public string FONTKIND { get; set; }

        public int? FONTSIZE { get; set; }

        public string FONTCOLOR { get; set; }

        public string REG_EMPCODE { get; set; }

        /// <summary>
        /// REG_DATE is a non-nullable DateTime, so an unassigned value reads as default(DateTime)
        /// rather than null.
        /// </summary>
        public System.DateTime REG_DATE { get; set; }
    
        public virtual ICollection<BTNLOCATION> BTNLOCATIONs { get; set; }

    }
}
