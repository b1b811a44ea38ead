/*
 * Sets layout, fonts and default text for the gift card, house account and item list report
 * controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_MAIN_ENDOFSHIFT : ZENMETOR.Util.POSForm
	{		
		/// <summary>
		/// Both section checkboxes here share the chkSectionPrint_MouseClick handler, and the item
		/// rows start hidden.
		/// </summary>
		private void InitializeComponentPart5()
		{
            chkFGiftCardSummary.DisableImage = null;
            chkFGiftCardSummary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            chkFGiftCardSummary.ForeColor = System.Drawing.Color.DarkOliveGreen;
            chkFGiftCardSummary.Icon = global::POPs.NResource.ChkBtn_off;
            chkFGiftCardSummary.LanguageID = "";
            chkFGiftCardSummary.Location = new System.Drawing.Point(5, 6);
            chkFGiftCardSummary.Name = "chkFGiftCardSummary";
            chkFGiftCardSummary.Size = new System.Drawing.Size(236, 18);
            chkFGiftCardSummary.TabIndex = 605;
            chkFGiftCardSummary.TabStop = false;
            chkFGiftCardSummary.TagEx = null;
            chkFGiftCardSummary.Text = "G. Gift Card Summary";
            chkFGiftCardSummary.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkFGiftCardSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkSectionPrint_MouseClick);
            // 
            // lbFUnitCount
            // 
            lbFUnitCount.BackColor = System.Drawing.Color.Ivory;
            lbFUnitCount.Export = false;
            lbFUnitCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lbFUnitCount.ForeColor = System.Drawing.Color.Navy;
            lbFUnitCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFUnitCount.IsFlexible = false;
            lbFUnitCount.Location = new System.Drawing.Point(198, 37);
            lbFUnitCount.Name = "lbFUnitCount";
            lbFUnitCount.Size = new System.Drawing.Size(94, 13);
            lbFUnitCount.TabIndex = 566;
            lbFUnitCount.Tag = "1911";
            lbFUnitCount.Text = "Count";
            lbFUnitCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFGiftCardSalesCount
            // 
            lbFGiftCardSalesCount.BackColor = System.Drawing.Color.Ivory;
            lbFGiftCardSalesCount.Export = false;
            lbFGiftCardSalesCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbFGiftCardSalesCount.ForeColor = System.Drawing.Color.Navy;
            lbFGiftCardSalesCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFGiftCardSalesCount.IsFlexible = false;
            lbFGiftCardSalesCount.Location = new System.Drawing.Point(198, 95);
            lbFGiftCardSalesCount.Name = "lbFGiftCardSalesCount";
            lbFGiftCardSalesCount.Size = new System.Drawing.Size(94, 13);
            lbFGiftCardSalesCount.TabIndex = 565;
            lbFGiftCardSalesCount.Text = "0";
            lbFGiftCardSalesCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFGiftCardRechargeCount
            // 
            lbFGiftCardRechargeCount.BackColor = System.Drawing.Color.Ivory;
            lbFGiftCardRechargeCount.Export = false;
            lbFGiftCardRechargeCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbFGiftCardRechargeCount.ForeColor = System.Drawing.Color.Navy;
            lbFGiftCardRechargeCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFGiftCardRechargeCount.IsFlexible = false;
            lbFGiftCardRechargeCount.Location = new System.Drawing.Point(198, 77);
            lbFGiftCardRechargeCount.Name = "lbFGiftCardRechargeCount";
            lbFGiftCardRechargeCount.Size = new System.Drawing.Size(94, 13);
            lbFGiftCardRechargeCount.TabIndex = 564;
            lbFGiftCardRechargeCount.Text = "0";
            lbFGiftCardRechargeCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFGiftCardActivationCount
            // 
            lbFGiftCardActivationCount.BackColor = System.Drawing.Color.Ivory;
            lbFGiftCardActivationCount.Export = false;
            lbFGiftCardActivationCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbFGiftCardActivationCount.ForeColor = System.Drawing.Color.Navy;
            lbFGiftCardActivationCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFGiftCardActivationCount.IsFlexible = false;
            lbFGiftCardActivationCount.Location = new System.Drawing.Point(198, 59);
            lbFGiftCardActivationCount.Name = "lbFGiftCardActivationCount";
            lbFGiftCardActivationCount.Size = new System.Drawing.Size(94, 13);
            lbFGiftCardActivationCount.TabIndex = 563;
            lbFGiftCardActivationCount.Text = "0";
            lbFGiftCardActivationCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            label25.BackColor = System.Drawing.Color.Black;
            label25.Export = false;
            label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label25.IsFlexible = false;
            label25.Location = new System.Drawing.Point(33, 54);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(405, 1);
            label25.TabIndex = 562;
            label25.Text = "____________________________________________________________";
            // 
            // lbFGiftCardSalesTitle
            // 
            lbFGiftCardSalesTitle.AutoSize = true;
            lbFGiftCardSalesTitle.Export = false;
            lbFGiftCardSalesTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lbFGiftCardSalesTitle.ForeColor = System.Drawing.Color.Navy;
            lbFGiftCardSalesTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFGiftCardSalesTitle.IsFlexible = false;
            lbFGiftCardSalesTitle.Location = new System.Drawing.Point(33, 95);
            lbFGiftCardSalesTitle.Name = "lbFGiftCardSalesTitle";
            lbFGiftCardSalesTitle.Size = new System.Drawing.Size(97, 13);
            lbFGiftCardSalesTitle.TabIndex = 561;
            lbFGiftCardSalesTitle.Tag = "";
            lbFGiftCardSalesTitle.Text = "- Gift Card Sales";
            lbFGiftCardSalesTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFGiftCardRechargeTitle
            // 
            lbFGiftCardRechargeTitle.AutoSize = true;
            lbFGiftCardRechargeTitle.Export = false;
            lbFGiftCardRechargeTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lbFGiftCardRechargeTitle.ForeColor = System.Drawing.Color.Navy;
            lbFGiftCardRechargeTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFGiftCardRechargeTitle.IsFlexible = false;
            lbFGiftCardRechargeTitle.Location = new System.Drawing.Point(33, 77);
            lbFGiftCardRechargeTitle.Name = "lbFGiftCardRechargeTitle";
            lbFGiftCardRechargeTitle.Size = new System.Drawing.Size(121, 13);
            lbFGiftCardRechargeTitle.TabIndex = 560;
            lbFGiftCardRechargeTitle.Tag = "";
            lbFGiftCardRechargeTitle.Text = "- Gift Card Recharge";
            lbFGiftCardRechargeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFGiftCardRecharge
            // 
            lbFGiftCardRecharge.BackColor = System.Drawing.Color.Ivory;
            lbFGiftCardRecharge.Export = false;
            lbFGiftCardRecharge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbFGiftCardRecharge.ForeColor = System.Drawing.Color.Navy;
            lbFGiftCardRecharge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFGiftCardRecharge.IsFlexible = false;
            lbFGiftCardRecharge.Location = new System.Drawing.Point(333, 77);
            lbFGiftCardRecharge.Name = "lbFGiftCardRecharge";
            lbFGiftCardRecharge.Size = new System.Drawing.Size(94, 13);
            lbFGiftCardRecharge.TabIndex = 559;
            lbFGiftCardRecharge.Text = "0.00";
            lbFGiftCardRecharge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFGiftCardSales
            // 
            lbFGiftCardSales.BackColor = System.Drawing.Color.Ivory;
            lbFGiftCardSales.Export = false;
            lbFGiftCardSales.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbFGiftCardSales.ForeColor = System.Drawing.Color.Navy;
            lbFGiftCardSales.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFGiftCardSales.IsFlexible = false;
            lbFGiftCardSales.Location = new System.Drawing.Point(333, 95);
            lbFGiftCardSales.Name = "lbFGiftCardSales";
            lbFGiftCardSales.Size = new System.Drawing.Size(94, 13);
            lbFGiftCardSales.TabIndex = 558;
            lbFGiftCardSales.Text = "0.00";
            lbFGiftCardSales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFUnit
            // 
            lbFUnit.BackColor = System.Drawing.Color.Ivory;
            lbFUnit.Export = false;
            lbFUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbFUnit.ForeColor = System.Drawing.Color.Navy;
            lbFUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFUnit.IsFlexible = false;
            lbFUnit.Location = new System.Drawing.Point(333, 37);
            lbFUnit.Name = "lbFUnit";
            lbFUnit.Size = new System.Drawing.Size(94, 13);
            lbFUnit.TabIndex = 556;
            lbFUnit.Tag = "1523";
            lbFUnit.Text = "Amount";
            lbFUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFUnitTitle
            // 
            lbFUnitTitle.AutoSize = true;
            lbFUnitTitle.Export = false;
            lbFUnitTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lbFUnitTitle.ForeColor = System.Drawing.Color.Navy;
            lbFUnitTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFUnitTitle.IsFlexible = false;
            lbFUnitTitle.Location = new System.Drawing.Point(33, 37);
            lbFUnitTitle.Name = "lbFUnitTitle";
            lbFUnitTitle.Size = new System.Drawing.Size(30, 13);
            lbFUnitTitle.TabIndex = 557;
            lbFUnitTitle.Tag = "5019";
            lbFUnitTitle.Text = "Unit";
            lbFUnitTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFGiftCardActivation
            // 
            lbFGiftCardActivation.BackColor = System.Drawing.Color.Ivory;
            lbFGiftCardActivation.Export = false;
            lbFGiftCardActivation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbFGiftCardActivation.ForeColor = System.Drawing.Color.Navy;
            lbFGiftCardActivation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFGiftCardActivation.IsFlexible = false;
            lbFGiftCardActivation.Location = new System.Drawing.Point(333, 59);
            lbFGiftCardActivation.Name = "lbFGiftCardActivation";
            lbFGiftCardActivation.Size = new System.Drawing.Size(94, 13);
            lbFGiftCardActivation.TabIndex = 554;
            lbFGiftCardActivation.Text = "0.00";
            lbFGiftCardActivation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFGiftCardActivationTitle
            // 
            lbFGiftCardActivationTitle.AutoSize = true;
            lbFGiftCardActivationTitle.Export = false;
            lbFGiftCardActivationTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lbFGiftCardActivationTitle.ForeColor = System.Drawing.Color.Navy;
            lbFGiftCardActivationTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbFGiftCardActivationTitle.IsFlexible = false;
            lbFGiftCardActivationTitle.Location = new System.Drawing.Point(33, 59);
            lbFGiftCardActivationTitle.Name = "lbFGiftCardActivationTitle";
            lbFGiftCardActivationTitle.Size = new System.Drawing.Size(125, 13);
            lbFGiftCardActivationTitle.TabIndex = 555;
            lbFGiftCardActivationTitle.Tag = "";
            lbFGiftCardActivationTitle.Text = "- Gift Card Activation";
            lbFGiftCardActivationTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            label42.BackColor = System.Drawing.Color.Black;
            label42.Export = false;
            label42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label42.IsFlexible = false;
            label42.Location = new System.Drawing.Point(7, 27);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(430, 2);
            label42.TabIndex = 553;
            // 
            // tabHouseAccount
            // 
            this.tabHouseAccount.Controls.Add(this.panel9);
            this.tabHouseAccount.Location = new System.Drawing.Point(1, 106);
            this.tabHouseAccount.Name = "tabHouseAccount";
            this.tabHouseAccount.Size = new System.Drawing.Size(465, 389);
            this.tabHouseAccount.TabIndex = 6;
            this.tabHouseAccount.Tag = "1644";
            this.tabHouseAccount.Text = "House Account";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Ivory;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.chkGHouseAccountSummary);
            this.panel9.Controls.Add(this.lblHouseCountTitle);
            this.panel9.Controls.Add(this.lblHouseCheckCount);
            this.panel9.Controls.Add(this.lblHouseCardCount);
            this.panel9.Controls.Add(this.lblHouseCashCount);
            this.panel9.Controls.Add(this.label20);
            this.panel9.Controls.Add(this.lblHouseCheckTitle);
            this.panel9.Controls.Add(this.lblHouseCardTitle);
            this.panel9.Controls.Add(this.lblHouseCard);
            this.panel9.Controls.Add(this.lblHouseCheck);
            this.panel9.Controls.Add(this.lblHouseAmountTitle);
            this.panel9.Controls.Add(this.lblHousePayTypeTitle);
            this.panel9.Controls.Add(this.lblHouseCash);
            this.panel9.Controls.Add(this.lblHouseCashTitle);
            this.panel9.Controls.Add(this.label60);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(465, 389);
            this.panel9.TabIndex = 344;
            // 
            // chkGHouseAccountSummary
            // 
            this.chkGHouseAccountSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGHouseAccountSummary.BackColor = System.Drawing.Color.Transparent;
            this.chkGHouseAccountSummary.Checked = true;
            this.chkGHouseAccountSummary.CheckedBackgroundImage = null;
            this.chkGHouseAccountSummary.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkGHouseAccountSummary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGHouseAccountSummary.DisableImage = null;
            this.chkGHouseAccountSummary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkGHouseAccountSummary.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkGHouseAccountSummary.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkGHouseAccountSummary.LanguageID = "";
            this.chkGHouseAccountSummary.Location = new System.Drawing.Point(11, 7);
            this.chkGHouseAccountSummary.Name = "chkGHouseAccountSummary";
            this.chkGHouseAccountSummary.Size = new System.Drawing.Size(236, 18);
            this.chkGHouseAccountSummary.TabIndex = 632;
            this.chkGHouseAccountSummary.TabStop = false;
            this.chkGHouseAccountSummary.TagEx = null;
            this.chkGHouseAccountSummary.Text = "H. House Account Summanry";
            this.chkGHouseAccountSummary.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkGHouseAccountSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkSectionPrint_MouseClick);
            // 
            // lblHouseCountTitle
            // 
            this.lblHouseCountTitle.BackColor = System.Drawing.Color.Ivory;
            this.lblHouseCountTitle.Export = false;
            this.lblHouseCountTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHouseCountTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblHouseCountTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHouseCountTitle.IsFlexible = false;
            this.lblHouseCountTitle.Location = new System.Drawing.Point(198, 38);
            this.lblHouseCountTitle.Name = "lblHouseCountTitle";
            this.lblHouseCountTitle.Size = new System.Drawing.Size(94, 13);
            this.lblHouseCountTitle.TabIndex = 631;
            this.lblHouseCountTitle.Tag = "1911";
            this.lblHouseCountTitle.Text = "Count";
            this.lblHouseCountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHouseCheckCount
            // 
            this.lblHouseCheckCount.BackColor = System.Drawing.Color.Ivory;
            this.lblHouseCheckCount.Export = false;
            this.lblHouseCheckCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseCheckCount.ForeColor = System.Drawing.Color.Navy;
            this.lblHouseCheckCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHouseCheckCount.IsFlexible = false;
            this.lblHouseCheckCount.Location = new System.Drawing.Point(198, 100);
            this.lblHouseCheckCount.Name = "lblHouseCheckCount";
            this.lblHouseCheckCount.Size = new System.Drawing.Size(94, 13);
            this.lblHouseCheckCount.TabIndex = 630;
            this.lblHouseCheckCount.Text = "0";
            this.lblHouseCheckCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHouseCardCount
            // 
            this.lblHouseCardCount.BackColor = System.Drawing.Color.Ivory;
            this.lblHouseCardCount.Export = false;
            this.lblHouseCardCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseCardCount.ForeColor = System.Drawing.Color.Navy;
            this.lblHouseCardCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHouseCardCount.IsFlexible = false;
            this.lblHouseCardCount.Location = new System.Drawing.Point(198, 82);
            this.lblHouseCardCount.Name = "lblHouseCardCount";
            this.lblHouseCardCount.Size = new System.Drawing.Size(94, 13);
            this.lblHouseCardCount.TabIndex = 629;
            this.lblHouseCardCount.Text = "0";
            this.lblHouseCardCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHouseCashCount
            // 
            this.lblHouseCashCount.BackColor = System.Drawing.Color.Ivory;
            this.lblHouseCashCount.Export = false;
            this.lblHouseCashCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseCashCount.ForeColor = System.Drawing.Color.Navy;
            this.lblHouseCashCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHouseCashCount.IsFlexible = false;
            this.lblHouseCashCount.Location = new System.Drawing.Point(198, 64);
            this.lblHouseCashCount.Name = "lblHouseCashCount";
            this.lblHouseCashCount.Size = new System.Drawing.Size(94, 13);
            this.lblHouseCashCount.TabIndex = 628;
            this.lblHouseCashCount.Text = "0";
            this.lblHouseCashCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Black;
            this.label20.Export = false;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.IsFlexible = false;
            this.label20.Location = new System.Drawing.Point(33, 55);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(405, 1);
            this.label20.TabIndex = 627;
            this.label20.Text = "____________________________________________________________";
            // 
            // lblHouseCheckTitle
            // 
            this.lblHouseCheckTitle.AutoSize = true;
            this.lblHouseCheckTitle.Export = false;
            this.lblHouseCheckTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHouseCheckTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblHouseCheckTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHouseCheckTitle.IsFlexible = false;
            this.lblHouseCheckTitle.Location = new System.Drawing.Point(33, 100);
            this.lblHouseCheckTitle.Name = "lblHouseCheckTitle";
            this.lblHouseCheckTitle.Size = new System.Drawing.Size(53, 13);
            this.lblHouseCheckTitle.TabIndex = 626;
            this.lblHouseCheckTitle.Tag = "";
            this.lblHouseCheckTitle.Text = "c. Check";
            this.lblHouseCheckTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHouseCardTitle
            // 
            this.lblHouseCardTitle.AutoSize = true;
            this.lblHouseCardTitle.Export = false;
            this.lblHouseCardTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHouseCardTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblHouseCardTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHouseCardTitle.IsFlexible = false;
            this.lblHouseCardTitle.Location = new System.Drawing.Point(33, 82);
            this.lblHouseCardTitle.Name = "lblHouseCardTitle";
            this.lblHouseCardTitle.Size = new System.Drawing.Size(46, 13);
            this.lblHouseCardTitle.TabIndex = 625;
            this.lblHouseCardTitle.Tag = "";
            this.lblHouseCardTitle.Text = "b. Card";
            this.lblHouseCardTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHouseCard
            // 
            this.lblHouseCard.BackColor = System.Drawing.Color.Ivory;
            this.lblHouseCard.Export = false;
            this.lblHouseCard.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseCard.ForeColor = System.Drawing.Color.Navy;
            this.lblHouseCard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHouseCard.IsFlexible = false;
            this.lblHouseCard.Location = new System.Drawing.Point(333, 82);
            this.lblHouseCard.Name = "lblHouseCard";
            this.lblHouseCard.Size = new System.Drawing.Size(94, 13);
            this.lblHouseCard.TabIndex = 624;
            this.lblHouseCard.Text = "0.00";
            this.lblHouseCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHouseCheck
            // 
            this.lblHouseCheck.BackColor = System.Drawing.Color.Ivory;
            this.lblHouseCheck.Export = false;
            this.lblHouseCheck.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseCheck.ForeColor = System.Drawing.Color.Navy;
            this.lblHouseCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHouseCheck.IsFlexible = false;
            this.lblHouseCheck.Location = new System.Drawing.Point(333, 100);
            this.lblHouseCheck.Name = "lblHouseCheck";
            this.lblHouseCheck.Size = new System.Drawing.Size(94, 13);
            this.lblHouseCheck.TabIndex = 623;
            this.lblHouseCheck.Text = "0.00";
            this.lblHouseCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHouseAmountTitle
            // 
            this.lblHouseAmountTitle.BackColor = System.Drawing.Color.Ivory;
            this.lblHouseAmountTitle.Export = false;
            this.lblHouseAmountTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseAmountTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblHouseAmountTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHouseAmountTitle.IsFlexible = false;
            this.lblHouseAmountTitle.Location = new System.Drawing.Point(333, 38);
            this.lblHouseAmountTitle.Name = "lblHouseAmountTitle";
            this.lblHouseAmountTitle.Size = new System.Drawing.Size(94, 13);
            this.lblHouseAmountTitle.TabIndex = 621;
            this.lblHouseAmountTitle.Tag = "1523";
            this.lblHouseAmountTitle.Text = "Amount";
            this.lblHouseAmountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHousePayTypeTitle
            // 
            this.lblHousePayTypeTitle.AutoSize = true;
            this.lblHousePayTypeTitle.Export = false;
            this.lblHousePayTypeTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHousePayTypeTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblHousePayTypeTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHousePayTypeTitle.IsFlexible = false;
            this.lblHousePayTypeTitle.Location = new System.Drawing.Point(33, 38);
            this.lblHousePayTypeTitle.Name = "lblHousePayTypeTitle";
            this.lblHousePayTypeTitle.Size = new System.Drawing.Size(59, 13);
            this.lblHousePayTypeTitle.TabIndex = 622;
            this.lblHousePayTypeTitle.Tag = "1778";
            this.lblHousePayTypeTitle.Text = "Pay Type";
            this.lblHousePayTypeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHouseCash
            // 
            this.lblHouseCash.BackColor = System.Drawing.Color.Ivory;
            this.lblHouseCash.Export = false;
            this.lblHouseCash.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseCash.ForeColor = System.Drawing.Color.Navy;
            this.lblHouseCash.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHouseCash.IsFlexible = false;
            this.lblHouseCash.Location = new System.Drawing.Point(333, 64);
            this.lblHouseCash.Name = "lblHouseCash";
            this.lblHouseCash.Size = new System.Drawing.Size(94, 13);
            this.lblHouseCash.TabIndex = 619;
            this.lblHouseCash.Text = "0.00";
            this.lblHouseCash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHouseCashTitle
            // 
            this.lblHouseCashTitle.AutoSize = true;
            this.lblHouseCashTitle.Export = false;
            this.lblHouseCashTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHouseCashTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblHouseCashTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHouseCashTitle.IsFlexible = false;
            this.lblHouseCashTitle.Location = new System.Drawing.Point(33, 64);
            this.lblHouseCashTitle.Name = "lblHouseCashTitle";
            this.lblHouseCashTitle.Size = new System.Drawing.Size(47, 13);
            this.lblHouseCashTitle.TabIndex = 620;
            this.lblHouseCashTitle.Tag = "";
            this.lblHouseCashTitle.Text = "a. Cash";
            this.lblHouseCashTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.Black;
            this.label60.Export = false;
            this.label60.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label60.IsFlexible = false;
            this.label60.Location = new System.Drawing.Point(7, 26);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(430, 2);
            this.label60.TabIndex = 618;
            // 
            // tabItemList
            // 
            this.tabItemList.Controls.Add(this.panel2);
            this.tabItemList.Location = new System.Drawing.Point(1, 106);
            this.tabItemList.Name = "tabItemList";
            this.tabItemList.Size = new System.Drawing.Size(465, 389);
            this.tabItemList.TabIndex = 8;
            this.tabItemList.Tag = "1153";
            this.tabItemList.Text = "Item List";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Ivory;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblItemCnt12);
            this.panel2.Controls.Add(this.lblItemCnt11);
            this.panel2.Controls.Add(this.lblItemCnt10);
            this.panel2.Controls.Add(this.lblItemAmt11);
            this.panel2.Controls.Add(this.lblItemName11);
            this.panel2.Controls.Add(this.lblItemAmt12);
            this.panel2.Controls.Add(this.lblItemName12);
            this.panel2.Controls.Add(this.lblItemName10);
            this.panel2.Controls.Add(this.lblItemAmt10);
            this.panel2.Controls.Add(this.lblItemCnt9);
            this.panel2.Controls.Add(this.lblItemCnt8);
            this.panel2.Controls.Add(this.lblItemCnt7);
            this.panel2.Controls.Add(this.lblItemCnt6);
            this.panel2.Controls.Add(this.lblItemAmt8);
            this.panel2.Controls.Add(this.lblItemName8);
            this.panel2.Controls.Add(this.lblItemAmt9);
            this.panel2.Controls.Add(this.lblItemName9);
            this.panel2.Controls.Add(this.lblItemName7);
            this.panel2.Controls.Add(this.lblItemName6);
            this.panel2.Controls.Add(this.lblItemAmt6);
            this.panel2.Controls.Add(this.lblItemAmt7);
            this.panel2.Controls.Add(this.lblItemCnt5);
            this.panel2.Controls.Add(this.lblItemCnt4);
            this.panel2.Controls.Add(this.lblItemCnt3);
            this.panel2.Controls.Add(this.lblItemCnt2);
            this.panel2.Controls.Add(this.lblItemCnt1);
            this.panel2.Controls.Add(this.lblItemCnt0);
            this.panel2.Controls.Add(this.lblItemName5);
            this.panel2.Controls.Add(this.lblItemAmt5);
            this.panel2.Controls.Add(this.lblItemAmt3);
            this.panel2.Controls.Add(this.lblItemName3);
            this.panel2.Controls.Add(this.lblItemAmt4);
            this.panel2.Controls.Add(this.lblItemName4);
            this.panel2.Controls.Add(this.lblItemName2);
            this.panel2.Controls.Add(this.lblItemName1);
            this.panel2.Controls.Add(this.lblItemAmt1);
            this.panel2.Controls.Add(this.lblItemAmt2);
            this.panel2.Controls.Add(this.lblItemAmt0);
            this.panel2.Controls.Add(this.lblItemName0);
            this.panel2.Controls.Add(this.chkItemList);
            this.panel2.Controls.Add(this.posLabel3);
            this.panel2.Controls.Add(this.posLabel5);
            this.panel2.Controls.Add(this.posLabel10);
            this.panel2.Controls.Add(this.posLabel11);
            this.panel2.Controls.Add(this.posLabel14);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(465, 389);
            this.panel2.TabIndex = 346;
            // 
            // lblItemCnt12
            // 
            this.lblItemCnt12.BackColor = System.Drawing.Color.Ivory;
            this.lblItemCnt12.Export = false;
            this.lblItemCnt12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt12.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt12.IsFlexible = false;
            this.lblItemCnt12.Location = new System.Drawing.Point(205, 306);
            this.lblItemCnt12.Name = "lblItemCnt12";
            this.lblItemCnt12.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt12.TabIndex = 658;
            this.lblItemCnt12.Text = "0";
            this.lblItemCnt12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt12.Visible = false;
            // 
            // lblItemCnt11
            // 
            this.lblItemCnt11.BackColor = System.Drawing.Color.Ivory;
            this.lblItemCnt11.Export = false;
            this.lblItemCnt11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt11.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt11.IsFlexible = false;
            this.lblItemCnt11.Location = new System.Drawing.Point(205, 286);
            this.lblItemCnt11.Name = "lblItemCnt11";
            this.lblItemCnt11.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt11.TabIndex = 657;
            this.lblItemCnt11.Text = "0";
            this.lblItemCnt11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt11.Visible = false;
            // 
            // lblItemCnt10
            // 
            this.lblItemCnt10.BackColor = System.Drawing.Color.Ivory;
            this.lblItemCnt10.Export = false;
            this.lblItemCnt10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt10.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt10.IsFlexible = false;
            this.lblItemCnt10.Location = new System.Drawing.Point(205, 264);
            this.lblItemCnt10.Name = "lblItemCnt10";
            this.lblItemCnt10.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt10.TabIndex = 656;
            this.lblItemCnt10.Text = "0";
            this.lblItemCnt10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt10.Visible = false;
            // 
            // lblItemAmt11
            // 
            this.lblItemAmt11.BackColor = System.Drawing.Color.Ivory;
            this.lblItemAmt11.Export = false;
            this.lblItemAmt11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt11.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt11.IsFlexible = false;
            this.lblItemAmt11.Location = new System.Drawing.Point(340, 286);
            this.lblItemAmt11.Name = "lblItemAmt11";
            this.lblItemAmt11.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt11.TabIndex = 654;
            this.lblItemAmt11.Text = "0.00";
            this.lblItemAmt11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt11.Visible = false;
            // 
            // lblItemName11
            // 
            this.lblItemName11.AutoSize = true;
            this.lblItemName11.Export = false;
            this.lblItemName11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName11.ForeColor = System.Drawing.Color.Navy;
            this.lblItemName11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemName11.IsFlexible = false;
            this.lblItemName11.Location = new System.Drawing.Point(40, 286);
            this.lblItemName11.Name = "lblItemName11";
            this.lblItemName11.Size = new System.Drawing.Size(69, 13);
            this.lblItemName11.TabIndex = 655;
            this.lblItemName11.Tag = "";
            this.lblItemName11.Text = "d. Gift Card";
            this.lblItemName11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName11.Visible = false;
            // 
            // lblItemAmt12
            // 
            this.lblItemAmt12.BackColor = System.Drawing.Color.Ivory;
            this.lblItemAmt12.Export = false;
            this.lblItemAmt12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt12.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt12.IsFlexible = false;
            this.lblItemAmt12.Location = new System.Drawing.Point(340, 306);
            this.lblItemAmt12.Name = "lblItemAmt12";
            this.lblItemAmt12.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt12.TabIndex = 652;
            this.lblItemAmt12.Text = "0.00";
            this.lblItemAmt12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt12.Visible = false;
            // 
            // lblItemName12
            // 
            this.lblItemName12.AutoSize = true;
            this.lblItemName12.Export = false;
            this.lblItemName12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName12.ForeColor = System.Drawing.Color.Navy;
            this.lblItemName12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemName12.IsFlexible = false;
            this.lblItemName12.Location = new System.Drawing.Point(40, 306);
            this.lblItemName12.Name = "lblItemName12";
            this.lblItemName12.Size = new System.Drawing.Size(104, 13);
            this.lblItemName12.TabIndex = 653;
            this.lblItemName12.Tag = "";
            this.lblItemName12.Text = "e. House Account";
            this.lblItemName12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName12.Visible = false;
            // 
            // lblItemName10
            // 
            this.lblItemName10.AutoSize = true;
            this.lblItemName10.Export = false;
            this.lblItemName10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName10.ForeColor = System.Drawing.Color.Navy;
            this.lblItemName10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemName10.IsFlexible = false;
            this.lblItemName10.Location = new System.Drawing.Point(40, 264);
            this.lblItemName10.Name = "lblItemName10";
            this.lblItemName10.Size = new System.Drawing.Size(53, 13);
            this.lblItemName10.TabIndex = 651;
            this.lblItemName10.Tag = "";
            this.lblItemName10.Text = "c. Check";
            this.lblItemName10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName10.Visible = false;
            // 
            // lblItemAmt10
            // 
            this.lblItemAmt10.BackColor = System.Drawing.Color.Ivory;
            this.lblItemAmt10.Export = false;
            this.lblItemAmt10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt10.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt10.IsFlexible = false;
            this.lblItemAmt10.Location = new System.Drawing.Point(340, 264);
            this.lblItemAmt10.Name = "lblItemAmt10";
            this.lblItemAmt10.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt10.TabIndex = 650;
            this.lblItemAmt10.Text = "0.00";
            this.lblItemAmt10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt10.Visible = false;
            // 
            // lblItemCnt9
            // 
            this.lblItemCnt9.BackColor = System.Drawing.Color.Ivory;
            this.lblItemCnt9.Export = false;
            this.lblItemCnt9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt9.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt9.IsFlexible = false;
            this.lblItemCnt9.Location = new System.Drawing.Point(205, 246);
            this.lblItemCnt9.Name = "lblItemCnt9";
            this.lblItemCnt9.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt9.TabIndex = 649;
            this.lblItemCnt9.Text = "0";
            this.lblItemCnt9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt9.Visible = false;
            // 
            // lblItemCnt8
            // 
            this.lblItemCnt8.BackColor = System.Drawing.Color.Ivory;
            this.lblItemCnt8.Export = false;
            this.lblItemCnt8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt8.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt8.IsFlexible = false;
            this.lblItemCnt8.Location = new System.Drawing.Point(205, 226);
            this.lblItemCnt8.Name = "lblItemCnt8";
            this.lblItemCnt8.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt8.TabIndex = 648;
            this.lblItemCnt8.Text = "0";
            this.lblItemCnt8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt8.Visible = false;
            // 
            // lblItemCnt7
            // 
            this.lblItemCnt7.BackColor = System.Drawing.Color.Ivory;
            this.lblItemCnt7.Export = false;
            this.lblItemCnt7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt7.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt7.IsFlexible = false;
            this.lblItemCnt7.Location = new System.Drawing.Point(205, 204);
            this.lblItemCnt7.Name = "lblItemCnt7";
            this.lblItemCnt7.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt7.TabIndex = 647;
            this.lblItemCnt7.Text = "0";
            this.lblItemCnt7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt7.Visible = false;
            // 
            // lblItemCnt6
            // 
            this.lblItemCnt6.BackColor = System.Drawing.Color.Ivory;
            this.lblItemCnt6.Export = false;
            this.lblItemCnt6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCnt6.ForeColor = System.Drawing.Color.Navy;
            this.lblItemCnt6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemCnt6.IsFlexible = false;
            this.lblItemCnt6.Location = new System.Drawing.Point(205, 183);
            this.lblItemCnt6.Name = "lblItemCnt6";
            this.lblItemCnt6.Size = new System.Drawing.Size(94, 13);
            this.lblItemCnt6.TabIndex = 646;
            this.lblItemCnt6.Text = "0";
            this.lblItemCnt6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemCnt6.Visible = false;
            // 
            // lblItemAmt8
            // 
            this.lblItemAmt8.BackColor = System.Drawing.Color.Ivory;
            this.lblItemAmt8.Export = false;
            this.lblItemAmt8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt8.ForeColor = System.Drawing.Color.Navy;
            this.lblItemAmt8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemAmt8.IsFlexible = false;
            this.lblItemAmt8.Location = new System.Drawing.Point(340, 226);
            this.lblItemAmt8.Name = "lblItemAmt8";
            this.lblItemAmt8.Size = new System.Drawing.Size(94, 13);
            this.lblItemAmt8.TabIndex = 644;
            this.lblItemAmt8.Text = "0.00";
            this.lblItemAmt8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemAmt8.Visible = false;
            // 
            // lblItemName8
            // 
            this.lblItemName8.AutoSize = true;
            this.lblItemName8.Export = false;
            this.lblItemName8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemName8.ForeColor = System.Drawing.Color.Navy;
            this.lblItemName8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblItemName8.IsFlexible = false;
            this.lblItemName8.Location = new System.Drawing.Point(40, 226);
            this.lblItemName8.Name = "lblItemName8";
            this.lblItemName8.Size = new System.Drawing.Size(69, 13);
            this.lblItemName8.TabIndex = 645;
            this.lblItemName8.Tag = "";
            this.lblItemName8.Text = "d. Gift Card";
            this.lblItemName8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemName8.Visible = false;
            // 
            // lblItemAmt9
            // 
            this.lblItemAmt9.BackColor = System.Drawing.Color.Ivory;
            this.lblItemAmt9.Export = false;
            this.lblItemAmt9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmt9.ForeColor = System.Drawing.Color.Navy;
        }
    }
}
