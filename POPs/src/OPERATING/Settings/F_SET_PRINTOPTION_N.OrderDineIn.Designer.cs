namespace POPs.OPERATING.Settings
{
    partial class F_SET_PRINTOPTION_N
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_PRINTOPTION_N));
            this.chkPrintOrderDriverName.DisableImage = null;
            this.chkPrintOrderDriverName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkPrintOrderDriverName.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintOrderDriverName.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkPrintOrderDriverName.LanguageID = "9167";
            this.chkPrintOrderDriverName.Location = new System.Drawing.Point(572, 74);
            this.chkPrintOrderDriverName.Name = "chkPrintOrderDriverName";
            this.chkPrintOrderDriverName.Size = new System.Drawing.Size(383, 24);
            this.chkPrintOrderDriverName.TabIndex = 553;
            this.chkPrintOrderDriverName.TabStop = false;
            this.chkPrintOrderDriverName.TagEx = null;
            this.chkPrintOrderDriverName.Text = "Print Driver Name";
            this.chkPrintOrderDriverName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCustomerPrintHouseAccountBalance
            // 
            this.chkCustomerPrintHouseAccountBalance.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPrintHouseAccountBalance.Checked = false;
            this.chkCustomerPrintHouseAccountBalance.CheckedBackgroundImage = null;
            this.chkCustomerPrintHouseAccountBalance.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkCustomerPrintHouseAccountBalance.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerPrintHouseAccountBalance.DisableImage = null;
            this.chkCustomerPrintHouseAccountBalance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerPrintHouseAccountBalance.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerPrintHouseAccountBalance.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkCustomerPrintHouseAccountBalance.LanguageID = "8727";
            this.chkCustomerPrintHouseAccountBalance.Location = new System.Drawing.Point(6, 459);
            this.chkCustomerPrintHouseAccountBalance.Name = "chkCustomerPrintHouseAccountBalance";
            this.chkCustomerPrintHouseAccountBalance.Size = new System.Drawing.Size(530, 24);
            this.chkCustomerPrintHouseAccountBalance.TabIndex = 550;
            this.chkCustomerPrintHouseAccountBalance.TabStop = false;
            this.chkCustomerPrintHouseAccountBalance.TagEx = null;
            this.chkCustomerPrintHouseAccountBalance.Text = "Print Customer HouseAccount Balance";
            this.chkCustomerPrintHouseAccountBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // simpleLine7
            // 
            this.simpleLine7.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.simpleLine7.DirectLine = RENRAVEL.CustomControl.ETC.SimpleLine.DirectType.Vertical;
            this.simpleLine7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLine7.IsDoubleLine = false;
            this.simpleLine7.LineColor = System.Drawing.Color.Gray;
            this.simpleLine7.LineWidth = 1.25F;
            this.simpleLine7.Location = new System.Drawing.Point(539, 14);
            this.simpleLine7.Margin = new System.Windows.Forms.Padding(0);
            this.simpleLine7.Name = "simpleLine7";
            this.simpleLine7.SecondLineColor = System.Drawing.Color.Red;
            this.simpleLine7.Size = new System.Drawing.Size(13, 525);
            this.simpleLine7.TabIndex = 552;
            this.simpleLine7.Text = "simpleLine7";
            // 
            // chkOrderItemTaxesBreakdown
            // 
            this.chkOrderItemTaxesBreakdown.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderItemTaxesBreakdown.Checked = false;
            this.chkOrderItemTaxesBreakdown.CheckedBackgroundImage = null;
            this.chkOrderItemTaxesBreakdown.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkOrderItemTaxesBreakdown.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderItemTaxesBreakdown.DisableImage = null;
            this.chkOrderItemTaxesBreakdown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrderItemTaxesBreakdown.ForeColor = System.Drawing.Color.Navy;
            this.chkOrderItemTaxesBreakdown.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkOrderItemTaxesBreakdown.LanguageID = "8716";
            this.chkOrderItemTaxesBreakdown.Location = new System.Drawing.Point(572, 44);
            this.chkOrderItemTaxesBreakdown.Name = "chkOrderItemTaxesBreakdown";
            this.chkOrderItemTaxesBreakdown.Size = new System.Drawing.Size(383, 24);
            this.chkOrderItemTaxesBreakdown.TabIndex = 551;
            this.chkOrderItemTaxesBreakdown.TabStop = false;
            this.chkOrderItemTaxesBreakdown.TagEx = null;
            this.chkOrderItemTaxesBreakdown.Text = "Print Taxes Breakdown (For items)";
            this.chkOrderItemTaxesBreakdown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOrderUnitPriceWithoutTaxes
            // 
            this.chkOrderUnitPriceWithoutTaxes.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderUnitPriceWithoutTaxes.Checked = false;
            this.chkOrderUnitPriceWithoutTaxes.CheckedBackgroundImage = null;
            this.chkOrderUnitPriceWithoutTaxes.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkOrderUnitPriceWithoutTaxes.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderUnitPriceWithoutTaxes.DisableImage = null;
            this.chkOrderUnitPriceWithoutTaxes.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrderUnitPriceWithoutTaxes.ForeColor = System.Drawing.Color.Navy;
            this.chkOrderUnitPriceWithoutTaxes.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkOrderUnitPriceWithoutTaxes.LanguageID = "8714";
            this.chkOrderUnitPriceWithoutTaxes.Location = new System.Drawing.Point(572, 14);
            this.chkOrderUnitPriceWithoutTaxes.Name = "chkOrderUnitPriceWithoutTaxes";
            this.chkOrderUnitPriceWithoutTaxes.Size = new System.Drawing.Size(383, 24);
            this.chkOrderUnitPriceWithoutTaxes.TabIndex = 550;
            this.chkOrderUnitPriceWithoutTaxes.TabStop = false;
            this.chkOrderUnitPriceWithoutTaxes.TagEx = null;
            this.chkOrderUnitPriceWithoutTaxes.Text = "Print Unit Price exclude taxes";
            this.chkOrderUnitPriceWithoutTaxes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOrderUnitPriceWithoutTaxes.CheckedChanged += new System.EventHandler(this.chkOrderUnitPriceWithoutTaxes_CheckedChanged);
            // 
            // chkCustomerPrintUnitPriceBellowItemName
            // 
            this.chkCustomerPrintUnitPriceBellowItemName.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPrintUnitPriceBellowItemName.Checked = false;
            this.chkCustomerPrintUnitPriceBellowItemName.CheckedBackgroundImage = null;
            this.chkCustomerPrintUnitPriceBellowItemName.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkCustomerPrintUnitPriceBellowItemName.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerPrintUnitPriceBellowItemName.DisableImage = null;
            this.chkCustomerPrintUnitPriceBellowItemName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerPrintUnitPriceBellowItemName.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerPrintUnitPriceBellowItemName.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkCustomerPrintUnitPriceBellowItemName.LanguageID = "8643";
            this.chkCustomerPrintUnitPriceBellowItemName.Location = new System.Drawing.Point(6, 429);
            this.chkCustomerPrintUnitPriceBellowItemName.Name = "chkCustomerPrintUnitPriceBellowItemName";
            this.chkCustomerPrintUnitPriceBellowItemName.Size = new System.Drawing.Size(530, 24);
            this.chkCustomerPrintUnitPriceBellowItemName.TabIndex = 549;
            this.chkCustomerPrintUnitPriceBellowItemName.TabStop = false;
            this.chkCustomerPrintUnitPriceBellowItemName.TagEx = null;
            this.chkCustomerPrintUnitPriceBellowItemName.Text = "Print Unit Price bellow the item name";
            this.chkCustomerPrintUnitPriceBellowItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCustomerPrintUnitPriceBellowItemName.CheckedChanged += new System.EventHandler(this.chkCustomerPrintUnitPriceBellowItemName_CheckedChanged);
            // 
            // chkCustomerComboItemsAdditionalPrice
            // 
            this.chkCustomerComboItemsAdditionalPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerComboItemsAdditionalPrice.Checked = false;
            this.chkCustomerComboItemsAdditionalPrice.CheckedBackgroundImage = null;
            this.chkCustomerComboItemsAdditionalPrice.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkCustomerComboItemsAdditionalPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerComboItemsAdditionalPrice.DisableImage = null;
            this.chkCustomerComboItemsAdditionalPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerComboItemsAdditionalPrice.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerComboItemsAdditionalPrice.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkCustomerComboItemsAdditionalPrice.LanguageID = "8584";
            this.chkCustomerComboItemsAdditionalPrice.Location = new System.Drawing.Point(6, 255);
            this.chkCustomerComboItemsAdditionalPrice.Name = "chkCustomerComboItemsAdditionalPrice";
            this.chkCustomerComboItemsAdditionalPrice.Size = new System.Drawing.Size(530, 24);
            this.chkCustomerComboItemsAdditionalPrice.TabIndex = 548;
            this.chkCustomerComboItemsAdditionalPrice.TabStop = false;
            this.chkCustomerComboItemsAdditionalPrice.TagEx = null;
            this.chkCustomerComboItemsAdditionalPrice.Text = "Print Combo Sub Items Additional Price";
            this.chkCustomerComboItemsAdditionalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLinePanel2
            // 
            this.pbLinePanel2.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel2.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel2.Controls.Add(this.chkOrderPrintDiscountDetailsInFooter);
            this.pbLinePanel2.Controls.Add(this.rdoOrderCategoryName);
            this.pbLinePanel2.Controls.Add(this.rdoOrderUserDefinedType);
            this.pbLinePanel2.Controls.Add(this.rdoOrderDiscountName);
            this.pbLinePanel2.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel2.LineWidth = 1F;
            this.pbLinePanel2.Location = new System.Drawing.Point(3, 285);
            this.pbLinePanel2.Name = "pbLinePanel2";
            this.pbLinePanel2.Radius = 8;
            this.pbLinePanel2.Size = new System.Drawing.Size(430, 138);
            this.pbLinePanel2.TabIndex = 547;
            // 
            // chkOrderPrintDiscountDetailsInFooter
            // 
            this.chkOrderPrintDiscountDetailsInFooter.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderPrintDiscountDetailsInFooter.Checked = false;
            this.chkOrderPrintDiscountDetailsInFooter.CheckedBackgroundImage = null;
            this.chkOrderPrintDiscountDetailsInFooter.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkOrderPrintDiscountDetailsInFooter.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderPrintDiscountDetailsInFooter.DisableImage = null;
            this.chkOrderPrintDiscountDetailsInFooter.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrderPrintDiscountDetailsInFooter.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkOrderPrintDiscountDetailsInFooter.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkOrderPrintDiscountDetailsInFooter.LanguageID = "8495";
            this.chkOrderPrintDiscountDetailsInFooter.Location = new System.Drawing.Point(3, 8);
            this.chkOrderPrintDiscountDetailsInFooter.Name = "chkOrderPrintDiscountDetailsInFooter";
            this.chkOrderPrintDiscountDetailsInFooter.Size = new System.Drawing.Size(411, 24);
            this.chkOrderPrintDiscountDetailsInFooter.TabIndex = 547;
            this.chkOrderPrintDiscountDetailsInFooter.TabStop = false;
            this.chkOrderPrintDiscountDetailsInFooter.TagEx = null;
            this.chkOrderPrintDiscountDetailsInFooter.Text = "Print discount details in footer";
            this.chkOrderPrintDiscountDetailsInFooter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOrderPrintDiscountDetailsInFooter.CheckedChanged += new System.EventHandler(this.chkOrderPrintDiscountDetailsInFooter_CheckedChanged);
            // 
            // rdoOrderCategoryName
            // 
            this.rdoOrderCategoryName.BackColor = System.Drawing.Color.Transparent;
            this.rdoOrderCategoryName.CheckedBackgroundImage = null;
            this.rdoOrderCategoryName.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoOrderCategoryName.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoOrderCategoryName.CheckedIcon")));
            this.rdoOrderCategoryName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOrderCategoryName.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoOrderCategoryName.Icon = ((System.Drawing.Image)(resources.GetObject("rdoOrderCategoryName.Icon")));
            this.rdoOrderCategoryName.LanguageID = "5357";
            this.rdoOrderCategoryName.Location = new System.Drawing.Point(10, 105);
            this.rdoOrderCategoryName.Name = "rdoOrderCategoryName";
            this.rdoOrderCategoryName.Size = new System.Drawing.Size(188, 28);
            this.rdoOrderCategoryName.TabIndex = 546;
            this.rdoOrderCategoryName.Tag = "";
            this.rdoOrderCategoryName.Text = "Category Name";
            this.rdoOrderCategoryName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoOrderCategoryName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoOrderCategoryName.UseVisualStyleBackColor = true;
            // 
            // rdoOrderUserDefinedType
            // 
            this.rdoOrderUserDefinedType.BackColor = System.Drawing.Color.Transparent;
            this.rdoOrderUserDefinedType.CheckedBackgroundImage = null;
            this.rdoOrderUserDefinedType.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoOrderUserDefinedType.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoOrderUserDefinedType.CheckedIcon")));
            this.rdoOrderUserDefinedType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOrderUserDefinedType.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoOrderUserDefinedType.Icon = ((System.Drawing.Image)(resources.GetObject("rdoOrderUserDefinedType.Icon")));
            this.rdoOrderUserDefinedType.LanguageID = "1124";
            this.rdoOrderUserDefinedType.Location = new System.Drawing.Point(10, 72);
            this.rdoOrderUserDefinedType.Name = "rdoOrderUserDefinedType";
            this.rdoOrderUserDefinedType.Size = new System.Drawing.Size(188, 28);
            this.rdoOrderUserDefinedType.TabIndex = 545;
            this.rdoOrderUserDefinedType.Tag = "";
            this.rdoOrderUserDefinedType.Text = "User Defined Type";
            this.rdoOrderUserDefinedType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoOrderUserDefinedType.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoOrderUserDefinedType.UseVisualStyleBackColor = true;
            // 
            // rdoOrderDiscountName
            // 
            this.rdoOrderDiscountName.BackColor = System.Drawing.Color.Transparent;
            this.rdoOrderDiscountName.Checked = true;
            this.rdoOrderDiscountName.CheckedBackgroundImage = null;
            this.rdoOrderDiscountName.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoOrderDiscountName.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoOrderDiscountName.CheckedIcon")));
            this.rdoOrderDiscountName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOrderDiscountName.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoOrderDiscountName.Icon = ((System.Drawing.Image)(resources.GetObject("rdoOrderDiscountName.Icon")));
            this.rdoOrderDiscountName.LanguageID = "5740";
            this.rdoOrderDiscountName.Location = new System.Drawing.Point(10, 38);
            this.rdoOrderDiscountName.Name = "rdoOrderDiscountName";
            this.rdoOrderDiscountName.Size = new System.Drawing.Size(188, 28);
            this.rdoOrderDiscountName.TabIndex = 544;
            this.rdoOrderDiscountName.TabStop = true;
            this.rdoOrderDiscountName.Tag = "";
            this.rdoOrderDiscountName.Text = "Discount Name";
            this.rdoOrderDiscountName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoOrderDiscountName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoOrderDiscountName.UseVisualStyleBackColor = true;
            // 
            // chkOrderPrintItemDiscountPerLine
            // 
            this.chkOrderPrintItemDiscountPerLine.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderPrintItemDiscountPerLine.Checked = false;
            this.chkOrderPrintItemDiscountPerLine.CheckedBackgroundImage = null;
            this.chkOrderPrintItemDiscountPerLine.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkOrderPrintItemDiscountPerLine.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderPrintItemDiscountPerLine.DisableImage = null;
            this.chkOrderPrintItemDiscountPerLine.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrderPrintItemDiscountPerLine.ForeColor = System.Drawing.Color.Navy;
            this.chkOrderPrintItemDiscountPerLine.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkOrderPrintItemDiscountPerLine.LanguageID = "8494";
            this.chkOrderPrintItemDiscountPerLine.Location = new System.Drawing.Point(6, 228);
            this.chkOrderPrintItemDiscountPerLine.Name = "chkOrderPrintItemDiscountPerLine";
            this.chkOrderPrintItemDiscountPerLine.Size = new System.Drawing.Size(530, 24);
            this.chkOrderPrintItemDiscountPerLine.TabIndex = 546;
            this.chkOrderPrintItemDiscountPerLine.TabStop = false;
            this.chkOrderPrintItemDiscountPerLine.TagEx = null;
            this.chkOrderPrintItemDiscountPerLine.Text = "Print Item Discount Per Line";
            this.chkOrderPrintItemDiscountPerLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOrderPrintMenuItemsSize
            // 
            this.chkOrderPrintMenuItemsSize.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderPrintMenuItemsSize.Checked = false;
            this.chkOrderPrintMenuItemsSize.CheckedBackgroundImage = null;
            this.chkOrderPrintMenuItemsSize.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkOrderPrintMenuItemsSize.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderPrintMenuItemsSize.DisableImage = null;
            this.chkOrderPrintMenuItemsSize.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrderPrintMenuItemsSize.ForeColor = System.Drawing.Color.Navy;
            this.chkOrderPrintMenuItemsSize.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkOrderPrintMenuItemsSize.LanguageID = "8450";
            this.chkOrderPrintMenuItemsSize.Location = new System.Drawing.Point(6, 198);
            this.chkOrderPrintMenuItemsSize.Name = "chkOrderPrintMenuItemsSize";
            this.chkOrderPrintMenuItemsSize.Size = new System.Drawing.Size(530, 24);
            this.chkOrderPrintMenuItemsSize.TabIndex = 540;
            this.chkOrderPrintMenuItemsSize.TabStop = false;
            this.chkOrderPrintMenuItemsSize.TagEx = null;
            this.chkOrderPrintMenuItemsSize.Text = "Print Menu Items Size";
            this.chkOrderPrintMenuItemsSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOrderRaffleQR
            // 
            this.chkOrderRaffleQR.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderRaffleQR.Checked = false;
            this.chkOrderRaffleQR.CheckedBackgroundImage = null;
            this.chkOrderRaffleQR.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkOrderRaffleQR.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderRaffleQR.DisableImage = null;
            this.chkOrderRaffleQR.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrderRaffleQR.ForeColor = System.Drawing.Color.Navy;
            this.chkOrderRaffleQR.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkOrderRaffleQR.LanguageID = "8431";
            this.chkOrderRaffleQR.Location = new System.Drawing.Point(6, 168);
            this.chkOrderRaffleQR.Name = "chkOrderRaffleQR";
            this.chkOrderRaffleQR.Size = new System.Drawing.Size(530, 24);
            this.chkOrderRaffleQR.TabIndex = 539;
            this.chkOrderRaffleQR.TabStop = false;
            this.chkOrderRaffleQR.TagEx = null;
            this.chkOrderRaffleQR.Text = "Print MenuTree Raffle QR";
            this.chkOrderRaffleQR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOrderUponCancellation
            // 
            this.chkOrderUponCancellation.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderUponCancellation.Checked = false;
            this.chkOrderUponCancellation.CheckedBackgroundImage = null;
            this.chkOrderUponCancellation.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkOrderUponCancellation.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderUponCancellation.DisableImage = null;
            this.chkOrderUponCancellation.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrderUponCancellation.ForeColor = System.Drawing.Color.Navy;
            this.chkOrderUponCancellation.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkOrderUponCancellation.LanguageID = "8401";
            this.chkOrderUponCancellation.Location = new System.Drawing.Point(6, 138);
            this.chkOrderUponCancellation.Name = "chkOrderUponCancellation";
            this.chkOrderUponCancellation.Size = new System.Drawing.Size(530, 24);
            this.chkOrderUponCancellation.TabIndex = 538;
            this.chkOrderUponCancellation.TabStop = false;
            this.chkOrderUponCancellation.TagEx = null;
            this.chkOrderUponCancellation.Text = "Print upon order cancellation";
            this.chkOrderUponCancellation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOrderCalories
            // 
            this.chkOrderCalories.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderCalories.Checked = false;
            this.chkOrderCalories.CheckedBackgroundImage = null;
            this.chkOrderCalories.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkOrderCalories.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderCalories.DisableImage = null;
            this.chkOrderCalories.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrderCalories.ForeColor = System.Drawing.Color.Navy;
            this.chkOrderCalories.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkOrderCalories.LanguageID = "8247";
            this.chkOrderCalories.Location = new System.Drawing.Point(6, 108);
            this.chkOrderCalories.Name = "chkOrderCalories";
            this.chkOrderCalories.Size = new System.Drawing.Size(530, 24);
            this.chkOrderCalories.TabIndex = 537;
            this.chkOrderCalories.TabStop = false;
            this.chkOrderCalories.TagEx = null;
            this.chkOrderCalories.Text = "Print number of item\'s calories";
            this.chkOrderCalories.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Controls.Add(this.panel21);
            this.panel19.Location = new System.Drawing.Point(19, 72);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(18, 16);
            this.panel19.TabIndex = 536;
            // 
            // panel20
            // 
            this.panel20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel20.BackColor = System.Drawing.Color.Black;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(1, 16);
            this.panel20.TabIndex = 530;
            // 
            // panel21
            // 
            this.panel21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel21.BackColor = System.Drawing.Color.Black;
            this.panel21.Location = new System.Drawing.Point(0, 15);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(18, 1);
            this.panel21.TabIndex = 529;
            // 
            // chkCustomerTaxesBreakdownDisplayAmtBeforeTax
            // 
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.Checked = false;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.CheckedBackgroundImage = null;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.DisableImage = null;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.LanguageID = "8203";
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.Location = new System.Drawing.Point(42, 74);
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.Name = "chkCustomerTaxesBreakdownDisplayAmtBeforeTax";
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.Size = new System.Drawing.Size(494, 24);
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.TabIndex = 535;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.TabStop = false;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.TagEx = null;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.Text = "Print Amount before calculating each Tax";
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.CheckedChanged += new System.EventHandler(this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax_CheckedChanged);
            // 
            // chkCustomerTaxesBreakdown
            // 
            this.chkCustomerTaxesBreakdown.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerTaxesBreakdown.Checked = false;
            this.chkCustomerTaxesBreakdown.CheckedBackgroundImage = null;
            this.chkCustomerTaxesBreakdown.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkCustomerTaxesBreakdown.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerTaxesBreakdown.DisableImage = null;
            this.chkCustomerTaxesBreakdown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerTaxesBreakdown.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerTaxesBreakdown.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkCustomerTaxesBreakdown.LanguageID = "8202";
            this.chkCustomerTaxesBreakdown.Location = new System.Drawing.Point(6, 44);
            this.chkCustomerTaxesBreakdown.Name = "chkCustomerTaxesBreakdown";
            this.chkCustomerTaxesBreakdown.Size = new System.Drawing.Size(530, 24);
            this.chkCustomerTaxesBreakdown.TabIndex = 534;
            this.chkCustomerTaxesBreakdown.TabStop = false;
            this.chkCustomerTaxesBreakdown.Tag = "";
            this.chkCustomerTaxesBreakdown.TagEx = null;
            this.chkCustomerTaxesBreakdown.Text = "Print Taxes Breakdown";
            this.chkCustomerTaxesBreakdown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCustomerTaxesBreakdown.CheckedChanged += new System.EventHandler(this.chkCustomerTaxesBreakdown_CheckedChanged);
            // 
            // chkOrderCombinedKeyword
            // 
            this.chkOrderCombinedKeyword.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderCombinedKeyword.Checked = false;
            this.chkOrderCombinedKeyword.CheckedBackgroundImage = null;
            this.chkOrderCombinedKeyword.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkOrderCombinedKeyword.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderCombinedKeyword.DisableImage = null;
            this.chkOrderCombinedKeyword.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrderCombinedKeyword.ForeColor = System.Drawing.Color.Navy;
            this.chkOrderCombinedKeyword.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkOrderCombinedKeyword.LanguageID = "7963";
            this.chkOrderCombinedKeyword.Location = new System.Drawing.Point(6, 14);
            this.chkOrderCombinedKeyword.Name = "chkOrderCombinedKeyword";
            this.chkOrderCombinedKeyword.Size = new System.Drawing.Size(530, 24);
            this.chkOrderCombinedKeyword.TabIndex = 533;
            this.chkOrderCombinedKeyword.TabStop = false;
            this.chkOrderCombinedKeyword.TagEx = null;
            this.chkOrderCombinedKeyword.Text = "Print (Combined Orders) keyword in the bottom of printout";
            this.chkOrderCombinedKeyword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage4.Controls.Add(this.chkCustomerPrintTableGroup);
            this.tabPage4.Controls.Add(this.chkCustomerPrintFreeTime);
            this.tabPage4.Controls.Add(this.chkCustomerPrintTableChargeType);
            this.tabPage4.Controls.Add(this.chkCustomerPrintCheckOutTime);
            this.tabPage4.Controls.Add(this.chkCustomerPrintCheckInTime);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(955, 547);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Dine-In Options";
            // 
            // chkCustomerPrintTableGroup
            // 
            this.chkCustomerPrintTableGroup.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPrintTableGroup.Checked = false;
            this.chkCustomerPrintTableGroup.CheckedBackgroundImage = null;
            this.chkCustomerPrintTableGroup.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkCustomerPrintTableGroup.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerPrintTableGroup.DisableImage = null;
            this.chkCustomerPrintTableGroup.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerPrintTableGroup.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerPrintTableGroup.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkCustomerPrintTableGroup.LanguageID = "8369";
            this.chkCustomerPrintTableGroup.Location = new System.Drawing.Point(6, 162);
            this.chkCustomerPrintTableGroup.Name = "chkCustomerPrintTableGroup";
            this.chkCustomerPrintTableGroup.Size = new System.Drawing.Size(447, 28);
            this.chkCustomerPrintTableGroup.TabIndex = 508;
            this.chkCustomerPrintTableGroup.TabStop = false;
            this.chkCustomerPrintTableGroup.TagEx = null;
            this.chkCustomerPrintTableGroup.Text = "Print Table Group";
            this.chkCustomerPrintTableGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCustomerPrintFreeTime
            // 
            this.chkCustomerPrintFreeTime.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPrintFreeTime.Checked = false;
            this.chkCustomerPrintFreeTime.CheckedBackgroundImage = null;
            this.chkCustomerPrintFreeTime.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkCustomerPrintFreeTime.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerPrintFreeTime.DisableImage = null;
            this.chkCustomerPrintFreeTime.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerPrintFreeTime.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerPrintFreeTime.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkCustomerPrintFreeTime.LanguageID = "7059";
            this.chkCustomerPrintFreeTime.Location = new System.Drawing.Point(6, 128);
            this.chkCustomerPrintFreeTime.Name = "chkCustomerPrintFreeTime";
            this.chkCustomerPrintFreeTime.Size = new System.Drawing.Size(447, 28);
            this.chkCustomerPrintFreeTime.TabIndex = 502;
            this.chkCustomerPrintFreeTime.TabStop = false;
            this.chkCustomerPrintFreeTime.TagEx = null;
            this.chkCustomerPrintFreeTime.Text = "Print Free Time";
            this.chkCustomerPrintFreeTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCustomerPrintTableChargeType
            // 
            this.chkCustomerPrintTableChargeType.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPrintTableChargeType.Checked = false;
            this.chkCustomerPrintTableChargeType.CheckedBackgroundImage = null;
            this.chkCustomerPrintTableChargeType.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkCustomerPrintTableChargeType.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerPrintTableChargeType.DisableImage = null;
            this.chkCustomerPrintTableChargeType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerPrintTableChargeType.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerPrintTableChargeType.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkCustomerPrintTableChargeType.LanguageID = "7058";
            this.chkCustomerPrintTableChargeType.Location = new System.Drawing.Point(6, 94);
            this.chkCustomerPrintTableChargeType.Name = "chkCustomerPrintTableChargeType";
            this.chkCustomerPrintTableChargeType.Size = new System.Drawing.Size(447, 28);
            this.chkCustomerPrintTableChargeType.TabIndex = 501;
            this.chkCustomerPrintTableChargeType.TabStop = false;
            this.chkCustomerPrintTableChargeType.TagEx = null;
            this.chkCustomerPrintTableChargeType.Text = "Print Table Charge Type";
            this.chkCustomerPrintTableChargeType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCustomerPrintCheckOutTime
            // 
            this.chkCustomerPrintCheckOutTime.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPrintCheckOutTime.Checked = false;
            this.chkCustomerPrintCheckOutTime.CheckedBackgroundImage = null;
            this.chkCustomerPrintCheckOutTime.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkCustomerPrintCheckOutTime.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerPrintCheckOutTime.DisableImage = null;
            this.chkCustomerPrintCheckOutTime.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerPrintCheckOutTime.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerPrintCheckOutTime.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkCustomerPrintCheckOutTime.LanguageID = "7057";
            this.chkCustomerPrintCheckOutTime.Location = new System.Drawing.Point(6, 60);
            this.chkCustomerPrintCheckOutTime.Name = "chkCustomerPrintCheckOutTime";
            this.chkCustomerPrintCheckOutTime.Size = new System.Drawing.Size(447, 28);
            this.chkCustomerPrintCheckOutTime.TabIndex = 500;
            this.chkCustomerPrintCheckOutTime.TabStop = false;
            this.chkCustomerPrintCheckOutTime.TagEx = null;
            this.chkCustomerPrintCheckOutTime.Text = "Print Check out Time";
            this.chkCustomerPrintCheckOutTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCustomerPrintCheckInTime
            // 
            this.chkCustomerPrintCheckInTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCustomerPrintCheckInTime.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPrintCheckInTime.Checked = false;
            this.chkCustomerPrintCheckInTime.CheckedBackgroundImage = null;
            this.chkCustomerPrintCheckInTime.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkCustomerPrintCheckInTime.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerPrintCheckInTime.DisableImage = null;
            this.chkCustomerPrintCheckInTime.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCustomerPrintCheckInTime.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerPrintCheckInTime.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkCustomerPrintCheckInTime.LanguageID = "7056";
            this.chkCustomerPrintCheckInTime.Location = new System.Drawing.Point(6, 26);
            this.chkCustomerPrintCheckInTime.Name = "chkCustomerPrintCheckInTime";
            this.chkCustomerPrintCheckInTime.Size = new System.Drawing.Size(447, 28);
            this.chkCustomerPrintCheckInTime.TabIndex = 499;
            this.chkCustomerPrintCheckInTime.TabStop = false;
            this.chkCustomerPrintCheckInTime.TagEx = null;
            this.chkCustomerPrintCheckInTime.Text = "Print Check in Time";
            this.chkCustomerPrintCheckInTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage8.Controls.Add(this.posPanel4);
            this.tabPage8.Controls.Add(this.panel13);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(955, 547);
            this.tabPage8.TabIndex = 2;
            this.tabPage8.Tag = "7708";
            this.tabPage8.Text = "Dot Matrix Options";
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.pnlDotMatrixHeaderOrder);
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(463, 13);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(486, 516);
            this.posPanel4.TabIndex = 511;
            this.posPanel4.WidthPercent = 0;
            // 
            // pnlDotMatrixHeaderOrder
            // 
            this.pnlDotMatrixHeaderOrder.ColumnsPerRow = 0;
            this.pnlDotMatrixHeaderOrder.Controls.Add(this.posLabel67);
            this.pnlDotMatrixHeaderOrder.Controls.Add(this.txtDotMatrixSecondaryHeaderOrder);
            this.pnlDotMatrixHeaderOrder.Controls.Add(this.posLabel70);
            this.pnlDotMatrixHeaderOrder.Controls.Add(this.posLabel71);
            this.pnlDotMatrixHeaderOrder.Controls.Add(this.posLabel72);
            this.pnlDotMatrixHeaderOrder.Controls.Add(this.txtDotMatrixPrimaryHeaderOrder);
            this.pnlDotMatrixHeaderOrder.Controls.Add(this.posLabel73);
            this.pnlDotMatrixHeaderOrder.Controls.Add(this.posLabel74);
            this.pnlDotMatrixHeaderOrder.Enabled = false;
            this.pnlDotMatrixHeaderOrder.Export = false;
            this.pnlDotMatrixHeaderOrder.Location = new System.Drawing.Point(3, 3);
            this.pnlDotMatrixHeaderOrder.Name = "pnlDotMatrixHeaderOrder";
            this.pnlDotMatrixHeaderOrder.Row = 0;
            this.pnlDotMatrixHeaderOrder.Size = new System.Drawing.Size(480, 251);
            this.pnlDotMatrixHeaderOrder.TabIndex = 0;
            this.pnlDotMatrixHeaderOrder.WidthPercent = 0;
            // 
            // posLabel67
            // 
            this.posLabel67.Export = false;
            this.posLabel67.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel67.ForeColor = System.Drawing.Color.Navy;
            this.posLabel67.IsFlexible = false;
            this.posLabel67.Location = new System.Drawing.Point(267, 129);
            this.posLabel67.Name = "posLabel67";
            this.posLabel67.Size = new System.Drawing.Size(200, 21);
            this.posLabel67.TabIndex = 498;
            this.posLabel67.Tag = "";
            this.posLabel67.Text = "[ Max : 300 ]";
            this.posLabel67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDotMatrixSecondaryHeaderOrder
            // 
            this.txtDotMatrixSecondaryHeaderOrder.BASDCODE = "";
            this.txtDotMatrixSecondaryHeaderOrder.Font = new System.Drawing.Font("Tahoma", 12.4F, System.Drawing.FontStyle.Bold);
            this.txtDotMatrixSecondaryHeaderOrder.Location = new System.Drawing.Point(12, 153);
            this.txtDotMatrixSecondaryHeaderOrder.MaxLength = 300;
            this.txtDotMatrixSecondaryHeaderOrder.Multiline = true;
            this.txtDotMatrixSecondaryHeaderOrder.Name = "txtDotMatrixSecondaryHeaderOrder";
            this.txtDotMatrixSecondaryHeaderOrder.NoEnter = false;
            this.txtDotMatrixSecondaryHeaderOrder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDotMatrixSecondaryHeaderOrder.Size = new System.Drawing.Size(455, 91);
            this.txtDotMatrixSecondaryHeaderOrder.TabIndex = 495;
            // 
            // posLabel70
            // 
            this.posLabel70.BackColor = System.Drawing.Color.Navy;
            this.posLabel70.Export = false;
            this.posLabel70.IsFlexible = false;
            this.posLabel70.Location = new System.Drawing.Point(2, 139);
            this.posLabel70.Name = "posLabel70";
            this.posLabel70.Size = new System.Drawing.Size(4, 4);
            this.posLabel70.TabIndex = 497;
            // 
            // posLabel71
            // 
            this.posLabel71.Export = false;
            this.posLabel71.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel71.ForeColor = System.Drawing.Color.Navy;
            this.posLabel71.IsFlexible = false;
            this.posLabel71.Location = new System.Drawing.Point(9, 129);
            this.posLabel71.Name = "posLabel71";
            this.posLabel71.Size = new System.Drawing.Size(200, 21);
            this.posLabel71.TabIndex = 496;
            this.posLabel71.Tag = "8208";
            this.posLabel71.Text = "Secondary Header";
            this.posLabel71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel72
            // 
            this.posLabel72.Export = false;
            this.posLabel72.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel72.ForeColor = System.Drawing.Color.Navy;
            this.posLabel72.IsFlexible = false;
            this.posLabel72.Location = new System.Drawing.Point(267, 5);
            this.posLabel72.Name = "posLabel72";
            this.posLabel72.Size = new System.Drawing.Size(200, 21);
            this.posLabel72.TabIndex = 494;
            this.posLabel72.Tag = "";
            this.posLabel72.Text = "[ Max : 300 ]";
            this.posLabel72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDotMatrixPrimaryHeaderOrder
            // 
            this.txtDotMatrixPrimaryHeaderOrder.BASDCODE = "";
            this.txtDotMatrixPrimaryHeaderOrder.Font = new System.Drawing.Font("Tahoma", 12.4F, System.Drawing.FontStyle.Bold);
            this.txtDotMatrixPrimaryHeaderOrder.Location = new System.Drawing.Point(12, 29);
            this.txtDotMatrixPrimaryHeaderOrder.MaxLength = 300;
            this.txtDotMatrixPrimaryHeaderOrder.Multiline = true;
            this.txtDotMatrixPrimaryHeaderOrder.Name = "txtDotMatrixPrimaryHeaderOrder";
            this.txtDotMatrixPrimaryHeaderOrder.NoEnter = false;
            this.txtDotMatrixPrimaryHeaderOrder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDotMatrixPrimaryHeaderOrder.Size = new System.Drawing.Size(455, 91);
            this.txtDotMatrixPrimaryHeaderOrder.TabIndex = 491;
            // 
            // posLabel73
            // 
            this.posLabel73.BackColor = System.Drawing.Color.Navy;
            this.posLabel73.Export = false;
            this.posLabel73.IsFlexible = false;
            this.posLabel73.Location = new System.Drawing.Point(2, 15);
            this.posLabel73.Name = "posLabel73";
            this.posLabel73.Size = new System.Drawing.Size(4, 4);
            this.posLabel73.TabIndex = 493;
            // 
            // posLabel74
            // 
            this.posLabel74.Export = false;
            this.posLabel74.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel74.ForeColor = System.Drawing.Color.Navy;
            this.posLabel74.IsFlexible = false;
            this.posLabel74.Location = new System.Drawing.Point(9, 5);
            this.posLabel74.Name = "posLabel74";
            this.posLabel74.Size = new System.Drawing.Size(200, 21);
            this.posLabel74.TabIndex = 492;
            this.posLabel74.Tag = "8207";
            this.posLabel74.Text = "Primary Header";
            this.posLabel74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.chkDotMatrixPrintOnHeadLetterOrder);
            this.panel13.Controls.Add(this.cboMatrixPageSizeOrd);
            this.panel13.Controls.Add(this.posLabel29);
            this.panel13.Controls.Add(this.posLabel30);
            this.panel13.Controls.Add(this.pnlMatrixOrdMargin);
            this.panel13.Controls.Add(this.posLabel44);
            this.panel13.Controls.Add(this.txtMatrixFooterMsgOrd);
            this.panel13.Controls.Add(this.txtMatrixCopyCntOrd);
            this.panel13.Controls.Add(this.posLabel45);
            this.panel13.Controls.Add(this.posLabel46);
            this.panel13.Controls.Add(this.posLabel47);
            this.panel13.Controls.Add(this.posLabel48);
        }
    }
}
