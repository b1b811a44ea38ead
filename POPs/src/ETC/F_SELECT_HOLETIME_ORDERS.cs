/*
 * Shows held orders as a paged grid of 21 toggle buttons and opens the kitchen hold screen for the
 * order that is pressed. On load, LoadHoldOrders queries sale date and check number into _dt,
 * keeps the page within range and calls DrawData. DrawData copies one page of rows into the
 * buttons' Text and Tag by grid position. The shared CheckedChanged handler reads the order from
 * the Tag, shows the kitchen dialog, then reloads. Prev and Next only move the page and redraw,
 * and the form closes with Abort when the list is empty or Done is pressed.
 */
namespace POPs.ETC
{
    using ZENMETOR.Util;
    using POPs.ORDER;
    using RENRAVEL.CustomControl.Buttons;
    using RENRAVEL.CustomControl.CheckedButtons;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Lists held orders in a fixed grid. Every selection button shares one CheckedChanged handler,
    /// and the order for each button comes from its Tag.
    /// </summary>
    public class F_SELECT_HOLETIME_ORDERS : POSForm
    {
        private IContainer components = null;
        /// <summary>
        /// Holds the current result set. LoadHoldOrders replaces it, DrawData and BtnNext_Click
        /// read its row count, and the visible buttons' Tags point at its rows.
        /// </summary>
        private DataTable _dt = new DataTable();
        private bool _manualHoldTimeOnly = false;
        /// <summary>
        /// Zero-based page index. Prev and Next change it, and LoadHoldOrders pulls it back when a
        /// reload leaves fewer rows.
        /// </summary>
        private int page = 0;
        /// <summary>
        /// Set once in the constructor and never changed, so paging math always uses the grid's
        /// cell count.
        /// </summary>
        private readonly int maxElementPerPage;
        private POSPanel pnlCenter;
        private PBBImgButton btnNext;
        private PBBImgButton btnPrev;
        private PBBImgButton btnDone;
        private PBImgCheckedButton btnSel21;
        private PBImgCheckedButton btnSel20;
        private PBImgCheckedButton btnSel19;
        private PBImgCheckedButton btnSel18;
        private PBImgCheckedButton btnSel17;
        private PBImgCheckedButton btnSel16;
        private PBImgCheckedButton btnSel15;
        private PBImgCheckedButton btnSel14;
        private PBImgCheckedButton btnSel13;
        private PBImgCheckedButton btnSel12;
        private PBImgCheckedButton btnSel11;
        private PBImgCheckedButton btnSel10;
        private PBImgCheckedButton btnSel9;
        private PBImgCheckedButton btnSel8;
        private PBImgCheckedButton btnSel7;
        private PBImgCheckedButton btnSel6;
        private PBImgCheckedButton btnSel5;
        private PBImgCheckedButton btnSel4;
        private PBImgCheckedButton btnSel3;
        private PBImgCheckedButton btnSel2;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSLabel lblTitle;
        private TableLayoutPanel tpButtons;
        private PBImgCheckedButton btnSel1;

        /// <summary>
        /// manualHoldTimeOnly is only stored here. It takes effect when Load runs the first query.
        /// </summary>
        public F_SELECT_HOLETIME_ORDERS(bool manualHoldTimeOnly)
        {
            this.InitializeComponent();
            // Page size follows the grid, 7 rows by 3 columns = 21. It is read after
            // InitializeComponent, because RowCount and ColumnCount are only set there.
            this.maxElementPerPage = tpButtons.RowCount * tpButtons.ColumnCount;
            this._manualHoldTimeOnly = manualHoldTimeOnly;
        }

        private void F_SELECT_HOLETIME_ORDERS_Load(object sender, EventArgs e)
        {
            this.LoadHoldOrders();
        }

