using System;

namespace Models
{
    /// <summary>
    /// One change of an order's gratuity; a row of table GratuityLogs.
    /// </summary>
    public class GratuityLog
    {
        public string Id { get; set; }
        public string SaleDate { get; set; }
        public string CheckNo { get; set; }
        public GratuityApplyType ApplyType { get; set; }
        public double PreviousAmount { get; set; }
        public double AppliedAmount { get; set; }
        public double OrderAmount { get; set; }
        public string PosId { get; set; }
        public DateTime RegDate { get; set; }
        public string RegEmployeeCode { get; set; }
        public string AuthEmployeeCode { get; set; }
    }
}
