namespace POPs.CustomCtrl
{
    partial class PaymentMethodsRows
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlPayments = new ZENMETOR.Util.POSTableLayoutPanel();
            this.lblType0 = new ZENMETOR.Util.POSLabel();
            this.lblCnt0 = new ZENMETOR.Util.POSLabel();
            this.lblSum0 = new ZENMETOR.Util.POSLabel();
            this.pnlPayments.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPayments
            // 
            this.pnlPayments.AutoSize = true;
            this.pnlPayments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlPayments.ColumnCount = 3;
            this.pnlPayments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlPayments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlPayments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlPayments.Controls.Add(this.lblType0, 0, 0);
            this.pnlPayments.Controls.Add(this.lblCnt0, 1, 0);
            this.pnlPayments.Controls.Add(this.lblSum0, 2, 0);
            this.pnlPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPayments.Location = new System.Drawing.Point(0, 0);
            this.pnlPayments.Name = "pnlPayments";
            this.pnlPayments.RowCount = 1;
            this.pnlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlPayments.Size = new System.Drawing.Size(402, 30);
            this.pnlPayments.TabIndex = 0;
            // 
            // lblType0
            // 
            this.lblType0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblType0.Export = true;
            this.lblType0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblType0.Location = new System.Drawing.Point(3, 0);
            this.lblType0.Name = "lblType0";
            this.lblType0.Size = new System.Drawing.Size(195, 30);
            this.lblType0.TabIndex = 0;
            this.lblType0.Text = "Cash";
            this.lblType0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCnt0
            // 
            this.lblCnt0.AutoSize = true;
            this.lblCnt0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCnt0.Export = true;
            this.lblCnt0.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCnt0.Location = new System.Drawing.Point(204, 0);
            this.lblCnt0.Name = "lblCnt0";
            this.lblCnt0.Size = new System.Drawing.Size(94, 30);
            this.lblCnt0.TabIndex = 1;
            this.lblCnt0.Text = "10";
            this.lblCnt0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSum0
            // 
            this.lblSum0.AutoSize = true;
            this.lblSum0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSum0.Export = true;
            this.lblSum0.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSum0.Location = new System.Drawing.Point(304, 0);
            this.lblSum0.Name = "lblSum0";
            this.lblSum0.Size = new System.Drawing.Size(95, 30);
            this.lblSum0.TabIndex = 2;
            this.lblSum0.Text = "0.00";
            this.lblSum0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PaymentMethodsRows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.pnlPayments);
            this.Name = "PaymentMethodsRows";
            this.Size = new System.Drawing.Size(402, 30);
            this.Load += new System.EventHandler(this.PaymentMethodsRows_Load);
            this.pnlPayments.ResumeLayout(false);
            this.pnlPayments.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZENMETOR.Util.POSTableLayoutPanel pnlPayments;
        private ZENMETOR.Util.POSLabel lblType0;
        private ZENMETOR.Util.POSLabel lblCnt0;
        private ZENMETOR.Util.POSLabel lblSum0;
    }
}
