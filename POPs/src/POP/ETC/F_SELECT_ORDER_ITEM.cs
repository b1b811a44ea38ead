/*
 * Shows a dialog listing one check's order lines, 25 to a page, and hands the chosen lines back to
 * the caller. A constructor first runs the designer setup and then LoadOrderItem. LoadOrderItem
 * queries ORDER_D with its item and size joins into dataTable and works out the last page index.
 * The Load handler draws page 0 through disppage, which puts each row's ORDERINFO into a slot
 * button's Tag, and Prev and Next move cu_pagenum and redraw. Clicking a slot copies that
 * ORDERINFO into the item fields and OrderInfoList and returns OK, unless select-all is on, in
 * which case picks pile up until Finish; callers read the result through the getters.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ZENMETOR.Util;
using POPs;
using System.ComponentModel;
using System.Drawing;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Buttons;

namespace POP.ETC
{
    public partial class F_SELECT_ORDER_ITEM : POSForm
    {
       
        #region usevariable

        /// <summary>
        /// Rows from the order query, filled once by LoadOrderItem and read by position in disppage
        /// on every page change.
        /// </summary>
        private DataTable dataTable = new DataTable();

        /// <summary>
        /// Zero-based index of the last page; it stays 0 when no rows come back.
        /// </summary>
        private int max_pagenum = new int();
        /// <summary>
        /// Zero-based index of the page on screen; disppage relies on it to compute slot numbers.
        /// </summary>
        private int cu_pagenum = new int();
        /// <summary>
        /// Slots per page, tied to the 25 designer buttons poschkButton1 to poschkButton25 that the
        /// loops look up by name.
        /// </summary>
        private int M_PAGEBASE = 25;
        /// <summary>
        /// Collects the ORDERINFO of every clicked slot in click order; nothing shown here clears
        /// it, so clicking the same slot twice adds it twice.
        /// </summary>
        private ArrayList OrderInfoList = new ArrayList();

        /// <summary>
        /// Fields of the most recent pick; each click overwrites all of them, and they stay empty
        /// strings until then.
        /// </summary>
        private string itemCode = string.Empty;
        private string itemName = string.Empty;
        private string itemPrice = string.Empty;
        private string itemQty = string.Empty;
        private string itemTax1 = string.Empty;
        private string itemTax2 = string.Empty;
        private string itemTax3 = string.Empty;
        private string tax1Type = string.Empty;
        private string tax2Type = string.Empty;
        private string tax3Type = string.Empty;
        private string itemSno = string.Empty;
        #endregion

        #region constructor 
        
        /// <summary>
        /// InitializeComponent must come first, because LoadOrderItem touches btnNext, btnPrev and
        /// the slot buttons, which exist only after the designer code runs.
        /// </summary>
        public F_SELECT_ORDER_ITEM()
        {
            this.InitializeComponent();
            this.LoadOrderItem("","");
        }
        public F_SELECT_ORDER_ITEM(string checkNo, string saledate)
        {
            this.InitializeComponent();
            this.LoadOrderItem(checkNo, saledate);
        }
        #endregion

        #region actions
        /// <summary>
        /// cu_pagenum is still 0 here, so drawing page 0 matches the slot numbering that disppage
        /// takes from cu_pagenum.
        /// </summary>
        private void F_SELECT_ORDER_ITEM_Load(object sender, EventArgs e)
        {
           
            ResetAllControl();
            disppage(0);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null is
        /// returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills dataTable with the check's order lines and sets the page count; an empty result
        /// leaves max_pagenum at 0 and both paging buttons disabled.
        /// </summary>
        private void LoadOrderItem(string saleDate, string checkNum)
        {
            // Both values are pasted straight into quoted literals below, so the escaping has to
            // happen before the query text is built.
            saleDate = EscapeSql(saleDate);
            checkNum = EscapeSql(checkNum);
            // When setting CF171 is "1", only lines whose item or size is complimentary are
            // listed.
            string CompCheckString = clsConfig.codevals("CF171", 1) == "1" ? " AND (I.COMPLIMENTARY='1' OR S.COMPLIMENTARY='1') " : string.Empty;
            StringBuilder SQ = new StringBuilder();
            // In SQL Server, with its default null concatenation, a missing size row makes I.NAME1
            // + ' - ' + B.NAME null, so ISNULL falls back to the plain item name; with a size,
            // "Latte" and "Large" give "Latte - Large".
            SQ.AppendLine("SELECT ISNULL(I.NAME1 + ' - ' + B.[NAME], I.NAME1) AS NAME, OD.ITEM_CODE, OD.PRICE, OD.SPRICE,OD.MPRICE, OD.QTY, OD.TAX1, OD.TAX2, OD.TAX3, OD.SNO, I.TAX1CHK, I.TAX2CHK, I.TAX3CHK ");
            SQ.AppendLine("FROM ORDER_D OD");
            SQ.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = OD.ITEM_CODE");
            SQ.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=OD.ITEM_CODE AND S.SizeCode=OD.ItemSize AND S.Active=1");
            // A size name is matched by joining BASH_CODE with BASD_CODE turned into text, so
            // BASH_CODE 'SZ' with BASD_CODE 2 matches SizeCode 'SZ2'.
            SQ.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
            // Only lines with LNO 0 from visible items are listed.
            SQ.AppendLine("WHERE I.HIDE = '0' AND OD.LNO = 0");
            SQ.AppendLine("AND OD.SALEDATE = '" + saleDate + "' AND CHECK_NO = '" + checkNum + "'" + CompCheckString);
            // Drops lines that are cancellation entries and also lines that another line on the
            // same check points to through CANCEL_SNO.
            SQ.AppendLine("AND OD.CANCEL_SNO IS NULL AND OD.SNO NOT IN (SELECT CANCEL_SNO FROM ORDER_D WHERE SALEDATE = '" + saleDate + "' AND CHECK_NO = '" + checkNum + "' AND CANCEL_SNO IS NOT NULL)");
            // When the query reports failure, max_pagenum keeps its 0 and the paging buttons keep
            // their designer state; the Load handler still clears the slots and draws an empty
            // page 0.
            if (ZENMETOR.Util.cGlobal.GetDBManager("COMMON").SelectQuery(SQ.ToString(), dataTable))
            {
                // Pages are zero-based with M_PAGEBASE slots each, e.g. 53 rows gives remainder 3
                // and max page 2 (pages 0 to 2), while 50 rows gives max page 1.
                int remind_pagenum = dataTable.Rows.Count % M_PAGEBASE;
                int total_pagenum = ((int)(dataTable.Rows.Count / M_PAGEBASE));

                if (remind_pagenum == 0 && dataTable.Rows.Count != 0) max_pagenum = total_pagenum - 1;
                if (remind_pagenum != 0) max_pagenum = total_pagenum;

                // Next is enabled only when there is a page after page 0; Prev always starts
                // disabled because the dialog opens on page 0.
                if (max_pagenum != 0)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                }
                // Called before the Load handler, so the buttons are cleared again there before
                // the first page is drawn.
                ResetAllControl();
            }
        }
        private void btnRun_Click(object sender, EventArgs e)
        {
            RunProcess();
        }
        /// <summary>
        /// Leaves the dialog open with a message when nothing is picked and select-all is off; with
        /// select-all on and no item, itemCode becomes "All" for the caller.
        /// </summary>
        private void RunProcess()
        {
            if (string.IsNullOrEmpty(itemCode))
            {
                if (!SelectAll)
                {
                    // The empty pick leaves DialogResult unset, so the dialog stays open.
                    using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1848")))
                    {
                        dlg.ShowDialog();
                    }
                }
                else
                {
                    itemCode = "All";
                    this.DialogResult = DialogResult.OK;
                    return;
                }
            }
            else
            {
                // With select-all on and a real item, nothing is set here; the line has already
                // been added, and the dialog waits for more clicks or Finish.
                if (!SelectAll)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Unchecks only the visible buttons; hidden ones keep their state.
        /// </summary>
        private void ResetColors()
        {
            // The loop runs 1 to M_PAGEBASE to match the 1-based button names.
            for (int i = 1; i < this.M_PAGEBASE + 1; i++)
            {
                // Lookup by name depends on the designer buttons being named poschkButton1 to
                // poschkButton25, matching M_PAGEBASE; a missing name makes the cast fail on null.
                PBRadioButton btn = (PBRadioButton)tpEmps.Controls["poschkButton" + i.ToString()];

                if (btn.Visible)
                {
                    btn.Checked = false;
                }
            }
        }
        /// <summary>
        /// Hides and empties every slot and clears its Tag, so a slot not refilled on a short last
        /// page cannot hand back a previous page's item.
        /// </summary>
        private void ResetAllControl()
        {
          
            for (int i = 1; i < this.M_PAGEBASE + 1; i++)
            {
              
                PBRadioButton btn = (PBRadioButton)tpEmps.Controls["poschkButton" + i.ToString()];
                btn.Visible = false;
                btn.Tag = null;
                btn.Text = "";

                btn.Checked = false;

            }
        }

        /// <summary>
        /// Rows are taken in 1-based positions, e.g. page 1 covers rows 26 to 50, clamped to the
        /// row count on the last page.
        /// </summary>
        private void disppage(int _page)
        {
            ResetAllControl();
            // pageCount is the first 1-based row of the page and pageEnd the last; the loop below
            // subtracts 1 to index the DataTable.
            int pageCount = _page * this.M_PAGEBASE + 1;
            int pageEnd = (_page * this.M_PAGEBASE) + this.M_PAGEBASE;
            // On a short last page, e.g. 53 rows on page 2, pageEnd drops from 75 to 53, so only
            // slots 1 to 3 are filled and the rest stay hidden from ResetAllControl.
            if (dataTable.Rows.Count < pageEnd)
            {
                pageEnd = dataTable.Rows.Count;
            }
            for (int ii = pageCount; ii <= pageEnd; ii++)
            {
                DataRow dr = dataTable.Rows[(ii - 1)];
                // The slot number is computed from cu_pagenum rather than _page, so callers must
                // set cu_pagenum to the page being shown first; row 27 on page 1 goes to slot 2.
                PBRadioButton btn = (PBRadioButton)tpEmps.Controls["poschkButton" + ((ii - (this.cu_pagenum * 25))).ToString()];
                
                POPs.ORDERINFO info;

                info = new POPs.ORDERINFO();
                btn.Text = dr["NAME"].ToString().Trim();
                
                info.itemCode = dr["ITEM_CODE"].ToString().Trim();
                info.itemName = dr["NAME"].ToString().Trim();
                info.itemPrice = dr["PRICE"].ToString().Trim();
                info.itemQty = dr["QTY"].ToString().Trim();
                info.itemTax1 = dr["TAX1"].ToString().Trim();
                info.itemTax2 = dr["TAX2"].ToString().Trim();
                info.itemTax3 = dr["TAX3"].ToString().Trim();
                info.itemSno = dr["SNO"].ToString().Trim();
                info.tax1Type = dr["TAX1CHK"].ToString().Trim();
                info.tax2Type = dr["TAX2CHK"].ToString().Trim();
                info.tax3Type = dr["TAX3CHK"].ToString().Trim();
                // An item shows green when its price, MPRICE and SPRICE add up to zero, e.g. 0 + 0
                // + 0; any other total gives the grey base color.
                double price = clsUtil.str2float(dr["PRICE"].ToString(), false) + clsUtil.str2float(dr["MPRICE"].ToString(), false) + clsUtil.str2float(dr["SPRICE"].ToString(), false);
                if (price == 0)
                {
                    btn.BaseColor = Color.FromArgb(192, 255, 192);
                }
                else
                {
                    btn.BaseColor = Color.FromArgb(237, 237, 237);
                }
                // Only filled slots are made visible, which is what ResetColors and the select-all
                // handler use to tell real lines from empty slots.
                btn.Visible = true;

                // The ORDERINFO in Tag carries the line's code, name, price, quantity, taxes, tax
                // flags and SNO for the clicked button.
                btn.Tag = info;

            }

        }

        /// <summary>
        /// cu_pagenum never goes past max_pagenum, and Next is disabled once the last page is
        /// shown.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // When already on the last page, cu_pagenum does not move and the same page is simply
            // redrawn.
            if (cu_pagenum < max_pagenum) cu_pagenum++;
            if (cu_pagenum == max_pagenum)
            {
                disppage(cu_pagenum);
            }
            else if (cu_pagenum < max_pagenum)
            {
                disppage(cu_pagenum);
            }
            // Any Next click leaves a page behind, so Prev can be enabled without further checks.
            btnPrev.Enabled = true;
            if (cu_pagenum < max_pagenum)
            {
                btnNext.Enabled = true;
            }
            else
            {
                btnNext.Enabled = false;
            }
        }

        /// <summary>
        /// cu_pagenum never drops below 0; reaching page 0 disables Prev.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            // On page 0 the index stays at 0 and page 0 is drawn again.
            if (cu_pagenum > 0) cu_pagenum--;
            if (cu_pagenum == 0)
            {
                disppage(cu_pagenum);
                btnPrev.Enabled = false;
            }
            else if (cu_pagenum > 0)
            {
                disppage(cu_pagenum);
            }
            // After stepping back there is always a later page, so Next is re-enabled.
            btnNext.Enabled = true;
        }
        #endregion
        /// <summary>
        /// Returns the form's own list rather than a copy; a single pick leaves one entry, while
        /// select-all leaves one per clicked slot.
        /// </summary>
        public ArrayList GetOrderInfoList()
        {
            return OrderInfoList;
        }
        /// <summary>
        /// The item getters return empty strings until a selection fills the fields.
        /// </summary>
        public string GetItemCode()
        {
            return this.itemCode;
        }
        public string GetItemName()
        {
            return this.itemName;
        }
        public string GetItemPrice()
        {
            return this.itemPrice;
        }
        public string GetItemQty()
        {
            return this.itemQty;
        }
        public string GetItemTax1()
        {
            return this.itemTax1;
        }
        public string GetItemTax2()
        {
            return this.itemTax2;
        }
        public string GetItemTax3()
        {
            return this.itemTax3;
        }

        public string GetItemSno()
        {
            return this.itemSno;
        }
        public string GetTax1Type()
        {
            return this.tax1Type;
        }
        public string GetTax2Type()
        {
            return this.tax2Type;
        }
        public string GetTax3Type()
        {
            return this.tax3Type;
        }

        /// <summary>
        /// Only the result changes; item fields and OrderInfoList keep whatever earlier clicks put
        /// there.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        public bool AllowSelectAll;
        /// <summary>
        /// Set by the select-all button and read by RunProcess and Finish; being public, a caller
        /// can also set it before showing the dialog, which keeps single picks from closing it.
        /// </summary>
        public bool SelectAll;
        private bool AvailableOnly;

        /// <summary>
        /// Visits all 25 slots, and each pass clears the visible buttons before checking, coloring
        /// and clicking the current slot.
        /// </summary>
        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            // Setting the flag first stops RunProcess from closing the dialog on the first
            // simulated click.
            SelectAll = true;
            for (int i = 1; i < this.M_PAGEBASE + 1; i++)
            {
                // Only the slots of the page on screen are visited, so lines on other pages are
                // not added by one select-all press.
                PBRadioButton btn = (PBRadioButton)tpEmps.Controls["poschkButton" + i.ToString()];
                ResetColors();
                btn.Checked = true;
                btn.BaseColor = Color.FromArgb(192, 255, 192);
                // PerformClick goes through the Click handler wired to every slot, which adds the
                // line; an empty slot has a null Tag, so the handler returns at once for it.
                btn.PerformClick();
            }
        }

        /// <summary>
        /// A line was chosen: its ORDERINFO becomes the result and joins the list (select-all collects
        /// every line); RunProcess then closes the dialog unless select-all is on.
        /// </summary>
        private void pbRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The pattern match returns early for a null Tag or anything other than an ORDERINFO,
            // e.g. a slot cleared by ResetAllControl.
            if (!(((Control)sender).Tag is POPs.ORDERINFO info))
                return;
            itemCode = info.itemCode;
            itemName = info.itemName;
            itemPrice = info.itemPrice;
            itemQty = info.itemQty;
            itemTax1 = info.itemTax1;
            itemTax2 = info.itemTax2;
            itemTax3 = info.itemTax3;
            itemSno = info.itemSno;
            tax1Type = info.tax1Type;
            tax2Type = info.tax2Type;
            tax3Type = info.tax3Type;
            // Added before RunProcess runs, so the list already holds the line when a single pick
            // returns OK.
            OrderInfoList.Add(info);
            RunProcess();
        }

        /// <summary>
        /// Finish confirms only a select-all; in every other case it cancels like Close.
        /// </summary>
        private void BtnFinish_Click(object sender, EventArgs e)
        {
            // Returns OK with whatever OrderInfoList has gathered since select-all was pressed.
            if (SelectAll){this.DialogResult = DialogResult.OK;return;}
            this.DialogResult = DialogResult.Cancel;
        }



        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오. 
        /// </summary> 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SELECT_ORDER_ITEM));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tpEmps = new ZENMETOR.Util.POSTableLayoutPanel();
            this.poschkButton25 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton24 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton23 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton22 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton21 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton20 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton19 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton18 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton17 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton16 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton15 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton14 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton13 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton12 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton11 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton10 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton9 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton8 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton7 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton6 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton5 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton4 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton3 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton2 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton1 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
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
            this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnSelectAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.tpEmps.SuspendLayout();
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
            this.pnlCenter.Controls.Add(this.btnFinish);
            this.pnlCenter.Controls.Add(this.btnSelectAll);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.btnPrev);
            this.pnlCenter.Controls.Add(this.tpEmps);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(4, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(701, 557);
            this.pnlCenter.TabIndex = 151;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = global::POPs.NResource.btnRight_on_116x58;
            this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNext.DisableImage = global::POPs.NResource.btnRight_off_116x58;
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new System.Drawing.Point(145, 486);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = global::POPs.NResource.btnRight_click_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(116, 58);
            this.btnNext.TabIndex = 413;
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.BackgroundImage = global::POPs.NResource.btnLeft_on_116x58;
            this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrev.DisableImage = global::POPs.NResource.btnLeft_off_116x58;
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new System.Drawing.Point(20, 486);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrev.MouseDownImage = global::POPs.NResource.btnLeft_click_116x58;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(116, 58);
            this.btnPrev.TabIndex = 412;
            this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // tpEmps
            // 
            this.tpEmps.ColumnCount = 5;
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.Controls.Add(this.poschkButton25, 4, 4);
            this.tpEmps.Controls.Add(this.poschkButton24, 3, 4);
            this.tpEmps.Controls.Add(this.poschkButton23, 2, 4);
            this.tpEmps.Controls.Add(this.poschkButton22, 1, 4);
            this.tpEmps.Controls.Add(this.poschkButton21, 0, 4);
            this.tpEmps.Controls.Add(this.poschkButton20, 4, 3);
            this.tpEmps.Controls.Add(this.poschkButton19, 3, 3);
            this.tpEmps.Controls.Add(this.poschkButton18, 2, 3);
            this.tpEmps.Controls.Add(this.poschkButton17, 1, 3);
            this.tpEmps.Controls.Add(this.poschkButton16, 0, 3);
            this.tpEmps.Controls.Add(this.poschkButton15, 4, 2);
            this.tpEmps.Controls.Add(this.poschkButton14, 3, 2);
            this.tpEmps.Controls.Add(this.poschkButton13, 2, 2);
            this.tpEmps.Controls.Add(this.poschkButton12, 1, 2);
            this.tpEmps.Controls.Add(this.poschkButton11, 0, 2);
            this.tpEmps.Controls.Add(this.poschkButton10, 4, 1);
            this.tpEmps.Controls.Add(this.poschkButton9, 3, 1);
            this.tpEmps.Controls.Add(this.poschkButton8, 2, 1);
            this.tpEmps.Controls.Add(this.poschkButton7, 1, 1);
            this.tpEmps.Controls.Add(this.poschkButton6, 0, 1);
            this.tpEmps.Controls.Add(this.poschkButton5, 4, 0);
            this.tpEmps.Controls.Add(this.poschkButton4, 3, 0);
            this.tpEmps.Controls.Add(this.poschkButton3, 2, 0);
            this.tpEmps.Controls.Add(this.poschkButton2, 1, 0);
            this.tpEmps.Controls.Add(this.poschkButton1, 0, 0);
            this.tpEmps.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tpEmps.Location = new System.Drawing.Point(17, 17);
            this.tpEmps.Name = "tpEmps";
            this.tpEmps.RowCount = 5;
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.Size = new System.Drawing.Size(667, 453);
            this.tpEmps.TabIndex = 151;
            // 
            // poschkButton25
            // 
            this.poschkButton25.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton25.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton25.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton25.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton25.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton25.GradientValue = 30;
            this.poschkButton25.LanguageID = "";
            this.poschkButton25.Location = new System.Drawing.Point(535, 363);
            this.poschkButton25.Name = "poschkButton25";
            this.poschkButton25.PressedSumColor = 30;
            this.poschkButton25.Radius = 2;
            this.poschkButton25.Size = new System.Drawing.Size(129, 87);
            this.poschkButton25.TabIndex = 282;
            this.poschkButton25.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton25.UseVisualStyleBackColor = true;
            this.poschkButton25.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton24
            // 
            this.poschkButton24.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton24.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton24.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton24.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton24.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton24.GradientValue = 30;
            this.poschkButton24.LanguageID = "";
            this.poschkButton24.Location = new System.Drawing.Point(402, 363);
            this.poschkButton24.Name = "poschkButton24";
            this.poschkButton24.PressedSumColor = 30;
            this.poschkButton24.Radius = 2;
            this.poschkButton24.Size = new System.Drawing.Size(127, 87);
            this.poschkButton24.TabIndex = 281;
            this.poschkButton24.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton24.UseVisualStyleBackColor = true;
            this.poschkButton24.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton23
            // 
            this.poschkButton23.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton23.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton23.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton23.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton23.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton23.GradientValue = 30;
            this.poschkButton23.LanguageID = "";
            this.poschkButton23.Location = new System.Drawing.Point(269, 363);
            this.poschkButton23.Name = "poschkButton23";
            this.poschkButton23.PressedSumColor = 30;
            this.poschkButton23.Radius = 2;
            this.poschkButton23.Size = new System.Drawing.Size(127, 87);
            this.poschkButton23.TabIndex = 280;
            this.poschkButton23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton23.UseVisualStyleBackColor = true;
            this.poschkButton23.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton22
            // 
            this.poschkButton22.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton22.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton22.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton22.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton22.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton22.GradientValue = 30;
            this.poschkButton22.LanguageID = "";
            this.poschkButton22.Location = new System.Drawing.Point(136, 363);
            this.poschkButton22.Name = "poschkButton22";
            this.poschkButton22.PressedSumColor = 30;
            this.poschkButton22.Radius = 2;
            this.poschkButton22.Size = new System.Drawing.Size(127, 87);
            this.poschkButton22.TabIndex = 279;
            this.poschkButton22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton22.UseVisualStyleBackColor = true;
            this.poschkButton22.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton21
            // 
            this.poschkButton21.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton21.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton21.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton21.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton21.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton21.GradientValue = 30;
            this.poschkButton21.LanguageID = "";
            this.poschkButton21.Location = new System.Drawing.Point(3, 363);
            this.poschkButton21.Name = "poschkButton21";
            this.poschkButton21.PressedSumColor = 30;
            this.poschkButton21.Radius = 2;
            this.poschkButton21.Size = new System.Drawing.Size(127, 87);
            this.poschkButton21.TabIndex = 278;
            this.poschkButton21.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton21.UseVisualStyleBackColor = true;
            this.poschkButton21.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton20
            // 
            this.poschkButton20.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton20.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton20.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton20.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton20.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton20.GradientValue = 30;
            this.poschkButton20.LanguageID = "";
            this.poschkButton20.Location = new System.Drawing.Point(535, 273);
            this.poschkButton20.Name = "poschkButton20";
            this.poschkButton20.PressedSumColor = 30;
            this.poschkButton20.Radius = 2;
            this.poschkButton20.Size = new System.Drawing.Size(129, 84);
            this.poschkButton20.TabIndex = 277;
            this.poschkButton20.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton20.UseVisualStyleBackColor = true;
            this.poschkButton20.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton19
            // 
            this.poschkButton19.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton19.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton19.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton19.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton19.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton19.GradientValue = 30;
            this.poschkButton19.LanguageID = "";
            this.poschkButton19.Location = new System.Drawing.Point(402, 273);
            this.poschkButton19.Name = "poschkButton19";
            this.poschkButton19.PressedSumColor = 30;
            this.poschkButton19.Radius = 2;
            this.poschkButton19.Size = new System.Drawing.Size(127, 84);
            this.poschkButton19.TabIndex = 276;
            this.poschkButton19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton19.UseVisualStyleBackColor = true;
            this.poschkButton19.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton18
            // 
            this.poschkButton18.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton18.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton18.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton18.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton18.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton18.GradientValue = 30;
            this.poschkButton18.LanguageID = "";
            this.poschkButton18.Location = new System.Drawing.Point(269, 273);
            this.poschkButton18.Name = "poschkButton18";
            this.poschkButton18.PressedSumColor = 30;
            this.poschkButton18.Radius = 2;
            this.poschkButton18.Size = new System.Drawing.Size(127, 84);
            this.poschkButton18.TabIndex = 275;
            this.poschkButton18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton18.UseVisualStyleBackColor = true;
            this.poschkButton18.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton17
            // 
            this.poschkButton17.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton17.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton17.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton17.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton17.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton17.GradientValue = 30;
            this.poschkButton17.LanguageID = "";
            this.poschkButton17.Location = new System.Drawing.Point(136, 273);
            this.poschkButton17.Name = "poschkButton17";
            this.poschkButton17.PressedSumColor = 30;
            this.poschkButton17.Radius = 2;
            this.poschkButton17.Size = new System.Drawing.Size(127, 84);
            this.poschkButton17.TabIndex = 274;
            this.poschkButton17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton17.UseVisualStyleBackColor = true;
            this.poschkButton17.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton16
            // 
            this.poschkButton16.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton16.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton16.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton16.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton16.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton16.GradientValue = 30;
            this.poschkButton16.LanguageID = "";
            this.poschkButton16.Location = new System.Drawing.Point(3, 273);
            this.poschkButton16.Name = "poschkButton16";
            this.poschkButton16.PressedSumColor = 30;
            this.poschkButton16.Radius = 2;
            this.poschkButton16.Size = new System.Drawing.Size(127, 84);
            this.poschkButton16.TabIndex = 273;
            this.poschkButton16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton16.UseVisualStyleBackColor = true;
            this.poschkButton16.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton15
            // 
            this.poschkButton15.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton15.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton15.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton15.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton15.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton15.GradientValue = 30;
            this.poschkButton15.LanguageID = "";
            this.poschkButton15.Location = new System.Drawing.Point(535, 183);
            this.poschkButton15.Name = "poschkButton15";
            this.poschkButton15.PressedSumColor = 30;
            this.poschkButton15.Radius = 2;
            this.poschkButton15.Size = new System.Drawing.Size(129, 84);
            this.poschkButton15.TabIndex = 272;
            this.poschkButton15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton15.UseVisualStyleBackColor = true;
            this.poschkButton15.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton14
            // 
            this.poschkButton14.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton14.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton14.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton14.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton14.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton14.GradientValue = 30;
            this.poschkButton14.LanguageID = "";
            this.poschkButton14.Location = new System.Drawing.Point(402, 183);
            this.poschkButton14.Name = "poschkButton14";
            this.poschkButton14.PressedSumColor = 30;
            this.poschkButton14.Radius = 2;
            this.poschkButton14.Size = new System.Drawing.Size(127, 84);
            this.poschkButton14.TabIndex = 271;
            this.poschkButton14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton14.UseVisualStyleBackColor = true;
            this.poschkButton14.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton13
            // 
            this.poschkButton13.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton13.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton13.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton13.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton13.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton13.GradientValue = 30;
            this.poschkButton13.LanguageID = "";
            this.poschkButton13.Location = new System.Drawing.Point(269, 183);
            this.poschkButton13.Name = "poschkButton13";
            this.poschkButton13.PressedSumColor = 30;
            this.poschkButton13.Radius = 2;
            this.poschkButton13.Size = new System.Drawing.Size(127, 84);
            this.poschkButton13.TabIndex = 270;
            this.poschkButton13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton13.UseVisualStyleBackColor = true;
            this.poschkButton13.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton12
            // 
            this.poschkButton12.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton12.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton12.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton12.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton12.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton12.GradientValue = 30;
            this.poschkButton12.LanguageID = "";
            this.poschkButton12.Location = new System.Drawing.Point(136, 183);
            this.poschkButton12.Name = "poschkButton12";
            this.poschkButton12.PressedSumColor = 30;
            this.poschkButton12.Radius = 2;
            this.poschkButton12.Size = new System.Drawing.Size(127, 84);
            this.poschkButton12.TabIndex = 269;
            this.poschkButton12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton12.UseVisualStyleBackColor = true;
            this.poschkButton12.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton11
            // 
            this.poschkButton11.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton11.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton11.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton11.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton11.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton11.GradientValue = 30;
            this.poschkButton11.LanguageID = "";
            this.poschkButton11.Location = new System.Drawing.Point(3, 183);
            this.poschkButton11.Name = "poschkButton11";
            this.poschkButton11.PressedSumColor = 30;
            this.poschkButton11.Radius = 2;
            this.poschkButton11.Size = new System.Drawing.Size(127, 84);
            this.poschkButton11.TabIndex = 268;
            this.poschkButton11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton11.UseVisualStyleBackColor = true;
            this.poschkButton11.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton10
            // 
            this.poschkButton10.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton10.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton10.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton10.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton10.GradientValue = 30;
            this.poschkButton10.LanguageID = "";
            this.poschkButton10.Location = new System.Drawing.Point(535, 93);
            this.poschkButton10.Name = "poschkButton10";
            this.poschkButton10.PressedSumColor = 30;
            this.poschkButton10.Radius = 2;
            this.poschkButton10.Size = new System.Drawing.Size(129, 84);
            this.poschkButton10.TabIndex = 267;
            this.poschkButton10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton10.UseVisualStyleBackColor = true;
            this.poschkButton10.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton9
            // 
            this.poschkButton9.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton9.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton9.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton9.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton9.GradientValue = 30;
            this.poschkButton9.LanguageID = "";
            this.poschkButton9.Location = new System.Drawing.Point(402, 93);
            this.poschkButton9.Name = "poschkButton9";
            this.poschkButton9.PressedSumColor = 30;
            this.poschkButton9.Radius = 2;
            this.poschkButton9.Size = new System.Drawing.Size(127, 84);
            this.poschkButton9.TabIndex = 266;
            this.poschkButton9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton9.UseVisualStyleBackColor = true;
            this.poschkButton9.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton8
            // 
            this.poschkButton8.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton8.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton8.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton8.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton8.GradientValue = 30;
            this.poschkButton8.LanguageID = "";
            this.poschkButton8.Location = new System.Drawing.Point(269, 93);
            this.poschkButton8.Name = "poschkButton8";
            this.poschkButton8.PressedSumColor = 30;
            this.poschkButton8.Radius = 2;
            this.poschkButton8.Size = new System.Drawing.Size(127, 84);
            this.poschkButton8.TabIndex = 265;
            this.poschkButton8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton8.UseVisualStyleBackColor = true;
            this.poschkButton8.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton7
            // 
            this.poschkButton7.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton7.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton7.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton7.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton7.GradientValue = 30;
            this.poschkButton7.LanguageID = "";
            this.poschkButton7.Location = new System.Drawing.Point(136, 93);
            this.poschkButton7.Name = "poschkButton7";
            this.poschkButton7.PressedSumColor = 30;
            this.poschkButton7.Radius = 2;
            this.poschkButton7.Size = new System.Drawing.Size(127, 84);
            this.poschkButton7.TabIndex = 264;
            this.poschkButton7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton7.UseVisualStyleBackColor = true;
            this.poschkButton7.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton6
            // 
            this.poschkButton6.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton6.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton6.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton6.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton6.GradientValue = 30;
            this.poschkButton6.LanguageID = "";
            this.poschkButton6.Location = new System.Drawing.Point(3, 93);
            this.poschkButton6.Name = "poschkButton6";
            this.poschkButton6.PressedSumColor = 30;
            this.poschkButton6.Radius = 2;
            this.poschkButton6.Size = new System.Drawing.Size(127, 84);
            this.poschkButton6.TabIndex = 263;
            this.poschkButton6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton6.UseVisualStyleBackColor = true;
            this.poschkButton6.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton5
            // 
            this.poschkButton5.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton5.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton5.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton5.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton5.GradientValue = 30;
            this.poschkButton5.LanguageID = "";
            this.poschkButton5.Location = new System.Drawing.Point(535, 3);
            this.poschkButton5.Name = "poschkButton5";
            this.poschkButton5.PressedSumColor = 30;
            this.poschkButton5.Radius = 2;
            this.poschkButton5.Size = new System.Drawing.Size(129, 84);
            this.poschkButton5.TabIndex = 262;
            this.poschkButton5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton5.UseVisualStyleBackColor = true;
            this.poschkButton5.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton4
            // 
            this.poschkButton4.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton4.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton4.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton4.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton4.GradientValue = 30;
            this.poschkButton4.LanguageID = "";
            this.poschkButton4.Location = new System.Drawing.Point(402, 3);
            this.poschkButton4.Name = "poschkButton4";
            this.poschkButton4.PressedSumColor = 30;
            this.poschkButton4.Radius = 2;
            this.poschkButton4.Size = new System.Drawing.Size(127, 84);
            this.poschkButton4.TabIndex = 261;
            this.poschkButton4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton4.UseVisualStyleBackColor = true;
            this.poschkButton4.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton3
            // 
            this.poschkButton3.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton3.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton3.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton3.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton3.GradientValue = 30;
            this.poschkButton3.LanguageID = "";
            this.poschkButton3.Location = new System.Drawing.Point(269, 3);
            this.poschkButton3.Name = "poschkButton3";
            this.poschkButton3.PressedSumColor = 30;
            this.poschkButton3.Radius = 2;
            this.poschkButton3.Size = new System.Drawing.Size(127, 84);
            this.poschkButton3.TabIndex = 260;
            this.poschkButton3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton3.UseVisualStyleBackColor = true;
            this.poschkButton3.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton2
            // 
            this.poschkButton2.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton2.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton2.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton2.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton2.GradientValue = 30;
            this.poschkButton2.LanguageID = "";
            this.poschkButton2.Location = new System.Drawing.Point(136, 3);
            this.poschkButton2.Name = "poschkButton2";
            this.poschkButton2.PressedSumColor = 30;
            this.poschkButton2.Radius = 2;
            this.poschkButton2.Size = new System.Drawing.Size(127, 84);
            this.poschkButton2.TabIndex = 259;
            this.poschkButton2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton2.UseVisualStyleBackColor = true;
            this.poschkButton2.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton1
            // 
            this.poschkButton1.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton1.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton1.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton1.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton1.GradientValue = 30;
            this.poschkButton1.LanguageID = "";
            this.poschkButton1.Location = new System.Drawing.Point(3, 3);
            this.poschkButton1.Name = "poschkButton1";
            this.poschkButton1.PressedSumColor = 30;
            this.poschkButton1.Radius = 2;
            this.poschkButton1.Size = new System.Drawing.Size(127, 84);
            this.poschkButton1.TabIndex = 258;
            this.poschkButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton1.UseVisualStyleBackColor = true;
            this.poschkButton1.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(684, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 523);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 523);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 540);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(701, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(667, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(684, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(701, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(667, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(684, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            // 
            // lbl_FCaption
            // 
            this.lbl_FCaption.AutoSize = true;
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(262, 29);
            this.lbl_FCaption.TabIndex = 154;
            this.lbl_FCaption.Tag = "7037";
            this.lbl_FCaption.Text = "Complimentary Item";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(657, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 42);
            this.btnClose.TabIndex = 155;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectAll.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnSelectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectAll.DisableForeColor = System.Drawing.Color.White;
            this.btnSelectAll.DisableImage = global::POPs.NResource.btnOff;
            this.btnSelectAll.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.ForeColor = System.Drawing.Color.DimGray;
            this.btnSelectAll.LanguageID = "1581";
            this.btnSelectAll.Location = new System.Drawing.Point(270, 486);
            this.btnSelectAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelectAll.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(116, 58);
            this.btnSelectAll.TabIndex = 414;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnFinish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinish.DisableForeColor = System.Drawing.Color.White;
            this.btnFinish.DisableImage = global::POPs.NResource.btnOff;
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.Color.DimGray;
            this.btnFinish.LanguageID = "1587";
            this.btnFinish.Location = new System.Drawing.Point(568, 486);
            this.btnFinish.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFinish.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(116, 58);
            this.btnFinish.TabIndex = 415;
            this.btnFinish.Text = "Finish";
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFinish.Click += new System.EventHandler(this.BtnFinish_Click);
            // 
            // F_SELECT_ORDER_ITEM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(709, 606);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SELECT_ORDER_ITEM";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SELECT_ORDER_ITEM_Load);
            this.pnlCenter.ResumeLayout(false);
            this.tpEmps.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private POSPanel pnlCenter;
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
        private POSLabel lbl_FCaption;
        /// <summary>
        /// The 5 by 5 grid that holds the slot buttons; every slot lookup goes through its Controls
        /// collection by name.
        /// </summary>
        private POSTableLayoutPanel tpEmps;
        /// <summary>
        /// Slot buttons 1 to 25 fill the grid row by row from top left, and all of them route their
        /// Click to pbRadioButton1_CheckedChanged.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton1;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton25;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton24;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton23;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton22;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton21;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton20;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton19;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton18;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton17;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton16;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton15;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton14;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton13;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton12;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton11;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton10;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton9;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton8;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton7;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton6;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton5;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton4;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton3;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton2;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        /// <summary>
        /// Enabled and disabled by LoadOrderItem and the paging handlers according to cu_pagenum
        /// and max_pagenum.
        /// </summary>
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelectAll;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFinish;


    }
}
