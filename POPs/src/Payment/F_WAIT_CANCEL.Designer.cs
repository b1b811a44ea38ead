namespace POPs.Payment
{
    partial class F_WAIT_CANCEL
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pbWaiting = new ZENMETOR.Util.CircularProgressBar();
            this.lbMessage = new ZENMETOR.Util.POSLabel();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = global::POPs.IconResource.HollowCancel;
            this.btnCancel.Icon = null;
            this.btnCancel.LanguageID = "";
            this.btnCancel.Location = new System.Drawing.Point(494, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(44, 44);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "pbIconButton1";
            // 
            // pbWaiting
            // 
            this.pbWaiting.FillProgressBar = false;
            this.pbWaiting.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.pbWaiting.Location = new System.Drawing.Point(202, 119);
            this.pbWaiting.Maximum = ((long)(100));
            this.pbWaiting.MinimumSize = new System.Drawing.Size(100, 100);
            this.pbWaiting.Name = "pbWaiting";
            this.pbWaiting.ProgressColor1 = System.Drawing.Color.DodgerBlue;
            this.pbWaiting.ProgressColor2 = System.Drawing.Color.Black;
            this.pbWaiting.ProgressShape = ZENMETOR.Util.CircularProgressBar._ProgressShape.Normal;
            this.pbWaiting.ShowValue = false;
            this.pbWaiting.Size = new System.Drawing.Size(150, 150);
            this.pbWaiting.TabIndex = 1;
            this.pbWaiting.Text = "circularProgressBar1";
            this.pbWaiting.Value = ((long)(100));
            // 
            // lbMessage
            // 
            this.lbMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMessage.Export = false;
            this.lbMessage.Font = new System.Drawing.Font("Tahoma", 21.75F);
            this.lbMessage.ForeColor = System.Drawing.Color.Black;
            this.lbMessage.IsFlexible = false;
            this.lbMessage.Location = new System.Drawing.Point(102, 64);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(359, 35);
            this.lbMessage.TabIndex = 2;
            this.lbMessage.Text = "Message ";
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // F_WAIT_CANCEL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(550, 300);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.pbWaiting);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_WAIT_CANCEL";
            this.Text = "F_WAIT_CANCEL";
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnCancel;
        private ZENMETOR.Util.CircularProgressBar pbWaiting;
        private ZENMETOR.Util.POSLabel lbMessage;
    }
}
