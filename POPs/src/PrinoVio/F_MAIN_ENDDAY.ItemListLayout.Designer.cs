using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RENRAVEL.CustomControl;
using Models;

namespace PrinoVio
{
    public partial class F_MAIN_ENDDAY : ZENMETOR.Util.POSForm
    {
        private void InitializeComponentPart6()
        {
 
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
            this.lblItemName6.Export = false;
            this.lblItemName6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName6.ForeColor = System.Drawing.Color.Navy;
            this.lblItemName6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemName6.IsFlexible = false;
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
            this.lblItemAmt6.Export = false;
            this.lblItemAmt6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt6.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt6.IsFlexible = false;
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
            this.lblItemAmt7.Export = false;
            this.lblItemAmt7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt7.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt7.IsFlexible = false;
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
            this.lblItemCnt5.Export = false;
            this.lblItemCnt5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt5.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt5.IsFlexible = false;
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
            this.lblItemCnt4.Export = false;
            this.lblItemCnt4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt4.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt4.IsFlexible = false;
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
            this.lblItemCnt3.Export = false;
            this.lblItemCnt3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt3.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt3.IsFlexible = false;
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
            this.lblItemCnt2.Export = false;
            this.lblItemCnt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt2.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt2.IsFlexible = false;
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
            this.lblItemCnt1.Export = false;
            this.lblItemCnt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt1.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt1.IsFlexible = false;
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
            this.lblItemCnt0.Export = false;
            this.lblItemCnt0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt0.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt0.IsFlexible = false;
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
            this.lblItemName5.Export = false;
            this.lblItemName5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName5.ForeColor = System.Drawing.Color.Navy;
            this.lblItemName5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemName5.IsFlexible = false;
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
            this.lblItemAmt5.Export = false;
            this.lblItemAmt5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt5.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt5.IsFlexible = false;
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
            this.lblItemAmt3.Export = false;
            this.lblItemAmt3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt3.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt3.IsFlexible = false;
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
            this.lblItemName3.Export = false;
            this.lblItemName3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName3.ForeColor = System.Drawing.Color.Navy;
            this.lblItemName3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemName3.IsFlexible = false;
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
            this.lblItemAmt4.Export = false;
            this.lblItemAmt4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt4.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt4.IsFlexible = false;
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
            this.lblItemName4.Export = false;
            this.lblItemName4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName4.ForeColor = System.Drawing.Color.Navy;
            this.lblItemName4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemName4.IsFlexible = false;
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
            this.lblItemName2.Export = false;
            this.lblItemName2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName2.ForeColor = System.Drawing.Color.Navy;
            this.lblItemName2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemName2.IsFlexible = false;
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
            this.lblItemName1.Export = false;
            this.lblItemName1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName1.ForeColor = System.Drawing.Color.Navy;
            this.lblItemName1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemName1.IsFlexible = false;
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
            this.lblItemAmt1.Export = false;
            this.lblItemAmt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt1.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt1.IsFlexible = false;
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
            this.lblItemAmt2.Export = false;
            this.lblItemAmt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt2.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt2.IsFlexible = false;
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
            this.lblItemAmt0.Export = false;
            this.lblItemAmt0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt0.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt0.IsFlexible = false;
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
            this.lblItemName0.Export = false;
            this.lblItemName0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName0.ForeColor = System.Drawing.Color.Navy;
            this.lblItemName0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemName0.IsFlexible = false;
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
            this.chkItemList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkItemList.BackColor = System.Drawing.Color.Transparent;
            this.chkItemList.Checked = true;
            this.chkItemList.CheckedBackgroundImage = null;
            this.chkItemList.CheckedIcon = POPs.NResource.ChkBtn_on;
            this.chkItemList.CheckState = CheckState.Checked;
            this.chkItemList.DisableImage = null;
            this.chkItemList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkItemList.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkItemList.Icon = POPs.NResource.ChkBtn_off;
            this.chkItemList.LanguageID = "";
            this.chkItemList.Location = new System.Drawing.Point(11, 7);
            this.chkItemList.Name = "chkItemList";
            this.chkItemList.Size = new System.Drawing.Size(237, 18);
            this.chkItemList.TabIndex = 619;
            this.chkItemList.TabStop = false;
            this.chkItemList.TagEx = null;
            this.chkItemList.Text = "I. Items List";
            this.chkItemList.TextAlign = ContentAlignment.BottomLeft;
            this.chkItemList.MouseClick += new MouseEventHandler(chkSectionPrint_MouseClick);

            //
            // posLabel1
            //
            this.posLabel1.BackColor = System.Drawing.Color.Ivory;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(194, 39);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(94, 13);
            this.posLabel1.TabIndex = 618;
            this.posLabel1.Tag = "1911";
            this.posLabel1.Text = "Count";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Black;
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(29, 56);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(405, 1);
            this.posLabel5.TabIndex = 614;
            this.posLabel5.Text = "____________________________________________________________";
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Ivory;
            this.posLabel10.Export = false;
            this.posLabel10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel10.ForeColor = System.Drawing.Color.Navy;
            this.posLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel10.IsFlexible = false;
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
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel11.IsFlexible = false;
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
            this.posLabel14.Export = false;
            this.posLabel14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(8, 28);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(430, 2);
            this.posLabel14.TabIndex = 604;
            
            //  Bank Details            
            // 
            // tabStaffBankDetails
            // 
            this.tabStaffBankDetails.Controls.Add(this.pnlStaffBankDetails);
            this.tabStaffBankDetails.Location = new System.Drawing.Point(1, 106);
            this.tabStaffBankDetails.Name = "tabStaffBankDetails";
            this.tabStaffBankDetails.Size = new System.Drawing.Size(466, 343);
            this.tabStaffBankDetails.TabIndex = 9;
            this.tabStaffBankDetails.Tag = "7786";
            this.tabStaffBankDetails.Text = "Staff Bank Details";
            // 
            // pnlStaffBankDetails
            //
            this.pnlStaffBankDetails.BackColor = System.Drawing.Color.Ivory;
            this.pnlStaffBankDetails.BorderStyle = BorderStyle.FixedSingle;          
                     
            this.pnlStaffBankDetails.Controls.Add(this.lblDriverIn10);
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
            this.pnlStaffBankDetails.Size = new System.Drawing.Size(466, 343);
            this.pnlStaffBankDetails.TabIndex = 346;
            //
            //lblDriverIn10
            //
            this.lblDriverIn10.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn10.Export = false;
            this.lblDriverIn10.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn10.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn10.ImeMode = ImeMode.NoControl;
            this.lblDriverIn10.IsFlexible = false;
            this.lblDriverIn10.Location = new Point(194, 310);
            this.lblDriverIn10.Name = "lblDriverIn10";
            this.lblDriverIn10.Size = new Size(94, 13);
            this.lblDriverIn10.TabIndex = 665;
            this.lblDriverIn10.Text = "0.00";
            this.lblDriverIn10.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverIn10.Visible = false;
            //
            //lblDriverName10
            //
            this.lblDriverName10.AutoSize = true;
            this.lblDriverName10.Export = false;
            this.lblDriverName10.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName10.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName10.ImeMode = ImeMode.NoControl;
            this.lblDriverName10.IsFlexible = false;
            this.lblDriverName10.Location = new Point(4, 310);
            this.lblDriverName10.Name = "lblDriverName10";
            this.lblDriverName10.Size = new Size(87, 13);
            this.lblDriverName10.TabIndex = 662;
            this.lblDriverName10.Tag = "";
            this.lblDriverName10.Text = "- Employee 10";
            this.lblDriverName10.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDriverName10.Visible = false;            
            //
            //lblDriverOut10
            //
            this.lblDriverOut10.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut10.Export = false;
            this.lblDriverOut10.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut10.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut10.ImeMode = ImeMode.NoControl;
            this.lblDriverOut10.IsFlexible = false;
            this.lblDriverOut10.Location = new Point(329, 310);
            this.lblDriverOut10.Name = "lblDriverOut10";
            this.lblDriverOut10.Size = new Size(94, 13);
            this.lblDriverOut10.TabIndex = 661;
            this.lblDriverOut10.Text = "0.00";
            this.lblDriverOut10.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverOut10.Visible = false;            
            // 
            //lblDriverName5
            // 
            this.lblDriverName5.AutoSize = true;
            this.lblDriverName5.Export = false;
            this.lblDriverName5.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName5.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName5.ImeMode = ImeMode.NoControl;
            this.lblDriverName5.IsFlexible = false;
            this.lblDriverName5.Location = new Point(4, 206);
            this.lblDriverName5.Name = "lblDriverName5";
            this.lblDriverName5.Size = new Size(80, 13);
            this.lblDriverName5.TabIndex = 656;
            this.lblDriverName5.Tag = "";
            this.lblDriverName5.Text = "- Employee 5";
            this.lblDriverName5.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDriverName5.Visible = false;
            //
            //lblDriverName9
            //
            this.lblDriverName9.AutoSize = true;
            this.lblDriverName9.Export = false;
            this.lblDriverName9.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName9.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName9.ImeMode = ImeMode.NoControl;
            this.lblDriverName9.IsFlexible = false;
            this.lblDriverName9.Location = new Point(4, 288);
            this.lblDriverName9.Name = "lblDriverName9";
            this.lblDriverName9.Size = new Size(80, 13);
            this.lblDriverName9.TabIndex = 659;
            this.lblDriverName9.Tag = "";
            this.lblDriverName9.Text = "- Employee 9";
            this.lblDriverName9.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDriverName9.Visible = false;
            //
            //lblDriverIn9
            //
            this.lblDriverIn9.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn9.Export = false;
            this.lblDriverIn9.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn9.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn9.ImeMode = ImeMode.NoControl;
            this.lblDriverIn9.IsFlexible = false;
            this.lblDriverIn9.Location = new Point(194, 288);
            this.lblDriverIn9.Name = "lblDriverIn9";
            this.lblDriverIn9.Size = new Size(94, 13);
            this.lblDriverIn9.TabIndex = 660;
            this.lblDriverIn9.Text = "0.00";
            this.lblDriverIn9.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverIn9.Visible = false;
            //
            //lblDriverOut9
            //
            this.lblDriverOut9.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut9.Export = false;
            this.lblDriverOut9.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut9.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut9.ImeMode = ImeMode.NoControl;
            this.lblDriverOut9.IsFlexible = false;
            this.lblDriverOut9.Location = new Point(329, 288);
            this.lblDriverOut9.Name = "lblDriverOut9";
            this.lblDriverOut9.Size = new Size(94, 13);
            this.lblDriverOut9.TabIndex = 658;
            this.lblDriverOut9.Text = "0.00";
            this.lblDriverOut9.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverOut9.Visible = false;
            //
            //lblDriverIn5
            //
            this.lblDriverIn5.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn5.Export = false;
            this.lblDriverIn5.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn5.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn5.ImeMode = ImeMode.NoControl;
            this.lblDriverIn5.IsFlexible = false;
            this.lblDriverIn5.Location = new Point(194, 206);
            this.lblDriverIn5.Name = "lblDriverIn5";
            this.lblDriverIn5.Size = new Size(94, 13);
            this.lblDriverIn5.TabIndex = 657;
            this.lblDriverIn5.Text = "0.00";
            this.lblDriverIn5.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverIn5.Visible = false;
            //
            //lblDriverOut5
            //
            this.lblDriverOut5.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut5.Export = false;
            this.lblDriverOut5.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut5.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut5.ImeMode = ImeMode.NoControl;
            this.lblDriverOut5.IsFlexible = false;
            this.lblDriverOut5.Location = new Point(329, 206);
            this.lblDriverOut5.Name = "lblDriverOut5";
            this.lblDriverOut5.Size = new Size(94, 13);
            this.lblDriverOut5.TabIndex = 655;
            this.lblDriverOut5.Text = "0.00";
            this.lblDriverOut5.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverOut5.Visible = false;
            //
            //lblDriverIn8
            //
            this.lblDriverIn8.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn8.Export = false;
            this.lblDriverIn8.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn8.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn8.ImeMode = ImeMode.NoControl;
            this.lblDriverIn8.IsFlexible = false;
            this.lblDriverIn8.Location = new Point(194, 268);
            this.lblDriverIn8.Name = "lblDriverIn8";
            this.lblDriverIn8.Size = new Size(94, 13);
            this.lblDriverIn8.TabIndex = 654;
            this.lblDriverIn8.Text = "0.00";
            this.lblDriverIn8.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverIn8.Visible = false;
            //
            //lblDriverIn7
            //
            this.lblDriverIn7.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn7.Export = false;
            this.lblDriverIn7.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn7.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn7.ImeMode = ImeMode.NoControl;
            this.lblDriverIn7.IsFlexible = false;
            this.lblDriverIn7.Location = new Point(194, 246);
            this.lblDriverIn7.Name = "lblDriverIn7";
            this.lblDriverIn7.Size = new Size(94, 13);
            this.lblDriverIn7.TabIndex = 653;
            this.lblDriverIn7.Text = "0.00";
            this.lblDriverIn7.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverIn7.Visible = false;
            //
            //lblDriverIn6
            //
            this.lblDriverIn6.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn6.Export = false;
            this.lblDriverIn6.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn6.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn6.ImeMode = ImeMode.NoControl;
            this.lblDriverIn6.IsFlexible = false;
            this.lblDriverIn6.Location = new Point(194, 225);
            this.lblDriverIn6.Name = "lblDriverIn6";
            this.lblDriverIn6.Size = new Size(94, 13);
            this.lblDriverIn6.TabIndex = 652;
            this.lblDriverIn6.Text = "0.00";
            this.lblDriverIn6.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverIn6.Visible = false;
            //
            //lblDriverOut8
            //
            this.lblDriverOut8.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut8.Export = false;
            this.lblDriverOut8.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut8.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut8.ImeMode = ImeMode.NoControl;
            this.lblDriverOut8.IsFlexible = false;
            this.lblDriverOut8.Location = new Point(329, 268);
            this.lblDriverOut8.Name = "lblDriverOut8";
            this.lblDriverOut8.Size = new Size(94, 13);
            this.lblDriverOut8.TabIndex = 649;
            this.lblDriverOut8.Text = "0.00";
            this.lblDriverOut8.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverOut8.Visible = false;
            //
            //lblDriverName8
            //
            this.lblDriverName8.AutoSize = true;
            this.lblDriverName8.Export = false;
            this.lblDriverName8.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName8.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName8.ImeMode = ImeMode.NoControl;
            this.lblDriverName8.IsFlexible = false;
            this.lblDriverName8.Location = new Point(4, 268);
            this.lblDriverName8.Name = "lblDriverName8";
            this.lblDriverName8.Size = new Size(80, 13);
            this.lblDriverName8.TabIndex = 650;
            this.lblDriverName8.Tag = "";
            this.lblDriverName8.Text = "- Employee 8";
            this.lblDriverName8.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDriverName8.Visible = false;
            //
            //lblDriverName7
            //
            this.lblDriverName7.AutoSize = true;
            this.lblDriverName7.Export = false;
            this.lblDriverName7.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName7.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName7.ImeMode = ImeMode.NoControl;
            this.lblDriverName7.IsFlexible = false;
            this.lblDriverName7.Location = new Point(4, 246);
            this.lblDriverName7.Name = "lblDriverName7";
            this.lblDriverName7.Size = new Size(80, 13);
            this.lblDriverName7.TabIndex = 648;
            this.lblDriverName7.Tag = "";
            this.lblDriverName7.Text = "- Employee 7";
            this.lblDriverName7.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDriverName7.Visible = false;
            //
            //lblDriverName6
            //
            this.lblDriverName6.AutoSize = true;
            this.lblDriverName6.Export = false;
            this.lblDriverName6.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName6.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName6.ImeMode = ImeMode.NoControl;
            this.lblDriverName6.IsFlexible = false;
            this.lblDriverName6.Location = new Point(4, 225);
            this.lblDriverName6.Name = "lblDriverName6";
            this.lblDriverName6.Size = new Size(80, 13);
            this.lblDriverName6.TabIndex = 647;
            this.lblDriverName6.Tag = "";
            this.lblDriverName6.Text = "- Employee 6";
            this.lblDriverName6.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDriverName6.Visible = false;
            //
            //lblDriverOut6
            //
            this.lblDriverOut6.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut6.Export = false;
            this.lblDriverOut6.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut6.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut6.ImeMode = ImeMode.NoControl;
            this.lblDriverOut6.IsFlexible = false;
            this.lblDriverOut6.Location = new Point(329, 225);
            this.lblDriverOut6.Name = "lblDriverOut6";
            this.lblDriverOut6.Size = new Size(94, 13);
            this.lblDriverOut6.TabIndex = 646;
            this.lblDriverOut6.Text = "0.00";
            this.lblDriverOut6.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverOut6.Visible = false;
            //
            //lblDriverOut7
            //
            this.lblDriverOut7.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut7.Export = false;
            this.lblDriverOut7.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut7.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut7.ImeMode = ImeMode.NoControl;
            this.lblDriverOut7.IsFlexible = false;
            this.lblDriverOut7.Location = new Point(329, 246);
            this.lblDriverOut7.Name = "lblDriverOut7";
            this.lblDriverOut7.Size = new Size(94, 13);
            this.lblDriverOut7.TabIndex = 645;
            this.lblDriverOut7.Text = "0.00";
            this.lblDriverOut7.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverOut7.Visible = false;
            //
            //lblDriverIn4
            //
            this.lblDriverIn4.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn4.Export = false;
            this.lblDriverIn4.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn4.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn4.ImeMode = ImeMode.NoControl;
            this.lblDriverIn4.IsFlexible = false;
            this.lblDriverIn4.Location = new Point(194, 185);
            this.lblDriverIn4.Name = "lblDriverIn4";
            this.lblDriverIn4.Size = new Size(94, 13);
            this.lblDriverIn4.TabIndex = 641;
            this.lblDriverIn4.Text = "0.00";
            this.lblDriverIn4.TextAlign = ContentAlignment.MiddleRight;
            this.lblDriverIn4.Visible = false;
            //
            //lblDriverIn3
            //
            this.lblDriverIn3.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn3.Export = false;
            this.lblDriverIn3.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn3.ForeColor = System.Drawing.Color.Navy;

        }
    }
}
