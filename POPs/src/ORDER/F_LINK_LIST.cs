/*
 * Shows the checks returned by dbo.F_GETMERGECHK for one table code, three at a time, in three
 * side-by-side grids, then combines them into one check. The constructor runs LoadDB, which fills
 * the shared DataSet with one table of order lines per check and sets maxpage. The Load event
 * draws page 0, and Prev/Next move cupage and redraw the page. Save combines every other check
 * into the check of m_tablcode, clears that table's TAB_LINK and stores the resulting check for
 * GetResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using DorteRel.Repositories;
using DorteRel.Repositories.Bundle;
using RENRAVEL.CustomControl;
using POPs.UTIL;

namespace POPs.ORDER;

public partial class F_LINK_LIST : POSForm
{
	/// <summary>
	/// Zero-based index of the last page, set by LoadDB and used as the upper limit by
	/// btnNext_Click.
	/// </summary>
	private int maxpage;

	/// <summary>
	/// Zero-based index of the page on screen; it starts at 0 to match the Load event.
	/// </summary>
	private int cupage;

	private string m_tablcode;

	/// <summary>
	/// Filled only by a save that succeeds; GetResult hands it to the caller.
	/// </summary>
	private Models.SCHKINFO m_chkinfo;

	private IContainer components;

	private POSLabel lblTitle;

	private POSPanel panel1;

	private POSGrid grd1;

	private POSLabel lblTname1;

	private POSGrid grd3;

	private POSGrid grd2;

	private POSLabel lblcheckno1;

	private POSLabel lblcheckno3;

	private POSLabel lblTname3;

	private POSLabel lblcheckno2;

	private POSLabel lblTname2;

	private POSPanel pnlCenter;

	private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

	private POSLabel lblTableName;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDOWN3;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUP3;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDOWN2;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUP2;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDOWN1;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUP1;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;

	private POSPanel posPanel10;

	private POSPanel posPanel15;

	private POSPanel posPanel14;

	private POSPanel posPanel4;

	private POSPanel posPanel5;

	private POSPanel posPanel6;

	private POSPanel posPanel7;

	private POSPanel pnlCenterTop;

	private POSPanel posPanel3;

	private POSPanel posPanel2;

	private POSPanel posPanel1;

	private POSPanel posPanel8;

	private POSPanel posPanel9;

	/// <summary>
	/// Checks per page, matching the three grid slots numbered 1 to 3.
	/// </summary>
	private readonly int PAGE_BASE = 3;

	/// <summary>
	/// Rows moved by one up or down click.
	/// </summary>
	private readonly int SCROLLIDX = 10;

	/// <summary>
	/// One DataTable per check, in query order; table j is drawn on page j / 3 in slot j % 3 + 1.
	/// </summary>
	private readonly DataSet ds = new DataSet();

	public F_LINK_LIST(string _tablecode)
		: base(usetooltip: true)
	{
		InitializeComponent();
		// Runs after InitializeComponent because it writes to lblTableName and the Prev/Next
		// buttons.
		LoadDB(_tablecode);
		m_tablcode = _tablecode;
	}

	private static string EscapeSql(string value)
	{
		// Doubles single quotes so the value can sit inside a quoted SQL literal; null is returned
		// as null.
		return value?.Replace("'", "''");
	}

	private int LoadDB(string tabcode)
	{
		int result = -1;
		ArrayList arrayList = new ArrayList();
		ArrayList arrayList2 = new ArrayList();
		// Each result row is read by position: 0 TABLENAME, 1 TAB_CODE, 2 SALEDATE, 3 CHECK_NO, 4
		// TAB_LINK.
		string sqlCmd = "SELECT dbo.F_GETTABLENAME(TAB_CODE) as TABLENAME,TAB_CODE,SALEDATE,CHECK_NO,TAB_LINK FROM dbo.F_GETMERGECHK('" + EscapeSql(tabcode) + "')";
		clsDBProcess.DBSelect(sqlCmd, arrayList);
		foreach (string[] item in arrayList)
		{
			// Builds one query per check; the batch call below returns each result as its own
			// DataTable.
			arrayList2.Add("select dbo.F_GETTABLENAME(OD.tab_code) as TABLENAME,OD.check_no,OD.qty,item.name1 from order_d OD" + Environment.NewLine + "join item on item.item_code = OD.item_submenu" + Environment.NewLine + "where saledate='" + EscapeSql(item[2]) + "' and check_no = '" + EscapeSql(item[3]) + "' and lno='0'");
			// The row whose TAB_CODE equals its TAB_LINK supplies the header title.
			if (item[1] == item[4])
			{
				lblTableName.Text = $"[ {item[0]} ]";
			}
		}
		if (arrayList2.Count != 0)
		{
			result = clsDBProcess.DBSelect(arrayList2, ds);
			// Walks backwards so that RemoveAt does not shift tables still to be checked.
			for (int i = ds.Tables.Count - 1; i > -1; i--)
			{
				if (ds.Tables[i].Rows.Count == 0)
				{
					ds.Tables.RemoveAt(i);
				}
			}
			// Example: 7 tables give 7 % 3 = 1, so maxpage = 2 (pages 0 to 2); 6 tables give 6 / 3
			// - 1 = 1; 0 tables give -1.
			maxpage = ((ds.Tables.Count % PAGE_BASE != 0) ? (ds.Tables.Count / PAGE_BASE) : (ds.Tables.Count / PAGE_BASE - 1));
		}
		// When no check was found, maxpage stays 0 and both buttons are disabled.
		if (maxpage > 0)
		{
			btnNext.Enabled = true;
			btnPrev.Enabled = false;
		}
		else
		{
			btnNext.Enabled = false;
			btnPrev.Enabled = false;
		}
		return result;
	}

	private void disppage(int _page)
	{
		// Hides all slots first, so slots beyond the last check on the final page stay hidden.
		for (int i = 1; i < 4; i++)
		{
			panel1.Controls["lblTname" + i.ToString()].Visible = false;
			panel1.Controls["lblcheckno" + i.ToString()].Visible = false;
			panel1.Controls["btnUP" + i.ToString()].Visible = false;
			panel1.Controls["btnDOWN" + i.ToString()].Visible = false;
			panel1.Controls["grd" + i.ToString()].Visible = false;
		}
		int firstTable = _page * PAGE_BASE;
		int lastTable = _page * PAGE_BASE + PAGE_BASE - 1;
		// Example: 7 tables on page 2 give first 6 and last 8, clamped to 6, so only slot 1 is
		// shown.
		if (lastTable + 1 > ds.Tables.Count)
		{
			lastTable = ds.Tables.Count - 1;
		}
		for (int j = firstTable; j < lastTable + 1; j++)
		{
			int slotNo = j % PAGE_BASE + 1;
			panel1.Controls["lblTname" + slotNo].Visible = true;
			panel1.Controls["lblcheckno" + slotNo].Visible = true;
			panel1.Controls["btnUP" + slotNo].Visible = true;
			panel1.Controls["btnDOWN" + slotNo].Visible = true;
			panel1.Controls["grd" + slotNo].Visible = true;
			POSGrid pOSGrid = (POSGrid)panel1.Controls["grd" + slotNo];
			// Cuts the grid back to its header row before the page's lines are added.
			pOSGrid.Rows.Count = 1;
			foreach (DataRow row in ds.Tables[j].Rows)
			{
				Row lineRow = pOSGrid.Rows.Add();
				lineRow["QTY"] = clsUtil.str2float(row["QTY"]);
				lineRow["NAME"] = row["NAME1"];
				// The labels are rewritten for each row, so they end with the last row's values.
				panel1.Controls["lblTname" + slotNo].Text = row["TABLENAME"].ToString();
				panel1.Controls["lblcheckno" + slotNo].Text = row["CHECK_NO"].ToString();
			}
		}
	}

	private void F_LINK_LIST_Load(object sender, EventArgs e)
	{
		disppage(0);
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		try
		{
			string tabLink = string.Empty;
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("SELECT TAB_LINK ");
			stringBuilder.AppendLine("FROM TAB ");
			stringBuilder.AppendLine($"WHERE TAB_CODE = '{EscapeSql(m_tablcode)}' ");
			DataTable dataTable = new DataTable();
			// If the query fails, tabLink stays empty and the message below is shown instead.
			if (cGlobal.GetDBManager("COMMON").SelectQuery(stringBuilder.ToString(), dataTable))
			{
				tabLink = dataTable.Rows[0]["TAB_LINK"].ToString();
			}
			if (string.IsNullOrEmpty(tabLink))
			{
				using F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5638"));
				f_BAS_MESSAGE.ShowDialog();
				return;
			}
			DataTable mergeTable = new DataTable();
			string sqlCmd = "SELECT dbo.F_GETTABLENAME(TAB_CODE) as TABLENAME,TAB_CODE,SALEDATE,CHECK_NO,TAB_LINK FROM dbo.F_GETMERGECHK('" + EscapeSql(m_tablcode) + "')";
			clsDBProcess.DBSelect(sqlCmd, mergeTable);
			// The row for m_tablcode is the target check; if no row matches, First throws and the
			// catch shows the error dialog.
			DataRow dataRow = mergeTable.Rows.OfType<DataRow>().First((DataRow x) => x["tab_code"]?.ToString() == m_tablcode);
			// Every other returned check becomes a source order to merge into the target.
			List<OrderID> orderIDs = (from x in mergeTable.Rows.OfType<DataRow>()
				where x["tab_code"].ToString() != m_tablcode
				select new OrderID(x["saledate"].ToString(), x["check_no"].ToString(), x["tab_code"].ToString())).ToList();
			OrderID orderID = OrderRepository.CombineOrder(orderIDs, dataRow["tab_code"].ToString(), dataRow["saledate"].ToString(), dataRow["check_no"].ToString(), new CombineOrderBundle
			{
				PrintCustomerOrder = true,
				PrintKitchen = false
			}, clsUtil.getposid(), "L");
			m_chkinfo.saledate = orderID.SaleDate;
			m_chkinfo.check_num = orderID.CheckNo;
			m_chkinfo.tab_code = orderID.TabCode;
			StringBuilder resetSql = new StringBuilder();
			resetSql.AppendLine(DineInRepository.AppendResetUnusedTablesStatus());
			resetSql.AppendLine("UPDATE TAB SET TAB_LINK = '' WHERE TAB_CODE = '" + EscapeSql(m_tablcode) + "'");
			// Runs only after CombineOrder returns, and outside a transaction.
			clsDBProcess.DBExceWithoutTran(resetSql.ToString());
			// OK tells the caller that GetResult holds the combined check.
			base.DialogResult = DialogResult.OK;
			Close();
		}
		catch (Exception ex)
		{
			PME_Common.ShowDataProcessErrorDialog();
			clsUtil.writeerrlog(ex.ToString());
		}
	}

	private void btnClose_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
		Close();
	}

	private void btnPrev_Click(object sender, EventArgs e)
	{
		// Stays at 0 when already there; page 0 disables Prev, and Next is enabled again whenever
		// we move back.
		if (cupage > 0)
		{
			cupage--;
		}
		if (cupage == 0)
		{
			disppage(cupage);
			btnPrev.Enabled = false;
		}
		else if (cupage > 0)
		{
			disppage(cupage);
		}
		btnNext.Enabled = true;
	}

	private void btnNext_Click(object sender, EventArgs e)
	{
		// Mirrors btnPrev_Click: it stops at maxpage, disables Next there and enables Prev again.
		if (cupage < maxpage)
		{
			cupage++;
		}
		if (cupage == maxpage)
		{
			disppage(cupage);
			btnNext.Enabled = false;
		}
		else if (cupage < maxpage)
		{
			disppage(cupage);
		}
		btnPrev.Enabled = true;
	}

	private void btnUP1_Click(object sender, EventArgs e)
	{
		POSGrid pOSGrid = grd1;
		// Scrolls grd1 up by SCROLLIDX rows; the down and other-slot handlers below work the same
		// way on their own grid.
		pOSGrid.TopRow -= SCROLLIDX;
	}

	private void btnDOWN1_Click(object sender, EventArgs e)
	{
		POSGrid pOSGrid = grd1;
		pOSGrid.TopRow += SCROLLIDX;
	}

	private void btnUP2_Click(object sender, EventArgs e)
	{
		POSGrid pOSGrid = grd2;
		pOSGrid.TopRow -= SCROLLIDX;
	}

	private void btnDOWN2_Click(object sender, EventArgs e)
	{
		POSGrid pOSGrid = grd2;
		pOSGrid.TopRow += SCROLLIDX;
	}

	private void btnUP3_Click(object sender, EventArgs e)
	{
		POSGrid pOSGrid = grd3;
		pOSGrid.TopRow -= SCROLLIDX;
	}

	private void btnDOWN3_Click(object sender, EventArgs e)
	{
		POSGrid pOSGrid = grd3;
		pOSGrid.TopRow += SCROLLIDX;
	}

	/// <summary>
	/// Only meaningful after the form closed with DialogResult.OK.
	/// </summary>
	public Models.SCHKINFO GetResult()
	{
		return m_chkinfo;
	}
}
