/*
 * A borderless "About Us" dialog that shows fixed company text, a logo, an email address and
 * contact numbers. The contact numbers are fetched when the form loads. A country value read from
 * configuration picks which contacts to request from REST_Helper, and "Bahrain" is used when that
 * value is empty or returns no contacts. Any failure hides the numbers and shows a message
 * instead.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using NorsaBex.Helper;

namespace POPs.Settle
{
    public class F_ABOUT_US : ZENMETOR.Util.POSForm
	{
        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSLabel posLabel4;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel lblContacts;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel lblMessage;

		public F_ABOUT_US()
		{
			InitializeComponent();
		}

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/");
        }

        private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
        }

        private void posPanel4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The form starts with the contacts label showing and the error label hidden. An exception
        /// from the config or REST calls reverses that.
        /// </summary>
        private void F_ABOUT_US_Load(object sender, EventArgs e)
        {
            lblContacts.Visible = true;
            lblMessage.Visible = false;
            List<string> contacts = new List<string>();
            try
            {
               string countryName =ZENMETOR.Util.clsConfig.codevals("CN100", 19);
                if (string.IsNullOrEmpty(countryName)) 
                { 
                    countryName = "Bahrain";
                   
                }
                // If the configured country returns an empty list, the request is repeated for
                // "Bahrain". For example, a country with no entries still ends up showing
                // Bahrain's numbers.
                contacts = REST_Helper.GetContacts(countryName);
                if (contacts.Count==0)
                {
                    contacts = REST_Helper.GetContacts("Bahrain");
                }
            }
            catch (Exception ex)
            {
                lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("6934");
                lblMessage.Visible = true;
                lblContacts.Visible = false;
            }
            finally 
            { 
                // This runs even after a failure. It replaces the designer placeholder with one
                // number per line, and that text stays hidden when the catch has run.
                lblContacts.Text = String.Join(Environment.NewLine, contacts); 
            }

        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The edge panels, docked on all four sides with images from the form's resources, frame
        /// pnlCenter. The close button and the title sit outside it, directly on the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ABOUT_US));
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.lblContacts = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenterTop.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(665, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(631, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(648, 0);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 29);
            this.label1.TabIndex = 210;
            this.label1.Tag = "6078";
            this.label1.Text = "About Us";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 494);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(665, 17);
            this.posPanel4.TabIndex = 1;
            this.posPanel4.Paint += new System.Windows.Forms.PaintEventHandler(this.posPanel4_Paint);
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(648, 0);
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
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.lblMessage);
            this.pnlCenter.Controls.Add(this.linkLabel1);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.lblContacts);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.pictureBox1);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(2, 48);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(665, 511);
            this.pnlCenter.TabIndex = 212;
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(174, 381);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(457, 25);
            this.lblMessage.TabIndex = 246;
            this.lblMessage.Tag = "";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(275, 475);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(78, 15);
            this.linkLabel1.TabIndex = 245;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Visit Website";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // posLabel7
            // 
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.posLabel7.ForeColor = System.Drawing.Color.DarkOrchid;
            this.posLabel7.Location = new System.Drawing.Point(506, 437);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(142, 22);
            this.posLabel7.TabIndex = 244;
            this.posLabel7.Tag = "";
            this.posLabel7.Text = "sales@vendor.example";
            // 
            // posLabel8
            // 
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.posLabel8.ForeColor = System.Drawing.Color.SlateGray;
            this.posLabel8.Location = new System.Drawing.Point(41, 437);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(245, 25);
            this.posLabel8.TabIndex = 243;
            this.posLabel8.Tag = "";
            this.posLabel8.Text = "Email : ";
            // 
            // lblContacts
            // 
            this.lblContacts.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblContacts.ForeColor = System.Drawing.Color.DarkOrchid;
            this.lblContacts.Location = new System.Drawing.Point(504, 381);
            this.lblContacts.Name = "lblContacts";
            this.lblContacts.Size = new System.Drawing.Size(125, 32);
            this.lblContacts.TabIndex = 242;
            this.lblContacts.Tag = "";
            this.lblContacts.Text = "+000 - 00000000";
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel5.Location = new System.Drawing.Point(41, 358);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(590, 1);
            this.posLabel5.TabIndex = 241;
            // 
            // posLabel3
            // 
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.SlateGray;
            this.posLabel3.Location = new System.Drawing.Point(41, 381);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(245, 25);
            this.posLabel3.TabIndex = 240;
            this.posLabel3.Tag = "";
            this.posLabel3.Text = "Contact Numbers : ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(215, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(208, 54);
            this.pictureBox1.TabIndex = 239;
            this.pictureBox1.TabStop = false;
            // 
            // posLabel4
            // 
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.Location = new System.Drawing.Point(41, 172);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(588, 187);
            this.posLabel4.TabIndex = 220;
            this.posLabel4.Tag = "";
            this.posLabel4.Text = resources.GetString("posLabel4.Text");
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel2.Location = new System.Drawing.Point(41, 150);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(590, 1);
            this.posLabel2.TabIndex = 218;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Red;
            this.posLabel1.Location = new System.Drawing.Point(122, 113);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(417, 23);
            this.posLabel1.TabIndex = 217;
            this.posLabel1.Tag = "";
            this.posLabel1.Text = "Vendor - Leading Provider of POS System";
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(648, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 477);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 477);
            this.posPanel8.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(608, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 38);
            this.btnClose.TabIndex = 215;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_ABOUT_US
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(669, 564);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_ABOUT_US";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_ABOUT_US_Load);
            this.pnlCenterTop.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
