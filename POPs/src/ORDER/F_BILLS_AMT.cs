/*
 * A modal dialog that splits an order total across a given number of bills, lets the user change
 * each bill on a keypad, and hands the amounts back. The constructor takes the bill count and the
 * total; Load works out how many pages of ten buttons are needed and calls AddSeat, which computes
 * an even split into splitAmounts the first time and lays out one button per bill on the current
 * page. Prev and Next clear the buttons and rebuild them from splitAmounts, so edits stay. A
 * button click rewrites one entry and recomputes the balance label. Finish copies splitAmounts
 * into billsAmount and closes with OK, so callers read billsAmount only after an OK result.
 */
namespace POPs.ORDER
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ZENMETOR.Util;
    using POPs.UTIL;
    using RENRAVEL.CustomControl.Buttons;
    using RENRAVEL.CustomControl.Panels;
    using System.Collections.Generic;

    public class F_BILLS_AMT : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Prefix put on each generated button's Name; ClearBtn uses it to tell those buttons apart
        /// from the panel's fixed controls.
        /// </summary>
        private const string m_btnname = "chBtn";
        /// <summary>
        /// Zero-based index of the last page, not a page count: 10 bills give 0 (one page), 11 give
        /// 1, and 23 give 2 (three pages).
        /// </summary>
        private int page;
        private int currentPage;
        private double totalAmount;
        private IContainer components;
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
        private PBBImgButton btnConfirm;
        private PBBImgButton btnNext;
        private PBBImgButton btnPrev;
        private Panel seatPanel;
        private PBIconButton btnClose;
        private POSLabel label1;
        private PBRoundPanel pbRoundPanel1;
        private POSLabel lblBalance;
        private POSLabel posLabel8;
        private POSLabel lblTotalAmount;
        private POSLabel posLabel2;
        private int _selSeat;
        private int receipts = 1;
        /// <summary>
        /// Filled only by Finish, in bill order; it stays empty when the dialog is closed with the
        /// close button.
        /// </summary>
        public List<double> billsAmount = new List<double>();
        /// <summary>
        /// One amount per bill, indexed by the Tag of each button; null until the first AddSeat
        /// call, then shared by paging, editing and Finish.
        /// </summary>
        private List<double> splitAmounts;

        public int m_selSeat
        {
            get
            {
                return this._selSeat;
            }
            set
            {
                this._selSeat = value;
            }
        }

        /// <summary>
        /// The balance starts at zero because the split AddSeat builds already sums to the total.
        /// </summary>
        public F_BILLS_AMT(int _receipts, double _totalAmt)
        {
            this.InitializeComponent();
            this.receipts = _receipts;
            this.totalAmount = _totalAmt;
            this.lblTotalAmount.Text = this.totalAmount.ToString(PME_Common.PriceFormat);
            this.lblBalance.Text = 0.ToString(PME_Common.PriceFormat);
        }

        private void F_BILLS_AMT_Load(object sender, EventArgs e)
        {
            // Integer division groups bills ten per page.
            this.page = (this.receipts - 1) / 10;
            this.currentPage = 0;

            // currentPage was just set to 0, so only the first branch runs: Prev is disabled, and
            // Next is disabled too when everything fits on one page.
            if (this.currentPage == 0)
            {
                this.btnPrev.Enabled = false;

                if (this.currentPage == this.page)
                {
                    this.btnNext.Enabled = false;
                }
            }
            else if (this.currentPage == this.page)
            {
                this.btnNext.Enabled = false;
            }
            
            this.AddSeat(this.receipts, this.currentPage);
        }

        /// <summary>
        /// The parameter page is the page to draw, while this.page is the last page; comparing them
        /// picks how many buttons this page gets.
        /// </summary>
        private void AddSeat(int NumReceipts, int page)
        {
            int lastIndex = 0;
            DataTable table = new DataTable();
            table.Columns.Add("X", typeof(int));
            table.Columns.Add("Y", typeof(int));

            if (this.page == page)
            {
                // On the last page this is the count minus one; for 23 bills, page 2 gets (23 - 1)
                // % 10 = 2, so three buttons.
                lastIndex = (NumReceipts - 1) % 10;
            }
            else
            {
                lastIndex = 9;
            }

            // Each case holds fixed positions inside seatPanel for lastIndex + 1 buttons. Rows sit at y
            // 19 and 338, and the ninth and tenth buttons sit at the sides at y 181, on either
            // side of pbRoundPanel1.
            switch (lastIndex)
            {
                case 0:
                    table.Rows.Add(new object[] { 310, 19 });
                    break;
                case 1:
                    table.Rows.Add(new object[] { 320, 19 });
                    table.Rows.Add(new object[] { 320, 338 });
                    break;
                case 2:
                    table.Rows.Add(new object[] { 158, 19 });
                    table.Rows.Add(new object[] { 460, 19 });
                    table.Rows.Add(new object[] { 320, 338 });
                    break;
                case 3:
                    table.Rows.Add(new object[] { 158, 19 });
                    table.Rows.Add(new object[] { 460, 19 });
                    table.Rows.Add(new object[] { 158, 338 });
                    table.Rows.Add(new object[] { 460, 338 });
                    break;
                case 4:
                    table.Rows.Add(new object[] { 158, 19 });
                    table.Rows.Add(new object[] { 310, 19 });
                    table.Rows.Add(new object[] { 460, 19 });
                    table.Rows.Add(new object[] { 158, 338 });
                    table.Rows.Add(new object[] { 460, 338 });
                    break;
                case 5:
                    table.Rows.Add(new object[] { 158, 19 });
                    table.Rows.Add(new object[] { 310, 19 });
                    table.Rows.Add(new object[] { 460, 19 });
                    table.Rows.Add(new object[] { 158, 338 });
                    table.Rows.Add(new object[] { 310, 338 });
                    table.Rows.Add(new object[] { 460, 338 });
                    break;
                case 6:
                    table.Rows.Add(new object[] { 158, 19 });
                    table.Rows.Add(new object[] { 261, 19 });
                    table.Rows.Add(new object[] { 364, 19 });
                    table.Rows.Add(new object[] { 467, 19 });
                    table.Rows.Add(new object[] { 158, 338 });
                    table.Rows.Add(new object[] { 310, 338 });
                    table.Rows.Add(new object[] { 460, 338 });
                    break;
                case 7:
                    table.Rows.Add(new object[] { 158, 19 });
                    table.Rows.Add(new object[] { 261, 19 });
                    table.Rows.Add(new object[] { 364, 19 });
                    table.Rows.Add(new object[] { 467, 19 });
                    table.Rows.Add(new object[] { 158, 338 });
                    table.Rows.Add(new object[] { 261, 338 });
                    table.Rows.Add(new object[] { 364, 338 });
                    table.Rows.Add(new object[] { 467, 338 });
                    break;
                case 8:
                    table.Rows.Add(new object[] { 158, 19 });
                    table.Rows.Add(new object[] { 261, 19 });
                    table.Rows.Add(new object[] { 364, 19 });
                    table.Rows.Add(new object[] { 467, 19 });
                    table.Rows.Add(new object[] { 158, 338 });
                    table.Rows.Add(new object[] { 261, 338 });
                    table.Rows.Add(new object[] { 364, 338 });
                    table.Rows.Add(new object[] { 467, 338 });
                    table.Rows.Add(new object[] { 40, 181 });
                    break;
                case 9:
                    table.Rows.Add(new object[] { 158, 19 });
                    table.Rows.Add(new object[] { 261, 19 });
                    table.Rows.Add(new object[] { 364, 19 });
                    table.Rows.Add(new object[] { 467, 19 });
                    table.Rows.Add(new object[] { 158, 338 });
                    table.Rows.Add(new object[] { 261, 338 });
                    table.Rows.Add(new object[] { 364, 338 });
                    table.Rows.Add(new object[] { 467, 338 });
                    table.Rows.Add(new object[] { 40, 181 });
                    table.Rows.Add(new object[] { 583, 181 });
                    break;
            }

            int index = 0;
            List<double> amountList = new List<double>();
            // Formatting with PriceFormat and parsing back rounds each amount to the displayed
            // precision before it is stored.
            amountList.Add(clsUtil.str2float((this.totalAmount / this.receipts).ToString(PME_Common.PriceFormat), false));

            // Each later bill is what is still unassigned divided by the bills still left, so the
            // last bill gets the whole remainder and rounding drift cannot build up. For 10.00
            // over three bills at two decimals, the first is 3.33, the second is 6.67 split over
            // two, and the third is whatever the first two leave, so the three add to 10.00.
            for (int i = 1; i < this.receipts; i++)
            {
                double dblTotalAmt = this.totalAmount - amountList.Sum();
                amountList.Add(clsUtil.str2float((dblTotalAmt / (this.receipts - i)).ToString(PME_Common.PriceFormat), false));
            }

            // The split from the first layout is kept, so amounts entered by the user survive paging.
            if (this.splitAmounts == null)
            {
                this.splitAmounts = amountList;
            }

            foreach (DataRow row in table.Rows)
            {
                index++;
                PBImgButton button = new PBImgButton();
                // Tag holds the bill's index across all pages; the third button on page 1 gets 1 *
                // 10 + 3 - 1 = 12.
                button.Tag = page * 10 + index - 1;
                button.Text = this.splitAmounts[page * 10 + index - 1].ToString(PME_Common.PriceFormat);
                button.Name = m_btnname + button.Text;
                button.Size = new Size(100, 96);
                button.BaseColor = Color.FromArgb(197, 197, 197);
                button.Font = new Font("tahoma", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
                button.Location = new Point(clsUtil.str2int32(row["X"].ToString()), clsUtil.str2int32(row["Y"].ToString()));
                button.Click += new EventHandler(this.btnChair_Click);
                
                // Only the first button on each page is drawn in the highlight color.
                if (index.Equals(1))
                {
                    button.BaseColor = Color.CornflowerBlue;
                }
                
                this.seatPanel.Controls.Add(button);
            }
        }

        /// <summary>
        /// pbRoundPanel1 sits in seatPanel too but is not a PBImgButton, so it survives. The index
        /// is stepped back after each removal because RemoveAt shifts the later controls down.
        /// </summary>
        private void ClearBtn()
        {
            for (int i = 0; i < this.seatPanel.Controls.Count; i++)
            {
                if ((this.seatPanel.Controls[i].GetType() == typeof(PBImgButton)) && this.seatPanel.Controls[i].Name.StartsWith(m_btnname))
                {
                    this.seatPanel.Controls.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Stops at page 0 and rebuilds the buttons from splitAmounts, so amounts entered on other
        /// pages are shown again.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            this.btnNext.Enabled = true;
            
            if (this.currentPage > 0)
            {
                this.currentPage--;
            }
            
            if (this.currentPage == 0)
            {
                this.btnPrev.Enabled = false;
                this.btnNext.Enabled = true;
            }
            
            this.ClearBtn();
            this.AddSeat(this.receipts, this.currentPage);
        }

        /// <summary>
        /// Stops at the last page and sets the button states to match before rebuilding.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            this.btnPrev.Enabled = true;
            
            if (this.currentPage < this.page)
            {
                this.currentPage++;
            }
            
            if (this.currentPage == this.page)
            {
                this.btnPrev.Enabled = true;
                this.btnNext.Enabled = false;
            }
            
            this.ClearBtn();
            this.AddSeat(this.receipts, this.currentPage);
        }

        /// <summary>
        /// The balance is read back from the label text. A positive balance shows message 7405 with
        /// the unassigned amount and leaves the dialog open. Any other balance lets the split
        /// through.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            if (clsUtil.str2float(this.lblBalance.Text, false) > 0)
            {
                PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg(7405), clsUtil.str2float(this.lblBalance.Text, false).ToString(PME_Common.PriceFormat)));
                return;
            }

            // Bill amounts are taken from the kept split for every page, so they keep the
            // rounding that PriceFormat applied.
            foreach (double amt in this.splitAmounts)
            {
                this.billsAmount.Add(amt);
            }

            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnChair_Click(object sender, EventArgs e)
        {
            PBImgButton btn = (PBImgButton)sender;
            // The amount offered to the keypad is this bill plus the unassigned balance. With a
            // total of 30, bills of 10, 10 and 10, and the first changed to 6, the balance is 4,
            // so clicking the second bill offers 4 + 10 = 14.
            double dblAmt = clsUtil.str2float(lblBalance.Text, false) + clsUtil.str2float(btn.Text, false);

            using (F_BAS_QTY numpad = new F_BAS_QTY(clsConfig.getmsg("1523"), clsConfig.getmsg("1709"), BASQTY.Float, dblAmt, dblAmt + 0.0000000002))
            {
                if (numpad.ShowDialog() == DialogResult.OK)
                {
                    // The keypad result is rounded through PriceFormat before it is stored, so the
                    // button text and the stored amount agree.
                    btn.Text = clsUtil.str2float(numpad.Result, false).ToString(PME_Common.PriceFormat);
                    this.splitAmounts[(int)btn.Tag] = clsUtil.str2float(btn.Text, false);
                    // The balance is worked out again from every bill on all pages, with
                    // the edited one counted at its new value, instead of being adjusted by the
                    // difference.
                    double totalAmt = this.splitAmounts.Sum();
                    lblBalance.Text = (totalAmount - totalAmt).ToString(PME_Common.PriceFormat);
                }
            }
        }

        /// <summary>
        /// Leaves billsAmount untouched, so a Cancel result carries no amounts.
        /// </summary>
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// seatPanel holds pbRoundPanel1 at (161, 141), 400 by 172, and the generated 100 by 96
        /// buttons are placed around it. The top row ends at 19 + 96 = 115, above 141, and the
        /// bottom row starts at 338, below 141 + 172 = 313. The side buttons end at 40 + 100 = 140
        /// on the left and start at 583 on the right, clear of 161 and 561. Load, Prev, Next,
        /// Finish and close are wired to their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_BILLS_AMT));
            this.pnlCenter = new POSPanel();
            this.seatPanel = new Panel();
            this.btnNext = new PBBImgButton();
            this.btnPrev = new PBBImgButton();
            this.btnConfirm = new PBBImgButton();
            this.posPanel9 = new POSPanel();
            this.posPanel8 = new POSPanel();
            this.posPanel4 = new POSPanel();
            this.posPanel5 = new POSPanel();
            this.posPanel6 = new POSPanel();
            this.posPanel7 = new POSPanel();
            this.pnlCenterTop = new POSPanel();
            this.posPanel3 = new POSPanel();
            this.posPanel2 = new POSPanel();
            this.posPanel1 = new POSPanel();
            this.btnClose = new PBIconButton();
            this.label1 = new POSLabel();
            this.pbRoundPanel1 = new PBRoundPanel();
            this.lblBalance = new POSLabel();
            this.posLabel8 = new POSLabel();
            this.lblTotalAmount = new POSLabel();
            this.posLabel2 = new POSLabel();
            this.pnlCenter.SuspendLayout();
            this.seatPanel.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.pbRoundPanel1.SuspendLayout();
            base.SuspendLayout();

            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.White;
            this.pnlCenter.Controls.Add(this.seatPanel);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.btnPrev);
            this.pnlCenter.Controls.Add(this.btnConfirm);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new Point(5, 49);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(769, 591);
            this.pnlCenter.TabIndex = 169;

            this.seatPanel.Controls.Add(this.pbRoundPanel1);
            this.seatPanel.Location = new Point(23, 23);
            this.seatPanel.Name = "seatPanel";
            this.seatPanel.Size = new Size(723, 465);
            this.seatPanel.TabIndex = 214;

            this.btnNext.BackColor = Color.White;
            this.btnNext.BackgroundImage = NResource.btnRight_on_116x58;
            this.btnNext.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNext.DisableForeColor = Color.DimGray;
            this.btnNext.DisableImage = NResource.btnRight_off_116x58;
            this.btnNext.ForeColor = Color.DimGray;
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new Point(150, 494);
            this.btnNext.MouseDownForeColor = Color.White;
            this.btnNext.MouseDownImage = NResource.btnRight_click_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(121, 79);
            this.btnNext.TabIndex = 213;
            this.btnNext.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);

            this.btnPrev.BackColor = Color.White;
            this.btnPrev.BackgroundImage = NResource.btnLeft_on_116x58;
            this.btnPrev.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPrev.DisableForeColor = Color.DimGray;
            this.btnPrev.DisableImage = NResource.btnLeft_off_116x58;
            this.btnPrev.ForeColor = Color.DimGray;
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new Point(23, 494);
            this.btnPrev.MouseDownForeColor = Color.White;
            this.btnPrev.MouseDownImage = NResource.btnLeft_click_116x58;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new Size(121, 79);
            this.btnPrev.TabIndex = 212;
            this.btnPrev.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);

            this.btnConfirm.BackColor = Color.Transparent;
            this.btnConfirm.BackgroundImage = NResource.btnOn;
            this.btnConfirm.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnConfirm.DisableForeColor = Color.White;
            this.btnConfirm.DisableImage = NResource.btnOff;
            this.btnConfirm.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnConfirm.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnConfirm.LanguageID = "1587";
            this.btnConfirm.Location = new Point(625, 494);
            this.btnConfirm.MouseDownForeColor = Color.White;
            this.btnConfirm.MouseDownImage = NResource.btnClick;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(121, 79);
            this.btnConfirm.TabIndex = 174;
            this.btnConfirm.Tag = "";
            this.btnConfirm.Text = "Finish";
            this.btnConfirm.TextAlign = ContentAlignment.MiddleCenter;
            this.btnConfirm.Click += new EventHandler(this.btnDone_Click);

            this.posPanel9.BackgroundImage = (Image)resources.GetObject("posPanel9.BackgroundImage");
            this.posPanel9.Dock = DockStyle.Right;
            this.posPanel9.Location = new Point(752, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new Size(17, 557);
            this.posPanel9.TabIndex = 3;

            this.posPanel8.BackgroundImage = (Image)resources.GetObject("posPanel8.BackgroundImage");
            this.posPanel8.Dock = DockStyle.Left;
            this.posPanel8.Location = new Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new Size(17, 557);
            this.posPanel8.TabIndex = 2;

            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = DockStyle.Bottom;
            this.posPanel4.Location = new Point(0, 574);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new Size(769, 17);
            this.posPanel4.TabIndex = 1;

            this.posPanel5.BackgroundImage = (Image)resources.GetObject("posPanel5.BackgroundImage");
            this.posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel5.Dock = DockStyle.Top;
            this.posPanel5.Location = new Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new Size(735, 17);
            this.posPanel5.TabIndex = 3;

            this.posPanel6.BackgroundImage = (Image)resources.GetObject("posPanel6.BackgroundImage");
            this.posPanel6.Dock = DockStyle.Right;
            this.posPanel6.Location = new Point(752, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new Size(17, 17);
            this.posPanel6.TabIndex = 1;

            this.posPanel7.BackgroundImage = (Image)resources.GetObject("posPanel7.BackgroundImage");
            this.posPanel7.Dock = DockStyle.Left;
            this.posPanel7.Location = new Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new Size(17, 17);
            this.posPanel7.TabIndex = 0;

            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = DockStyle.Top;
            this.pnlCenterTop.Location = new Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new Size(769, 17);
            this.pnlCenterTop.TabIndex = 0;

            this.posPanel3.BackgroundImage = (Image)resources.GetObject("posPanel3.BackgroundImage");
            this.posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel3.Dock = DockStyle.Top;
            this.posPanel3.Location = new Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new Size(735, 17);
            this.posPanel3.TabIndex = 3;

            this.posPanel2.BackgroundImage = (Image)resources.GetObject("posPanel2.BackgroundImage");
            this.posPanel2.Dock = DockStyle.Right;
            this.posPanel2.Location = new Point(752, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new Size(17, 17);
            this.posPanel2.TabIndex = 1;

            this.posPanel1.BackgroundImage = (Image)resources.GetObject("posPanel1.BackgroundImage");
            this.posPanel1.Dock = DockStyle.Left;
            this.posPanel1.Location = new Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new Size(17, 17);
            this.posPanel1.TabIndex = 0;

            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(706, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(68, 45);
            this.btnClose.TabIndex = 234;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new MouseEventHandler(this.btnClose_MouseClick);

            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(15, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(297, 29);
            this.label1.TabIndex = 5;
            this.label1.Tag = "7101";
            this.label1.Text = "Manual Split by Amount";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;

            this.pbRoundPanel1.BackColor = Color.FromArgb(181, 199, 251);
            this.pbRoundPanel1.Controls.Add(this.lblTotalAmount);
            this.pbRoundPanel1.Controls.Add(this.posLabel2);
            this.pbRoundPanel1.Controls.Add(this.lblBalance);
            this.pbRoundPanel1.Controls.Add(this.posLabel8);
            this.pbRoundPanel1.Location = new Point(161, 141);
            this.pbRoundPanel1.Name = "pbRoundPanel1";
            this.pbRoundPanel1.Radius = 25;
            this.pbRoundPanel1.Size = new Size(400, 172);
            this.pbRoundPanel1.TabIndex = 1;

            this.lblBalance.AutoSize = true;
            this.lblBalance.BackColor = Color.Transparent;
            this.lblBalance.Font = new Font("Tahoma", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBalance.ForeColor = Color.Red;
            this.lblBalance.Location = new Point(242, 96);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new Size(71, 25);
            this.lblBalance.TabIndex = 20040;
            this.lblBalance.Text = "0.000";
            this.lblBalance.TextAlign = ContentAlignment.MiddleRight;

            this.posLabel8.BackColor = Color.Transparent;
            this.posLabel8.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.posLabel8.ForeColor = Color.Red;
            this.posLabel8.Location = new Point(73, 96);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new Size(163, 25);
            this.posLabel8.TabIndex = 20039;
            this.posLabel8.Tag = "5275";
            this.posLabel8.Text = "Balance";
            this.posLabel8.TextAlign = ContentAlignment.MiddleLeft;

            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.BackColor = Color.Transparent;
            this.lblTotalAmount.Font = new Font("Tahoma", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTotalAmount.ForeColor = Color.Red;
            this.lblTotalAmount.Location = new Point(242, 57);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new Size(71, 25);
            this.lblTotalAmount.TabIndex = 20042;
            this.lblTotalAmount.Text = "0.000";
            this.lblTotalAmount.TextAlign = ContentAlignment.MiddleRight;

            this.posLabel2.BackColor = Color.Transparent;
            this.posLabel2.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.posLabel2.ForeColor = Color.Red;
            this.posLabel2.Location = new Point(73, 57);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new Size(163, 25);
            this.posLabel2.TabIndex = 20041;
            this.posLabel2.Tag = "5499";
            this.posLabel2.Text = "Order Amount";
            this.posLabel2.TextAlign = ContentAlignment.MiddleLeft;

            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(83, 83, 83);
            base.ClientSize = new Size(779, 644);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.pnlCenter);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "F_BILLS_AMT";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "F_SEAT";
            this.Load += new EventHandler(this.F_BILLS_AMT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.seatPanel.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.pbRoundPanel1.ResumeLayout(false);
            this.pbRoundPanel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
