/*
 * Keeps dependent print-option checkboxes consistent, prints a test QR code, and builds a
 * searchable copy of the printing-options tab. On a search click, SetAllButtonsToSearch walks the
 * enabled controls of tbPrintingOption. It clones standalone icon checkboxes and radio-button
 * panels, labels each clone with its tab's text, and passes the list to F_SEARCH_PRINT_OPTIONS.
 * Every clone has a CheckedChanged handler that copies its state onto the original control, so a
 * toggle in the search window changes the real setting. The remaining handlers enable radio groups
 * from a parent checkbox or force related checkboxes on or off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel.Helper;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PRINTOPTION_N : POSForm, IWizardForm
    {
        /// <summary>
        /// Checking the before-tax amount option forces the receipt tax breakdown on, since the
        /// amount is shown inside that breakdown. Unchecking it leaves the breakdown unchanged. A
        /// sender of any other type is ignored by the cast.
        /// </summary>
        private void chkReciptTaxesBreakdownDisplayAmtBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
            if (chk != null && chk.Checked)
            {
                chkReciptTaxesBreakdown.Checked = true;
            }
        }

        /// <summary>
        /// Paired with the handler below to keep one rule: the customer before-tax option can be
        /// checked only while the customer breakdown is checked. Setting Checked here raises the
        /// other handler, which does nothing on an unchecked state, so the two cannot loop.
        /// </summary>
        private void chkCustomerTaxesBreakdown_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
            if (chk != null && !chk.Checked)
            {
                chkCustomerTaxesBreakdownDisplayAmtBeforeTax.Checked = false;
            }
        }

        /// <summary>
        /// The reverse half of the rule: checking before-tax turns the breakdown on. The breakdown
        /// handler then sees a checked state and does nothing.
        /// </summary>
        private void chkCustomerTaxesBreakdownDisplayAmtBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
            if (chk != null && chk.Checked)
            {
                chkCustomerTaxesBreakdown.Checked = true;
            }
        }

        /// <summary>
        /// Sends a one-off receipt with a title and a sample e-invoice QR code to the "R00"
        /// printer, so the chosen QR size can be checked on paper.
        /// </summary>
        private void lblTestQREinvoiceSize_Click(object sender, EventArgs e)
        {
            try
            {
                var lstPrintData = new List<string[]>();
                // The port comes from configuration under key "R00", and the connection type is
                // USB.
                var printer = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", ZENMETOR.Util.clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.USB, "R00");
                // The builder appends print lines to lstPrintData, and that list is what PrintData
                // later sends.
                var receiptBuilder = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(lstPrintData);
                receiptBuilder.AddRichString("Test (KSA Einvoice QR)", null, 3, Alignment.Middle, "", null);

                // Maps the combo index to a QR module size: 0→2, 1→3, 2→4. Any other index, such
                // as -1 when nothing is selected, keeps the default of 3.
                int qRSize = 3;
                switch (cboReceiptEinvoiceQrSize.SelectedIndex)
                {
                    case 0: qRSize = 2; break;
                    case 1: qRSize = 3; break;
                    case 2: qRSize = 4; break;
                }

                // The QR payload is built from the arguments 1, 1 and the current time, not from a
                // real sale.
                receiptBuilder.AddQRCode(DorteRel.Helper.KSAEInvoiceUtils.BuildQR_Phase1(1, 1, DateTime.Now), qRSize, Alignment.Middle, false);

                printer.PrintData(lstPrintData, 1);
                printer.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported through the generic error dialog, and nothing
                // is rethrown.
                clsUtil.writeerrlog(ex.ToString(), true);
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Rebuilds the clone list on each click and opens the search window modeless, with this
        /// form as its owner.
        /// </summary>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            List<F_SEARCH_PRINT_OPTIONS.ControlData> controlList = SetAllButtonsToSearch();
            F_SEARCH_PRINT_OPTIONS searchPage = new F_SEARCH_PRINT_OPTIONS(controlList);
            searchPage.Show(this);
        }

        /// <summary>
        /// Returns the clones that F_SEARCH_PRINT_OPTIONS displays, each paired with the text of
        /// the TabPage that holds the original.
        /// </summary>
        private List<F_SEARCH_PRINT_OPTIONS.ControlData> SetAllButtonsToSearch()
        {
            // This resource manager reads the designer resources of F_SET_STOREOPTION_N. Here it
            // supplies only the checkbox icons in GenerateNewPBIconCheckedButton.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SET_STOREOPTION_N));
            List<F_SEARCH_PRINT_OPTIONS.ControlData> listControlData = new List<F_SEARCH_PRINT_OPTIONS.ControlData>();
            try
            {
                // Only enabled controls of these four types are collected, so options disabled by
                // their parent checkbox do not show up in search results.
                IEnumerable<Control> result = tbPrintingOption.GetAllControls(typeof(RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton), typeof(RENRAVEL.CustomControl.Panels.PBLineTextPanel), typeof(Panel), typeof(POSPanel))
                                .Where(m => m.Enabled);

                if (result != null)
                {
                    foreach (Control controlInResult in result)
                    {
                        // The group label is the Text of the last TabPage returned by GetAncestor
                        // for this control.
                        string groupBoxName = controlInResult.GetAncestor<TabPage>().Last().Text;

                        // Exact type comparison, so a control whose runtime type only derives from
                        // one of these types matches none of the branches and is skipped.
                        if (controlInResult.GetType() == typeof(RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton))
                        {
                            // Checkboxes whose direct parent is a PBLineTextPanel are not cloned.
                            if (controlInResult?.Parent.GetType() != typeof(RENRAVEL.CustomControl.Panels.PBLineTextPanel))
                            {
                                RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton newPbIconCheckButton =
                                    GenerateNewPBIconCheckedButton((RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)controlInResult, resources);
                                listControlData.Add(new F_SEARCH_PRINT_OPTIONS.ControlData(newPbIconCheckButton, groupBoxName));
                            }
                        }
                        else if (controlInResult.GetType() == typeof(Panel))
                        {

                            // A plain Panel is cloned only if it directly contains a radio button.
                            // The copy keeps name, size and tab index, but not location, and gets
                            // a single border.
                            Panel pnlControlInResult = (Panel)controlInResult;
                            if (IsPanelHasRadioButtonChild(pnlControlInResult))
                            {
                                Panel pnlNewPanel = new Panel()
                                {
                                    Name = pnlControlInResult.Name,
                                    Size = pnlControlInResult.Size,
                                    TabIndex = pnlControlInResult.TabIndex,
                                    BorderStyle = BorderStyle.FixedSingle
                                };

                                // Only radio buttons and POSLabels are carried over. Any other
                                // child of the source panel is left out of the copy.
                                foreach (Control control in pnlControlInResult?.Controls)
                                {
                                    RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton pbIconRadioButton = control as RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton;
                                    if (pbIconRadioButton != null)
                                    {
                                        pnlNewPanel.Controls.Add(GenerateNewPBIconRadioButton(pbIconRadioButton, resources));
                                    }
                                    else
                                    {
                                        POSLabel lblLabelPanel = control as POSLabel;
                                        if (lblLabelPanel != null)
                                        {
                                            pnlNewPanel.Controls.Add(GenerateNewPOSLabel(lblLabelPanel, resources));
                                        }

                                    }
                                }
                                listControlData.Add(new F_SEARCH_PRINT_OPTIONS.ControlData(pnlNewPanel, groupBoxName));
                            }
                        }
                        else if (controlInResult.GetType() == typeof(POSPanel))
                        {

                            // Same cloning as the Panel branch, but the copy is created as a
                            // POSPanel.
                            POSPanel pnlControlInResult = (POSPanel)controlInResult;
                            if (IsPanelHasRadioButtonChild(pnlControlInResult))
                            {
                                Panel pnlNewPanel = new POSPanel()
                                {
                                    Name = pnlControlInResult.Name,
                                    Size = pnlControlInResult.Size,
                                    TabIndex = pnlControlInResult.TabIndex,
                                    BorderStyle = BorderStyle.FixedSingle
                                };

                                foreach (Control control in pnlControlInResult?.Controls)
                                {
                                    RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton pbIconRadioButton = control as RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton;
                                    if (pbIconRadioButton != null)
                                    {
                                        pnlNewPanel.Controls.Add(GenerateNewPBIconRadioButton(pbIconRadioButton, resources));
                                    }
                                    else
                                    {
                                        POSLabel lblLabelPanel = control as POSLabel;
                                        if (lblLabelPanel != null)
                                        {
                                            pnlNewPanel.Controls.Add(GenerateNewPOSLabel(lblLabelPanel, resources));
                                        }

                                    }
                                }
                                listControlData.Add(new F_SEARCH_PRINT_OPTIONS.ControlData(pnlNewPanel, groupBoxName));
                            }
                        }

                    }
                    return listControlData;
                }
                return listControlData;
            }
            catch
            {
                // On any exception the clones built so far are returned, so the search window may
                // open with a partial list and no error shown.
                return listControlData;
            }
        }

        /// <summary>
        /// Copies the clone's Checked state onto the original, which raises the original's own
        /// CheckedChanged handlers, such as the tax-breakdown rules above. Changes those handlers
        /// make to other originals are not copied back to the clones.
        /// </summary>
        private void CheckedChangeForNewButton(object sender, EventArgs e, RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton oldButton, RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton newButton)
        {
            if (newButton.Checked)
            {
                oldButton.Checked = true;
            }
            else if (!newButton.Checked)
            {
                oldButton.Checked = false;
            }
        }

        /// <summary>
        /// Radio counterpart of CheckedChangeForNewButton. When a clone becomes unchecked, its
        /// original is unchecked too.
        /// </summary>
        private void CheckedChangeForNewRadioButton(object sender, EventArgs e, RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton oldRadioButton, RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton newRadioButton)
        {
            if (newRadioButton.Checked)
            {
                oldRadioButton.Checked = true;
            }
            else if (!newRadioButton.Checked)
            {
                oldRadioButton.Checked = false;
            }
        }

        /// <summary>
        /// Builds a detached copy of an icon checkbox that copies layout, text, state and TagEx
        /// from the source.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton GenerateNewPBIconCheckedButton(RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkButton, ComponentResourceManager resources)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton newButton = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            newButton.BackColor = checkButton.BackColor;
            // Checked is set here, before the handler is attached further down, so copying the
            // initial state does not write back to the original.
            newButton.Checked = checkButton.Checked;
            newButton.CheckedBackgroundImage = null;
            // Both icons are read from the fixed resource keys of chkDisplayChangeAfterTender
            // rather than from the source button, so every cloned checkbox shows the same pair of
            // images.
            newButton.CheckedIcon = ((Image)(resources.GetObject("chkDisplayChangeAfterTender.CheckedIcon")));
            newButton.CheckState = checkButton.CheckState;
            newButton.DisableImage = null;
            newButton.Font = checkButton.Font;
            newButton.ForeColor = checkButton.ForeColor;
            newButton.Icon = ((Image)(resources.GetObject("chkDisplayChangeAfterTender.Icon")));
            newButton.LanguageID = checkButton.LanguageID;
            newButton.Location = checkButton.Location;
            newButton.Name = checkButton.Name;
            newButton.Size = checkButton.Size;
            newButton.TabIndex = checkButton.TabIndex;
            newButton.TabStop = checkButton.TabStop;
            newButton.TagEx = checkButton.TagEx;
            newButton.Text = checkButton.Text;
            newButton.TextAlign = checkButton.TextAlign;
            // The lambda captures both the source and the clone, linking the clone to the original
            // for as long as the clone exists.
            newButton.CheckedChanged += (sender, e) => CheckedChangeForNewButton(sender, e, checkButton, newButton);
            newButton.Visible = true;
            newButton.Enabled = checkButton.Enabled;

            return newButton;
        }

        /// <summary>
        /// Builds a detached copy of a radio button. Unlike the checkbox clone, its images and
        /// checked colours come straight from the source control.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton GenerateNewPBIconRadioButton(RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton oldRadioButton, ComponentResourceManager resources)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton newRadioButton = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            newRadioButton.BackColor = oldRadioButton.BackColor;
            // Copied before the handler is attached further down, so setting the initial state
            // does not touch the original.
            newRadioButton.Checked = oldRadioButton.Checked;
            newRadioButton.CheckedBackgroundImage = oldRadioButton.CheckedBackgroundImage;
            newRadioButton.CheckedForeColor = oldRadioButton.CheckedForeColor;
            newRadioButton.CheckedIcon = oldRadioButton.CheckedIcon;
            newRadioButton.Font = oldRadioButton.Font;
            newRadioButton.ForeColor = oldRadioButton.ForeColor;
            newRadioButton.Icon = oldRadioButton.Icon;
            newRadioButton.LanguageID = oldRadioButton.LanguageID;
            newRadioButton.Location = oldRadioButton.Location;
            newRadioButton.Name = oldRadioButton.Name;
            newRadioButton.Size = oldRadioButton.Size;
            newRadioButton.TabIndex = oldRadioButton.TabIndex;
            newRadioButton.TabStop = oldRadioButton.TabStop;
            newRadioButton.Tag = oldRadioButton.Tag;
            newRadioButton.Text = oldRadioButton.Text;
            newRadioButton.TextAlignment = oldRadioButton.TextAlignment;
            newRadioButton.TextImageRelation = oldRadioButton.TextImageRelation;
            newRadioButton.UseVisualStyleBackColor = oldRadioButton.UseVisualStyleBackColor;
            newRadioButton.Visible = true;
            // Links this clone to its own original only, so each radio option in a cloned panel
            // mirrors exactly one source option.
            newRadioButton.CheckedChanged += (sender, e) => CheckedChangeForNewRadioButton(sender, e, oldRadioButton, newRadioButton);
            newRadioButton.Enabled = oldRadioButton.Enabled;
            return newRadioButton;
        }

        /// <summary>
        /// Copies a label for display in a cloned panel. No event is wired, because labels carry no
        /// setting.
        /// </summary>
        private POSLabel GenerateNewPOSLabel(POSLabel oldLabel, ComponentResourceManager resources)
        {
            POSLabel newLabel = new POSLabel();
            newLabel.Export = oldLabel.Export;
            newLabel.Font = oldLabel.Font;
            newLabel.ForeColor = oldLabel.ForeColor;
            newLabel.Location = oldLabel.Location;
            newLabel.Name = oldLabel.Name;
            newLabel.Size = oldLabel.Size;
            newLabel.TabIndex = oldLabel.TabIndex;
            newLabel.Tag = oldLabel.Tag;
            newLabel.Text = oldLabel.Text;
            newLabel.TextAlign = oldLabel.TextAlign;
            return newLabel;
        }

        /// <summary>
        /// Looks only at direct children and returns true at the first PBIconRadioButton, so a
        /// radio button nested deeper does not count.
        /// </summary>
        private bool IsPanelHasRadioButtonChild(Panel panel)
        {
            foreach (Control control in panel?.Controls)
            {
                if (control is RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The three receipt discount grouping choices can be used only while printing discount
        /// details in the footer is checked.
        /// </summary>
        private void chkPrintDiscountDetailsInFooter_CheckedChanged(object sender, EventArgs e)
        {
            rdoReciptUserDefinedType.Enabled = rdoReciptCategoryName.Enabled = rdoReciptDiscountName.Enabled = chkReciptPrintDiscountDetailsInFooter.Checked;
        }

        /// <summary>
        /// Order-printout version of the same rule, with its own three grouping choices.
        /// </summary>
        private void chkOrderPrintDiscountDetailsInFooter_CheckedChanged(object sender, EventArgs e)
        {
            rdoOrderUserDefinedType.Enabled = rdoOrderCategoryName.Enabled = rdoOrderDiscountName.Enabled = chkOrderPrintDiscountDetailsInFooter.Checked;
        }
        private void pnlCenter_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The user-defined and group discount choices for the cashier-out printout follow this
        /// checkbox's state.
        /// </summary>
        private void ChkPrintCahsierOutDiscount_CheckedChanged(object sender, EventArgs e)
        {
            if (!ChkPrintCashierOutDiscount.Checked)
            {
                rdoUserDefinedDiscount.Enabled = false;
                rdoGroupDiscount.Enabled = false;
            }
            else
            {
                rdoUserDefinedDiscount.Enabled = true;
                rdoGroupDiscount.Enabled = true;
            }
        }

        /// <summary>
        /// Printing the receipt unit price without taxes turns off the below-item-name layout and
        /// forces the unit price on. Unchecking it changes nothing else.
        /// </summary>
        private void chkReceiptUnitPriceWithoutTaxes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReceiptUnitPriceWithoutTaxes.Checked)
            {
                // Clearing this box raises its handler, which does nothing on an unchecked state.
                chkReceiptPrintUnitPriceBellowItemName.Checked = false;
                chkReceiptUnitPrice.Checked = true;
            }
        }

        /// <summary>
        /// Order-printout version of the rule above, using the customer order checkboxes.
        /// </summary>
        private void chkOrderUnitPriceWithoutTaxes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOrderUnitPriceWithoutTaxes.Checked)
            {
                chkCustomerPrintUnitPriceBellowItemName.Checked = false;
                chkCustomerOrderPrintUnitPrice.Checked = true;
            }
        }

        /// <summary>
        /// Printing the price below the item name needs the customer unit price on. Checking it
        /// does not clear the without-taxes option.
        /// </summary>
        private void chkCustomerPrintUnitPriceBellowItemName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCustomerPrintUnitPriceBellowItemName.Checked)
            {
                chkCustomerOrderPrintUnitPrice.Checked = true;
            }
        }

        /// <summary>
        /// Receipt version: the below-name layout forces the receipt unit price on.
        /// </summary>
        private void chkReceiptPrintUnitPriceBellowItemName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReceiptPrintUnitPriceBellowItemName.Checked)
            {
                chkReceiptUnitPrice.Checked = true;
            }
        }

        /// <summary>
        /// The custom QR message box and its two print choices are editable only while adjusting
        /// the e-invoice QR message is checked.
        /// </summary>
        private void chkAdjustEInvoiceQRMSG_CheckedChanged(object sender, EventArgs e)
        {
            rdoPrintCustMsg.Enabled = tbCustomQRMessage.Enabled = rdoDontPrintMsg.Enabled = chkAdjustEInvoiceQRMSG.Checked;
        }

        private void chkSumQty_kop_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkSumQty_cop_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkSumQty_r_CheckedChanged(object sender, EventArgs e)
        {

        }
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only for an explicit Dispose call, that is,
            // when disposing is true and a container exists. The base class always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
