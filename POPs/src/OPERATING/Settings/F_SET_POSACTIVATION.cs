/*
 * Lists POS terminals of four types with their license rows in a grid, lets the user activate or
 * release a license through a remote service, and keeps the local POS_LICENSE table in step with
 * the result. Each grid row carries its source DataRow in UserData, and every button handler reads
 * the selected row's DataRow from there. Selecting a row decides which inputs and buttons are
 * usable, based on whether a license row exists, has a certify number and has a device number.
 * After a change is stored, LoadPOSGrid runs again, which clears the inputs and rebuilds the grid
 * from the database. A static routine, separate from the form, encrypts license columns that
 * cannot be decrypted.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Net;

using ZENMETOR.Util;
using POPs.UTIL;

using PME = POPs.UTIL.PME_Common;
using POPsAuthService.Models;
using NorsaBex.Helper;
using NorsaBex;
using DorteRel.Helper;
using Models.Enum;

namespace POPs.OPERATING.Settings
{		
	public partial class F_SET_POSACTIVATION : POSForm
	{
        /// <summary>
        /// POS types shown in the grid; LoadPOSGrid builds its WHERE clause from this list. A type
        /// added here also needs a case in the type-label switch in LoadPOSGrid and in GetPOPsData,
        /// otherwise its label stays empty and its key type stays at the enum default.
        /// </summary>
        readonly PosTypeEnum[] posTypesToLoad = new PosTypeEnum[]
        {
            PosTypeEnum.POPs_RESTAURANT,
            PosTypeEnum.POPs_KIOSK_INTERFACE,
            PosTypeEnum.POPs_ECR,
            PosTypeEnum.POPs_RESTAURANT_PLUS
        };
        /// <summary>
        /// Names looked up in grdPOSList.Styles to colour rows by license state, so each must match
        /// a style defined for the grid.
        /// </summary>
        readonly string cellStyle_Released = "Released";
        readonly string cellStyle_InUse = "InUse";
        readonly string cellStyle_free = "Free";
        /// <summary>
        /// Filled by LoadPOSGrid; the grid rows hold references to its DataRows through UserData.
        /// </summary>
        DataTable dt = new DataTable();

        #region Constructor
        public F_SET_POSACTIVATION()
		{
			InitializeComponent();
		}
		#endregion

		#region Form Load
		private void F_SET_POSADD_N_Load(object sender, System.EventArgs e)
		{
            LoadPOSGrid();
		}

        /// <summary>
        /// DisableControls runs first so the grid is cut back to its header row and the inputs are
        /// cleared before the new rows are added. A DBSelect result of 0 counts as success; any
        /// other result shows the error dialog and leaves the grid empty. The copy-settings combo
        /// box is filled in either case.
        /// </summary>
        private void LoadPOSGrid()
        {
            DisableControls();
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT P.POS_ID, P.NAME, P.POSTYPE, PL.PRODUCT_KEY, PL.DEVICE_NUMBER, PL.CERTIFY_NUMBER, PL.SETTINGS_PASSCODE FROM POS P");
            query.AppendLine("LEFT JOIN POS_LICENSE PL ON PL.POS_ID = P.POS_ID");
            query.AppendLine("WHERE");
            for (int i = 0; i < posTypesToLoad.Length; i++)
            {
                // The first condition gets no OR prefix, so with the four types the clause reads
                // "WHERE P.POSTYPE = a OR P.POSTYPE = b OR P.POSTYPE = c OR P.POSTYPE = d", one
                // condition per line.
                query.AppendLine((i == 0 ? "" : "OR") + " P.POSTYPE = " + ((int)posTypesToLoad[i]).ToString());               
            }
            if (clsDBProcess.DBSelect(query.ToString(), dt, true, true) == 0)
            {

                foreach (DataRow dr in dt.Rows)
                {
                    string posId = dr["POS_ID"].ToString();
                    string name = dr["NAME"].ToString();
                    string posType ="";
                    // The LEFT JOIN gives DBNull for POS rows without a license, and DBNull
                    // converts to an empty string here.
                    string deviceNumber = dr["DEVICE_NUMBER"]?.ToString();
                    string settingsPasscode = dr["SETTINGS_PASSCODE"]?.ToString();
                    // POSTYPE is parsed as an integer; the query loads only the four listed types,
                    // so every row reaches one case of the switch.
                    var pos = (PosTypeEnum)int.Parse(dr["POSTYPE"].ToString());
                    switch (pos)
                    {
                        case PosTypeEnum.POPs_ECR:
                            posType = clsConfig.getmsg("6348");
                            break;
                        case PosTypeEnum.POPs_RESTAURANT:
                            posType = clsConfig.getmsg("6402");
                            break;
                        case PosTypeEnum.POPs_KIOSK_INTERFACE:
                            posType = clsConfig.getmsg("6402");
                            break;
                        case PosTypeEnum.POPs_RESTAURANT_PLUS:
                            posType = "POPs Restaurant+";
                            break;
                    }
                    C1.Win.C1FlexGrid.Row row = grdPOSList.AddItem(posId, name, posType, deviceNumber, settingsPasscode);
                    // The first matching test wins. A row with a key, a device number and no
                    // certify number is styled Released, not InUse, because the certify test comes
                    // first. A row with no key at all keeps the default style.
                    if (!string.IsNullOrWhiteSpace(dr["PRODUCT_KEY"].ToString()) && string.IsNullOrWhiteSpace(dr["CERTIFY_NUMBER"].ToString()))
                        row.Style = grdPOSList.Styles[cellStyle_Released];
                    else if (!string.IsNullOrWhiteSpace(dr["PRODUCT_KEY"].ToString()) && !string.IsNullOrWhiteSpace(dr["DEVICE_NUMBER"].ToString()))
                        row.Style = grdPOSList.Styles[cellStyle_InUse];
                    else if (!string.IsNullOrWhiteSpace(dr["PRODUCT_KEY"].ToString()) && string.IsNullOrWhiteSpace(dr["DEVICE_NUMBER"].ToString()))
                    {
                        row.Style = grdPOSList.Styles[cellStyle_free];
                        if (pos == PosTypeEnum.POPs_RESTAURANT_PLUS)
                            row[3] = $"<<{clsConfig.getmsg("6282")}>>";
                    }
                    // Handlers read this DataRow back from the selected grid row; the grid cells
                    // themselves are not used as input.
                    row.UserData = dr;
                }
            }
            else
            {
                PME.ShowDataProcessErrorDialog();
            }
            loadPOSComboBox();
        }
		#endregion

		#region Control Events
		private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
		{
			clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.FULL);
		}

		private void btnUp_MouseClick(object sender, MouseEventArgs e)
		{
			// Scrolls the list three rows per press by moving the first visible row.
			grdPOSList.TopRow = grdPOSList.TopRow - 3; // #Scrolling Pos Activation List
		}

		private void btnDown_MouseClick(object sender, MouseEventArgs e)
		{
			grdPOSList.TopRow = grdPOSList.TopRow + 3; // #Scrolling Pos Activation List
		}

		private void btnClose_MouseClick(object sender, MouseEventArgs e)
		{
			Close();
		}

        /// <summary>
        /// Checks run in order and each one stops with a message: a selected row, required inputs,
        /// a key on this main installation, and the entered key not being bound to another POS.
        /// Only then is the request sent, in demo or normal mode. On a passing reply the license
        /// row is rewritten locally and the grid reloads; on failure the service's code and notes
        /// are shown.
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdPOSList.Row < 0)
                {
                    PME.ShowMessageDialog(6349);
                    return;
                }
                var drData = grdPOSList.Rows[grdPOSList.Row].UserData as DataRow;
                if (!VaildateInput(drData))
                    return;
                // The main installation must already hold a product key; GetPOPsData also uses its
                // last five characters to build device numbers for Restaurant+ terminals.
                var info = ActiviationHelper.GetInfo(true);
                if (string.IsNullOrWhiteSpace(info?.Product_Key))
                {
                    PME.ShowMessageDialog("You have to activate POPs Restaurant First");
                    return;
                }
                
                if (IsKeyIsExistsForAnotherPos(drData["POS_ID"].ToString(), tbProductKey.Text))
                {
                    PME.ShowMessageDialog("This key is belong to another device");
                    return;
                }
                var popsData = GetPOPsData(drData, 0);
                PME.ShowPleaseWait();

                POPsPostBack pb;
                if (rdoDemo.Checked)
                {
                    //activation and generate demo key for pc client
                    pb = REST_Helper.RegisterDemo(popsData);
                }
                else
                {
                    pb = REST_Helper.Register(popsData);
                }
                // The key from the reply is preferred; when it is blank, the key that was sent is
                // stored instead. In demo mode the request key is null, so the reply must carry
                // one.
                string pKey = string.IsNullOrWhiteSpace(pb.Product_Key) ? popsData.productKey : pb.Product_Key;
                if (pb.Pass)
                {
                    // Restaurant+ terminals are stored with an empty device number; other types
                    // store the upper-case number sent in the request.
                    ActivePOS(drData, pKey.ToUpper(), popsData.popsKeyType != POPsGenerateKeyData.LicenseForEnum.POPS_RestaurantPlus ? popsData.deviceNumber.ToUpper() : ""
                        , pb.Cerify_Key, pb.ExpDate, tbSettingsPasscode.Text, pb.LicenseType);
                    PME.ShowMessageDialog(6350);
                    LoadPOSGrid();
                }
                else
                {
                    WPF_REGFORM.MessageHandling(pb.FailedCode.Value, pb.Notes);
                }

            }
            catch (Exception ex)
            {
                // Network errors get the service's code 999 message, and every other error gets
                // the generic data error dialog; the exception message is logged in both cases.
                PME.HidePleaseWait();
                if (ex is WebException)
                {
                    WPF_REGFORM.MessageHandling(999);
                }
                else
                {
                    PME.ShowDataProcessErrorDialog();
                }
                clsUtil.writeerrlog(ex.Message, true);
            }
            finally
            {
                PME.HidePleaseWait();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null stays null, and concatenation then writes an empty
        /// literal ''.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// True only when DBSelect returns "1", meaning another POS has a license row with this key
        /// and a non-null device number. Rows whose device number was cleared by a release do not
        /// count.
        /// </summary>
        private bool IsKeyIsExistsForAnotherPos(string posId, string productKey)
        {
            return clsDBProcess.DBSelect($"SELECT TOP 1 1 FROM POS_LICENSE WHERE PRODUCT_KEY = '{EscapeSql(productKey)}' AND POS_ID <> '{EscapeSql(posId)}' AND DEVICE_NUMBER IS NOT NULL",true) == "1";
        }

        /// <summary>
        /// Needs a selected row, valid inputs and a non-blank reason. It asks the service to detach
        /// the license and, on a passing reply, clears the local license through ReleasePOS before
        /// reloading the grid.
        /// </summary>
        private void btnRelease_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdPOSList.Row < 0)
                {
                    PME.ShowMessageDialog(6349);
                    return;
                }
                var drData = grdPOSList.Rows[grdPOSList.Row].UserData as DataRow;
                if (!VaildateInput(drData))
                    return;
                if (txtInput.Text.Trim().Length == 0)
                {
                    PME.ShowRequiredDataDialog();
                    return;
                }
              

                var popsData = GetPOPsData(drData, 1);
                POPsPostBack pb = REST_Helper.DetachLicense(popsData);
                string pKey = string.IsNullOrWhiteSpace(pb.Product_Key) ? popsData.productKey : pb.Product_Key;
                if (pb.Pass)
                {
                    ReleasePOS(drData, pKey, popsData);
                    PME.ShowMessageDialog(6352);
                    LoadPOSGrid();
                }
                else
                {
                    WPF_REGFORM.MessageHandling(pb.FailedCode.Value, pb.Notes);
                }

            }
            catch (Exception ex)
            {
                PME.HidePleaseWait();
                if (ex is WebException)
                {
                    WPF_REGFORM.MessageHandling(999);
                }
                else
                {
                    PME.ShowDataProcessErrorDialog();
                }
                clsUtil.writeerrlog(ex.Message, true);
            }
            finally
            {
                PME.HidePleaseWait();
            }
        }

        /// <summary>
        /// A product key is required unless demo mode is checked. A device number is required for
        /// every type except Restaurant+, whose number GetPOPsData builds itself. For example, an
        /// ECR row with a key but a blank device number fails, while a Restaurant+ row with only a
        /// key passes.
        /// </summary>
        bool VaildateInput(DataRow drData)
        {
            if (tbProductKey.Text.Trim() == String.Empty && rdoDemo.Checked == false)
            {
                PME.ShowRequiredDataDialog();
                return false;
            }

            if ((clsUtil.str2int32(drData["POSTYPE"]) != (int)PosTypeEnum.POPs_RESTAURANT_PLUS) && tbDeviceNo.Text.Trim() == String.Empty)
            {
                PME.ShowRequiredDataDialog();
                return false;
            }
            return true;
        }

        /// <summary>
        /// typeOperation 0 builds a registration request and 1 builds a release request. Any other
        /// value returns an object with only popsKeyType set. Restaurant and kiosk rows share the
        /// Transaction key type.
        /// </summary>
        POPsData GetPOPsData(DataRow drData, int typeOperation)
        {
            POPsGenerateKeyData.LicenseForEnum keyType = default(POPsGenerateKeyData.LicenseForEnum);

            switch ((PosTypeEnum)int.Parse(drData["POSTYPE"].ToString()))
            {
                case PosTypeEnum.POPs_ECR:
                    keyType = POPsGenerateKeyData.LicenseForEnum.POPS_ECR;
                    break;
                case PosTypeEnum.POPs_RESTAURANT:
                    keyType = POPsGenerateKeyData.LicenseForEnum.POPS_Transaction;
                    break;
                case PosTypeEnum.POPs_KIOSK_INTERFACE:
                    keyType = POPsGenerateKeyData.LicenseForEnum.POPS_Transaction;
                    break;
                case PosTypeEnum.POPs_RESTAURANT_PLUS:
                    keyType = POPsGenerateKeyData.LicenseForEnum.POPS_RestaurantPlus;
                    break;
            }
            var main = ActiviationHelper.GetInfo(true);
            
            POPsData popsData = new POPsData();
            #region Register
            if (typeOperation == 0)
            {
                DeviceInfo deviceInfo = new DeviceInfo();
                if (keyType == POPsGenerateKeyData.LicenseForEnum.POPS_RestaurantPlus)
                {
                    // The device number is POS_ID, a dash, then the last five characters of the
                    // main key. For example, POS_ID 3 with a main key ending in AB12C gives
                    // 3-AB12C. The main key must be at least five characters long.
                    deviceInfo.DeviceNumber = $"{drData["POS_ID"].ToString()}-{main.Product_Key.Substring(main.Product_Key.Length - 5, 5)}";
                }
                else
                {
                    deviceInfo.DeviceNumber = tbDeviceNo.Text.Trim().ToUpper();
                }
                deviceInfo.Active = true;
                // The entered key is trimmed, upper-cased and passed through GetKeyWithSlashes.
                // Demo mode sends no key so that the service issues one.
                popsData.productKey = rdoDemo.Checked ? null : RegistrationHelpers.KeysGenerator.GetKeyWithSlashes(tbProductKey.Text.Trim().ToUpper());
                popsData.bName = string.Empty;
                popsData.bPhone = string.Empty;
                popsData.deviceNumber = deviceInfo.DeviceNumber;
                popsData.LinkedWith = main.Product_Key;
                popsData.deviceInfo = deviceInfo;
                popsData.agentCode = tbAgentCode.Text.Trim();
                
            }
            #endregion
            #region Release
            else if (typeOperation == 1)
            {
                // Release sends the key in the same slashed form as registration, along with the
                // typed reason and the device number.
                popsData.productKey = RegistrationHelpers.KeysGenerator.GetKeyWithSlashes(tbProductKey.Text.Trim().ToUpper());
                popsData.releaseReason = txtInput.Text.Trim();
                popsData.deviceNumber = tbDeviceNo.Text.Trim().ToUpper();
                popsData.LinkedWith = main.Product_Key;
            }
            #endregion
            popsData.popsKeyType = keyType;
            return popsData;
        }

        /// <summary>
        /// All statements are collected and sent in one DBExec call. The license type stored for
        /// this key decides the path: 3 deletes the row, and anything else keeps the row with only
        /// its key and nulls the other fields. TryProxy turns a failed read or parse into 0. A kept
        /// row has a key and no certify number, so LoadPOSGrid shows it as Released.
        /// </summary>
        void ReleasePOS(DataRow dr, string productKey, POPsData popsData)
        {
            StringBuilder query = new StringBuilder();
                int posLicenceType = DorteRel.Helper.Util.TryProxy(() => int.Parse(clsDBProcess.DBSelect($"SELECT ISNULL(LicenseType, 0) from POS_LICENSE WHERE PRODUCT_KEY = '{EscapeSql(productKey)}'", true)), 0);
                if (posLicenceType == 3)
                {
                    query.AppendLine("DELETE FROM POS_LICENSE WHERE POS_ID = '" + dr["POS_ID"].ToString() + "'");
                }
                else
                {
                    query.AppendLine("	UPDATE POS_LICENSE SET");
                    query.AppendLine("	 PRODUCT_KEY = '" + EscapeSql(productKey) + "'");
                    query.AppendLine("  ,DEVICE_NUMBER = null");
                    query.AppendLine("  ,CERTIFY_NUMBER = null");
                    query.AppendLine("  ,VALID_DUE = null");
                    query.AppendLine("  ,SETTINGS_PASSCODE = null");
                    query.AppendLine("  ,LicenseType = null");
                    query.AppendLine("  ,ActivationDate = null");
                    query.AppendLine("  ,OWNER_KEY = null");
                    query.AppendLine("	WHERE POS_ID = '" + dr["POS_ID"].ToString() + "'");
                }
                // Marks the POS as not in use whichever path was taken.
                query.AppendLine($"UPDATE POS SET USED = 0 WHERE POS_ID = '{ dr["POS_ID"]}'");
                if (popsData.popsKeyType == POPsGenerateKeyData.LicenseForEnum.POPS_RestaurantPlus)
                {
                    // For Restaurant+ terminals, cashier bank rows that have no CASHIEROUT value
                    // are removed for this POS.
                    query.AppendLine($"DELETE FROM CASHIER_BANK WHERE POS_ID = '{ dr["POS_ID"]}' AND CASHIEROUT IS NULL");
                }
            clsDBProcess.DBExec(query.ToString(), true,false);
        }

        /// <summary>
        /// The delete runs before the insert, so each POS ends with exactly one license row. The
        /// expiry date goes into VALID_DUE, and the license type is stored as its integer value.
        /// ActivationDate is taken from the database server's clock, and OWNER_KEY is the main
        /// installation's key in slashed form.
        /// </summary>
        void ActivePOS(DataRow dr, string productKey, string deviceNumber, string certifyCode, string expDate, string settingsPasscode, POPsGenerateKeyData.LicenseTypeEnum ltype)
        {
            RegInfo info = ActiviationHelper.GetInfo(true);
            StringBuilder querys = new StringBuilder();
            querys.AppendLine("DELETE FROM POS_LICENSE WHERE POS_ID = '" + dr["POS_ID"].ToString() + "'");
            querys.AppendLine("INSERT INTO POS_LICENSE (POS_ID ,PRODUCT_KEY, DEVICE_NUMBER, CERTIFY_NUMBER, VALID_DUE, SETTINGS_PASSCODE, LicenseType, ActivationDate, OWNER_KEY)");
            querys.AppendLine("VALUES");
            querys.AppendLine("(");
            querys.AppendLine("     '" + dr["POS_ID"].ToString() + "'");
            querys.AppendLine("     ,'" + EscapeSql(productKey) + "'");
            querys.AppendLine("     ,'" + EscapeSql(deviceNumber) + "'");
            querys.AppendLine("     ,'" + EscapeSql(certifyCode) + "'");
            querys.AppendLine("     ,'" + EscapeSql(expDate) + "'");
            querys.AppendLine("     ,'" + EscapeSql(settingsPasscode) + "'");
            querys.AppendLine("     ,'" + ((int)ltype).ToString() + "'");
            querys.AppendLine("     ,GetDate()");
            querys.AppendLine("     ,'" + EscapeSql(RegistrationHelpers.KeysGenerator.GetKeyWithSlashes(info?.Product_Key)) + "'");
            querys.AppendLine(")");

            clsDBProcess.DBExec(querys.ToString(), true, false);
        }

        /// <summary>
        /// Demo mode disables the key box and hides the agent code panel; leaving demo mode brings
        /// both back.
        /// </summary>
        private void rdoDemo_CheckedChanged(object sender, EventArgs e)
		{
            if (rdoDemo.Checked)
            {
                tbProductKey.Enabled = false;
                pnlAgent.Visible = false;
            }
            else
            {
                tbProductKey.Enabled = true;
                pnlAgent.Visible = true;
            }
		}

        /// <summary>
        /// The inputs are filled from the row's DataRow, and the fields are shown or hidden by POS
        /// type. Everything is then disabled, and one of four states below re-enables what applies.
        /// The license-row check is a fresh database count, not the cached DataRow.
        /// </summary>
        private void grdPOSList_SelChange(object sender, EventArgs e)
        {
            if (grdPOSList.Row < 0)
                return;
            var drData = grdPOSList.Rows[grdPOSList.Row].UserData as DataRow;
            tbProductKey.Text = drData["PRODUCT_KEY"]?.ToString();
            tbDeviceNo.Text = drData["DEVICE_NUMBER"]?.ToString();
            tbSettingsPasscode.Text = drData["SETTINGS_PASSCODE"]?.ToString();
            HideControlles(drData);
            ResetControls();
            // No license row yet: a fresh activation, with the demo option shown and the key box
            // narrowed to 345 so the demo button fits beside it.
            if (clsDBProcess.DBSelect("SELECT COUNT(*) FROM POS_LICENSE WHERE POS_ID = '" + drData["POS_ID"].ToString() + "'", true) == "0")
            {
                rdoDemo.Checked = false;
                tbProductKey.Width = 345;
                tbProductKey.Enabled = true;
                tbDeviceNo.Enabled = true;
                btnActive.Enabled = true;
                tbSettingsPasscode.Enabled = true;
                rdoDemo.Visible = true;
                pnlAgent.Visible = true;
            }
            else if (string.IsNullOrWhiteSpace(drData["CERTIFY_NUMBER"]?.ToString()))
            {
                rdoDemo.Visible = false;
                rdoDemo.Checked = false;
                tbProductKey.Width = tbDeviceNo.Width;
                tbProductKey.Enabled = true;
                tbDeviceNo.Enabled = true;
                btnActive.Enabled = true;
                btnReset.Visible = true;
                tbSettingsPasscode.Enabled = true;
                pnlAgent.Visible = true;
            }
            else if (tbDeviceNo.Text.Length > 0)
            {
                rdoDemo.Visible = false;
                rdoDemo.Checked = false;
                tbProductKey.Width = tbDeviceNo.Width;
                btnRelease.Enabled = true;
                releasePnl.Visible = true;
                tbSettingsPasscode.Enabled = true;
                pnlAgent.Visible = false;
            }
            else
            {
                rdoDemo.Visible = false;
                rdoDemo.Checked = false;
                tbProductKey.Width = tbDeviceNo.Width;
                btnRelease.Enabled = true;
                releasePnl.Visible = true;
                tbSettingsPasscode.Enabled = true;
                pnlAgent.Visible = false;
            }
        }

        void HideControlles(DataRow drData)
        {
            // Restaurant+ rows hide the device number and settings passcode panels, since their
            // device number is built from the main key.
            if (clsUtil.str2int32(drData["POSTYPE"]) == (int)PosTypeEnum.POPs_RESTAURANT_PLUS)
            {
                tbDeviceNo.Visible = false;
                pnlDeviceNumber.Visible = false;
                pnlSettingsPascode.Visible = false;
            }
            else
            {
                tbDeviceNo.Visible = true;
                pnlDeviceNumber.Visible = true;
                pnlSettingsPascode.Visible = true;
            }
        }

        /// <summary>
        /// Turns off every action so that grdPOSList_SelChange can enable only the ones that fit
        /// the selected row's state.
        /// </summary>
        void ResetControls()
        {
            tbProductKey.Enabled = false;
            tbDeviceNo.Enabled = false;
            btnActive.Enabled = false;
            btnRelease.Enabled = false;
            btnReset.Visible = false;
            releasePnl.Visible = false;
            rdoDemo.Visible = false;
            pnlAgent.Visible = false;
        }

        /// <summary>
        /// Unlike ResetControls, this also removes all data rows, clears the selection and empties
        /// the text inputs.
        /// </summary>
        void DisableControls()
        {
            grdPOSList.Row = -1;
            grdPOSList.Rows.Count = 1;
            // Unchecking comes before the lines below, so that whatever rdoDemo_CheckedChanged
            // does, the key box ends disabled and the agent panel hidden.
            rdoDemo.Checked = false;
            tbProductKey.Enabled = false;
            tbDeviceNo.Enabled = false;
            btnActive.Enabled = false;
            btnRelease.Enabled = false;
            btnReset.Visible = false;
            releasePnl.Visible = false;
            pnlAgent.Visible = false;
            tbProductKey.Text = "";
            tbDeviceNo.Text = "";
            tbSettingsPasscode.Text = "";
            tbAgentCode.Text = "";
        }

        /// <summary>
        /// Clears any typed key when demo is clicked, so the typed key is not left in the box while
        /// demo mode is on.
        /// </summary>
        private void rdoDemo_Click(object sender, EventArgs e)
        {
            tbProductKey.Text = "";
            tbProductKey.Enabled = false;
        }

        /// <summary>
        /// Deletes only the local license row, with no call to the service, then reloads the grid,
        /// where the POS shows as having no license.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdPOSList.Row < 0)
                    return;
                var drData = grdPOSList.Rows[grdPOSList.Row].UserData as DataRow;
                StringBuilder query = new StringBuilder();
                query.AppendLine("DELETE FROM POS_LICENSE WHERE POS_ID = '" + drData["POS_ID"].ToString() + "'");

                clsDBProcess.DBExec(query.ToString(), true, false);

                PME.ShowSaveSucessfulDialog();
                LoadPOSGrid();
            }
            catch (Exception)
            {
                PME.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Lets through control keys, digits and a single '.'. A second '.' is blocked when the
        /// text already contains one. The sender must be a TextBox for the second check.
        /// </summary>
        private void tbSettingsPasscode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Updates the passcode only when the POS already has a license row. A missing row is
        /// thrown as an exception so that it shows the same failure message as a database error.
        /// The return in the catch keeps the success message from showing after a failure.
        /// </summary>
        private void btnSavePasscode_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdPOSList.Row < 0)
                    return;
                var drData = grdPOSList.Rows[grdPOSList.Row].UserData as DataRow;

                if (clsDBProcess.DBSelect("SELECT COUNT(*) FROM POS_LICENSE WHERE POS_ID = '" + drData["POS_ID"].ToString() + "'", true) != "0")
                {
                    StringBuilder query = new StringBuilder();
                    query.AppendLine("UPDATE POS_LICENSE");
                    query.AppendLine("SET SETTINGS_PASSCODE = '" + EscapeSql(tbSettingsPasscode.Text.ToString()) + "'");
                    query.AppendLine("WHERE POS_ID = '" + drData["POS_ID"].ToString() + "'");

                    clsDBProcess.DBExec(query.ToString(), true, false);
                }
                else
                    throw new Exception();
            }
            catch (Exception)
            {
                PME.ShowMessageDialog(1309);
                return;
            }
            PME.ShowMessageDialog(1000);
        }

        /// <summary>
        /// For each license row with a non-empty VALID_DUE, the value is decrypted as a test. A
        /// failed decryption is taken as plain text, and both VALID_DUE and LicenseType are
        /// encrypted and queued for update, keyed by PRODUCT_KEY. If two such rows share a key,
        /// Dictionary.Add throws and the outer catch ends the routine with nothing written. Every
        /// error is swallowed.
        /// </summary>
        public static void TryEncryptPOSLicense()
        {
            try
            {
                string[] cols = new string[] { "VALID_DUE", "LicenseType" };
                DataTable dt = new DataTable();
                clsDBProcess.DBSelect("SELECT PRODUCT_KEY, " + String.Join(",", cols) + " FROM POS_LICENSE", dt, true, true);
                Dictionary<string, string[]> toUpdate = new Dictionary<string, string[]>();
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        if (string.IsNullOrWhiteSpace(dr[cols[0]].ToString())) continue;
                        RegistrationHelpers.EncryptDecrypt.Decrypt(dr[cols[0]].ToString());
                    }
                    catch
                    {
                        List<string> qr = new List<string>();
                        foreach (var col in cols)
                        {
                            qr.Add(RegistrationHelpers.EncryptDecrypt.Encrypt(dr[col].ToString()));
                        }
                        toUpdate.Add(dr["PRODUCT_KEY"].ToString(), qr.ToArray());
                    }
                }
                if (toUpdate.Count > 0)
                {
                    StringBuilder query = new StringBuilder();
                    foreach (var item in toUpdate)
                    {
                        // The no-op assignment PRODUCT_KEY = PRODUCT_KEY lets every following
                        // column start with a comma. For key K this gives: UPDATE ... SET
                        // PRODUCT_KEY = PRODUCT_KEY ,VALID_DUE = 'e1' ,LicenseType = 'e2' WHERE
                        // PRODUCT_KEY = 'K'.
                        query.AppendLine($"UPDATE POS_LICENSE SET PRODUCT_KEY = PRODUCT_KEY");
                        for (int i = 0; i < cols.Length; i++)
                        {
                            query.AppendLine($" ,{cols[i]} = '{toUpdate[item.Key][i]}'");
                        }
                        query.AppendLine($"WHERE PRODUCT_KEY = '{item.Key}'");
                    }
                    clsDBProcess.DBExec(query.ToString(), true, false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the source list for copying settings from POS rows with POSTYPE 0, 1, 5, 6 or 9.
        /// This set is separate from posTypesToLoad.
        /// </summary>
        void loadPOSComboBox()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT P.POS_ID, P.NAME FROM POS P");
            query.AppendLine("WHERE POSTYPE = 1 OR POSTYPE = 0 OR POSTYPE = 9 OR POSTYPE = 5 OR POSTYPE = 6");
            DataTable dtbl = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dtbl, true, true);
            cboPosList.DataSource = dtbl;
            cboPosList.ValueMember = "POS_ID";
            cboPosList.DisplayMember = "NAME";
        }

        /// <summary>
        /// Copies settings from the POS picked in the combo box to the POS selected in the grid,
        /// after checking that the target still exists in POS. An empty combo box gives a null
        /// SelectedValue, so the ToString call throws and the failure message is shown.
        /// </summary>
        private void btnCopyPosSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdPOSList.Row < 0)
                    return;
                var drData = grdPOSList.Rows[grdPOSList.Row].UserData as DataRow;
                if (clsDBProcess.DBSelect("SELECT COUNT(*) FROM POS WHERE POS_ID = '" + drData["POS_ID"].ToString() + "'", true) != "0")
                {
                    var sourcePosID = cboPosList.SelectedValue.ToString();
                    var targetPosId = drData["POS_ID"].ToString();

                    DorteRel.Helper.Util.copyPOSSettings(sourcePosID, targetPosId);
                }
                else
                    throw new Exception();
            }
            catch (Exception)
            {
                PME.ShowMessageDialog(1309);
                return;
            }
            PME.ShowMessageDialog(1000);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
    #endregion
}
