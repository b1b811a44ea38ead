/*
 * Shows a bundle-building report in a tree grid. On load the form sets the date range, wires the
 * inherited buttons, fills the bundle picker and then builds the grid. Picking a bundle, or
 * clicking the from/to date buttons or labels, rebuilds the grid for the current range and
 * selection. Each row of the first result table becomes a collapsed top-level node. Each node is
 * followed by a sub-header and the used items from the second table that share its BUNDLE_CODE,
 * added only when that table has rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.ETC;
using POPs.UTIL;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_BUNDLE_ITEM : F_BASE
    {

        /// <summary>
        /// Replaced on every LoadData call. Table 0 holds one row per bundle build and table 1
        /// holds the items used by those builds.
        /// </summary>
        DataSet dsInv = new DataSet();
        public F_REP_BUNDLE_ITEM()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_BUNDLE_ITEM_Load(object sender, EventArgs e)
        {
            // The date labels and the bundle combo must be filled before LoadData reads them.
            InitNowDate();
            BtnEventList();
            LoadBundleItems();
            LoadData();
            
        }

        private void LoadBundleItems()
        {
            try
            {
                DataTable dtbl = new DataTable();
                StringBuilder sb = new StringBuilder();
                // The first row has a blank code and a configured caption. Quotes in the caption
                // are doubled so it stays a valid N'' literal.
                sb.AppendLine("SELECT '' RECIPE_CODE," + "N'" + (clsConfig.getmsg("1613") ?? string.Empty).Replace("'", "''") + "'ItemName");
                sb.AppendLine("UNION");
                sb.AppendLine("SELECT [RECIPE_CODE],Concat(RIN.Name1 , ' ', RIN.Name2)  FROM [BUNDLE] bundle");
                sb.AppendLine("INNER JOIN ITEM RIN on RIN.ITEM_CODE=[BUNDLE].[RECIPE_CODE]");
                clsDBProcess.DBSelect(sb.ToString(), dtbl, true, true);
                cboBundleItemName.DataSource = dtbl;
                cboBundleItemName.ValueMember = dtbl.Columns[0].ColumnName;
                cboBundleItemName.DisplayMember = dtbl.Columns[1].ColumnName;
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the combo stays unbound and the load goes on to
                // LoadData.
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error While Loading Load Bundle Items in Bundle Builder Report", Log4NetLogger.LogType.Error, ex);
            }
        }

        void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // The date buttons and labels share one handler, so any click on them reloads using
            // whatever lbFrom and lbTo show at that moment.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }
        void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdIvn, grdIvn.Cols.OfType<Column>().Take(2).ToArray());
        }
  

        void LoadData()
        {
           
            string selectedBundle = string.Empty;
            // Index 0 is taken as the no-filter entry and leaves selectedBundle empty. Any other
            // index passes the selected RECIPE_CODE. With no selection (-1), SelectedValue is
            // null, so selectedBundle becomes null.
            if (cboBundleItemName.SelectedIndex != 0)
            {
                selectedBundle = cboBundleItemName.SelectedValue?.ToString();
            }
            dsInv = DorteRel.Repositories.ReportsRepository.REP_BUNDLE_ITEM(lbFrom.Text, lbTo.Text, selectedBundle,TimeSelected);

            // Keeping only the header row makes each reload start from an empty grid rather than
            // appending to the last result.
            grdIvn.Rows.Count = 1;

            grdIvn.AllowMerging = AllowMergingEnum.Free;

            grdIvn.Tree.Style = TreeStyleFlags.Lines | TreeStyleFlags.Symbols;

            int treeCol = grdIvn.Cols.IndexOf("TREE");
            grdIvn.Tree.Column = treeCol >= 0 ? treeCol : 0;

            CellStyle cs1 = grdIvn.Styles.Add("GrandTotal");
            cs1.BackColor = Color.Black;
            cs1.ForeColor = Color.White;
            cs1.Font = new Font(grdIvn.Font, FontStyle.Bold);

            CellStyle cs2 = grdIvn.Styles.Add("SubHeader");
            cs2.BackColor = Color.Gray;
            cs2.ForeColor = Color.White;
            cs2.Font = new Font(grdIvn.Font, FontStyle.Bold);

            CellStyle cs3 = grdIvn.Styles.Add("MainItem");
            cs3.BackColor = Color.Black;
            cs3.ForeColor = Color.White;
            cs3.Font = new Font(grdIvn.Font, FontStyle.Bold);

            // Load data
            foreach (DataRow row in dsInv.Tables[0].Rows)
            {
                Row r = grdIvn.Rows.Add();
                r.Style = grdIvn.Styles["MainItem"];
                r["BundleItemName"] = row["BundleItemName"]?.ToString();
                r["BundleDate"] = clsUtil.str2datetime(row["BundleDate"]?.ToString()).ToShortDateString();
                r["QtyBeforeBuilding"] = clsUtil.str2float(row["QtyBeforeBuilding"]?.ToString(), false);
                r["QtyBuilding"] = clsUtil.str2float(row["QtyBuilding"]?.ToString(), false);
                r["QtyAfterBuilding"] = clsUtil.str2float(row["QtyAfterBuilding"]?.ToString(), false);

                // The sub-header is added under every bundle whenever table 1 has any rows at all,
                // even if none of them match this bundle.
                if (dsInv.Tables[1].Rows.Count > 0)
                {
                    Row rIsml2 = grdIvn.Rows.Add();
                    rIsml2.Style = grdIvn.Styles["SubHeader"];
                    rIsml2["BundleItemName"] = "Recipe Item";
                    rIsml2["BundleDate"] = "Total Used Qty";
                    // Rows are matched by comparing BUNDLE_CODE as strings. For example, three
                    // table-1 rows coded B1 give three item rows under the B1 bundle.
                    foreach (DataRow dr in dsInv.Tables[1].Rows.OfType<DataRow>().Where(m => m["BUNDLE_CODE"]?.ToString() == row["BUNDLE_CODE"]?.ToString()))
                    {
                        Row rIvn = grdIvn.Rows.Add();
                        rIvn["BundleItemName"] = dr["UsedItemName"]?.ToString();
                        rIvn["BundleDate"] = clsUtil.str2float(dr["UsedQuantity"]?.ToString(), false);
                    }
                }
                // The bundle row is made a level-0 node after its child rows are added, so the
                // plain rows that follow it fold under it. Expanded = false starts the node
                // collapsed.
                r.IsNode = true;
                r.Node.Level = 0;
                r.Node.Expanded = false;
            }

            grdIvn.Redraw = true;
            POPs.UTIL.PME_Common.HideColumnHandler(grdIvn);

        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboBundleItemName_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }
        void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Each click scrolls the grid by nine rows.
        /// </summary>
        void btnUp_MouseClick(object sender, MouseEventArgs e) { grdIvn.TopRow = grdIvn.TopRow - (9); }
        void btnDown_MouseClick(object sender, MouseEventArgs e) { grdIvn.TopRow = grdIvn.TopRow + (9); }
        void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the configured report title joined to the current time, precise to
            // the minute, so repeated exports get distinct names.
            MenuUtil.SaveGridToFiles(grdIvn, clsConfig.getmsg("6442") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6442"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
        }
      
        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The email uses the same title and date range as the Excel export.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6442"), grdIvn, clsConfig.getmsg("6442"), lbFrom.Text, lbTo.Text, false);
        }
    }
}
