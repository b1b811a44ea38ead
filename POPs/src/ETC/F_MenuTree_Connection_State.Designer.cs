using POPs.CustomCtrl;

namespace POPs.ETC
{
    public partial class F_MenuTree_Connection_State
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btn_close = new POPs.CustomCtrl.MainSideButton();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.IsFlexible = true;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.CenterIconX = 210;
            this.btn_close.CenterIconY = 13;
            this.btn_close.DisableBackgroundImage = null;
            this.btn_close.DisableForeColor = System.Drawing.Color.Red;
            this.btn_close.DisableIconImage = null;
            this.btn_close.DownBackgroundImage = null;
            this.btn_close.DownForeColor = System.Drawing.Color.Black;
            this.btn_close.DownIconImage = IconResource.icons8_checkmark;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.ForeColor = System.Drawing.Color.Gray;
            this.btn_close.IconImage = IconResource.icons8_delete;
            this.btn_close.LanguageID = "";
            this.btn_close.Location = new System.Drawing.Point(4, 89);
            this.btn_close.Margin = new System.Windows.Forms.Padding(6);
            this.btn_close.Margin_IconText = 10;
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(535, 54);
            this.btn_close.TabIndex = 5;
            this.btn_close.Text = "Close";
            this.btn_close.TextBackColor = System.Drawing.Color.Transparent;
            this.btn_close.TextHeight = 20;
            this.btn_close.TextY = 18;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // F_MenuTree_Connection_State
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(548, 146);
            this.Controls.Add(this.btn_close);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "F_MenuTree_Connection_State";
            this.RunSound = false;
            this.Text = "F_CallerID_Comming";
            this.Controls.SetChildIndex(this.lblMessage, 0);
            this.Controls.SetChildIndex(this.btn_close, 0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
