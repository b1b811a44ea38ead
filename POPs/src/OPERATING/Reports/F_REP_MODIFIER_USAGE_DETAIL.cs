/*
 * Loads modifier usage figures for the chosen from/to range and time filter from the reports
 * repository and shows them as a collapsible tree in grdMod. Each row of the first result table
 * becomes a bold grey parent row, and the rows of the second table with the same MODIFIER_ECODE
 * follow it as detail rows. Loading the form sets the date, wires the button and label clicks,
 * then loads once; clicks on the from/to controls reload it. Excel export and email both take the
 * filled grid and the from/to label text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_MODIFIER_USAGE_DETAIL : F_BASE
    {
        /// <summary>
        /// Replaced by each load with the repository result; table 0 holds the modifiers and table
        /// 1 their details.
        /// </summary>
        DataSet dsMod = new DataSet();

        public F_REP_MODIFIER_USAGE_DETAIL()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            this.CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }

        #region Event Handlers

        private void F_REP_MODIFIER_USAGE_DETAIL_Load(object sender, EventArgs e)
        {
            // Runs before LoadData because LoadData reads the lbFrom and lbTo text.
            InitNowDate();
            BtnEventList();
            LoadData();
        }
        /// <summary>
        /// Called only from Load; calling it again would attach each handler a second time, so one
        /// click would run its handler twice.
        /// </summary>
        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // The from/to buttons and labels all share the refresh handler, so any click on them
            // reloads the grid.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectColumnsToShow(this.grdMod, null);
        }

        #endregion
        #region Searching Function
        private void LoadData()
        {
            try
            {
                dsMod = ReportsRepository.REP_MODIFIERUSAGE(lbFrom.Text, lbTo.Text, TimeSelected);
                // Keeping only the fixed header row clears the previous load, so refreshing does
                // not append duplicate rows.
                grdMod.Rows.Count = 1;

                grdMod.AllowMerging = AllowMergingEnum.Free;
                grdMod.Tree.Style = TreeStyleFlags.Lines | TreeStyleFlags.Symbols;
                // If the grid has no TREE column, the tree lines and symbols are drawn in column
                // 0.
                int treeCol = grdMod.Cols.IndexOf("TREE");
                grdMod.Tree.Column = (treeCol >= 0) ? treeCol : 0;

                // The Total style is registered again on every load and is used only for parent
                // rows.
                CellStyle csEsc = grdMod.Styles.Add("Total");
                csEsc.BackColor = Color.Gray;
                csEsc.ForeColor = Color.White;
                csEsc.Font = new Font(grdMod.Font, FontStyle.Bold);
                
                // With no tables or an empty first table, the grid is left showing just the header
                // row.
                if (dsMod.Tables.Count > 0 && dsMod.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow item in dsMod.Tables[0].Rows)
                    {
                        // Each parent row is added before its details, so the detail rows sit
                        // directly below it in row order, which the tree depends on.
                        Row row = grdMod.Rows.Add();
                        row.Style = grdMod.Styles["Total"];
                        row["NAME"] = item["NAME"]?.ToString();
                        // Quantity and price text are both parsed to numbers and printed with the
                        // same PriceFormat.
                        row["QTY"] = clsUtil.str2float(item["QTY"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                        row["PRICE"] = clsUtil.str2float(item["MPRICE"]?.ToString(), false).ToString(PME_Common.PriceFormat);

                        // Child rows
                        foreach (DataRow det in dsMod.Tables[1].Rows.OfType<DataRow>().Where(m => m["MODIFIER_ECODE"]?.ToString() == item["MODIFIER_ECODE"]?.ToString()))
                        {
                            Row childRow = grdMod.Rows.Add();
                            childRow["NAME"] = det["NAME"]?.ToString();
                            childRow["QTY"] = clsUtil.str2float(det["QTY"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                            childRow["PRICE"] = clsUtil.str2float(det["MPRICE"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                            // The source DataRow stays on the grid row, as it does on the parent
                            // row.
                            childRow.UserData = det;
                        }

                        // A collapsed level-0 node hides the plain detail rows below it until the
                        // next node.
                        row.IsNode = true;
                        row.Node.Level = 0;
                        row.Node.Expanded = false;
                        row.UserData = item;
                    }

                }
            }
            catch (Exception ex)
            {
                // Rows added before the exception stay in the grid after the error dialog.
                clsUtil.L4NLogger.AppendLog("Error Loading Modifier Usage Details Report", Log4NetLogger.LogType.ERROR, ex);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            LoadData();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls up nine rows per click; btnDown scrolls down by the same amount.
            grdMod.TopRow -= 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdMod.TopRow += 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the title text followed by an underscore and a twelve-digit
            // year-to-minute timestamp.
            MenuUtil.SaveGridToFiles(grdMod, clsConfig.getmsg("6606") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, $"{clsConfig.getmsg("6606")}", lbFrom.Text, lbTo.Text);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6606"), grdMod, $"{clsConfig.getmsg("6606")}"
                        , lbFrom.Text, lbTo.Text);
        }

    }
}
