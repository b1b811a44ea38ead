/*
 * Records one payment: a PayCode fixed by the constructor, the amount received and its time, and
 * three text fields that ToID joins into a single key.
 */
using System;

namespace Models.IntegrationAccSystem.DataModels.Base
{
	public class PaymentMethod
	{
		public PaymentMethod(string payCode)
		{
			PayCode = payCode;
		}

		public string PayCode { get; }
		public decimal Received { get; set; }
		public DateTime PaymentDateTime { get; set; }
		public string Hdate { get; set; }
		public string Hno { get; set; }
		public string Sno { get; set; }

		/// <summary>
		/// Returns the runtime type name, so a subclass prints its own class name, and the PayCode
		/// is not shown.
		/// </summary>
		public override string ToString() => GetType().Name;

		/// <summary>
		/// Joins the three parts with no separator, and a null part adds nothing, so "AB", "12" and
		/// "3" give "AB123".
		/// </summary>
		public string ToID() => Hdate + Hno + Sno;
	}
}
