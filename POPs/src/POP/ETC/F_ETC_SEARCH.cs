/*
 * Shows a modal grid of up to four order-search options: sale number, employee, vendor and date.
 * Each option opens its own picker dialog, and the first picker that returns OK stores an
 * OrderSearch holding that criterion and its value, then closes this form with OK. All four
 * buttons share one MouseClick handler, which routes by control name to a picker method that
 * returns whether a value was chosen. The four-argument constructor sets visibility, and the Load
 * handler later writes the non-blank captions over the designer text. The icon button closes with
 * Cancel, leaving the initial empty SearchResult.
 */
using System;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.OPERATING.Operations;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POP.ETC
{
    /// <summary>
    /// Modal chooser for the order search criterion; read SearchResult only when ShowDialog returns
    /// OK.
    /// </summary>
    public class F_ETC_SEARCH : POSForm
    {
        private System.ComponentModel.IContainer components;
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
        private POSTableLayoutPanel tpEmps;
        private PBIconButton btnClose;
        private PBRadioButton btnEmployee;
        private PBRadioButton btnNumber;
        private PBRadioButton btnVendor;
        private PBRadioButton btnDate;
        /// <summary>
        /// Starts as an empty search so a caller reading it after Cancel never sees null; each
        /// successful picker replaces it with one criterion.
        /// </summary>
        public OrderSearch SearchResult = new OrderSearch();
        /// <summary>
        /// These default to empty, so with the parameterless constructor the Load checks all fail
        /// and every button keeps its designer caption.
        /// </summary>
        private string noText = string.Empty;
        private string employeeText = string.Empty;
        private string vendorText = string.Empty;
        private string dateText = string.Empty;

        /// <summary>
        /// Without captions all four options stay visible with their designer text.
        /// </summary>
        public F_ETC_SEARCH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are stored here and applied to the buttons in Load, after the designer text has
        /// been set, so a non-blank caption replaces the default label.
        /// </summary>
        public F_ETC_SEARCH(string noText, string employeeText, string vendorText, string dateText)
        {
            InitializeComponent();
            this.noText = noText;
            this.employeeText = employeeText;
            this.vendorText = vendorText;
            this.dateText = dateText;
            // A blank or null caption hides that option, so each caller lists only the criteria it
            // supports by passing captions for them.
            btnNumber.Visible = !string.IsNullOrWhiteSpace(noText);
            btnEmployee.Visible = !string.IsNullOrWhiteSpace(employeeText);
            btnVendor.Visible = !string.IsNullOrWhiteSpace(vendorText);
            btnDate.Visible = !string.IsNullOrWhiteSpace(dateText);
        }

        #region Form Events
        /////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 폼 로드
        /// </summary>
        private void F_ETC_SEARCH_Load(object sender, EventArgs e)
        {
            // A blank caption skips the assignment. On the four-argument path that button was
            // already hidden in the constructor, so its designer text is never shown.
            if (!string.IsNullOrWhiteSpace(noText))
            {
                btnNumber.Text = noText;
            }
            if (!string.IsNullOrWhiteSpace(employeeText))
            {
                btnEmployee.Text = employeeText;
            }
            if (!string.IsNullOrWhiteSpace(vendorText))
            {
                btnVendor.Text = vendorText;
            }
            if (!string.IsNullOrWhiteSpace(dateText))
            {
                btnDate.Text = dateText;
            }
        }

        /// <summary>
        /// This is the only way out besides a successful pick, because the form has no border and
        /// no control box.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form without assigning a new SearchResult.
            DialogResult = DialogResult.Cancel;
        }

        /////////////////////////////////////////////////////////////////////////////
        ///  <summary>
        /// Main Btn 클릭 이벤트
        ///  </summary>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the four search buttons subscribe to this handler in InitializeComponent, so
            // the sender is always one of them there.
            var btn = (PBRadioButton)sender;
            // Res stays false when no name matches or a picker is cancelled, so the form then
            // stays open for another choice.
            bool Res = false;

            if (btn != null)
            {
                // Buttons are matched by Name, so each search button must keep a distinct designer
                // name for the right picker to open.
                if (btn.Name == btnNumber.Name)
                {
                    Res = CheckNum();
                }
                else if (btn.Name == btnEmployee.Name)
                {
                    Res = Employee();
                }
                else if (btn.Name == btnVendor.Name)
                {
                    Res = Vendors();
                }
                else if (btn.Name == btnDate.Name)
                {
                    Res = Date();
                }
            }

            // Unchecking after every pick, including a cancelled one, keeps the radio buttons
            // acting as one-shot triggers, so the same choice can be pressed again after backing
            // out of its picker.
            btn.Checked = false;

            // The dialog closes with OK only when a picker returned OK; on cancel this form stays
            // open and SearchResult keeps its previous value.
            if (Res)
            {
                // Setting DialogResult on a modal form ends its ShowDialog call. The caller then
                // reads SearchResult, which the successful picker assigned just before.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Picking 1234 in the numeric picker, for example, gives an OrderSearch of SaleNo with
        /// F.Result, returns true, and the click handler then closes this form with OK.
        /// </summary>
        private bool CheckNum()
        {
            // The button's current caption is passed to the numeric picker, so an overridden
            // caption also appears inside that picker.
            using (F_BAS_QTY F = new F_BAS_QTY(btnNumber.Text, BASQTY.NUMERIC))
            {
                // Any result other than OK, including closing the picker, skips the assignment and
                // falls through to return false.
                if (F.ShowDialog() == DialogResult.OK)
                {
                    SearchResult = new OrderSearch(OrderSearchEnum.SaleNo, F.Result);
                    return true;
                }
            }

            return false;
        }

        private bool Employee()
        {
            // The picker is disposed when the using block ends, so its result is read inside the
            // block before disposal.
            using (F_SELECT_EMP F = new F_SELECT_EMP())
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    // The employee code is read from the picker while it is still alive, before
                    // the using block disposes it.
                    SearchResult = new OrderSearch(OrderSearchEnum.Employee, F.GetSelEmpcode());
                    return true;
                }
            }

            return false;
        }

        private bool Vendors()
        {
            // Same pattern as the other pickers, except that the criterion value is the selected
            // vendor code.
            using (F_OPER_VENDOR_POPUP_N F = new F_OPER_VENDOR_POPUP_N())
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    SearchResult = new OrderSearch(OrderSearchEnum.Vendor, F.SelectedVendorCode);
                    return true;
                }
            }

            return false;
        }
        private bool Date()
        {
            // The date picker opens on today's date.
            using (F_SEL_DATE F = new F_SEL_DATE(DateTime.Now))
            {
                // A cancelled date pick leaves SearchResult unchanged and returns false, so this
                // form stays open.
                if (F.ShowDialog() == DialogResult.OK)
                {
                    // F.Result from the date picker becomes the Date criterion value.
                    SearchResult = new OrderSearch(OrderSearchEnum.Date, F.Result);
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposal runs only for an explicit dispose call, for example the caller's using
            // block after ShowDialog. The base form then releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ETC_SEARCH));
            pnlCenter = new POSPanel();
            tpEmps = new POSTableLayoutPanel();
            btnNumber = new PBRadioButton();
            btnEmployee = new PBRadioButton();
            btnVendor = new PBRadioButton();
            btnDate = new PBRadioButton();
            posPanel9 = new POSPanel();
            posPanel8 = new POSPanel();
            posPanel4 = new POSPanel();
            posPanel5 = new POSPanel();
            posPanel6 = new POSPanel();
            posPanel7 = new POSPanel();
            pnlCenterTop = new POSPanel();
            posPanel3 = new POSPanel();
            posPanel2 = new POSPanel();
            posPanel1 = new POSPanel();
            lbl_FCaption = new POSLabel();
            btnClose = new PBIconButton();
            pnlCenter.SuspendLayout();
            tpEmps.SuspendLayout();
            posPanel4.SuspendLayout();
            pnlCenterTop.SuspendLayout();
            SuspendLayout();
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlCenter.BackColor = System.Drawing.Color.White;
            pnlCenter.Controls.Add(tpEmps);
            pnlCenter.Controls.Add(posPanel9);
            pnlCenter.Controls.Add(posPanel8);
            pnlCenter.Controls.Add(posPanel4);
            pnlCenter.Controls.Add(pnlCenterTop);
            pnlCenter.Location = new System.Drawing.Point(4, 45);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Size = new System.Drawing.Size(442, 446);
            pnlCenter.TabIndex = 151;
            // 
            // tpEmps
            // 
            tpEmps.AutoSize = true;
            tpEmps.ColumnCount = 2;
            tpEmps.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tpEmps.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tpEmps.Controls.Add(btnNumber, 0, 0);
            tpEmps.Controls.Add(btnEmployee, 1, 0);
            tpEmps.Controls.Add(btnVendor, 0, 1);
            tpEmps.Controls.Add(btnDate, 1, 1);
            tpEmps.Dock = DockStyle.Fill;
            tpEmps.Location = new System.Drawing.Point(17, 17);
            tpEmps.Name = "tpEmps";
            tpEmps.RowCount = 2;
            tpEmps.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tpEmps.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tpEmps.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tpEmps.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tpEmps.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tpEmps.Size = new System.Drawing.Size(408, 412);
            tpEmps.TabIndex = 151;
            // 
            // btnNumber
            // 
            btnNumber.BackColor = System.Drawing.Color.Transparent;
            btnNumber.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnNumber.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
            btnNumber.CheckedForeColor = System.Drawing.Color.White;
            btnNumber.Dock = DockStyle.Fill;
            btnNumber.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnNumber.ForeColor = System.Drawing.Color.DimGray;
            btnNumber.GradientValue = 30;
            btnNumber.LanguageID = "1550";
            btnNumber.Location = new System.Drawing.Point(3, 3);
            btnNumber.Name = "btnNumber";
            btnNumber.PressedSumColor = 30;
            btnNumber.Radius = 2;
            btnNumber.Size = new System.Drawing.Size(198, 200);
            btnNumber.TabIndex = 258;
            btnNumber.Tag = "Number";
            btnNumber.Text = "Check Number";
            btnNumber.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnNumber.UseVisualStyleBackColor = true;
            btnNumber.MouseClick += btnSearch_MouseClick;
            // 
            // btnEmployee
            // 
            btnEmployee.BackColor = System.Drawing.Color.Transparent;
            btnEmployee.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnEmployee.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
            btnEmployee.CheckedForeColor = System.Drawing.Color.White;
            btnEmployee.Dock = DockStyle.Fill;
            btnEmployee.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnEmployee.ForeColor = System.Drawing.Color.DimGray;
            btnEmployee.GradientValue = 30;
            btnEmployee.LanguageID = "1009";
            btnEmployee.Location = new System.Drawing.Point(207, 3);
            btnEmployee.Name = "btnEmployee";
            btnEmployee.PressedSumColor = 30;
            btnEmployee.Radius = 2;
            btnEmployee.Size = new System.Drawing.Size(198, 200);
            btnEmployee.TabIndex = 259;
            btnEmployee.Tag = "Employee";
            btnEmployee.Text = "Employee";
            btnEmployee.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnEmployee.UseVisualStyleBackColor = true;
            btnEmployee.MouseClick += btnSearch_MouseClick;
            // 
            // btnVendor
            // 
            btnVendor.BackColor = System.Drawing.Color.Transparent;
            btnVendor.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnVendor.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
            btnVendor.CheckedForeColor = System.Drawing.Color.White;
            btnVendor.Dock = DockStyle.Fill;
            btnVendor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnVendor.ForeColor = System.Drawing.Color.DimGray;
            btnVendor.GradientValue = 30;
            btnVendor.LanguageID = "1027";
            btnVendor.Location = new System.Drawing.Point(3, 209);
            btnVendor.Name = "btnVendor";
            btnVendor.PressedSumColor = 30;
            btnVendor.Radius = 2;
            btnVendor.Size = new System.Drawing.Size(198, 200);
            btnVendor.TabIndex = 261;
            btnVendor.Tag = "Vendor";
            btnVendor.Text = "Vendor";
            btnVendor.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnVendor.UseVisualStyleBackColor = true;
            btnVendor.MouseClick += btnSearch_MouseClick;
            // 
            // btnDate
            // 
            btnDate.BackColor = System.Drawing.Color.Transparent;
            btnDate.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnDate.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
            btnDate.CheckedForeColor = System.Drawing.Color.White;
            btnDate.Dock = DockStyle.Fill;
            btnDate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnDate.ForeColor = System.Drawing.Color.DimGray;
            btnDate.GradientValue = 30;
            btnDate.LanguageID = "1690";
            btnDate.Location = new System.Drawing.Point(207, 209);
            btnDate.Name = "btnDate";
            btnDate.PressedSumColor = 30;
            btnDate.Radius = 2;
            btnDate.Size = new System.Drawing.Size(198, 200);
            btnDate.TabIndex = 260;
            btnDate.Tag = "Date";
            btnDate.Text = "Date";
            btnDate.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnDate.UseVisualStyleBackColor = true;
            btnDate.MouseClick += btnSearch_MouseClick;
            // 
            // posPanel9
            // 
            posPanel9.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel9.BackgroundImage");
            posPanel9.Dock = DockStyle.Right;
            posPanel9.Location = new System.Drawing.Point(425, 17);
            posPanel9.Name = "posPanel9";
            posPanel9.Size = new System.Drawing.Size(17, 412);
            posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            posPanel8.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel8.BackgroundImage");
            posPanel8.Dock = DockStyle.Left;
            posPanel8.Location = new System.Drawing.Point(0, 17);
            posPanel8.Name = "posPanel8";
            posPanel8.Size = new System.Drawing.Size(17, 412);
            posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            posPanel4.Controls.Add(posPanel5);
            posPanel4.Controls.Add(posPanel6);
            posPanel4.Controls.Add(posPanel7);
            posPanel4.Dock = DockStyle.Bottom;
            posPanel4.Location = new System.Drawing.Point(0, 429);
            posPanel4.Name = "posPanel4";
            posPanel4.Size = new System.Drawing.Size(442, 17);
            posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            posPanel5.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel5.BackgroundImage");
            posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            posPanel5.Dock = DockStyle.Top;
            posPanel5.Location = new System.Drawing.Point(17, 0);
            posPanel5.Name = "posPanel5";
            posPanel5.Size = new System.Drawing.Size(408, 17);
            posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            posPanel6.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel6.BackgroundImage");
            posPanel6.Dock = DockStyle.Right;
            posPanel6.Location = new System.Drawing.Point(425, 0);
            posPanel6.Name = "posPanel6";
            posPanel6.Size = new System.Drawing.Size(17, 17);
            posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            posPanel7.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel7.BackgroundImage");
            posPanel7.Dock = DockStyle.Left;
            posPanel7.Location = new System.Drawing.Point(0, 0);
            posPanel7.Name = "posPanel7";
            posPanel7.Size = new System.Drawing.Size(17, 17);
            posPanel7.TabIndex = 0;
            // 
            // pnlCenterTop
            // 
            pnlCenterTop.Controls.Add(posPanel3);
            pnlCenterTop.Controls.Add(posPanel2);
            pnlCenterTop.Controls.Add(posPanel1);
            pnlCenterTop.Dock = DockStyle.Top;
            pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            pnlCenterTop.Name = "pnlCenterTop";
            pnlCenterTop.Size = new System.Drawing.Size(442, 17);
            pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            posPanel3.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel3.BackgroundImage");
            posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            posPanel3.Dock = DockStyle.Top;
            posPanel3.Location = new System.Drawing.Point(17, 0);
            posPanel3.Name = "posPanel3";
            posPanel3.Size = new System.Drawing.Size(408, 17);
            posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            posPanel2.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel2.BackgroundImage");
            posPanel2.Dock = DockStyle.Right;
            posPanel2.Location = new System.Drawing.Point(425, 0);
            posPanel2.Name = "posPanel2";
            posPanel2.Size = new System.Drawing.Size(17, 17);
            posPanel2.TabIndex = 1;
            // 
            // posPanel1
            // 
            posPanel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel1.BackgroundImage");
            posPanel1.Dock = DockStyle.Left;
            posPanel1.Location = new System.Drawing.Point(0, 0);
            posPanel1.Name = "posPanel1";
            posPanel1.Size = new System.Drawing.Size(17, 17);
            posPanel1.TabIndex = 0;
            // 
            // lbl_FCaption
            // 
            lbl_FCaption.AutoSize = true;
            lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            lbl_FCaption.ForeColor = System.Drawing.Color.White;
            lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            lbl_FCaption.Name = "lbl_FCaption";
            lbl_FCaption.Size = new System.Drawing.Size(191, 29);
            lbl_FCaption.TabIndex = 154;
            lbl_FCaption.Tag = "1726";
            lbl_FCaption.Text = "Search Method";
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new System.Drawing.Point(398, 2);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(51, 42);
            btnClose.TabIndex = 155;
            btnClose.Text = "pbIconButton1";
            btnClose.Click += btnClose_Click;
            // 
            // F_ETC_SEARCH
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            ClientSize = new System.Drawing.Size(450, 503);
            Controls.Add(btnClose);
            Controls.Add(pnlCenter);
            Controls.Add(lbl_FCaption);
            Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_ETC_SEARCH";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "~";
            Load += F_ETC_SEARCH_Load;
            pnlCenter.ResumeLayout(false);
            pnlCenter.PerformLayout();
            tpEmps.ResumeLayout(false);
            posPanel4.ResumeLayout(false);
            pnlCenterTop.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
