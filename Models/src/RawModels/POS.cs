/*
 * Describes one POS as settable properties, with a constructor that seeds POSUNITs so the
 * collection is never null on a fresh instance. POSUNIT points back through its own POS property,
 * and POS_LICENSE does the same. Nothing here keeps either pair of directions in sync, so both
 * sides must be assigned.
 */
using Models.CSharp;
using Models.Enum;
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class POS
    {
        public POS()
        {
            // The HashSet uses reference equality because POSUNIT doesn't override Equals or
            // GetHashCode. Adding one instance twice keeps one entry, while two separate instances
            // with identical field values both stay.
            this.POSUNITs = new HashSet<POSUNIT>();
        }

        /// <summary>
        /// POS_ID is the only property in this class marked with the PrimaryKey attribute.
        /// </summary>
        [Models.CSharp.PrimaryKey]
        public string POS_ID { get; set; }
        public string NAME { get; set; }
        public string POSTYPE { get; set; }
        public string POSMODEL { get; set; }
        public string POSSERIAL { get; set; }
        public string SETTLE_BTN { get; set; }
        public Nullable<System.DateTime> POSSETDATE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string USE_BUSI { get; set; }
        public string USE_TABLEGROUP { get; set; }
        public string USE_TRANS { get; set; }
        public string LANGUAGE { get; set; }
        public string MENU_LANG { get; set; }
        public string HCT_CODE { get; set; }
        public string CURRENTVERSION { get; set; }
        public string DBVERSION { get; set; }
        public Nullable<System.DateTime> EFFECTEDDATE { get; set; }
        public string XML_LOG { get; set; }
        public string OSK { get; set; }
        public string KEYBOARD { get; set; }
        public string SECURITY { get; set; }
        public string PRT_LANG { get; set; }
        public string SECOUNDLANGUAGE { get; set; }
        public string LOCAL_IP { get; set; }
        /// <summary>
        /// A plain bool, so it reads false until set.
        /// </summary>
        public bool Used { get; set; }
    
        public virtual ICollection<POSUNIT> POSUNITs { get; set; }
        public virtual POS_LICENSE POS_LICENSE { get; set; }
    }
}
