/*
 * Positions and styles the report labels on the tendered-sales and service-provider tabs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using POPs.OPERATING.Reports;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_STAFFBANK_OUT : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// The numbered per-service rows start hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_STAFFBANK_OUT));
            this.lbBItemSaleTotalAmount.ForeColor = System.Drawing.Color.Navy;
            this.lbBItemSaleTotalAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBItemSaleTotalAmount.IsFlexible = false;
            this.lbBItemSaleTotalAmount.Location = new System.Drawing.Point(423, 40);
            this.lbBItemSaleTotalAmount.Name = "lbBItemSaleTotalAmount";
            this.lbBItemSaleTotalAmount.Size = new System.Drawing.Size(139, 13);
            this.lbBItemSaleTotalAmount.TabIndex = 521;
            this.lbBItemSaleTotalAmount.Text = "0.00";
            this.lbBItemSaleTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBItemSaleTotalAmountTitle
            // 
            this.lbBItemSaleTotalAmountTitle.AutoSize = true;
            this.lbBItemSaleTotalAmountTitle.Export = false;
            this.lbBItemSaleTotalAmountTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbBItemSaleTotalAmountTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbBItemSaleTotalAmountTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBItemSaleTotalAmountTitle.IsFlexible = false;
            this.lbBItemSaleTotalAmountTitle.Location = new System.Drawing.Point(24, 40);
            this.lbBItemSaleTotalAmountTitle.Name = "lbBItemSaleTotalAmountTitle";
            this.lbBItemSaleTotalAmountTitle.Size = new System.Drawing.Size(156, 13);
            this.lbBItemSaleTotalAmountTitle.TabIndex = 522;
            this.lbBItemSaleTotalAmountTitle.Tag = "";
            this.lbBItemSaleTotalAmountTitle.Text = "- Item Sales Total Amount";
            this.lbBItemSaleTotalAmountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBItemDiscount
            // 
            this.lbBItemDiscount.BackColor = System.Drawing.Color.Ivory;
            this.lbBItemDiscount.Export = false;
            this.lbBItemDiscount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBItemDiscount.ForeColor = System.Drawing.Color.Navy;
            this.lbBItemDiscount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBItemDiscount.IsFlexible = false;
            this.lbBItemDiscount.Location = new System.Drawing.Point(423, 61);
            this.lbBItemDiscount.Name = "lbBItemDiscount";
            this.lbBItemDiscount.Size = new System.Drawing.Size(139, 13);
            this.lbBItemDiscount.TabIndex = 518;
            this.lbBItemDiscount.Text = "(0.00)";
            this.lbBItemDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBSalesTotal
            // 
            this.lbBSalesTotal.BackColor = System.Drawing.Color.Ivory;
            this.lbBSalesTotal.Export = false;
            this.lbBSalesTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBSalesTotal.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lbBSalesTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBSalesTotal.IsFlexible = false;
            this.lbBSalesTotal.Location = new System.Drawing.Point(422, 9);
            this.lbBSalesTotal.Name = "lbBSalesTotal";
            this.lbBSalesTotal.Size = new System.Drawing.Size(139, 18);
            this.lbBSalesTotal.TabIndex = 519;
            this.lbBSalesTotal.Text = "0.00";
            this.lbBSalesTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBItemDiscountTitle
            // 
            this.lbBItemDiscountTitle.AutoSize = true;
            this.lbBItemDiscountTitle.Export = false;
            this.lbBItemDiscountTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbBItemDiscountTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbBItemDiscountTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBItemDiscountTitle.IsFlexible = false;
            this.lbBItemDiscountTitle.Location = new System.Drawing.Point(24, 61);
            this.lbBItemDiscountTitle.Name = "lbBItemDiscountTitle";
            this.lbBItemDiscountTitle.Size = new System.Drawing.Size(103, 13);
            this.lbBItemDiscountTitle.TabIndex = 520;
            this.lbBItemDiscountTitle.Tag = "";
            this.lbBItemDiscountTitle.Text = "  (Item Discount)";
            this.lbBItemDiscountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabTenderedSales
            // 
            this.tabTenderedSales.Controls.Add(this.panel5);
            this.tabTenderedSales.Location = new System.Drawing.Point(1, 72);
            this.tabTenderedSales.Name = "tabTenderedSales";
            this.tabTenderedSales.Size = new System.Drawing.Size(576, 368);
            this.tabTenderedSales.TabIndex = 2;
            this.tabTenderedSales.Tag = "5402";
            this.tabTenderedSales.Text = "Tendered From Sales";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.Color.Ivory;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.posTableLayoutPanel1);
            this.panel5.Controls.Add(this.chkCTenderedfromSales);
            this.panel5.Controls.Add(this.lbCPayTypeCount);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.lbCPayType);
            this.panel5.Controls.Add(this.lbCPayTypeTitle);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.lbCTenderedfromSales);
            this.panel5.Controls.Add(this.lbCabcTotalTitle);
            this.panel5.Controls.Add(this.lbCabcTotal);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(576, 368);
            this.panel5.TabIndex = 343;
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.AutoSize = true;
            this.posTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.posTableLayoutPanel1.ColumnCount = 1;
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.posTableLayoutPanel1.Controls.Add(this.posLabel12, 0, 1);
            this.posTableLayoutPanel1.Controls.Add(this.paymentMethodsRows1, 0, 0);
            this.posTableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(32, 80);
            this.posTableLayoutPanel1.MaximumSize = new System.Drawing.Size(510, 0);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 2;
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(510, 54);
            this.posTableLayoutPanel1.TabIndex = 547;
            // 
            // posLabel12
            // 
            this.posLabel12.BackColor = System.Drawing.Color.Black;
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(3, 52);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(504, 1);
            this.posLabel12.TabIndex = 538;
            this.posLabel12.Text = "____________________________________________________________";
            // 
            // chkCTenderedfromSales
            // 
            this.chkCTenderedfromSales.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkCTenderedfromSales.BackColor = System.Drawing.Color.Transparent;
            this.chkCTenderedfromSales.Checked = true;
            this.chkCTenderedfromSales.CheckedBackgroundImage = null;
            this.chkCTenderedfromSales.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkCTenderedfromSales.CheckedIcon")));
            this.chkCTenderedfromSales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCTenderedfromSales.DisableImage = null;
            this.chkCTenderedfromSales.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkCTenderedfromSales.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkCTenderedfromSales.Icon = ((System.Drawing.Image)(resources.GetObject("chkCTenderedfromSales.Icon")));
            this.chkCTenderedfromSales.LanguageID = "";
            this.chkCTenderedfromSales.Location = new System.Drawing.Point(5, 8);
            this.chkCTenderedfromSales.Name = "chkCTenderedfromSales";
            this.chkCTenderedfromSales.Size = new System.Drawing.Size(347, 18);
            this.chkCTenderedfromSales.TabIndex = 545;
            this.chkCTenderedfromSales.TabStop = false;
            this.chkCTenderedfromSales.TagEx = null;
            this.chkCTenderedfromSales.Text = "C. Tendered from Sales";
            this.chkCTenderedfromSales.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbCPayTypeCount
            // 
            this.lbCPayTypeCount.BackColor = System.Drawing.Color.Ivory;
            this.lbCPayTypeCount.Export = false;
            this.lbCPayTypeCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbCPayTypeCount.ForeColor = System.Drawing.Color.Navy;
            this.lbCPayTypeCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCPayTypeCount.IsFlexible = false;
            this.lbCPayTypeCount.Location = new System.Drawing.Point(293, 59);
            this.lbCPayTypeCount.Name = "lbCPayTypeCount";
            this.lbCPayTypeCount.Size = new System.Drawing.Size(94, 13);
            this.lbCPayTypeCount.TabIndex = 544;
            this.lbCPayTypeCount.Tag = "1911";
            this.lbCPayTypeCount.Text = "Count";
            this.lbCPayTypeCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(29, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(510, 1);
            this.label3.TabIndex = 537;
            this.label3.Text = "____________________________________________________________";
            // 
            // lbCPayType
            // 
            this.lbCPayType.BackColor = System.Drawing.Color.Ivory;
            this.lbCPayType.Export = false;
            this.lbCPayType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCPayType.ForeColor = System.Drawing.Color.Navy;
            this.lbCPayType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCPayType.IsFlexible = false;
            this.lbCPayType.Location = new System.Drawing.Point(430, 59);
            this.lbCPayType.Name = "lbCPayType";
            this.lbCPayType.Size = new System.Drawing.Size(94, 13);
            this.lbCPayType.TabIndex = 525;
            this.lbCPayType.Tag = "1523";
            this.lbCPayType.Text = "Amount";
            this.lbCPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCPayTypeTitle
            // 
            this.lbCPayTypeTitle.AutoSize = true;
            this.lbCPayTypeTitle.Export = false;
            this.lbCPayTypeTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbCPayTypeTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbCPayTypeTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCPayTypeTitle.IsFlexible = false;
            this.lbCPayTypeTitle.Location = new System.Drawing.Point(29, 59);
            this.lbCPayTypeTitle.Name = "lbCPayTypeTitle";
            this.lbCPayTypeTitle.Size = new System.Drawing.Size(59, 13);
            this.lbCPayTypeTitle.TabIndex = 526;
            this.lbCPayTypeTitle.Tag = "1778";
            this.lbCPayTypeTitle.Text = "Pay Type";
            this.lbCPayTypeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(3, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(535, 2);
            this.label4.TabIndex = 522;
            // 
            // lbCTenderedfromSales
            // 
            this.lbCTenderedfromSales.BackColor = System.Drawing.Color.Ivory;
            this.lbCTenderedfromSales.Export = false;
            this.lbCTenderedfromSales.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCTenderedfromSales.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lbCTenderedfromSales.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCTenderedfromSales.IsFlexible = false;
            this.lbCTenderedfromSales.Location = new System.Drawing.Point(387, 8);
            this.lbCTenderedfromSales.Name = "lbCTenderedfromSales";
            this.lbCTenderedfromSales.Size = new System.Drawing.Size(139, 18);
            this.lbCTenderedfromSales.TabIndex = 519;
            this.lbCTenderedfromSales.Text = "0.00";
            this.lbCTenderedfromSales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCabcTotalTitle
            // 
            this.lbCabcTotalTitle.AutoSize = true;
            this.lbCabcTotalTitle.Export = false;
            this.lbCabcTotalTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbCabcTotalTitle.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lbCabcTotalTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCabcTotalTitle.IsFlexible = false;
            this.lbCabcTotalTitle.Location = new System.Drawing.Point(34, 31);
            this.lbCabcTotalTitle.Name = "lbCabcTotalTitle";
            this.lbCabcTotalTitle.Size = new System.Drawing.Size(146, 14);
            this.lbCabcTotalTitle.TabIndex = 521;
            this.lbCabcTotalTitle.Tag = "";
            this.lbCabcTotalTitle.Text = "abc Total (a+b+c+Gratuity)";
            this.lbCabcTotalTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCabcTotalTitle.Visible = false;
            // 
            // lbCabcTotal
            // 
            this.lbCabcTotal.BackColor = System.Drawing.Color.Ivory;
            this.lbCabcTotal.Export = false;
            this.lbCabcTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCabcTotal.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lbCabcTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCabcTotal.IsFlexible = false;
            this.lbCabcTotal.Location = new System.Drawing.Point(387, 31);
            this.lbCabcTotal.Name = "lbCabcTotal";
            this.lbCabcTotal.Size = new System.Drawing.Size(139, 18);
            this.lbCabcTotal.TabIndex = 520;
            this.lbCabcTotal.Text = "0.00";
            this.lbCabcTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbCabcTotal.Visible = false;
            // 
            // tabServiceProvider
            // 
            this.tabServiceProvider.Controls.Add(this.panel6);
            this.tabServiceProvider.Location = new System.Drawing.Point(1, 72);
            this.tabServiceProvider.Name = "tabServiceProvider";
            this.tabServiceProvider.Size = new System.Drawing.Size(576, 368);
            this.tabServiceProvider.TabIndex = 7;
            this.tabServiceProvider.Tag = "6701";
            this.tabServiceProvider.Text = "Sales By Service Provider";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Ivory;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.lblServicePaidSPCash2);
            this.panel6.Controls.Add(this.lblServicePaidSPCashCnt2);
            this.panel6.Controls.Add(this.lblServicePaidSPCashAmt2);
            this.panel6.Controls.Add(this.lblServicePaidSPCash1);
            this.panel6.Controls.Add(this.lblServicePaidSPCashCnt1);
            this.panel6.Controls.Add(this.lblServicePaidSPCashAmt1);
            this.panel6.Controls.Add(this.lblSProviderPaidSPCashTitle);
            this.panel6.Controls.Add(this.lblSProviderPaidSPCash);
            this.panel6.Controls.Add(this.lblServicePaidDebitCnt2);
            this.panel6.Controls.Add(this.lblServicePaidCreditCnt2);
            this.panel6.Controls.Add(this.lblServicePaidDeliveryCnt2);
            this.panel6.Controls.Add(this.lblServiceCnt2);
            this.panel6.Controls.Add(this.lblServicePaidDebitAmt2);
            this.panel6.Controls.Add(this.lblServicePaidDebit2);
            this.panel6.Controls.Add(this.lblServicePaidCredit2);
            this.panel6.Controls.Add(this.lblServicePaidDelivery2);
            this.panel6.Controls.Add(this.lblServicePaidDeliveryAmt2);
            this.panel6.Controls.Add(this.lblServicePaidCreditAmt2);
            this.panel6.Controls.Add(this.lblService2);
            this.panel6.Controls.Add(this.lblServiceTitle2);
            this.panel6.Controls.Add(this.posLabel11);
            this.panel6.Controls.Add(this.lblServicePaidDebitCnt1);
            this.panel6.Controls.Add(this.lblServicePaidCreditCnt1);
            this.panel6.Controls.Add(this.lblServicePaidDeliveryCnt1);
            this.panel6.Controls.Add(this.lblServiceCnt1);
            this.panel6.Controls.Add(this.lblServicePaidDebitAmt1);
            this.panel6.Controls.Add(this.lblServicePaidDebit1);
            this.panel6.Controls.Add(this.lblServicePaidCredit1);
            this.panel6.Controls.Add(this.lblServicePaidDelivery1);
            this.panel6.Controls.Add(this.lblServicePaidDeliveryAmt1);
            this.panel6.Controls.Add(this.lblServicePaidCreditAmt1);
            this.panel6.Controls.Add(this.lblService1);
            this.panel6.Controls.Add(this.lblServiceTitle1);
            this.panel6.Controls.Add(this.lblSProviderPaidDebitTitle);
            this.panel6.Controls.Add(this.lblSProviderPaidDebit);
            this.panel6.Controls.Add(this.lblSProviderPaidCreditTitle);
            this.panel6.Controls.Add(this.lblSProviderPaidCredit);
            this.panel6.Controls.Add(this.lblSProviderPaidOnDeliveryTitle);
            this.panel6.Controls.Add(this.lblSProviderPaidOnDelivery);
            this.panel6.Controls.Add(this.posLabel2);
            this.panel6.Controls.Add(this.chkDServiceProvider);
            this.panel6.Controls.Add(this.posLabel65);
            this.panel6.Controls.Add(this.posLabel66);
            this.panel6.Controls.Add(this.posLabel67);
            this.panel6.Controls.Add(this.posLabel68);
            this.panel6.Controls.Add(this.posLabel69);
            this.panel6.Controls.Add(this.lblServiceProviderTotal);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(576, 368);
            this.panel6.TabIndex = 344;
            // 
            // lblServicePaidSPCash2
            // 
            this.lblServicePaidSPCash2.AutoSize = true;
            this.lblServicePaidSPCash2.Export = false;
            this.lblServicePaidSPCash2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblServicePaidSPCash2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidSPCash2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidSPCash2.IsFlexible = false;
            this.lblServicePaidSPCash2.Location = new System.Drawing.Point(33, 347);
            this.lblServicePaidSPCash2.Name = "lblServicePaidSPCash2";
            this.lblServicePaidSPCash2.Size = new System.Drawing.Size(210, 13);
            this.lblServicePaidSPCash2.TabIndex = 686;
            this.lblServicePaidSPCash2.Tag = "";
            this.lblServicePaidSPCash2.Text = "- Paid By Cash (for service provider)";
            this.lblServicePaidSPCash2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblServicePaidSPCash2.Visible = false;
            // 
            // lblServicePaidSPCashCnt2
            // 
            this.lblServicePaidSPCashCnt2.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidSPCashCnt2.Export = false;
            this.lblServicePaidSPCashCnt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidSPCashCnt2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidSPCashCnt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidSPCashCnt2.IsFlexible = false;
            this.lblServicePaidSPCashCnt2.Location = new System.Drawing.Point(249, 347);
            this.lblServicePaidSPCashCnt2.Name = "lblServicePaidSPCashCnt2";
            this.lblServicePaidSPCashCnt2.Size = new System.Drawing.Size(71, 13);
            this.lblServicePaidSPCashCnt2.TabIndex = 687;
            this.lblServicePaidSPCashCnt2.Text = "0";
            this.lblServicePaidSPCashCnt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidSPCashCnt2.Visible = false;
            // 
            // lblServicePaidSPCashAmt2
            // 
            this.lblServicePaidSPCashAmt2.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidSPCashAmt2.Export = false;
            this.lblServicePaidSPCashAmt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidSPCashAmt2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidSPCashAmt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidSPCashAmt2.IsFlexible = false;
            this.lblServicePaidSPCashAmt2.Location = new System.Drawing.Point(469, 347);
            this.lblServicePaidSPCashAmt2.Name = "lblServicePaidSPCashAmt2";
            this.lblServicePaidSPCashAmt2.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidSPCashAmt2.TabIndex = 685;
            this.lblServicePaidSPCashAmt2.Text = "0.00";
            this.lblServicePaidSPCashAmt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidSPCashAmt2.Visible = false;
            // 
            // lblServicePaidSPCash1
            // 
            this.lblServicePaidSPCash1.AutoSize = true;
            this.lblServicePaidSPCash1.Export = false;
            this.lblServicePaidSPCash1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblServicePaidSPCash1.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidSPCash1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidSPCash1.IsFlexible = false;
            this.lblServicePaidSPCash1.Location = new System.Drawing.Point(33, 238);
            this.lblServicePaidSPCash1.Name = "lblServicePaidSPCash1";
            this.lblServicePaidSPCash1.Size = new System.Drawing.Size(210, 13);
            this.lblServicePaidSPCash1.TabIndex = 683;
            this.lblServicePaidSPCash1.Tag = "";
            this.lblServicePaidSPCash1.Text = "- Paid By Cash (for service provider)";
            this.lblServicePaidSPCash1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblServicePaidSPCash1.Visible = false;
            // 
            // lblServicePaidSPCashCnt1
            // 
            this.lblServicePaidSPCashCnt1.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidSPCashCnt1.Export = false;
            this.lblServicePaidSPCashCnt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidSPCashCnt1.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidSPCashCnt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidSPCashCnt1.IsFlexible = false;
            this.lblServicePaidSPCashCnt1.Location = new System.Drawing.Point(268, 238);
            this.lblServicePaidSPCashCnt1.Name = "lblServicePaidSPCashCnt1";
            this.lblServicePaidSPCashCnt1.Size = new System.Drawing.Size(52, 13);
            this.lblServicePaidSPCashCnt1.TabIndex = 684;
            this.lblServicePaidSPCashCnt1.Text = "0";
            this.lblServicePaidSPCashCnt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidSPCashCnt1.Visible = false;
            // 
            // lblServicePaidSPCashAmt1
            // 
            this.lblServicePaidSPCashAmt1.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidSPCashAmt1.Export = false;
            this.lblServicePaidSPCashAmt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidSPCashAmt1.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidSPCashAmt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidSPCashAmt1.IsFlexible = false;
            this.lblServicePaidSPCashAmt1.Location = new System.Drawing.Point(469, 238);
            this.lblServicePaidSPCashAmt1.Name = "lblServicePaidSPCashAmt1";
            this.lblServicePaidSPCashAmt1.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidSPCashAmt1.TabIndex = 682;
            this.lblServicePaidSPCashAmt1.Text = "0.00";
            this.lblServicePaidSPCashAmt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidSPCashAmt1.Visible = false;
            // 
            // lblSProviderPaidSPCashTitle
            // 
            this.lblSProviderPaidSPCashTitle.AutoSize = true;
            this.lblSProviderPaidSPCashTitle.Export = false;
            this.lblSProviderPaidSPCashTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSProviderPaidSPCashTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblSProviderPaidSPCashTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSProviderPaidSPCashTitle.IsFlexible = false;
            this.lblSProviderPaidSPCashTitle.Location = new System.Drawing.Point(29, 98);
            this.lblSProviderPaidSPCashTitle.Name = "lblSProviderPaidSPCashTitle";
            this.lblSProviderPaidSPCashTitle.Size = new System.Drawing.Size(242, 13);
            this.lblSProviderPaidSPCashTitle.TabIndex = 681;
            this.lblSProviderPaidSPCashTitle.Tag = "";
            this.lblSProviderPaidSPCashTitle.Text = "- Total Paid By Cash (for service provider)";
            this.lblSProviderPaidSPCashTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSProviderPaidSPCash
            // 
            this.lblSProviderPaidSPCash.BackColor = System.Drawing.Color.Ivory;
            this.lblSProviderPaidSPCash.Export = false;
            this.lblSProviderPaidSPCash.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSProviderPaidSPCash.ForeColor = System.Drawing.Color.Navy;
            this.lblSProviderPaidSPCash.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSProviderPaidSPCash.IsFlexible = false;
            this.lblSProviderPaidSPCash.Location = new System.Drawing.Point(426, 98);
            this.lblSProviderPaidSPCash.Name = "lblSProviderPaidSPCash";
            this.lblSProviderPaidSPCash.Size = new System.Drawing.Size(139, 13);
            this.lblSProviderPaidSPCash.TabIndex = 680;
            this.lblSProviderPaidSPCash.Text = "0.00";
            this.lblSProviderPaidSPCash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblServicePaidDebitCnt2
            // 
            this.lblServicePaidDebitCnt2.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidDebitCnt2.Export = false;
            this.lblServicePaidDebitCnt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidDebitCnt2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidDebitCnt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidDebitCnt2.IsFlexible = false;
            this.lblServicePaidDebitCnt2.Location = new System.Drawing.Point(226, 327);
            this.lblServicePaidDebitCnt2.Name = "lblServicePaidDebitCnt2";
            this.lblServicePaidDebitCnt2.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidDebitCnt2.TabIndex = 679;
            this.lblServicePaidDebitCnt2.Text = "0";
            this.lblServicePaidDebitCnt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidDebitCnt2.Visible = false;
            // 
            // lblServicePaidCreditCnt2
            // 
            this.lblServicePaidCreditCnt2.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidCreditCnt2.Export = false;
            this.lblServicePaidCreditCnt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidCreditCnt2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidCreditCnt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidCreditCnt2.IsFlexible = false;
            this.lblServicePaidCreditCnt2.Location = new System.Drawing.Point(226, 305);
            this.lblServicePaidCreditCnt2.Name = "lblServicePaidCreditCnt2";
            this.lblServicePaidCreditCnt2.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidCreditCnt2.TabIndex = 678;
            this.lblServicePaidCreditCnt2.Text = "0";
            this.lblServicePaidCreditCnt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidCreditCnt2.Visible = false;
            // 
            // lblServicePaidDeliveryCnt2
            // 
            this.lblServicePaidDeliveryCnt2.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidDeliveryCnt2.Export = false;
            this.lblServicePaidDeliveryCnt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidDeliveryCnt2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidDeliveryCnt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidDeliveryCnt2.IsFlexible = false;
            this.lblServicePaidDeliveryCnt2.Location = new System.Drawing.Point(226, 284);
            this.lblServicePaidDeliveryCnt2.Name = "lblServicePaidDeliveryCnt2";
            this.lblServicePaidDeliveryCnt2.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidDeliveryCnt2.TabIndex = 677;
            this.lblServicePaidDeliveryCnt2.Text = "0";
            this.lblServicePaidDeliveryCnt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidDeliveryCnt2.Visible = false;
            // 
            // lblServiceCnt2
            // 
            this.lblServiceCnt2.BackColor = System.Drawing.Color.Ivory;
            this.lblServiceCnt2.Export = false;
            this.lblServiceCnt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServiceCnt2.ForeColor = System.Drawing.Color.Navy;
            this.lblServiceCnt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServiceCnt2.IsFlexible = false;
            this.lblServiceCnt2.Location = new System.Drawing.Point(226, 264);
            this.lblServiceCnt2.Name = "lblServiceCnt2";
            this.lblServiceCnt2.Size = new System.Drawing.Size(94, 13);
            this.lblServiceCnt2.TabIndex = 676;
            this.lblServiceCnt2.Text = "0";
            this.lblServiceCnt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServiceCnt2.Visible = false;
            // 
            // lblServicePaidDebitAmt2
            // 
            this.lblServicePaidDebitAmt2.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidDebitAmt2.Export = false;
            this.lblServicePaidDebitAmt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidDebitAmt2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidDebitAmt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidDebitAmt2.IsFlexible = false;
            this.lblServicePaidDebitAmt2.Location = new System.Drawing.Point(469, 327);
            this.lblServicePaidDebitAmt2.Name = "lblServicePaidDebitAmt2";
            this.lblServicePaidDebitAmt2.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidDebitAmt2.TabIndex = 674;
            this.lblServicePaidDebitAmt2.Text = "0.00";
            this.lblServicePaidDebitAmt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidDebitAmt2.Visible = false;
            // 
            // lblServicePaidDebit2
            // 
            this.lblServicePaidDebit2.AutoSize = true;
            this.lblServicePaidDebit2.Export = false;
            this.lblServicePaidDebit2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblServicePaidDebit2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidDebit2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidDebit2.IsFlexible = false;
            this.lblServicePaidDebit2.Location = new System.Drawing.Point(33, 327);
            this.lblServicePaidDebit2.Name = "lblServicePaidDebit2";
            this.lblServicePaidDebit2.Size = new System.Drawing.Size(118, 13);
            this.lblServicePaidDebit2.TabIndex = 675;
            this.lblServicePaidDebit2.Tag = "";
            this.lblServicePaidDebit2.Text = "- Paid By Debit Card";
            this.lblServicePaidDebit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblServicePaidDebit2.Visible = false;
            // 
            // lblServicePaidCredit2
            // 
            this.lblServicePaidCredit2.AutoSize = true;
            this.lblServicePaidCredit2.Export = false;
            this.lblServicePaidCredit2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblServicePaidCredit2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidCredit2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidCredit2.IsFlexible = false;
            this.lblServicePaidCredit2.Location = new System.Drawing.Point(33, 305);
            this.lblServicePaidCredit2.Name = "lblServicePaidCredit2";
            this.lblServicePaidCredit2.Size = new System.Drawing.Size(122, 13);
            this.lblServicePaidCredit2.TabIndex = 673;
            this.lblServicePaidCredit2.Tag = "";
            this.lblServicePaidCredit2.Text = "- Paid By Credit Card";
            this.lblServicePaidCredit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblServicePaidCredit2.Visible = false;
            // 
            // lblServicePaidDelivery2
            // 
            this.lblServicePaidDelivery2.AutoSize = true;
            this.lblServicePaidDelivery2.Export = false;
            this.lblServicePaidDelivery2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblServicePaidDelivery2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidDelivery2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidDelivery2.IsFlexible = false;
            this.lblServicePaidDelivery2.Location = new System.Drawing.Point(33, 284);
            this.lblServicePaidDelivery2.Name = "lblServicePaidDelivery2";
            this.lblServicePaidDelivery2.Size = new System.Drawing.Size(105, 13);
            this.lblServicePaidDelivery2.TabIndex = 672;
            this.lblServicePaidDelivery2.Tag = "";
            this.lblServicePaidDelivery2.Text = "- Paid on delivery";
            this.lblServicePaidDelivery2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblServicePaidDelivery2.Visible = false;
            // 
            // lblServicePaidDeliveryAmt2
            // 
            this.lblServicePaidDeliveryAmt2.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidDeliveryAmt2.Export = false;
            this.lblServicePaidDeliveryAmt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidDeliveryAmt2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidDeliveryAmt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidDeliveryAmt2.IsFlexible = false;
            this.lblServicePaidDeliveryAmt2.Location = new System.Drawing.Point(469, 284);
            this.lblServicePaidDeliveryAmt2.Name = "lblServicePaidDeliveryAmt2";
            this.lblServicePaidDeliveryAmt2.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidDeliveryAmt2.TabIndex = 671;
            this.lblServicePaidDeliveryAmt2.Text = "0.00";
            this.lblServicePaidDeliveryAmt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidDeliveryAmt2.Visible = false;
            // 
            // lblServicePaidCreditAmt2
            // 
            this.lblServicePaidCreditAmt2.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidCreditAmt2.Export = false;
            this.lblServicePaidCreditAmt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidCreditAmt2.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidCreditAmt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidCreditAmt2.IsFlexible = false;
            this.lblServicePaidCreditAmt2.Location = new System.Drawing.Point(469, 305);
            this.lblServicePaidCreditAmt2.Name = "lblServicePaidCreditAmt2";
            this.lblServicePaidCreditAmt2.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidCreditAmt2.TabIndex = 670;
            this.lblServicePaidCreditAmt2.Text = "0.00";
            this.lblServicePaidCreditAmt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidCreditAmt2.Visible = false;
            // 
            // lblService2
            // 
            this.lblService2.BackColor = System.Drawing.Color.Ivory;
            this.lblService2.Export = false;
            this.lblService2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblService2.ForeColor = System.Drawing.Color.Navy;
            this.lblService2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblService2.IsFlexible = false;
            this.lblService2.Location = new System.Drawing.Point(469, 264);
            this.lblService2.Name = "lblService2";
            this.lblService2.Size = new System.Drawing.Size(94, 13);
            this.lblService2.TabIndex = 668;
            this.lblService2.Text = "0.00";
            this.lblService2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblService2.Visible = false;
            // 
            // lblServiceTitle2
            // 
            this.lblServiceTitle2.AutoSize = true;
            this.lblServiceTitle2.Export = false;
            this.lblServiceTitle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblServiceTitle2.ForeColor = System.Drawing.Color.Navy;
            this.lblServiceTitle2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServiceTitle2.IsFlexible = false;
            this.lblServiceTitle2.Location = new System.Drawing.Point(33, 264);
            this.lblServiceTitle2.Name = "lblServiceTitle2";
            this.lblServiceTitle2.Size = new System.Drawing.Size(54, 13);
            this.lblServiceTitle2.TabIndex = 669;
            this.lblServiceTitle2.Tag = "";
            this.lblServiceTitle2.Text = "b. Credit";
            this.lblServiceTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblServiceTitle2.Visible = false;
            // 
            // posLabel11
            // 
            this.posLabel11.BackColor = System.Drawing.Color.Black;
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(29, 257);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(538, 1);
            this.posLabel11.TabIndex = 667;
            this.posLabel11.Text = "____________________________________________________________";
            // 
            // lblServicePaidDebitCnt1
            // 
            this.lblServicePaidDebitCnt1.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidDebitCnt1.Export = false;
            this.lblServicePaidDebitCnt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidDebitCnt1.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidDebitCnt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidDebitCnt1.IsFlexible = false;
            this.lblServicePaidDebitCnt1.Location = new System.Drawing.Point(226, 218);
            this.lblServicePaidDebitCnt1.Name = "lblServicePaidDebitCnt1";
            this.lblServicePaidDebitCnt1.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidDebitCnt1.TabIndex = 666;
            this.lblServicePaidDebitCnt1.Text = "0";
            this.lblServicePaidDebitCnt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidDebitCnt1.Visible = false;
            // 
            // lblServicePaidCreditCnt1
            // 
            this.lblServicePaidCreditCnt1.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidCreditCnt1.Export = false;
            this.lblServicePaidCreditCnt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidCreditCnt1.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidCreditCnt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidCreditCnt1.IsFlexible = false;
            this.lblServicePaidCreditCnt1.Location = new System.Drawing.Point(226, 196);
            this.lblServicePaidCreditCnt1.Name = "lblServicePaidCreditCnt1";
            this.lblServicePaidCreditCnt1.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidCreditCnt1.TabIndex = 665;
            this.lblServicePaidCreditCnt1.Text = "0";
            this.lblServicePaidCreditCnt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidCreditCnt1.Visible = false;
            // 
            // lblServicePaidDeliveryCnt1
            // 
            this.lblServicePaidDeliveryCnt1.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidDeliveryCnt1.Export = false;
            this.lblServicePaidDeliveryCnt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidDeliveryCnt1.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidDeliveryCnt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidDeliveryCnt1.IsFlexible = false;
            this.lblServicePaidDeliveryCnt1.Location = new System.Drawing.Point(226, 175);
            this.lblServicePaidDeliveryCnt1.Name = "lblServicePaidDeliveryCnt1";
            this.lblServicePaidDeliveryCnt1.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidDeliveryCnt1.TabIndex = 664;
            this.lblServicePaidDeliveryCnt1.Text = "0";
            this.lblServicePaidDeliveryCnt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidDeliveryCnt1.Visible = false;
            // 
            // lblServiceCnt1
            // 
            this.lblServiceCnt1.BackColor = System.Drawing.Color.Ivory;
            this.lblServiceCnt1.Export = false;
            this.lblServiceCnt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServiceCnt1.ForeColor = System.Drawing.Color.Navy;
            this.lblServiceCnt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServiceCnt1.IsFlexible = false;
            this.lblServiceCnt1.Location = new System.Drawing.Point(226, 155);
            this.lblServiceCnt1.Name = "lblServiceCnt1";
            this.lblServiceCnt1.Size = new System.Drawing.Size(94, 13);
            this.lblServiceCnt1.TabIndex = 663;
            this.lblServiceCnt1.Text = "0";
            this.lblServiceCnt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServiceCnt1.Visible = false;
            // 
            // lblServicePaidDebitAmt1
            // 
            this.lblServicePaidDebitAmt1.BackColor = System.Drawing.Color.Ivory;
            this.lblServicePaidDebitAmt1.Export = false;
            this.lblServicePaidDebitAmt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePaidDebitAmt1.ForeColor = System.Drawing.Color.Navy;
            this.lblServicePaidDebitAmt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServicePaidDebitAmt1.IsFlexible = false;
            this.lblServicePaidDebitAmt1.Location = new System.Drawing.Point(469, 218);
            this.lblServicePaidDebitAmt1.Name = "lblServicePaidDebitAmt1";
            this.lblServicePaidDebitAmt1.Size = new System.Drawing.Size(94, 13);
            this.lblServicePaidDebitAmt1.TabIndex = 661;
            this.lblServicePaidDebitAmt1.Text = "0.00";
            this.lblServicePaidDebitAmt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblServicePaidDebitAmt1.Visible = false;
            // 
            // lblServicePaidDebit1
            // 
            this.lblServicePaidDebit1.AutoSize = true;
            this.lblServicePaidDebit1.Export = false;
        }
    }
}
