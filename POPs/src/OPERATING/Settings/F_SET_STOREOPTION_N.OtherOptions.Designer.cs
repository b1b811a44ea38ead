namespace POPs.OPERATING.Settings
{
    partial class F_SET_STOREOPTION_N
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_STOREOPTION_N));
            this.chkPrintStartup.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintStartup.Checked = false;
            this.chkPrintStartup.CheckedBackgroundImage = null;
            this.chkPrintStartup.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkPrintStartup.CheckedIcon")));
            this.chkPrintStartup.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintStartup.DisableImage = null;
            this.chkPrintStartup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintStartup.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintStartup.Icon = ((System.Drawing.Image)(resources.GetObject("chkPrintStartup.Icon")));
            this.chkPrintStartup.LanguageID = "6337";
            this.chkPrintStartup.Location = new System.Drawing.Point(19, 152);
            this.chkPrintStartup.Name = "chkPrintStartup";
            this.chkPrintStartup.Size = new System.Drawing.Size(437, 28);
            this.chkPrintStartup.TabIndex = 6;
            this.chkPrintStartup.TabStop = false;
            this.chkPrintStartup.TagEx = null;
            this.chkPrintStartup.Text = "Check All Printers Status at Startup";
            this.chkPrintStartup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // chkDisplayItemQty
            // 
            this.chkDisplayItemQty.BackColor = System.Drawing.Color.Transparent;
            this.chkDisplayItemQty.Checked = false;
            this.chkDisplayItemQty.CheckedBackgroundImage = null;
            this.chkDisplayItemQty.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDisplayItemQty.CheckedIcon")));
            this.chkDisplayItemQty.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDisplayItemQty.DisableImage = null;
            this.chkDisplayItemQty.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisplayItemQty.ForeColor = System.Drawing.Color.Navy;
            this.chkDisplayItemQty.Icon = ((System.Drawing.Image)(resources.GetObject("chkDisplayItemQty.Icon")));
            this.chkDisplayItemQty.LanguageID = "6588";
            this.chkDisplayItemQty.Location = new System.Drawing.Point(19, 315);
            this.chkDisplayItemQty.Name = "chkDisplayItemQty";
            this.chkDisplayItemQty.Size = new System.Drawing.Size(437, 28);
            this.chkDisplayItemQty.TabIndex = 458;
            this.chkDisplayItemQty.TabStop = false;
            this.chkDisplayItemQty.TagEx = null;
            this.chkDisplayItemQty.Text = "Display menu item qty in order screen";
            this.chkDisplayItemQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // chkCheckKitPrinters
            // 
            this.chkCheckKitPrinters.BackColor = System.Drawing.Color.Transparent;
            this.chkCheckKitPrinters.Checked = false;
            this.chkCheckKitPrinters.CheckedBackgroundImage = null;
            this.chkCheckKitPrinters.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkCheckKitPrinters.CheckedIcon")));
            this.chkCheckKitPrinters.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCheckKitPrinters.DisableImage = null;
            this.chkCheckKitPrinters.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCheckKitPrinters.ForeColor = System.Drawing.Color.Navy;
            this.chkCheckKitPrinters.Icon = ((System.Drawing.Image)(resources.GetObject("chkCheckKitPrinters.Icon")));
            this.chkCheckKitPrinters.LanguageID = "6338";
            this.chkCheckKitPrinters.Location = new System.Drawing.Point(19, 186);
            this.chkCheckKitPrinters.Name = "chkCheckKitPrinters";
            this.chkCheckKitPrinters.Size = new System.Drawing.Size(437, 28);
            this.chkCheckKitPrinters.TabIndex = 7;
            this.chkCheckKitPrinters.TabStop = false;
            this.chkCheckKitPrinters.TagEx = null;
            this.chkCheckKitPrinters.Text = "Check Kitchen Printers After Each Order";
            this.chkCheckKitPrinters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // chkChangeItemStatusNoQty
            // 
            this.chkChangeItemStatusNoQty.BackColor = System.Drawing.Color.Transparent;
            this.chkChangeItemStatusNoQty.Checked = false;
            this.chkChangeItemStatusNoQty.CheckedBackgroundImage = null;
            this.chkChangeItemStatusNoQty.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkChangeItemStatusNoQty.CheckedIcon")));
            this.chkChangeItemStatusNoQty.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkChangeItemStatusNoQty.DisableImage = null;
            this.chkChangeItemStatusNoQty.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkChangeItemStatusNoQty.ForeColor = System.Drawing.Color.Navy;
            this.chkChangeItemStatusNoQty.Icon = ((System.Drawing.Image)(resources.GetObject("chkChangeItemStatusNoQty.Icon")));
            this.chkChangeItemStatusNoQty.LanguageID = "6587";
            this.chkChangeItemStatusNoQty.Location = new System.Drawing.Point(19, 258);
            this.chkChangeItemStatusNoQty.Name = "chkChangeItemStatusNoQty";
            this.chkChangeItemStatusNoQty.Size = new System.Drawing.Size(437, 51);
            this.chkChangeItemStatusNoQty.TabIndex = 457;
            this.chkChangeItemStatusNoQty.TabStop = false;
            this.chkChangeItemStatusNoQty.TagEx = null;
            this.chkChangeItemStatusNoQty.Text = "Automatically change menu item to out of stock in order screen when menu item qty" +
    " finish";
            this.chkChangeItemStatusNoQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // chkPayClockInOut
            // 
            this.chkPayClockInOut.BackColor = System.Drawing.Color.Transparent;
            this.chkPayClockInOut.Checked = false;
            this.chkPayClockInOut.CheckedBackgroundImage = null;
            this.chkPayClockInOut.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkPayClockInOut.CheckedIcon")));
            this.chkPayClockInOut.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPayClockInOut.DisableImage = null;
            this.chkPayClockInOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPayClockInOut.ForeColor = System.Drawing.Color.Navy;
            this.chkPayClockInOut.Icon = ((System.Drawing.Image)(resources.GetObject("chkPayClockInOut.Icon")));
            this.chkPayClockInOut.LanguageID = "6433";
            this.chkPayClockInOut.Location = new System.Drawing.Point(19, 221);
            this.chkPayClockInOut.Name = "chkPayClockInOut";
            this.chkPayClockInOut.Size = new System.Drawing.Size(437, 28);
            this.chkPayClockInOut.TabIndex = 456;
            this.chkPayClockInOut.TabStop = false;
            this.chkPayClockInOut.TagEx = null;
            this.chkPayClockInOut.Text = "Calculate payroll based on employee\'s clock in/out";
            this.chkPayClockInOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            // 
            // tbOtherOptions2
            // 
            this.tbOtherOptions2.BackColor = System.Drawing.Color.Gainsboro;
            this.tbOtherOptions2.Controls.Add(this.chkOrderBadgeCount);
            this.tbOtherOptions2.Controls.Add(this.chkDirectComboItems);
            this.tbOtherOptions2.Controls.Add(this.chkDirectMenuSizes);
            this.tbOtherOptions2.Controls.Add(this.chkDirectServiceProviderPayment);
            this.tbOtherOptions2.Controls.Add(this.pbLineTextPanel12);
            this.tbOtherOptions2.Controls.Add(this.pbLineTextPanel11);
            this.tbOtherOptions2.Controls.Add(this.posLabel16);
            this.tbOtherOptions2.Controls.Add(this.label23);
            this.tbOtherOptions2.Controls.Add(this.cboTrackingPageConfig);
            this.tbOtherOptions2.Controls.Add(this.chkEnableEmaarIntegration);
            this.tbOtherOptions2.Controls.Add(this.pbLineTextPanel10);
            this.tbOtherOptions2.Controls.Add(this.chkHideUnusedPaymentMethods);
            this.tbOtherOptions2.Controls.Add(this.chkDisableDiscountHappyTime);
            this.tbOtherOptions2.Controls.Add(this.chkEnableReasonItemCancel);
            this.tbOtherOptions2.Controls.Add(this.chkMandetoryBarcode);
            this.tbOtherOptions2.Controls.Add(this.chkDontShowComboWindow);
            this.tbOtherOptions2.Location = new System.Drawing.Point(4, 22);
            this.tbOtherOptions2.Name = "tbOtherOptions2";
            this.tbOtherOptions2.Padding = new System.Windows.Forms.Padding(3);
            this.tbOtherOptions2.Size = new System.Drawing.Size(968, 563);
            this.tbOtherOptions2.TabIndex = 3;
            this.tbOtherOptions2.Tag = "7691";
            this.tbOtherOptions2.Text = "Other Options #2";
            // 
            // chkOrderBadgeCount
            // 
            this.chkOrderBadgeCount.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderBadgeCount.Checked = false;
            this.chkOrderBadgeCount.CheckedBackgroundImage = null;
            this.chkOrderBadgeCount.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkOrderBadgeCount.CheckedIcon")));
            this.chkOrderBadgeCount.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderBadgeCount.DisableImage = null;
            this.chkOrderBadgeCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOrderBadgeCount.ForeColor = System.Drawing.Color.Navy;
            this.chkOrderBadgeCount.Icon = ((System.Drawing.Image)(resources.GetObject("chkOrderBadgeCount.Icon")));
            this.chkOrderBadgeCount.LanguageID = "8549";
            this.chkOrderBadgeCount.Location = new System.Drawing.Point(513, 379);
            this.chkOrderBadgeCount.Name = "chkOrderBadgeCount";
            this.chkOrderBadgeCount.Size = new System.Drawing.Size(430, 28);
            this.chkOrderBadgeCount.TabIndex = 20120;
            this.chkOrderBadgeCount.TabStop = false;
            this.chkOrderBadgeCount.Tag = "8549";
            this.chkOrderBadgeCount.TagEx = null;
            this.chkOrderBadgeCount.Text = "Show Order Count Badge";
            this.chkOrderBadgeCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOrderBadgeCount.Visible = false;
            // 
            // chkDirectComboItems
            // 
            this.chkDirectComboItems.BackColor = System.Drawing.Color.Transparent;
            this.chkDirectComboItems.Checked = false;
            this.chkDirectComboItems.CheckedBackgroundImage = null;
            this.chkDirectComboItems.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDirectComboItems.CheckedIcon")));
            this.chkDirectComboItems.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDirectComboItems.DisableImage = null;
            this.chkDirectComboItems.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDirectComboItems.ForeColor = System.Drawing.Color.Navy;
            this.chkDirectComboItems.Icon = ((System.Drawing.Image)(resources.GetObject("chkDirectComboItems.Icon")));
            this.chkDirectComboItems.LanguageID = "8483";
            this.chkDirectComboItems.Location = new System.Drawing.Point(513, 345);
            this.chkDirectComboItems.Name = "chkDirectComboItems";
            this.chkDirectComboItems.Size = new System.Drawing.Size(430, 28);
            this.chkDirectComboItems.TabIndex = 20119;
            this.chkDirectComboItems.TabStop = false;
            this.chkDirectComboItems.Tag = "8483";
            this.chkDirectComboItems.TagEx = null;
            this.chkDirectComboItems.Text = "Direct Select Combo Items When Making Order";
            this.chkDirectComboItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDirectMenuSizes
            // 
            this.chkDirectMenuSizes.BackColor = System.Drawing.Color.Transparent;
            this.chkDirectMenuSizes.Checked = false;
            this.chkDirectMenuSizes.CheckedBackgroundImage = null;
            this.chkDirectMenuSizes.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDirectMenuSizes.CheckedIcon")));
            this.chkDirectMenuSizes.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDirectMenuSizes.DisableImage = null;
            this.chkDirectMenuSizes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDirectMenuSizes.ForeColor = System.Drawing.Color.Navy;
            this.chkDirectMenuSizes.Icon = ((System.Drawing.Image)(resources.GetObject("chkDirectMenuSizes.Icon")));
            this.chkDirectMenuSizes.LanguageID = "8482";
            this.chkDirectMenuSizes.Location = new System.Drawing.Point(513, 309);
            this.chkDirectMenuSizes.Name = "chkDirectMenuSizes";
            this.chkDirectMenuSizes.Size = new System.Drawing.Size(430, 28);
            this.chkDirectMenuSizes.TabIndex = 20118;
            this.chkDirectMenuSizes.TabStop = false;
            this.chkDirectMenuSizes.Tag = "8482";
            this.chkDirectMenuSizes.TagEx = null;
            this.chkDirectMenuSizes.Text = "Direct Select Menu Sizes When Making Order";
            this.chkDirectMenuSizes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDirectServiceProviderPayment
            // 
            this.chkDirectServiceProviderPayment.BackColor = System.Drawing.Color.Transparent;
            this.chkDirectServiceProviderPayment.Checked = false;
            this.chkDirectServiceProviderPayment.CheckedBackgroundImage = null;
            this.chkDirectServiceProviderPayment.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDirectServiceProviderPayment.CheckedIcon")));
            this.chkDirectServiceProviderPayment.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDirectServiceProviderPayment.DisableImage = null;
            this.chkDirectServiceProviderPayment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDirectServiceProviderPayment.ForeColor = System.Drawing.Color.Navy;
            this.chkDirectServiceProviderPayment.Icon = ((System.Drawing.Image)(resources.GetObject("chkDirectServiceProviderPayment.Icon")));
            this.chkDirectServiceProviderPayment.LanguageID = "8481";
            this.chkDirectServiceProviderPayment.Location = new System.Drawing.Point(513, 254);
            this.chkDirectServiceProviderPayment.Name = "chkDirectServiceProviderPayment";
            this.chkDirectServiceProviderPayment.Size = new System.Drawing.Size(430, 48);
            this.chkDirectServiceProviderPayment.TabIndex = 20117;
            this.chkDirectServiceProviderPayment.TabStop = false;
            this.chkDirectServiceProviderPayment.Tag = "8481";
            this.chkDirectServiceProviderPayment.TagEx = null;
            this.chkDirectServiceProviderPayment.Text = "Direct Select Service Provider Payment Status When Making Order";
            this.chkDirectServiceProviderPayment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLineTextPanel12
            // 
            this.pbLineTextPanel12.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel12.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel12.Controls.Add(this.rdoCalcDiscountOnGross);
            this.pbLineTextPanel12.Controls.Add(this.rdoCalcDiscountOnPrice);
            this.pbLineTextPanel12.Controls.Add(this.posLabel17);
            this.pbLineTextPanel12.LineColor = System.Drawing.Color.Black;
            this.pbLineTextPanel12.LineWidth = 1F;
            this.pbLineTextPanel12.Location = new System.Drawing.Point(513, 109);
            this.pbLineTextPanel12.Name = "pbLineTextPanel12";
            this.pbLineTextPanel12.Radius = 8;
            this.pbLineTextPanel12.Size = new System.Drawing.Size(409, 112);
            this.pbLineTextPanel12.TabIndex = 20116;
            // 
            // rdoCalcDiscountOnGross
            // 
            this.rdoCalcDiscountOnGross.BackColor = System.Drawing.Color.Transparent;
            this.rdoCalcDiscountOnGross.CheckedBackgroundImage = null;
            this.rdoCalcDiscountOnGross.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoCalcDiscountOnGross.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoCalcDiscountOnGross.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCalcDiscountOnGross.ForeColor = System.Drawing.Color.Navy;
            this.rdoCalcDiscountOnGross.Icon = global::POPs.NResource.Radio_off;
            this.rdoCalcDiscountOnGross.LanguageID = "8398";
            this.rdoCalcDiscountOnGross.Location = new System.Drawing.Point(13, 68);
            this.rdoCalcDiscountOnGross.Name = "rdoCalcDiscountOnGross";
            this.rdoCalcDiscountOnGross.Size = new System.Drawing.Size(288, 28);
            this.rdoCalcDiscountOnGross.TabIndex = 20106;
            this.rdoCalcDiscountOnGross.Tag = "";
            this.rdoCalcDiscountOnGross.Text = "Gross Sales";
            this.rdoCalcDiscountOnGross.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCalcDiscountOnGross.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCalcDiscountOnGross.UseVisualStyleBackColor = true;
            this.rdoCalcDiscountOnGross.CheckedChanged += new System.EventHandler(this.rdoCalcDiscountOnGross_CheckedChanged);
            // 
            // rdoCalcDiscountOnPrice
            // 
            this.rdoCalcDiscountOnPrice.BackColor = System.Drawing.Color.Transparent;
            this.rdoCalcDiscountOnPrice.Checked = true;
            this.rdoCalcDiscountOnPrice.CheckedBackgroundImage = null;
            this.rdoCalcDiscountOnPrice.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoCalcDiscountOnPrice.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoCalcDiscountOnPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCalcDiscountOnPrice.ForeColor = System.Drawing.Color.Navy;
            this.rdoCalcDiscountOnPrice.Icon = global::POPs.NResource.Radio_off;
            this.rdoCalcDiscountOnPrice.LanguageID = "8396";
            this.rdoCalcDiscountOnPrice.Location = new System.Drawing.Point(13, 38);
            this.rdoCalcDiscountOnPrice.Name = "rdoCalcDiscountOnPrice";
            this.rdoCalcDiscountOnPrice.Size = new System.Drawing.Size(288, 28);
            this.rdoCalcDiscountOnPrice.TabIndex = 20103;
            this.rdoCalcDiscountOnPrice.TabStop = true;
            this.rdoCalcDiscountOnPrice.Tag = "";
            this.rdoCalcDiscountOnPrice.Text = "Item Price";
            this.rdoCalcDiscountOnPrice.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCalcDiscountOnPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCalcDiscountOnPrice.UseVisualStyleBackColor = true;
            this.rdoCalcDiscountOnPrice.CheckedChanged += new System.EventHandler(this.rdoCalcDiscountOnPrice_CheckedChanged);
            // 
            // posLabel17
            // 
            this.posLabel17.Export = false;
            this.posLabel17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel17.ForeColor = System.Drawing.Color.Navy;
            this.posLabel17.IsFlexible = false;
            this.posLabel17.Location = new System.Drawing.Point(15, 13);
            this.posLabel17.Name = "posLabel17";
            this.posLabel17.Size = new System.Drawing.Size(286, 21);
            this.posLabel17.TabIndex = 20100;
            this.posLabel17.Tag = "8395";
            this.posLabel17.Text = "Discount Calculation Strategy";
            this.posLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // pbLineTextPanel11
            // 
            this.pbLineTextPanel11.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel11.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel11.Controls.Add(this.rdoItemsPrices);
            this.pbLineTextPanel11.Controls.Add(this.rdoGrossSales);
            this.pbLineTextPanel11.Controls.Add(this.rdoItemsPricesMinusDiscount);
            this.pbLineTextPanel11.Controls.Add(this.rdoNetSales);
            this.pbLineTextPanel11.Controls.Add(this.posLabel18);
            this.pbLineTextPanel11.LineColor = System.Drawing.Color.Black;
            this.pbLineTextPanel11.LineWidth = 1F;
            this.pbLineTextPanel11.Location = new System.Drawing.Point(17, 332);
            this.pbLineTextPanel11.Name = "pbLineTextPanel11";
            this.pbLineTextPanel11.Radius = 8;
            this.pbLineTextPanel11.Size = new System.Drawing.Size(409, 174);
            this.pbLineTextPanel11.TabIndex = 20115;
            // 
            // rdoItemsPrices
            // 
            this.rdoItemsPrices.BackColor = System.Drawing.Color.Transparent;
            this.rdoItemsPrices.CheckedBackgroundImage = null;
            this.rdoItemsPrices.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoItemsPrices.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoItemsPrices.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoItemsPrices.ForeColor = System.Drawing.Color.Navy;
            this.rdoItemsPrices.Icon = global::POPs.NResource.Radio_off;
            this.rdoItemsPrices.LanguageID = "8375";
            this.rdoItemsPrices.Location = new System.Drawing.Point(13, 68);
            this.rdoItemsPrices.Name = "rdoItemsPrices";
            this.rdoItemsPrices.Size = new System.Drawing.Size(288, 28);
            this.rdoItemsPrices.TabIndex = 20106;
            this.rdoItemsPrices.Tag = "";
            this.rdoItemsPrices.Text = "Total Items Price";
            this.rdoItemsPrices.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoItemsPrices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoItemsPrices.UseVisualStyleBackColor = true;
            // 
            // rdoGrossSales
            // 
            this.rdoGrossSales.BackColor = System.Drawing.Color.Transparent;
            this.rdoGrossSales.CheckedBackgroundImage = null;
            this.rdoGrossSales.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoGrossSales.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoGrossSales.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGrossSales.ForeColor = System.Drawing.Color.Navy;
            this.rdoGrossSales.Icon = global::POPs.NResource.Radio_off;
            this.rdoGrossSales.LanguageID = "8373";
            this.rdoGrossSales.Location = new System.Drawing.Point(13, 128);
            this.rdoGrossSales.Name = "rdoGrossSales";
            this.rdoGrossSales.Size = new System.Drawing.Size(260, 28);
            this.rdoGrossSales.TabIndex = 20105;
            this.rdoGrossSales.Tag = "";
            this.rdoGrossSales.Text = "Items Gross Sales";
            this.rdoGrossSales.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoGrossSales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoGrossSales.UseVisualStyleBackColor = true;
            // 
            // rdoItemsPricesMinusDiscount
            // 
            this.rdoItemsPricesMinusDiscount.BackColor = System.Drawing.Color.Transparent;
            this.rdoItemsPricesMinusDiscount.Checked = true;
            this.rdoItemsPricesMinusDiscount.CheckedBackgroundImage = null;
            this.rdoItemsPricesMinusDiscount.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoItemsPricesMinusDiscount.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoItemsPricesMinusDiscount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoItemsPricesMinusDiscount.ForeColor = System.Drawing.Color.Navy;
            this.rdoItemsPricesMinusDiscount.Icon = global::POPs.NResource.Radio_off;
            this.rdoItemsPricesMinusDiscount.LanguageID = "8371";
            this.rdoItemsPricesMinusDiscount.Location = new System.Drawing.Point(13, 38);
            this.rdoItemsPricesMinusDiscount.Name = "rdoItemsPricesMinusDiscount";
            this.rdoItemsPricesMinusDiscount.Size = new System.Drawing.Size(288, 28);
            this.rdoItemsPricesMinusDiscount.TabIndex = 20103;
            this.rdoItemsPricesMinusDiscount.TabStop = true;
            this.rdoItemsPricesMinusDiscount.Tag = "";
            this.rdoItemsPricesMinusDiscount.Text = "Total Items Price - Discount";
            this.rdoItemsPricesMinusDiscount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoItemsPricesMinusDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoItemsPricesMinusDiscount.UseVisualStyleBackColor = true;
            // 
            // rdoNetSales
            // 
            this.rdoNetSales.BackColor = System.Drawing.Color.Transparent;
            this.rdoNetSales.CheckedBackgroundImage = null;
            this.rdoNetSales.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoNetSales.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoNetSales.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNetSales.ForeColor = System.Drawing.Color.Navy;
            this.rdoNetSales.Icon = global::POPs.NResource.Radio_off;
            this.rdoNetSales.LanguageID = "8372";
            this.rdoNetSales.Location = new System.Drawing.Point(13, 98);
            this.rdoNetSales.Name = "rdoNetSales";
            this.rdoNetSales.Size = new System.Drawing.Size(260, 28);
            this.rdoNetSales.TabIndex = 20104;
            this.rdoNetSales.Tag = "";
            this.rdoNetSales.Text = "Items Net Sales";
            this.rdoNetSales.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoNetSales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoNetSales.UseVisualStyleBackColor = true;
            // 
            // posLabel18
            // 
            this.posLabel18.Export = false;
            this.posLabel18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel18.ForeColor = System.Drawing.Color.Navy;
            this.posLabel18.IsFlexible = false;
            this.posLabel18.Location = new System.Drawing.Point(15, 13);
            this.posLabel18.Name = "posLabel18";
            this.posLabel18.Size = new System.Drawing.Size(286, 21);
            this.posLabel18.TabIndex = 20100;
            this.posLabel18.Tag = "8374";
            this.posLabel18.Text = "Order Charges Calculation Strategy";
            this.posLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel16
            // 
            this.posLabel16.BackColor = System.Drawing.Color.Navy;
            this.posLabel16.Export = false;
            this.posLabel16.IsFlexible = false;
            this.posLabel16.Location = new System.Drawing.Point(528, 492);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(4, 4);
            this.posLabel16.TabIndex = 550;
            this.posLabel16.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoEllipsis = true;
            this.label23.Export = false;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.IsFlexible = false;
            this.label23.Location = new System.Drawing.Point(540, 483);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(327, 21);
            this.label23.TabIndex = 549;
            this.label23.Tag = "8281";
            this.label23.Text = "Tracking Orders Page Configuration";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Visible = false;
            // 
            // cboTrackingPageConfig
            // 
            this.cboTrackingPageConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrackingPageConfig.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrackingPageConfig.FormattingEnabled = true;
            this.cboTrackingPageConfig.Location = new System.Drawing.Point(526, 507);
            this.cboTrackingPageConfig.Name = "cboTrackingPageConfig";
            this.cboTrackingPageConfig.Size = new System.Drawing.Size(396, 31);
            this.cboTrackingPageConfig.TabIndex = 548;
            this.cboTrackingPageConfig.Visible = false;
            // 
            // chkEnableEmaarIntegration
            // 
            this.chkEnableEmaarIntegration.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableEmaarIntegration.Checked = false;
            this.chkEnableEmaarIntegration.CheckedBackgroundImage = null;
            this.chkEnableEmaarIntegration.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkEnableEmaarIntegration.CheckedIcon")));
            this.chkEnableEmaarIntegration.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnableEmaarIntegration.DisableImage = null;
            this.chkEnableEmaarIntegration.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableEmaarIntegration.ForeColor = System.Drawing.Color.Navy;
            this.chkEnableEmaarIntegration.Icon = ((System.Drawing.Image)(resources.GetObject("chkEnableEmaarIntegration.Icon")));
            this.chkEnableEmaarIntegration.LanguageID = "8224";
            this.chkEnableEmaarIntegration.Location = new System.Drawing.Point(524, 19);
            this.chkEnableEmaarIntegration.Name = "chkEnableEmaarIntegration";
            this.chkEnableEmaarIntegration.Size = new System.Drawing.Size(409, 28);
            this.chkEnableEmaarIntegration.TabIndex = 11;
            this.chkEnableEmaarIntegration.TabStop = false;
            this.chkEnableEmaarIntegration.Tag = "8224";
            this.chkEnableEmaarIntegration.TagEx = null;
            this.chkEnableEmaarIntegration.Text = "Enable Emaar Integration";
            this.chkEnableEmaarIntegration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnableEmaarIntegration.CheckedChanged += new System.EventHandler(this.chkEnableEmaarIntegration_CheckedChanged);
            // 
            // pbLineTextPanel10
            // 
            this.pbLineTextPanel10.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel10.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel10.Controls.Add(this.rdoSalemanNone);
            this.pbLineTextPanel10.Controls.Add(this.rdoSalemanEmployeePlaced);
            this.pbLineTextPanel10.Controls.Add(this.posLabel15);
            this.pbLineTextPanel10.Controls.Add(this.rdoSalemanOrderServer);
            this.pbLineTextPanel10.LineColor = System.Drawing.Color.Black;
            this.pbLineTextPanel10.LineWidth = 1F;
            this.pbLineTextPanel10.Location = new System.Drawing.Point(17, 167);
            this.pbLineTextPanel10.Name = "pbLineTextPanel10";
            this.pbLineTextPanel10.Radius = 8;
            this.pbLineTextPanel10.Size = new System.Drawing.Size(409, 147);
            this.pbLineTextPanel10.TabIndex = 457;
            // 
            // rdoSalemanNone
            // 
            this.rdoSalemanNone.BackColor = System.Drawing.Color.Transparent;
            this.rdoSalemanNone.Checked = true;
            this.rdoSalemanNone.CheckedBackgroundImage = null;
            this.rdoSalemanNone.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoSalemanNone.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoSalemanNone.CheckedIcon")));
            this.rdoSalemanNone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSalemanNone.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoSalemanNone.Icon = ((System.Drawing.Image)(resources.GetObject("rdoSalemanNone.Icon")));
            this.rdoSalemanNone.LanguageID = "6513";
            this.rdoSalemanNone.Location = new System.Drawing.Point(6, 39);
            this.rdoSalemanNone.Name = "rdoSalemanNone";
            this.rdoSalemanNone.Size = new System.Drawing.Size(400, 28);
            this.rdoSalemanNone.TabIndex = 465;
            this.rdoSalemanNone.TabStop = true;
            this.rdoSalemanNone.Tag = "";
            this.rdoSalemanNone.Text = "None";
            this.rdoSalemanNone.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoSalemanNone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoSalemanNone.UseVisualStyleBackColor = true;
            // 
            // rdoSalemanEmployeePlaced
            // 
            this.rdoSalemanEmployeePlaced.BackColor = System.Drawing.Color.Transparent;
            this.rdoSalemanEmployeePlaced.CheckedBackgroundImage = null;
            this.rdoSalemanEmployeePlaced.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoSalemanEmployeePlaced.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoSalemanEmployeePlaced.CheckedIcon")));
            this.rdoSalemanEmployeePlaced.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSalemanEmployeePlaced.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoSalemanEmployeePlaced.Icon = ((System.Drawing.Image)(resources.GetObject("rdoSalemanEmployeePlaced.Icon")));
            this.rdoSalemanEmployeePlaced.LanguageID = "8250";
            this.rdoSalemanEmployeePlaced.Location = new System.Drawing.Point(6, 107);
            this.rdoSalemanEmployeePlaced.Name = "rdoSalemanEmployeePlaced";
            this.rdoSalemanEmployeePlaced.Size = new System.Drawing.Size(400, 28);
            this.rdoSalemanEmployeePlaced.TabIndex = 464;
            this.rdoSalemanEmployeePlaced.Tag = "";
            this.rdoSalemanEmployeePlaced.Text = "The employee who placed the item";
            this.rdoSalemanEmployeePlaced.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoSalemanEmployeePlaced.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoSalemanEmployeePlaced.UseVisualStyleBackColor = true;
            // 
            // posLabel15
            // 
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel15.ForeColor = System.Drawing.Color.Navy;
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new System.Drawing.Point(3, 15);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(403, 21);
            this.posLabel15.TabIndex = 462;
            this.posLabel15.Tag = "8248";
            this.posLabel15.Text = "Auto select salesman for order based on:";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoSalemanOrderServer
            // 
            this.rdoSalemanOrderServer.BackColor = System.Drawing.Color.Transparent;
            this.rdoSalemanOrderServer.CheckedBackgroundImage = null;
            this.rdoSalemanOrderServer.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoSalemanOrderServer.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoSalemanOrderServer.CheckedIcon")));
            this.rdoSalemanOrderServer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSalemanOrderServer.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoSalemanOrderServer.Icon = ((System.Drawing.Image)(resources.GetObject("rdoSalemanOrderServer.Icon")));
            this.rdoSalemanOrderServer.LanguageID = "8249";
            this.rdoSalemanOrderServer.Location = new System.Drawing.Point(6, 73);
            this.rdoSalemanOrderServer.Name = "rdoSalemanOrderServer";
            this.rdoSalemanOrderServer.Size = new System.Drawing.Size(400, 28);
            this.rdoSalemanOrderServer.TabIndex = 463;
            this.rdoSalemanOrderServer.Tag = "";
            this.rdoSalemanOrderServer.Text = "Order Server";
            this.rdoSalemanOrderServer.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoSalemanOrderServer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoSalemanOrderServer.UseVisualStyleBackColor = true;
            // 
            // chkHideUnusedPaymentMethods
            // 
            this.chkHideUnusedPaymentMethods.BackColor = System.Drawing.Color.Transparent;
            this.chkHideUnusedPaymentMethods.Checked = false;
            this.chkHideUnusedPaymentMethods.CheckedBackgroundImage = null;
            this.chkHideUnusedPaymentMethods.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkHideUnusedPaymentMethods.CheckedIcon")));
            this.chkHideUnusedPaymentMethods.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkHideUnusedPaymentMethods.DisableImage = null;
            this.chkHideUnusedPaymentMethods.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHideUnusedPaymentMethods.ForeColor = System.Drawing.Color.Navy;
            this.chkHideUnusedPaymentMethods.Icon = ((System.Drawing.Image)(resources.GetObject("chkHideUnusedPaymentMethods.Icon")));
            this.chkHideUnusedPaymentMethods.LanguageID = "7986";
            this.chkHideUnusedPaymentMethods.Location = new System.Drawing.Point(524, 53);
            this.chkHideUnusedPaymentMethods.Name = "chkHideUnusedPaymentMethods";
            this.chkHideUnusedPaymentMethods.Size = new System.Drawing.Size(409, 40);
            this.chkHideUnusedPaymentMethods.TabIndex = 10;
            this.chkHideUnusedPaymentMethods.TabStop = false;
            this.chkHideUnusedPaymentMethods.Tag = "7924";
            this.chkHideUnusedPaymentMethods.TagEx = null;
            this.chkHideUnusedPaymentMethods.Text = "Hide unused payment methods in total sales reports";
            this.chkHideUnusedPaymentMethods.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDisableDiscountHappyTime
            // 
            this.chkDisableDiscountHappyTime.BackColor = System.Drawing.Color.Transparent;
            this.chkDisableDiscountHappyTime.Checked = false;
            this.chkDisableDiscountHappyTime.CheckedBackgroundImage = null;
            this.chkDisableDiscountHappyTime.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDisableDiscountHappyTime.CheckedIcon")));
            this.chkDisableDiscountHappyTime.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDisableDiscountHappyTime.DisableImage = null;
            this.chkDisableDiscountHappyTime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisableDiscountHappyTime.ForeColor = System.Drawing.Color.Navy;
            this.chkDisableDiscountHappyTime.Icon = ((System.Drawing.Image)(resources.GetObject("chkDisableDiscountHappyTime.Icon")));
            this.chkDisableDiscountHappyTime.LanguageID = "7924";
            this.chkDisableDiscountHappyTime.Location = new System.Drawing.Point(17, 121);
            this.chkDisableDiscountHappyTime.Name = "chkDisableDiscountHappyTime";
            this.chkDisableDiscountHappyTime.Size = new System.Drawing.Size(409, 40);
            this.chkDisableDiscountHappyTime.TabIndex = 8;
            this.chkDisableDiscountHappyTime.TabStop = false;
            this.chkDisableDiscountHappyTime.Tag = "7924";
            this.chkDisableDiscountHappyTime.TagEx = null;
            this.chkDisableDiscountHappyTime.Text = "Disable discount when happy time applied on order";
            this.chkDisableDiscountHappyTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDisableDiscountHappyTime.CheckedChanged += new System.EventHandler(this.chkDisableDiscountHappyTime_CheckedChanged);
            // 
            // chkEnableReasonItemCancel
            // 
            this.chkEnableReasonItemCancel.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableReasonItemCancel.Checked = false;
            this.chkEnableReasonItemCancel.CheckedBackgroundImage = null;
            this.chkEnableReasonItemCancel.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkEnableReasonItemCancel.CheckedIcon")));
            this.chkEnableReasonItemCancel.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnableReasonItemCancel.DisableImage = null;
            this.chkEnableReasonItemCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableReasonItemCancel.ForeColor = System.Drawing.Color.Navy;
            this.chkEnableReasonItemCancel.Icon = ((System.Drawing.Image)(resources.GetObject("chkEnableReasonItemCancel.Icon")));
            this.chkEnableReasonItemCancel.LanguageID = "7883";
            this.chkEnableReasonItemCancel.Location = new System.Drawing.Point(17, 87);
            this.chkEnableReasonItemCancel.Name = "chkEnableReasonItemCancel";
            this.chkEnableReasonItemCancel.Size = new System.Drawing.Size(409, 28);
            this.chkEnableReasonItemCancel.TabIndex = 7;
            this.chkEnableReasonItemCancel.TabStop = false;
            this.chkEnableReasonItemCancel.Tag = "7883";
            this.chkEnableReasonItemCancel.TagEx = null;
            this.chkEnableReasonItemCancel.Text = "Enable delete reason for single order item deletion";
            this.chkEnableReasonItemCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkMandetoryBarcode
            // 
            this.chkMandetoryBarcode.BackColor = System.Drawing.Color.Transparent;
            this.chkMandetoryBarcode.Checked = false;
            this.chkMandetoryBarcode.CheckedBackgroundImage = null;
            this.chkMandetoryBarcode.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkMandetoryBarcode.CheckedIcon")));
            this.chkMandetoryBarcode.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkMandetoryBarcode.DisableImage = null;
            this.chkMandetoryBarcode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMandetoryBarcode.ForeColor = System.Drawing.Color.Navy;
            this.chkMandetoryBarcode.Icon = ((System.Drawing.Image)(resources.GetObject("chkMandetoryBarcode.Icon")));
            this.chkMandetoryBarcode.LanguageID = "7770";
            this.chkMandetoryBarcode.Location = new System.Drawing.Point(17, 53);
            this.chkMandetoryBarcode.Name = "chkMandetoryBarcode";
            this.chkMandetoryBarcode.Size = new System.Drawing.Size(409, 28);
            this.chkMandetoryBarcode.TabIndex = 6;
            this.chkMandetoryBarcode.TabStop = false;
            this.chkMandetoryBarcode.Tag = "7770";
            this.chkMandetoryBarcode.TagEx = null;
            this.chkMandetoryBarcode.Text = "Mandatory barcode when add/edit menu item";
            this.chkMandetoryBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDontShowComboWindow
            // 
            this.chkDontShowComboWindow.BackColor = System.Drawing.Color.Transparent;
            this.chkDontShowComboWindow.Checked = false;
            this.chkDontShowComboWindow.CheckedBackgroundImage = null;
            this.chkDontShowComboWindow.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDontShowComboWindow.CheckedIcon")));
            this.chkDontShowComboWindow.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDontShowComboWindow.DisableImage = null;
            this.chkDontShowComboWindow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDontShowComboWindow.ForeColor = System.Drawing.Color.Navy;
            this.chkDontShowComboWindow.Icon = ((System.Drawing.Image)(resources.GetObject("chkDontShowComboWindow.Icon")));
            this.chkDontShowComboWindow.LanguageID = "7692";
            this.chkDontShowComboWindow.Location = new System.Drawing.Point(17, 19);
            this.chkDontShowComboWindow.Name = "chkDontShowComboWindow";
            this.chkDontShowComboWindow.Size = new System.Drawing.Size(409, 28);
            this.chkDontShowComboWindow.TabIndex = 5;
            this.chkDontShowComboWindow.TabStop = false;
            this.chkDontShowComboWindow.Tag = "";
            this.chkDontShowComboWindow.TagEx = null;
            this.chkDontShowComboWindow.Text = "Don\'t show combo/sandwich window in order screen";
            this.chkDontShowComboWindow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // tbOtherOptions3
            // 
            this.tbOtherOptions3.BackColor = System.Drawing.Color.Gainsboro;
            this.tbOtherOptions3.Controls.Add(this.chkConvRateRecipe);
            this.tbOtherOptions3.Controls.Add(this.chkPublishItemNotification);
            this.tbOtherOptions3.Controls.Add(this.chkPublishOrderNotification);
            this.tbOtherOptions3.Controls.Add(this.chkShowOrdersInOrderScreen);
            this.tbOtherOptions3.Controls.Add(this.chkDisableOrdering);
            this.tbOtherOptions3.Controls.Add(this.chkAllowVoidFromDiffPOS);
            this.tbOtherOptions3.Controls.Add(this.posLabel36);
            this.tbOtherOptions3.Controls.Add(this.posLabel37);
            this.tbOtherOptions3.Controls.Add(this.cboOutOfStockAction);
            this.tbOtherOptions3.Controls.Add(this.pbLineTextPanel18);
            this.tbOtherOptions3.Location = new System.Drawing.Point(4, 28);
            this.tbOtherOptions3.Name = "tbOtherOptions3";
            this.tbOtherOptions3.Padding = new System.Windows.Forms.Padding(3);
            this.tbOtherOptions3.Size = new System.Drawing.Size(968, 557);
            this.tbOtherOptions3.TabIndex = 4;
            this.tbOtherOptions3.Text = "Other Options #3";
            // 
            // chkPublishItemNotification
            // 
            this.chkPublishItemNotification.BackColor = System.Drawing.Color.Transparent;
            this.chkPublishItemNotification.Checked = false;
            this.chkPublishItemNotification.CheckedBackgroundImage = null;
            this.chkPublishItemNotification.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkPublishItemNotification.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPublishItemNotification.DisableImage = null;
            this.chkPublishItemNotification.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPublishItemNotification.ForeColor = System.Drawing.Color.Navy;

        }
    }
}
