/*
 * Shows the inventory beginning report. On load it sets the date range, wires the toolbar buttons,
 * fills the category and availability filter combos, then queries the repository and fills the
 * grid. Each combo's first entry carries an empty code and means no filter. Changing either combo,
 * or clicking the from/to date buttons or labels, reruns LoadData, which rebuilds the grid from
 * scratch. The grid can be exported to a file or sent by email, both named after the report title.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Inventory Beginning Report
    /// </summary>
    public partial class F_REP_INV_BEG : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Hides print and shows the column chooser on the base toolbar. CanTimeSelected is enabled
        /// so TimeSelected can be passed to the repository query.
        /// </summary>
        public F_REP_INV_BEG()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            this.CanTimeSelected = true;
            this.btnPrint.Visible = false;
            this.btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// Order matters: InitNowDate must run before LoadData, because LoadData reads lbFrom and
        /// lbTo. Both combos are filled first so their selections exist when the query runs.
        /// </summary>
        private void F_REP_INV_BEG_Load(object sender, EventArgs e)
        {
            InitNowDate();
            BtnEventList();
            LoadInvCategories();
            LoadInvAvailability();
            LoadData();
        }

        /// <summary>
        /// The query puts a row with an empty code (named from message 1613) ahead of the visible
        /// 'I' type categories, so index 0 always means all categories. Single quotes in the
        /// message are doubled so it stays a valid SQL literal. A failed query is thrown and caught
        /// here, so it is only logged and the combo stays unbound.
        /// </summary>
        private void LoadInvCategories()
        {
            try
            {
                StringBuilder SB = new StringBuilder();
                SB.AppendLine("SELECT '' AS CATEGORY_CODE");
                SB.AppendLine("     , N'" + (clsConfig.getmsg("1613") ?? "").Replace("'", "''") + "' AS CATEGORY_NAME");
                SB.AppendLine(" UNION ALL");
                SB.AppendLine("SELECT CATEGORY_CODE, CATEGORY_NAME");
                SB.AppendLine("  FROM ITEM_CATEGORY");
                SB.AppendLine(" WHERE CATEGORY_TYPE = 'I'");
                SB.AppendLine("   AND HIDE <> '1'");

                DBManager DBM = cGlobal.GetDBManager("COMMON");
                DataTable dt = new DataTable();
                if (DBM.SelectQuery(SB.ToString(), dt))
                {
                    cboCategory.DataSource = dt;
                    cboCategory.DisplayMember = "CATEGORY_NAME";
                    cboCategory.ValueMember = "CATEGORY_CODE";
                }
                else
                {
                    throw new Exception();
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error While Loading Inventory Categories in Inventory Adjustment Report", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// The codes are "", "0", "1" and "2". The first, empty code matches the "all" row in the
        /// category list.
        /// </summary>
        private void LoadInvAvailability()
        {
            DataTable dtavailability = new DataTable();
            dtavailability.Columns.Add("NAME", typeof(string));
            dtavailability.Columns.Add("CODE", typeof(string));
            dtavailability.Rows.Add(new object[] { clsConfig.getmsg("1613"), "" });
            dtavailability.Rows.Add(new object[] { clsConfig.getmsg("2420"), "0" });
            dtavailability.Rows.Add(new object[] { clsConfig.getmsg("1115"), "1" });
            dtavailability.Rows.Add(new object[] { clsConfig.getmsg("1116"), "2" });
            cboAvailabilityType.DataSource = dtavailability;
            cboAvailabilityType.DisplayMember = "NAME";
            cboAvailabilityType.ValueMember = "CODE";
        }

        /// <summary>
        /// Both date buttons and both date labels share one reload handler. This runs only from
        /// Load, so each handler is attached once.
        /// </summary>
        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, null);
        }

        /// <summary>
        /// The SelectedIndex &gt; 0 checks skip both the "all" row (index 0) and no selection (-1).
        /// In those cases the filter is sent as an empty string.
        /// </summary>
        private void LoadData()
        {
            DataTable dt = null;
            string category = "";
            string availability = "";

            if (cboCategory.SelectedIndex > 0)
            {
                category = cboCategory.SelectedValue.ToString().Trim();
            }

            if (cboAvailabilityType.SelectedIndex > 0)
            {
                availability = cboAvailabilityType.SelectedValue.ToString().Trim();
            }

            // Setting Count to 1 keeps the header row and drops old data rows, so reloads replace
            // rows instead of appending.
            grdReport.Rows.Count = 1;

            dt = ReportsRepository.REP_INV_BEG(lbFrom.Text, lbTo.Text, category, availability, this.TimeSelected);

            //Format Columns
            grdReport.Cols["Balance_Amount"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.BALANCE_QTY);
            grdReport.Cols["Price"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.BALANCE_QTY);

            // Each result row maps to one grid row. The amount and price are rounded to the
            // current precision, and the other fields are copied as text.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Row row = grdReport.Rows.Add();
                    row["Category"] = dt.Rows[i]["CATEGORY_NAME"].ToString();
                    row["Item"] = dt.Rows[i]["NAME1"].ToString();
                    row["Unit"] = dt.Rows[i]["UNITNAME"].ToString();
                    row["Quantity"] = dt.Rows[i]["BIV"].ToString();
                    row["Balance_Amount"] = Util.GetNumberByCurrentPrecision(dt.Rows[i]["BIV_AMT"].ToString(), true);
                    row["Note"] = dt.Rows[i]["NOTE"].ToString();
                    row["Register_Date"] = dt.Rows[i]["REG_DATE"].ToString();
                    row["Price"] = Util.GetNumberByCurrentPrecision(dt.Rows[i]["PRICE"].ToString(), true) ;
                    row["Registered_By"] = dt.Rows[i]["REG_EMP"].ToString();
                }
            }
        }

        /// <summary>
        /// Scrolls up by a page of 9 rows.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow -= 9;
        }

        /// <summary>
        /// Scrolls down by a page of 9 rows.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow += 9;
        }

        /// <summary>
        /// The file name is the report title (message 7975), an underscore, and a yyyyMMddHHmm
        /// timestamp. The title and date range also go into the export.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdReport,
                clsConfig.getmsg("7975") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                true,
                clsConfig.getmsg("7975"), lbFrom.Text, lbTo.Text);
        }

        /// <summary>
        /// Slashes in the title are replaced with underscores so the attachment name is a valid
        /// file name.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            ReportEmailButton.OpenEmailDialog
                (clsConfig.getmsg("7975").Replace("/","_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm")
                , grdReport
                , clsConfig.getmsg("7975"), lbFrom.Text, lbTo.Text
                , false);
        }

        private void grdReport_Click(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A new category triggers a full reload with the current filters.
        /// </summary>
        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Shared by the from/to date buttons and labels, so any click on them reloads using the
        /// dates shown in lbFrom and lbTo.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// A new availability choice triggers a full reload with the current filters.
        /// </summary>
        private void cboAvailabilityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
