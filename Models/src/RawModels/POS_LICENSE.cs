/*
 * Licence data for one POS. The dates and the passcode are nullable, so each can be left unset as
 * null while the strings stay independent.
 */
using Models.CSharp;
using Models.Enum;
using System;

namespace Models.RawModels
{
    public class POS_LICENSE
    {
        public string POS_ID { get; set; }
        public string PRODUCT_KEY { get; set; }
        public string DEVICE_NUMBER { get; set; }
        public string CERTIFY_NUMBER { get; set; }
        public Nullable<System.DateTime> VALID_DUE { get; set; }
        /// <summary>
        /// Held as int?, so any passcode assigned must fit an Int32.
        /// </summary>
        public Nullable<int> SETTINGS_PASSCODE { get; set; }
        public string LicenseType { get; set; }
        public Nullable<System.DateTime> ActivationDate { get; set; }
    
        public virtual POS POS { get; set; }
    }
}
