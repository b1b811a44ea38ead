/*
 * Builds cash-drawer reports for the receipt printer, and handles the buttons, keypad and list
 * boxes of the cash in/out screen. DirectDiscountPrint queries discount totals for a period and
 * cashbox. DirectBlindClosePrint and BlindClosePrint lay out the same blind-close header: the
 * first as DocumentPrinter content rows, the second as command strings in the caller's list. Both
 * Direct methods return early when receipt printing is NoPrint, then build a List<string[]> of
 * format, font and text rows that a DocumentPrinter on port R00 prints once. The event handlers
 * share form state: QtyFocus against MaxFocus picks the keypad target, SelectListBox picks which
 * list the up and down buttons scroll, and G_Type picks which update btnNext runs.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs;
using ZENMETOR.Util.BASE;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using PRINTHILL;
using PrintXP;
using PrintXP.POSPrinter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace PrinoVio
{
    public partial class F_MAIN_CASHINOUT_N : ZENMETOR.Util.POSForm
    {
        #region DirectPrint
        /// <summary>
        /// Prints a discount summary for sales registered between StartDate and EndDate on this POS
        /// and CashBox, with one row per discount name giving its count and amount, then the total.
        /// The date parsing and the query run before the try block, so their exceptions reach the
        /// caller, while errors during layout or printing are only logged.
        /// </summary>
        public static void DirectDiscountPrint(string StartDate, string EndDate, string CashBox, string CashBoxName, string CashierName)
        {
            #region Init
            if (Util.GetPrintMode(Models.Enum.PrintTo.Receipt) == Models.Enum.PrintModeEnum.NoPrint)
            {
                return;
            }
            string sql = null;
            DataTable DT = new DataTable();
            CLS_COMMON cls_COMMON = new CLS_COMMON();
            string AMOUNT = null;

            // Each sale_dc row gets a name. Item-level discounts (sale_did other than '0') are
            // prefixed with 'ITEM ', and a code with no bas_d match is named 'Cash'. Grouping by
            // that name makes cnt the number of discount rows and dc_amt their summed amount.
            sql = " select name, count(*) cnt, sum(dc_amt) dc_amt                                                                                      " + Environment.NewLine;
            sql += " from (select (CASE WHEN sale_did <> '0' THEN 'ITEM ' +ISNULL(b.name,'Cash')                                                        " + Environment.NewLine;
            sql += " 				 ELSE ISNULL(b.name,'Cash') END) AS name,                                                                          " + Environment.NewLine;
            // Weighed items keep dc_amt as stored, and other items multiply it by the sale_d
            // quantity, or by 1 when no sale_d row joins; a discount of 2 on a line of quantity 3
            // therefore counts as 6.
            sql += " 			(CASE WHEN weightchk = '1' THEN a.dc_amt                                                                                 " + Environment.NewLine;
            sql += " 				  ELSE a.dc_amt * ISNULL(c.qty,1) END) AS dc_amt                                                                     " + Environment.NewLine;
            sql += " 		from sale_dc a                                                                                                             " + Environment.NewLine;
            // bas_dc is matched against bash_code followed by basd_code converted to text with
            // leading spaces trimmed.
            sql += " 			 left outer join bas_d b on a.bas_dc = b.bash_code+Ltrim(Str(b.basd_code))                                             " + Environment.NewLine;
            sql += " 			 left outer join sale_d c on a.hdate = c.hdate and a.hno = c.hno and a.sale_did = c.sno                                " + Environment.NewLine;
            sql += " 			 left outer join item d on c.item_code = d.item_code                                                                   " + Environment.NewLine;
            // Sales are picked by the concatenated hdate+hno key from sale_ac rows whose reg_date
            // lies in the inclusive range for this POS id and cashbox; single quotes in CashBox
            // are doubled so the value stays inside its literal.
            sql += " 		where a.hdate+a.hno in (select hdate+hno                                                                                   " + Environment.NewLine;
            sql += " 									from sale_ac                                                                                       " + Environment.NewLine;
            sql += " 									where reg_date between '" + Convert.ToDateTime(StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "'  " + Environment.NewLine;
            sql += " 									and '" + Convert.ToDateTime(EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "'                       " + Environment.NewLine;
            sql += " 									and pos_id = '" + clsUtil.getposid() + "' and cashbox = '" + (CashBox ?? "").Replace("'", "''") + "')) a                                                      " + Environment.NewLine;
            sql += " group by name                                                                                                                      " + Environment.NewLine;
            sql += " order by name                                                                                                                      " + Environment.NewLine;
            clsDBProcess.DBSelect(sql, DT, true, true);

            // Summing the grouped amounts gives the same total as summing all selected discount
            // rows; this value is printed as the report total.
            AMOUNT = DT.Compute("sum(dc_amt)", "").ToString();
            #endregion

            var strPrint = new System.Collections.Generic.List<string[]>();
            try
            {
                strPrint.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));             //화면 표시 중앙 정렬
                strPrint.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("2431")));    //할인 요약 보고서

                // For ARA the body is right-aligned, and each row below lists its columns in
                // reverse order, so labels and values swap places in the Str2Content and
                // Str3Content calls.
                if (clsConfig.CFLang == "ARA")
                {
                    strPrint.Add(DocumentPrinter.GetContent("FORMAT", "FAR", ""));
                }
                else
                {
                    strPrint.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                }

                strPrint.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));

                strPrint.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                strPrint.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));

                if (clsConfig.CFLang == "ARA")
                {
                    strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(CashBoxName + "/" + CashierName, clsConfig.getmsg("5391") + "/" + clsConfig.getmsg("5375"))));   // 캐시 박스, 시작 날짜
                    strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(StartDate, clsConfig.getmsg("5400"))));
                    strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(EndDate, clsConfig.getmsg("5401"))));
                }
                else
                {
                    strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content((clsConfig.getmsg("5375") + "/" + clsConfig.getmsg("5391")), CashierName + "/" + CashBoxName)));   // 캐시 박스, 시작 날짜
                    strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getmsg("5400"), StartDate)));
                    strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getmsg("5401"), EndDate)));
                }
                strPrint.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));                  // 폰트 초기화
                strPrint.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                strPrint.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));

                if (clsConfig.CFLang == "ARA")
                {
                    strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(clsConfig.getmsg("1523"), clsConfig.getmsg("1911") + "          ", clsConfig.getmsg("5357"))));
                }
                else
                {
                    strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(clsConfig.getmsg("5357"), "          " + clsConfig.getmsg("1911"), clsConfig.getmsg("1523"))));
                }
                strPrint.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                if (clsConfig.CFLang == "ARA")
                {
                    foreach (DataRow dr in DT.Rows)
                    {
                        // Amounts are formatted with BASQTY.온원단위 and counts with BASQTY.정수단위
                        // through FN_Qty_Display, the same pairing used for the total line below.
                        strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(cls_COMMON.FN_Qty_Display(dr["dc_amt"].ToString(), BASQTY.온원단위), cls_COMMON.FN_Qty_Display(dr["cnt"].ToString(), BASQTY.정수단위) + "               ", dr["name"].ToString())));
                    }
                    strPrint.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                    strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(cls_COMMON.FN_Qty_Display(AMOUNT, BASQTY.온원단위), clsConfig.getmsg("1585"))));
                }
                else
                {
                    foreach (DataRow dr in DT.Rows)
                    {
                        strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(dr["name"].ToString(), "               " + cls_COMMON.FN_Qty_Display(dr["cnt"].ToString(), BASQTY.정수단위), cls_COMMON.FN_Qty_Display(dr["dc_amt"].ToString(), BASQTY.온원단위))));
                    }
                    strPrint.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                    strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getmsg("1585"), cls_COMMON.FN_Qty_Display(AMOUNT, BASQTY.온원단위))));
                }

                // A closing double rule, then five empty rows, leave space after the last printed
                // line.
                strPrint.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));

                // The port configured for R00 is read, the content list is printed once, and the
                // printer object is disposed after the job.
                string PrintPort = string.Format("{0}", clsConfig.GetPORT("R00"));
                var doc = new DocumentPrinter(PrintPort, clsPOSPrint.PRINTTYPE.RECEIPT_PRINT, "R00");
                doc.PrintData(strPrint, 1);
                doc.Dispose();
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the caller gets no sign that the report
                // was not printed.
                clsUtil.L4NLogger.AppendLog("Discount Report Print Error", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Fills al, the caller's list, with printer command strings and text lines for the
        /// blind-close header: the title, then cashier/cashbox and the start and end dates from cr
        /// between dashed rules, ending with cut and end commands. Nothing is printed here; the
        /// list only carries the commands for whoever sends it.
        /// </summary>
        public static void BlindClosePrint(ArrayList al, Cashout_report cr)
        {
            string DashLine = "==========================================";
            // Width passed to aligndouble for each label/value line; the dashed rule above is 42
            // characters long.
            Int32 align = 41;
            DataTable DT = new DataTable();
            CLS_COMMON cls_COMMON = new CLS_COMMON();

            #region Print

            try
            {
                // Clearing first means anything already in al is discarded, and the list holds
                // only this report.
                al.Clear();

                // PRTF(...) command strings are mixed in order with plain text lines; bold and
                // font are set back to 0 after the title, and bold again after the detail lines.
                al.Add("CHECK");
                al.Add("PRTF(@)");
                al.Add("PRTF(ALIGN,C)");
                al.Add("PRTF(BOLD1,1)");
                al.Add("PRTF(FONT,2)");
                al.Add(clsConfig.getmsg("2432"));   /* Blind Close Report */
                al.Add("PRTF(ALIGN,L)");
                al.Add("PRTF(BOLD1,0)");
                al.Add("PRTF(FONT,0)");
                al.Add(DashLine);

                al.Add("PRTF(BOLD1,1)");
                al.Add(POPs.Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5375") + "/" + clsConfig.getmsg("5391"), cr.CashierName + "/" + cr.CashBoxName, align));   // 캐시 박스, 시작 날짜
                al.Add(POPs.Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5400"), cr.StartDate, align));
                al.Add(POPs.Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5401"), cr.EndDate, align));


                al.Add("PRTF(BOLD1,0)");
                al.Add(DashLine);

                // Five blank lines come before the cut command.
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                al.Add("PRTF(CUT,H)");
                al.Add("PRTF(END)");
            }
            catch (Exception ex)
            {
                // On an exception al stays partly filled, because it was cleared and appended to
                // in place.
                clsUtil.L4NLogger.AppendLog("BlindClose Print Error", Log4NetLogger.LogType.Error, ex);
            }
            #endregion

        }

        /// <summary>
        /// Sends the blind-close header straight to the receipt printer as DocumentPrinter rows,
        /// laid out left to right for every language. The cashier/cashbox line takes its values
        /// from cr, followed by messages 5400 and 5401, each printed on its own line.
        /// </summary>
        public static void DirectBlindClosePrint(Cashout_report cr)
        {
            #region Init
            // Same NoPrint early return as the discount report, so nothing is built when receipt
            // printing is disabled.
            if (Util.GetPrintMode(Models.Enum.PrintTo.Receipt) == Models.Enum.PrintModeEnum.NoPrint)
            {
                return;
            }
            DataTable DT = new DataTable();
            CLS_COMMON cls_COMMON = new CLS_COMMON();
            #endregion

            var strPrint = new List<string[]>();
            try
            {
                strPrint.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));             //화면 표시 중앙 정렬
                strPrint.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("2432")));    //BlindClosePrint 블라인드 결산

                strPrint.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));

                strPrint.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));

                strPrint.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                strPrint.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));

                strPrint.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content((clsConfig.getmsg("5375") + "/" + clsConfig.getmsg("5391")), cr.CashierName + "/" + cr.CashBoxName)));   // 캐시 박스, 시작 날짜
                strPrint.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5400")));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5401")));

                strPrint.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));                  // 폰트 초기화
                strPrint.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));

                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));
                strPrint.Add(DocumentPrinter.GetContent("STR", "", ""));

                string PrintPort = string.Format("{0}", clsConfig.GetPORT("R00"));
                var doc = new DocumentPrinter(PrintPort, clsPOSPrint.PRINTTYPE.RECEIPT_PRINT, "R00");
                doc.PrintData(strPrint, 1);
                doc.Dispose();
            }
            catch (Exception ex)
            {
                // As with the discount report, errors are only logged.
                clsUtil.L4NLogger.AppendLog("BlindClose Print Error", Log4NetLogger.LogType.Error, ex);
            }
        }
        #endregion

        #region Event 및 Function
        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally and hands Cancel back to
        /// the caller.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            return;
        }

        /// <summary>
        /// QtyFocus selects the input box: values below MaxFocus index the meQty boxes, and
        /// MaxFocus itself means meCash.
        /// </summary>
        private void btnNumLock_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            switch (e.KeyPadValue)
            {
                // Clear empties only the target box; any QtyFocus other than MaxFocus is used as
                // an meQty index.
                case KeyPadValue.Clear:
                    if (QtyFocus == MaxFocus)
                    {
                        meCash.Text = "";
                    }
                    else
                    {
                        meQty[QtyFocus].Text = "";
                    }
                    break;

                case KeyPadValue.Tab:
                    // A TAB keystroke is sent for each focused TextBox in pCash, so focus moves on
                    // as with a keyboard Tab; if none is focused, nothing is sent.
                    for (int intLoop = 0; intLoop < pCash.Controls.Count; intLoop++)
                    {
                        if (pCash.Controls[intLoop] is TextBox && pCash.Controls[intLoop].Focused == true)
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                    break;

                default:
                    // Other keys append their text to the target box, and a QtyFocus above
                    // MaxFocus ignores the key.
                    if (QtyFocus < MaxFocus)
                    {
                        meQty[QtyFocus].Text += e.KeyPadStringValue;
                    }
                    else if (QtyFocus == MaxFocus)
                    {
                        meCash.Text += e.KeyPadStringValue;
                        // Focus and caret move to the end of meCash so that further keys continue
                        // the amount, then FN_TextColor is called.
                        meCash.Focus();
                        meCash.Select(meCash.TextLength, 0);
                        FN_TextColor();
                    }
                    break;
            }
        }

        /// <summary>
        /// G_Type 0, 4 and 5 each run their own update directly; any other value takes the cash-out
        /// path, which can first be blocked by old open orders.
        /// </summary>
        private void btnNext_MouseClick(object sender, MouseEventArgs e)
        {
            if (G_Type == 0)
            {
                FN_CashIn_Update();
            }
            else if (G_Type == 4)
            {
                FN_StaffBankIn_Update();
            }
            else if (G_Type == 5)
            {
                FN_StaffBankOut_Update();
            }
            else
            {
                // The CF155 value is multiplied by 24*60 and compared with DATEDIFF in minutes, so
                // it counts days: a value of 2 gives 2880 minutes, and the message shows
                // intSec/24/60 = 2 again.
                int intSec = (clsUtil.str2int32(clsConfig.codevals("CF155", 16)) * 24 * 60);
                // A negative result skips the open-order check and goes straight to cash-out.
                if (intSec >= 0)    // 일마감 주문서 끝지정
                {
                    StringBuilder sql = new StringBuilder();
                    // Counts orders with HIDE = 0 and an empty or null STATE that are older than
                    // the limit, leaving out the Catering business type.
                    sql.AppendLine(string.Format("SELECT COUNT(*) FROM ORDER_H WHERE DATEDIFF(MINUTE,FIRST_DATE,GETDATE()) > {0} AND HIDE = 0 AND ISNULL(STATE, '') = '' AND BUSI_TYPE!='{1}'", intSec, DorteRel.Helper.OrderHelper.FromProcType(Models.Order.OrderTypeEnum.Catering)));
                    int intCnt = clsUtil.str2int32(clsDBProcess.DBSelect(sql.ToString(), true));
                    // When any such orders remain, their count and the day limit are shown, the
                    // F_SEL_CHECK_N dialog opens, and the method returns without cashing out.
                    if (intCnt > 0)
                    {
                        PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg(7283), intCnt, intSec / 24 / 60));
                        using (POPs.Settle.F_SEL_CHECK_N F_SEL_CHECK_N = new POPs.Settle.F_SEL_CHECK_N("", true))
                            F_SEL_CHECK_N.ShowDialog();
                        return;
                    }
                }

                // Reached when the check is skipped or finds no old open orders.
                FN_CashOut_Update();
            }
        }
        #endregion

        #region 리스트 밑으로 내리기 올리기
        /// <summary>
        /// These two buttons always scroll lsbCreditCard by one row, whatever SelectListBox holds.
        /// </summary>
        private void btnCardUp_MouseClick(object sender, MouseEventArgs e)
        {
            lsbCreditCard.TopIndex -= 1;
        }
        private void btnCardDown_MouseClick(object sender, MouseEventArgs e)
        {
            lsbCreditCard.TopIndex += 1;
        }
        /// <summary>
        /// Scrolls the list last clicked by two rows; a SelectListBox value outside 1 to 4 leaves
        /// every list as it is.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            switch (SelectListBox)
            {
                case 1:
                    lsbCreditCard.TopIndex -= 2;
                    break;

                case 2:
                    lsbTerminalCard.TopIndex -= 2;
                    break;

                case 3:
                    lsbCheck.TopIndex -= 2;
                    break;

                case 4:
                    lsbHouseAccount.TopIndex -= 2;
                    break;
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            switch (SelectListBox)
            {
                case 1:
                    lsbCreditCard.TopIndex += 2;
                    break;

                case 2:
                    lsbTerminalCard.TopIndex += 2;
                    break;

                case 3:
                    lsbCheck.TopIndex += 2;
                    break;

                case 4:
                    lsbHouseAccount.TopIndex += 2;
                    break;
            }
        }
        /// <summary>
        /// Each list's click handler records its number, 1 to 4, as the target for btnUp and
        /// btnDown.
        /// </summary>
        private void lsbCreditCard_Click(object sender, EventArgs e)
        {
            SelectListBox = 1;
        }

        private void lsbTerminalCard_Click(object sender, EventArgs e)
        {
            SelectListBox = 2;
        }

        private void lsbCheck_Click(object sender, EventArgs e)
        {
            SelectListBox = 3;
        }

        private void lsbHouseAccount_Click(object sender, EventArgs e)
        {
            SelectListBox = 4;
        }

        /// <summary>
        /// The end-of-day box is read when the cashier-out is confirmed; ticking it changes nothing
        /// on the screen.
        /// </summary>
        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Sales printing runs only when G_Type is not 0; for 0 the click does nothing.
        /// </summary>
        private void btnPrintSales_MouseClick(object sender, MouseEventArgs e)
        {
            if (G_Type != 0) { DirectPrintSales(); }
        }
    }
}
