/*
 * Result row of sale totals: the total, discounts, tips and tip adjustment, three taxes, surcharge
 * and delivery charges with their taxes, and guest and table counts.
 */
using System;

namespace Models.RawModels
{
	public class SPC_REP_CASHIEROUT_Result
	{
		/// <summary>
		/// Adding these nullable fields with plain + gives null if any operand is null. For
		/// example, TOTAMT 100 plus a null DC_AMT gives null, so coalesce with ?? 0 before summing.
		/// </summary>
		public Nullable<decimal> TOTAMT { get; set; }
		public Nullable<decimal> DC_AMT { get; set; }
		public Nullable<decimal> ITEMDC_AMT { get; set; }
		public Nullable<decimal> TIP_AMT { get; set; }
		public Nullable<decimal> TIP_ADJ { get; set; }
		public Nullable<decimal> TAX1 { get; set; }
		public Nullable<decimal> TAX2 { get; set; }
		public Nullable<decimal> TAX3 { get; set; }
		public Nullable<decimal> SURCHARGE { get; set; }
		public Nullable<decimal> DEL_CHARGE { get; set; }
		public Nullable<decimal> SURCHARGETAX { get; set; }
		public Nullable<decimal> DELCHARGETAX { get; set; }
		public Nullable<int> PERSON { get; set; }
		public Nullable<int> SALETABLECNT { get; set; }
		public Nullable<int> TOTALTABLECNT { get; set; }
		public Nullable<decimal> TABLERATE { get; set; }
    }
}
