/*
 * Loads, edits and saves the e-invoicing settings kept in the BAS_D row with BASH_CODE 'SR' and
 * BASD_CODE 113, with FILED1 to FILED13 mapped to the form's controls. LoadData fills the controls
 * from that row, falls back to the contact row and tax info, sets the status indicator from the
 * current subscription status, and shows the certificate serial number. Saving validates the
 * inputs, writes the row, re-initialises the e-invoice component and, unless the subscription is
 * already Valid, runs onboarding with a user-entered OTP before restarting the service. Reset and
 * the testing-environment toggle both go through ResetDataProvider followed by LoadData, so the
 * status display is always refreshed.
 */
using EInvoice.Models.KSAModels;

using ZENMETOR.Util;

using Models;
using Models.CSharp;

using POPs.UTIL;

using DorteRel.Helper;
using static DorteRel.Initializer;
using DorteRel.Repositories;

using NorsaBex.Helper;

using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DorteRel;

namespace POPs.OPERATING.Settings
{
    public partial class F_EINVOICE_OPTIONS_KSA : POSForm
    {

        public F_EINVOICE_OPTIONS_KSA()
        {
            InitializeComponent();
        }

        #region EVENTS

        private void F_SET_KSA_INVOICE_Load(object sender, EventArgs e)
        {
            // Only the status caption is switched to right-to-left for Arabic; the other controls
            // keep their designer layout.
            if (clsConfig.GetPOSLang()?.ToUpper() == "ARA")
                activateLabel.RightToLeft = RightToLeft.Yes;

            LoadData();
        }

        private void Load1PCSID()
        {
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside the N'...' literals built by Save
            // and LoadPCSIDSerialNumer; null passes through as null.
            return value?.Replace("'", "''");
        }

        private void Save()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE BAS_D");
            // The country is stored as the combo's index, not its text, and LoadData reads it back
            // as an index.
            sb.AppendLine($"SET FILED1 = N'{cboCountry.SelectedIndex}'");
            sb.AppendLine(", FILED2 = N'" + SqlText(tbSeller.Text.Trim()) + "'");
            sb.AppendLine(", FILED3 = N'" + SqlText(tbBuildingNumber.Text.Trim()) + "'");
            sb.AppendLine(", FILED4 = N'" + SqlText(tbXmlPath.Text.Trim()) + "'");
            sb.AppendLine(", FILED5 = N'" + SqlText(tbCityName.Text.Trim()) + "'");
            sb.AppendLine(", FILED6 = N'" + SqlText(tbSubdivisioName.Text.Trim()) + "'");
            sb.AppendLine(", FILED7 = N'" + SqlText(tbPostalZone.Text.Trim()) + "'");
            sb.AppendLine(", FILED8 = N'" + SqlText(tbStreet.Text.Trim()) + "'");
            sb.AppendLine(", FILED9 = N'" + SqlText(tbVAT.Text.Trim()) + "'");
            sb.AppendLine(", FILED10 = N'" + SqlText(tbTIN.Text.Trim()) + "'");
            sb.AppendLine(", FILED11 = N'" + SqlText(tbCRN.Text.Trim()) + "'");
            sb.AppendLine(", FILED12 = N'" + SqlText(tbOrganizationEnglish.Text.Trim()) + "'");
            // Stored as '1' or '0'; LoadData treats only the exact text "1" as checked.
            sb.AppendLine($", FILED13 = N'{(chkUseTesting.Checked ? 1 : 0)}'");
            sb.AppendLine("WHERE BASH_CODE = 'SR' AND BASD_CODE = 113");
            clsDBProcess.DBSelect(sb.ToString(), true);

            // The VAT number is also written to the tax repository, after the settings row, and
            // LoadData then reloads everything so the status display matches what was saved.
            TaxesRepository.SaveTRN(tbVAT.Text.Trim());
            LoadData();
        }

