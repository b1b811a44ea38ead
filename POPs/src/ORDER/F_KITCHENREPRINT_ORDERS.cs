/*
 * Shows failed kitchen tickets in a checkbox grid and lets the user send them to the kitchen
 * printer again. On load, DispGrid builds one grid row per failed ticket and calls GetItems for
 * each row's item lines; CheckExit then closes the form at once if nothing was found. The Print
 * and Re-Print All buttons pass each chosen row's stored DataRow to Print, reload the grid through
 * DispGrid, and call CheckExit again. While the form is open, a one-second timer also removes rows
 * whose check has left the failed table. The grid rows and the selectAll flag are the only state
 * the handlers share.
 */
namespace POPs.ORDER
{
    using C1.Win.C1FlexGrid;
    using ZENMETOR.Util;
    using RENRAVEL.CustomControl.Buttons;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// Lists kitchen tickets recorded in ORDER_KOT_FAILED. The form closes by itself once the grid
    /// has no data rows left, returning Abort on load, OK after printing, or Cancel from the close
    /// button.
    /// </summary>
    public class F_KITCHENREPRINT_ORDERS : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Starts false, so the first click on the header cell checks every row. DispGrid does not
        /// reset it, so after a reload the next header click follows the last bulk action rather
        /// than the state of the fresh rows.
        /// </summary>
        private bool selectAll = false;

        /// <summary>
        /// Owns timer1, which is created with this container, so disposing the container in Dispose
        /// also stops the ticks.
        /// </summary>
        private IContainer components;
        private ZENMETOR.Util.POSGrid grdMenus;
        private ZENMETOR.Util.POSLabel lbl_FTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton pbIconButton1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrint;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel9;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCancelAll;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnService;
        private System.Windows.Forms.Timer timer1;

