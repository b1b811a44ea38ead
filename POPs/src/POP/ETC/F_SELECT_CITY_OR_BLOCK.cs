/*
 * Shows a touch-friendly checklist of either cities or blocks, picked by the constructor flags,
 * and returns the user's picks through SelectedCities or SelectedBlocks. On load the matching
 * repository table is fetched and drawn into the grid. Each row is pre-checked if it is already in
 * the caller's selection, and keeps its source DataRow in UserData. Clicking a row toggles its
 * check, clicking the header's first cell checks or unchecks every row, and Finish is enabled only
 * while some row is checked. Finish rebuilds the selection array from the checked rows' stored
 * DataRows and sets DialogResult to OK, while the close button sets Cancel and leaves the arrays
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Models;
using Models.CSharp;
using Models.DeliveryProviders;
using ZENMETOR.Util;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using static ZENMETOR.Util.clsConfig;

namespace POP.ETC
{
    public class F_SELECT_CITY_OR_BLOCK : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Header toggle state: while false the next header click checks every row, while true it
        /// unchecks them.
        /// </summary>
        private bool selectAll;

        private System.ComponentModel.IContainer components;
        private Panel pnlTopLine;
        private PBBImgButton btnKeyboard;
        private POSLabel label17;
        private POSLabel label1;
        private PBIconButton btnClose;
        private POSPanel pnlCenter;
        private POSGrid grdArea;
        private PBBImgButton btnFinish;
        private PBBImgButton btnUp;
        private PBBImgButton btnDown;

        /// <summary>
        /// The caller must assign the array for the active mode before the form loads, since
        /// DrawAreaList reads it to pre-check rows; Finish then replaces it with the new selection.
        /// </summary>
        public City[] SelectedCities { get; set; }
        public Block[] SelectedBlocks { get; set; }

        private bool Cities { get; set; }
        public bool Blocks { get; set; }

        DataTable dtArea = new DataTable();
        /// <summary>
        /// When both flags are true, city mode wins here and in every later branch.
        /// </summary>
        public F_SELECT_CITY_OR_BLOCK(bool cities, bool blocks)
        {
            InitializeComponent();
            Cities = cities;
            Blocks = blocks;

            if (Cities)
            {
                grdArea.Tag = "1125|1264";
            }
            else if (Blocks)
            {
                grdArea.Tag = "1125|6143";
            }
        }

        private void F_SELECT_CITY_OR_BLOCK_Load(object sender, EventArgs e)
        {
            try
            {
                // Stays disabled until a grid click finds at least one checked row.
                btnFinish.Enabled = false;
                LoadData();
            }
            catch (Exception exc) { clsUtil.L4NLogger.AppendLog("Error Loading Cities or Blocks in Select Form", Log4NetLogger.LogType.ERROR, exc); }
        }
        private void LoadData()
        {
            LoadTables();
        }

        private void LoadTables()
        {
            if (Cities)
            {
                dtArea = CustomerRepository.GetCities();
            }
            else if (Blocks)
            {
                dtArea = CustomerRepository.GetBlocks();
            }

            DrawAreaList(dtArea);
        }

        /// <summary>
        /// Row 0 is the fixed header, so setting Count to 1 drops earlier data rows but keeps the
        /// header. Redraw is off during the fill so the grid is not repainted for each added row.
        /// </summary>
        private void DrawAreaList(DataTable dtResult)
        {
            grdArea.Redraw = false;

            grdArea.Rows.Count = 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                DataRow drData = dtResult.Rows[i];
                Row rowData = grdArea.Rows.Add();

                // Cities are matched on the Id column parsed to int, blocks on BLOCK_CODE compared
                // as text.
                rowData["Select"] = Cities ? SelectedCities.Any(m => m.CityId == clsUtil.str2int32(drData["Id"]))
                    : SelectedBlocks.Any(m => m.Code == drData["BLOCK_CODE"]?.ToString());
                rowData["Area"] = Cities ? drData["City"].ToString() : drData["NAME"].ToString();
                // Keeping the DataRow lets Finish build City or Block objects without another
                // repository call.
                rowData.UserData = drData;

            }

            grdArea.Redraw = true;
        }



        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            RunOSK(OSKType.KEYBOARD);
        }
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Each press scrolls by five rows; btnUp does the same upward.
            grdArea.TopRow = grdArea.TopRow + 5;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            grdArea.TopRow = grdArea.TopRow - 5;
        }


        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {

            // Skip(1) leaves out the header row; a row counts only when its Select value converts
            // to true.
            List<DataRow> selectedData = grdArea.Rows.OfType<Row>().Skip(1).Where(m => m["Select"] != null && m["Select"]?.ToString().ToBool() == true)
                .Select(m => m.UserData as DataRow).ToList();
            if (Cities)
                SelectedCities = selectedData.Select(m => new City()
                { CityId = clsUtil.str2int32(m["Id"]), Name = m["City"]?.ToString() }).ToArray();
            else if (Blocks)
                SelectedBlocks = selectedData.Select(m => new Block()
                { Code = m["BLOCK_CODE"]?.ToString(), Name = m["NAME"]?.ToString() }).ToArray();

            // There is no Close call here; setting DialogResult is what ends a form shown as a
            // modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void grdPOS_MouseClick(object sender, MouseEventArgs e)
        {
            var htInfo = grdArea.HitTest(e.X, e.Y);
            // The first header cell acts as select-all: on the first click selectAll is false, so
            // every row is checked, and the next click unchecks them all.
            if (htInfo.Row == 0 && htInfo.Column == 0)
            {
                for (int i = 1; i < grdArea.Rows.Count; i++)
                {
                    if (selectAll)
                    {
                        grdArea.SetCellCheck(i, 0, CheckEnum.Unchecked);
                    }
                    else
                    {
                        grdArea.SetCellCheck(i, 0, CheckEnum.Checked);
                    }
                }
                selectAll = !selectAll;
            }
            else if (htInfo.Row > 0)
            {
                // Any state other than Checked, including a cell with no check yet, becomes
                // Checked.
                if (grdArea.GetCellCheck(htInfo.Row, 0) != CheckEnum.Checked)
                {
                    grdArea.SetCellCheck(htInfo.Row, 0, CheckEnum.Checked);
                }
                else
                {
                    grdArea.SetCellCheck(htInfo.Row, 0, CheckEnum.Unchecked);
                }
            }

            // Recomputed after every click, including clicks on other header cells, so Finish
            // tracks the current checks.
            btnFinish.Enabled = grdArea.Rows.OfType<Row>().Skip(1).Any(m => m["Select"] != null && m["Select"]?.ToString().ToBool() == true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SELECT_CITY_OR_BLOCK));
            pnlCenter = new POSPanel();
            grdArea = new POSGrid();
            btnUp = new PBBImgButton();
            btnDown = new PBBImgButton();
            btnFinish = new PBBImgButton();
            pnlTopLine = new Panel();
            btnClose = new PBIconButton();
            btnKeyboard = new PBBImgButton();
            label17 = new POSLabel();
            label1 = new POSLabel();
            pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdArea).BeginInit();
            pnlTopLine.SuspendLayout();
            SuspendLayout();
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlCenter.BackColor = Color.Gainsboro;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(grdArea);
            pnlCenter.Controls.Add(btnUp);
            pnlCenter.Controls.Add(btnDown);
            pnlCenter.Controls.Add(btnFinish);
            pnlCenter.Export = false;
            pnlCenter.Location = new Point(6, 54);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new Size(613, 653);
            pnlCenter.TabIndex = 20055;
            pnlCenter.WidthPercent = 0;
            // 
            // grdArea
            // 
            grdArea.AllowDragging = AllowDraggingEnum.Both;
            grdArea.AllowResizing = AllowResizingEnum.Both;
            grdArea.AllowSorting = AllowSortingEnum.None;
            grdArea.BackColor = Color.White;
            grdArea.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            grdArea.BRightSearch = false;
            grdArea.ColumnInfo = resources.GetString("grdArea.ColumnInfo");
            grdArea.Export = false;
            grdArea.ExtendLastCol = true;
            grdArea.FocusRect = FocusRectEnum.None;
            grdArea.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            grdArea.IncludeFilter = false;
            grdArea.KeyActionEnter = KeyActionEnum.None;
            grdArea.Location = new Point(16, 4);
            grdArea.Margin = new Padding(3, 4, 3, 4);
            grdArea.Name = "grdArea";
            grdArea.RowNumber = 0;
            grdArea.Rows.Count = 1;
            grdArea.Rows.DefaultSize = 18;
            grdArea.Rows.MinSize = 42;
            grdArea.ScrollBars = ScrollBars.Vertical;
            grdArea.SelectionMode = SelectionModeEnum.Row;
            grdArea.SheetName = null;
            grdArea.Size = new Size(590, 584);
            grdArea.StyleInfo = resources.GetString("grdArea.StyleInfo");
            grdArea.TabIndex = 435;
            grdArea.Tag = "1125|1264";
            grdArea.TagEx = null;
            grdArea.Tree.Style = TreeStyleFlags.Connectors | TreeStyleFlags.Symbols | TreeStyleFlags.ButtonBar | TreeStyleFlags.Leaf;
            grdArea.UseAutoSizeCol = false;
            grdArea.UserData2 = null;
            grdArea.VisualStyle = VisualStyle.Office2007Silver;
            grdArea.WidthPercent = 0;
            grdArea.MouseClick += new MouseEventHandler(grdPOS_MouseClick);
            // 
            // btnUp
            // 
            btnUp.BackColor = Color.Transparent;
            btnUp.BackgroundImage = POPs.NResource.btnUp_on_116x58;
            btnUp.DisableForeColor = Color.DimGray;
            btnUp.DisableImage = POPs.NResource.btnUp_off_116x58;
            btnUp.LanguageID = "";
            btnUp.Location = new Point(152, 592);
            btnUp.Margin = new Padding(0);
            btnUp.MouseDownForeColor = Color.White;
            btnUp.MouseDownImage = POPs.NResource.btnUp_click_116x58;
            btnUp.Name = "btnUp";
            btnUp.Size = new Size(125, 47);
            btnUp.TabIndex = 20064;
            btnUp.TextAlign = ContentAlignment.MiddleCenter;
            btnUp.Click += new EventHandler(btnUp_Click);
            // 
            // btnDown
            // 
            btnDown.BackColor = Color.Transparent;
            btnDown.BackgroundImage = POPs.NResource.btnDown_on_116x58;
            btnDown.DisableForeColor = Color.DimGray;
            btnDown.DisableImage = POPs.NResource.btnDown_off_116x58;
            btnDown.LanguageID = "";
            btnDown.Location = new Point(16, 592);
            btnDown.Margin = new Padding(0);
            btnDown.MouseDownForeColor = Color.White;
            btnDown.MouseDownImage = POPs.NResource.btnDown_click_116x58;
            btnDown.Name = "btnDown";
            btnDown.Size = new Size(125, 47);
            btnDown.TabIndex = 20065;
            btnDown.TextAlign = ContentAlignment.MiddleCenter;
            btnDown.Click += new EventHandler(btnDown_Click);
            // 
            // btnFinish
            // 
            btnFinish.Anchor = AnchorStyles.None;
            btnFinish.BackColor = Color.Transparent;
            btnFinish.BackgroundImage = POPs.NResource._1btnON_116x58;
            btnFinish.BackgroundImageLayout = ImageLayout.Stretch;
            btnFinish.DisableForeColor = Color.White;
            btnFinish.DisableImage = POPs.NResource._1btnOFF_116x58;
            btnFinish.Enabled = false;
            btnFinish.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            btnFinish.ForeColor = Color.FromArgb(83, 83, 83);
            btnFinish.LanguageID = "1587";
            btnFinish.Location = new Point(459, 592);
            btnFinish.MouseDownForeColor = Color.White;
            btnFinish.MouseDownImage = POPs.NResource._1btnCLICK_116x58;
            btnFinish.Name = "btnFinish";
            btnFinish.Size = new Size(147, 47);
            btnFinish.TabIndex = 20055;
            btnFinish.TabStop = false;
            btnFinish.Text = "Finish";
            btnFinish.TextAlign = ContentAlignment.MiddleCenter;
            btnFinish.Click += new EventHandler(btnFinish_Click);
            // 
            // pnlTopLine
            // 
            pnlTopLine.BackgroundImage = (Image)resources.GetObject("pnlTopLine.BackgroundImage");
            pnlTopLine.Controls.Add(btnClose);
            pnlTopLine.Controls.Add(btnKeyboard);
            pnlTopLine.Controls.Add(label17);
            pnlTopLine.Controls.Add(label1);
            pnlTopLine.Dock = DockStyle.Top;
            pnlTopLine.Location = new Point(0, 0);
            pnlTopLine.Name = "pnlTopLine";
            pnlTopLine.Size = new Size(624, 43);
            pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.BackColor = Color.Transparent;
            btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new Point(564, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(60, 42);
            btnClose.TabIndex = 342;
            btnClose.Text = "pbIconButton1";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // btnKeyboard
            // 
            btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnKeyboard.BackColor = Color.Transparent;
            btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
            btnKeyboard.DisableForeColor = Color.DimGray;
            btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
            btnKeyboard.LanguageID = "";
            btnKeyboard.Location = new Point(505, 3);
            btnKeyboard.MouseDownForeColor = Color.White;
            btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
            btnKeyboard.Name = "btnKeyboard";
            btnKeyboard.Size = new Size(32, 32);
            btnKeyboard.TabIndex = 434;
            btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            btnKeyboard.MouseClick += new MouseEventHandler(btnKeyboard_MouseClick);
            // 
            // label17
            // 
            label17.Export = false;
            label17.Image = (Image)resources.GetObject("label17.Image");
            label17.IsFlexible = false;
            label17.Location = new Point(963, 0);
            label17.Name = "label17";
            label17.Size = new Size(1, 43);
            label17.TabIndex = 205;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.BackColor = Color.Transparent;
            label1.Export = false;
            label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.IsFlexible = false;
            label1.Location = new Point(11, 5);
            label1.Name = "label1";
            label1.Size = new Size(329, 32);
            label1.TabIndex = 341;
            label1.Tag = "8311";
            label1.Text = "Select POS";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // F_SELECT_CITY_OR_BLOCK
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(83, 83, 83);
            ClientSize = new Size(624, 719);
            Controls.Add(pnlCenter);
            Controls.Add(pnlTopLine);
            Font = new Font("Tahoma", 9F);
            FormBorderStyle = FormBorderStyle.None;
            Name = "F_SELECT_CITY_OR_BLOCK";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(F_SELECT_CITY_OR_BLOCK_Load);
            pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdArea).EndInit();
            pnlTopLine.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
