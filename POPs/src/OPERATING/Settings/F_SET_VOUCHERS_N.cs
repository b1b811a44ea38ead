/*
 * Loads the single voucher (cash back) settings record from OffersRepository into the controls,
 * keeps those controls consistent while the user edits, and writes them back as a new Voucher on
 * Save. A snapshot of control values taken with OperationsUtil.GetControl is kept in m_currentList
 * and compared on Close to decide whether to ask before leaving. The snapshot is refreshed after
 * loading and after each successful save. Check-changed handlers enforce the rules between
 * controls: QR and barcode printing exclude each other, Amount mode clears and disables the tax
 * and surcharge flags, and Menu Item mode disables the amount-type choice.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.UTIL;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_VOUCHERS_N : ZENMETOR.Util.POSForm
    {
        #region Variables

        /// <summary>
        /// Baseline of control values; btnClose_Click compares the live form against it to detect
        /// unsaved edits.
        /// </summary>
        private List<string> m_currentList;
        #endregion

        #region Forms Methods
        public F_SET_VOUCHERS_N()
        {
            InitializeComponent();
        }

        private void F_SET_VOUCHERS_N_Load(object sender, EventArgs e)
        {
            // Taken before LoadData so a baseline exists even if loading throws; LoadData replaces
            // it on success.
            m_currentList = OperationsUtil.GetControl(this);
            // Surcharge caption is built by inserting message 1376 into the format text of message
            // 7192.
            chkAfterSurcharge.Text = string.Format(clsConfig.getmsg(7192), clsConfig.getmsg(1376));
            LoadData();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Load Voucher Data from repository
        /// </summary>
        private void LoadData()
        {
            try
            {
                var voucher = OffersRepository.GetVoucher();
                // These Checked assignments can raise the CheckedChanged handlers wired in the
                // designer, so enabling and text formatting follow the loaded modes.
                switch (voucher.CalculatePer)
                {
                    case CalculatePer.PaidAmount:
                        rdoPaidAmount.Checked = true;
                        rdoMenuItem.Checked = false;
                        break;
                    case CalculatePer.MenuItems:
                        rdoMenuItem.Checked = true;
                        rdoPaidAmount.Checked = false;
                        break;
                    default:
                        break;
                }
                switch (voucher.CalculateBy)
                {
                    case CalculateBy.Percentage:
                        chkPercent.Checked = true;
                        break;
                    case CalculateBy.Amount:
                        chkAmount.Checked = true;
                        break;
                    default:
                        break;
                }
                // The value box is formatted for the chosen mode, so 12.5 shows as "12.50" in
                // Percent mode and in the store price format in Amount mode.
                if (chkPercent.Checked)
                {
                    txtPercent.Masked = POSMaskEdit.PMask.Decimal2;
                    txtPercent.FORMATSTRING = "#,##0.00";
                    txtPercent.Text = voucher.Percentage.ToString("#,##0.00");
                }
                else
                {
                    txtPercent.Masked = POSMaskEdit.PMask.Double;
                    txtPercent.FORMATSTRING = clsUtil.GetPriceFormat();
                    txtPercent.Text = voucher.Percentage.ToString(clsUtil.GetPriceFormat());
                }
                txtDays.Text = voucher.ValidityDays.ToString();
                txtMinOrdAmount.Text = voucher.MinOrdAmt.ToString(PME_Common.PriceFormat);
                // Set after the calculation mode, so the stored flags replace whatever
                // chkAmountType_CheckedChanged cleared for Amount mode, although the boxes stay
                // disabled then.
                chkAfterTax1.Checked = voucher.ApplyAfterTax1;
                chkAfterTax2.Checked = voucher.ApplyAfterTax2;
                chkAfterTax3.Checked = voucher.ApplyAfterTax3;
                chkAfterSurcharge.Checked = voucher.ApplyAfterSurcharge;
                // QRCode and Barcode each set only their own box; the handler for that box
                // unchecks the other one.
                switch (voucher.BarcodePrint)
                {
                    case BarcodePrintEnum.NoPrint:
                        chkPrintBarcode.Checked = chkPrintQR.Checked = false;
                        break;
                    case BarcodePrintEnum.QRCode:
                        chkPrintQR.Checked = true;
                        break;
                    case BarcodePrintEnum.Barcode:
                        chkPrintBarcode.Checked = true;
                        break;
                }
                chkPrintRef.Checked = voucher.PrintRef;
                txtPrintMsg.Text = voucher.PrintingMsg;
                chkCancelAfterRefund.Checked = voucher.CancelAfterRefund;
                // Re-snapshot after filling the controls so that the loaded values count as
                // unchanged.
                m_currentList = OperationsUtil.GetControl(this);
            }
            catch (Exception ex)
            {
                var msg = string.Empty;
                // The inner exception's message is used as a key for clsConfig.getmsg; a blank
                // result falls back to the generic error dialog, and the error is logged either
                // way.
                if (ex.InnerException != null)
                    msg = clsConfig.getmsg(ex.InnerException.Message);
                if (!string.IsNullOrWhiteSpace(msg))
                    PME_Common.ShowMessageDialog(msg);
                else
                    PME_Common.ShowDataProcessErrorDialog();

                clsUtil.L4NLogger.AppendLog("Error Loading Cash Back Settings", Log4NetLogger.LogType.ERROR, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // A true comparison closes at once with Cancel. Otherwise a confirmation dialog is
            // shown, and the form still closes, with OK if the dialog returned OK and with Cancel
            // for any other result.
            if (OperationsUtil.GetCompareResult(m_currentList, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the on-screen keyboard of the POS type for typing on touch screens.
            clsConfig.RunOSK(clsConfig.OSKType.POS);
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Save is refused unless this stored setting is non-blank, at least two characters
                // long and parses to a number from 10 to 9999. On failure it shows message 7661,
                // opens the store settings form and returns without saving.
                var versionValue = clsDBProcess.DBSelect("SELECT FILED2 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='133'", true).Trim();
                if (string.IsNullOrWhiteSpace(versionValue) || versionValue.Length < 2 || clsUtil.str2int32(versionValue) < 10 || clsUtil.str2int32(versionValue) > 9999)
                {
                    PME_Common.ShowMessageDialog(7661);
                    using (var f = new F_SET_STORE_N())
                    { f.ShowDialog(); }
                    return;
                }

                // Every field of the new voucher is read from the controls, so whatever the user
                // sees is what gets stored.
                var calcPer = rdoPaidAmount.Checked ? CalculatePer.PaidAmount : CalculatePer.MenuItems;
                var days = clsUtil.str2int32(txtDays.Text);
                var calcBy = chkPercent.Checked ? CalculateBy.Percentage : CalculateBy.Amount;
                // One box holds either a percentage or an amount; calcBy tells which.
                var percent = clsUtil.str2decimal(txtPercent.Text);
                var minOrdAmt = clsUtil.str2float(txtMinOrdAmount.Text, false);
                var afterTax1 = chkAfterTax1.Checked;
                var afterTax2 = chkAfterTax2.Checked;
                var afterTax3 = chkAfterTax3.Checked;
                var afterSurcharge = chkAfterSurcharge.Checked;
                BarcodePrintEnum barcodePrint;
                // QR is checked first, so it wins if both boxes are somehow checked.
                if (chkPrintQR.Checked)
                {
                    barcodePrint = BarcodePrintEnum.QRCode;
                }
                else if (chkPrintBarcode.Checked)
                {
                    barcodePrint = BarcodePrintEnum.Barcode;
                }
                else
                {
                    barcodePrint = BarcodePrintEnum.NoPrint;
                }
                var printRef = chkPrintRef.Checked;
                var printingMsg = txtPrintMsg.Text;
                var cancelAfterRefund = chkCancelAfterRefund.Checked;
                // All three tax flags come from the form, as loaded and shown in their check boxes.
                Voucher newVoucher = new Voucher(calcPer, days, calcBy, percent, minOrdAmt, afterTax1, afterTax2, afterTax3, afterSurcharge, barcodePrint, printRef, printingMsg, cancelAfterRefund);
                // After a successful save the baseline is refreshed, so Close does not report the
                // saved values as pending edits.
                OffersRepository.SaveVoucher(newVoucher);
                m_currentList = OperationsUtil.GetControl(this);
                PME_Common.ShowSaveSucessfulDialog();
            }
            catch (Exception ex)
            {
                // Same error handling as LoadData, except that the fallback is the save-failed
                // dialog.
                var msg = string.Empty;
                if (ex.InnerException != null)
                    msg = clsConfig.getmsg(ex.InnerException.Message);
                if (!string.IsNullOrWhiteSpace(msg))
                    PME_Common.ShowMessageDialog(msg);
                else
                    PME_Common.ShowSaveFailedDialog();

                clsUtil.L4NLogger.AppendLog("Error Saving Cash back options", Log4NetLogger.LogType.ERROR, ex);
            }
        }

        private void chkBarcodePrint_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the QR and barcode boxes; the sender's Name picks which partner to adjust.
            var lastSelected = (PBIconCheckedButton)sender;
            switch (lastSelected.Name)
            {
                case "chkPrintQR":
                    // The partner's handler is detached while it is changed, so unchecking it does
                    // not re-enter this method. It is re-attached afterwards.
                    chkPrintBarcode.CheckedChanged -= chkBarcodePrint_CheckedChanged;
                    if (chkPrintBarcode.Checked)
                    {
                        // Unchecks the partner only when the sender became checked: sender true
                        // gives partner false, while sender false leaves it true.
                        chkPrintBarcode.Checked = !lastSelected.Checked;
                    }

                    chkPrintBarcode.CheckedChanged += chkBarcodePrint_CheckedChanged;
                    break;
                case "chkPrintBarcode":
                    chkPrintQR.CheckedChanged -= chkBarcodePrint_CheckedChanged;
                    if (chkPrintQR.Checked)
                    {
                        chkPrintQR.Checked = !lastSelected.Checked;
                    }

                    chkPrintQR.CheckedChanged += chkBarcodePrint_CheckedChanged;
                    break;
                default:
                    break;
            }
            // With neither code printed, the reference is forced on and locked, so a voucher
            // always prints at least one identifier. Enabling any code frees the box again.
            if (!chkPrintQR.Checked && !chkPrintBarcode.Checked)
            {
                chkPrintRef.Checked = true;
                chkPrintRef.Enabled = false;
            }
            else
            {
                chkPrintRef.Enabled = true;
            }
        }

        /// <summary>
        /// Method for text box formatting and check box cleanning once user change amount type [Amount / Percent]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAmountType_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to both buttons, so it can run twice per switch. Each run depends only on
            // chkPercent.Checked, so repeated runs end in the same state.
            double amount = 0;
            if (chkPercent.Checked)
            {
                // The current text is parsed before the mask changes and reformatted for the new
                // mode, e.g. "5" becomes "5.00" in Percent mode.
                amount = clsUtil.str2float(txtPercent.Text, false);
                txtPercent.Masked = POSMaskEdit.PMask.Decimal2;
                txtPercent.FORMATSTRING = "#,##0.00";
                txtPercent.Text = amount.ToString("#,##0.00");
                chkAfterTax3.ForeColor = chkAfterSurcharge.ForeColor = chkAfterTax2.ForeColor = chkAfterTax1.ForeColor = System.Drawing.Color.Navy;
                chkAfterTax3.Enabled = chkAfterSurcharge.Enabled = chkAfterTax2.Enabled = chkAfterTax1.Enabled = true;
            }
            else
            {
                amount = clsUtil.str2float(txtPercent.Text, false);
                txtPercent.Masked = POSMaskEdit.PMask.Double;
                txtPercent.FORMATSTRING = clsUtil.GetPriceFormat();
                txtPercent.Text = amount.ToString(clsUtil.GetPriceFormat());
                // In Amount mode the tax and surcharge flags are cleared, disabled and greyed.
                // Switching back to Percent re-enables them but does not restore their old values.
                chkAfterTax3.Checked = chkAfterSurcharge.Checked = chkAfterTax2.Checked = chkAfterTax1.Checked = false;
                chkAfterTax3.Enabled = chkAfterSurcharge.Enabled = chkAfterTax2.Enabled = chkAfterTax1.Enabled = false;
                chkAfterTax3.ForeColor = chkAfterSurcharge.ForeColor = chkAfterTax2.ForeColor = chkAfterTax1.ForeColor = System.Drawing.Color.DimGray;
            }
        }

        /// <summary>
        /// Method for disabling Amount type [Amount / Percent] in case of pay per menu item 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoCalcType_CheckedChanged(object sender, EventArgs e)
        {
            // Each case sets the state from the sender's name: Paid Amount enables the amount-type
            // choice and value box, Menu Item disables them. Their values are kept and still
            // saved.
            var chk = (PBIconRadioButton)sender;
            switch (chk.Name)
            {
                case "rdoPaidAmount":
                    chkPercent.Enabled = chkAmount.Enabled = txtPercent.Enabled = true;
                    break;
                case "rdoMenuItem":
                    chkPercent.Enabled = chkAmount.Enabled = txtPercent.Enabled = false;
                    break;
            }
        }

        #endregion

    }
}
