using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.ETC
{
    partial class F_ASK_FOR_TAX
    {
        private PBIconButton btnClose;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;
        private System.Windows.Forms.Panel pnlTaxRate;
        private POSLabel label3;
        private POSLabel label4;
        private PBIconRadioButton rdoRateTax;
        private PBIconRadioButton rdoFixedTax;
        private System.Windows.Forms.Label lblUseTax1;
        private POSLabel label10;
        private POSMaskEdit txtTax1Rate;
        private System.Windows.Forms.Panel pnlFixed;
        private POSMaskEdit txtFixedTax;
        private POSLabel posLabel2;
        private POSLabel posLabel3;
        private PBIconCheckedButton chkTaxInclude;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ASK_FOR_TAX));
            this.label1 = new POSLabel();
            this.btnClose = new PBIconButton();
            this.pnlCenter = new POSPanel();
            this.u_BAS_NUMLOCK_N1 = new U_BAS_NUMLOCK_N();
            this.rdoRateTax = new PBIconRadioButton();
            this.rdoFixedTax = new PBIconRadioButton();
            this.pnlTaxRate = new System.Windows.Forms.Panel();
            this.lblUseTax1 = new System.Windows.Forms.Label();
            this.label10 = new POSLabel();
            this.txtTax1Rate = new POSMaskEdit();
            this.label3 = new POSLabel();
            this.label4 = new POSLabel();
            this.pnlFixed = new System.Windows.Forms.Panel();
            this.txtFixedTax = new POSMaskEdit();
            this.posLabel2 = new POSLabel();
            this.posLabel3 = new POSLabel();
            this.chkTaxInclude = new PBIconCheckedButton();
            this.pnlCenter.SuspendLayout();
            this.pnlTaxRate.SuspendLayout();
            this.pnlFixed.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(512, 32);
            this.label1.TabIndex = 347;
            this.label1.Tag = "7802";
            this.label1.Text = "Choose Tax Calculation Method";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(587, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 41);
            this.btnClose.TabIndex = 348;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
            this.pnlCenter.Controls.Add(this.rdoRateTax);
            this.pnlCenter.Controls.Add(this.rdoFixedTax);
            this.pnlCenter.Controls.Add(this.pnlTaxRate);
            this.pnlCenter.Controls.Add(this.pnlFixed);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(629, 360);
            this.pnlCenter.TabIndex = 349;
            this.pnlCenter.WidthPercent = 0;
            // 
            // u_BAS_NUMLOCK_N1
            // 
            this.u_BAS_NUMLOCK_N1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.u_BAS_NUMLOCK_N1.BackColor = Color.Transparent;
            this.u_BAS_NUMLOCK_N1.Location = new Point(357, 16);
            this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
            this.u_BAS_NUMLOCK_N1.Size = new Size(253, 327);
            this.u_BAS_NUMLOCK_N1.TabIndex = 20070;
            this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
            // 
            // rdoRateTax
            // 
            this.rdoRateTax.BackColor = Color.Transparent;
            this.rdoRateTax.Checked = true;
            this.rdoRateTax.CheckedBackgroundImage = null;
            this.rdoRateTax.CheckedForeColor = Color.Navy;
            this.rdoRateTax.CheckedIcon = NResource.Radio_on;
            this.rdoRateTax.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoRateTax.ForeColor = Color.DimGray;
            this.rdoRateTax.Icon = NResource.Radio_off;
            this.rdoRateTax.LanguageID = "7803";
            this.rdoRateTax.Location = new Point(23, 26);
            this.rdoRateTax.Name = "rdoRateTax";
            this.rdoRateTax.Size = new Size(305, 28);
            this.rdoRateTax.TabIndex = 20067;
            this.rdoRateTax.TabStop = true;
            this.rdoRateTax.Tag = "";
            this.rdoRateTax.Text = "Tax By Rate";
            this.rdoRateTax.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoRateTax.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoRateTax.UseVisualStyleBackColor = true;
            this.rdoRateTax.CheckedChanged += new System.EventHandler(this.rdoRateTax_CheckedChanged);
            // 
            // rdoFixedTax
            // 
            this.rdoFixedTax.BackColor = Color.Transparent;
            this.rdoFixedTax.CheckedBackgroundImage = null;
            this.rdoFixedTax.CheckedForeColor = Color.Navy;
            this.rdoFixedTax.CheckedIcon = NResource.Radio_on;
            this.rdoFixedTax.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoFixedTax.ForeColor = Color.DimGray;
            this.rdoFixedTax.Icon = NResource.Radio_off;
            this.rdoFixedTax.LanguageID = "7804";
            this.rdoFixedTax.Location = new Point(23, 63);
            this.rdoFixedTax.Name = "rdoFixedTax";
            this.rdoFixedTax.Size = new Size(305, 28);
            this.rdoFixedTax.TabIndex = 20068;
            this.rdoFixedTax.Tag = "";
            this.rdoFixedTax.Text = "Tax By Fixed Amount";
            this.rdoFixedTax.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoFixedTax.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoFixedTax.UseVisualStyleBackColor = true;
            this.rdoFixedTax.CheckedChanged += new System.EventHandler(this.rdoFixedTax_CheckedChanged);
            // 
            // pnlTaxRate
            // 
            this.pnlTaxRate.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTaxRate.Controls.Add(this.chkTaxInclude);
            this.pnlTaxRate.Controls.Add(this.lblUseTax1);
            this.pnlTaxRate.Controls.Add(this.label10);
            this.pnlTaxRate.Controls.Add(this.txtTax1Rate);
            this.pnlTaxRate.Controls.Add(this.label3);
            this.pnlTaxRate.Controls.Add(this.label4);
            this.pnlTaxRate.Location = new Point(18, 114);
            this.pnlTaxRate.Name = "pnlTaxRate";
            this.pnlTaxRate.Size = new Size(250, 170);
            this.pnlTaxRate.TabIndex = 20069;
            // 
            // lblUseTax1
            // 
            this.lblUseTax1.AutoSize = true;
            this.lblUseTax1.Cursor = Cursors.Hand;
            this.lblUseTax1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblUseTax1.ForeColor = SystemColors.HotTrack;
            this.lblUseTax1.Location = new Point(15, 79);
            this.lblUseTax1.Name = "lblUseTax1";
            this.lblUseTax1.Size = new Size(98, 16);
            this.lblUseTax1.TabIndex = 20071;
            this.lblUseTax1.Text = "Use Tax1 Rate";
            this.lblUseTax1.Click += new System.EventHandler(this.lblUseTax1_Click);
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            this.label10.Export = false;
            this.label10.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(209, 48);
            this.label10.Name = "label10";
            this.label10.Size = new Size(23, 21);
            this.label10.TabIndex = 453;
            this.label10.Tag = "";
            this.label10.Text = "%";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtTax1Rate
            // 
            this.txtTax1Rate.BackColor = Color.White;
            this.txtTax1Rate.BASDCODE = "";
            this.txtTax1Rate.CausesValidation = false;
            this.txtTax1Rate.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            this.txtTax1Rate.ForeColor = Color.FromArgb(192, 0, 0);
            this.txtTax1Rate.FORMATSTRING = null;
            this.txtTax1Rate.HideSelection = false;
            this.txtTax1Rate.Location = new Point(18, 43);
            this.txtTax1Rate.Masked = POSMaskEdit.PMask.Float;
            this.txtTax1Rate.MaxLength = 18;
            this.txtTax1Rate.Name = "txtTax1Rate";
            this.txtTax1Rate.NoEnter = false;
            this.txtTax1Rate.Size = new Size(185, 30);
            this.txtTax1Rate.TabIndex = 452;
            this.txtTax1Rate.WordWrap = false;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Navy;
            this.label3.Export = false;
            this.label3.Location = new Point(8, 26);
            this.label3.Name = "label3";
            this.label3.Size = new Size(4, 4);
            this.label3.TabIndex = 451;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(15, 17);
            this.label4.Name = "label4";
            this.label4.Size = new Size(204, 23);
            this.label4.TabIndex = 450;
            this.label4.Tag = "1374";
            this.label4.Text = "Tax Rate";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlFixed
            // 
            this.pnlFixed.BorderStyle = BorderStyle.FixedSingle;
            this.pnlFixed.Controls.Add(this.txtFixedTax);
            this.pnlFixed.Controls.Add(this.posLabel2);
            this.pnlFixed.Controls.Add(this.posLabel3);
            this.pnlFixed.Location = new Point(18, 114);
            this.pnlFixed.Name = "pnlFixed";
            this.pnlFixed.Size = new Size(250, 170);
            this.pnlFixed.TabIndex = 20072;
            // 
            // txtFixedTax
            // 
            this.txtFixedTax.BackColor = Color.White;
            this.txtFixedTax.BASDCODE = "";
            this.txtFixedTax.CausesValidation = false;
            this.txtFixedTax.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            this.txtFixedTax.ForeColor = Color.FromArgb(192, 0, 0);
            this.txtFixedTax.FORMATSTRING = null;
            this.txtFixedTax.HideSelection = false;
            this.txtFixedTax.Location = new Point(18, 43);
            this.txtFixedTax.Masked = POSMaskEdit.PMask.Float;
            this.txtFixedTax.MaxLength = 18;
            this.txtFixedTax.Name = "txtFixedTax";
            this.txtFixedTax.NoEnter = false;
            this.txtFixedTax.Size = new Size(201, 30);
            this.txtFixedTax.TabIndex = 452;
            this.txtFixedTax.TextAlign = HorizontalAlignment.Right;
            this.txtFixedTax.WordWrap = false;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.Location = new Point(8, 26);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new Size(4, 4);
            this.posLabel2.TabIndex = 451;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = Color.Navy;
            this.posLabel3.Location = new Point(15, 17);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new Size(204, 23);
            this.posLabel3.TabIndex = 450;
            this.posLabel3.Tag = "7806";
            this.posLabel3.Text = "Tax Amount";
            this.posLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkTaxInclude
            // 
            this.chkTaxInclude.BackColor = Color.Transparent;
            this.chkTaxInclude.Checked = false;
            this.chkTaxInclude.CheckedBackgroundImage = null;
            this.chkTaxInclude.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxInclude.CheckState = CheckState.Unchecked;
            this.chkTaxInclude.DisableImage = null;
            this.chkTaxInclude.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxInclude.ForeColor = Color.Navy;
            this.chkTaxInclude.Icon = NResource.ChkBtn_off;
            this.chkTaxInclude.LanguageID = "1112";
            this.chkTaxInclude.Location = new Point(11, 122);
            this.chkTaxInclude.Name = "chkTaxInclude";
            this.chkTaxInclude.Size = new Size(217, 36);
            this.chkTaxInclude.TabIndex = 20072;
            this.chkTaxInclude.TagEx = null;
            this.chkTaxInclude.Text = "Tax Included";
            this.chkTaxInclude.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // F_ASK_FOR_TAX
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(649, 422);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_ASK_FOR_TAX";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlTaxRate.ResumeLayout(false);
            this.pnlTaxRate.PerformLayout();
            this.pnlFixed.ResumeLayout(false);
            this.pnlFixed.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
