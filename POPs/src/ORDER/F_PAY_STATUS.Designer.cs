namespace POPs.ORDER
{
    partial class F_PAY_STATUS
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PAY_STATUS));
            this.pbRoundControlPanel1 = new RENRAVEL.CustomControl.Panels.PBRoundControlPanel();
            this.btnCash = new ZENMETOR.Util.PMenuCheckedButton();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnPaid = new ZENMETOR.Util.PMenuCheckedButton();
            this.btnUnpaid = new ZENMETOR.Util.PMenuCheckedButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pbRoundControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbRoundControlPanel1
            // 
            this.pbRoundControlPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRoundControlPanel1.BackColor = System.Drawing.Color.White;
            this.pbRoundControlPanel1.Controls.Add(this.btnCash);
            this.pbRoundControlPanel1.Controls.Add(this.btnCancel);
            this.pbRoundControlPanel1.Controls.Add(this.btnFinish);
            this.pbRoundControlPanel1.Controls.Add(this.btnPaid);
            this.pbRoundControlPanel1.Controls.Add(this.btnUnpaid);
            this.pbRoundControlPanel1.LeftBottomRadius = 12;
            this.pbRoundControlPanel1.LeftTopRadius = 12;
            this.pbRoundControlPanel1.Location = new System.Drawing.Point(7, 53);
            this.pbRoundControlPanel1.Name = "pbRoundControlPanel1";
            this.pbRoundControlPanel1.RightBottomRadius = 12;
            this.pbRoundControlPanel1.RightTopRadius = 12;
            this.pbRoundControlPanel1.Size = new System.Drawing.Size(280, 230);
            this.pbRoundControlPanel1.TabIndex = 125;
            // 
            // btnCash
            // 
            this.btnCash.BackColor = System.Drawing.Color.Transparent;
            this.btnCash.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCash.BottomHeight = 0;
            this.btnCash.Checked = false;
            this.btnCash.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnCash.CheckedForeColor = System.Drawing.Color.White;
            this.btnCash.CheckedStrokeWidth = 1F;
            this.btnCash.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCash.Location = new System.Drawing.Point(294, 23);
            this.btnCash.MenuImagePath = "";
            this.btnCash.MenuName = "Cash";
            this.btnCash.MenuPrice = "";
            this.btnCash.MenuQty = "";
            this.btnCash.Name = "btnCash";
            this.btnCash.RevertCheckedColor = false;
            this.btnCash.Size = new System.Drawing.Size(115, 109);
            this.btnCash.TabIndex = 223;
            this.btnCash.Tag = "1584";
            this.btnCash.Text = "Cash";
            this.btnCash.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStatus_MouseClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BaseColor = System.Drawing.Color.Gray;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.LanguageID = "6850";
            this.btnCancel.Location = new System.Drawing.Point(11, 154);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(115, 62);
            this.btnCancel.TabIndex = 222;
            this.btnCancel.Text = "Back";
            this.btnCancel.Visible = false;
            this.btnCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseClick);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(111)))), ((int)(((byte)(243)))));
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnFinish.LanguageID = "1587";
            this.btnFinish.Location = new System.Drawing.Point(153, 154);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(115, 62);
            this.btnFinish.TabIndex = 221;
            this.btnFinish.Text = "Finish";
            this.btnFinish.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFinish_MouseClick);
            // 
            // btnPaid
            // 
            this.btnPaid.BackColor = System.Drawing.Color.Transparent;
            this.btnPaid.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnPaid.BottomHeight = 0;
            this.btnPaid.Checked = false;
            this.btnPaid.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnPaid.CheckedForeColor = System.Drawing.Color.White;
            this.btnPaid.CheckedStrokeWidth = 1F;
            this.btnPaid.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaid.Location = new System.Drawing.Point(10, 23);
            this.btnPaid.MenuImagePath = "";
            this.btnPaid.MenuName = "Paid";
            this.btnPaid.MenuPrice = "";
            this.btnPaid.MenuQty = "";
            this.btnPaid.Name = "btnPaid";
            this.btnPaid.RevertCheckedColor = false;
            this.btnPaid.Size = new System.Drawing.Size(115, 109);
            this.btnPaid.TabIndex = 9;
            this.btnPaid.Tag = "1972";
            this.btnPaid.Text = "Paid";
            this.btnPaid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStatus_MouseClick);
            // 
            // btnUnpaid
            // 
            this.btnUnpaid.BackColor = System.Drawing.Color.Transparent;
            this.btnUnpaid.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnUnpaid.BottomHeight = 0;
            this.btnUnpaid.Checked = false;
            this.btnUnpaid.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnUnpaid.CheckedForeColor = System.Drawing.Color.White;
            this.btnUnpaid.CheckedStrokeWidth = 1F;
            this.btnUnpaid.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnpaid.Location = new System.Drawing.Point(152, 23);
            this.btnUnpaid.MenuImagePath = "";
            this.btnUnpaid.MenuName = "Unpaid";
            this.btnUnpaid.MenuPrice = "";
            this.btnUnpaid.MenuQty = "";
            this.btnUnpaid.Name = "btnUnpaid";
            this.btnUnpaid.RevertCheckedColor = false;
            this.btnUnpaid.Size = new System.Drawing.Size(115, 109);
            this.btnUnpaid.TabIndex = 11;
            this.btnUnpaid.Tag = "1973";
            this.btnUnpaid.Text = "Unpaid";
            this.btnUnpaid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStatus_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 29);
            this.label1.TabIndex = 126;
            this.label1.Tag = "6668";
            this.label1.Text = "Payment Status";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(230, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 333;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_PAY_STATUS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(295, 293);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbRoundControlPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_PAY_STATUS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_PAY_STATUS_Load);
            this.pbRoundControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private RENRAVEL.CustomControl.Panels.PBRoundControlPanel pbRoundControlPanel1;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.PMenuCheckedButton btnPaid;
        private ZENMETOR.Util.PMenuCheckedButton btnUnpaid;
        public RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBButton btnFinish;
        private ZENMETOR.Util.PMenuCheckedButton btnCash;
        protected internal RENRAVEL.CustomControl.Buttons.PBButton btnCancel;
    }
}
