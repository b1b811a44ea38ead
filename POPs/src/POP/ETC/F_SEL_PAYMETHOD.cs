/*
 * A borderless dialog that lets the user pick or type a payment method. On Load it fills the combo
 * box from BAS_D rows with BASH_CODE 'PM' and HIDE 0, showing NAME and keeping BASD_CODE as the
 * value. Select hands the combo text back through PaymentMethodName and closes with OK. If that
 * text is not one of the loaded names, a new row is inserted first. Close returns Cancel.
 */
namespace POP.ETC
{
    using ZENMETOR.Util;
    using POPs.UTIL;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public class F_SEL_PAYMETHOD : POSForm
    {
        // Controls Declarations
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
        private POSLabel lbl_FCaption;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel posLabel3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ComboBox cmbPaymentsMethods;

        /// <summary>
        /// Set only by btnSelect_Click. It holds the combo text, which may be a newly typed name
        /// rather than a listed one.
        /// </summary>
        public string PaymentMethodName { set; get; }

        public F_SEL_PAYMETHOD()
        {
            this.InitializeComponent();
        }

        private void F_SEL_PAYMETHOD_Load(object sender, EventArgs e)
        {
            LoadPaymentMethod();
        }

        private void LoadPaymentMethod()
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT NAME, BASD_CODE FROM BAS_D");
            sbSql.AppendLine("WHERE BASH_CODE = 'PM' AND HIDE = 0");
            var dt = new DataTable();

            clsDBProcess.DBSelect(sbSql.ToString(), dt, true, true);
            this.cmbPaymentsMethods.DisplayMember = "NAME";
            this.cmbPaymentsMethods.ValueMember = "BASD_CODE";
            this.cmbPaymentsMethods.DataSource = dt;
            // Preselects the last row, so with 3 rows index 2 is chosen. An empty result is left
            // unselected.
            if (this.cmbPaymentsMethods.Items.Count > 0)
            {
                this.cmbPaymentsMethods.SelectedIndex = this.cmbPaymentsMethods.Items.Count - 1;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text keeps the dialog open.
            if (string.IsNullOrWhiteSpace(this.cmbPaymentsMethods.Text))
            {
                PME_Common.ShowRequiredDataDialog();
                return;
            }

            this.PaymentMethodName = this.cmbPaymentsMethods.Text;
            var dt = (DataTable)this.cmbPaymentsMethods.DataSource;
            // Uses exact, case-sensitive matching against loaded names only, so "cash" is new when
            // "Cash" exists, and so is a name that appears only on a hidden row.
            var isExisting = dt.Rows.OfType<DataRow>().Any(o => o["NAME"].ToString() == this.PaymentMethodName);
            if (!isExisting)
            {
                this.AddPaymentMethodToDB(this.PaymentMethodName);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void AddPaymentMethodToDB(string paymentMethodName)
        {
            try
            {
                var sb = new StringBuilder();
                sb.AppendLine("DECLARE @code INT");
                // The new code is the highest 'PM' code, hidden rows included, plus 1. For
                // example, a maximum of 104 gives 105, and no rows gives 99 + 1 = 100.
                sb.AppendLine("SELECT @code = ISNULL(MAX(BASD_CODE), 99) + 1 FROM BAS_D WHERE BASH_CODE = 'PM'");
                sb.AppendLine("INSERT INTO BAS_D (BASH_CODE,BASD_CODE,NAME,HIDE)");
                // Single quotes are doubled so that O'Neil stays inside the N'' literal. A null
                // name is stored as empty.
                sb.AppendLine("VALUES ('PM', @code, N'" + (paymentMethodName ?? string.Empty).Replace("'", "''") + "', 0)");
                clsDBProcess.DBExec(sb.ToString(), true, false);
            }
            catch
            {
                // Any failure shows a dialog only. btnSelect_Click still sets DialogResult.OK
                // afterwards.
                PME_Common.ShowSaveFailedDialog();
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Keyboard);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the Load and Click handlers, so LoadPaymentMethod runs only
        /// once this has completed.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SEL_PAYMETHOD));
            this.pnlCenter = new POSPanel();
            this.cmbPaymentsMethods = new ComboBox();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel3 = new POSLabel();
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
            this.lbl_FCaption = new POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.White;
            this.pnlCenter.Controls.Add(this.cmbPaymentsMethods);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new Point(4, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(524, 253);
            this.pnlCenter.TabIndex = 151;
            // 
            // cmbPaymentsMethods
            // 
            this.cmbPaymentsMethods.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaymentsMethods.FormattingEnabled = true;
            this.cmbPaymentsMethods.IntegralHeight = false;
            this.cmbPaymentsMethods.ItemHeight = 18;
            this.cmbPaymentsMethods.Location = new Point(26, 57);
            this.cmbPaymentsMethods.Name = "cmbPaymentsMethods";
            this.cmbPaymentsMethods.Size = new Size(475, 26);
            this.cmbPaymentsMethods.TabIndex = 413;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSelect.BackColor = Color.Transparent;
            this.btnSelect.BackgroundImage = POPs.NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = Color.White;
            this.btnSelect.DisableImage = POPs.NResource._1btnOFF_116x58;
            this.btnSelect.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnSelect.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSelect.LanguageID = "1125";
            this.btnSelect.Location = new Point(385, 187);
            this.btnSelect.MouseDownForeColor = Color.White;
            this.btnSelect.MouseDownImage = POPs.NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(116, 43);
            this.btnSelect.TabIndex = 412;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // posLabel3
            // 
            this.posLabel3.Font = new Font("Tahoma", 8.5F, FontStyle.Bold);
            this.posLabel3.ForeColor = Color.Navy;
            this.posLabel3.Location = new Point(23, 17);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new Size(251, 37);
            this.posLabel3.TabIndex = 248;
            this.posLabel3.Tag = "5339";
            this.posLabel3.Text = "Payment Method";
            this.posLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = DockStyle.Right;
            this.posPanel9.Location = new Point(507, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new Size(17, 219);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = DockStyle.Left;
            this.posPanel8.Location = new Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new Size(17, 219);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = DockStyle.Bottom;
            this.posPanel4.Location = new Point(0, 236);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new Size(524, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel5.Dock = DockStyle.Top;
            this.posPanel5.Location = new Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new Size(490, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = DockStyle.Right;
            this.posPanel6.Location = new Point(507, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new Size(17, 17);
            this.posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.Dock = DockStyle.Left;
            this.posPanel7.Location = new Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new Size(17, 17);
            this.posPanel7.TabIndex = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = DockStyle.Top;
            this.pnlCenterTop.Location = new Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new Size(524, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel3.Dock = DockStyle.Top;
            this.posPanel3.Location = new Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new Size(490, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = DockStyle.Right;
            this.posPanel2.Location = new Point(507, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new Size(17, 17);
            this.posPanel2.TabIndex = 1;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.Dock = DockStyle.Left;
            this.posPanel1.Location = new Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new Size(17, 17);
            this.posPanel1.TabIndex = 0;
            // 
            // lbl_FCaption
            // 
            this.lbl_FCaption.AutoSize = true;
            this.lbl_FCaption.BackColor = Color.Transparent;
            this.lbl_FCaption.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.lbl_FCaption.ForeColor = Color.White;
            this.lbl_FCaption.Location = new Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new Size(290, 29);
            this.lbl_FCaption.TabIndex = 154;
            this.lbl_FCaption.Tag = "6896";
            this.lbl_FCaption.Text = "Other Payment Method";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(480, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(51, 42);
            this.btnClose.TabIndex = 155;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(442, 7);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 427;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new EventHandler(this.btnKeyboard_Click);
            // 
            // F_SEL_PAYMETHOD
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new Size(532, 301);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SEL_PAYMETHOD";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_SEL_PAYMETHOD_Load);
            this.pnlCenter.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
