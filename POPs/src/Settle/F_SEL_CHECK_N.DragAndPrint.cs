/*
 * Handles the order list's drag-and-drop change of order type, the remaining-orders printout, the
 * enable-mode toggle, the quick-serve filter, order combining and a check on which server owns a
 * table. Mouse down on a check button arms a drag and mouse move starts it. Drag enter outlines a
 * valid order-type button. The drop locks the check, asks for confirmation, applies the happy-hour
 * rules, rewrites the order rows through ChangeToDineIn or ChangeToQuickServe, then reprints and
 * reloads before a finally block unlocks. The mouse and drag handlers share the IsCheckMouseDown
 * flag, and every reload calls refresh, updatemdt, FilterData and disppage in turn.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.Enum;
using POPs.CustomCtrl;
using DorteRel.Common;
using Models;
using Models.CSharp;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.CheckedButtons;
using PrintXP.POSPrinter;
using static Models.Order;
using POPs.UTIL;

namespace POPs.Settle
{
    public partial class F_SEL_CHECK_N : ZENMETOR.Util.POSForm
    {
        #region Methods
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal built by
        /// concatenation; for example O'Neil becomes O''Neil. Null input gives null, which
        /// concatenates as empty text, so the literal becomes ''.
        /// </summary>
        private static string SqlValue(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        //Change Order Type to Dine-In
        private bool ChangeToDineIn(Models.SCHKINFO check)
        {
            try
            {
                using (F_TABLEAVAILABLE frm = new F_TABLEAVAILABLE())
                {
                    string _person = string.Empty;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // When config CF111 position 4 is "1", the operator is also asked for a
                        // guest count. Cancelling that dialog returns false before any SQL is
                        // built. A result that str2int32 does not turn into a positive number
                        // leaves _person empty, so PERSON is not written.
                        if (ZENMETOR.Util.clsConfig.codevals("CF111", 4) == "1")
                        {
                            using (ZENMETOR.Util.F_BAS_QTY qty = new ZENMETOR.Util.F_BAS_QTY(ZENMETOR.Util.clsConfig.getmsg("1593"), ZENMETOR.Util.clsConfig.getmsg("1661"), ZENMETOR.Util.BASQTY.INT6))
                            {
                                if (qty.ShowDialog() == DialogResult.OK)
                                {
                                    if (ZENMETOR.Util.clsUtil.str2int32(qty.Result) > 0)
                                    {
                                        _person = qty.Result;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }

                        // Builds one batch of statements. The header moves to the chosen table as
                        // type D with CAR_NUMBER cleared, then the detail rows move too. The new
                        // table gets state 1, the old table gets state 0, and the check's
                        // ORDER_DEL rows are removed.
                        StringBuilder oleStr = new StringBuilder();
                        oleStr.AppendLine("update order_h set ");
                        oleStr.AppendLine("tab_code = '" + SqlValue(frm.TableCode) + "'");
                        oleStr.AppendLine(", busi_type = 'D',CAR_NUMBER=NULL");
                        if (!string.IsNullOrWhiteSpace(_person))
                        {
                            oleStr.AppendLine(string.Format(",PERSON='{0}'", ZENMETOR.Util.clsUtil.str2int32(_person)));
                        }
                        // The header row is matched on the old table code as well as sale date and
                        // check number, so check.tab_code must equal the value stored in ORDER_H
                        // or the header is left unchanged.
                        oleStr.AppendLine(" where tab_code = '" + SqlValue(check.tab_code) + "' and saledate = '" + SqlValue(check.saledate) + "' and check_no = '" + SqlValue(check.check_num) + "'");
                        oleStr.AppendLine("update ORDER_D set ");
                        oleStr.AppendLine("tab_code = '" + SqlValue(frm.TableCode) + "'");
                        oleStr.AppendLine(", busi_type = 'D'");
                        if (ZENMETOR.Util.clsConfig.codevals("CF184", 2) == "1")
                        {
                            // With CF184 position 2 set to "1", detail lines that have no course
                            // get the text of message 8429 wrapped in << and >>. Lines that
                            // already have a course keep it.
                            oleStr.AppendLine(", Course = CASE WHEN Course IS NULL THEN N'<<" + SqlValue(ZENMETOR.Util.clsConfig.getmsg("8429")) + ">>' ELSE Course END");
                        }
                        // Detail rows are matched on sale date and check number only, so every
                        // line of the check moves whatever table it was on.
                        oleStr.AppendLine(" where saledate = '" + SqlValue(check.saledate) + "' and check_no = '" + SqlValue(check.check_num) + "'");
                        oleStr.AppendLine("update tab set ");
                        oleStr.AppendLine("state = '1'");
                        oleStr.AppendLine(" where tab_code = '" + SqlValue(frm.TableCode) + "'");
                        if (string.Compare(check.tab_code, "1000") != 0) //Do not release the Take Away Table
                            oleStr.AppendLine("UPDATE TAB SET STATE=0 WHERE TAB_CODE='" + SqlValue(check.tab_code) + "'");
                        oleStr.AppendLine("DELETE FROM ORDER_DEL WHERE SALEDATE = '" + SqlValue(check.saledate) + "' AND CHECK_NO = '" + SqlValue(check.check_num) + "'");
                        // All statements go to the database in a single DBExec call. An exception
                        // from it or from the dialogs above lands in the catch, which shows the
                        // failure message and returns false.
                        ZENMETOR.Util.clsDBProcess.DBExec(oleStr.ToString());
                        POPs.UTIL.PME_Common.ShowMessageDialog(5835);
                    }
                }
            }
            catch (Exception)
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(5836);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reuses the order-number button handler, with null arguments, to rebuild the list
        /// whenever the sort option changes.
        /// </summary>
        private void chkSort_CheckedChanged(object sender, EventArgs e) { btnORDNum_Click(null, null); }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Builds one query that returns seven rows. Row 0 is labelled TOTAL and covers every
            // ORDER_H row; it is followed by rows for BUSI_TYPE D, E, T, R, C and A in that order,
            // each labelled with a message text. Each order's net amount is AMT - DC_ALL + TAX +
            // SURCHARGE + DEL_CHARGE + ROUND_OFF; for example 100 - 10 + 8 + 2 + 0 + 0.5 = 100.5.
            // SUM gives NULL for a type with no rows, and both print methods turn that into 0.
            StringBuilder oleStrTotal = new StringBuilder();
            oleStrTotal.AppendLine("SELECT 'TOTAL' AS SERVICE_TYPE, COUNT(*) AS ORDER_COUNT, SUM(ORDER_H.AMT - ORDER_H.DC_ALL + ORDER_H.TAX + ORDER_H.SURCHARGE + ORDER_H.DEL_CHARGE + ORDER_H.ROUND_OFF) AS ORDER_AMT");
            oleStrTotal.AppendLine("FROM ORDER_H");
            oleStrTotal.AppendLine("");
            oleStrTotal.AppendLine("UNION ALL");
            oleStrTotal.AppendLine("SELECT N'" + SqlValue(ZENMETOR.Util.clsConfig.getmsg(1134)) + "', COUNT(*), SUM(ORDER_H.AMT - ORDER_H.DC_ALL + ORDER_H.TAX + ORDER_H.SURCHARGE + ORDER_H.DEL_CHARGE + ORDER_H.ROUND_OFF)");
            oleStrTotal.AppendLine("FROM ORDER_H");
            oleStrTotal.AppendLine("WHERE BUSI_TYPE = 'D'");
            oleStrTotal.AppendLine("");
            oleStrTotal.AppendLine("UNION ALL");
            oleStrTotal.AppendLine("SELECT N'" + SqlValue(ZENMETOR.Util.clsConfig.getmsg(5451)) + "', COUNT(*), SUM(ORDER_H.AMT - ORDER_H.DC_ALL + ORDER_H.TAX + ORDER_H.SURCHARGE + ORDER_H.DEL_CHARGE + ORDER_H.ROUND_OFF)");
            oleStrTotal.AppendLine("FROM ORDER_H");
            oleStrTotal.AppendLine("WHERE BUSI_TYPE = 'E'");
            oleStrTotal.AppendLine("");
            oleStrTotal.AppendLine("UNION ALL");
            oleStrTotal.AppendLine("SELECT N'" + SqlValue(ZENMETOR.Util.clsConfig.getmsg(5452)) + "', COUNT(*), SUM(ORDER_H.AMT - ORDER_H.DC_ALL + ORDER_H.TAX + ORDER_H.SURCHARGE + ORDER_H.DEL_CHARGE + ORDER_H.ROUND_OFF)");
            oleStrTotal.AppendLine("FROM ORDER_H");
            oleStrTotal.AppendLine("WHERE BUSI_TYPE = 'T'");
            oleStrTotal.AppendLine("");
            oleStrTotal.AppendLine("UNION ALL");
            oleStrTotal.AppendLine("SELECT N'" + SqlValue(ZENMETOR.Util.clsConfig.getmsg(1137)) + "', COUNT(*), SUM(ORDER_H.AMT - ORDER_H.DC_ALL + ORDER_H.TAX + ORDER_H.SURCHARGE + ORDER_H.DEL_CHARGE + ORDER_H.ROUND_OFF)");
            oleStrTotal.AppendLine("FROM ORDER_H");
            oleStrTotal.AppendLine("WHERE BUSI_TYPE = 'R'");
            oleStrTotal.AppendLine("");
            oleStrTotal.AppendLine("UNION ALL");
            oleStrTotal.AppendLine("SELECT N'" + SqlValue(ZENMETOR.Util.clsConfig.getmsg(1136)) + "', COUNT(*), SUM(ORDER_H.AMT - ORDER_H.DC_ALL + ORDER_H.TAX + ORDER_H.SURCHARGE + ORDER_H.DEL_CHARGE + ORDER_H.ROUND_OFF)");
            oleStrTotal.AppendLine("FROM ORDER_H");
            oleStrTotal.AppendLine("WHERE BUSI_TYPE = 'C'");

            oleStrTotal.AppendLine("UNION ALL");
            oleStrTotal.AppendLine("SELECT N'" + SqlValue(ZENMETOR.Util.clsConfig.getmsg(6660)) + "', COUNT(*), SUM(ORDER_H.AMT - ORDER_H.DC_ALL + ORDER_H.TAX + ORDER_H.SURCHARGE + ORDER_H.DEL_CHARGE + ORDER_H.ROUND_OFF)");
            oleStrTotal.AppendLine("FROM ORDER_H");
            oleStrTotal.AppendLine("WHERE BUSI_TYPE = 'A'");


            DataTable dt = new DataTable();
            // Only a return value of 0 from DBSelect leads to printing; any other value ends the
            // handler silently.
            if (ZENMETOR.Util.clsDBProcess.DBSelect(oleStrTotal.ToString(), dt) == 0)
            {
                // Direct output is used only when the R00 port passes CheckPrintDriver and the
                // driver print mode is not System. Otherwise the tagged text list from
                // printRestOfOrders goes to Printout.
                if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")) &&
                    Util.GetPrintMode(PrintTo.PrinterDriver) != PrintModeEnum.System)
                {
                    directPrintRestOfOrders(dt);
                }
                else
                {
                    Program.clsOrdCommon.Printout(printRestOfOrders(dt));
                }
            }
        }

        /// <summary>
        /// Returns text lines mixed with PRTF(...) control tags for Printout: a centred bold
        /// heading, the total from row 0, one line per later row, a timestamp, blank feed lines and
        /// a cut. Row 0 is read without a row-count check, so dt must hold the total row that
        /// btnPrint_Click's query provides. len is passed to EtcForm with each three-part row.
        /// </summary>
        private ArrayList printRestOfOrders(DataTable dt)
        {
            ArrayList txlist = new ArrayList();
            CLS_COMMON commo = new CLS_COMMON();
            double amt = 0;
            string strline = "------------------------------------------";
            string strline2 = "==========================================";
            int len = 41;
            txlist.Add("CHECK");
            txlist.Add("PRTF(@)");
            txlist.Add("PRTF(ALIGN,C)");
            txlist.Add("PRTF(BOLD1,1)");
            txlist.Add("PRTF(FONT,2)");
            txlist.Add("Remaining Orders");
            txlist.Add("PRTF(ALIGN,L)");
            txlist.Add("PRTF(BOLD1,0)");
            txlist.Add("PRTF(FONT,0)");
            txlist.Add("");
            txlist.Add(strline2);
            if (dt.Rows[0]["ORDER_AMT"].ToString() != string.Empty)
                amt = Convert.ToDouble(dt.Rows[0]["ORDER_AMT"].ToString());
            // The total line takes its label from message 1585, not from the TOTAL text in
            // SERVICE_TYPE.
            txlist.Add(Program.clsOrdCommon.EtcForm(ZENMETOR.Util.clsConfig.getmsg("1585"), dt.Rows[0]["ORDER_COUNT"].ToString(), commo.FN_Qty_Display(amt, ZENMETOR.Util.BASQTY.Price), len));
            txlist.Add(strline);
            // Starts at row 1 because row 0 is the total, which was already printed above. amt is
            // reset on each pass, so a type whose sum is NULL prints zero.
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                amt = 0;
                if (dt.Rows[i]["ORDER_AMT"].ToString() != string.Empty)
                    amt = Convert.ToDouble(dt.Rows[i]["ORDER_AMT"].ToString());
                txlist.Add(Program.clsOrdCommon.EtcForm(dt.Rows[i]["SERVICE_TYPE"].ToString(), dt.Rows[i]["ORDER_COUNT"].ToString(), commo.FN_Qty_Display(amt, ZENMETOR.Util.BASQTY.Price), len));
            }
            txlist.Add(strline2);
            // The timestamp uses the current culture's default date and time format.
            txlist.Add(DateTime.Now.ToString());
            txlist.Add("");
            txlist.Add("");
            txlist.Add("");
            txlist.Add("");
            txlist.Add("");
            txlist.Add("PRTF(CUT,H)");
            txlist.Add("PRTF(END)");
            return txlist;
        }

        /// <summary>
        /// Produces the same report as printRestOfOrders, but as DocumentPrinter command arrays
        /// sent straight to the R00 printer. It returns without printing when the driver print mode
        /// is System, which repeats the caller's own test.
        /// </summary>
        void directPrintRestOfOrders(DataTable dt)
        {
            if (Util.GetPrintMode(PrintTo.PrinterDriver) == PrintModeEnum.System)
                return;
            var newlist = new List<string[]>();
            CLS_COMMON commo = new CLS_COMMON();
            double amt = 0;
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.FORMAT, PrintDataContent.CENTER, "")); //Align
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.FONT, PrintDataContent.BOLD4, "")); //Bold Font
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, "", "Remaining Orders"));
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.FORMAT, PrintDataContent.NEAR, "")); //Align
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, "", "")); //Empty Line
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.FONT, PrintDataContent.FONT1, "")); //Normal Font
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, PrintDataContent.LINE2, ""));



            if (dt.Rows[0]["ORDER_AMT"].ToString() != string.Empty)
                amt = Convert.ToDouble(dt.Rows[0]["ORDER_AMT"].ToString());
            // The total row is passed as one '|'-joined string of label, count and amount, in the
            // ALIGNTRIPLE row format.
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, PrintDataContent.ALIGNTRIPLE, Str3Content(ZENMETOR.Util.clsConfig.getmsg("1585"), dt.Rows[0]["ORDER_COUNT"].ToString(), commo.FN_Qty_Display(amt, ZENMETOR.Util.BASQTY.Price))));
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, PrintDataContent.LINE1, ""));
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                // Unlike the text version, each row's amount goes through str2float rather than an
                // empty-string test before conversion.
                amt = clsUtil.str2float(dt.Rows[i]["ORDER_AMT"].ToString());
                newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, PrintDataContent.ALIGNTRIPLE, Str3Content(dt.Rows[i]["SERVICE_TYPE"].ToString(), dt.Rows[i]["ORDER_COUNT"].ToString(), commo.FN_Qty_Display(amt, ZENMETOR.Util.BASQTY.Price))));
            }
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, PrintDataContent.LINE2, ""));
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, "", DateTime.Now.ToString()));
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, "", ""));
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, "", ""));
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, "", ""));
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, "", ""));
            newlist.Add(DocumentPrinter.GetContent(PrintCommand.STR, "", ""));
            // The printer is opened on the R00 port as a Check print type, given the command list,
            // and disposed after PrintData returns.
            var dp = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.Check, "R00");
            dp.PrintData(newlist, 1);
            dp.Dispose();
        }

        /// <summary>
        /// Joins two values with '|', in the same separated form Str3Content uses for three.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }

        private static string Str3Content(string _str1, string _str2, string _str3)
        {
            return string.Format("{0}|{1}|{2}", _str1, _str2, _str3);
        }

        /// <summary>
        /// Checking enable mode sets the left button to Ready, changes its caption, disables the
        /// change, server, kitchen-print and select buttons and hides the total. Unchecking
        /// restores Edit and re-enables them. Both paths then do a full reload and re-run the
        /// order-number handler.
        /// </summary>
        private void chkEnableMode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableMode.Checked)
            {
                _leftButtonType = LeftButtonType.Ready;
                btnOrderEdit.Text = ZENMETOR.Util.clsConfig.getmsg("6282");
                btnChange.Enabled = false;
                btnServer.Enabled = false;
                btnKitchenPrint.Enabled = false;
                lbltotalAmount.Visible = false;
                btnSelect.Enabled= false;
            }
            else
            {
                _leftButtonType = LeftButtonType.Edit;
                btnOrderEdit.Text = ZENMETOR.Util.clsConfig.getmsg("1139");
                btnChange.Enabled = true;
                btnServer.Enabled = true;
                btnKitchenPrint.Enabled = true;
                lbltotalAmount.Visible = true;
                btnSelect.Enabled = true;
            }
            refresh(); updatemdt(); FilterData(); disppage(0);
            btnORDNum_Click(null, null);
        }

        /// <summary>
        /// The three keys start empty and are filled only after the lock is taken. The finally
        /// block unlocks with whatever they hold, so an early return before locking passes empty
        /// keys to FN_Unlock.
        /// </summary>
        private void btnCheck_DragDrop(object sender, DragEventArgs e)
        {
            string _TableCode = string.Empty;
            string _SaleDate = string.Empty;
            string _CheckNo = string.Empty;
            try
            {
                TenderListRadioButton ds = e.Data.GetData(typeof(TenderListRadioButton)) as TenderListRadioButton;
                RENRAVEL.CustomControl.CheckedButtons.PBRadioButton dest = sender as RENRAVEL.CustomControl.CheckedButtons.PBRadioButton;
                bool IsChanged = false;
                // In enable mode a drop is ignored apart from clearing the drag flag.
                if (chkEnableMode.Checked)
                {
                    IsCheckMouseDown = false;
                    return;
                }
                if (ds != null && ds.Tag != null && dest != null)
                {
                    // m_chkinfo is the selected check. Without a check number, the handler shows a
                    // message and stops before touching the dragged check.
                    if (m_chkinfo.check_num == null)
                    {
                        using (ZENMETOR.Util.F_BAS_MESSAGE frm = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("1822")))
                        {
                            frm.ShowDialog();
                        }
                        IsCheckMouseDown = false;
                        return;
                    }

                    // Only the dine-in, quick-serve, delivery and drive-thru buttons act as drop
                    // targets. A drop anywhere else falls through to the shared invalidate and
                    // flag reset.
                    if (dest.Name == btndinein.Name
                        || dest.Name == btnQuickServe.Name
                        || dest.Name == btndelivery.Name
                        || dest.Name == btnDriveThru.Name
                        )
                    {
                        Models.SCHKINFO check = (Models.SCHKINFO)ds.Tag;


                        // A non-empty result from FN_LockCheck means the check cannot be taken
                        // now, so the handler leaves before calling FN_LockOrder.
                        if (CLS_COMMON.FN_LockCheck(check.tab_code, check.saledate, check.check_num, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Both) != "")
                        {
                            ds.Invalidate();
                            dest.Invalidate();
                            IsCheckMouseDown = false;
                            return;
                        }

                        // The lock taken here is released in the finally block, using the keys
                        // copied just below.
                        CLS_COMMON.FN_LockOrder(check.tab_code, check.saledate, check.check_num);

                        _TableCode = check.tab_code;
                        _SaleDate = check.saledate;
                        _CheckNo = check.check_num;

                        // EventLinkId is split with Left(8) and Right(4) into the two ids that
                        // GetHappyHourOrderTypes expects.
                        string EventId = check.EventLinkId.Left(8);
                        string HappyHourId = check.EventLinkId.Right(4);

                        // For dine-in checks, IsEmpTableServer may refuse the move and show its
                        // own message. The handler then just repaints and stops.
                        if (!IsEmpTableServer(check))
                        {
                            if (ds != null && dest != null)
                            {
                                ds.Invalidate();
                                dest.Invalidate();
                            }
                            IsCheckMouseDown = false;
                            return;
                        }

                        // If this list contains the order type being moved to, the move is refused
                        // with message 7925, formatted with that type's name.
                        List<OrderTypeEnum> HappyHourOrderTypes = OffersRepository.GetHappyHourOrderTypes(EventId, HappyHourId);


                        using (ZENMETOR.Util.F_BAS_MESSAGE frm = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("5215"), ZENMETOR.Util.clsConfig.getmsg("5834"), ZENMETOR.Util.clsConfig.getmsg("5108"), ZENMETOR.Util.clsConfig.getmsg("5109")))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // convprocess reduces strprocess to the one-letter code compared
                                // here. Dropping a check onto the type it already has changes
                                // nothing: dine-in writes D, delivery R, quick serve E or T, and
                                // drive-thru C.
                                string strproctype = Program.clsOrdCommon.convprocess(check.strprocess);
                                if (dest.Name == btndinein.Name && strproctype != "D")
                                {
                                    if (HappyHourOrderTypes.Any(m => m == OrderTypeEnum.DineIn))
                                    {
                                        PME_Common.ShowMessageDialog(string.Format(ZENMETOR.Util.clsConfig.getmsg(7925), ZENMETOR.Util.clsConfig.getmsg(1134)));
                                        ds.Invalidate();
                                        dest.Invalidate();
                                        IsCheckMouseDown = false;
                                        return;
                                    }

                                    // A true result marks the check as changed, which triggers the
                                    // reprint and reload further down.
                                    IsChanged = ChangeToDineIn(check);
                                }
                                else if (dest.Name == btndelivery.Name && strproctype != "R")
                                {
                                    if (HappyHourOrderTypes.Any(m => m == OrderTypeEnum.Delivery))
                                    {
                                        PME_Common.ShowMessageDialog(string.Format(ZENMETOR.Util.clsConfig.getmsg(7925), ZENMETOR.Util.clsConfig.getmsg(1137)));
                                        ds.Invalidate();
                                        dest.Invalidate();
                                        IsCheckMouseDown = false;
                                        return;
                                    }

                                    // Delivery goes through ChangeToQuickServe with "R", the same
                                    // letter the delivery row of the summary query selects.
                                    IsChanged = ChangeToQuickServe(check, "R");
                                }
                                else if (dest.Name == btnQuickServe.Name)
                                {
                                    // Quick serve is not screened by the current type at this
                                    // point. The type is compared only after the eat-in or
                                    // take-out choice, and the same choice is skipped.
                                    if (HappyHourOrderTypes.Any(m => m == OrderTypeEnum.QServeTakout))
                                    {
                                        PME_Common.ShowMessageDialog(string.Format(ZENMETOR.Util.clsConfig.getmsg(7925), ZENMETOR.Util.clsConfig.getmsg(1135)));
                                        ds.Invalidate();
                                        dest.Invalidate();
                                        IsCheckMouseDown = false;
                                        return;
                                    }

                                    using (POP.ETC.F_QSERVE_TYPE frm1 = new POP.ETC.F_QSERVE_TYPE())
                                    {
                                        // Cancelling the eat-in or take-out choice aborts the
                                        // move; the finally block still unlocks the check.
                                        if (frm1.ShowDialog() == DialogResult.OK)
                                        {
                                            OrderTypeEnum type = frm1.OrdType;
                                            if (type == OrderTypeEnum.QServeEatin && strproctype != "E")
                                                IsChanged = ChangeToQuickServe(check, "E");
                                            else if (type == OrderTypeEnum.QServeTakout && strproctype != "T")
                                                IsChanged = ChangeToQuickServe(check, "T");
                                        }
                                        else
                                        {
                                            if (ds != null && dest != null)
                                            {
                                                ds.Invalidate();
                                                dest.Invalidate();
                                            }
                                            IsCheckMouseDown = false;
                                            return;
                                        }
                                    }
                                }
                                else if (dest.Name == btnDriveThru.Name && strproctype != "C")
                                {
                                    // The drive-thru target is tested against the Catering
                                    // happy-hour type and writes C.
                                    if (HappyHourOrderTypes.Any(m => m == OrderTypeEnum.Catering))
                                    {
                                        PME_Common.ShowMessageDialog(string.Format(ZENMETOR.Util.clsConfig.getmsg(7925), ZENMETOR.Util.clsConfig.getmsg(1136)));
                                        ds.Invalidate();
                                        dest.Invalidate();
                                        IsCheckMouseDown = false;
                                        return;
                                    }

                                    IsChanged = ChangeToQuickServe(check, "C");

                                }

                                // After a change, the order and kitchen tickets are reprinted and
                                // the list is reloaded. It returns to the current page cu_pagenum
                                // rather than page 0.
                                if (IsChanged)
                                {
                                    OrderHelper.PrintOrderAndKitchen(check.saledate, check.check_num, true, clsUtil.getposid(), true, true, false);
                                    updatemdt();
                                    refresh();
                                    FilterData();
                                    disppage(cu_pagenum);
                                }
                            }
                        }
                    }
                }
                if (ds != null && dest != null)
                {
                    ds.Invalidate();
                    dest.Invalidate();
                }
                IsCheckMouseDown = false;
            }
            catch (Exception ex)
            {
                // The exception is logged and a generic error dialog is shown; the finally block
                // still unlocks.
                ZENMETOR.Util.clsUtil.writeerrlog("Error Changing Order Type in Order List " + ex.ToString());
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                // Runs on every exit, including each early return inside the try.
                CLS_COMMON.FN_Unlock(_TableCode, _SaleDate, _CheckNo, true);
            }
        }

        /// <summary>
        /// Only the four order-type buttons accept a Move effect and get a 4-pixel inset outline.
        /// Any other target, or a sender that is not a PBRadioButton, is treated as a click on the
        /// check button and disarms the drag.
        /// </summary>
        private void btnCheck_DragEnter(object sender, DragEventArgs e)
        {
            TenderListRadioButton ds = e.Data.GetData(typeof(TenderListRadioButton)) as TenderListRadioButton;
            RENRAVEL.CustomControl.CheckedButtons.PBRadioButton dest = sender as RENRAVEL.CustomControl.CheckedButtons.PBRadioButton;
            if (dest != null)
            {
                if (dest.Name == btndinein.Name
                    || dest.Name == btnQuickServe.Name
                    || dest.Name == btndelivery.Name
                    || dest.Name == btnDriveThru.Name
                    )
                {
                    e.Effect = DragDropEffects.Move;

                    // Drawing through CreateGraphics is not kept by the control, so the next
                    // repaint removes the outline. That is why DragLeave and the drop handler call
                    // Invalidate.
                    Graphics graphics = dest.CreateGraphics();
                    Rectangle rectangle = dest.ClientRectangle;
                    rectangle.X += 1;
                    rectangle.Width -= 1;
                    using (Pen pen = new Pen(Color.FromArgb(50, 86, 236), 4))
                    {
                        pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                        graphics.DrawRectangle(pen, rectangle);
                    }
                }
                else
                {
                    btnCheck_Click(sender, e);
                    IsCheckMouseDown = false;
                }
            }
            else
            {
                btnCheck_Click(sender, e);
                IsCheckMouseDown = false;
            }
        }

        private void btnCheck_DragLeave(object sender, EventArgs e)
        {
            // Invalidate forces a repaint, which erases the outline drawn in btnCheck_DragEnter.
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                ctrl.Invalidate();
            }
        }
        /// <summary>
        /// A drag is armed only for a check button whose Tag is set; the drop handler casts that
        /// Tag to SCHKINFO. FirstY keeps the vertical start position of the press.
        /// </summary>
        private void btnCheck_MouseDown(object sender, MouseEventArgs e)
        {
            TenderListRadioButton ctrl = sender as TenderListRadioButton;
            if (ctrl.Tag != null)
            {
                FirstY = e.Y;
                IsCheckMouseDown = true;
            }
            else
            {
                IsCheckMouseDown = false;
            }
        }

        /// <summary>
        /// Any move while armed selects the button and calls DoDragDrop with the button itself as
        /// data. DoDragDrop does not return until the drop or cancel, and btnCheck_DragDrop reads
        /// the data back as a TenderListRadioButton.
        /// </summary>
        private void btnCheck_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsCheckMouseDown)
            {
                TenderListRadioButton ctrl = sender as TenderListRadioButton;

                if (ctrl.Tag == null)
                {
                    IsCheckMouseDown = false;
                    return;
                }

                ctrl.Checked = true;
                ctrl.DoDragDrop(ctrl, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Releasing the mouse disarms the drag, so later moves without a press do not start one.
        /// </summary>
        private void btnCheck_MouseUp(object sender, MouseEventArgs e)
        {
            IsCheckMouseDown = false;
        }


        #endregion

        #region Events
        private void F_SEL_CHECK_N_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picking eat-in sets QuickServeType to "E" and take-out sets it to "T"; any other type
        /// leaves it unchanged. In each case the list reloads from page 0, while cancelling
        /// unchecks the quick-serve button.
        /// </summary>
        private void btnQuickServe_MouseClick(object sender, MouseEventArgs e)
        {
            using (POP.ETC.F_QSERVE_TYPE frm = new POP.ETC.F_QSERVE_TYPE())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    OrderTypeEnum type = frm.OrdType;
                    if (type == OrderTypeEnum.QServeEatin)
                        this.QuickServeType = "E";
                    else if (type == OrderTypeEnum.QServeTakout)
                        this.QuickServeType = "T";

                    refresh(); FilterData(); disppage(0);
                }
                else
                {
                    btnQuickServe.Checked = false;
                }
            }
        }

        /// <summary>
        /// Needs security right 722 from FN_Security_Adv. The employee who authorized it, not the
        /// logged-in one, is passed to the combine form as EmpCode.
        /// </summary>
        private void btnCombine_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                string authorizedBy = clsUtil.getempno();
                var result = CLS_COMMON.FN_Security_Adv(722);
                if (!result.IsAuthorized)
                {
                    return;
                }
                authorizedBy = result.EmployeeAuthorized;
                // A selected check needs both a sale date and a check number. It must also not be
                // locked elsewhere and must pass CheckIfOrderExists before the combine form opens.
                if (!string.IsNullOrWhiteSpace(m_chkinfo.saledate) && !string.IsNullOrWhiteSpace(m_chkinfo.check_num))
                {
                    if (CLS_COMMON.FN_LockCheck(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Both) != "")
                    {
                        return;
                    }

                    if (!CheckIfOrderExists(m_chkinfo))
                    {
                        return;
                    }

                    var orderType = OrderHelper.ToProcType(m_chkinfo.strprocess);


                    // The combine form gets sale date and check number joined into one key, for
                    // example 20240101 and 0005 give 202401010005, plus the table and order type.
                    // The list reloads after the form closes.
                    using (F_COMBINE_LIST frm = new F_COMBINE_LIST(m_chkinfo.saledate + m_chkinfo.check_num, m_chkinfo.tab_code, orderType))
                    {
                        frm.EmpCode = authorizedBy; 
                        frm.ShowDialog();

                        refresh(); updatemdt(); FilterData(); disppage(0);
                    }
                }
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog("Error Combining Orders" + Environment.NewLine + ex.ToString());
                PME_Common.ShowDataProcessErrorDialog();              
            }
        }

        /// <summary>
        /// Returns false only for dine-in checks (strprocess DINEIN or D, any case) when CF156
        /// position 4 is "1". In that case it also needs a stored server code for the table that
        /// differs from the current employee, and an employee group whose Supervisor value is not
        /// "true". Every other case returns true.
        /// </summary>
        private bool IsEmpTableServer(Models.SCHKINFO check)
        {
            if (check.strprocess.Equals("DINEIN", StringComparison.OrdinalIgnoreCase) ||
                check.strprocess.Equals("D", StringComparison.OrdinalIgnoreCase))
            {
                if (clsConfig.codevals("CF156", 4) == "1")
                {
                    // The server code is looked up by table code alone, so it comes from an
                    // ORDER_H row on that table rather than from this check specifically.
                    string _ServerCode = clsDBProcess.DBSelect("SELECT SERVER_EMPCODE FROM ORDER_H WITH (NOLOCK) WHERE TAB_CODE='" + SqlValue(check.tab_code) + "'");
                    string _Supervisor = clsDBProcess.DBSelect("SELECT Supervisor FROM EMPLOYEE E WITH (NOLOCK) INNER JOIN EMPLOYEE_GROUP EG WITH (NOLOCK) ON EG.GROUP_CODE=E.GROUP_CODE WHERE E.EMPLOYEE_CODE='" + SqlValue(clsUtil.getempno()) + "'");
                    if (!string.IsNullOrEmpty(_ServerCode) && !_ServerCode.Equals(clsUtil.getempno(), StringComparison.OrdinalIgnoreCase) && !_Supervisor.Equals("true", StringComparison.OrdinalIgnoreCase))
                    {
                        PME_Common.ShowMessageDialog(6940);
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Stops and disposes the form's timer so it no longer fires once the form is closing.
        /// </summary>
        private void F_SEL_CHECK_N_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