        /// <summary>
        /// Runs at Load and again after every kitchen dialog, so the grid always shows what the
        /// database holds at that moment.
        /// </summary>
        private void LoadHoldOrders()
        {
            StringBuilder sb = new StringBuilder();

            // A fresh table is used on each load, so rows left over from the previous query do not
            // mix into the result.
            _dt = new DataTable();

            // Only the two key columns are read. They are the join keys, the button caption and
            // the arguments for the kitchen dialog.
            sb.AppendLine("SELECT H.SALEDATE, H.CHECK_NO FROM ORDER_H H");

            // True joins ViewManualHold and false joins ViewHoldTime. The inner join keeps only
            // header rows that have a match in the chosen view.
            if (_manualHoldTimeOnly)
            {
                sb.AppendLine("INNER JOIN ViewManualHold V ON V.SALEDATE=H.SALEDATE AND V.CHECK_NO=H.CHECK_NO");
            }
            else
            {
                sb.AppendLine("INNER JOIN ViewHoldTime V ON V.SALEDATE=H.SALEDATE AND V.CHECK_NO=H.CHECK_NO");
            }

            // _dt has to be filled before the clamp below, which reads its row count.
            clsDBProcess.DBSelect(sb.ToString(), _dt, true, true);

            // Clamp the page after a reload that shrinks the list. If the current page now starts
            // past the last row, go to the last non-empty page. Example: 21 per page, page 1, 21
            // rows left gives (21-1)/21 = page 0.
            if (page > 0 && _dt.Rows.Count <= page * maxElementPerPage)
            {
                // With zero rows this gives page 0. DrawData then finds nothing to show and closes
                // the dialog.
                page = Math.Max(0, (_dt.Rows.Count - 1) / maxElementPerPage);
            }

            DrawData();
        }

