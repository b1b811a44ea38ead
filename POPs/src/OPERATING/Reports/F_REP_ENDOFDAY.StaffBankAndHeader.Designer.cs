using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace POPs.OPERATING.Reports
{
    public partial class F_REP_ENDOFDAY : ZENMETOR.Util.POSForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_ENDOFDAY));
            // 
            // lblDriverIn4
            // 
            this.lblDriverIn4.IsFlexible = false;
            this.lblDriverIn4.Location = new System.Drawing.Point(194, 185);
            this.lblDriverIn4.Name = "lblDriverIn4";
            this.lblDriverIn4.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn4.TabIndex = 641;
            this.lblDriverIn4.Text = "0.00";
            this.lblDriverIn4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn4.Visible = false;
            // 
            // lblDriverIn3
            // 
            this.lblDriverIn3.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn3.Export = false;
            this.lblDriverIn3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn3.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverIn3.IsFlexible = false;
            this.lblDriverIn3.Location = new System.Drawing.Point(194, 163);
            this.lblDriverIn3.Name = "lblDriverIn3";
            this.lblDriverIn3.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn3.TabIndex = 640;
            this.lblDriverIn3.Text = "0.00";
            this.lblDriverIn3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn3.Visible = false;
            // 
            // lblDriverIn2
            // 
            this.lblDriverIn2.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn2.Export = false;
            this.lblDriverIn2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn2.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverIn2.IsFlexible = false;
            this.lblDriverIn2.Location = new System.Drawing.Point(194, 142);
            this.lblDriverIn2.Name = "lblDriverIn2";
            this.lblDriverIn2.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn2.TabIndex = 639;
            this.lblDriverIn2.Text = "0.00";
            this.lblDriverIn2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn2.Visible = false;
            // 
            // lblDriverIn1
            // 
            this.lblDriverIn1.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn1.Export = false;
            this.lblDriverIn1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn1.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverIn1.IsFlexible = false;
            this.lblDriverIn1.Location = new System.Drawing.Point(194, 122);
            this.lblDriverIn1.Name = "lblDriverIn1";
            this.lblDriverIn1.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn1.TabIndex = 638;
            this.lblDriverIn1.Text = "0.00";
            this.lblDriverIn1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn1.Visible = false;
            // 
            // lblDriverOut4
            // 
            this.lblDriverOut4.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut4.Export = false;
            this.lblDriverOut4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut4.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverOut4.IsFlexible = false;
            this.lblDriverOut4.Location = new System.Drawing.Point(329, 185);
            this.lblDriverOut4.Name = "lblDriverOut4";
            this.lblDriverOut4.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut4.TabIndex = 636;
            this.lblDriverOut4.Text = "0.00";
            this.lblDriverOut4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut4.Visible = false;
            // 
            // lblDriverName4
            // 
            this.lblDriverName4.AutoSize = true;
            this.lblDriverName4.Export = false;
            this.lblDriverName4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName4.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverName4.IsFlexible = false;
            this.lblDriverName4.Location = new System.Drawing.Point(4, 185);
            this.lblDriverName4.Name = "lblDriverName4";
            this.lblDriverName4.Size = new System.Drawing.Size(80, 13);
            this.lblDriverName4.TabIndex = 637;
            this.lblDriverName4.Tag = "";
            this.lblDriverName4.Text = "- Employee 4";
            this.lblDriverName4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName4.Visible = false;
            // 
            // lblDriverName3
            // 
            this.lblDriverName3.AutoSize = true;
            this.lblDriverName3.Export = false;
            this.lblDriverName3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName3.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverName3.IsFlexible = false;
            this.lblDriverName3.Location = new System.Drawing.Point(4, 163);
            this.lblDriverName3.Name = "lblDriverName3";
            this.lblDriverName3.Size = new System.Drawing.Size(80, 13);
            this.lblDriverName3.TabIndex = 635;
            this.lblDriverName3.Tag = "";
            this.lblDriverName3.Text = "- Employee 3";
            this.lblDriverName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName3.Visible = false;
            // 
            // lblDriverName2
            // 
            this.lblDriverName2.AutoSize = true;
            this.lblDriverName2.Export = false;
            this.lblDriverName2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName2.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverName2.IsFlexible = false;
            this.lblDriverName2.Location = new System.Drawing.Point(4, 142);
            this.lblDriverName2.Name = "lblDriverName2";
            this.lblDriverName2.Size = new System.Drawing.Size(80, 13);
            this.lblDriverName2.TabIndex = 634;
            this.lblDriverName2.Tag = "";
            this.lblDriverName2.Text = "- Employee 2";
            this.lblDriverName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName2.Visible = false;
            // 
            // lblDriverOut2
            // 
            this.lblDriverOut2.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut2.Export = false;
            this.lblDriverOut2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut2.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverOut2.IsFlexible = false;
            this.lblDriverOut2.Location = new System.Drawing.Point(329, 142);
            this.lblDriverOut2.Name = "lblDriverOut2";
            this.lblDriverOut2.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut2.TabIndex = 633;
            this.lblDriverOut2.Text = "0.00";
            this.lblDriverOut2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut2.Visible = false;
            // 
            // lblDriverOut3
            // 
            this.lblDriverOut3.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut3.Export = false;
            this.lblDriverOut3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut3.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverOut3.IsFlexible = false;
            this.lblDriverOut3.Location = new System.Drawing.Point(329, 163);
            this.lblDriverOut3.Name = "lblDriverOut3";
            this.lblDriverOut3.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut3.TabIndex = 632;
            this.lblDriverOut3.Text = "0.00";
            this.lblDriverOut3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut3.Visible = false;
            // 
            // lblDriverOut1
            // 
            this.lblDriverOut1.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut1.Export = false;
            this.lblDriverOut1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut1.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverOut1.IsFlexible = false;
            this.lblDriverOut1.Location = new System.Drawing.Point(329, 122);
            this.lblDriverOut1.Name = "lblDriverOut1";
            this.lblDriverOut1.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut1.TabIndex = 630;
            this.lblDriverOut1.Text = "0.00";
            this.lblDriverOut1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut1.Visible = false;
            // 
            // lblDriverName1
            // 
            this.lblDriverName1.AutoSize = true;
            this.lblDriverName1.Export = false;
            this.lblDriverName1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName1.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverName1.IsFlexible = false;
            this.lblDriverName1.Location = new System.Drawing.Point(4, 122);
            this.lblDriverName1.Name = "lblDriverName1";
            this.lblDriverName1.Size = new System.Drawing.Size(80, 13);
            this.lblDriverName1.TabIndex = 631;
            this.lblDriverName1.Tag = "";
            this.lblDriverName1.Text = "- Employee 1";
            this.lblDriverName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName1.Visible = false;
            // 
            // lblStaffBankOutTitle
            // 
            this.lblStaffBankOutTitle.AutoSize = true;
            this.lblStaffBankOutTitle.Export = false;
            this.lblStaffBankOutTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStaffBankOutTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblStaffBankOutTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStaffBankOutTitle.IsFlexible = false;
            this.lblStaffBankOutTitle.Location = new System.Drawing.Point(4, 61);
            this.lblStaffBankOutTitle.Name = "lblStaffBankOutTitle";
            this.lblStaffBankOutTitle.Size = new System.Drawing.Size(144, 13);
            this.lblStaffBankOutTitle.TabIndex = 542;
            this.lblStaffBankOutTitle.Tag = "";
            this.lblStaffBankOutTitle.Text = "- Staff Bank Out Amount";
            this.lblStaffBankOutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkJStaffBankDetails
            // 
            this.chkJStaffBankDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkJStaffBankDetails.BackColor = System.Drawing.Color.Transparent;
            this.chkJStaffBankDetails.Checked = true;
            this.chkJStaffBankDetails.CheckedBackgroundImage = null;
            this.chkJStaffBankDetails.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkJStaffBankDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJStaffBankDetails.DisableImage = null;
            this.chkJStaffBankDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkJStaffBankDetails.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkJStaffBankDetails.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkJStaffBankDetails.LanguageID = "";
            this.chkJStaffBankDetails.Location = new System.Drawing.Point(2, 5);
            this.chkJStaffBankDetails.Name = "chkJStaffBankDetails";
            this.chkJStaffBankDetails.Size = new System.Drawing.Size(243, 18);
            this.chkJStaffBankDetails.TabIndex = 614;
            this.chkJStaffBankDetails.TabStop = false;
            this.chkJStaffBankDetails.TagEx = null;
            this.chkJStaffBankDetails.Text = "J. Staff Bank Details";
            this.chkJStaffBankDetails.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblStaffBankInTitle
            // 
            this.lblStaffBankInTitle.AutoSize = true;
            this.lblStaffBankInTitle.Export = false;
            this.lblStaffBankInTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStaffBankInTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblStaffBankInTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStaffBankInTitle.IsFlexible = false;
            this.lblStaffBankInTitle.Location = new System.Drawing.Point(4, 43);
            this.lblStaffBankInTitle.Name = "lblStaffBankInTitle";
            this.lblStaffBankInTitle.Size = new System.Drawing.Size(136, 13);
            this.lblStaffBankInTitle.TabIndex = 544;
            this.lblStaffBankInTitle.Tag = "";
            this.lblStaffBankInTitle.Text = "- Staff Bank In Amount";
            this.lblStaffBankInTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStaffBankIn
            // 
            this.lblStaffBankIn.BackColor = System.Drawing.Color.Ivory;
            this.lblStaffBankIn.Export = false;
            this.lblStaffBankIn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaffBankIn.ForeColor = System.Drawing.Color.Navy;
            this.lblStaffBankIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStaffBankIn.IsFlexible = false;
            this.lblStaffBankIn.Location = new System.Drawing.Point(299, 43);
            this.lblStaffBankIn.Name = "lblStaffBankIn";
            this.lblStaffBankIn.Size = new System.Drawing.Size(139, 13);
            this.lblStaffBankIn.TabIndex = 543;
            this.lblStaffBankIn.Text = "0.00";
            this.lblStaffBankIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel51
            // 
            this.posLabel51.BackColor = System.Drawing.Color.Black;
            this.posLabel51.Export = false;
            this.posLabel51.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel51.IsFlexible = false;
            this.posLabel51.Location = new System.Drawing.Point(3, 85);
            this.posLabel51.Name = "posLabel51";
            this.posLabel51.Size = new System.Drawing.Size(430, 1);
            this.posLabel51.TabIndex = 557;
            this.posLabel51.Text = "____________________________________________________________";
            // 
            // lblStaffBankOut
            // 
            this.lblStaffBankOut.BackColor = System.Drawing.Color.Ivory;
            this.lblStaffBankOut.Export = false;
            this.lblStaffBankOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaffBankOut.ForeColor = System.Drawing.Color.Navy;
            this.lblStaffBankOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStaffBankOut.IsFlexible = false;
            this.lblStaffBankOut.Location = new System.Drawing.Point(299, 61);
            this.lblStaffBankOut.Name = "lblStaffBankOut";
            this.lblStaffBankOut.Size = new System.Drawing.Size(139, 13);
            this.lblStaffBankOut.TabIndex = 541;
            this.lblStaffBankOut.Text = "0.00";
            this.lblStaffBankOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel53
            // 
            this.posLabel53.BackColor = System.Drawing.Color.Ivory;
            this.posLabel53.Export = false;
            this.posLabel53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel53.ForeColor = System.Drawing.Color.Navy;
            this.posLabel53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel53.IsFlexible = false;
            this.posLabel53.Location = new System.Drawing.Point(194, 93);
            this.posLabel53.Name = "posLabel53";
            this.posLabel53.Size = new System.Drawing.Size(94, 13);
            this.posLabel53.TabIndex = 542;
            this.posLabel53.Tag = "7788";
            this.posLabel53.Text = "In Amount";
            this.posLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel54
            // 
            this.posLabel54.BackColor = System.Drawing.Color.Black;
            this.posLabel54.Export = false;
            this.posLabel54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel54.IsFlexible = false;
            this.posLabel54.Location = new System.Drawing.Point(3, 114);
            this.posLabel54.Name = "posLabel54";
            this.posLabel54.Size = new System.Drawing.Size(430, 1);
            this.posLabel54.TabIndex = 535;
            this.posLabel54.Text = "____________________________________________________________";
            // 
            // posLabel55
            // 
            this.posLabel55.BackColor = System.Drawing.Color.Ivory;
            this.posLabel55.Export = false;
            this.posLabel55.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel55.ForeColor = System.Drawing.Color.Navy;
            this.posLabel55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel55.IsFlexible = false;
            this.posLabel55.Location = new System.Drawing.Point(329, 93);
            this.posLabel55.Name = "posLabel55";
            this.posLabel55.Size = new System.Drawing.Size(94, 13);
            this.posLabel55.TabIndex = 523;
            this.posLabel55.Tag = "7789";
            this.posLabel55.Text = "Out Amount";
            this.posLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel56
            // 
            this.posLabel56.AutoSize = true;
            this.posLabel56.Export = false;
            this.posLabel56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel56.ForeColor = System.Drawing.Color.Navy;
            this.posLabel56.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel56.IsFlexible = false;
            this.posLabel56.Location = new System.Drawing.Point(12, 93);
            this.posLabel56.Name = "posLabel56";
            this.posLabel56.Size = new System.Drawing.Size(97, 13);
            this.posLabel56.TabIndex = 524;
            this.posLabel56.Tag = "1837";
            this.posLabel56.Text = "Employee Name";
            this.posLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel57
            // 
            this.posLabel57.BackColor = System.Drawing.Color.Black;
            this.posLabel57.Export = false;
            this.posLabel57.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel57.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel57.IsFlexible = false;
            this.posLabel57.Location = new System.Drawing.Point(3, 33);
            this.posLabel57.Name = "posLabel57";
            this.posLabel57.Size = new System.Drawing.Size(430, 2);
            this.posLabel57.TabIndex = 520;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lbCashOutDate);
            this.groupBox2.Controls.Add(this.lblSignOut);
            this.groupBox2.Controls.Add(this.lblSignIn);
            this.groupBox2.Controls.Add(this.lbCashinDate);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(39, 69);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(446, 58);
            this.groupBox2.TabIndex = 465;
            this.groupBox2.TabStop = false;
            // 
            // lbCashOutDate
            // 
            this.lbCashOutDate.Export = false;
            this.lbCashOutDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCashOutDate.ForeColor = System.Drawing.Color.Navy;
            this.lbCashOutDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCashOutDate.IsFlexible = false;
            this.lbCashOutDate.Location = new System.Drawing.Point(224, 35);
            this.lbCashOutDate.Name = "lbCashOutDate";
            this.lbCashOutDate.Size = new System.Drawing.Size(203, 18);
            this.lbCashOutDate.TabIndex = 313;
            this.lbCashOutDate.Tag = "";
            this.lbCashOutDate.Text = "2014-12-25 01:00:00 PM";
            this.lbCashOutDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSignOut
            // 
            this.lblSignOut.AutoSize = true;
            this.lblSignOut.Export = false;
            this.lblSignOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignOut.ForeColor = System.Drawing.Color.Navy;
            this.lblSignOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSignOut.IsFlexible = false;
            this.lblSignOut.Location = new System.Drawing.Point(14, 35);
            this.lblSignOut.Name = "lblSignOut";
            this.lblSignOut.Size = new System.Drawing.Size(95, 16);
            this.lblSignOut.TabIndex = 312;
            this.lblSignOut.Tag = "5401";
            this.lblSignOut.Text = "Sign Out Time";
            this.lblSignOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSignIn
            // 
            this.lblSignIn.AutoSize = true;
            this.lblSignIn.Export = false;
            this.lblSignIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignIn.ForeColor = System.Drawing.Color.Navy;
            this.lblSignIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSignIn.IsFlexible = false;
            this.lblSignIn.Location = new System.Drawing.Point(14, 13);
            this.lblSignIn.Name = "lblSignIn";
            this.lblSignIn.Size = new System.Drawing.Size(85, 16);
            this.lblSignIn.TabIndex = 311;
            this.lblSignIn.Tag = "5400";
            this.lblSignIn.Text = "Sign In Time";
            this.lblSignIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCashinDate
            // 
            this.lbCashinDate.Export = false;
            this.lbCashinDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCashinDate.ForeColor = System.Drawing.Color.Navy;
            this.lbCashinDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCashinDate.IsFlexible = false;
            this.lbCashinDate.Location = new System.Drawing.Point(224, 13);
            this.lbCashinDate.Name = "lbCashinDate";
            this.lbCashinDate.Size = new System.Drawing.Size(203, 18);
            this.lbCashinDate.TabIndex = 310;
            this.lbCashinDate.Tag = "";
            this.lbCashinDate.Text = "2014-12-25 01:00:00 PM";
            this.lbCashinDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = global::POPs.NResource.btnPrint_on;
            this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.DisableImage = global::POPs.NResource.btnPrint_off;
            this.btnPrint.LanguageID = "";
            this.btnPrint.Location = new System.Drawing.Point(266, 5);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = global::POPs.NResource.btnPrint_click;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 58);
            this.btnPrint.TabIndex = 341;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = global::POPs.NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(192, 5);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 340;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // lbFrom
            // 
            this.lbFrom.AutoSize = true;
            this.lbFrom.Export = false;
            this.lbFrom.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrom.IsFlexible = false;
            this.lbFrom.Location = new System.Drawing.Point(33, 19);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(151, 32);
            this.lbFrom.TabIndex = 339;
            this.lbFrom.Text = "12/25/2014";
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 23);
            this.label10.TabIndex = 0;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label2);
            this.pnlTopLine.Controls.Add(this.ReportTitle);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(555, 43);
            this.pnlTopLine.TabIndex = 20053;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(495, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(963, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 43);
            this.label2.TabIndex = 205;
            // 
            // ReportTitle
            // 
            this.ReportTitle.BackColor = System.Drawing.Color.Transparent;
            this.ReportTitle.Export = false;
            this.ReportTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.ReportTitle.ForeColor = System.Drawing.Color.White;
            this.ReportTitle.IsFlexible = false;
            this.ReportTitle.Location = new System.Drawing.Point(11, 5);
            this.ReportTitle.Name = "ReportTitle";
            this.ReportTitle.Size = new System.Drawing.Size(423, 32);
            this.ReportTitle.TabIndex = 328;
            this.ReportTitle.Tag = "2444";
            this.ReportTitle.Text = "End Of Day Report";
            this.ReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_REP_ENDOFDAY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(555, 779);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_REP_ENDOFDAY";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_REP_ENDOFDAY";
            this.Load += new System.EventHandler(this.F_REP_ENDOFDAY_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.tabCashInOut.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabSalesTotal.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlBSalesTotalDetails.ResumeLayout(false);
            this.pnlBSalesTotalDetails.PerformLayout();
            this.tabTenderedSales.ResumeLayout(false);
            this.tabTenderedSales.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.posTableLayoutPanel1.ResumeLayout(false);
            this.posTableLayoutPanel1.PerformLayout();
            this.tabServiceProvider.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPartialPaid.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.posTableLayoutPanel2.ResumeLayout(false);
            this.posTableLayoutPanel2.PerformLayout();
            this.tabOtherActivity.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabGiftCard.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabHouseAccount.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.tabItemsList.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabStaffBankDetails.ResumeLayout(false);
            this.pnlStaffBankDetails.ResumeLayout(false);
            this.pnlStaffBankDetails.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
