/*
 * Shows and edits the Egyptian e-invoice settings for this POS, with address and tax fields on the
 * left and client credentials and device fields on the right. On load, LoadData copies the SR/115
 * row and this POS's config row into the controls. It then asks the e-invoice API to validate the
 * POS and colors the status dot and label from the result. Saving checks the mandatory fields,
 * writes both stores, rebuilds the API and reloads. Revoking deletes this POS's config row and
 * reloads. The live toggle writes LIVE_FLAG to the local dat file and rebuilds the API, so
 * whatever the next rebuild reads is decided by the database rows and that flag together.
 */
using ZENMETOR.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;
using Models.CSharp;
using EInvoice.Models.KSAModels;
using POPs.UTIL;
using System.Text;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Settings form for Egyptian e-invoicing. Address and tax fields live in the BAS_D row
    /// BASH_CODE 'SR' / BASD_CODE 115. Client credentials and OS version live in
    /// POS_EGYPT_EINVOICE_CONFIG, one row per POS_ID.
    /// </summary>
    public class F_EINVOICE_OPTIONS_EGYPT : POSForm
    {
        private IContainer components = null;

        private PBIconButton btnClose;

        private POSLabel label1;

        protected POSLabel lblLine;

        private PBBImgButton btnKeyboard;

        private POSLabel posLabel21;

        private POSLabel posLabel22;

        private POSLabel posLabel20;

        private POSMaskEdit tbBuildingNumber;

        private POSLabel lbl2;

        private POSMaskEdit tbStreet;

        private POSLabel posLabel28;

        private POSLabel lbl4;

        private POSMaskEdit tbBranchCode;

        private POSMaskEdit tbPostalZone;

        private POSMaskEdit tbCityName;

        private POSLabel posLabel14;

        private POSLabel posLabel15;

        private POSLabel posLabel16;

        private POSLabel posLabel11;

        private PBBImgButton btnSave;

        private POSLabel activateLabel;

        private POSLabel dotLabel;

        private POSPanel pnlCenter;

        private PBBImgButton btnRevoke;

        private POSLabel posLabel3;

        private POSLabel posLabel4;

        private ComboBox cboCountry;

        private POSLabel posLabel5;

        private POSLabel posLabel17;

        private POSMaskEdit tbGovernate;

        private POSLabel posLabel10;

        private POSPanel posPanel1;

        private POSLabel posLabel30;

        private POSLabel posLabel31;

        private POSMaskEdit tbClientSecret;

        private POSLabel posLabel12;

        private POSLabel posLabel13;

        private POSMaskEdit tbClientId;

        private POSLabel posLabel23;

        private POSLabel posLabel24;

        private POSMaskEdit tbAdditionalInformation;

        private POSLabel posLabel25;

        private POSLabel posLabel26;

        private POSMaskEdit tbLandmark;

        private POSLabel posLabel27;

        private POSLabel posLabel29;

        private POSLabel posLabel19;

        private POSLabel posLabel18;

        private POSMaskEdit tbRoom;

        private POSLabel posLabel1;

        private POSLabel posLabel2;

        private POSMaskEdit tbFloor;

        private POSLabel posLabel7;

        private POSLabel posLabel9;

        private POSMaskEdit tbActivityCode;

        private POSLabel lblTin;

        private POSLabel posLabel8;

        private POSMaskEdit tbRIN;

        /// <summary>
        /// Caption shown above tbRIN in posPanel1.
        /// </summary>
        private POSLabel b;

        private POSLabel posLabel6;

        private POSMaskEdit tbSerialNumber;

        private POSLabel posLabel32;

        private POSLabel posLabel33;

        private POSMaskEdit tbPosOsVersion;

        private POSLabel posLabel34;

        private POSLabel posLabel35;

        /// <summary>
        /// Its text always comes from message 8876 with {0} filled by message 8875 when LIVE_FLAG
        /// is true and by message 5849 otherwise, in both the Load handler and the Click handler.
        /// </summary>
        private POSCheckBox chkLive;

        /// <summary>
        /// Only builds the controls; nothing is read from the database or dat file until the Load
        /// event fires.
        /// </summary>
        public F_EINVOICE_OPTIONS_EGYPT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only activateLabel is switched to right-to-left for Arabic; every other control keeps
        /// the designer layout.
        /// </summary>
        private void F_SET_EGYPT_INVOICE_Load(object sender, EventArgs e)
        {
            // For an Arabic POS language the status text is laid out right-to-left.
            if (clsConfig.GetPOSLang()?.ToUpper() == "ARA")
            {
                activateLabel.RightToLeft = RightToLeft.Yes;
            }
            // Not awaited. Everything up to the first await inside LoadData, including all field
            // filling, finishes before the next line runs, because the database reads there are
            // synchronous calls.
            LoadData();
            // The server flag comes from the local dat file, not the database, so it is a setting
            // of this machine.
            bool isLive = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", "LIVE_FLAG").ToBool();
            if (isLive)
            {
                chkLive.Text = clsConfig.getmsg("8876").Replace("{0}", clsConfig.getmsg("8875"));
            }
            else
            {
                chkLive.Text = clsConfig.getmsg("8876").Replace("{0}", clsConfig.getmsg("5849"));
            }
            // Setting Checked from code raises CheckedChanged, whose handler is empty, but not
            // Click, so no confirmation dialog appears on load.
            chkLive.Checked = isLive;
        }

        /// <summary>
        /// Doubles single quotes so text stays inside its SQL literal, e.g. O'Neil becomes O''Neil.
        /// Null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Writes the BAS_D row and this POS's config row in one SQL batch. The IF/ELSE updates an
        /// existing POS_ID row or inserts one, so repeated saves keep a single row. Free text goes
        /// through EscapeSql because it is spliced into the statement.
        /// </summary>
        private void Save()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("UPDATE BAS_D");
            // Stores the combo's position, not its text: 0 for EGYPT, the only item in the list.
            stringBuilder.AppendLine(string.Format("SET FILED1 = N'{0}'", cboCountry.SelectedIndex));
            stringBuilder.AppendLine(", FILED2 = N'" + EscapeSql(tbBranchCode.Text.Trim()) + "'");
            stringBuilder.AppendLine(", FILED3 = N'" + EscapeSql(tbGovernate.Text.Trim()) + "'");
            stringBuilder.AppendLine(", FILED4 = N'" + EscapeSql(tbBuildingNumber.Text.Trim()) + "'");
            stringBuilder.AppendLine(", FILED5 = N'" + EscapeSql(tbCityName.Text.Trim()) + "'");
            stringBuilder.AppendLine(", FILED6 = N'" + EscapeSql(tbStreet.Text.Trim()) + "'");
            stringBuilder.AppendLine(", FILED7 = N'" + EscapeSql(tbPostalZone.Text.Trim()) + "'");
            stringBuilder.AppendLine(", FILED9 = N'" + EscapeSql(tbRIN.Text.Trim()) + "'");
            stringBuilder.AppendLine(", FILED10 = N'" + EscapeSql(tbActivityCode.Text.Trim()) + "'");
            stringBuilder.AppendLine(", FILED11 = N'" + EscapeSql(tbFloor.Text.Trim()) + "'");
            stringBuilder.AppendLine(", FILED12 = N'" + EscapeSql(tbRoom.Text.Trim()) + "'");
            stringBuilder.AppendLine(", FILED13 = N'" + EscapeSql(tbLandmark.Text.Trim()) + "'");
            stringBuilder.AppendLine(", FILED14 = N'" + EscapeSql(tbAdditionalInformation.Text.Trim()) + "'");
            // Only an existing SR/115 row is changed. If that row is absent the UPDATE affects
            // zero rows and nothing is inserted, and LoadData then returns before filling any
            // field.
            stringBuilder.AppendLine("WHERE BASH_CODE = 'SR' AND BASD_CODE = 115");
            stringBuilder.AppendLine("");
            // The COUNT decides between the UPDATE and INSERT branches below, keyed on the same
            // POS id that LoadData and btnRevoke_Click use.
            stringBuilder.AppendLine("IF((SELECT COUNT(POS_ID) FROM POS_EGYPT_EINVOICE_CONFIG WHERE POS_ID = '" + clsUtil.getposid() + "') > 0)");
            stringBuilder.AppendLine("BEGIN");
            stringBuilder.AppendLine("UPDATE POS_EGYPT_EINVOICE_CONFIG");
            stringBuilder.AppendLine("SET CLIENT_ID = '" + EscapeSql(tbClientId.Text.Trim()) + "'");
            stringBuilder.AppendLine(", CLIENT_SECRET1 = '" + EscapeSql(tbClientSecret.Text.Trim()) + "'");
            stringBuilder.AppendLine(", POSOSVERSION = '" + EscapeSql(tbPosOsVersion.Text.Trim()) + "'");
            stringBuilder.AppendLine("WHERE POS_ID = '" + clsUtil.getposid() + "'");
            stringBuilder.AppendLine("END");
            stringBuilder.AppendLine("ELSE");
            stringBuilder.AppendLine("BEGIN");
            stringBuilder.AppendLine("INSERT INTO POS_EGYPT_EINVOICE_CONFIG (POS_ID,CLIENT_ID,CLIENT_SECRET1,POSOSVERSION) VALUES ('" + clsUtil.getposid() + "','" + EscapeSql(tbClientId.Text.Trim()) + "','" + EscapeSql(tbClientSecret.Text.Trim()) + "','" + EscapeSql(tbPosOsVersion.Text.Trim()) + "')");
            stringBuilder.AppendLine("END");
            // The BAS_D update and the config upsert are sent as one batch in a single call.
            clsDBProcess.DBSelect(stringBuilder.ToString());
            // The serial number is not part of the SQL above. It is stored only through the data
            // provider together with the OS version.
            DorteRel.Initializer.EgyptDataProvider.SaveSerialNumberAndOSVersion(tbSerialNumber.Text.Trim(), tbPosOsVersion.Text.Trim());

            // Runs after both stores are written, so the rebuilt API sees the new credentials and
            // device values.
            DorteRel.Initializer.UpdateEgyptEInvoiceAPI();
        }

        /// <summary>
        /// async void, so callers do not wait for it. The activation check below can finish after
        /// the Load handler has already set the server toggle.
        /// </summary>
        private async void LoadData()
        {
            // The CF/100 row is used only as the branch code fallback when SR/115 FILED2 is empty.
            DataRow dataRow = clsDBProcess.DBSelectOneRow2("SELECT * FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            Models.TaxInfoEx taxInfo = DorteRel.Helper.Util.GetTaxInfo(true);
            // Same row Save updates, matched on BASH_CODE 'SR' and BASD_CODE 115.
            DataRow dataRow2 = clsDBProcess.DBSelectOneRow2("SELECT * FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = 115");
            // Without the SR/115 row nothing is shown. Without this POS's config row only the
            // country is set, and the fields and status display are left as they were.
            if (dataRow2 == null)
            {
                return;
            }
            // POSSERIAL is read here, although the SQL in Save writes only CLIENT_ID,
            // CLIENT_SECRET1 and POSOSVERSION to this table.
            DataRow dataRow3 = clsDBProcess.DBSelectOneRow2("SELECT CLIENT_ID,CLIENT_SECRET1,POSSERIAL,POSOSVERSION FROM POS_EGYPT_EINVOICE_CONFIG WHERE POS_ID = '" + clsUtil.getposid() + "'");
            try
            {
                // FILED1 holds the combo index that Save writes, not the country text. A value
                // that cannot be selected falls back to the first entry.
                cboCountry.SelectedIndex = clsUtil.str2int32(dataRow2["FILED1"]?.ToString());
            }
            catch
            {
                cboCountry.SelectedIndex = 0;
            }
            if (dataRow3 == null)
            {
                return;
            }
            // An empty branch code falls back to FILED1 of the CF/100 row.
            tbBranchCode.Text = dataRow2["FILED2"]?.ToString().SetIfNullOrEmpty(dataRow["FILED1"]?.ToString());
            tbGovernate.Text = dataRow2["FILED3"]?.ToString();
            tbBuildingNumber.Text = dataRow2["FILED4"]?.ToString();
            tbCityName.Text = dataRow2["FILED5"]?.ToString();
            tbStreet.Text = dataRow2["FILED6"]?.ToString();
            tbPostalZone.Text = dataRow2["FILED7"]?.ToString();
            tbRIN.Text = dataRow2["FILED9"]?.ToString();
            tbActivityCode.Text = dataRow2["FILED10"]?.ToString();
            tbFloor.Text = dataRow2["FILED11"]?.ToString();
            tbRoom.Text = dataRow2["FILED12"]?.ToString();
            tbLandmark.Text = dataRow2["FILED13"]?.ToString();
            tbAdditionalInformation.Text = dataRow2["FILED14"]?.ToString();
            tbClientId.Text = dataRow3?["CLIENT_ID"]?.ToString();
            tbSerialNumber.Text = dataRow3?["POSSERIAL"]?.ToString();
            tbClientSecret.Text = dataRow3?["CLIENT_SECRET1"]?.ToString();
            tbPosOsVersion.Text = dataRow3?["POSOSVERSION"]?.ToString();
            // A stored postal zone longer than five characters is blanked rather than shown.
            if (tbPostalZone.Text.Length > 5)
            {
                // For example a stored 123456, which has six characters, is cleared, while 12345
                // is kept. The blank then passes ValidateInputs because postal zone is not one of
                // the checked fields.
                tbPostalZone.Text = string.Empty;
            }
            EgyptEInvoice.EgyptEInvoiceAPI.TokenHandle obj;
            // ValidatePOS runs only when the config table has at least one row for any POS. Any
            // exception from it is logged and counted as not activated.
            if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM POS_EGYPT_EINVOICE_CONFIG").ToString()) > 0)
            {
                try
                {
                    // Execution leaves LoadData here and later resumes after the await. When
                    // started from a form event it resumes on the UI thread, so the control
                    // updates below run there.
                    obj = await DorteRel.Initializer.EGYPTInvoice.ValidatePOS();
                }
                catch (Exception ex)
                {
                    // Only the exception message is logged, not the stack trace.
                    clsUtil.writeerrlog(ex.Message);
                    obj = null;
                }
            }
            else
            {
                obj = null;
            }
            // Activation depends only on whether the token response has a non-blank access token.
            // A null response or null token both count as not activated.
            SubscriptionStatus subscriptionStatus = (string.IsNullOrWhiteSpace(obj?.Token.access_token) ? SubscriptionStatus.NotActive : SubscriptionStatus.Valid);
            if (subscriptionStatus == SubscriptionStatus.Valid)
            {
                dotLabel.ForeColor = Color.Green;
                activateLabel.ForeColor = Color.Green;
                activateLabel.Text = clsConfig.getmsg("6096") ?? "";
                // Revoke is offered only when the check returned a non-blank access token.
                btnRevoke.Visible = true;
                btnSave.Text = clsConfig.getmsg(1006);
                // Every successful check marks the SR/115 row with FILED20 = '1'.
                clsDBProcess.DBExec("UPDATE BAS_D SET FILED20 = '1' WHERE BASH_CODE = 'SR' AND BASD_CODE = 115");
            }
            else if (subscriptionStatus == SubscriptionStatus.NotActive)
            {
                dotLabel.ForeColor = Color.Red;
                activateLabel.ForeColor = Color.Red;
                activateLabel.Text = clsConfig.getmsg("7084");
                btnRevoke.Visible = false;
                // When not active, the Save button shows message 6096, the same id shown as status
                // text after a successful check. It goes back to message 1006 once a check
                // succeeds.
                btnSave.Text = clsConfig.getmsg(6096);
            }
            else if (subscriptionStatus == SubscriptionStatus.NO_PERMISSION)
            {
                dotLabel.ForeColor = Color.Orange;
                activateLabel.ForeColor = Color.Orange;
                activateLabel.Text = clsConfig.getmsg("5928");
                btnRevoke.Visible = true;
                btnSave.Text = clsConfig.getmsg(8635);
            }
            else
            {
                btnSave.Text = clsConfig.getmsg(1006);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Attached to MouseClick, so only a mouse press opens it; the button also has TabStop
            // off.
            clsConfig.RunOSK(clsConfig.OSKType.PC);
        }

        /// <summary>
        /// Exceptions from validation, Save and the dialogs are logged in full and shown as a
        /// generic error. Anything LoadData throws after its first await is raised outside this try
        /// block, because LoadData is async void.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written to the database, the data provider or the API while any
                // mandatory field is blank.
                if (!ValidateInputs())
                {
                    PME_Common.ShowRequiredDataDialog();
                    return;
                }
                // Order matters: both stores and the rebuilt API are in place before the success
                // dialog and the reload that re-runs ValidatePOS.
                Save();
                PME_Common.ShowSaveSucessfulDialog();
                // Reloading re-runs the activation check, so the status reflects the credentials
                // just saved.
                LoadData();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString());
                PME_Common.ShowErrorOccurredDialog();
            }
        }

        /// <summary>
        /// Postal zone, floor, room, landmark and additional information are not checked here,
        /// matching their "(Optional)" labels. The first blank mandatory field ends the check.
        /// </summary>
        private bool ValidateInputs()
        {
            // The exception is only a jump to the catch below, which turns it into false.
            // Whitespace counts as blank, so a box holding only "   " fails the check.
            void ValidateTextBox(System.Windows.Forms.TextBox tb)
            {
                if (string.IsNullOrWhiteSpace(tb.Text))
                {
                    throw new Exception();
                }
            }
            try
            {
                // Mandatory text boxes
                ValidateTextBox(tbBranchCode);
                ValidateTextBox(tbGovernate);
                ValidateTextBox(tbBuildingNumber);
                ValidateTextBox(tbCityName);
                ValidateTextBox(tbStreet);
                ValidateTextBox(tbRIN);
                ValidateTextBox(tbActivityCode);
                // The credential and device fields are mandatory too, even though Save writes them
                // to the config table and through the data provider rather than to BAS_D. The
                // country combo is not checked.
                ValidateTextBox(tbClientId);
                ValidateTextBox(tbClientSecret);
                ValidateTextBox(tbSerialNumber);
                ValidateTextBox(tbPosOsVersion);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void btnRevoke_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the yes/no prompt for message 8605 returns true.
            if (PME_Common.ShowYesNoDialog(8605))
            {
                // Removes only this POS's credentials row. The BAS_D address row is kept.
                clsDBProcess.DBExec("DELETE FROM POS_EGYPT_EINVOICE_CONFIG WHERE POS_ID = '" + clsUtil.getposid() + "'");
                LoadData();
            }
        }

        private void chkLive_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// chkLive has AutoCheck off, so Checked still holds the old state here. This handler flips
        /// it by hand, and does so only after the user confirms.
        /// </summary>
        private void chkLive_Click(object sender, EventArgs e)
        {
            bool confirmed = PME_Common.ShowAreYouSureDialog();
            if (!confirmed)
            {
                return;
            }
            // The wait indicator covers the dat file write and the API rebuild and is hidden as
            // the last step.
            PME_Common.ShowPleaseWait();
            // Checked still holds the state before the click, so true means the live server is
            // currently chosen and this branch switches it off.
            if (chkLive.Checked)
            {
                chkLive.Text = clsConfig.getmsg("8876").Replace("{0}", clsConfig.getmsg("5849"));
                // LIVE_FLAG "0"/"1" in the dat file is what the Load handler reads back. The label
                // text uses the same message pair as in Load.
                clsUtil.WriteDatFileValue("EGYPT_EINVOICE", "LIVE_FLAG", "0");
                // Setting Checked here raises CheckedChanged, which does nothing, and does not
                // raise Click again.
                chkLive.Checked = false;
            }
            else
            {
                chkLive.Text = clsConfig.getmsg("8876").Replace("{0}", clsConfig.getmsg("8875"));
                clsUtil.WriteDatFileValue("EGYPT_EINVOICE", "LIVE_FLAG", "1");
                chkLive.Checked = true;
            }
            // Rebuilds the API after the flag is written, so it picks up the newly chosen server.
            DorteRel.Initializer.UpdateEgyptEInvoiceAPI();
            PME_Common.HidePleaseWait();
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the address fields in pnlCenter and the credential and device fields in the
        /// scrolling posPanel1 inside it. chkLive is built as a button-style toggle with AutoCheck
        /// off. cboCountry is a drop-down list holding only EGYPT, so its SelectedIndex is 0 or -1.
        /// tbPostalZone allows 30 characters with a Decimal mask, although LoadData clears any
        /// stored value longer than five.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(F_EINVOICE_OPTIONS_EGYPT));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel21 = new ZENMETOR.Util.POSLabel();
            this.posLabel22 = new ZENMETOR.Util.POSLabel();
            this.posLabel20 = new ZENMETOR.Util.POSLabel();
            this.tbBuildingNumber = new ZENMETOR.Util.POSMaskEdit();
            this.lbl2 = new ZENMETOR.Util.POSLabel();
            this.tbStreet = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel28 = new ZENMETOR.Util.POSLabel();
            this.lbl4 = new ZENMETOR.Util.POSLabel();
            this.tbBranchCode = new ZENMETOR.Util.POSMaskEdit();
            this.tbPostalZone = new ZENMETOR.Util.POSMaskEdit();
            this.tbCityName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.posLabel16 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.activateLabel = new ZENMETOR.Util.POSLabel();
            this.dotLabel = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.tbSerialNumber = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel32 = new ZENMETOR.Util.POSLabel();
            this.posLabel33 = new ZENMETOR.Util.POSLabel();
            this.posLabel30 = new ZENMETOR.Util.POSLabel();
            this.posLabel31 = new ZENMETOR.Util.POSLabel();
            this.tbClientSecret = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.tbClientId = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel23 = new ZENMETOR.Util.POSLabel();
            this.posLabel24 = new ZENMETOR.Util.POSLabel();
            this.tbAdditionalInformation = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel25 = new ZENMETOR.Util.POSLabel();
            this.posLabel26 = new ZENMETOR.Util.POSLabel();
            this.tbLandmark = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel27 = new ZENMETOR.Util.POSLabel();
            this.posLabel29 = new ZENMETOR.Util.POSLabel();
            this.posLabel19 = new ZENMETOR.Util.POSLabel();
            this.posLabel18 = new ZENMETOR.Util.POSLabel();
            this.tbRoom = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.tbFloor = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.tbActivityCode = new ZENMETOR.Util.POSMaskEdit();
            this.lblTin = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.tbRIN = new ZENMETOR.Util.POSMaskEdit();
            this.b = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel17 = new ZENMETOR.Util.POSLabel();
            this.tbGovernate = new ZENMETOR.Util.POSMaskEdit();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.btnRevoke = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tbPosOsVersion = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel34 = new ZENMETOR.Util.POSLabel();
            this.posLabel35 = new ZENMETOR.Util.POSLabel();
            this.chkLive = new ZENMETOR.Util.POSCheckBox();
            this.pnlCenter.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(355, 32);
            this.label1.TabIndex = 347;
            this.label1.Tag = "";
            this.label1.Text = "Egypt E-Invoice Setup";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(componentResourceManager.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(801, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 41);
            this.btnClose.TabIndex = 348;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(799, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 457;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(745, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 456;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // posLabel21
            // 
            this.posLabel21.Export = false;
            this.posLabel21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel21.ForeColor = System.Drawing.Color.Navy;
            this.posLabel21.IsFlexible = false;
            this.posLabel21.Location = new System.Drawing.Point(28, 240);
            this.posLabel21.Name = "posLabel21";
            this.posLabel21.Size = new System.Drawing.Size(258, 21);
            this.posLabel21.TabIndex = 506;
            this.posLabel21.Tag = "8696";
            this.posLabel21.Text = "Building Number";
            this.posLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel22
            // 
            this.posLabel22.BackColor = System.Drawing.Color.Navy;
            this.posLabel22.Export = false;
            this.posLabel22.IsFlexible = false;
            this.posLabel22.Location = new System.Drawing.Point(18, 396);
            this.posLabel22.Name = "posLabel22";
            this.posLabel22.Size = new System.Drawing.Size(4, 4);
            this.posLabel22.TabIndex = 507;
            // 
            // posLabel20
            // 
            this.posLabel20.BackColor = System.Drawing.Color.Navy;
            this.posLabel20.Export = false;
            this.posLabel20.IsFlexible = false;
            this.posLabel20.Location = new System.Drawing.Point(18, 249);
            this.posLabel20.Name = "posLabel20";
            this.posLabel20.Size = new System.Drawing.Size(4, 4);
            this.posLabel20.TabIndex = 504;
            // 
            // tbBuildingNumber
            // 
            this.tbBuildingNumber.BackColor = System.Drawing.Color.White;
            this.tbBuildingNumber.BASDCODE = "";
            this.tbBuildingNumber.CausesValidation = false;
            this.tbBuildingNumber.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbBuildingNumber.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbBuildingNumber.FORMATSTRING = null;
            this.tbBuildingNumber.HideSelection = false;
            this.tbBuildingNumber.Location = new System.Drawing.Point(21, 264);
            this.tbBuildingNumber.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NoMask;
            this.tbBuildingNumber.MaxLength = 100;
            this.tbBuildingNumber.Name = "tbBuildingNumber";
            this.tbBuildingNumber.NoEnter = false;
            this.tbBuildingNumber.Size = new System.Drawing.Size(384, 30);
            this.tbBuildingNumber.TabIndex = 1;
            this.tbBuildingNumber.WordWrap = false;
            // 
            // lbl2
            // 
            this.lbl2.Export = false;
            this.lbl2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.ForeColor = System.Drawing.Color.Navy;
            this.lbl2.IsFlexible = false;
            this.lbl2.Location = new System.Drawing.Point(28, 387);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(258, 21);
            this.lbl2.TabIndex = 503;
            this.lbl2.Tag = "5524";
            this.lbl2.Text = "Street";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbStreet
            // 
            this.tbStreet.BackColor = System.Drawing.Color.White;
            this.tbStreet.BASDCODE = "";
            this.tbStreet.CausesValidation = false;
            this.tbStreet.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbStreet.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbStreet.FORMATSTRING = null;
            this.tbStreet.HideSelection = false;
            this.tbStreet.Location = new System.Drawing.Point(21, 411);
            this.tbStreet.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DispNoSpace;
            this.tbStreet.MaxLength = 200;
            this.tbStreet.Name = "tbStreet";
            this.tbStreet.NoEnter = false;
            this.tbStreet.Size = new System.Drawing.Size(384, 30);
            this.tbStreet.TabIndex = 5;
            this.tbStreet.WordWrap = false;
            // 
            // posLabel28
            // 
            this.posLabel28.BackColor = System.Drawing.Color.Navy;
            this.posLabel28.Export = false;
            this.posLabel28.IsFlexible = false;
            this.posLabel28.Location = new System.Drawing.Point(17, 471);
            this.posLabel28.Name = "posLabel28";
            this.posLabel28.Size = new System.Drawing.Size(4, 4);
            this.posLabel28.TabIndex = 514;
            // 
            // lbl4
            // 
            this.lbl4.Export = false;
            this.lbl4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4.ForeColor = System.Drawing.Color.Navy;
            this.lbl4.IsFlexible = false;
            this.lbl4.Location = new System.Drawing.Point(27, 462);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(258, 21);
            this.lbl4.TabIndex = 516;
            this.lbl4.Tag = "1004";
            this.lbl4.Text = "Postal Code";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBranchCode
            // 
            this.tbBranchCode.BackColor = System.Drawing.Color.White;
            this.tbBranchCode.BASDCODE = "";
            this.tbBranchCode.CausesValidation = false;
            this.tbBranchCode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbBranchCode.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbBranchCode.FORMATSTRING = null;
            this.tbBranchCode.HideSelection = false;
            this.tbBranchCode.Location = new System.Drawing.Point(21, 118);
            this.tbBranchCode.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DispNoSpace;
            this.tbBranchCode.MaxLength = 50;
            this.tbBranchCode.Name = "tbBranchCode";
            this.tbBranchCode.NoEnter = false;
            this.tbBranchCode.Size = new System.Drawing.Size(384, 30);
            this.tbBranchCode.TabIndex = 1;
            this.tbBranchCode.WordWrap = false;
            // 
            // tbPostalZone
            // 
            this.tbPostalZone.BackColor = System.Drawing.Color.White;
            this.tbPostalZone.BASDCODE = "";
            this.tbPostalZone.CausesValidation = false;
            this.tbPostalZone.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbPostalZone.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbPostalZone.FORMATSTRING = null;
            this.tbPostalZone.HideSelection = false;
            this.tbPostalZone.Location = new System.Drawing.Point(20, 486);
            this.tbPostalZone.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Decimal;
            this.tbPostalZone.MaxLength = 30;
            this.tbPostalZone.Name = "tbPostalZone";
            this.tbPostalZone.NoEnter = false;
            this.tbPostalZone.Size = new System.Drawing.Size(384, 30);
            this.tbPostalZone.TabIndex = 4;
            this.tbPostalZone.WordWrap = false;
            // 
            // tbCityName
            // 
            this.tbCityName.BackColor = System.Drawing.Color.White;
            this.tbCityName.BASDCODE = "";
            this.tbCityName.CausesValidation = false;
            this.tbCityName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbCityName.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbCityName.FORMATSTRING = null;
            this.tbCityName.HideSelection = false;
            this.tbCityName.Location = new System.Drawing.Point(21, 337);
            this.tbCityName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DispNoSpace;
            this.tbCityName.MaxLength = 100;
            this.tbCityName.Name = "tbCityName";
            this.tbCityName.NoEnter = false;
            this.tbCityName.Size = new System.Drawing.Size(384, 30);
            this.tbCityName.TabIndex = 2;
            this.tbCityName.WordWrap = false;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(18, 103);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(4, 4);
            this.posLabel14.TabIndex = 494;
            // 
            // posLabel15
            // 
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ForeColor = System.Drawing.Color.Navy;
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new System.Drawing.Point(28, 313);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(258, 21);
            this.posLabel15.TabIndex = 497;
            this.posLabel15.Tag = "8622";
            this.posLabel15.Text = "City Name";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel16
            // 
            this.posLabel16.BackColor = System.Drawing.Color.Navy;
            this.posLabel16.Export = false;
            this.posLabel16.IsFlexible = false;
            this.posLabel16.Location = new System.Drawing.Point(18, 322);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(4, 4);
            this.posLabel16.TabIndex = 495;
            // 
            // posLabel11
            // 
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(28, 94);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(258, 21);
            this.posLabel11.TabIndex = 357;
            this.posLabel11.Tag = "8684";
            this.posLabel11.Text = "Branch Code";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1006";
            this.btnSave.Location = new System.Drawing.Point(702, 546);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 43);
            this.btnSave.TabIndex = 411;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "1006";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // activateLabel
            // 
            this.activateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.activateLabel.AutoSize = true;
            this.activateLabel.Export = false;
            this.activateLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activateLabel.ForeColor = System.Drawing.Color.Black;
            this.activateLabel.IsFlexible = false;
            this.activateLabel.Location = new System.Drawing.Point(53, 557);
            this.activateLabel.Name = "activateLabel";
            this.activateLabel.Size = new System.Drawing.Size(58, 14);
            this.activateLabel.TabIndex = 20110;
            this.activateLabel.Tag = "";
            this.activateLabel.Text = "Activate";
            this.activateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dotLabel
            // 
            this.dotLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dotLabel.AutoSize = true;
            this.dotLabel.Export = false;
            this.dotLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dotLabel.ForeColor = System.Drawing.Color.Black;
            this.dotLabel.IsFlexible = false;
            this.dotLabel.Location = new System.Drawing.Point(27, 554);
            this.dotLabel.Name = "dotLabel";
            this.dotLabel.Size = new System.Drawing.Size(22, 19);
            this.dotLabel.TabIndex = 20111;
            this.dotLabel.Tag = "";
            this.dotLabel.Text = "⬤";
            this.dotLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.posLabel10);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel17);
            this.pnlCenter.Controls.Add(this.tbGovernate);
            this.pnlCenter.Controls.Add(this.cboCountry);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.btnRevoke);
            this.pnlCenter.Controls.Add(this.dotLabel);
            this.pnlCenter.Controls.Add(this.activateLabel);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.posLabel11);
            this.pnlCenter.Controls.Add(this.posLabel16);
            this.pnlCenter.Controls.Add(this.posLabel15);
            this.pnlCenter.Controls.Add(this.posLabel14);
            this.pnlCenter.Controls.Add(this.tbCityName);
            this.pnlCenter.Controls.Add(this.tbPostalZone);
            this.pnlCenter.Controls.Add(this.tbBranchCode);
            this.pnlCenter.Controls.Add(this.lbl4);
            this.pnlCenter.Controls.Add(this.posLabel28);
            this.pnlCenter.Controls.Add(this.tbStreet);
            this.pnlCenter.Controls.Add(this.lbl2);
            this.pnlCenter.Controls.Add(this.tbBuildingNumber);
            this.pnlCenter.Controls.Add(this.posLabel20);
            this.pnlCenter.Controls.Add(this.posLabel22);
            this.pnlCenter.Controls.Add(this.posLabel21);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(843, 609);
            this.pnlCenter.TabIndex = 349;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.AutoScroll = true;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.tbPosOsVersion);
            this.posPanel1.Controls.Add(this.posLabel34);
            this.posPanel1.Controls.Add(this.posLabel35);
            this.posPanel1.Controls.Add(this.tbSerialNumber);
            this.posPanel1.Controls.Add(this.posLabel32);
            this.posPanel1.Controls.Add(this.posLabel33);
            this.posPanel1.Controls.Add(this.posLabel30);
            this.posPanel1.Controls.Add(this.posLabel31);
            this.posPanel1.Controls.Add(this.tbClientSecret);
            this.posPanel1.Controls.Add(this.posLabel12);
            this.posPanel1.Controls.Add(this.posLabel13);
            this.posPanel1.Controls.Add(this.tbClientId);
            this.posPanel1.Controls.Add(this.posLabel23);
            this.posPanel1.Controls.Add(this.posLabel24);
            this.posPanel1.Controls.Add(this.tbAdditionalInformation);
            this.posPanel1.Controls.Add(this.posLabel25);
            this.posPanel1.Controls.Add(this.posLabel26);
            this.posPanel1.Controls.Add(this.tbLandmark);
            this.posPanel1.Controls.Add(this.posLabel27);
            this.posPanel1.Controls.Add(this.posLabel29);
            this.posPanel1.Controls.Add(this.posLabel19);
            this.posPanel1.Controls.Add(this.posLabel18);
            this.posPanel1.Controls.Add(this.tbRoom);
            this.posPanel1.Controls.Add(this.posLabel1);
            this.posPanel1.Controls.Add(this.posLabel2);
            this.posPanel1.Controls.Add(this.tbFloor);
            this.posPanel1.Controls.Add(this.posLabel7);
            this.posPanel1.Controls.Add(this.posLabel9);
            this.posPanel1.Controls.Add(this.tbActivityCode);
            this.posPanel1.Controls.Add(this.lblTin);
            this.posPanel1.Controls.Add(this.posLabel8);
            this.posPanel1.Controls.Add(this.tbRIN);
            this.posPanel1.Controls.Add(this.b);
            this.posPanel1.Controls.Add(this.posLabel6);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(421, 7);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(419, 520);
            this.posPanel1.TabIndex = 20147;
            this.posPanel1.WidthPercent = 0;
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.BackColor = System.Drawing.Color.White;
            this.tbSerialNumber.BASDCODE = "";
            this.tbSerialNumber.CausesValidation = false;
            this.tbSerialNumber.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbSerialNumber.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSerialNumber.FORMATSTRING = null;
            this.tbSerialNumber.HideSelection = false;
            this.tbSerialNumber.Location = new System.Drawing.Point(16, 259);
            this.tbSerialNumber.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NoMask;
            this.tbSerialNumber.MaxLength = 30;
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.NoEnter = false;
            this.tbSerialNumber.Size = new System.Drawing.Size(384, 30);
            this.tbSerialNumber.TabIndex = 20175;
            this.tbSerialNumber.WordWrap = false;
            // 
            // posLabel32
            // 
            this.posLabel32.Export = false;
            this.posLabel32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel32.ForeColor = System.Drawing.Color.Navy;
            this.posLabel32.IsFlexible = false;
            this.posLabel32.Location = new System.Drawing.Point(23, 235);
            this.posLabel32.Name = "posLabel32";
            this.posLabel32.Size = new System.Drawing.Size(258, 21);
            this.posLabel32.TabIndex = 20176;
            this.posLabel32.Tag = "6354";
            this.posLabel32.Text = "Device Number";
            this.posLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel33
            // 
            this.posLabel33.BackColor = System.Drawing.Color.Navy;
            this.posLabel33.Export = false;
            this.posLabel33.IsFlexible = false;
            this.posLabel33.Location = new System.Drawing.Point(13, 244);
            this.posLabel33.Name = "posLabel33";
            this.posLabel33.Size = new System.Drawing.Size(4, 4);
            this.posLabel33.TabIndex = 20177;
            // 
            // posLabel30
            // 
            this.posLabel30.Export = false;
            this.posLabel30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel30.ForeColor = System.Drawing.Color.Navy;
            this.posLabel30.IsFlexible = false;
            this.posLabel30.Location = new System.Drawing.Point(24, 87);
            this.posLabel30.Name = "posLabel30";
            this.posLabel30.Size = new System.Drawing.Size(359, 21);
            this.posLabel30.TabIndex = 20173;
            this.posLabel30.Tag = "8540";
            this.posLabel30.Text = "Client Secret";
            this.posLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel31
            // 
            this.posLabel31.BackColor = System.Drawing.Color.Navy;
            this.posLabel31.Export = false;
            this.posLabel31.IsFlexible = false;
            this.posLabel31.Location = new System.Drawing.Point(14, 96);
            this.posLabel31.Name = "posLabel31";
            this.posLabel31.Size = new System.Drawing.Size(4, 4);
            this.posLabel31.TabIndex = 20174;
            // 
            // tbClientSecret
            // 
            this.tbClientSecret.BackColor = System.Drawing.Color.White;
            this.tbClientSecret.BASDCODE = "";
            this.tbClientSecret.CausesValidation = false;
            this.tbClientSecret.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbClientSecret.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbClientSecret.FORMATSTRING = null;
            this.tbClientSecret.HideSelection = false;
            this.tbClientSecret.Location = new System.Drawing.Point(17, 111);
            this.tbClientSecret.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DispNoSpace;
            this.tbClientSecret.MaxLength = 200;
            this.tbClientSecret.Name = "tbClientSecret";
            this.tbClientSecret.NoEnter = false;
            this.tbClientSecret.Size = new System.Drawing.Size(384, 30);
            this.tbClientSecret.TabIndex = 20172;
            this.tbClientSecret.WordWrap = false;
            // 
            // posLabel12
            // 
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = System.Drawing.Color.Navy;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(27, 14);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(359, 21);
            this.posLabel12.TabIndex = 20170;
            this.posLabel12.Tag = "8539";
            this.posLabel12.Text = "Client Id";
            this.posLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel13
            // 
            this.posLabel13.BackColor = System.Drawing.Color.Navy;
            this.posLabel13.Export = false;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(17, 23);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(4, 4);
            this.posLabel13.TabIndex = 20171;
            // 
            // tbClientId
            // 
            this.tbClientId.BackColor = System.Drawing.Color.White;
            this.tbClientId.BASDCODE = "";
            this.tbClientId.CausesValidation = false;
            this.tbClientId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbClientId.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbClientId.FORMATSTRING = null;
            this.tbClientId.HideSelection = false;
            this.tbClientId.Location = new System.Drawing.Point(17, 38);
            this.tbClientId.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DispNoSpace;
            this.tbClientId.MaxLength = 200;
            this.tbClientId.Name = "tbClientId";
            this.tbClientId.NoEnter = false;
            this.tbClientId.Size = new System.Drawing.Size(384, 30);
            this.tbClientId.TabIndex = 20169;
            this.tbClientId.WordWrap = false;
            // 
            // posLabel23
            // 
            this.posLabel23.Export = false;
            this.posLabel23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel23.ForeColor = System.Drawing.Color.Navy;
            this.posLabel23.IsFlexible = false;
            this.posLabel23.Location = new System.Drawing.Point(206, 655);
            this.posLabel23.Name = "posLabel23";
            this.posLabel23.Size = new System.Drawing.Size(75, 21);
            this.posLabel23.TabIndex = 20168;
            this.posLabel23.Tag = "7562";
            this.posLabel23.Text = "(Optional)";
            this.posLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel24
            // 
            this.posLabel24.Export = false;
            this.posLabel24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel24.ForeColor = System.Drawing.Color.Navy;
            this.posLabel24.IsFlexible = false;
            this.posLabel24.Location = new System.Drawing.Point(101, 583);
            this.posLabel24.Name = "posLabel24";
            this.posLabel24.Size = new System.Drawing.Size(75, 21);
            this.posLabel24.TabIndex = 20167;
            this.posLabel24.Tag = "7562";
            this.posLabel24.Text = "(Optional)";
            this.posLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAdditionalInformation
            // 
            this.tbAdditionalInformation.BackColor = System.Drawing.Color.White;
            this.tbAdditionalInformation.BASDCODE = "";
            this.tbAdditionalInformation.CausesValidation = false;
            this.tbAdditionalInformation.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbAdditionalInformation.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAdditionalInformation.FORMATSTRING = null;
            this.tbAdditionalInformation.HideSelection = false;
            this.tbAdditionalInformation.Location = new System.Drawing.Point(14, 679);
            this.tbAdditionalInformation.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NoMask;
            this.tbAdditionalInformation.MaxLength = 500;
            this.tbAdditionalInformation.Name = "tbAdditionalInformation";
            this.tbAdditionalInformation.NoEnter = false;
            this.tbAdditionalInformation.Size = new System.Drawing.Size(384, 30);
            this.tbAdditionalInformation.TabIndex = 20161;
            this.tbAdditionalInformation.WordWrap = false;
            // 
            // posLabel25
            // 
            this.posLabel25.Export = false;
            this.posLabel25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel25.ForeColor = System.Drawing.Color.Navy;
            this.posLabel25.IsFlexible = false;
            this.posLabel25.Location = new System.Drawing.Point(21, 655);
            this.posLabel25.Name = "posLabel25";
            this.posLabel25.Size = new System.Drawing.Size(155, 21);
            this.posLabel25.TabIndex = 20166;
            this.posLabel25.Tag = "8678";
            this.posLabel25.Text = "additional Information";
            this.posLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel26
            // 
            this.posLabel26.BackColor = System.Drawing.Color.Navy;
            this.posLabel26.Export = false;
            this.posLabel26.IsFlexible = false;
            this.posLabel26.Location = new System.Drawing.Point(11, 664);
            this.posLabel26.Name = "posLabel26";
            this.posLabel26.Size = new System.Drawing.Size(4, 4);
            this.posLabel26.TabIndex = 20165;
            // 
            // tbLandmark
            // 
            this.tbLandmark.BackColor = System.Drawing.Color.White;
            this.tbLandmark.BASDCODE = "";
            this.tbLandmark.CausesValidation = false;
            this.tbLandmark.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbLandmark.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbLandmark.FORMATSTRING = null;
            this.tbLandmark.HideSelection = false;
            this.tbLandmark.Location = new System.Drawing.Point(15, 607);
            this.tbLandmark.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DispNoSpace;
            this.tbLandmark.MaxLength = 500;
            this.tbLandmark.Name = "tbLandmark";
            this.tbLandmark.NoEnter = false;
            this.tbLandmark.Size = new System.Drawing.Size(384, 30);
            this.tbLandmark.TabIndex = 20162;
            this.tbLandmark.WordWrap = false;
            // 
            // posLabel27
            // 
            this.posLabel27.Export = false;
            this.posLabel27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel27.ForeColor = System.Drawing.Color.Navy;
            this.posLabel27.IsFlexible = false;
            this.posLabel27.Location = new System.Drawing.Point(22, 583);
            this.posLabel27.Name = "posLabel27";
            this.posLabel27.Size = new System.Drawing.Size(81, 21);
            this.posLabel27.TabIndex = 20163;
            this.posLabel27.Tag = "8677";
            this.posLabel27.Text = "landmark";
            this.posLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel29
            // 
            this.posLabel29.BackColor = System.Drawing.Color.Navy;
            this.posLabel29.Export = false;
            this.posLabel29.IsFlexible = false;
            this.posLabel29.Location = new System.Drawing.Point(12, 592);
            this.posLabel29.Name = "posLabel29";
            this.posLabel29.Size = new System.Drawing.Size(4, 4);
            this.posLabel29.TabIndex = 20164;
            // 
            // posLabel19
            // 
            this.posLabel19.Export = false;
            this.posLabel19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel19.ForeColor = System.Drawing.Color.Navy;
            this.posLabel19.IsFlexible = false;
            this.posLabel19.Location = new System.Drawing.Point(78, 509);
            this.posLabel19.Name = "posLabel19";
            this.posLabel19.Size = new System.Drawing.Size(75, 21);
            this.posLabel19.TabIndex = 20160;
            this.posLabel19.Tag = "7562";
            this.posLabel19.Text = "(Optional)";
            this.posLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel18
            // 
            this.posLabel18.Export = false;
            this.posLabel18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel18.ForeColor = System.Drawing.Color.Navy;
            this.posLabel18.IsFlexible = false;
            this.posLabel18.Location = new System.Drawing.Point(78, 436);
            this.posLabel18.Name = "posLabel18";
            this.posLabel18.Size = new System.Drawing.Size(75, 21);
            this.posLabel18.TabIndex = 20159;
            this.posLabel18.Tag = "7562";
            this.posLabel18.Text = "(Optional)";
            this.posLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRoom
            // 
            this.tbRoom.BackColor = System.Drawing.Color.White;
            this.tbRoom.BASDCODE = "";
            this.tbRoom.CausesValidation = false;
            this.tbRoom.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbRoom.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbRoom.FORMATSTRING = null;
            this.tbRoom.HideSelection = false;
            this.tbRoom.Location = new System.Drawing.Point(15, 535);
            this.tbRoom.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DispNoSpace;
            this.tbRoom.MaxLength = 100;
            this.tbRoom.Name = "tbRoom";
            this.tbRoom.NoEnter = false;
            this.tbRoom.Size = new System.Drawing.Size(384, 30);
            this.tbRoom.TabIndex = 20153;
            this.tbRoom.WordWrap = false;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(22, 511);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(69, 21);
            this.posLabel1.TabIndex = 20158;
            this.posLabel1.Tag = "8676";
            this.posLabel1.Text = "Room";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(12, 520);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20157;
            // 
            // tbFloor
            // 
            this.tbFloor.BackColor = System.Drawing.Color.White;
            this.tbFloor.BASDCODE = "";
            this.tbFloor.CausesValidation = false;
            this.tbFloor.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbFloor.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbFloor.FORMATSTRING = null;
            this.tbFloor.HideSelection = false;
            this.tbFloor.Location = new System.Drawing.Point(16, 460);
            this.tbFloor.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DispNoSpace;
            this.tbFloor.MaxLength = 100;
            this.tbFloor.Name = "tbFloor";
            this.tbFloor.NoEnter = false;
            this.tbFloor.Size = new System.Drawing.Size(384, 30);
            this.tbFloor.TabIndex = 20154;
            this.tbFloor.WordWrap = false;
            // 
            // posLabel7
            // 
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(23, 436);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(68, 21);
            this.posLabel7.TabIndex = 20155;
            this.posLabel7.Tag = "6947";
            this.posLabel7.Text = "Floor";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel9
            // 
            this.posLabel9.BackColor = System.Drawing.Color.Navy;
            this.posLabel9.Export = false;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(13, 445);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(4, 4);
            this.posLabel9.TabIndex = 20156;
            // 
            // tbActivityCode
            // 
            this.tbActivityCode.BackColor = System.Drawing.Color.White;
            this.tbActivityCode.BASDCODE = "";
            this.tbActivityCode.CausesValidation = false;
            this.tbActivityCode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbActivityCode.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbActivityCode.FORMATSTRING = null;
            this.tbActivityCode.HideSelection = false;
            this.tbActivityCode.Location = new System.Drawing.Point(16, 388);
            this.tbActivityCode.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DispNoSpace;
            this.tbActivityCode.MaxLength = 10;
            this.tbActivityCode.Name = "tbActivityCode";
            this.tbActivityCode.NoEnter = false;
            this.tbActivityCode.Size = new System.Drawing.Size(384, 30);
            this.tbActivityCode.TabIndex = 20148;
            this.tbActivityCode.WordWrap = false;
            // 
            // lblTin
            // 
            this.lblTin.Export = false;
            this.lblTin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTin.ForeColor = System.Drawing.Color.Navy;
            this.lblTin.IsFlexible = false;
            this.lblTin.Location = new System.Drawing.Point(23, 364);
            this.lblTin.Name = "lblTin";
            this.lblTin.Size = new System.Drawing.Size(258, 21);
            this.lblTin.TabIndex = 20151;
            this.lblTin.Tag = "8674";
            this.lblTin.Text = "Activity Code";
            this.lblTin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.Navy;
            this.posLabel8.Export = false;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(13, 373);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 20152;
            // 
            // tbRIN
            // 
            this.tbRIN.BackColor = System.Drawing.Color.White;
            this.tbRIN.BASDCODE = "";
            this.tbRIN.CausesValidation = false;
            this.tbRIN.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbRIN.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbRIN.FORMATSTRING = null;
            this.tbRIN.HideSelection = false;
            this.tbRIN.Location = new System.Drawing.Point(17, 185);
            this.tbRIN.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Decimal;
            this.tbRIN.MaxLength = 30;
            this.tbRIN.Name = "tbRIN";
            this.tbRIN.NoEnter = false;
            this.tbRIN.Size = new System.Drawing.Size(384, 30);
            this.tbRIN.TabIndex = 20147;
            this.tbRIN.WordWrap = false;
            // 
            // b
            // 
            this.b.Export = false;
            this.b.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b.ForeColor = System.Drawing.Color.Navy;
            this.b.IsFlexible = false;
            this.b.Location = new System.Drawing.Point(24, 161);
            this.b.Name = "b";
            this.b.Size = new System.Drawing.Size(258, 21);
            this.b.TabIndex = 20149;
            this.b.Tag = "8673";
            this.b.Text = "RIN Registeration Number";
            this.b.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Navy;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(14, 170);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20150;
            // 
            // posLabel10
            // 
            this.posLabel10.Export = false;
            this.posLabel10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel10.ForeColor = System.Drawing.Color.Navy;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(152, 462);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(75, 21);
            this.posLabel10.TabIndex = 20133;
            this.posLabel10.Tag = "7562";
            this.posLabel10.Text = "(Optional)";
            this.posLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(28, 168);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(359, 21);
            this.posLabel5.TabIndex = 20125;
            this.posLabel5.Tag = "8672";
            this.posLabel5.Text = "governate";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel17
            // 
            this.posLabel17.BackColor = System.Drawing.Color.Navy;
            this.posLabel17.Export = false;
            this.posLabel17.IsFlexible = false;
            this.posLabel17.Location = new System.Drawing.Point(18, 177);
            this.posLabel17.Name = "posLabel17";
            this.posLabel17.Size = new System.Drawing.Size(4, 4);
            this.posLabel17.TabIndex = 20126;
            // 
            // tbGovernate
            // 
            this.tbGovernate.BackColor = System.Drawing.Color.White;
            this.tbGovernate.BASDCODE = "";
            this.tbGovernate.CausesValidation = false;
            this.tbGovernate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbGovernate.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbGovernate.FORMATSTRING = null;
            this.tbGovernate.HideSelection = false;
            this.tbGovernate.Location = new System.Drawing.Point(21, 192);
            this.tbGovernate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DispNoSpace;
            this.tbGovernate.MaxLength = 100;
            this.tbGovernate.Name = "tbGovernate";
            this.tbGovernate.NoEnter = false;
            this.tbGovernate.Size = new System.Drawing.Size(384, 30);
            this.tbGovernate.TabIndex = 20124;
            this.tbGovernate.WordWrap = false;
            // 
            // cboCountry
            // 
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCountry.ForeColor = System.Drawing.Color.DarkBlue;
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.Items.AddRange(new object[] {
            "EGYPT"});
            this.cboCountry.Location = new System.Drawing.Point(20, 44);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(385, 31);
            this.cboCountry.TabIndex = 20123;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(27, 20);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(258, 21);
            this.posLabel3.TabIndex = 20121;
            this.posLabel3.Tag = "5766";
            this.posLabel3.Text = "Country";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(17, 29);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20122;
            // 
            // btnRevoke
            // 
            this.btnRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRevoke.BackColor = System.Drawing.Color.Transparent;
            this.btnRevoke.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnRevoke.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRevoke.DisableForeColor = System.Drawing.Color.White;
            this.btnRevoke.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnRevoke.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRevoke.ForeColor = System.Drawing.Color.Red;
            this.btnRevoke.LanguageID = "8606";
            this.btnRevoke.Location = new System.Drawing.Point(580, 546);
            this.btnRevoke.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRevoke.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(116, 43);
            this.btnRevoke.TabIndex = 20120;
            this.btnRevoke.TabStop = false;
            this.btnRevoke.Tag = "7822";
            this.btnRevoke.Text = "Reset";
            this.btnRevoke.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // tbPosOsVersion
            // 
            this.tbPosOsVersion.BackColor = System.Drawing.Color.White;
            this.tbPosOsVersion.BASDCODE = "";
            this.tbPosOsVersion.CausesValidation = false;
            this.tbPosOsVersion.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbPosOsVersion.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbPosOsVersion.FORMATSTRING = null;
            this.tbPosOsVersion.HideSelection = false;
            this.tbPosOsVersion.Location = new System.Drawing.Point(15, 325);
            this.tbPosOsVersion.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NoMask;
            this.tbPosOsVersion.MaxLength = 30;
            this.tbPosOsVersion.Name = "tbPosOsVersion";
            this.tbPosOsVersion.NoEnter = false;
            this.tbPosOsVersion.Size = new System.Drawing.Size(384, 30);
            this.tbPosOsVersion.TabIndex = 20178;
            this.tbPosOsVersion.WordWrap = false;
            // 
            // posLabel34
            // 
            this.posLabel34.Export = false;
            this.posLabel34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel34.ForeColor = System.Drawing.Color.Navy;
            this.posLabel34.IsFlexible = false;
            this.posLabel34.Location = new System.Drawing.Point(22, 301);
            this.posLabel34.Name = "posLabel34";
            this.posLabel34.Size = new System.Drawing.Size(258, 21);
            this.posLabel34.TabIndex = 20179;
            this.posLabel34.Tag = "8889";
            this.posLabel34.Text = "Operating System Version";
            this.posLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel35
            // 
            this.posLabel35.BackColor = System.Drawing.Color.Navy;
            this.posLabel35.Export = false;
            this.posLabel35.IsFlexible = false;
            this.posLabel35.Location = new System.Drawing.Point(12, 310);
            this.posLabel35.Name = "posLabel35";
            this.posLabel35.Size = new System.Drawing.Size(4, 4);
            this.posLabel35.TabIndex = 20180;
            // 
            // chkLive
            // 
            this.chkLive.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLive.AutoCheck = false;
            this.chkLive.AutoSize = true;
            this.chkLive.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkLive.Location = new System.Drawing.Point(285, 12);
            this.chkLive.Name = "chkLive";
            this.chkLive.Size = new System.Drawing.Size(82, 24);
            this.chkLive.TabIndex = 20148;
            this.chkLive.Tag = "8876";
            this.chkLive.Text = "{0} Server";
            this.chkLive.UseVisualStyleBackColor = true;
            this.chkLive.CheckedChanged += new System.EventHandler(this.chkLive_CheckedChanged);
            this.chkLive.Click += new System.EventHandler(this.chkLive_Click);
            // 
            // F_EINVOICE_OPTIONS_EGYPT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(863, 671);
            this.Controls.Add(this.chkLive);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_EINVOICE_OPTIONS_EGYPT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_EGYPT_INVOICE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.posPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
