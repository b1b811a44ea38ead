namespace POPs.OPERATING.Reports
{
    partial class TabVendor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlVendor = new System.Windows.Forms.Panel();
            this.panel142 = new System.Windows.Forms.Panel();
            this.panel143 = new System.Windows.Forms.Panel();
            this.panel144 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel15 = new System.Windows.Forms.FlowLayoutPanel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.panel145 = new System.Windows.Forms.Panel();
            this.panel146 = new System.Windows.Forms.Panel();
            this.panel147 = new System.Windows.Forms.Panel();
            this.panel148 = new System.Windows.Forms.Panel();
            this.panel149 = new System.Windows.Forms.Panel();
            this.panel150 = new System.Windows.Forms.Panel();
            this.panel151 = new System.Windows.Forms.Panel();
            this.panel152 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnVendorPayment = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnVendorGroup = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnVendorManager = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.pnlVendor.SuspendLayout();
            this.panel142.SuspendLayout();
            this.panel143.SuspendLayout();
            this.panel144.SuspendLayout();
            this.flowLayoutPanel15.SuspendLayout();
            this.panel147.SuspendLayout();
            this.panel148.SuspendLayout();
            this.panel152.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlVendor
            // 
            this.pnlVendor.Controls.Add(this.panel142);
            this.pnlVendor.Location = new System.Drawing.Point(6, 7);
            this.pnlVendor.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVendor.Name = "pnlVendor";
            this.pnlVendor.Size = new System.Drawing.Size(877, 537);
            this.pnlVendor.TabIndex = 419;
            this.pnlVendor.Tag = "1027";
            // 
            // panel142
            // 
            this.panel142.Controls.Add(this.panel143);
            this.panel142.Controls.Add(this.panel147);
            this.panel142.Location = new System.Drawing.Point(0, 0);
            this.panel142.Margin = new System.Windows.Forms.Padding(0);
            this.panel142.Name = "panel142";
            this.panel142.Size = new System.Drawing.Size(862, 537);
            this.panel142.TabIndex = 410;
            // 
            // panel143
            // 
            this.panel143.Controls.Add(this.panel144);
            this.panel143.Controls.Add(this.panel145);
            this.panel143.Controls.Add(this.panel146);
            this.panel143.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel143.Location = new System.Drawing.Point(0, 0);
            this.panel143.Margin = new System.Windows.Forms.Padding(0);
            this.panel143.Name = "panel143";
            this.panel143.Size = new System.Drawing.Size(862, 40);
            this.panel143.TabIndex = 407;
            // 
            // panel144
            // 
            this.panel144.BackgroundImage = global::POPs.O_Resource.operation_box_center_top;
            this.panel144.Controls.Add(this.flowLayoutPanel15);
            this.panel144.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel144.Location = new System.Drawing.Point(5, 0);
            this.panel144.Margin = new System.Windows.Forms.Padding(0);
            this.panel144.Name = "panel144";
            this.panel144.Size = new System.Drawing.Size(854, 40);
            this.panel144.TabIndex = 405;
            // 
            // flowLayoutPanel15
            // 
            this.flowLayoutPanel15.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel15.Controls.Add(this.posLabel1);
            this.flowLayoutPanel15.Controls.Add(this.posLabel2);
            this.flowLayoutPanel15.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel15.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            this.flowLayoutPanel15.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel15.TabIndex = 417;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.BackColor = System.Drawing.Color.Transparent;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel1.Location = new System.Drawing.Point(0, 7);
            this.posLabel1.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(67, 19);
            this.posLabel1.TabIndex = 409;
            this.posLabel1.Tag = "";
            this.posLabel1.Text = "Vendor";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.posLabel2.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel2.Location = new System.Drawing.Point(72, 10);
            this.posLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(247, 16);
            this.posLabel2.TabIndex = 410;
            this.posLabel2.Tag = "5840";
            this.posLabel2.Text = "It enables to manage Vendor registration.";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel145
            // 
            this.panel145.BackgroundImage = global::POPs.O_Resource.operation_box_right_top;
            this.panel145.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel145.Location = new System.Drawing.Point(859, 0);
            this.panel145.Margin = new System.Windows.Forms.Padding(0);
            this.panel145.Name = "panel145";
            this.panel145.Size = new System.Drawing.Size(3, 40);
            this.panel145.TabIndex = 406;
            // 
            // panel146
            // 
            this.panel146.BackgroundImage = global::POPs.O_Resource.operation_box_left_top;
            this.panel146.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel146.Location = new System.Drawing.Point(0, 0);
            this.panel146.Margin = new System.Windows.Forms.Padding(0);
            this.panel146.Name = "panel146";
            this.panel146.Size = new System.Drawing.Size(5, 40);
            this.panel146.TabIndex = 405;
            // 
            // panel147
            // 
            this.panel147.Controls.Add(this.panel148);
            this.panel147.Controls.Add(this.panel152);
            this.panel147.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel147.Location = new System.Drawing.Point(0, 40);
            this.panel147.Margin = new System.Windows.Forms.Padding(0);
            this.panel147.Name = "panel147";
            this.panel147.Size = new System.Drawing.Size(862, 497);
            this.panel147.TabIndex = 408;
            // 
            // panel148
            // 
            this.panel148.Controls.Add(this.panel149);
            this.panel148.Controls.Add(this.panel150);
            this.panel148.Controls.Add(this.panel151);
            this.panel148.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel148.Location = new System.Drawing.Point(0, 493);
            this.panel148.Margin = new System.Windows.Forms.Padding(0);
            this.panel148.Name = "panel148";
            this.panel148.Size = new System.Drawing.Size(862, 4);
            this.panel148.TabIndex = 1;
            // 
            // panel149
            // 
            this.panel149.BackgroundImage = global::POPs.O_Resource.operation_box_center_bottom;
            this.panel149.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel149.Location = new System.Drawing.Point(5, 0);
            this.panel149.Margin = new System.Windows.Forms.Padding(0);
            this.panel149.Name = "panel149";
            this.panel149.Size = new System.Drawing.Size(854, 4);
            this.panel149.TabIndex = 406;
            // 
            // panel150
            // 
            this.panel150.BackgroundImage = global::POPs.O_Resource.operation_box_right_bottom;
            this.panel150.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel150.Location = new System.Drawing.Point(859, 0);
            this.panel150.Name = "panel150";
            this.panel150.Size = new System.Drawing.Size(3, 4);
            this.panel150.TabIndex = 2;
            // 
            // panel151
            // 
            this.panel151.BackgroundImage = global::POPs.O_Resource.operation_box_left_bottom;
            this.panel151.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel151.Location = new System.Drawing.Point(0, 0);
            this.panel151.Margin = new System.Windows.Forms.Padding(0);
            this.panel151.Name = "panel151";
            this.panel151.Size = new System.Drawing.Size(5, 4);
            this.panel151.TabIndex = 2;
            // 
            // panel152
            // 
            this.panel152.BackColor = System.Drawing.Color.White;
            this.panel152.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel152.Controls.Add(this.btnVendorPayment);
            this.panel152.Controls.Add(this.btnVendorGroup);
            this.panel152.Controls.Add(this.btnVendorManager);
            this.panel152.Location = new System.Drawing.Point(0, 0);
            this.panel152.Margin = new System.Windows.Forms.Padding(0);
            this.panel152.Name = "panel152";
            this.panel152.Size = new System.Drawing.Size(862, 493);
            this.panel152.TabIndex = 0;
            // 
            // btnVendorPayment
            // 
            this.btnVendorPayment.BackColor = System.Drawing.Color.White;
            this.btnVendorPayment.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnVendorPayment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnVendorPayment.ForeColor = System.Drawing.Color.DimGray;
            this.btnVendorPayment.Image = global::POPs.IconResource.Icon_Vendor_Group;
            this.btnVendorPayment.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendorPayment.LanguageID = "7290";
            this.btnVendorPayment.Location = new System.Drawing.Point(3, 3);
            this.btnVendorPayment.Name = "btnVendorPayment";
            this.btnVendorPayment.Radius = 2;
            this.btnVendorPayment.Size = new System.Drawing.Size(195, 63);
            this.btnVendorPayment.TabIndex = 413;
            this.btnVendorPayment.Tag = "";
            this.btnVendorPayment.Text = "Vendor Payment";
            this.btnVendorPayment.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVendorPayment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnVendorGroup
            // 
            this.btnVendorGroup.BackColor = System.Drawing.Color.White;
            this.btnVendorGroup.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnVendorGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnVendorGroup.ForeColor = System.Drawing.Color.DimGray;
            this.btnVendorGroup.Image = global::POPs.IconResource.Icon_Vendor_Group;
            this.btnVendorGroup.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendorGroup.LanguageID = "1028";
            this.btnVendorGroup.Location = new System.Drawing.Point(204, 3);
            this.btnVendorGroup.Name = "btnVendorGroup";
            this.btnVendorGroup.Radius = 2;
            this.btnVendorGroup.Size = new System.Drawing.Size(195, 63);
            this.btnVendorGroup.TabIndex = 411;
            this.btnVendorGroup.Tag = "";
            this.btnVendorGroup.Text = "Vendor Group";
            this.btnVendorGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVendorGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnVendorManager
            // 
            this.btnVendorManager.BackColor = System.Drawing.Color.White;
            this.btnVendorManager.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnVendorManager.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnVendorManager.ForeColor = System.Drawing.Color.DimGray;
            this.btnVendorManager.Image = global::POPs.IconResource.Icon_Vendor_Manager;
            this.btnVendorManager.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendorManager.LanguageID = "1260";
            this.btnVendorManager.Location = new System.Drawing.Point(405, 3);
            this.btnVendorManager.Name = "btnVendorManager";
            this.btnVendorManager.Radius = 2;
            this.btnVendorManager.Size = new System.Drawing.Size(195, 63);
            this.btnVendorManager.TabIndex = 412;
            this.btnVendorManager.Tag = "";
            this.btnVendorManager.Text = "Vendor Manager";
            this.btnVendorManager.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVendorManager.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // TabVendor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlVendor);
            this.Name = "TabVendor";
            this.Size = new System.Drawing.Size(889, 550);
            this.Load += new System.EventHandler(this.TabVendor_Load);
            this.pnlVendor.ResumeLayout(false);
            this.panel142.ResumeLayout(false);
            this.panel143.ResumeLayout(false);
            this.panel144.ResumeLayout(false);
            this.flowLayoutPanel15.ResumeLayout(false);
            this.flowLayoutPanel15.PerformLayout();
            this.panel147.ResumeLayout(false);
            this.panel148.ResumeLayout(false);
            this.panel152.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.Panel panel145;
        private System.Windows.Forms.Panel panel146;
        private System.Windows.Forms.Panel panel147;
        private System.Windows.Forms.Panel panel148;
        private System.Windows.Forms.Panel panel149;
        private System.Windows.Forms.Panel panel150;
        private System.Windows.Forms.Panel panel151;
        private System.Windows.Forms.FlowLayoutPanel panel152;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnVendorPayment;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnVendorGroup;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnVendorManager;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel15;
        private System.Windows.Forms.Panel pnlVendor;
        private System.Windows.Forms.Panel panel142;
        private System.Windows.Forms.Panel panel143;
        private System.Windows.Forms.Panel panel144;
    }
}
