using System;
using Models;

namespace DorteRel.Common
{
    /// <summary>
    /// The lock on one check (table, sale date, check number): who holds it and since when.
    /// Unlocked when IsLocked is false; the holder fields are then empty.
    /// </summary>
    public class CheckLock
    {
        public CheckLock(string tabCode, string saleDate, string checkNo, bool isLocked = false)
        {
            TabCode = tabCode;
            SaleDate = saleDate;
            CheckNo = checkNo;
            IsLocked = isLocked;
        }

        public string TabCode { get; }
        public string SaleDate { get; }
        public string CheckNo { get; }
        public bool IsLocked { get; }
        public string PosId { get; set; }
        public string PosName { get; set; }
        public string EmployeeCode { get; set; }
        public string LocalIp { get; set; }
        public DateTime? LockDate { get; set; }
        public DateTime? LockLastUpdate { get; set; }
        public LockState State { get; set; }
    }
}
