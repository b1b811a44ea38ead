/*
 * Sets the position, size, font, text and event handlers of the kitchen sample labels, the
 * navigation buttons and the Miscellaneous tab's controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PRINTOPTION_N : ZENMETOR.Util.POSForm, IWizardForm
    {




        /// <summary>
        /// The resource manager supplies the discount radio buttons' icons from the form's embedded
        /// resources.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_PRINTOPTION_N));
            this.lblO08.Location = new System.Drawing.Point(125, 206);
            this.lblO08.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblO08.Name = "lblO08";
            this.lblO08.Size = new System.Drawing.Size(110, 13);
            this.lblO08.TabIndex = 5;
            this.lblO08.Text = "0.00";
            this.lblO08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblO01.AutoSize = true;
            this.lblO01.BackColor = System.Drawing.Color.Transparent;
            this.lblO01.Export = false;
            this.lblO01.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
            this.lblO01.IsFlexible = false;
            this.lblO01.Location = new System.Drawing.Point(5, 7);
            this.lblO01.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblO01.Name = "lblO01";
            this.lblO01.Size = new System.Drawing.Size(230, 27);
            this.lblO01.TabIndex = 1;
            this.lblO01.Text = "Store Name";
            this.lblO01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblO02.AutoSize = true;
            this.lblO02.BackColor = System.Drawing.Color.Transparent;
            this.lblO02.Export = false;
            this.lblO02.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblO02.IsFlexible = false;
            this.lblO02.Location = new System.Drawing.Point(5, 50);
            this.lblO02.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblO02.Name = "lblO02";
            this.lblO02.Size = new System.Drawing.Size(230, 13);
            this.lblO02.TabIndex = 0;
            this.lblO02.Text = "address";
            this.lblO02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pgKitchen.BackColor = System.Drawing.Color.Gainsboro;
            this.pgKitchen.Controls.Add(this.pnlKitchenSample);
            this.pgKitchen.Location = new System.Drawing.Point(4, 22);
            this.pgKitchen.Name = "pgKitchen";
            this.pgKitchen.Padding = new System.Windows.Forms.Padding(3);
            this.pgKitchen.Size = new System.Drawing.Size(444, 522);
            this.pgKitchen.TabIndex = 2;
            this.pgKitchen.Text = "Kitchen Print";
            // 
            // pnlKitchenSample
            // 
            this.pnlKitchenSample.BackColor = System.Drawing.Color.White;
            this.pnlKitchenSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKitchenSample.ColumnsPerRow = 0;
            this.pnlKitchenSample.Controls.Add(this.posLabel22);
            this.pnlKitchenSample.Controls.Add(this.posLabel23);
            this.pnlKitchenSample.Controls.Add(this.lblK03);
            this.pnlKitchenSample.Controls.Add(this.lblK02);
            this.pnlKitchenSample.Controls.Add(this.lblK05);
            this.pnlKitchenSample.Controls.Add(this.posLabel27);
            this.pnlKitchenSample.Controls.Add(this.lblK01);
            this.pnlKitchenSample.Controls.Add(this.lblK04);
            this.pnlKitchenSample.Export = false;
            this.pnlKitchenSample.Location = new System.Drawing.Point(90, 54);
            this.pnlKitchenSample.Name = "pnlKitchenSample";
            this.pnlKitchenSample.Row = 0;
            this.pnlKitchenSample.Size = new System.Drawing.Size(240, 400);
            this.pnlKitchenSample.TabIndex = 465;
            this.pnlKitchenSample.WidthPercent = 0;
            // 
            // posLabel22
            // 
            this.posLabel22.AutoSize = true;
            this.posLabel22.BackColor = System.Drawing.Color.Transparent;
            this.posLabel22.Export = false;
            this.posLabel22.Font = new System.Drawing.Font("Calibri", 8F);
            this.posLabel22.IsFlexible = false;
            this.posLabel22.Location = new System.Drawing.Point(6, 164);
            this.posLabel22.MinimumSize = new System.Drawing.Size(230, 0);
            this.posLabel22.Name = "posLabel22";
            this.posLabel22.Size = new System.Drawing.Size(230, 13);
            this.posLabel22.TabIndex = 14;
            this.posLabel22.Text = "----------------------------------------------------------------------";
            this.posLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel23
            // 
            this.posLabel23.AutoSize = true;
            this.posLabel23.BackColor = System.Drawing.Color.Transparent;
            this.posLabel23.Export = false;
            this.posLabel23.Font = new System.Drawing.Font("Calibri", 8F);
            this.posLabel23.IsFlexible = false;
            this.posLabel23.Location = new System.Drawing.Point(7, 122);
            this.posLabel23.MinimumSize = new System.Drawing.Size(230, 0);
            this.posLabel23.Name = "posLabel23";
            this.posLabel23.Size = new System.Drawing.Size(230, 13);
            this.posLabel23.TabIndex = 13;
            this.posLabel23.Text = "----------------------------------------------------------------------";
            this.posLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblK03
            // 
            this.lblK03.AutoSize = true;
            this.lblK03.BackColor = System.Drawing.Color.Transparent;
            this.lblK03.Export = false;
            this.lblK03.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK03.IsFlexible = false;
            this.lblK03.Location = new System.Drawing.Point(125, 134);
            this.lblK03.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblK03.Name = "lblK03";
            this.lblK03.Size = new System.Drawing.Size(110, 19);
            this.lblK03.TabIndex = 12;
            this.lblK03.Text = "00000";
            this.lblK03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblK02
            // 
            this.lblK02.AutoSize = true;
            this.lblK02.BackColor = System.Drawing.Color.Transparent;
            this.lblK02.Export = false;
            this.lblK02.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK02.IsFlexible = false;
            this.lblK02.Location = new System.Drawing.Point(5, 134);
            this.lblK02.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblK02.Name = "lblK02";
            this.lblK02.Size = new System.Drawing.Size(110, 19);
            this.lblK02.TabIndex = 11;
            this.lblK02.Text = "Table Name";
            this.lblK02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblK05
            // 
            this.lblK05.AutoSize = true;
            this.lblK05.BackColor = System.Drawing.Color.Transparent;
            this.lblK05.Export = false;
            this.lblK05.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblK05.IsFlexible = false;
            this.lblK05.Location = new System.Drawing.Point(4, 203);
            this.lblK05.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblK05.Name = "lblK05";
            this.lblK05.Size = new System.Drawing.Size(110, 13);
            this.lblK05.TabIndex = 10;
            this.lblK05.Text = "    Menu Name";
            this.lblK05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel27
            // 
            this.posLabel27.AutoSize = true;
            this.posLabel27.BackColor = System.Drawing.Color.Transparent;
            this.posLabel27.Export = false;
            this.posLabel27.Font = new System.Drawing.Font("Calibri", 8F);
            this.posLabel27.IsFlexible = false;
            this.posLabel27.Location = new System.Drawing.Point(5, 223);
            this.posLabel27.MinimumSize = new System.Drawing.Size(230, 0);
            this.posLabel27.Name = "posLabel27";
            this.posLabel27.Size = new System.Drawing.Size(230, 13);
            this.posLabel27.TabIndex = 9;
            this.posLabel27.Text = "----------------------------------------------------------------------";
            this.posLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblK01
            // 
            this.lblK01.AutoSize = true;
            this.lblK01.BackColor = System.Drawing.Color.Transparent;
            this.lblK01.Export = false;
            this.lblK01.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK01.IsFlexible = false;
            this.lblK01.Location = new System.Drawing.Point(5, 95);
            this.lblK01.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblK01.Name = "lblK01";
            this.lblK01.Size = new System.Drawing.Size(230, 19);
            this.lblK01.TabIndex = 7;
            this.lblK01.Text = "KITCHEN 1";
            this.lblK01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblK04
            // 
            this.lblK04.AutoSize = true;
            this.lblK04.BackColor = System.Drawing.Color.Transparent;
            this.lblK04.Export = false;
            this.lblK04.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblK04.IsFlexible = false;
            this.lblK04.Location = new System.Drawing.Point(5, 185);
            this.lblK04.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblK04.Name = "lblK04";
            this.lblK04.Size = new System.Drawing.Size(110, 13);
            this.lblK04.TabIndex = 5;
            this.lblK04.Text = "1    Kitchen Alias";
            this.lblK04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDefault
            // 
            this.btnDefault.BackColor = System.Drawing.Color.Transparent;
            this.btnDefault.BackgroundImage = NResource._1btnON_116x58;
            this.btnDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDefault.DisableForeColor = System.Drawing.Color.White;
            this.btnDefault.DisableImage = NResource._1btnOFF_116x58;
            this.btnDefault.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDefault.LanguageID = "5946";
            this.btnDefault.Location = new System.Drawing.Point(487, 379);
            this.btnDefault.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDefault.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(116, 58);
            this.btnDefault.TabIndex = 466;
            this.btnDefault.TabStop = false;
            this.btnDefault.Text = "Restore To Defaults";
            this.btnDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDefault.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDefaultSize_MouseClick);
            // 
            // btnUP
            // 
            this.btnUP.BackColor = System.Drawing.Color.Transparent;
            this.btnUP.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUP.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUP.DisableImage = NResource.btnUp_off_116x58;
            this.btnUP.LanguageID = "";
            this.btnUP.Location = new System.Drawing.Point(487, 443);
            this.btnUP.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUP.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(116, 58);
            this.btnUP.TabIndex = 464;
            this.btnUP.TabStop = false;
            this.btnUP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUP_MouseClick);
            // 
            // btnDOWN
            // 
            this.btnDOWN.BackColor = System.Drawing.Color.Transparent;
            this.btnDOWN.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDOWN.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDOWN.DisableImage = NResource.btnDown_off_116x58;
            this.btnDOWN.LanguageID = "";
            this.btnDOWN.Location = new System.Drawing.Point(487, 507);
            this.btnDOWN.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDOWN.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDOWN.Name = "btnDOWN";
            this.btnDOWN.Size = new System.Drawing.Size(116, 58);
            this.btnDOWN.TabIndex = 465;
            this.btnDOWN.TabStop = false;
            this.btnDOWN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDOWN.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDOWN_MouseClick);
            // 
            // tpMiscellaneous
            // 
            this.tpMiscellaneous.BackColor = System.Drawing.Color.Gainsboro;
            this.tpMiscellaneous.Controls.Add(this.cboSecondLang);
            this.tpMiscellaneous.Controls.Add(this.label29);
            this.tpMiscellaneous.Controls.Add(this.label33);
            this.tpMiscellaneous.Controls.Add(this.cboLanguageList);
            this.tpMiscellaneous.Controls.Add(this.lblPreferredLanguage);
            this.tpMiscellaneous.Controls.Add(this.label34);
            this.tpMiscellaneous.Controls.Add(this.label27);
            this.tpMiscellaneous.Controls.Add(this.label28);
            this.tpMiscellaneous.Controls.Add(this.cboLabelAddress);
            this.tpMiscellaneous.Controls.Add(this.label25);
            this.tpMiscellaneous.Controls.Add(this.label26);
            this.tpMiscellaneous.Controls.Add(this.label20);
            this.tpMiscellaneous.Controls.Add(this.label23);
            this.tpMiscellaneous.Controls.Add(this.lbWaitingMax);
            this.tpMiscellaneous.Controls.Add(this.tabControl1);
            this.tpMiscellaneous.Controls.Add(this.txtWaitNote);
            this.tpMiscellaneous.Controls.Add(this.label52);
            this.tpMiscellaneous.Controls.Add(this.label41);
            this.tpMiscellaneous.Controls.Add(this.label42);
            this.tpMiscellaneous.Controls.Add(this.cboPrintNormalRecipt);
            this.tpMiscellaneous.Controls.Add(this.chkLabelAddress);
            this.tpMiscellaneous.Controls.Add(this.simpleLine4);
            this.tpMiscellaneous.Controls.Add(this.chkWaitLogo);
            this.tpMiscellaneous.Controls.Add(this.chkPrintClockInOut);
            this.tpMiscellaneous.Location = new System.Drawing.Point(4, 27);
            this.tpMiscellaneous.Name = "tpMiscellaneous";
            this.tpMiscellaneous.Padding = new System.Windows.Forms.Padding(3);
            this.tpMiscellaneous.Size = new System.Drawing.Size(975, 585);
            this.tpMiscellaneous.TabIndex = 6;
            this.tpMiscellaneous.Text = "Miscellaneous";
            // 
            // cboSecondLang
            // 
            this.cboSecondLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecondLang.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSecondLang.FormattingEnabled = true;
            this.cboSecondLang.Location = new System.Drawing.Point(514, 548);
            this.cboSecondLang.Name = "cboSecondLang";
            this.cboSecondLang.Size = new System.Drawing.Size(447, 31);
            this.cboSecondLang.TabIndex = 535;
            // 
            // label29
            // 
            this.label29.Export = false;
            this.label29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(511, 524);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(267, 21);
            this.label29.TabIndex = 536;
            this.label29.Tag = "6082";
            this.label29.Text = "Print Secondary Language";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Navy;
            this.label33.Export = false;
            this.label33.IsFlexible = false;
            this.label33.Location = new System.Drawing.Point(504, 533);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(4, 4);
            this.label33.TabIndex = 537;
            // 
            // cboLanguageList
            // 
            this.cboLanguageList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguageList.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLanguageList.FormattingEnabled = true;
            this.cboLanguageList.Location = new System.Drawing.Point(513, 483);
            this.cboLanguageList.Name = "cboLanguageList";
            this.cboLanguageList.Size = new System.Drawing.Size(448, 31);
            this.cboLanguageList.TabIndex = 532;
            // 
            // lblPreferredLanguage
            // 
            this.lblPreferredLanguage.Export = false;
            this.lblPreferredLanguage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreferredLanguage.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPreferredLanguage.IsFlexible = false;
            this.lblPreferredLanguage.Location = new System.Drawing.Point(510, 459);
            this.lblPreferredLanguage.Name = "lblPreferredLanguage";
            this.lblPreferredLanguage.Size = new System.Drawing.Size(267, 21);
            this.lblPreferredLanguage.TabIndex = 533;
            this.lblPreferredLanguage.Tag = "6081";
            this.lblPreferredLanguage.Text = "Print Primary Language";
            this.lblPreferredLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label34.Export = false;
            this.label34.IsFlexible = false;
            this.label34.Location = new System.Drawing.Point(503, 468);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(4, 4);
            this.label34.TabIndex = 534;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.OrangeRed;
            this.label27.Export = false;
            this.label27.IsFlexible = false;
            this.label27.Location = new System.Drawing.Point(510, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(4, 4);
            this.label27.TabIndex = 531;
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.OrangeRed;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(517, 8);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(269, 21);
            this.label28.TabIndex = 530;
            this.label28.Tag = "6079";
            this.label28.Text = "Delivery Tender Receipt";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboLabelAddress
            // 
            this.cboLabelAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabelAddress.Enabled = false;
            this.cboLabelAddress.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLabelAddress.FormattingEnabled = true;
            this.cboLabelAddress.Location = new System.Drawing.Point(829, 416);
            this.cboLabelAddress.Name = "cboLabelAddress";
            this.cboLabelAddress.Size = new System.Drawing.Size(142, 31);
            this.cboLabelAddress.TabIndex = 528;
            this.cboLabelAddress.Visible = false;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.OrangeRed;
            this.label25.Export = false;
            this.label25.IsFlexible = false;
            this.label25.Location = new System.Drawing.Point(510, 392);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(4, 4);
            this.label25.TabIndex = 482;
            // 
            // label26
            // 
            this.label26.Export = false;
            this.label26.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.OrangeRed;
            this.label26.IsFlexible = false;
            this.label26.Location = new System.Drawing.Point(517, 383);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(269, 21);
            this.label26.TabIndex = 481;
            this.label26.Tag = "6032";
            this.label26.Text = "Label Print";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Export = false;
            this.label20.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.OrangeRed;
            this.label20.IsFlexible = false;
            this.label20.Location = new System.Drawing.Point(517, 132);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(269, 21);
            this.label20.TabIndex = 476;
            this.label20.Tag = "1446";
            this.label20.Text = "Waiting List Tag";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.OrangeRed;
            this.label23.Export = false;
            this.label23.IsFlexible = false;
            this.label23.Location = new System.Drawing.Point(510, 141);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(4, 4);
            this.label23.TabIndex = 477;
            // 
            // lbWaitingMax
            // 
            this.lbWaitingMax.Export = false;
            this.lbWaitingMax.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWaitingMax.ForeColor = System.Drawing.Color.Navy;
            this.lbWaitingMax.IsFlexible = false;
            this.lbWaitingMax.Location = new System.Drawing.Point(761, 164);
            this.lbWaitingMax.Name = "lbWaitingMax";
            this.lbWaitingMax.Size = new System.Drawing.Size(200, 28);
            this.lbWaitingMax.TabIndex = 475;
            this.lbWaitingMax.Tag = "";
            this.lbWaitingMax.Text = "[ Max : 128 ]";
            this.lbWaitingMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(2, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(483, 575);
            this.tabControl1.TabIndex = 549;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage1.Controls.Add(this.pbLinePanel3);
            this.tabPage1.Controls.Add(this.chkHideCashierOutDetails);
            this.tabPage1.Controls.Add(this.chkPrintSalesItem);
            this.tabPage1.Controls.Add(this.chkForeignCurrencyDetails);
            this.tabPage1.Controls.Add(this.chkPrintDiscountReportAfterCashierOut);
            this.tabPage1.Controls.Add(this.chkHouseAccountSummary);
            this.tabPage1.Controls.Add(this.chkPrintGratuityReportAfterCashierOut);
            this.tabPage1.Controls.Add(this.chkGiftCard);
            this.tabPage1.Controls.Add(this.label39);
            this.tabPage1.Controls.Add(this.chkOtherActivity);
            this.tabPage1.Controls.Add(this.chkPartialPaid);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.chkSalesByServiceProvider);
            this.tabPage1.Controls.Add(this.chkTenderedFromSales);
            this.tabPage1.Controls.Add(this.chkPrintCashUnitAfterCashierOut);
            this.tabPage1.Controls.Add(this.chkSalesTotal);
            this.tabPage1.Controls.Add(this.chkPrintCompCashierOut);
            this.tabPage1.Controls.Add(this.chkCashInOut);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(475, 544);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "#1";
            // 
            // pbLinePanel3
            // 
            this.pbLinePanel3.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel3.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel3.Controls.Add(this.ChkPrintCashierOutDiscount);
            this.pbLinePanel3.Controls.Add(this.rdoGroupDiscount);
            this.pbLinePanel3.Controls.Add(this.rdoUserDefinedDiscount);
            this.pbLinePanel3.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel3.LineWidth = 1.0F;
            this.pbLinePanel3.Location = new System.Drawing.Point(14, 550);
            this.pbLinePanel3.Name = "pbLinePanel3";
            this.pbLinePanel3.Radius = 8;
            this.pbLinePanel3.Size = new System.Drawing.Size(438, 110);
            this.pbLinePanel3.TabIndex = 549;

            // 
            // ChkPrintCashierOutDiscount
            // 
            this.ChkPrintCashierOutDiscount.BackColor = System.Drawing.Color.Transparent;
            this.ChkPrintCashierOutDiscount.Checked = false;
            this.ChkPrintCashierOutDiscount.CheckedBackgroundImage = null;
            this.ChkPrintCashierOutDiscount.CheckedIcon = NResource.ChkBtn_on;
            this.ChkPrintCashierOutDiscount.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ChkPrintCashierOutDiscount.DisableImage = null;
            this.ChkPrintCashierOutDiscount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.ChkPrintCashierOutDiscount.ForeColor = System.Drawing.Color.OrangeRed;
            this.ChkPrintCashierOutDiscount.Icon = NResource.ChkBtn_off;
            this.ChkPrintCashierOutDiscount.LanguageID = "8535";
            this.ChkPrintCashierOutDiscount.Location = new System.Drawing.Point(3, 8);
            this.ChkPrintCashierOutDiscount.Name = "ChkPrintCashierOutDiscount";
            this.ChkPrintCashierOutDiscount.Size = new System.Drawing.Size(432, 24);
            this.ChkPrintCashierOutDiscount.TabIndex = 8514;
            this.ChkPrintCashierOutDiscount.TabStop = false;
            this.ChkPrintCashierOutDiscount.Tag = "8514";
            this.ChkPrintCashierOutDiscount.TagEx = null;
            this.ChkPrintCashierOutDiscount.Text = "Print Discount Per User Defined / Group";
            this.ChkPrintCashierOutDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChkPrintCashierOutDiscount.CheckedChanged += new System.EventHandler(this.ChkPrintCahsierOutDiscount_CheckedChanged);
            // 
            // rdoGroupDiscount
            // 
            this.rdoGroupDiscount.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroupDiscount.CheckedBackgroundImage = null;
            this.rdoGroupDiscount.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoGroupDiscount.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoGroupDiscount.CheckedIcon")));
            this.rdoGroupDiscount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroupDiscount.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoGroupDiscount.Icon = ((System.Drawing.Image)(resources.GetObject("rdoGroupDiscount.Icon")));
            this.rdoGroupDiscount.LanguageID = "8502";
            this.rdoGroupDiscount.Location = new System.Drawing.Point(3, 72);
            this.rdoGroupDiscount.Name = "rdoGroupDiscount";
            this.rdoGroupDiscount.Size = new System.Drawing.Size(432, 28);
            this.rdoGroupDiscount.TabIndex = 8502;
            this.rdoGroupDiscount.Tag = "";
            this.rdoGroupDiscount.Text = "Group Discount";
            this.rdoGroupDiscount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoGroupDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoGroupDiscount.UseVisualStyleBackColor = true;
            // 
            // rdoUserDefinedDiscount
            // 
            this.rdoUserDefinedDiscount.BackColor = System.Drawing.Color.Transparent;
            this.rdoUserDefinedDiscount.Checked = true;
            this.rdoUserDefinedDiscount.CheckedBackgroundImage = null;
            this.rdoUserDefinedDiscount.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoUserDefinedDiscount.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoUserDefinedDiscount.CheckedIcon")));
            this.rdoUserDefinedDiscount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoUserDefinedDiscount.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoUserDefinedDiscount.Icon = ((System.Drawing.Image)(resources.GetObject("rdoUserDefinedDiscount.Icon")));
            this.rdoUserDefinedDiscount.LanguageID = "8515";
            this.rdoUserDefinedDiscount.Location = new System.Drawing.Point(3, 38);
            this.rdoUserDefinedDiscount.Name = "rdoUserDefinedDiscount";
            this.rdoUserDefinedDiscount.Size = new System.Drawing.Size(432, 28);
            this.rdoUserDefinedDiscount.TabIndex = 8515;
            this.rdoUserDefinedDiscount.TabStop = true;
            this.rdoUserDefinedDiscount.Tag = "";
            this.rdoUserDefinedDiscount.Text = "User Defined Discount";
            this.rdoUserDefinedDiscount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoUserDefinedDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoUserDefinedDiscount.UseVisualStyleBackColor = true;
            // 
            // chkHideCashierOutDetails
            // 
            this.chkHideCashierOutDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHideCashierOutDetails.BackColor = System.Drawing.Color.Transparent;
            this.chkHideCashierOutDetails.Checked = false;
            this.chkHideCashierOutDetails.CheckedBackgroundImage = null;
            this.chkHideCashierOutDetails.CheckedIcon = NResource.ChkBtn_on;
            this.chkHideCashierOutDetails.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkHideCashierOutDetails.DisableImage = null;
            this.chkHideCashierOutDetails.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHideCashierOutDetails.ForeColor = System.Drawing.Color.Navy;
            this.chkHideCashierOutDetails.Icon = NResource.ChkBtn_off;
            this.chkHideCashierOutDetails.LanguageID = "7847";
            this.chkHideCashierOutDetails.Location = new System.Drawing.Point(9, 482);
            this.chkHideCashierOutDetails.Name = "chkHideCashierOutDetails";
            this.chkHideCashierOutDetails.Size = new System.Drawing.Size(409, 28);
            this.chkHideCashierOutDetails.TabIndex = 548;
            this.chkHideCashierOutDetails.TabStop = false;
            this.chkHideCashierOutDetails.TagEx = null;
            this.chkHideCashierOutDetails.Text = "Hide Cashier Out and Sales Details";
            this.chkHideCashierOutDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkHideCashierOutDetails.CheckedChanged += new System.EventHandler(this.chkHideCashierOutDetails_CheckedChanged);
            // 
            // chkPrintSalesItem
            // 
            this.chkPrintSalesItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrintSalesItem.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintSalesItem.Checked = false;
            this.chkPrintSalesItem.CheckedBackgroundImage = null;
            this.chkPrintSalesItem.CheckedIcon = NResource.ChkBtn_on;
            this.chkPrintSalesItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintSalesItem.DisableImage = null;
            this.chkPrintSalesItem.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintSalesItem.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintSalesItem.Icon = NResource.ChkBtn_off;
            this.chkPrintSalesItem.LanguageID = "6840";
            this.chkPrintSalesItem.Location = new System.Drawing.Point(9, 448);
            this.chkPrintSalesItem.Name = "chkPrintSalesItem";
            this.chkPrintSalesItem.Size = new System.Drawing.Size(409, 28);
            this.chkPrintSalesItem.TabIndex = 460;
            this.chkPrintSalesItem.TabStop = false;
            this.chkPrintSalesItem.TagEx = null;
            this.chkPrintSalesItem.Text = "Print Item Sales";
            this.chkPrintSalesItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPrintSalesItem.CheckedChanged += new System.EventHandler(this.chkPrintCashierOut_CheckedChanged);
            // 
            // chkForeignCurrencyDetails
            // 
            this.chkForeignCurrencyDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkForeignCurrencyDetails.BackColor = System.Drawing.Color.Transparent;
            this.chkForeignCurrencyDetails.Checked = false;
            this.chkForeignCurrencyDetails.CheckedBackgroundImage = null;
            this.chkForeignCurrencyDetails.CheckedIcon = NResource.ChkBtn_on;
            this.chkForeignCurrencyDetails.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkForeignCurrencyDetails.DisableImage = null;
            this.chkForeignCurrencyDetails.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkForeignCurrencyDetails.ForeColor = System.Drawing.Color.Navy;
            this.chkForeignCurrencyDetails.Icon = NResource.ChkBtn_off;
            this.chkForeignCurrencyDetails.LanguageID = "6831";
            this.chkForeignCurrencyDetails.Location = new System.Drawing.Point(9, 516);
            this.chkForeignCurrencyDetails.Name = "chkForeignCurrencyDetails";
            this.chkForeignCurrencyDetails.Size = new System.Drawing.Size(409, 28);
            this.chkForeignCurrencyDetails.TabIndex = 547;
            this.chkForeignCurrencyDetails.TabStop = false;
            this.chkForeignCurrencyDetails.TagEx = null;
            this.chkForeignCurrencyDetails.Text = "Print Foreign Currencies Details";
            this.chkForeignCurrencyDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkForeignCurrencyDetails.Visible = false;
            // 
            // chkPrintDiscountReportAfterCashierOut
            // 
            this.chkPrintDiscountReportAfterCashierOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrintDiscountReportAfterCashierOut.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintDiscountReportAfterCashierOut.Checked = false;
            this.chkPrintDiscountReportAfterCashierOut.CheckedBackgroundImage = null;
            this.chkPrintDiscountReportAfterCashierOut.CheckedIcon = NResource.ChkBtn_on;
            this.chkPrintDiscountReportAfterCashierOut.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintDiscountReportAfterCashierOut.DisableImage = null;
            this.chkPrintDiscountReportAfterCashierOut.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintDiscountReportAfterCashierOut.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintDiscountReportAfterCashierOut.Icon = NResource.ChkBtn_off;
            this.chkPrintDiscountReportAfterCashierOut.LanguageID = "5589";
            this.chkPrintDiscountReportAfterCashierOut.Location = new System.Drawing.Point(9, 74);
            this.chkPrintDiscountReportAfterCashierOut.Name = "chkPrintDiscountReportAfterCashierOut";
            this.chkPrintDiscountReportAfterCashierOut.Size = new System.Drawing.Size(409, 28);
            this.chkPrintDiscountReportAfterCashierOut.TabIndex = 451;
            this.chkPrintDiscountReportAfterCashierOut.TabStop = false;
            this.chkPrintDiscountReportAfterCashierOut.TagEx = null;
            this.chkPrintDiscountReportAfterCashierOut.Text = "Print Discount Report After Cashier Out Report";
            this.chkPrintDiscountReportAfterCashierOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPrintDiscountReportAfterCashierOut.CheckedChanged += new System.EventHandler(this.chkPrintCashierOut_CheckedChanged);
            this.chkPrintDiscountReportAfterCashierOut.Click += new System.EventHandler(this.F_SET_PRINTOPTION_N_Load);
            // 
            // chkHouseAccountSummary
            // 
            this.chkHouseAccountSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHouseAccountSummary.BackColor = System.Drawing.Color.Transparent;
            this.chkHouseAccountSummary.Checked = false;
            this.chkHouseAccountSummary.CheckedBackgroundImage = null;
            this.chkHouseAccountSummary.CheckedIcon = NResource.ChkBtn_on;
            this.chkHouseAccountSummary.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkHouseAccountSummary.DisableImage = null;
            this.chkHouseAccountSummary.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHouseAccountSummary.ForeColor = System.Drawing.Color.Navy;
            this.chkHouseAccountSummary.Icon = NResource.ChkBtn_off;
            this.chkHouseAccountSummary.LanguageID = "6839";
            this.chkHouseAccountSummary.Location = new System.Drawing.Point(9, 414);
            this.chkHouseAccountSummary.Name = "chkHouseAccountSummary";
            this.chkHouseAccountSummary.Size = new System.Drawing.Size(409, 28);
            this.chkHouseAccountSummary.TabIndex = 546;
            this.chkHouseAccountSummary.TabStop = false;
            this.chkHouseAccountSummary.TagEx = null;
            this.chkHouseAccountSummary.Text = "Print House Account Summary";
            this.chkHouseAccountSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkHouseAccountSummary.CheckedChanged += new System.EventHandler(this.chkPrintCashierOut_CheckedChanged);
            // 
            // chkPrintGratuityReportAfterCashierOut
            // 
            this.chkPrintGratuityReportAfterCashierOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrintGratuityReportAfterCashierOut.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintGratuityReportAfterCashierOut.Checked = false;
            this.chkPrintGratuityReportAfterCashierOut.CheckedBackgroundImage = null;
            this.chkPrintGratuityReportAfterCashierOut.CheckedIcon = NResource.ChkBtn_on;
            this.chkPrintGratuityReportAfterCashierOut.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintGratuityReportAfterCashierOut.DisableImage = null;
            this.chkPrintGratuityReportAfterCashierOut.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintGratuityReportAfterCashierOut.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintGratuityReportAfterCashierOut.Icon = NResource.ChkBtn_off;
            this.chkPrintGratuityReportAfterCashierOut.LanguageID = "5588";
            this.chkPrintGratuityReportAfterCashierOut.Location = new System.Drawing.Point(9, 40);
            this.chkPrintGratuityReportAfterCashierOut.Name = "chkPrintGratuityReportAfterCashierOut";
            this.chkPrintGratuityReportAfterCashierOut.Size = new System.Drawing.Size(409, 28);
            this.chkPrintGratuityReportAfterCashierOut.TabIndex = 446;
            this.chkPrintGratuityReportAfterCashierOut.TabStop = false;
            this.chkPrintGratuityReportAfterCashierOut.TagEx = null;
            this.chkPrintGratuityReportAfterCashierOut.Text = "Print Gratuity Report After Cashier Out Report";
            this.chkPrintGratuityReportAfterCashierOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPrintGratuityReportAfterCashierOut.CheckedChanged += new System.EventHandler(this.chkPrintCashierOut_CheckedChanged);
            this.chkPrintGratuityReportAfterCashierOut.Click += new System.EventHandler(this.F_SET_PRINTOPTION_N_Load);
            // 
            // chkGiftCard
            // 
            this.chkGiftCard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGiftCard.BackColor = System.Drawing.Color.Transparent;
            this.chkGiftCard.Checked = false;
            this.chkGiftCard.CheckedBackgroundImage = null;
            this.chkGiftCard.CheckedIcon = NResource.ChkBtn_on;
            this.chkGiftCard.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkGiftCard.DisableImage = null;
            this.chkGiftCard.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGiftCard.ForeColor = System.Drawing.Color.Navy;
            this.chkGiftCard.Icon = NResource.ChkBtn_off;
            this.chkGiftCard.LanguageID = "6838";
            this.chkGiftCard.Location = new System.Drawing.Point(9, 380);
            this.chkGiftCard.Name = "chkGiftCard";
            this.chkGiftCard.Size = new System.Drawing.Size(409, 28);
            this.chkGiftCard.TabIndex = 545;
            this.chkGiftCard.TabStop = false;
            this.chkGiftCard.TagEx = null;
            this.chkGiftCard.Text = "Print Gift Card Summary";
            this.chkGiftCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkGiftCard.CheckedChanged += new System.EventHandler(this.chkPrintCashierOut_CheckedChanged);
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.OrangeRed;
            this.label39.Export = false;
            this.label39.IsFlexible = false;
            this.label39.Location = new System.Drawing.Point(11, 20);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(4, 4);
            this.label39.TabIndex = 465;
            // 
            // chkOtherActivity
            // 
            this.chkOtherActivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOtherActivity.BackColor = System.Drawing.Color.Transparent;
            this.chkOtherActivity.Checked = false;
            this.chkOtherActivity.CheckedBackgroundImage = null;
            this.chkOtherActivity.CheckedIcon = NResource.ChkBtn_on;
            this.chkOtherActivity.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOtherActivity.DisableImage = null;
            this.chkOtherActivity.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOtherActivity.ForeColor = System.Drawing.Color.Navy;
            this.chkOtherActivity.Icon = NResource.ChkBtn_off;
            this.chkOtherActivity.LanguageID = "6837";
            this.chkOtherActivity.Location = new System.Drawing.Point(9, 346);
            this.chkOtherActivity.Name = "chkOtherActivity";
            this.chkOtherActivity.Size = new System.Drawing.Size(409, 28);
            this.chkOtherActivity.TabIndex = 544;
            this.chkOtherActivity.TabStop = false;
            this.chkOtherActivity.TagEx = null;
            this.chkOtherActivity.Text = "Print Other Actitvity";
            this.chkOtherActivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOtherActivity.CheckedChanged += new System.EventHandler(this.chkPrintCashierOut_CheckedChanged);
            // 
            // chkPartialPaid
            // 
            this.chkPartialPaid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPartialPaid.BackColor = System.Drawing.Color.Transparent;
            this.chkPartialPaid.Checked = false;
            this.chkPartialPaid.CheckedBackgroundImage = null;
            this.chkPartialPaid.CheckedIcon = NResource.ChkBtn_on;
            this.chkPartialPaid.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPartialPaid.DisableImage = null;
            this.chkPartialPaid.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPartialPaid.ForeColor = System.Drawing.Color.Navy;
            this.chkPartialPaid.Icon = NResource.ChkBtn_off;
            this.chkPartialPaid.LanguageID = "6836";
            this.chkPartialPaid.Location = new System.Drawing.Point(9, 312);
            this.chkPartialPaid.Name = "chkPartialPaid";
            this.chkPartialPaid.Size = new System.Drawing.Size(409, 28);
            this.chkPartialPaid.TabIndex = 543;
            this.chkPartialPaid.TabStop = false;
            this.chkPartialPaid.TagEx = null;
            this.chkPartialPaid.Text = "Print Partial Paid";
            this.chkPartialPaid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPartialPaid.CheckedChanged += new System.EventHandler(this.chkPrintCashierOut_CheckedChanged);
            // 
            // label40
            // 
            this.label40.Export = false;
            this.label40.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.OrangeRed;
            this.label40.IsFlexible = false;
            this.label40.Location = new System.Drawing.Point(18, 11);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(269, 21);
            this.label40.TabIndex = 464;
            this.label40.Tag = "1348";
            this.label40.Text = "Cashier Out";
        }
    }
}
