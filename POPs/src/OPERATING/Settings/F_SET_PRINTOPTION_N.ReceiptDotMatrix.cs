/*
 * Lays out the dot-matrix, label and customer order print settings tabs, nesting controls into
 * their panels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.Utils;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PRINTOPTION_N : ZENMETOR.Util.POSForm, IWizardForm
    {
        /// <summary>
        /// Every control referenced here must already be constructed, or these property assignments
        /// throw.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.chkReceiptPrintTableChargeType.LanguageID = "7058";
            this.chkReceiptPrintTableChargeType.Location = new System.Drawing.Point(6, 92);
            this.chkReceiptPrintTableChargeType.Name = "chkReceiptPrintTableChargeType";
            this.chkReceiptPrintTableChargeType.Size = new System.Drawing.Size(447, 28);
            this.chkReceiptPrintTableChargeType.TabIndex = 505;
            this.chkReceiptPrintTableChargeType.TabStop = false;
            this.chkReceiptPrintTableChargeType.TagEx = null;
            this.chkReceiptPrintTableChargeType.Text = "Print Table Charge Type";
            this.chkReceiptPrintTableChargeType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkReceiptPrintCheckOutTime
            // 
            this.chkReceiptPrintCheckOutTime.BackColor = System.Drawing.Color.Transparent;
            this.chkReceiptPrintCheckOutTime.Checked = false;
            this.chkReceiptPrintCheckOutTime.CheckedBackgroundImage = null;
            this.chkReceiptPrintCheckOutTime.CheckedIcon = NResource.ChkBtn_on;
            this.chkReceiptPrintCheckOutTime.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkReceiptPrintCheckOutTime.DisableImage = null;
            this.chkReceiptPrintCheckOutTime.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkReceiptPrintCheckOutTime.ForeColor = System.Drawing.Color.Navy;
            this.chkReceiptPrintCheckOutTime.Icon = NResource.ChkBtn_off;
            this.chkReceiptPrintCheckOutTime.LanguageID = "7057";
            this.chkReceiptPrintCheckOutTime.Location = new System.Drawing.Point(6, 58);
            this.chkReceiptPrintCheckOutTime.Name = "chkReceiptPrintCheckOutTime";
            this.chkReceiptPrintCheckOutTime.Size = new System.Drawing.Size(447, 28);
            this.chkReceiptPrintCheckOutTime.TabIndex = 504;
            this.chkReceiptPrintCheckOutTime.TabStop = false;
            this.chkReceiptPrintCheckOutTime.TagEx = null;
            this.chkReceiptPrintCheckOutTime.Text = "Print Check out Time";
            this.chkReceiptPrintCheckOutTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkReceiptPrintCheckInTime
            // 
            this.chkReceiptPrintCheckInTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReceiptPrintCheckInTime.BackColor = System.Drawing.Color.Transparent;
            this.chkReceiptPrintCheckInTime.Checked = false;
            this.chkReceiptPrintCheckInTime.CheckedBackgroundImage = null;
            this.chkReceiptPrintCheckInTime.CheckedIcon = NResource.ChkBtn_on;
            this.chkReceiptPrintCheckInTime.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkReceiptPrintCheckInTime.DisableImage = null;
            this.chkReceiptPrintCheckInTime.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReceiptPrintCheckInTime.ForeColor = System.Drawing.Color.Navy;
            this.chkReceiptPrintCheckInTime.Icon = NResource.ChkBtn_off;
            this.chkReceiptPrintCheckInTime.LanguageID = "7056";
            this.chkReceiptPrintCheckInTime.Location = new System.Drawing.Point(6, 24);
            this.chkReceiptPrintCheckInTime.Name = "chkReceiptPrintCheckInTime";
            this.chkReceiptPrintCheckInTime.Size = new System.Drawing.Size(447, 28);
            this.chkReceiptPrintCheckInTime.TabIndex = 503;
            this.chkReceiptPrintCheckInTime.TabStop = false;
            this.chkReceiptPrintCheckInTime.TagEx = null;
            this.chkReceiptPrintCheckInTime.Text = "Print Check in Time";
            this.chkReceiptPrintCheckInTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage7.Controls.Add(this.posPanel3);
            this.tabPage7.Controls.Add(this.panel11);
            this.tabPage7.Location = new System.Drawing.Point(4, 27);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(955, 532);
            this.tabPage7.TabIndex = 3;
            this.tabPage7.Tag = "7708";
            this.tabPage7.Text = "Dot Matrix Options";
            // 
            // posPanel3
            // 
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Controls.Add(this.pnlDotMatrixHeaderReceipt);
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(463, 13);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(486, 516);
            this.posPanel3.TabIndex = 510;
            this.posPanel3.WidthPercent = 0;
            // 
            // pnlDotMatrixHeaderReceipt
            // 
            this.pnlDotMatrixHeaderReceipt.ColumnsPerRow = 0;
            this.pnlDotMatrixHeaderReceipt.Controls.Add(this.posLabel62);
            this.pnlDotMatrixHeaderReceipt.Controls.Add(this.txtDotMatrixSecondaryHeaderReceipt);
            this.pnlDotMatrixHeaderReceipt.Controls.Add(this.posLabel63);
            this.pnlDotMatrixHeaderReceipt.Controls.Add(this.posLabel64);
            this.pnlDotMatrixHeaderReceipt.Controls.Add(this.posLabel56);
            this.pnlDotMatrixHeaderReceipt.Controls.Add(this.txtDotMatrixPrimaryHeaderReceipt);
            this.pnlDotMatrixHeaderReceipt.Controls.Add(this.posLabel58);
            this.pnlDotMatrixHeaderReceipt.Controls.Add(this.posLabel59);
            this.pnlDotMatrixHeaderReceipt.Enabled = false;
            this.pnlDotMatrixHeaderReceipt.Export = false;
            this.pnlDotMatrixHeaderReceipt.Location = new System.Drawing.Point(3, 3);
            this.pnlDotMatrixHeaderReceipt.Name = "pnlDotMatrixHeaderReceipt";
            this.pnlDotMatrixHeaderReceipt.Row = 0;
            this.pnlDotMatrixHeaderReceipt.Size = new System.Drawing.Size(480, 251);
            this.pnlDotMatrixHeaderReceipt.TabIndex = 0;
            this.pnlDotMatrixHeaderReceipt.WidthPercent = 0;
            // 
            // posLabel62
            // 
            this.posLabel62.Export = false;
            this.posLabel62.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel62.ForeColor = System.Drawing.Color.Navy;
            this.posLabel62.IsFlexible = false;
            this.posLabel62.Location = new System.Drawing.Point(267, 129);
            this.posLabel62.Name = "posLabel62";
            this.posLabel62.Size = new System.Drawing.Size(200, 21);
            this.posLabel62.TabIndex = 498;
            this.posLabel62.Tag = "";
            this.posLabel62.Text = "[ Max : 300 ]";
            this.posLabel62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDotMatrixSecondaryHeaderReceipt
            // 
            this.txtDotMatrixSecondaryHeaderReceipt.BASDCODE = "";
            this.txtDotMatrixSecondaryHeaderReceipt.Font = new System.Drawing.Font("Tahoma", 12.4F, System.Drawing.FontStyle.Bold);
            this.txtDotMatrixSecondaryHeaderReceipt.Location = new System.Drawing.Point(12, 153);
            this.txtDotMatrixSecondaryHeaderReceipt.MaxLength = 300;
            this.txtDotMatrixSecondaryHeaderReceipt.Multiline = true;
            this.txtDotMatrixSecondaryHeaderReceipt.Name = "txtDotMatrixSecondaryHeaderReceipt";
            this.txtDotMatrixSecondaryHeaderReceipt.NoEnter = false;
            this.txtDotMatrixSecondaryHeaderReceipt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDotMatrixSecondaryHeaderReceipt.Size = new System.Drawing.Size(455, 91);
            this.txtDotMatrixSecondaryHeaderReceipt.TabIndex = 495;
            // 
            // posLabel63
            // 
            this.posLabel63.BackColor = System.Drawing.Color.Navy;
            this.posLabel63.Export = false;
            this.posLabel63.IsFlexible = false;
            this.posLabel63.Location = new System.Drawing.Point(2, 139);
            this.posLabel63.Name = "posLabel63";
            this.posLabel63.Size = new System.Drawing.Size(4, 4);
            this.posLabel63.TabIndex = 497;
            // 
            // posLabel64
            // 
            this.posLabel64.Export = false;
            this.posLabel64.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel64.ForeColor = System.Drawing.Color.Navy;
            this.posLabel64.IsFlexible = false;
            this.posLabel64.Location = new System.Drawing.Point(9, 129);
            this.posLabel64.Name = "posLabel64";
            this.posLabel64.Size = new System.Drawing.Size(200, 21);
            this.posLabel64.TabIndex = 496;
            this.posLabel64.Tag = "8208";
            this.posLabel64.Text = "Secondary Header";
            this.posLabel64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel56
            // 
            this.posLabel56.Export = false;
            this.posLabel56.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel56.ForeColor = System.Drawing.Color.Navy;
            this.posLabel56.IsFlexible = false;
            this.posLabel56.Location = new System.Drawing.Point(267, 5);
            this.posLabel56.Name = "posLabel56";
            this.posLabel56.Size = new System.Drawing.Size(200, 21);
            this.posLabel56.TabIndex = 494;
            this.posLabel56.Tag = "";
            this.posLabel56.Text = "[ Max : 300 ]";
            this.posLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // txtDotMatrixPrimaryHeaderReceipt
            // 
            this.txtDotMatrixPrimaryHeaderReceipt.BASDCODE = "";
            this.txtDotMatrixPrimaryHeaderReceipt.Font = new System.Drawing.Font("Tahoma", 12.4F, System.Drawing.FontStyle.Bold);
            this.txtDotMatrixPrimaryHeaderReceipt.Location = new System.Drawing.Point(12, 29);
            this.txtDotMatrixPrimaryHeaderReceipt.MaxLength = 300;
            this.txtDotMatrixPrimaryHeaderReceipt.Multiline = true;
            this.txtDotMatrixPrimaryHeaderReceipt.Name = "txtDotMatrixPrimaryHeaderReceipt";
            this.txtDotMatrixPrimaryHeaderReceipt.NoEnter = false;
            this.txtDotMatrixPrimaryHeaderReceipt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDotMatrixPrimaryHeaderReceipt.Size = new System.Drawing.Size(455, 91);
            this.txtDotMatrixPrimaryHeaderReceipt.TabIndex = 491;
            // 
            // posLabel58
            // 
            this.posLabel58.BackColor = System.Drawing.Color.Navy;
            this.posLabel58.Export = false;
            this.posLabel58.IsFlexible = false;
            this.posLabel58.Location = new System.Drawing.Point(2, 15);
            this.posLabel58.Name = "posLabel58";
            this.posLabel58.Size = new System.Drawing.Size(4, 4);
            this.posLabel58.TabIndex = 493;
            // 
            // posLabel59
            // 
            this.posLabel59.Export = false;
            this.posLabel59.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel59.ForeColor = System.Drawing.Color.Navy;
            this.posLabel59.IsFlexible = false;
            this.posLabel59.Location = new System.Drawing.Point(9, 5);
            this.posLabel59.Name = "posLabel59";
            this.posLabel59.Size = new System.Drawing.Size(200, 21);
            this.posLabel59.TabIndex = 492;
            this.posLabel59.Tag = "8207";
            this.posLabel59.Text = "Primary Header";
            this.posLabel59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.chkPrintUserDefinedDiscountGroups);
            this.panel11.Controls.Add(this.chkDotNetMatrixPrintSeqNumber);
            this.panel11.Controls.Add(this.chkDotMatrixPrintOnHeadLetterReceipt);
            this.panel11.Controls.Add(this.cboMatrixPageSizeRcp);
            this.panel11.Controls.Add(this.posLabel33);
            this.panel11.Controls.Add(this.posLabel34);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.posLabel35);
            this.panel11.Controls.Add(this.txtMatrixFooterMsgRcp);
            this.panel11.Controls.Add(this.txtMatrixCopyCntRcp);
            this.panel11.Controls.Add(this.posLabel36);
            this.panel11.Controls.Add(this.posLabel37);
            this.panel11.Controls.Add(this.posLabel38);
            this.panel11.Controls.Add(this.posLabel39);
            this.panel11.Location = new System.Drawing.Point(6, 13);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(451, 516);
            this.panel11.TabIndex = 509;
            // 
            // chkPrintUserDefinedDiscountGroups
            // 
            this.chkPrintUserDefinedDiscountGroups.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintUserDefinedDiscountGroups.Checked = false;
            this.chkPrintUserDefinedDiscountGroups.CheckedBackgroundImage = null;
            this.chkPrintUserDefinedDiscountGroups.CheckedIcon = NResource.ChkBtn_on;
            this.chkPrintUserDefinedDiscountGroups.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintUserDefinedDiscountGroups.DisableImage = null;
            this.chkPrintUserDefinedDiscountGroups.Enabled = false;
            this.chkPrintUserDefinedDiscountGroups.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkPrintUserDefinedDiscountGroups.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintUserDefinedDiscountGroups.Icon = NResource.ChkBtn_off;
            this.chkPrintUserDefinedDiscountGroups.LanguageID = "8505";
            this.chkPrintUserDefinedDiscountGroups.Location = new System.Drawing.Point(8, 359);
            this.chkPrintUserDefinedDiscountGroups.Name = "chkPrintUserDefinedDiscountGroups";
            this.chkPrintUserDefinedDiscountGroups.Size = new System.Drawing.Size(434, 24);
            this.chkPrintUserDefinedDiscountGroups.TabIndex = 529;
            this.chkPrintUserDefinedDiscountGroups.TabStop = false;
            this.chkPrintUserDefinedDiscountGroups.TagEx = null;
            this.chkPrintUserDefinedDiscountGroups.Text = "Print User Defined Discount groups";
            this.chkPrintUserDefinedDiscountGroups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPrintUserDefinedDiscountGroups.Visible = false;
            // 
            // chkDotNetMatrixPrintSeqNumber
            // 
            this.chkDotNetMatrixPrintSeqNumber.BackColor = System.Drawing.Color.Transparent;
            this.chkDotNetMatrixPrintSeqNumber.Checked = false;
            this.chkDotNetMatrixPrintSeqNumber.CheckedBackgroundImage = null;
            this.chkDotNetMatrixPrintSeqNumber.CheckedIcon = NResource.ChkBtn_on;
            this.chkDotNetMatrixPrintSeqNumber.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDotNetMatrixPrintSeqNumber.DisableImage = null;
            this.chkDotNetMatrixPrintSeqNumber.Enabled = false;
            this.chkDotNetMatrixPrintSeqNumber.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkDotNetMatrixPrintSeqNumber.ForeColor = System.Drawing.Color.Navy;
            this.chkDotNetMatrixPrintSeqNumber.Icon = NResource.ChkBtn_off;
            this.chkDotNetMatrixPrintSeqNumber.LanguageID = "8504";
            this.chkDotNetMatrixPrintSeqNumber.Location = new System.Drawing.Point(8, 307);
            this.chkDotNetMatrixPrintSeqNumber.Name = "chkDotNetMatrixPrintSeqNumber";
            this.chkDotNetMatrixPrintSeqNumber.Size = new System.Drawing.Size(434, 46);
            this.chkDotNetMatrixPrintSeqNumber.TabIndex = 528;
            this.chkDotNetMatrixPrintSeqNumber.TabStop = false;
            this.chkDotNetMatrixPrintSeqNumber.TagEx = null;
            this.chkDotNetMatrixPrintSeqNumber.Text = "print sequence number instead of ticket number for A4";
            this.chkDotNetMatrixPrintSeqNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDotMatrixPrintOnHeadLetterReceipt
            // 
            this.chkDotMatrixPrintOnHeadLetterReceipt.BackColor = System.Drawing.Color.Transparent;
            this.chkDotMatrixPrintOnHeadLetterReceipt.Checked = false;
            this.chkDotMatrixPrintOnHeadLetterReceipt.CheckedBackgroundImage = null;
            this.chkDotMatrixPrintOnHeadLetterReceipt.CheckedIcon = NResource.ChkBtn_on;
            this.chkDotMatrixPrintOnHeadLetterReceipt.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDotMatrixPrintOnHeadLetterReceipt.DisableImage = null;
            this.chkDotMatrixPrintOnHeadLetterReceipt.Enabled = false;
            this.chkDotMatrixPrintOnHeadLetterReceipt.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkDotMatrixPrintOnHeadLetterReceipt.ForeColor = System.Drawing.Color.Navy;
            this.chkDotMatrixPrintOnHeadLetterReceipt.Icon = NResource.ChkBtn_off;
            this.chkDotMatrixPrintOnHeadLetterReceipt.LanguageID = "8209";
            this.chkDotMatrixPrintOnHeadLetterReceipt.Location = new System.Drawing.Point(9, 277);
            this.chkDotMatrixPrintOnHeadLetterReceipt.Name = "chkDotMatrixPrintOnHeadLetterReceipt";
            this.chkDotMatrixPrintOnHeadLetterReceipt.Size = new System.Drawing.Size(434, 24);
            this.chkDotMatrixPrintOnHeadLetterReceipt.TabIndex = 525;
            this.chkDotMatrixPrintOnHeadLetterReceipt.TabStop = false;
            this.chkDotMatrixPrintOnHeadLetterReceipt.TagEx = null;
            this.chkDotMatrixPrintOnHeadLetterReceipt.Text = "Print on letter head papers";
            this.chkDotMatrixPrintOnHeadLetterReceipt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboMatrixPageSizeRcp
            // 
            this.cboMatrixPageSizeRcp.BackColor = System.Drawing.Color.White;
            this.cboMatrixPageSizeRcp.CODE = "";
            this.cboMatrixPageSizeRcp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMatrixPageSizeRcp.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMatrixPageSizeRcp.FormatString = "D";
            this.cboMatrixPageSizeRcp.FormattingEnabled = true;
            this.cboMatrixPageSizeRcp.Items.AddRange(new object[] {
            "A5"});
            this.cboMatrixPageSizeRcp.Location = new System.Drawing.Point(218, 231);
            this.cboMatrixPageSizeRcp.Name = "cboMatrixPageSizeRcp";
            this.cboMatrixPageSizeRcp.Size = new System.Drawing.Size(226, 31);
            this.cboMatrixPageSizeRcp.SQL = "";
            this.cboMatrixPageSizeRcp.TabIndex = 482;
            this.cboMatrixPageSizeRcp.SelectedIndexChanged += new System.EventHandler(this.cboMatrixPageSizeRcp_SelectedIndexChanged);
            // 
            // posLabel33
            // 
            this.posLabel33.BackColor = System.Drawing.Color.Navy;
            this.posLabel33.Export = false;
            this.posLabel33.IsFlexible = false;
            this.posLabel33.Location = new System.Drawing.Point(14, 246);
            this.posLabel33.Name = "posLabel33";
            this.posLabel33.Size = new System.Drawing.Size(4, 4);
            this.posLabel33.TabIndex = 481;
            // 
            // posLabel34
            // 
            this.posLabel34.Export = false;
            this.posLabel34.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel34.ForeColor = System.Drawing.Color.Navy;
            this.posLabel34.IsFlexible = false;
            this.posLabel34.Location = new System.Drawing.Point(21, 237);
            this.posLabel34.Name = "posLabel34";
            this.posLabel34.Size = new System.Drawing.Size(144, 21);
            this.posLabel34.TabIndex = 480;
            this.posLabel34.Tag = "7712";
            this.posLabel34.Text = "Page Size";
            this.posLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.txtMatrixBottomMarginRcp);
            this.panel12.Controls.Add(this.posLabel31);
            this.panel12.Controls.Add(this.txtMatrixTopMarginRcp);
            this.panel12.Controls.Add(this.posLabel32);
            this.panel12.Controls.Add(this.posLabel26);
            this.panel12.Controls.Add(this.posLabel28);
            this.panel12.Location = new System.Drawing.Point(3, 147);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(442, 73);
            this.panel12.TabIndex = 479;
            // 
            // txtMatrixBottomMarginRcp
            // 
            this.txtMatrixBottomMarginRcp.BackColor = System.Drawing.Color.White;
            this.txtMatrixBottomMarginRcp.BASDCODE = "";
            this.txtMatrixBottomMarginRcp.CausesValidation = false;
            this.txtMatrixBottomMarginRcp.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtMatrixBottomMarginRcp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtMatrixBottomMarginRcp.FORMATSTRING = null;
            this.txtMatrixBottomMarginRcp.HideSelection = false;
            this.txtMatrixBottomMarginRcp.Location = new System.Drawing.Point(339, 30);
            this.txtMatrixBottomMarginRcp.Masked = POSMaskEdit.PMask.NUMBER_INTEGER;
            this.txtMatrixBottomMarginRcp.MaxLength = 2;
            this.txtMatrixBottomMarginRcp.Name = "txtMatrixBottomMarginRcp";
            this.txtMatrixBottomMarginRcp.NoEnter = false;
            this.txtMatrixBottomMarginRcp.Size = new System.Drawing.Size(100, 30);
            this.txtMatrixBottomMarginRcp.TabIndex = 487;
            this.txtMatrixBottomMarginRcp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatrixBottomMarginRcp.WordWrap = false;
            // 
            // posLabel31
            // 
            this.posLabel31.Export = false;
            this.posLabel31.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel31.ForeColor = System.Drawing.Color.Navy;
            this.posLabel31.IsFlexible = false;
            this.posLabel31.Location = new System.Drawing.Point(231, 36);
            this.posLabel31.Name = "posLabel31";
            this.posLabel31.Size = new System.Drawing.Size(102, 21);
            this.posLabel31.TabIndex = 488;
            this.posLabel31.Tag = "1996";
            this.posLabel31.Text = "Bottom";
            this.posLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMatrixTopMarginRcp
            // 
            this.txtMatrixTopMarginRcp.BackColor = System.Drawing.Color.White;
            this.txtMatrixTopMarginRcp.BASDCODE = "";
            this.txtMatrixTopMarginRcp.CausesValidation = false;
            this.txtMatrixTopMarginRcp.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtMatrixTopMarginRcp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtMatrixTopMarginRcp.FORMATSTRING = null;
            this.txtMatrixTopMarginRcp.HideSelection = false;
            this.txtMatrixTopMarginRcp.Location = new System.Drawing.Point(118, 33);
            this.txtMatrixTopMarginRcp.Masked = POSMaskEdit.PMask.NUMBER_INTEGER;
            this.txtMatrixTopMarginRcp.MaxLength = 2;
            this.txtMatrixTopMarginRcp.Name = "txtMatrixTopMarginRcp";
            this.txtMatrixTopMarginRcp.NoEnter = false;
            this.txtMatrixTopMarginRcp.Size = new System.Drawing.Size(100, 30);
            this.txtMatrixTopMarginRcp.TabIndex = 485;
            this.txtMatrixTopMarginRcp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatrixTopMarginRcp.WordWrap = false;
            // 
            // posLabel32
            // 
            this.posLabel32.Export = false;
            this.posLabel32.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel32.ForeColor = System.Drawing.Color.Navy;
            this.posLabel32.IsFlexible = false;
            this.posLabel32.Location = new System.Drawing.Point(10, 39);
            this.posLabel32.Name = "posLabel32";
            this.posLabel32.Size = new System.Drawing.Size(102, 21);
            this.posLabel32.TabIndex = 486;
            this.posLabel32.Tag = "1997";
            this.posLabel32.Text = "Top";
            this.posLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel26
            // 
            this.posLabel26.BackColor = System.Drawing.Color.Navy;
            this.posLabel26.Export = false;
            this.posLabel26.IsFlexible = false;
            this.posLabel26.Location = new System.Drawing.Point(14, 15);
            this.posLabel26.Name = "posLabel26";
            this.posLabel26.Size = new System.Drawing.Size(4, 4);
            this.posLabel26.TabIndex = 480;
            // 
            // posLabel28
            // 
            this.posLabel28.Export = false;
            this.posLabel28.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel28.ForeColor = System.Drawing.Color.Navy;
            this.posLabel28.IsFlexible = false;
            this.posLabel28.Location = new System.Drawing.Point(21, 6);
            this.posLabel28.Name = "posLabel28";
            this.posLabel28.Size = new System.Drawing.Size(366, 21);
            this.posLabel28.TabIndex = 479;
            this.posLabel28.Tag = "7709";
            this.posLabel28.Text = "Margins";
            this.posLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel35
            // 
            this.posLabel35.Export = false;
            this.posLabel35.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel35.ForeColor = System.Drawing.Color.Navy;
            this.posLabel35.IsFlexible = false;
            this.posLabel35.Location = new System.Drawing.Point(243, 38);
            this.posLabel35.Name = "posLabel35";
            this.posLabel35.Size = new System.Drawing.Size(200, 21);
            this.posLabel35.TabIndex = 458;
            this.posLabel35.Tag = "";
            this.posLabel35.Text = "[ Max : 128 ]";
            this.posLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMatrixFooterMsgRcp
            // 
            this.txtMatrixFooterMsgRcp.BASDCODE = "";
            this.txtMatrixFooterMsgRcp.Font = new System.Drawing.Font("Tahoma", 12.4F, System.Drawing.FontStyle.Bold);
            this.txtMatrixFooterMsgRcp.Location = new System.Drawing.Point(21, 65);
            this.txtMatrixFooterMsgRcp.MaxLength = 128;
            this.txtMatrixFooterMsgRcp.Multiline = true;
            this.txtMatrixFooterMsgRcp.Name = "txtMatrixFooterMsgRcp";
            this.txtMatrixFooterMsgRcp.NoEnter = false;
            this.txtMatrixFooterMsgRcp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMatrixFooterMsgRcp.Size = new System.Drawing.Size(424, 68);
            this.txtMatrixFooterMsgRcp.TabIndex = 1;
            // 
            // txtMatrixCopyCntRcp
            // 
            this.txtMatrixCopyCntRcp.BackColor = System.Drawing.Color.White;
            this.txtMatrixCopyCntRcp.BASDCODE = "";
            this.txtMatrixCopyCntRcp.CausesValidation = false;
            this.txtMatrixCopyCntRcp.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtMatrixCopyCntRcp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtMatrixCopyCntRcp.FORMATSTRING = null;
            this.txtMatrixCopyCntRcp.HideSelection = false;
            this.txtMatrixCopyCntRcp.Location = new System.Drawing.Point(344, 3);
            this.txtMatrixCopyCntRcp.Masked = POSMaskEdit.PMask.NUMBER_COUNT;
            this.txtMatrixCopyCntRcp.MaxLength = 2;
            this.txtMatrixCopyCntRcp.Name = "txtMatrixCopyCntRcp";
            this.txtMatrixCopyCntRcp.NoEnter = false;
            this.txtMatrixCopyCntRcp.Size = new System.Drawing.Size(100, 30);
            this.txtMatrixCopyCntRcp.TabIndex = 0;
            this.txtMatrixCopyCntRcp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatrixCopyCntRcp.WordWrap = false;
            // 
            // posLabel36
            // 
            this.posLabel36.BackColor = System.Drawing.Color.Navy;
            this.posLabel36.Export = false;
            this.posLabel36.IsFlexible = false;
            this.posLabel36.Location = new System.Drawing.Point(14, 48);
            this.posLabel36.Name = "posLabel36";
            this.posLabel36.Size = new System.Drawing.Size(4, 4);
            this.posLabel36.TabIndex = 455;
            // 
            // posLabel37
            // 
            this.posLabel37.Export = false;
            this.posLabel37.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel37.ForeColor = System.Drawing.Color.Navy;
            this.posLabel37.IsFlexible = false;
            this.posLabel37.Location = new System.Drawing.Point(21, 38);
            this.posLabel37.Name = "posLabel37";
            this.posLabel37.Size = new System.Drawing.Size(200, 21);
            this.posLabel37.TabIndex = 454;
            this.posLabel37.Tag = "1450";
            this.posLabel37.Text = "Message to Print";
            this.posLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel38
            // 
            this.posLabel38.BackColor = System.Drawing.Color.Navy;
            this.posLabel38.Export = false;
            this.posLabel38.IsFlexible = false;
            this.posLabel38.Location = new System.Drawing.Point(14, 14);
            this.posLabel38.Name = "posLabel38";
            this.posLabel38.Size = new System.Drawing.Size(4, 4);
            this.posLabel38.TabIndex = 453;
            // 
            // posLabel39
            // 
            this.posLabel39.Export = false;
            this.posLabel39.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel39.ForeColor = System.Drawing.Color.Navy;
            this.posLabel39.IsFlexible = false;
            this.posLabel39.Location = new System.Drawing.Point(21, 5);
            this.posLabel39.Name = "posLabel39";
            this.posLabel39.Size = new System.Drawing.Size(144, 21);
            this.posLabel39.TabIndex = 452;
            this.posLabel39.Tag = "1449";
            this.posLabel39.Text = "Copy Count";
            this.posLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage10.Controls.Add(this.panel14);
            this.tabPage10.Location = new System.Drawing.Point(4, 27);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(955, 532);
            this.tabPage10.TabIndex = 4;
            this.tabPage10.Tag = "8153";
            this.tabPage10.Text = "Label Options";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.cboLabelDesign);
            this.panel14.Controls.Add(this.posLabel66);
            this.panel14.Controls.Add(this.posLabel77);
            this.panel14.Controls.Add(this.txtLabelCopyCntRcp);
            this.panel14.Controls.Add(this.posLabel68);
            this.panel14.Controls.Add(this.posLabel69);
            this.panel14.Location = new System.Drawing.Point(6, 13);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(451, 504);
            this.panel14.TabIndex = 509;
            // 
            // txtLabelCopyCntRcp
            // 
            this.txtLabelCopyCntRcp.BackColor = System.Drawing.Color.White;
            this.txtLabelCopyCntRcp.BASDCODE = "";
            this.txtLabelCopyCntRcp.CausesValidation = false;
            this.txtLabelCopyCntRcp.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtLabelCopyCntRcp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtLabelCopyCntRcp.FORMATSTRING = null;
            this.txtLabelCopyCntRcp.HideSelection = false;
            this.txtLabelCopyCntRcp.Location = new System.Drawing.Point(344, 3);
            this.txtLabelCopyCntRcp.Masked = POSMaskEdit.PMask.NUMBER_COUNT;
            this.txtLabelCopyCntRcp.MaxLength = 2;
            this.txtLabelCopyCntRcp.Name = "txtLabelCopyCntRcp";
            this.txtLabelCopyCntRcp.NoEnter = false;
            this.txtLabelCopyCntRcp.Size = new System.Drawing.Size(100, 30);
            this.txtLabelCopyCntRcp.TabIndex = 0;
            this.txtLabelCopyCntRcp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLabelCopyCntRcp.WordWrap = false;
            // 
            // posLabel68
            // 
            this.posLabel68.BackColor = System.Drawing.Color.Navy;
            this.posLabel68.Export = false;
            this.posLabel68.IsFlexible = false;
            this.posLabel68.Location = new System.Drawing.Point(14, 14);
            this.posLabel68.Name = "posLabel68";
            this.posLabel68.Size = new System.Drawing.Size(4, 4);
            this.posLabel68.TabIndex = 453;
            // 
            // posLabel69
            // 
            this.posLabel69.Export = false;
            this.posLabel69.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel69.ForeColor = System.Drawing.Color.Navy;
            this.posLabel69.IsFlexible = false;
            this.posLabel69.Location = new System.Drawing.Point(21, 5);
            this.posLabel69.Name = "posLabel69";
            this.posLabel69.Size = new System.Drawing.Size(144, 21);
            this.posLabel69.TabIndex = 452;
            this.posLabel69.Tag = "1449";
            this.posLabel69.Text = "Copy Count";
            this.posLabel69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpCheck
            // 
            this.tpCheck.BackColor = System.Drawing.Color.Gainsboro;
            this.tpCheck.Controls.Add(this.tabControl2);
            this.tpCheck.Location = new System.Drawing.Point(4, 27);
            this.tpCheck.Name = "tpCheck";
            this.tpCheck.Padding = new System.Windows.Forms.Padding(3);
            this.tpCheck.Size = new System.Drawing.Size(975, 585);
            this.tpCheck.TabIndex = 7;
            this.tpCheck.Text = "Customer Order Print";

            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tpGeneralOptions);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Location = new System.Drawing.Point(6, 6);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(963, 573);
            this.tabControl2.TabIndex = 499;
            // 
            // tpGeneralOptions
            // 
            this.tpGeneralOptions.BackColor = System.Drawing.Color.Gainsboro;
            this.tpGeneralOptions.Controls.Add(this.chkOrdPrintAmtAndBarcodeOnly);
            this.tpGeneralOptions.Controls.Add(this.chkOrderPrintVatSummary);
            this.tpGeneralOptions.Controls.Add(this.chkOrderComplimentaryOrgPrice);
            this.tpGeneralOptions.Controls.Add(this.chkCustomerOrderHideSubTotal);
            this.tpGeneralOptions.Controls.Add(this.chkCustomerOrderPrintCurrencySymbol);
            this.tpGeneralOptions.Controls.Add(this.chkCustomerOrderPrintUnitPrice);
            this.tpGeneralOptions.Controls.Add(this.chkCustomerOrderPrintSN);
            this.tpGeneralOptions.Controls.Add(this.chkCustomerOrderStationNo);
            this.tpGeneralOptions.Controls.Add(this.chkCutomerOrderModifierPrice);
            this.tpGeneralOptions.Controls.Add(this.chkCustomerInstantNote);
            this.tpGeneralOptions.Controls.Add(this.chkCustomerKitchenMemo);
            this.tpGeneralOptions.Controls.Add(this.chkCustomerGuest);
            this.tpGeneralOptions.Controls.Add(this.chkCustomerLineSperate);
            this.tpGeneralOptions.Controls.Add(this.chkCutomerOrderCounter);
            this.tpGeneralOptions.Controls.Add(this.txtDriveThruCount);
            this.tpGeneralOptions.Controls.Add(this.txtDeliveryCount);
            this.tpGeneralOptions.Controls.Add(this.txtEatCount);
            this.tpGeneralOptions.Controls.Add(this.txtTakeCount);
            this.tpGeneralOptions.Controls.Add(this.txtDineCount);
            this.tpGeneralOptions.Controls.Add(this.posLabel16);
            this.tpGeneralOptions.Controls.Add(this.posLabel17);
            this.tpGeneralOptions.Controls.Add(this.posLabel14);
            this.tpGeneralOptions.Controls.Add(this.posLabel15);
            this.tpGeneralOptions.Controls.Add(this.posLabel11);
            this.tpGeneralOptions.Controls.Add(this.posLabel12);
            this.tpGeneralOptions.Controls.Add(this.posLabel6);
            this.tpGeneralOptions.Controls.Add(this.posLabel10);
            this.tpGeneralOptions.Controls.Add(this.posLabel2);
            this.tpGeneralOptions.Controls.Add(this.posLabel4);
            this.tpGeneralOptions.Controls.Add(this.posLabel1);
            this.tpGeneralOptions.Controls.Add(this.simpleLine5);
            this.tpGeneralOptions.Controls.Add(this.panel10);
            this.tpGeneralOptions.Controls.Add(this.simpleLine2);
            this.tpGeneralOptions.Controls.Add(this.panel6);
            this.tpGeneralOptions.Controls.Add(this.chkDueAmount);
            this.tpGeneralOptions.Controls.Add(this.chkOrderMenuName);
            this.tpGeneralOptions.Controls.Add(this.chkPrintLogo_cop);
            this.tpGeneralOptions.Controls.Add(this.pbIconCheckedButtonCustBarcode);
            this.tpGeneralOptions.Controls.Add(this.chkPrintCombineMove_cop);
            this.tpGeneralOptions.Location = new System.Drawing.Point(4, 27);
            this.tpGeneralOptions.Name = "tpGeneralOptions";
            this.tpGeneralOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneralOptions.Size = new System.Drawing.Size(955, 542);
            this.tpGeneralOptions.TabIndex = 1;
            this.tpGeneralOptions.Text = "General Options #1";
            // 
            // chkOrdPrintAmtAndBarcodeOnly
            // 
            this.chkOrdPrintAmtAndBarcodeOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkOrdPrintAmtAndBarcodeOnly.Checked = false;
            this.chkOrdPrintAmtAndBarcodeOnly.CheckedBackgroundImage = null;
            this.chkOrdPrintAmtAndBarcodeOnly.CheckedIcon = NResource.ChkBtn_on;
            this.chkOrdPrintAmtAndBarcodeOnly.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrdPrintAmtAndBarcodeOnly.DisableImage = null;
            this.chkOrdPrintAmtAndBarcodeOnly.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrdPrintAmtAndBarcodeOnly.ForeColor = System.Drawing.Color.Navy;
            this.chkOrdPrintAmtAndBarcodeOnly.Icon = NResource.ChkBtn_off;
            this.chkOrdPrintAmtAndBarcodeOnly.LanguageID = "7954";
            this.chkOrdPrintAmtAndBarcodeOnly.Location = new System.Drawing.Point(19, 515);
            this.chkOrdPrintAmtAndBarcodeOnly.Name = "chkOrdPrintAmtAndBarcodeOnly";
            this.chkOrdPrintAmtAndBarcodeOnly.Size = new System.Drawing.Size(428, 24);
            this.chkOrdPrintAmtAndBarcodeOnly.TabIndex = 528;
            this.chkOrdPrintAmtAndBarcodeOnly.TabStop = false;
            this.chkOrdPrintAmtAndBarcodeOnly.TagEx = null;
            this.chkOrdPrintAmtAndBarcodeOnly.Text = "Print only amount due and barcode";
            this.chkOrdPrintAmtAndBarcodeOnly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOrdPrintAmtAndBarcodeOnly.CheckedChanged += new System.EventHandler(this.chkOrdPrintAmtAndBarcodeOnly_CheckedChanged);
            // 
            // chkOrderPrintVatSummary
            // 
            this.chkOrderPrintVatSummary.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderPrintVatSummary.Checked = false;
            this.chkOrderPrintVatSummary.CheckedBackgroundImage = null;
            this.chkOrderPrintVatSummary.CheckedIcon = NResource.ChkBtn_on;
            this.chkOrderPrintVatSummary.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderPrintVatSummary.DisableImage = null;
            this.chkOrderPrintVatSummary.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrderPrintVatSummary.ForeColor = System.Drawing.Color.Navy;
            this.chkOrderPrintVatSummary.Icon = NResource.ChkBtn_off;
            this.chkOrderPrintVatSummary.LanguageID = "7942";
            this.chkOrderPrintVatSummary.Location = new System.Drawing.Point(19, 485);
            this.chkOrderPrintVatSummary.Name = "chkOrderPrintVatSummary";
            this.chkOrderPrintVatSummary.Size = new System.Drawing.Size(428, 24);
            this.chkOrderPrintVatSummary.TabIndex = 527;
            this.chkOrderPrintVatSummary.TabStop = false;
            this.chkOrderPrintVatSummary.TagEx = null;
            this.chkOrderPrintVatSummary.Text = "Print Taxes Summary";
            this.chkOrderPrintVatSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOrderPrintVatSummary.CheckedChanged += new System.EventHandler(this.chkOrderPrintVatSummary_CheckedChanged);
            // 
            // chkOrderComplimentaryOrgPrice
            // 
            this.chkOrderComplimentaryOrgPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderComplimentaryOrgPrice.Checked = false;
            this.chkOrderComplimentaryOrgPrice.CheckedBackgroundImage = null;
            this.chkOrderComplimentaryOrgPrice.CheckedIcon = NResource.ChkBtn_on;
            this.chkOrderComplimentaryOrgPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOrderComplimentaryOrgPrice.DisableImage = null;
            this.chkOrderComplimentaryOrgPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkOrderComplimentaryOrgPrice.ForeColor = System.Drawing.Color.Navy;
            this.chkOrderComplimentaryOrgPrice.Icon = NResource.ChkBtn_off;
            this.chkOrderComplimentaryOrgPrice.LanguageID = "7940";
            this.chkOrderComplimentaryOrgPrice.Location = new System.Drawing.Point(19, 453);
            this.chkOrderComplimentaryOrgPrice.Name = "chkOrderComplimentaryOrgPrice";
            this.chkOrderComplimentaryOrgPrice.Size = new System.Drawing.Size(428, 24);
            this.chkOrderComplimentaryOrgPrice.TabIndex = 526;
            this.chkOrderComplimentaryOrgPrice.TabStop = false;
            this.chkOrderComplimentaryOrgPrice.TagEx = null;
            this.chkOrderComplimentaryOrgPrice.Text = "Print Original Price for Complimentary Items";
            this.chkOrderComplimentaryOrgPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOrderComplimentaryOrgPrice.CheckedChanged += new System.EventHandler(this.chkOrderPrintVatSummary_CheckedChanged);
            // 
            // chkCustomerOrderHideSubTotal
            // 
            this.chkCustomerOrderHideSubTotal.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerOrderHideSubTotal.Checked = false;
            this.chkCustomerOrderHideSubTotal.CheckedBackgroundImage = null;
            this.chkCustomerOrderHideSubTotal.CheckedIcon = NResource.ChkBtn_on;
            this.chkCustomerOrderHideSubTotal.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerOrderHideSubTotal.DisableImage = null;
            this.chkCustomerOrderHideSubTotal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerOrderHideSubTotal.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerOrderHideSubTotal.Icon = NResource.ChkBtn_off;
            this.chkCustomerOrderHideSubTotal.LanguageID = "7681";
            this.chkCustomerOrderHideSubTotal.Location = new System.Drawing.Point(19, 421);
            this.chkCustomerOrderHideSubTotal.Name = "chkCustomerOrderHideSubTotal";
            this.chkCustomerOrderHideSubTotal.Size = new System.Drawing.Size(428, 24);
            this.chkCustomerOrderHideSubTotal.TabIndex = 525;
            this.chkCustomerOrderHideSubTotal.TabStop = false;
            this.chkCustomerOrderHideSubTotal.TagEx = null;
            this.chkCustomerOrderHideSubTotal.Text = "Hide Sub Total";
            this.chkCustomerOrderHideSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCustomerOrderHideSubTotal.CheckedChanged += new System.EventHandler(this.chkOrderPrintVatSummary_CheckedChanged);
            // 
            // chkCustomerOrderPrintCurrencySymbol
            // 
            this.chkCustomerOrderPrintCurrencySymbol.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerOrderPrintCurrencySymbol.Checked = false;
            this.chkCustomerOrderPrintCurrencySymbol.CheckedBackgroundImage = null;
            this.chkCustomerOrderPrintCurrencySymbol.CheckedIcon = NResource.ChkBtn_on;
            this.chkCustomerOrderPrintCurrencySymbol.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerOrderPrintCurrencySymbol.DisableImage = null;
            this.chkCustomerOrderPrintCurrencySymbol.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerOrderPrintCurrencySymbol.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerOrderPrintCurrencySymbol.Icon = NResource.ChkBtn_off;
            this.chkCustomerOrderPrintCurrencySymbol.LanguageID = "7639";
            this.chkCustomerOrderPrintCurrencySymbol.Location = new System.Drawing.Point(19, 392);
            this.chkCustomerOrderPrintCurrencySymbol.Name = "chkCustomerOrderPrintCurrencySymbol";
            this.chkCustomerOrderPrintCurrencySymbol.Size = new System.Drawing.Size(428, 24);
            this.chkCustomerOrderPrintCurrencySymbol.TabIndex = 524;
            this.chkCustomerOrderPrintCurrencySymbol.TabStop = false;
            this.chkCustomerOrderPrintCurrencySymbol.TagEx = null;
            this.chkCustomerOrderPrintCurrencySymbol.Text = "Print Currency Symbol";
            this.chkCustomerOrderPrintCurrencySymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCustomerOrderPrintCurrencySymbol.CheckedChanged += new System.EventHandler(this.chkOrderPrintVatSummary_CheckedChanged);
            // 
            // chkCustomerOrderPrintUnitPrice
            // 
            this.chkCustomerOrderPrintUnitPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerOrderPrintUnitPrice.Checked = false;
            this.chkCustomerOrderPrintUnitPrice.CheckedBackgroundImage = null;
            this.chkCustomerOrderPrintUnitPrice.CheckedIcon = NResource.ChkBtn_on;
            this.chkCustomerOrderPrintUnitPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerOrderPrintUnitPrice.DisableImage = null;
            this.chkCustomerOrderPrintUnitPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCustomerOrderPrintUnitPrice.ForeColor = System.Drawing.Color.Navy;
            this.chkCustomerOrderPrintUnitPrice.Icon = NResource.ChkBtn_off;
            this.chkCustomerOrderPrintUnitPrice.LanguageID = "7615";
        }

    }
}
