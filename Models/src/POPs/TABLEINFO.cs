using System;

namespace POPs
{
    /// <summary>
    /// The table or check being worked on: the fields of TABLEINFODTO and what the order screens add.
    /// </summary>
    public class TABLEINFO : Models.IntegratorsDTOs.TABLEINFODTO, ICloneable
    {
        public string CustomerCode;
        public string dcTypeName;
        public bool existingOrder;
        public double OrderScreenSubTotal;

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
