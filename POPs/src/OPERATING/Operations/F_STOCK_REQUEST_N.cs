/*
 * Creates a new stock request or, when opened with a request's HDATE and RequestNo, receives or
 * only shows an existing one. Items reach the grid in three ways: a barcode typed into the form's
 * KeyPress buffer, the inventory popup opened by clicking column 1, or the StockRequestD lines
 * loaded in receive mode. All three go through AddItemToGrid, which rejects codes already held in
 * itemData and keeps one blank row at the end of the grid. Saving in receive mode adds each row's
 * quantity to IV stock. For a new request it builds a StockRequest and, depending on the SR/105
 * settings row in BAS_D, stores and emails it, sends it to the cloud, or only stores it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System.Text;
using System.Data;
using POPs.UTIL;
using DorteRel.Repositories;
using DorteRel.Senders;
using Models;
using System.Collections.Generic;
using Models.CSharp;
using System.Net.Mail;
using System.Linq;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace POPs.OPERATING.Operations
{
    public partial class F_STOCK_REQUEST_N : POSForm
    {
        #region Member variables

        private string m_strFormat = string.Empty;
        /// <summary>
        /// Item codes currently in the grid, used as a set (key and value are the same code) so one
        /// item cannot appear twice.
        /// </summary>
        private System.Collections.Hashtable itemData = new System.Collections.Hashtable();
        /// <summary>
        /// Together with requestNo, identifies the StockRequestH header loaded in receive mode.
        /// </summary>
        private string hdate = string.Empty;
        private string requestNo = string.Empty;
        /// <summary>
        /// Set only by the receive constructor; it switches Load and Save to the receive path.
        /// </summary>
        bool isReceive = false;
        /// <summary>
        /// Characters from a scanner or keyboard, collected until Enter arrives.
        /// </summary>
        string itemBarcode = string.Empty;
        bool isView = false;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public F_STOCK_REQUEST_N()
        {
            InitializeComponent();

            // Keeps header row 0 and leaves exactly one empty row, the slot AddItemToGrid fills
            // next, so item rows run from 1 to Count - 2.
            grdItems.Rows.RemoveRange(1, grdItems.Rows.Count - 1);
            grdItems.Rows.Count = 2;
        }

        /// <summary>
        /// Opens an existing request in receive mode; isView additionally hides Save and Delete and
        /// stops grdItems_Click from opening the item picker.
        /// </summary>
        public F_STOCK_REQUEST_N(string hdate, string requestNo, bool isView = false)
        {
            InitializeComponent();
            this.hdate = hdate;
            this.requestNo = requestNo;
            isReceive = true;
            this.isView = isView;
            grdItems.Rows.RemoveRange(1, grdItems.Rows.Count - 1);
            grdItems.Rows.Count = 2;
        }

        #endregion

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Hara
            // becomes O''Hara; null stays null.
            return value?.Replace("'", "''");
        }

        private void F_STOCK_REQUEST_N_Load(object sender, EventArgs e)
        {
            if (isReceive)
            {
                // Receive mode relabels Save with message 7331, fills date and notes from the
                // header, and locks both against editing.
                btnSave.Text = clsConfig.getmsg(7331);

                var returneddate = clsDBProcess.DBSelect($"SELECT RequestDate FROM StockRequestH WHERE HDATE='{SqlText(hdate)}' AND RequestNo='{SqlText(requestNo)}'", true);
                lblDate.Text = clsUtil.str2dt(returneddate).ToShortDateString();
                txtNotes.Text = clsDBProcess.DBSelect($"SELECT Notes FROM StockRequestH WHERE HDATE='{SqlText(hdate)}' AND RequestNo='{SqlText(requestNo)}'", true);

                lblDate.Enabled = btnDate.Enabled = false;
                txtNotes.ReadOnly = true;

                if (isView)
                {
                    btnDelete.Visible = false;
                    btnSave.Visible = false;
                }

                GetStockRequestData();
            }
            else
            {
                // A new request defaults its date to three days from today.
                lblDate.Text = DateTime.Now.AddDays(3).ToShortDateString();
            }
        }

        private void GetStockRequestData()
        {
            StringBuilder sb = new StringBuilder();

            // The column aliases match the names LoadItemInfo reads, so the stored D.Qty arrives
            // as AUTO_ORDQTY; a stored 0 therefore shows as 1.
            sb.AppendLine("SELECT D.ItemCode ITEM_CODE,D.Qty AS AUTO_ORDQTY, B.[NAME] AS UNITNAME, I.NAME1, I.BARCODE");
            sb.AppendLine("FROM StockRequestD D");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ItemCode");
            sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=I.UNIT");
            sb.AppendLine("WHERE D.HDATE='" + SqlText(hdate) + "' AND D.RequestNo='" + SqlText(requestNo) + "'");
            DataTable tbl = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), tbl, true);

            foreach (DataRow row in tbl.Rows)
            {
                AddItemToGrid(row);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDate_Click(object sender, EventArgs e)
        {
            using (var form = new F_SEL_DATE(clsUtil.str2datetime(lblDate.Text)))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    lblDate.Text = form.Result;
                }
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Sums column 2 over every row after the header, the blank last row included. A Count
            // of 2 means only the header and the blank row, so the check below rejects an empty
            // grid as well as a total of zero or less.
            var qty = grdItems.Rows.OfType<Row>().Skip(1).Sum(m => { return clsUtil.str2float(m[2]); });

            if(grdItems.Rows.Count - 1 <= 1 || qty <= 0)
            {
                PME_Common.ShowMessageDialog(7478);
                return;
            }

            try
            {
                if (isReceive)
                {
                    // Stops before Count - 1 to skip the trailing blank row, and issues one UPDATE
                    // per row that adds the grid quantity to that item's IV.QTY.
                    for (int i = 1; i < grdItems.Rows.Count - 1; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        string item = ((DataRow)grdItems.Rows[i].UserData)["ITEM_CODE"]?.ToString();
                        double qtyy = clsUtil.str2float((grdItems.Rows[i][2]).ToString());

                        sb.AppendLine(string.Format("UPDATE IV SET QTY=QTY+'{0}' WHERE ITEM_CODE='{1}'",
                            qtyy,
                            SqlText(item)));
                        clsDBProcess.DBExec(sb.ToString(), true);
                    }

                    // Setting DialogResult closes the modal form and reports OK to whoever opened
                    // it.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    grdItems.Focus();
                    DataTable dt = MenuUtil.GetStoreData();
                    StockRequest stockrequest = new StockRequest();
                    stockrequest.RequestDate = clsUtil.str2datetime(lblDate.Text);
                    stockrequest.RequestedBy = clsUtil.getempno();
                    stockrequest.Notes = txtNotes.Text.Trim();
                    for (int i = 1; i < grdItems.Rows.Count - 1; i++)
                    {
                        string item = ((DataRow)grdItems.Rows[i].UserData)["ITEM_CODE"]?.ToString();
                        // UNIT comes from the source DataRow kept in UserData, not from a grid
                        // cell.
                        string unit = ((DataRow)grdItems.Rows[i].UserData)["UNIT"].ToString();
                        string quantity = (grdItems.Rows[i][2]).ToString();

                        stockrequest.StockRequestDetails.Add(new StockRequestDetails()
                        {
                            ItemCode = item,
                            Qty = clsUtil.str2float(quantity),
                            Unit = unit
                        });
                    }

                    DataTable storeReportTable = new DataTable();
                    // Both delivery switches come from the SR/105 row, which must exist or Rows[0]
                    // throws into the catch below; email is checked before cloud, so email wins
                    // when both are set.
                    clsDBProcess.DBSelect("select FILED3 SendByEmail, FILED4 SendToCloud from BAS_D where BASH_CODE='SR' and BASD_CODE='105'", storeReportTable, true);
                    bool sendToEmail = storeReportTable.Rows[0]["SendByEmail"].ToString().ToBool();
                    bool sendToCloud = storeReportTable.Rows[0]["SendToCloud"].ToString().ToBool();

                    if (sendToEmail)
                    {
                        // The email path stores the request first, then passes stockrequest.Hdate
                        // and Hno to the email manager, and shows a wait dialog while mailing.
                        InventoryRepository.InsertStockRequestWithDetails(stockrequest);
                        List<string> attachmentList = new List<string>();

                        PME_Common.ShowPleaseWait();

                        Program.emailManager?.SendStockRequest(attachmentList, stockrequest.Hdate, stockrequest.Hno);

                        // FILED1 of the same SR/105 row is passed to EmailSender.Send along with a
                        // subject built from message 7281 and the first store row's StoreName.
                        var store = clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE='SR' AND BASD_CODE='105'", true);

                        EmailSender.Send(string.Format(clsConfig.getmsg(7281), dt.Rows[0]["StoreName"].ToString()), store, attachmentList.ToArray(), "This is an automatic email. please do not reply to this email.", false);

                        PME_Common.HidePleaseWait();
                    }
                    else if (sendToCloud)
                    {
                        // This branch hands the request to CloudRepository and makes no
                        // InventoryRepository insert.
                        CloudRepository.SendStockRequest(false, stockrequest);
                    }
                    else
                    {
                        InventoryRepository.InsertStockRequestWithDetails(stockrequest);
                    }

                    PME_Common.ShowSaveSucessfulDialog();
                    Close();

                }
            }
            catch (Exception ex)
            {
                // A failure in either mode shows the exception text and logs it, and the form
                // stays open.
                PME_Common.ShowMessageDialog(ex.Message);
                clsUtil.L4NLogger.AppendLog("Error Saving Stock Request", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
            }
        }

        private void grdItems_Click(object sender, EventArgs e)
        {
            if (isView)
                return;

            // Only a click on column 1 of a non-header row opens the multi-select popup; items
            // already in the grid are skipped without a message.
            if (grdItems.Col == 1 && grdItems.Row > 0)
            {
                using (var form = new F_OPER_INVENTORY_POPUP(null, true))
                {
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        foreach (DataRow row in form.SelectedData)
                        {
                            AddItemToGrid(row, false);
                        }
                    }
                }
            }
        }

        private void LoadItemInfo(DataRow row)
        {
            try
            {
                string item = row["ITEM_CODE"].ToString();
                string name = row["NAME1"].ToString();
                // A quantity that parses to 0 becomes 1: AUTO_ORDQTY "0" gives 1, "5" gives 5.
                double qty = clsUtil.str2float(row["AUTO_ORDQTY"].ToString()) == 0 ? 1 : clsUtil.str2float(row["AUTO_ORDQTY"].ToString());
                string barcode = row["BARCODE"].ToString();
                string unit = row["UNITNAME"].ToString();

                // Writes into the current row, which AddItemToGrid has pointed at the blank last
                // row; the source DataRow is kept in UserData for save and delete.
                Row myRow = grdItems.Rows[grdItems.Row];
                myRow[0] = barcode;
                myRow[1] = name;
                myRow[2] = qty.ToString(PME_Common.PriceFormat);
                myRow[3] = unit;
                myRow.UserData = row;

                // Registers the code for duplicate checks; Hashtable.Add throws on a repeated key,
                // and that exception lands in the catch below.
                itemData.Add(item, item);
            }
            catch (Exception ex)
            {
                PME_Common.ShowMessageDialog(5443);
                clsUtil.L4NLogger.AppendLog("Error Loading Stock Request Item Info Data", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.NumericOnly);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Row is -1 when nothing is selected.
            if (grdItems.Row < 0)
            {
                return;
            }

            try
            {
                // Reads the code before the row is removed so the same key can be dropped from
                // itemData, which lets the item be added again later.
                string item = ((DataRow)grdItems.Rows[grdItems.Row].UserData)["ITEM_CODE"]?.ToString();
                grdItems.Rows.Remove(grdItems.Row);
                itemData.Remove(item);
            }
            catch (Exception ex)
            {
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog("Error Deleting Purchase Item", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
            }
        }

        private void F_OPER_PURCHASE_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key except Enter (13) is appended to the buffer; Enter with an empty buffer
            // does nothing.
            if (e.KeyChar != 13)
                itemBarcode += e.KeyChar.ToString();

            if (itemBarcode.Length > 0 && e.KeyChar == 13)
            {
                LoadItemByBarcode();
            }
        }

        private void LoadItemByBarcode()
        {
            var sb = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(itemBarcode))
            {
                sb.AppendLine("SELECT A.ITEM_CODE, A.NAME1, A.SAFEIV, A.BARCODE, A.UNIT, C.[NAME] AS UNITNAME, A.AUTO_ORDQTY");
                sb.AppendLine("FROM ITEM A ");
                sb.AppendLine("LEFT JOIN CUSTOMER B ON A.VENDOR = B.CUSTOMER_CODE");
                sb.AppendLine("LEFT OUTER JOIN BAS_D C ON C.BASH_CODE = 'UN' AND A.UNIT = C.BASH_CODE + CONVERT(CHAR(3), C.BASD_CODE)");
                sb.AppendLine("LEFT OUTER JOIN PURCHASE_I I ON I.ITEM_CODE = A.ITEM_CODE");
                sb.AppendLine("WHERE A.HIDE = 0 AND I.HIDE = 0 AND A.BARCODE='" + SqlText(itemBarcode) + "'");
               
                DataTable tbl = new DataTable();
                clsDBProcess.DBSelect(sb.ToString(), tbl, true);
                // The buffer is cleared once the query has run, whether or not it matched, and
                // only the first matching row is added.
                itemBarcode = string.Empty;
                if (tbl.Rows.Count > 0)
                {

                    AddItemToGrid(tbl.Rows[0]);

                }
            }
        }

        private void AddItemToGrid(DataRow row, bool showExistsMessage = true)
        {
            if (itemData.ContainsKey(row["ITEM_CODE"].ToString()))
            {
                if (showExistsMessage)
                {
                    using (var form = new F_BAS_MESSAGE("", clsConfig.getmsg("5047")))
                        form.ShowDialog();
                }
                return;
            }

            // Points at the blank last row, fills it, then appends a new blank row so the grid
            // always ends with an empty slot.
            grdItems.Row = grdItems.Rows.Count - 1;
            LoadItemInfo(row);
            grdItems.Rows.Count += 1;
        }

        private void grdItems_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == 2)
            {
                // Entering 0 or a negative quantity such as -2 shows message 7775, puts back 1 and
                // cancels the edit.
                if (clsUtil.str2float(grdItems.Rows[e.Row][2]) <= 0)
                {
                    PME_Common.ShowMessageDialog(7775);
                    grdItems.Rows[e.Row][2] = 1;
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
