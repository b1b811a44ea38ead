/*
 * Runs a five-page wizard that sets up the SDC: it picks the live or test environment, the
 * fiscalization method, a signing certificate and its PAC, and tax rates. Each page loads its
 * saved values when it becomes visible and saves them when committed; the data sits in BAS_D rows
 * with BASH_CODE 'SD'. Row '100' holds the environment and method choices. Rows '101' (live) and
 * '102' (test) hold each environment's certificate and configured flag, so rdoLive decides which
 * of those two rows later pages read and write. The certificate commit rebuilds the current SDC,
 * which the tax page then queries.
 */
using DorteRel.Helper;
using POPsSDC.UserControls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace POPsSDC.Forms.Config
{
    public partial class F_SETUP_WIZARD : Form
    {
        /// <summary>
        /// Tax authority fetched when the tax page is shown. It is cleared to null before each
        /// fetch and passed to ApplyFijiSettings when that page is committed.
        /// </summary>
        Models.SDC.Fiji.TaxAuthority _taxData;

        /// <summary>
        /// Each placeholder panel gets one user control. Later code reads Controls[0] and casts it
        /// to these exact types, so each control must stay the panel's first child. Both status
        /// labels start as "Not Configured" until LoadPage1Data finds a saved flag.
        /// </summary>
        public F_SETUP_WIZARD()
        {
            InitializeComponent();

            this.pnl_PlaceHolder1.Controls.Add(new UCTRL_REGISTER_NEW_CERTIFY());
            this.pnl_PlaceHolder2.Controls.Add(new UCTRL_SELECT_CETIFY());

            SetConfigured(0, false);
            SetConfigured(1, false);
        }

        /// <summary>
        /// CheckedChanged also fires on the radio being unchecked, so the panel is switched only
        /// for the one that became checked.
        /// </summary>
        private void rdoRegisterCertificate_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoRegisterCertificate.Checked)
                ShowPanel(rdoRegisterCertificate);
        }

        private void rdoSelectCetificate_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSelectCetificate.Checked)
                ShowPanel(rdoSelectCetificate);
        }

        /// <summary>
        /// The button captions depend on which page is showing, so they are reset on every page
        /// change.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, EventArgs e)
        {
            SetNavigationButtonsText();
        }

        /// <summary>
        /// On the first page the Cancel button is captioned "&amp;Finish" by
        /// SetNavigationButtonsText, so leaving from there still saves the environment choice.
        /// </summary>
        private void wizardControl1_Cancelling(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (wizardControl1.SelectedPage == pgWorkingEnvironment)
                this.SavePage1Data();
        }

        /// <summary>
        /// CheckedItems still holds the state before this click, so once three items are checked
        /// any further check is forced back off. For example, with A, B and C checked, clicking D
        /// leaves D unchecked. Unchecking still works, because its new value is already Unchecked.
        /// </summary>
        private void listView1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (listView1.CheckedItems.Count >= 3)
                e.NewValue = CheckState.Unchecked;
        }

        #region Navigating pages

        /// <summary>
        /// A failed save shows the message and cancels the commit, so the wizard stays on this
        /// page.
        /// </summary>
        private void pgWorkingEnvironment_Commit(object sender, AeroWizard.WizardPageConfirmEventArgs e)
        {
            try
            {
                SavePage1Data();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); e.Cancel = true; }
        }

        private void pgFisicalizationMethod_Commit(object sender, AeroWizard.WizardPageConfirmEventArgs e)
        {
            try
            {
                // The save runs only while this page is visible.
                if (pgFisicalizationMethod.Visible)
                    SavePage2Data();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); e.Cancel = true; }
        }

        /// <summary>
        /// Validates and saves the certificate for the chosen environment's row. Each missing field
        /// shows an error, cancels the commit and returns before the SDC is rebuilt. The register
        /// path installs the PFX into LocalMachine and stores the certificate's simple name. The
        /// select path stores the name (Item2) and store location (Item1) picked in the select
        /// control.
        /// </summary>
        private void pgSelectCertificate_Commit(object sender, AeroWizard.WizardPageConfirmEventArgs e)
        {
            if (rdoRegisterCertificate.Checked)
            {
                var ucCtrl = ((UCTRL_REGISTER_NEW_CERTIFY)pnl_PlaceHolder1.Controls[0]);

                try
                {
                    if (string.IsNullOrWhiteSpace(ucCtrl.PfxFile))
                    {
                        MessageBox.Show("Please select the .pfx file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(ucCtrl.PfxPassword))
                    {
                        MessageBox.Show("Please select the .pfx password", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(ucCtrl.PfxPAC))
                    {
                        MessageBox.Show("Please select the .pfx PAC", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }


                    // Failures are rethrown with a "Couldn't register the certificate" prefix, so
                    // the catch below shows that message.
                    var registeredCert = this.LocalRegisterCertificate(ucCtrl.PfxFile, ucCtrl.PfxPassword);

                    this.SavePage3Data(registeredCert.GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, false), System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine, ucCtrl.PfxPAC);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); e.Cancel = true; }
            }
            else
            {
                var ucCtrl = ((UCTRL_SELECT_CETIFY)pnl_PlaceHolder2.Controls[0]);

                try
                {
                    if (ucCtrl.SelectedPFX == null || string.IsNullOrWhiteSpace(ucCtrl.SelectedPFX.Item2))
                    {
                        MessageBox.Show("Please select the certificate name", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(ucCtrl.PfxPAC))
                    {
                        MessageBox.Show("Please select the certificate PAC", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }


                    this.SavePage3Data(ucCtrl.SelectedPFX.Item2, ucCtrl.SelectedPFX.Item1, ucCtrl.PfxPAC);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); e.Cancel = true; }
            }

            // The SDC is rebuilt for the selected environment even after a caught failure above,
            // because those catch blocks do not return. Any error from this call is discarded.
            try
            {
                //renegerate the current SDC Manager
                Program.App.CongiureVSDC(rdoLive.Checked ? SDCEnvorinment.Live : SDCEnvorinment.Test);
            }
            catch { }
        }

        /// <summary>
        /// Checks run in order: an empty list, then no selection, then more than three. Each throws
        /// so the shared catch shows the message and keeps the page open.
        /// </summary>
        private void pgTaxAuthority_Commit(object sender, AeroWizard.WizardPageConfirmEventArgs e)
        {
            try
            {
                if (listView1.Items.Count == 0)
                    throw new Exception("No tax(es) to be applied");
                if (listView1.CheckedItems.Count    == 0)
                    throw new Exception("You have to select at least one tax");
                if (listView1.CheckedItems.Count > 3)
                    throw new Exception("You have to select maximum three taxes");

                // Each row's Tag holds the TaxRate set in LoadPage4Data, so the checked rows map
                // straight back to rate objects.
                var checkedSDCTaxes = listView1.CheckedItems.OfType<ListViewItem>().Select(x => (Models.SDC.Fiji.TaxRate)x.Tag).ToArray();

                DorteRel.Helper.Util.ApplyFijiSettings(_taxData, checkedSDCTaxes);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); e.Cancel = true; }
        }

        /// <summary>
        /// SavePage5Data sets the configured flag that LoadPage1Data later shows as "Configured".
        /// EnableSDC runs only if that save did not throw.
        /// </summary>
        private void pgFinish_Commit(object sender, AeroWizard.WizardPageConfirmEventArgs e)
        {
            try
            {
                SavePage5Data();
                Program.App.EnableSDC();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); e.Cancel = true; }
        }

        #endregion

        #region page_visible

        /// <summary>
        /// VisibleChanged fires on both show and hide, so data loads only when the page appears.
        /// The same pattern is used for the next two pages.
        /// </summary>
        private void pgWorkingEnvironment_VisibleChanged(object sender, EventArgs e)
        {
            try { if (this.pgWorkingEnvironment.Visible) LoadPage1Data(); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void pgFisicalizationMethod_VisibleChanged(object sender, EventArgs e)
        {
            try { if (this.pgFisicalizationMethod.Visible) LoadPage2Data(); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void pgSelectCertificate_VisibleChanged(object sender, EventArgs e)
        {
            try { if (this.pgSelectCertificate.Visible) LoadPage3Data(); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Marked async void so the fetch does not block the UI thread. Next stays disabled from
        /// the start until rows are loaded. If loading throws, the error is shown and the wizard
        /// returns to the previous page. The finally block then resets the progress bar to an empty
        /// Blocks style.
        /// </summary>
        async private void pgTaxAuthority_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.pgTaxAuthority.Visible)
                {
                    // Dropping the old authority and rows keeps a later commit from applying data
                    // from an earlier visit.
                    this._taxData = null;
                    listView1.Items.Clear();

                    this.pgTaxAuthority.Text = "Getting tax authorities ...";
                    progressBar1.Visible = true;
                    lblTaxNote.Visible = false;
                    lblTaxThreeSelect.Visible = false;
                    this.pgTaxAuthority.AllowNext = false;

                    progressBar1.Style = ProgressBarStyle.Marquee;

                    // The code after this await runs only after the fetch succeeds. LoadPage4Data
                    // has already filled listView1 by then.
                    this._taxData = await LoadPage4Data();
                    this.pgTaxAuthority.Text = "Apply these tax Labels in POPs Restaurant";

                    progressBar1.Visible = false;
                    lblTaxNote.Visible = true;
                    lblTaxThreeSelect.Visible = true;
                    this.pgTaxAuthority.AllowNext = true;
                }
            }
            catch (Exception ex)
            {
                // Going back to the certificate page lets its commit rebuild the SDC before the
                // next attempt.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //back one step 
                this.wizardControl1.PreviousPage();
            }
            finally
            {
                progressBar1.Style = ProgressBarStyle.Blocks;
                progressBar1.Value = 0;
            }
        }
        #endregion

        #region Data Operations

        /// <summary>
        /// Stores the environment in FILED1 of row '100': "SD101" when Live is checked, otherwise
        /// "SD102".
        /// </summary>
        private void SavePage1Data()
        {
            var sql = new System.Text.StringBuilder();
            sql.AppendLine($"UPDATE BAS_D SET");
            sql.AppendLine($"      FILED1 = '{(rdoLive.Checked ? "SD101" : "SD102")}'");
            sql.AppendLine($"WHERE BASH_CODE = 'SD' AND BASD_CODE = '100'");

            ZENMETOR.Util.clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        /// <summary>
        /// A blank value or "SD101" selects Live, and any other value selects Test. The second
        /// query reads FILED20 of rows '101' and '102' as two columns in that order. Column 0
        /// drives the live label and column 1 the test label. Labels are only ever set to
        /// "Configured" here, so they rely on the constructor for the "Not Configured" default.
        /// </summary>
        private void LoadPage1Data()
        {
            var live_test = ZENMETOR.Util.clsDBProcess.DBSelect($@"SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'SD' AND BASD_CODE = '100'", true);

            if (string.IsNullOrWhiteSpace(live_test) || live_test == "SD101")
                this.rdoLive.Checked = true;
            else
                this.rdoTest.Checked = true;

            var sql = new System.Text.StringBuilder();
            sql.AppendLine($"SELECT CASE WHEN A.FILED20 = '1' THEN 1 ELSE 0 END AS LIVE_CONFIG, CASE WHEN B.FILED20 = '1' THEN 1 ELSE 0 END AS TEST_CONFIG");
            sql.AppendLine($"FROM (SELECT FILED20 FROM BAS_D WHERE BASH_CODE = 'SD' AND BASD_CODE = '101') A ");
            sql.AppendLine($", (SELECT FILED20 FROM BAS_D WHERE BASH_CODE = 'SD' AND BASD_CODE = '102') B ");

            var is_already_configured = ZENMETOR.Util.clsDBProcess.DBSelectOneRow(sql.ToString(), true);

            if (is_already_configured[0] == "1")
                this.SetConfigured(0, true);
            if (is_already_configured[1] == "1")
                this.SetConfigured(1, true);
        }

        /// <summary>
        /// "1" selects E-SDC; "0", blank or any other value selects V-SDC.
        /// </summary>
        private void LoadPage2Data()
        {
            var fizMethod = ZENMETOR.Util.clsDBProcess.DBSelect($@"SELECT FILED2 FROM BAS_D WHERE BASH_CODE = 'SD' AND BASD_CODE = '100'", true);

            if(fizMethod == "0")
                this.rdoUseVSDC.Checked = true;
            else if (fizMethod == "1")
                this.rdoUseESDC.Checked = true;
            else
                this.rdoUseVSDC.Checked = true;
        }

        /// <summary>
        /// Writes "0" for V-SDC and "1" for anything else, matching what LoadPage2Data reads.
        /// </summary>
        private void SavePage2Data()
        {
            var sql = new System.Text.StringBuilder();
            sql.AppendLine($"UPDATE BAS_D SET");
            sql.AppendLine($"      FILED2 = '{(this.rdoUseVSDC.Checked ? "0" : "1")}'");
            sql.AppendLine($"WHERE BASH_CODE = 'SD' AND BASD_CODE = '100'");

            ZENMETOR.Util.clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        /// <summary>
        /// FILED1 gets the StoreLocation as its integer value, and FILED2 and FILED3 get the name
        /// and PAC. Single quotes are doubled, so a'b is written as 'a''b'. A null name or PAC
        /// becomes an empty quoted string. The row is '101' or '102' depending on rdoLive.
        /// </summary>
        private void SavePage3Data(string certifyName, System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, string pac)
        {
            var sql = new System.Text.StringBuilder();
            sql.AppendLine($"UPDATE BAS_D SET");
            sql.AppendLine($"      FILED1 = '{(int)storeLocation}'");
            sql.AppendLine($@"     , FILED2 = '{certifyName?.Replace("'", "''")}'");
            sql.AppendLine($@"     , FILED3 = '{pac?.Replace("'", "''")}'");
            sql.AppendLine($"WHERE BASH_CODE = 'SD' AND BASD_CODE = '{(rdoLive.Checked ? "101" : "102")}'");

            ZENMETOR.Util.clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        private void LoadPage3Data()
        {
            var sql = new System.Text.StringBuilder();
            sql.AppendLine($"SELECT FILED1, FILED2, FILED3 FROM BAS_D");
            sql.AppendLine($"WHERE BASH_CODE = 'SD' AND BASD_CODE = '{(rdoLive.Checked ? "101" : "102")}'");

            var data = ZENMETOR.Util.clsDBProcess.DBSelectOneRow(sql.ToString(), true);

            if(!string.IsNullOrWhiteSpace(data[0]) && !string.IsNullOrWhiteSpace(data[1]))
            {
                var ctrl = ((UCTRL_SELECT_CETIFY)pnl_PlaceHolder2.Controls[0]);
                // FILED1 holds the integer StoreLocation written by SavePage3Data and is converted
                // back with str2int32.
                ctrl.SelectedPFX = new Tuple<System.Security.Cryptography.X509Certificates.StoreLocation, string>((System.Security.Cryptography.X509Certificates.StoreLocation)ZENMETOR.Util.clsUtil.str2int32(data[0].ToString()), data[1]);
                ctrl.PfxPAC = data[2];
                rdoSelectCetificate.Checked = true;
            }
            else
                rdoRegisterCertificate.Checked = true;

            // The choice may already be checked (the Designer checks "register new"), which raises
            // no CheckedChanged, so its panel is shown here.
            ShowPanel(rdoSelectCetificate.Checked ? rdoSelectCetificate : rdoRegisterCertificate);
        }

        /// <summary>
        /// Queries the SDC built by the certificate commit and throws if it reports an error. Every
        /// category's rates are flattened into one row each, so two categories with three and one
        /// rates give four rows. This method fills listView1 itself, so its code after the await
        /// must run on the UI thread.
        /// </summary>
        async private System.Threading.Tasks.Task<Models.SDC.Fiji.TaxAuthority> LoadPage4Data()
        {
            var authority = await Program.App.CurrentSDC.GetTaxAuthority();

            if (authority.HasError)
                throw new Exception("Error while getting authority: " + authority.ErrorMessage);

            var data = from cat in authority.TaxAuthority.CurrentTaxRateGroup.TaxCategories
                       from tax in cat.TaxRates
                       select new
                       {
                           Label = tax.Label,
                           Category = cat.Name,
                           Rate = tax.Rate,
                           TaxObj = tax
                       };

            listView1.Items.Clear();
            foreach (var item in data)
            {
                // The item's own text is left empty so that column "Select" shows only the
                // checkbox. The sub-items fill Tax Label, Category Name and Tax Rate.
                var row = new ListViewItem();

                row.SubItems.Add(item.Label);
                row.SubItems.Add(item.Category);
                // A rate of 9 shows as "9 %".
                row.SubItems.Add(item.Rate.ToString() + " %");
                row.Tag = item.TaxObj;

                listView1.Items.Add(row);
            }

            return authority.TaxAuthority;
        }

        /// <summary>
        /// Writes 1 to FILED20 of the active environment's row, which LoadPage1Data reads back as
        /// "Configured".
        /// </summary>
        private void SavePage5Data()
        {
            var sql = new System.Text.StringBuilder();
            sql.AppendLine($"UPDATE BAS_D SET");
            sql.AppendLine($"      FILED20 = 1");
            sql.AppendLine($"WHERE BASH_CODE = 'SD' AND BASD_CODE = '{(rdoLive.Checked ? "101" : "102")}'");

            ZENMETOR.Util.clsDBProcess.DBExec(sql.ToString(), true, false);
        }
        #endregion

        /// <summary>
        /// idx 0 updates the live label and idx 1 the test label, and any other index changes
        /// nothing. Green "Configured" and maroon "Not Configured" match the Designer defaults.
        /// </summary>
        private void SetConfigured(int idx, bool enable)
        {
            if (idx == 0)
            {
                if (enable)
                {
                    lblLiveConfig.Text = "Configured";
                    lblLiveConfig.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblLiveConfig.Text = "Not Configured";
                    lblLiveConfig.ForeColor = System.Drawing.Color.Maroon;
                }
            }
            else if (idx == 1)
            {
                if (enable)
                {
                    lblTestConfig.Text = "Configured";
                    lblTestConfig.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblTestConfig.Text = "Not Configured";
                    lblTestConfig.ForeColor = System.Drawing.Color.Maroon;
                }
            }
        }

        /// <summary>
        /// Installs the PFX into the LocalMachine store. Any failure is rethrown as a plain
        /// Exception whose message carries the original text after a prefix.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509Certificate2 LocalRegisterCertificate(string pfxFile, string password)
        {
            try
            {
                return ZENMETOR.Util.clsUtil.RegisterCertificate(pfxFile, System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine, password);
            }
            catch (Exception ex)
            {
                throw new Exception("Couldn't register the certificate: \n" + ex.Message);
            }
        }

        /// <summary>
        /// Both panels are hidden first so that only one is ever visible. Any radio other than
        /// rdoRegisterCertificate shows the select panel.
        /// </summary>
        private void ShowPanel(RadioButton showRadio)
        {
            this.pnl_PlaceHolder2.Visible = false;
            this.pnl_PlaceHolder1.Visible = false;

            if (showRadio == this.rdoRegisterCertificate)
                this.pnl_PlaceHolder1.Visible = true;
            else
                this.pnl_PlaceHolder2.Visible = true;
        }

        /// <summary>
        /// On the first page Cancel reads "&amp;Finish" and Next reads "&amp;Configure". On the tax
        /// page only Next changes, to "&amp;Apply", and Cancel keeps its caption from the previous
        /// page. Every other page restores "&amp;Cancel" and "&amp;Next".
        /// </summary>
        private void SetNavigationButtonsText()
        {
            if (this.wizardControl1.SelectedPage == this.pgWorkingEnvironment)
            {
                this.wizardControl1.CancelButtonText = "&Finish";
                this.wizardControl1.NextButtonText = "&Configure";
            }
            else if (this.wizardControl1.SelectedPage == this.pgTaxAuthority)
            {
                this.wizardControl1.NextButtonText = "&Apply";
            }
            else
            {
                this.wizardControl1.CancelButtonText = "&Cancel";
                this.wizardControl1.NextButtonText = "&Next";
            }
        }
    }
}
