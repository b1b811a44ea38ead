/*
 * Sets fonts, icons, positions and defaults on settings controls, builds the Dine-in tab's nested
 * panels, and wires change handlers.
 */
using ZENMETOR.Util;
using static ZENMETOR.Util.POSMaskEdit;
using POPs.OPERATING;
using RENRAVEL.CustomControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_STOREOPTION_N : ZENMETOR.Util.POSForm, IWizardForm
    {
        /// <summary>
        /// Each icon image is read from the form's resources by a "control.Property" key.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_STOREOPTION_N));
            this.chkTimeCardEnds.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTimeCardEnds.ForeColor = System.Drawing.Color.Navy;
            this.chkTimeCardEnds.Icon = ((System.Drawing.Image)(resources.GetObject("chkTimeCardEnds.Icon")));
            this.chkTimeCardEnds.LanguageID = "5867";
            this.chkTimeCardEnds.Location = new System.Drawing.Point(11, 210);
            this.chkTimeCardEnds.Name = "chkTimeCardEnds";
            this.chkTimeCardEnds.Size = new System.Drawing.Size(476, 28);
            this.chkTimeCardEnds.TabIndex = 10;
            this.chkTimeCardEnds.TabStop = false;
            this.chkTimeCardEnds.TagEx = null;
            this.chkTimeCardEnds.Text = "Check Time Card before POPs program exits";
            this.chkTimeCardEnds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTimeCardStarts.BackColor = System.Drawing.Color.Transparent;
            this.chkTimeCardStarts.Checked = false;
            this.chkTimeCardStarts.CheckedBackgroundImage = null;
            this.chkTimeCardStarts.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkTimeCardStarts.CheckedIcon")));
            this.chkTimeCardStarts.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTimeCardStarts.DisableImage = null;
            this.chkTimeCardStarts.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTimeCardStarts.ForeColor = System.Drawing.Color.Navy;
            this.chkTimeCardStarts.Icon = ((System.Drawing.Image)(resources.GetObject("chkTimeCardStarts.Icon")));
            this.chkTimeCardStarts.LanguageID = "5866";
            this.chkTimeCardStarts.Location = new System.Drawing.Point(11, 176);
            this.chkTimeCardStarts.Name = "chkTimeCardStarts";
            this.chkTimeCardStarts.Size = new System.Drawing.Size(476, 28);
            this.chkTimeCardStarts.TabIndex = 9;
            this.chkTimeCardStarts.TabStop = false;
            this.chkTimeCardStarts.TagEx = null;
            this.chkTimeCardStarts.Text = "Check Time Card when POPs program starts";
            this.chkTimeCardStarts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.posMaskEditLoginScreen.BackColor = System.Drawing.Color.White;
            this.posMaskEditLoginScreen.BASDCODE = "";
            this.posMaskEditLoginScreen.CausesValidation = false;
            this.posMaskEditLoginScreen.Enabled = false;
            this.posMaskEditLoginScreen.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.posMaskEditLoginScreen.ForeColor = System.Drawing.Color.Navy;
            this.posMaskEditLoginScreen.FORMATSTRING = null;
            this.posMaskEditLoginScreen.HideSelection = false;
            this.posMaskEditLoginScreen.Location = new System.Drawing.Point(327, 72);
            this.posMaskEditLoginScreen.Masked = ZENMETOR.Util.POSMaskEdit.PMask.POSTPDecimalGQBox;
            this.posMaskEditLoginScreen.MaxLength = 3;
            this.posMaskEditLoginScreen.Name = "posMaskEditLoginScreen";
            this.posMaskEditLoginScreen.NoEnter = false;
            this.posMaskEditLoginScreen.Size = new System.Drawing.Size(73, 30);
            this.posMaskEditLoginScreen.TabIndex = 4;
            this.posMaskEditLoginScreen.TabStop = false;
            this.posMaskEditLoginScreen.Text = "10";
            this.posMaskEditLoginScreen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.posMaskEditLoginScreen.WordWrap = false;
            // 
            // chkConfirmCustomer
            // 
            this.chkConfirmCustomer.BackColor = System.Drawing.Color.Transparent;
            this.chkConfirmCustomer.Checked = false;
            this.chkConfirmCustomer.CheckedBackgroundImage = null;
            this.chkConfirmCustomer.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkConfirmCustomer.CheckedIcon")));
            this.chkConfirmCustomer.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkConfirmCustomer.DisableImage = null;
            this.chkConfirmCustomer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConfirmCustomer.ForeColor = System.Drawing.Color.Navy;
            this.chkConfirmCustomer.Icon = ((System.Drawing.Image)(resources.GetObject("chkConfirmCustomer.Icon")));
            this.chkConfirmCustomer.LanguageID = "5762";
            this.chkConfirmCustomer.Location = new System.Drawing.Point(10, 142);
            this.chkConfirmCustomer.Name = "chkConfirmCustomer";
            this.chkConfirmCustomer.Size = new System.Drawing.Size(476, 28);
            this.chkConfirmCustomer.TabIndex = 6;
            this.chkConfirmCustomer.TabStop = false;
            this.chkConfirmCustomer.TagEx = null;
            this.chkConfirmCustomer.Text = "Check customer\'s identification before tendering";
            this.chkConfirmCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(423, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 21);
            this.label7.TabIndex = 427;
            this.label7.Tag = "1689";
            this.label7.Text = "Seconds";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkLoginScreen
            // 
            this.chkLoginScreen.BackColor = System.Drawing.Color.Transparent;
            this.chkLoginScreen.Checked = false;
            this.chkLoginScreen.CheckedBackgroundImage = null;
            this.chkLoginScreen.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkLoginScreen.CheckedIcon")));
            this.chkLoginScreen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkLoginScreen.DisableImage = null;
            this.chkLoginScreen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLoginScreen.ForeColor = System.Drawing.Color.Navy;
            this.chkLoginScreen.Icon = ((System.Drawing.Image)(resources.GetObject("chkLoginScreen.Icon")));
            this.chkLoginScreen.LanguageID = "5824";
            this.chkLoginScreen.Location = new System.Drawing.Point(10, 74);
            this.chkLoginScreen.Name = "chkLoginScreen";
            this.chkLoginScreen.Size = new System.Drawing.Size(312, 28);
            this.chkLoginScreen.TabIndex = 3;
            this.chkLoginScreen.TabStop = false;
            this.chkLoginScreen.TagEx = null;
            this.chkLoginScreen.Text = "Display Login screen in";
            this.chkLoginScreen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkLoginScreen.CheckedChanged += new System.EventHandler(this.chkLoginScreen_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(423, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 21);
            this.label2.TabIndex = 408;
            this.label2.Tag = "1689";
            this.label2.Text = "Seconds";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPrintingKitchenOrder
            // 
            this.chkPrintingKitchenOrder.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintingKitchenOrder.Checked = false;
            this.chkPrintingKitchenOrder.CheckedBackgroundImage = null;
            this.chkPrintingKitchenOrder.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkPrintingKitchenOrder.CheckedIcon")));
            this.chkPrintingKitchenOrder.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintingKitchenOrder.DisableImage = null;
            this.chkPrintingKitchenOrder.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintingKitchenOrder.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintingKitchenOrder.Icon = ((System.Drawing.Image)(resources.GetObject("chkPrintingKitchenOrder.Icon")));
            this.chkPrintingKitchenOrder.LanguageID = "5458";
            this.chkPrintingKitchenOrder.Location = new System.Drawing.Point(10, 108);
            this.chkPrintingKitchenOrder.Name = "chkPrintingKitchenOrder";
            this.chkPrintingKitchenOrder.Size = new System.Drawing.Size(476, 28);
            this.chkPrintingKitchenOrder.TabIndex = 5;
            this.chkPrintingKitchenOrder.TabStop = false;
            this.chkPrintingKitchenOrder.TagEx = null;
            this.chkPrintingKitchenOrder.Text = "Print Kitchen Order when tendering from Order Screen";
            this.chkPrintingKitchenOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDisplayChangeProgress
            // 
            this.chkDisplayChangeProgress.BackColor = System.Drawing.Color.Transparent;
            this.chkDisplayChangeProgress.Checked = false;
            this.chkDisplayChangeProgress.CheckedBackgroundImage = null;
            this.chkDisplayChangeProgress.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDisplayChangeProgress.CheckedIcon")));
            this.chkDisplayChangeProgress.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDisplayChangeProgress.DisableImage = null;
            this.chkDisplayChangeProgress.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisplayChangeProgress.ForeColor = System.Drawing.Color.Navy;
            this.chkDisplayChangeProgress.Icon = ((System.Drawing.Image)(resources.GetObject("chkDisplayChangeProgress.Icon")));
            this.chkDisplayChangeProgress.LanguageID = "5823";
            this.chkDisplayChangeProgress.Location = new System.Drawing.Point(10, 40);
            this.chkDisplayChangeProgress.Name = "chkDisplayChangeProgress";
            this.chkDisplayChangeProgress.Size = new System.Drawing.Size(302, 28);
            this.chkDisplayChangeProgress.TabIndex = 1;
            this.chkDisplayChangeProgress.TabStop = false;
            this.chkDisplayChangeProgress.TagEx = null;
            this.chkDisplayChangeProgress.Text = "Display Change Auto Progress Bar";
            this.chkDisplayChangeProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDisplayChangeProgress.CheckedChanged += new System.EventHandler(this.chkDisplayChangeProgress_CheckedChanged);
            // 
            // txtSecond
            // 
            this.txtSecond.BackColor = System.Drawing.Color.White;
            this.txtSecond.BASDCODE = "";
            this.txtSecond.CausesValidation = false;
            this.txtSecond.Enabled = false;
            this.txtSecond.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtSecond.ForeColor = System.Drawing.Color.Navy;
            this.txtSecond.FORMATSTRING = null;
            this.txtSecond.HideSelection = false;
            this.txtSecond.Location = new System.Drawing.Point(327, 38);
            this.txtSecond.Masked = ZENMETOR.Util.POSMaskEdit.PMask.POSTPDecimalGQBox;
            this.txtSecond.MaxLength = 2;
            this.txtSecond.Name = "txtSecond";
            this.txtSecond.NoEnter = false;
            this.txtSecond.Size = new System.Drawing.Size(73, 30);
            this.txtSecond.TabIndex = 2;
            this.txtSecond.TabStop = false;
            this.txtSecond.Text = "5";
            this.txtSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSecond.WordWrap = false;
            this.txtSecond.TextChanged += new System.EventHandler(this.txtSecond_TextChanged);
            // 
            // tabDineIn
            // 
            this.tabDineIn.BackColor = System.Drawing.Color.Gainsboro;
            this.tabDineIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabDineIn.Controls.Add(this.chkDontAllowToSetGuestNumberMoreThanSeats_d);
            this.tabDineIn.Controls.Add(this.chkViewTableByPOS);
            this.tabDineIn.Controls.Add(this.pbLineTextPanel17);
            this.tabDineIn.Controls.Add(this.pbLineTextPanel13);
            this.tabDineIn.Controls.Add(this.chkHoldReservation);
            this.tabDineIn.Controls.Add(this.label4);
            this.tabDineIn.Controls.Add(this.txtHoldReservation);
            this.tabDineIn.Controls.Add(this.posLabel7);
            this.tabDineIn.Controls.Add(this.list_DineInAllowChangingOrderType);
            this.tabDineIn.Controls.Add(this.chkRestrictServerTables);
            this.tabDineIn.Controls.Add(this.chkDEnablePassChangeWaiter);
            this.tabDineIn.Controls.Add(this.posLabel1);
            this.tabDineIn.Controls.Add(this.txtDefaultAllowedPeriod);
            this.tabDineIn.Controls.Add(this.chkDineInMinOrdAmt);
            this.tabDineIn.Controls.Add(this.chkQuickSettlement);
            this.tabDineIn.Controls.Add(this.chkTableSearch);
            this.tabDineIn.Controls.Add(this.chkUseClearTable);
            this.tabDineIn.Controls.Add(this.chkPersionAcceptingPayment_d);
            this.tabDineIn.Controls.Add(this.chkInputQuantity_d);
            this.tabDineIn.Controls.Add(this.chkInputGuest_d);
            this.tabDineIn.Controls.Add(this.chkPersonOrdering_d);
            this.tabDineIn.Controls.Add(this.chkTipAdjustment_d);
            this.tabDineIn.Controls.Add(this.chkManualTip_d);
            this.tabDineIn.Location = new System.Drawing.Point(4, 40);
            this.tabDineIn.Name = "tabDineIn";
            this.tabDineIn.Padding = new System.Windows.Forms.Padding(3);
            this.tabDineIn.Size = new System.Drawing.Size(982, 588);
            this.tabDineIn.TabIndex = 0;
            this.tabDineIn.Text = "Dine-in";
            // 
            // chkDontAllowToSetGuestNumberMoreThanSeats_d
            // 
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.BackColor = System.Drawing.Color.Transparent;
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.Checked = false;
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.CheckedBackgroundImage = null;
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDontAllowToSetGuestNumberMoreThanSeats_d.CheckedIcon")));
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.DisableImage = null;
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.ForeColor = System.Drawing.Color.Navy;
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.Icon = ((System.Drawing.Image)(resources.GetObject("chkDontAllowToSetGuestNumberMoreThanSeats_d.Icon")));
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.LanguageID = "9180";
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.Location = new System.Drawing.Point(10, 176);
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.Name = "chkDontAllowToSetGuestNumberMoreThanSeats_d";
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.Size = new System.Drawing.Size(459, 28);
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.TabIndex = 20120;
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.TabStop = false;
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.TagEx = null;
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.Text = "Don\'t Allow User to set Guest More than number of seats";
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkViewTableByPOS
            // 
            this.chkViewTableByPOS.BackColor = System.Drawing.Color.Transparent;
            this.chkViewTableByPOS.Checked = false;
            this.chkViewTableByPOS.CheckedBackgroundImage = null;
            this.chkViewTableByPOS.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkViewTableByPOS.CheckedIcon")));
            this.chkViewTableByPOS.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkViewTableByPOS.DisableImage = null;
            this.chkViewTableByPOS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkViewTableByPOS.ForeColor = System.Drawing.Color.Navy;
            this.chkViewTableByPOS.Icon = ((System.Drawing.Image)(resources.GetObject("chkViewTableByPOS.Icon")));
            this.chkViewTableByPOS.LanguageID = "9079";
            this.chkViewTableByPOS.Location = new System.Drawing.Point(10, 342);
            this.chkViewTableByPOS.Name = "chkViewTableByPOS";
            this.chkViewTableByPOS.Size = new System.Drawing.Size(399, 31);
            this.chkViewTableByPOS.TabIndex = 20119;
            this.chkViewTableByPOS.TabStop = false;
            this.chkViewTableByPOS.Tag = "1644";
            this.chkViewTableByPOS.TagEx = null;
            this.chkViewTableByPOS.Text = "View Tables By POS";
            this.chkViewTableByPOS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLineTextPanel17
            // 
            this.pbLineTextPanel17.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel17.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel17.Controls.Add(this.chkDontPrintItemsUnderCourses);
            this.pbLineTextPanel17.Controls.Add(this.posLabel30);
            this.pbLineTextPanel17.Controls.Add(this.posLabel34);
            this.pbLineTextPanel17.Controls.Add(this.lblFloors);
            this.pbLineTextPanel17.Controls.Add(this.cboFloor);
            this.pbLineTextPanel17.Controls.Add(this.chkEnableCourses);
            this.pbLineTextPanel17.Controls.Add(this.posLabel29);
            this.pbLineTextPanel17.Controls.Add(this.tbNumberOfCourses);
            this.pbLineTextPanel17.LineColor = System.Drawing.Color.Black;
            this.pbLineTextPanel17.LineWidth = 1F;
            this.pbLineTextPanel17.Location = new System.Drawing.Point(528, 144);
            this.pbLineTextPanel17.Name = "pbLineTextPanel17";
            this.pbLineTextPanel17.Radius = 8;
            this.pbLineTextPanel17.Size = new System.Drawing.Size(444, 206);
            this.pbLineTextPanel17.TabIndex = 20118;
            // 
            // chkDontPrintItemsUnderCourses
            // 
            this.chkDontPrintItemsUnderCourses.BackColor = System.Drawing.Color.Transparent;
            this.chkDontPrintItemsUnderCourses.Checked = false;
            this.chkDontPrintItemsUnderCourses.CheckedBackgroundImage = null;
            this.chkDontPrintItemsUnderCourses.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDontPrintItemsUnderCourses.CheckedIcon")));
            this.chkDontPrintItemsUnderCourses.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDontPrintItemsUnderCourses.DisableImage = null;
            this.chkDontPrintItemsUnderCourses.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDontPrintItemsUnderCourses.ForeColor = System.Drawing.Color.Navy;
            this.chkDontPrintItemsUnderCourses.Icon = ((System.Drawing.Image)(resources.GetObject("chkDontPrintItemsUnderCourses.Icon")));
            this.chkDontPrintItemsUnderCourses.LanguageID = "8752";
            this.chkDontPrintItemsUnderCourses.Location = new System.Drawing.Point(11, 44);
            this.chkDontPrintItemsUnderCourses.Name = "chkDontPrintItemsUnderCourses";
            this.chkDontPrintItemsUnderCourses.Size = new System.Drawing.Size(383, 28);
            this.chkDontPrintItemsUnderCourses.TabIndex = 20124;
            this.chkDontPrintItemsUnderCourses.TabStop = false;
            this.chkDontPrintItemsUnderCourses.Tag = "8224";
            this.chkDontPrintItemsUnderCourses.TagEx = null;
            this.chkDontPrintItemsUnderCourses.Text = "Don\'t Print Items Under Courses";
            this.chkDontPrintItemsUnderCourses.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel30
            // 
            this.posLabel30.BackColor = System.Drawing.Color.Navy;
            this.posLabel30.Export = false;
            this.posLabel30.IsFlexible = false;
            this.posLabel30.Location = new System.Drawing.Point(31, 89);
            this.posLabel30.Name = "posLabel30";
            this.posLabel30.Size = new System.Drawing.Size(4, 4);
            this.posLabel30.TabIndex = 20123;
            this.posLabel30.Visible = false;
            // 
            // posLabel34
            // 
            this.posLabel34.BackColor = System.Drawing.Color.Navy;
            this.posLabel34.Export = false;
            this.posLabel34.IsFlexible = false;
            this.posLabel34.Location = new System.Drawing.Point(31, 114);
            this.posLabel34.Name = "posLabel34";
            this.posLabel34.Size = new System.Drawing.Size(4, 4);
            this.posLabel34.TabIndex = 20122;
            // 
            // lblFloors
            // 
            this.lblFloors.AutoEllipsis = true;
            this.lblFloors.Export = false;
            this.lblFloors.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloors.ForeColor = System.Drawing.Color.Navy;
            this.lblFloors.IsFlexible = false;
            this.lblFloors.Location = new System.Drawing.Point(38, 105);
            this.lblFloors.Name = "lblFloors";
            this.lblFloors.Size = new System.Drawing.Size(229, 21);
            this.lblFloors.TabIndex = 20121;
            this.lblFloors.Tag = "7362";
            this.lblFloors.Text = "Floors";
            this.lblFloors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFloor
            // 
            this.cboFloor.AllCheckedText = null;
            this.cboFloor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboFloor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloor.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(41, 129);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(229, 31);
            this.cboFloor.TabIndex = 20120;
            // 
            // chkEnableCourses
            // 
            this.chkEnableCourses.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableCourses.Checked = false;
            this.chkEnableCourses.CheckedBackgroundImage = null;
            this.chkEnableCourses.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkEnableCourses.CheckedIcon")));
            this.chkEnableCourses.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnableCourses.DisableImage = null;
            this.chkEnableCourses.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableCourses.ForeColor = System.Drawing.Color.Navy;
            this.chkEnableCourses.Icon = ((System.Drawing.Image)(resources.GetObject("chkEnableCourses.Icon")));
            this.chkEnableCourses.LanguageID = "8417";
            this.chkEnableCourses.Location = new System.Drawing.Point(11, 13);
            this.chkEnableCourses.Name = "chkEnableCourses";
            this.chkEnableCourses.Size = new System.Drawing.Size(383, 28);
            this.chkEnableCourses.TabIndex = 20117;
            this.chkEnableCourses.TabStop = false;
            this.chkEnableCourses.Tag = "8224";
            this.chkEnableCourses.TagEx = null;
            this.chkEnableCourses.Text = "Enable Courses feature in Dine-In";
            this.chkEnableCourses.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnableCourses.CheckedChanged += new System.EventHandler(this.chkEnableCourses_CheckedChanged);
            // 
            // posLabel29
            // 
            this.posLabel29.Export = false;
            this.posLabel29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel29.ForeColor = System.Drawing.Color.Navy;
            this.posLabel29.IsFlexible = false;
            this.posLabel29.Location = new System.Drawing.Point(38, 75);
            this.posLabel29.Name = "posLabel29";
            this.posLabel29.Size = new System.Drawing.Size(194, 30);
            this.posLabel29.TabIndex = 20119;
            this.posLabel29.Tag = "8418";
            this.posLabel29.Text = "Default Courses capacity";
            this.posLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.posLabel29.Visible = false;
            // 
            // tbNumberOfCourses
            // 
            this.tbNumberOfCourses.BackColor = System.Drawing.Color.White;
            this.tbNumberOfCourses.BASDCODE = "";
            this.tbNumberOfCourses.CausesValidation = false;
            this.tbNumberOfCourses.Enabled = false;
            this.tbNumberOfCourses.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbNumberOfCourses.ForeColor = System.Drawing.Color.Navy;
            this.tbNumberOfCourses.FORMATSTRING = null;
            this.tbNumberOfCourses.HideSelection = false;
            this.tbNumberOfCourses.Location = new System.Drawing.Point(238, 75);
            this.tbNumberOfCourses.Masked = ZENMETOR.Util.POSMaskEdit.PMask.POSTPDecimalGQBox;
            this.tbNumberOfCourses.MaxLength = 2;
            this.tbNumberOfCourses.Name = "tbNumberOfCourses";
            this.tbNumberOfCourses.NoEnter = false;
            this.tbNumberOfCourses.Size = new System.Drawing.Size(73, 30);
            this.tbNumberOfCourses.TabIndex = 20118;
            this.tbNumberOfCourses.TabStop = false;
            this.tbNumberOfCourses.Text = "3";
            this.tbNumberOfCourses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNumberOfCourses.Visible = false;
            this.tbNumberOfCourses.WordWrap = false;
            // 
            // pbLineTextPanel13
            // 
            this.pbLineTextPanel13.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel13.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel13.Controls.Add(this.panel11);
            this.pbLineTextPanel13.Controls.Add(this.rdoDineinCloseEvenIfBalance);
            this.pbLineTextPanel13.Controls.Add(this.posLabel28);
            this.pbLineTextPanel13.Controls.Add(this.rdoDineinCloseAfterPaymentOrders);
            this.pbLineTextPanel13.Controls.Add(this.rdoDineinDontCloseOrders);
            this.pbLineTextPanel13.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel13.LineWidth = 1F;
            this.pbLineTextPanel13.Location = new System.Drawing.Point(528, 356);
            this.pbLineTextPanel13.Name = "pbLineTextPanel13";
            this.pbLineTextPanel13.Radius = 8;
            this.pbLineTextPanel13.Size = new System.Drawing.Size(444, 220);
            this.pbLineTextPanel13.TabIndex = 533;
            this.pbLineTextPanel13.Visible = false;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.chDineinAutoCloseOpenOrders);
            this.panel11.Controls.Add(this.panel18);
            this.panel11.Controls.Add(this.tbDineinAutoClosePeriod);
            this.panel11.Controls.Add(this.posLabel20);
            this.panel11.Controls.Add(this.posLabel21);
            this.panel11.Location = new System.Drawing.Point(8, 137);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(433, 80);
            this.panel11.TabIndex = 534;
            // 
            // chDineinAutoCloseOpenOrders
            // 
            this.chDineinAutoCloseOpenOrders.BackColor = System.Drawing.Color.Transparent;
            this.chDineinAutoCloseOpenOrders.Checked = false;
            this.chDineinAutoCloseOpenOrders.CheckedBackgroundImage = null;
            this.chDineinAutoCloseOpenOrders.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chDineinAutoCloseOpenOrders.CheckedIcon")));
            this.chDineinAutoCloseOpenOrders.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chDineinAutoCloseOpenOrders.DisableImage = null;
            this.chDineinAutoCloseOpenOrders.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDineinAutoCloseOpenOrders.ForeColor = System.Drawing.Color.Navy;
            this.chDineinAutoCloseOpenOrders.Icon = ((System.Drawing.Image)(resources.GetObject("chDineinAutoCloseOpenOrders.Icon")));
            this.chDineinAutoCloseOpenOrders.LanguageID = "8402";
            this.chDineinAutoCloseOpenOrders.Location = new System.Drawing.Point(37, 4);
            this.chDineinAutoCloseOpenOrders.Name = "chDineinAutoCloseOpenOrders";
            this.chDineinAutoCloseOpenOrders.Size = new System.Drawing.Size(396, 28);
            this.chDineinAutoCloseOpenOrders.TabIndex = 466;
            this.chDineinAutoCloseOpenOrders.TabStop = false;
            this.chDineinAutoCloseOpenOrders.TagEx = null;
            this.chDineinAutoCloseOpenOrders.Text = "Auto close open orders when balance = 0";
            this.chDineinAutoCloseOpenOrders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chDineinAutoCloseOpenOrders.CheckedChanged += new System.EventHandler(this.chDineinAutoCloseOpenOrders_CheckedChanged);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.panel17);
            this.panel18.Controls.Add(this.panel16);
            this.panel18.Location = new System.Drawing.Point(15, 5);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(18, 16);
            this.panel18.TabIndex = 532;
            // 
            // panel17
            // 
            this.panel17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panel17.BackColor = System.Drawing.Color.Black;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(1, 16);
            this.panel17.TabIndex = 530;
            // 
            // panel16
            // 
            this.panel16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel16.BackColor = System.Drawing.Color.Black;
            this.panel16.Location = new System.Drawing.Point(0, 15);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(18, 1);
            this.panel16.TabIndex = 529;
            // 
            // tbDineinAutoClosePeriod
            // 
            this.tbDineinAutoClosePeriod.BackColor = System.Drawing.Color.White;
            this.tbDineinAutoClosePeriod.BASDCODE = "";
            this.tbDineinAutoClosePeriod.CausesValidation = false;
            this.tbDineinAutoClosePeriod.Enabled = false;
            this.tbDineinAutoClosePeriod.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbDineinAutoClosePeriod.ForeColor = System.Drawing.Color.Navy;
            this.tbDineinAutoClosePeriod.FORMATSTRING = null;
            this.tbDineinAutoClosePeriod.HideSelection = false;
            this.tbDineinAutoClosePeriod.Location = new System.Drawing.Point(265, 38);
            this.tbDineinAutoClosePeriod.Masked = ZENMETOR.Util.POSMaskEdit.PMask.POSTPDecimalGQBox;
            this.tbDineinAutoClosePeriod.MaxLength = 5;
            this.tbDineinAutoClosePeriod.Name = "tbDineinAutoClosePeriod";
            this.tbDineinAutoClosePeriod.NoEnter = false;
            this.tbDineinAutoClosePeriod.Size = new System.Drawing.Size(73, 30);
            this.tbDineinAutoClosePeriod.TabIndex = 467;
            this.tbDineinAutoClosePeriod.TabStop = false;
            this.tbDineinAutoClosePeriod.Text = "5";
            this.tbDineinAutoClosePeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDineinAutoClosePeriod.WordWrap = false;
            // 
            // posLabel20
            // 
            this.posLabel20.Export = false;
            this.posLabel20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel20.ForeColor = System.Drawing.Color.Navy;
            this.posLabel20.IsFlexible = false;
            this.posLabel20.Location = new System.Drawing.Point(65, 38);
            this.posLabel20.Name = "posLabel20";
            this.posLabel20.Size = new System.Drawing.Size(194, 30);
            this.posLabel20.TabIndex = 468;
            this.posLabel20.Tag = "8403";
            this.posLabel20.Text = "Close after payment with";
            this.posLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel21
            // 
            this.posLabel21.Export = false;
            this.posLabel21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel21.ForeColor = System.Drawing.Color.Navy;
            this.posLabel21.IsFlexible = false;
            this.posLabel21.Location = new System.Drawing.Point(353, 43);
            this.posLabel21.Name = "posLabel21";
            this.posLabel21.Size = new System.Drawing.Size(98, 21);
            this.posLabel21.TabIndex = 469;
            this.posLabel21.Tag = "2174";
            this.posLabel21.Text = "Minutes";
            this.posLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoDineinCloseEvenIfBalance
            // 
            this.rdoDineinCloseEvenIfBalance.BackColor = System.Drawing.Color.Transparent;
            this.rdoDineinCloseEvenIfBalance.CheckedBackgroundImage = null;
            this.rdoDineinCloseEvenIfBalance.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoDineinCloseEvenIfBalance.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoDineinCloseEvenIfBalance.CheckedIcon")));
            this.rdoDineinCloseEvenIfBalance.Enabled = false;
            this.rdoDineinCloseEvenIfBalance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDineinCloseEvenIfBalance.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoDineinCloseEvenIfBalance.Icon = ((System.Drawing.Image)(resources.GetObject("rdoDineinCloseEvenIfBalance.Icon")));
            this.rdoDineinCloseEvenIfBalance.LanguageID = "8406";
            this.rdoDineinCloseEvenIfBalance.Location = new System.Drawing.Point(11, 71);
            this.rdoDineinCloseEvenIfBalance.Name = "rdoDineinCloseEvenIfBalance";
            this.rdoDineinCloseEvenIfBalance.Size = new System.Drawing.Size(385, 28);
            this.rdoDineinCloseEvenIfBalance.TabIndex = 463;
            this.rdoDineinCloseEvenIfBalance.Tag = "";
            this.rdoDineinCloseEvenIfBalance.Text = "Allow close orders even if there\'s a balance";
            this.rdoDineinCloseEvenIfBalance.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDineinCloseEvenIfBalance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDineinCloseEvenIfBalance.UseVisualStyleBackColor = true;
            // 
            // posLabel28
            // 
            this.posLabel28.Export = false;
            this.posLabel28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel28.ForeColor = System.Drawing.Color.Black;
            this.posLabel28.IsFlexible = false;
            this.posLabel28.Location = new System.Drawing.Point(12, 11);
            this.posLabel28.Name = "posLabel28";
            this.posLabel28.Size = new System.Drawing.Size(322, 21);
            this.posLabel28.TabIndex = 462;
            this.posLabel28.Tag = "8407";
            this.posLabel28.Text = "Order Closing Stratigy";
            this.posLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoDineinCloseAfterPaymentOrders
            // 
            this.rdoDineinCloseAfterPaymentOrders.BackColor = System.Drawing.Color.Transparent;
            this.rdoDineinCloseAfterPaymentOrders.Checked = true;
            this.rdoDineinCloseAfterPaymentOrders.CheckedBackgroundImage = null;
            this.rdoDineinCloseAfterPaymentOrders.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoDineinCloseAfterPaymentOrders.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoDineinCloseAfterPaymentOrders.CheckedIcon")));
            this.rdoDineinCloseAfterPaymentOrders.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDineinCloseAfterPaymentOrders.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoDineinCloseAfterPaymentOrders.Icon = ((System.Drawing.Image)(resources.GetObject("rdoDineinCloseAfterPaymentOrders.Icon")));
            this.rdoDineinCloseAfterPaymentOrders.LanguageID = "8405";
            this.rdoDineinCloseAfterPaymentOrders.Location = new System.Drawing.Point(11, 37);
            this.rdoDineinCloseAfterPaymentOrders.Name = "rdoDineinCloseAfterPaymentOrders";
            this.rdoDineinCloseAfterPaymentOrders.Size = new System.Drawing.Size(385, 28);
            this.rdoDineinCloseAfterPaymentOrders.TabIndex = 459;
            this.rdoDineinCloseAfterPaymentOrders.TabStop = true;
            this.rdoDineinCloseAfterPaymentOrders.Tag = "";
            this.rdoDineinCloseAfterPaymentOrders.Text = "Close automatically after receiving payment";
            this.rdoDineinCloseAfterPaymentOrders.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDineinCloseAfterPaymentOrders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDineinCloseAfterPaymentOrders.UseVisualStyleBackColor = true;
            // 
            // rdoDineinDontCloseOrders
            // 
            this.rdoDineinDontCloseOrders.BackColor = System.Drawing.Color.Transparent;
            this.rdoDineinDontCloseOrders.CheckedBackgroundImage = null;
            this.rdoDineinDontCloseOrders.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoDineinDontCloseOrders.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoDineinDontCloseOrders.CheckedIcon")));
            this.rdoDineinDontCloseOrders.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDineinDontCloseOrders.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoDineinDontCloseOrders.Icon = ((System.Drawing.Image)(resources.GetObject("rdoDineinDontCloseOrders.Icon")));
            this.rdoDineinDontCloseOrders.LanguageID = "8404";
            this.rdoDineinDontCloseOrders.Location = new System.Drawing.Point(11, 105);
            this.rdoDineinDontCloseOrders.Name = "rdoDineinDontCloseOrders";
            this.rdoDineinDontCloseOrders.Size = new System.Drawing.Size(385, 28);
            this.rdoDineinDontCloseOrders.TabIndex = 458;
            this.rdoDineinDontCloseOrders.Tag = "";
            this.rdoDineinDontCloseOrders.Text = "Do not close orders after receiving payment";
            this.rdoDineinDontCloseOrders.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDineinDontCloseOrders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDineinDontCloseOrders.UseVisualStyleBackColor = true;
            this.rdoDineinDontCloseOrders.CheckedChanged += new System.EventHandler(this.rdoDineinDontCloseOrders_CheckedChanged);
            // 
            // chkHoldReservation
            // 
            this.chkHoldReservation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHoldReservation.BackColor = System.Drawing.Color.Transparent;
            this.chkHoldReservation.Checked = true;
            this.chkHoldReservation.CheckedBackgroundImage = null;
            this.chkHoldReservation.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkHoldReservation.CheckedIcon")));
            this.chkHoldReservation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHoldReservation.DisableImage = null;
            this.chkHoldReservation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHoldReservation.ForeColor = System.Drawing.Color.Navy;
            this.chkHoldReservation.Icon = ((System.Drawing.Image)(resources.GetObject("chkHoldReservation.Icon")));
            this.chkHoldReservation.LanguageID = "2173";
            this.chkHoldReservation.Location = new System.Drawing.Point(10, 311);
            this.chkHoldReservation.Name = "chkHoldReservation";
            this.chkHoldReservation.Size = new System.Drawing.Size(247, 28);
            this.chkHoldReservation.TabIndex = 465;
            this.chkHoldReservation.TabStop = false;
            this.chkHoldReservation.TagEx = null;
            this.chkHoldReservation.Text = "Hold Reservation Time";
            this.chkHoldReservation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(359, 318);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 21);
            this.label4.TabIndex = 464;
            this.label4.Tag = "2174";
            this.label4.Text = "Minutes";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHoldReservation
            // 
            this.txtHoldReservation.BASDCODE = "";
            this.txtHoldReservation.Enabled = false;
            this.txtHoldReservation.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtHoldReservation.FORMATSTRING = null;
            this.txtHoldReservation.Location = new System.Drawing.Point(263, 311);
            this.txtHoldReservation.Masked = ZENMETOR.Util.POSMaskEdit.PMask.POSTPDecimalGQBox;
            this.txtHoldReservation.MaxLength = 10;
            this.txtHoldReservation.Name = "txtHoldReservation";
            this.txtHoldReservation.NoEnter = false;
            this.txtHoldReservation.Size = new System.Drawing.Size(73, 31);
            this.txtHoldReservation.TabIndex = 463;
            this.txtHoldReservation.TabStop = false;
            this.txtHoldReservation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // posLabel7
            // 
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(11, 376);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(431, 21);
            this.posLabel7.TabIndex = 462;
            this.posLabel7.Tag = "7345";
            this.posLabel7.Text = "Allow changing the order type in order screen";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // list_DineInAllowChangingOrderType
            // 
            this.list_DineInAllowChangingOrderType.CheckOnClick = true;
            this.list_DineInAllowChangingOrderType.FormattingEnabled = true;
            this.list_DineInAllowChangingOrderType.Location = new System.Drawing.Point(14, 415);
            this.list_DineInAllowChangingOrderType.Name = "list_DineInAllowChangingOrderType";
            this.list_DineInAllowChangingOrderType.Size = new System.Drawing.Size(439, 158);
            this.list_DineInAllowChangingOrderType.TabIndex = 461;
            // 
            // chkRestrictServerTables
            // 
            this.chkRestrictServerTables.BackColor = System.Drawing.Color.Transparent;
            this.chkRestrictServerTables.Checked = false;
            this.chkRestrictServerTables.CheckedBackgroundImage = null;
            this.chkRestrictServerTables.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkRestrictServerTables.CheckedIcon")));
            this.chkRestrictServerTables.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkRestrictServerTables.DisableImage = null;
            this.chkRestrictServerTables.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRestrictServerTables.ForeColor = System.Drawing.Color.Navy;
            this.chkRestrictServerTables.Icon = ((System.Drawing.Image)(resources.GetObject("chkRestrictServerTables.Icon")));
            this.chkRestrictServerTables.LanguageID = "6939";
            this.chkRestrictServerTables.Location = new System.Drawing.Point(517, 6);
            this.chkRestrictServerTables.Name = "chkRestrictServerTables";
            this.chkRestrictServerTables.Size = new System.Drawing.Size(459, 28);
            this.chkRestrictServerTables.TabIndex = 412;
            this.chkRestrictServerTables.TabStop = false;
            this.chkRestrictServerTables.TagEx = null;
            this.chkRestrictServerTables.Text = "Allow the server to access his own tables only";
            this.chkRestrictServerTables.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDEnablePassChangeWaiter
            // 
            this.chkDEnablePassChangeWaiter.BackColor = System.Drawing.Color.Transparent;
            this.chkDEnablePassChangeWaiter.Checked = false;
            this.chkDEnablePassChangeWaiter.CheckedBackgroundImage = null;
            this.chkDEnablePassChangeWaiter.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDEnablePassChangeWaiter.CheckedIcon")));
            this.chkDEnablePassChangeWaiter.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDEnablePassChangeWaiter.DisableImage = null;
            this.chkDEnablePassChangeWaiter.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDEnablePassChangeWaiter.ForeColor = System.Drawing.Color.Navy;
            this.chkDEnablePassChangeWaiter.Icon = ((System.Drawing.Image)(resources.GetObject("chkDEnablePassChangeWaiter.Icon")));
            this.chkDEnablePassChangeWaiter.LanguageID = "6742";
        }
    }
}
