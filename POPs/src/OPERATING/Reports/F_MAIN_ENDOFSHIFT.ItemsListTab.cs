using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZENMETOR.Util;
using ZENMETOR;
using POPs.OPERATING;
using System.Data.SqlClient;
using POPs;

#pragma warning disable 0168
#pragma warning disable 3021
#pragma warning disable 0108
#pragma warning disable 3021

namespace POPs.OPERATING.Reports
{
    public partial class F_MAIN_ENDOFSHIFT : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {// 
            // lblItemAmt9
            // 
            lblItemAmt9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemAmt9.IsFlexible = false;
            this.lblItemAmt9.Location = new System.Drawing.Point(340, 246);
            this.lblItemAmt9.Name = "lblItemAmt9";
            this.lblItemAmt9.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt9.TabIndex = 642;
            this.lblItemAmt9.Text = "0.00";
            this.lblItemAmt9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt9.Visible = false;
            // 
            // lblItemName9
            // 
            this.lblItemName9.AutoSize = true;
            lblItemName9.Export = false;
            this.lblItemName9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName9.ForeColor = System.Drawing.Color.Navy;
            lblItemName9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemName9.IsFlexible = false;
            this.lblItemName9.Location = new System.Drawing.Point(40, 246);
            this.lblItemName9.Name = "lblItemName9";
            this.lblItemName9.Size = new System.Drawing.Size(104, 13);
            this.lblItemName9.TabIndex = 643;
            this.lblItemName9.Tag = "";
            this.lblItemName9.Text = "e. House Account";
            this.lblItemName9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName9.Visible = false;
            // 
            // lblItemName7
            // 
            this.lblItemName7.AutoSize = true;
            lblItemName7.Export = false;
            this.lblItemName7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName7.ForeColor = System.Drawing.Color.Navy;
            lblItemName7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemName7.IsFlexible = false;
            this.lblItemName7.Location = new System.Drawing.Point(40, 204);
            this.lblItemName7.Name = "lblItemName7";
            this.lblItemName7.Size = new System.Drawing.Size(53, 13);
            this.lblItemName7.TabIndex = 641;
            this.lblItemName7.Tag = "";
            this.lblItemName7.Text = "c. Check";
            this.lblItemName7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName7.Visible = false;
            // 
            // lblItemName6
            // 
            this.lblItemName6.AutoSize = true;
            lblItemName6.Export = false;
            this.lblItemName6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName6.ForeColor = System.Drawing.Color.Navy;
            lblItemName6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemName6.IsFlexible = false;
            this.lblItemName6.Location = new System.Drawing.Point(40, 183);
            this.lblItemName6.Name = "lblItemName6";
            this.lblItemName6.Size = new System.Drawing.Size(46, 13);
            this.lblItemName6.TabIndex = 640;
            this.lblItemName6.Tag = "";
            this.lblItemName6.Text = "b. Card";
            this.lblItemName6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName6.Visible = false;
            // 
            // lblItemAmt6
            // 
            this.lblItemAmt6.BackColor = System.Drawing.Color.Ivory;
            lblItemAmt6.Export = false;
            this.lblItemAmt6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt6.ForeColor = System.Drawing.Color.Navy;
            lblItemAmt6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemAmt6.IsFlexible = false;
            this.lblItemAmt6.Location = new System.Drawing.Point(340, 183);
            this.lblItemAmt6.Name = "lblItemAmt6";
            this.lblItemAmt6.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt6.TabIndex = 639;
            this.lblItemAmt6.Text = "0.00";
            this.lblItemAmt6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt6.Visible = false;
            // 
            // lblItemAmt7
            // 
            this.lblItemAmt7.BackColor = System.Drawing.Color.Ivory;
            lblItemAmt7.Export = false;
            this.lblItemAmt7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt7.ForeColor = System.Drawing.Color.Navy;
            lblItemAmt7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemAmt7.IsFlexible = false;
            this.lblItemAmt7.Location = new System.Drawing.Point(340, 204);
            this.lblItemAmt7.Name = "lblItemAmt7";
            this.lblItemAmt7.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt7.TabIndex = 638;
            this.lblItemAmt7.Text = "0.00";
            this.lblItemAmt7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt7.Visible = false;
            // 
            // lblItemCnt5
            // 
            this.lblItemCnt5.BackColor = System.Drawing.Color.Ivory;
            lblItemCnt5.Export = false;
            this.lblItemCnt5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt5.ForeColor = System.Drawing.Color.Navy;
            lblItemCnt5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemCnt5.IsFlexible = false;
            this.lblItemCnt5.Location = new System.Drawing.Point(205, 163);
            this.lblItemCnt5.Name = "lblItemCnt5";
            this.lblItemCnt5.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt5.TabIndex = 637;
            this.lblItemCnt5.Text = "0";
            this.lblItemCnt5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt5.Visible = false;
            // 
            // lblItemCnt4
            // 
            this.lblItemCnt4.BackColor = System.Drawing.Color.Ivory;
            lblItemCnt4.Export = false;
            this.lblItemCnt4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt4.ForeColor = System.Drawing.Color.Navy;
            lblItemCnt4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemCnt4.IsFlexible = false;
            this.lblItemCnt4.Location = new System.Drawing.Point(205, 144);
            this.lblItemCnt4.Name = "lblItemCnt4";
            this.lblItemCnt4.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt4.TabIndex = 636;
            this.lblItemCnt4.Text = "0";
            this.lblItemCnt4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt4.Visible = false;
            // 
            // lblItemCnt3
            // 
            this.lblItemCnt3.BackColor = System.Drawing.Color.Ivory;
            lblItemCnt3.Export = false;
            this.lblItemCnt3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt3.ForeColor = System.Drawing.Color.Navy;
            lblItemCnt3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemCnt3.IsFlexible = false;
            this.lblItemCnt3.Location = new System.Drawing.Point(205, 124);
            this.lblItemCnt3.Name = "lblItemCnt3";
            this.lblItemCnt3.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt3.TabIndex = 635;
            this.lblItemCnt3.Text = "0";
            this.lblItemCnt3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt3.Visible = false;
            // 
            // lblItemCnt2
            // 
            this.lblItemCnt2.BackColor = System.Drawing.Color.Ivory;
            lblItemCnt2.Export = false;
            this.lblItemCnt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt2.ForeColor = System.Drawing.Color.Navy;
            lblItemCnt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemCnt2.IsFlexible = false;
            this.lblItemCnt2.Location = new System.Drawing.Point(205, 102);
            this.lblItemCnt2.Name = "lblItemCnt2";
            this.lblItemCnt2.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt2.TabIndex = 634;
            this.lblItemCnt2.Text = "0";
            this.lblItemCnt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt2.Visible = false;
            // 
            // lblItemCnt1
            // 
            this.lblItemCnt1.BackColor = System.Drawing.Color.Ivory;
            lblItemCnt1.Export = false;
            this.lblItemCnt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt1.ForeColor = System.Drawing.Color.Navy;
            lblItemCnt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemCnt1.IsFlexible = false;
            this.lblItemCnt1.Location = new System.Drawing.Point(205, 81);
            this.lblItemCnt1.Name = "lblItemCnt1";
            this.lblItemCnt1.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt1.TabIndex = 633;
            this.lblItemCnt1.Text = "0";
            this.lblItemCnt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt1.Visible = false;
            // 
            // lblItemCnt0
            // 
            this.lblItemCnt0.BackColor = System.Drawing.Color.Ivory;
            lblItemCnt0.Export = false;
            this.lblItemCnt0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt0.ForeColor = System.Drawing.Color.Navy;
            lblItemCnt0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemCnt0.IsFlexible = false;
            this.lblItemCnt0.Location = new System.Drawing.Point(205, 61);
            this.lblItemCnt0.Name = "lblItemCnt0";
            this.lblItemCnt0.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt0.TabIndex = 632;
            this.lblItemCnt0.Text = "0";
            this.lblItemCnt0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt0.Visible = false;
            // 
            // lblItemName5
            // 
            this.lblItemName5.AutoSize = true;
            lblItemName5.Export = false;
            this.lblItemName5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName5.ForeColor = System.Drawing.Color.Navy;
            lblItemName5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemName5.IsFlexible = false;
            this.lblItemName5.Location = new System.Drawing.Point(40, 163);
            this.lblItemName5.Name = "lblItemName5";
            this.lblItemName5.Size = new System.Drawing.Size(46, 13);
            this.lblItemName5.TabIndex = 631;
            this.lblItemName5.Tag = "";
            this.lblItemName5.Text = "f. Point";
            this.lblItemName5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName5.Visible = false;
            // 
            // lblItemAmt5
            // 
            this.lblItemAmt5.BackColor = System.Drawing.Color.Ivory;
            lblItemAmt5.Export = false;
            this.lblItemAmt5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt5.ForeColor = System.Drawing.Color.Navy;
            lblItemAmt5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemAmt5.IsFlexible = false;
            this.lblItemAmt5.Location = new System.Drawing.Point(340, 163);
            this.lblItemAmt5.Name = "lblItemAmt5";
            this.lblItemAmt5.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt5.TabIndex = 630;
            this.lblItemAmt5.Text = "0.00";
            this.lblItemAmt5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt5.Visible = false;
            // 
            // lblItemAmt3
            // 
            this.lblItemAmt3.BackColor = System.Drawing.Color.Ivory;
            lblItemAmt3.Export = false;
            this.lblItemAmt3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt3.ForeColor = System.Drawing.Color.Navy;
            lblItemAmt3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemAmt3.IsFlexible = false;
            this.lblItemAmt3.Location = new System.Drawing.Point(340, 124);
            this.lblItemAmt3.Name = "lblItemAmt3";
            this.lblItemAmt3.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt3.TabIndex = 628;
            this.lblItemAmt3.Text = "0.00";
            this.lblItemAmt3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt3.Visible = false;
            // 
            // lblItemName3
            // 
            this.lblItemName3.AutoSize = true;
            lblItemName3.Export = false;
            this.lblItemName3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName3.ForeColor = System.Drawing.Color.Navy;
            lblItemName3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemName3.IsFlexible = false;
            this.lblItemName3.Location = new System.Drawing.Point(40, 124);
            this.lblItemName3.Name = "lblItemName3";
            this.lblItemName3.Size = new System.Drawing.Size(69, 13);
            this.lblItemName3.TabIndex = 629;
            this.lblItemName3.Tag = "";
            this.lblItemName3.Text = "d. Gift Card";
            this.lblItemName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName3.Visible = false;
            // 
            // lblItemAmt4
            // 
            this.lblItemAmt4.BackColor = System.Drawing.Color.Ivory;
            lblItemAmt4.Export = false;
            this.lblItemAmt4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt4.ForeColor = System.Drawing.Color.Navy;
            lblItemAmt4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemAmt4.IsFlexible = false;
            this.lblItemAmt4.Location = new System.Drawing.Point(340, 144);
            this.lblItemAmt4.Name = "lblItemAmt4";
            this.lblItemAmt4.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt4.TabIndex = 626;
            this.lblItemAmt4.Text = "0.00";
            this.lblItemAmt4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt4.Visible = false;
            // 
            // lblItemName4
            // 
            this.lblItemName4.AutoSize = true;
            lblItemName4.Export = false;
            this.lblItemName4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName4.ForeColor = System.Drawing.Color.Navy;
            lblItemName4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemName4.IsFlexible = false;
            this.lblItemName4.Location = new System.Drawing.Point(40, 144);
            this.lblItemName4.Name = "lblItemName4";
            this.lblItemName4.Size = new System.Drawing.Size(104, 13);
            this.lblItemName4.TabIndex = 627;
            this.lblItemName4.Tag = "";
            this.lblItemName4.Text = "e. House Account";
            this.lblItemName4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName4.Visible = false;
            // 
            // lblItemName2
            // 
            this.lblItemName2.AutoSize = true;
            lblItemName2.Export = false;
            this.lblItemName2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName2.ForeColor = System.Drawing.Color.Navy;
            lblItemName2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemName2.IsFlexible = false;
            this.lblItemName2.Location = new System.Drawing.Point(40, 102);
            this.lblItemName2.Name = "lblItemName2";
            this.lblItemName2.Size = new System.Drawing.Size(53, 13);
            this.lblItemName2.TabIndex = 625;
            this.lblItemName2.Tag = "";
            this.lblItemName2.Text = "c. Check";
            this.lblItemName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName2.Visible = false;
            // 
            // lblItemName1
            // 
            this.lblItemName1.AutoSize = true;
            lblItemName1.Export = false;
            this.lblItemName1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName1.ForeColor = System.Drawing.Color.Navy;
            lblItemName1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemName1.IsFlexible = false;
            this.lblItemName1.Location = new System.Drawing.Point(40, 81);
            this.lblItemName1.Name = "lblItemName1";
            this.lblItemName1.Size = new System.Drawing.Size(46, 13);
            this.lblItemName1.TabIndex = 624;
            this.lblItemName1.Tag = "";
            this.lblItemName1.Text = "b. Card";
            this.lblItemName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName1.Visible = false;
            // 
            // lblItemAmt1
            // 
            this.lblItemAmt1.BackColor = System.Drawing.Color.Ivory;
            lblItemAmt1.Export = false;
            this.lblItemAmt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt1.ForeColor = System.Drawing.Color.Navy;
            lblItemAmt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemAmt1.IsFlexible = false;
            this.lblItemAmt1.Location = new System.Drawing.Point(340, 81);
            this.lblItemAmt1.Name = "lblItemAmt1";
            this.lblItemAmt1.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt1.TabIndex = 623;
            this.lblItemAmt1.Text = "0.00";
            this.lblItemAmt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt1.Visible = false;
            // 
            // lblItemAmt2
            // 
            this.lblItemAmt2.BackColor = System.Drawing.Color.Ivory;
            lblItemAmt2.Export = false;
            this.lblItemAmt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt2.ForeColor = System.Drawing.Color.Navy;
            lblItemAmt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemAmt2.IsFlexible = false;
            this.lblItemAmt2.Location = new System.Drawing.Point(340, 102);
            this.lblItemAmt2.Name = "lblItemAmt2";
            this.lblItemAmt2.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt2.TabIndex = 622;
            this.lblItemAmt2.Text = "0.00";
            this.lblItemAmt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt2.Visible = false;
            // 
            // lblItemAmt0
            // 
            this.lblItemAmt0.BackColor = System.Drawing.Color.Ivory;
            lblItemAmt0.Export = false;
            this.lblItemAmt0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt0.ForeColor = System.Drawing.Color.Navy;
            lblItemAmt0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemAmt0.IsFlexible = false;
            this.lblItemAmt0.Location = new System.Drawing.Point(340, 61);
            this.lblItemAmt0.Name = "lblItemAmt0";
            this.lblItemAmt0.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt0.TabIndex = 620;
            this.lblItemAmt0.Text = "0.00";
            this.lblItemAmt0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt0.Visible = false;
            // 
            // lblItemName0
            // 
            this.lblItemName0.AutoSize = true;
            lblItemName0.Export = false;
            this.lblItemName0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName0.ForeColor = System.Drawing.Color.Navy;
            lblItemName0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblItemName0.IsFlexible = false;
            this.lblItemName0.Location = new System.Drawing.Point(40, 61);
            this.lblItemName0.Name = "lblItemName0";
            this.lblItemName0.Size = new System.Drawing.Size(47, 13);
            this.lblItemName0.TabIndex = 621;
            this.lblItemName0.Tag = "";
            this.lblItemName0.Text = "a. Cash";
            this.lblItemName0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName0.Visible = false;
            // 
            // chkItemList
            // 
            this.chkItemList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkItemList.BackColor = System.Drawing.Color.Transparent;
            this.chkItemList.Checked = true;
            this.chkItemList.CheckedBackgroundImage = null;
            this.chkItemList.CheckedIcon = NResource.ChkBtn_on;
            this.chkItemList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkItemList.DisableImage = null;
            this.chkItemList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkItemList.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkItemList.Icon = NResource.ChkBtn_off;
            this.chkItemList.LanguageID = "";
            this.chkItemList.Location = new System.Drawing.Point(11, 7);
            this.chkItemList.Name = "chkItemList";
            this.chkItemList.Size = new System.Drawing.Size(236, 18);
            this.chkItemList.TabIndex = 619;
            this.chkItemList.TabStop = false;
            this.chkItemList.TagEx = null;
            this.chkItemList.Text = "I. Items List";
            this.chkItemList.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkItemList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkSectionPrint_MouseClick);
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Ivory;
            posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            posLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(194, 39);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(94, 13);
            this.posLabel3.TabIndex = 618;
            this.posLabel3.Tag = "1911";
            this.posLabel3.Text = "Count";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Black;
            posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(29, 56);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(405, 1);
            this.posLabel5.TabIndex = 614;
            this.posLabel5.Text = "____________________________________________________________";
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Ivory;
            posLabel10.Export = false;
            this.posLabel10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel10.ForeColor = System.Drawing.Color.Navy;
            posLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(340, 39);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(94, 13);
            this.posLabel10.TabIndex = 608;
            this.posLabel10.Tag = "1523";
            this.posLabel10.Text = "Amount";
            this.posLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel11
            // 
            this.posLabel11.AutoSize = true;
            posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            posLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(29, 39);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(70, 13);
            this.posLabel11.TabIndex = 609;
            this.posLabel11.Tag = "5209";
            this.posLabel11.Text = "Item name";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.Black;
            posLabel14.Export = false;
            this.posLabel14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(8, 28);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(430, 2);
            this.posLabel14.TabIndex = 604;
            // 
            // tabStaffBankDetails
            // 
            this.tabStaffBankDetails.Controls.Add(this.pnlStaffBankDetails);
            this.tabStaffBankDetails.Location = new System.Drawing.Point(1, 106);
            this.tabStaffBankDetails.Name = "tabStaffBankDetails";
            this.tabStaffBankDetails.Size = new System.Drawing.Size(465, 389);
            this.tabStaffBankDetails.TabIndex = 9;
            this.tabStaffBankDetails.Tag = "7786";
            this.tabStaffBankDetails.Text = "Staff Bank Details";
            // 
            // pnlStaffBankDetails
            // 
            this.pnlStaffBankDetails.BackColor = System.Drawing.Color.Ivory;
            this.pnlStaffBankDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName12);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn12);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut12);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn11);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn10);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut11);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName11);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName10);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut10);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName5);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName9);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn9);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut9);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn5);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut5);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn8);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn7);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn6);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut8);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName8);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName7);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName6);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut6);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut7);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn4);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn3);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn2);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn1);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut4);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName4);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName3);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName2);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut2);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut3);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverOut1);
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverName1);
            this.pnlStaffBankDetails.Controls.Add(this.lblStaffBankOutTitle);
            this.pnlStaffBankDetails.Controls.Add(this.chkJStaffBankDetails);
            this.pnlStaffBankDetails.Controls.Add(this.lblStaffBankInTitle);
            this.pnlStaffBankDetails.Controls.Add(this.lblStaffBankIn);
            this.pnlStaffBankDetails.Controls.Add(this.posLabel51);
            this.pnlStaffBankDetails.Controls.Add(this.lblStaffBankOut);
            this.pnlStaffBankDetails.Controls.Add(this.posLabel53);
            this.pnlStaffBankDetails.Controls.Add(this.posLabel54);
            this.pnlStaffBankDetails.Controls.Add(this.posLabel55);
            this.pnlStaffBankDetails.Controls.Add(this.posLabel56);
            this.pnlStaffBankDetails.Controls.Add(this.posLabel57);
            this.pnlStaffBankDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStaffBankDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlStaffBankDetails.Name = "pnlStaffBankDetails";
            this.pnlStaffBankDetails.Size = new System.Drawing.Size(465, 389);
            this.pnlStaffBankDetails.TabIndex = 345;
            // 
            // lblDriverName12
            // 
            this.lblDriverName12.AutoSize = true;
            lblDriverName12.Export = false;
            this.lblDriverName12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName12.ForeColor = System.Drawing.Color.Navy;
            lblDriverName12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverName12.IsFlexible = false;
            this.lblDriverName12.Location = new System.Drawing.Point(4, 352);
            this.lblDriverName12.Name = "lblDriverName12";
            this.lblDriverName12.Size = new System.Drawing.Size(87, 13);
            this.lblDriverName12.TabIndex = 668;
            this.lblDriverName12.Tag = "";
            this.lblDriverName12.Text = "- Employee 12";
            this.lblDriverName12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName12.Visible = false;
            // 
            // lblDriverIn12
            // 
            this.lblDriverIn12.BackColor = System.Drawing.Color.Ivory;
            lblDriverIn12.Export = false;
            this.lblDriverIn12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn12.ForeColor = System.Drawing.Color.Navy;
            lblDriverIn12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverIn12.IsFlexible = false;
            this.lblDriverIn12.Location = new System.Drawing.Point(194, 352);
            this.lblDriverIn12.Name = "lblDriverIn12";
            this.lblDriverIn12.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn12.TabIndex = 669;
            this.lblDriverIn12.Text = "0.00";
            this.lblDriverIn12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn12.Visible = false;
            // 
            // lblDriverOut12
            // 
            this.lblDriverOut12.BackColor = System.Drawing.Color.Ivory;
            lblDriverOut12.Export = false;
            this.lblDriverOut12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut12.ForeColor = System.Drawing.Color.Navy;
            lblDriverOut12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverOut12.IsFlexible = false;
            this.lblDriverOut12.Location = new System.Drawing.Point(329, 352);
            this.lblDriverOut12.Name = "lblDriverOut12";
            this.lblDriverOut12.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut12.TabIndex = 667;
            this.lblDriverOut12.Text = "0.00";
            this.lblDriverOut12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut12.Visible = false;
            // 
            // lblDriverIn11
            // 
            this.lblDriverIn11.BackColor = System.Drawing.Color.Ivory;
            lblDriverIn11.Export = false;
            this.lblDriverIn11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn11.ForeColor = System.Drawing.Color.Navy;
            lblDriverIn11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverIn11.IsFlexible = false;
            this.lblDriverIn11.Location = new System.Drawing.Point(194, 332);
            this.lblDriverIn11.Name = "lblDriverIn11";
            this.lblDriverIn11.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn11.TabIndex = 666;
            this.lblDriverIn11.Text = "0.00";
            this.lblDriverIn11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn11.Visible = false;
            // 
            // lblDriverIn10
            // 
            this.lblDriverIn10.BackColor = System.Drawing.Color.Ivory;
            lblDriverIn10.Export = false;
            this.lblDriverIn10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn10.ForeColor = System.Drawing.Color.Navy;
            lblDriverIn10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverIn10.IsFlexible = false;
            this.lblDriverIn10.Location = new System.Drawing.Point(194, 310);
            this.lblDriverIn10.Name = "lblDriverIn10";
            this.lblDriverIn10.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn10.TabIndex = 665;
            this.lblDriverIn10.Text = "0.00";
            this.lblDriverIn10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn10.Visible = false;
            // 
            // lblDriverOut11
            // 
            this.lblDriverOut11.BackColor = System.Drawing.Color.Ivory;
            lblDriverOut11.Export = false;
            this.lblDriverOut11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut11.ForeColor = System.Drawing.Color.Navy;
            lblDriverOut11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverOut11.IsFlexible = false;
            this.lblDriverOut11.Location = new System.Drawing.Point(329, 332);
            this.lblDriverOut11.Name = "lblDriverOut11";
            this.lblDriverOut11.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut11.TabIndex = 663;
            this.lblDriverOut11.Text = "0.00";
            this.lblDriverOut11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut11.Visible = false;
            // 
            // lblDriverName11
            // 
            this.lblDriverName11.AutoSize = true;
            lblDriverName11.Export = false;
            this.lblDriverName11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName11.ForeColor = System.Drawing.Color.Navy;
            lblDriverName11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverName11.IsFlexible = false;
            this.lblDriverName11.Location = new System.Drawing.Point(4, 332);
            this.lblDriverName11.Name = "lblDriverName11";
            this.lblDriverName11.Size = new System.Drawing.Size(87, 13);
            this.lblDriverName11.TabIndex = 664;
            this.lblDriverName11.Tag = "";
            this.lblDriverName11.Text = "- Employee 11";
            this.lblDriverName11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName11.Visible = false;
            // 
            // lblDriverName10
            // 
            this.lblDriverName10.AutoSize = true;
            lblDriverName10.Export = false;
            this.lblDriverName10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName10.ForeColor = System.Drawing.Color.Navy;
            lblDriverName10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverName10.IsFlexible = false;
            this.lblDriverName10.Location = new System.Drawing.Point(4, 310);
            this.lblDriverName10.Name = "lblDriverName10";
            this.lblDriverName10.Size = new System.Drawing.Size(87, 13);
            this.lblDriverName10.TabIndex = 662;
            this.lblDriverName10.Tag = "";
            this.lblDriverName10.Text = "- Employee 10";
            this.lblDriverName10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName10.Visible = false;
            // 
            // lblDriverOut10
            // 
            this.lblDriverOut10.BackColor = System.Drawing.Color.Ivory;
            lblDriverOut10.Export = false;
            this.lblDriverOut10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut10.ForeColor = System.Drawing.Color.Navy;
            lblDriverOut10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverOut10.IsFlexible = false;
            this.lblDriverOut10.Location = new System.Drawing.Point(329, 310);
            this.lblDriverOut10.Name = "lblDriverOut10";
            this.lblDriverOut10.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut10.TabIndex = 661;
            this.lblDriverOut10.Text = "0.00";
            this.lblDriverOut10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut10.Visible = false;
            // 
            // lblDriverName5
            // 
            this.lblDriverName5.AutoSize = true;
            lblDriverName5.Export = false;
            this.lblDriverName5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName5.ForeColor = System.Drawing.Color.Navy;
            lblDriverName5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverName5.IsFlexible = false;
            this.lblDriverName5.Location = new System.Drawing.Point(4, 206);
            this.lblDriverName5.Name = "lblDriverName5";
            this.lblDriverName5.Size = new System.Drawing.Size(80, 13);
            this.lblDriverName5.TabIndex = 656;
            this.lblDriverName5.Tag = "";
            this.lblDriverName5.Text = "- Employee 5";
            this.lblDriverName5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName5.Visible = false;
            // 
            // lblDriverName9
            // 
            this.lblDriverName9.AutoSize = true;
            lblDriverName9.Export = false;
            this.lblDriverName9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName9.ForeColor = System.Drawing.Color.Navy;
            lblDriverName9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverName9.IsFlexible = false;
            this.lblDriverName9.Location = new System.Drawing.Point(4, 288);
            this.lblDriverName9.Name = "lblDriverName9";
            this.lblDriverName9.Size = new System.Drawing.Size(80, 13);
            this.lblDriverName9.TabIndex = 659;
            this.lblDriverName9.Tag = "";
            this.lblDriverName9.Text = "- Employee 9";
            this.lblDriverName9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName9.Visible = false;
            // 
            // lblDriverIn9
            // 
            this.lblDriverIn9.BackColor = System.Drawing.Color.Ivory;
            lblDriverIn9.Export = false;
            this.lblDriverIn9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn9.ForeColor = System.Drawing.Color.Navy;
            lblDriverIn9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverIn9.IsFlexible = false;
            this.lblDriverIn9.Location = new System.Drawing.Point(194, 288);
            this.lblDriverIn9.Name = "lblDriverIn9";
            this.lblDriverIn9.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn9.TabIndex = 660;
            this.lblDriverIn9.Text = "0.00";
            this.lblDriverIn9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn9.Visible = false;
            // 
            // lblDriverOut9
            // 
            this.lblDriverOut9.BackColor = System.Drawing.Color.Ivory;
            lblDriverOut9.Export = false;
            this.lblDriverOut9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut9.ForeColor = System.Drawing.Color.Navy;
            lblDriverOut9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverOut9.IsFlexible = false;
            this.lblDriverOut9.Location = new System.Drawing.Point(329, 288);
            this.lblDriverOut9.Name = "lblDriverOut9";
            this.lblDriverOut9.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut9.TabIndex = 658;
            this.lblDriverOut9.Text = "0.00";
            this.lblDriverOut9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut9.Visible = false;
            // 
            // lblDriverIn5
            // 
            this.lblDriverIn5.BackColor = System.Drawing.Color.Ivory;
            lblDriverIn5.Export = false;
            this.lblDriverIn5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn5.ForeColor = System.Drawing.Color.Navy;
            lblDriverIn5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverIn5.IsFlexible = false;
            this.lblDriverIn5.Location = new System.Drawing.Point(194, 206);
            this.lblDriverIn5.Name = "lblDriverIn5";
            this.lblDriverIn5.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn5.TabIndex = 657;
            this.lblDriverIn5.Text = "0.00";
            this.lblDriverIn5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn5.Visible = false;
            // 
            // lblDriverOut5
            // 
            this.lblDriverOut5.BackColor = System.Drawing.Color.Ivory;
            lblDriverOut5.Export = false;
            this.lblDriverOut5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut5.ForeColor = System.Drawing.Color.Navy;
            lblDriverOut5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverOut5.IsFlexible = false;
            this.lblDriverOut5.Location = new System.Drawing.Point(329, 206);
            this.lblDriverOut5.Name = "lblDriverOut5";
            this.lblDriverOut5.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut5.TabIndex = 655;
            this.lblDriverOut5.Text = "0.00";
            this.lblDriverOut5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut5.Visible = false;
            // 
            // lblDriverIn8
            // 
            this.lblDriverIn8.BackColor = System.Drawing.Color.Ivory;
            lblDriverIn8.Export = false;
            this.lblDriverIn8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn8.ForeColor = System.Drawing.Color.Navy;
            lblDriverIn8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverIn8.IsFlexible = false;
            this.lblDriverIn8.Location = new System.Drawing.Point(194, 268);
            this.lblDriverIn8.Name = "lblDriverIn8";
            this.lblDriverIn8.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn8.TabIndex = 654;
            this.lblDriverIn8.Text = "0.00";
            this.lblDriverIn8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn8.Visible = false;
            // 
            // lblDriverIn7
            // 
            this.lblDriverIn7.BackColor = System.Drawing.Color.Ivory;
            lblDriverIn7.Export = false;
            this.lblDriverIn7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn7.ForeColor = System.Drawing.Color.Navy;
            lblDriverIn7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriverIn7.IsFlexible = false;
            this.lblDriverIn7.Location = new System.Drawing.Point(194, 246);
            this.lblDriverIn7.Name = "lblDriverIn7";
            this.lblDriverIn7.Size = new System.Drawing.Size(94, 13);
        }
    }
}
