namespace POPs.OPERATING.Reports
{
    partial class F_REP_ENDOFDAY
    {
        private void InitializeComponentPart4()
        {
            this.panel7.Size = new System.Drawing.Size(472, 394);
            this.panel7.TabIndex = 344;
            this.posTableLayoutPanel2.AutoSize = true;
            this.posTableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.posTableLayoutPanel2.ColumnCount = 1;
            this.posTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.posTableLayoutPanel2.Controls.Add(this.posLabel6, 0, 1);
            this.posTableLayoutPanel2.Controls.Add(this.paymentMethodsRows2, 0, 0);
            this.posTableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.posTableLayoutPanel2.Location = new System.Drawing.Point(8, 55);
            this.posTableLayoutPanel2.MaximumSize = new System.Drawing.Size(432, 0);
            this.posTableLayoutPanel2.Name = "posTableLayoutPanel2";
            this.posTableLayoutPanel2.RowCount = 2;
            this.posTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.posTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.posTableLayoutPanel2.Size = new System.Drawing.Size(432, 45);
            this.posTableLayoutPanel2.TabIndex = 613;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Black;
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(3, 43);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(426, 1);
            this.posLabel6.TabIndex = 538;
            this.posLabel6.Text = "____________________________________________________________";
            // 
            // paymentMethodsRows2
            // 
            this.paymentMethodsRows2.AutoSize = true;
            this.paymentMethodsRows2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.paymentMethodsRows2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paymentMethodsRows2.Location = new System.Drawing.Point(3, 3);
            this.paymentMethodsRows2.Name = "paymentMethodsRows2";
            this.paymentMethodsRows2.Size = new System.Drawing.Size(426, 37);
            this.paymentMethodsRows2.TabIndex = 86;
            // 
            // chkDPartialPaid
            // 
            this.chkDPartialPaid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDPartialPaid.BackColor = System.Drawing.Color.Transparent;
            this.chkDPartialPaid.Checked = true;
            this.chkDPartialPaid.CheckedBackgroundImage = null;
            this.chkDPartialPaid.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkDPartialPaid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDPartialPaid.DisableImage = null;
            this.chkDPartialPaid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkDPartialPaid.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkDPartialPaid.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkDPartialPaid.LanguageID = "";
            this.chkDPartialPaid.Location = new System.Drawing.Point(9, 6);
            this.chkDPartialPaid.Name = "chkDPartialPaid";
            this.chkDPartialPaid.Size = new System.Drawing.Size(243, 18);
            this.chkDPartialPaid.TabIndex = 612;
            this.chkDPartialPaid.TabStop = false;
            this.chkDPartialPaid.TagEx = null;
            this.chkDPartialPaid.Text = "E. Partial Paid";
            this.chkDPartialPaid.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkDPartialPaid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkSectionPrint_MouseClick);
            // 
            // lbDPayTypeCount
            // 
            this.lbDPayTypeCount.BackColor = System.Drawing.Color.Ivory;
            this.lbDPayTypeCount.Export = false;
            this.lbDPayTypeCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbDPayTypeCount.ForeColor = System.Drawing.Color.Navy;
            this.lbDPayTypeCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbDPayTypeCount.IsFlexible = false;
            this.lbDPayTypeCount.Location = new System.Drawing.Point(187, 33);
            this.lbDPayTypeCount.Name = "lbDPayTypeCount";
            this.lbDPayTypeCount.Size = new System.Drawing.Size(94, 13);
            this.lbDPayTypeCount.TabIndex = 611;
            this.lbDPayTypeCount.Tag = "1911";
            this.lbDPayTypeCount.Text = "Count";
            this.lbDPayTypeCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Black;
            this.label15.Export = false;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.IsFlexible = false;
            this.label15.Location = new System.Drawing.Point(11, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(425, 1);
            this.label15.TabIndex = 604;
            this.label15.Text = "____________________________________________________________";
            // 
            // lbDPayType
            // 
            this.lbDPayType.BackColor = System.Drawing.Color.Ivory;
            this.lbDPayType.Export = false;
            this.lbDPayType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDPayType.ForeColor = System.Drawing.Color.Navy;
            this.lbDPayType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbDPayType.IsFlexible = false;
            this.lbDPayType.Location = new System.Drawing.Point(340, 33);
            this.lbDPayType.Name = "lbDPayType";
            this.lbDPayType.Size = new System.Drawing.Size(94, 13);
            this.lbDPayType.TabIndex = 592;
            this.lbDPayType.Tag = "1523";
            this.lbDPayType.Text = "Amount";
            this.lbDPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDPayTypeTitle
            // 
            this.lbDPayTypeTitle.AutoSize = true;
            this.lbDPayTypeTitle.Export = false;
            this.lbDPayTypeTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbDPayTypeTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbDPayTypeTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbDPayTypeTitle.IsFlexible = false;
            this.lbDPayTypeTitle.Location = new System.Drawing.Point(12, 33);
            this.lbDPayTypeTitle.Name = "lbDPayTypeTitle";
            this.lbDPayTypeTitle.Size = new System.Drawing.Size(59, 13);
            this.lbDPayTypeTitle.TabIndex = 593;
            this.lbDPayTypeTitle.Tag = "1778";
            this.lbDPayTypeTitle.Text = "Pay Type";
            this.lbDPayTypeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Black;
            this.label34.Export = false;
            this.label34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.IsFlexible = false;
            this.label34.Location = new System.Drawing.Point(8, 27);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(430, 2);
            this.label34.TabIndex = 589;
            // 
            // lbDPartialPaid
            // 
            this.lbDPartialPaid.BackColor = System.Drawing.Color.Ivory;
            this.lbDPartialPaid.Export = false;
            this.lbDPartialPaid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDPartialPaid.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lbDPartialPaid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbDPartialPaid.IsFlexible = false;
            this.lbDPartialPaid.Location = new System.Drawing.Point(299, 7);
            this.lbDPartialPaid.Name = "lbDPartialPaid";
            this.lbDPartialPaid.Size = new System.Drawing.Size(139, 18);
            this.lbDPartialPaid.TabIndex = 588;
            this.lbDPartialPaid.Text = "0.00";
            this.lbDPartialPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabOtherActivity
            // 
            this.tabOtherActivity.Controls.Add(this.panel8);
            this.tabOtherActivity.Location = new System.Drawing.Point(1, 106);
            this.tabOtherActivity.Name = "tabOtherActivity";
            this.tabOtherActivity.Size = new System.Drawing.Size(472, 394);
            this.tabOtherActivity.TabIndex = 4;
            this.tabOtherActivity.Tag = "5415";
            this.tabOtherActivity.Text = "Other Activity";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Ivory;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.lblCheckSalesCommissionPaymentTitle);
            this.panel8.Controls.Add(this.lblCheckSalesCommissionPayment);
            this.panel8.Controls.Add(this.lblCardSalesCommissionPaymentTitle);
            this.panel8.Controls.Add(this.lblCardSalesCommissionPayment);
            this.panel8.Controls.Add(this.lblCashSalesCommissionPaymentTitle);
            this.panel8.Controls.Add(this.lblCashSalesCommissionPayment);
            this.panel8.Controls.Add(this.lblECateringCollectedAmtTitle);
            this.panel8.Controls.Add(this.lblECateringCollectedAmt);
            this.panel8.Controls.Add(this.lblECancelledTotalTitle);
            this.panel8.Controls.Add(this.lblECancelledTotal);
            this.panel8.Controls.Add(this.lblEComplimentaryAmountTitle);
            this.panel8.Controls.Add(this.lblEComplimentaryAmount);
            this.panel8.Controls.Add(this.lblEComplimentaryCountTitle);
            this.panel8.Controls.Add(this.lblEComplimentaryCount);
            this.panel8.Controls.Add(this.chkEOtherActivity);
            this.panel8.Controls.Add(this.lbBTipAdjustment);
            this.panel8.Controls.Add(this.lbBTipAdjustmentTitle);
            this.panel8.Controls.Add(this.lbBGratuity);
            this.panel8.Controls.Add(this.lbBGratuityTitle);
            this.panel8.Controls.Add(this.lbEHouseAccountTotalTitle);
            this.panel8.Controls.Add(this.lbEHouseAccountTotal);
            this.panel8.Controls.Add(this.lbEOtherActivity);
            this.panel8.Controls.Add(this.lbEVoidTotalTitle);
            this.panel8.Controls.Add(this.lbERefundTotalTitle);
            this.panel8.Controls.Add(this.lbEPaidTotalTitle);
            this.panel8.Controls.Add(this.label16);
            this.panel8.Controls.Add(this.lbERefundTotal);
            this.panel8.Controls.Add(this.lbEVoidTotal);
            this.panel8.Controls.Add(this.lbEPaidTotal);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(472, 394);
            this.panel8.TabIndex = 344;
            // 
            // lblCheckSalesCommissionPaymentTitle
            // 
            this.lblCheckSalesCommissionPaymentTitle.AutoSize = true;
            this.lblCheckSalesCommissionPaymentTitle.Export = false;
            this.lblCheckSalesCommissionPaymentTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCheckSalesCommissionPaymentTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblCheckSalesCommissionPaymentTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckSalesCommissionPaymentTitle.IsFlexible = false;
            this.lblCheckSalesCommissionPaymentTitle.Location = new System.Drawing.Point(34, 253);
            this.lblCheckSalesCommissionPaymentTitle.Name = "lblCheckSalesCommissionPaymentTitle";
            this.lblCheckSalesCommissionPaymentTitle.Size = new System.Drawing.Size(223, 13);
            this.lblCheckSalesCommissionPaymentTitle.TabIndex = 626;
            this.lblCheckSalesCommissionPaymentTitle.Tag = "";
            this.lblCheckSalesCommissionPaymentTitle.Text = "- Sales Commission Payments (Check)";
            this.lblCheckSalesCommissionPaymentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckSalesCommissionPayment
            // 
            this.lblCheckSalesCommissionPayment.BackColor = System.Drawing.Color.Ivory;
            this.lblCheckSalesCommissionPayment.Export = false;
            this.lblCheckSalesCommissionPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckSalesCommissionPayment.ForeColor = System.Drawing.Color.Navy;
            this.lblCheckSalesCommissionPayment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckSalesCommissionPayment.IsFlexible = false;
            this.lblCheckSalesCommissionPayment.Location = new System.Drawing.Point(344, 253);
            this.lblCheckSalesCommissionPayment.Name = "lblCheckSalesCommissionPayment";
            this.lblCheckSalesCommissionPayment.Size = new System.Drawing.Size(94, 13);
            this.lblCheckSalesCommissionPayment.TabIndex = 625;
            this.lblCheckSalesCommissionPayment.Text = "0.00";
            this.lblCheckSalesCommissionPayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCardSalesCommissionPaymentTitle
            // 
            this.lblCardSalesCommissionPaymentTitle.AutoSize = true;
            this.lblCardSalesCommissionPaymentTitle.Export = false;
            this.lblCardSalesCommissionPaymentTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCardSalesCommissionPaymentTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblCardSalesCommissionPaymentTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCardSalesCommissionPaymentTitle.IsFlexible = false;
            this.lblCardSalesCommissionPaymentTitle.Location = new System.Drawing.Point(34, 235);
            this.lblCardSalesCommissionPaymentTitle.Name = "lblCardSalesCommissionPaymentTitle";
            this.lblCardSalesCommissionPaymentTitle.Size = new System.Drawing.Size(215, 13);
            this.lblCardSalesCommissionPaymentTitle.TabIndex = 624;
            this.lblCardSalesCommissionPaymentTitle.Tag = "";
            this.lblCardSalesCommissionPaymentTitle.Text = "- Sales Commission Payments (Card)";
            this.lblCardSalesCommissionPaymentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCardSalesCommissionPayment
            // 
            this.lblCardSalesCommissionPayment.BackColor = System.Drawing.Color.Ivory;
            this.lblCardSalesCommissionPayment.Export = false;
            this.lblCardSalesCommissionPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardSalesCommissionPayment.ForeColor = System.Drawing.Color.Navy;
            this.lblCardSalesCommissionPayment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCardSalesCommissionPayment.IsFlexible = false;
            this.lblCardSalesCommissionPayment.Location = new System.Drawing.Point(344, 235);
            this.lblCardSalesCommissionPayment.Name = "lblCardSalesCommissionPayment";
            this.lblCardSalesCommissionPayment.Size = new System.Drawing.Size(94, 13);
            this.lblCardSalesCommissionPayment.TabIndex = 623;
            this.lblCardSalesCommissionPayment.Text = "0.00";
            this.lblCardSalesCommissionPayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashSalesCommissionPaymentTitle
            // 
            this.lblCashSalesCommissionPaymentTitle.AutoSize = true;
            this.lblCashSalesCommissionPaymentTitle.Export = false;
            this.lblCashSalesCommissionPaymentTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCashSalesCommissionPaymentTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblCashSalesCommissionPaymentTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCashSalesCommissionPaymentTitle.IsFlexible = false;
            this.lblCashSalesCommissionPaymentTitle.Location = new System.Drawing.Point(34, 217);
            this.lblCashSalesCommissionPaymentTitle.Name = "lblCashSalesCommissionPaymentTitle";
            this.lblCashSalesCommissionPaymentTitle.Size = new System.Drawing.Size(216, 13);
            this.lblCashSalesCommissionPaymentTitle.TabIndex = 622;
            this.lblCashSalesCommissionPaymentTitle.Tag = "";
            this.lblCashSalesCommissionPaymentTitle.Text = "- Sales Commission Payments (Cash)";
            this.lblCashSalesCommissionPaymentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashSalesCommissionPayment
            // 
            this.lblCashSalesCommissionPayment.BackColor = System.Drawing.Color.Ivory;
            this.lblCashSalesCommissionPayment.Export = false;
            this.lblCashSalesCommissionPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashSalesCommissionPayment.ForeColor = System.Drawing.Color.Navy;
            this.lblCashSalesCommissionPayment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCashSalesCommissionPayment.IsFlexible = false;
            this.lblCashSalesCommissionPayment.Location = new System.Drawing.Point(344, 217);
            this.lblCashSalesCommissionPayment.Name = "lblCashSalesCommissionPayment";
            this.lblCashSalesCommissionPayment.Size = new System.Drawing.Size(94, 13);
            this.lblCashSalesCommissionPayment.TabIndex = 621;
            this.lblCashSalesCommissionPayment.Text = "0.00";
            this.lblCashSalesCommissionPayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblECateringCollectedAmtTitle
            // 
            this.lblECateringCollectedAmtTitle.AutoSize = true;
            this.lblECateringCollectedAmtTitle.Export = false;
            this.lblECateringCollectedAmtTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblECateringCollectedAmtTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblECateringCollectedAmtTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblECateringCollectedAmtTitle.IsFlexible = false;
            this.lblECateringCollectedAmtTitle.Location = new System.Drawing.Point(34, 197);
            this.lblECateringCollectedAmtTitle.Name = "lblECateringCollectedAmtTitle";
            this.lblECateringCollectedAmtTitle.Size = new System.Drawing.Size(166, 13);
            this.lblECateringCollectedAmtTitle.TabIndex = 616;
            this.lblECateringCollectedAmtTitle.Tag = "";
            this.lblECateringCollectedAmtTitle.Text = "- Catering Collected Amount";
            this.lblECateringCollectedAmtTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblECateringCollectedAmt
            // 
            this.lblECateringCollectedAmt.BackColor = System.Drawing.Color.Ivory;
            this.lblECateringCollectedAmt.Export = false;
            this.lblECateringCollectedAmt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblECateringCollectedAmt.ForeColor = System.Drawing.Color.Navy;
            this.lblECateringCollectedAmt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblECateringCollectedAmt.IsFlexible = false;
            this.lblECateringCollectedAmt.Location = new System.Drawing.Point(344, 197);
            this.lblECateringCollectedAmt.Name = "lblECateringCollectedAmt";
            this.lblECateringCollectedAmt.Size = new System.Drawing.Size(94, 13);
            this.lblECateringCollectedAmt.TabIndex = 615;
            this.lblECateringCollectedAmt.Text = "0.00";
            this.lblECateringCollectedAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblECancelledTotalTitle
            // 
            this.lblECancelledTotalTitle.AutoSize = true;
            this.lblECancelledTotalTitle.Export = false;
            this.lblECancelledTotalTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblECancelledTotalTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblECancelledTotalTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblECancelledTotalTitle.IsFlexible = false;
            this.lblECancelledTotalTitle.Location = new System.Drawing.Point(34, 126);
            this.lblECancelledTotalTitle.Name = "lblECancelledTotalTitle";
            this.lblECancelledTotalTitle.Size = new System.Drawing.Size(101, 13);
            this.lblECancelledTotalTitle.TabIndex = 613;
            this.lblECancelledTotalTitle.Tag = "";
            this.lblECancelledTotalTitle.Text = "- Cancelled Total";
            this.lblECancelledTotalTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblECancelledTotal
            // 
            this.lblECancelledTotal.BackColor = System.Drawing.Color.Ivory;
            this.lblECancelledTotal.Export = false;
            this.lblECancelledTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblECancelledTotal.ForeColor = System.Drawing.Color.Navy;
            this.lblECancelledTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblECancelledTotal.IsFlexible = false;
            this.lblECancelledTotal.Location = new System.Drawing.Point(344, 126);
            this.lblECancelledTotal.Name = "lblECancelledTotal";
            this.lblECancelledTotal.Size = new System.Drawing.Size(94, 13);
            this.lblECancelledTotal.TabIndex = 612;
            this.lblECancelledTotal.Text = "0.00";
            this.lblECancelledTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEComplimentaryAmountTitle
            // 
            this.lblEComplimentaryAmountTitle.AutoSize = true;
            this.lblEComplimentaryAmountTitle.Export = false;
            this.lblEComplimentaryAmountTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEComplimentaryAmountTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblEComplimentaryAmountTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEComplimentaryAmountTitle.IsFlexible = false;
            this.lblEComplimentaryAmountTitle.Location = new System.Drawing.Point(34, 179);
            this.lblEComplimentaryAmountTitle.Name = "lblEComplimentaryAmountTitle";
            this.lblEComplimentaryAmountTitle.Size = new System.Drawing.Size(150, 13);
            this.lblEComplimentaryAmountTitle.TabIndex = 611;
            this.lblEComplimentaryAmountTitle.Tag = "";
            this.lblEComplimentaryAmountTitle.Text = "- Complimentary Amount";
            this.lblEComplimentaryAmountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEComplimentaryAmount
            // 
            this.lblEComplimentaryAmount.BackColor = System.Drawing.Color.Ivory;
            this.lblEComplimentaryAmount.Export = false;
            this.lblEComplimentaryAmount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEComplimentaryAmount.ForeColor = System.Drawing.Color.Navy;
            this.lblEComplimentaryAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEComplimentaryAmount.IsFlexible = false;
            this.lblEComplimentaryAmount.Location = new System.Drawing.Point(344, 179);
            this.lblEComplimentaryAmount.Name = "lblEComplimentaryAmount";
            this.lblEComplimentaryAmount.Size = new System.Drawing.Size(94, 13);
            this.lblEComplimentaryAmount.TabIndex = 610;
            this.lblEComplimentaryAmount.Text = "0.00";
            this.lblEComplimentaryAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEComplimentaryCountTitle
            // 
            this.lblEComplimentaryCountTitle.AutoSize = true;
            this.lblEComplimentaryCountTitle.Export = false;
            this.lblEComplimentaryCountTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEComplimentaryCountTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblEComplimentaryCountTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEComplimentaryCountTitle.IsFlexible = false;
            this.lblEComplimentaryCountTitle.Location = new System.Drawing.Point(34, 161);
            this.lblEComplimentaryCountTitle.Name = "lblEComplimentaryCountTitle";
            this.lblEComplimentaryCountTitle.Size = new System.Drawing.Size(138, 13);
            this.lblEComplimentaryCountTitle.TabIndex = 609;
            this.lblEComplimentaryCountTitle.Tag = "";
            this.lblEComplimentaryCountTitle.Text = "- Complimentary Count";
            this.lblEComplimentaryCountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEComplimentaryCount
            // 
            this.lblEComplimentaryCount.BackColor = System.Drawing.Color.Ivory;
            this.lblEComplimentaryCount.Export = false;
            this.lblEComplimentaryCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEComplimentaryCount.ForeColor = System.Drawing.Color.Navy;
            this.lblEComplimentaryCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEComplimentaryCount.IsFlexible = false;
            this.lblEComplimentaryCount.Location = new System.Drawing.Point(344, 161);
            this.lblEComplimentaryCount.Name = "lblEComplimentaryCount";
            this.lblEComplimentaryCount.Size = new System.Drawing.Size(94, 13);
            this.lblEComplimentaryCount.TabIndex = 608;
            this.lblEComplimentaryCount.Text = "0.00";
            this.lblEComplimentaryCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEOtherActivity
            // 
            this.chkEOtherActivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEOtherActivity.BackColor = System.Drawing.Color.Transparent;
            this.chkEOtherActivity.Checked = true;
            this.chkEOtherActivity.CheckedBackgroundImage = null;
            this.chkEOtherActivity.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkEOtherActivity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEOtherActivity.DisableImage = null;
            this.chkEOtherActivity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkEOtherActivity.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkEOtherActivity.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkEOtherActivity.LanguageID = "";
            this.chkEOtherActivity.Location = new System.Drawing.Point(8, 8);
            this.chkEOtherActivity.Name = "chkEOtherActivity";
            this.chkEOtherActivity.Size = new System.Drawing.Size(243, 18);
            this.chkEOtherActivity.TabIndex = 603;
            this.chkEOtherActivity.TabStop = false;
            this.chkEOtherActivity.TagEx = null;
            this.chkEOtherActivity.Text = "F. Other Activity";
            this.chkEOtherActivity.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkEOtherActivity.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkSectionPrint_MouseClick);
            // 
            // lbBTipAdjustment
            // 
            this.lbBTipAdjustment.BackColor = System.Drawing.Color.Ivory;
            this.lbBTipAdjustment.Export = false;
            this.lbBTipAdjustment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBTipAdjustment.ForeColor = System.Drawing.Color.Navy;
            this.lbBTipAdjustment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBTipAdjustment.IsFlexible = false;
            this.lbBTipAdjustment.Location = new System.Drawing.Point(299, 53);
            this.lbBTipAdjustment.Name = "lbBTipAdjustment";
            this.lbBTipAdjustment.Size = new System.Drawing.Size(139, 13);
            this.lbBTipAdjustment.TabIndex = 598;
            this.lbBTipAdjustment.Text = "(0.00)";
            this.lbBTipAdjustment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBTipAdjustmentTitle
            // 
            this.lbBTipAdjustmentTitle.AutoSize = true;
            this.lbBTipAdjustmentTitle.Export = false;
            this.lbBTipAdjustmentTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbBTipAdjustmentTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbBTipAdjustmentTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBTipAdjustmentTitle.IsFlexible = false;
            this.lbBTipAdjustmentTitle.Location = new System.Drawing.Point(34, 53);
            this.lbBTipAdjustmentTitle.Name = "lbBTipAdjustmentTitle";
            this.lbBTipAdjustmentTitle.Size = new System.Drawing.Size(116, 13);
            this.lbBTipAdjustmentTitle.TabIndex = 599;
            this.lbBTipAdjustmentTitle.Tag = "";
            this.lbBTipAdjustmentTitle.Text = "  (Tip Adjustments)";
            this.lbBTipAdjustmentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBGratuity
            // 
            this.lbBGratuity.BackColor = System.Drawing.Color.Ivory;
            this.lbBGratuity.Export = false;
            this.lbBGratuity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBGratuity.ForeColor = System.Drawing.Color.Navy;
            this.lbBGratuity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBGratuity.IsFlexible = false;
            this.lbBGratuity.Location = new System.Drawing.Point(299, 35);
            this.lbBGratuity.Name = "lbBGratuity";
            this.lbBGratuity.Size = new System.Drawing.Size(139, 13);
            this.lbBGratuity.TabIndex = 596;
            this.lbBGratuity.Text = "0.00";
            this.lbBGratuity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBGratuityTitle
            // 
            this.lbBGratuityTitle.AutoSize = true;
            this.lbBGratuityTitle.Export = false;
            this.lbBGratuityTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbBGratuityTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbBGratuityTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBGratuityTitle.IsFlexible = false;
            this.lbBGratuityTitle.Location = new System.Drawing.Point(34, 35);
            this.lbBGratuityTitle.Name = "lbBGratuityTitle";
            this.lbBGratuityTitle.Size = new System.Drawing.Size(62, 13);
            this.lbBGratuityTitle.TabIndex = 597;
            this.lbBGratuityTitle.Tag = "";
            this.lbBGratuityTitle.Text = "- Gratuity";
            this.lbBGratuityTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEHouseAccountTotalTitle
            // 
            this.lbEHouseAccountTotalTitle.AutoSize = true;
            this.lbEHouseAccountTotalTitle.Export = false;
            this.lbEHouseAccountTotalTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbEHouseAccountTotalTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbEHouseAccountTotalTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbEHouseAccountTotalTitle.IsFlexible = false;
            this.lbEHouseAccountTotalTitle.Location = new System.Drawing.Point(34, 143);
            this.lbEHouseAccountTotalTitle.Name = "lbEHouseAccountTotalTitle";
            this.lbEHouseAccountTotalTitle.Size = new System.Drawing.Size(131, 13);
            this.lbEHouseAccountTotalTitle.TabIndex = 602;
            this.lbEHouseAccountTotalTitle.Tag = "";
            this.lbEHouseAccountTotalTitle.Text = "- House Account Total";
            this.lbEHouseAccountTotalTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEHouseAccountTotal
            // 
            this.lbEHouseAccountTotal.BackColor = System.Drawing.Color.Ivory;
            this.lbEHouseAccountTotal.Export = false;
            this.lbEHouseAccountTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEHouseAccountTotal.ForeColor = System.Drawing.Color.Navy;
            this.lbEHouseAccountTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbEHouseAccountTotal.IsFlexible = false;
            this.lbEHouseAccountTotal.Location = new System.Drawing.Point(344, 143);
            this.lbEHouseAccountTotal.Name = "lbEHouseAccountTotal";
            this.lbEHouseAccountTotal.Size = new System.Drawing.Size(94, 13);
            this.lbEHouseAccountTotal.TabIndex = 601;
            this.lbEHouseAccountTotal.Text = "0.00";
            this.lbEHouseAccountTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbEOtherActivity
            // 
            this.lbEOtherActivity.BackColor = System.Drawing.Color.Ivory;
            this.lbEOtherActivity.Export = false;
            this.lbEOtherActivity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEOtherActivity.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lbEOtherActivity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbEOtherActivity.IsFlexible = false;
            this.lbEOtherActivity.Location = new System.Drawing.Point(299, 8);
            this.lbEOtherActivity.Name = "lbEOtherActivity";
            this.lbEOtherActivity.Size = new System.Drawing.Size(139, 18);
            this.lbEOtherActivity.TabIndex = 600;
            this.lbEOtherActivity.Text = "0.00";
            this.lbEOtherActivity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbEOtherActivity.Visible = false;
            // 
            // lbEVoidTotalTitle
            // 
            this.lbEVoidTotalTitle.AutoSize = true;
            this.lbEVoidTotalTitle.Export = false;
            this.lbEVoidTotalTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbEVoidTotalTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbEVoidTotalTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbEVoidTotalTitle.IsFlexible = false;
            this.lbEVoidTotalTitle.Location = new System.Drawing.Point(34, 108);
            this.lbEVoidTotalTitle.Name = "lbEVoidTotalTitle";
            this.lbEVoidTotalTitle.Size = new System.Drawing.Size(71, 13);
            this.lbEVoidTotalTitle.TabIndex = 595;
            this.lbEVoidTotalTitle.Tag = "";
            this.lbEVoidTotalTitle.Text = "- Void Total";
            this.lbEVoidTotalTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbERefundTotalTitle
            // 
            this.lbERefundTotalTitle.AutoSize = true;
            this.lbERefundTotalTitle.Export = false;
            this.lbERefundTotalTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbERefundTotalTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbERefundTotalTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbERefundTotalTitle.IsFlexible = false;
            this.lbERefundTotalTitle.Location = new System.Drawing.Point(34, 90);
            this.lbERefundTotalTitle.Name = "lbERefundTotalTitle";
            this.lbERefundTotalTitle.Size = new System.Drawing.Size(87, 13);
            this.lbERefundTotalTitle.TabIndex = 594;
            this.lbERefundTotalTitle.Tag = "";
            this.lbERefundTotalTitle.Text = "- Refund Total";
            this.lbERefundTotalTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEPaidTotalTitle
            // 
            this.lbEPaidTotalTitle.AutoSize = true;
            this.lbEPaidTotalTitle.Export = false;
            this.lbEPaidTotalTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbEPaidTotalTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbEPaidTotalTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbEPaidTotalTitle.IsFlexible = false;
            this.lbEPaidTotalTitle.Location = new System.Drawing.Point(34, 72);
            this.lbEPaidTotalTitle.Name = "lbEPaidTotalTitle";
            this.lbEPaidTotalTitle.Size = new System.Drawing.Size(71, 13);
            this.lbEPaidTotalTitle.TabIndex = 593;
            this.lbEPaidTotalTitle.Tag = "";
            this.lbEPaidTotalTitle.Text = "- Paid Total";
            this.lbEPaidTotalTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Black;
            this.label16.Export = false;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.IsFlexible = false;
            this.label16.Location = new System.Drawing.Point(8, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(430, 2);
            this.label16.TabIndex = 592;
            // 
            // lbERefundTotal
            // 
            this.lbERefundTotal.BackColor = System.Drawing.Color.Ivory;
            this.lbERefundTotal.Export = false;
            this.lbERefundTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbERefundTotal.ForeColor = System.Drawing.Color.Navy;
            this.lbERefundTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbERefundTotal.IsFlexible = false;
            this.lbERefundTotal.Location = new System.Drawing.Point(344, 90);
            this.lbERefundTotal.Name = "lbERefundTotal";
            this.lbERefundTotal.Size = new System.Drawing.Size(94, 13);
            this.lbERefundTotal.TabIndex = 591;
            this.lbERefundTotal.Text = "0.00";
            this.lbERefundTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbEVoidTotal
            // 
            this.lbEVoidTotal.BackColor = System.Drawing.Color.Ivory;
            this.lbEVoidTotal.Export = false;
            this.lbEVoidTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEVoidTotal.ForeColor = System.Drawing.Color.Navy;
            this.lbEVoidTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbEVoidTotal.IsFlexible = false;
            this.lbEVoidTotal.Location = new System.Drawing.Point(344, 108);
            this.lbEVoidTotal.Name = "lbEVoidTotal";
            this.lbEVoidTotal.Size = new System.Drawing.Size(94, 13);
            this.lbEVoidTotal.TabIndex = 589;
            this.lbEVoidTotal.Text = "0.00";
            this.lbEVoidTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbEPaidTotal
            // 
            this.lbEPaidTotal.BackColor = System.Drawing.Color.Ivory;
            this.lbEPaidTotal.Export = false;
            this.lbEPaidTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEPaidTotal.ForeColor = System.Drawing.Color.Navy;
            this.lbEPaidTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbEPaidTotal.IsFlexible = false;
            this.lbEPaidTotal.Location = new System.Drawing.Point(344, 72);
            this.lbEPaidTotal.Name = "lbEPaidTotal";
            this.lbEPaidTotal.Size = new System.Drawing.Size(94, 13);
            this.lbEPaidTotal.TabIndex = 590;
            this.lbEPaidTotal.Text = "0.00";
            this.lbEPaidTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabGiftCard
            // 
            this.tabGiftCard.Controls.Add(this.panel9);
            this.tabGiftCard.Location = new System.Drawing.Point(1, 106);
            this.tabGiftCard.Name = "tabGiftCard";
            this.tabGiftCard.Size = new System.Drawing.Size(472, 394);
            this.tabGiftCard.TabIndex = 5;
            this.tabGiftCard.Tag = "1735";
            this.tabGiftCard.Text = "Gift Card";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Ivory;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.chkFGiftCardSummary);
            this.panel9.Controls.Add(this.lbFUnitCount);
            this.panel9.Controls.Add(this.lbFGiftCardSalesCount);
            this.panel9.Controls.Add(this.lbFGiftCardRechargeCount);
            this.panel9.Controls.Add(this.lbFGiftCardActivationCount);
            this.panel9.Controls.Add(this.label25);
            this.panel9.Controls.Add(this.lbFGiftCardSalesTitle);
            this.panel9.Controls.Add(this.lbFGiftCardRechargeTitle);
            this.panel9.Controls.Add(this.lbFGiftCardRecharge);
            this.panel9.Controls.Add(this.lbFGiftCardSales);
            this.panel9.Controls.Add(this.lbFUnit);
            this.panel9.Controls.Add(this.lbFUnitTitle);
            this.panel9.Controls.Add(this.lbFGiftCardActivation);
            this.panel9.Controls.Add(this.lbFGiftCardActivationTitle);
            this.panel9.Controls.Add(this.label42);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(472, 394);
            this.panel9.TabIndex = 344;
            // 
            // chkFGiftCardSummary
            // 
            this.chkFGiftCardSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFGiftCardSummary.BackColor = System.Drawing.Color.Transparent;
            this.chkFGiftCardSummary.Checked = true;
            this.chkFGiftCardSummary.CheckedBackgroundImage = null;
            this.chkFGiftCardSummary.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkFGiftCardSummary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFGiftCardSummary.DisableImage = null;
            this.chkFGiftCardSummary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkFGiftCardSummary.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkFGiftCardSummary.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkFGiftCardSummary.LanguageID = "";
            this.chkFGiftCardSummary.Location = new System.Drawing.Point(5, 6);
            this.chkFGiftCardSummary.Name = "chkFGiftCardSummary";
            this.chkFGiftCardSummary.Size = new System.Drawing.Size(243, 18);
            this.chkFGiftCardSummary.TabIndex = 604;
            this.chkFGiftCardSummary.TabStop = false;
            this.chkFGiftCardSummary.TagEx = null;
            this.chkFGiftCardSummary.Text = "G. Gift Card Summary";
            this.chkFGiftCardSummary.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkFGiftCardSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkSectionPrint_MouseClick);
            // 
            // lbFUnitCount
            // 
            this.lbFUnitCount.BackColor = System.Drawing.Color.Ivory;
            this.lbFUnitCount.Export = false;
            this.lbFUnitCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbFUnitCount.ForeColor = System.Drawing.Color.Navy;
            this.lbFUnitCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbFUnitCount.IsFlexible = false;
            this.lbFUnitCount.Location = new System.Drawing.Point(194, 35);
            this.lbFUnitCount.Name = "lbFUnitCount";
            this.lbFUnitCount.Size = new System.Drawing.Size(94, 13);
            this.lbFUnitCount.TabIndex = 603;
            this.lbFUnitCount.Tag = "1911";
            this.lbFUnitCount.Text = "Count";
            this.lbFUnitCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFGiftCardSalesCount
            // 
            this.lbFGiftCardSalesCount.BackColor = System.Drawing.Color.Ivory;
            this.lbFGiftCardSalesCount.Export = false;
            this.lbFGiftCardSalesCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFGiftCardSalesCount.ForeColor = System.Drawing.Color.Navy;
            this.lbFGiftCardSalesCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbFGiftCardSalesCount.IsFlexible = false;
            this.lbFGiftCardSalesCount.Location = new System.Drawing.Point(194, 93);
            this.lbFGiftCardSalesCount.Name = "lbFGiftCardSalesCount";
            this.lbFGiftCardSalesCount.Size = new System.Drawing.Size(94, 13);
            this.lbFGiftCardSalesCount.TabIndex = 602;
            this.lbFGiftCardSalesCount.Text = "0";
            this.lbFGiftCardSalesCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFGiftCardRechargeCount
            // 
            this.lbFGiftCardRechargeCount.BackColor = System.Drawing.Color.Ivory;
            this.lbFGiftCardRechargeCount.Export = false;
            this.lbFGiftCardRechargeCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFGiftCardRechargeCount.ForeColor = System.Drawing.Color.Navy;
            this.lbFGiftCardRechargeCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbFGiftCardRechargeCount.IsFlexible = false;
            this.lbFGiftCardRechargeCount.Location = new System.Drawing.Point(194, 75);
            this.lbFGiftCardRechargeCount.Name = "lbFGiftCardRechargeCount";
            this.lbFGiftCardRechargeCount.Size = new System.Drawing.Size(94, 13);
            this.lbFGiftCardRechargeCount.TabIndex = 601;
            this.lbFGiftCardRechargeCount.Text = "0";
            this.lbFGiftCardRechargeCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFGiftCardActivationCount
            // 
            this.lbFGiftCardActivationCount.BackColor = System.Drawing.Color.Ivory;
            this.lbFGiftCardActivationCount.Export = false;
            this.lbFGiftCardActivationCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
