/*
 * Holds the floor view form's shared declarations: nested structs and enums, fixed colours, and
 * DataTables and a sorted list that are static, so all instances of the form share one copy of
 * that data. A row test picks out the rows shown on the current group page.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace POPs.DINE
{
    public partial class F_DINE_FLVIEW_N : POSForm
    {
		public struct CheckSelect
		{
			public string TABCODE;
			public string CHECKNO;
			public string SALEDATE;
		}
		public struct Linking
		{
			public string LinkCode;
			public string LinkName;
		}

		public enum MoveJoinCheckCount
		{
			Zero = 0,
			One = 1,
			Many = 2,
		}

		private enum btnFunc
		{
			btnFilter = 0,
			btnMoveJoin = 1,
			btnLinkTable = 2,
			btnServingTable = 3,
			btnClearTable = 4,
			btnCancel = 5,
			btnTakeOut = 6,
			btnHostess = 7,
			btnSettle = 8,
			btnCusorder = 9,
			btnPreAuth = 10,
			btnCheckOut = 11,
			btnReprint = 12,
			btnChangeWaiter = 13,
			btnFire = 14,
			btnMoveJoinItems = 15,
		}


		public static Color Bcolor = Color.White;

		public static Color Ocolor = Color.FromArgb(213, 213, 213);

		public static Color Mcolor = Color.FromArgb(255, 226, 3);

		public static Color Scolor = Color.AliceBlue;

		public static Color Ccolor = Color.FromArgb(249, 154, 165);

		public static Color LMcolor = Color.Pink;

		public static Color Lcolor = Color.LightPink;

		public static Color Tcolor = Color.YellowGreen;

		public static Color HColor = Color.Gold;

		public static Color Fcolor = Color.Yellow;

		public static DataTable G_Table_Group = new DataTable();

		public static DataTable G_Table_Set = new DataTable();

		public static DataTable dtCheckList = new DataTable();

		private static DataTable dtTablesServers = new DataTable();

		public static SortedList<string, Array> G_Tables = new SortedList<string, Array>();

		private static DataTable tableDesign = new DataTable();

		/// <summary>
		/// A row matches when its TABGCODE text equals G_TABGCODE and its LOCZ, converted to an
		/// integer, equals currentPage + 1. So currentPage counts from zero while LOCZ counts from
		/// one: a currentPage of 0 selects rows with LOCZ 1.
		/// </summary>
		private bool IsOnCurrentGroupPage(DataRow row)
		{
			return row["TABGCODE"].ToString().Equals(G_TABGCODE) && clsUtil.str2int32(row["LOCZ"]) == currentPage + 1;
		}
	}
}
