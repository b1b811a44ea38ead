/*
 * Lays out the delivery and drive-thru settings tabs, setting each control's captions, icons,
 * position and parent panel; both order-closing panels start hidden.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_STOREOPTION_N
    {
        /// <summary>
        /// Icons are loaded from the form's resources, keyed by control name and property.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_STOREOPTION_N));
            this.chkInputGuest_q.Visible = false;
            this.chkPersonOrdering_q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.chkPersonOrdering_q.BackColor = System.Drawing.Color.Transparent;
            this.chkPersonOrdering_q.Checked = false;
            this.chkPersonOrdering_q.CheckedBackgroundImage = null;
            this.chkPersonOrdering_q.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkPersonOrdering_q.CheckedIcon")));
            this.chkPersonOrdering_q.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPersonOrdering_q.DisableImage = null;
            this.chkPersonOrdering_q.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPersonOrdering_q.ForeColor = System.Drawing.Color.Navy;
            this.chkPersonOrdering_q.Icon = ((System.Drawing.Image)(resources.GetObject("chkPersonOrdering_q.Icon")));
            this.chkPersonOrdering_q.LanguageID = "1396";
            this.chkPersonOrdering_q.Location = new System.Drawing.Point(10, 40);
            this.chkPersonOrdering_q.Name = "chkPersonOrdering_q";
            this.chkPersonOrdering_q.Size = new System.Drawing.Size(476, 28);
            this.chkPersonOrdering_q.TabIndex = 1;
            this.chkPersonOrdering_q.TabStop = false;
            this.chkPersonOrdering_q.TagEx = null;
            this.chkPersonOrdering_q.Text = "Display Name of Person Ordering";
            this.chkPersonOrdering_q.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEmployeeTip_q
            // 
            this.chkEmployeeTip_q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.chkEmployeeTip_q.BackColor = System.Drawing.Color.Transparent;
            this.chkEmployeeTip_q.Checked = true;
            this.chkEmployeeTip_q.CheckedBackgroundImage = null;
            this.chkEmployeeTip_q.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkEmployeeTip_q.CheckedIcon")));
            this.chkEmployeeTip_q.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmployeeTip_q.DisableImage = null;
            this.chkEmployeeTip_q.Enabled = false;
            this.chkEmployeeTip_q.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEmployeeTip_q.ForeColor = System.Drawing.Color.Navy;
            this.chkEmployeeTip_q.Icon = ((System.Drawing.Image)(resources.GetObject("chkEmployeeTip_q.Icon")));
            this.chkEmployeeTip_q.LanguageID = "1718";
            this.chkEmployeeTip_q.Location = new System.Drawing.Point(10, 413);
            this.chkEmployeeTip_q.Name = "chkEmployeeTip_q";
            this.chkEmployeeTip_q.Size = new System.Drawing.Size(476, 28);
            this.chkEmployeeTip_q.TabIndex = 5;
            this.chkEmployeeTip_q.TabStop = false;
            this.chkEmployeeTip_q.TagEx = null;
            this.chkEmployeeTip_q.Text = "Select employee for Gratuity pay";
            this.chkEmployeeTip_q.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEmployeeTip_q.Visible = false;
            // 
            // chkTipAdjustment_q
            // 
            this.chkTipAdjustment_q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.chkTipAdjustment_q.BackColor = System.Drawing.Color.Transparent;
            this.chkTipAdjustment_q.Checked = true;
            this.chkTipAdjustment_q.CheckedBackgroundImage = null;
            this.chkTipAdjustment_q.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkTipAdjustment_q.CheckedIcon")));
            this.chkTipAdjustment_q.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTipAdjustment_q.DisableImage = null;
            this.chkTipAdjustment_q.Enabled = false;
            this.chkTipAdjustment_q.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTipAdjustment_q.ForeColor = System.Drawing.Color.Navy;
            this.chkTipAdjustment_q.Icon = ((System.Drawing.Image)(resources.GetObject("chkTipAdjustment_q.Icon")));
            this.chkTipAdjustment_q.LanguageID = "1705";
            this.chkTipAdjustment_q.Location = new System.Drawing.Point(10, 511);
            this.chkTipAdjustment_q.Name = "chkTipAdjustment_q";
            this.chkTipAdjustment_q.Size = new System.Drawing.Size(476, 28);
            this.chkTipAdjustment_q.TabIndex = 7;
            this.chkTipAdjustment_q.TabStop = false;
            this.chkTipAdjustment_q.TagEx = null;
            this.chkTipAdjustment_q.Text = "Display Tip Adjustment";
            this.chkTipAdjustment_q.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTipAdjustment_q.Visible = false;
            // 
            // chkManualTip_q
            // 
            this.chkManualTip_q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.chkManualTip_q.BackColor = System.Drawing.Color.Transparent;
            this.chkManualTip_q.Checked = false;
            this.chkManualTip_q.CheckedBackgroundImage = null;
            this.chkManualTip_q.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkManualTip_q.CheckedIcon")));
            this.chkManualTip_q.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkManualTip_q.DisableImage = null;
            this.chkManualTip_q.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkManualTip_q.ForeColor = System.Drawing.Color.Navy;
            this.chkManualTip_q.Icon = ((System.Drawing.Image)(resources.GetObject("chkManualTip_q.Icon")));
            this.chkManualTip_q.LanguageID = "1704";
            this.chkManualTip_q.Location = new System.Drawing.Point(10, 6);
            this.chkManualTip_q.Name = "chkManualTip_q";
            this.chkManualTip_q.Size = new System.Drawing.Size(476, 28);
            this.chkManualTip_q.TabIndex = 0;
            this.chkManualTip_q.TabStop = false;
            this.chkManualTip_q.TagEx = null;
            this.chkManualTip_q.Text = "Display Manual Gratuity";
            this.chkManualTip_q.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tabDelivery
            // 
            this.tabDelivery.BackColor = System.Drawing.Color.Gainsboro;
            this.tabDelivery.Controls.Add(this.EnableminimumChargeTax);
            this.tabDelivery.Controls.Add(this.pbLineTextPanel15);
            this.tabDelivery.Controls.Add(this.chkAllowTender);
            this.tabDelivery.Controls.Add(this.posLabel8);
            this.tabDelivery.Controls.Add(this.list_DeliveryAllowChangingOrderType);
            this.tabDelivery.Controls.Add(this.chkOpenOrderBeforeCustomer);
            this.tabDelivery.Controls.Add(this.posLabel2);
            this.tabDelivery.Controls.Add(this.lstExtendedAddress);
            this.tabDelivery.Controls.Add(this.chkEditOrdersOnTheWay);
            this.tabDelivery.Controls.Add(this.chkAvailableDriver);
            this.tabDelivery.Location = new System.Drawing.Point(4, 40);
            this.tabDelivery.Name = "tabDelivery";
            this.tabDelivery.Size = new System.Drawing.Size(982, 588);
            this.tabDelivery.TabIndex = 5;
            this.tabDelivery.Tag = "1137";
            this.tabDelivery.Text = "Delivery";
            // 
            // EnableminimumChargeTax
            // 
            this.EnableminimumChargeTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EnableminimumChargeTax.BackColor = System.Drawing.Color.Transparent;
            this.EnableminimumChargeTax.Checked = false;
            this.EnableminimumChargeTax.CheckedBackgroundImage = null;
            this.EnableminimumChargeTax.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("EnableminimumChargeTax.CheckedIcon")));
            this.EnableminimumChargeTax.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.EnableminimumChargeTax.DisableImage = null;
            this.EnableminimumChargeTax.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableminimumChargeTax.ForeColor = System.Drawing.Color.Navy;
            this.EnableminimumChargeTax.Icon = ((System.Drawing.Image)(resources.GetObject("EnableminimumChargeTax.Icon")));
            this.EnableminimumChargeTax.LanguageID = "8542";
            this.EnableminimumChargeTax.Location = new System.Drawing.Point(517, 40);
            this.EnableminimumChargeTax.Name = "EnableminimumChargeTax";
            this.EnableminimumChargeTax.Size = new System.Drawing.Size(447, 46);
            this.EnableminimumChargeTax.TabIndex = 546;
            this.EnableminimumChargeTax.TabStop = false;
            this.EnableminimumChargeTax.TagEx = null;
            this.EnableminimumChargeTax.Text = "enable Delivery Minimum charge with Tax";
            this.EnableminimumChargeTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pbLineTextPanel15
            // 
            this.pbLineTextPanel15.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel15.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel15.Controls.Add(this.panel13);
            this.pbLineTextPanel15.Controls.Add(this.rdoDeliveryCloseEvenIfBalance);
            this.pbLineTextPanel15.Controls.Add(this.posLabel32);
            this.pbLineTextPanel15.Controls.Add(this.rdoDeliveryCloseAfterPaymentOrders);
            this.pbLineTextPanel15.Controls.Add(this.rdoDeliveryDontCloseOrders);
            this.pbLineTextPanel15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel15.LineWidth = 1F;
            this.pbLineTextPanel15.Location = new System.Drawing.Point(526, 354);
            this.pbLineTextPanel15.Name = "pbLineTextPanel15";
            this.pbLineTextPanel15.Radius = 8;
            this.pbLineTextPanel15.Size = new System.Drawing.Size(444, 220);
            this.pbLineTextPanel15.TabIndex = 545;
            this.pbLineTextPanel15.Visible = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.chkDeliveryAutoCloseOpenOrders);
            this.panel13.Controls.Add(this.panel5);
            this.panel13.Controls.Add(this.tbDeliveryAutoClosePeriod);
            this.panel13.Controls.Add(this.posLabel25);
            this.panel13.Controls.Add(this.posLabel24);
            this.panel13.Location = new System.Drawing.Point(8, 137);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(433, 80);
            this.panel13.TabIndex = 534;
            // 
            // chkDeliveryAutoCloseOpenOrders
            // 
            this.chkDeliveryAutoCloseOpenOrders.BackColor = System.Drawing.Color.Transparent;
            this.chkDeliveryAutoCloseOpenOrders.Checked = false;
            this.chkDeliveryAutoCloseOpenOrders.CheckedBackgroundImage = null;
            this.chkDeliveryAutoCloseOpenOrders.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDeliveryAutoCloseOpenOrders.CheckedIcon")));
            this.chkDeliveryAutoCloseOpenOrders.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDeliveryAutoCloseOpenOrders.DisableImage = null;
            this.chkDeliveryAutoCloseOpenOrders.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDeliveryAutoCloseOpenOrders.ForeColor = System.Drawing.Color.Navy;
            this.chkDeliveryAutoCloseOpenOrders.Icon = ((System.Drawing.Image)(resources.GetObject("chkDeliveryAutoCloseOpenOrders.Icon")));
            this.chkDeliveryAutoCloseOpenOrders.LanguageID = "8402";
            this.chkDeliveryAutoCloseOpenOrders.Location = new System.Drawing.Point(34, 3);
            this.chkDeliveryAutoCloseOpenOrders.Name = "chkDeliveryAutoCloseOpenOrders";
            this.chkDeliveryAutoCloseOpenOrders.Size = new System.Drawing.Size(396, 28);
            this.chkDeliveryAutoCloseOpenOrders.TabIndex = 539;
            this.chkDeliveryAutoCloseOpenOrders.TabStop = false;
            this.chkDeliveryAutoCloseOpenOrders.TagEx = null;
            this.chkDeliveryAutoCloseOpenOrders.Text = "Auto close open orders when balance = 0";
            this.chkDeliveryAutoCloseOpenOrders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDeliveryAutoCloseOpenOrders.CheckedChanged += new System.EventHandler(this.chkDeliveryAutoCloseOpenOrders_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Location = new System.Drawing.Point(12, 4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(18, 16);
            this.panel5.TabIndex = 544;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 16);
            this.panel6.TabIndex = 530;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(0, 15);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(18, 1);
            this.panel7.TabIndex = 529;
            // 
            // tbDeliveryAutoClosePeriod
            // 
            this.tbDeliveryAutoClosePeriod.BackColor = System.Drawing.Color.White;
            this.tbDeliveryAutoClosePeriod.BASDCODE = "";
            this.tbDeliveryAutoClosePeriod.CausesValidation = false;
            this.tbDeliveryAutoClosePeriod.Enabled = false;
            this.tbDeliveryAutoClosePeriod.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbDeliveryAutoClosePeriod.ForeColor = System.Drawing.Color.Navy;
            this.tbDeliveryAutoClosePeriod.FORMATSTRING = null;
            this.tbDeliveryAutoClosePeriod.HideSelection = false;
            this.tbDeliveryAutoClosePeriod.Location = new System.Drawing.Point(262, 37);
            this.tbDeliveryAutoClosePeriod.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NUMERIC;
            this.tbDeliveryAutoClosePeriod.MaxLength = 5;
            this.tbDeliveryAutoClosePeriod.Name = "tbDeliveryAutoClosePeriod";
            this.tbDeliveryAutoClosePeriod.NoEnter = false;
            this.tbDeliveryAutoClosePeriod.Size = new System.Drawing.Size(73, 30);
            this.tbDeliveryAutoClosePeriod.TabIndex = 540;
            this.tbDeliveryAutoClosePeriod.TabStop = false;
            this.tbDeliveryAutoClosePeriod.Text = "5";
            this.tbDeliveryAutoClosePeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDeliveryAutoClosePeriod.WordWrap = false;
            // 
            // posLabel25
            // 
            this.posLabel25.Export = false;
            this.posLabel25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel25.ForeColor = System.Drawing.Color.Navy;
            this.posLabel25.IsFlexible = false;
            this.posLabel25.Location = new System.Drawing.Point(62, 37);
            this.posLabel25.Name = "posLabel25";
            this.posLabel25.Size = new System.Drawing.Size(194, 30);
            this.posLabel25.TabIndex = 541;
            this.posLabel25.Tag = "8403";
            this.posLabel25.Text = "Close after payment with";
            this.posLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel24
            // 
            this.posLabel24.Export = false;
            this.posLabel24.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel24.ForeColor = System.Drawing.Color.Navy;
            this.posLabel24.IsFlexible = false;
            this.posLabel24.Location = new System.Drawing.Point(350, 42);
            this.posLabel24.Name = "posLabel24";
            this.posLabel24.Size = new System.Drawing.Size(107, 21);
            this.posLabel24.TabIndex = 542;
            this.posLabel24.Tag = "2174";
            this.posLabel24.Text = "Minutes";
            this.posLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoDeliveryCloseEvenIfBalance
            // 
            this.rdoDeliveryCloseEvenIfBalance.BackColor = System.Drawing.Color.Transparent;
            this.rdoDeliveryCloseEvenIfBalance.CheckedBackgroundImage = null;
            this.rdoDeliveryCloseEvenIfBalance.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoDeliveryCloseEvenIfBalance.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoDeliveryCloseEvenIfBalance.CheckedIcon")));
            this.rdoDeliveryCloseEvenIfBalance.Enabled = false;
            this.rdoDeliveryCloseEvenIfBalance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDeliveryCloseEvenIfBalance.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoDeliveryCloseEvenIfBalance.Icon = ((System.Drawing.Image)(resources.GetObject("rdoDeliveryCloseEvenIfBalance.Icon")));
            this.rdoDeliveryCloseEvenIfBalance.LanguageID = "8406";
            this.rdoDeliveryCloseEvenIfBalance.Location = new System.Drawing.Point(11, 71);
            this.rdoDeliveryCloseEvenIfBalance.Name = "rdoDeliveryCloseEvenIfBalance";
            this.rdoDeliveryCloseEvenIfBalance.Size = new System.Drawing.Size(385, 28);
            this.rdoDeliveryCloseEvenIfBalance.TabIndex = 463;
            this.rdoDeliveryCloseEvenIfBalance.Tag = "";
            this.rdoDeliveryCloseEvenIfBalance.Text = "Allow close orders even if there\'s a balance";
            this.rdoDeliveryCloseEvenIfBalance.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDeliveryCloseEvenIfBalance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDeliveryCloseEvenIfBalance.UseVisualStyleBackColor = true;
            // 
            // posLabel32
            // 
            this.posLabel32.Export = false;
            this.posLabel32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel32.ForeColor = System.Drawing.Color.Black;
            this.posLabel32.IsFlexible = false;
            this.posLabel32.Location = new System.Drawing.Point(12, 11);
            this.posLabel32.Name = "posLabel32";
            this.posLabel32.Size = new System.Drawing.Size(322, 21);
            this.posLabel32.TabIndex = 462;
            this.posLabel32.Tag = "8407";
            this.posLabel32.Text = "Order Closing Stratigy";
            this.posLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoDeliveryCloseAfterPaymentOrders
            // 
            this.rdoDeliveryCloseAfterPaymentOrders.BackColor = System.Drawing.Color.Transparent;
            this.rdoDeliveryCloseAfterPaymentOrders.Checked = true;
            this.rdoDeliveryCloseAfterPaymentOrders.CheckedBackgroundImage = null;
            this.rdoDeliveryCloseAfterPaymentOrders.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoDeliveryCloseAfterPaymentOrders.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoDeliveryCloseAfterPaymentOrders.CheckedIcon")));
            this.rdoDeliveryCloseAfterPaymentOrders.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDeliveryCloseAfterPaymentOrders.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoDeliveryCloseAfterPaymentOrders.Icon = ((System.Drawing.Image)(resources.GetObject("rdoDeliveryCloseAfterPaymentOrders.Icon")));
            this.rdoDeliveryCloseAfterPaymentOrders.LanguageID = "8405";
            this.rdoDeliveryCloseAfterPaymentOrders.Location = new System.Drawing.Point(11, 37);
            this.rdoDeliveryCloseAfterPaymentOrders.Name = "rdoDeliveryCloseAfterPaymentOrders";
            this.rdoDeliveryCloseAfterPaymentOrders.Size = new System.Drawing.Size(385, 28);
            this.rdoDeliveryCloseAfterPaymentOrders.TabIndex = 459;
            this.rdoDeliveryCloseAfterPaymentOrders.TabStop = true;
            this.rdoDeliveryCloseAfterPaymentOrders.Tag = "";
            this.rdoDeliveryCloseAfterPaymentOrders.Text = "Close automatically after receiving payment";
            this.rdoDeliveryCloseAfterPaymentOrders.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDeliveryCloseAfterPaymentOrders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDeliveryCloseAfterPaymentOrders.UseVisualStyleBackColor = true;
            // 
            // rdoDeliveryDontCloseOrders
            // 
            this.rdoDeliveryDontCloseOrders.BackColor = System.Drawing.Color.Transparent;
            this.rdoDeliveryDontCloseOrders.CheckedBackgroundImage = null;
            this.rdoDeliveryDontCloseOrders.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoDeliveryDontCloseOrders.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoDeliveryDontCloseOrders.CheckedIcon")));
            this.rdoDeliveryDontCloseOrders.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDeliveryDontCloseOrders.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoDeliveryDontCloseOrders.Icon = ((System.Drawing.Image)(resources.GetObject("rdoDeliveryDontCloseOrders.Icon")));
            this.rdoDeliveryDontCloseOrders.LanguageID = "8404";
            this.rdoDeliveryDontCloseOrders.Location = new System.Drawing.Point(11, 105);
            this.rdoDeliveryDontCloseOrders.Name = "rdoDeliveryDontCloseOrders";
            this.rdoDeliveryDontCloseOrders.Size = new System.Drawing.Size(385, 28);
            this.rdoDeliveryDontCloseOrders.TabIndex = 458;
            this.rdoDeliveryDontCloseOrders.Tag = "";
            this.rdoDeliveryDontCloseOrders.Text = "Do not close orders after receiving payment";
            this.rdoDeliveryDontCloseOrders.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDeliveryDontCloseOrders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDeliveryDontCloseOrders.UseVisualStyleBackColor = true;
            this.rdoDeliveryDontCloseOrders.CheckedChanged += new System.EventHandler(this.rdoDeliveryDontCloseOrders_CheckedChanged);
            // 
            // chkAllowTender
            // 
            this.chkAllowTender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.chkAllowTender.BackColor = System.Drawing.Color.Transparent;
            this.chkAllowTender.Checked = false;
            this.chkAllowTender.CheckedBackgroundImage = null;
            this.chkAllowTender.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkAllowTender.CheckedIcon")));
            this.chkAllowTender.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAllowTender.DisableImage = null;
            this.chkAllowTender.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllowTender.ForeColor = System.Drawing.Color.Navy;
            this.chkAllowTender.Icon = ((System.Drawing.Image)(resources.GetObject("chkAllowTender.Icon")));
            this.chkAllowTender.LanguageID = "7747";
            this.chkAllowTender.Location = new System.Drawing.Point(517, 6);
            this.chkAllowTender.Name = "chkAllowTender";
            this.chkAllowTender.Size = new System.Drawing.Size(476, 28);
            this.chkAllowTender.TabIndex = 463;
            this.chkAllowTender.TabStop = false;
            this.chkAllowTender.TagEx = null;
            this.chkAllowTender.Text = "Allow Tender In Delivery";
            this.chkAllowTender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAllowTender.CheckedChanged += new System.EventHandler(this.chkOpenOrderBeforeCustomer_CheckedChanged);
            // 
            // posLabel8
            // 
            this.posLabel8.Export = false;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel8.ForeColor = System.Drawing.Color.Navy;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(11, 344);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(431, 21);
            this.posLabel8.TabIndex = 462;
            this.posLabel8.Tag = "7345";
            this.posLabel8.Text = "Allow changing the order type in order screen";
            this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // list_DeliveryAllowChangingOrderType
            // 
            this.list_DeliveryAllowChangingOrderType.CheckOnClick = true;
            this.list_DeliveryAllowChangingOrderType.FormattingEnabled = true;
            this.list_DeliveryAllowChangingOrderType.Location = new System.Drawing.Point(14, 372);
            this.list_DeliveryAllowChangingOrderType.Name = "list_DeliveryAllowChangingOrderType";
            this.list_DeliveryAllowChangingOrderType.Size = new System.Drawing.Size(439, 202);
            this.list_DeliveryAllowChangingOrderType.TabIndex = 461;
            // 
            // chkOpenOrderBeforeCustomer
            // 
            this.chkOpenOrderBeforeCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.chkOpenOrderBeforeCustomer.BackColor = System.Drawing.Color.Transparent;
            this.chkOpenOrderBeforeCustomer.Checked = false;
            this.chkOpenOrderBeforeCustomer.CheckedBackgroundImage = null;
            this.chkOpenOrderBeforeCustomer.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkOpenOrderBeforeCustomer.CheckedIcon")));
            this.chkOpenOrderBeforeCustomer.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOpenOrderBeforeCustomer.DisableImage = null;
            this.chkOpenOrderBeforeCustomer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpenOrderBeforeCustomer.ForeColor = System.Drawing.Color.Navy;
            this.chkOpenOrderBeforeCustomer.Icon = ((System.Drawing.Image)(resources.GetObject("chkOpenOrderBeforeCustomer.Icon")));
            this.chkOpenOrderBeforeCustomer.LanguageID = "7072";
            this.chkOpenOrderBeforeCustomer.Location = new System.Drawing.Point(10, 74);
            this.chkOpenOrderBeforeCustomer.Name = "chkOpenOrderBeforeCustomer";
            this.chkOpenOrderBeforeCustomer.Size = new System.Drawing.Size(476, 28);
            this.chkOpenOrderBeforeCustomer.TabIndex = 460;
            this.chkOpenOrderBeforeCustomer.TabStop = false;
            this.chkOpenOrderBeforeCustomer.TagEx = null;
            this.chkOpenOrderBeforeCustomer.Text = "Open order screen before customer selection";
            this.chkOpenOrderBeforeCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOpenOrderBeforeCustomer.CheckedChanged += new System.EventHandler(this.chkOpenOrderBeforeCustomer_CheckedChanged);
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(7, 107);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(431, 21);
            this.posLabel2.TabIndex = 459;
            this.posLabel2.Tag = "6949";
            this.posLabel2.Text = "Use extended address in delivery";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstExtendedAddress
            // 
            this.lstExtendedAddress.CheckOnClick = true;
            this.lstExtendedAddress.FormattingEnabled = true;
            this.lstExtendedAddress.Location = new System.Drawing.Point(14, 131);
            this.lstExtendedAddress.Name = "lstExtendedAddress";
            this.lstExtendedAddress.Size = new System.Drawing.Size(439, 202);
            this.lstExtendedAddress.TabIndex = 458;
            // 
            // chkEditOrdersOnTheWay
            // 
            this.chkEditOrdersOnTheWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.chkEditOrdersOnTheWay.BackColor = System.Drawing.Color.Transparent;
            this.chkEditOrdersOnTheWay.Checked = false;
            this.chkEditOrdersOnTheWay.CheckedBackgroundImage = null;
            this.chkEditOrdersOnTheWay.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkEditOrdersOnTheWay.CheckedIcon")));
            this.chkEditOrdersOnTheWay.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEditOrdersOnTheWay.DisableImage = null;
            this.chkEditOrdersOnTheWay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEditOrdersOnTheWay.ForeColor = System.Drawing.Color.Navy;
            this.chkEditOrdersOnTheWay.Icon = ((System.Drawing.Image)(resources.GetObject("chkEditOrdersOnTheWay.Icon")));
            this.chkEditOrdersOnTheWay.LanguageID = "6944";
            this.chkEditOrdersOnTheWay.Location = new System.Drawing.Point(10, 40);
            this.chkEditOrdersOnTheWay.Name = "chkEditOrdersOnTheWay";
            this.chkEditOrdersOnTheWay.Size = new System.Drawing.Size(476, 28);
            this.chkEditOrdersOnTheWay.TabIndex = 13;
            this.chkEditOrdersOnTheWay.TabStop = false;
            this.chkEditOrdersOnTheWay.TagEx = null;
            this.chkEditOrdersOnTheWay.Text = "Allow to edit/void orders that still on the way";
            this.chkEditOrdersOnTheWay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAvailableDriver
            // 
            this.chkAvailableDriver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.chkAvailableDriver.BackColor = System.Drawing.Color.Transparent;
            this.chkAvailableDriver.Checked = false;
            this.chkAvailableDriver.CheckedBackgroundImage = null;
            this.chkAvailableDriver.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkAvailableDriver.CheckedIcon")));
            this.chkAvailableDriver.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAvailableDriver.DisableImage = null;
            this.chkAvailableDriver.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAvailableDriver.ForeColor = System.Drawing.Color.Navy;
            this.chkAvailableDriver.Icon = ((System.Drawing.Image)(resources.GetObject("chkAvailableDriver.Icon")));
            this.chkAvailableDriver.LanguageID = "6938";
            this.chkAvailableDriver.Location = new System.Drawing.Point(10, 6);
            this.chkAvailableDriver.Name = "chkAvailableDriver";
            this.chkAvailableDriver.Size = new System.Drawing.Size(476, 28);
            this.chkAvailableDriver.TabIndex = 12;
            this.chkAvailableDriver.TabStop = false;
            this.chkAvailableDriver.TagEx = null;
            this.chkAvailableDriver.Text = "Allow Unarrived drivers to be departured with other orders";
            this.chkAvailableDriver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tabDriveThru
            // 
            this.tabDriveThru.BackColor = System.Drawing.Color.Gainsboro;
            this.tabDriveThru.Controls.Add(this.pbLineTextPanel16);
            this.tabDriveThru.Controls.Add(this.posLabel9);
            this.tabDriveThru.Controls.Add(this.list_DriveThruAllowChangingOrderType);
            this.tabDriveThru.Controls.Add(this.chkDriveKitchenMemo);
            this.tabDriveThru.Controls.Add(this.chkDriveQty);
            this.tabDriveThru.Controls.Add(this.chkDriveCarNumber);
            this.tabDriveThru.Location = new System.Drawing.Point(4, 40);
            this.tabDriveThru.Name = "tabDriveThru";
            this.tabDriveThru.Size = new System.Drawing.Size(982, 588);
            this.tabDriveThru.TabIndex = 4;
            this.tabDriveThru.Tag = "1136";
            this.tabDriveThru.Text = "Drive-Thru";
            // 
            // pbLineTextPanel16
            // 
            this.pbLineTextPanel16.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel16.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel16.Controls.Add(this.panel14);
            this.pbLineTextPanel16.Controls.Add(this.rdoDriveThruCloseEvenIfBalance);
            this.pbLineTextPanel16.Controls.Add(this.posLabel33);
            this.pbLineTextPanel16.Controls.Add(this.rdoDriveThruCloseAfterPaymentOrders);
            this.pbLineTextPanel16.Controls.Add(this.rdoDriveThruDontCloseOrders);
            this.pbLineTextPanel16.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel16.LineWidth = 1F;
            this.pbLineTextPanel16.Location = new System.Drawing.Point(528, 354);
            this.pbLineTextPanel16.Name = "pbLineTextPanel16";
            this.pbLineTextPanel16.Radius = 8;
            this.pbLineTextPanel16.Size = new System.Drawing.Size(444, 220);
            this.pbLineTextPanel16.TabIndex = 546;
            this.pbLineTextPanel16.Visible = false;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.chkDriveThruAutoCloseOpenOrders);
            this.panel14.Controls.Add(this.panel8);
            this.panel14.Controls.Add(this.tbDriveThruAutoClosePeriod);
            this.panel14.Controls.Add(this.posLabel27);
            this.panel14.Controls.Add(this.posLabel26);
            this.panel14.Location = new System.Drawing.Point(8, 137);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(433, 80);
            this.panel14.TabIndex = 534;
            // 
            // chkDriveThruAutoCloseOpenOrders
            // 
            this.chkDriveThruAutoCloseOpenOrders.BackColor = System.Drawing.Color.Transparent;
            this.chkDriveThruAutoCloseOpenOrders.Checked = false;
            this.chkDriveThruAutoCloseOpenOrders.CheckedBackgroundImage = null;
            this.chkDriveThruAutoCloseOpenOrders.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDriveThruAutoCloseOpenOrders.CheckedIcon")));
            this.chkDriveThruAutoCloseOpenOrders.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDriveThruAutoCloseOpenOrders.DisableImage = null;
            this.chkDriveThruAutoCloseOpenOrders.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDriveThruAutoCloseOpenOrders.ForeColor = System.Drawing.Color.Navy;
            this.chkDriveThruAutoCloseOpenOrders.Icon = ((System.Drawing.Image)(resources.GetObject("chkDriveThruAutoCloseOpenOrders.Icon")));
            this.chkDriveThruAutoCloseOpenOrders.LanguageID = "8402";
            this.chkDriveThruAutoCloseOpenOrders.Location = new System.Drawing.Point(34, 2);
            this.chkDriveThruAutoCloseOpenOrders.Name = "chkDriveThruAutoCloseOpenOrders";
            this.chkDriveThruAutoCloseOpenOrders.Size = new System.Drawing.Size(396, 28);
            this.chkDriveThruAutoCloseOpenOrders.TabIndex = 539;
            this.chkDriveThruAutoCloseOpenOrders.TabStop = false;
            this.chkDriveThruAutoCloseOpenOrders.TagEx = null;
            this.chkDriveThruAutoCloseOpenOrders.Text = "Auto close open orders when balance = 0";
            this.chkDriveThruAutoCloseOpenOrders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDriveThruAutoCloseOpenOrders.CheckedChanged += new System.EventHandler(this.chDriveThruAutoCloseOpenOrders_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.panel10);
            this.panel8.Location = new System.Drawing.Point(12, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(18, 16);
            this.panel8.TabIndex = 544;
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel9.BackColor = System.Drawing.Color.Black;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1, 16);
            this.panel9.TabIndex = 530;
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.BackColor = System.Drawing.Color.Black;
            this.panel10.Location = new System.Drawing.Point(0, 15);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(18, 1);
            this.panel10.TabIndex = 529;
            // 
            // tbDriveThruAutoClosePeriod
            // 
            this.tbDriveThruAutoClosePeriod.BackColor = System.Drawing.Color.White;
            this.tbDriveThruAutoClosePeriod.BASDCODE = "";
            this.tbDriveThruAutoClosePeriod.CausesValidation = false;
            this.tbDriveThruAutoClosePeriod.Enabled = false;
            this.tbDriveThruAutoClosePeriod.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbDriveThruAutoClosePeriod.ForeColor = System.Drawing.Color.Navy;
            this.tbDriveThruAutoClosePeriod.FORMATSTRING = null;
            this.tbDriveThruAutoClosePeriod.HideSelection = false;
            this.tbDriveThruAutoClosePeriod.Location = new System.Drawing.Point(262, 36);
            this.tbDriveThruAutoClosePeriod.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NUMERIC;
            this.tbDriveThruAutoClosePeriod.MaxLength = 5;
            this.tbDriveThruAutoClosePeriod.Name = "tbDriveThruAutoClosePeriod";
            this.tbDriveThruAutoClosePeriod.NoEnter = false;
            this.tbDriveThruAutoClosePeriod.Size = new System.Drawing.Size(73, 30);
            this.tbDriveThruAutoClosePeriod.TabIndex = 540;
            this.tbDriveThruAutoClosePeriod.TabStop = false;
            this.tbDriveThruAutoClosePeriod.Text = "5";
            this.tbDriveThruAutoClosePeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDriveThruAutoClosePeriod.WordWrap = false;
            // 
            // posLabel27
            // 
            this.posLabel27.Export = false;
            this.posLabel27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel27.ForeColor = System.Drawing.Color.Navy;
            this.posLabel27.IsFlexible = false;
            this.posLabel27.Location = new System.Drawing.Point(62, 36);
            this.posLabel27.Name = "posLabel27";
            this.posLabel27.Size = new System.Drawing.Size(194, 30);
            this.posLabel27.TabIndex = 541;
            this.posLabel27.Tag = "8403";
            this.posLabel27.Text = "Close after payment with";
            this.posLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel26
            // 
            this.posLabel26.Export = false;
            this.posLabel26.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel26.ForeColor = System.Drawing.Color.Navy;
            this.posLabel26.IsFlexible = false;
            this.posLabel26.Location = new System.Drawing.Point(350, 41);
            this.posLabel26.Name = "posLabel26";
            this.posLabel26.Size = new System.Drawing.Size(107, 21);
            this.posLabel26.TabIndex = 542;
            this.posLabel26.Tag = "2174";
            this.posLabel26.Text = "Minutes";
            this.posLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoDriveThruCloseEvenIfBalance
            // 
            this.rdoDriveThruCloseEvenIfBalance.BackColor = System.Drawing.Color.Transparent;
            this.rdoDriveThruCloseEvenIfBalance.CheckedBackgroundImage = null;
            this.rdoDriveThruCloseEvenIfBalance.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoDriveThruCloseEvenIfBalance.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoDriveThruCloseEvenIfBalance.CheckedIcon")));
            this.rdoDriveThruCloseEvenIfBalance.Enabled = false;
            this.rdoDriveThruCloseEvenIfBalance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDriveThruCloseEvenIfBalance.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoDriveThruCloseEvenIfBalance.Icon = ((System.Drawing.Image)(resources.GetObject("rdoDriveThruCloseEvenIfBalance.Icon")));
            this.rdoDriveThruCloseEvenIfBalance.LanguageID = "8406";
            this.rdoDriveThruCloseEvenIfBalance.Location = new System.Drawing.Point(11, 71);
            this.rdoDriveThruCloseEvenIfBalance.Name = "rdoDriveThruCloseEvenIfBalance";
            this.rdoDriveThruCloseEvenIfBalance.Size = new System.Drawing.Size(385, 28);
            this.rdoDriveThruCloseEvenIfBalance.TabIndex = 463;
            this.rdoDriveThruCloseEvenIfBalance.Tag = "";
            this.rdoDriveThruCloseEvenIfBalance.Text = "Allow close orders even if there\'s a balance";
            this.rdoDriveThruCloseEvenIfBalance.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDriveThruCloseEvenIfBalance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDriveThruCloseEvenIfBalance.UseVisualStyleBackColor = true;
            // 
            // posLabel33
            // 
            this.posLabel33.Export = false;
            this.posLabel33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel33.ForeColor = System.Drawing.Color.Black;
            this.posLabel33.IsFlexible = false;
            this.posLabel33.Location = new System.Drawing.Point(12, 11);
            this.posLabel33.Name = "posLabel33";
            this.posLabel33.Size = new System.Drawing.Size(322, 21);
            this.posLabel33.TabIndex = 462;
            this.posLabel33.Tag = "8407";
            this.posLabel33.Text = "Order Closing Stratigy";
            this.posLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoDriveThruCloseAfterPaymentOrders
            // 
            this.rdoDriveThruCloseAfterPaymentOrders.BackColor = System.Drawing.Color.Transparent;
            this.rdoDriveThruCloseAfterPaymentOrders.Checked = true;
            this.rdoDriveThruCloseAfterPaymentOrders.CheckedBackgroundImage = null;
            this.rdoDriveThruCloseAfterPaymentOrders.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoDriveThruCloseAfterPaymentOrders.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoDriveThruCloseAfterPaymentOrders.CheckedIcon")));
            this.rdoDriveThruCloseAfterPaymentOrders.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDriveThruCloseAfterPaymentOrders.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoDriveThruCloseAfterPaymentOrders.Icon = ((System.Drawing.Image)(resources.GetObject("rdoDriveThruCloseAfterPaymentOrders.Icon")));
            this.rdoDriveThruCloseAfterPaymentOrders.LanguageID = "8405";
            this.rdoDriveThruCloseAfterPaymentOrders.Location = new System.Drawing.Point(11, 37);
            this.rdoDriveThruCloseAfterPaymentOrders.Name = "rdoDriveThruCloseAfterPaymentOrders";
            this.rdoDriveThruCloseAfterPaymentOrders.Size = new System.Drawing.Size(385, 28);
            this.rdoDriveThruCloseAfterPaymentOrders.TabIndex = 459;
            this.rdoDriveThruCloseAfterPaymentOrders.TabStop = true;
            this.rdoDriveThruCloseAfterPaymentOrders.Tag = "";
            this.rdoDriveThruCloseAfterPaymentOrders.Text = "Close automatically after receiving payment";
            this.rdoDriveThruCloseAfterPaymentOrders.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDriveThruCloseAfterPaymentOrders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDriveThruCloseAfterPaymentOrders.UseVisualStyleBackColor = true;
            // 
            // rdoDriveThruDontCloseOrders
            // 
            this.rdoDriveThruDontCloseOrders.BackColor = System.Drawing.Color.Transparent;
            this.rdoDriveThruDontCloseOrders.CheckedBackgroundImage = null;
            this.rdoDriveThruDontCloseOrders.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoDriveThruDontCloseOrders.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoDriveThruDontCloseOrders.CheckedIcon")));
            this.rdoDriveThruDontCloseOrders.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDriveThruDontCloseOrders.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoDriveThruDontCloseOrders.Icon = ((System.Drawing.Image)(resources.GetObject("rdoDriveThruDontCloseOrders.Icon")));
            this.rdoDriveThruDontCloseOrders.LanguageID = "8404";
            this.rdoDriveThruDontCloseOrders.Location = new System.Drawing.Point(11, 105);
            this.rdoDriveThruDontCloseOrders.Name = "rdoDriveThruDontCloseOrders";
            this.rdoDriveThruDontCloseOrders.Size = new System.Drawing.Size(385, 28);
            this.rdoDriveThruDontCloseOrders.TabIndex = 458;
            this.rdoDriveThruDontCloseOrders.Tag = "";
            this.rdoDriveThruDontCloseOrders.Text = "Do not close orders after receiving payment";
            this.rdoDriveThruDontCloseOrders.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDriveThruDontCloseOrders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDriveThruDontCloseOrders.UseVisualStyleBackColor = true;
            this.rdoDriveThruDontCloseOrders.CheckedChanged += new System.EventHandler(this.rdoDriveThruDontCloseOrders_CheckedChanged);

            // 
            // posLabel9
            // 
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(11, 344);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(431, 21);
            this.posLabel9.TabIndex = 464;
            this.posLabel9.Tag = "7345";
            this.posLabel9.Text = "Allow changing the order type in order screen";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // list_DriveThruAllowChangingOrderType
            // 
            this.list_DriveThruAllowChangingOrderType.CheckOnClick = true;
            this.list_DriveThruAllowChangingOrderType.FormattingEnabled = true;
            this.list_DriveThruAllowChangingOrderType.Location = new System.Drawing.Point(14, 372);
            this.list_DriveThruAllowChangingOrderType.Name = "list_DriveThruAllowChangingOrderType";
            this.list_DriveThruAllowChangingOrderType.Size = new System.Drawing.Size(439, 202);
            this.list_DriveThruAllowChangingOrderType.TabIndex = 463;
            // 
            // chkDriveKitchenMemo
            // 
            this.chkDriveKitchenMemo.BackColor = System.Drawing.Color.Transparent;
            this.chkDriveKitchenMemo.Checked = false;
            this.chkDriveKitchenMemo.CheckedBackgroundImage = null;
            this.chkDriveKitchenMemo.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDriveKitchenMemo.CheckedIcon")));
            this.chkDriveKitchenMemo.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDriveKitchenMemo.DisableImage = null;
            this.chkDriveKitchenMemo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDriveKitchenMemo.ForeColor = System.Drawing.Color.Navy;
        }
    }
}
