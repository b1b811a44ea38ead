/*
 * A report form that lists inventory usage per item with a grand total. On load it sets the date
 * range, wires the toolbar buttons, fills the category list and then builds the grid. LoadData
 * runs again whenever the category changes or the from/to controls are clicked, and each run
 * rebuilds the grid from a fresh table returned by the repository. Excel export and email both
 * work from what the grid currently shows.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{

    public partial class F_REP_INV_USAGE_SUM : POPs.ETC.F_BASE
    {
        DataTable dtInv = new DataTable();

        public F_REP_INV_USAGE_SUM()
        {
            InitializeComponent();

            btnPrint.Visible = false;
            btnSave.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_INV_USAGE_SUM_Load(object sender, EventArgs e)
        {
            // The categories are loaded before LoadData because LoadData reads the combo's
            // selected index and value.
            InitNowDate();
            BtnEventList();
            LoadInvCategories();
            LoadData();
        }

        private void LoadInvCategories()
        {
            try
            {
                DataTable dtCategories = new DataTable();

                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                // This adds an extra first entry with an empty code, whose label is message 1613.
                // Apostrophes in that text are doubled so the SQL string literal stays valid.
                builder.AppendLine("SELECT '' CATEGORY_CODE," + "N'" + (clsConfig.getmsg("1613") ?? string.Empty).Replace("'", "''") + "'" + "CATEGORY_NAME");
                builder.AppendLine("UNION");
                builder.AppendLine("SELECT CATEGORY_CODE,CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I' AND HIDE=0");

                clsDBProcess.DBSelect(builder.ToString(), dtCategories, true, true);

                cboCategory.DataSource = dtCategories;

                cboCategory.ValueMember = dtCategories.Columns[0].ColumnName;
                cboCategory.DisplayMember = dtCategories.Columns[1].ColumnName;
            }
            catch (Exception ex)
            {
                // On failure the error is only logged, and the combo is left without items.
                clsUtil.L4NLogger.AppendLog("Error While Loading Inventory Categories in Inventory Usage Report", 
                    Log4NetLogger.LogType.Error, ex);
            }
        }

        private void BtnEventList()
        {
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            this.btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdInv, null);
        }

        private void LoadData()
        {
            string Category = string.Empty;
            // Index 0 means no category filter, so an empty string is passed. With no items the
            // index is -1, so SelectedValue is read and may yield null.
            if (cboCategory.SelectedIndex != 0)
            {
                Category = cboCategory.SelectedValue?.ToString();
            }

            dtInv = ReportsRepository.REP_InvUsageSummary(lbFrom.Text, lbTo.Text, Category, TimeSelected);

            // Setting the count to 1 keeps only the header row, which clears the rows from the
            // previous run before new ones are added.
            grdInv.Rows.Count = 1;
            if (dtInv.Rows.Count > 0)
            {
                foreach (DataRow dr in dtInv.Rows)
                {
                    Row r = grdInv.Rows.Add();
                    // An empty UNIT gives five decimals. Otherwise the unit text from its third
                    // character on picks the format, so a non-empty UNIT must have at least two
                    // characters.
                    string Format = string.IsNullOrEmpty(dr["UNIT"].ToString()) ? "#.00000" : Util.GetUnitFormat(dr["UNIT"].ToString().Substring(2));

                    r["Category"] = dr["InvCategoryName"]?.ToString();
                    r["InvItem"] = dr["InvItem"]?.ToString();
                    r["InvQty"] = clsUtil.str2float(dr["InvQty"]?.ToString()).ToString(Format);
                    r["Cost"] = clsUtil.str2float(dr["Cost"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);

                    // The source DataRow is kept on each grid row.
                    r.UserData = dr;
                }

                // The grand total row is added only when data exists. Quantities are summed as
                // floats and always shown with five decimals, whatever their units, so 1.5 + 2.25
                // shows as "3.75000".
                Row rt = grdInv.Rows.Add();
                rt.Style = grdInv.Styles["GrandTotal"];
                rt["Category"] = clsConfig.getmsg("1868");
                rt["InvQty"] = dtInv.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["InvQty"]?.ToString())).ToString("#.00000");
                rt["Cost"] = dtInv.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Cost"]?.ToString())).ToString(POPs.UTIL.PME_Common.PriceFormat);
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
            // This scrolls by nine rows per click. The down button uses the same step.
            grdInv.TopRow = grdInv.TopRow - 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdInv.TopRow = grdInv.TopRow + 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the report title plus a timestamp to the minute. The date range is
            // passed along with the grid.
            MenuUtil.SaveGridToFiles(grdInv, clsConfig.getmsg("6473") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6473"), lbFrom.Text, lbTo.Text, false
            , null, false, false, false);
        }

        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The email dialog receives the grid as it currently stands, with the same title and
            // date range as the export.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6473"), grdInv, clsConfig.getmsg("6473"), lbFrom.Text, lbTo.Text, false);
        }
    }
}
