/*
 * Builds the staff bank-out (cashier cash-out) receipt and sends it to a printer.
 * StaffBankOutPrint first stores the report parameters in shared static fields and resets the
 * section-letter counter ABC. It then either hands the whole job to
 * CashierRepository.PrintStaffBankOut, or builds a list of text lines and PRTF(...) control
 * entries through PrintReport and passes that list to Program.clsOrdCommon.Printout. PrintReport
 * reads totals from ca and adds one lettered section for each ticked checkbox. The TitleSqence and
 * Cashoutlist_item helpers come in two overloads: the ArrayList one produces line-printer text,
 * and the List<string[]> one produces DocumentPrinter content entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
namespace POPs.OPERATING.Reports
{
	public partial class F_REP_STAFFBANK_OUT : ZENMETOR.Util.POSForm
	{
		/// <summary>
		/// Appends the receipt to al in print order, so the caller must reset ABC and the shared
		/// parameters first. Sections are lettered by bumping ABC: with every box ticked they print
		/// as A to D, and with only the tendered and house-account boxes ticked they print as A and
		/// B.
		/// </summary>
		private void PrintReport(ArrayList al)
		{
			string format = "";
			ZENMETOR.Util.clsConfig.getformat("110", ref format);
			try
			{
				// The header centres the title in bold and a larger font, then goes back to left
				// alignment and the normal font. It turns bold back on for the divider and the
				// cashier lines that follow.
				al.Add("CHECK");
				al.Add("PRTF(@)");
				al.Add("PRTF(ALIGN,C)");
				al.Add("PRTF(BOLD1,1)");
				al.Add("PRTF(FONT,2)");
				al.Add(ZENMETOR.Util.clsConfig.getmsg(title));
				al.Add("PRTF(ALIGN,L)");
				al.Add("PRTF(BOLD1,0)");
				al.Add("PRTF(FONT,0)");
				al.Add("PRTF(BOLD1,1)");
				al.Add(LN2);
				// The employee and cash-tray lines print only for a positive POS id. Both names
				// are looked up from the report date, number and cashbox.
				if (pos_id > 0)
				{
					string employeeName = DorteRel.Repositories.ReportsRepository.F_EMPLOYEENAME(hdate_from, hno, cashbox);
					string cashTrayName = DorteRel.Repositories.ReportsRepository.F_CASHTRAYNAME(cashbox);
					al.Add(Program.clsOrdCommon.aligndouble(ZENMETOR.Util.clsConfig.getmsg("5375") + ": ", employeeName, PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(ZENMETOR.Util.clsConfig.getmsg("1620") + "/" + ZENMETOR.Util.clsConfig.getmsg("5391") + ": ", pos_id.ToString() + "/" + cashTrayName, PRTMAXWITH));
				}
				al.Add(Program.clsOrdCommon.aligndouble(ZENMETOR.Util.clsConfig.getmsg("5400") + ": ", ca.CashierIn, PRTMAXWITH));
				al.Add(Program.clsOrdCommon.aligndouble(ZENMETOR.Util.clsConfig.getmsg("5401") + ": ", ca.CashierOut, PRTMAXWITH));
				// TitleSqence is given 0.0 as the amount, so this section's heading has no amount
				// on its right side.
				if (chkACashInOut.Checked)
				{
					F_REP_STAFFBANK_OUT.TitleSqence(al, "5125", 0.0, 1);
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("5399"), cmm.FN_Qty_Display(ca.cashinamt, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("5406"), cmm.FN_Qty_Display(ca.CashTotal, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("5413"), cmm.FN_Qty_Display(ca.CashPayIn, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("5414"), cmm.FN_Qty_Display(ca.CashPayOut, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("6211"), cmm.FN_Qty_Display(ca.CharityAmt, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("6283"), cmm.FN_Qty_Display(ca.CashCollections, BASQTY.AmountQty, false), PRTMAXWITH));
					// Bold is switched on for the register total alone and switched off straight
					// after it.
					al.Add("PRTF(BOLD1,1)");
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("5392"), cmm.FN_Qty_Display(ca.CashRegister, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add("PRTF(BOLD1,0)");
					// The dashed separator sets the cash-out and difference lines apart from the
					// register breakdown.
					al.Add(Program.clsOrdCommon.aligndouble(" --------------------------------- ", "", PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("1348"), cmm.FN_Qty_Display(ca.CashOutAmt, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("6008"), cmm.FN_Qty_Display(ca.CashDifAmt, BASQTY.AmountQty, false), PRTMAXWITH));
				}
				if (chkBSalesTotal.Checked)
				{
					// The heading carries SalesTotal on its right side unless that value is
					// exactly 0.0, in which case the right side is blank.
					F_REP_STAFFBANK_OUT.TitleSqence(al, "5271", ca.SalesTotal, 1);
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("5461"), cmm.FN_Qty_Display(ca.itemTotal, BASQTY.AmountQty, false), PRTMAXWITH));
					// The discount is indented and wrapped in parentheses on both sides so it
					// reads as part of the item total line above.
					al.Add(Program.clsOrdCommon.aligndouble("   (" + ZENMETOR.Util.clsConfig.getmsg("5443") + ")", "(" + cmm.FN_Qty_Display(ca.itemDC, BASQTY.AmountQty, false) + ")", PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("2307"), cmm.FN_Qty_Display(ca.tax, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("1612"), cmm.FN_Qty_Display(ca.discount, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("1376"), cmm.FN_Qty_Display(ca.surcharge, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("1517"), cmm.FN_Qty_Display(ca.delcharge, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble(" - " + ZENMETOR.Util.clsConfig.getmsg("8151"), cmm.FN_Qty_Display(ca.roundoff, BASQTY.AmountQty, false), PRTMAXWITH));
				}
				if (chkCTenderedfromSales.Checked)
				{
					// ABC is bumped here directly rather than through TitleSqence, because this
					// heading has two bold lines: the sale total and the combined a+b+c figure.
					ABC++;
					al.Add("PRTF(BOLD1,1)");
					al.Add(LN2);
					al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + ZENMETOR.Util.clsConfig.getmsg("5402"), cmm.FN_Qty_Display(ca.saletotal, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.aligndouble("   abc" + ZENMETOR.Util.clsConfig.getmsg("1585") + "(a+b+c+Gratuity)", cmm.FN_Qty_Display(ca.abctotal, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add("PRTF(BOLD1,0)");
					al.Add(LN2);
					// EtcForm lays out three columns, with a label, a count shown in ItemQty
					// format and an amount shown in AmountQty format. This first row is the column
					// header.
					al.Add(Program.clsOrdCommon.EtcForm(ZENMETOR.Util.clsConfig.getmsg("1778"), ZENMETOR.Util.clsConfig.getmsg("1911"), ZENMETOR.Util.clsConfig.getmsg("1523"), PRTMAXWITH));
					al.Add(LN);
					al.Add(Program.clsOrdCommon.EtcForm("a. " + ZENMETOR.Util.clsConfig.getmsg("1584"), cmm.FN_Qty_Display(ca.salecashcnt, BASQTY.ItemQty, false), cmm.FN_Qty_Display(ca.salecash, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.EtcForm("b. " + ZENMETOR.Util.clsConfig.getmsg("5198"), cmm.FN_Qty_Display(ca.salecardcnt, BASQTY.ItemQty, false), cmm.FN_Qty_Display(ca.salecard, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.EtcForm("c. " + ZENMETOR.Util.clsConfig.getmsg("1586"), cmm.FN_Qty_Display(ca.salecheckcnt, BASQTY.ItemQty, false), cmm.FN_Qty_Display(ca.salecheck, BASQTY.AmountQty, false), PRTMAXWITH));
					// The blank line separates tender rows a to c, which feed the combined total
					// above, from rows d to g.
					al.Add("");
					al.Add(Program.clsOrdCommon.EtcForm("d.  " + ZENMETOR.Util.clsConfig.getmsg("1886"), cmm.FN_Qty_Display(ca.salegiftcnt, BASQTY.ItemQty, false), cmm.FN_Qty_Display(ca.salegift, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.EtcForm("e.  " + ZENMETOR.Util.clsConfig.getmsg("1644"), cmm.FN_Qty_Display(ca.salehousecnt, BASQTY.ItemQty, false), cmm.FN_Qty_Display(ca.salehouse, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.EtcForm("f.  " + ZENMETOR.Util.clsConfig.getmsg("5308"), cmm.FN_Qty_Display(ca.salepointcnt, BASQTY.ItemQty, false), cmm.FN_Qty_Display(ca.salepoint, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.EtcForm("g.  " + ZENMETOR.Util.clsConfig.getmsg("6896"), cmm.FN_Qty_Display(ca.saleothercnt, BASQTY.ItemQty, false), cmm.FN_Qty_Display(ca.saleother, BASQTY.AmountQty, false), PRTMAXWITH));
				}
				if (chkEHouseAccountSummary.Checked)
				{
					// This section takes the next letter after whichever sections before it were
					// printed.
					ABC++;
					al.Add(LN2);
					al.Add("PRTF(BOLD1,1)");
					al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + ZENMETOR.Util.clsConfig.getmsg("6002"), "", PRTMAXWITH));
					al.Add("PRTF(BOLD1,0)");
					al.Add(LN2);
					al.Add(Program.clsOrdCommon.EtcForm(ZENMETOR.Util.clsConfig.getmsg("1778"), ZENMETOR.Util.clsConfig.getmsg("1911"), ZENMETOR.Util.clsConfig.getmsg("1523"), PRTMAXWITH));
					al.Add(LN);
					al.Add(Program.clsOrdCommon.EtcForm("a. " + ZENMETOR.Util.clsConfig.getmsg("1584"), cmm.FN_Qty_Display(ca.housecashcnt, BASQTY.ItemQty, false), cmm.FN_Qty_Display(ca.housecash, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.EtcForm("b. " + ZENMETOR.Util.clsConfig.getmsg("5198"), cmm.FN_Qty_Display(ca.housecardcnt, BASQTY.ItemQty, false), cmm.FN_Qty_Display(ca.housecard, BASQTY.AmountQty, false), PRTMAXWITH));
					al.Add(Program.clsOrdCommon.EtcForm("c. " + ZENMETOR.Util.clsConfig.getmsg("1586"), cmm.FN_Qty_Display(ca.housecheckcnt, BASQTY.ItemQty, false), cmm.FN_Qty_Display(ca.housecheck, BASQTY.AmountQty, false), PRTMAXWITH));
				}
				// The footer stamps the print time using DateTime.Now in the current culture.
				// Blank lines then feed paper before the cut and end commands.
				al.Add(LN2);
				al.Add(" ");
				al.Add(" ");
				al.Add(ZENMETOR.Util.clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString());
				al.Add(" ");
				al.Add(" ");
				al.Add(" ");
				al.Add(" ");
				al.Add("PRTF(CUT,H)");
				al.Add("PRTF(END)");
			}
			catch (Exception ex)
			{
				// Any lines added before the exception stay in al, and StaffBankOutPrint still
				// sends that partial list to the printer.
				clsUtil.L4NLogger.AppendLog("DailyCashoutReport", Log4NetLogger.LogType.Error, ex);
			}
		}
		/// <summary>
		/// Joins two values with a pipe for ALIGNDOUBLE content; for example "Cash" and "12.00"
		/// become "Cash|12.00".
		/// </summary>
		private static string Str2Content(string _str1, string _str2)
		{
			return string.Format("{0}|{1}", _str1, _str2);
		}
		/// <summary>
		/// Same as Str2Content with three fields; for example "a","b","c" becomes "a|b|c".
		/// </summary>
		private static string Str3Content(string _str1, string _str2, string _str3)
		{
			return string.Format("{0}|{1}|{2}", _str1, _str2, _str3);
		}
		/// <summary>
		/// Mirrors the ArrayList overload using DocumentPrinter content entries. It ends by
		/// selecting FONT1 where the other overload turns bold off.
		/// </summary>
		private static void TitleSqence(List<string[]> arr, string msg, double amount, int line)
		{
			ABC++;
			arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
			arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD1", ""));
			// Exact equality is used, so any non-zero amount, including a negative one, is printed
			// on the right.
			if (amount == 0.0)
			{
				arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_STAFFBANK_OUT.Str2Content(((char)ABC).ToString() + ". " + ZENMETOR.Util.clsConfig.getmsg(msg), "")));
			}
			else
			{
				arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_STAFFBANK_OUT.Str2Content(((char)ABC).ToString() + ". " + ZENMETOR.Util.clsConfig.getmsg(msg), F_REP_STAFFBANK_OUT.cmm.FN_Qty_Display(amount, BASQTY.AmountQty, false))));
			}
			// Only the value 1 adds the second divider under the heading; any other value leaves
			// it out.
			if (line == 1)
			{
				arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
			}
			arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
		}
		private static void TitleSqence(ArrayList al, string msg, double amount, int line)
		{
			ABC++;
			al.Add(LN2);
			al.Add("PRTF(BOLD1,1)");
			if (amount == 0.0)
			{
				al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + ZENMETOR.Util.clsConfig.getmsg(msg), "", PRTMAXWITH));
			}
			else
			{
				al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + ZENMETOR.Util.clsConfig.getmsg(msg), F_REP_STAFFBANK_OUT.cmm.FN_Qty_Display(amount, BASQTY.AmountQty, false), PRTMAXWITH));
			}
			if (line == 1)
			{
				al.Add(LN2);
			}
			al.Add("PRTF(BOLD1,0)");
		}
		private static void Cashoutlist_item(List<string[]> arr, DataTable dt)
		{
			foreach (DataRow dataRow in dt.Rows)
			{
				if (dataRow["ITEM_CODE"].ToString() == "999999")
				{
					arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_STAFFBANK_OUT.Str2Content(dataRow["NAME"].ToString(), F_REP_STAFFBANK_OUT.cmm.FN_Qty_Display(Convert.ToDouble(dataRow["CNT"].ToString()), BASQTY.AmountQty, false))));
				}
				else
				{
					arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_STAFFBANK_OUT.Str2Content(dataRow["NAME"].ToString(), F_REP_STAFFBANK_OUT.cmm.FN_Qty_Display(Convert.ToDouble(dataRow["CNT"].ToString()), BASQTY.ItemQty, false))));
				}
			}
		}
		/// <summary>
		/// Line-printer counterpart of the overload above, with the same ITEM_CODE rule and the
		/// same CNT parsing behaviour.
		/// </summary>
		private static void Cashoutlist_item(ArrayList al, DataTable dt)
		{
			foreach (DataRow dataRow in dt.Rows)
			{
				if (dataRow["ITEM_CODE"].ToString() == "999999")
				{
					al.Add(Program.clsOrdCommon.aligndouble(dataRow["NAME"].ToString(), F_REP_STAFFBANK_OUT.cmm.FN_Qty_Display(Convert.ToDouble(dataRow["CNT"].ToString()), BASQTY.AmountQty, false), PRTMAXWITH));
				}
				else
				{
					al.Add(Program.clsOrdCommon.aligndouble(dataRow["NAME"].ToString(), F_REP_STAFFBANK_OUT.cmm.FN_Qty_Display(Convert.ToDouble(dataRow["CNT"].ToString()), BASQTY.ItemQty, false), PRTMAXWITH));
				}
			}
		}
		public void StaffBankOutPrint(string Hdate, string HNo, int posid, string CashBox, bool isPrintItems, string Rtitle)
		{
			// ABC is static and shared. Resetting it to 64 means the first increment gives 65,
			// which prints as the letter 'A'. Without the reset, letters would carry on from the
			// previous print.
			F_REP_STAFFBANK_OUT.ABC = 64;
			F_REP_STAFFBANK_OUT.hdate_from = Hdate;
			F_REP_STAFFBANK_OUT.hdate_to = Hdate;
			F_REP_STAFFBANK_OUT.pos_id = posid;
			F_REP_STAFFBANK_OUT.cashbox = CashBox;
			this.hno = HNo;
			F_REP_STAFFBANK_OUT.title = Rtitle;
			// When the receipt printer driver check passes and the print mode is not Direct, the
			// repository prints the report from the stored parameters and the checkbox flags. In
			// that case PrintReport is never run.
			if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")) && Util.GetPrintMode(PrintTo.PrintOrder) != PrintModeEnum.Direct)
			{
				CashierRepository.PrintStaffBankOut(title,
					pos_id,
					hdate_from,
					hno,
					cashbox,
					chkACashInOut.Checked,
					chkBSalesTotal.Checked,
					chkCTenderedfromSales.Checked,
					chkDServiceProvider.Checked,
					chkEHouseAccountSummary.Checked,
					false);
				return;
			}
			ArrayList printLines = new ArrayList();
			this.PrintReport(printLines);
			// Inserted at index 0 after the list is built, so it comes before the "CHECK" entry
			// that PrintReport writes first.
			printLines.Insert(0, "IGNORECOPYNUMBER");
			if (printLines.Count > 0)
			{
				Program.clsOrdCommon.Printout(printLines);
			}
		}
		/// <summary>
		/// Sets the same shared state and resets ABC exactly as StaffBankOutPrint does, but prints
		/// nothing itself.
		/// </summary>
		public void DrawEndOfDay(string Hdate, string HNo, int posid, string CashBox, bool isPrintItems , string Rtitle)
		{
			F_REP_STAFFBANK_OUT.ABC = 64;
			F_REP_STAFFBANK_OUT.hdate_from = Hdate;
			F_REP_STAFFBANK_OUT.hdate_to = Hdate;
			F_REP_STAFFBANK_OUT.pos_id = posid;
			F_REP_STAFFBANK_OUT.cashbox = CashBox;
			this.hno = HNo;
			F_REP_STAFFBANK_OUT.title = Rtitle;
		}
	}
}
