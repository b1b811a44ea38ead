/*
 * Shows catering orders from a SQL query and lets the user select them to print, tender, or edit.
 * The orders are business type 'A' checks that have an ORDER_CATERING row, filtered by collect
 * date to either today or the range in lbFrom/lbTo. LoadGrid is the central step. It rebuilds the
 * grid, gives each row two hosted buttons whose Tag holds that row's DataRow, and keeps the same
 * DataRow in Row.UserData. The check state of the "Sel" column decides which orders the print and
 * tender actions use. After a confirmed change, such as a new date filter, a saved collect date,
 * an edited order or a finished tender, the handlers call LoadGrid again. The Load handler must
 * create _gridControlsBuffer before the first LoadGrid.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using Newtonsoft.Json;
using POPs.CustomCtrl;
using POPs.ORDER;
using POPs.UTIL;
using DorteRel.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.ORDER
{
    public partial class F_CATERING_LIST : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Collects every HostedControl cell that LoadGrid adds. The Load handler creates it for
        /// grdOrders, and LoadGrid clears it at the start of each rebuild, so LoadGrid cannot run
        /// before Load.
        /// </summary>
        private CustomCtrl.HostedControlArrayList _gridControlsBuffer;

        /// <summary>
        /// Picks the date filter in LoadGrid: true keeps only orders collected today, false uses
        /// the lbFrom/lbTo range. The constructor and the today check button set it.
        /// </summary>
        private bool showTodayOnly = false;
        #region Designer

        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSClock posClock1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbl_FTitle;
        private ZENMETOR.Util.POSGrid grdOrders;
        private ZENMETOR.Util.POSLabel posLabel5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrintKitchen;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btbSelectAll;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btbunSelectAll;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTodayOrders;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrintCustomerOrder;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTender;
        protected POSPanel pnTop;
        private ZENMETOR.Util.POSLabel label4;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnTo;
        protected ZENMETOR.Util.POSLabel lbTo;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
        protected ZENMETOR.Util.POSLabel lbFrom;

        #endregion

        public F_CATERING_LIST(bool showTodayOnly)
        {
            InitializeComponent();
            this.showTodayOnly = showTodayOnly;
            if(showTodayOnly)
            {
                // Disabling pnTop locks both date buttons, so the range cannot be changed while
                // only today's orders are shown.
                this.pnTop.Enabled = false;
            }
        }

        private void F_CATERING_LIST_Load(object sender, EventArgs e)
        {
            this._gridControlsBuffer = new HostedControlArrayList(this.grdOrders);
            posClock1.ResetTime();

            try
            {
                // Both labels start at today's short date. LoadGrid reads them as the range, and
                // the date buttons parse them back with Convert.ToDateTime, so they must keep the
                // current culture's "d" format.
                lbFrom.Text = DateTime.Now.ToString("d");
                lbTo.Text = DateTime.Now.ToString("d");

                this.LoadGrid();
            }
            catch (Exception ex)
            {
                // A failure, including a failed query, is logged and shown in a dialog, and the
                // form stays open.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void LoadGrid()
        {
            // Rows.Count = 1 leaves only the header row, so each call rebuilds the whole list
            // instead of adding to it.
            _gridControlsBuffer.Clear();
            grdOrders.Rows.Count = 1;
            grdOrders.Redraw = false;

            StringBuilder sql = new StringBuilder();
            // The first statement sums each payment column per check into #Result. TotalAmount is
            // AMT - DC_ALL + TIP_AMT + SURCHARGE + TAX + ROUND_OFF + DEL_CHARGE + TABLE_CHARGE
            // (null counted as 0), rounded to three places. For example, AMT 90, DC_ALL 10 and TAX
            // 8 with the rest 0 gives 88. IsDelivery is '1' only when a matching ORDER_DEL row
            // exists.
            sql.AppendLine(@"SELECT H.SALEDATE, H.CHECK_NO, H.TAB_CODE, H.BUSI_TYPE, H.TicketNumber, H.CUSTOMERPHONE + ' - ' + dbo.F_GETCUSTOMERNAME(H.CUSTOMER_CODE) CustomerInfo, H.CUSTOMER_CODE, H.SERVER_EMPCODE
	, C.CollectDate, ROUND((H.AMT-H.DC_ALL+H.TIP_AMT+H.SURCHARGE+H.TAX+H.ROUND_OFF+H.DEL_CHARGE+ISNULL(H.TABLE_CHARGE,0)), 3) TotalAmount
	, ISNULL(SUM(CASHAMT),0) CASHAMT, ISNULL(SUM(CARDAMT),0) CARDAMT, ISNULL(SUM(CHECKAMT),0) CHECKAMT, ISNULL(SUM(GIFTAMT),0) GIFTAMT, ISNULL(SUM(HOUSEACCOUNTAMT),0) HOUSEACCOUNTAMT
	, ISNULL(SUM(POINTAMT),0) POINTAMT, ISNULL(SUM(OTHERTAMT),0) OTHERTAMT, H.CAR_NUMBER, H.CUSTOMERPHONE, CASE WHEN DL.SALEDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery, DL.DEL_EMPCODE
	, H.SURCHARGE, H.TAX, H.SURCHARGE_TAX, H.SURCHARGE_TAX_INCLUSIVE, H.TABLE_CHARGE_TAX, H.DEL_CHARGE, H.DEL_CHARGE_TAX, H.DEL_CHARGE_TAX_INCLUSIVE, H.TABLE_CHARGE, H.OLD_TABLE_CHARGE, H.TABLE_CHARGE_DC
	, H.NOTE, H.BRANCH_CODE, H.PAGER_NO, H.SOURCE_TYPE, DL.ADDRESS_CODE, H.PAID
INTO #Result FROM ORDER_H H
INNER JOIN ORDER_CATERING C ON C.SALEDATE=H.SALEDATE AND C.CHECK_NO=H.CHECK_NO
LEFT JOIN ORDER_DEL DL ON DL.SALEDATE=H.SALEDATE AND DL.CHECK_NO=H.CHECK_NO
LEFT OUTER JOIN VIEW_ORDER_ACSUM P ON P.SALEDATE=H.SALEDATE AND P.CHECK_NO=H.CHECK_NO
WHERE H.BUSI_TYPE='A'");

            if (showTodayOnly)
            {
                // Style 112 turns both dates into yyyymmdd strings, so the time of day is ignored
                // when matching today.
                sql.AppendLine("AND CONVERT(varchar,C.CollectDate,112)=CONVERT(varchar,GETDATE(),112)");
            }
            else
            {                
                // Otherwise the helper builds the range condition from the two label texts.
                sql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "CONVERT(varchar,C.CollectDate,112)", "H.LAST_DATE", lbFrom.Text, lbTo.Text, false, false));
            }

            // Every non-aggregated column from the SELECT is listed here, so each check still
            // yields one row after the payment sums are added.
            sql.AppendLine(@"GROUP BY H.SALEDATE, H.CHECK_NO, H.TAB_CODE, H.BUSI_TYPE, H.TicketNumber, H.CUSTOMERPHONE, H.CUSTOMER_CODE, H.SERVER_EMPCODE, C.CollectDate, H.AMT, H.DC_ALL, H.TIP_AMT, H.SURCHARGE, H.TAX, H.SURCHARGE_TAX, H.TABLE_CHARGE_TAX, H.DEL_CHARGE, H.DEL_CHARGE_TAX
	, H.TABLE_CHARGE, H.OLD_TABLE_CHARGE, H.TABLE_CHARGE_DC, H.CAR_NUMBER, H.CUSTOMERPHONE, DL.SALEDATE, DL.DEL_EMPCODE, H.NOTE, H.BRANCH_CODE, H.PAGER_NO, H.SOURCE_TYPE, DL.ADDRESS_CODE, H.PAID, H.SURCHARGE_TAX_INCLUSIVE, H.DEL_CHARGE_TAX_INCLUSIVE, H.ROUND_OFF
");

            // Balance is TotalAmount minus all payment sums. For example, TotalAmount 100 with
            // CASHAMT 30 and CARDAMT 50 gives a Balance of 20. CheckNo joins the sale date and the
            // check number with '-'.
            sql.AppendLine(@"
SELECT SALEDATE, CHECK_NO, TAB_CODE, BUSI_TYPE, SALEDATE + '-' + CHECK_NO AS CheckNo, TicketNumber, CustomerInfo, CUSTOMER_CODE, CUSTOMERPHONE, SERVER_EMPCODE, CollectDate
	, TotalAmount, CAR_NUMBER, IsDelivery, DEL_EMPCODE, SURCHARGE, TAX, SURCHARGE_TAX, SURCHARGE_TAX_INCLUSIVE, TABLE_CHARGE_TAX, DEL_CHARGE, DEL_CHARGE_TAX, DEL_CHARGE_TAX_INCLUSIVE, TABLE_CHARGE, OLD_TABLE_CHARGE, TABLE_CHARGE_DC
	, NOTE, BRANCH_CODE, PAGER_NO, SOURCE_TYPE, ADDRESS_CODE, PAID
	, TotalAmount-CASHAMT-CARDAMT-CHECKAMT-GIFTAMT-HOUSEACCOUNTAMT-POINTAMT-OTHERTAMT AS Balance
FROM #Result");

            var dt = new DataTable();            
            clsDBProcess.DBSelect(sql.ToString(), dt);


            foreach (DataRow dr in dt.Rows)
            {
                Row r = grdOrders.Rows.Add();

                // Each button carries the DataRow in Tag, so its click handler can reach the order
                // without finding the grid row.
                Button btnEditCollectDate = new Button
                {
                    Text = clsConfig.getmsg(7732),
                    Font = new Font("Tahoma", 12),
                    Height = 35,
                    Tag = dr
                };
                btnEditCollectDate.Click += btnEditCollectDate_Click;


                Button btnEditOrder = new Button
                {
                    Text = clsConfig.getmsg(7267),
                    Font = new Font("Tahoma", 12),
                    Height = 35,
                    Tag = dr
                };
                btnEditOrder.Click += btnEditOrder_Click;

                // Sel starts unchecked, so every reload clears any selection the user made.
                r["Sel"] = false;
                r["CheckNo"] = dr["CheckNo"].ToString();
                r["TicketNo"] = dr["TicketNumber"].ToString();
                r["CustomerInfo"] = dr["CustomerInfo"];
                r["CollectDate"] = dr["CollectDate"].ToString();
                // Amounts are read through str2float and shown in the shared price format.
                r["TotalAmount"] = clsUtil.str2float(dr["TotalAmount"]).ToString(PME_Common.PriceFormat);                
                r["Balance"] = clsUtil.str2float(dr["Balance"]).ToString(PME_Common.PriceFormat);
                // The order type text is one of two messages, chosen by the '1'/'0' IsDelivery
                // flag.
                r["OrdType"] = dr["IsDelivery"].ToString().ToBool() ? clsConfig.getmsg("6661") : clsConfig.getmsg("6660");
                // Each HostedControl gets the row index and the column index looked up by name.
                // The same object is kept in the buffer so the next LoadGrid can clear it.
                r["EditCollectDate"] = new HostedControl(grdOrders, btnEditCollectDate, r.Index, grdOrders.Cols.IndexOf("EditCollectDate"));
                _gridControlsBuffer.Add(r["EditCollectDate"] as HostedControl);

                r["EditOrder"] = new HostedControl(grdOrders, btnEditOrder, r.Index, grdOrders.Cols.IndexOf("EditOrder"));
                _gridControlsBuffer.Add(r["EditOrder"] as HostedControl);
                
                // A collect date earlier than today gets the Delayed style and one equal to today
                // gets the Today style. Later dates keep the default style. For example, if today
                // is the 10th, a collect date of the 9th is Delayed.
                if(clsUtil.str2datetime(dr["CollectDate"].ToString()).Date < DateTime.Now.Date)
                {
                    r.Style = grdOrders.Styles["Delayed"];
                }
                else if(clsUtil.str2datetime(dr["CollectDate"].ToString()).Date == DateTime.Now.Date)
                {
                    r.Style = grdOrders.Styles["Today"];
                }

                // The print and tender handlers read the DataRow back from UserData.
                r.UserData = dr;
            }

            PME_Common.HideColumnHandler(grdOrders);
            grdOrders.Redraw = true;
            // When the query returns no rows, Rows.Count - 1 is 0, so the current row becomes the
            // header row.
            grdOrders.Row = grdOrders.Rows.Count - 1;
        }

        /// <summary>
        /// The steps run in order: confirm, pick a new date in F_SCHEDULE, update ORDER_CATERING,
        /// report success, offer a reprint, then reload. Each dialog continues only when it returns
        /// OK.
        /// </summary>
        private void btnEditCollectDate_Click(object sender, EventArgs e)
        {
            var dr = (DataRow)(sender as Control).Tag;

            using(var msgDialog = new F_BAS_MESSAGE("", clsConfig.getmsg(7739), MsgBtn.YesNo))
            {
                if(msgDialog.ShowDialog() == DialogResult.OK)
                {
                    using(var dialog = new Catering.F_SCHEDULE(false))
                    {
                        if(dialog.ShowDialog() == DialogResult.OK)
                        {
                            DateTime newCollectDate = dialog.CollectDate;

                            StringBuilder sql = new StringBuilder();
                            sql.AppendLine("UPDATE ORDER_CATERING");
                            sql.AppendLine("SET CollectDate='" + clsUtil.ToSQLDatetime(newCollectDate) + "'");
                            // Single quotes in the key values are doubled so they stay inside the
                            // SQL string literals.
                            sql.AppendLine("WHERE SALEDATE='" + dr["SALEDATE"].ToString().Replace("'", "''") + "' AND CHECK_NO='" + dr["CHECK_NO"].ToString().Replace("'", "''") + "'");
                            clsDBProcess.DBExec(sql.ToString());

                            PME_Common.ShowSaveSucessfulDialog();

                            using(var promptDialog = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("7723"), MsgBtn.YesNo))
                            {
                                if(promptDialog.ShowDialog() == DialogResult.OK)
                                {
                                    // The reprint builds the check bill for this sale date and
                                    // check number, with an empty category list, a new PAYINFO,
                                    // "CASH" and this POS id.
                                    SCHKINFO info = new SCHKINFO();
                                    info.saledate = dr["SALEDATE"].ToString();
                                    info.check_num = dr["CHECK_NO"].ToString();

                                    PAYINFO payInfo = new PAYINFO();
                                    ArrayList catList = new ArrayList();
                                    Program.clsOrdCommon.MakeCheckBill(info.saledate, info.check_num, catList, "CASH", payInfo, PrintTypeEnum.PRINT, clsUtil.getposid());

                                }
                            }
                            // The grid reloads after a saved date whether or not the reprint was
                            // chosen.
                            LoadGrid();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the order screen in "CATERING" mode with table info taken from the button's
        /// DataRow, and reloads the grid only when that screen returns OK.
        /// </summary>
        private void btnEditOrder_Click(object sender, EventArgs e)
        {
            var dr = (DataRow)(sender as Control).Tag;
            SCHKINFO info = new SCHKINFO();
            info.check_num = dr["CHECK_NO"].ToString();
            info.saledate = dr["SALEDATE"].ToString();
            info.tab_code = dr["TAB_CODE"].ToString();
            info.isSale = false;
            info.strprocess = Program.clsOrdCommon.convprocess(dr["BUSI_TYPE"].ToString());
            info.customercode = dr["CUSTOMER_CODE"].ToString().Trim();
            info.regempcode = clsUtil.getempno();
            info.serverempcode = dr["SERVER_EMPCODE"].ToString();
            info.carNumber = dr["CAR_NUMBER"]?.ToString();
            info.phone = dr["CUSTOMERPHONE"]?.ToString();
            // The query's CASE writes IsDelivery as the string '1' or '0', so the check compares
            // text.
            info.IsDelivery = dr["IsDelivery"]?.ToString() == "1";
            info.DelEmpCode = dr["DEL_EMPCODE"]?.ToString();
            info.CollectDate = dr["CollectDate"]?.ToString();

            TABLEINFO tableInfo = PME_Common.GetTableBasicInfo(dr);

            using (F_ORD_MAIN_N frm = new F_ORD_MAIN_N("CATERING"))
            {
                frm.SetFromDelivery = info.IsDelivery;
                // Both the form and the table info are marked as opened from check selection
                // before SetTableInfo passes them on.
                frm.m_bFromSelCheck = true;
                tableInfo.IsFromSelCheck = true;
                frm.m_addressCode = dr["ADDRESS_CODE"]?.ToString().Trim();
                frm.SetTableInfo(tableInfo);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadGrid();
                }
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void grdHold_Paint(object sender, PaintEventArgs e)
        {
        }

        private void grdHold_MouseClick(object sender, MouseEventArgs e)
        {
            HitTestInfo info = grdOrders.HitTest(e.X, e.Y);

            // HitTest gives -1 outside the rows and 0 on the header, so only data rows go on.
            if (info.Row < 1)
                return;

            // The condition holds for every column except EditCollectDate, so a click on any other
            // cell of a data row, including EditOrder, toggles the row's Sel check.
            if (info.Column == grdOrders.Cols.IndexOf("Sel") || info.Column != grdOrders.Cols.IndexOf("EditCollectDate"))
            {
                if(grdOrders.GetCellCheck(info.Row, grdOrders.Cols.IndexOf("Sel"))==CheckEnum.Checked)
                {
                    SelectRow(info.Row, CheckEnum.Unchecked);
                }
                else
                {
                    SelectRow(info.Row, CheckEnum.Checked);
                }
            }
        }

        /// <summary>
        /// Sets the Sel check on one row. If the row is an outline node, the same state is copied
        /// to the child rows that GetChild returns.
        /// </summary>
        private void SelectRow(int row, CheckEnum state)
        {
            grdOrders.SetCellCheck(row, grdOrders.Cols.IndexOf("Sel"), state);

            if (grdOrders.Rows[row].IsNode)
            {
                ArrayList children = new ArrayList();
                grdOrders.GetChild(grdOrders.Rows[row].Node, false, children);

                foreach (Node n in children)
                {
                    grdOrders.SetCellCheck(n.Row.Index, grdOrders.Cols.IndexOf("Sel"), state);
                }
            }
        }

        private void btnPrintKitchen_Click(object sender, EventArgs e)
        {
            PrintSelectedOrders(PrintTo.Kitchen);
        }

        private void btnPrintCustomerOrder_Click(object sender, EventArgs e)
        {
            PrintSelectedOrders(PrintTo.Customer);
        }

        /// <summary>
        /// Each PrintTo value turns on one of the two flags, and any other value leaves both false.
        /// Skip(1) passes over the header row. Only checked rows are printed. With no selection
        /// nothing is printed and no message is shown.
        /// </summary>
        private void PrintSelectedOrders(PrintTo printTo)
        {
            var prtKitchen = false;
            var prtCustomer = false;

            switch (printTo)
            {
                case PrintTo.Customer:
                    prtCustomer = true;
                    break;
                case PrintTo.Kitchen:
                    prtKitchen = true;
                    break;
            }

            foreach (Row r in grdOrders.Rows.OfType<Row>().Skip(1))
            {
                if (grdOrders.GetCellCheck(r.Index, grdOrders.Cols.IndexOf("Sel")) == CheckEnum.Checked)
                {
                    var dr = (DataRow)r.UserData;

                    OrderHelper.PrintOrderAndKitchen(dr["SALEDATE"].ToString(), dr["CHECK_NO"].ToString(), false, clsUtil.getposid(), prtCustomer, prtKitchen,true);
                }
            }
        }


        private void btbSelectAll_Click(object sender, EventArgs e)
        {
            // Goes through SelectRow so node rows also update their children.
            foreach (Row r in grdOrders.Rows.OfType<Row>().Skip(1))
            {
                SelectRow(r.Index, CheckEnum.Checked);
            }
        }

        private void btbunSelectAll_Click(object sender, EventArgs e)
        {
            foreach (Row r in grdOrders.Rows.OfType<Row>().Skip(1))
            {

                SelectRow(r.Index, CheckEnum.Unchecked);
            }
        }

        private void btnUp_Click_1(object sender, EventArgs e)
        {
                    // Moves the top visible row up by three rows; btnDown_Click_1 moves it down
                    // the same way.
                    grdOrders.TopRow -= 3;

        }

        private void btnDown_Click_1(object sender, EventArgs e)
        {
            grdOrders.TopRow += 3;
        }

        private void chkTodayOrders_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, both labels reset to today and the range panel is locked. When
            // unchecked, the panel is unlocked and the labels keep today's date until the user
            // picks new ones.
            if(chkTodayOrders.Checked)
            {
                chkTodayOrders.ForeColor = Color.White;
                this.pnTop.Enabled = false;
                lbFrom.Text = DateTime.Now.ToString("d");
                lbTo.Text = DateTime.Now.ToString("d");
            }
            else
            {
                chkTodayOrders.ForeColor = Color.Black;
                this.pnTop.Enabled = true;
            }

            // The field must be updated before LoadGrid, which reads it to choose the filter.
            showTodayOnly = chkTodayOrders.Checked;
            this.LoadGrid();
        }

        private void btnTender_Click(object sender, EventArgs e)
        {
            // Builds one SCHKINFO per checked row from its DataRow so the settle screen can take
            // all of them at once.
            List<SCHKINFO> hdrList = new List<SCHKINFO>();
            
            foreach (Row r in grdOrders.Rows.OfType<Row>().Skip(1))
            {
                if (grdOrders.GetCellCheck(r.Index, grdOrders.Cols.IndexOf("Sel")) == CheckEnum.Checked)
                {
                    var dr = (DataRow)r.UserData;

                    SCHKINFO info = new SCHKINFO();
                    info.check_num = dr["CHECK_NO"].ToString();
                    info.saledate = dr["SALEDATE"].ToString();
                    info.tab_code = dr["TAB_CODE"].ToString();
                    info.isSale = false;
                    info.strprocess = Program.clsOrdCommon.convprocess(dr["BUSI_TYPE"].ToString());
                    info.customercode = dr["CUSTOMER_CODE"].ToString().Trim();
                    info.regempcode = clsUtil.getempno();
                    info.serverempcode = dr["SERVER_EMPCODE"].ToString();
                    info.carNumber = dr["CAR_NUMBER"]?.ToString();
                    info.phone = dr["CUSTOMERPHONE"]?.ToString();
                    info.IsDelivery = dr["IsDelivery"]?.ToString() == "1";
                    info.DelEmpCode = dr["DEL_EMPCODE"]?.ToString();
                    info.CollectDate = dr["CollectDate"]?.ToString();
                    // Is the Provider paid?
                    info.IsProviderPaid = dr["PAID"].ToString() == "1";
                    hdrList.Add(info);
                }
            }

            // With no checked rows the user sees message 7801 and the settle screen is not opened.
            if (hdrList.Count == 0)
            {
                PME_Common.ShowMessageDialog(7801);
                return;
            }

            // The selected checks are passed to F_CALC_MAIN_N with PAYTYPE.MIX. DoEvents handles
            // pending window messages after it closes and before the grid reloads on OK.
            using (POPs.Settle.F_CALC_MAIN_N frm = new POPs.Settle.F_CALC_MAIN_N(hdrList.ToArray(), PAYTYPE.MIX))
            {
                DialogResult result = frm.ShowDialog();
                Application.DoEvents();

                if (result == DialogResult.OK)
                {
                    LoadGrid();
                }
            }
        }

        protected void btnFrom_MouseClick(object sender, MouseEventArgs e)
        {
            // The date picker starts at the label's current date.
            using(var dialog = new ZENMETOR.Util.F_SEL_DATE(Convert.ToDateTime(lbFrom.Text)))
            {
                if(dialog.ShowDialog() == DialogResult.OK)
                {
                    lbFrom.Text = Convert.ToDateTime(dialog.Result).ToString("d");

                    // A From date later than To pulls To up to match, so the range never runs
                    // backwards. For example, picking the 15th while To is the 12th sets both to
                    // the 15th.
                    if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                    {
                        this.lbTo.Text = lbFrom.Text;
                    };
                    this.LoadGrid();
                }
            }
        }

        protected void btnTo_MouseClick(object sender, MouseEventArgs e)
        {
            using (var dialog = new ZENMETOR.Util.F_SEL_DATE(Convert.ToDateTime(lbTo.Text)))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    lbTo.Text = Convert.ToDateTime(dialog.Result).ToString("d");

                    // A To date earlier than From pulls From down to match it.
                    if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                    {
                        this.lbFrom.Text = lbTo.Text;
                    };

                    this.LoadGrid();
                }
            }
        }

        private void grdOrders_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Applies the Focus style to the current cell. Any exception here is swallowed, so
                // the click goes on.
                grdOrders.SetCellStyle(grdOrders.Row, grdOrders.Col, grdOrders.Styles["Focus"]);
            }
            catch
            {

            }
        }        
    }

}
