/*
 * Shows an add-or-edit dialog for one card payment device kept as a BAS_D row in group 'ND', and
 * writes the row back with hand-built SQL. When g_BasdCode is set, Load fills the controls from
 * that row, then snapshots them into initialControlData. Save checks the fields in order, runs
 * CheckForDuplicate, then calls InsertDevice. InsertDevice turns the radio buttons into stored
 * codes and passes them to Local_InsertDevice, which builds an insert or an update. Close compares
 * the controls with the snapshot and, on any difference, offers to save through the same Save path
 * before closing.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Add/edit form for one card payment device, stored as a BAS_D row with BASH_CODE 'ND'. An
    /// empty g_BasdCode means a new device; otherwise it is the code of the row being edited.
    /// </summary>
    public class F_CODE_NETEPAYDEVICEENTRY : POSForm
    {
        // The values the form opened with, to tell whether anything was changed.
        private class InitialControlData
        {
            /// <summary>
            /// Text values as the controls held them right after Load. WinDriverReq holds the same
            /// "Yes" or "No" text that FILED4 stores.
            /// </summary>
            public string DeviceName, DeviceID, PadType, CommInterface, Notes, WinDriverReq;
            /// <summary>
            /// Single-character codes that match the HIDE and FILED6 values InsertDevice writes.
            /// </summary>
            public char Hide, IsEMV;
        }
        /// <summary>
        /// Set only in the Load handler. btnClose_Click reads its members without a null check, so
        /// it depends on Load having run first.
        /// </summary>
        private InitialControlData initialControlData;
        /// <summary>
        /// Owns the tooltip created in InitializeComponent, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSMaskEdit txtCommInterface;
        private ZENMETOR.Util.POSMaskEdit txtDeviceID;
        private ZENMETOR.Util.POSMaskEdit txtNotes;
        private ZENMETOR.Util.POSMaskEdit txtPadType;
        private ZENMETOR.Util.POSMaskEdit txtDeviceName;
        private ZENMETOR.Util.POSLabel lblPadType;
        private ZENMETOR.Util.POSLabel lblCommInterface;
        private ZENMETOR.Util.POSLabel lbCapLimitations;
        private ZENMETOR.Util.POSLabel lblDeviceID;
        private ZENMETOR.Util.POSLabel lblDeviceName;
        private POSLabel posLabel3;
        private POSLabel posLabel4;
        private POSPanel posPanel10;
        private POSLabel posLabel6;
        private POSLabel posLabel7;
        private POSLabel posLabel8;
        private POSLabel posLabel9;
        private POSLabel posLabel10;
        private POSLabel posLabel11;
        private POSLabel posLabel12;
        private POSLabel posLabel13;
        private POSLabel posLabel14;
        private POSLabel posLabel15;
        private POSc1Button poSc1Button1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private ZENMETOR.Util.BASE.PBVirtualKeyboard pbVirtualKeyboard2;
        private POSTableLayoutPanel posTableLayoutPanel1;
        private RENRAVEL.CustomControl.Buttons.PBButton pbButton1;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZENMETOR.Util.POSLabel lbSex;
        private ZENMETOR.Util.POSLabel posLabel1;
        private System.Windows.Forms.Panel panel2;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoActNo;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoActYes;
        private System.Windows.Forms.Panel panel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoWinNo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoWinYes;
        private ZENMETOR.Util.POSLabel label2;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        /// <summary>
        /// The two-argument constructor replaces this with the caller's table. The one-argument
        /// constructor leaves this empty table in place.
        /// </summary>
        private DataTable g_dtDevice = new DataTable();
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        /// <summary>
        /// Decides add versus edit in every data method. Load fills the controls only when it is
        /// non-empty, Local_InsertDevice picks update over insert, and CheckForDuplicate leaves
        /// this code out of the match.
        /// </summary>
        private string g_BasdCode = string.Empty;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoEMVNo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoEMVYes;
        private ZENMETOR.Util.POSLabel posLabel2;
        /// <summary>
        /// Keeps the caller's device table. The edit-or-add decision rests only on _BasdCode.
        /// </summary>
        public F_CODE_NETEPAYDEVICEENTRY(string _BasdCode, DataTable m_dtDevice)
        {
            InitializeComponent();
            // This must be set before the form loads, because the Load handler reads it.
            g_BasdCode = _BasdCode;
            // DataTable is a reference type, so the form keeps the caller's own table rather than
            // a copy.
            g_dtDevice = m_dtDevice;
        }
        /// <summary>
        /// Sets no table, so g_dtDevice stays the empty one created with the field.
        /// </summary>
        public F_CODE_NETEPAYDEVICEENTRY(string _BasdCode)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.g_BasdCode = _BasdCode;
        }
        /// <summary>
        /// Fills the controls for an edit, then snapshots them. The snapshot must come after
        /// PopulateForm so that Close compares against the loaded values, not the designer
        /// defaults.
        /// </summary>
        private void F_CODE_NETEPAYDEVICEENTRY_Load(object sender, EventArgs e)
        {
            // For an add the controls keep their designer defaults, so the snapshot records Yes
            // for active, No for the driver and Yes for EMV.
            if (g_BasdCode != string.Empty)
            {
                // The argument is g_BasdCode itself, and PopulateForm builds its query from the
                // field.
                this.PopulateForm(g_BasdCode);
            }

            // A new snapshot on each Load. Text is stored as the controls hold it, and the radio
            // states below are reduced to codes.
            this.initialControlData = new InitialControlData();
            this.initialControlData.DeviceName = txtDeviceName.Text;
            this.initialControlData.DeviceID = txtDeviceID.Text;
            this.initialControlData.PadType = txtPadType.Text;
            this.initialControlData.CommInterface = txtCommInterface.Text;
            this.initialControlData.Notes = txtNotes.Text;
            // The snapshot uses the same codes InsertDevice writes: "Yes"/"No" for the driver, '0'
            // active / '1' hidden, '1' EMV / '0' not EMV.
            if (rdoWinYes.Checked)
            {
                this.initialControlData.WinDriverReq = "Yes";
            }
            else
                this.initialControlData.WinDriverReq = "No";

            if (rdoActYes.Checked)
            {
                this.initialControlData.Hide = '0';
            }
            else
                this.initialControlData.Hide = '1';

            if (rdoEMVYes.Checked)
            {
                this.initialControlData.IsEMV = '1';
            }
            else
                this.initialControlData.IsEMV = '0';
        }
        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        private void PopulateForm(string strDeviceID)
        {
            // The column mapping matches Local_InsertDevice: NAME is the device name, FILED1 the
            // ID, FILED2 the pad type, FILED3 the interface, FILED4 the driver flag, FILED5 the
            // notes, FILED6 the EMV flag and HIDE the activation code.
            string strSelect = " SELECT NAME, HIDE, FILED1, FILED2, FILED3, FILED4, FILED5, FILED6 FROM BAS_D " + Environment.NewLine
                             + " WHERE BASH_CODE = 'ND' AND BASD_CODE = '" + SqlText(this.g_BasdCode) + "' ";
            DataTable dtTemp = new DataTable();
            try
            {
                // Rows[0] throws when no row matches. The catch below shows that message and
                // leaves the controls at their designer defaults.
                int retCount = clsDBProcess.DBSelect(strSelect, dtTemp, true, true);
                // A NULL column becomes an empty string, because DBNull.ToString returns one, so
                // the box is cleared instead of an exception being thrown.
                this.txtDeviceName.Text = dtTemp.Rows[0]["NAME"].ToString();
                this.txtDeviceID.Text = dtTemp.Rows[0]["FILED1"].ToString();
                this.txtPadType.Text = dtTemp.Rows[0]["FILED2"].ToString();
                this.txtCommInterface.Text = dtTemp.Rows[0]["FILED3"].ToString();
                this.txtNotes.Text = dtTemp.Rows[0]["FILED5"].ToString();
                // Only "Yes" changes the radio. Any other value leaves the designer default,
                // rdoWinNo, checked.
                if (dtTemp.Rows[0]["FILED4"].ToString() == "Yes")
                {
                    this.rdoWinYes.Checked = true;
                }
                // Only "1" marks the device inactive. Otherwise the designer default, rdoActYes,
                // stays checked.
                if (dtTemp.Rows[0]["HIDE"].ToString() == "1")
                {
                    this.rdoActNo.Checked = true;
                }

                // Both branches set a radio because the designer default is rdoEMVYes. Without the
                // else, a stored non-EMV device would show as EMV.
                if (dtTemp.Rows[0]["FILED6"].ToString() == "1")
                {
                    rdoEMVYes.Checked = true;
                }
                else
                    rdoEMVNo.Checked = true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, focusing that field. Name and ID are
        /// always required. Pad type and interface are required only when EMV is No.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {

            // Trim makes a name of only spaces count as empty, which matches the trimmed value
            // that would be saved.
            if (string.IsNullOrEmpty(this.txtDeviceName.Text.Trim()))
            {
                using (F_BAS_MESSAGE childForm = new F_BAS_MESSAGE(clsConfig.getmsg("1107"), "Please enter device name"))
                {
                    this.txtDeviceName.Focus();
                    // Focus is moved first, so the failing field is the form's active control when
                    // the message closes.
                    childForm.ShowDialog();
                }
            }
            else if (string.IsNullOrEmpty(this.txtDeviceID.Text.Trim()))
            {
                using (F_BAS_MESSAGE childForm = new F_BAS_MESSAGE(clsConfig.getmsg("1107"), "Please enter device ID or tag"))
                {
                    this.txtDeviceID.Focus();
                    childForm.ShowDialog();
                }
            }
            else if (string.IsNullOrEmpty(this.txtPadType.Text.Trim()) && rdoEMVNo.Checked == true)
            {
                using (F_BAS_MESSAGE childForm = new F_BAS_MESSAGE(clsConfig.getmsg("1107"), "Please enter Pad Type"))
                {
                    this.txtPadType.Focus();
                    childForm.ShowDialog();
                }
            }
            else if (string.IsNullOrEmpty(this.txtCommInterface.Text.Trim()) && rdoEMVNo.Checked == true)
            {
                using (F_BAS_MESSAGE childForm = new F_BAS_MESSAGE(clsConfig.getmsg("1107"), "Please enter communication interface"))
                {
                    this.txtCommInterface.Focus();
                    childForm.ShowDialog();
                }
            }
            else
            {
                // The duplicate check must pass before anything is written. On a duplicate nothing
                // is saved and the form stays open.
                if (!this.CheckForDuplicate())
                {
                    bool bool_Result;
                    // InsertDevice shows its own success or failure message, so none is shown
                    // here.
                    bool_Result = this.InsertDevice();
                    // The form closes with OK only after a successful write. A failed write leaves
                    // it open for another try.
                    if (bool_Result)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    using (F_BAS_MESSAGE childForm = new F_BAS_MESSAGE(clsConfig.getmsg("1107"), "The device already exists"))
                    {
                        this.txtDeviceID.Focus();
                        childForm.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Turns the radio states into stored codes, writes the row, and shows a success or failure
        /// message before returning the result.
        /// </summary>
        private bool InsertDevice()
        {
            // Starts false, so the result stays false unless Local_InsertDevice reports success.
            bool bool_Result = false;
            string sWinDrive = "";
            string sHide = "";
            string sEMV = "";

            // These codes match the ones the Load snapshot and btnClose_Click build, so a saved
            // row reloads to the same radio states: "Yes" or "No" for the driver, "0" active or
            // "1" hidden, and "1" EMV or "0" not.
            if (rdoWinYes.Checked)
            {
                sWinDrive = "Yes";
            }
            else
            {
                sWinDrive = "No";
            }

            if (rdoActYes.Checked)
            {
                sHide = "0";
            }
            else
            {
                sHide = "1";
            }

            if (rdoEMVYes.Checked)
            {
                sEMV = "1";
            }
            else
            {
                sEMV = "0";
            }

            // An exception from the write is caught neither here nor in Local_InsertDevice, so it
            // reaches the Save click handler.
            bool_Result = Local_InsertDevice(sWinDrive, sHide, sEMV);

            if (bool_Result)
            {
                // The success message is shown here, and the Save handler closes the form only
                // after this dialog is dismissed and the method returns.
                using (F_BAS_MESSAGE childForm = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1000")))
                {
                    childForm.ShowDialog();
                }
            }
            else
            {
                // On failure the message is shown and false is returned, so the form stays open.
                using (F_BAS_MESSAGE childForm = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("5638")))
                {
                    childForm.ShowDialog();
                }
            }

            return bool_Result;
        }

        /// <summary>
        /// Builds an insert for a new device or an update for an existing one. Returns the
        /// ExecuteQuery result.
        /// </summary>
        private bool Local_InsertDevice(string _strWinDrive, string _strHide, string _strEMV)
        {
            string strInsert = string.Empty;

            // Both null and empty count as an add here.
            if (string.IsNullOrEmpty(g_BasdCode))
            {
                // The next code is the highest numeric code in group 'ND' plus one, for example
                // 104 becomes 105. With no 'ND' rows the select gives nothing, and numbering
                // starts at 100.
                string strBasdCode = clsDBProcess.DBSelect("select max(basd_code) + 1 from BAS_D WHERE BASH_CODE = 'ND'", true);
                if (string.IsNullOrEmpty(strBasdCode))
                {
                    // Used only when the max query returns nothing, so the first device gets code
                    // 100 and the next one 101.
                    strBasdCode = "100";
                }

                // int.Parse throws if the select returns non-numeric text. The device ID is stored
                // upper-cased, and the name is also written to name2.
                strInsert = "insert bas_d (bash_code, basd_code, name, hide, filed1, filed2, filed3, filed4, filed5, filed6, name2) "
                                    + "values ('ND', " + int.Parse(strBasdCode).ToString() + ", N'" + SqlText(txtDeviceName.Text.Trim()) + "', "
                                    + "'" + SqlText(_strHide) + "', "
                                    + "N'" + SqlText(txtDeviceID.Text.Trim().ToUpper()) + "', N'" + SqlText(txtPadType.Text.Trim()) + "', N'" + SqlText(txtCommInterface.Text.Trim()) + "', N'" + SqlText(_strWinDrive) + "', N'" + SqlText(txtNotes.Text.Trim()) + "', N'" + SqlText(_strEMV) + "', N'" + SqlText(txtDeviceName.Text.Trim()) + "')";
            }
            else
            {

                // The update touches only the row matching both g_BasdCode and group 'ND'. It
                // writes the same columns and codes as the insert.
                strInsert = "update bas_d set name = N'" + SqlText(txtDeviceName.Text.Trim()) + "', hide = '" + SqlText(_strHide) + "', filed1 = N'" + SqlText(txtDeviceID.Text.Trim().ToUpper()) + "', filed2 = N'" + SqlText(txtPadType.Text.Trim()) + "', filed3 = N'" + SqlText(txtCommInterface.Text.Trim()) + "', filed4 = N'"
            + SqlText(_strWinDrive) + "', filed5 = N'" + SqlText(txtNotes.Text.Trim()) + "', filed6 = N'" + SqlText(_strEMV) + "', name2 = N'" + SqlText(txtDeviceName.Text.Trim()) + "' where basd_code = '" + SqlText(g_BasdCode) + "' and bash_code = 'ND'";

            }

            // Runs on the "COMMON" database manager and returns its bool unchanged. Only true lets
            // the form close with OK.
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(strInsert);


        }
        /// <summary>
        /// A duplicate is another 'ND' row with the same device ID, pad type and interface. When
        /// editing, the row's own code is excluded so saving unchanged values is not a duplicate.
        /// </summary>
        private bool CheckForDuplicate()
        {
            bool bDuplicated = false;
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            // Both branches match FILED1, FILED2 and FILED3 on their trimmed text. Name, notes,
            // driver, activation and EMV play no part. For example, a new device with ID TAG1, pad
            // type P and interface USB is a duplicate of any 'ND' row that holds those three
            // values.
            if (string.IsNullOrEmpty(g_BasdCode))
            {
                sbSql.AppendLine("SELECT FILED1 ");
                sbSql.AppendLine("FROM BAS_D ");
                sbSql.AppendLine(string.Format("WHERE (FILED1 = '{0}' ", SqlText(this.txtDeviceID.Text.Trim()))); //Device ID
                sbSql.AppendLine(string.Format("AND FILED2 = '{0}' ", SqlText(this.txtPadType.Text.Trim())));     //Pad Type
                sbSql.AppendLine(string.Format("AND FILED3 = '{0}' ", SqlText(this.txtCommInterface.Text.Trim())));
                sbSql.AppendLine(") AND BASH_CODE = 'ND'");
            }
            else
            {
                sbSql.AppendLine("SELECT FILED1 ");
                sbSql.AppendLine("FROM BAS_D ");
                sbSql.AppendLine(string.Format("WHERE (FILED1 = '{0}' ", SqlText(this.txtDeviceID.Text.Trim()))); //Device ID
                sbSql.AppendLine(string.Format("AND FILED2 = '{0}' ", SqlText(this.txtPadType.Text.Trim())));     //Pad Type
                sbSql.AppendLine(string.Format("AND FILED3 = '{0}' ", SqlText(this.txtCommInterface.Text.Trim())));
                sbSql.AppendLine(string.Format("AND BASD_CODE <> '{0}' ", SqlText(this.g_BasdCode.ToString())));
                sbSql.AppendLine(") AND BASH_CODE = 'ND'");
            }

            ArrayList arrResult = new ArrayList();
            // The row count is trusted only when DBSelect returns 0. Any other return leaves
            // bDuplicated false.
            if (clsDBProcess.DBSelect(sbSql.ToString(), arrResult, true, false) == 0)
            {
                // One returned row or more counts as a duplicate.
                if (arrResult.Count > 0)
                {
                    bDuplicated = true;
                }
                else
                {
                    bDuplicated = false;
                }
            }
            // When the select does not return 0, the result is false and the save goes ahead.
            return bDuplicated;
        }
        /// <summary>
        /// bIsNotChanged is true when at least one field differs from the snapshot taken on load.
        /// In that case the user is asked whether to save before closing.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            bool bIsNotChanged = false;
            // Each check only sets the flag, so every field is compared even after a difference is
            // found, and the order of the checks does not change the result.
            if (this.initialControlData.DeviceName != this.txtDeviceName.Text.Trim())
            {
                bIsNotChanged = true;
            }
            if (this.initialControlData.DeviceID != this.txtDeviceID.Text.Trim())
            {
                bIsNotChanged = true;
            }
            if (this.initialControlData.PadType != this.txtPadType.Text.Trim())
            {
                bIsNotChanged = true;
            }
            if (this.initialControlData.CommInterface != this.txtCommInterface.Text.Trim())
            {
                bIsNotChanged = true;
            }

            if (this.initialControlData.Notes != this.txtNotes.Text.Trim())
            {
                bIsNotChanged = true;
            }

            // The radio states become the same codes the Load snapshot stored, so like is compared
            // with like.
            string sWinDrive = "";
            if (rdoWinYes.Checked)
            {
                sWinDrive = "Yes";
            }
            else
            {
                sWinDrive = "No";
            }

            string sHide = "";
            if (rdoActYes.Checked)
            {
                sHide = "0";
            }
            else
            {
                sHide = "1";
            }

            string sEMV = "";
            if (rdoEMVYes.Checked)
            {
                sEMV = "1";
            }
            else
            {
                sEMV = "0";
            }

            if (this.initialControlData.WinDriverReq != sWinDrive)
            {
                bIsNotChanged = true;
            }

            // Hide and IsEMV are stored as chars, so the first character of the code string is
            // compared. sHide and sEMV are always one character here, so [0] always has a value.
            if (this.initialControlData.Hide != sHide[0])
            {
                bIsNotChanged = true;
            }

            if (this.initialControlData.IsEMV != sEMV[0])
            {
                bIsNotChanged = true;
            }

            if (bIsNotChanged)
            {
                using (F_BAS_MESSAGE childForm = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1236"), clsConfig.getmsg("5108"), clsConfig.getmsg("5109")))
                {
                    // OK runs the normal save path, including validation. If validation or the
                    // write fails, the form stays open. Any other answer discards the changes and
                    // closes with Cancel.
                    if (childForm.ShowDialog() == DialogResult.OK)
                    {
                        // The handler never reads sender or e, so passing nulls works.
                        this.btnSave_MouseClick(null, null);
                    }
                    else
                    {
                        // Cancel lets the caller tell that nothing was saved, unlike the OK set
                        // after a successful save.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
            else
            {
                // Nothing changed, so the form closes without a prompt and without setting
                // DialogResult here.
                this.Close();
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the on-screen keyboard for touch input into the text boxes.
            clsConfig.RunOSK(clsConfig.OSKType.Korean);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip and any other container-owned parts. Controls added to
            // the form are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the form's event handlers: btnClose Click, btnSave
        /// MouseClick, btnKeyboard MouseClick and the form's Load. The checked radios set here
        /// (rdoActYes, rdoWinNo and rdoEMVYes) are what an add starts with. PopulateForm falls back
        /// to them for the driver and activation flags when the stored value does not match.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_NETEPAYDEVICEENTRY));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoActNo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoActYes = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoWinNo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoWinYes = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.lblPadType = new ZENMETOR.Util.POSLabel();
            this.lbSex = new ZENMETOR.Util.POSLabel();
            this.lblCommInterface = new ZENMETOR.Util.POSLabel();
            this.lbCapLimitations = new ZENMETOR.Util.POSLabel();
            this.lblDeviceID = new ZENMETOR.Util.POSLabel();
            this.lblDeviceName = new ZENMETOR.Util.POSLabel();
            this.txtCommInterface = new ZENMETOR.Util.POSMaskEdit();
            this.txtDeviceID = new ZENMETOR.Util.POSMaskEdit();
            this.txtNotes = new ZENMETOR.Util.POSMaskEdit();
            this.txtPadType = new ZENMETOR.Util.POSMaskEdit();
            this.txtDeviceName = new ZENMETOR.Util.POSMaskEdit();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.poSc1Button1 = new ZENMETOR.Util.POSc1Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.pbVirtualKeyboard2 = new ZENMETOR.Util.BASE.PBVirtualKeyboard();
            this.posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.pbButton1 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.rdoEMVNo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoEMVYes = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.pnlCenter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.posPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(579, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 329;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.rdoEMVNo);
            this.pnlCenter.Controls.Add(this.rdoEMVYes);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.panel2);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.lblPadType);
            this.pnlCenter.Controls.Add(this.lbSex);
            this.pnlCenter.Controls.Add(this.lblCommInterface);
            this.pnlCenter.Controls.Add(this.lbCapLimitations);
            this.pnlCenter.Controls.Add(this.lblDeviceID);
            this.pnlCenter.Controls.Add(this.lblDeviceName);
            this.pnlCenter.Controls.Add(this.txtCommInterface);
            this.pnlCenter.Controls.Add(this.txtDeviceID);
            this.pnlCenter.Controls.Add(this.txtNotes);
            this.pnlCenter.Controls.Add(this.txtPadType);
            this.pnlCenter.Controls.Add(this.txtDeviceName);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(620, 420);
            this.pnlCenter.TabIndex = 330;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(493, 347);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 436;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(384, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 260;
            this.label2.Text = "(case sensitive)";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdoActNo);
            this.panel2.Controls.Add(this.rdoActYes);
            this.panel2.Location = new System.Drawing.Point(159, 322);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(322, 36);
            this.panel2.TabIndex = 6;
            // 
            // rdoActNo
            // 
            this.rdoActNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoActNo.CheckedBackgroundImage = null;
            this.rdoActNo.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoActNo.CheckedIcon = NResource.Radio_on;
            this.rdoActNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoActNo.ForeColor = System.Drawing.Color.Navy;
            this.rdoActNo.Icon = NResource.Radio_off;
            this.rdoActNo.LanguageID = "";
            this.rdoActNo.Location = new System.Drawing.Point(158, 4);
            this.rdoActNo.Name = "rdoActNo";
            this.rdoActNo.Size = new System.Drawing.Size(54, 28);
            this.rdoActNo.TabIndex = 1;
            this.rdoActNo.Tag = "";
            this.rdoActNo.Text = "No";
            this.rdoActNo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoActNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoActNo.UseVisualStyleBackColor = true;
            // 
            // rdoActYes
            // 
            this.rdoActYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoActYes.Checked = true;
            this.rdoActYes.CheckedBackgroundImage = null;
            this.rdoActYes.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoActYes.CheckedIcon = NResource.Radio_on;
            this.rdoActYes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoActYes.ForeColor = System.Drawing.Color.Navy;
            this.rdoActYes.Icon = NResource.Radio_off;
            this.rdoActYes.LanguageID = "";
            this.rdoActYes.Location = new System.Drawing.Point(5, 4);
            this.rdoActYes.Name = "rdoActYes";
            this.rdoActYes.Size = new System.Drawing.Size(62, 28);
            this.rdoActYes.TabIndex = 0;
            this.rdoActYes.TabStop = true;
            this.rdoActYes.Tag = "";
            this.rdoActYes.Text = "Yes";
            this.rdoActYes.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoActYes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoActYes.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoWinNo);
            this.panel1.Controls.Add(this.rdoWinYes);
            this.panel1.Location = new System.Drawing.Point(159, 292);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(322, 31);
            this.panel1.TabIndex = 5;
            // 
            // rdoWinNo
            // 
            this.rdoWinNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoWinNo.Checked = true;
            this.rdoWinNo.CheckedBackgroundImage = null;
            this.rdoWinNo.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoWinNo.CheckedIcon = NResource.Radio_on;
            this.rdoWinNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoWinNo.ForeColor = System.Drawing.Color.Navy;
            this.rdoWinNo.Icon = NResource.Radio_off;
            this.rdoWinNo.LanguageID = "";
            this.rdoWinNo.Location = new System.Drawing.Point(158, 2);
            this.rdoWinNo.Name = "rdoWinNo";
            this.rdoWinNo.Size = new System.Drawing.Size(56, 28);
            this.rdoWinNo.TabIndex = 1;
            this.rdoWinNo.TabStop = true;
            this.rdoWinNo.Tag = "";
            this.rdoWinNo.Text = "No";
            this.rdoWinNo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoWinNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoWinNo.UseVisualStyleBackColor = true;
            // 
            // rdoWinYes
            // 
            this.rdoWinYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoWinYes.CheckedBackgroundImage = null;
            this.rdoWinYes.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoWinYes.CheckedIcon = NResource.Radio_on;
            this.rdoWinYes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoWinYes.ForeColor = System.Drawing.Color.Navy;
            this.rdoWinYes.Icon = NResource.Radio_off;
            this.rdoWinYes.LanguageID = "";
            this.rdoWinYes.Location = new System.Drawing.Point(6, 2);
            this.rdoWinYes.Name = "rdoWinYes";
            this.rdoWinYes.Size = new System.Drawing.Size(66, 28);
            this.rdoWinYes.TabIndex = 0;
            this.rdoWinYes.Tag = "";
            this.rdoWinYes.Text = "Yes";
            this.rdoWinYes.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoWinYes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoWinYes.UseVisualStyleBackColor = true;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(17, 335);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(65, 13);
            this.posLabel1.TabIndex = 259;
            this.posLabel1.Tag = "";
            this.posLabel1.Text = "Activation";
            // 
            // lblPadType
            // 
            this.lblPadType.AutoSize = true;
            this.lblPadType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblPadType.ForeColor = System.Drawing.Color.Navy;
            this.lblPadType.Location = new System.Drawing.Point(17, 129);
            this.lblPadType.Name = "lblPadType";
            this.lblPadType.Size = new System.Drawing.Size(59, 13);
            this.lblPadType.TabIndex = 256;
            this.lblPadType.Tag = "";
            this.lblPadType.Text = "Pad Type";
            // 
            // lbSex
            // 
            this.lbSex.AutoSize = true;
            this.lbSex.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbSex.ForeColor = System.Drawing.Color.Navy;
            this.lbSex.Location = new System.Drawing.Point(17, 301);
            this.lbSex.Name = "lbSex";
            this.lbSex.Size = new System.Drawing.Size(123, 13);
            this.lbSex.TabIndex = 255;
            this.lbSex.Tag = "";
            this.lbSex.Text = "Win. Driver Required";
            // 
            // lblCommInterface
            // 
            this.lblCommInterface.AutoSize = true;
            this.lblCommInterface.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCommInterface.ForeColor = System.Drawing.Color.Navy;
            this.lblCommInterface.Location = new System.Drawing.Point(17, 167);
            this.lblCommInterface.Name = "lblCommInterface";
            this.lblCommInterface.Size = new System.Drawing.Size(102, 13);
            this.lblCommInterface.TabIndex = 254;
            this.lblCommInterface.Tag = "";
            this.lblCommInterface.Text = "Comm. Interface";
            // 
            // lbCapLimitations
            // 
            this.lbCapLimitations.AutoSize = true;
            this.lbCapLimitations.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbCapLimitations.ForeColor = System.Drawing.Color.Navy;
            this.lbCapLimitations.Location = new System.Drawing.Point(17, 207);
            this.lbCapLimitations.Name = "lbCapLimitations";
            this.lbCapLimitations.Size = new System.Drawing.Size(39, 13);
            this.lbCapLimitations.TabIndex = 253;
            this.lbCapLimitations.Tag = "";
            this.lbCapLimitations.Text = "Notes";
            // 
            // lblDeviceID
            // 
            this.lblDeviceID.AutoSize = true;
            this.lblDeviceID.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblDeviceID.ForeColor = System.Drawing.Color.Navy;
            this.lblDeviceID.Location = new System.Drawing.Point(17, 91);
            this.lblDeviceID.Name = "lblDeviceID";
            this.lblDeviceID.Size = new System.Drawing.Size(61, 13);
            this.lblDeviceID.TabIndex = 251;
            this.lblDeviceID.Tag = "";
            this.lblDeviceID.Text = "Device ID";
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.AutoSize = true;
            this.lblDeviceName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblDeviceName.ForeColor = System.Drawing.Color.Navy;
            this.lblDeviceName.Location = new System.Drawing.Point(17, 52);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(80, 13);
            this.lblDeviceName.TabIndex = 1;
            this.lblDeviceName.Tag = "";
            this.lblDeviceName.Text = "Device Name";
            // 
            // txtCommInterface
            // 
            this.txtCommInterface.BackColor = System.Drawing.Color.White;
            this.txtCommInterface.BASDCODE = "";
            this.txtCommInterface.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommInterface.FORMATSTRING = null;
            this.txtCommInterface.Location = new System.Drawing.Point(159, 160);
            this.txtCommInterface.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtCommInterface.MaxLength = 128;
            this.txtCommInterface.Multiline = true;
            this.txtCommInterface.Name = "txtCommInterface";
            this.txtCommInterface.NoEnter = true;
            this.txtCommInterface.Size = new System.Drawing.Size(322, 30);
            this.txtCommInterface.TabIndex = 3;
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.BackColor = System.Drawing.Color.White;
            this.txtDeviceID.BASDCODE = "";
            this.txtDeviceID.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviceID.FORMATSTRING = null;
            this.txtDeviceID.Location = new System.Drawing.Point(159, 84);
            this.txtDeviceID.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtDeviceID.MaxLength = 128;
            this.txtDeviceID.Multiline = true;
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.NoEnter = true;
            this.txtDeviceID.Size = new System.Drawing.Size(322, 30);
            this.txtDeviceID.TabIndex = 1;
            // 
            // txtNotes
            // 
            this.txtNotes.BackColor = System.Drawing.Color.White;
            this.txtNotes.BASDCODE = "";
            this.txtNotes.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.FORMATSTRING = null;
            this.txtNotes.Location = new System.Drawing.Point(159, 200);
            this.txtNotes.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtNotes.MaxLength = 128;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.NoEnter = true;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(322, 87);
            this.txtNotes.TabIndex = 4;
            // 
            // txtPadType
            // 
            this.txtPadType.BackColor = System.Drawing.Color.White;
            this.txtPadType.BASDCODE = "";
            this.txtPadType.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPadType.FORMATSTRING = null;
            this.txtPadType.Location = new System.Drawing.Point(159, 122);
            this.txtPadType.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtPadType.MaxLength = 128;
            this.txtPadType.Multiline = true;
            this.txtPadType.Name = "txtPadType";
            this.txtPadType.NoEnter = true;
            this.txtPadType.Size = new System.Drawing.Size(219, 30);
            this.txtPadType.TabIndex = 2;
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.BackColor = System.Drawing.Color.White;
            this.txtDeviceName.BASDCODE = "";
            this.txtDeviceName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviceName.FORMATSTRING = "";
            this.txtDeviceName.Location = new System.Drawing.Point(159, 45);
            this.txtDeviceName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtDeviceName.MaxLength = 128;
            this.txtDeviceName.Multiline = true;
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.NoEnter = true;
            this.txtDeviceName.Size = new System.Drawing.Size(322, 30);
            this.txtDeviceName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(372, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "";
            this.label1.Text = "NETePay Device Entry Form";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.Location = new System.Drawing.Point(23, 285);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(56, 17);
            this.posLabel3.TabIndex = 260;
            this.posLabel3.Tag = "1266";
            this.posLabel3.Text = "우편번호";
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.Location = new System.Drawing.Point(23, 317);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(56, 17);
            this.posLabel4.TabIndex = 259;
            this.posLabel4.Tag = "1267";
            this.posLabel4.Text = "전화번호";
            // 
            // posPanel10
            // 
            this.posPanel10.BackColor = System.Drawing.Color.White;
            this.posPanel10.Controls.Add(this.posLabel3);
            this.posPanel10.Controls.Add(this.posLabel4);
            this.posPanel10.Controls.Add(this.posLabel6);
            this.posPanel10.Controls.Add(this.posLabel7);
            this.posPanel10.Controls.Add(this.posLabel8);
            this.posPanel10.Controls.Add(this.posLabel9);
            this.posPanel10.Controls.Add(this.posLabel10);
            this.posPanel10.Controls.Add(this.posLabel11);
            this.posPanel10.Controls.Add(this.posLabel12);
            this.posPanel10.Controls.Add(this.posLabel13);
            this.posPanel10.Controls.Add(this.posLabel14);
            this.posPanel10.Controls.Add(this.posLabel15);
            this.posPanel10.Controls.Add(this.poSc1Button1);
            this.posPanel10.Controls.Add(this.radioButton1);
            this.posPanel10.Controls.Add(this.radioButton2);
            this.posPanel10.Controls.Add(this.pbVirtualKeyboard2);
            this.posPanel10.Location = new System.Drawing.Point(0, 0);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Size = new System.Drawing.Size(200, 100);
            this.posPanel10.TabIndex = 0;
            // 
            // posLabel6
            // 
            this.posLabel6.AutoSize = true;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.Location = new System.Drawing.Point(23, 349);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(44, 17);
            this.posLabel6.TabIndex = 258;
            this.posLabel6.Tag = "1475";
            this.posLabel6.Text = "휴대폰";
            // 
            // posLabel7
            // 
            this.posLabel7.AutoSize = true;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.Location = new System.Drawing.Point(23, 382);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(44, 17);
            this.posLabel7.TabIndex = 257;
            this.posLabel7.Tag = "1269";
            this.posLabel7.Text = "이메일";
            // 
            // posLabel8
            // 
            this.posLabel8.AutoSize = true;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel8.ForeColor = System.Drawing.Color.Navy;
            this.posLabel8.Location = new System.Drawing.Point(23, 125);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(32, 17);
            this.posLabel8.TabIndex = 256;
            this.posLabel8.Tag = "1315";
            this.posLabel8.Text = "이름";
            // 
            // posLabel9
            // 
            this.posLabel9.AutoSize = true;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.Location = new System.Drawing.Point(23, 189);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(32, 17);
            this.posLabel9.TabIndex = 255;
            this.posLabel9.Tag = "1946";
            this.posLabel9.Text = "성별";
            // 
            // posLabel10
            // 
            this.posLabel10.AutoSize = true;
            this.posLabel10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel10.ForeColor = System.Drawing.Color.Navy;
            this.posLabel10.Location = new System.Drawing.Point(23, 157);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(100, 17);
            this.posLabel10.TabIndex = 254;
            this.posLabel10.Tag = "1270";
            this.posLabel10.Text = "멤버쉽 카드 번호";
            // 
            // posLabel11
            // 
            this.posLabel11.AutoSize = true;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.Location = new System.Drawing.Point(23, 221);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(75, 17);
            this.posLabel11.TabIndex = 253;
            this.posLabel11.Tag = "5523";
            this.posLabel11.Text = "Street No";
            // 
            // posLabel12
            // 
            this.posLabel12.AutoSize = true;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel12.ForeColor = System.Drawing.Color.Navy;
            this.posLabel12.Location = new System.Drawing.Point(23, 253);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(95, 17);
            this.posLabel12.TabIndex = 252;
            this.posLabel12.Tag = "5524";
            this.posLabel12.Text = "Street Name";
            // 
            // posLabel13
            // 
            this.posLabel13.AutoSize = true;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel13.ForeColor = System.Drawing.Color.Navy;
            this.posLabel13.Location = new System.Drawing.Point(23, 93);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(60, 17);
            this.posLabel13.TabIndex = 251;
            this.posLabel13.Tag = "1314";
            this.posLabel13.Text = "중간 이름";
            // 
            // posLabel14
            // 
            this.posLabel14.AutoSize = true;
            this.posLabel14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel14.ForeColor = System.Drawing.Color.Navy;
            this.posLabel14.Location = new System.Drawing.Point(23, 61);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(20, 17);
            this.posLabel14.TabIndex = 250;
            this.posLabel14.Tag = "1313";
            this.posLabel14.Text = "성";
            // 
            // posLabel15
            // 
            this.posLabel15.AutoSize = true;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel15.ForeColor = System.Drawing.Color.Navy;
            this.posLabel15.Location = new System.Drawing.Point(23, 29);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(60, 17);
            this.posLabel15.TabIndex = 249;
            this.posLabel15.Tag = "1055";
            this.posLabel15.Text = "회원 그룹";
            // 
            // poSc1Button1
            // 
            this.poSc1Button1.CImage = null;
            this.poSc1Button1.Font = new System.Drawing.Font("Arial", 9F);
            this.poSc1Button1.IMGLOCK = true;
            this.poSc1Button1.Location = new System.Drawing.Point(806, 153);
            this.poSc1Button1.Name = "poSc1Button1";
            this.poSc1Button1.Size = new System.Drawing.Size(75, 30);
            this.poSc1Button1.TabIndex = 248;
            this.poSc1Button1.Tag = "5161";
            this.poSc1Button1.TagEx = null;
            this.poSc1Button1.Text = "직원";
            this.poSc1Button1.UseVisualStyleBackColor = true;
            this.poSc1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.AutoEllipsis = true;
            this.radioButton1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.radioButton1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Green;
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton1.Location = new System.Drawing.Point(147, 182);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(149, 30);
            this.radioButton1.TabIndex = 247;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "1948";
            this.radioButton1.Text = "남성";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.AutoEllipsis = true;
            this.radioButton2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.radioButton2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Green;
            this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton2.Location = new System.Drawing.Point(303, 182);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(149, 30);
            this.radioButton2.TabIndex = 246;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "1947";
            this.radioButton2.Text = "여성";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // pbVirtualKeyboard2
            // 
            this.pbVirtualKeyboard2.BackColor = System.Drawing.Color.Transparent;
            this.pbVirtualKeyboard2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbVirtualKeyboard2.BackgroundImage")));
            this.pbVirtualKeyboard2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbVirtualKeyboard2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbVirtualKeyboard2.Location = new System.Drawing.Point(20, 429);
            this.pbVirtualKeyboard2.Name = "pbVirtualKeyboard2";
            this.pbVirtualKeyboard2.Size = new System.Drawing.Size(980, 272);
            this.pbVirtualKeyboard2.TabIndex = 244;
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.ColumnCount = 1;
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 3;
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.posTableLayoutPanel1.TabIndex = 0;
            // 
            // pbButton1
            // 
            this.pbButton1.BackColor = System.Drawing.Color.White;
            this.pbButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(199)))), ((int)(((byte)(251)))));
            this.pbButton1.DisableBaseColor = System.Drawing.Color.Gainsboro;
            this.pbButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbButton1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.pbButton1.LanguageID = "";
            this.pbButton1.Location = new System.Drawing.Point(3, 3);
            this.pbButton1.Name = "pbButton1";
            this.pbButton1.Radius = 2;
            this.pbButton1.Size = new System.Drawing.Size(107, 81);
            this.pbButton1.TabIndex = 336;
            this.pbButton1.Tag = "1099";
            this.pbButton1.Text = "저장";
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(579, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 426;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(525, 6);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 425;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(17, 19);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(77, 13);
            this.posLabel2.TabIndex = 439;
            this.posLabel2.Tag = "";
            this.posLabel2.Text = "EMV Device?";
            // 
            // rdoEMVNo
            // 
            this.rdoEMVNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoEMVNo.CheckedBackgroundImage = null;
            this.rdoEMVNo.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoEMVNo.CheckedIcon = NResource.Radio_on;
            this.rdoEMVNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoEMVNo.ForeColor = System.Drawing.Color.Navy;
            this.rdoEMVNo.Icon = NResource.Radio_off;
            this.rdoEMVNo.LanguageID = "";
            this.rdoEMVNo.Location = new System.Drawing.Point(311, 11);
            this.rdoEMVNo.Name = "rdoEMVNo";
            this.rdoEMVNo.Size = new System.Drawing.Size(56, 28);
            this.rdoEMVNo.TabIndex = 441;
            this.rdoEMVNo.Tag = "";
            this.rdoEMVNo.Text = "No";
            this.rdoEMVNo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEMVNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoEMVNo.UseVisualStyleBackColor = true;
            // 
            // rdoEMVYes
            // 
            this.rdoEMVYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoEMVYes.Checked = true;
            this.rdoEMVYes.CheckedBackgroundImage = null;
            this.rdoEMVYes.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoEMVYes.CheckedIcon = NResource.Radio_on;
            this.rdoEMVYes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoEMVYes.ForeColor = System.Drawing.Color.Navy;
            this.rdoEMVYes.Icon = NResource.Radio_off;
            this.rdoEMVYes.LanguageID = "";
            this.rdoEMVYes.Location = new System.Drawing.Point(159, 11);
            this.rdoEMVYes.Name = "rdoEMVYes";
            this.rdoEMVYes.Size = new System.Drawing.Size(66, 28);
            this.rdoEMVYes.TabIndex = 440;
            this.rdoEMVYes.TabStop = true;
            this.rdoEMVYes.Tag = "";
            this.rdoEMVYes.Text = "Yes";
            this.rdoEMVYes.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEMVYes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoEMVYes.UseVisualStyleBackColor = true;
            // 
            // F_CODE_NETEPAYDEVICEENTRY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "F_CODE_NETEPAYDEVICEENTRY";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CODE_NETEPAYDEVICEENTRY_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.posPanel10.ResumeLayout(false);
            this.posPanel10.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
