/*
 * Log row of an Action for a sale date, check number, kitchen printer and POS ID, with RegEmp and
 * a nullable RegDate.
 */
using System;

namespace Models.RawModels
{
    public class OffPrintersLog
    {
        public int ID { get; set; }
        public string SaleDate { get; set; }
        public string CheckNo { get; set; }
        public string KitchenPrinter { get; set; }
        public string POSID { get; set; }
        public string RegEmp { get; set; }
        public Nullable<System.DateTime> RegDate { get; set; }
        public string Action { get; set; }
    }

}
