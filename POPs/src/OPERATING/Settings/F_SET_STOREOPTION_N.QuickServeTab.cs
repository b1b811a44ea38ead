/*
 * Sets the position, size, font, colour, images, text and starting state of two groups of settings
 * controls, then nests the Quick Serve controls into their containers. The first group, the `_d`
 * checkboxes and a right-hand column beside them, is laid out on a fixed 34-pixel row pitch. The
 * second group fills the Quick Serve tab page. One ComponentResourceManager built from the form's
 * type supplies every checkbox and radio image, looked up by keys of the form
 * "controlName.Property". Four CheckedChanged handlers are attached, each after every property of
 * its own control has been assigned, so this setup does not invoke them.
 */
using ZENMETOR.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_STOREOPTION_N : POSForm, IWizardForm
    {
        /// <summary>
        /// Contains no branching or logic, only property assignments, Controls.Add calls and event
        /// subscriptions. It must run once per form instance, because calling it a second time
        /// would subscribe each of the four CheckedChanged handlers again, and every later toggle
        /// would then run that handler twice.
        /// </summary>
        private void InitializeComponentPart4 ()
        {
            // Reads the resources embedded for F_SET_STOREOPTION_N. GetObject returns null for a
            // key absent from an existing resource set, and the (Image) cast passes that null
            // through. A renamed control whose resource keys were not renamed therefore ends up
            // with a null Icon or CheckedIcon instead of an exception being thrown.
            ComponentResourceManager componentResourceManager1 = new ComponentResourceManager(typeof (F_SET_STOREOPTION_N));
            // The right-hand column starts at x=517 and reuses the left column's row positions.
            // This checkbox at y=40 lines up with chkPersonOrdering_d, chkDineInMinOrdAmt at y=74
            // lines up with chkPersionAcceptingPayment_d, and the posLabel1 row at y=108 lines up
            // with chkInputQuantity_d.
            chkDEnablePassChangeWaiter.Location = new Point(517, 40);
            chkDEnablePassChangeWaiter.Name = "chkDEnablePassChangeWaiter";
            chkDEnablePassChangeWaiter.Size = new Size(459, 28);
            chkDEnablePassChangeWaiter.TabIndex = 411;
            // With TabStop false the Tab key skips this control. Its TabIndex of 411 only affects
            // keyboard order if TabStop is set to true. The same holds for every checkbox here
            // that sets TabStop to false.
            chkDEnablePassChangeWaiter.TabStop = false;
            chkDEnablePassChangeWaiter.TagEx = null;
            chkDEnablePassChangeWaiter.Text = "Enable password to change table's waiter";
            chkDEnablePassChangeWaiter.TextAlign = ContentAlignment.MiddleLeft;
            // posLabel1 and txtDefaultAllowedPeriod share the row at y=108 and are both 30 pixels
            // high. The label spans x=545 to 739, and the box starts six pixels later at 745. The
            // box ends at 745+73=818, the same right edge as chkDineInMinOrdAmt (517+301=818), so
            // the column has one straight right border.
            posLabel1.Export = false;
            // Labels use the three-argument Font constructor, whose unit is also points. It gives
            // the same 9.75-point bold Tahoma as the five-argument form used for the checkboxes,
            // differing only in the GDI character set that is passed.
            posLabel1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            posLabel1.ForeColor = Color.Navy;
            posLabel1.IsFlexible = false;
            posLabel1.Location = new Point(545, 108);
            posLabel1.Name = "posLabel1";
            posLabel1.Size = new Size(194, 30);
            posLabel1.TabIndex = 410;
            posLabel1.Tag = "6641";
            posLabel1.Text = "Default Allowed Period";
            posLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // The box starts disabled and showing "5". The user cannot type into it until Enabled
            // is set to true. Its starting value depends only on the Text assignment below, not on
            // anything the user has entered.
            txtDefaultAllowedPeriod.BackColor = Color.White;
            txtDefaultAllowedPeriod.BASDCODE = "";
            // With CausesValidation false, moving focus into this box does not raise Validating on
            // the control that had focus before. A check placed in another control's Validating
            // event will not run when the user clicks here.
            txtDefaultAllowedPeriod.CausesValidation = false;
            txtDefaultAllowedPeriod.Enabled = false;
            txtDefaultAllowedPeriod.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
            txtDefaultAllowedPeriod.ForeColor = Color.Navy;
            txtDefaultAllowedPeriod.FORMATSTRING = null;
            txtDefaultAllowedPeriod.HideSelection = false;
            txtDefaultAllowedPeriod.Location = new Point(745, 108);
            // The mask comes from casting the integer 5 to POSMaskEdit.PMask rather than naming a
            // member. If that enum is renumbered, this box and tbQSeveAutoClosePeriod both switch
            // to whatever mask then holds the value 5, without any compile error.
            txtDefaultAllowedPeriod.Masked = (POSMaskEdit.PMask)5;
            // MaxLength 2 caps the entry at two characters, which is less than the five that
            // tbQSeveAutoClosePeriod allows. The starting text "5" is one character, so it fits
            // either limit.
            txtDefaultAllowedPeriod.MaxLength = 2;
            txtDefaultAllowedPeriod.Name = "txtDefaultAllowedPeriod";
            txtDefaultAllowedPeriod.NoEnter = false;
            txtDefaultAllowedPeriod.Size = new Size(73, 30);
            txtDefaultAllowedPeriod.TabIndex = 409;
            txtDefaultAllowedPeriod.TabStop = false;
            txtDefaultAllowedPeriod.Text = "5";
            txtDefaultAllowedPeriod.TextAlign = HorizontalAlignment.Right;
            txtDefaultAllowedPeriod.WordWrap = false;
            // Checked and CheckState are set as a matching pair, false with Unchecked here.
            // chkTipAdjustment_d sets the opposite pair, true with Checked. Changing one of the
            // pair without the other leaves the two properties stating different starting states
            // for the same control.
            chkDineInMinOrdAmt.BackColor = Color.Transparent;
            chkDineInMinOrdAmt.Checked = false;
            chkDineInMinOrdAmt.CheckedBackgroundImage = null;
            // Each check control takes two separate images from the resource set, one for
            // CheckedIcon and one for Icon, both keyed by the control's Name. The Name assignment
            // a few lines below must keep matching the prefix of these keys.
            chkDineInMinOrdAmt.CheckedIcon = (Image) componentResourceManager1.GetObject("chkDineInMinOrdAmt.CheckedIcon");
            chkDineInMinOrdAmt.CheckState = CheckState.Unchecked;
            chkDineInMinOrdAmt.DisableImage = null;
            chkDineInMinOrdAmt.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkDineInMinOrdAmt.ForeColor = Color.Navy;
            chkDineInMinOrdAmt.Icon = (Image) componentResourceManager1.GetObject("chkDineInMinOrdAmt.Icon");
            chkDineInMinOrdAmt.LanguageID = "6594";
            chkDineInMinOrdAmt.Location = new Point(517, 74);
            chkDineInMinOrdAmt.Name = "chkDineInMinOrdAmt";
            chkDineInMinOrdAmt.Size = new Size(301, 28);
            chkDineInMinOrdAmt.TabIndex = 9;
            chkDineInMinOrdAmt.TabStop = false;
            chkDineInMinOrdAmt.TagEx = null;
            chkDineInMinOrdAmt.Text = "Apply minimum order amount on tables";
            chkDineInMinOrdAmt.TextAlign = ContentAlignment.MiddleLeft;
            // Subscribed only after Checked = false and all other properties are assigned, so
            // setting up this control does not call chkDineInMinOrdAmt_CheckedChanged. Moving this
            // line above the Checked assignment would make the handler run during initialisation
            // whenever that assignment changes the value.
            chkDineInMinOrdAmt.CheckedChanged += new EventHandler(chkDineInMinOrdAmt_CheckedChanged);
            // chkUseClearTable at y=209, this checkbox at 243 and chkTableSearch at 277 continue
            // the left column below chkInputGuest_d at 142. They leave a 67-pixel gap and then
            // resume the 34-pixel step. Their TabIndex values 5, 6 and 7 follow the same
            // top-to-bottom order.
            chkQuickSettlement.BackColor = Color.Transparent;
            chkQuickSettlement.Checked = false;
            chkQuickSettlement.CheckedBackgroundImage = null;
            chkQuickSettlement.CheckedIcon = (Image) componentResourceManager1.GetObject("chkQuickSettlement.CheckedIcon");
            chkQuickSettlement.CheckState = CheckState.Unchecked;
            chkQuickSettlement.DisableImage = null;
            chkQuickSettlement.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkQuickSettlement.ForeColor = Color.Navy;
            chkQuickSettlement.Icon = (Image) componentResourceManager1.GetObject("chkQuickSettlement.Icon");
            chkQuickSettlement.LanguageID = "5953";
            chkQuickSettlement.Location = new Point(10, 243);
            chkQuickSettlement.Name = "chkQuickSettlement";
            chkQuickSettlement.Size = new Size(459, 28);
            chkQuickSettlement.TabIndex = 6;
            chkQuickSettlement.TabStop = false;
            chkQuickSettlement.TagEx = null;
            chkQuickSettlement.Text = "Use Quick Settlement";
            chkQuickSettlement.TextAlign = ContentAlignment.MiddleLeft;
            chkTableSearch.BackColor = Color.Transparent;
            chkTableSearch.Checked = false;
            chkTableSearch.CheckedBackgroundImage = null;
            chkTableSearch.CheckedIcon = (Image) componentResourceManager1.GetObject("chkTableSearch.CheckedIcon");
            chkTableSearch.CheckState = CheckState.Unchecked;
            chkTableSearch.DisableImage = null;
            chkTableSearch.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkTableSearch.ForeColor = Color.Navy;
            chkTableSearch.Icon = (Image) componentResourceManager1.GetObject("chkTableSearch.Icon");
            chkTableSearch.LanguageID = "5954";
            chkTableSearch.Location = new Point(10, 277);
            chkTableSearch.Name = "chkTableSearch";
            chkTableSearch.Size = new Size(459, 28);
            chkTableSearch.TabIndex = 7;
            chkTableSearch.TabStop = false;
            chkTableSearch.TagEx = null;
            chkTableSearch.Text = "Use Table Search";
            chkTableSearch.TextAlign = ContentAlignment.MiddleLeft;
            chkUseClearTable.BackColor = Color.Transparent;
            chkUseClearTable.Checked = false;
            chkUseClearTable.CheckedBackgroundImage = null;
            chkUseClearTable.CheckedIcon = (Image) componentResourceManager1.GetObject("chkUseClearTable.CheckedIcon");
            chkUseClearTable.CheckState = CheckState.Unchecked;
            chkUseClearTable.DisableImage = null;
            chkUseClearTable.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkUseClearTable.ForeColor = Color.Navy;
            chkUseClearTable.Icon = (Image) componentResourceManager1.GetObject("chkUseClearTable.Icon");
            chkUseClearTable.LanguageID = "5804";
            chkUseClearTable.Location = new Point(10, 209);
            chkUseClearTable.Name = "chkUseClearTable";
            chkUseClearTable.Size = new Size(459, 28);
            chkUseClearTable.TabIndex = 5;
            chkUseClearTable.TabStop = false;
            chkUseClearTable.TagEx = null;
            chkUseClearTable.Text = "Use Auto Clear Table";
            chkUseClearTable.TextAlign = ContentAlignment.MiddleLeft;
            // Anchoring Top, Left and Right keeps both side edges at fixed distances from the
            // parent's sides. The 459-pixel width therefore grows or shrinks with the parent's
            // width, while the top stays at y=74 and the height at 28.
            chkPersionAcceptingPayment_d.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkPersionAcceptingPayment_d.BackColor = Color.Transparent;
            chkPersionAcceptingPayment_d.Checked = false;
            chkPersionAcceptingPayment_d.CheckedBackgroundImage = null;
            chkPersionAcceptingPayment_d.CheckedIcon = (Image) componentResourceManager1.GetObject("chkPersionAcceptingPayment_d.CheckedIcon");
            chkPersionAcceptingPayment_d.CheckState = CheckState.Unchecked;
            chkPersionAcceptingPayment_d.DisableImage = null;
            chkPersionAcceptingPayment_d.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkPersionAcceptingPayment_d.ForeColor = Color.Navy;
            chkPersionAcceptingPayment_d.Icon = (Image) componentResourceManager1.GetObject("chkPersionAcceptingPayment_d.Icon");
            chkPersionAcceptingPayment_d.LanguageID = "1402";
            // The five `_d` checkboxes stack at x=10 on a 34-pixel pitch, which is the 28-pixel
            // height plus a 6-pixel gap. From the top they are chkManualTip_d at 6,
            // chkPersonOrdering_d at 40, this one at 74, chkInputQuantity_d at 108 and
            // chkInputGuest_d at 142. Their TabIndex values run 0 to 4 in that same order.
            chkPersionAcceptingPayment_d.Location = new Point(10, 74);
            chkPersionAcceptingPayment_d.Name = "chkPersionAcceptingPayment_d";
            chkPersionAcceptingPayment_d.Size = new Size(459, 28);
            chkPersionAcceptingPayment_d.TabIndex = 2;
            chkPersionAcceptingPayment_d.TabStop = false;
            chkPersionAcceptingPayment_d.TagEx = null;
            chkPersionAcceptingPayment_d.Text = "Display Name of Persion Accepting Payment";
            chkPersionAcceptingPayment_d.TextAlign = ContentAlignment.MiddleLeft;
            chkInputQuantity_d.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkInputQuantity_d.BackColor = Color.Transparent;
            chkInputQuantity_d.Checked = false;
            chkInputQuantity_d.CheckedBackgroundImage = null;
            chkInputQuantity_d.CheckedIcon = (Image) componentResourceManager1.GetObject("chkInputQuantity_d.CheckedIcon");
            chkInputQuantity_d.CheckState = CheckState.Unchecked;
            chkInputQuantity_d.DisableImage = null;
            chkInputQuantity_d.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkInputQuantity_d.ForeColor = Color.Navy;
            chkInputQuantity_d.Icon = (Image) componentResourceManager1.GetObject("chkInputQuantity_d.Icon");
            chkInputQuantity_d.LanguageID = "1398";
            chkInputQuantity_d.Location = new Point(10, 108);
            chkInputQuantity_d.Name = "chkInputQuantity_d";
            chkInputQuantity_d.Size = new Size(459, 28);
            chkInputQuantity_d.TabIndex = 3;
            chkInputQuantity_d.TabStop = false;
            chkInputQuantity_d.TagEx = null;
            chkInputQuantity_d.Text = "Input Quantity";
            chkInputQuantity_d.TextAlign = ContentAlignment.MiddleLeft;
            chkInputGuest_d.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkInputGuest_d.BackColor = Color.Transparent;
            chkInputGuest_d.Checked = false;
            chkInputGuest_d.CheckedBackgroundImage = null;
            chkInputGuest_d.CheckedIcon = (Image) componentResourceManager1.GetObject("chkInputGuest_d.CheckedIcon");
            chkInputGuest_d.CheckState = CheckState.Unchecked;
            chkInputGuest_d.DisableImage = null;
            chkInputGuest_d.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkInputGuest_d.ForeColor = Color.Navy;
            chkInputGuest_d.Icon = (Image) componentResourceManager1.GetObject("chkInputGuest_d.Icon");
            chkInputGuest_d.LanguageID = "1397";
            chkInputGuest_d.Location = new Point(10, 142);
            chkInputGuest_d.Name = "chkInputGuest_d";
            chkInputGuest_d.Size = new Size(459, 28);
            chkInputGuest_d.TabIndex = 4;
            chkInputGuest_d.TabStop = false;
            chkInputGuest_d.TagEx = null;
            chkInputGuest_d.Text = "Input # of Guests when ordering";
            chkInputGuest_d.TextAlign = ContentAlignment.MiddleLeft;
            chkPersonOrdering_d.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkPersonOrdering_d.BackColor = Color.Transparent;
            chkPersonOrdering_d.Checked = false;
            chkPersonOrdering_d.CheckedBackgroundImage = null;
            chkPersonOrdering_d.CheckedIcon = (Image) componentResourceManager1.GetObject("chkPersonOrdering_d.CheckedIcon");
            chkPersonOrdering_d.CheckState = CheckState.Unchecked;
            chkPersonOrdering_d.DisableImage = null;
            chkPersonOrdering_d.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkPersonOrdering_d.ForeColor = Color.Navy;
            chkPersonOrdering_d.Icon = (Image) componentResourceManager1.GetObject("chkPersonOrdering_d.Icon");
            chkPersonOrdering_d.LanguageID = "1396";
            chkPersonOrdering_d.Location = new Point(10, 40);
            chkPersonOrdering_d.Name = "chkPersonOrdering_d";
            chkPersonOrdering_d.Size = new Size(459, 28);
            chkPersonOrdering_d.TabIndex = 1;
            chkPersonOrdering_d.TabStop = false;
            chkPersonOrdering_d.TagEx = null;
            chkPersonOrdering_d.Text = "Display Name of Person Ordering";
            chkPersonOrdering_d.TextAlign = ContentAlignment.MiddleLeft;
            // Unlike the other `_d` checkboxes, this one starts checked, disabled and hidden, and
            // it sits at y=550, well below the column. Hidden and disabled, it takes no user
            // input. Its Checked value stays true unless it is assigned from code.
            chkTipAdjustment_d.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkTipAdjustment_d.BackColor = Color.Transparent;
            chkTipAdjustment_d.Checked = true;
            chkTipAdjustment_d.CheckedBackgroundImage = null;
            chkTipAdjustment_d.CheckedIcon = (Image) componentResourceManager1.GetObject("chkTipAdjustment_d.CheckedIcon");
            chkTipAdjustment_d.CheckState = CheckState.Checked;
            chkTipAdjustment_d.DisableImage = null;
            chkTipAdjustment_d.Enabled = false;
            chkTipAdjustment_d.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkTipAdjustment_d.ForeColor = Color.Navy;
            chkTipAdjustment_d.Icon = (Image) componentResourceManager1.GetObject("chkTipAdjustment_d.Icon");
            chkTipAdjustment_d.LanguageID = "1705";
            chkTipAdjustment_d.Location = new Point(10, 550);
            chkTipAdjustment_d.Name = "chkTipAdjustment_d";
            chkTipAdjustment_d.Size = new Size(459, 28);
            chkTipAdjustment_d.TabIndex = 8;
            chkTipAdjustment_d.TabStop = false;
            chkTipAdjustment_d.TagEx = null;
            chkTipAdjustment_d.Text = "Display Tip Adjustment";
            chkTipAdjustment_d.TextAlign = ContentAlignment.MiddleLeft;
            chkTipAdjustment_d.Visible = false;
            // This is the top row of the left column at y=6 with TabIndex 0, which puts it first
            // in the keyboard order if TabStop is enabled.
            chkManualTip_d.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkManualTip_d.BackColor = Color.Transparent;
            chkManualTip_d.Checked = false;
            chkManualTip_d.CheckedBackgroundImage = null;
            chkManualTip_d.CheckedIcon = (Image) componentResourceManager1.GetObject("chkManualTip_d.CheckedIcon");
            chkManualTip_d.CheckState = CheckState.Unchecked;
            chkManualTip_d.DisableImage = null;
            chkManualTip_d.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkManualTip_d.ForeColor = Color.Navy;
            chkManualTip_d.Icon = (Image) componentResourceManager1.GetObject("chkManualTip_d.Icon");
            chkManualTip_d.LanguageID = "1704";
            chkManualTip_d.Location = new Point(10, 6);
            chkManualTip_d.Name = "chkManualTip_d";
            chkManualTip_d.Size = new Size(459, 28);
            chkManualTip_d.TabIndex = 0;
            chkManualTip_d.TabStop = false;
            chkManualTip_d.TagEx = null;
            chkManualTip_d.Text = "Display Manual Gratuity";
            chkManualTip_d.TextAlign = ContentAlignment.MiddleLeft;
            // The tab page receives its twelve direct children in this order. WinForms places the
            // first control added at the front of the z-order, so pbLineTextPanel14 draws above
            // any later sibling it overlaps, and chkManualTip_q, added last, sits at the back.
            tabQuickServe.BackColor = Color.Gainsboro;
            tabQuickServe.BackgroundImageLayout = ImageLayout.None;
            tabQuickServe.Controls.Add(pbLineTextPanel14);
            tabQuickServe.Controls.Add(lbl);
            tabQuickServe.Controls.Add(chkCustomerRecentOrderQS);
            tabQuickServe.Controls.Add(list_QServeAllowChangingOrderType);
            tabQuickServe.Controls.Add(groupBox1);
            tabQuickServe.Controls.Add(chkPersionAcceptingPayment_q);
            tabQuickServe.Controls.Add(chkInputQuantity_q);
            tabQuickServe.Controls.Add(chkInputGuest_q);
            tabQuickServe.Controls.Add(chkPersonOrdering_q);
            tabQuickServe.Controls.Add(chkEmployeeTip_q);
            tabQuickServe.Controls.Add(chkTipAdjustment_q);
            tabQuickServe.Controls.Add(chkManualTip_q);
            // A TabControl sizes and positions its pages to its own display area. These values
            // therefore describe the 982x588 space that the children's coordinates were laid out
            // against, and are not a place the page can be moved to.
            tabQuickServe.Location = new Point(4, 40);
            tabQuickServe.Name = "tabQuickServe";
            tabQuickServe.Padding = new Padding(3);
            tabQuickServe.Size = new Size(982, 588);
            tabQuickServe.TabIndex = 1;
            tabQuickServe.Text = "Quick Serve";
            // Holds the order-closing block: a heading label at y=11, three radio controls at
            // y=37, 71 and 105 on a 34-pixel step, and panel12 at y=137, just below the last
            // radio's bottom edge at 105+28=133. The panel's rectangle runs from (528,355) to
            // (972,575), ending 10 pixels inside the page's 982 width and 13 above its 588 height.
            pbLineTextPanel14.BackColor = Color.Transparent;
            pbLineTextPanel14.BaseColor = Color.Transparent;
            pbLineTextPanel14.Controls.Add(panel12);
            pbLineTextPanel14.Controls.Add(rdoQServeCloseEvenIfBalance);
            pbLineTextPanel14.Controls.Add(posLabel31);
            pbLineTextPanel14.Controls.Add(rdoQServeCloseAfterPaymentOrders);
            pbLineTextPanel14.Controls.Add(rdoQServeDontCloseOrders);
            // FromArgb with three arguments gives a fully opaque dark grey. pbLineTextPanel8 uses
            // the same line colour, a line width of 1 and a radius of 8, so the two framed blocks
            // match.
            pbLineTextPanel14.LineColor = Color.FromArgb(42, 42, 42);
            pbLineTextPanel14.LineWidth = 1f;
            pbLineTextPanel14.Location = new Point(528, 355);
            pbLineTextPanel14.Name = "pbLineTextPanel14";
            pbLineTextPanel14.Radius = 8;
            pbLineTextPanel14.Size = new Size(444, 220);
            pbLineTextPanel14.TabIndex = 539;
            // Starts hidden. A hidden parent hides all of its descendants, so the heading, the
            // three closing radios, panel12 and the auto-close period box stay off screen until
            // this panel's Visible becomes true, whatever Visible values they hold themselves.
            pbLineTextPanel14.Visible = false;
            // panel12 groups the auto-close checkbox, the L-shaped marker panel1, the period box
            // and its two labels, so they move together inside pbLineTextPanel14. All their
            // coordinates are measured from panel12's own corner at (8,137), not from the tab
            // page.
            panel12.Controls.Add(chQServeAutoCloseOpenOrders);
            panel12.Controls.Add(panel1);
            panel12.Controls.Add(tbQSeveAutoClosePeriod);
            panel12.Controls.Add(posLabel23);
            panel12.Controls.Add(posLabel22);
            panel12.Location = new Point(8, 137);
            panel12.Name = "panel12";
            panel12.Size = new Size(433, 80);
            panel12.TabIndex = 534;
            chQServeAutoCloseOpenOrders.BackColor = Color.Transparent;
            chQServeAutoCloseOpenOrders.Checked = false;
            chQServeAutoCloseOpenOrders.CheckedBackgroundImage = null;
            chQServeAutoCloseOpenOrders.CheckedIcon = (Image) componentResourceManager1.GetObject("chQServeAutoCloseOpenOrders.CheckedIcon");
            chQServeAutoCloseOpenOrders.CheckState = CheckState.Unchecked;
            chQServeAutoCloseOpenOrders.DisableImage = null;
            chQServeAutoCloseOpenOrders.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chQServeAutoCloseOpenOrders.ForeColor = Color.Navy;
            chQServeAutoCloseOpenOrders.Icon = (Image) componentResourceManager1.GetObject("chQServeAutoCloseOpenOrders.Icon");
            chQServeAutoCloseOpenOrders.LanguageID = "8402";
            // Placed at x=34, just right of panel1, which spans x=12 to 30. The L-shaped mark
            // therefore sits against the checkbox's left edge, and the checkbox is indented from
            // the radio controls above, which start at x=11 in the enclosing panel.
            chQServeAutoCloseOpenOrders.Location = new Point(34, 3);
            chQServeAutoCloseOpenOrders.Name = "chQServeAutoCloseOpenOrders";
            chQServeAutoCloseOpenOrders.Size = new Size(396, 28);
            chQServeAutoCloseOpenOrders.TabIndex = 533;
            chQServeAutoCloseOpenOrders.TabStop = false;
            chQServeAutoCloseOpenOrders.TagEx = null;
            chQServeAutoCloseOpenOrders.Text = "Auto close open orders when balance = 0";
            chQServeAutoCloseOpenOrders.TextAlign = ContentAlignment.MiddleLeft;
            // Attached once this checkbox's properties are all set, so the Checked = false
            // assignment above cannot call chQServeAutoCloseOpenOrders_CheckedChanged. The handler
            // first runs when the user, or code after initialisation, changes the checked state.
            chQServeAutoCloseOpenOrders.CheckedChanged += new EventHandler(chQServeAutoCloseOpenOrders_CheckedChanged);
            // panel1 is an 18x16 box holding two one-pixel black panels. panel2 is a vertical line
            // at x=0 running from y=0 to 15. panel3 is a horizontal line at y=15 running from x=0
            // to 17. Together they draw an L whose corner is panel1's bottom-left pixel at (0,15).
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(panel3);
            panel1.Location = new Point(12, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(18, 16);
            panel1.TabIndex = 538;
            // Anchoring Top and Bottom stretches this vertical line with panel1's height. panel3's
            // Left and Right anchors stretch the horizontal line with panel1's width, so the L
            // keeps its corner and proportions if panel1 is resized.
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            panel2.BackColor = Color.Black;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(1, 16);
            panel2.TabIndex = 530;
            panel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel3.BackColor = Color.Black;
            panel3.Location = new Point(0, 15);
            panel3.Name = "panel3";
            panel3.Size = new Size(18, 1);
            panel3.TabIndex = 529;
            // This row inside panel12 reads left to right: posLabel23 spans x=62 to 256, this box
            // starts at 262 and ends at 335, and posLabel22 begins at 350. The 21-pixel-high
            // posLabel22 at y=42 is vertically centred on the 30-pixel box at y=37, since
            // 37+(30-21)/2 = 41.5.
            tbQSeveAutoClosePeriod.BackColor = Color.White;
            tbQSeveAutoClosePeriod.BASDCODE = "";
            tbQSeveAutoClosePeriod.CausesValidation = false;
            // Starts disabled, like txtDefaultAllowedPeriod, but accepts up to five characters
            // against that box's two, although both are 73 pixels wide. Because it lives inside
            // the hidden pbLineTextPanel14, it stays invisible even once enabled, until that panel
            // is shown.
            tbQSeveAutoClosePeriod.Enabled = false;
            tbQSeveAutoClosePeriod.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
            tbQSeveAutoClosePeriod.ForeColor = Color.Navy;
            tbQSeveAutoClosePeriod.FORMATSTRING = null;
            tbQSeveAutoClosePeriod.HideSelection = false;
            tbQSeveAutoClosePeriod.Location = new Point(262, 37);
            tbQSeveAutoClosePeriod.Masked = (POSMaskEdit.PMask)5;
            tbQSeveAutoClosePeriod.MaxLength = 5;
            tbQSeveAutoClosePeriod.Name = "tbQSeveAutoClosePeriod";
            tbQSeveAutoClosePeriod.NoEnter = false;
            tbQSeveAutoClosePeriod.Size = new Size(73, 30);
            tbQSeveAutoClosePeriod.TabIndex = 534;
            tbQSeveAutoClosePeriod.TabStop = false;
            tbQSeveAutoClosePeriod.Text = "5";
            tbQSeveAutoClosePeriod.TextAlign = HorizontalAlignment.Right;
            tbQSeveAutoClosePeriod.WordWrap = false;
            posLabel23.Export = false;
            posLabel23.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            posLabel23.ForeColor = Color.Navy;
            posLabel23.IsFlexible = false;
            posLabel23.Location = new Point(62, 37);
            posLabel23.Name = "posLabel23";
            posLabel23.Size = new Size(194, 30);
            posLabel23.TabIndex = 535;
            posLabel23.Tag = "8403";
            posLabel23.Text = "Close after payment with";
            posLabel23.TextAlign = ContentAlignment.MiddleLeft;
            posLabel22.Export = false;
            posLabel22.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            posLabel22.ForeColor = Color.Navy;
            posLabel22.IsFlexible = false;
            posLabel22.Location = new Point(350, 42);
            posLabel22.Name = "posLabel22";
            posLabel22.Size = new Size(107, 21);
            posLabel22.TabIndex = 536;
            posLabel22.Tag = "2174";
            posLabel22.Text = "Minutes";
            posLabel22.TextAlign = ContentAlignment.MiddleLeft;
            // Of the three closing radios, only rdoQServeCloseAfterPaymentOrders is given Checked
            // = true here. This one starts disabled, and rdoQServeDontCloseOrders leaves Checked
            // unassigned, so its starting state is the control's own default.
            rdoQServeCloseEvenIfBalance.BackColor = Color.Transparent;
            rdoQServeCloseEvenIfBalance.CheckedBackgroundImage = null;
            // All five radio controls in this method share this colour pair (OrangeRed and
            // LightSalmon), 9-point bold Tahoma, ImageAboveText and UseVisualStyleBackColor.
            // Changing one of them alone makes its look differ from the rest.
            rdoQServeCloseEvenIfBalance.CheckedForeColor = Color.OrangeRed;
            rdoQServeCloseEvenIfBalance.CheckedIcon = (Image) componentResourceManager1.GetObject("rdoQServeCloseEvenIfBalance.CheckedIcon");
            rdoQServeCloseEvenIfBalance.Enabled = false;
            rdoQServeCloseEvenIfBalance.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            rdoQServeCloseEvenIfBalance.ForeColor = Color.LightSalmon;
            rdoQServeCloseEvenIfBalance.Icon = (Image) componentResourceManager1.GetObject("rdoQServeCloseEvenIfBalance.Icon");
            rdoQServeCloseEvenIfBalance.LanguageID = "8406";
            rdoQServeCloseEvenIfBalance.Location = new Point(11, 71);
            rdoQServeCloseEvenIfBalance.Name = "rdoQServeCloseEvenIfBalance";
            rdoQServeCloseEvenIfBalance.Size = new Size(385, 28);
            rdoQServeCloseEvenIfBalance.TabIndex = 463;
            rdoQServeCloseEvenIfBalance.Tag = "";
            rdoQServeCloseEvenIfBalance.Text = "Allow close orders even if there's a balance";
            rdoQServeCloseEvenIfBalance.TextAlignment = ContentAlignment.MiddleLeft;
            rdoQServeCloseEvenIfBalance.TextImageRelation = TextImageRelation.ImageAboveText;
            rdoQServeCloseEvenIfBalance.UseVisualStyleBackColor = true;
            // The section headings posLabel31 and posLabel14 use black text and the same 322x21
            // size, which sets them apart from the navy labels placed next to input fields.
            posLabel31.Export = false;
            posLabel31.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            posLabel31.ForeColor = Color.Black;
            posLabel31.IsFlexible = false;
            posLabel31.Location = new Point(12, 11);
            posLabel31.Name = "posLabel31";
            posLabel31.Size = new Size(322, 21);
            posLabel31.TabIndex = 462;
            posLabel31.Tag = "8407";
            posLabel31.Text = "Order Closing Stratigy";
            posLabel31.TextAlign = ContentAlignment.MiddleLeft;
            // This is the one closing radio set both Checked and TabStop true when the form is
            // built, so it holds the block's starting selection.
            rdoQServeCloseAfterPaymentOrders.BackColor = Color.Transparent;
            rdoQServeCloseAfterPaymentOrders.Checked = true;
            rdoQServeCloseAfterPaymentOrders.CheckedBackgroundImage = null;
            rdoQServeCloseAfterPaymentOrders.CheckedForeColor = Color.OrangeRed;
            rdoQServeCloseAfterPaymentOrders.CheckedIcon = (Image) componentResourceManager1.GetObject("rdoQServeCloseAfterPaymentOrders.CheckedIcon");
            rdoQServeCloseAfterPaymentOrders.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            rdoQServeCloseAfterPaymentOrders.ForeColor = Color.LightSalmon;
            rdoQServeCloseAfterPaymentOrders.Icon = (Image) componentResourceManager1.GetObject("rdoQServeCloseAfterPaymentOrders.Icon");
            rdoQServeCloseAfterPaymentOrders.LanguageID = "8405";
            rdoQServeCloseAfterPaymentOrders.Location = new Point(11, 37);
            rdoQServeCloseAfterPaymentOrders.Name = "rdoQServeCloseAfterPaymentOrders";
            rdoQServeCloseAfterPaymentOrders.Size = new Size(385, 28);
            rdoQServeCloseAfterPaymentOrders.TabIndex = 459;
            rdoQServeCloseAfterPaymentOrders.TabStop = true;
            rdoQServeCloseAfterPaymentOrders.Tag = "";
            rdoQServeCloseAfterPaymentOrders.Text = "Close automatically after receiving payment";
            rdoQServeCloseAfterPaymentOrders.TextAlignment = ContentAlignment.MiddleLeft;
            rdoQServeCloseAfterPaymentOrders.TextImageRelation = TextImageRelation.ImageAboveText;
            rdoQServeCloseAfterPaymentOrders.UseVisualStyleBackColor = true;
            rdoQServeDontCloseOrders.BackColor = Color.Transparent;
            rdoQServeDontCloseOrders.CheckedBackgroundImage = null;
            rdoQServeDontCloseOrders.CheckedForeColor = Color.OrangeRed;
            rdoQServeDontCloseOrders.CheckedIcon = (Image) componentResourceManager1.GetObject("rdoQServeDontCloseOrders.CheckedIcon");
            rdoQServeDontCloseOrders.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            rdoQServeDontCloseOrders.ForeColor = Color.LightSalmon;
            rdoQServeDontCloseOrders.Icon = (Image) componentResourceManager1.GetObject("rdoQServeDontCloseOrders.Icon");
            rdoQServeDontCloseOrders.LanguageID = "8404";
            rdoQServeDontCloseOrders.Location = new Point(11, 105);
            rdoQServeDontCloseOrders.Name = "rdoQServeDontCloseOrders";
            rdoQServeDontCloseOrders.Size = new Size(385, 28);
            rdoQServeDontCloseOrders.TabIndex = 458;
            rdoQServeDontCloseOrders.Tag = "";
            rdoQServeDontCloseOrders.Text = "Do not close orders after receiving payment";
            rdoQServeDontCloseOrders.TextAlignment = ContentAlignment.MiddleLeft;
            rdoQServeDontCloseOrders.TextImageRelation = TextImageRelation.ImageAboveText;
            rdoQServeDontCloseOrders.UseVisualStyleBackColor = true;
            // Of the three closing radios, only this one gets a CheckedChanged subscription in
            // this method. It is attached after the control's other properties, so nothing
            // assigned here invokes rdoQServeDontCloseOrders_CheckedChanged.
            rdoQServeDontCloseOrders.CheckedChanged += new EventHandler(rdoQServeDontCloseOrders_CheckedChanged);
            // lbl sits at x=11, y=273 to 294 and captions the checked list that begins at y=301
            // below it, leaving a 7-pixel gap between caption and list.
            lbl.Export = false;
            lbl.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            lbl.ForeColor = Color.Navy;
            lbl.IsFlexible = false;
            lbl.Location = new Point(11, 273);
            lbl.Name = "lbl";
            lbl.Size = new Size(431, 21);
            lbl.TabIndex = 460;
            lbl.Tag = "7345";
            lbl.Text = "Allow changing the order type in order screen";
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            // Starts at y=242, directly under groupBox1, whose bottom edge is 146+96=242, so the
            // checkbox and the group box touch without overlapping.
            chkCustomerRecentOrderQS.BackColor = Color.Transparent;
            chkCustomerRecentOrderQS.Checked = false;
            chkCustomerRecentOrderQS.CheckedBackgroundImage = null;
            chkCustomerRecentOrderQS.CheckedIcon = (Image) componentResourceManager1.GetObject("chkCustomerRecentOrderQS.CheckedIcon");
            chkCustomerRecentOrderQS.CheckState = CheckState.Unchecked;
            chkCustomerRecentOrderQS.DisableImage = null;
            chkCustomerRecentOrderQS.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkCustomerRecentOrderQS.ForeColor = Color.Navy;
            chkCustomerRecentOrderQS.Icon = (Image) componentResourceManager1.GetObject("chkCustomerRecentOrderQS.Icon");
            chkCustomerRecentOrderQS.LanguageID = "7036";
            chkCustomerRecentOrderQS.Location = new Point(14, 242);
            chkCustomerRecentOrderQS.Name = "chkCustomerRecentOrderQS";
            chkCustomerRecentOrderQS.Size = new Size(476, 28);
            chkCustomerRecentOrderQS.TabIndex = 457;
            chkCustomerRecentOrderQS.TabStop = false;
            chkCustomerRecentOrderQS.TagEx = null;
            chkCustomerRecentOrderQS.Text = "Display Customer's Recent Orders History";
            chkCustomerRecentOrderQS.TextAlign = ContentAlignment.MiddleLeft;
            // CheckOnClick makes one click toggle an item's check box. Without it, the first click
            // only selects the item and a second click toggles it. The list spans x=14 to 453 and
            // y=301 to 503.
            list_QServeAllowChangingOrderType.CheckOnClick = true;
            list_QServeAllowChangingOrderType.FormattingEnabled = true;
            list_QServeAllowChangingOrderType.Location = new Point(14, 301);
            list_QServeAllowChangingOrderType.Name = "list_QServeAllowChangingOrderType";
            list_QServeAllowChangingOrderType.Size = new Size(439, 202);
            list_QServeAllowChangingOrderType.TabIndex = 459;
            // groupBox1 frames pbLineTextPanel8 at (6,26), which leaves the top strip free for the
            // group box's caption. The inner panel ends at 26+64=90, six pixels above the group
            // box's 96-pixel bottom.
            groupBox1.Controls.Add(pbLineTextPanel8);
            groupBox1.Location = new Point(10, 146);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(476, 96);
            groupBox1.TabIndex = 456;
            groupBox1.TabStop = false;
            groupBox1.Tag = "1056";
            groupBox1.Text = "Customer Information";
            pbLineTextPanel8.BackColor = Color.Transparent;
            pbLineTextPanel8.BaseColor = Color.Transparent;
            // chkCustomerInfoQS is added before posLabel14, and earlier additions sit in front.
            // Where the checkbox at (3,7) and the label at (6,7) overlap, the checkbox is drawn on
            // top.
            pbLineTextPanel8.Controls.Add(rdoCustomerMandatoryQS);
            pbLineTextPanel8.Controls.Add(chkCustomerInfoQS);
            pbLineTextPanel8.Controls.Add(posLabel14);
            pbLineTextPanel8.Controls.Add(rdoCustomerOptionalQS);
            pbLineTextPanel8.LineColor = Color.FromArgb(42, 42, 42);
            pbLineTextPanel8.LineWidth = 1f;
            pbLineTextPanel8.Location = new Point(6, 26);
            pbLineTextPanel8.Name = "pbLineTextPanel8";
            pbLineTextPanel8.Radius = 8;
            pbLineTextPanel8.Size = new Size(464, 64);
            pbLineTextPanel8.TabIndex = 461;
            // The two customer radios share the row at y=33, under the checkbox row at y=7.
            // Mandatory spans x=3 to 111 and Optional spans x=204 to 295, both within
            // pbLineTextPanel8's 464-pixel width.
            rdoCustomerMandatoryQS.BackColor = Color.Transparent;
            rdoCustomerMandatoryQS.Checked = true;
            rdoCustomerMandatoryQS.CheckedBackgroundImage = null;
            rdoCustomerMandatoryQS.CheckedForeColor = Color.OrangeRed;
            rdoCustomerMandatoryQS.CheckedIcon = (Image) componentResourceManager1.GetObject("rdoCustomerMandatoryQS.CheckedIcon");
            rdoCustomerMandatoryQS.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            rdoCustomerMandatoryQS.ForeColor = Color.LightSalmon;
            rdoCustomerMandatoryQS.Icon = (Image) componentResourceManager1.GetObject("rdoCustomerMandatoryQS.Icon");
            rdoCustomerMandatoryQS.LanguageID = "6721";
            rdoCustomerMandatoryQS.Location = new Point(3, 33);
            rdoCustomerMandatoryQS.Name = "rdoCustomerMandatoryQS";
            rdoCustomerMandatoryQS.Size = new Size(108, 28);
            rdoCustomerMandatoryQS.TabIndex = 457;
            rdoCustomerMandatoryQS.TabStop = true;
            rdoCustomerMandatoryQS.Tag = "";
            rdoCustomerMandatoryQS.Text = "Mandatory";
            rdoCustomerMandatoryQS.TextAlignment = ContentAlignment.MiddleLeft;
            rdoCustomerMandatoryQS.TextImageRelation = TextImageRelation.ImageAboveText;
            rdoCustomerMandatoryQS.UseVisualStyleBackColor = true;
            chkCustomerInfoQS.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkCustomerInfoQS.BackColor = Color.Transparent;
            chkCustomerInfoQS.Checked = false;
            chkCustomerInfoQS.CheckedBackgroundImage = null;
            chkCustomerInfoQS.CheckedIcon = (Image) componentResourceManager1.GetObject("chkCustomerInfoQS.CheckedIcon");
            chkCustomerInfoQS.CheckState = CheckState.Unchecked;
            chkCustomerInfoQS.DisableImage = null;
            chkCustomerInfoQS.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkCustomerInfoQS.ForeColor = Color.Navy;
            chkCustomerInfoQS.Icon = (Image) componentResourceManager1.GetObject("chkCustomerInfoQS.Icon");
            chkCustomerInfoQS.LanguageID = "6720";
            chkCustomerInfoQS.Location = new Point(3, 7);
            chkCustomerInfoQS.Name = "chkCustomerInfoQS";
            chkCustomerInfoQS.Size = new Size(458, 28);
            chkCustomerInfoQS.TabIndex = 456;
            chkCustomerInfoQS.TabStop = false;
            // This checkbox carries a Tag as well as a LanguageID. Its LanguageID "6720" equals
            // posLabel14's Tag, and both controls show the same Text.
            chkCustomerInfoQS.Tag = "6175";
            chkCustomerInfoQS.TagEx = null;
            chkCustomerInfoQS.Text = "Input Customer Information When Ordering";
            chkCustomerInfoQS.TextAlign = ContentAlignment.MiddleLeft;
            // chkCustomerInfoQS_CheckedChanged is hooked after Checked = false is assigned, so the
            // initial unchecked state does not reach it. The handler first runs on a later change
            // of the checked state.
            chkCustomerInfoQS.CheckedChanged += new EventHandler(chkCustomerInfoQS_CheckedChanged);
            posLabel14.Export = false;
            posLabel14.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            posLabel14.ForeColor = Color.Black;
            posLabel14.IsFlexible = false;
            posLabel14.Location = new Point(6, 7);
            posLabel14.Name = "posLabel14";
            posLabel14.Size = new Size(322, 21);
            posLabel14.TabIndex = 461;
            posLabel14.Tag = "6720";
            posLabel14.Text = "Input Customer Information When Ordering";
            posLabel14.TextAlign = ContentAlignment.MiddleLeft;
            rdoCustomerOptionalQS.BackColor = Color.Transparent;
            rdoCustomerOptionalQS.Checked = true;
            rdoCustomerOptionalQS.CheckedBackgroundImage = null;
            rdoCustomerOptionalQS.CheckedForeColor = Color.OrangeRed;
            rdoCustomerOptionalQS.CheckedIcon = (Image) componentResourceManager1.GetObject("rdoCustomerOptionalQS.CheckedIcon");
            rdoCustomerOptionalQS.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            rdoCustomerOptionalQS.ForeColor = Color.LightSalmon;
            rdoCustomerOptionalQS.Icon = (Image) componentResourceManager1.GetObject("rdoCustomerOptionalQS.Icon");
            rdoCustomerOptionalQS.LanguageID = "6722";
            rdoCustomerOptionalQS.Location = new Point(204, 33);
            rdoCustomerOptionalQS.Name = "rdoCustomerOptionalQS";
            rdoCustomerOptionalQS.Size = new Size(91, 28);
            rdoCustomerOptionalQS.TabIndex = 458;
            rdoCustomerOptionalQS.TabStop = true;
            rdoCustomerOptionalQS.Tag = "";
            rdoCustomerOptionalQS.Text = "Optional";
            rdoCustomerOptionalQS.TextAlignment = ContentAlignment.MiddleLeft;
            rdoCustomerOptionalQS.TextImageRelation = TextImageRelation.ImageAboveText;
            rdoCustomerOptionalQS.UseVisualStyleBackColor = true;
            chkPersionAcceptingPayment_q.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkPersionAcceptingPayment_q.BackColor = Color.Transparent;
            chkPersionAcceptingPayment_q.Checked = false;
            chkPersionAcceptingPayment_q.CheckedBackgroundImage = null;
            chkPersionAcceptingPayment_q.CheckedIcon = (Image) componentResourceManager1.GetObject("chkPersionAcceptingPayment_q.CheckedIcon");
            chkPersionAcceptingPayment_q.CheckState = CheckState.Unchecked;
            chkPersionAcceptingPayment_q.DisableImage = null;
            chkPersionAcceptingPayment_q.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkPersionAcceptingPayment_q.ForeColor = Color.Navy;
            chkPersionAcceptingPayment_q.Icon = (Image) componentResourceManager1.GetObject("chkPersionAcceptingPayment_q.Icon");
            // This checkbox and chkInputQuantity_q reuse the LanguageID, Text and Location of
            // their `_d` counterparts, here "1402" and (10,74). They differ in width, 476 against
            // 459, so the Quick Serve column lines up with groupBox1's 476-pixel width.
            chkPersionAcceptingPayment_q.LanguageID = "1402";
            chkPersionAcceptingPayment_q.Location = new Point(10, 74);
            chkPersionAcceptingPayment_q.Name = "chkPersionAcceptingPayment_q";
            chkPersionAcceptingPayment_q.Size = new Size(476, 28);
            chkPersionAcceptingPayment_q.TabIndex = 2;
            chkPersionAcceptingPayment_q.TabStop = false;
            chkPersionAcceptingPayment_q.TagEx = null;
            chkPersionAcceptingPayment_q.Text = "Display Name of Persion Accepting Payment";
            chkPersionAcceptingPayment_q.TextAlign = ContentAlignment.MiddleLeft;
            chkInputQuantity_q.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkInputQuantity_q.BackColor = Color.Transparent;
            chkInputQuantity_q.Checked = false;
            chkInputQuantity_q.CheckedBackgroundImage = null;
            chkInputQuantity_q.CheckedIcon = (Image) componentResourceManager1.GetObject("chkInputQuantity_q.CheckedIcon");
            chkInputQuantity_q.CheckState = CheckState.Unchecked;
            chkInputQuantity_q.DisableImage = null;
            chkInputQuantity_q.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkInputQuantity_q.ForeColor = Color.Navy;
            chkInputQuantity_q.Icon = (Image) componentResourceManager1.GetObject("chkInputQuantity_q.Icon");
            chkInputQuantity_q.LanguageID = "1398";
            chkInputQuantity_q.Location = new Point(10, 108);
            chkInputQuantity_q.Name = "chkInputQuantity_q";
            chkInputQuantity_q.Size = new Size(476, 28);
            chkInputQuantity_q.TabIndex = 3;
            chkInputQuantity_q.TabStop = false;
            chkInputQuantity_q.TagEx = null;
            chkInputQuantity_q.Text = "Input Quantity";
            chkInputQuantity_q.TextAlign = ContentAlignment.MiddleLeft;
            // Unlike chkInputGuest_d, which leaves Enabled unassigned at y=142, this copy starts
            // disabled at y=477 with TabIndex 6, while sharing that checkbox's LanguageID "1397"
            // and text. Its 476x28 rectangle spans y=477 to 505, within the 588-pixel height of
            // the page.
            chkInputGuest_q.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkInputGuest_q.BackColor = Color.Transparent;
            chkInputGuest_q.Checked = false;
            chkInputGuest_q.CheckedBackgroundImage = null;
            chkInputGuest_q.CheckedIcon = (Image) componentResourceManager1.GetObject("chkInputGuest_q.CheckedIcon");
            chkInputGuest_q.CheckState = CheckState.Unchecked;
            chkInputGuest_q.DisableImage = null;
            chkInputGuest_q.Enabled = false;
            chkInputGuest_q.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkInputGuest_q.ForeColor = Color.Navy;
            chkInputGuest_q.Icon = (Image) componentResourceManager1.GetObject("chkInputGuest_q.Icon");
            chkInputGuest_q.LanguageID = "1397";
            chkInputGuest_q.Location = new Point(10, 477);
            chkInputGuest_q.Name = "chkInputGuest_q";
            chkInputGuest_q.Size = new Size(476, 28);
            chkInputGuest_q.TabIndex = 6;
            chkInputGuest_q.TabStop = false;
            chkInputGuest_q.TagEx = null;
            chkInputGuest_q.Text = "Input # of Guests when ordering";
            chkInputGuest_q.TextAlign = ContentAlignment.MiddleLeft;
        }
    }
}
