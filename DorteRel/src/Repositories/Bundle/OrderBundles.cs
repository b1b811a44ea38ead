/*
 * Plain option holders with no behaviour. InsertOrderBundle turns kitchen and order printing on by
 * default, while CombineOrderBundle turns kitchen printing off and every combine and
 * customer-order flag on.
 */
namespace DorteRel.Repositories.Bundle
{
    // Bundle for Insert Orders
    public class InsertOrderBundle
    {
        public bool PrintKitchen { get; set; } = true;
        public bool PrintOrder { get; set; } = true;
        /// <summary>
        /// Properties without an initializer start at their type defaults: false for the flags and
        /// null for PosID.
        /// </summary>
        public bool PrintLabel { get; set; }
        public string PosID { get; set; }
        public bool ReOrder { get; set; }
        public bool ForceRePrintWholeOrderInKitchen { get; set; }
        public bool IsTableChargeUpdating { get; set; }
        public bool IsRushOrder { get; set; }
    }

    public class CombineOrderBundle
    {
        public bool PrintKitchen { get; set; } = false;
        public bool CombineServiceCharge { get; set; } = true;
        public bool CombineDelCharge { get; set; } = true;
        public bool CombineTableCharge { get; set; } = true;
        public bool PrintCustomerOrder { get; set; } = true;
    }
}