        private void DrawData()
        {
            // The first order shown is page * page size. Example: page 2 starts at row 42. Cells
            // fill left to right, then top to bottom.
            int curTbRowIdx = this.maxElementPerPage * this.page;
            // Counts filled cells, not pages. Zero means this page shows nothing.
            int nonEmptyPage = 0;

            for (int r = 0; r < tpButtons.RowCount; ++r)
            {
                for (int c = 0; c < tpButtons.ColumnCount; ++c)
                {
                    // Cells are looked up by position, not by button name. For example, (column 1,
                    // row 0) is btnSel2 and (2, 6) is btnSel21, as placed in InitializeComponent.
                    var control = tpButtons.GetControlFromPosition(c, r);

                    // Cells past the end of the data are cleared and hidden. A stale Tag would
                    // otherwise still open the old order when pressed.
                    if (_dt.Rows.Count > curTbRowIdx)
                    {
                        // The caption is sale date and check number joined by a hyphen.
                        control.Text = _dt.Rows[curTbRowIdx]["SALEDATE"].ToString() + "-" + _dt.Rows[curTbRowIdx]["CHECK_NO"].ToString();
                        // Tag carries the DataRow itself, so the click handler needs no index math
                        // to find its order.
                        control.Tag = _dt.Rows[curTbRowIdx];
                        nonEmptyPage += 1;

                        control.Visible = true;
                    }
                    else
                    {
                        control.Text = null;
                        control.Tag = null;
                        control.Visible = false;
                    }
                    // Advances for every cell, filled or not, so a page always spans exactly
                    // maxElementPerPage rows.
                    curTbRowIdx += 1;
                }
            }

            // An empty page can only happen when no held orders remain, because LoadHoldOrders
            // clamps the page first. Setting DialogResult on a modal form closes it.
            if (nonEmptyPage == 0)
            {
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// All 21 buttons use this handler, and sender tells which cell was pressed.
        /// </summary>
        private void BtnSel1_CheckedChanged(object sender, EventArgs e)
        {
            PBImgCheckedButton btnSender = (PBImgCheckedButton)sender;

            // Unchecking the button below also raises this event. Returning here keeps that from
            // reopening the order.
            if (!btnSender.Checked)
            {
                return;
            }

            // The type test also skips a cleared Tag, so a hidden cell cannot open an order.
            if (btnSender.Tag is DataRow dr)
            {
                var saleDate = dr["SALEDATE"].ToString();
                var checkNo = dr["CHECK_NO"].ToString();

                // The kitchen screen can change the order's hold status. So the list is queried
                // again after it closes, not just redrawn.
                using (F_KITCHENREPRINT_HOLD f = new F_KITCHENREPRINT_HOLD(saleDate, checkNo))
                {
                    // ShowDialog blocks until the kitchen screen closes, so the reload below sees
                    // its changes.
                    f.ShowDialog();
                }

                btnSender.Checked = false; // Need to refresh after changed status.

                // The current page is kept when it still has rows. Otherwise LoadHoldOrders moves
                // back to the last page that does.
                this.LoadHoldOrders();
            }
        }

        private void BtnSel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Page moves redraw from the rows already in _dt and run no new query.
        /// </summary>
        private void BtnPrev_Click(object sender, EventArgs e)
        {
            if (page > 0)
            {
                page--;
                this.DrawData();
            }
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            // Moves forward only if at least one row lies beyond the current page. Example: 21
            // rows on page 0 keeps Next inert.
            if (_dt.Rows.Count > (page + 1) * maxElementPerPage)
            {
                page++;
                this.DrawData();
            }
        }

        /// <summary>
        /// Returns the same Abort result that DrawData sets when no orders remain, so the caller
        /// cannot tell the two cases apart.
        /// </summary>
        private void BtnDone_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// The child controls are disposed by base.Dispose through the Controls tree. components is
        /// only disposed when it is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed 7 by 3 grid (FixedSize grow style), with btnSel n at column (n-1)%3 and
        /// row (n-1)/3; for example, btnSel5 sits at (1,1). Every cell is wired to the same two
        /// handlers, and the grid must exist before the constructor reads its size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.ETC.F_SELECT_HOLETIME_ORDERS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDone = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSel21 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel20 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel19 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel18 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel17 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel16 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel15 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel14 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel13 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel12 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel11 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel10 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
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
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.tpButtons.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.btnPrev);
            this.pnlCenter.Controls.Add(this.btnDone);
            this.pnlCenter.Controls.Add(this.tpButtons);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(7, 42);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(699, 650);
            this.pnlCenter.TabIndex = 9;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.White;
            this.btnNext.BackgroundImage = NResource.btnRight_on_116x58;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNext.DisableImage = NResource.btnRight_off_116x58;
            this.btnNext.ForeColor = System.Drawing.Color.DimGray;
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new System.Drawing.Point(127, 551);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = NResource.btnRight_click_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(105, 78);
            this.btnNext.TabIndex = 217;
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.White;
            this.btnPrev.BackgroundImage = NResource.btnLeft_on_116x58;
            this.btnPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrev.DisableImage = NResource.btnLeft_off_116x58;
            this.btnPrev.ForeColor = System.Drawing.Color.DimGray;
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new System.Drawing.Point(17, 551);
            this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrev.MouseDownImage = NResource.btnLeft_click_116x58;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(105, 78);
            this.btnPrev.TabIndex = 216;
            this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.Click += new System.EventHandler(this.BtnPrev_Click);
            // 
            // btnDone
            // 
            this.btnDone.BackColor = System.Drawing.Color.Transparent;
            this.btnDone.BackgroundImage = NResource.btnOn;
            this.btnDone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDone.DisableForeColor = System.Drawing.Color.White;
            this.btnDone.DisableImage = NResource.btnOff;
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDone.LanguageID = "";
            this.btnDone.Location = new System.Drawing.Point(574, 551);
            this.btnDone.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDone.MouseDownImage = NResource.btnClick;
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(105, 78);
            this.btnDone.TabIndex = 215;
            this.btnDone.Text = "Done";
            this.btnDone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDone.Click += new System.EventHandler(this.BtnDone_Click);
            // 
            // tpButtons
            // 
            this.tpButtons.ColumnCount = 3;
            this.tpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tpButtons.Controls.Add(this.btnSel21, 2, 6);
            this.tpButtons.Controls.Add(this.btnSel20, 1, 6);
            this.tpButtons.Controls.Add(this.btnSel19, 0, 6);
            this.tpButtons.Controls.Add(this.btnSel18, 2, 5);
            this.tpButtons.Controls.Add(this.btnSel17, 1, 5);
            this.tpButtons.Controls.Add(this.btnSel16, 0, 5);
            this.tpButtons.Controls.Add(this.btnSel15, 2, 4);
            this.tpButtons.Controls.Add(this.btnSel14, 1, 4);
            this.tpButtons.Controls.Add(this.btnSel13, 0, 4);
            this.tpButtons.Controls.Add(this.btnSel12, 2, 3);
            this.tpButtons.Controls.Add(this.btnSel11, 1, 3);
            this.tpButtons.Controls.Add(this.btnSel10, 0, 3);
            this.tpButtons.Controls.Add(this.btnSel9, 2, 2);
            this.tpButtons.Controls.Add(this.btnSel8, 1, 2);
            this.tpButtons.Controls.Add(this.btnSel7, 0, 2);
            this.tpButtons.Controls.Add(this.btnSel6, 2, 1);
            this.tpButtons.Controls.Add(this.btnSel5, 1, 1);
            this.tpButtons.Controls.Add(this.btnSel4, 0, 1);
            this.tpButtons.Controls.Add(this.btnSel3, 2, 0);
            this.tpButtons.Controls.Add(this.btnSel2, 1, 0);
            this.tpButtons.Controls.Add(this.btnSel1, 0, 0);
            this.tpButtons.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tpButtons.Location = new System.Drawing.Point(17, 18);
            this.tpButtons.Name = "tpButtons";
            this.tpButtons.RowCount = 7;
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.Size = new System.Drawing.Size(665, 517);
            this.tpButtons.TabIndex = 4;
            // 
            // btnSel21
            // 
            this.btnSel21.BackColor = System.Drawing.Color.Transparent;
            this.btnSel21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel21.BackgroundImage")));
            this.btnSel21.Checked = false;
            this.btnSel21.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel21.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel21.CheckedImage")));
            this.btnSel21.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel21.ForeColor = System.Drawing.Color.White;
            this.btnSel21.LanguageID = "";
            this.btnSel21.Location = new System.Drawing.Point(442, 438);
            this.btnSel21.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel21.Name = "btnSel21";
            this.btnSel21.Size = new System.Drawing.Size(223, 79);
            this.btnSel21.TabIndex = 238;
            this.btnSel21.TagEx = null;
            this.btnSel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel21.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel21.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel20
            // 
            this.btnSel20.BackColor = System.Drawing.Color.Transparent;
            this.btnSel20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel20.BackgroundImage")));
            this.btnSel20.Checked = false;
            this.btnSel20.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel20.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel20.CheckedImage")));
            this.btnSel20.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel20.ForeColor = System.Drawing.Color.White;
            this.btnSel20.LanguageID = "";
            this.btnSel20.Location = new System.Drawing.Point(221, 438);
            this.btnSel20.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel20.Name = "btnSel20";
            this.btnSel20.Size = new System.Drawing.Size(221, 79);
            this.btnSel20.TabIndex = 237;
            this.btnSel20.TagEx = null;
            this.btnSel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel20.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel20.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel19
            // 
            this.btnSel19.BackColor = System.Drawing.Color.Transparent;
            this.btnSel19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel19.BackgroundImage")));
            this.btnSel19.Checked = false;
            this.btnSel19.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel19.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel19.CheckedImage")));
            this.btnSel19.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel19.ForeColor = System.Drawing.Color.White;
            this.btnSel19.LanguageID = "";
            this.btnSel19.Location = new System.Drawing.Point(0, 438);
            this.btnSel19.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel19.Name = "btnSel19";
            this.btnSel19.Size = new System.Drawing.Size(221, 79);
            this.btnSel19.TabIndex = 236;
            this.btnSel19.TagEx = null;
            this.btnSel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel19.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel19.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel18
            // 
            this.btnSel18.BackColor = System.Drawing.Color.Transparent;
            this.btnSel18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel18.BackgroundImage")));
            this.btnSel18.Checked = false;
            this.btnSel18.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel18.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel18.CheckedImage")));
            this.btnSel18.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel18.ForeColor = System.Drawing.Color.White;
            this.btnSel18.LanguageID = "";
            this.btnSel18.Location = new System.Drawing.Point(442, 365);
            this.btnSel18.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel18.Name = "btnSel18";
            this.btnSel18.Size = new System.Drawing.Size(223, 73);
            this.btnSel18.TabIndex = 235;
            this.btnSel18.TagEx = null;
            this.btnSel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel18.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel18.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel17
            // 
            this.btnSel17.BackColor = System.Drawing.Color.Transparent;
            this.btnSel17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel17.BackgroundImage")));
            this.btnSel17.Checked = false;
            this.btnSel17.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel17.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel17.CheckedImage")));
            this.btnSel17.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel17.ForeColor = System.Drawing.Color.White;
            this.btnSel17.LanguageID = "";
            this.btnSel17.Location = new System.Drawing.Point(221, 365);
            this.btnSel17.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel17.Name = "btnSel17";
            this.btnSel17.Size = new System.Drawing.Size(221, 73);
            this.btnSel17.TabIndex = 234;
            this.btnSel17.TagEx = null;
            this.btnSel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel17.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel17.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel16
            // 
            this.btnSel16.BackColor = System.Drawing.Color.Transparent;
            this.btnSel16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel16.BackgroundImage")));
            this.btnSel16.Checked = false;
            this.btnSel16.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel16.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel16.CheckedImage")));
            this.btnSel16.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel16.ForeColor = System.Drawing.Color.White;
            this.btnSel16.LanguageID = "";
            this.btnSel16.Location = new System.Drawing.Point(0, 365);
            this.btnSel16.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel16.Name = "btnSel16";
            this.btnSel16.Size = new System.Drawing.Size(221, 73);
            this.btnSel16.TabIndex = 233;
            this.btnSel16.TagEx = null;
            this.btnSel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel16.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel16.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel15
            // 
            this.btnSel15.BackColor = System.Drawing.Color.Transparent;
            this.btnSel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel15.BackgroundImage")));
            this.btnSel15.Checked = false;
            this.btnSel15.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel15.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel15.CheckedImage")));
            this.btnSel15.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel15.ForeColor = System.Drawing.Color.White;
            this.btnSel15.LanguageID = "";
            this.btnSel15.Location = new System.Drawing.Point(442, 292);
            this.btnSel15.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel15.Name = "btnSel15";
            this.btnSel15.Size = new System.Drawing.Size(223, 73);
            this.btnSel15.TabIndex = 232;
            this.btnSel15.TagEx = null;
            this.btnSel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel15.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel15.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel14
            // 
            this.btnSel14.BackColor = System.Drawing.Color.Transparent;
            this.btnSel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel14.BackgroundImage")));
            this.btnSel14.Checked = false;
            this.btnSel14.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel14.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel14.CheckedImage")));
            this.btnSel14.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel14.ForeColor = System.Drawing.Color.White;
            this.btnSel14.LanguageID = "";
            this.btnSel14.Location = new System.Drawing.Point(221, 292);
            this.btnSel14.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel14.Name = "btnSel14";
            this.btnSel14.Size = new System.Drawing.Size(221, 73);
            this.btnSel14.TabIndex = 231;
            this.btnSel14.TagEx = null;
            this.btnSel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel14.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel14.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel13
            // 
            this.btnSel13.BackColor = System.Drawing.Color.Transparent;
            this.btnSel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel13.BackgroundImage")));
            this.btnSel13.Checked = false;
            this.btnSel13.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel13.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel13.CheckedImage")));
            this.btnSel13.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel13.ForeColor = System.Drawing.Color.White;
            this.btnSel13.LanguageID = "";
            this.btnSel13.Location = new System.Drawing.Point(0, 292);
            this.btnSel13.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel13.Name = "btnSel13";
            this.btnSel13.Size = new System.Drawing.Size(221, 73);
            this.btnSel13.TabIndex = 230;
            this.btnSel13.TagEx = null;
            this.btnSel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel13.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel13.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel12
            // 
            this.btnSel12.BackColor = System.Drawing.Color.Transparent;
            this.btnSel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel12.BackgroundImage")));
            this.btnSel12.Checked = false;
            this.btnSel12.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel12.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel12.CheckedImage")));
            this.btnSel12.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel12.ForeColor = System.Drawing.Color.White;
            this.btnSel12.LanguageID = "";
            this.btnSel12.Location = new System.Drawing.Point(442, 219);
            this.btnSel12.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel12.Name = "btnSel12";
            this.btnSel12.Size = new System.Drawing.Size(223, 73);
            this.btnSel12.TabIndex = 229;
            this.btnSel12.TagEx = null;
            this.btnSel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel12.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel12.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel11
            // 
            this.btnSel11.BackColor = System.Drawing.Color.Transparent;
            this.btnSel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel11.BackgroundImage")));
            this.btnSel11.Checked = false;
            this.btnSel11.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel11.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel11.CheckedImage")));
            this.btnSel11.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel11.ForeColor = System.Drawing.Color.White;
            this.btnSel11.LanguageID = "";
            this.btnSel11.Location = new System.Drawing.Point(221, 219);
            this.btnSel11.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel11.Name = "btnSel11";
            this.btnSel11.Size = new System.Drawing.Size(221, 73);
            this.btnSel11.TabIndex = 228;
            this.btnSel11.TagEx = null;
            this.btnSel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel11.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel11.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel10
            // 
            this.btnSel10.BackColor = System.Drawing.Color.Transparent;
            this.btnSel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel10.BackgroundImage")));
            this.btnSel10.Checked = false;
            this.btnSel10.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel10.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel10.CheckedImage")));
            this.btnSel10.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel10.ForeColor = System.Drawing.Color.White;
            this.btnSel10.LanguageID = "";
            this.btnSel10.Location = new System.Drawing.Point(0, 219);
            this.btnSel10.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel10.Name = "btnSel10";
            this.btnSel10.Size = new System.Drawing.Size(221, 73);
            this.btnSel10.TabIndex = 227;
            this.btnSel10.TagEx = null;
            this.btnSel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel10.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel10.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel9
            // 
            this.btnSel9.BackColor = System.Drawing.Color.Transparent;
            this.btnSel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel9.BackgroundImage")));
            this.btnSel9.Checked = false;
            this.btnSel9.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel9.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel9.CheckedImage")));
            this.btnSel9.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel9.ForeColor = System.Drawing.Color.White;
            this.btnSel9.LanguageID = "";
            this.btnSel9.Location = new System.Drawing.Point(442, 146);
            this.btnSel9.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel9.Name = "btnSel9";
            this.btnSel9.Size = new System.Drawing.Size(223, 73);
            this.btnSel9.TabIndex = 226;
            this.btnSel9.TagEx = null;
            this.btnSel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel9.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel9.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel8
            // 
            this.btnSel8.BackColor = System.Drawing.Color.Transparent;
            this.btnSel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel8.BackgroundImage")));
            this.btnSel8.Checked = false;
            this.btnSel8.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel8.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel8.CheckedImage")));
            this.btnSel8.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel8.ForeColor = System.Drawing.Color.White;
            this.btnSel8.LanguageID = "";
            this.btnSel8.Location = new System.Drawing.Point(221, 146);
            this.btnSel8.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel8.Name = "btnSel8";
            this.btnSel8.Size = new System.Drawing.Size(221, 73);
            this.btnSel8.TabIndex = 225;
            this.btnSel8.TagEx = null;
            this.btnSel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel8.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel8.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel7
            // 
            this.btnSel7.BackColor = System.Drawing.Color.Transparent;
            this.btnSel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel7.BackgroundImage")));
            this.btnSel7.Checked = false;
            this.btnSel7.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel7.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel7.CheckedImage")));
            this.btnSel7.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel7.ForeColor = System.Drawing.Color.White;
            this.btnSel7.LanguageID = "";
            this.btnSel7.Location = new System.Drawing.Point(0, 146);
            this.btnSel7.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel7.Name = "btnSel7";
            this.btnSel7.Size = new System.Drawing.Size(221, 73);
            this.btnSel7.TabIndex = 224;
            this.btnSel7.TagEx = null;
            this.btnSel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel7.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel7.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel6
            // 
            this.btnSel6.BackColor = System.Drawing.Color.Transparent;
            this.btnSel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel6.BackgroundImage")));
            this.btnSel6.Checked = false;
            this.btnSel6.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel6.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel6.CheckedImage")));
            this.btnSel6.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel6.ForeColor = System.Drawing.Color.White;
            this.btnSel6.LanguageID = "";
            this.btnSel6.Location = new System.Drawing.Point(442, 73);
            this.btnSel6.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel6.Name = "btnSel6";
            this.btnSel6.Size = new System.Drawing.Size(223, 73);
            this.btnSel6.TabIndex = 223;
            this.btnSel6.TagEx = null;
            this.btnSel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel6.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel6.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel5
            // 
            this.btnSel5.BackColor = System.Drawing.Color.Transparent;
            this.btnSel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel5.BackgroundImage")));
            this.btnSel5.Checked = false;
            this.btnSel5.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel5.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel5.CheckedImage")));
            this.btnSel5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel5.ForeColor = System.Drawing.Color.White;
            this.btnSel5.LanguageID = "";
            this.btnSel5.Location = new System.Drawing.Point(221, 73);
            this.btnSel5.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel5.Name = "btnSel5";
            this.btnSel5.Size = new System.Drawing.Size(221, 73);
            this.btnSel5.TabIndex = 222;
            this.btnSel5.TagEx = null;
            this.btnSel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel5.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel5.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel4
            // 
            this.btnSel4.BackColor = System.Drawing.Color.Transparent;
            this.btnSel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel4.BackgroundImage")));
            this.btnSel4.Checked = false;
            this.btnSel4.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel4.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel4.CheckedImage")));
            this.btnSel4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel4.ForeColor = System.Drawing.Color.White;
            this.btnSel4.LanguageID = "";
            this.btnSel4.Location = new System.Drawing.Point(0, 73);
            this.btnSel4.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel4.Name = "btnSel4";
            this.btnSel4.Size = new System.Drawing.Size(221, 73);
            this.btnSel4.TabIndex = 221;
            this.btnSel4.TagEx = null;
            this.btnSel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel4.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel4.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel3
            // 
            this.btnSel3.BackColor = System.Drawing.Color.Transparent;
            this.btnSel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel3.BackgroundImage")));
            this.btnSel3.Checked = false;
            this.btnSel3.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel3.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel3.CheckedImage")));
            this.btnSel3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel3.ForeColor = System.Drawing.Color.White;
            this.btnSel3.LanguageID = "";
            this.btnSel3.Location = new System.Drawing.Point(442, 0);
            this.btnSel3.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel3.Name = "btnSel3";
            this.btnSel3.Size = new System.Drawing.Size(223, 73);
            this.btnSel3.TabIndex = 220;
            this.btnSel3.TagEx = null;
            this.btnSel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel3.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel3.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel2
            // 
            this.btnSel2.BackColor = System.Drawing.Color.Transparent;
            this.btnSel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel2.BackgroundImage")));
            this.btnSel2.Checked = false;
            this.btnSel2.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel2.CheckedImage")));
            this.btnSel2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel2.ForeColor = System.Drawing.Color.White;
            this.btnSel2.LanguageID = "";
            this.btnSel2.Location = new System.Drawing.Point(221, 0);
            this.btnSel2.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel2.Name = "btnSel2";
            this.btnSel2.Size = new System.Drawing.Size(221, 73);
            this.btnSel2.TabIndex = 219;
            this.btnSel2.TagEx = null;
            this.btnSel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel2.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel2.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // btnSel1
            // 
            this.btnSel1.BackColor = System.Drawing.Color.Transparent;
            this.btnSel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel1.BackgroundImage")));
            this.btnSel1.Checked = false;
            this.btnSel1.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel1.CheckedImage")));
            this.btnSel1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel1.ForeColor = System.Drawing.Color.White;
            this.btnSel1.LanguageID = "";
            this.btnSel1.Location = new System.Drawing.Point(0, 0);
            this.btnSel1.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel1.Name = "btnSel1";
            this.btnSel1.Size = new System.Drawing.Size(221, 73);
            this.btnSel1.TabIndex = 218;
            this.btnSel1.TagEx = null;
            this.btnSel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel1.CheckedChanged += new System.EventHandler(this.BtnSel1_CheckedChanged);
            this.btnSel1.Click += new System.EventHandler(this.BtnSel1_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(682, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 616);
            this.posPanel9.TabIndex = 3;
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
            this.posPanel8.Size = new System.Drawing.Size(17, 616);
            this.posPanel8.TabIndex = 2;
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
            this.posPanel4.Location = new System.Drawing.Point(0, 633);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(699, 17);
            this.posPanel4.TabIndex = 1;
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
            this.posPanel5.Size = new System.Drawing.Size(665, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(682, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(699, 17);
            this.pnlCenterTop.TabIndex = 0;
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
            this.posPanel3.Size = new System.Drawing.Size(665, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(682, 0);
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
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(12, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 58);
            this.lblTitle.TabIndex = 234;
            this.lblTitle.Tag = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SELECT_HOLETIME_ORDERS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(713, 700);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SELECT_HOLETIME_ORDERS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SELECT_HOLETIME_ORDERS_Load);
            this.pnlCenter.ResumeLayout(false);
            this.tpButtons.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