        private void LoadData()
        {
            // The contact row supplies fallback values for the address fields when the invoice row
            // has none stored.
            DataRow drContact = clsDBProcess.DBSelectOneRow2("SELECT * FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", true);
            TaxInfoEx taxInfo = DorteRel.Helper.Util.GetTaxInfo(true);
            DataRow drInvoice = clsDBProcess.DBSelectOneRow2("SELECT * FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = 113", true);

            try
            {
                // cboCountry holds only "KSA", so any stored index other than 0 or -1 throws, and
                // the catch selects that single item.
                cboCountry.SelectedIndex = clsUtil.str2int32(drInvoice["FILED1"]?.ToString());
            }
            catch
            {
                cboCountry.SelectedIndex = 0;
            }

            // Each stored field is passed through SetIfNullOrEmpty with a contact-row, tax-info or
            // default-folder value as its alternative; TIN, CR and the English name have no
            // alternative.
            tbSeller.Text = drInvoice["FILED2"].ToString().SetIfNullOrEmpty(drContact["FILED1"].ToString());
            tbBuildingNumber.Text = drInvoice["FILED3"].ToString().SetIfNullOrEmpty(drContact["FILED4"].ToString());
            tbXmlPath.Text = drInvoice["FILED4"].ToString().SetIfNullOrEmpty(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\POPs Restaurant KSA-EInvoice XMLs");
            tbCityName.Text = drInvoice["FILED5"].ToString().SetIfNullOrEmpty(drContact["FILED11"].ToString());
            tbSubdivisioName.Text = drInvoice["FILED6"].ToString().SetIfNullOrEmpty(drContact["FILED12"].ToString());
            tbPostalZone.Text = drInvoice["FILED7"].ToString().SetIfNullOrEmpty(drContact["FILED5"].ToString());
            tbStreet.Text = drInvoice["FILED8"].ToString().SetIfNullOrEmpty(drContact["FILED4"].ToString());
            // Assigning tbVAT before tbTIN matters: tbVAT_TextChanged runs here and sets
            // tbTIN.MaxLength before the TIN text is loaded.
            tbVAT.Text = drInvoice["FILED9"].ToString().SetIfNullOrEmpty(taxInfo.Trn);
            tbTIN.Text = drInvoice["FILED10"].ToString();
            tbCRN.Text = drInvoice["FILED11"].ToString();
            tbOrganizationEnglish.Text = drInvoice["FILED12"].ToString();
            chkUseTesting.Checked = drInvoice["FILED13"].ToString() == "1";

            // MaxLength only limits typing, so a longer stored value can still be assigned in
            // code; these checks clear values longer than the designer limits of 4, 5 and 15
            // characters.
            if (tbBuildingNumber.Text.Length > 4)
            {
                tbBuildingNumber.Text = string.Empty;
            }

            if (tbPostalZone.Text.Length > 5)
            {
                tbPostalZone.Text = string.Empty;
            }

            if (tbVAT.Text.Length > 15)
            {
                tbVAT.Text = string.Empty;
            }

            var subscriptionStatus = Initializer.KSAEInvoice.SubscriptionStatus;
            // Valid shows green with an expiry date, NotActive shows red and hides Reset,
            // WaitingPayment shows orange; any other status only sets the Save caption and leaves
            // the indicator colours unchanged.
            switch (subscriptionStatus)
            {
                case SubscriptionStatus.Valid:
                    dotLabel.ForeColor = Color.Green;
                    activateLabel.ForeColor = Color.Green;
                    activateLabel.Text = $"{clsConfig.getmsg("6096")} | {clsConfig.getmsg("8276")} {Initializer.KSAEInvoice.GetExpiryDate().Value}";
                    btnRevoke.Visible = true;
                    btnSave.Text = clsConfig.getmsg(1006);
                    break;
                case SubscriptionStatus.NotActive:
                    dotLabel.ForeColor = Color.Red;
                    activateLabel.ForeColor = Color.Red;
                    activateLabel.Text = clsConfig.getmsg("7084");
                    btnRevoke.Visible = false;
                    btnSave.Text = clsConfig.getmsg(6096);
                    break;
                case SubscriptionStatus.WaitingPayment:
                    dotLabel.ForeColor = Color.Orange;
                    activateLabel.ForeColor = Color.Orange;
                    activateLabel.Text = clsConfig.getmsg("5928");
                    btnRevoke.Visible = true;
                    btnSave.Text = clsConfig.getmsg(8635);
                    break;
                default:
                    btnSave.Text = clsConfig.getmsg(1006);
                    break;
            }

            LoadPCSIDSerialNumer();
        }

        private void LoadPCSIDSerialNumer()
        {
            // The column holds a Base64 certificate for this POS; a blank result hides both the
            // caption and the serial-number box.
            var pcisd = clsDBProcess.DBSelect($"SELECT PCSID FROM POS_KSA_EINVOICE_CONFIG WHERE POS_ID = '{SqlText(Convert.ToString(clsUtil.getposid()))}'", true);

            if (string.IsNullOrWhiteSpace(pcisd))
            {
                lbPCSID.Visible = tbPOSPCSID.Visible = false;
                return;
            }

            // The decoded bytes are loaded as an X.509 certificate; text that is not valid Base64
            // throws here and the exception reaches LoadData's caller.
            var data = Convert.FromBase64String(pcisd);
            var cert = new X509Certificate2(data);

            lbPCSID.Visible = tbPOSPCSID.Visible = true;
            tbPOSPCSID.Text = cert.SerialNumber;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.CALCULATOR);
        }

