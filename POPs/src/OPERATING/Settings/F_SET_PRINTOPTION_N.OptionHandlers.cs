/*
 * Event handlers of the print-option settings form keep dependent controls consistent while the
 * user edits. The dot-matrix page-size combos for orders and receipts enable, disable, recolour or
 * clear the options that depend on the chosen size. Other handlers add a custom barcode format,
 * preview a price format, and tie notification and tax-breakdown sub-options to their parent. Two
 * groups of check buttons are linked to a single option that excludes them: setting that option
 * clears the group, and changes in the group clear that option. During bulk changes the opposing
 * handlers are detached so the cleared values do not feed back into each other.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR;
using ZENMETOR.Util;
using POPs.OPERATING;
using POPs.UTIL;
using POPs.OPERATING.Settings.UserControls;
using DatabaseHelper;
using RenneRix.Models;
using System;
using System.Net.Mail;
using Newtonsoft.Json;
using System.Linq;
using System.Net.Mime;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Settings
{
    // ReSharper disable once InconsistentNaming
    public partial class F_SET_PRINTOPTION_N : POSForm, IWizardForm
    {
        /// <summary>
        /// Reacts to the order page-size choice. A numeric value drives margins, footer and
        /// header-letter options. A non-empty non-numeric string enables the header-letter options,
        /// and anything else disables them. Across these handlers, Navy text marks an enabled
        /// option and SteelBlue a disabled one.
        /// </summary>
        private void cboMatrixPageSizeOrd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cboMatrixPageSizeOrd.SelectedValue?.ToString()) && int.TryParse(cboMatrixPageSizeOrd.SelectedValue.ToString(), out int pageSize))
            {
                pnlDotMatrixHeaderOrder.Enabled = chkDotMatrixPrintOnHeadLetterOrder.Enabled = clsUtil.str2int32(cboMatrixPageSizeRcp.SelectedValue) == 2;
                // Size 1 turns off margins and footer and resets them to zero margins and an empty
                // footer, so no stale values are kept. For example, switching from 2 to 1 clears a
                // footer that was typed earlier.
                if (pageSize == 1)
                {
                    pnlMatrixOrdMargin.Enabled = txtMatrixFooterMsgOrd.Enabled = false;
                    txtMatrixTopMarginOrd.Text = txtMatrixBottomMarginOrd.Text = "0.000";
                    txtMatrixFooterMsgOrd.Text = "";
                }
                else
                {
                    pnlMatrixOrdMargin.Enabled = txtMatrixFooterMsgOrd.Enabled = true;
                }
                // Only size 2 allows the header-letter options. Any other size also wipes both
                // header texts, so they can't be saved while the panel is disabled.
                if (pageSize == 2)
                {
                    pnlDotMatrixHeaderOrder.Enabled = chkDotMatrixPrintOnHeadLetterOrder.Enabled = true;
                    chkDotMatrixPrintOnHeadLetterOrder.ForeColor = Color.Navy;
                }
                else
                {
                    txtDotMatrixPrimaryHeaderOrder.Text = txtDotMatrixSecondaryHeaderOrder.Text = string.Empty;
                    pnlDotMatrixHeaderOrder.Enabled = chkDotMatrixPrintOnHeadLetterOrder.Enabled = false;
                    chkDotMatrixPrintOnHeadLetterOrder.ForeColor = Color.SteelBlue;
                }
            }
            else if (!string.IsNullOrWhiteSpace(cboMatrixPageSizeOrd.SelectedValue?.ToString()) && cboMatrixPageSizeOrd.SelectedValue is string)
            {
                pnlDotMatrixHeaderOrder.Enabled = chkDotMatrixPrintOnHeadLetterOrder.Enabled = true;
                chkDotMatrixPrintOnHeadLetterOrder.ForeColor = Color.Navy;
            }
            else
            {
                pnlDotMatrixHeaderOrder.Enabled = chkDotMatrixPrintOnHeadLetterOrder.Enabled = false;
                chkDotMatrixPrintOnHeadLetterOrder.ForeColor = Color.SteelBlue;
            }
        }

        /// <summary>
        /// Receipt counterpart of the order handler. Size 2 unlocks the header-letter panel,
        /// sequence-number printing and user-defined discount groups; other numeric sizes lock
        /// them. The enabled state and colour are set together from the same comparison.
        /// </summary>
        private void cboMatrixPageSizeRcp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cboMatrixPageSizeRcp.SelectedValue?.ToString()) && int.TryParse(cboMatrixPageSizeRcp.SelectedValue.ToString(), out int pageSize))
            {
                pnlDotMatrixHeaderReceipt.Enabled = chkDotMatrixPrintOnHeadLetterReceipt.Enabled = clsUtil.str2int32(cboMatrixPageSizeRcp.SelectedValue) == 2;
                chkDotNetMatrixPrintSeqNumber.Enabled = clsUtil.str2int32(cboMatrixPageSizeRcp.SelectedValue) == 2;
                chkPrintUserDefinedDiscountGroups.Enabled = clsUtil.str2int32(cboMatrixPageSizeRcp.SelectedValue) == 2;
                chkPrintUserDefinedDiscountGroups.ForeColor = chkDotNetMatrixPrintSeqNumber.ForeColor = chkDotMatrixPrintOnHeadLetterReceipt.ForeColor = clsUtil.str2int32(cboMatrixPageSizeRcp.SelectedValue) == 2 ? Color.Navy : Color.SteelBlue;
            }
            else if (!string.IsNullOrWhiteSpace(cboMatrixPageSizeRcp.SelectedValue?.ToString()) && cboMatrixPageSizeRcp.SelectedValue is string)
            {
                pnlDotMatrixHeaderReceipt.Enabled = chkDotMatrixPrintOnHeadLetterReceipt.Enabled = true;
                chkDotNetMatrixPrintSeqNumber.Enabled = true;
                chkPrintUserDefinedDiscountGroups.Enabled = true;
                chkPrintUserDefinedDiscountGroups.ForeColor = chkDotNetMatrixPrintSeqNumber.ForeColor = chkDotMatrixPrintOnHeadLetterReceipt.ForeColor = Color.Navy;
            }
            else
            {
                pnlDotMatrixHeaderReceipt.Enabled = chkDotMatrixPrintOnHeadLetterReceipt.Enabled = false;
                chkDotNetMatrixPrintSeqNumber.Enabled = false;
                chkPrintUserDefinedDiscountGroups.Enabled = false;
                chkPrintUserDefinedDiscountGroups.ForeColor = chkDotNetMatrixPrintSeqNumber.ForeColor = chkDotMatrixPrintOnHeadLetterReceipt.ForeColor = Color.SteelBlue;
            }
        }

        /// <summary>
        /// The last combo item acts as an entry to type a custom format rather than a format
        /// itself. Picking it prompts for text, and the prompt's validator rejects input that
        /// contains neither "Q" nor "W".
        /// </summary>
        private void cbBarcodeFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            var c = (ComboBox)sender;
            if (c.SelectedIndex == c.Items.Count - 1)
            {
                var barcodeFormat = PME_Common.InputText(msgTextId: 7241, hint: 7240, validationDelegate: (str) =>
                {
                    if (!str.Contains("Q") && !str.Contains("W"))
                    {
                        PME_Common.ShowMessageDialog(7769);
                        return false;
                    }
                    return true;
                });
                // A cancelled or blank entry clears the selection. That change fires this handler
                // again, but index -1 is never the last item, so the prompt does not reopen.
                if (string.IsNullOrWhiteSpace(barcodeFormat))
                {
                    c.SelectedIndex = -1;
                    return;
                }
                // The new format goes in at the selected position, ahead of the entry item.
                // Stepping the index back lands on a position that is no longer the last item, so
                // re-entering this handler does nothing more.
                c.Items.Insert(c.SelectedIndex, barcodeFormat);
                c.SelectedIndex = c.SelectedIndex - 1;
            }
        }

        /// <summary>
        /// The combo text gives a count of decimal digits. The label preview keeps only that many
        /// trailing characters of ex behind a dot. A count of 0, or one equal to ex's length, shows
        /// ex unchanged.
        /// </summary>
        private void cbFormatPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as ComboBox;
            int index = clsUtil.str2int32(combo.Text);
            if (index == 0 || index == ex.Length)
            {
                lblFormatPriceExample.Text = ex;
            }
            else
            {
                // Insert places the dot before the last index characters, and Remove then drops
                // everything before the dot. For a string "12345" and 2: Insert(3, ".") gives
                // "123.45", and Remove(0, 3) leaves ".45".
                lblFormatPriceExample.Text = ex.Insert(ex.Length - index, ".").Remove(0, ex.Length - index);
            }
        }

        /// <summary>
        /// Hiding cashier-out details clears every detail option, and unchecking it changes
        /// nothing. Only PBIconCheckedButton controls directly in tabPage1 have their handler
        /// detached.
        /// </summary>
        private void chkHideCashierOutDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHideCashierOutDetails.Checked)
            {
                // The query is lazy, so it is evaluated separately for the detach loop and the
                // re-attach loop. Both loops see the same controls as long as tabPage1 is not
                // changed in between.
                var controlEnumerable = tabPage1.Controls.OfType<PBIconCheckedButton>().Where(m => m.Name != "chkHideCashierOutDetails");
                foreach (var item in controlEnumerable)
                {
                    // Without detaching, each cleared option would run
                    // chkPrintCashierOut_CheckedChanged. Detach and re-attach must stay paired,
                    // because attaching twice would make the handler run twice per change.
                    item.CheckedChanged -= chkPrintCashierOut_CheckedChanged;
                }
                chkPrintGratuityReportAfterCashierOut.Checked = chkPrintDiscountReportAfterCashierOut.Checked = chkPrintCashUnitAfterCashierOut.Checked = chkPrintCompCashierOut.Checked = chkCashInOut.Checked = chkSalesTotal.Checked = chkTenderedFromSales.Checked = chkSalesByServiceProvider.Checked = chkPartialPaid.Checked = chkOtherActivity.Checked = chkGiftCard.Checked = chkHouseAccountSummary.Checked = chkPrintSalesItem.Checked = false;
                foreach (var item in controlEnumerable)
                {
                    item.CheckedChanged += chkPrintCashierOut_CheckedChanged;
                }
            }

        }

        /// <summary>
        /// Any one of the thirteen detail options being checked cancels the hide option. If all are
        /// unchecked, the hide option is left as it is.
        /// </summary>
        private void chkPrintCashierOut_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrintGratuityReportAfterCashierOut.Checked || chkPrintDiscountReportAfterCashierOut.Checked || chkPrintCashUnitAfterCashierOut.Checked || chkPrintCompCashierOut.Checked || chkCashInOut.Checked || chkSalesTotal.Checked || chkTenderedFromSales.Checked || chkSalesByServiceProvider.Checked || chkPartialPaid.Checked || chkOtherActivity.Checked || chkGiftCard.Checked || chkHouseAccountSummary.Checked || chkPrintSalesItem.Checked)
            {
                // The hide option's own handler is detached while it is unchecked here, so setting
                // it does not trigger a second round of event handling.
                chkHideCashierOutDetails.CheckedChanged -= chkHideCashierOutDetails_CheckedChanged;
                chkHideCashierOutDetails.Checked = false;
                chkHideCashierOutDetails.CheckedChanged += chkHideCashierOutDetails_CheckedChanged;
            }
        }
        /// <summary>
        /// Amount-and-barcode-only mode clears all 22 order options. The shared handler is detached
        /// around the clearing, because otherwise each cleared option would immediately switch this
        /// mode back off.
        /// </summary>
        private void chkOrdPrintAmtAndBarcodeOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOrdPrintAmtAndBarcodeOnly.Checked)
            {
                RemoveOrderCheckEvent();
                chkCustomerKitchenMemo.Checked = chkCustomerInstantNote.Checked = chkCutomerOrderModifierPrice.Checked = chkCustomerOrderPrintSN.Checked = chkCustomerOrderPrintUnitPrice.Checked = chkCustomerOrderPrintCurrencySymbol.Checked = chkCustomerOrderHideSubTotal.Checked = chkOrderComplimentaryOrgPrice.Checked = chkOrderPrintVatSummary.Checked = chkPrintLogo_cop.Checked = pbIconCheckedButtonCustBarcode.Checked = chkPrintCombineMove_cop.Checked = chkOrderMenuName.Checked = chkDueAmount.Checked = chkCutomerOrderCounter.Checked = chkCustomerLineSperate.Checked = chkCustomerGuest.Checked = chkCustomerOrderStationNo.Checked = chkCustomerPrintCheckInTime.Checked = chkCustomerPrintCheckOutTime.Checked = chkCustomerPrintTableChargeType.Checked = chkCustomerPrintFreeTime.Checked = false;
                EnableOrderCheckEvent();
            }
        }

        /// <summary>
        /// Shared by all 22 order options. Any change to one of them, checked or unchecked, turns
        /// off amount-and-barcode-only mode.
        /// </summary>
        private void chkOrderPrintVatSummary_CheckedChanged(object sender, EventArgs e)
        {
            if (((PBIconCheckedButton)sender) != null)
            {
                chkOrdPrintAmtAndBarcodeOnly.Checked = false;
            }
        }

        /// <summary>
        /// Detaches the shared handler from exactly the 22 controls that
        /// chkOrdPrintAmtAndBarcodeOnly clears. The list must match EnableOrderCheckEvent one to
        /// one, and any option added to the clearing statement belongs in both lists.
        /// </summary>
        private void RemoveOrderCheckEvent()
        {
            chkCustomerKitchenMemo.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerInstantNote.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCutomerOrderModifierPrice.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerOrderPrintSN.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerOrderPrintUnitPrice.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerOrderPrintCurrencySymbol.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerOrderHideSubTotal.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkOrderComplimentaryOrgPrice.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkOrderPrintVatSummary.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkPrintLogo_cop.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            pbIconCheckedButtonCustBarcode.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkPrintCombineMove_cop.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkOrderMenuName.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkDueAmount.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCutomerOrderCounter.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerLineSperate.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerGuest.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerOrderStationNo.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerPrintCheckInTime.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerPrintCheckOutTime.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerPrintTableChargeType.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerPrintFreeTime.CheckedChanged -= chkOrderPrintVatSummary_CheckedChanged;
        }

        /// <summary>
        /// Re-attaches the shared handler to the same 22 controls. Call it only after
        /// RemoveOrderCheckEvent; otherwise the handler would be attached twice and run twice per
        /// change.
        /// </summary>
        private void EnableOrderCheckEvent()
        {
            chkCustomerKitchenMemo.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerInstantNote.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCutomerOrderModifierPrice.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerOrderPrintSN.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerOrderPrintUnitPrice.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerOrderPrintCurrencySymbol.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerOrderHideSubTotal.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkOrderComplimentaryOrgPrice.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkOrderPrintVatSummary.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkPrintLogo_cop.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            pbIconCheckedButtonCustBarcode.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkPrintCombineMove_cop.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkOrderMenuName.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkDueAmount.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCutomerOrderCounter.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerLineSperate.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerGuest.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerOrderStationNo.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerPrintCheckInTime.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerPrintCheckOutTime.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerPrintTableChargeType.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
            chkCustomerPrintFreeTime.CheckedChanged += chkOrderPrintVatSummary_CheckedChanged;
        }

        /// <summary>
        /// The notify-on selector is usable only while failure notification is on.
        /// </summary>
        private void chNotifyPrintFailed_CheckedChanged(object sender, EventArgs e)
        {
            if (chNotifyPrintFailed.Checked)
            {
                cboNotifyOn.Enabled = true;
            }
            else
            {
                cboNotifyOn.Enabled = false;
            }
        }

        /// <summary>
        /// When the button reads unchecked at click time, the selector's drop-down control
        /// preselects this machine's POS id, taken from clsUtil.getposid(). That gives the option a
        /// default target.
        /// </summary>
        private void chNotifyPrintFailed_Click(object sender, EventArgs e)
        {
            if (!chNotifyPrintFailed.Checked)
            {
                var sel = cboNotifyOn.DropDownControl as SelectPOSMachine;
                sel.SelectPOS(clsUtil.getposid());
            }
        }

        /// <summary>
        /// Turning off the tax breakdown also turns off its sub-option that shows amounts before
        /// tax. Turning the breakdown on leaves the sub-option untouched.
        /// </summary>
        private void chkReciptTaxesBreakdown_CheckedChanged(object sender, EventArgs e)
        {
            var checkbox = sender as PBIconCheckedButton;
            if (checkbox != null && checkbox.Checked == false)
            {
                chkReciptTaxesBreakdownDisplayAmtBeforeTax.Checked = false;
            }
        }
    }
}
