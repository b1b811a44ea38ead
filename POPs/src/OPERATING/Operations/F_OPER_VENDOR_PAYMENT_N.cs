/*
 * Lists vendor payments for a chosen date range and optional vendor, and lets the user record a
 * new payment or cancel a listed one. LoadData is the hub: the date pickers, vendor picker, filter
 * dialog and new-payment dialog all change state and then call it, and it queries the database,
 * narrows the rows in memory through DoFilter and fills the grid through DrawData. Each grid row
 * keeps its source DataRow in UserData, which selection handling and cancellation read back. A
 * cancellation leaves the original payment untouched and inserts a negated reversal row linked to
 * it, which the query then reports as the original's cancelled status.
 */
using ZENMETOR.Util;
using POPs.Settle;
using POPs.UTIL;
using DorteRel.Helper;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_VENDOR_PAYMENT_N : POSForm
    {
        /// <summary>
        /// Null means no filter is active. It survives reloads, so date or vendor changes still
        /// apply it until the filter dialog is closed without OK.
        /// </summary>
        POPs.OPERATING.Codes.F_CODE_FILTER_VENDOR_PAYMENT.FilterVendorPayment CurrentFilter;

        /// <summary>
        /// Grid row index last checked by Grid1_SelChange, so the cancel button is only
        /// re-evaluated when the selected index changes.
        /// </summary>
        int currentRow = -1;
        public F_OPER_VENDOR_PAYMENT_N()
        {
            InitializeComponent();

            // The dates must be set before LoadData, because LoadData parses both labels to build
            // its date range.
            InitDate();
            LoadData();

            this.btnFilter.CheckedChanged += BtnFilter_CheckedChanged;
            this.Grid1.SelChange += Grid1_SelChange;
        }

        /// <summary>
        /// Defaults the range to the last week. For example, on the 15th, from becomes the 8th, and
        /// both ends are inclusive in the query.
        /// </summary>
        private void InitDate()
        {
            DateTime to = DateTime.Now;
            DateTime from = to.AddDays(-7);

            // The "d" short-date format follows the current culture, and the Convert.ToDateTime
            // and DateTime.Parse calls elsewhere read it back under that same culture.
            lblFrom.Text = from.ToString("d");
            lblTo.Text = to.ToString("d");
        }

        private void btnFrom_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE f = new F_SEL_DATE(Convert.ToDateTime(lblFrom.Text)))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    lblFrom.Text = f.Result;

                    // Keeps from no later than to. For example, picking the 20th as from while to
                    // is the 15th moves to up to the 20th.
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        lblTo.Text = lblFrom.Text;
                    }
                    LoadData();
                }
            }
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE f = new F_SEL_DATE(Convert.ToDateTime(lblTo.Text)))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    lblTo.Text = f.Result;

                    // Mirrors btnFrom_Click: an earlier to date drags from back to match it.
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        lblFrom.Text = lblTo.Text;
                    }
                    LoadData();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnVendor_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_OPER_VENDOR_POPUP_N f = new F_OPER_VENDOR_POPUP_N())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txtVendor.Text = f.SelectedVendorName;
                    // The display name goes to Text, while the code goes to Tag, and only Tag is
                    // used by LoadData's vendor condition.
                    txtVendor.Tag = f.SelectedVendorCode;
                    LoadData();
                }
            }
        }

        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_PAY_VENDOR f = new F_PAY_VENDOR())
            {
                // The list is reloaded only when the payment dialog closes with Cancel.
                if (f.ShowDialog() == DialogResult.Cancel)
                {
                    this.LoadData();
                }
            }
        }

        private void btnCancel_MouseClick(object sender, MouseEventArgs e)
        {
            if (Grid1.Row < 0)
            {
                return;
            }

            var data = Grid1.Rows[Grid1.Row].UserData as DataRow;
            var IsCanceled = data["Status"]?.ToString();
            // A Status of "1" means a reversal row already exists for this payment, so it is not
            // cancelled twice.
            if (IsCanceled == "1")
            {
                btnCancel.Enabled = false;
                return;
            }

            try
            {
                using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE("", clsConfig.getmsg("8983"), MsgBtn.Yes_No))
                {
                    // The payment is cancelled only if the Yes/No prompt returns OK.
                    if (fbm.ShowDialog() == DialogResult.OK)
                    {
                        if (CancelPayment())
                        {
                            PME_Common.ShowMessageDialog(clsConfig.getmsg("8984"));
                            LoadData();
                            btnCancel.Enabled = false;
                        }
                        else
                        {
                            PME_Common.ShowMessageDialog(clsConfig.getmsg("8985"));
                        }
                    }
                }
            }
            catch
            {
                PME_Common.ShowMessageDialog(ZENMETOR.Util.clsConfig.getmsg("5638"));
            }
        }

        /// <summary>
        /// Builds one grouped query per payment row, runs it, then applies CurrentFilter in memory
        /// before redrawing. On a failed select the grid keeps its previous contents and an error
        /// message is shown.
        /// </summary>
        private void LoadData()
        {
            // Both ends go to the query as yyyyMMdd strings compared with BETWEEN against HDATE.
            var startDate = Convert.ToDateTime(lblFrom.Text).ToString("yyyyMMdd");
            var endDate = Convert.ToDateTime(lblTo.Text).ToString("yyyyMMdd");

            StringBuilder SB = new StringBuilder();
            SB.AppendLine("SELECT vp.ID, vp.HNO, vp.REG_DATE, dbo.F_GETCUSTOMERNAME(s.CUSTOMER_CODE) Vendor,vp.REG_EMPCODE EmpCodePaidBy,Cancelled.CancelledBy EmpCodeCancelledBy,s.CUSTOMER_CODE VendorCode, vp.InvoiceNo,  dbo.F_GETEMPNAME(vp.REG_EMPCODE) PaidBy, vp.ReceivedBy, ISNULL(Cancelled.IsCancelled,0) Status, dbo.F_GETEMPNAME(Cancelled.CancelledBy) CancelledBy");
            // The first non-zero amount column picks the label, in the order cash, bank transfer,
            // card, cheque. For example, Cash 0 and BankTransfer 50 gives 'Bank Transfer'. A card
            // payment takes its name from BAS_D, falling back to NAME2.
            SB.AppendLine(",CASE WHEN vp.Cash!=0 THEN 'Cash' WHEN vp.BankTransfer!=0 THEN 'Bank Transfer' WHEN vp.TerminalCard!=0 THEN COALESCE(bd.NAME,bd.NAME2) WHEN vp.Cheque!=0 THEN 'Check' END PayType");
            // Same branch order as PayType, but yields the code that DoFilter compares against the
            // filter's PayMethod.
            SB.AppendLine(",CASE WHEN vp.Cash!=0 THEN 'PY100' WHEN vp.BankTransfer!=0 THEN 'PY108' WHEN vp.TerminalCard!=0 THEN vp.CardType WHEN vp.Cheque!=0 THEN 'PY102' END PayMethod");
            SB.AppendLine(",ISNULL(SUM(vp.Cash + vp.BankTransfer + vp.TerminalCard + vp.Cheque),0) PaidAmount");
            SB.AppendLine("FROM VendorPayment vp");
            SB.AppendLine("LEFT JOIN SAH s ON vp.HTYPE = s.HTYPE AND vp.HNO = s.HNO AND vp.InvoiceNo=s.InvNo");
            SB.AppendLine("LEFT JOIN BAS_D bd ON CONCAT(bd.BASH_CODE,bd.BASD_CODE)=vp.CardType");
            // Finds any reversal row whose ID_Linked points at this payment. Its IsCancelled and
            // employee become this row's Status and CancelledBy, and Status falls back to 0 when
            // there is none.
            SB.AppendLine("OUTER APPLY");
            SB.AppendLine("(");
            SB.AppendLine("SELECT vp1.REG_EMPCODE AS CancelledBy, vp1.IsCancelled FROM VendorPayment vp1,VendorPayment vp2");
            SB.AppendLine("WHERE vp1.ID_Linked=vp2.ID AND vp2.ID=vp.ID");
            SB.AppendLine(") Cancelled");
            // Excludes the reversal rows themselves, so a cancelled payment shows once, with its
            // original amounts.
            SB.AppendLine("WHERE ISNULL(vp.IsCancelled,0)!=1");
            SB.AppendLine($"   AND vp.HDATE BETWEEN '{startDate}' AND '{endDate}'");

            if (!string.IsNullOrEmpty(txtVendor.Tag?.ToString()))
            {
                // Single quotes in the vendor code are doubled so the literal stays intact.
                SB.AppendLine($"   AND s.CUSTOMER_CODE='{txtVendor.Tag.ToString().Replace("'", "''")}'");
            }

            SB.AppendLine("GROUP BY vp.REG_DATE,s.CUSTOMER_CODE,vp.InvoiceNo,vp.REG_EMPCODE,vp.ReceivedBy,Cancelled.IsCancelled,COALESCE(bd.NAME,bd.NAME2)");
            SB.AppendLine(",vp.Cash,vp.BankTransfer,vp.TerminalCard,vp.Cheque,Cancelled.CancelledBy,vp.ID,vp.HNO,Cancelled.CancelledBy,vp.CardType");
            SB.AppendLine("ORDER BY vp.ID");

            var dtResult = new DataTable();
            // DBSelect returning 0 is treated as success.
            if (clsDBProcess.DBSelect(SB.ToString(), dtResult, true, true) == 0)
            {
                dtResult = DoFilter(dtResult, CurrentFilter);
                DrawData(dtResult);
            }
            else
            {
                using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fbm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns true only when a DataRow is attached to the selected row and DBExec returns 0.
        /// </summary>
        private bool CancelPayment()
        {
            var result = false;

            var data = Grid1.Rows[Grid1.Row].UserData as DataRow;
            if (data != null)
            {
                var id = data["ID"].ToString().Replace("'", "''");

                StringBuilder SB = new StringBuilder();
                SB.AppendLine("INSERT INTO POPSR.dbo.VendorPayment");
                SB.AppendLine("(");
                SB.AppendLine("HTYPE, HDATE, HNO, InvoiceNo, Cash, BankTransfer, TerminalCard, Cheque, ReceivedBy, CashPaymentType");
                SB.AppendLine(",BankName, BankAccount, RecipientName, ChequeNo, ChequeDate, RecipientAddress, TransferDate, LastFourDigits");
                SB.AppendLine(",CardHolderName, CardType, Remarks, REG_EMPCODE, REG_DATE, IsCancelled, ID_Linked");
                SB.AppendLine(")");
                // Each amount is negated, so the reversal row cancels out the original's amounts.
                SB.AppendLine("SELECT HTYPE,HDATE,HNO,InvoiceNo,-1*Cash,-1*BankTransfer,-1*TerminalCard,-1*Cheque,ReceivedBy,CashPaymentType,BankName,BankAccount,RecipientName,ChequeNo");
                // The reversal is stamped with the current employee and the server time, and
                // flagged IsCancelled = 1. ID_Linked holds the original's ID, which LoadData's
                // OUTER APPLY matches on.
                SB.AppendLine(", ChequeDate,RecipientAddress,TransferDate,LastFourDigits,CardHolderName,CardType,Remarks,'" + clsUtil.getempno()?.Replace("'", "''") + "',GETDATE() AS REG_DATE,1 AS IsCancelled,'" + id + "' AS ID_Linked");
                SB.AppendLine("FROM POPSR.dbo.VendorPayment");
                SB.AppendLine("WHERE ID='" + id + "'");

                result = (clsDBProcess.DBExec(SB.ToString(), true, false) == 0) ? true : false;
            }

            return result;
        }

        private void DrawData(DataTable dtResult)
        {
            // Drops every data row and keeps only row 0, the header row from the designer, before
            // appending fresh rows.
            Grid1.Rows.Count = 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                var row = Grid1.Rows.Add();
                row["Date"] = dtResult.Rows[i]["REG_DATE"]?.ToString();
                row["InvoiceNo"] = dtResult.Rows[i]["InvoiceNo"]?.ToString();
                row["PaidBy"] = dtResult.Rows[i]["PaidBy"]?.ToString();
                row["ReceivedBy"] = dtResult.Rows[i]["ReceivedBy"]?.ToString();
                // The raw Status "1" is shown as one localized message, and any other value,
                // including 0, is shown as another.
                row["Status"] = (dtResult.Rows[i]["Status"]?.ToString() == "1") ? clsConfig.getmsg(8982) : clsConfig.getmsg(1972);
                row["CancelledBy"] = dtResult.Rows[i]["CancelledBy"]?.ToString();
                row["PayType"] = dtResult.Rows[i]["PayType"]?.ToString();
                // The amount is converted to a number and formatted with the shared price format.
                row["PaidAmount"] = clsUtil.str2float(dtResult.Rows[i]["PaidAmount"], false).ToString(PME_Common.PriceFormat);
                row["Vendor"] = dtResult.Rows[i]["Vendor"]?.ToString();
                row["SerialNo"] = dtResult.Rows[i]["HNO"]?.ToString();
                // The source row is kept so the cancel button and selection handler can read
                // Status and ID without reparsing grid text.
                row.UserData = dtResult.Rows[i];
            }
            Grid1.AutoSizeCols();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid by five rows per press, for touch use.
            this.Grid1.TopRow = this.Grid1.TopRow - 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.Grid1.TopRow = this.Grid1.TopRow + 5;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            using (var frm = new POPs.OPERATING.Codes.F_CODE_FILTER_VENDOR_PAYMENT(CurrentFilter))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // OK stores the dialog's filter, and any other result clears the filter. The
                    // list is reloaded either way.
                    CurrentFilter = frm.Filter;
                }
                else
                {
                    CurrentFilter = null;
                }

                LoadData();
            }
        }

        /// <summary>
        /// Combines one AND condition per filled-in field, starting from an always-true predicate,
        /// so an empty filter keeps every row. A value of "-1" in a dropdown field means "any" and
        /// adds no condition.
        /// </summary>
        private static DataTable DoFilter(DataTable dataTable, POPs.OPERATING.Codes.F_CODE_FILTER_VENDOR_PAYMENT.FilterVendorPayment filterData)
        {
            if (filterData == null)
                return dataTable;

            var searchResult = dataTable.Rows.OfType<DataRow>().AsQueryable();

            var predicate = DorteRel.Helper.PredicateBuilder.True<DataRow>();

            if (filterData?.InvoiceNumber != null &&
               !string.IsNullOrWhiteSpace(filterData.InvoiceNumber.InvoiceNumber))
            {
                // The invoice number must match exactly, with no trimming.
                predicate = predicate.And(m => m["InvoiceNo"].ToString().Equals(filterData.InvoiceNumber.InvoiceNumber));
            }

            if (!string.IsNullOrWhiteSpace(filterData.PaidedEmployee) && !filterData.PaidedEmployee.Equals("-1"))
            {
                predicate = predicate.And(m => m["EmpCodePaidBy"].ToString().Trim().Equals(filterData.PaidedEmployee.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filterData.CancelledEmployee) && !filterData.CancelledEmployee.Equals("-1"))
            {
                predicate = predicate.And(m => m["EmpCodeCancelledBy"].ToString().Trim().Equals(filterData.CancelledEmployee.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filterData.Vendor) && !filterData.Vendor.Equals("-1"))
            {
                predicate = predicate.And(m => m["VendorCode"].ToString().Trim().Equals(filterData.Vendor.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filterData.ReceivedBy))
            {
                // Received-by is a case-sensitive substring match against the trimmed cell, and
                // the filter text itself is not trimmed.
                predicate = predicate.And(m => m["ReceivedBy"].ToString().Trim().Contains(filterData.ReceivedBy));
            }

            if (!string.IsNullOrWhiteSpace(filterData.PayMethod) && !filterData.PayMethod.Equals("-1"))
            {
                predicate = predicate.And(m => m["PayMethod"].ToString().Trim().Equals(filterData.PayMethod.Trim()));
            }

            var rows = dataTable.Rows.OfType<DataRow>().AsQueryable().Where(predicate);

            // CopyToDataTable throws on an empty sequence, so a no-match result becomes a new
            // table with no columns. DrawData then adds no rows.
            return rows != null && rows.Any() ? rows.CopyToDataTable() : new DataTable();
        }


        /// <summary>
        /// Forces the button's checked look to follow whether a filter is active, rather than the
        /// click itself.
        /// </summary>
        private void BtnFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (CurrentFilter != null)
            {
                btnFilter.Checked = true;
            }
            else
            {
                btnFilter.Checked = false;
            }
        }

        private void Grid1_SelChange(object sender, EventArgs e)
        {
            if (Grid1.Row < 0)
            {
                return;
            }

            // Rows with no attached DataRow, such as the header row, leave the button and
            // currentRow unchanged.
            if (currentRow != Grid1.Row)
            {
                var data = Grid1.Rows[Grid1.Row].UserData as DataRow;
                if (data != null)
                {
                    var IsCanceled = data["Status"]?.ToString();
                    // Cancel is enabled only for payments that have no reversal yet.
                    if (IsCanceled == "1")
                    {
                        btnCancel.Enabled = false;
                    }
                    else
                    {
                        btnCancel.Enabled = true;
                    }
                    currentRow = Grid1.Row;
                }

            }
        }
    }
}
