/*
 * Shows a date-range history of house-account charges and payments per customer and lets the user
 * pay a balance or reprint an entry. Load sets a one-month range and calls LoadGrid, which asks
 * ReportsRepository for a two-table DataSet; DrawGrid turns it into a tree grid with one
 * grand-total row, a collapsible subtotal node per customer and that customer's entry rows. The
 * date buttons, the customer picker, Show All and the refresh button all reload through
 * btnRefresh_MouseClick. The filter lives in txtCustomerName.Tag, the range in the lbFrom and lbTo
 * texts, and each grid row carries its source DataRow in UserData. The grid click sets which of
 * pay and reprint is enabled; pay opens F_CALC_HOUSEACCOUNT and reloads, and reprint reprints a
 * charge's check or rebuilds a payment receipt through getPayInfo.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.ETC;
using POP.ETC;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using POPs.Settle;
using DorteRel.Repositories;
using Models;
using Models.Enum;

namespace POPs.OPERATING.Operations
{
    public class F_OPER_HOUSE_ACCOUNT_HISTORY_N : F_BASE
    {
        /// <summary>
        /// Holds the designer components; Dispose frees them.
        /// </summary>
        private IContainer components;
        private PBIconButton btnClose;
        private POSLabel label1;
        private POSPanel pnlCenter;
        /// <summary>
        /// Tree grid that DrawGrid rebuilds in full on every load; row 0 is the header.
        /// </summary>
        private POSGrid grdRLIST;
        private PBBImgButton btnCustomer;
        /// <summary>
        /// Shows the chosen customer's name; btnRefresh_MouseClick reads its Tag, not its Text.
        /// </summary>
        private TextBox txtCustomerName;
        /// <summary>
        /// When checked, the list ignores the chosen customer; toggling it reloads at once.
        /// </summary>
        private PBIconCheckedButton chkShowAll;
        /// <summary>
        /// Enabled only by grdRLIST_Click for single entry rows.
        /// </summary>
        private PBBImgButton btnReprint;
        private Panel pnlTopLine;
        private POSLabel label17;

        /// <summary>
        /// InitializeComponent must run first, since every line after it uses controls it creates.
        /// </summary>
        public F_OPER_HOUSE_ACCOUNT_HISTORY_N()
        {
            this.InitializeComponent();
            this.pnlCenter.SendToBack();
            this.VisiblePanel(true, true, false);
            this.chkGraphicChart.Visible = false;
            // The base form's save button is given pay images, because on this form it opens the
            // house-account payment.
            base.btnSave.BackgroundImage = NResource.btnPay_on;
            base.btnSave.DisableImage = NResource.btnPay_die;
            base.btnSave.MouseDownImage = NResource.btnPay_Click;
            // The print button is re-skinned as well, because here it opens the month-end account
            // list rather than printing.
            base.btnPrint.BackgroundImage = NResource.btnCal31_on;
            base.btnPrint.DisableImage = NResource.btnCal31_off;
            base.btnPrint.MouseDownImage = NResource.btnCal31_Click;
        }

        /// <summary>
        /// The range runs from one month back to today; AddMonths clamps to a valid day, so a day
        /// 31 start in a 30-day month becomes day 30.
        /// </summary>
        private void F_OPER_HOUSE_ACCOUNT_HISTORY_N_Load(object sender, EventArgs e)
        {
            // Dates are written in the current culture's short form and later parsed back with
            // Convert.ToDateTime in the same culture.
            this.lbFrom.Text = DateTime.Now.AddMonths(-1).ToString("d");
            this.lbTo.Text = DateTime.Now.ToString("d");
            // Base-class buttons are wired here because the designer code hooks up only this
            // form's own controls.
            this.BtnEventList();
            string customercode = string.Empty;
            // The repository takes both dates as eight-digit yyyyMMdd strings.
            string sDate = Convert.ToDateTime(this.lbFrom.Text.Trim()).ToString("yyyyMMdd");
            string eDate = Convert.ToDateTime(this.lbTo.Text.Trim()).ToString("yyyyMMdd");
            // An empty customer code loads every customer.
            this.LoadGrid(customercode, sDate, eDate);
        }

        /// <summary>
        /// Shown fires after the form is visible, so the month-end dialog opens over the already
        /// loaded history.
        /// </summary>
        private void F_OPER_HOUSE_ACCOUNT_HISTORY_N_Shown(object sender, EventArgs e)
        {
            this.LastDayCheck(true);
        }

        /// <summary>
        /// When true, the month-end account list opens only on the last calendar day of the current
        /// month. When false, it opens always, as from the print button.
        /// </summary>
        private void LastDayCheck(bool daycheck)
        {
            int year = DateTime.Now.Year;
            int month = DateTime.Now.Month;
            // DaysInMonth gives the last day number, for example 30 for April, and 28 or 29 for
            // February.
            int daysInMonth = DateTime.DaysInMonth(year, month);
            if (daycheck)
            {
                // Only the day number is compared, so on the 30th of April the list opens and on
                // the 29th it does not.
                if (DateTime.Now.Day == daysInMonth)
                {
                    // ShowDialog blocks until the list closes; the using block then disposes it.
                    using (F_OPER_HOUSE_ACCOUNT_LIST_N formBase = new F_OPER_HOUSE_ACCOUNT_LIST_N())
                    {
                        formBase.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_OPER_HOUSE_ACCOUNT_LIST_N formBase2 = new F_OPER_HOUSE_ACCOUNT_LIST_N())
                {
                    formBase2.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Fetches the history for one customer, or for all of them when the code is empty, and
        /// redraws the grid from the result.
        /// </summary>
        private void LoadGrid(string customercode, string sDate, string eDate)
        {
            bool bTotal = false;
            // DrawGrid expects table 0 to hold entries and table 1 to hold per-customer summaries.
            DataSet dataSet = ReportsRepository.REP_HouseAccountHistory(customercode, sDate, eDate, bTotal);
            this.DrawGrid(dataSet);
        }

        /// <summary>
        /// Rebuilds every grid row from the DataSet: the grand total first, then each customer's
        /// subtotal followed by its entries.
        /// </summary>
        private void DrawGrid(DataSet dsResult)
        {
            // Column settings and styles are applied again on each load, before any rows are
            // added.
            this.SetCulomn();
            MenuUtil.WordWrapGridColumnHeader(this.grdRLIST, -1, 2m);
            MenuUtil.InitGridHeaderColumnsCaption(this.grdRLIST);
            // Everything below the header row is cleared on each load, so the grand-total row
            // added next is always row 1 and customer rows start at row 2; grdRLIST_Click and
            // btnReprint_MouseClick rely on this by only acting when Row > 1.
            this.grdRLIST.Rows.RemoveRange(1, this.grdRLIST.Rows.Count - 1);
            // The grand-total row is added now but filled after the loop, once the sums are known.
            Row row = this.grdRLIST.Rows.Add();
            row.Style = this.grdRLIST.Styles["GrandTotal"];
            row["LASTNAME"] = clsConfig.getmsg("1585");
            double appAmtTotal = 0.0;
            double redeemedTotal = 0.0;
            double remainingTotal = 0.0;
            // Table 1 holds one summary row per customer and drives the loop; table 0 holds the
            // individual entries. A customer with a summary row but no entries gets no rows at all
            // and is left out of the grand total.
            DataTable dataTable = dsResult.Tables[1];
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // The customer code is put inside quotes in a DataTable filter expression, so a
                // code that contains a single quote breaks the filter.
                DataRow[] customerEntries = dsResult.Tables[0].Select(string.Format("CUSTOMER_CODE = '{0}'", dataTable.Rows[i]["CUSTOMER_CODE"].ToString()));
                // Customers that table 0 has no entries for are skipped, so they get no subtotal
                // node either.
                if (customerEntries.Length != 0)
                {
                    // The subtotal row is added before the customer's entries so that it sits
                    // above them and can act as the collapsible tree node for them; it is filled
                    // in only after the entry loop.
                    Row subtotalRow = this.grdRLIST.Rows.Add();
                    for (int j = 0; j < customerEntries.Length; j++)
                    {
                        // Entry rows are not nodes, so the tree places them under the subtotal
                        // node added just before them.
                        Row entryRow = this.grdRLIST.Rows.Add();
                        entryRow["LASTNAME"] = customerEntries[j]["CUSTOMER_NAME"].ToString();
                        entryRow["CUSTOMER_CODE"] = customerEntries[j]["CUSTOMER_CODE"].ToString();
                        entryRow["PHONE"] = customerEntries[j]["PHONE"].ToString();
                        // For type "H" (a charge) the amount adds to the balance. For type "P" (a
                        // payment) it is shown as redeemed and as a negative remainder, e.g.
                        // APPAMT 25 gives REDEEMEDAMT 25 and REMANDAMT -25. Any other type leaves
                        // the three amount cells empty.
                        if (customerEntries[j]["TYPE"].ToString() == "H")
                        {
                            entryRow["APPAMT"] = customerEntries[j]["APPAMT"].ToString();
                            entryRow["REDEEMEDAMT"] = "0";
                            entryRow["REMANDAMT"] = customerEntries[j]["APPAMT"].ToString();
                        }
                        else if (customerEntries[j]["TYPE"].ToString() == "P")
                        {
                            entryRow["APPAMT"] = "0";
                            entryRow["REDEEMEDAMT"] = customerEntries[j]["APPAMT"].ToString();
                            entryRow["REMANDAMT"] = Convert.ToString(Convert.ToDouble(customerEntries[j]["APPAMT"].ToString()) * -1.0);
                        }
                        entryRow["NOTE"] = customerEntries[j]["NOTE"].ToString();
                        // Grid column names differ from the source columns: RECEIPNO comes from
                        // CHECK_LINK, TicketNo from TicketNumber and RefNo from InvSeq.
                        entryRow["RECEIPNO"] = customerEntries[j]["CHECK_LINK"].ToString();
                        entryRow["TicketNo"] = customerEntries[j]["TicketNumber"].ToString();
                        entryRow["RefNo"] = customerEntries[j]["InvSeq"].ToString();
                        // HDATE, HNO and SNO are shown, and reprint also reads them from the
                        // stored DataRow.
                        entryRow["HDATE"] = customerEntries[j]["HDATE"].ToString();
                        entryRow["HNO"] = customerEntries[j]["HNO"].ToString();
                        entryRow["SNO"] = customerEntries[j]["SNO"].ToString();
                        entryRow["REGDATE"] = customerEntries[j]["REG_DATE"].ToString();
                        // Only payments get a style of their own; charges keep the grid's default
                        // look.
                        if (customerEntries[j]["TYPE"].ToString().Equals("P"))
                        {
                            entryRow.Style = this.grdRLIST.Styles["Pay"];
                        }
                        // The source DataRow is kept on the grid row because reprint reads HDATE,
                        // HNO, SNO, TYPE and APPAMT from it rather than from the displayed cells.
                        entryRow.UserData = customerEntries[j];
                    }
                    subtotalRow.Style = this.grdRLIST.Styles["Total"];
                    // The subtotal label is the customer's name followed by a message text from
                    // clsConfig.getmsg.
                    subtotalRow["LASTNAME"] = dataTable.Rows[i]["CUSTOMER_NAME"] + " " + clsConfig.getmsg("1585");
                    subtotalRow["CUSTOMER_CODE"] = dataTable.Rows[i]["CUSTOMER_CODE"].ToString();
                    subtotalRow["APPAMT"] = dataTable.Rows[i]["APPAMT"].ToString();
                    subtotalRow["REDEEMEDAMT"] = dataTable.Rows[i]["REDEEMEDAMT"].ToString();
                    subtotalRow["REMANDAMT"] = dataTable.Rows[i]["REMANDAMT"].ToString();
                    // Subtotal rows keep their summary DataRow and are marked as nodes; IsNode is
                    // how the click and reprint handlers tell a subtotal from a single entry.
                    subtotalRow.UserData = dataTable.Rows[i];
                    // Nodes are level 0 and start collapsed, so a customer with three entries
                    // shows one line until expanded and then four.
                    subtotalRow.IsNode = true;
                    subtotalRow.Node.Level = 0;
                    subtotalRow.Node.Expanded = false;
                    // The grand total sums the server's subtotals, not the entry rows, so it
                    // agrees with the subtotal rows even when the entries shown do not add up to
                    // them.
                    appAmtTotal += Convert.ToDouble(dataTable.Rows[i]["APPAMT"].ToString());
                    redeemedTotal += Convert.ToDouble(dataTable.Rows[i]["REDEEMEDAMT"].ToString());
                    remainingTotal += Convert.ToDouble(dataTable.Rows[i]["REMANDAMT"].ToString());
                }
            }

            // The grand-total row gets an empty customer code, which btnSave_MouseClick checks for
            // after its confirmation dialog.
            row["CUSTOMER_CODE"] = string.Empty;
            // Totals are stored as plain number strings; the column's money Format controls how
            // they appear.
            row["APPAMT"] = appAmtTotal.ToString();
            row["REDEEMEDAMT"] = redeemedTotal.ToString();
            row["REMANDAMT"] = remainingTotal.ToString();
            // After every reload nothing is selected in a meaningful way, so pay and reprint stay
            // disabled until a row is clicked.
            base.btnSave.Enabled = false;
            this.btnReprint.Enabled = false;
        }
        /// <summary>
        /// Sets up the tree column, the three row styles DrawGrid looks up by name, merging and
        /// money formats.
        /// </summary>
        private void SetCulomn()
        {
            // Simple tree style draws the expand and collapse marks for the subtotal nodes.
            this.grdRLIST.Tree.Style = TreeStyleFlags.Simple;
            int treeColumn = this.grdRLIST.Cols.IndexOf("TREE");
            // When the column layout has no TREE column, the tree lines are drawn in column 0.
            this.grdRLIST.Tree.Column = ((treeColumn >= 0) ? treeColumn : 0);
            // GrandTotal is black, Total gray and Pay light blue, all with white bold text in the
            // grid's font.
            CellStyle cellStyle = this.grdRLIST.Styles.Add("GrandTotal");
            cellStyle.BackColor = Color.Black;
            cellStyle.ForeColor = Color.White;
            cellStyle.Font = new Font(this.grdRLIST.Font, FontStyle.Bold);
            cellStyle = this.grdRLIST.Styles.Add("Total");
            cellStyle.BackColor = Color.Gray;
            cellStyle.ForeColor = Color.White;
            cellStyle.Font = new Font(this.grdRLIST.Font, FontStyle.Bold);
            cellStyle = this.grdRLIST.Styles.Add("Pay");
            cellStyle.BackColor = Color.LightBlue;
            cellStyle.ForeColor = Color.White;
            cellStyle.Font = new Font(this.grdRLIST.Font, FontStyle.Bold);

            // Only name and phone may merge, so repeated names under one customer merge while
            // amounts stay separate per row.
            this.grdRLIST.AllowMerging = AllowMergingEnum.Free;
            this.grdRLIST.Cols["LASTNAME"].AllowMerging = true;
            this.grdRLIST.Cols["PHONE"].AllowMerging = true;

            // All three amount columns use the same money format from the grid's
            // SetGrid_ColFormat.
            this.grdRLIST.Cols["APPAMT"].Format = this.grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.Format_Money9);
            this.grdRLIST.Cols["REDEEMEDAMT"].Format = this.grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.Format_Money9);
            this.grdRLIST.Cols["REMANDAMT"].Format = this.grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.Format_Money9);
        }
        /// <summary>
        /// Adds the MouseClick handlers for the base form's buttons; each call adds another
        /// subscription.
        /// </summary>
        private void BtnEventList()
        {
            this.btnRefresh.MouseClick += this.btnRefresh_MouseClick;
            base.btnSave.MouseClick += this.btnSave_MouseClick;
            this.btnExcel.MouseClick += this.btnExcel_MouseClick;
            this.btnUp.MouseClick += this.btnUp_MouseClick;
            this.btnDown.MouseClick += this.btnDown_MouseClick;
            this.btnPrint.MouseClick += this.btnPrint_MouseClick;
            // Changing either date reloads the list through the refresh handler.
            this.btnFrom.MouseClick += this.btnRefresh_MouseClick;
            this.btnTo.MouseClick += this.btnRefresh_MouseClick;
        }
        /// <summary>
        /// Opens the month-end account list whatever the day.
        /// </summary>
        private void btnPrint_MouseClick(object sender, MouseEventArgs e)    // Click - 출력
        {
            this.LastDayCheck(false);
        }
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            POSGrid pOSGrid = this.grdRLIST;
            // Each press scrolls six rows.
            pOSGrid.TopRow += 6;
        }
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            POSGrid pOSGrid = this.grdRLIST;
            pOSGrid.TopRow -= 6;
        }
        /// <summary>
        /// The export name is a message text, an underscore and a twelve-digit yyyyMMddHHmm stamp,
        /// so two exports in the same minute get the same name.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The current date-label texts are passed along with the grid.
            MenuUtil.SaveGridToFiles(this.grdRLIST, clsConfig.getmsg("5765") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("5765"), this.lbFrom.Text, this.lbTo.Text, true, null, false, false, false);
        }
        /// <summary>
        /// Starts a house-account payment for the customer on the selected row after the user
        /// confirms it.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // The check stops when nothing is selected. The grand-total row has an empty customer
            // code, and it is caught later, after the confirmation dialog.
            if (this.grdRLIST.Row < 0)
            {
                return;
            }
            // On an entry row this is that entry's customer and on a subtotal row it is the node's
            // customer, so pay works from either.
            string customerCode = this.grdRLIST.Rows[this.grdRLIST.Row]["CUSTOMER_CODE"].ToString();
            // The payment goes ahead only when the user answers OK.
            using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5767"), MsgBtn.OKCancel))
            {
                if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(customerCode))
                    {
                        return;
                    }
                    this.HouseAccountTenderProcess(customerCode);
                }
            }
        }
        /// <summary>
        /// Opens the payment calculator for one customer as a modal dialog, then reloads the
        /// history.
        /// </summary>
        private void HouseAccountTenderProcess(string customercode)
        {
            using (F_CALC_HOUSEACCOUNT f_CALC_HOUSEACCOUNT = new F_CALC_HOUSEACCOUNT(customercode))
            {
                // The reload below runs after the dialog closes, whatever result it returned.
                f_CALC_HOUSEACCOUNT.ShowDialog();
                // The list is reloaded for all customers whatever filter was active, so the new
                // payment and balance show up.
                this.LoadGrid(string.Empty, Convert.ToDateTime(this.lbFrom.Text.Trim()).ToString("yyyyMMdd"), Convert.ToDateTime(this.lbTo.Text.Trim()).ToString("yyyyMMdd"));
            }
        }
        /// <summary>
        /// Reloads the grid using the current date labels and customer filter.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            string customercode = string.Empty;
            // The list is unfiltered when no customer is picked or when Show All is checked, even
            // if a customer is chosen.
            if (this.txtCustomerName.Tag == null || this.txtCustomerName.Tag.ToString() == string.Empty || this.chkShowAll.Checked)
            {
                customercode = string.Empty;
            }
            else
            {
                customercode = this.txtCustomerName.Tag.ToString();
            }
            // Both labels must parse as dates in the current culture, or Convert.ToDateTime
            // throws.
            this.LoadGrid(customercode, Convert.ToDateTime(this.lbFrom.Text.Trim()).ToString("yyyyMMdd"), Convert.ToDateTime(this.lbTo.Text.Trim()).ToString("yyyyMMdd"));
        }
        /// <summary>
        /// When the form was opened with ShowDialog, setting DialogResult closes it and returns
        /// Cancel to the caller.
        /// </summary>
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Lets the user pick a member as the filter, or clear the filter by cancelling the picker.
        /// </summary>
        private void btnCustomer_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SEL_MEM f_SEL_MEM = new F_SEL_MEM())
            {
                f_SEL_MEM.StartPosition = FormStartPosition.CenterScreen;
                if (f_SEL_MEM.ShowDialog() == DialogResult.OK)
                {
                    // Name and code are trimmed before they are stored.
                    this.txtCustomerName.Text = f_SEL_MEM.MemberInfo.MemName.Trim();
                    // The member code is kept in Tag and used as the filter; the visible name is
                    // only for display.
                    this.txtCustomerName.Tag = f_SEL_MEM.MemberInfo.MemCode.Trim();
                }
                else
                {
                    // Tag is set to an empty string rather than null; btnRefresh_MouseClick treats
                    // both as no filter.
                    this.txtCustomerName.Text = string.Empty;
                    this.txtCustomerName.Tag = string.Empty;
                }
            }
            // Picking a customer, or cancelling the picker, which clears the filter, reloads the
            // list at once.
            btnRefresh_MouseClick(null, null);
        }

        /// <summary>
        /// Reloads whether the box was checked or cleared.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            btnRefresh_MouseClick(null, null);
        }
        /// <summary>
        /// Reprints the selected entry, choosing the route by the entry's TYPE.
        /// </summary>
        private void btnReprint_MouseClick(object sender, MouseEventArgs e)
        {

            // Reprint works only on single entries below the grand-total row; subtotal nodes are
            // skipped.
            if (this.grdRLIST.Row > 1 && !this.grdRLIST.Rows[this.grdRLIST.Row].IsNode)
            {
                // DrawGrid sets a DataRow as UserData on every entry row, so the cast finds one
                // here.
                DataRow dataRow = this.grdRLIST.Rows[this.grdRLIST.Row].UserData as DataRow;
                string hDATE = dataRow["HDATE"].ToString();
                string hNO = dataRow["HNO"].ToString();
                string sNO = dataRow["SNO"].ToString();
                string customerCode = dataRow["CUSTOMER_CODE"].ToString();
                // The amount is taken from the source row, not from the displayed grid cells.
                double apAmt = Convert.ToDouble(dataRow["APPAMT"].ToString());
                // The customer's points string is looked up for the check reprint.
                string custPts = SalesRepository.GetCustomerPoints(customerCode);
                // Charges are reprinted as the original sales check. Payments are rebuilt from the
                // CUSTOMER_AC record and printed through the payment form's receipt routine.
                if (dataRow["TYPE"].ToString() == "H")
                {
                    string vnCode = clsConfig.codevals("CF144", 1);
                    // The check is reprinted as the original receipt, with settings read through
                    // clsConfig.codevals.
                    Program.clsOrdCommon.RePrintChecks(hDATE, hNO, PrintTypeEnum.Original, apAmt, vnCode, ReceiptTypeEnum.Receipt, Convert.ToInt32(clsConfig.codevals("CF120", 3)), custPts);
                }
                else
                {
                    // Fetches the stored payment record and the balance as of that payment for the
                    // receipt.
                    PAYINFO pi = this.getPayInfo(hDATE, hNO, sNO, customerCode);
                    PayType.PayTypeName payType = PayType.PayTypeName.EMPTY;
                    PayType.CardType cardType = PayType.CardType.EMPTY;
                    // Tender codes other than these three leave both pay and card type at EMPTY.
                    switch (pi.TenderType)
                    {
                        case "PY100":
                            payType = PayType.PayTypeName.CASH;
                            cardType = PayType.CardType.EMPTY;
                            break;
                        case "PY101":
                            payType = PayType.PayTypeName.CARD;
                            cardType = PayType.CardType.CARD;
                            break;
                        case "PY102":
                            payType = PayType.PayTypeName.CHECK;
                            cardType = PayType.CardType.EMPTY;
                            break;
                        default:
                            break;
                    }
                    // This instance is created without a customer code and is used only to call
                    // printReceipt.
                    F_CALC_HOUSEACCOUNT fsaleAc = new F_CALC_HOUSEACCOUNT();
                    fsaleAc.printReceipt(payType, cardType, pi, hDATE, hNO, sNO, customerCode, true);
                }
            }
        }

        /// <summary>
        /// Builds a PAYINFO for one stored payment from a two-query batch: payment details from the
        /// first result set and the balance after payment from the second.
        /// </summary>
        private PAYINFO getPayInfo(string _hdate, string _hno, string _sno, string _customerCode)
        {
            PAYINFO result = new PAYINFO();
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            // This is a two-statement batch. Table 0 is the payment row itself; table 1 is the
            // customer's balance as of that payment date: the sum of PY104 sale amounts minus
            // payments with SNO > 0, each up to @hdate.
            strSQL.AppendLine("SELECT * FROM ");
            strSQL.AppendLine("CUSTOMER_AC ");
            strSQL.AppendLine("WHERE HDATE = @hdate");
            strSQL.AppendLine("    AND HNO = @hno");
            strSQL.AppendLine("    AND SNO = @sno");
            strSQL.AppendLine(" ");
            // H sums the PY104 sale amounts and R the payments; with sales of 100 and payments of
            // 40, REMANDAMT is 60.
            strSQL.AppendLine("SELECT C.CUSTOMER_NAME, H.CUSTOMER_CODE, ISNULL(H.HOUSEACCOUNT, 0) AS 'APPAMT', ISNULL(R.REDEEMACCOUNT, 0) AS 'REDEEMEDAMT'    ");
            strSQL.AppendLine("\t\t, ISNULL(H.HOUSEACCOUNT, 0) - ISNULL(R.REDEEMACCOUNT, 0) AS 'REMANDAMT'  ");
            strSQL.AppendLine("FROM\t(  SELECT C.CUSTOMER_CODE, SUM(A.APPAMT) AS 'HOUSEACCOUNT'         ");
            strSQL.AppendLine("\t\t\tFROM SALE_AC A              ");
            strSQL.AppendLine("\t\t\tJOIN SALE_H C \tON  A.HDATE = C.HDATE  ");
            strSQL.AppendLine("\t\t\tAND A.HNO = C.HNO ");
            strSQL.AppendLine("\t\t\tWHERE A.PAY_TYPE = 'PY104' ");
            strSQL.AppendLine("\t\t\t  AND A.HDATE <= @hdate ");
            strSQL.AppendLine("\t\tAND C.CUSTOMER_CODE = @customer_code ");
            strSQL.AppendLine("\t\t\tGROUP BY C.CUSTOMER_CODE ");
            strSQL.AppendLine("\t\t) AS H ");
            // The LEFT JOIN with ISNULL turns a customer with no counted payments into REDEEMEDAMT
            // 0 instead of dropping the row.
            strSQL.AppendLine("LEFT JOIN\t(\tSELECT C.CUSTOMER_CODE, SUM(A.APPAMT) AS 'REDEEMACCOUNT' ");
            strSQL.AppendLine("\t\t\t\t\tFROM CUSTOMER_AC A ");
            strSQL.AppendLine("\t\t\t\t\tJOIN CUSTOMER C ON A.CUSTOMER_CODE = C.CUSTOMER_CODE ");
            // Only rows with SNO > 0 are counted as payments.
            strSQL.AppendLine("\t\t\t\t\tWHERE A.SNO > 0 ");
            strSQL.AppendLine("\t\t\t  AND A.HDATE <= @hdate ");
            strSQL.AppendLine("\t\tAND C.CUSTOMER_CODE = @customer_code ");
            strSQL.AppendLine("\t\t\t\t\tGROUP BY C.CUSTOMER_CODE ");
            strSQL.AppendLine("\t\t\t\t) AS R  ");
            strSQL.AppendLine("ON H.CUSTOMER_CODE = R.CUSTOMER_CODE  ");
            // H and VIEW_CUSTOMER are inner-joined, so a customer with no PY104 sales up to that
            // date gives table 1 no rows.
            strSQL.AppendLine("JOIN VIEW_CUSTOMER C ON H.CUSTOMER_CODE = C.CUSTOMER_CODE ");

            // The command carries only the text and parameters; the COMMON database manager runs
            // it.
            SqlCommand cmd = new SqlCommand();
            // AddWithValue is called with the SqlDbType as the value, which is then replaced by
            // the real argument through .Value.
            cmd.Parameters.AddWithValue("@hdate", System.Data.SqlDbType.Char).Value = _hdate;
            cmd.Parameters.AddWithValue("@hno", System.Data.SqlDbType.Char).Value = _hno;
            cmd.Parameters.AddWithValue("@sno", System.Data.SqlDbType.Char).Value = _sno;
            // All four values are passed as strings, and @customer_code is used in both
            // subqueries.
            cmd.Parameters.AddWithValue("@customer_code", System.Data.SqlDbType.Char).Value = _customerCode;
            //쿼리입력
            cmd.CommandText = strSQL.ToString();

            DataSet ds = new DataSet();
            // PAYINFO is filled only when SelectQuery reports success.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(cmd, ds))
            {
                // The vncode is read from configuration, not from the payment row.
                result.vncode = clsConfig.codevals("CF143", 1);
                // The code assumes both result sets have at least one row; if the query returns no
                // rows, the Rows[0] reads throw.
                result.dpayed = Convert.ToDouble(ds.Tables[0].Rows[0]["APPAMT"].ToString());
                result.ProcessData = ds.Tables[0].Rows[0]["APPDATE"].ToString();
                // A positive payment amount is labelled Authorization; zero or negative is
                // labelled Completion.
                result.TranType = result.dpayed > 0.0 ? "Authorization" : "Completion";
                // Card details come from generic columns: TransID from FIELD6, card number from
                // IDSTR and the company name from CARDCOMPANY_NAME.
                result.TransID = ds.Tables[0].Rows[0]["FIELD6"].ToString();
                result.strcardno = ds.Tables[0].Rows[0]["IDSTR"].ToString();
                result.strcpname = ds.Tables[0].Rows[0]["CARDCOMPANY_NAME"].ToString();
                result.CustomerName = ds.Tables[0].Rows[0]["IN_NAME"].ToString();
                result.strTroutID = ds.Tables[0].Rows[0]["COMPANYNO"].ToString();
                // Swiped is true only when CARDSWIP is exactly "S".
                result.Swiped = (ds.Tables[0].Rows[0]["CARDSWIP"].ToString() == "S");
                // TenderType is the PAY_TYPE that btnReprint_MouseClick switches on.
                result.TenderType = ds.Tables[0].Rows[0]["PAY_TYPE"].ToString(); 
                // The balance after payment is table 1's remainder, which covers everything up to
                // the payment date.
                result.dafterbal = Convert.ToDouble(ds.Tables[1].Rows[0]["REMANDAMT"].ToString());
            }
            // When the query fails, the new PAYINFO is returned with its constructor's defaults.
            return result;
        }

        /// <summary>
        /// Sets pay and reprint from the row under the grid cursor after a click.
        /// </summary>
        private void grdRLIST_Click(object sender, EventArgs e)
        {
            // Clicks on the header or the grand-total row change nothing, so the button state from
            // the earlier selection stays.
            if (this.grdRLIST.Row > 1)
            {
                // A single entry enables both pay and reprint. A subtotal enables pay only while
                // its balance is above zero.
                if (!this.grdRLIST.Rows[this.grdRLIST.Row].IsNode)
                {
                    btnSave.Enabled = true;
                    btnReprint.Enabled = true;
                }
                else if (Convert.ToDouble(this.grdRLIST.Rows[this.grdRLIST.Row]["REMANDAMT"]) > 0.0)
                {
                    btnSave.Enabled = true;
                    btnReprint.Enabled = false;
                }
                else
                {
                    btnSave.Enabled = false;
                    btnReprint.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Frees the designer components before the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: moves the base form's buttons, builds the centre panel with the grid,
        /// customer picker, Show All and Reprint, and loads the grid's column layout from
        /// resources. It hooks Load, Shown and the handlers for close, reprint, Show All, customer
        /// and grid click. Pay and Reprint start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_OPER_HOUSE_ACCOUNT_HISTORY_N));
            this.btnClose = new PBIconButton();
            this.label1 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.btnReprint = new PBBImgButton();
            this.chkShowAll = new PBIconCheckedButton();
            this.btnCustomer = new PBBImgButton();
            this.txtCustomerName = new TextBox();
            this.grdRLIST = new POSGrid();
            this.pnlTopLine = new Panel();
            this.label17 = new POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((ISupportInitialize)(this.grdRLIST)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUp
            // 
            this.btnUp.Location = new Point(3, 131);
            // 
            // pnTop
            // 
            this.pnTop.Location = new Point(16, 61);
            // 
            // btnDown
            // 
            this.btnDown.Location = new Point(3, 195);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(3, 323);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new Point(3, 387);
            // 
            // pnRight
            // 
            this.pnRight.Location = new Point(945, 126);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.Location = new Point(895, 7);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new Point(3, 259);
            // 
            // chkGraphicChart
            // 
            this.chkGraphicChart.Location = new Point(3, 451);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new Point(3, 515);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 414;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new MouseEventHandler(this.btnClose_MouseClick);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(441, 32);
            this.label1.TabIndex = 413;
            this.label1.Tag = "5765";
            this.label1.Text = "House Acccount History";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnReprint);
            this.pnlCenter.Controls.Add(this.chkShowAll);
            this.pnlCenter.Controls.Add(this.btnCustomer);
            this.pnlCenter.Controls.Add(this.txtCustomerName);
            this.pnlCenter.Controls.Add(this.grdRLIST);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(1008, 705);
            this.pnlCenter.TabIndex = 415;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnReprint
            // 
            this.btnReprint.BackColor = Color.Transparent;
            this.btnReprint.BackgroundImage = NResource._1btnON_116x58;
            this.btnReprint.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnReprint.DisableForeColor = Color.White;
            this.btnReprint.DisableImage = NResource._1btnOFF_116x58;
            this.btnReprint.Enabled = false;
            this.btnReprint.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnReprint.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnReprint.LanguageID = "5309";
            this.btnReprint.Location = new Point(940, 8);
            this.btnReprint.MouseDownForeColor = Color.White;
            this.btnReprint.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnReprint.Name = "btnReprint";
            this.btnReprint.Size = new Size(58, 58);
            this.btnReprint.TabIndex = 508;
            this.btnReprint.Text = "Reprint";
            this.btnReprint.TextAlign = ContentAlignment.MiddleCenter;
            this.btnReprint.MouseClick += new MouseEventHandler(this.btnReprint_MouseClick);
            // 
            // chkShowAll
            // 
            this.chkShowAll.BackColor = Color.Transparent;
            this.chkShowAll.Checked = false;
            this.chkShowAll.CheckedBackgroundImage = null;
            this.chkShowAll.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowAll.CheckState = CheckState.Unchecked;
            this.chkShowAll.DisableImage = null;
            this.chkShowAll.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAll.ForeColor = Color.Navy;
            this.chkShowAll.Icon = NResource.ChkBtn_off;
            this.chkShowAll.LanguageID = "5547";
            this.chkShowAll.Location = new Point(595, 9);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new Size(210, 30);
            this.chkShowAll.TabIndex = 507;
            this.chkShowAll.TabStop = false;
            this.chkShowAll.TagEx = null;
            this.chkShowAll.Text = "Show All";
            this.chkShowAll.TextAlign = ContentAlignment.MiddleLeft;
            this.chkShowAll.CheckedChanged += new EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = Color.Transparent;
            this.btnCustomer.BackgroundImage = NResource._1btnON_116x58;
            this.btnCustomer.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCustomer.DisableForeColor = Color.White;
            this.btnCustomer.DisableImage = NResource._1btnOFF_116x58;
            this.btnCustomer.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnCustomer.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnCustomer.LanguageID = "1720";
            this.btnCustomer.Location = new Point(811, 25);
            this.btnCustomer.MouseDownForeColor = Color.White;
            this.btnCustomer.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new Size(121, 45);
            this.btnCustomer.TabIndex = 506;
            this.btnCustomer.Tag = "";
            this.btnCustomer.Text = "Customer Search";
            this.btnCustomer.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCustomer.MouseClick += new MouseEventHandler(this.btnCustomer_MouseClick);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BackColor = Color.FromArgb(228, 242, 247);
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerName.Location = new Point(600, 40);
            this.txtCustomerName.MaxLength = 16;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new Size(205, 30);
            this.txtCustomerName.TabIndex = 505;
            // 
            // grdRLIST
            // 
            this.grdRLIST.AllowDragging = AllowDraggingEnum.None;
            this.grdRLIST.AllowEditing = false;
            this.grdRLIST.AllowResizing = AllowResizingEnum.Both;
            this.grdRLIST.AllowSorting = AllowSortingEnum.None;
            this.grdRLIST.AutoSearch = AutoSearchEnum.FromTop;
            this.grdRLIST.BackColor = Color.White;
            this.grdRLIST.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdRLIST.BRightSearch = false;
            this.grdRLIST.ColumnInfo = resources.GetString("grdRLIST.ColumnInfo");
            this.grdRLIST.DragMode = DragModeEnum.AutomaticMove;
            this.grdRLIST.Export = false;
            this.grdRLIST.ExtendLastCol = true;
            this.grdRLIST.FocusRect = FocusRectEnum.None;
            this.grdRLIST.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdRLIST.IncludeFilter = false;
            this.grdRLIST.KeyActionEnter = KeyActionEnum.None;
            this.grdRLIST.Location = new Point(8, 75);
            this.grdRLIST.Margin = new Padding(0);
            this.grdRLIST.Name = "grdRLIST";
            this.grdRLIST.RowNumber = 0;
            this.grdRLIST.Rows.Count = 1;
            this.grdRLIST.Rows.DefaultSize = 18;
            this.grdRLIST.Rows.MinSize = 30;
            this.grdRLIST.SelectionMode = SelectionModeEnum.Row;
            this.grdRLIST.Size = new Size(924, 621);
            this.grdRLIST.StyleInfo = resources.GetString("grdRLIST.StyleInfo");
            this.grdRLIST.TabIndex = 471;
            this.grdRLIST.TabStop = false;
            this.grdRLIST.Tag = "|1649|1267|||||1719|6932|6937|5069|2148|||5275|1276|1456";
            this.grdRLIST.TagEx = null;
            this.grdRLIST.UseAutoSizeCol = false;
            this.grdRLIST.UserData2 = null;
            this.grdRLIST.VisualStyle = VisualStyle.Office2007Silver;
            this.grdRLIST.WidthPercent = 0;
            this.grdRLIST.Click += new EventHandler(this.grdRLIST_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = DockStyle.Top;
            this.pnlTopLine.Location = new Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_OPER_HOUSE_ACCOUNT_HISTORY_N
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_OPER_HOUSE_ACCOUNT_HISTORY_N";
            this.Load += new EventHandler(this.F_OPER_HOUSE_ACCOUNT_HISTORY_N_Load);
            this.Shown += new EventHandler(this.F_OPER_HOUSE_ACCOUNT_HISTORY_N_Shown);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((ISupportInitialize)(this.grdRLIST)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
