/*
 * Sets layout, fonts, icons and event handlers for the dot-matrix order options and the kitchen
 * order print tab's controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using System.IO.Ports;
using C1.Win.C1FlexGrid;
using static RENRAVEL.CustomControl.ETC.RichComboBox;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.ETC;
using POPs.OPERATING;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PRINTOPTION_N : ZENMETOR.Util.POSForm, IWizardForm
	{
        /// <summary>
        /// Only assigns properties, so every control must already be constructed before this runs,
        /// or an assignment throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.panel13.Location = new System.Drawing.Point(6, 13);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(451, 516);
            this.panel13.TabIndex = 510;
            // 
            // chkDotMatrixPrintOnHeadLetterOrder
            // 
            this.chkDotMatrixPrintOnHeadLetterOrder.BackColor = System.Drawing.Color.Transparent;
            this.chkDotMatrixPrintOnHeadLetterOrder.Checked = false;
            this.chkDotMatrixPrintOnHeadLetterOrder.CheckedBackgroundImage = null;
            this.chkDotMatrixPrintOnHeadLetterOrder.CheckedIcon = NResource.ChkBtn_on;
            this.chkDotMatrixPrintOnHeadLetterOrder.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDotMatrixPrintOnHeadLetterOrder.DisableImage = null;
            this.chkDotMatrixPrintOnHeadLetterOrder.Enabled = false;
            this.chkDotMatrixPrintOnHeadLetterOrder.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkDotMatrixPrintOnHeadLetterOrder.ForeColor = System.Drawing.Color.Navy;
            this.chkDotMatrixPrintOnHeadLetterOrder.Icon = NResource.ChkBtn_off;
            this.chkDotMatrixPrintOnHeadLetterOrder.LanguageID = "8209";
            this.chkDotMatrixPrintOnHeadLetterOrder.Location = new System.Drawing.Point(9, 270);
            this.chkDotMatrixPrintOnHeadLetterOrder.Name = "chkDotMatrixPrintOnHeadLetterOrder";
            this.chkDotMatrixPrintOnHeadLetterOrder.Size = new System.Drawing.Size(434, 24);
            this.chkDotMatrixPrintOnHeadLetterOrder.TabIndex = 526;
            this.chkDotMatrixPrintOnHeadLetterOrder.TabStop = false;
            this.chkDotMatrixPrintOnHeadLetterOrder.TagEx = null;
            this.chkDotMatrixPrintOnHeadLetterOrder.Text = "Print on letter head papers";
            this.chkDotMatrixPrintOnHeadLetterOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboMatrixPageSizeOrd
            // 
            this.cboMatrixPageSizeOrd.BackColor = System.Drawing.Color.White;
            this.cboMatrixPageSizeOrd.CODE = "";
            this.cboMatrixPageSizeOrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMatrixPageSizeOrd.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMatrixPageSizeOrd.FormatString = "D";
            this.cboMatrixPageSizeOrd.FormattingEnabled = true;
            this.cboMatrixPageSizeOrd.Items.AddRange(new object[] { "A5" });
            this.cboMatrixPageSizeOrd.Location = new System.Drawing.Point(218, 229);
            this.cboMatrixPageSizeOrd.Name = "cboMatrixPageSizeOrd";
            this.cboMatrixPageSizeOrd.Size = new System.Drawing.Size(226, 31);
            this.cboMatrixPageSizeOrd.SQL = "";
            this.cboMatrixPageSizeOrd.TabIndex = 482;
            this.cboMatrixPageSizeOrd.SelectedIndexChanged += new System.EventHandler(this.cboMatrixPageSizeOrd_SelectedIndexChanged);
            // 
            // posLabel29
            // 
            this.posLabel29.BackColor = System.Drawing.Color.Navy;
            this.posLabel29.Export = false;
            this.posLabel29.IsFlexible = false;
            this.posLabel29.Location = new System.Drawing.Point(14, 244);
            this.posLabel29.Name = "posLabel29";
            this.posLabel29.Size = new System.Drawing.Size(4, 4);
            this.posLabel29.TabIndex = 481;
            // 
            // posLabel30
            // 
            this.posLabel30.Export = false;
            this.posLabel30.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel30.ForeColor = System.Drawing.Color.Navy;
            this.posLabel30.IsFlexible = false;
            this.posLabel30.Location = new System.Drawing.Point(21, 235);
            this.posLabel30.Name = "posLabel30";
            this.posLabel30.Size = new System.Drawing.Size(144, 21);
            this.posLabel30.TabIndex = 480;
            this.posLabel30.Tag = "7712";
            this.posLabel30.Text = "Page Size";
            this.posLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMatrixOrdMargin
            // 
            this.pnlMatrixOrdMargin.Controls.Add(this.txtMatrixBottomMarginOrd);
            this.pnlMatrixOrdMargin.Controls.Add(this.posLabel40);
            this.pnlMatrixOrdMargin.Controls.Add(this.txtMatrixTopMarginOrd);
            this.pnlMatrixOrdMargin.Controls.Add(this.posLabel41);
            this.pnlMatrixOrdMargin.Controls.Add(this.posLabel42);
            this.pnlMatrixOrdMargin.Controls.Add(this.posLabel43);
            this.pnlMatrixOrdMargin.Location = new System.Drawing.Point(3, 147);
            this.pnlMatrixOrdMargin.Name = "pnlMatrixOrdMargin";
            this.pnlMatrixOrdMargin.Size = new System.Drawing.Size(442, 73);
            this.pnlMatrixOrdMargin.TabIndex = 479;
            // 
            // txtMatrixBottomMarginOrd
            // 
            this.txtMatrixBottomMarginOrd.BackColor = System.Drawing.Color.White;
            this.txtMatrixBottomMarginOrd.BASDCODE = "";
            this.txtMatrixBottomMarginOrd.CausesValidation = false;
            this.txtMatrixBottomMarginOrd.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtMatrixBottomMarginOrd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtMatrixBottomMarginOrd.FORMATSTRING = null;
            this.txtMatrixBottomMarginOrd.HideSelection = false;
            this.txtMatrixBottomMarginOrd.Location = new System.Drawing.Point(339, 30);
            this.txtMatrixBottomMarginOrd.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numeric;
            this.txtMatrixBottomMarginOrd.MaxLength = 2;
            this.txtMatrixBottomMarginOrd.Name = "txtMatrixBottomMarginOrd";
            this.txtMatrixBottomMarginOrd.NoEnter = false;
            this.txtMatrixBottomMarginOrd.Size = new System.Drawing.Size(100, 30);
            this.txtMatrixBottomMarginOrd.TabIndex = 487;
            this.txtMatrixBottomMarginOrd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatrixBottomMarginOrd.WordWrap = false;
            // 
            // posLabel40
            // 
            this.posLabel40.Export = false;
            this.posLabel40.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel40.ForeColor = System.Drawing.Color.Navy;
            this.posLabel40.IsFlexible = false;
            this.posLabel40.Location = new System.Drawing.Point(231, 36);
            this.posLabel40.Name = "posLabel40";
            this.posLabel40.Size = new System.Drawing.Size(102, 21);
            this.posLabel40.TabIndex = 488;
            this.posLabel40.Tag = "1996";
            this.posLabel40.Text = "Bottom";
            this.posLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMatrixTopMarginOrd
            // 
            this.txtMatrixTopMarginOrd.BackColor = System.Drawing.Color.White;
            this.txtMatrixTopMarginOrd.BASDCODE = "";
            this.txtMatrixTopMarginOrd.CausesValidation = false;
            this.txtMatrixTopMarginOrd.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtMatrixTopMarginOrd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtMatrixTopMarginOrd.FORMATSTRING = null;
            this.txtMatrixTopMarginOrd.HideSelection = false;
            this.txtMatrixTopMarginOrd.Location = new System.Drawing.Point(118, 33);
            this.txtMatrixTopMarginOrd.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numeric;
            this.txtMatrixTopMarginOrd.MaxLength = 2;
            this.txtMatrixTopMarginOrd.Name = "txtMatrixTopMarginOrd";
            this.txtMatrixTopMarginOrd.NoEnter = false;
            this.txtMatrixTopMarginOrd.Size = new System.Drawing.Size(100, 30);
            this.txtMatrixTopMarginOrd.TabIndex = 485;
            this.txtMatrixTopMarginOrd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatrixTopMarginOrd.WordWrap = false;
            // 
            // posLabel41
            // 
            this.posLabel41.Export = false;
            this.posLabel41.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel41.ForeColor = System.Drawing.Color.Navy;
            this.posLabel41.IsFlexible = false;
            this.posLabel41.Location = new System.Drawing.Point(10, 39);
            this.posLabel41.Name = "posLabel41";
            this.posLabel41.Size = new System.Drawing.Size(102, 21);
            this.posLabel41.TabIndex = 486;
            this.posLabel41.Tag = "1997";
            this.posLabel41.Text = "Top";
            this.posLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel42
            // 
            this.posLabel42.BackColor = System.Drawing.Color.Navy;
            this.posLabel42.Export = false;
            this.posLabel42.IsFlexible = false;
            this.posLabel42.Location = new System.Drawing.Point(14, 15);
            this.posLabel42.Name = "posLabel42";
            this.posLabel42.Size = new System.Drawing.Size(4, 4);
            this.posLabel42.TabIndex = 480;
            // 
            // posLabel43
            // 
            this.posLabel43.Export = false;
            this.posLabel43.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel43.ForeColor = System.Drawing.Color.Navy;
            this.posLabel43.IsFlexible = false;
            this.posLabel43.Location = new System.Drawing.Point(21, 6);
            this.posLabel43.Name = "posLabel43";
            this.posLabel43.Size = new System.Drawing.Size(366, 21);
            this.posLabel43.TabIndex = 479;
            this.posLabel43.Tag = "7709";
            this.posLabel43.Text = "Margins";
            this.posLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel44
            // 
            this.posLabel44.Export = false;
            this.posLabel44.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel44.ForeColor = System.Drawing.Color.Navy;
            this.posLabel44.IsFlexible = false;
            this.posLabel44.Location = new System.Drawing.Point(243, 38);
            this.posLabel44.Name = "posLabel44";
            this.posLabel44.Size = new System.Drawing.Size(200, 21);
            this.posLabel44.TabIndex = 458;
            this.posLabel44.Tag = "";
            this.posLabel44.Text = "[ Max : 128 ]";
            this.posLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMatrixFooterMsgOrd
            // 
            this.txtMatrixFooterMsgOrd.BASDCODE = "";
            this.txtMatrixFooterMsgOrd.Font = new System.Drawing.Font("Tahoma", 12.4F, System.Drawing.FontStyle.Bold);
            this.txtMatrixFooterMsgOrd.Location = new System.Drawing.Point(21, 65);
            this.txtMatrixFooterMsgOrd.MaxLength = 128;
            this.txtMatrixFooterMsgOrd.Multiline = true;
            this.txtMatrixFooterMsgOrd.Name = "txtMatrixFooterMsgOrd";
            this.txtMatrixFooterMsgOrd.NoEnter = false;
            this.txtMatrixFooterMsgOrd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMatrixFooterMsgOrd.Size = new System.Drawing.Size(424, 68);
            this.txtMatrixFooterMsgOrd.TabIndex = 1;
            // 
            // txtMatrixCopyCntOrd
            // 
            this.txtMatrixCopyCntOrd.BackColor = System.Drawing.Color.White;
            this.txtMatrixCopyCntOrd.BASDCODE = "";
            this.txtMatrixCopyCntOrd.CausesValidation = false;
            this.txtMatrixCopyCntOrd.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtMatrixCopyCntOrd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtMatrixCopyCntOrd.FORMATSTRING = null;
            this.txtMatrixCopyCntOrd.HideSelection = false;
            this.txtMatrixCopyCntOrd.Location = new System.Drawing.Point(344, 3);
            this.txtMatrixCopyCntOrd.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
            this.txtMatrixCopyCntOrd.MaxLength = 2;
            this.txtMatrixCopyCntOrd.Name = "txtMatrixCopyCntOrd";
            this.txtMatrixCopyCntOrd.NoEnter = false;
            this.txtMatrixCopyCntOrd.Size = new System.Drawing.Size(100, 30);
            this.txtMatrixCopyCntOrd.TabIndex = 0;
            this.txtMatrixCopyCntOrd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatrixCopyCntOrd.WordWrap = false;
            // 
            // posLabel45
            // 
            this.posLabel45.BackColor = System.Drawing.Color.Navy;
            this.posLabel45.Export = false;
            this.posLabel45.IsFlexible = false;
            this.posLabel45.Location = new System.Drawing.Point(14, 48);
            this.posLabel45.Name = "posLabel45";
            this.posLabel45.Size = new System.Drawing.Size(4, 4);
            this.posLabel45.TabIndex = 455;
            // 
            // posLabel46
            // 
            this.posLabel46.Export = false;
            this.posLabel46.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel46.ForeColor = System.Drawing.Color.Navy;
            this.posLabel46.IsFlexible = false;
            this.posLabel46.Location = new System.Drawing.Point(21, 38);
            this.posLabel46.Name = "posLabel46";
            this.posLabel46.Size = new System.Drawing.Size(200, 21);
            this.posLabel46.TabIndex = 454;
            this.posLabel46.Tag = "1450";
            this.posLabel46.Text = "Message to Print";
            this.posLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel47
            // 
            this.posLabel47.BackColor = System.Drawing.Color.Navy;
            this.posLabel47.Export = false;
            this.posLabel47.IsFlexible = false;
            this.posLabel47.Location = new System.Drawing.Point(14, 14);
            this.posLabel47.Name = "posLabel47";
            this.posLabel47.Size = new System.Drawing.Size(4, 4);
            this.posLabel47.TabIndex = 453;
            // 
            // posLabel48
            // 
            this.posLabel48.Export = false;
            this.posLabel48.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel48.ForeColor = System.Drawing.Color.Navy;
            this.posLabel48.IsFlexible = false;
            this.posLabel48.Location = new System.Drawing.Point(21, 5);
            this.posLabel48.Name = "posLabel48";
            this.posLabel48.Size = new System.Drawing.Size(144, 21);
            this.posLabel48.TabIndex = 452;
            this.posLabel48.Tag = "1449";
            this.posLabel48.Text = "Copy Count";
            this.posLabel48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpKitchen
            // 
            this.tpKitchen.BackColor = System.Drawing.Color.Gainsboro;
            this.tpKitchen.Controls.Add(this.chkKitchenTotalItemsPrice);
            this.tpKitchen.Controls.Add(this.chkKitchenPrintTableGroup);
            this.tpKitchen.Controls.Add(this.chkKitchenPrintPlacedBy);
            this.tpKitchen.Controls.Add(this.cboNotifyOn);
            this.tpKitchen.Controls.Add(this.chNotifyPrintFailed);
            this.tpKitchen.Controls.Add(this.chkKitchenPrintSymbolCurrency);
            this.tpKitchen.Controls.Add(this.chkKitchenPrintSN);
            this.tpKitchen.Controls.Add(this.chkKitchenModifierPrice);
            this.tpKitchen.Controls.Add(this.chkPrintKitchenOldContent);
            this.tpKitchen.Controls.Add(this.chkClassificationKitchen);
            this.tpKitchen.Controls.Add(this.chkKitchenPrintMenuRecipe);
            this.tpKitchen.Controls.Add(this.chkKitchenLineSperate);
            this.tpKitchen.Controls.Add(this.chkKitchenOrderCounter);
            this.tpKitchen.Controls.Add(this.chkOtherItems_kop);
            this.tpKitchen.Controls.Add(this.chkAddress);
            this.tpKitchen.Controls.Add(this.chkKitchenPrice);
            this.tpKitchen.Controls.Add(this.cboLabelItem);
            this.tpKitchen.Controls.Add(this.panel2);
            this.tpKitchen.Controls.Add(this.chkLabelItem);
            this.tpKitchen.Controls.Add(this.simpleLine3);
            this.tpKitchen.Controls.Add(this.chkPrintLogo_kop);
            this.tpKitchen.Controls.Add(this.chkKitchenMenuName);
            this.tpKitchen.Controls.Add(this.chkGuests);
            this.tpKitchen.Controls.Add(this.chkPrintInRed);
            this.tpKitchen.Controls.Add(this.chkPrintCombineMove_kop);
            this.tpKitchen.Location = new System.Drawing.Point(4, 27);
            this.tpKitchen.Name = "tpKitchen";
            this.tpKitchen.Padding = new System.Windows.Forms.Padding(3);
            this.tpKitchen.Size = new System.Drawing.Size(975, 585);
            this.tpKitchen.TabIndex = 2;
            this.tpKitchen.Text = "Kitchen Order Print";
            // 
            // chkKitchenTotalItemsPrice
            // 
            this.chkKitchenTotalItemsPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKitchenTotalItemsPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchenTotalItemsPrice.Checked = false;
            this.chkKitchenTotalItemsPrice.CheckedBackgroundImage = null;
            this.chkKitchenTotalItemsPrice.CheckedIcon = NResource.ChkBtn_on;
            this.chkKitchenTotalItemsPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKitchenTotalItemsPrice.DisableImage = null;
            this.chkKitchenTotalItemsPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchenTotalItemsPrice.ForeColor = System.Drawing.Color.Navy;
            this.chkKitchenTotalItemsPrice.Icon = NResource.ChkBtn_off;
            this.chkKitchenTotalItemsPrice.LanguageID = "9000";
            this.chkKitchenTotalItemsPrice.Location = new System.Drawing.Point(18, 453);
            this.chkKitchenTotalItemsPrice.Name = "chkKitchenTotalItemsPrice";
            this.chkKitchenTotalItemsPrice.Size = new System.Drawing.Size(443, 28);
            this.chkKitchenTotalItemsPrice.TabIndex = 20129;
            this.chkKitchenTotalItemsPrice.TabStop = false;
            this.chkKitchenTotalItemsPrice.TagEx = null;
            this.chkKitchenTotalItemsPrice.Text = "Print Total Items Price";
            this.chkKitchenTotalItemsPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKitchenPrintTableGroup
            // 
            this.chkKitchenPrintTableGroup.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchenPrintTableGroup.Checked = false;
            this.chkKitchenPrintTableGroup.CheckedBackgroundImage = null;
            this.chkKitchenPrintTableGroup.CheckedIcon = NResource.ChkBtn_on;
            this.chkKitchenPrintTableGroup.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKitchenPrintTableGroup.DisableImage = null;
            this.chkKitchenPrintTableGroup.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkKitchenPrintTableGroup.ForeColor = System.Drawing.Color.Navy;
            this.chkKitchenPrintTableGroup.Icon = NResource.ChkBtn_off;
            this.chkKitchenPrintTableGroup.LanguageID = "8369";
            this.chkKitchenPrintTableGroup.Location = new System.Drawing.Point(18, 419);
            this.chkKitchenPrintTableGroup.Name = "chkKitchenPrintTableGroup";
            this.chkKitchenPrintTableGroup.Size = new System.Drawing.Size(447, 28);
            this.chkKitchenPrintTableGroup.TabIndex = 20128;
            this.chkKitchenPrintTableGroup.TabStop = false;
            this.chkKitchenPrintTableGroup.TagEx = null;
            this.chkKitchenPrintTableGroup.Text = "Print Table Group";
            this.chkKitchenPrintTableGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKitchenPrintPlacedBy
            // 
            this.chkKitchenPrintPlacedBy.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchenPrintPlacedBy.Checked = false;
            this.chkKitchenPrintPlacedBy.CheckedBackgroundImage = null;
            this.chkKitchenPrintPlacedBy.CheckedIcon = NResource.ChkBtn_on;
            this.chkKitchenPrintPlacedBy.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKitchenPrintPlacedBy.DisableImage = null;
            this.chkKitchenPrintPlacedBy.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkKitchenPrintPlacedBy.ForeColor = System.Drawing.Color.Navy;
            this.chkKitchenPrintPlacedBy.Icon = NResource.ChkBtn_off;
            this.chkKitchenPrintPlacedBy.LanguageID = "8303";
            this.chkKitchenPrintPlacedBy.Location = new System.Drawing.Point(18, 389);
            this.chkKitchenPrintPlacedBy.Name = "chkKitchenPrintPlacedBy";
            this.chkKitchenPrintPlacedBy.Size = new System.Drawing.Size(444, 24);
            this.chkKitchenPrintPlacedBy.TabIndex = 20127;
            this.chkKitchenPrintPlacedBy.TabStop = false;
            this.chkKitchenPrintPlacedBy.TagEx = null;
            this.chkKitchenPrintPlacedBy.Text = "Print the name of employee who placed items";
            this.chkKitchenPrintPlacedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboNotifyOn
            // 
            this.cboNotifyOn.AllowResizeDropDown = true;
            this.cboNotifyOn.ControlSize = new System.Drawing.Size(1, 1);
            this.cboNotifyOn.DropDownControl = null;
            this.cboNotifyOn.DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.CanResize;
            this.cboNotifyOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNotifyOn.DropSize = new System.Drawing.Size(121, 106);
            this.cboNotifyOn.Enabled = false;
            this.cboNotifyOn.Font = new System.Drawing.Font("Tahoma", 14.75F);
            this.cboNotifyOn.FormattingEnabled = true;
            this.cboNotifyOn.Location = new System.Drawing.Point(18, 343);
            this.cboNotifyOn.MaximumAllowedInstances = RENRAVEL.CustomControl.ETC.RichComboBox.MaxActiveInstances._0;
            this.cboNotifyOn.Name = "cboNotifyOn";
            this.cboNotifyOn.ShowDropDownAboveCombo = true;
            this.cboNotifyOn.ShowDropDownFromRight = false;
            this.cboNotifyOn.Size = new System.Drawing.Size(449, 32);
            this.cboNotifyOn.TabIndex = 20126;
            // 
            // chNotifyPrintFailed
            // 
            this.chNotifyPrintFailed.BackColor = System.Drawing.Color.Transparent;
            this.chNotifyPrintFailed.Checked = false;
            this.chNotifyPrintFailed.CheckedBackgroundImage = null;
            this.chNotifyPrintFailed.CheckedIcon = NResource.ChkBtn_on;
            this.chNotifyPrintFailed.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chNotifyPrintFailed.DisableImage = null;
            this.chNotifyPrintFailed.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chNotifyPrintFailed.ForeColor = System.Drawing.Color.Navy;
            this.chNotifyPrintFailed.Icon = NResource.ChkBtn_off;
            this.chNotifyPrintFailed.LanguageID = "8041";
            this.chNotifyPrintFailed.Location = new System.Drawing.Point(18, 313);
            this.chNotifyPrintFailed.Name = "chNotifyPrintFailed";
            this.chNotifyPrintFailed.Size = new System.Drawing.Size(444, 24);
            this.chNotifyPrintFailed.TabIndex = 540;
            this.chNotifyPrintFailed.TabStop = false;
            this.chNotifyPrintFailed.TagEx = null;
            this.chNotifyPrintFailed.Text = "Notify when print failed";
            this.chNotifyPrintFailed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chNotifyPrintFailed.CheckedChanged += new System.EventHandler(this.chNotifyPrintFailed_CheckedChanged);
            this.chNotifyPrintFailed.Click += new System.EventHandler(this.chNotifyPrintFailed_Click);
            // 
            // chkKitchenPrintSymbolCurrency
            // 
            this.chkKitchenPrintSymbolCurrency.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchenPrintSymbolCurrency.Checked = false;
            this.chkKitchenPrintSymbolCurrency.CheckedBackgroundImage = null;
            this.chkKitchenPrintSymbolCurrency.CheckedIcon = NResource.ChkBtn_on;
            this.chkKitchenPrintSymbolCurrency.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKitchenPrintSymbolCurrency.DisableImage = null;
            this.chkKitchenPrintSymbolCurrency.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkKitchenPrintSymbolCurrency.ForeColor = System.Drawing.Color.Navy;
            this.chkKitchenPrintSymbolCurrency.Icon = NResource.ChkBtn_off;
            this.chkKitchenPrintSymbolCurrency.LanguageID = "7639";
            this.chkKitchenPrintSymbolCurrency.Location = new System.Drawing.Point(18, 279);
            this.chkKitchenPrintSymbolCurrency.Name = "chkKitchenPrintSymbolCurrency";
            this.chkKitchenPrintSymbolCurrency.Size = new System.Drawing.Size(443, 24);
            this.chkKitchenPrintSymbolCurrency.TabIndex = 539;
            this.chkKitchenPrintSymbolCurrency.TabStop = false;
            this.chkKitchenPrintSymbolCurrency.TagEx = null;
            this.chkKitchenPrintSymbolCurrency.Text = "Print Currency Symbol";
            this.chkKitchenPrintSymbolCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKitchenPrintSN
            // 
            this.chkKitchenPrintSN.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchenPrintSN.Checked = false;
            this.chkKitchenPrintSN.CheckedBackgroundImage = null;
            this.chkKitchenPrintSN.CheckedIcon = NResource.ChkBtn_on;
            this.chkKitchenPrintSN.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKitchenPrintSN.DisableImage = null;
            this.chkKitchenPrintSN.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkKitchenPrintSN.ForeColor = System.Drawing.Color.Navy;
            this.chkKitchenPrintSN.Icon = NResource.ChkBtn_off;
            this.chkKitchenPrintSN.LanguageID = "7403";
            this.chkKitchenPrintSN.Location = new System.Drawing.Point(518, 511);
            this.chkKitchenPrintSN.Name = "chkKitchenPrintSN";
            this.chkKitchenPrintSN.Size = new System.Drawing.Size(428, 24);
            this.chkKitchenPrintSN.TabIndex = 538;
            this.chkKitchenPrintSN.TabStop = false;
            this.chkKitchenPrintSN.TagEx = null;
            this.chkKitchenPrintSN.Text = "Print S/N";
            this.chkKitchenPrintSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkKitchenPrintSN.CheckedChanged += new System.EventHandler(this.chkKitchenPrintSN_CheckedChanged);
            // 
            // chkKitchenModifierPrice
            // 
            this.chkKitchenModifierPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchenModifierPrice.Checked = false;
            this.chkKitchenModifierPrice.CheckedBackgroundImage = null;
            this.chkKitchenModifierPrice.CheckedIcon = NResource.ChkBtn_on;
            this.chkKitchenModifierPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKitchenModifierPrice.DisableImage = null;
            this.chkKitchenModifierPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkKitchenModifierPrice.ForeColor = System.Drawing.Color.Navy;
            this.chkKitchenModifierPrice.Icon = NResource.ChkBtn_off;
            this.chkKitchenModifierPrice.LanguageID = "7295";
            this.chkKitchenModifierPrice.Location = new System.Drawing.Point(518, 481);
            this.chkKitchenModifierPrice.Name = "chkKitchenModifierPrice";
            this.chkKitchenModifierPrice.Size = new System.Drawing.Size(447, 24);
            this.chkKitchenModifierPrice.TabIndex = 537;
            this.chkKitchenModifierPrice.TabStop = false;
            this.chkKitchenModifierPrice.TagEx = null;
            this.chkKitchenModifierPrice.Text = "Print Modifiers Price";
            this.chkKitchenModifierPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPrintKitchenOldContent
            // 
            this.chkPrintKitchenOldContent.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintKitchenOldContent.Checked = false;
            this.chkPrintKitchenOldContent.CheckedBackgroundImage = null;
            this.chkPrintKitchenOldContent.CheckedIcon = NResource.ChkBtn_on;
            this.chkPrintKitchenOldContent.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintKitchenOldContent.DisableImage = null;
            this.chkPrintKitchenOldContent.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkPrintKitchenOldContent.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintKitchenOldContent.Icon = NResource.ChkBtn_off;
            this.chkPrintKitchenOldContent.LanguageID = "7078";
            this.chkPrintKitchenOldContent.Location = new System.Drawing.Point(518, 447);
            this.chkPrintKitchenOldContent.Name = "chkPrintKitchenOldContent";
            this.chkPrintKitchenOldContent.Size = new System.Drawing.Size(447, 28);
            this.chkPrintKitchenOldContent.TabIndex = 536;
            this.chkPrintKitchenOldContent.TabStop = false;
            this.chkPrintKitchenOldContent.TagEx = null;
            this.chkPrintKitchenOldContent.Text = "Print old order content when order changed";
            this.chkPrintKitchenOldContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPrintKitchenOldContent.CheckedChanged += new System.EventHandler(this.chkPrintKitchenOldContent_CheckedChanged);
            // 
            // chkClassificationKitchen
            // 
            this.chkClassificationKitchen.BackColor = System.Drawing.Color.Transparent;
            this.chkClassificationKitchen.Checked = false;
            this.chkClassificationKitchen.CheckedBackgroundImage = null;
            this.chkClassificationKitchen.CheckedIcon = NResource.ChkBtn_on;
            this.chkClassificationKitchen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkClassificationKitchen.DisableImage = null;
            this.chkClassificationKitchen.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkClassificationKitchen.ForeColor = System.Drawing.Color.Navy;
            this.chkClassificationKitchen.Icon = NResource.ChkBtn_off;
            this.chkClassificationKitchen.LanguageID = "7077";
            this.chkClassificationKitchen.Location = new System.Drawing.Point(518, 413);
            this.chkClassificationKitchen.Name = "chkClassificationKitchen";
            this.chkClassificationKitchen.Size = new System.Drawing.Size(447, 28);
            this.chkClassificationKitchen.TabIndex = 535;
            this.chkClassificationKitchen.TabStop = false;
            this.chkClassificationKitchen.TagEx = null;
            this.chkClassificationKitchen.Text = "Print Order Change Type for each Item";
            this.chkClassificationKitchen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKitchenPrintMenuRecipe
            // 
            this.chkKitchenPrintMenuRecipe.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchenPrintMenuRecipe.Checked = false;
            this.chkKitchenPrintMenuRecipe.CheckedBackgroundImage = null;
            this.chkKitchenPrintMenuRecipe.CheckedIcon = NResource.ChkBtn_on;
            this.chkKitchenPrintMenuRecipe.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKitchenPrintMenuRecipe.DisableImage = null;
            this.chkKitchenPrintMenuRecipe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkKitchenPrintMenuRecipe.ForeColor = System.Drawing.Color.Navy;
            this.chkKitchenPrintMenuRecipe.Icon = NResource.ChkBtn_off;
            this.chkKitchenPrintMenuRecipe.LanguageID = "7076";
            this.chkKitchenPrintMenuRecipe.Location = new System.Drawing.Point(518, 379);
            this.chkKitchenPrintMenuRecipe.Name = "chkKitchenPrintMenuRecipe";
            this.chkKitchenPrintMenuRecipe.Size = new System.Drawing.Size(447, 28);
            this.chkKitchenPrintMenuRecipe.TabIndex = 534;
            this.chkKitchenPrintMenuRecipe.TabStop = false;
            this.chkKitchenPrintMenuRecipe.TagEx = null;
            this.chkKitchenPrintMenuRecipe.Text = "Print Menu Item Recipe";
            this.chkKitchenPrintMenuRecipe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKitchenLineSperate
            // 
            this.chkKitchenLineSperate.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchenLineSperate.Checked = false;
            this.chkKitchenLineSperate.CheckedBackgroundImage = null;
            this.chkKitchenLineSperate.CheckedIcon = NResource.ChkBtn_on;
            this.chkKitchenLineSperate.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKitchenLineSperate.DisableImage = null;
            this.chkKitchenLineSperate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkKitchenLineSperate.ForeColor = System.Drawing.Color.Navy;
            this.chkKitchenLineSperate.Icon = NResource.ChkBtn_off;
            this.chkKitchenLineSperate.LanguageID = "6925";
            this.chkKitchenLineSperate.Location = new System.Drawing.Point(518, 345);
            this.chkKitchenLineSperate.Name = "chkKitchenLineSperate";
            this.chkKitchenLineSperate.Size = new System.Drawing.Size(447, 28);
            this.chkKitchenLineSperate.TabIndex = 533;
            this.chkKitchenLineSperate.TabStop = false;
            this.chkKitchenLineSperate.TagEx = null;
            this.chkKitchenLineSperate.Text = "Print Line Separates Items";
            this.chkKitchenLineSperate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKitchenOrderCounter
            // 
            this.chkKitchenOrderCounter.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchenOrderCounter.Checked = false;
            this.chkKitchenOrderCounter.CheckedBackgroundImage = null;
            this.chkKitchenOrderCounter.CheckedIcon = NResource.ChkBtn_on;
            this.chkKitchenOrderCounter.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKitchenOrderCounter.DisableImage = null;
            this.chkKitchenOrderCounter.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkKitchenOrderCounter.ForeColor = System.Drawing.Color.Navy;
            this.chkKitchenOrderCounter.Icon = NResource.ChkBtn_off;
            this.chkKitchenOrderCounter.LanguageID = "6924";
            this.chkKitchenOrderCounter.Location = new System.Drawing.Point(518, 311);
            this.chkKitchenOrderCounter.Name = "chkKitchenOrderCounter";
            this.chkKitchenOrderCounter.Size = new System.Drawing.Size(447, 28);
            this.chkKitchenOrderCounter.TabIndex = 532;
            this.chkKitchenOrderCounter.TabStop = false;
            this.chkKitchenOrderCounter.TagEx = null;
            this.chkKitchenOrderCounter.Text = "Display the Orders Counter";
            this.chkKitchenOrderCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOtherItems_kop
            // 
            this.chkOtherItems_kop.BackColor = System.Drawing.Color.Transparent;
            this.chkOtherItems_kop.Checked = false;
            this.chkOtherItems_kop.CheckedBackgroundImage = null;
            this.chkOtherItems_kop.CheckedIcon = NResource.ChkBtn_on;
            this.chkOtherItems_kop.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOtherItems_kop.DisableImage = null;
            this.chkOtherItems_kop.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOtherItems_kop.ForeColor = System.Drawing.Color.Navy;
            this.chkOtherItems_kop.Icon = NResource.ChkBtn_off;
            this.chkOtherItems_kop.LanguageID = "6335";
            this.chkOtherItems_kop.Location = new System.Drawing.Point(518, 277);
            this.chkOtherItems_kop.Name = "chkOtherItems_kop";
            this.chkOtherItems_kop.Size = new System.Drawing.Size(447, 28);
            this.chkOtherItems_kop.TabIndex = 531;
            this.chkOtherItems_kop.TabStop = false;
            this.chkOtherItems_kop.TagEx = null;
            this.chkOtherItems_kop.Text = "Print other bill items in all kitchen printers";
            this.chkOtherItems_kop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAddress
            // 
            this.chkAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAddress.BackColor = System.Drawing.Color.Transparent;
            this.chkAddress.Checked = false;
            this.chkAddress.CheckedBackgroundImage = null;
            this.chkAddress.CheckedIcon = NResource.ChkBtn_on;
            this.chkAddress.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAddress.DisableImage = null;
            this.chkAddress.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAddress.ForeColor = System.Drawing.Color.Navy;
            this.chkAddress.Icon = NResource.ChkBtn_off;
            this.chkAddress.LanguageID = "6113";
            this.chkAddress.Location = new System.Drawing.Point(518, 82);
            this.chkAddress.Name = "chkAddress";
            this.chkAddress.Size = new System.Drawing.Size(783, 28);
            this.chkAddress.TabIndex = 530;
            this.chkAddress.TabStop = false;
            this.chkAddress.Tag = "6113";
            this.chkAddress.TagEx = null;
            this.chkAddress.Text = "Print Customer Address (Delivery)";
            this.chkAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKitchenPrice
            // 
            this.chkKitchenPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKitchenPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchenPrice.Checked = false;
            this.chkKitchenPrice.CheckedBackgroundImage = null;
            this.chkKitchenPrice.CheckedIcon = NResource.ChkBtn_on;
            this.chkKitchenPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKitchenPrice.DisableImage = null;
            this.chkKitchenPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchenPrice.ForeColor = System.Drawing.Color.Navy;
            this.chkKitchenPrice.Icon = NResource.ChkBtn_off;
            this.chkKitchenPrice.LanguageID = "6083";
            this.chkKitchenPrice.Location = new System.Drawing.Point(518, 52);
            this.chkKitchenPrice.Name = "chkKitchenPrice";
            this.chkKitchenPrice.Size = new System.Drawing.Size(783, 28);
            this.chkKitchenPrice.TabIndex = 529;
            this.chkKitchenPrice.TabStop = false;
            this.chkKitchenPrice.Tag = "6083";
            this.chkKitchenPrice.TagEx = null;
            this.chkKitchenPrice.Text = "Print Price";
            this.chkKitchenPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboLabelItem
            // 
            this.cboLabelItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabelItem.Enabled = false;
            this.cboLabelItem.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLabelItem.FormattingEnabled = true;
            this.cboLabelItem.Location = new System.Drawing.Point(833, 207);
            this.cboLabelItem.Name = "cboLabelItem";
            this.cboLabelItem.Size = new System.Drawing.Size(136, 31);
            this.cboLabelItem.TabIndex = 528;
            this.cboLabelItem.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.posLabel21);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.txtPrintQuantity_kop);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Location = new System.Drawing.Point(18, 14);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(452, 238);
            this.panel2.TabIndex = 473;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.rdoPrintKitchenBoth);
            this.panel9.Controls.Add(this.rdoPrintKitchenSecondary);
            this.panel9.Controls.Add(this.rdoPrintKitchenPrimary);
            this.panel9.Controls.Add(this.posLabel24);
            this.panel9.Location = new System.Drawing.Point(17, 142);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(427, 95);
            this.panel9.TabIndex = 478;
            // 
            // rdoPrintKitchenBoth
            // 
            this.rdoPrintKitchenBoth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoPrintKitchenBoth.BackColor = System.Drawing.Color.Transparent;
            this.rdoPrintKitchenBoth.CheckedBackgroundImage = null;
            this.rdoPrintKitchenBoth.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoPrintKitchenBoth.CheckedIcon = NResource.Radio_on;
            this.rdoPrintKitchenBoth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPrintKitchenBoth.Icon = NResource.Radio_off;
            this.rdoPrintKitchenBoth.LanguageID = "7497";
            this.rdoPrintKitchenBoth.Location = new System.Drawing.Point(192, 63);
            this.rdoPrintKitchenBoth.Name = "rdoPrintKitchenBoth";
            this.rdoPrintKitchenBoth.Size = new System.Drawing.Size(240, 22);
            this.rdoPrintKitchenBoth.TabIndex = 443;
            this.rdoPrintKitchenBoth.Text = "Both";
            this.rdoPrintKitchenBoth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoPrintKitchenBoth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPrintKitchenBoth.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPrintKitchenBoth.UseVisualStyleBackColor = false;
            // 
            // rdoPrintKitchenSecondary
            // 
            this.rdoPrintKitchenSecondary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoPrintKitchenSecondary.BackColor = System.Drawing.Color.Transparent;
            this.rdoPrintKitchenSecondary.CheckedBackgroundImage = null;
            this.rdoPrintKitchenSecondary.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoPrintKitchenSecondary.CheckedIcon = NResource.Radio_on;
            this.rdoPrintKitchenSecondary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPrintKitchenSecondary.Icon = NResource.Radio_off;
            this.rdoPrintKitchenSecondary.LanguageID = "7496";
            this.rdoPrintKitchenSecondary.Location = new System.Drawing.Point(192, 35);
            this.rdoPrintKitchenSecondary.Name = "rdoPrintKitchenSecondary";
            this.rdoPrintKitchenSecondary.Size = new System.Drawing.Size(240, 22);
            this.rdoPrintKitchenSecondary.TabIndex = 441;
            this.rdoPrintKitchenSecondary.Text = "Secondary Name";
            this.rdoPrintKitchenSecondary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoPrintKitchenSecondary.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPrintKitchenSecondary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPrintKitchenSecondary.UseVisualStyleBackColor = false;
            // 
            // rdoPrintKitchenPrimary
            // 
            this.rdoPrintKitchenPrimary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoPrintKitchenPrimary.BackColor = System.Drawing.Color.Transparent;
            this.rdoPrintKitchenPrimary.Checked = true;
            this.rdoPrintKitchenPrimary.CheckedBackgroundImage = null;
            this.rdoPrintKitchenPrimary.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoPrintKitchenPrimary.CheckedIcon = NResource.Radio_on;
            this.rdoPrintKitchenPrimary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPrintKitchenPrimary.Icon = NResource.Radio_off;
            this.rdoPrintKitchenPrimary.LanguageID = "7495";
            this.rdoPrintKitchenPrimary.Location = new System.Drawing.Point(192, 7);
            this.rdoPrintKitchenPrimary.Name = "rdoPrintKitchenPrimary";
            this.rdoPrintKitchenPrimary.Size = new System.Drawing.Size(244, 22);
            this.rdoPrintKitchenPrimary.TabIndex = 442;
            this.rdoPrintKitchenPrimary.TabStop = true;
            this.rdoPrintKitchenPrimary.Text = "Primary Name";
            this.rdoPrintKitchenPrimary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoPrintKitchenPrimary.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPrintKitchenPrimary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPrintKitchenPrimary.UseVisualStyleBackColor = false;
            // 
            // posLabel24
            // 
            this.posLabel24.Export = false;
            this.posLabel24.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel24.ForeColor = System.Drawing.Color.Navy;
            this.posLabel24.IsFlexible = false;
            this.posLabel24.Location = new System.Drawing.Point(3, 7);
            this.posLabel24.Name = "posLabel24";
            this.posLabel24.Size = new System.Drawing.Size(182, 21);
            this.posLabel24.TabIndex = 479;
            this.posLabel24.Tag = "7498";
            this.posLabel24.Text = "Print Menu Language";
            this.posLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel21
            // 
            this.posLabel21.BackColor = System.Drawing.Color.Navy;
            this.posLabel21.Export = false;
            this.posLabel21.IsFlexible = false;
        }
    }
}
