/*
 * Holds a pager record with ID, GCODE, STATE, LINK_NO, registration and call times, and a POS_ID.
 * STATE is a nullable decimal, so comparisons against it are decimal comparisons.
 */
using System;

namespace Models.RawModels
{
	public class PAGER
	{
		public int ID { get; set; }
		public int? GCODE { get; set; }
		public decimal? STATE { get; set; }
		public string LINK_NO { get; set; }
		public DateTime? REG_DATE { get; set; }
		public DateTime? REG_CALL { get; set; }
		public string POS_ID { get; set; }
	}
}
