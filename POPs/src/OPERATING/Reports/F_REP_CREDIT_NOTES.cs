/*
 * A WinForms report screen for credit notes. It lists one header row per credit note for the date
 * range in lbFrom/lbTo and the inherited TimeSelected value. Selecting a header row loads that
 * note's item lines into grdDetail, followed by a totals row. Load prepares the footer styles,
 * fills grdHeader and then wires the inherited buttons. The header grid and the detail fetch are
 * linked by the source DataRow, which LoadGrid stores in each grid row's UserData and
 * grdHeader_SelChange reads back. Excel export merges both grids into the hidden posGrid1 and
 * saves that grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using DorteRel.Repositories;
using POPs.UTIL;
using POPs.ETC;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Members used here but not declared here, such as lbFrom, lbTo, btnUp, pnKeyboard,
    /// TimeSelected and footerStyle, come from F_BASE.
    /// </summary>
    public class F_REP_CREDIT_NOTES : POPs.ETC.F_BASE
    {
        #region Define

        #region Controls

        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
        private ZENMETOR.Util.POSGrid grdHeader;
        /// <summary>
        /// Hidden grid (Visible is false in the designer) that is only used as the data holder for
        /// the Excel export.
        /// </summary>
        private ZENMETOR.Util.POSGrid posGrid1;
        private ZENMETOR.Util.POSGrid grdDetail;

        #endregion Controls

        #region DataTable

        DataTable _dataTable = new DataTable();

        #endregion DataTable

        /// <summary>
        /// Shared formatter; every money value in both grids goes through FN_Qty_Display with
        /// BASQTY.PRICE.
        /// </summary>
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

        #endregion Define

        #region 생성자

        /// <summary>
        /// Hides the inherited print, save and chart controls, and shows the on-screen keyboard
        /// panel and the column chooser. CanTimeSelected is set so the time filter is available,
        /// and LoadGrid passes its value to the repository.
        /// </summary>
        public F_REP_CREDIT_NOTES()
        {
            this.InitializeComponent();
            // Moves the report panel to the back of the z-order, so the inherited panels added to
            // the form stay in front of it.
            this.pnlCenter.SendToBack();
            this.VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            this.chkGraphicChart.Visible = false;
            pnKeyboard.Visible = true;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        #endregion 생성자

        #region Init Controls

        private void F_REP_CREDIT_NOTES_Load(object sender, EventArgs e)
        {

            // Date initialisation runs before LoadGrid, which reads lbFrom and lbTo. The footer
            // styles must exist before DrawDetailGrid applies footerStyle["TotalDetails"].
            InitNowDate();
            InitFooterStyle("TotalHeader", grdHeader);
            InitFooterStyle("TotalDetails", grdDetail);
            this.LoadGrid();
            // Handlers are attached with +=, so this must run only once (here from Load), or every
            // click would trigger duplicate actions.
            BtnEventList();
        }

        /// <summary>
        /// 화면 버튼 이벤트 재정리 
        /// </summary>
        void BtnEventList()
        {
            this.btnUp.MouseClick += btnUp_MouseClick;
            this.btnDown.MouseClick += btnDown_MouseClick;
            this.btnExcel.MouseClick += btnExcel_MouseClick;
            // Clicking either date button or either date label re-runs the query through
            // btnRefresh_MouseClick.
            this.btnFrom.MouseClick += btnRefresh_MouseClick;
            this.btnTo.MouseClick += btnRefresh_MouseClick;
            this.lbTo.MouseClick += btnRefresh_MouseClick;
            this.lbFrom.MouseClick += btnRefresh_MouseClick;
            this.btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectColumnsToShow(this.grdHeader);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the localized title of message 7359 with "/" replaced by "_", so
            // the name carries no slash, followed by a yyyyMMddHHmm timestamp. The unmodified
            // title and the two date labels are passed as well.
            ReportEmailButton.OpenEmailDialog(
               clsConfig.getmsg("7359").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm")
               , this.grdHeader, clsConfig.getmsg("7359"), this.lbFrom.Text, this.lbTo.Text);
        }


        #endregion Init Controls

        #region Button Events
        /// <summary>
        /// 폼 조회 버튼 집계처리 
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // A row count of 1 keeps only the fixed caption row. The detail grid is cleared
                // too, because its lines belong to a header selection that the reload discards.
                this.grdHeader.Rows.Count = 1;
                this.grdDetail.Rows.Count = 1;
                // Repainting is suspended while rows are added one by one and is turned back on
                // after the loop.
                this.grdHeader.Redraw = false;

                #region 조회

                
                DataTable mList = ReportsRepository.REP_CREDIT_NOTES_Header(lbFrom.Text, lbTo.Text, TimeSelected);

                
                foreach (DataRow dr in mList.Rows)
                {
                    Row row = this.grdHeader.Rows.Add();
                    
                    row["Date"] = dr["REG_DATE"].ToString();
                    row["ReceiptNo"] = dr["CHECK_LINK"].ToString();
                    row["ValidationNo"] = dr["ValidationNo"].ToString();
                    row["Employee"] = dr["LASTNAME"].ToString();
                    row["CreditNoteAmount"] = cmm.FN_Qty_Display(dr["Amount"].ToString(), BASQTY.PRICE);
                    row["TotalAmount"] = cmm.FN_Qty_Display(dr["TAMT"].ToString(), BASQTY.PRICE);

                    // Keeps the whole source row, so grdHeader_SelChange can read HDATE and HNO,
                    // which are not shown as columns.
                    row.UserData = dr;
                }
                this.grdHeader.Redraw = true;
                PME_Common.HideColumnHandler(grdHeader);
                #endregion

            }
            catch (Exception ex)
            {
                // Any query or fill error is shown as a message box. Rows added before the error
                // remain in the grid.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 재조회 처리
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If the From date is later than the To date, From is set equal to To, so the query
            // always covers at least one day. Both labels must parse as DateTime here.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }



        /// <summary>
        /// 화면 닫기 
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// 움직임 그리드 업 
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the focused grid by nine rows. The header grid is checked first, and nothing
            // happens if neither grid has focus.
            if (grdHeader.Focused)
            {
                grdHeader.TopRow -= 9;
                return;
            }
            if (grdDetail.Focused)
            {
                grdDetail.TopRow -= 9;
                return;
            }
        }

        /// <summary>
        /// 움직임 그리드 다운
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                grdHeader.TopRow += 9;
                return;
            }
            if (grdDetail.Focused)
            {
                grdDetail.TopRow += 9;
                return;
            }
        }
        /// <summary>
        /// 엑셀 다운로드
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.grdHeader.Redraw = false;
                this.grdDetail.Redraw = false;

                this.grdHeader.Enabled = false;
                this.grdDetail.Enabled = false;
                // Clears the current header row selection before the export.
                this.grdHeader.Row = -1;

                // The combined table is bound to posGrid1, and that grid, not the visible ones, is
                // what SaveGridToFiles writes.
                DataTable dt = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true, true);
                this.posGrid1.DataSource = dt;
                PME_Common.HideColumnHandler(posGrid1);

                MenuUtil.SaveGridToFiles(this.posGrid1, clsConfig.getmsg("7359") + "_" + DateTime.Now.ToString("yyyyMMddHHmm")
                    , true, clsConfig.getmsg("7359"), this.lbFrom.Text, this.lbTo.Text);


            }
            catch
            {
                return;
            }
            finally
            {
                // Both grids are repainted and re-enabled whether or not the export succeeded.
                this.grdHeader.Redraw = true;
                this.grdDetail.Redraw = true;

                this.grdHeader.Enabled = true;
                this.grdDetail.Enabled = true;
                this.grdHeader.Redraw = true;
                this.grdDetail.Redraw = true;
            }
        }
        /// <summary>
        /// 서브매뉴 체크와 언체크 처리
        /// </summary>
        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// 좌로 그리드 이동
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Shifts the first visible column of the focused grid by five columns. The header grid
            // takes priority.
            if (grdHeader.Focused == true)
            {
                grdHeader.LeftCol -= 5;
                return;
            }
            if (grdDetail.Focused == true)
            {
                grdDetail.LeftCol -= 5;
                return;
            }
        }

        /// <summary>
        /// 우로 그리드 이동
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {

            if (grdHeader.Focused == true)
            {
                grdHeader.LeftCol += 5;
                return;
            }
            if (grdDetail.Focused == true)
            {
                grdDetail.LeftCol += 5;
                return;
            }
        }
        #endregion Button Events

        #region AfterDrawChange

        /// <summary>
        /// 비발주번호 검색
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        /// <summary>
        /// Uses only the first table of the returned DataSet. The grid is reset to its caption row,
        /// each data row becomes one line, and a totals row is added only when there is at least
        /// one line.
        /// </summary>
        private void DrawDetailGrid(DataSet dataSet)
        {
            grdDetail.Rows.Count = 1;
            DataTable data = dataSet.Tables[0];

            foreach (DataRow dr in data.Rows)
            {
                // UNIT must be empty or at least two characters long. Its first two characters are
                // dropped, and the rest chooses the number format for Qty.
                var unit = string.IsNullOrEmpty(dr["UNIT"].ToString()) ? "" : dr["UNIT"].ToString().Substring(2);
                
                Row row = grdDetail.Rows.Add();

                row["Menu"] = dr["Menu"].ToString();
                row["SizeName"] = dr["SIZE"]?.ToString() ?? "";
                row["Qty"] = clsUtil.str2float(dr["Qty"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unit));
                row["UnitPrice"] = cmm.FN_Qty_Display(dr["SPRICE"].ToString(), BASQTY.PRICE);
                // A zero item discount leaves the cell blank instead of showing a formatted zero.
                if (clsUtil.str2float(dr["ItemDiscount"]?.ToString()) != 0)
                {
                    row["ItemDiscount"] = cmm.FN_Qty_Display(dr["ItemDiscount"]?.ToString(), BASQTY.PRICE);
                }
                row["Tax1"] = cmm.FN_Qty_Display(dr["TAX1"]?.ToString(), BASQTY.PRICE);
                row["Tax2"] = cmm.FN_Qty_Display(dr["TAX2"]?.ToString(), BASQTY.PRICE);
                row["Tax3"] = cmm.FN_Qty_Display(dr["TAX3"]?.ToString(), BASQTY.PRICE);
                row["Amount"] = cmm.FN_Qty_Display(dr["AMT"]?.ToString(), BASQTY.PRICE);
            }

            if (data.Rows.Count > 0)
            {
                Row row = grdDetail.Rows.Add();

                row["Menu"] = clsConfig.getmsg("1711");
                row["SizeName"] = "";
                // The Qty total adds the raw quantities and is stored as a number, not formatted
                // with the unit format. The money totals below instead re-parse the same display
                // strings the rows show, so each total matches the sum of the visible values, then
                // format it with PriceFormat.
                row["Qty"] = data.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString()));
                row["UnitPrice"] = data.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), BASQTY.PRICE))).ToString(PME_Common.PriceFormat);
                row["ItemDiscount"] = data.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), BASQTY.PRICE))).ToString(PME_Common.PriceFormat);
                row["Tax1"] = data.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["TAX1"].ToString(), BASQTY.PRICE))).ToString(PME_Common.PriceFormat);
                row["Tax2"] = data.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["TAX2"].ToString(), BASQTY.PRICE))).ToString(PME_Common.PriceFormat);
                row["Tax3"] = data.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["TAX3"].ToString(), BASQTY.PRICE))).ToString(PME_Common.PriceFormat);
                row["Amount"] = data.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.PRICE))).ToString(PME_Common.PriceFormat);
                // Applies the footer style created in Load under the key "TotalDetails".
                row.Style = footerStyle["TotalDetails"];
            }
        }

        private void grdHeader_SelChange(Object sender, EventArgs e)
        {
            // The detail grid is cleared instead of queried if the selection is on the caption row
            // or no row (Row <= 0), past the last row, or on a row with no stored DataRow.
            if (!(grdHeader.Row <= 0 || grdHeader.Rows.Count <= grdHeader.Row || grdHeader.Rows[grdHeader.Row].UserData == null))
            {
                DataRow dr = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;

                // The credit note's HDATE and HNO from the stored row identify which lines to
                // fetch.
                var dataSet = ReportsRepository.REP_SalesDetail2_Details(dr["HDATE"].ToString(), dr["HNO"].ToString(), null, true);
                DrawDetailGrid(dataSet);
            }
            else
                grdDetail.Rows.Count = 1;
        }
        #endregion

        #region Designer generated code

        // System.Windows.Forms.Form class의 Dispose를 override한다.
        // Designer로 생성한 window를 수정할 경우 다음에서 수정해야 한다.
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_CREDIT_NOTES));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(3, 131);
            // 
            // pnTop
            // 
            this.pnTop.Location = new System.Drawing.Point(16, 61);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(3, 195);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(3, 323);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(3, 387);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
            this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
            this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
            this.btnKeyboard.Visible = true;
            // 
            // pnRight
            // 
            this.pnRight.Location = new System.Drawing.Point(945, 126);
            this.pnRight.Size = new System.Drawing.Size(65, 514);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
            this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 259);
            // 
            // chkGraphicChart
            // 
            this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(596, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "7359";
            this.label1.Text = "Credit Notes Report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdDetail);
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.grdHeader);
            this.pnlCenter.Controls.Add(this.btnRight);
            this.pnlCenter.Controls.Add(this.btnLeft);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 346;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDetail.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDetail.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDetail.BackColor = System.Drawing.Color.White;
            this.grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDetail.BRightSearch = false;
            this.grdDetail.ColumnInfo = resources.GetString("grdDetail.ColumnInfo");
            this.grdDetail.Export = false;
            this.grdDetail.ExtendLastCol = true;
            this.grdDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.IncludeFilter = true;
            this.grdDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDetail.Location = new System.Drawing.Point(8, 417);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.Size = new System.Drawing.Size(924, 279);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20035;
            this.grdDetail.Tag = "5162|6287|1344|5443|1104|1701|1702|1703|1148";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;
            // 
            // posGrid1
            // 
            this.posGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.posGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.posGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.posGrid1.BackColor = System.Drawing.Color.White;
            this.posGrid1.BRightSearch = false;
            this.posGrid1.ColumnInfo = "1,0,0,0,0,100,Columns:";
            this.posGrid1.Export = false;
            this.posGrid1.ExtendLastCol = true;
            this.posGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.posGrid1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posGrid1.IncludeFilter = false;
            this.posGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.posGrid1.Location = new System.Drawing.Point(979, 25);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 30;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.Size = new System.Drawing.Size(19, 10);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 20034;
            this.posGrid1.TagEx = null;
            this.posGrid1.UseAutoSizeCol = false;
            this.posGrid1.UserData2 = null;
            this.posGrid1.Visible = false;
            this.posGrid1.WidthPercent = 0;
            // 
            // grdHeader
            // 
            this.grdHeader.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdHeader.AllowEditing = false;
            this.grdHeader.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdHeader.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdHeader.AutoResize = false;
            this.grdHeader.BackColor = System.Drawing.Color.White;
            this.grdHeader.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdHeader.BRightSearch = false;
            this.grdHeader.ColumnInfo = resources.GetString("grdHeader.ColumnInfo");
            this.grdHeader.Export = false;
            this.grdHeader.ExtendLastCol = true;
            this.grdHeader.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHeader.IncludeFilter = true;
            this.grdHeader.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdHeader.Location = new System.Drawing.Point(8, 75);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.Size = new System.Drawing.Size(924, 336);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 20032;
            this.grdHeader.Tag = "1654|7211|1719|7463|5499|1009";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdHeader_SelChange);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BackgroundImage = NResource.btnRight_on;
            this.btnRight.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRight.DisableImage = NResource.btnRight_off;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(940, 638);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnRight.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRight.MouseDownImage = NResource.btnRight_click;
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(58, 58);
            this.btnRight.TabIndex = 20021;
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BackgroundImage = NResource.btnLeft_on;
            this.btnLeft.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.DisableImage = NResource.btnLeft_off;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(940, 580);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeft.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLeft.MouseDownImage = NResource.btnLeft_click;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(58, 58);
            this.btnLeft.TabIndex = 20020;
            this.btnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20053;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_CREDIT_NOTES
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_CREDIT_NOTES";
            this.Load += new System.EventHandler(this.F_REP_CREDIT_NOTES_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

    }

}