        #region Contructor
        public F_KITCHENREPRINT_ORDERS()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Rebuilds every data row from the database. Because of the inner joins, a failed ticket
        /// appears only if its order header and its BAS_D entry both exist.
        /// </summary>
        private void DispGrid()
        {
            DataTable dt = new DataTable();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT '1', F.SALEDATE, F.CHECK_NO, D.NAME AS KOTNAME, H.LAST_DATE, F.FAILED_COUNTER, IsReprint FROM ORDER_KOT_FAILED F");
            sql.AppendLine("INNER JOIN ORDER_H H ON H.SALEDATE = F.SALEDATE AND H.CHECK_NO = F.CHECK_NO");
            // BAS_PT is matched against BASH_CODE followed by BASD_CODE as text. For example, a
            // BASH_CODE of A and a BASD_CODE of 12 match a BAS_PT of A12.
            sql.AppendLine("INNER JOIN BAS_D D ON D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) = F.BAS_PT");
            // Keeps only the header row. Row 0 is the fixed header, and every loop here starts at
            // 1.
            grdMenus.Rows.Count = 1;
            // Rows are added only when DBSelect returns 0. Any other result leaves just the header
            // row, so on load the form closes with Abort.
            if (clsDBProcess.DBSelect(sql.ToString(), dt, true, true) == 0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    var row = grdMenus.Rows.Add();
                    row.Height = 80;
                    // Column 1 shows the sale date and the check number joined by a hyphen. Column
                    // 2 lists the order's remaining lines, one per line of text.
                    row[1] = r["SALEDATE"]?.ToString() + "-" + r["CHECK_NO"]?.ToString();
                    // GetItems runs one extra query for each failed ticket, so the load time grows
                    // with the number of rows.
                    row[2] = string.Join(Environment.NewLine, GetItems(r["SALEDATE"]?.ToString(), r["CHECK_NO"]?.ToString()));
                    row[3] = r["KOTNAME"].ToString();
                    // Age in whole minutes since the order's LAST_DATE. For example, a LAST_DATE
                    // of 12:00 read at 12:07:40 gives about 7.67 minutes, which the conversion
                    // turns into a whole number before the localized unit text is appended.
                    row[4] = clsUtil.str2int32((DateTime.Now - clsUtil.str2datetime(r["LAST_DATE"].ToString())).TotalMinutes).ToString() + " " + clsConfig.getmsg("2174");
                    row[5] = clsConfig.getmsg("8047") + " : " + r["FAILED_COUNTER"].ToString();
                    // The source DataRow is stored on the grid row. Print and the timer read
                    // SALEDATE, CHECK_NO and IsReprint back from it, so those columns must stay in
                    // the query.
                    row.UserData = r;
                }

                // Resizes the rows to fit their multi-line item text. The height of 80 set above
                // only holds until this call.
                grdMenus.AutoSizeRows();
            }
        }

        /// <summary>
        /// Returns the display lines of one order, in whatever order the query returns them. If the
        /// query yields no rows, the list is empty and column 2 stays blank.
        /// </summary>
        private List<string> GetItems(string saleDate, string checkNo)
        {
            List<string> lst = new List<string>();
            DataTable dt = new DataTable();
            StringBuilder sql = new StringBuilder();
            var safeSaleDate = saleDate?.Replace("'", "''");
            var safeCheckNo = checkNo?.Replace("'", "''");
            // Top-level lines (LNO 0) show as "qty - name", with the quantity truncated to an
            // integer. Other lines show as an indented "*name".
            sql.AppendLine("SELECT CASE WHEN D.LNO = 0 THEN CAST(CAST(D.QTY AS INT) AS VARCHAR) +  ' - ' + I.NAME1 ELSE '  *' + I.NAME1 END FROM ORDER_D  D");
            sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU ");
            sql.AppendLine("INNER JOIN ORDER_H H ON H.SALEDATE = D.SALEDATE AND H.CHECK_NO = D.CHECK_NO");
            // Single quotes are doubled before the values are placed in the literal. A check
            // number of O'1 becomes O''1.
            sql.AppendLine("WHERE D.SALEDATE = '" + safeSaleDate + "' AND D.CHECK_NO = '" + safeCheckNo + "'");
            // Leaves out lines that are themselves cancellations and lines that a later line
            // cancels through CANCEL_SNO.
            sql.AppendLine("AND CANCEL_SNO IS NULL AND NOT EXISTS(");
            sql.AppendLine("			SELECT null FROM ORDER_D");
            sql.AppendLine("		WHERE SALEDATE = '" + safeSaleDate + "' AND CHECK_NO = '" + safeCheckNo + "' AND CANCEL_SNO = D.SNO)");
            // The return code is not checked here. Whatever rows dt holds become the list.
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            foreach (DataRow row in dt.Rows)
            {
                lst.Add(row[0].ToString());
            }
            return lst;
        }

        private void F_KITCHENREPRINT_Load(object sender, EventArgs e)
        {
            DispGrid();
            // If nothing failed, the form closes at once with Abort, so the caller can tell it was
            // never used.
            CheckExit(DialogResult.Abort);
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it. When data rows remain, the form
        /// stays open and its result is unchanged.
        /// </summary>
        private void CheckExit(DialogResult result)
        {
            // Count 1 means only the header row remains.
            if(grdMenus.Rows.Count == 1)
                this.DialogResult = result;
        }

        /// <summary>
        /// Closes the form with Cancel even if failed tickets are still listed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Sends one ticket to the kitchen printer. It does not remove the grid row itself. The row
        /// drops out only when DispGrid reloads or the timer finds the check gone from the failed
        /// table.
        /// </summary>
        private void Print(Row row)
        {
            var r = row.UserData as DataRow;

            var saledate = r["SALEDATE"].ToString();
            var checkNo = r["CHECK_NO"].ToString();
            // True only when the column's text is exactly "1". A value of 0 or a database null
            // gives false.
            var isReprint = r["IsReprint"].ToString() == "1";

            // The ticket is printed under the POS id returned by clsUtil.getposid.
            DorteRel.Helper.OrderHelper.PrintKitchen(saledate, checkNo, false, clsUtil.getposid(), isReprint, null, false);
        }

        private void btnUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Scrolls by two rows. The grid has its scroll bars turned off, so these buttons are
            // the only way to scroll.
            grdMenus.TopRow -= 2;
        }

        private void btnDown_MouseUp(object sender, MouseEventArgs e)
        {
            grdMenus.TopRow += 2;
        }

        /// <summary>
        /// Row 0 is the header and column 0 holds the checkboxes. HitTest decides whether a click
        /// is a header toggle or a single-row toggle.
        /// </summary>
        private void grdMenus_MouseClick(object sender, MouseEventArgs e)
        {
            HitTestInfo htInfo = grdMenus.HitTest(e.X, e.Y);
            // A click on the header's top-left cell toggles every checkbox. selectAll records the
            // last bulk action, not the current state of each row.
            if (htInfo.Row == 0 && htInfo.Column == 0)
            {
                for (int i = 1; i < grdMenus.Rows.Count; i++)
                {
                    if (selectAll)
                    {
                        grdMenus.SetCellCheck(i, 0, CheckEnum.Unchecked);
                    }
                    else
                    {
                        grdMenus.SetCellCheck(i, 0, CheckEnum.Checked);
                    }
                }

                selectAll = !selectAll;
            }
            else
            {
                // Clicks outside the data rows return a row index below 1, so they change nothing.
                if(htInfo.Row > 0)
                {
                    // Any other data-row click flips that row's check. The header row is ignored.
                    if (grdMenus.GetCellCheck(htInfo.Row, 0) != CheckEnum.Checked)
                    {
                        grdMenus.SetCellCheck(htInfo.Row, 0, CheckEnum.Checked);
                    }
                    else
                        grdMenus.SetCellCheck(htInfo.Row, 0, CheckEnum.Unchecked);
                }
            }
        }

        /// <summary>
        /// With no data rows the loop and the reload are skipped. CheckExit then closes the form
        /// with OK straight away.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if(grdMenus.Rows.Count > 1)
            {
                // Prints from the bottom row upward. The grid is reloaded only after all the
                // selected rows have been sent.
                for (int i = grdMenus.Rows.Count - 1; i > 0; i--)
                {
                    if(grdMenus.GetCellCheck(i,0) == CheckEnum.Checked)
                    {
                        Print(grdMenus.Rows[i]);
                    }
                }
                // Reloads so that tickets no longer in the failed table drop out. CheckExit then
                // closes the form if none remain.
                DispGrid();
            }
            CheckExit(DialogResult.OK);
        }

        /// <summary>
        /// Works like btnPrint_Click but ignores the checkboxes and prints every listed row. It is
        /// wired to btnCancelAll.
        /// </summary>
        private void btnReprintAll(object sender, EventArgs e)
        {
            if (grdMenus.Rows.Count > 1)
            {
                for (int i = grdMenus.Rows.Count - 1; i > 0; i--)
                {
                    Print(grdMenus.Rows[i]);
                }
                DispGrid();
            }
            CheckExit(DialogResult.OK);
        }

        /// <summary>
        /// The handler returns at once. A second click before the restart finishes starts another
        /// restart on another thread.
        /// </summary>
        private void btnService_Click(object sender, EventArgs e)
        {
            // Runs off the UI thread so the screen stays responsive while the service restarts. No
            // result or error is reported back.
            Task.Run(() => { 
                clsUtil.RestartPOPsService();
            });
        }

        /// <summary>
        /// The timer is enabled in InitializeComponent with a 1000 ms interval, so ticks begin as
        /// soon as the form is created.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                // Runs every second on the UI thread. Any database or cast error is swallowed, so
                // the grid simply keeps its current rows until a later tick succeeds.
                if (clsDBProcess.DBSelect("SELECT SALEDATE, CHECK_NO, BAS_PT FROM ORDER_KOT_FAILED", dt, true, true) != 0)
                    return;
                // Walks from the bottom up so that removing row i does not shift the rows still to
                // be checked.
                for (int i = grdMenus.Rows.Count - 1; i > 0; i--)
                {
                    var r = grdMenus.Rows[i].UserData as DataRow;
                    // A row stays only while its SALEDATE and CHECK_NO pair is still in the failed
                    // table. BAS_PT is selected but not compared, so one check with two failed
                    // printers stays until both are cleared.
                    if(!dt.Rows.OfType<DataRow>().Any(x => x["SALEDATE"]?.ToString() == r["SALEDATE"]?.ToString() && x["CHECK_NO"]?.ToString() == r["CHECK_NO"]?.ToString()))
                    {
                        // Removing rows here does not call CheckExit, so the form stays open even
                        // when the timer empties the grid, until a button is pressed.
                        grdMenus.Rows.Remove(i);
                    }
                }
            }
            catch
            {}
        }

        #region Protected Methods
        /// <summary>
        /// The clean up.
        /// </summary>
        /// <param name="disposing">
        /// The disposing.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes timer1, so no tick runs against a disposed
            // grid.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region NonPublic Methods
        /// <summary>
        /// Builds the layout and wires the events. The grid's columns and styles come from the
        /// form's resources. pbIconButton1 closes the form, btnCancelAll runs btnReprintAll, btnUp
        /// and btnDown fire their *_MouseUp handlers on MouseClick, and timer1 starts enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KITCHENREPRINT_ORDERS));
            this.grdMenus = new ZENMETOR.Util.POSGrid();
            this.lbl_FTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.pbIconButton1 = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnPrint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCancelAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnService = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMenus)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdMenus
            // 
            this.grdMenus.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdMenus.AllowEditing = false;
            this.grdMenus.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdMenus.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdMenus.BackColor = System.Drawing.Color.White;
            this.grdMenus.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdMenus.BRightSearch = false;
            this.grdMenus.ColumnInfo = resources.GetString("grdMenus.ColumnInfo");
            this.grdMenus.Export = false;
            this.grdMenus.ExtendLastCol = true;
            this.grdMenus.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdMenus.Font = new System.Drawing.Font("Arial", 9F);
            this.grdMenus.IncludeFilter = false;
            this.grdMenus.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdMenus.Location = new System.Drawing.Point(14, 81);
            this.grdMenus.Name = "grdMenus";
            this.grdMenus.RowNumber = 0;
            this.grdMenus.Rows.Count = 1;
            this.grdMenus.Rows.DefaultSize = 18;
            this.grdMenus.Rows.MinSize = 50;
            this.grdMenus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdMenus.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdMenus.Size = new System.Drawing.Size(842, 467);
            this.grdMenus.StyleInfo = resources.GetString("grdMenus.StyleInfo");
            this.grdMenus.TabIndex = 1;
            this.grdMenus.Tag = "1125|7071|8045|1126|7271|8046";
            this.grdMenus.TagEx = null;
            this.grdMenus.UseAutoSizeCol = false;
            this.grdMenus.UserData2 = null;
            this.grdMenus.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdMenus.WidthPercent = 0;
            this.grdMenus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdMenus_MouseClick);
            // 
            // lbl_FTitle
            // 
            this.lbl_FTitle.AutoSize = true;
            this.lbl_FTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FTitle.Export = false;
            this.lbl_FTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_FTitle.Location = new System.Drawing.Point(12, 6);
            this.lbl_FTitle.Name = "lbl_FTitle";
            this.lbl_FTitle.Size = new System.Drawing.Size(112, 29);
            this.lbl_FTitle.TabIndex = 138;
            this.lbl_FTitle.Tag = "8044";
            this.lbl_FTitle.Text = "Re-Print";
            this.lbl_FTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnService);
            this.pnlCenter.Controls.Add(this.btnCancelAll);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnPrint);
            this.pnlCenter.Controls.Add(this.grdMenus);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(2, 46);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(937, 565);
            this.pnlCenter.TabIndex = 305;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(920, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 531);
            this.posPanel9.TabIndex = 20050;
            this.posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 531);
            this.posPanel8.TabIndex = 20049;
            this.posPanel8.WidthPercent = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 548);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(937, 17);
            this.posPanel4.TabIndex = 20048;
            this.posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(903, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(920, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(937, 17);
            this.pnlCenterTop.TabIndex = 20047;
            this.pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(903, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(920, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            // 
            // pbIconButton1
            // 
            this.pbIconButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbIconButton1.Icon = ((System.Drawing.Image)(resources.GetObject("pbIconButton1.Icon")));
            this.pbIconButton1.LanguageID = "";
            this.pbIconButton1.Location = new System.Drawing.Point(884, 2);
            this.pbIconButton1.Name = "pbIconButton1";
            this.pbIconButton1.Size = new System.Drawing.Size(55, 42);
            this.pbIconButton1.TabIndex = 307;
            this.pbIconButton1.Text = "pbIconButton1";
            this.pbIconButton1.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = NResource.btnPrint_on;
            this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.DisableImage = NResource.btnPrint_off;
            this.btnPrint.LanguageID = "";
            this.btnPrint.Location = new System.Drawing.Point(862, 23);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = NResource.btnPrint_click;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 58);
            this.btnPrint.TabIndex = 477;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(862, 491);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 58);
            this.btnDown.TabIndex = 479;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(862, 427);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 58);
            this.btnUp.TabIndex = 478;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseUp);
            // 
            // btnCancelAll
            // 
            this.btnCancelAll.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelAll.BackgroundImage = NResource._1btnON_116x58;
            this.btnCancelAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelAll.DisableForeColor = System.Drawing.Color.White;
            this.btnCancelAll.DisableImage = NResource._1btnOFF_116x58;
            this.btnCancelAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancelAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCancelAll.LanguageID = "8043";
            this.btnCancelAll.Location = new System.Drawing.Point(15, 17);
            this.btnCancelAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCancelAll.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCancelAll.Name = "btnCancelAll";
            this.btnCancelAll.Size = new System.Drawing.Size(153, 58);
            this.btnCancelAll.TabIndex = 20052;
            this.btnCancelAll.Text = "Re-Print All";
            this.btnCancelAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelAll.Click += new System.EventHandler(this.btnReprintAll);
            // 
            // btnService
            // 
            this.btnService.BackColor = System.Drawing.Color.Transparent;
            this.btnService.BackgroundImage = NResource._1btnON_116x58;
            this.btnService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnService.DisableForeColor = System.Drawing.Color.White;
            this.btnService.DisableImage = NResource._1btnOFF_116x58;
            this.btnService.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnService.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnService.LanguageID = "8043";
            this.btnService.Location = new System.Drawing.Point(174, 17);
            this.btnService.MouseDownForeColor = System.Drawing.Color.White;
            this.btnService.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnService.Name = "btnService";
            this.btnService.Size = new System.Drawing.Size(153, 58);
            this.btnService.TabIndex = 20053;
            this.btnService.Text = "Restart Service";
            this.btnService.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            // 
            // F_KITCHENREPRINT_ORDERS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(941, 615);
            this.Controls.Add(this.pbIconButton1);
            this.Controls.Add(this.lbl_FTitle);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KITCHENREPRINT_ORDERS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_KITCHENREPRINT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMenus)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
