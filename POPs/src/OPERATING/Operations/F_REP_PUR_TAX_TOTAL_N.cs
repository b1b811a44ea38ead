/*
 * A Windows Forms report screen that queries purchase tax totals for the dates shown in lbFrom and
 * lbTo and lists net, tax and total amounts in a grid. Loading sets the dates, runs the query
 * through ReportsRepository and only then attaches the handlers that rerun it, scroll the grid,
 * export it or email it. The query result stays in a static DataTable, which the print button
 * reads later to build a receipt from its first row. Amounts on screen and on paper both go
 * through the price format read in the constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using System.Collections.Generic;
using DorteRel.Helper;
using PrintXP.POSPrinter;
using PRINTHILL;
using DorteRel.Repositories;
using DorteRel.Common;
using DorteRel;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// Controls such as lbFrom, lbTo, btnUp, btnPrint and pnTop are not declared in this class and
    /// come from F_BASE.
    /// </summary>
    public class F_REP_PUR_TAX_TOTAL_N : POPs.ETC.F_BASE
    {
       
        #region construct

        public F_REP_PUR_TAX_TOTAL_N()
        {
            cmm = new CLS_COMMON();
            m_conf = clsConfig.getTaxinfo();
            
            strformat_price = "";

            InitializeComponent();

            // This runs after InitializeComponent, and strformat_price is set to an empty string
            // before it, so the field is never null when the format is read.
            clsConfig.getformat("101", ref strformat_price);

            // Moves pnlCenter to the back of the z-order, so base-form controls that overlap it
            // are drawn above it.
            pnlCenter.SendToBack();

            VisiblePanel(true, true, false);

            // The chart toggle and save button from the base form are hidden; this screen's
            // outputs are print, file export and email.
            chkGraphicChart.Visible = false;

            btnSave.Visible = false;

        }

        #endregion construct
        #region private members

        /// <summary>
        /// Each GetTaxData call replaces this reference with the repository's result, and
        /// btnPrint_Click reads whatever it last held.
        /// </summary>
        static DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components = null;
        private DorteRel.Common.CLS_COMMON cmm;
        private clsConfig.TAXINFOS m_conf;
        private string strformat_price;

        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSGrid grdProduct;
        
        #endregion private members

        #region Clean up any resources being used.

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Clean up any resources being used.

        #region Windows Form Designer generated code

        /// <summary>
        /// btnPrint is wired here, while the other buttons are wired in BtnEventList after the
        /// first load. The SetChildIndex calls each move a control to the front, so the last one
        /// wins: pnRight ends frontmost, then pnTop, pnlCenter, pnlTopLine and pnKeyboard. The
        /// grid's columns and styles come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_PUR_TAX_TOTAL_N));
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdProduct = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProduct)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnRight
            // 
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.Location = new System.Drawing.Point(895, 5);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(11, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(637, 32);
            this.label4.TabIndex = 327;
            this.label4.Tag = "6185";
            this.label4.Text = "Purchase Tax Summary";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.grdProduct);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 329;
            // 
            // grdProduct
            // 
            this.grdProduct.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdProduct.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdProduct.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdProduct.BackColor = System.Drawing.Color.White;
            this.grdProduct.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdProduct.BRightSearch = false;
            this.grdProduct.ColumnInfo = resources.GetString("grdProduct.ColumnInfo");
            this.grdProduct.ExtendLastCol = true;
            this.grdProduct.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdProduct.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdProduct.Location = new System.Drawing.Point(8, 67);
            this.grdProduct.Margin = new System.Windows.Forms.Padding(0);
            this.grdProduct.Name = "grdProduct";
            this.grdProduct.Rows.Count = 1;
            this.grdProduct.Rows.DefaultSize = 19;
            this.grdProduct.Rows.MinSize = 30;
            this.grdProduct.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdProduct.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdProduct.Size = new System.Drawing.Size(926, 626);
            this.grdProduct.StyleInfo = resources.GetString("grdProduct.StyleInfo");
            this.grdProduct.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.grdProduct.TabIndex = 345;
            this.grdProduct.Tag = "6183|1360|1868";
            this.grdProduct.TagEx = null;
            this.grdProduct.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf;
            this.grdProduct.UseAutoSizeCol = false;
            this.grdProduct.UserData2 = null;
            this.grdProduct.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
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
            this.btnClose.TabIndex = 479;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label4);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20052;
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_PUR_TAX_TOTAL_N
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_PUR_TAX_TOTAL_N";
            this.Load += new System.EventHandler(this.F_REP_PUR_TAX_TOTAL_N_Load);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProduct)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The date range must be set before GetTaxData reads lbFrom and lbTo. The button handlers
        /// are attached only after the first load.
        /// </summary>
        private void F_REP_PUR_TAX_TOTAL_N_Load(object sender , EventArgs e)
        {
            InitNowDate();
            GetTaxData();
            BtnEventList();
        }

        private void GetTaxData()
        {
            try
            {
                // Keeps only the fixed header row, so a refresh replaces the old data instead of
                // appending to it. If the query throws, the grid stays empty and the error is only
                // logged.
                grdProduct.Rows.Count = 1;

                // The label text is passed as it stands, so the repository gets the dates in
                // whatever format the labels show.
                dt = ReportsRepository.REP_PurchaseTaxTotal(lbFrom.Text, lbTo.Text);


                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Rows.Add appends below the header row, and the cells are addressed by
                        // the column names set in ColumnInfo.
                        var Row = grdProduct.Rows.Add();

                        // Values are parsed and then formatted with the price pattern from the
                        // constructor, so the grid shows display strings, not numbers. The
                        // database column VAT fills the grid column Tax.
                        Row["NetAmount"] = clsUtil.str2float(dt.Rows[i]["NetAmount"].ToString()).ToString(strformat_price);
                        // With a pattern such as "0.00", a stored value of 12.5 would show as
                        // 12.50.
                        Row["Tax"] = clsUtil.str2float(dt.Rows[i]["VAT"].ToString()).ToString(strformat_price);
                        Row["TotalAmount"] = clsUtil.str2float(dt.Rows[i]["TotalAmount"].ToString()).ToString(strformat_price);

                        // Each grid row holds its source DataRow, so other code can reach the raw
                        // values instead of the formatted strings.
                        Row.UserData = dt.Rows[i];
                    }
                }
            }
            catch (Exception e)
            {
                // Only a log entry is written; the user sees an empty grid and no message.
                clsUtil.L4NLogger.AppendLog("Loading Purchase Tax Summary Report", Log4NetLogger.LogType.Error, e);
            }
        }

        /// <summary>
        /// Writes the result of a BAS_D lookup into column 1 of the header row.
        /// </summary>
        private void GetCaptions()
        {
            grdProduct.Rows[0][1] = clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE=101", true);
        }

        private void BtnEventList()
        {
            // Called only from Load, so each handler is attached once; a second call would make
            // each click run its handler twice.
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // The four date controls share one handler, so changing either end of the range reruns
            // the query.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
      
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
        }

        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {

            // Slashes in the title become underscores, and the title gets a minute timestamp, e.g.
            // 202401311530.
            String reporttitle = clsConfig.getmsg("6146").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm");
            // The grid is passed as a one-element array, and the email dialog takes the formatted
            // title.
            POPs.OPERATING.Reports.ReportEmailButton.OpenEmailDialog(reporttitle, new POSGrid[] { grdProduct });
        }

     

        /// <summary>
        /// The date buttons and labels all lead here. A start date later than the end date is moved
        /// to the end date, giving a one-day range, before the query runs again. DateTime.Parse
        /// throws if a label holds text it cannot read.
        /// </summary>
        void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            GetTaxData();
        }

        void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {

            // Uses the same message text and minute stamp as the email title but keeps any
            // slashes, and passes the title and date range along with the grid.
            MenuUtil.SaveGridToFiles(grdProduct, clsConfig.getmsg("6146") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
              true, clsConfig.getmsg("6146"), lbFrom.Text, lbTo.Text);
            
        }

        /// <summary>
        /// Moves the view 19 rows at a time, the same number as the grid's default row height in
        /// pixels.
        /// </summary>
        void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdProduct.TopRow += 19;
        }

        void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdProduct.TopRow -= 19;
        }

        private void btnClose_Click(object sender, EventArgs e) { this.Close(); }

        /// <summary>
        /// Prints only the first row of the last query result, so the receipt shows one set of
        /// totals even when the grid holds more rows. Nothing prints when the last query returned
        /// no rows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // dt is static, so it is shared by every open instance of this form; a query run in
            // another instance replaces what this button prints.
            if (dt.Rows.Count > 0)
            {
                // The builder appends each receipt line to this list, and the same list is then
                // handed to the printer.
                List<string[]> receipt = new List<string[]>();

                ReceiptBuilder<DocumentPrinter> builder = new ReceiptBuilder<DocumentPrinter>(receipt);

                builder.AddHeader();
                builder.AddEmptyLine(1);

                builder.AddRichString(clsConfig.getmsg("6146"), default(int?), 3, Alignment.Middle);
                builder.AddEmptyLine(1);

                // The period line reads as the message text, a colon, then the trimmed from and to
                // dates joined by a dash.
                builder.AddRichString(
                    clsConfig.getmsg("5059") + " : " + lbFrom.Text.Trim() + " - " + lbTo.Text.Trim(),
                    default(int?), 1, Alignment.Middle);
                builder.AddEmptyLine(1);

                // Formatted in the same way as the grid cells, so the receipt matches what is
                // shown on screen.
                string net = clsUtil.str2float(dt.Rows[0]["NetAmount"].ToString()).ToString(strformat_price);
                string tax = clsUtil.str2float(dt.Rows[0]["VAT"].ToString()).ToString(strformat_price);
                string total = clsUtil.str2float(dt.Rows[0]["TotalAmount"].ToString()).ToString(strformat_price);

                builder.AddDoubleAlignmentRichString(clsConfig.getmsg("6147"), net, 1, default(int?));
                builder.AddDoubleAlignmentRichString(clsConfig.getmsg("1360"), tax, 1, default(int?));
                builder.AddDoubleAlignmentRichString(clsConfig.getmsg("1868"), total, 1, default(int?));
                builder.AddDobuleLine();

                // The print time uses DateTime's default string form for the current culture.
                builder.AddRichString(clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString(), 1, default(int?),
                   Alignment.Middle);
                builder.AddEmptyLine(1);

                // The port and printer id both come from the "R00" entry. The printer is disposed
                // right after one copy is sent.
                DocumentPrinter printer = new DocumentPrinter(String.Format("{0}", clsConfig.GetPORT("R00")),
                    clsPOSPrint.PRINTTYPE.nomalprint, "R00");
                printer.PrintData(receipt, 1);
                printer.Dispose();
            }
        }

        #endregion Windows Designer generated code

    }
}
