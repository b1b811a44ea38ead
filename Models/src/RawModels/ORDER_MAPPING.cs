/*
 * Pairs a local order, named by LOCAL_TABCODE, LOCAL_SALEDATE and LOCAL_CHECKNO, with a remote
 * sale date and check number. It also holds STATUS, TRYCOUNT and a registration time, and ORDER_H
 * reaches it through a single reference.
 */
using System;

namespace Models.RawModels
{
	public class ORDER_MAPPING
	{
		public string LOCAL_TABCODE { get; set; }
		public string LOCAL_SALEDATE { get; set; }
		public string LOCAL_CHECKNO { get; set; }
		public string REMOTE_SALEDATE { get; set; }
		public string REMOTE_CHECKNO { get; set; }
		public int STATUS { get; set; }
		public string MYORDER { get; set; }
		public int? TRYCOUNT { get; set; }
		public DateTime REG_DATE { get; set; }
		public int? ORDER_LASTSTATUS { get; set; }

		public virtual ORDER_H ORDER_H { get; set; }
	}
}
