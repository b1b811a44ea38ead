/*
 * Holds a phone, SNO, customer type and name, an optional LINE and a registration time, with no
 * references to other classes.
 */
using System;

namespace Models.RawModels
{
    public class DELIVERY_RESV
    {
        public string PHONE { get; set; }
        public int SNO { get; set; }
        public string CUST_TYPE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public Nullable<int> LINE { get; set; }
        public string CUST_NAME { get; set; }
    }
}
