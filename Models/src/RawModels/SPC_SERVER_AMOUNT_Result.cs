/*
 * Result row pairing a NAME with a nullable total amount, TAMT.
 */
using System;

namespace Models.RawModels
{
	public class SPC_SERVER_AMOUNT_Result
	{
		public string NAME { get; set; }
        public Nullable<decimal> TAMT { get; set; }
	}
}
