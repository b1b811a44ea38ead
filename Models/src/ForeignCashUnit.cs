/*
 * ForeignCashUnit groups cash units under one currency. CashUnits describes one denomination whose
 * Total is derived on read as Unit times Qty, for example 5 × 3 = 15.
 */
using System.Collections.Generic;

namespace Models
{
    public class ForeignCashUnit
    {
        public int SortCode { set; get; }
        /// <summary>
        /// Cash is stored separately and is not summed from cashUnits.
        /// </summary>
        public double Cash { get; set; }
        public Currencies currency { get; set; }
        /// <summary>
        /// Null unless it is set or passed to the two-argument constructor, which stores the given
        /// list itself rather than a copy.
        /// </summary>
        public List<CashUnits> cashUnits { set; get; }
        public ForeignCashUnit() { }
        public ForeignCashUnit(Currencies _curr)
        {
            currency = _curr;
        }

        public ForeignCashUnit(Currencies _curr, List<CashUnits> _units)
        {
            currency = _curr;
            this.cashUnits = _units;
        }
    }
    public class CashUnits
    {
        public string UnitCode { get; set; }
        public string UnitName { get; set; }
        public double Unit { get; set; }
        public int Qty { get; set; }
        public double Total
        {
            get
            {
                return Unit * Qty;
            }
        }

        public CashUnits() { }
        public CashUnits(double _unit, int _qty = 1)
        {
            Unit = _unit;
            Qty = _qty;
        }

        /// <summary>
        /// Leaves Unit at 0, so Total stays 0 until Unit is set.
        /// </summary>
        public CashUnits(string unitCode, string unitName, int qty = 1)
        {
            UnitCode = unitCode;
            UnitName = unitName;
            Qty = qty;
        }

    }
}
