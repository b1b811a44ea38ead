/*
 * Builds a two-level report grid for the date range in lbFrom/lbTo and the selected time. LoadGrid
 * asks ReportsRepository for a DataSet whose first table gives the parent rows and whose second
 * table gives detail rows. Each parent becomes a bold, collapsed level-0 tree node, followed by
 * the matching detail rows, each of which shows a PreviousServer value. Load fills the grid once,
 * and clicks on the from/to buttons or labels refill it. The Excel and email exports name their
 * files from message 6974 plus a minute timestamp.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_TABLE_ACCESS_BY_DIFFERENT_SERVER : POPs.ETC.F_BASE
    {
        public F_REP_TABLE_ACCESS_BY_DIFFERENT_SERVER()
        {
            InitializeComponent();
            // Sends the report panel behind the base form's panels so the side and top controls
            // stay visible over it.
            this.pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            this.chkGraphicChart.Visible = false;
            this.CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// InitNowDate runs before LoadGrid, which reads lbFrom, lbTo and TimeSelected.
        /// </summary>
        private void F_REP_TABLE_ACCESS_BY_DIFFERENT_SERVER_Load(object sender, EventArgs e)
        {
            InitNowDate();
            BtnEventList();
            LoadGrid();
        }

        /// <summary>
        /// Handlers are attached with +=, so calling this a second time would make each click run
        /// its handler twice.
        /// </summary>
        void BtnEventList()
        {
            btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<Column>().Take(1).ToArray());
        }

        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            var strReportName = clsConfig.getmsg("6974").Replace("/", " ");
            // The file name swaps "/" for "_" and the display name swaps it for a space, so the
            // report name can't add path separators to the file name.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6974").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, strReportName, lbFrom.Text, lbTo.Text, false);
        }

        void LoadGrid()
        {
            try
            {
                DataSet ds = ReportsRepository.REP_TABLE_ACCESS_BY_DIFFERENT_SERVER(lbFrom.Text, lbTo.Text, TimeSelected);
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);
                grdReport.AllowSorting = AllowSortingEnum.SingleColumn;
                // Count 1 keeps only the header row, so each refresh rebuilds the grid from
                // scratch; an empty first table leaves just the header.
                grdReport.Rows.Count = 1;
                
                if (ds.Tables[0].Rows.Count > 0)
                {
                    grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                    int colIndex = grdReport.Cols.IndexOf("TREE");
                    // Falls back to column 0 when the grid has no TREE column.
                    grdReport.Tree.Column = colIndex >= 0 ? colIndex : 0;

                    var cs = grdReport.Styles.Add("Total");
                    cs.BackColor = Color.Gray;
                    cs.ForeColor = Color.White;
                    cs.Font = new Font(grdReport.Font, FontStyle.Bold);
                    
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        Row thisRow = grdReport.Rows.Add();
                        thisRow.Style = grdReport.Styles["Total"];
                        
                        // A DataRow returns DBNull rather than null for missing values, and
                        // DBNull.ToString() gives "", so empty fields become empty strings.
                        string tabCode = row["TAB_CODE"] != null ? row["TAB_CODE"].ToString() : "";
                        string userAccessing = row["UserAccessing"] != null ? row["UserAccessing"].ToString() : "";
                        string userAuthorizing = row["UserAuthorizing"] != null ? row["UserAuthorizing"].ToString() : "";
                        string saleDate = row["SALEDATE"] != null ? row["SALEDATE"].ToString() : "";
                        string checkNo = row["CHECK_NO"] != null ? row["CHECK_NO"].ToString() : "";
                        string hdate = row["HDATE"] != null ? row["HDATE"].ToString() : "";
                        string accessTime = row["AccessTime"] != null ? row["AccessTime"].ToString() : "";
                        
                        thisRow["Name"] = row["NAME"] != null ? row["NAME"].ToString() : "";
                        thisRow["UserAccessing"] = userAccessing;
                        thisRow["UserAuthorizing"] = userAuthorizing;
                        thisRow["AccessTime"] = accessTime;
                        
                        // Detail rows are matched on seven keys compared as strings. The detail
                        // UserAccessing and UserAuthorizing are compared with the parent's
                        // AccessingCode and AuthorizingCode, not with its display names. For
                        // example, a detail row matches only when its TAB_CODE, SALEDATE,
                        // CHECK_NO, HDATE and AccessTime strings equal the parent's and its user
                        // columns equal the parent's two codes.
                        foreach (DataRow subrow in ds.Tables[1].Rows.OfType<DataRow>().Where(m => 
                            m["TAB_CODE"].ToString().Equals(tabCode) && 
                            m["UserAccessing"].ToString().Equals(row["AccessingCode"].ToString()) && 
                            m["UserAuthorizing"].ToString().Equals(row["AuthorizingCode"].ToString()) && 
                            m["SALEDATE"].ToString().Equals(saleDate) && 
                            m["CHECK_NO"].ToString().Equals(checkNo) && 
                            m["HDATE"].ToString().Equals(hdate) && 
                            m["AccessTime"].ToString().Equals(accessTime)))
                        {
                            // Detail rows are added straight after their parent and are not nodes,
                            // so the tree nests them under that parent and hides them while it is
                            // collapsed.
                            Row subRow = grdReport.Rows.Add();
                            subRow["Name"] = subrow["PreviousServer"] != null ? subrow["PreviousServer"].ToString() : "";
                        }
                        
                        // Set user data
                        thisRow.UserData = row;
                        // Each parent is made a level-0 node and left collapsed, so the report
                        // opens with only parent rows showing.
                        thisRow.IsNode = true;
                        thisRow.Node.Level = 0;
                        thisRow.Node.Expanded = false;
                    }
                }
                
                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                // An error partway through leaves whatever rows were already added in the grid.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            LoadGrid();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the view down nine rows; btnUp scrolls up by the same amount.
            grdReport.TopRow = grdReport.TopRow + 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow - 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            var strReportName = clsConfig.getmsg("6974").Replace("/", " ");
            MenuUtil.SaveGridToFiles(grdReport, strReportName + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, strReportName, lbFrom.Text, lbTo.Text, false, null, false, false, false);
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
    }
}
