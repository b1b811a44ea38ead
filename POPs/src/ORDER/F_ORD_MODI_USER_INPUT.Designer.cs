using ZENMETOR.Util;

namespace POPs.ORDER
{
    partial class F_ORD_MODI_USER_INPUT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_MODI_USER_INPUT));
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pbVirtualKeyboard1 = new ZENMETOR.Util.BASE.PBVirtualKeyboard();
            this.btnAccept = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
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
            this.btnSelectAdditonalItem = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.rdoCustInput = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.txtAdditionalItem = new ZENMETOR.Util.POSMaskEdit();
            this.rdoDefault = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.txtEntityPrice = new ZENMETOR.Util.POSMaskEdit();
            this.txtEntityName = new ZENMETOR.Util.POSMaskEdit();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(12, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(596, 32);
            this.label5.TabIndex = 331;
            this.label5.Tag = "";
            this.label5.Text = "Modifier Customization";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(963, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 330;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.pbVirtualKeyboard1);
            this.pnlCenter.Controls.Add(this.btnAccept);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.btnSelectAdditonalItem);
            this.pnlCenter.Controls.Add(this.rdoCustInput);
            this.pnlCenter.Controls.Add(this.txtAdditionalItem);
            this.pnlCenter.Controls.Add(this.rdoDefault);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.txtEntityPrice);
            this.pnlCenter.Controls.Add(this.txtEntityName);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Location = new System.Drawing.Point(2, 46);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1020, 716);
            this.pnlCenter.TabIndex = 244;
            // 
            // pbVirtualKeyboard1
            // 
            this.pbVirtualKeyboard1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pbVirtualKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.pbVirtualKeyboard1.BackgroundImage = R_Resource.KeyboardBack;
            this.pbVirtualKeyboard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbVirtualKeyboard1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbVirtualKeyboard1.Location = new System.Drawing.Point(17, 433);
            this.pbVirtualKeyboard1.Name = "pbVirtualKeyboard1";
            this.pbVirtualKeyboard1.Size = new System.Drawing.Size(985, 272);
            this.pbVirtualKeyboard1.TabIndex = 243;
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAccept.BackColor = System.Drawing.Color.Transparent;
            this.btnAccept.BackgroundImage = NResource._1btnON_116x58;
            this.btnAccept.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccept.DisableForeColor = System.Drawing.Color.White;
            this.btnAccept.DisableImage = NResource._1btnOFF_116x58;
            this.btnAccept.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnAccept.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnAccept.LanguageID = "1308";
            this.btnAccept.Location = new System.Drawing.Point(886, 347);
            this.btnAccept.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAccept.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(116, 64);
            this.btnAccept.TabIndex = 484;
            this.btnAccept.TabStop = false;
            this.btnAccept.Text = "Accept";
            this.btnAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(1003, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 682);
            this.posPanel9.TabIndex = 20051;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 682);
            this.posPanel8.TabIndex = 20050;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 699);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(1020, 17);
            this.posPanel4.TabIndex = 20049;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(986, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(1003, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(1020, 17);
            this.pnlCenterTop.TabIndex = 20048;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(986, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(1003, 0);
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
            // btnSelectAdditonalItem
            // 
            this.btnSelectAdditonalItem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelectAdditonalItem.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectAdditonalItem.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelectAdditonalItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectAdditonalItem.DisableForeColor = System.Drawing.Color.White;
            this.btnSelectAdditonalItem.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelectAdditonalItem.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSelectAdditonalItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelectAdditonalItem.LanguageID = "";
            this.btnSelectAdditonalItem.Location = new System.Drawing.Point(527, 181);
            this.btnSelectAdditonalItem.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelectAdditonalItem.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelectAdditonalItem.Name = "btnSelectAdditonalItem";
            this.btnSelectAdditonalItem.Size = new System.Drawing.Size(92, 43);
            this.btnSelectAdditonalItem.TabIndex = 485;
            this.btnSelectAdditonalItem.TabStop = false;
            this.btnSelectAdditonalItem.Text = "...";
            this.btnSelectAdditonalItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectAdditonalItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSelectAdditonalItem_MouseClick);
            // 
            // rdoCustInput
            // 
            this.rdoCustInput.BackColor = System.Drawing.Color.Transparent;
            this.rdoCustInput.CheckedBackgroundImage = null;
            this.rdoCustInput.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoCustInput.CheckedIcon = NResource.Radio_on;
            this.rdoCustInput.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCustInput.ForeColor = System.Drawing.Color.Navy;
            this.rdoCustInput.Icon = NResource.Radio_off;
            this.rdoCustInput.LanguageID = "";
            this.rdoCustInput.Location = new System.Drawing.Point(331, 132);
            this.rdoCustInput.Name = "rdoCustInput";
            this.rdoCustInput.Size = new System.Drawing.Size(174, 41);
            this.rdoCustInput.TabIndex = 421;
            this.rdoCustInput.Tag = "";
            this.rdoCustInput.Text = "Cust. Input";
            this.rdoCustInput.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCustInput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCustInput.UseVisualStyleBackColor = true;
            this.rdoCustInput.CheckedChanged += new System.EventHandler(this.rdoAdditionalType_CheckedChanged);
            // 
            // txtAdditionalItem
            // 
            this.txtAdditionalItem.BASDCODE = "";
            this.txtAdditionalItem.CausesValidation = false;
            this.txtAdditionalItem.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.txtAdditionalItem.FORMATSTRING = null;
            this.txtAdditionalItem.HideSelection = false;
            this.txtAdditionalItem.Location = new System.Drawing.Point(40, 179);
            this.txtAdditionalItem.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Text;
            this.txtAdditionalItem.Name = "txtAdditionalItem";
            this.txtAdditionalItem.NoEnter = false;
            this.txtAdditionalItem.Size = new System.Drawing.Size(465, 43);
            this.txtAdditionalItem.TabIndex = 1;
            this.txtAdditionalItem.WordWrap = false;
            // 
            // rdoDefault
            // 
            this.rdoDefault.BackColor = System.Drawing.Color.Transparent;
            this.rdoDefault.Checked = true;
            this.rdoDefault.CheckedBackgroundImage = null;
            this.rdoDefault.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoDefault.CheckedIcon = NResource.Radio_on;
            this.rdoDefault.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDefault.ForeColor = System.Drawing.Color.Navy;
            this.rdoDefault.Icon = NResource.Radio_off;
            this.rdoDefault.LanguageID = "";
            this.rdoDefault.Location = new System.Drawing.Point(73, 132);
            this.rdoDefault.Name = "rdoDefault";
            this.rdoDefault.Size = new System.Drawing.Size(174, 41);
            this.rdoDefault.TabIndex = 416;
            this.rdoDefault.TabStop = true;
            this.rdoDefault.Tag = "";
            this.rdoDefault.Text = "Default";
            this.rdoDefault.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDefault.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDefault.UseVisualStyleBackColor = true;
            this.rdoDefault.CheckedChanged += new System.EventHandler(this.rdoAdditionalType_CheckedChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(27, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 414;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Transparent;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(37, 104);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(196, 22);
            this.posLabel2.TabIndex = 413;
            this.posLabel2.Tag = "1215";
            this.posLabel2.Text = "Modifier Additional Item";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(27, 247);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(4, 4);
            this.label1.TabIndex = 412;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Transparent;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(37, 237);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(196, 22);
            this.posLabel1.TabIndex = 45;
            this.posLabel1.Tag = "5192";
            this.posLabel1.Text = "Modifier Price";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.OrangeRed;
            this.label2.Location = new System.Drawing.Point(37, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(196, 22);
            this.label2.TabIndex = 47;
            this.label2.Tag = "1714";
            this.label2.Text = "Modifier Item Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEntityPrice
            // 
            this.txtEntityPrice.BASDCODE = "";
            this.txtEntityPrice.CausesValidation = false;
            this.txtEntityPrice.Font = new System.Drawing.Font("Arial", 22F, System.Drawing.FontStyle.Bold);
            this.txtEntityPrice.FORMATSTRING = null;
            this.txtEntityPrice.HideSelection = false;
            this.txtEntityPrice.Location = new System.Drawing.Point(40, 262);
            this.txtEntityPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtEntityPrice.Name = "txtEntityPrice";
            this.txtEntityPrice.NoEnter = false;
            this.txtEntityPrice.Size = new System.Drawing.Size(465, 41);
            this.txtEntityPrice.TabIndex = 3;
            this.txtEntityPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEntityPrice.WordWrap = false;
            // 
            // txtEntityName
            // 
            this.txtEntityName.BASDCODE = "";
            this.txtEntityName.CausesValidation = false;
            this.txtEntityName.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.txtEntityName.FORMATSTRING = null;
            this.txtEntityName.HideSelection = false;
            this.txtEntityName.Location = new System.Drawing.Point(40, 50);
            this.txtEntityName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Text;
            this.txtEntityName.MaxLength = 64;
            this.txtEntityName.Name = "txtEntityName";
            this.txtEntityName.NoEnter = false;
            this.txtEntityName.Size = new System.Drawing.Size(465, 43);
            this.txtEntityName.TabIndex = 0;
            this.txtEntityName.WordWrap = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.OrangeRed;
            this.label4.Location = new System.Drawing.Point(27, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 411;
            // 
            // F_ORD_MODI_USER_INPUT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ORD_MODI_USER_INPUT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_ORD_MODI_USER_INPUT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSMaskEdit txtEntityName;
        private ZENMETOR.Util.POSMaskEdit txtEntityPrice;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.BASE.PBVirtualKeyboard pbVirtualKeyboard1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel label4;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDefault;
        private ZENMETOR.Util.POSMaskEdit txtAdditionalItem;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoCustInput;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelectAdditonalItem;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAccept;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel9;
    }
}
