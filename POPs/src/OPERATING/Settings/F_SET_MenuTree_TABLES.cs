/*
 * Shows the visible restaurant tables, with their table groups, in a grid and lets the user upload
 * that list through MenuTreeController. On load, LoadData fills the dtTables field from a database
 * query, and DrawItemList copies three of its columns into the grid and decides whether upload is
 * allowed. The upload handler asks for confirmation in a separate dialog and then sends dtTables
 * itself, so the data sent is whatever the last load returned. While the call runs, a please-wait
 * screen is shown, and the result ends in either a success message or the server's error messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows;

using C1.Win.C1FlexGrid;

using ZENMETOR.Util;

using Newtonsoft.Json.Linq;

using DorteRel.Pipe.WebApps;

using POPs.UTIL;

namespace POPs.OPERATING.Settings {
    public class F_SET_MenuTree_TABLES : POSForm {
        private CellStyle HeaderStyle;
        private IContainer components = null;
        private Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private POSLabel label17;
        private POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSPanel pnlCenter;
        private POSGrid grdTable;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUpload;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        /// <summary>
        /// Filled by LoadData and read by btnUpload_Click; it is created once, so each DBSelect
        /// call writes into the same instance.
        /// </summary>
        private DataTable dtTables = new DataTable();

        public F_SET_MenuTree_TABLES() {
            InitializeComponent();
        }


        /// <summary>
        /// Upload is disabled before loading so a failed query leaves it off.
        /// </summary>
        private void F_SET_MenuTree_TABLES_Load(object sender, EventArgs e) {
            try {
                btnUpload.Enabled = false;
                LoadData();
            }
            catch (Exception ex) {
                clsUtil.L4NLogger.AppendLog("Error Loading New Items Page",
                    Log4NetLogger.LogType.ERROR, ex);
            }
        }
        #region FUNCTIONS

        /// <summary>
        /// Builds a fixed SQL query with no parameters, so no user input reaches it; the result
        /// lands in dtTables before the grid is redrawn from it.
        /// </summary>
        private void LoadData() {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT TI.TAB_CODE, T.TableNo, TI.TABG_CODE, T.[NAME] TableName, G.[NAME] TableGroup, TI.SMOKING, TI.BOOTH, TI.PRIVACY, TI.WINDOW, TI.MAXGUEST");
            query.AppendLine("FROM TAB_INFORMATION TI");
            query.AppendLine("INNER JOIN TAB_GROUP G ON G.TABG_CODE = TI.TABG_CODE");
            // LEFT JOIN means TableNo and TableName can be DBNull, which shows as an empty cell.
            query.AppendLine("LEFT OUTER JOIN TAB T ON TI.TAB_CODE = T.TAB_CODE");
            // HIDE is compared as the string '0'; a table shows only if both it and its group are
            // visible.
            query.AppendLine("WHERE TI.HIDE = '0' AND G.HIDE='0'");
            query.AppendLine("ORDER BY TI.TAB_CODE");
            clsDBProcess.DBSelect(query.ToString(), dtTables, true, true);
            DrawItemList(dtTables);
        }

        /// <summary>
        /// Grid cells are addressed by column name, so the grid's ColumnInfo resource must define
        /// columns named TableGroup, TableName and TableNo.
        /// </summary>
        private void DrawItemList(DataTable dtResult) {
            // Keeps only the header row, dropping rows from any earlier load.
            grdTable.Rows.Count = 1;
            // A null or empty result leaves the grid empty and the upload button state unchanged.
            if ((dtResult?.Rows?.Count ?? 0) > 0) {
                foreach (DataRow dr in dtResult.Rows) {
                    Row rw = grdTable.Rows.Add();
                    // A DBNull value becomes an empty string through ToString.
                    rw["TableGroup"] = dr["TableGroup"]?.ToString();
                    rw["TableName"] = dr["TableName"]?.ToString();
                    rw["TableNo"] = dr["TableNo"]?.ToString();
                }
                // Row 0 is the header, so this counts data rows only; upload is enabled only when
                // there are at least two.
                btnUpload.Enabled = grdTable.Rows.Cast<Row>().SkipWhile(m => m.Index == 0).Count() > 1;
            }
        }
        #endregion

        /// <summary>
        /// Returns Cancel to the caller, so the caller can tell a plain close from other results.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e) {
            clsConfig.RunOSK(clsConfig.OSKType.NORMAL);
        }

        /// <summary>
        /// async void, so every exception must be caught here or it would escape to the UI thread.
        /// </summary>
        private async void btnUpload_Click(object sender, EventArgs e) {
            // The using block disposes the confirmation dialog on every path, including after an
            // upload error.
            using (POPs.ETC.F_UPLOAD_TABLES_MENUTREE frm = new ETC.F_UPLOAD_TABLES_MENUTREE()) {
                // Only a Yes answer starts the upload; any other result leaves the form unchanged.
                if (frm.ShowDialog() == DialogResult.Yes) {
                    try {
                        PME_Common.ShowPleaseWait(null);
                        var api = new MenuTreeController();
                        // Sends the whole query result, including columns the grid does not show,
                        // not the grid contents.
                        var result = await api.UploadTables(dtTables);
                        // Hidden before any message dialog so the wait screen does not cover it;
                        // the finally block hides it again if an exception skips this line.
                        PME_Common.HidePleaseWait();
                        if (result.Succedded) {
                            PME_Common.ShowMessageDialog(8290);
                        }
                        else {
                            // A nested try, so an error body that is not JSON, or has no "errors"
                            // key, still reaches the user as raw text through the catch below.
                            try {
                                // Expects {"errors":{field:[messages]}} and flattens every array,
                                // one message per line; e.g.
                                // {"errors":{"Name":["a","b"],"No":["c"]}} gives three lines.
                                List<string> messages = ((JObject.Parse(result.Errors)["errors"]).Children().SelectMany(x => x.Children<JArray>().SelectMany(y => y.Values<string>()))).ToList();
                                PME_Common.ShowMessageDialog(string.Join(Environment.NewLine, messages));
                            }
                            catch {
                                PME_Common.ShowMessageDialog(result.Errors);
                            }
                        }
                    }
                    catch (Exception ex) {
                        clsUtil.L4NLogger.AppendLog("Error Uploading Tables to MenuTree",
                            Log4NetLogger.LogType.ERROR, ex);
                        clsUtil.writeerrlog(ex.ToString(), true);
                    }
                    finally {
                        PME_Common.HidePleaseWait();
                    }
                }
            }
        }

        /// <summary>
        /// Each press moves the first visible row by a fixed step of five rows.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e) {
            // Scrolls five rows per press.
            grdTable.TopRow = grdTable.TopRow + 5;
        }

        private void btnUp_Click(object sender, EventArgs e) {
            grdTable.TopRow = grdTable.TopRow - 5;
        }

        private void grdItem_MouseDown(object sender, MouseEventArgs e) {
            // Row is -1 when nothing is selected.
            if (grdTable.Row < 0) return;
            // A click on a tree-node row flips its expanded state; other rows are only selected.
            if (grdTable.Rows[grdTable.Row].IsNode) {
                // toggle
                grdTable.Rows[grdTable.Row].Node.Expanded = !grdTable.Rows[grdTable.Row].Node.Expanded;
            }
            // Same enable rule as after loading.
            btnUpload.Enabled = grdTable.Rows.Cast<Row>().SkipWhile(m => m.Index == 0).Count() > 1;
        }

        private void BtnBack_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer component container before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid starts with only its header row, and Upload starts disabled, so neither changes
        /// until data has loaded.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MenuTree_TABLES));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUpload = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdTable = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTable)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUpload);
            this.pnlCenter.Controls.Add(this.grdTable);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(711, 653);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(152, 592);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(125, 47);
            this.btnUp.TabIndex = 20064;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(16, 592);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(125, 47);
            this.btnDown.TabIndex = 20065;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpload.DisableForeColor = System.Drawing.Color.White;
            this.btnUpload.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnUpload.Enabled = false;
            this.btnUpload.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnUpload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUpload.LanguageID = "8286";
            this.btnUpload.Location = new System.Drawing.Point(557, 592);
            this.btnUpload.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUpload.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(147, 47);
            this.btnUpload.TabIndex = 20055;
            this.btnUpload.TabStop = false;
            this.btnUpload.Text = "Upload Tables";
            this.btnUpload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // grdTable
            // 
            this.grdTable.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdTable.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdTable.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdTable.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdTable.BRightSearch = false;
            this.grdTable.ColumnInfo = resources.GetString("grdTable.ColumnInfo");
            this.grdTable.Export = false;
            this.grdTable.ExtendLastCol = true;
            this.grdTable.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdTable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTable.IncludeFilter = false;
            this.grdTable.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdTable.Location = new System.Drawing.Point(16, 4);
            this.grdTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTable.Name = "grdTable";
            this.grdTable.RowNumber = 0;
            this.grdTable.Rows.Count = 1;
            this.grdTable.Rows.DefaultSize = 18;
            this.grdTable.Rows.MinSize = 42;
            this.grdTable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdTable.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdTable.Size = new System.Drawing.Size(688, 584);
            this.grdTable.StyleInfo = resources.GetString("grdTable.StyleInfo");
            this.grdTable.TabIndex = 435;
            this.grdTable.Tag = "2003|1167|7257";
            this.grdTable.TagEx = null;
            this.grdTable.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf)));
            this.grdTable.UseAutoSizeCol = false;
            this.grdTable.UserData2 = null;
            this.grdTable.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdTable.WidthPercent = 0;
            this.grdTable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdItem_MouseDown);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(722, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(662, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(603, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 434;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(427, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "8288";
            this.label1.Text = "MenuTree Tables";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_MenuTree_TABLES
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(722, 719);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MenuTree_TABLES";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_MenuTree_TABLES_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTable)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