        private void btnXMLPath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                // Cancelling the dialog, or getting an empty path, clears tbXmlPath, and
                // ValidateInputs then rejects the save until a folder is chosen.
                if (folderDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderDialog.SelectedPath))
                {
                    tbXmlPath.Text = folderDialog.SelectedPath;
                }
                else
                {
                    tbXmlPath.Text = null;
                }
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateInputs())
                {
                    PME_Common.ShowRequiredDataDialog();
                    return;
                }

                // The settings are written before InitKSAEInvoice so the re-initialised component
                // and the onboarding request use the new values.
                Save();

                Initializer.InitKSAEInvoice();

                // Onboarding runs only when the subscription is not Valid; a cancelled OTP prompt
                // returns without onboarding and the success dialog is still shown.
                if (Initializer.KSAEInvoice.SubscriptionStatus != SubscriptionStatus.Valid)
                    await OnboardProcess();

                PME_Common.ShowSaveSucessfulDialog();

                // The restart is started on a background task and not awaited, so the form closes
                // without waiting for it.
                Task.Run(() => clsUtil.RestartPOPsService());

                Close();
            }
            catch (Exception ex)
            {
                // Any failure in saving, initialising or onboarding is logged and shown, and the
                // form stays open.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        private bool ValidateInputs()
        {
            // Throws on a blank box so the first empty field ends the checks through the catch
            // below; the country combo and testing checkbox are not checked.
            void ValidateTextBox(TextBox tb)
            {
                if (string.IsNullOrWhiteSpace(tb.Text)) throw new Exception();
            }

            try
            {
                ValidateTextBox(tbSeller);
                ValidateTextBox(tbOrganizationEnglish);
                ValidateTextBox(tbBuildingNumber);
                ValidateTextBox(tbCityName);
                ValidateTextBox(tbSubdivisioName);
                ValidateTextBox(tbPostalZone);
                ValidateTextBox(tbXmlPath);
                ValidateTextBox(tbStreet);
                ValidateTextBox(tbVAT);
                ValidateTextBox(tbTIN);
                ValidateTextBox(tbCRN);
                return true;
            }
            catch { return false; }
        }

        private async Task OnboardProcess()
        {
            string otp = PME_Common.InputText(8603, 8602);

            // A null OTP is taken as a cancel.
            if (otp is null) return;

            try
            {
                PME_Common.ShowPleaseWait();

                // HidePleaseWait in the finally runs even when Onboard throws; the exception still
                // propagates to btnSave_Click.
                await Initializer.KSAEInvoice.Onboard(otp, CreateCSRObject());
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }

        private CSRInputs CreateCSRObject()
        {
            // Values come from the form except the fixed country code SA, the invoice category and
            // product name, and the product key used as serial; the English organisation name, not
            // the store name, becomes SellerName, and only simplified invoices are requested.
            return new CSRInputs()
            {
                TRN = tbVAT.Text.Trim(),
                TINOrBranchName = tbTIN.Text.Trim(),
                CountryISO = "SA",
                InvoicesCategory = "Food",
                Location = tbCityName.Text.Trim(),
                POSCompanyName = "RENRAVEL",
                POSSerialNumber = ActiviationHelper.GetInfo(true).Product_Key,
                ProductName = "POPs Restaurant",
                SellerName = tbOrganizationEnglish.Text.Trim(),
                WillIssueSimplifiedInvoices = true,
                WillIssueStandaradInvoices = false
            };
        }

        private void btnRevoke_Click(object sender, EventArgs e)
        {
            // The stored settings row is left as it is; only the data provider is reset, and
            // LoadData redraws the status indicator.
            if (PME_Common.ShowYesNoDialog(8605))
            {
                Initializer.KSAEInvoice.ResetDataProvider();
                LoadData();
            }
        }
        private void tbOrganizationEnglish_TextChanged(object sender, EventArgs e)
        {
            // Any character above code 127, meaning non-ASCII, clears the whole field; clearing
            // raises this handler again, which passes because the text is empty.
            if (tbOrganizationEnglish.Text.Any(x => x > 127))
            {
                PME_Common.ShowMessageDialog(clsConfig.getmsg(8633));
                tbOrganizationEnglish.Text = string.Empty;
            }
        }

        private void tbVAT_TextChanged(object sender, EventArgs e)
        {
            string vat = tbVAT.Text.Trim();

            // Looks at the eleventh character: for "300000000010003", index 10 is '1', so the TIN
            // caption is message 8627 with a 10-character limit; otherwise the caption is message
            // 6146 with a 100-character limit.
            if ((vat.Length > 10 && vat[10] == '1'))
            {
                lblTin.Text = clsConfig.getmsg(8627);
                tbTIN.MaxLength = 10;
            }
            else
            {
                lblTin.Text = clsConfig.getmsg(6146);
                tbTIN.MaxLength = 100;
            }
        }

        private void lblFatoora_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://fatoora.zatca.gov.sa/");
        }

        private void lblNationalAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://splonline.com.sa/ar/national-address-1/");
        }

        private void lblHowToUse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://fatoora.zatca.gov.sa/");
        }

        private void tbTIN_TextChanged(object sender, EventArgs e)
        {
            // Same non-ASCII rule as the English organisation name; the whole TIN is cleared.
            if (tbTIN.Text.Any(x => x > 127))
            {
                PME_Common.ShowMessageDialog(clsConfig.getmsg(8633));
                tbTIN.Text = string.Empty;
            }
        }

        private void chkUseTesting_Click(object sender, EventArgs e)
        {
            var subscriptionStatus = Initializer.KSAEInvoice.SubscriptionStatus;
            // The flag is written here only for an Activated till, and only after the user
            // confirms the reset. A declined reset reverts the checkbox. For any other status the
            // change is kept only when Save writes FILED13.
            if (subscriptionStatus == SubscriptionStatus.Valid)
            {
                if (PME_Common.ShowYesNoDialog(8605))
                {
                    Initializer.KSAEInvoice.ResetDataProvider();
                    // Written as a bare number, unlike Save's quoted '1' or '0'; both read back as
                    // "1" or "0" in LoadData. InitKSAEInvoice follows the write so the
                    // re-initialised component sees the new flag.
                    clsDBProcess.DBExceWithoutTran($"UPDATE BAS_D SET FILED13 = {(chkUseTesting.Checked ? 1 : 0)} WHERE BASH_CODE = 'SR' AND BASD_CODE = 113");
                    Initializer.InitKSAEInvoice();
                    LoadData();

                    Task.Run(() => clsUtil.RestartPOPsService());
                }
                else
                {
                    // Negating Checked returns the checkbox to the state it had before the click.
                    chkUseTesting.Checked = !chkUseTesting.Checked;
                }
            }
        }

        #endregion
    }
}
