/*
 * Shows tax items and tax groups in a grid and edits store-wide tax options: per-order-type
 * exemption flags, the tax number, the tax codes used for surcharge, delivery and table charges,
 * and the rounding method. On Load, LoadTaxData reads the stored settings into _taxinfo and
 * SetTaxInfo pushes them into the controls. LoadTaxes then fills the grid, binds the charge combos
 * and takes a snapshot of control state; closing compares against that snapshot to detect unsaved
 * edits. Several CheckedChanged handlers share the isProcess flag so that changes they make to
 * other controls are not handled again. As a wizard step, ChangeWzForm hides the form's own
 * buttons and ProcessWizzard saves without confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;
using POPs.UTIL;
using Models;
using Models.Enum;
using C1.Win.C1FlexGrid;
using DorteRel.Common;
using DorteRel.Repositories;
using DorteRel;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TAX_DEFINITION_N : ZENMETOR.Util.POSForm, IWizardForm
    {
        /// <summary>
        /// Result of the most recent LocalSaveProcess call, returned by SaveTaxInfo.
        /// </summary>
        private bool m_success = false;
        /// <summary>
        /// Snapshot of control values taken after each grid load and after each successful save;
        /// btnClose_Click compares the current form against it.
        /// </summary>
        private List<string> m_listControl = new List<string>();
        /// <summary>
        /// Strikeout, orange-red style that LoadTaxes applies to rows for inactive taxes and
        /// groups.
        /// </summary>
        private CellStyle m_hideStyle;
        private IEnumerable<TaxItem> taxes;
        private IEnumerable<TaxGroup> taxGroups;
        /// <summary>
        /// Stays null until LoadTaxData runs, so SetTaxInfo must not be called before it.
        /// </summary>
        private TaxInfoEx _taxinfo;

        public F_SET_TAX_DEFINITION_N()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the style is added to grdTaxes, which only
            // exists afterwards.
            this.InitSetStyle();
            this.grdTaxes.ApplyStyles();
        }

        private void F_SET_TAX_NEW_N_Load(object sender, EventArgs e)
        {
            LoadTaxData();
            // Runs after LoadTaxData, which fills the _taxinfo that it reads.
            this.SetTaxInfo();
            if (PME_Common.CurrentMode == ModeTypeEnum.Quickservice)
            {
                cboTax1Surcharge.Enabled = false;
                cboTax1Delivery.Enabled = false;
                cboTax1TableCharge.Enabled = false;
                lblSurchargeTitle.Visible = lblDelChargeTitle.Visible;
                dotTax1.Visible = lblTax1Title.Visible = false;
                this.CenterToScreen();
                // In quick-service mode the eat-in and take-out exemption options are hidden along
                // with the charge combos.
                chkTaxTakeout.Visible = chkTaxSubE.Visible = chkTaxSubT.Visible = false;
                
            }
            // Loaded after SetTaxInfo so that the unsaved-change snapshot taken at the end of
            // LoadTaxes already holds the stored values.
            LoadTaxes();
            // Runs last so that, when it applies, it overrides the RoundOnTotal value set by
            // SetTaxInfo.
            ForceRoundingMethod();
        }

        /// <summary>
        /// When config code SR107 (index 10) has any non-blank value, the rounding radios are set
        /// from IsTaxCalcRoundedPerLine instead of the stored setting. Setting them raises their
        /// CheckedChanged handlers, and rdoRoundItem_CheckedChanged applies the same rule, so both
        /// paths end in the same state.
        /// </summary>
        private void ForceRoundingMethod()
        {
            bool showRoundingMethod = !string.IsNullOrWhiteSpace(clsConfig.codevals("SR107", 10));
            if (showRoundingMethod)
            {
                if (DorteRel.Pipe.WebApps.MenuTreeController.IsTaxCalcRoundedPerLine)
                {
                    rdoRoundTotal.Checked = false;
                    rdoRoundItem.Checked = true;
                }
                else
                {
                    rdoRoundTotal.Checked = true;
                    rdoRoundItem.Checked = false;
                }
            }
        }

        /// <summary>
        /// Fills the three charge combos with tax codes, then selects the stored choices from the
        /// single BAS_D row with header CF and code 177. Field pairs FILED1/FILED2, FILED3/FILED4
        /// and FILED5/FILED6 feed surcharge, delivery and table charge in that order.
        /// </summary>
        private void BindChargesTax()
        {
            try
            {
                DorteRel.Repositories.TaxesRepository.BindTaxCombo(cboTax1Delivery);
                DorteRel.Repositories.TaxesRepository.BindTaxCombo(cboTax1Surcharge);
                DorteRel.Repositories.TaxesRepository.BindTaxCombo(cboTax1TableCharge);

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("SELECT * FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '177'");

                DataTable dt = new DataTable();
                // If no row matches, dt.Rows[0] throws; the catch below logs the error and shows
                // the generic error dialog.
                clsDBProcess.DBSelect(sbSQL.ToString(), dt, true, true);

                DorteRel.Repositories.TaxesRepository.SelectTaxCombo(cboTax1Surcharge, dt.Rows[0], "FILED1", "FILED2");
                DorteRel.Repositories.TaxesRepository.SelectTaxCombo(cboTax1Delivery, dt.Rows[0], "FILED3", "FILED4");
                DorteRel.Repositories.TaxesRepository.SelectTaxCombo(cboTax1TableCharge, dt.Rows[0], "FILED5", "FILED6");
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error Binding Taxes to Chagres in Tax Definition" + Environment.NewLine + ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void InitSetStyle()
        {
            m_hideStyle = grdTaxes.Styles.Add("HideStyle");
            m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
            m_hideStyle.ForeColor = Color.OrangeRed;
            // The back color is copied from the normal style, so only the font and text color mark
            // an inactive row.
            m_hideStyle.BackColor = grdTaxes.Styles.Normal.BackColor;
        }

        private void LoadTaxes()
        {
            try
            {
                // Setting the count to 1 keeps only the header row and clears the previous data
                // rows; every call rebuilds the grid from the repository.
                grdTaxes.Rows.Count = 1;
                grdTaxes.Redraw = false;

                taxes = DorteRel.Repositories.TaxesRepository.GetTaxItems(false);
                taxGroups = DorteRel.Repositories.TaxesRepository.GetTaxGroups(false);

                if (chkShowSingleTaxes.Checked)
                {
                    foreach (var tax in taxes)
                    {
                        // Inactive entries are listed only while show-deleted is checked; when
                        // listed, they get m_hideStyle. For example, an inactive tax with
                        // show-deleted on appears struck through in orange-red.
                        if (chkShowDeleted.Checked || tax.Active)
                        {
                            Row row = grdTaxes.Rows.Add();
                            row["TaxName"] = tax.Name;
                            row["TaxType"] = clsConfig.getmsg(8080);
                            row["TotalRate"] = tax.Rate + "%";
                            row["Code"] = tax.Code;
                            // UserData holds the TaxItem or TaxGroup itself; grdTaxes_SelChange
                            // uses its type to choose which editor to open.
                            row.UserData = tax;
                            if (!tax.Active)
                            {
                                row.Style = m_hideStyle;
                            }
                        }
                    }
                }

                // Groups are appended after single taxes, so with both filters on, all taxes come
                // first.
                if (chkShowTaxGroups.Checked)
                {
                    foreach (var taxGroup in taxGroups)
                    {
                        if (chkShowDeleted.Checked || taxGroup.Active)
                        {
                            Row row = grdTaxes.Rows.Add();
                            row["TaxName"] = taxGroup.Name;
                            row["TaxType"] = clsConfig.getmsg(8081);
                            row["TotalRate"] = taxGroup.Rate + "%";
                            row["Code"] = taxGroup.Code;
                            row.UserData = taxGroup;
                            if (!taxGroup.Active)
                            {
                                row.Style = m_hideStyle;
                            }
                        }
                    }
                }

                grdTaxes.Redraw = true;

                // The combos are rebound on every reload, so they again show the stored charge tax
                // codes.
                BindChargesTax();

                // Resets the baseline, so edits made before this reload no longer count as
                // unsaved.
                m_listControl = OperationsUtil.GetControl(this);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error Loading Taxes in Tax Definition" + Environment.NewLine + ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Copies the stored settings into the controls. Some assignments raise handlers that
        /// change other controls, so the order of the lines matters.
        /// </summary>
        private void SetTaxInfo()
        {     
            chkOptDiscount.Checked = _taxinfo.ApplyTaxBeforeDiscount;

            chkTaxDinein.Checked = _taxinfo.PreventTaxInDinein;
            // Takeout is assigned before SubE and SubT. Its handler forces both sub-options to its
            // own state, and the next two lines then restore their stored values.
            chkTaxTakeout.Checked = _taxinfo.PreventTaxInQuickserve;
            chkTaxSubE.Checked = _taxinfo.PreventTaxInEatin;
            // If both sub-options end up false, chkTax_CheckedChanged clears chkTaxTakeout.
            chkTaxSubT.Checked = _taxinfo.PreventTaxInTakeout;

            txtTAX1ID.Text = _taxinfo.Trn;
            // The handler is detached while the stored value is applied, so loading the setting
            // does not run it.
            this.chkPrintItemTaxInBill.CheckedChanged -= new System.EventHandler(this.chkPrintItemTaxInBill_CheckedChanged);
            this.chkPrintItemTaxInBill.Checked = _taxinfo.PrintTaxPerItem;
            this.chkPrintItemTaxInBill.CheckedChanged += new System.EventHandler(this.chkPrintItemTaxInBill_CheckedChanged);
            
            this.chkApplySuggestedTipOnTotalAmount.Checked = _taxinfo.ApplyTipOnTotalAmount;

            this.chkTaxDelivery.Checked = _taxinfo.PreventTaxInDelivery;
            this.chkTaxDriveThru.Checked = _taxinfo.PreventTaxInDriveThru;
            this.chkTaxCatering.Checked = _taxinfo.PreventTaxInCatering;

            // Only the total option is assigned from stored data; ForceRoundingMethod may override
            // it afterwards.
            this.rdoRoundTotal.Checked = _taxinfo.RoundOnTotal;          
        }

        #region TAXINFO, TAXCODE

       
        private void LoadTaxData()
        {
            _taxinfo = DorteRel.Helper.Util.GetTaxInfo(false);     
        }


        #endregion
        
        /// <summary>
        /// Closes at once with Cancel when nothing changed since the snapshot. Otherwise the user
        /// is asked: OK saves and closes with OK only if the save succeeds, so a failed save keeps
        /// the form open; any other answer discards the edits and closes with Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (OperationsUtil.GetCompareResult(m_listControl, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE pf = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (pf.ShowDialog() == DialogResult.OK)
                    {
                        if (this.SaveTaxInfo(true))
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }


        private void SetTaxControl(bool isChecked, params Control[] controls)
        {
            foreach (Control control in controls)
            {
                control.Enabled = isChecked;
            }
        }
       
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.InputCheck(true))
            {
                this.SaveTaxInfo(true);
            }
        }

        private bool InputCheck(bool message)
        {
            return true;
        }

        /// <summary>
        /// Saves and optionally reports the outcome with message 1000 (success) or 5638 (failure).
        /// On success the snapshot is retaken, so a later close finds no unsaved changes.
        /// </summary>
        private bool SaveTaxInfo(bool showMessage)
        {
            m_success = this.LocalSaveProcess();
            if (m_success == true)
            {
                if (showMessage)
                {
                    using (F_BAS_MESSAGE pf = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        pf.ShowDialog();
                    }
                }

                m_listControl = OperationsUtil.GetControl(this);
            }
            else if (showMessage)
            {
                using (F_BAS_MESSAGE pf = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    pf.ShowDialog();
                }
            }

            return m_success;
        }


        #region Local Save Data

        /// <summary>
        /// A combo whose selection is not a TaxCode passes null for that charge. The arguments are
        /// positional, so their order must match SaveTaxesSettings. Any exception is logged and
        /// reported as false.
        /// </summary>
        private bool LocalSaveProcess()
        {
            try
            {
                var surch = cboTax1Surcharge.SelectedItem as TaxCode;
                var del = cboTax1Delivery.SelectedItem as TaxCode;
                var tc = cboTax1TableCharge.SelectedItem as TaxCode;

                DorteRel.Repositories.TaxesRepository.SaveTaxesSettings(
                    surch,
                    del,
                    tc,
                    this.chkOptDiscount.Checked,
                    this.chkTaxDinein.Checked,
                    this.chkTaxTakeout.Checked,
                    this.chkTaxSubE.Checked,
                    this.chkTaxSubT.Checked,
                    this.txtTAX1ID.Text.Trim(),
                    false,
                    this.chkPrintItemTaxInBill.Checked,
                    this.chkApplySuggestedTipOnTotalAmount.Checked,
                    chkTaxDelivery.Checked,
                    chkTaxDriveThru.Checked,
                    chkTaxCatering.Checked,
                    rdoRoundTotal.Checked
                );

                return true;
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Shared guard: while a handler that sets it is running, CheckedChanged handlers that
        /// check it return early. This stops changes the running handler makes to other controls
        /// from being handled again.
        /// </summary>
        bool isProcess = false;
        /// <summary>
        /// Checking the quick-serve exemption checks and enables both eat-in and take-out
        /// exemptions. Clearing it clears and disables them.
        /// </summary>
        private void chkTaxTakeout_CheckedChanged(object sender, EventArgs e)
        {
            if (isProcess)
                return;

            isProcess = true;
            if (chkTaxTakeout.Checked)
            {
                chkTaxSubE.Checked = true;
                chkTaxSubE.Enabled = true;
                chkTaxSubT.Checked = true;
                chkTaxSubT.Enabled = true;
            }
            else
            {
                chkTaxSubE.Checked = false;
                chkTaxSubE.Enabled = false;
                chkTaxSubT.Checked = false;
                chkTaxSubT.Enabled = false;
            }
            isProcess = false;
        }

        /// <summary>
        /// Works in the other direction: once both eat-in and take-out are cleared, the quick-serve
        /// exemption is cleared too, and its handler then disables both.
        /// </summary>
        private void chkTax_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkTaxSubE.Checked && !chkTaxSubT.Checked)
            {
                chkTaxTakeout.Checked = false;
            }
        }

        /// <summary>
        /// Maps a check button to 1 when checked and 0 otherwise.
        /// </summary>
        private static int chktoint(PBIconCheckedButton chk)
        {
            if (chk.Checked)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Allows backspace (key code 8), digits and at most one '.'. For example, typing '.' into
        /// "12.5" splits the text into two parts, so the key is rejected. The sender must be a
        /// POSMaskEdit, or the cast throws.
        /// </summary>
        private void txtTaxRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }

            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            POSMaskEdit txt = (POSMaskEdit)sender;
            String[] splitted = txt.Text.Split(new Char[] { '.' });
            if ((splitted.Length > 1) && (e.KeyChar == '.'))
            {
                e.Handled = true;
                return;
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.maskdeit);
        }

        #region IWizardForm Members

        /// <summary>
        /// Wizard layout: the close and save buttons and the divider are hidden, and the keyboard
        /// button takes the divider's place 2 px higher. The form shrinks by the save button height
        /// plus 10, that is 58 + 10 = 68 px.
        /// </summary>
        public void ChangeWzForm()
        {
            btnClose.Visible = false;
            btnSave.Visible = false;
            lblLine.Visible = false;
            btnKeyboard.Location = new Point(lblLine.Location.X, lblLine.Location.Y - 2);
            this.Height -= btnSave.Height + 10;
        }

        public Form GetFormInstance()
        {
            return this;
        }

        /// <summary>
        /// Saves without the success message and shows the failure message itself, so the wizard
        /// receives false only after the user has seen the error.
        /// </summary>
        public bool ProcessWizzard()
        {
            if (SaveTaxInfo(false))
            {
                return true;
            }
            else
            {
                using (F_BAS_MESSAGE pf = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    pf.ShowDialog();
                }
                return false;
            }
        }

        #endregion

        private void chkTaxInvoiceStandards_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The grid reloads after the editor closes, whatever its dialog result.
        /// </summary>
        private void btnTaxes_Click(object sender, EventArgs e)
        {
            using (F_SET_TAXES frm = new F_SET_TAXES())
            {
                frm.ShowDialog();
                this.LoadTaxes();
            }
        }

        private void btnTaxGroups_Click(object sender, EventArgs e)
        {
            using (F_SET_TAX_GROUPS frm = new F_SET_TAX_GROUPS())
            {
                frm.ShowDialog();
                this.LoadTaxes();
            }
        }

        /// <summary>
        /// Keeps at least one list filter on. If both are off, single taxes is checked again with
        /// its handler detached, so LoadTaxes runs only once.
        /// </summary>
        private void chkShowTaxGroups_CheckedChanged(object sender, EventArgs e)
        {
            if (isProcess)
                return;

            if (!this.chkShowTaxGroups.Checked && !this.chkShowSingleTaxes.Checked)
            {
                this.chkShowSingleTaxes.CheckedChanged -= new System.EventHandler(this.chkShowSingleTaxes_CheckedChanged);
                this.chkShowSingleTaxes.Checked = true;
                this.chkShowSingleTaxes.CheckedChanged += new System.EventHandler(this.chkShowSingleTaxes_CheckedChanged);
            }
            this.LoadTaxes();
        }

        /// <summary>
        /// Mirror of the tax-groups handler. It also sets isProcess, so a nested tax-groups handler
        /// returns early while this one runs.
        /// </summary>
        private void chkShowSingleTaxes_CheckedChanged(object sender, EventArgs e)
        {
            if (isProcess)
                return;
            isProcess = true;
            if (!this.chkShowTaxGroups.Checked && !this.chkShowSingleTaxes.Checked)
            {
                this.chkShowTaxGroups.CheckedChanged -= new System.EventHandler(this.chkShowTaxGroups_CheckedChanged);
                this.chkShowTaxGroups.Checked = true;
                this.chkShowTaxGroups.CheckedChanged += new System.EventHandler(this.chkShowTaxGroups_CheckedChanged);
            }
            this.LoadTaxes();
           
            isProcess = false;

        }

        private void chkShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadTaxes();
        }

        /// <summary>
        /// Row 0 is the header, so only data rows open an editor. The group editor reloads the grid
        /// only when it returns OK; the tax editor opens at the selected tax and always reloads the
        /// grid afterwards.
        /// </summary>
        private void grdTaxes_SelChange(object sender, EventArgs e)
        {
            if (grdTaxes.Row > 0 && grdTaxes.Rows[grdTaxes.Row].UserData != null)
            {
                TaxGroup taxGroup = grdTaxes.Rows[grdTaxes.Row].UserData as TaxGroup;
                if (taxGroup != null)
                {
                    using (F_SET_TAX_GROUP_NEW frm = new F_SET_TAX_GROUP_NEW(taxGroup))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            this.LoadTaxes();
                        }
                    }
                }
                else
                {
                    TaxItem taxItem = grdTaxes.Rows[grdTaxes.Row].UserData as TaxItem;
                    if (taxItem != null)
                    {
                        using (F_SET_TAXES frm = new F_SET_TAXES())
                        {
                            frm.SelectTax(taxItem);
                            frm.ShowDialog();
                            this.LoadTaxes();
                        }
                    }
                }
            }
        }

        private void chkPrintItemTaxInBill_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turning on tax-before-discount is refused while any order sub-process includes a
        /// surcharge: the check is reverted and message 8394 is shown. The revert raises this
        /// handler again, but with Checked false it does nothing.
        /// </summary>
        private void chkOptDiscount_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOptDiscount.Checked)
            {
                var subProcesses = DorteRel.Helper.OrderHelper.GetAllSubProcesses();
                foreach (var subProcess in subProcesses)
                {
                    if (DorteRel.Common.OrdCommon.IsSurchargeIncluded(subProcess))
                    {
                        chkOptDiscount.Checked = false;
                        PME_Common.ShowMessageDialog(8394);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// While KSA e-invoicing is enabled, rounding on the total is switched back to per-item
        /// rounding. The guard stops rdoRoundItem_CheckedChanged from acting on that switch.
        /// </summary>
        private void rdoRoundTotal_CheckedChanged(object sender, EventArgs e)
        {
            if (isProcess)
                return;

            isProcess = true;
            if (DorteRel.Helper.Util.IsKSAEInvoiceEnabled() && rdoRoundTotal.Checked)
            {
                rdoRoundTotal.Checked = false;
                rdoRoundItem.Checked = true;

            }
            isProcess = false;
        }

        /// <summary>
        /// When SR107 is set, any change is undone by reapplying IsTaxCalcRoundedPerLine, so the
        /// user cannot pick the method. When SR107 is blank, the user's choice stands.
        /// </summary>
        private void rdoRoundItem_CheckedChanged(object sender, EventArgs e)
        {
            if (isProcess)
                return;

            isProcess = true;

            bool showRoundingMethod = !string.IsNullOrWhiteSpace(clsConfig.codevals("SR107", 10));
            if (showRoundingMethod)
            {
                if (DorteRel.Pipe.WebApps.MenuTreeController.IsTaxCalcRoundedPerLine)
                {
                    rdoRoundTotal.Checked = false;
                    rdoRoundItem.Checked = true;
                }
                else
                {
                    rdoRoundTotal.Checked = true;
                    rdoRoundItem.Checked = false;
                }
            }

            isProcess = false;
        }
    }
}
