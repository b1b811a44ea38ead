/*
 * A screen lists the messages whose start and end times fall inside the chosen From and To dates.
 * The rows are read from a database table into a shared DataTable and then copied one by one into
 * a grid. The constructor builds the layout and hides the base-form buttons this screen does not
 * use. On Load, the dates are set, the grid is filled, and only then are the button handlers
 * attached. The date buttons reload the grid after pulling From back to To when needed, and the up
 * and down buttons page through the rows.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using DorteRel.Common;
using RENRAVEL.CustomControl.Buttons;

#endregion

namespace POPs.OPERATING.Operations
{
    public class F_COM_MSG : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Static, so every open instance of this screen shares one table; each GetMessages refills
        /// it through DBSelect before its rows are copied into the grid.
        /// </summary>
        private static DataTable dt = new DataTable();

        public F_COM_MSG()
            :base()
        {
            this.cmm = new CLS_COMMON();
            this.m_conf = clsConfig.getTaxinfo();
            this.strformat_price = "";

            // Base-form controls such as btnUp, btnDown and btnRefresh already exist here, because
            // InitializeComponent sets their positions and visibility.
            InitializeComponent();
            // Runs after InitializeComponent and fills strformat_price through the ref argument,
            // replacing the empty default set above.
            clsConfig.getformat("101", ref this.strformat_price);

            this.pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            // Of the base-form toolbar buttons changed here, only the column chooser is left
            // visible.
            this.chkGraphicChart.Visible = false;
            this.btnSave.Visible = false;
            this.btnExcel.Visible = false;
            this.btnPrint.Visible = false;
            this.btnSendEmail.Visible = false;
            this.btnSelectColumns.Visible = true;
        }

        #region Variables

        private readonly CLS_COMMON cmm;
        private clsConfig.TAXINFOS m_conf;
        private string strformat_price;

        private IContainer components;
        private POSLabel label4;
        private POSPanel pnlCenter;
        private PBIconButton btnClose;
        private Panel pnlTopLine;
        private POSLabel label17;
        private POSGrid grdMessages;

        #endregion Variables

        private void F_COM_MSG_Load(object sender, EventArgs e)
        {
            // Called before GetMessages, which parses lbFrom and lbTo as dates for the query
            // range.
            this.InitNowDate();

            //Get Messages
            this.GetMessages();

            // The handlers are attached after the first load, so that load happens without any
            // button event.
            this.BtnEventList();
        }
     
        #region Get Messages
        private void GetMessages()
        {
            try
            {
                // Keeps only the fixed header row, so a reload replaces the earlier results
                // instead of appending to them.
                this.grdMessages.Rows.Count = 1;
                var strqry =new System.Text.StringBuilder();
                // The No column is numbered by the query in start-then-end order, so numbering
                // restarts at 1 on every reload.
                strqry.AppendLine(@"SELECT ROW_NUMBER() over (order by StartTime,EndTime) AS [No],Msg,StartTime,EndTime FROM RENRAVEL_MSG ");
                // Only messages lying wholly inside the range are listed: starting on or after
                // From at 00:00 and ending by To at 23:59. A message running from the 3rd to the
                // 12th is left out when the range is the 5th to the 10th.
                strqry.AppendLine(@"WHERE StartTime>=CONVERT(datetime,'" + clsUtil.str2datetime(this.lbFrom.Text).ToString("yyyy-MM-dd") + " 00:00') AND EndTime<=CONVERT(datetime,'" + clsUtil.str2datetime(this.lbTo.Text).ToString("yyyy-MM-dd") + " 23:59')");

                // dt is reused on every call, and the copy loop below reads its rows as DBSelect
                // leaves them.
                clsDBProcess.DBSelect(strqry.ToString(), dt, true, true);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each new row goes below the header row, and the column keys used here
                        // must match the column names loaded from grdMessages.ColumnInfo.
                        Row dr = this.grdMessages.Rows.Add();
                        dr["No"] = dt.Rows[i]["No"].ToString();                        
                        dr["Message"] = dt.Rows[i]["Msg"].ToString();
                        // Start and End are stored as DateTime values, parsed from each cell's
                        // string form.
                        dr["Start"] = clsUtil.str2datetime(dt.Rows[i]["StartTime"].ToString());
                        dr["End"] = clsUtil.str2datetime(dt.Rows[i]["EndTime"].ToString());
                    }

                }
            }
            catch (Exception excpt)
            {
                // Any failure is only logged, so the grid stays on whatever rows were added before
                // the exception.
                clsUtil.L4NLogger.AppendLog("Loading Northwind Messages", Log4NetLogger.LogType.ERROR, excpt);
            }
        }

        #endregion

        #region Event List

        private void BtnEventList()
        {
            this.btnUp.MouseClick += this.btnUp_MouseClick;
            this.btnDown.MouseClick += this.btnDown_MouseClick;
            // Changing either date reloads the grid; the separate refresh button is hidden in
            // InitializeComponent.
            this.btnFrom.MouseClick += this.btnRefresh_MouseClick;
            this.btnTo.MouseClick += this.btnRefresh_MouseClick;
            this.btnSelectColumns.MouseClick += this.btnSelectColumns_MouseClick;
        }
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            base.SelectColumnsToShow(this.grdMessages, null);
        }
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // When From is later than To, From is set to To, so the query covers that single day.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                this.lbFrom.Text = this.lbTo.Text;
            }
            this.GetMessages();
        }
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves the view by 19 rows, matching Rows.DefaultSize; paging up or down goes through
            // TopRow rather than a vertical scrollbar.
            grdMessages.TopRow = grdMessages.TopRow + 19;
        }

        /// <summary>
        /// Does the reverse of btnDown_MouseClick, moving the view back by the same 19 rows.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdMessages.TopRow = grdMessages.TopRow - 19;
        }

        #endregion 
       

        #region Close
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion Close

        #region Memory Clear

        // Memory Free
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, but base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer

        /// <summary>
        /// Builds the title bar and the message grid, and also moves or hides base-form buttons.
        /// Layout is suspended on each panel and the grid is inside BeginInit until the end, so the
        /// settings apply together. The grid allows row selection only, with sorting off and just a
        /// horizontal scrollbar. Each SetChildIndex call at the end moves its control to the front,
        /// so pnKeyboard ends frontmost and pnlTopLine ends furthest back of the five.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_COM_MSG));
            this.label4 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.grdMessages = new POSGrid();
            this.btnClose = new PBIconButton();
            this.pnlTopLine = new Panel();
            this.label17 = new POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((ISupportInitialize)this.grdMessages).BeginInit();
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
            this.btnUp.Location = new Point(3, 131);
            // 
            // btnDown
            // 
            this.btnDown.Location = new Point(3, 195);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(3, 323);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new Point(3, 387);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Dock = DockStyle.None;
            this.btnKeyboard.Location = new Point(7, 1);
            this.btnKeyboard.Size = new Size(45, 40);
            this.btnKeyboard.Visible = true;
            // 
            // pnRight
            // 
            this.pnRight.Size = new Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = Color.FromArgb(83, 83, 83);
            this.pnKeyboard.BackgroundImage = (Image)resources.GetObject("pnKeyboard.BackgroundImage");
            this.pnKeyboard.Location = new Point(902, 1);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(3, 259);
            // 
            // chkGraphicChart
            // 
            this.chkGraphicChart.Location = new Point(3, 451);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new Point(67, 3);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new Point(67, 67);
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Export = false;
            this.label4.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(11, 5);
            this.label4.Name = "label4";
            this.label4.Size = new Size(637, 32);
            this.label4.TabIndex = 327;
            this.label4.Tag = "6213";
            this.label4.Text = "Northwind Messages";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdMessages);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(1008, 705);
            this.pnlCenter.TabIndex = 329;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdMessages
            // 
            this.grdMessages.AllowDragging = AllowDraggingEnum.Both;
            this.grdMessages.AllowResizing = AllowResizingEnum.Both;
            this.grdMessages.AllowSorting = AllowSortingEnum.None;
            this.grdMessages.BackColor = Color.White;
            this.grdMessages.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdMessages.BRightSearch = false;
            this.grdMessages.ColumnInfo = resources.GetString("grdMessages.ColumnInfo");
            this.grdMessages.Export = false;
            this.grdMessages.ExtendLastCol = true;
            this.grdMessages.FocusRect = FocusRectEnum.None;
            this.grdMessages.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grdMessages.IncludeFilter = true;
            this.grdMessages.KeyActionEnter = KeyActionEnum.None;
            this.grdMessages.Location = new Point(8, 67);
            this.grdMessages.Margin = new Padding(0);
            this.grdMessages.Name = "grdMessages";
            this.grdMessages.RowNumber = 0;
            this.grdMessages.Rows.Count = 1;
            this.grdMessages.Rows.DefaultSize = 19;
            this.grdMessages.Rows.MinSize = 30;
            this.grdMessages.ScrollBars = ScrollBars.Horizontal;
            this.grdMessages.SelectionMode = SelectionModeEnum.Row;
            this.grdMessages.Size = new Size(926, 626);
            this.grdMessages.StyleInfo = resources.GetString("grdMessages.StyleInfo");
            this.grdMessages.SubtotalPosition = SubtotalPositionEnum.BelowData;
            this.grdMessages.TabIndex = 345;
            this.grdMessages.Tag = "1229|1651|1200|1201";
            this.grdMessages.TagEx = null;
            this.grdMessages.Tree.Style = TreeStyleFlags.Complete;
            this.grdMessages.UseAutoSizeCol = false;
            this.grdMessages.UserData2 = null;
            this.grdMessages.VisualStyle = VisualStyle.Office2007Silver;
            this.grdMessages.WidthPercent = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImageLayout = ImageLayout.None;
            this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(964, 0);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 479;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = (Image)resources.GetObject("pnlTopLine.BackgroundImage");
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label4);
            this.pnlTopLine.Dock = DockStyle.Top;
            this.pnlTopLine.Location = new Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new Size(1024, 43);
            this.pnlTopLine.TabIndex = 20052;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = (Image)resources.GetObject("label17.Image");
            this.label17.Location = new Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_COM_MSG
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_COM_MSG";
            this.Load += new EventHandler(this.F_COM_MSG_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((ISupportInitialize)this.grdMessages).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
