/*
 * Closes a cashier's bank and produces its printouts from the form's denomination grid.
 * FN_StaffBankOut_Process first resets the shared G_OutData. It then gathers the counted
 * quantities and the manual cash and hands them to CashierRepository.StaffBankOut, with
 * CashierOutCallBack controlling the wait screen. For an end-of-day close it stores a difference
 * memo, and when the repository result is not -1 it prints the cash-unit slip and shows the staff
 * bank report. The helpers pick a default cash box, test a business date for CASHIER_BANK rows and
 * load the current HDATE/HNO into G_HDate and G_Hno. meQty_MouseDown tracks which entry box owns
 * QtyFocus, and PrtCashin and DirectPrtCashin build the same cash-count slip for two printer
 * paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs;
using static POPs.Program;
using PRINTHILL;
using PrintXP.POSPrinter;
using Models;
using Models.Enum;
using POPs.OPERATING.Reports;
using DorteRel.Helper;
using DorteRel.Repositories;

namespace PrinoVio
{
    public partial class F_MAIN_CASHINOUT_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Runs one staff bank close for the given business date, number and cash box, and reports
        /// the outcome only through DialogResult. It sets OK once StaffBankOut returns anything but
        /// -1. It sets Cancel after a -1 result or any exception, each time after showing a message
        /// box. _isEndOfDay only decides whether the memo dialog and the memo update run.
        /// </summary>
        private void FN_StaffBankOut_Process(string _hdate, string _hno, string _cashbox, bool _isEndOfDay)
        {
            // Clears every G_OutData total to "0" first, so values from an earlier close are not
            // still there when G_OutData is passed by reference to StaffBankOut.
            FN_OutData_Init();
            int result = 0;

            ArrayList qtys = new ArrayList();
            DataTable dt = new DataTable();

            ArrayList minBalanceArray = new ArrayList();
            Cashout_report AC = new Cashout_report();
            

            StringBuilder sb = new StringBuilder();

            // Always builds exactly 16 quantity strings, whatever the form shows, and slots at or
            // past MaxFocus are "0". Commas are stripped before parsing, so "1,250" becomes
            // "1250". An empty or non-numeric box throws and is caught as "0".
            for (int i = 0; i < 16; i++)
            {
                if (i < MaxFocus)
                {
                    try
                    {
                        qtys.Add(Convert.ToInt32(meQty[i].Text.Replace(",", "")).ToString());
                    }
                    catch
                    {
                        qtys.Add("0");
                    }
                }
                else
                {
                    qtys.Add("0");
                }
            }

            try
            {
                // Driver employees are passed as not involved, and every other employee as
                // involved.
                var userInvolved = !(EmployeeRepository.IsEmployeeDriver());
                // Manual cash is 0 when meCash is blank, and otherwise its comma-free text as a
                // float. G_OutData and dt go by reference, and the callback lets the repository
                // show and hide the wait screen. A return of -1 is treated below as failure.
                result = CashierRepository.StaffBankOut(ref G_OutData, ref dt, cmm, _hdate, _hno, _cashbox, qtys, (meCash.Text.Trim().Length > 0 ? clsUtil.str2float(meCash.Text.Replace(",", ""), false) : 0), TotalCash, G_EMPLOYEE_CODE, new Action<string>(CashierOutCallBack), userInvolved, foreignUnits);
                // This block runs before the result check, so the memo dialog and update also
                // happen when StaffBankOut returned -1.
                if (G_Display && _isEndOfDay == true)
                {
                    // When details are hidden no dialog is created, and the memo written below is
                    // an empty string rather than text read from fme.
                    if (!hideCashierOutDetails)
                    {
                        fme = new F_MAIN_ENDDAY();
                        fme.ShowDialog();
                    }

                    sb = new StringBuilder();
                    sb.AppendLine("UPDATE CASHIER_BANK ");
                    sb.AppendLine("SET DIFFMEMO = @diffmemo ");
                    sb.AppendLine("WHERE HDATE = @hdate ");
                    sb.AppendLine("AND HNO = @hno ");
                    sb.AppendLine("AND CASHBOX = @cashbox ");
                    sb.AppendLine("");

                    // Writes the memo to the CASHIER_BANK row matched by date, number and cash
                    // box. Null keys become empty strings so every parameter has a value.
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Parameters.AddWithValue("@diffmemo", SqlDbType.NVarChar).Value = hideCashierOutDetails ? "" : fme.lbNote.Text.Trim();
                    sqlCommand.Parameters.AddWithValue("@hdate", _hdate ?? "");
                    sqlCommand.Parameters.AddWithValue("@hno", _hno ?? "");
                    sqlCommand.Parameters.AddWithValue("@cashbox", _cashbox ?? "");
                    sqlCommand.CommandText = sb.ToString();
                    clsDBProcess.DBExec(sqlCommand);
                }

                // -1 is the only failure value checked, so any other return, including 0,
                // continues to the report and printing.
                if (result != -1)
                {
                    // Computes net cash for the current window: rows with CASH_TYPE '2' count
                    // negative and all others positive, so amounts of 500 (type 1) and 200 (type
                    // 2) give 300. The query is built as text, so the dates are reformatted to
                    // yyyy-MM-dd HH:mm:ss and the cash box is quote-escaped.
                    var lastInNetAmtStr = " SELECT SUM(CASE WHEN CASH_TYPE = '2' THEN AMT *-1  ELSE AMT   END)  FROM   CASH  " +
                                          "WHERE REG_DATE >= '" + Convert.ToDateTime(G_StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "' AND REG_DATE <= '" + Convert.ToDateTime(G_Enddate).ToString("yyyy-MM-dd HH:mm:ss") + "'  AND CASHBOX = '" + FN_SqlText(G_CashBox) + "' ";
                    var lastInNetAmt = clsDBProcess.DBSelect(lastInNetAmtStr, true);

                    // Fills the cash-out report model from the on-screen totals. Commas are
                    // removed from each label before conversion, and a blank meCash counts as 0.
                    AC.CashBox = G_CashBox;
                    AC.CashBoxName = G_CashBox_Name;
                    AC.CashierName = G_EMPLOYEE; ;
                    AC.CashInAmt = clsUtil.str2float(G_OutData.CashInAmt.Replace(",", ""), false);
                    AC.CashOutAmt = clsUtil.str2float(lbCashTotal.Text.Replace(",", ""), false);
                    AC.CheckAmt = clsUtil.str2float(lbCTotal.Text.Replace(",", ""), false);
                    AC.CreditAmt = clsUtil.str2float(lbCCTotal.Text.Replace(",", ""), false);
                    AC.EndDate = G_Enddate;
                    AC.HouseAmt = clsUtil.str2float(lbHATotal.Text.Replace(",", ""), false);
                    AC.mnalCash = clsUtil.str2float((meCash.Text == "" ? "0" : meCash.Text.Replace(",", "")), false);
                    AC.StartDate = G_StartDate;

                    // Scans the first 12 rows and keeps only visible denominations, each as a
                    // {face value, quantity, line total} text triple.
                    ArrayList CashUnit = new ArrayList();
                    for (int i = 0; i < 12; i++)
                    {
                        if (lbMoney[i].Visible)
                        {
                            string[] cashunits = { lbMoney[i].Text, meQty[i].Text, lbTotal[i].Text };
                            CashUnit.Add(cashunits);
                        }
                    }
                    AC.CashUnit = CashUnit;


                    if (minBalanceArray.Count > 0)
                        clsOrdCommon.Printout(minBalanceArray);

                    // The cash-unit receipt prints only when this config switch is "1", details
                    // are shown, a driver exists for port R00 and the receipt mode is not DorteRel.
                    // Print errors are swallowed so the close still counts as done.
                    if (clsConfig.codevals("CF124", 10) == "1" && hideCashierOutDetails == false && DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                    {
                        if (DorteRel.Helper.Util.GetPrintMode(PrintTo.CashierReceipt) != PrintModeEnum.DorteRel)
                        {
                            try
                            {
                                CashierRepository.PrintCashierOutCashUnits(posId, _hdate, _hno, _cashbox, G_CashBox_Name, G_EMPLOYEE, lbMoney.Where(o => o.Visible).Select(p => p.Text).ToArray(), meQty.Select(p => p.Text).ToArray(), lbTotal.Select(p => p.Text).ToArray(), meCash.Text, lbCash.Text, true, clsUtil.getposid());
                            }
                            catch { }
                        }
                    }

                    // Set before the report steps. An exception in them still reaches the outer
                    // catch, which turns the result into Cancel.
                    DialogResult = DialogResult.OK;

                    // Default print sections come from single positions of the CF158 config
                    // string. When details are shown, the report dialog overwrites all five
                    // through its out parameters before printing.
                    var showSalesInfo = clsConfig.codevals("CF158", 1) == "1";
                    var showCashierInfo = clsConfig.codevals("CF158", 3) == "1";
                    var showCashInAndOut = clsConfig.codevals("CF158", 4) == "1";
                    var showMinBalance = clsConfig.codevals("CF158", 5) == "1";
                    var showDifference = clsConfig.codevals("CF158", 9) == "1";

                    if (!hideCashierOutDetails)
                    {
                        // The report key joins G_HDate and G_Hno, the values FN_HNO_MAX sets, not
                        // the _hdate and _hno arguments.
                        using (F_REP_STAFFBANK_OUT RP_Out = new F_REP_STAFFBANK_OUT(G_HDate + G_Hno, 0, G_CashBox, false))
                        {
                            RP_Out.ShowDialog();
                            RP_Out.GetPrintSections(out showSalesInfo, out showCashierInfo, out showCashInAndOut, out showMinBalance, out showDifference);
                        }
                        // Printing happens only after the report dialog closes, using the section
                        // choices just read back from it.
                        CashierRepository.PrintStaffBankOut("6775", clsUtil.str2int32(this.posId), _hdate, _hno, _cashbox, showSalesInfo, showCashierInfo, showCashInAndOut, showMinBalance, showDifference, false);
                    }
                }
                else
                {
                    // StaffBankOut returned -1, so message 5361 is shown and the form closes as
                    // Cancel.
                    using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5361")) { })
                    {
                        fbm.ShowDialog();
                    }

                    DialogResult = DialogResult.Cancel;
                }
            }
            catch
            {
                // Any exception in the steps above, including the memo update, the report or the
                // final print, ends here with message 5382 and Cancel. If the exception came after
                // StaffBankOut returned, the repository call had already completed.
                using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5382")) { })
                {
                    fbm.ShowDialog();
                }

                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal, so it's becomes it''s. Null
        /// is returned as null, which string concatenation turns into an empty literal.
        /// </summary>
        private static string FN_SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Receives UI commands from CashierRepository.StaffBankOut. SHOW_WAIT disables the form
        /// behind the wait screen, and HIDE_WAIT re-enables the form before hiding the screen.
        /// FOCUS refocuses the form, and other strings are ignored.
        /// </summary>
        private void CashierOutCallBack(string command)
        {
            switch (command)
            {
                case "SHOW_WAIT":
                    Program.fwait.FN_Show();
                    Enabled = false;
                    break;
                case "HIDE_WAIT":
                    Enabled = true;
                    Program.fwait.Hide();
                    break;
                case "FOCUS":
                    Focus();
                    break;
            }
        }

        /// <summary>
        /// Sets the configured cash box to the first CB entry in BAS_D, formed as BASH_CODE plus
        /// the converted BASD_CODE, so 'CB' and 101 give "CB101". A blank result falls back to
        /// CB101.
        /// </summary>
        private void FN_DefaultCashBox()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT TOP 1 BASH_CODE + CONVERT(VARCHAR,BASD_CODE) ");
            sb.AppendLine("FROM BAS_D ");
            sb.AppendLine("WHERE BASH_CODE = 'CB' ");
            sb.AppendLine("ORDER BY BASH_CODE , BASD_CODE ");

            string _str = clsDBProcess.DBSelect(sb.ToString(), true);

            if (_str.Trim() != "")
            {
                clsConfig.setcashboxcode(_str);
            }
            else
            {
                clsConfig.setcashboxcode("CB101");
            }
        }

        /// <summary>
        /// Returns 1 when CASHIER_BANK has no row for hdate and 0 when it has any. Whole rows are
        /// fetched only to count them.
        /// </summary>
        private int FN_IsStartOfDay(string hdate)
        {
            int isStartOfDay = 0;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM CASHIER_BANK");
            sb.AppendLine("WHERE HDATE='" + FN_SqlText(hdate) + "'");
            sb.AppendLine("");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt);

            if (dt.Rows.Count < 1) isStartOfDay = 1; else isStartOfDay = 0;
            return isStartOfDay;
        }

        /// <summary>
        /// Resets the shared G_OutData to its zero state before a close. Every amount and count
        /// becomes the string "0", so later str2float calls on fields such as CashInAmt see a
        /// number, and Diffmemo also becomes "0". Only CashBoxName takes a live value, the current
        /// G_CashBox_Name.
        /// </summary>
        private void FN_OutData_Init()
        {
            G_OutData.CashBoxName = G_CashBox_Name;
            G_OutData.Samt = "0";
            G_OutData.TotalAmt = "0";

            G_OutData.Bank = "0";
            G_OutData.Bank_Count = "0";
            G_OutData.Card = "0";
            G_OutData.Card_Count = "0";
            G_OutData.Check = "0";
            G_OutData.Check_Count = "0";
            G_OutData.Cash = "0";
            G_OutData.Cash_count = "0";
            G_OutData.Coupon = "0";
            G_OutData.Coupon_Count = "0";
            G_OutData.Bank = "0";
            G_OutData.Bank_Count = "0";
            G_OutData.Point = "0";
            G_OutData.Point_Count = "0";
            G_OutData.Misu = "0";
            G_OutData.Misu_Count = "0";
            G_OutData.Person = "0";
            G_OutData.Trate = "0";
            G_OutData.PosCash = "0";
            G_OutData.Diffamt = "0";
            G_OutData.Diffmemo = "0";
            G_OutData.CashInAmt = "0";
            G_OutData.PayIn = "0";
            G_OutData.PayOut = "0";
        }

        /// <summary>
        /// Finds the current business date and number for CashType and stores them in G_HDate and
        /// G_Hno. Any failure, such as a CF110 value shorter than four characters or a database
        /// error, is swallowed and leaves both fields unchanged.
        /// </summary>
        private void FN_HNO_MAX(string Hdt, string CashType)
        {
            string str;
            string tmpst;
            try
            {
                // Turns the HHmm value at CF110 position 2 into HH:mm, so "0600" becomes "06:00",
                // for the second argument of F_HDATEHNO.
                tmpst = clsConfig.codevals("CF110", 2);
                tmpst = tmpst.Substring(0, 2) + ":" + tmpst.Substring(2, 2);

                str = " SELECT dbo.F_HDATEHNO('" + FN_SqlText(CashType) + "' , '" + FN_SqlText(tmpst) + "') ";
                str = clsDBProcess.DBSelect(str, true);
                // A result of 12 or more characters is split into 8 characters of HDATE and the
                // rest as HNO, so a 12-character result gives a 4-character HNO. A shorter
                // non-empty result falls back to a MAX(HNO) lookup and leaves G_HDate as it was.
                if (str != "" && str != null)
                {
                    if (str.Length >= 12)
                    {
                        G_HDate = str.Substring(0, 8);
                        G_Hno = str.Substring(8);
                    }
                    else
                    {
                        // CashType is concatenated as the table name, so it must name a table with
                        // HDATE, HNO and CLOSE_TYPE columns. The lookup is limited to Hdt and the
                        // current G_Type.
                        str = " SELECT MAX(HNO)  FROM " + CashType + " WHERE HDATE = '" + FN_SqlText(Hdt) + "'  AND CLOSE_TYPE = '" + G_Type.ToString() + "'";
                        str = clsDBProcess.DBSelect(str, true);
                        if (str != "" && str != null)
                        {
                            G_Hno = str;
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Records which entry box receives input. meCash maps to QtyFocus equal to MaxFocus, one
        /// past the last quantity index, and other boxes are matched by Name among the first
        /// MaxFocus. A box at or past MaxFocus leaves QtyFocus unchanged. The caret moves to the
        /// end so new digits append.
        /// </summary>
        private void meQty_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TextBox me = (TextBox)sender;

            if (me.Name == "meCash")
            {
                QtyFocus = MaxFocus;
                meCash.Select(meCash.TextLength, 0);
                FN_TextColor();
                return;
            }

            for (int i = 0; i < MaxFocus; i++)
            {
                if (meQty[i].Name == ((TextBox)sender).Name)
                {
                    QtyFocus = i;
                    meQty[i].Select(meQty[i].TextLength, 0);
                    FN_TextColor();
                    return;
                }
            }
        }

        //실제 프린터로 뽑을 자료 작성
        private void PrtCashin(ArrayList al)
        {
            // Appends a printer command script to al. PRTF(...) entries switch alignment, bold and
            // font, plain strings print as text, and the script ends with a cut and PRTF(END).
            // Arabic layout (CFLang ARA) reverses each row's column order. An exception stops
            // appending and leaves al partly built.
            string[,] ary = null;
            string fs = "------------------------------------------";
            string ds = "==========================================";
            // Column width handed to aligndouble and EtcForm for every row of the slip.
            int LineLenth = 41;
            try
            {
                ary = new string[12, 3];

                al.Add("CHECK");
                al.Add("PRTF(@)");
                al.Add("PRTF(ALIGN,C)");
                al.Add("PRTF(BOLD1,1)");
                al.Add("PRTF(FONT,2)");
                al.Add(clsConfig.getmsg("5390"));
                al.Add("PRTF(ALIGN,L)");
                al.Add("PRTF(BOLD1,0)");
                al.Add("PRTF(FONT,0)");
                al.Add(" ");
                al.Add(ds);
                al.Add("PRTF(BOLD1,1)");
                al.Add(clsOrdCommon.aligndouble(clsConfig.getmsg("5375") + "/" + clsConfig.getmsg("5391"), G_EMPLOYEE + "/" + G_CashBox_Name, LineLenth));
                al.Add(clsOrdCommon.aligndouble(clsConfig.getmsg("1775"), G_StartDate, LineLenth));
                al.Add("PRTF(BOLD1,0)");
                al.Add(ds);
                if (clsConfig.CFLang == "ARA")
                {
                    al.Add(clsOrdCommon.EtcForm(clsConfig.getmsg("1523"), clsConfig.getmsg("1911"), clsConfig.getmsg("5019"), LineLenth));
                }
                else
                {
                    al.Add(clsOrdCommon.EtcForm(clsConfig.getmsg("5019"), clsConfig.getmsg("1911"), clsConfig.getmsg("1523"), LineLenth));
                }

                al.Add(fs);

                // All 12 rows are copied into ary, but only visible denominations reach the slip.
                for (int i = 0; i < 12; i++)
                {
                    ary[i, 0] = lbMoney[i].Text;
                    ary[i, 1] = meQty[i].Text;
                    ary[i, 2] = lbTotal[i].Text;

                    if (lbMoney[i].Visible == true)
                    {
                        if (clsConfig.CFLang == "ARA")
                        {
                            al.Add(clsOrdCommon.EtcForm(ary[i, 2], ary[i, 1], ary[i, 0], LineLenth));
                        }
                        else
                        {
                            al.Add(clsOrdCommon.EtcForm(ary[i, 0], ary[i, 1], ary[i, 2], LineLenth));
                        }
                    }
                }

                // Manual cash row, pairing the lbCash caption with the typed meCash amount; the
                // pair is swapped for Arabic.
                if (clsConfig.CFLang == "ARA")
                {
                    al.Add(clsOrdCommon.aligndouble(meCash.Text, lbCash.Text, LineLenth));
                }
                else
                {
                    al.Add(clsOrdCommon.aligndouble(lbCash.Text, meCash.Text, LineLenth));
                }

                al.Add(fs);

                al.Add("PRTF(BOLD1,1)");
                if (clsConfig.CFLang == "ARA")
                {
                    al.Add(clsOrdCommon.aligndouble(lbCashTotal.Text, clsConfig.getmsg("5392"), LineLenth));
                }
                else
                {
                    al.Add(clsOrdCommon.aligndouble(clsConfig.getmsg("5392"), lbCashTotal.Text, LineLenth));
                }
                al.Add("PRTF(BOLD1,0)");
                // Blank lines feed paper past the last row before the cut command.
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");

                al.Add("PRTF(CUT,H)");

                al.Add("PRTF(END)");
            }
            catch
            { }
        }

        /// <summary>
        /// Prints the cash-count slip straight to the R00 printer. It does nothing when receipts go
        /// through DorteRel, and errors are swallowed.
        /// </summary>
        private void DirectPrtCashin(string _title)
        {
            // Builds the slip as DocumentPrinter content rows. FORMAT and FONT rows change style,
            // and STR rows carry text or a layout keyword such as ALIGNDOUBLE or ALIGNTRIPLE.
            // _title is a message key resolved through getmsg.
            if (Util.GetPrintMode(PrintTo.CashierReceipt) == PrintModeEnum.DorteRel) return;
            string[,] ary = null;
            string title = _title;
            var list = new List<string[]>();

            // The builder writes into the same list, so its header comes before every row added
            // directly below.
            var builder = new ReceiptBuilder<DocumentPrinter>(list);
            try
            {
                ary = new string[12, 3];

                builder.AddHeader();
                builder.AddEmptyLine(1);
                list.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                list.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg(title)));
                list.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                list.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                if (clsConfig.CFLang == "ARA")
                {
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                        Util.Str2Content(G_CashBox_Name + "/" + G_EMPLOYEE, clsConfig.getmsg("5391") + "/" + clsConfig.getmsg("5375"))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(G_StartDate, clsConfig.getmsg("1775"))));
                }
                else
                {
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                        Util.Str2Content(clsConfig.getmsg("5375") + "/" + clsConfig.getmsg("5391"), G_EMPLOYEE + "/" + G_CashBox_Name)));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getmsg("1775"), G_StartDate)));
                }

                list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                list.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));

                if (clsConfig.CFLang == "ARA")
                {
                    // The fixed runs of spaces pad the middle quantity column, on its right for
                    // Arabic and on its left otherwise, here and in each denomination row.
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE",
                        Util.Str3Content(clsConfig.getmsg("1523"), clsConfig.getmsg("1911") + "          ", clsConfig.getmsg("5019"))));
                }
                else
                {
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE",
                        Util.Str3Content(clsConfig.getmsg("5019"), "          " + clsConfig.getmsg("1911"), clsConfig.getmsg("1523"))));
                }

                list.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                // As in PrtCashin, all 12 rows fill ary but only visible denominations are added.
                for (int i = 0; i < 12; i++)
                {
                    ary[i, 0] = lbMoney[i].Text;
                    ary[i, 1] = meQty[i].Text;
                    ary[i, 2] = lbTotal[i].Text;

                    if (lbMoney[i].Visible == true)
                    {
                        if (clsConfig.CFLang == "ARA")
                        {
                            list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(ary[i, 2], ary[i, 1] + "               ", ary[i, 0])));
                        }
                        else
                        {
                            list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(ary[i, 0], "               " + ary[i, 1], ary[i, 2])));
                        }
                    }
                }

                if (clsConfig.CFLang == "ARA")
                {
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(meCash.Text, lbCash.Text)));
                }
                else
                {
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(lbCash.Text, meCash.Text)));
                }
                list.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                if (clsConfig.CFLang == "ARA")
                {
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(lbCashTotal.Text, clsConfig.getmsg("5392"))));
                }
                else
                {
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getmsg("5392"), lbCashTotal.Text)));
                }

                list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));

                // Opens the printer on the port configured for R00 and sends the whole content
                // list.
                DocumentPrinter prt = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), 0, "R00");
                prt.PrintData(list, 1);
                prt.Dispose();
            }
            catch
            { }
        }
    }
}
