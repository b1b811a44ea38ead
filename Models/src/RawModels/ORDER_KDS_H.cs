/*
 * Models a header that owns collections of ORDER_KDS_D, ORDER_KDS_K and ORDER_KDS_M rows, each of
 * which points back here. The constructor creates the collections empty, so children can be added
 * at once.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
	public class ORDER_KDS_H
	{
		public ORDER_KDS_H()
		{
			ORDER_KDS_D = new HashSet<ORDER_KDS_D>();
			ORDER_KDS_K = new HashSet<ORDER_KDS_K>();
			ORDER_KDS_M = new HashSet<ORDER_KDS_M>();
		}

		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public DateTime? LAST_DATE { get; set; }
		public string BUSI_TYPE { get; set; }
		public int KDS_STATUS { get; set; }
		public DateTime KDS_TIMEPLACED { get; set; }
		public string NOTE { get; set; }
		/// <summary>
		/// HIDE is a bool? here but a string on ORDER_H, so copying between the two needs a
		/// conversion.
		/// </summary>
		public bool? HIDE { get; set; }

		public virtual ICollection<ORDER_KDS_D> ORDER_KDS_D { get; set; }
		public virtual ICollection<ORDER_KDS_K> ORDER_KDS_K { get; set; }
		public virtual ICollection<ORDER_KDS_M> ORDER_KDS_M { get; set; }
	}
}
