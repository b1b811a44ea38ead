/*
 * Delivery details of one sale, mapped through SqlField column names. Departure and arrival times
 * are nullable. The untagged Sale property links back to the owning sale.
 */
using Models.CSharp;
using Models.DataConverters;
using System;

namespace Models
{
    [Serializable]
    public class SaleDeliveryInfo
    {
        [SqlField("DEL_EMPCODE")]
        public string DeliveryEmployeeCode { get; set; }

        [SqlField("STATE")]
        public string State { get; set; }

        [SqlField("DEP_DATE")]
        public DateTime? DeparturedDateTime { get; set; }

        [SqlField("ARR_DATE")]
        public DateTime? ArrivalDateTime { get; set; }

        /// <summary>
        /// Uses the same DEL_CHARGE column name as Sale.DeliveryCharge.
        /// </summary>
        [SqlField("DEL_CHARGE")]
        public decimal? DeliveryCharge { get; set; }

        [SqlField("DEL_COMP")]
        public decimal? DeliveryComp { get; set; }

        [SqlField("ADDRESS_CODE")]
        public string AddressCode { get; set; }

        #region VIRTUAL_FIELDS

        public Sale Sale { get; set; }

        #endregion
    }
}
