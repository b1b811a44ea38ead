/*
 * Lists stock requests from StockRequestH whose HDATE falls within the date range shown in two
 * labels. The list can be narrowed by request number, employee or request date picked in a search
 * dialog, and the user can create, view, receive or close requests. Every change of range, search
 * or data ends in LoadData, which builds the SQL, queries the COMMON database and hands the rows
 * to DrawData. DrawData stores each source DataRow in its grid row's UserData, and the receive,
 * close, details and row-click handlers read the selected row from there. Receiving runs: vendor
 * popup, missing-item check, purchase form, status set to Posted, then an offer to close.
 */
using ZENMETOR.Util;
using Models.CSharp;
using POP.ETC;
using POPs.UTIL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorteRel.Repositories;
using System.Data;
using Models.Enum;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_STOCK_REQUESTS_N : POSForm
    {
        /// <summary>
        /// Last search criteria. The search dialog replaces it, and cancelling that dialog resets
        /// it to an empty OrderSearch. LoadData reads it on every reload, so it stays in force when
        /// only the dates change.
        /// </summary>
        public OrderSearch searchResult = new OrderSearch();

        public F_OPER_STOCK_REQUESTS_N()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it writes the date labels and triggers the
            // first grid load.
            InitDate();
            // Only the New button is gated on the repository setting; the other buttons are not
            // touched here.
            this.btnNew.Enabled = OtherRepository.IsStockRequestEnabled();
        }

        private void InitDate()
        {
            // Despite the names, the range runs from seven days before now up to now. If now is
            // day 10 of a month, From is day 3 and To is day 10.
            DateTime tomorrow = DateTime.Now;
            DateTime yesterday = tomorrow.AddDays(-7);
            // Dates are kept as current-culture short-date strings; the handlers and LoadData
            // parse them back with the same culture.
            lblFrom.Text = yesterday.ToString("d");
            lblTo.Text = tomorrow.ToString("d");
            // A null sender skips the search dialog, so this only loads data using the current
            // searchResult.
            btnSearch_MouseClick(null, null);
        }

        private void btnFrom_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE frm = new F_SEL_DATE(Convert.ToDateTime(lblFrom.Text)))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lblFrom.Text = frm.Result;

                    // A From date later than To pulls To forward to match, so the BETWEEN range in
                    // LoadData is never inverted.
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        lblTo.Text = lblFrom.Text;
                    }

                    // Reloads with a null sender, keeping the current search criteria.
                    btnSearch_MouseClick(null, null);
                }
            }
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE frm = new F_SEL_DATE(Convert.ToDateTime(lblTo.Text)))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lblTo.Text = frm.Result;

                    // Mirrors btnFrom_Click: a To date earlier than From pulls From back to the
                    // same day.
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        lblFrom.Text = lblTo.Text;
                    }

                    btnSearch_MouseClick(null, null);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_STOCK_REQUEST_N frm = new F_STOCK_REQUEST_N())
            {
                // Reloads whatever the dialog returned, since it may have saved a new request.
                frm.ShowDialog();
                btnSearch_MouseClick(null, null);
            }
        }

        /// <summary>
        ///     Open purchase form to receive stock from selected request
        /// </summary>
        private void btnReceive_MouseClick(object sender, MouseEventArgs e)
        {
            // Row is negative when no grid row is selected.
            if (grdRequests.Row < 0)
            {
                return;
            }

            DataRow drSelected = grdRequests.Rows[grdRequests.Row].UserData as DataRow;
            // Cloud-managed requests are refused before any dialog opens; UpdateRequestStatus
            // repeats the same check.
            bool cloudManaged = drSelected["CloudManage"].ToString().ToBool();
            if (cloudManaged)
            {
                PME_Common.ShowMessageDialog(7666);     //appropriate message - Cloud store requests cannot be received
                return;
            }

            // HDATE and RequestNo together identify the request for the item check, the purchase
            // form and the status update.
            string hdate = drSelected["HDATE"].ToString();
            string requestNo = drSelected["RequestNo"].ToString();
            try
            {
                using (F_OPER_VENDOR_POPUP_N frmVendor = new F_OPER_VENDOR_POPUP_N())
                {
                    if (frmVendor.ShowDialog() == DialogResult.OK)
                    {
                        string vendor = frmVendor.SelectedVendorName;
                        string selectedVendorCode = frmVendor.SelectedVendorCode;

                        //if user selected Vendor then check if all Items Exists in Selected Vendor Item Lsit
                        //Purchase is allowed only if all the items exists in the Vndor Item List
                        if (!CheckForMissingItems(hdate, requestNo, selectedVendorCode, vendor))
                        {
                            // CheckForMissingItems has already shown its own message, so this
                            // returns silently.
                            return;
                        }

                        using (F_OPER_PURCHASE_N f = new F_OPER_PURCHASE_N(selectedVendorCode, vendor, hdate, requestNo, F_OPER_BUYLIST_N.OpenType.StockRequest))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // The Posted update's result is ignored. The close prompt may then
                                // set Closed, and LoadData refreshes either way. Both status
                                // updates read grdRequests.Row again, so they act on whichever row
                                // is selected at that moment.
                                UpdateRequestStatus(PurchaseStatusEnum.Posted);

                                PME_Common.ShowSaveSucessfulDialog();

                                ConfirmCloseReqeust();

                                LoadData();
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception from the dialogs or checks above ends here with a generic message
                // and is not logged.
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    frm.ShowDialog();
                    return;
                }
            }
        }

        /// <summary>
        ///     check missing Items in Vendor Items
        /// </summary>
        private bool CheckForMissingItems(string hdate, string requestNo, string vendorCode, string vendorName)
        {
            // Stays false if the query throws, so a failed check also blocks receiving.
            bool isValid = false;
            try
            {
                DataTable dt;
                StringBuilder sb = new StringBuilder();
                // Joins the request's detail items to ITEM and left-joins them to this vendor's
                // item list. P.ITEM_CODE IS NULL keeps only items the vendor lacks. For example,
                // if the request holds items A and B and the vendor lists only A, the query
                // returns B.
                sb.AppendLine("SELECT I.ITEM_CODE, I.NAME1 FROM StockRequestD D");
                sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ItemCode");
                sb.AppendLine("LEFT JOIN PURCHASE_I P ON P.ITEM_CODE=I.ITEM_CODE AND P.CUSTOMER_CODE='" + EscapeSql(vendorCode) + "'");
                sb.AppendLine("WHERE D.HDATE='" + EscapeSql(hdate) + "' AND D.RequestNo='" + EscapeSql(requestNo) + "' AND P.ITEM_CODE IS NULL");

                dt = new DataTable();
                clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
                if (dt.Rows.Count > 0)
                {
                    // The missing item names, comma-joined, fill the first placeholder of message
                    // 7843; the vendor name fills the second.
                    string missingCodeNames = string.Join(",", dt.Rows.OfType<DataRow>().Select(m => m["NAME1"]?.ToString()).ToArray());
                    string message = string.Format(clsConfig.getmsg("7843"), missingCodeNames, vendorName);

                    // The Yes action opens the vendor item form preloaded with the missing item
                    // codes. The method returns false whatever the answer, so the user must press
                    // Receive again afterwards.
                    PME_Common.ShowMessageDialog(message, clsConfig.getmsg(7583), clsConfig.getmsg(5109),
                        () => //Yes
                        {
                            using (F_OPER_PURCHASE_I_N frm = new F_OPER_PURCHASE_I_N(vendorCode, vendorName, dt.Rows.OfType<DataRow>().Select(m => m["ITEM_CODE"]?.ToString()).ToArray()))
                            {
                                frm.ShowDialog();  // to add Missing Items to Vendor Items
                            }
                        }, null);

                    isValid = false;
                }
                else
                {
                    isValid = true;
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog("Error While Checking for Missing Items in Receiving Stock Request", Log4NetLogger.LogType.Error, ex);
            }

            return isValid;
        }

        /// <summary>
        ///     Sets stock request status to closed and refresh grid with new status
        /// </summary>
        private void btnCloseRequest_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdRequests.Row < 0)
            {
                return;
            }

            // Shares the confirmation and status update with the receive flow.
            ConfirmCloseReqeust();
        }

        private void ConfirmCloseReqeust()
        {
            // The Yes/No dialog's confirming answer comes back as DialogResult.OK.
            using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("7332"), MsgBtn.YESNO))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The grid reloads only when the update succeeds; the cloud and failure
                    // messages are shown inside UpdateRequestStatus.
                    if (UpdateRequestStatus(PurchaseStatusEnum.Closed))
                    {
                        // refresh grid
                        LoadData();
                    }
                }
            }
        }

        private bool UpdateRequestStatus(Models.Enum.PurchaseStatusEnum statusEnum)
        {
            // Assumes the current grid row holds a DataRow in UserData, which DrawData sets for
            // every data row.
            DataRow drSelected = grdRequests.Rows[grdRequests.Row].UserData as DataRow;
            bool cloudManaged = drSelected["CloudManage"].ToString().ToBool();
            if (cloudManaged)
            {
                PME_Common.ShowMessageDialog(7666);     //appropriate message - Cloud store requests cannot be received
                return false;
            }

            StringBuilder query = new StringBuilder();
            // Writes the enum's integer value as a quoted literal. Both keys pass through
            // EscapeSql, which doubles single quotes.
            query.AppendLine(string.Format("UPDATE StockRequestH SET [Status]='{0}' WHERE HDATE='{1}' AND RequestNo='{2}'",
                (int)statusEnum, EscapeSql(drSelected["HDATE"].ToString()), EscapeSql(drSelected["RequestNo"].ToString())));

            var db = cGlobal.GetDBManager("COMMON");
            // On failure, shows message 5638 and returns false instead of throwing.
            if (db.ExecuteQuery(query.ToString()))
            {
                return true;
            }

            using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
            {
                frm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        ///     Search Reuest button click event
        /// </summary>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            // The sender is non-null only for a real button click; internal callers pass null to
            // reload without prompting.
            if (sender != null)
            {
                using (F_ETC_SEARCH frm = new F_ETC_SEARCH(clsConfig.getmsg(7313), clsConfig.getmsg(5035), null, clsConfig.getmsg(7315)))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.searchResult = frm.SearchResult;
                    }
                    else
                    {
                        // Cancelling the dialog clears the criteria, so the reload shows every
                        // request in the date range.
                        this.searchResult = new OrderSearch();
                    }
                }
            }

            LoadData();
        }

        /// <summary>
        ///     Load search request data
        /// </summary>
        private void LoadData()
        {
            /////////////////// Set Condition
            string strFrom = Convert.ToDateTime(this.lblFrom.Text).ToString("yyyyMMdd");
            // Both labels become eight-digit year-month-day strings, which sort and compare in
            // date order as text against HDATE.
            string strTo = Convert.ToDateTime(this.lblTo.Text).ToString("yyyyMMdd");

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT A.HDATE, A.RequestNo, dbo.F_GETEMPNAME(A.RegEmp) PlacedBy, A.RequestDate, A.[Status], A.Notes, A.CloudManage");
            sql.AppendLine("FROM StockRequestH A");
            // BETWEEN includes both end days.
            sql.AppendLine("WHERE A.HDATE BETWEEN '" + strFrom + "' AND '" + strTo + "'");
            if (this.searchResult != null)
            {
                // Each case adds one AND clause and sets the summary text. The default case clears
                // the summary. If searchResult is null, the summary keeps its old text.
                switch (this.searchResult.SearchType)
                {
                    //Request Number Condition
                    case OrderSearchEnum.SaleNo:
                        sql.AppendLine(string.Format("AND A.RequestNo='{0}'", EscapeSql(this.searchResult.SearchValue?.ToString())));
                        this.txtSearch.Text = clsConfig.getmsg(7313) + ": " + this.searchResult.SearchValue?.ToString();
                        break;

                    //Requested By Condition
                    case OrderSearchEnum.Employee:
                        sql.AppendLine(string.Format("AND A.RegEmp='{0}'", EscapeSql(this.searchResult.SearchValue?.ToString())));
                        // The summary shows the employee's name looked up from the code, while the
                        // filter uses the raw code.
                        this.txtSearch.Text = clsConfig.getmsg(7327) + ": " + clsUtil.getempname(this.searchResult.SearchValue?.ToString());
                        break;

                    //Request Date Condition
                    case OrderSearchEnum.Date:
                        // The search value is parsed as a date and reformatted as yyyyMMdd to
                        // match how RequestDate is compared.
                        sql.AppendLine("AND A.RequestDate='" + clsUtil.str2datetime(this.searchResult.SearchValue?.ToString()).ToString("yyyyMMdd") + "'");
                        this.txtSearch.Text = clsConfig.getmsg(7315) + ": " + this.searchResult.SearchValue?.ToString();
                        break;

                    default:
                        this.txtSearch.Text = string.Empty;
                        break;
                }
            }
            sql.AppendLine(" ORDER BY A.HDATE, A.RequestNo");

            var db = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            // On query failure the grid keeps its previous rows and message 5638 is shown.
            if (db.SelectQuery(sql.ToString(), dtResult))
            {
                // draw grid
                DrawData(dtResult);
            }
            else
            {
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    frm.ShowDialog();
                }
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubling single quotes lets the value sit inside a quoted SQL literal; null stays
            // null.
            return value?.Replace("'", "''");
        }

        /// <summary>
        ///     Draw data in grid
        /// </summary>
        private void DrawData(DataTable dtResult)
        {
            // Row 0 is the header, so three results give four rows, with data in rows 1 to 3.
            // Setting the count also drops rows from the previous load.
            grdRequests.Rows.Count = dtResult.Rows.Count + 1;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                grdRequests.SetData(i + 1, "DateIssued", clsUtil.str2dt(dtResult.Rows[i]["HDATE"].ToString()).ToShortDateString());
                grdRequests.SetData(i + 1, "ReqNo", dtResult.Rows[i]["RequestNo"].ToString());
                grdRequests.SetData(i + 1, "ReqDate", clsUtil.str2dt(dtResult.Rows[i]["RequestDate"].ToString()).ToShortDateString());
                // An empty employee name is replaced with message 7328.
                grdRequests.SetData(i + 1, "ReqBy", string.IsNullOrEmpty(dtResult.Rows[i]["PlacedBy"].ToString()) ? clsConfig.getmsg(7328) : dtResult.Rows[i]["PlacedBy"].ToString());
                // Maps the stored integer to PurchaseStatusEnum and then to its localized text.
                grdRequests.SetData(i + 1, "Status", clsConfig.getmsg((PurchaseStatusEnum)clsUtil.str2int32(dtResult.Rows[i]["Status"])));
                grdRequests.SetData(i + 1, "Notes", dtResult.Rows[i]["Notes"].ToString());

                // Keeps the source row so the handlers can read HDATE, RequestNo, Status and
                // CloudManage without querying again.
                grdRequests.Rows[i + 1].UserData = dtResult.Rows[i];
            }
        }

        private void grdRequests_Click(object sender, EventArgs e)
        {
            if (grdRequests.Row < 0)
            {
                return;
            }

            DataRow dr = (DataRow)grdRequests.Rows[grdRequests.Row].UserData;
            PurchaseStatusEnum status = (PurchaseStatusEnum)clsUtil.str2int32(dr["Status"]);
            bool cloudManaged = dr["CloudManage"].ToString().ToBool();

            bool enableReceive = false;
            bool enableClose = false;

            // Waiting and Posted enable both actions. Closed and any other status leave both
            // disabled, because the flags start false.
            switch (status)
            {
                case PurchaseStatusEnum.Waiting:
                case PurchaseStatusEnum.Posted:
                    enableReceive = enableClose = true;
                    break;
                case PurchaseStatusEnum.Closed:
                    enableReceive = enableClose = false;
                    break;
                default:
                    break;
            }

            // Cloud-managed rows disable both buttons whatever their status; a Posted, non-cloud
            // row enables both.
            btnReceive.Enabled = !cloudManaged & enableReceive;
            btnCloseRequest.Enabled = !cloudManaged & enableClose;
        }


        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid by five rows per press; btnDown_MouseClick mirrors this in the
            // other direction.
            this.grdRequests.TopRow -= 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdRequests.TopRow += 5;
        }

        private void btnDetails_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdRequests.Row < 0)
            {
                return;
            }

            // Reads the request keys from the selected row's stored DataRow and opens the request
            // form for them; the grid is not reloaded afterwards.
            string hdate = ((DataRow)grdRequests.Rows[grdRequests.Row].UserData)["HDATE"]?.ToString();
            string reqNo = ((DataRow)grdRequests.Rows[grdRequests.Row].UserData)["RequestNo"]?.ToString();
            using (F_STOCK_REQUEST_N frm = new F_STOCK_REQUEST_N(hdate, reqNo, true))
            {
                frm.ShowDialog();
            }
        }
    }
}
