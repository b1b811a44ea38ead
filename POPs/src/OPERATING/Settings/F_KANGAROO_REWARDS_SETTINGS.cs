/*
 * Loads and saves one settings row, keyed by "SR" and 118, that holds an enable flag, a business
 * id, a location id and two print flags in FILED1 to FILED5. On load, LoadData reads the row
 * through clsConfig.codevals and fills the controls. On Save, btnSave_Click checks that both ids
 * are filled and that the value read with "CN100" and 2 equals "USD". It then builds an UPDATE,
 * runs it through clsDBProcess, calls clsConfig.init() and reloads the controls.
 */
using POPs.UTIL;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.OPERATING.Settings;

namespace POPs.OPERATING.Settings {
    public partial class F_KANGAROO_REWARDS_SETTINGS : POSForm {
        #region Initilize
        private System.ComponentModel.IContainer components;
        #endregion

        #region Controls
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label1;
        protected POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private POSMaskEdit tbLocationId;
        private POSLabel posLabel15;
        private POSLabel posLabel16;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private POSPanel pnlCenter;
        private POSLabel posLabel3;
        private POSLabel posLabel4;
        private POSMaskEdit tbBusinessId;
        private POSCheckBox ckEnable;
        private POSCheckBox ckPrintonCustomerSlip;
        private POSCheckBox ckPrintonReceipt;
        #endregion

        #region F_KANGAROO_REWARDS_OPTIONS
        public F_KANGAROO_REWARDS_SETTINGS() {
            InitializeComponent();
        }
        #endregion

        #region F_KANGAROO_REWARDS_OPTIONS_Load
        private void F_KANGAROO_REWARDS_OPTIONS_Load(object sender, EventArgs e) {
            LoadData();
        }
        #endregion

        #region Save
        private void Save() {
            var sbUpdateKangarooRewardSettingsSQL = new StringBuilder();
            sbUpdateKangarooRewardSettingsSQL.AppendLine("UPDATE BAS_D");
            // Flags are written as quoted '1' or '0', and LoadData reads them back through
            // clsUtil.str2Bool.
            sbUpdateKangarooRewardSettingsSQL.AppendLine($"SET FILED1 = '{ (ckEnable.Checked ? 1 : 0) }'");
            // Text is trimmed and each single quote is doubled before it is embedded, so a value
            // like ab'c is written as N'ab''c'.
            sbUpdateKangarooRewardSettingsSQL.AppendLine(", FILED2 = N'" + tbBusinessId.Text.Trim().Replace("'", "''") + "'");
            sbUpdateKangarooRewardSettingsSQL.AppendLine(", FILED3 = N'" + tbLocationId.Text.Trim().Replace("'", "''") + "'");
            sbUpdateKangarooRewardSettingsSQL.AppendLine($", FILED4 = '{ (ckPrintonCustomerSlip.Checked ? 1 : 0) }'");
            sbUpdateKangarooRewardSettingsSQL.AppendLine($", FILED5 = '{ (ckPrintonReceipt.Checked ? 1 : 0) }'");
            // Only the row with these two codes is changed; if it does not exist, the UPDATE
            // affects no rows and no error is raised here.
            sbUpdateKangarooRewardSettingsSQL.AppendLine(" WHERE BASH_CODE = 'SR' AND BASD_CODE = 118");

            clsDBProcess.DBExceWithoutTran(sbUpdateKangarooRewardSettingsSQL.ToString());

            // clsConfig.init() runs after the write, before LoadData reads the row again through
            // clsConfig.codevals.
            clsConfig.init();
        }
        #endregion

        #region LoadData
        private void LoadData() {
            DataRow dr = clsConfig.codevals("SR", "118", false);

            // With no row, the controls keep their designer defaults: both ids empty, only Print
            // on Receipt checked.
            if (dr != null) {
                ckEnable.Checked = clsUtil.str2Bool(dr["FILED1"].ToString());
                tbBusinessId.Text = dr["FILED2"].ToString();
                tbLocationId.Text = dr["FILED3"].ToString();
                ckPrintonCustomerSlip.Checked = clsUtil.str2Bool(dr["FILED4"].ToString());
                ckPrintonReceipt.Checked = clsUtil.str2Bool(dr["FILED5"].ToString());

            }
        }
        #endregion LoadData
        #region Methods
        #region Event
        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e) {
            clsConfig.RunOSK(clsConfig.OSKType.osk);
        }

        private void btnSave_Click(object sender, EventArgs e) {
            try {
                if (!ValidateInputs()) {
                    PME_Common.ShowRequiredDataDialog();
                    return;
                }
                // Any value other than "USD" shows a message built from texts 1001 and 9194 and
                // returns without saving.
                var _cur = clsConfig.codevals("CN100", 2);
                if (_cur != "USD") {
                    using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("9194"))) {
                        dlg.ShowDialog();
                    }
                    return;
                }
                // LoadData runs after the success dialog, so the boxes then show the stored,
                // trimmed values.
                Save();
                PME_Common.ShowSaveSucessfulDialog();
                LoadData();
            } catch (Exception ex) {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowErrorOccurredDialog();
            }
        }

        #endregion

        /// <summary>
        /// Returns false when either id is empty or whitespace; ValidateTextBox reports this by
        /// throwing, and the exception is caught here.
        /// </summary>
        private bool ValidateInputs() {
            try {
                ValidateTextBox(tbBusinessId);
                ValidateTextBox(tbLocationId);
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Text such as "   " counts as missing, so an id made only of spaces is rejected.
        /// </summary>
        private void ValidateTextBox(TextBox tb) {
            if (string.IsNullOrWhiteSpace(tb.Text)) {
                throw new Exception();
            }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
