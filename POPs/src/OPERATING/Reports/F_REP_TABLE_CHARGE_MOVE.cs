/*
 * Shows the table charge move report for the date range held in lbFrom and lbTo. On load it sets
 * up the date, attaches the button handlers and runs LoadGrid, which fetches a DataSet from
 * ReportsRepository and hands it to DrawGrid. DrawGrid clears the grid and adds one grid row for
 * each row of the "CurrentHeader" table. Clicks on the date buttons and labels reload the data.
 * The Excel and email buttons export the grid under one title and one time-stamped file name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Linq;
using ZENMETOR.Util;
using POPs.ETC;
using POPs.UTIL;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_TABLE_CHARGE_MOVE : POPs.ETC.F_BASE
    {
        private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        /// <summary>
        /// Replaced on every LoadGrid call and then passed to DrawGrid.
        /// </summary>
        DataSet dsResult = new DataSet();

        #region Contructor

        public F_REP_TABLE_CHARGE_MOVE()
        {
            this.InitializeComponent();
            this.VisiblePanel(true, true, true);
            this.chkGraphicChart.Visible = false;
            this.btnPrint.Visible = false;
            this.CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;

        }

        /// <summary>
        /// - 로딩시 실행 될 모든 이벤트를 배치 함.
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_REP_TABLE_CHARGE_MOVE_Load(object sender, EventArgs e)
        {
            // Runs before LoadGrid, because LoadGrid queries with whatever text lbFrom and lbTo
            // hold at that moment.
            this.InitNowDate();
            // Handlers are attached with +=, so calling this more than once on a form would run
            // each handler several times per click.
            BtnEvent();
            LoadGrid();
        }

        private void BtnEvent()
        {
            this.btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            this.btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            this.btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // Clicks on the From and To buttons and labels all go to btnRefresh_MouseClick, which
            // checks the range and reloads the grid.
            this.btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new MouseEventHandler(this.btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(this.btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes the first two columns in their current display order, or fewer if the grid
            // has fewer columns.
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<Column>().Take(2).ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Builds the file name from message 7515, which is also label1's Tag, with "/" turned
            // into "_" and a twelve-digit yyyyMMddHHmm stamp appended. The unchanged message text
            // is used as the title.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7515").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm")
                , grdReport,
                clsConfig.getmsg("7515"),
                this.lbFrom.Text,
                this.lbTo.Text,
                false);
        }
        #endregion

        void LoadGrid()
        {
            // The label text goes to the repository as strings, so the query range is exactly what
            // the labels show.
            dsResult = ReportsRepository.REP_TableChargeMoveDetails(this.lbFrom.Text, this.lbTo.Text);
            DrawGrid(dsResult);
        }


        #region 그리드 출력
        /// <summary>
        /// - 그리드 화면 DRAW
        /// 
        /// </summary>
        /// <param name="dsResult"></param>
        private void DrawGrid(DataSet dsResult)
        {
            try
            {
                // Keeps only the fixed header row, so each reload replaces the old results instead
                // of adding to them.
                grdReport.Rows.Count = 1;
                grdReport.Tree.Style = TreeStyleFlags.Lines | TreeStyleFlags.Symbols;
                int tCol = grdReport.Cols.IndexOf("TREE");
                // Uses the "TREE" column if the grid has one, and column 0 if it does not.
                grdReport.Tree.Column = (tCol >= 0) ? tCol : 0;
                CellStyle summaryStyle = grdReport.Styles.Add("GrandTotal");
                summaryStyle.BackColor = Color.Gray;
                summaryStyle.ForeColor = Color.White;
                summaryStyle.Font = new Font(grdReport.Font, FontStyle.Bold);

                // If dsResult or its "CurrentHeader" table is missing, the exception is caught
                // below. The rows added before the failure stay in the grid.
                foreach (DataRow dr in dsResult.Tables["CurrentHeader"].Rows)
                {
                    string[] receiptParts = dr["RECEIPT_NUMBER"]?.ToString().Split('-');

                    Row r = grdReport.Rows.Add();
                    r["ReceiptNumber"] = dr["RECEIPT_NUMBER"]?.ToString();
                    r["TicketNumber"] = dr["TicketNumber"]?.ToString();
                    r["TableName"] = dr["TableName"]?.ToString();
                    r["EditBy"] = dr["LastEdit"]?.ToString();
                    // Each amount is converted with str2float and then formatted with the shared
                    // PriceFormat.
                    r["TableCharge"] = clsUtil.str2float(dr["TABLE_CHARGE"]).ToString(PME_Common.PriceFormat);
                    r["TABLE_CHARGE_TAX"] = clsUtil.str2float(dr["TABLE_CHARGE_TAX"]).ToString(PME_Common.PriceFormat);
                    r["OldTableCharge"] = clsUtil.str2float(dr["OLD_TABLE_CHARGE"]?.ToString()).ToString(PME_Common.PriceFormat);
                    r["TableChargeDiscount"] = clsUtil.str2float(dr["TABLE_CHARGE_DC"]).ToString(PME_Common.PriceFormat);
                    r["OrdAmt"] = clsUtil.str2float(dr["AMT"]).ToString(PME_Common.PriceFormat);
                    r["Status"] = dr["Status"].ToString();
                }

                // Runs after the rows are filled, so the column hiding applies to the finished
                // grid.
                PME_Common.HideColumnHandler(grdReport);
            }
            catch (Exception ex)
            {
                // Any exception in drawing is shown to the user as a message dialog instead of
                // being rethrown.
                using (F_BAS_MESSAGE confirm = new F_BAS_MESSAGE("", ex.Message.ToString()))
                {
                    confirm.ShowDialog();
                }
            }
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // DateTime.Parse throws if either label does not hold parseable date text. When From
            // is later than To, From is set to To, which leaves a single-day range.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                this.lbFrom.Text = this.lbTo.Text;
            }
            LoadGrid();
        }

        /// <summary>
        /// - 그리드 버튼 위 이벤트
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click moves the first visible row six rows toward the top.
            this.grdReport.TopRow = this.grdReport.TopRow - 6;
        }

        /// <summary>
        /// - 그리드 버튼 아래 이벤트
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click moves the first visible row six rows toward the bottom.
            this.grdReport.TopRow = this.grdReport.TopRow + 6;
        }

        /// <summary>
        /// - 그리드 엑셀 변환
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the same title and time-stamped file name as the email export, so both exports
            // are named the same way.
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("7515").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("7515")
                , this.lbFrom.Text,
                this.lbTo.Text, false, null, false, false, false);
        }
        /// <summary>
        /// Joins the two strings with a pipe, so "a" and "b" give "a|b".
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }
    }
}
