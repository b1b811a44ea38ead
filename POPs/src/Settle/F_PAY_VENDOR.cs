/*
 * Lets the user pick unpaid purchase invoices in a grid, enter a pay amount per invoice, choose
 * one payment method, and record all chosen payments in a single SQL batch. LoadData fills the
 * grid from PurchaseRepository, filtered by the date labels, the chosen vendor code and the Show
 * All option, and it enables Cash only while this POS has an open cashier. Grid clicks set
 * PayAmount and the row check box, and the pay-method buttons set payName and show the matching
 * detail panel. btnComplete_Click reads those checks, amounts and fields into INSERT statements
 * for VendorPayment and CASH, runs them, prints a receipt and then resets and reloads the form.
 * The card-type buttons are paged nine at a time by drawCardTypes.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.OPERATING.Operations;
using POPs.OPERATING.Settings;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using PrintXP.POSPrinter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.Settle
{
    public partial class F_PAY_VENDOR : ZENMETOR.Util.POSForm
    {
        #region Variables

        /// <summary>
        /// Grid column index of PayAmount; GrdVendor_MouseClick opens the amount dialog for this
        /// column and for the check-box column 0.
        /// </summary>
        private const int PayAmountColumn = 4;

        /// <summary>
        /// Zero-based page of card types shown in the nine btnCP buttons; btnLeft and btnRight move
        /// it, and drawCardTypes keeps it in range by disabling those buttons.
        /// </summary>
        private int currentPage;
        /// <summary>
        /// Selected payment method; set to CASH on load and by btnPayType_MouseClick, then read by
        /// btnComplete_Click and DirectPrint.
        /// </summary>
        private PayType.PayTypeName payName;
        /// <summary>
        /// Cash source chosen in the dialog in btnComplete_Click; null until a cash payment is
        /// completed, and read by DirectPrint for the receipt.
        /// </summary>
        private Models.Enum.CashPaymentTypeEnum? cashPaymentType;
        /// <summary>
        /// False until a calendar button is clicked, then true for the life of the form; passed to
        /// the repository with the date range.
        /// </summary>
        private bool isTimeSelected;
        /// <summary>
        /// Tracks the header check-box toggle: false means the next header click checks all rows,
        /// true means it unchecks them.
        /// </summary>
        private bool selectAll;
        /// <summary>
        /// Styles created by InitFooterStyle, keyed by name; each name may be added only once.
        /// </summary>
        protected Dictionary<string, CellStyle> footerStyle = new Dictionary<string, CellStyle>();
        /// <summary>
        /// Number of card-type buttons (btnCP1 to btnCP9); drawCardTypes stops filling a page when
        /// it reaches this index.
        /// </summary>
        private int m_ctlmaxidx = 9;

        #endregion

        #region Initialization

        public F_PAY_VENDOR()
            : base(true)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load order matters: inputs are cleared and card types drawn before btnCP1 is checked, so
        /// the first card type starts selected, and LoadData runs last with today's dates.
        /// </summary>
        private void F_PAY_VENDOR_Load(object sender, EventArgs e)
        {
            InitFooterStyle("Total", grdVendor);
            InitNowDate();
            InitData();
            drawCardTypes(0);
            payName = PayType.PayTypeName.CASH;
            btnCP1.Checked = true;
            LoadData();
        }
        #endregion

        #region Calendar
        /// <summary>
        /// Both labels get today's date in the short date pattern; later code parses them back with
        /// DateTime.Parse and str2datetime, so any text written here must stay in that format.
        /// </summary>
        protected void InitNowDate()
        {
            lbFrom.Text = DateTime.Now.Date.ToShortDateString();
            lbTo.Text = DateTime.Now.ToShortDateString();
        }
        #endregion

        #region Events Handlers

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// Row 0 is the header, so setting Count to 1 drops all data rows and any earlier total row
        /// before the reload.
        /// </summary>
        private void LoadData()
        {
            grdVendor.Rows.Count = 1;

            // The vendor filter is the code stored in txtVendorName.Tag by btnVendor_Click; it is
            // null before any vendor is picked and empty after one is cleared.
            DataTable dt = PurchaseRepository.LoadPurchaseOrderByVendor(lbFrom.Text, lbTo.Text, isTimeSelected, txtVendorName.Tag?.ToString(), rdoShowAll.Checked);
            grdVendor.Cols["UnpaidAmount"].Format = grdVendor.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.정수_자릿점10);
            foreach (DataRow dr in dt.Rows)
            {
                Row newrow = grdVendor.Rows.Add();
                newrow["Date"] = dr["REG_DATE"].ToString();
                newrow["InvoiceNo"] = dr["InvNo"].ToString();
                newrow["UnpaidAmount"] = clsUtil.str2float(dr["UnpaidAmount"], false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                newrow["PayAmount"] = "";
                // The source DataRow is kept on the grid row; btnComplete_Click reads HDATE and
                // HNO from it and the details form receives it.
                newrow.UserData = dr;

            }

            // The grand-total row is added only when data exists; it becomes the last grid row,
            // which GrdVendor_MouseClick leaves out of selection and detail clicks.
            if (dt.Rows.Count > 0)
            {
                grdVendor.Tree.Column = 0;
                grdVendor.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                grdVendor.SubtotalPosition = SubtotalPositionEnum.BelowData;
                grdVendor.Subtotal(AggregateEnum.Clear);
                // Sums UnpaidAmount over all data rows into one row below the data, captioned with
                // message 1585.
                grdVendor.Subtotal(AggregateEnum.Sum, -1, "", "UnpaidAmount", clsConfig.getmsg("1585"));
                grdVendor.ExtendLastCol = true;

                CellStyle footerstyle = grdVendor.Styles[CellStyleEnum.GrandTotal];
                footerstyle.BackColor = Color.Gray;
                footerstyle.ForeColor = Color.White;
                footerstyle.Font = new Font(grdVendor.Font, FontStyle.Bold);
            }



            // Cash is enabled only when this POS has a cashier-bank row of type 'C' with
            // CLOSE_TYPE 0; an empty or whitespace result disables it.
            var query = new StringBuilder();
            query.AppendLine("SELECT CASHIERIN FROM [CASHIER_BANK]");
            query.AppendLine("WHERE CASHIER_TYPE = 'C' AND CLOSE_TYPE = 0 AND POS_ID = " + clsUtil.getposid());
            var res = clsDBProcess.DBSelect(query.ToString(), true);
            if (!string.IsNullOrWhiteSpace(res))
                this.btnCash.Enabled = true;
            else
                this.btnCash.Enabled = false;
        }
        #endregion

        #region Buttons click and check changed

        /// <summary>
        /// Opens a date picker for the From or To label according to the sender's name;
        /// isTimeSelected is set even if the picker is cancelled.
        /// </summary>
        private void btnCalendar_MouseClick(object sender, MouseEventArgs e)
        {
            isTimeSelected = true;
            ZENMETOR.Util.POSLabel selLb = null;
            PBBImgButton btnTemp = (PBBImgButton)sender;
            if (btnTemp != null)
            {
                switch (btnTemp.Name)
                {
                    case "btnFrom":
                        selLb = lbFrom;
                        break;
                    case "btnTo":
                        selLb = lbTo;
                        break;
                }

                if (selLb != null)
                {
                    using (ZENMETOR.Util.F_SEL_DATE form = new ZENMETOR.Util.F_SEL_DATE(clsUtil.str2datetime(selLb.Text)))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            selLb.Text = Convert.ToDateTime(form.Result).ToString("d");
                            // Keeps the range ordered: choosing From = 10 May while To is 3 May
                            // sets To to 10 May as well.
                            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                            {
                                lbTo.Text = lbFrom.Text;
                            }
                        }
                    }
                }
                // The grid is reloaded after every calendar click, including when the picker is
                // cancelled.
                LoadData();
            }
        }

        /// <summary>
        /// The check date box is read-only, so this picker is the only way to fill it; the result
        /// is written in the short date pattern.
        /// </summary>
        private void txtCheckDate_MouseClick(object sender, MouseEventArgs e)
        {
            using (ZENMETOR.Util.F_SEL_DATE form = new ZENMETOR.Util.F_SEL_DATE(clsUtil.str2datetime(txtCheckDate.Text)))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    txtCheckDate.Text = clsUtil.str2datetime(form.Result).ToString("d");
                }
            }
        }

        /// <summary>
        /// The pay buttons act as a single choice: each case unchecks the other three by hand and
        /// sets payName, after both detail panels are hidden.
        /// </summary>
        private void btnPayType_MouseClick(object sender, MouseEventArgs e)
        {
            PBIconCheckedButton btnTemp = (PBIconCheckedButton)sender;
            if (btnTemp != null)
            {
                pnlBankInfo.Visible = false;
                pnlTerminalInfo.Visible = false;
                switch (btnTemp.Name)
                {
                    case "btnCash":
                        btnCheck.Checked = false;
                        btnTransfer.Checked = false;
                        btnTerminalCard.Checked = false;
                        payName = PayType.PayTypeName.CASH;
                        break;
                    case "btnCheck":
                        pnlBankInfo.Visible = true;
                        // Check and Bank Transfer share pnlBankInfo; only these two captions
                        // change, from messages 1550/6683 for a check to 6686/6687 for a transfer.
                        lblCheckAcctNo.Text = clsConfig.getmsg("1550");
                        lblCheckTranDate.Text = clsConfig.getmsg("6683");
                        btnCash.Checked = false;
                        btnTransfer.Checked = false;
                        btnTerminalCard.Checked = false;
                        payName = PayType.PayTypeName.CHECK;
                        break;
                    case "btnTransfer":
                        pnlBankInfo.Visible = true;
                        lblCheckAcctNo.Text = clsConfig.getmsg("6686");
                        lblCheckTranDate.Text = clsConfig.getmsg("6687");
                        btnCash.Checked = false;
                        btnCheck.Checked = false;
                        btnTerminalCard.Checked = false;
                        payName = PayType.PayTypeName.BANKTRANSFER;
                        break;
                    case "btnTerminalCard":
                        // Card details (last four digits, holder name and card type) are entered
                        // in pnlTerminalInfo.
                        pnlTerminalInfo.Visible = true;
                        btnCash.Checked = false;
                        btnCheck.Checked = false;
                        btnTransfer.Checked = false;
                        payName = PayType.PayTypeName.CARD;
                        break;
                }
            }
        }
        #endregion

        #region Btn Complete
        /// <summary>
        /// Escapes a value for a quoted SQL literal by doubling single quotes, so O'Neil becomes
        /// O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one batch with a VendorPayment insert and a CASH insert for each checked row and
        /// runs it in one DBExec call; nothing is written until the loop ends.
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            var hasPayment = false;

            // CanPay unchecks rows without a positive amount and stops here when no row is left
            // checked.
            if (!CanPay())
                return;

            Models.Enum.CashPaymentTypeEnum cashType = Models.Enum.CashPaymentTypeEnum.Cashbox;

            var query = new StringBuilder();
            // For cash, the dialog chooses the source: OK means Other, No means Cashbox, Cancel
            // aborts; any other result keeps the Cashbox default.
            if (payName == PayType.PayTypeName.CASH)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE form = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("7324"),
                      clsConfig.getmsg("7325"),
                      clsConfig.getmsg("7326"),
                      clsConfig.getmsg("6896"),
                      clsConfig.getmsg("1100")))
                {
                    var result = form.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        cashType = Models.Enum.CashPaymentTypeEnum.Other;
                    }
                    else if (result == DialogResult.No)
                    {
                        cashType = Models.Enum.CashPaymentTypeEnum.Cashbox;
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                cashPaymentType = cashType;
            }

            // Reads a time code from config CF110 and inserts a colon, so "0930" becomes "09:30";
            // the value needs at least four characters or Substring throws.
            var cashTime = clsConfig.codevals("CF110", 2);
            cashTime = cashTime.Substring(0, 2) + ":" + cashTime.Substring(2, 2);
            query.AppendLine("DECLARE @CASHHDATE char(8)");
            query.AppendLine("DECLARE @CASHHNO char(4)");
            query.AppendLine("DECLARE @RegDate DATETIME");
            query.AppendLine();

            for (int i = 1; i < grdVendor.Rows.Count; i++)
            {
                if (grdVendor.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    try
                    {
                        // SingleOrDefault returns null when no pay button is checked and throws
                        // when more than one is; the catch below reports that as a failed save.
                        var payBtn = pnlPayButtons.Controls.OfType<PBIconCheckedButton>().Where(m => m.Checked).SingleOrDefault();
                        if (payBtn != null)
                        {
                            hasPayment = true;

                            if (payName == PayType.PayTypeName.CASH ||
                                payName == PayType.PayTypeName.CHECK ||
                                payName == PayType.PayTypeName.BANKTRANSFER ||
                                payName == PayType.PayTypeName.CARD)
                            {
                                var reciverName = txtReceivedBy.Text;
                                var bankName = string.Empty;
                                var bankAccount = string.Empty;
                                var recipientName = string.Empty;
                                var checkNo = string.Empty;
                                var transferDate = string.Empty;
                                var lastFourDigits = string.Empty;
                                var cardHolderName = string.Empty;
                                var cardTypes = new string[2];

                                var payAmount = clsUtil.str2float(this.grdVendor.Rows[i]["PayAmount"], false);

                                // A row with no positive amount ends the loop, so checked rows
                                // after it add no statements.
                                if (payAmount <= 0)
                                    break;

                                // Every row sets @RegDate again, so the VendorPayment and CASH
                                // rows of one invoice share a timestamp.
                                query.AppendLine("SELECT @RegDate = GETDATE()");
                                query.AppendLine();
                                query.AppendLine("INSERT INTO VendorPayment");
                                query.AppendLine("(");
                                query.AppendLine("HTYPE, HDATE, HNO, InvoiceNo, Cash, BankTransfer, TerminalCard, Cheque");
                                query.AppendLine(", CashPaymentType, BankName, BankAccount, RecipientName, ChequeNo, ChequeDate");
                                query.AppendLine(", RecipientAddress, TransferDate, LastFourDigits, CardHolderName, CardType");
                                query.AppendLine(", ReceivedBy, Remarks, REG_EMPCODE, REG_DATE");
                                query.AppendLine(")");

                                switch (payName)
                                {
                                    case PayType.PayTypeName.CHECK:
                                    case PayType.PayTypeName.BANKTRANSFER:
                                        bankName = txtBankName.Text.Trim();
                                        bankAccount = txtBankAccount.Text.Trim();
                                        recipientName = this.txtReciverName.Text.Trim();
                                        checkNo = this.txtCheckNoAcct.Text.Trim();
                                        transferDate = DateExtensions.ToSQLDateTime(clsUtil.str2datetime(this.txtCheckDate.Text));
                                        break;
                                    case PayType.PayTypeName.CARD:
                                        lastFourDigits = this.txtLast4Digits.Text.Trim();
                                        cardHolderName = this.txtCardHolderName.Text.Trim();
                                        // The checked card-type button is read from the visible
                                        // page; its Tag, built in drawCardTypes from BASH_CODE and
                                        // BASD_CODE, is what gets stored as CardType.
                                        var cardType = this.TPCPS.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();
                                        cardTypes[0] = cardType.Text;
                                        cardTypes[1] = cardType.Tag.ToString();
                                        break;
                                }
                                var payType = PayType.GetPayTypeCode(payName);

                                var openningTime = DorteRel.Helper.Util.GetOpenningTime();

                                query.AppendLine("VALUES");
                                query.AppendLine("(");
                                // HTYPE is always '23'; HDATE and HNO come from the source
                                // purchase row kept in UserData.
                                query.AppendLine("'23', '" + SqlText(((DataRow)this.grdVendor.Rows[i].UserData)["HDATE"].ToString()) + "', '" + SqlText(((DataRow)this.grdVendor.Rows[i].UserData)["HNO"].ToString()) + "'");
                                query.AppendLine(", N'" + SqlText(this.grdVendor.Rows[i]["InvoiceNo"].ToString()) + "'");

                                
                                // Each case must supply values in the column order of the INSERT
                                // list above: four amount columns (Cash, BankTransfer,
                                // TerminalCard, Cheque) with the amount in only one of them, then
                                // CashPaymentType through CardType.
                                switch (payName)
                                {
                                    case PayType.PayTypeName.CASH:
                                        query.AppendLine(string.Format(", '{0}', 0, 0, 0", payAmount));
                                        // Cash stores the chosen source as its enum integer in
                                        // CashPaymentType and leaves all bank and card columns
                                        // null.
                                        query.AppendLine(string.Format(",{0} , null, null, null, null, null", (int)cashType));
                                        query.AppendLine(", null, null, null, null, null");
                                        break;
                                    case PayType.PayTypeName.BANKTRANSFER:
                                        query.AppendLine(string.Format(", 0, '{0}', 0, 0", payAmount));
                                        query.AppendLine(", null, N'" + SqlText(bankName) + "', N'" + SqlText(bankAccount) + "', N'" + SqlText(recipientName) + "', null, null");
                                        // For a transfer, the number field goes into
                                        // RecipientAddress and the date into TransferDate, while
                                        // ChequeNo and ChequeDate stay null.
                                        query.AppendLine(", N'" + SqlText(checkNo) + "', '" + transferDate + "', null, null, null");
                                        break;
                                    case PayType.PayTypeName.CHECK:
                                        query.AppendLine(string.Format(", 0, 0, 0, '{0}'", payAmount));
                                        // For a check, the number and date go into ChequeNo and
                                        // ChequeDate.
                                        query.AppendLine(", null, N'" + SqlText(bankName) + "', N'" + SqlText(bankAccount) + "', N'" + SqlText(recipientName) + "', N'" + SqlText(checkNo) + "', '" + transferDate + "'");
                                        query.AppendLine(", null, null, null, null, null");
                                        break;
                                    case PayType.PayTypeName.CARD:
                                        query.AppendLine(string.Format(", 0, 0, '{0}', 0", payAmount));
                                        query.AppendLine(", null, null, null, null, null, null");
                                        query.AppendLine(", null, null, '" + SqlText(lastFourDigits) + "', N'" + SqlText(cardHolderName) + "', '" + SqlText(cardTypes[1]) + "'");
                                        break;
                                }
                                query.AppendLine(", N'" + SqlText(reciverName) + "', N'" + SqlText(this.txtNotes.Text) + "', '" + clsUtil.getempno() + "', @RegDate");
                                query.AppendLine(")" );
                                query.AppendLine("");

                                // F_HDATEHNO returns a combined key; its first 8 characters become
                                // the CASH HDATE and the next 4 the HNO.
                                query.AppendLine("SELECT @CASHHDATE = SUBSTRING(DBO.F_HDATEHNO('CASH','"+ cashTime + "'),1,8)");
                                query.AppendLine("SELECT @CASHHNO = SUBSTRING(DBO.F_HDATEHNO('CASH','" + cashTime + "'),9,4)");
                                query.AppendLine("");

                                // The CASH row is inserted for every pay method, not only cash,
                                // with CASH_TYPE 6, ACCOUNT_CODE '4206', the configured cashbox
                                // and this POS.
                                query.AppendLine("INSERT INTO CASH (HDATE,HNO,CASHBOX,POS_ID,CASH_TYPE,ACCOUNT_CODE,AMT,SALE_ID,REG_EMPCODE,REG_DATE,SD)");
                                query.AppendLine("VALUES (@CASHHDATE, @CASHHNO");
                                query.AppendLine(string.Format(",'{0}', '{1}','{2}','4206'", clsConfig.getcashboxcode(), clsUtil.getposid(),6));
                                query.AppendLine(string.Format(", '{0}'", payAmount));
                                // SALE_ID links the cash entry to the purchase by joining its
                                // HDATE and HNO.
                                query.AppendLine(",'" + SqlText(((DataRow)this.grdVendor.Rows[i].UserData)["HDATE"].ToString() + ((DataRow)this.grdVendor.Rows[i].UserData)["HNO"].ToString()) + "'");
                                query.AppendLine(",'" + clsUtil.getempno() + "',@RegDate,'0')");
                                query.AppendLine();
                                // Pauses the batch 30 ms, so the next row's GETDATE() and
                                // F_HDATEHNO call run after this row's inserts.
                                query.AppendLine("WAITFOR DELAY '00:00:00.030'");
                                query.AppendLine();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one row is reported and logged, but the loop goes on and
                        // the statements from other rows can still be executed.
                        PME_Common.ShowSaveFailedDialog();
                        clsUtil.L4NLogger.AppendLog("Error Paying for Vendor", Log4NetLogger.LogType.Error, ex);
                    }
                }
            }

            try
            {
                // DBExec returning 0 counts as success; if nothing was added, or execution fails,
                // the message 1301 dialog is shown.
                if (hasPayment && payName != PayType.PayTypeName.EMPTY && clsDBProcess.DBExec(query.ToString(), true, false) == 0)
                {
                    try
                    {
                        // Printing runs before InitData and LoadData because DirectPrint reads the
                        // text boxes and row check boxes that those calls reset; print errors are
                        // only logged.
                        DirectPrint();
                    }
                    catch (Exception printEx)
                    {
                        clsUtil.L4NLogger.AppendLog("Error Printing Vendor Payment", Log4NetLogger.LogType.Error, printEx);
                    }
                    PME_Common.ShowSaveSucessfulDialog();
                    InitData();
                    LoadData();
                }
                else
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE form = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                    {
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error Paying for Vendor", Log4NetLogger.LogType.Error, ex);
            }

        }


        /// <summary>
        /// Loops over every row after the header, unchecks rows whose PayAmount is not positive,
        /// then reports whether any checked row is left.
        /// </summary>
        private bool CanPay()
        {
            for (int i = 1; i < grdVendor.Rows.Count; i++)
            {
                if (clsUtil.str2float(grdVendor.Rows[i]["PayAmount"]?.ToString(), false) <= 0)
                {
                    grdVendor.SetCellCheck(i, 0, CheckEnum.Unchecked);
                }
            }

            bool anyChecked = grdVendor.Rows.OfType<C1.Win.C1FlexGrid.Row>().Skip(1)
                        .Any(i => grdVendor.GetCellCheck(i.Index, 0) == CheckEnum.Checked);

            if (!anyChecked)
                PME_Common.ShowMessageDialog(7782);

            return anyChecked;
        }

        /// <summary>
        /// Enables Complete only while exactly one pay button is checked.
        /// </summary>
        private void btnPay_CheckedChanged(object sender, EventArgs e)
        {
            var payBtn = pnlPayButtons.Controls.OfType<PBIconCheckedButton>().Where(m => m.Checked).SingleOrDefault();
            if (payBtn != null && txtVendorName?.ToString() != null)
            {
                btnComplete.Enabled = true;
            }
            else
            {
                btnComplete.Enabled = false;
            }
            
        }


        #endregion

        #region pay and direct printing
        /// <summary>
        /// Clears the note, bank and check fields and Received By, and unchecks Cash, Check and
        /// Transfer; the card fields and the Terminal Card button keep their state.
        /// </summary>
        private void InitData()
        {
            txtNotes.Text = txtCheckDate.Text = txtBankName.Text = txtBankAccount.Text = txtReciverName.Text = txtCheckNoAcct.Text = this.txtReceivedBy.Text = String.Empty;
            btnCash.Checked = btnCheck.Checked = btnTransfer.Checked = false;
        }

        /// <summary>
        /// Collects receipt lines in dataList through ReceiptBuilder and sends them to the R00
        /// printer in one PrintData call.
        /// </summary>
        private void DirectPrint()
        {
            var dataList = new List<string[]>();
            DorteRel.Helper.ReceiptBuilder<DocumentPrinter> print = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(dataList);

            print.AddHeader();

            print.AddEmptyLine(1);
            print.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1141") + ": " + this.lbFrom.Text, clsConfig.getprintmsg("1142") + ": " + this.lbTo.Text);

            print.AddEmptyLine(1);

            print.AddRichString(clsConfig.getprintmsg("7290") + ": " + txtVendorName.Text, 1, 1, DorteRel.Helper.Alignment.Middle);

            print.AddLine(1);
            print.AddTripleAlignmentRichString(clsConfig.getprintmsg("6216"), clsConfig.getprintmsg("5280"), clsConfig.getprintmsg("5536"), 1, 1, null, true);

            print.AddLine(1);
            // Only rows whose column 0 value is true, meaning checked rows, are printed; the
            // header row is skipped.
            var records = grdVendor.Rows.OfType<C1.Win.C1FlexGrid.Row>().Where(m => m.Index != 0 && m[0] != null && m[0] is bool && (bool)m[0]);
            foreach (var order in records)
            {
                var col1 = order["InvoiceNo"]?.ToString();
                var col2 = clsUtil.str2float(order["UnpaidAmount"], false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                var col3 = clsUtil.str2float(order["PayAmount"], false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                print.AddTripleAlignmentRichString(col1, col2, col3, 1, 1, null, true);
            }

            print.AddLine(1);
            print.AddEmptyLine(1);

            string bankName = string.Empty;
            string bankAccount = string.Empty;
            string recipientName = string.Empty;
            string checkNo = string.Empty;
            string transferDate = string.Empty;


            print.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6690"), txtReceivedBy.Text);

            if (payName == PayType.PayTypeName.BANKTRANSFER || payName == PayType.PayTypeName.CHECK)
            {
                bankName = txtBankName.Text.Trim();
                bankAccount = txtBankAccount.Text.Trim();
                recipientName = this.txtReciverName.Text.Trim();
                checkNo = this.txtCheckNoAcct.Text.Trim();
                // Unlike the SQL insert, the receipt shows the date with DateTime's default
                // ToString.
                transferDate = clsUtil.str2datetime(txtCheckDate.Text).ToString();

                print.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6681"), bankName);
                print.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6682"), bankAccount);
                print.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6685"), recipientName);
                print.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1550"), checkNo);
                print.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6683"), transferDate);
            }

            if (!string.IsNullOrEmpty(this.txtNotes.Text))
            {
                print.AddRichString(clsConfig.getprintmsg("6688") + ":", boldSize: 1);
                print.AddRichString(this.txtNotes.Text, boldSize: 1);
            }

            print.AddLine(1);
            print.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1454"), DorteRel.Helper.Util.PayTypeToStringType(PayType.GetPayTypeCode(payName)), boldSize: 1);
            // The cash source line shows message 7326 for Other and 6896 for Cashbox, or stays
            // blank if no source was chosen.
            if (payName == PayType.PayTypeName.CASH)
            {
                string s = "";
                if (cashPaymentType.HasValue)
                {
                    switch (cashPaymentType)
                    {
                        case Models.Enum.CashPaymentTypeEnum.Other:
                            s = clsConfig.getmsg(7326);
                            break;
                        case Models.Enum.CashPaymentTypeEnum.Cashbox:
                            s = clsConfig.getmsg(6896);
                            break;
                    }
                }
                print.AddDoubleAlignmentRichString(clsConfig.getmsg(7324), s);
            }
            print.AddLine(1);
            print.AddRichString(DateTime.Now.ToString(), boldSize: 1);

            // Prints only when the R00 port driver is present and the Kitchen print mode is not
            // screen-only; otherwise the receipt is built but not printed.
            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Kitchen) != Models.Enum.PrintModeEnum.OnlyScreen)
                using (var printer = new DocumentPrinter(string.Format(@"{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.IDTECH, "R00"))
                {
                    printer.PrintData(dataList, 1);
                }

        }
        #endregion

        #region etc
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Normal);
        }

        private void btnCP_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Card Types
        /// <summary>
        /// Fills btnCP1 to btnCP9 with card-type codes page*9 to page*9+8, then disables and clears
        /// the buttons left unused on a partial page.
        /// </summary>
        private void drawCardTypes(int page)
        {
            // Right is enabled only when codes exist beyond this page: with 20 codes, page 1 needs
            // fewer than 19 to disable it, so it stays enabled, while on page 2 20 is less than 28
            // and it is disabled.
            if (clsConfig.codevals("CP", true).Length < (page + 1) * 9 + 1)
            {
                btnRight.Enabled = false;
            }
            else
            {
                btnRight.Enabled = true;
            }
            
            if (page > 0)
            {
                btnLeft.Enabled = true;
            }
            else
            {
                btnLeft.Enabled = false;
            }
            
            int ctlidx = 0;
            int i = 0;

            foreach (DataRow dr in clsConfig.codevals("CP", true))
            {
                if (i >= page * 9 && i < (page + 1) * 9)
                {
                    ctlidx++;
                    PBRadioButton btn = (PBRadioButton)TPCPS.Controls["btnCP" + ctlidx.ToString()];
                    if (i < clsConfig.codevals("CP", true).Length)
                    {
                        btn.Text = dr["NAME"].ToString();
                        // The Tag joins the two code parts and is what btnComplete_Click stores as
                        // the card type.
                        btn.Tag = dr["BASH_CODE"].ToString() + dr["BASD_CODE"].ToString();
                        btn.Enabled = true;
                    }
                    else
                    {
                        btn.Text = string.Empty;
                        btn.Tag = null;
                        btn.Enabled = false;
                    }

                    // After the ninth button is filled, i is advanced past that code and the loop
                    // stops, leaving i at (page+1)*9, so the clearing step below is skipped.
                    if (ctlidx == m_ctlmaxidx)
                    {
                        i++;
                        break;
                    }
                }
                i++;
            }

            //-- 나머지 버튼 비우기
            if (i % 9 > 0)
            {
                // With 20 codes on page 2, codes 18 and 19 fill btnCP1 and btnCP2 and i ends at
                // 20; this clears i=20 to 26, which is btnCP3 to btnCP9.
                while (i < (page + 1) * 9)
                {
                    ctlidx = (i % 9) + 1;
                    PBRadioButton btn = (PBRadioButton)TPCPS.Controls["btnCP" + ctlidx.ToString()];
                    if (btn.Checked)
                    {
                        btn.Checked = false;
                        // If the checked card type is cleared, the selection moves to btnCP1 so a
                        // card type stays chosen.
                        btnCP1.Checked = true;
                    }
                    btn.Text = string.Empty;
                    btn.Tag = null;
                    btn.Enabled = false;

                    i++;
                }
            }
        }

        /// <summary>
        /// Left is disabled on page 0, so currentPage does not go below zero through this button.
        /// </summary>
        private void btnLeft_MouseClick(object sender, MouseEventArgs e)
        {
            currentPage--;
            drawCardTypes(currentPage);
        }

        private void btnRight_MouseClick(object sender, MouseEventArgs e)
        {
            currentPage++;
            drawCardTypes(currentPage);
        }
        #endregion

        #region grid
        /// <summary>
        /// Throws if the name already exists; otherwise adds a grid style under that name and makes
        /// it gray with bold white text.
        /// </summary>
        protected void InitFooterStyle(string name, ZENMETOR.Util.POSGrid grid)
        {
            if (footerStyle.ContainsKey(name))
            {
                throw new Exception("Style name must be uniqe");
            }

            footerStyle.Add(name, grid.Styles.Add(name));
            footerStyle.Last().Value.BackColor = Color.Gray;
            footerStyle.Last().Value.ForeColor = Color.White;
            footerStyle.Last().Value.Font = new Font(grid.Font, FontStyle.Bold);
        }
        #endregion

        #region grid events

        private void GrdVendor_MouseClick(object sender, MouseEventArgs e)
        {
            HitTestInfo info = grdVendor.HitTest(e.X, e.Y);

            // A click on the header check cell toggles every data row, leaving out the last row,
            // which is the grand total; amounts are not set, so CanPay later unchecks rows left
            // without an amount.
            if (info.Row == 0 && info.Column == 0)
            {
                for(int i= 1; i < grdVendor.Rows.Count - 1; i++)
                {
                    if (selectAll)
                    {
                        grdVendor.SetCellCheck(i, 0, CheckEnum.Unchecked);
                    }
                    else
                    {
                        grdVendor.SetCellCheck(i, 0, CheckEnum.Checked);
                    }
                }

                selectAll = !selectAll;
                return;
            }

            if (info.Row > 0)
            {
                if (info.Column == PayAmountColumn || info.Column == 0)
                {
                    // The last row is the total row and does not open the amount dialog.
                    if (info.Row < grdVendor.Rows.Count - 1)
                    {
                        // Clicking a checked box unchecks the row and clears its amount; any other
                        // click on these cells asks for an amount.
                        if (info.Column == 0 && grdVendor.GetCellCheck(info.Row, 0) == CheckEnum.Checked)
                        {
                            grdVendor.Rows[info.Row]["PayAmount"] = "";
                            grdVendor.SetCellCheck(info.Row, 0, CheckEnum.Unchecked);
                            return;
                        }
                        else
                        {
                            using (ZENMETOR.Util.F_BAS_QTY form = new ZENMETOR.Util.F_BAS_QTY(clsConfig.getmsg(7293), ZENMETOR.Util.BASQTY.Amount))
                            {
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    // The amount must be above zero and no more than the unpaid
                                    // amount: with 150 unpaid, 200 shows message 7308 and 100 is
                                    // stored and checks the row.
                                    if (clsUtil.str2float(form.Result, false) > 0 && clsUtil.str2float(form.Result, false) <= clsUtil.str2float(grdVendor.Rows[info.Row]["UnpaidAmount"], false))
                                    {
                                        grdVendor.Rows[info.Row]["PayAmount"] = clsUtil.str2float(form.Result, false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                                        grdVendor.SetCellCheck(info.Row, 0, CheckEnum.Checked);
                                    }
                                    else
                                    {
                                        using (ZENMETOR.Util.F_BAS_MESSAGE msgform = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("7308")))
                                        {
                                            msgform.ShowDialog();
                                        }
                                    }
                                }
                                else
                                {
                                    // Cancelling the amount dialog clears the amount and unchecks
                                    // the row.
                                    grdVendor.Rows[info.Row]["PayAmount"] = "";
                                    grdVendor.SetCellCheck(info.Row, 0, CheckEnum.Unchecked);
                                }
                            }
                        }
                    }
                }
            }

            // Clicks on any other data column open the details form with the row's source DataRow;
            // the total row is excluded.
            if (info.Row > 0)
                if (info.Column != PayAmountColumn && info.Column != 0)
                {
                    if (info.Row < grdVendor.Rows.Count - 1)
                    {
                        using (F_PAY_VENDOR_DETAILS detail = new F_PAY_VENDOR_DETAILS(grdVendor.Rows[info.Row].UserData))
                        {
                            detail.ShowDialog();
                        }
                    }
                }
        }
        #endregion

        /// <summary>
        /// Reloads when Show All changes; the repository receives rdoShowAll.Checked, so choosing
        /// By Date Range also reloads through this handler.
        /// </summary>
        private void rdoShowAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Toggles the vendor filter: with no vendor it opens the picker and stores the name and
        /// code, and with a vendor already set it clears both; either way the grid reloads.
        /// </summary>
        private void btnVendor_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtVendorName.Text))
            {
                using (var f = new F_OPER_VENDOR_POPUP_N())
                {
                    f.StartPosition = FormStartPosition.CenterScreen;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.txtVendorName.Text = f.SelectedVendorName.Trim();
                        // The code in Tag is the filter LoadData sends to the repository; the
                        // button caption changes to message 6137 while a vendor is set.
                        txtVendorName.Tag = f.SelectedVendorCode.Trim();
                        this.btnVendor.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        this.txtVendorName.Text = string.Empty;
                        this.txtVendorName.Tag = string.Empty;
                        this.btnVendor.Text = clsConfig.getmsg("6184");
                    }
                }
            }
            else
            {
                this.txtVendorName.Text = string.Empty;
                this.txtVendorName.Tag = string.Empty;
                this.btnVendor.Text = clsConfig.getmsg("6184");
            }

            LoadData();
        }
    }
}
