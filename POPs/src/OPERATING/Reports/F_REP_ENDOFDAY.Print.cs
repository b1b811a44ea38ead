/*
 * Builds the printed end-of-day cashier report. CashoutPrint stores the date, number, POS id, cash
 * box and title in form fields and resets the section-letter counter ABC. It then either passes
 * the checkbox states to CashierRepository.PrintCashierOut, or has PrintReport fill an ArrayList
 * with text lines and PRTF(...) control tokens and sends that list to Printout. PrintReport emits
 * one lettered section per checked option, always in the same order. TitleSqence and
 * Cashoutlist_item each have an ArrayList overload used by PrintReport and a List<string[]>
 * overload that builds DocumentPrinter content entries instead. ABC is static and only increments,
 * so it must be reset before each report or the letters carry on from the previous run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DorteRel;
using Models;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.CheckedButtons;
using ZENMETOR.Util;
using DorteRel.Helper;
using Models.Enum;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_ENDOFDAY : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Appends the whole report to al and returns nothing. It reads the fields set by
        /// CashoutPrint (pos_id, hdate_from, hno, cashbox, title) and the section checkboxes, so
        /// those must be set before the call.
        /// </summary>
        void PrintReport(ArrayList al)
        {
            string N_str = "";
            clsConfig.getformat("110", ref N_str);
            string[,] _prtary = new string[12, 3];
            try
            {
                // The header opens with control tokens and prints the title centred, bold and in
                // font 2. It then switches back to left alignment, normal weight and font 0 before
                // bold is turned on again for the top rule.
                al.Add("CHECK");
                al.Add("PRTF(@)");
                al.Add("PRTF(ALIGN,C)");
                al.Add("PRTF(BOLD1,1)");
                al.Add("PRTF(FONT,2)");
                al.Add(clsConfig.getmsg(title));
                al.Add("PRTF(ALIGN,L)");
                al.Add("PRTF(BOLD1,0)");
                al.Add("PRTF(FONT,0)");
                al.Add("PRTF(BOLD1,1)");
                al.Add(LN2);
                // The cashier name and tray lines appear only for a positive POS id. The name
                // lookup is keyed on the date, the number and the cash box, while the tray lookup
                // uses the cash box alone.
                if (pos_id > 0)
                {
                    string cashname = ReportsRepository.F_EMPLOYEENAME(hdate_from, hno, cashbox);
                    string cashtray = ReportsRepository.F_CASHTRAYNAME(cashbox);
                    al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5375") + ": ", cashname, PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1620") + "/" + clsConfig.getmsg("5391") + ": ", pos_id.ToString() + "/" + cashtray, PRTMAXWITH));
                }
                // The cashier in and out lines print on every report, whichever boxes are checked.
                // aligndouble puts the label on the left and the value on the right within
                // PRTMAXWITH.
                al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5400") + ": ", ca.CashierIn, PRTMAXWITH));
                al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5401") + ": ", ca.CashierOut, PRTMAXWITH));
                // Each section below takes the next letter of ABC only when its box is checked, so
                // the letters stay consecutive. For example, with ABC at 64 and only the
                // sales-total and other-activity boxes checked, those two sections print as "A."
                // and "B.".
                if (chkACashInOut.Checked)
                {
                    TitleSqence(al, "5125", 0, 1);
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("5399"), cmm.FN_Qty_Display(ca.cashinamt, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("5406"), cmm.FN_Qty_Display(ca.CashTotal, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("5413"), cmm.FN_Qty_Display(ca.CashPayIn, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("5414"), cmm.FN_Qty_Display(ca.CashPayOut, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("7290"), cmm.FN_Qty_Display(ca.VendorPayment, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("6211"), cmm.FN_Qty_Display(ca.CharityAmt, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("6283"), cmm.FN_Qty_Display(ca.CashCollections, BASQTY.Amount), PRTMAXWITH));
                    // Bold is turned on for the cash register line only. It is switched off again
                    // before the separator and the two closing lines.
                    al.Add("PRTF(BOLD1,1)");
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("5392"), cmm.FN_Qty_Display(ca.CashRegister, BASQTY.Amount), PRTMAXWITH));
                    al.Add("PRTF(BOLD1,0)");
                    al.Add(Program.clsOrdCommon.aligndouble(" --------------------------------- ", "", PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("1348"), cmm.FN_Qty_Display(ca.CashOutAmt, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("6008"), cmm.FN_Qty_Display(ca.CashDifAmt, BASQTY.Amount), PRTMAXWITH));
                }
                if (chkBSalesTotal.Checked)
                {

                    // SalesTotal is shown in the right column of the title. TitleSqence leaves
                    // that column blank when the value is exactly 0.
                    TitleSqence(al, "5271", ca.SalesTotal, 1);
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("5461"), cmm.FN_Qty_Display(ca.itemTotal, BASQTY.Amount), PRTMAXWITH));
                    // The item discount is not a dash row of its own. It is printed in parentheses
                    // on an indented line under the item total.
                    al.Add(Program.clsOrdCommon.aligndouble("   (" + clsConfig.getmsg("5443") + ")", "(" + cmm.FN_Qty_Display(ca.itemDC, BASQTY.Amount) + ")", PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("1360"), cmm.FN_Qty_Display(ca.tax, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("1612"), cmm.FN_Qty_Display(ca.discount, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("1376"), cmm.FN_Qty_Display(ca.surcharge, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("1517"), cmm.FN_Qty_Display(ca.delcharge, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("6631"), cmm.FN_Qty_Display(ca.tableCharge, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("8151"), cmm.FN_Qty_Display(ca.roundoff, BASQTY.Amount), PRTMAXWITH));

                }
                if (chkCTenderedfromSales.Checked)
                {
                    // This section builds its title inline instead of calling TitleSqence, so it
                    // must increment ABC itself to keep the lettering in step.
                    ABC++;
                    al.Add("PRTF(BOLD1,1)");
                    al.Add(LN2);
                    al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + clsConfig.getmsg("5402"), cmm.FN_Qty_Display(ca.saletotal, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble("   abc" + clsConfig.getmsg("1585") + "(a+b+c+Gratuity)", cmm.FN_Qty_Display(ca.abctotal, BASQTY.Amount), PRTMAXWITH));
                    al.Add("PRTF(BOLD1,0)");
                    al.Add(LN2);
                    // A three-column header row is followed by rows a-g, each with a count
                    // formatted as BASQTY.Count and an amount formatted as BASQTY.Amount. The
                    // blank line separates the first three tender rows from rows d-g.
                    al.Add(Program.clsOrdCommon.EtcForm(clsConfig.getmsg("1778"), clsConfig.getmsg("1911"), clsConfig.getmsg("1523"), PRTMAXWITH));
                    al.Add(LN);

                    al.Add(Program.clsOrdCommon.EtcForm("a. " + clsConfig.getmsg("1584"), cmm.FN_Qty_Display(ca.salecashcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.salecash, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("b. " + clsConfig.getmsg("5198"), cmm.FN_Qty_Display(ca.salecardcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.salecard, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("c. " + clsConfig.getmsg("1586"), cmm.FN_Qty_Display(ca.salecheckcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.salecheck, BASQTY.Amount), PRTMAXWITH));
                    al.Add("");
                    al.Add(Program.clsOrdCommon.EtcForm("d.  " + clsConfig.getmsg("1886"), cmm.FN_Qty_Display(ca.salegiftcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.salegift, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("e.  " + clsConfig.getmsg("1644"), cmm.FN_Qty_Display(ca.salehousecnt, BASQTY.Count), cmm.FN_Qty_Display(ca.salehouse, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("f.  " + clsConfig.getmsg("5308"), cmm.FN_Qty_Display(ca.salepointcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.salepoint, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("g.  " + clsConfig.getmsg("6896"), cmm.FN_Qty_Display(ca.saleothercnt, BASQTY.Count), cmm.FN_Qty_Display(ca.saleother, BASQTY.Amount), PRTMAXWITH));
                }
                if (chkDPartialPaid.Checked)
                {
                    // This section uses the same layout as the tendered-from-sales section but
                    // reads the pre_ figures. It prints a title total and no abc subtotal line.
                    ABC++;
                    al.Add("PRTF(BOLD1,1)");
                    al.Add(LN2);
                    al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + clsConfig.getmsg("6003"), cmm.FN_Qty_Display(ca.pre_saletotal, BASQTY.Amount), PRTMAXWITH));
                    al.Add("PRTF(BOLD1,0)");
                    al.Add(LN2);
                    al.Add(Program.clsOrdCommon.EtcForm(clsConfig.getmsg("1778"), clsConfig.getmsg("1911"), clsConfig.getmsg("1523"), PRTMAXWITH));
                    al.Add(LN);

                    al.Add(Program.clsOrdCommon.EtcForm("a. " + clsConfig.getmsg("1584"), cmm.FN_Qty_Display(ca.pre_salecashcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.pre_salecash, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("b. " + clsConfig.getmsg("5198"), cmm.FN_Qty_Display(ca.pre_salecardcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.pre_salecard, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("c. " + clsConfig.getmsg("1586"), cmm.FN_Qty_Display(ca.pre_salecheckcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.pre_salecheck, BASQTY.Amount), PRTMAXWITH));
                    al.Add("");
                    al.Add(Program.clsOrdCommon.EtcForm("d.  " + clsConfig.getmsg("1886"), cmm.FN_Qty_Display(ca.pre_salegiftcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.pre_salegift, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("e.  " + clsConfig.getmsg("1644"), cmm.FN_Qty_Display(ca.pre_salehousecnt, BASQTY.Count), cmm.FN_Qty_Display(ca.pre_salehouse, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("f.  " + clsConfig.getmsg("5308"), cmm.FN_Qty_Display(ca.pre_salepointcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.pre_salepoint, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("g.  " + clsConfig.getmsg("6896"), cmm.FN_Qty_Display(ca.pre_saleothercnt, BASQTY.Count), cmm.FN_Qty_Display(ca.pre_saleother, BASQTY.Amount), PRTMAXWITH));
                }
                if (chkEOtherActivity.Checked)
                {
                    TitleSqence(al, "5405", 0, 1);
                    al.Add(Program.clsOrdCommon.aligndouble(" - " + clsConfig.getmsg("5257"), cmm.FN_Qty_Display(ca.tip, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble("   (" + clsConfig.getmsg("1052") + ")", "(" + cmm.FN_Qty_Display(ca.tip_adj, BASQTY.Amount) + ")", PRTMAXWITH));
                    // These four totals are turned into strings before being passed to
                    // FN_Qty_Display, unlike the numeric values above them.
                    al.Add(Program.clsOrdCommon.aligndouble("- " + clsConfig.getmsg("5997"), cmm.FN_Qty_Display(ca.tpaidtotal.ToString(), BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble("- " + clsConfig.getmsg("5998"), cmm.FN_Qty_Display(ca.trefundtotal.ToString(), BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble("- " + clsConfig.getmsg("5999"), cmm.FN_Qty_Display(ca.tvoidtotal.ToString(), BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.aligndouble("- " + clsConfig.getmsg("6000"), cmm.FN_Qty_Display(ca.thousetotal.ToString(), BASQTY.Amount), PRTMAXWITH));
                }
                if (chkFGiftCardSummary.Checked)
                {
                    // Unlike the other inline titles, this one prints the rule before switching
                    // bold on, and it leaves the right column empty.
                    ABC++;
                    al.Add(LN2);
                    al.Add("PRTF(BOLD1,1)");
                    al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + clsConfig.getmsg("6004"), "", PRTMAXWITH));
                    al.Add("PRTF(BOLD1,0)");
                    al.Add(LN2);
                    al.Add(Program.clsOrdCommon.EtcForm(clsConfig.getmsg("1525"), clsConfig.getmsg("1911"), clsConfig.getmsg("1523"), PRTMAXWITH));
                    al.Add(LN);

                    al.Add(Program.clsOrdCommon.EtcForm("- " + clsConfig.getmsg("6005"), cmm.FN_Qty_Display(ca.giftActcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.giftAct, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("- " + clsConfig.getmsg("6006"), cmm.FN_Qty_Display(ca.giftAddcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.giftAdd, BASQTY.Amount), PRTMAXWITH));
                    // The third row repeats the salegift count and amount that appear as row d of
                    // the tendered-from-sales section.
                    al.Add(Program.clsOrdCommon.EtcForm("- " + clsConfig.getmsg("6007"), cmm.FN_Qty_Display(ca.salegiftcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.salegift, BASQTY.Amount), PRTMAXWITH));
                }
                if (chkGHouseAccountSummary.Checked)
                {
                    // This section lists only the cash, card and check rows, lettered a-c, under
                    // the same three-column header.
                    ABC++;
                    al.Add(LN2);
                    al.Add("PRTF(BOLD1,1)");

                    al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + clsConfig.getmsg("6002"), "", PRTMAXWITH));
                    al.Add("PRTF(BOLD1,0)");
                    al.Add(LN2);
                    al.Add(Program.clsOrdCommon.EtcForm(clsConfig.getmsg("1778"), clsConfig.getmsg("1911"), clsConfig.getmsg("1523"), PRTMAXWITH));
                    al.Add(LN);

                    al.Add(Program.clsOrdCommon.EtcForm("a. " + clsConfig.getmsg("1584"), cmm.FN_Qty_Display(ca.housecashcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.housecash, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("b. " + clsConfig.getmsg("5198"), cmm.FN_Qty_Display(ca.housecardcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.housecard, BASQTY.Amount), PRTMAXWITH));
                    al.Add(Program.clsOrdCommon.EtcForm("c. " + clsConfig.getmsg("1586"), cmm.FN_Qty_Display(ca.housecheckcnt, BASQTY.Count), cmm.FN_Qty_Display(ca.housecheck, BASQTY.Amount), PRTMAXWITH));
                }
                if (chkItemList.Checked)
                {
                    // TitleSqence advances ABC, and the column header below reuses that same
                    // letter, so the item list's title and its header carry one letter.
                    // Cashoutlist_item then adds one line for each table row.
                    TitleSqence(al, "1153", 0, 1);
                    al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + clsConfig.getmsg("5209"),
                    clsConfig.getmsg("1344") + "/" + clsConfig.getmsg("1523"), PRTMAXWITH));
                    al.Add(LN);
                    Cashoutlist_item(al, ds.Tables[5]);
                }

                // The footer has a closing rule, the print time taken from the local clock, and
                // blank lines that pad the tail ahead of the cut and end tokens.
                al.Add(LN2);
                al.Add(" ");
                al.Add(" ");
                al.Add(clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString());
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                al.Add("PRTF(CUT,H)");
                al.Add("PRTF(END)");

            }
            catch (Exception ex)
            {
                // Any exception, including a failed CNT conversion in Cashoutlist_item, is logged
                // and swallowed. al keeps the lines added before the failure, and CashoutPrint
                // still sends them to the printer.
                clsUtil.L4NLogger.AppendLog("DailyCashoutReport", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Joins two columns with '|' to form DocumentPrinter content. For example, ("A. Sales",
        /// "12.00") gives "A. Sales|12.00".
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }
        /// <summary>
        /// Three-column form of the same '|' join.
        /// </summary>
        private static string Str3Content(string _str1, string _str2, string _str3)
        {
            return string.Format("{0}|{1}|{2}", _str1, _str2, _str3);
        }
        /// <summary>
        /// Writes a section title as DocumentPrinter entries. It first advances ABC to the next
        /// letter, then adds a double rule, bold on, and the lettered message with the amount on
        /// the right. The amount column is blank when the amount is exactly 0. A second rule
        /// follows only when line is 1, and FONT1 comes last to leave bold.
        /// </summary>
        static void TitleSqence(List<string[]> arr, string msg, double amount, int line)
        {
            ABC++;
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD1", ""));
            if (amount == 0)
            {
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)ABC).ToString() + ". " + clsConfig.getmsg(msg), "")));
            }
            else
            {
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)ABC).ToString() + ". " + clsConfig.getmsg(msg), cmm.FN_Qty_Display(amount, BASQTY.Amount))));
            }
            if (line == 1)
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
        }
        /// <summary>
        /// ArrayList counterpart of the title writer, using LN2 and PRTF(BOLD1,...) tokens with
        /// aligndouble padded to PRTMAXWITH. For example, ABC at 65 on entry becomes 66, so the
        /// title prints as "B. ...".
        /// </summary>
        static void TitleSqence(ArrayList al, string msg, double amount, int line)
        {
            ABC++;
            al.Add(LN2);
            al.Add("PRTF(BOLD1,1)");
            if (amount == 0)
            {
                al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + clsConfig.getmsg(msg), "", PRTMAXWITH));
            }
            else
            {
                al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + clsConfig.getmsg(msg), cmm.FN_Qty_Display(amount, BASQTY.Amount), PRTMAXWITH));
            }
            if (line == 1)
                al.Add(LN2);
            al.Add("PRTF(BOLD1,0)");
        }
        static void Cashoutlist_item(List<string[]> arr, DataTable dt)
        {

            foreach (DataRow dr in dt.Rows)
            {
                if (dr["ITEM_CODE"].ToString() == "999999")
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(dr["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(dr["CNT"].ToString()), BASQTY.Amount))));
                else
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(dr["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(dr["CNT"].ToString()), BASQTY.Count))));
            }


        }

        /// <summary>
        /// ArrayList version of the same row rule, with each line padded to PRTMAXWITH by
        /// aligndouble.
        /// </summary>
        static void Cashoutlist_item(ArrayList al, DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["ITEM_CODE"].ToString() == "999999")
                    al.Add(Program.clsOrdCommon.aligndouble(dr["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(dr["CNT"].ToString()), BASQTY.Amount), PRTMAXWITH));
                else
                    al.Add(Program.clsOrdCommon.aligndouble(dr["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(dr["CNT"].ToString()), BASQTY.Count), PRTMAXWITH));

            }

        }

        /// <summary>
        /// Entry point for printing. Both date fields receive Hdate, so the report always covers a
        /// single day. isPrintItems overrides the item-list checkbox before either print path reads
        /// it.
        /// </summary>
        public void CashoutPrint(string Hdate, string HNo, int posid, string CashBox, bool isPrintItems, string Rtitle)
        {
            // 64 is the character code just below 'A'. The first section's increment therefore
            // yields 65, which prints as "A.".
            ABC = 64;
            hdate_from = Hdate;
            hdate_to = Hdate;
            pos_id = posid;
            cashbox = CashBox;
            hno = HNo;
            title = Rtitle;
            chkItemList.Checked = isPrintItems;
            // The repository path runs only when the driver check on port "R00" passes and the
            // cash-out print mode is not Logo. Otherwise, for example in Logo mode, the ArrayList
            // path runs. The repository also receives the service-provider and staff-bank-details
            // boxes, which PrintReport has no sections for.
            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && Util.GetPrintMode(PrintTo.CASHOUTREPORT) != PrintModeEnum.Logo)
            {
                CashierRepository.PrintCashierOut(title, pos_id, hdate_from, hno, cashbox,
                    chkACashInOut.Checked, chkBSalesTotal.Checked, chkCTenderedfromSales.Checked, chkDServiceProvider.Checked, chkDPartialPaid.Checked, chkEOtherActivity.Checked, chkFGiftCardSummary.Checked, chkGHouseAccountSummary.Checked, chkItemList.Checked, chkJStaffBankDetails.Checked, false, null, null);
            }
            else
            {
                ArrayList al = new ArrayList();
                PrintReport(al);
                // The token is inserted at index 0 after the report is built, so it comes ahead of
                // the CHECK token that PrintReport added first.
                al.Insert(0, "IGNORECOPYNUMBER");
                if (al.Count > 0)
                    Program.clsOrdCommon.Printout(al);
            }
        }

        /// <summary>
        /// Sets the same fields as CashoutPrint and resets ABC to 64, but prints nothing and leaves
        /// the item-list checkbox unchanged.
        /// </summary>
        public void DrawEndOfDay(string Hdate, string HNo, int posid, string CashBox, bool isPrintItems, string Rtitle)
        {
            ABC = 64;
            hdate_from = Hdate;
            hdate_to = Hdate;
            pos_id = posid;
            cashbox = CashBox;
            hno = HNo;
            title = Rtitle;
        }
    }
}
