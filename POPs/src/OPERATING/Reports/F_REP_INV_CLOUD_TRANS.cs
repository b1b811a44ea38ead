/*
 * Shows a tree grid of inventory transfer records filtered by date range, time selection and item
 * category. On load the form sets its dates, wires the shared toolbar buttons, fills the category
 * list and then calls LoadData. LoadData fetches a two-table DataSet: table 0 holds one row per
 * header and table 1 holds the detail rows, linked by matching HTYPE, HDATE and HNO. Each header
 * becomes a bold, collapsed node row with its detail rows under it. Changing the category, or
 * clicking a from/to date control, rebuilds the grid, and the Excel and email buttons export the
 * grid as shown.
 */
using POPs.ETC;
using POPs.UTIL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace POPs.OPERATING.Reports
{
    public partial class F_REP_INV_CLOUD_TRANS : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Replaced on every LoadData call and read only there.
        /// </summary>
        DataSet dsInv = new DataSet();

        public F_REP_INV_CLOUD_TRANS()
        {
            InitializeComponent();

            this.VisiblePanel(true, true, true);
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_INV_CLOUD_TRANS_Load(object sender, EventArgs e)
        {
            InitNowDate();
            this.BtnEventList();

            LoadInvCategories();
            LoadData();
        }

        void LoadInvCategories()
        {
            try
            {
                DataTable dt = new DataTable();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The first row pairs an empty code with a localized "all" label, with apostrophes
                // doubled so the text stays a valid SQL string literal. LoadData treats index 0 as
                // this row.
                sb.AppendLine("SELECT '' CATEGORY_CODE," + "N'" + (ZENMETOR.Util.clsConfig.getmsg("1613") ?? string.Empty).Replace("'", "''") + "'" + "CATEGORY_NAME");
                sb.AppendLine("UNION");
                sb.AppendLine("SELECT CATEGORY_CODE,CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I' AND HIDE=0");

                ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

                // Binding can raise SelectedIndexChanged, which also calls LoadData, so the grid
                // may be built more than once during Load.
                cboCategory.DataSource = dt;
                cboCategory.ValueMember = dt.Columns[0].ColumnName;
                cboCategory.DisplayMember = dt.Columns[1].ColumnName;
            }
            catch (Exception ex)
            {
                // The error is only logged and the combo stays unbound. LoadData then sees
                // SelectedIndex -1, which is not 0, so SelectedValue?.ToString() passes null as
                // the category.
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error While Loading Inventory Categories in Inventory Adjustment Report", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
            }
        }

        private void BtnEventList()
        {
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            
            // The from/to buttons and labels have no reload of their own; each click rebuilds the
            // report with whatever dates the labels now show.
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);

            this.btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);

            lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(this.grdReport);
        }
        
        void LoadData()
        {
            string CategoryCode = string.Empty;
            // Index 0 leaves the code empty, so no category filter is sent.
            if (cboCategory.SelectedIndex != 0)
            {
                CategoryCode = cboCategory.SelectedValue?.ToString();
            }

            // The date range is taken straight from the label texts.
            dsInv = DorteRel.Repositories.ReportsRepository.REP_INV_BRANCH_TRANSFER(lbFrom.Text, lbTo.Text, CategoryCode, TimeSelected);

            // Keeping only the fixed header row clears the previous results before the rows are
            // rebuilt.
            grdReport.Rows.Count = 1;
            grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            int treeCol = grdReport.Cols.IndexOf("TREE");
            // If no column is named TREE, the tree is drawn in column 0.
            grdReport.Tree.Column = treeCol >= 0 ? treeCol : 0;

            C1.Win.C1FlexGrid.CellStyle boldStyleForTotalRow = grdReport.Styles.Add("Total");
            boldStyleForTotalRow.BackColor = System.Drawing.Color.Gray;
            boldStyleForTotalRow.ForeColor = System.Drawing.Color.White;
            boldStyleForTotalRow.Font = new System.Drawing.Font(grdReport.Font, System.Drawing.FontStyle.Bold);

            foreach (DataRow dr in dsInv.Tables[0].Rows)
            {
                var HTYPE = dr["HTYPE"]?.ToString();
                var HDATE = dr["HDATE"]?.ToString();
                var HNO = dr["HNO"]?.ToString();
                var Type = dr["Type"]?.ToString();
                // Sums the QTY of this header's detail rows. For details 2 and 3.5 this gives
                // "5.5", which is parsed back to a number at the Qty cell.
                var qty = dsInv.Tables[1].Rows.OfType<DataRow>()
                    .Where(m => m["HTYPE"]?.ToString() == HTYPE && m["HDATE"]?.ToString() == HDATE && m["HNO"]?.ToString() == HNO)
                    .Sum(m =>ZENMETOR.Util.clsUtil.str2float(m["QTY"]?.ToString())).ToString();
                
                var grdRow = grdReport.Rows.Add();

                // Marks header rows with the gray, bold "Total" style to set them apart from
                // detail rows.
                grdRow.Style = grdReport.Styles["Total"];
                grdRow["Item"] = ZENMETOR.Util.clsUtil.str2datetime(HDATE).ToShortDateString();
                grdRow["Qty"] = ZENMETOR.Util.clsUtil.str2float(qty);
                grdRow["Price"] = ZENMETOR.Util.clsUtil.str2float(dr["AMT"]?.ToString()).ToString(PME_Common.PriceFormat);
                
                grdRow["Note"] = dr["NOTE"]?.ToString() ;
                grdRow["AdjBy"] = dr["AdjustedBy"]?.ToString();
                grdRow["AdjType"] = Type;

                
                foreach (DataRow det in dsInv.Tables[1].Rows.OfType<DataRow>()
                    .Where(m => m["HTYPE"]?.ToString() == HTYPE && m["HDATE"]?.ToString() == HDATE && m["HNO"]?.ToString() == HNO))
                {
                    var grdDetailRow = grdReport.Rows.Add();

                    grdDetailRow["Item"] = det["NAME1"]?.ToString();
                    // Each detail quantity is formatted by its own unit. ItemUnit is read without
                    // a null check, unlike the other fields.
                    grdDetailRow["Qty"] = ZENMETOR.Util.clsUtil.str2float(det["QTY"]?.ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(det["ItemUnit"].ToString()));
                    grdDetailRow["Price"] = ZENMETOR.Util.clsUtil.str2float(det["PRICE"]?.ToString()).ToString(PME_Common.PriceFormat);

                    grdDetailRow["Note"] = det["NOTE"]?.ToString();
                    grdDetailRow["AdjBy"] = det["AdjustedBy"]?.ToString();
                    grdDetailRow["AdjType"] = Type;

                    // Keeps the source row so that later handlers can reach the data behind a grid
                    // row.
                    grdDetailRow.UserData = det;

                }

                // The header row becomes a node only after its details are added. Being collapsed,
                // it hides those rows until the user expands it.
                grdRow.IsNode = true;
                grdRow.Node.Level = 0;
                grdRow.Node.Expanded = false;

                grdRow.UserData = dr;

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            LoadData();
        }
        
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid by a fixed 9 rows per click, and btnDown does the same downwards.
            this.grdReport.TopRow = this.grdReport.TopRow - 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdReport.TopRow = this.grdReport.TopRow + 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is a localized report title plus a minute-precision timestamp, for
            // example title_202401311530.
            MenuUtil.SaveGridToFiles(grdReport,
               ZENMETOR.Util.clsConfig.getmsg("6653") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
               true, ZENMETOR.Util.clsConfig.getmsg("1068"));
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            ReportEmailButton.OpenEmailDialog(ZENMETOR.Util.clsConfig.getmsg("6653"), grdReport, ZENMETOR.Util.clsConfig.getmsg("1068"));
        }
    }

}
