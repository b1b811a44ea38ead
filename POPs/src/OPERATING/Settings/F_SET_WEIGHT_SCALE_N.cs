/*
 * Edits the weight scale settings for the current POS: the scale model, the port, the initial and
 * ending strings, and the port property string. All of these live in the POSUNIT row of unit type
 * 'W00'. On load, the model and port combos are bound to BAS_D lists, that row is read into
 * m_dtTable and the controls, and a snapshot of the control values is taken for the close check.
 * The port button opens a serial or a network property dialog and writes only PORTPROPERTY. Save
 * writes the whole row and then the BAS_D CF/118 fields that follow from the model.
 * m_UpdateSerialPortSetting carries the port property string between these paths.
 */
using DatabaseHelper;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Panels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using static POPs.OPERATING.Settings.F_SET_PORTPROPERTY;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// A borderless dialog. A caller sees DialogResult OK only when the close prompt led to a
    /// successful save. Every other close path sets Cancel, and the Save button alone never closes
    /// the form.
    /// </summary>
    public class F_SET_WEIGHT_SCALE_N : POSForm
    {
        private IContainer components;

        private POSPanel posPanel11;

        private PictureBox lbl_memoicon;

        private POSLabel lblMessage;

        private PBLineTextPanel pbPanel;

        private POSComboBox cmbScalePort;

        private POSComboBox cmbScaleModel;

        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMSR_SetPort;

        private POSLabel label10;

        private POSLabel label11;

        private POSLabel label8;

        private POSLabel label9;

        private POSLabel label1;

        private POSPanel pnlCenter;

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

        private POSLabel label2;

        private POSLabel label3;

        private POSLabel label4;

        private POSLabel label5;

        private POSMaskEdit txtEnding;

        private POSMaskEdit txtInitial;

        private POSLabel lblModel;

        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private Panel panel1;
        private Label label6;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnBarcodeSettings;
        /// <summary>
        /// Holds the POSUNIT row read by LoadData. Rows[0] is the working copy. Its UNITTYPE picks
        /// the row the port dialogs update, and its PORTPROPERTY is updated in memory after each
        /// successful port save. The port button and the model handlers read Rows[0], so they need
        /// LoadData to have found a row.
        /// </summary>
        private DataTable m_dtTable = new DataTable();

        /// <summary>
        /// Eleven comma-separated fields in the order UpdatePortProperty writes them: baud 9600,
        /// parity None, 8 data bits, stop bits One, handshake None, read buffer 4096, write buffer
        /// 2048, RTS, DTR and discard null all False, and parity replace 63.
        /// </summary>
        private string m_defaultSerialPortSetting = "9600,None,8,One,None,4096,2048,False,False,False,63";

        /// <summary>
        /// Network default in "ip,port" form: the IP is empty and the port is 9600.
        /// </summary>
        private string m_defaultEathernetPortSetting = ",9600";

        /// <summary>
        /// The port property string that SaveWeightScale writes to PORTPROPERTY. LoadData sets it,
        /// LocalPropertySave sets it after a port dialog, and cmbScaleModel_SelectedValueChanged
        /// resets it. It may hold either the serial or the network layout.
        /// </summary>
        private string m_UpdateSerialPortSetting = string.Empty;

        /// <summary>
        /// Control values captured by OperationsUtil.GetControl at load and after each full save.
        /// btnClose_MouseClick compares the form against it.
        /// </summary>
        private List<string> m_currentList;

        /// <summary>
        /// Result of the most recent save, written both by the full save and by the port property
        /// save.
        /// </summary>
        private bool m_success;

        private const string Ethernet_BASD_CODE = "300";

        /// <summary>
        /// Only builds the controls. Data loading starts in the Load handler.
        /// </summary>
        public F_SET_WEIGHT_SCALE_N()
        {
            InitializeComponent();
        }

        private void F_SET_WEIGHT_SCALE_N_Load(object sender, EventArgs e)
        {
            // The model and port lists must be bound before LoadData, because LoadData selects
            // entries in those bound combos.
            LoadModel();
            LoadPort();
            LoadData();

            // The snapshot is taken after loading, so the loaded values count as unchanged when
            // the close button compares against it.
            m_currentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Copies the POS's 'W00' POSUNIT row into m_dtTable and then into the controls. If the
        /// query fails or returns no row, the controls keep their current values and
        /// m_UpdateSerialPortSetting stays empty.
        /// </summary>
        private void LoadData()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("SELECT * FROM POSUNIT ");
            // The POS id from clsUtil.getposid is written into the SQL text here. The update
            // statements pass the same id as the @posid parameter.
            stringBuilder.AppendLine(string.Format("WHERE UNITTYPE = 'W00' AND POS_ID = '{0}' ", clsUtil.getposid()));

            if (cGlobal.GetDBManager("COMMON").SelectQuery(stringBuilder.ToString(), m_dtTable) && m_dtTable.Rows.Count > 0)
            {
                DataRow row = m_dtTable.Rows[0];

                // A database NULL arrives as DBNull, not null. Its ToString is empty, so the
                // IsNullOrEmpty test is what actually skips it.
                if (row["POSMODEL"] != null && !string.IsNullOrEmpty(row["POSMODEL"].ToString().Trim()))
                {
                    // POSMODEL is stored with an "MD" prefix (SaveWeightScale adds it), so the
                    // first two characters are dropped to match the BASD_CODE values bound to the
                    // combo. For example, "MD05" selects the value "05".
                    cmbScaleModel.SelectedValue = row["POSMODEL"].ToString().Trim().Substring(2);
                }

                if (row["PORT"] != null && !string.IsNullOrEmpty(row["PORT"].ToString().Trim()))
                {
                    // PORT holds the port's display name, not its code, because SaveWeightScale
                    // saves cmbScalePort.Text. Setting Text selects the list entry with the same
                    // name.
                    cmbScalePort.Text = row["PORT"].ToString().Trim();
                }

                // Both strings go into masked edits set to a NUMBER mask with MaxLength 1.
                txtInitial.Text = row["STR1"].ToString();
                txtEnding.Text = row["STR2"].ToString();

                // Stored as loaded, with no layout check. An empty value or a network value is
                // handled when the port dialog opens or on save.
                m_UpdateSerialPortSetting = row["PORTPROPERTY"].ToString();
            }
        }

        private void InitData()
        {
            // Index -1 means no item is selected at all. That is different from the 'Not Set' row
            // at index 0, which the save code turns into an empty value.
            cmbScaleModel.SelectedIndex = -1;
            cmbScalePort.SelectedIndex = -1;
            txtInitial.Text.Remove(0);
            txtEnding.Text.Remove(0);
        }

        /// <summary>
        /// Binds the model combo to the BAS_D group 'MD' entries whose FILED1 is 'W', after the
        /// 'Not Set' row. If the query fails, the combo stays unbound.
        /// </summary>
        private void LoadModel()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The UNION adds a 'Not Set' row with an empty code. The rest of the form treats
            // SelectedIndex 0 as that row and index 1 and up as a real model.
            stringBuilder.AppendLine("SELECT '' AS BASD_CODE, 'Not Set' AS NAME ");
            stringBuilder.AppendLine("UNION ");
            stringBuilder.AppendLine("SELECT BASD_CODE,NAME  ");
            stringBuilder.AppendLine("FROM BAS_D  ");
            stringBuilder.AppendLine("WHERE BASH_CODE = 'MD' AND FILED1 = 'W'  ");

            DataTable dataTable = new DataTable();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(stringBuilder.ToString(), dataTable))
            {
                cmbScaleModel.DataSource = dataTable;
                cmbScaleModel.DisplayMember = "NAME";
                cmbScaleModel.ValueMember = "BASD_CODE";
            }
        }

        /// <summary>
        /// Binds the port combo to every BAS_D group 'MP' entry, after the 'Not Set' row. A port's
        /// code decides which property dialog opens, and its name is what gets saved.
        /// </summary>
        private void LoadPort()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The 'Not Set' row has an empty code. btnMSR_SetPort_MouseClick rejects an empty
            // SelectedValue, and the index checks treat index 0 as no port.
            stringBuilder.AppendLine("SELECT '' AS BASD_CODE, 'Not Set' AS NAME ");
            stringBuilder.AppendLine("UNION ");
            stringBuilder.AppendLine("SELECT BASD_CODE, NAME  ");
            stringBuilder.AppendLine("FROM BAS_D  ");
            stringBuilder.AppendLine("WHERE BASH_CODE = 'MP' ");

            DataTable dataTable = new DataTable();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(stringBuilder.ToString(), dataTable))
            {
                cmbScalePort.DataSource = dataTable;
                cmbScalePort.DisplayMember = "NAME";
                cmbScalePort.ValueMember = "BASD_CODE";
            }
        }

        /// <summary>
        /// Opens the property dialog for the selected port type, filled from the stored setting or
        /// a default. It saves the result through the UpdatePortProperty overload that matches the
        /// dialog. Cancelling the dialog changes nothing.
        /// </summary>
        private void btnMSR_SetPort_MouseClick(object sender, MouseEventArgs e)
        {
            // Rejects the 'Not Set' row, whose value is empty, and an unbound combo. Message
            // 1309/1301 is shown and no dialog opens.
            if (cmbScalePort.SelectedValue == null || cmbScalePort.SelectedValue.ToString() == "")
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                    return;
                }
            }

            string portSetting = string.Empty;

            // This branch tests the PORTPROPERTY value loaded from the database, not the in-memory
            // setting. When the stored value is empty, the default for the chosen port type is
            // used instead of m_UpdateSerialPortSetting.
            if (m_dtTable.Rows[0]["PORTPROPERTY"].ToString() == null || m_dtTable.Rows[0]["PORTPROPERTY"].ToString() == "")
            {
                // Port code "300" marks a network port (see Ethernet_BASD_CODE). Its setting
                // string is "ip,port", while every other port uses the eleven-field serial layout.
                if (cmbScalePort.SelectedValue?.ToString() == "300")
                {
                    portSetting = m_defaultEathernetPortSetting;
                }
                else
                {
                    portSetting = m_defaultSerialPortSetting;
                }
            }
            else
            {
                portSetting = m_UpdateSerialPortSetting;
            }

            // The port type is decided again from the current selection, whichever setting string
            // was picked above.
            if (cmbScalePort.SelectedValue?.ToString() == "300")
            {
                // The default ",9600" splits into an empty IP and port 9600. A string saved by the
                // Ethernet UpdatePortProperty ends with a comma: "ip,9600," splits into three
                // parts, and settingFields[1] is still the port.
                string[] settingFields = portSetting.Split(new char[1] { ',' });
                string ip = settingFields[0];
                int port = clsUtil.str2int32(settingFields[1]);
                // The dialog starts from this IP and port and returns the edited pair through
                // GetPortProperty.
                F_SET_PORTPROPERTY_ETHERNET.PortProperty property = new F_SET_PORTPROPERTY_ETHERNET.PortProperty(ip, port);
                using (F_SET_PORTPROPERTY_ETHERNET f_SET_PORTPROPERTY_ETHERNET = new F_SET_PORTPROPERTY_ETHERNET(property))
                {
                    // Any result other than Cancel counts as accepted.
                    if (f_SET_PORTPROPERTY_ETHERNET.ShowDialog() != DialogResult.Cancel)
                    {
                        property = f_SET_PORTPROPERTY_ETHERNET.GetPortProperty();

                        // UNITTYPE comes from the loaded row, so the update targets the same
                        // POSUNIT row that LoadData read.
                        UpdatePortProperty(property, m_dtTable.Rows[0]["UNITTYPE"].ToString());
                    }
                }
            }
            else
            {
                // The field order here must match the order UpdatePortProperty writes: baud,
                // parity, data bits, stop bits, handshake, read buffer, write buffer, RTS, DTR,
                // discard null, parity replace. Enum fields are stored by name, for example "None"
                // and "One".
                string[] settingFields = portSetting.Split(new char[1] { ',' });
                // A setting in the network layout has fewer fields, so the serial default is
                // read instead.
                if (settingFields.Length < 11)
                {
                    settingFields = m_defaultSerialPortSetting.Split(new char[1] { ',' });
                }
                // Each field must parse exactly. int.Parse and bool.Parse throw FormatException on
                // text they can't read, and Enum.Parse throws ArgumentException on an unknown
                // name. With the default string this gives 9600, None, 8, One, None, 4096, 2048,
                // false, false, false, 63.
                int baudRate = int.Parse(settingFields[0]);
                System.IO.Ports.Parity parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), settingFields[1]);
                int dataBit = int.Parse(settingFields[2]);
                System.IO.Ports.StopBits stopBit = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), settingFields[3]);
                System.IO.Ports.Handshake handshake = (System.IO.Ports.Handshake)Enum.Parse(typeof(System.IO.Ports.Handshake), settingFields[4]);
                int readBuffer = int.Parse(settingFields[5]);
                int writeBuffer = int.Parse(settingFields[6]);
                bool rtsEnable = bool.Parse(settingFields[7]);
                bool dtrEnable = bool.Parse(settingFields[8]);
                bool discardNull = bool.Parse(settingFields[9]);
                int parityReplace = int.Parse(settingFields[10]);
                // Through the using static import, PortProperty here is the type nested in
                // F_SET_PORTPROPERTY, not the network type of the same name.
                PortProperty property = new PortProperty(baudRate, parity, dataBit, stopBit, handshake, readBuffer, writeBuffer, rtsEnable, dtrEnable, discardNull, parityReplace);
                using (F_SET_PORTPROPERTY f_SET_PORTPROPERTY = new F_SET_PORTPROPERTY(property))
                {
                    if (f_SET_PORTPROPERTY.ShowDialog() != DialogResult.Cancel)
                    {
                        property = f_SET_PORTPROPERTY.GetPortProperty();

                        UpdatePortProperty(property, m_dtTable.Rows[0]["UNITTYPE"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 포트 프로퍼티 업데이트 
        /// </summary>
        private void UpdatePortProperty(PortProperty _portProperty, string _unitType)
        {
            // Turns the serial properties into one string of eleven comma-separated fields, saves
            // it, and reports the result. bool.ToString gives "True" or "False", which bool.Parse
            // in the reader accepts. For example, the defaults produce
            // "9600,None,8,One,None,4096,2048,False,False,False,63".
            StringBuilder stringBuilder = new StringBuilder();

            // Enum values are written with ToString(), which gives their names. The serial branch
            // of btnMSR_SetPort_MouseClick reads them back with Enum.Parse, so the two must stay
            // in step.
            stringBuilder.Append(_portProperty.baudRate.ToString() + ",");
            stringBuilder.Append(_portProperty.parity.ToString() + ",");
            stringBuilder.Append(_portProperty.dataBit.ToString() + ",");
            stringBuilder.Append(_portProperty.stopBit.ToString() + ",");
            stringBuilder.Append(_portProperty.handshake.ToString() + ",");
            stringBuilder.Append(_portProperty.readBuffer.ToString() + ",");
            stringBuilder.Append(_portProperty.writeBuffer.ToString() + ",");
            stringBuilder.Append(_portProperty.rtsEnable.ToString() + ",");
            stringBuilder.Append(_portProperty.dtrEnable.ToString() + ",");
            stringBuilder.Append(_portProperty.discardNull.ToString() + ",");
            // The last field has no trailing comma, so splitting gives exactly eleven parts. That
            // matches the length checks in the port button and in SaveWeightScale.
            stringBuilder.Append(_portProperty.parityReplace);

            // The result is kept in m_success, the same field the main save writes.
            m_success = LocalPropertySave(stringBuilder, _unitType);

            // A message is shown on either outcome, and the form stays open.
            if (m_success)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 포트 프로퍼티 업데이트 
        /// </summary>
        private void UpdatePortProperty(F_SET_PORTPROPERTY_ETHERNET.PortProperty _portProperty, string _unitType)
        {
            StringBuilder stringBuilder = new StringBuilder();

            // Writes "ip,port," with a trailing comma. The reader only uses the first two split
            // parts.
            stringBuilder.Append(_portProperty.Ip + ",");
            stringBuilder.Append(_portProperty.Port.ToString() + ",");

            // Uses the same LocalPropertySave as the serial overload, so m_UpdateSerialPortSetting
            // holds the network string afterwards.
            m_success = LocalPropertySave(stringBuilder, _unitType);

            if (m_success)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
        }


        /// <summary>
        /// Updates only PORTPROPERTY for this POS and the given unit type. Other columns and any
        /// unsaved edits on the form are left alone, and the close-check snapshot is not refreshed.
        /// </summary>
        private bool LocalPropertySave(StringBuilder _sbProperty, string _unitType)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("UPDATE POSUNIT SET PORTPROPERTY = @portproperty " +
                "WHERE POS_ID = @posid AND UNITTYPE = @unittype");

            // The in-memory setting is replaced before the database update runs. The next port
            // dialog therefore opens with these values even if the update fails.
            m_UpdateSerialPortSetting = _sbProperty.ToString();

            SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.Parameters.AddWithValue("@portproperty", SqlDbType.NVarChar).Value = _sbProperty.ToString();
            sqlCommand.Parameters.AddWithValue("@posid", SqlDbType.Char).Value = clsUtil.getposid();
            sqlCommand.Parameters.AddWithValue("@unittype", SqlDbType.NVarChar).Value = _unitType;

            sqlCommand.CommandText = stringBuilder.ToString();

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCommand))
            {
                // Keeping the loaded row in step lets the port button's empty test and the model
                // change handler see the saved string without a reload.
                m_dtTable.Rows[0]["PORTPROPERTY"] = _sbProperty.ToString();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Saves and leaves the form open. DialogResult is not set, so a later close still decides
        /// the result.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (SaveWeightScale())
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                    return;
                }
            }
            else
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    f_BAS_MESSAGE2.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds the model code and port name from the combos, settles the port property string,
        /// and writes everything through LocalSaveProcess.
        /// </summary>
        private bool SaveWeightScale()
        {
            // Index 0 is the 'Not Set' row, which saves as an empty model or port. The "MD" prefix
            // is added back here to undo the Substring(2) in LoadData.
            string model = ((cmbScaleModel.SelectedIndex >= 1) ? ("MD" + cmbScaleModel.SelectedValue.ToString()) : string.Empty);
            string port = ((cmbScalePort.SelectedIndex >= 1) ? cmbScalePort.Text.Trim() : string.Empty);

            // With no model or no port, the port property is cleared. For a serial port the
            // default serial string is saved unless a serial string is already set, for example
            // by the port dialog. A network port keeps its value.
            if (string.IsNullOrEmpty(model) || string.IsNullOrEmpty(port))
            {
                m_UpdateSerialPortSetting = string.Empty;
            }
            else if (cmbScalePort.SelectedValue?.ToString() != "300" && m_UpdateSerialPortSetting.Split(',').Length != m_defaultSerialPortSetting.Split(',').Length)
            {
                m_UpdateSerialPortSetting = m_defaultSerialPortSetting;
            }

            m_success = LocalSaveProcess(model, port, m_UpdateSerialPortSetting);

            return m_success;
        }

        /// <summary>
        /// The POSUNIT update and the BAS_D update are separate ExecuteQuery calls run in that
        /// order. If the second one fails, false is returned even though the POSUNIT change has
        /// already run.
        /// </summary>
        private bool LocalSaveProcess(string _model, string _port, string  _UpdateSerialPortSetting)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("UPDATE POSUNIT");
            stringBuilder.AppendLine("SET POSMODEL = @posmodel");
            stringBuilder.AppendLine("\t, PORT = @port");
            stringBuilder.AppendLine("\t, STR1 = @str1");
            stringBuilder.AppendLine("\t, STR2 = @str2");
            stringBuilder.AppendLine("\t, PORTPROPERTY = @portproperty");
            // Only the POSUNIT row of unit type 'W00' for this POS is updated, the same row
            // LoadData reads.
            stringBuilder.AppendLine("WHERE UNITTYPE = 'W00' AND POS_ID = @posid");

            SqlCommand sqlCommand = new SqlCommand();

            // The model arrives already prefixed, for example "MD05", or empty for 'Not Set'.
            sqlCommand.Parameters.AddWithValue("@posmodel", SqlDbType.VarChar).Value = _model.Trim();
            sqlCommand.Parameters.AddWithValue("@port", SqlDbType.NVarChar).Value = _port.Trim();
            sqlCommand.Parameters.AddWithValue("@str1", SqlDbType.NVarChar).Value = txtInitial.Text.Trim();
            sqlCommand.Parameters.AddWithValue("@str2", SqlDbType.NVarChar).Value = txtEnding.Text.Trim();
            sqlCommand.Parameters.AddWithValue("@portproperty", SqlDbType.NVarChar).Value = _UpdateSerialPortSetting;
            sqlCommand.Parameters.AddWithValue("@posid", SqlDbType.Char).Value = clsUtil.getposid();

            sqlCommand.CommandText = stringBuilder.ToString();

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCommand))
            {
                // After a successful POSUNIT update, the BAS_D row CF/118 is updated as well. Its
                // FILED5, FILED6 and FILED16 take model values 5, 7 and 4. When no model is chosen
                // they are set to NULL. Each branch reports failure if this second update fails.
                if (!string.IsNullOrEmpty(_model))
                {
                    stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine("UPDATE BAS_D ");
                    stringBuilder.AppendLine("SET FILED5 = @filed5 ");
                    stringBuilder.AppendLine("  , FILED6 = @filed6 ");
                    stringBuilder.AppendLine("  , FILED16 = @filed16 ");
                    stringBuilder.AppendLine("WHERE BASH_CODE = 'CF'  ");
                    stringBuilder.AppendLine("  AND BASD_CODE = '118' ");

                    sqlCommand = new SqlCommand();

                    sqlCommand.Parameters.AddWithValue("@filed5", SqlDbType.NVarChar).Value = clsConfig.codevals(_model, 5);
                    sqlCommand.Parameters.AddWithValue("@filed6", SqlDbType.NVarChar).Value = clsConfig.codevals(_model, 7);
                    sqlCommand.Parameters.AddWithValue("@filed16", SqlDbType.NVarChar).Value = clsConfig.codevals(_model, 4);

                    sqlCommand.CommandText = stringBuilder.ToString();
                    if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCommand))
                    {
                        // The snapshot is refreshed only after both updates succeed, so closing
                        // right after a successful save does not prompt again.
                        m_currentList = OperationsUtil.GetControl(this);

                        return true;
                    }

                    return false;
                }

                // Reached only when no model is chosen. The same BAS_D row is then cleared to
                // NULL.
                stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("UPDATE BAS_D ");
                stringBuilder.AppendLine("SET FILED5 = @filed5 ");
                stringBuilder.AppendLine("  , FILED6 = @filed6 ");
                stringBuilder.AppendLine("  , FILED16 = @filed16 ");
                stringBuilder.AppendLine("WHERE BASH_CODE = 'CF'  ");
                stringBuilder.AppendLine("  AND BASD_CODE = '118' ");

                sqlCommand = new SqlCommand();

                sqlCommand.Parameters.AddWithValue("@filed5", SqlDbType.NVarChar).Value = DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@filed6", SqlDbType.NVarChar).Value = DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@filed16", SqlDbType.NVarChar).Value = DBNull.Value;

                sqlCommand.CommandText = stringBuilder.ToString();
                if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCommand))
                {
                    m_currentList = OperationsUtil.GetControl(this);

                    return true;
                }

                return false;
            }

            // The POSUNIT update failed. BAS_D is not touched and the snapshot is kept, so closing
            // will still prompt.
            return false;
        }

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // GetCompareResult compares the controls with the snapshot taken at load or after the
            // last save. When nothing differs, the form closes with Cancel and no prompt.
            if (OperationsUtil.GetCompareResult(m_currentList, this))
            {
                base.DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                // Only an OK answer leads to a save. Cancel is also the result when the prompt is
                // dismissed any other way.
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    // OK saves and closes with OK. If that save fails, a message is shown and the
                    // form stays open. Any other answer closes with Cancel and unsaved edits are
                    // lost.
                    if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
                    {
                        if (SaveWeightScale())
                        {
                            // OK tells the caller that the settings were saved while closing.
                            base.DialogResult = DialogResult.OK;
                            Close();
                            return;
                        }

                        using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001")))
                        {
                            f_BAS_MESSAGE2.ShowDialog();
                            return;
                        }
                    }

                    base.DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }

        /// <summary>
        /// Runs alongside cmbScaleModel_SelectedIndexChanged, which fills the same summary label.
        /// Only this handler also resets the port property string.
        /// </summary>
        private void cmbScaleModel_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the combo is unbound or has no item selected.
            if(cmbScaleModel.SelectedValue == null)
            {
                lblModel.Text = string.Empty;
                return;
            }

            // The 'Not Set' row leaves the label empty and returns early. This keeps
            // m_dtTable.Rows[0] from being read while LoadModel binds the combo, before LoadData
            // has filled the table.
            if (cmbScaleModel.SelectedIndex < 1)
            {
                lblModel.Text = string.Empty;
                return;
            }

            // The combo value "05" becomes "MD05", the same form SaveWeightScale stores.
            string modelCode = string.Format("MD{0}", cmbScaleModel.SelectedValue.ToString());

            if (!string.IsNullOrEmpty(modelCode))
            {
                // Builds the summary "Cap {3} x {4} {unit} {6}" from the model's code values.
                // Field 5 is itself a code, so it is passed through codeval.
                lblModel.Text = "Cap " + clsConfig.codevals(modelCode, 3) + " x " + clsConfig.codevals(modelCode, 4) + " " + clsConfig.codeval(clsConfig.codevals(modelCode, 5)) + " " + clsConfig.codevals(modelCode, 6);
            }

            // Changing the model reloads the port setting from the loaded row, which the port
            // dialog keeps in step after each successful save.
            m_UpdateSerialPortSetting = m_dtTable.Rows[0]["PORTPROPERTY"].ToString();
        }

        private void cmbScalePort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The port button works only for a real port, not the 'Not Set' entry at index 0.
            if (cmbScalePort.SelectedIndex < 1)
            {
                btnMSR_SetPort.Enabled = false;
            }
            else
            {
                btnMSR_SetPort.Enabled = true;
            }

        }

        private void cmbScaleModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbScaleModel.SelectedIndex < 1)
            {
                // With no model, the port is reset to 'Not Set' and its combo locked. The reset
                // also raises cmbScalePort_SelectedIndexChanged, which disables the port button.
                if(cmbScalePort.SelectedIndex > 0)
                {
                    cmbScalePort.SelectedIndex = 0;
                }
                cmbScalePort.Enabled = false;
            }
            else
            {
                cmbScalePort.Enabled = true;
            }

            if (cmbScaleModel.SelectedIndex < 1)
            {
                lblModel.Text = string.Empty;
                return;
            }

            // The same summary text is built in cmbScaleModel_SelectedValueChanged, so a change to
            // its format has to be made in both handlers.
            string modelCode = string.Format("MD{0}", cmbScaleModel.SelectedValue.ToString());

            if (!string.IsNullOrEmpty(modelCode))
            {
                lblModel.Text = "Cap " + clsConfig.codevals(modelCode, 3) + " x " + clsConfig.codevals(modelCode, 4) + " " + clsConfig.codeval(clsConfig.codevals(modelCode, 5)) + " " + clsConfig.codevals(modelCode, 6);
            }
        }

        /// <summary>
        /// Opens the barcode settings dialog modally and reads nothing back from it. Both the
        /// button and its caption label are wired to this handler.
        /// </summary>
        private void btnBarcodeSettings_Click(object sender, EventArgs e)
        {
            using (F_SET_WEIGHT_SCALE_BARCODE bS = new F_SET_WEIGHT_SCALE_BARCODE())
            {
                bS.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer components first, then lets the base form dispose.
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
        /// Designer layout. It creates and places the controls and wires the combo, button and Load
        /// handlers, so data loading begins only when Load runs F_SET_WEIGHT_SCALE_N_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_WEIGHT_SCALE_N));
            posPanel11 = new ZENMETOR.Util.POSPanel();
            lbl_memoicon = new System.Windows.Forms.PictureBox();
            lblMessage = new ZENMETOR.Util.POSLabel();
            label1 = new ZENMETOR.Util.POSLabel();
            pnlCenter = new ZENMETOR.Util.POSPanel();
            panel1 = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            btnBarcodeSettings = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            lblModel = new ZENMETOR.Util.POSLabel();
            txtEnding = new ZENMETOR.Util.POSMaskEdit();
            txtInitial = new ZENMETOR.Util.POSMaskEdit();
            label4 = new ZENMETOR.Util.POSLabel();
            label5 = new ZENMETOR.Util.POSLabel();
            label2 = new ZENMETOR.Util.POSLabel();
            label3 = new ZENMETOR.Util.POSLabel();
            cmbScalePort = new ZENMETOR.Util.POSComboBox();
            cmbScaleModel = new ZENMETOR.Util.POSComboBox();
            btnMSR_SetPort = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            label10 = new ZENMETOR.Util.POSLabel();
            label11 = new ZENMETOR.Util.POSLabel();
            label8 = new ZENMETOR.Util.POSLabel();
            label9 = new ZENMETOR.Util.POSLabel();
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lbl_memoicon).BeginInit();
            pnlCenter.SuspendLayout();
            panel1.SuspendLayout();
            pbPanel.SuspendLayout();
            SuspendLayout();
            posPanel11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            posPanel11.ColumnsPerRow = 0;
            posPanel11.Controls.Add(lbl_memoicon);
            posPanel11.Controls.Add(lblMessage);
            posPanel11.Export = false;
            posPanel11.Location = new System.Drawing.Point(10, 415);
            posPanel11.Name = "posPanel11";
            posPanel11.Row = 0;
            posPanel11.Size = new System.Drawing.Size(620, 55);
            posPanel11.TabIndex = 372;
            posPanel11.WidthPercent = 0;
            lbl_memoicon.BackgroundImage = (System.Drawing.Image)resources.GetObject("lbl_memoicon.BackgroundImage");
            lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            lbl_memoicon.Name = "lbl_memoicon";
            lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            lbl_memoicon.TabIndex = 11;
            lbl_memoicon.TabStop = false;
            lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblMessage.BackColor = System.Drawing.Color.Transparent;
            lblMessage.Export = false;
            lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblMessage.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            lblMessage.Location = new System.Drawing.Point(50, 6);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(546, 43);
            lblMessage.TabIndex = 10;
            lblMessage.Tag = "5782";
            lblMessage.Text = "You may edit a configuration for Weight Scale.";
            lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Export = false;
            label1.Font = new System.Drawing.Font("Tahoma", 16f, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(12, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(250, 32);
            label1.TabIndex = 370;
            label1.Tag = "1491";
            label1.Text = "Weight Scale";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(panel1);
            pnlCenter.Controls.Add(btnSave);
            pnlCenter.Controls.Add(pbPanel);
            pnlCenter.Export = false;
            pnlCenter.Location = new System.Drawing.Point(10, 50);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new System.Drawing.Size(620, 355);
            pnlCenter.TabIndex = 371;
            pnlCenter.WidthPercent = 0;
            panel1.BackColor = System.Drawing.Color.FromArgb(215, 219, 224);
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(label6);
            panel1.Controls.Add(btnBarcodeSettings);
            panel1.Location = new System.Drawing.Point(13, 274);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel1.Size = new System.Drawing.Size(116, 69);
            panel1.TabIndex = 414;
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Dock = System.Windows.Forms.DockStyle.Top;
            label6.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.FromArgb(92, 84, 106);
            label6.Location = new System.Drawing.Point(0, 0);
            label6.Margin = new System.Windows.Forms.Padding(0);
            label6.Name = "label6";
            label6.Padding = new System.Windows.Forms.Padding(2, 3, 0, 0);
            label6.Size = new System.Drawing.Size(217, 32);
            label6.TabIndex = 414;
            label6.Tag = "7236";
            label6.Text = "Barcode Settings";
            label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label6.Click += new System.EventHandler(btnBarcodeSettings_Click);
            btnBarcodeSettings.BackColor = System.Drawing.Color.Transparent;
            btnBarcodeSettings.BackgroundImage = global::POPs.IconResource.icon_barcodeweight;
            btnBarcodeSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnBarcodeSettings.DisableForeColor = System.Drawing.Color.White;
            btnBarcodeSettings.DisableImage = null;
            btnBarcodeSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnBarcodeSettings.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
            btnBarcodeSettings.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnBarcodeSettings.LanguageID = "";
            btnBarcodeSettings.Location = new System.Drawing.Point(0, -9);
            btnBarcodeSettings.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            btnBarcodeSettings.MouseDownForeColor = System.Drawing.Color.White;
            btnBarcodeSettings.MouseDownImage = null;
            btnBarcodeSettings.Name = "btnBarcodeSettings";
            btnBarcodeSettings.Size = new System.Drawing.Size(114, 70);
            btnBarcodeSettings.TabIndex = 413;
            btnBarcodeSettings.TabStop = false;
            btnBarcodeSettings.Tag = "";
            btnBarcodeSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnBarcodeSettings.Click += new System.EventHandler(btnBarcodeSettings_Click);
            btnSave.BackColor = System.Drawing.Color.Transparent;
            btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnSave.DisableForeColor = System.Drawing.Color.White;
            btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            btnSave.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnSave.LanguageID = "1099";
            btnSave.Location = new System.Drawing.Point(491, 283);
            btnSave.MouseDownForeColor = System.Drawing.Color.White;
            btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(116, 58);
            btnSave.TabIndex = 413;
            btnSave.Text = "Save";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(btnSave_MouseClick);
            pbPanel.BackColor = System.Drawing.Color.Transparent;
            pbPanel.BaseColor = System.Drawing.Color.Transparent;
            pbPanel.Controls.Add(lblModel);
            pbPanel.Controls.Add(txtEnding);
            pbPanel.Controls.Add(txtInitial);
            pbPanel.Controls.Add(label4);
            pbPanel.Controls.Add(label5);
            pbPanel.Controls.Add(label2);
            pbPanel.Controls.Add(label3);
            pbPanel.Controls.Add(cmbScalePort);
            pbPanel.Controls.Add(cmbScaleModel);
            pbPanel.Controls.Add(btnMSR_SetPort);
            pbPanel.Controls.Add(label10);
            pbPanel.Controls.Add(label11);
            pbPanel.Controls.Add(label8);
            pbPanel.Controls.Add(label9);
            pbPanel.LineColor = System.Drawing.Color.FromArgb(42, 42, 42);
            pbPanel.LineWidth = 1f;
            pbPanel.Location = new System.Drawing.Point(12, 13);
            pbPanel.Name = "pbPanel";
            pbPanel.Radius = 0;
            pbPanel.Size = new System.Drawing.Size(595, 253);
            pbPanel.TabIndex = 387;
            lblModel.Export = false;
            lblModel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblModel.ForeColor = System.Drawing.Color.OrangeRed;
            lblModel.Location = new System.Drawing.Point(436, 23);
            lblModel.Name = "lblModel";
            lblModel.Size = new System.Drawing.Size(148, 21);
            lblModel.TabIndex = 412;
            lblModel.Tag = "";
            lblModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            txtEnding.BASDCODE = "";
            txtEnding.Font = new System.Drawing.Font("Tahoma", 14.5f, System.Drawing.FontStyle.Bold);
            txtEnding.FORMATSTRING = null;
            txtEnding.Location = new System.Drawing.Point(180, 176);
            txtEnding.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NUMBER;
            txtEnding.MaxLength = 1;
            txtEnding.Name = "txtEnding";
            txtEnding.NoEnter = false;
            txtEnding.Size = new System.Drawing.Size(250, 54);
            txtEnding.TabIndex = 3;
            txtEnding.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtInitial.BASDCODE = "";
            txtInitial.Font = new System.Drawing.Font("Tahoma", 14.5f, System.Drawing.FontStyle.Bold);
            txtInitial.FORMATSTRING = null;
            txtInitial.Location = new System.Drawing.Point(180, 126);
            txtInitial.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NUMBER;
            txtInitial.MaxLength = 1;
            txtInitial.Name = "txtInitial";
            txtInitial.NoEnter = false;
            txtInitial.Size = new System.Drawing.Size(250, 54);
            txtInitial.TabIndex = 2;
            txtInitial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            label4.BackColor = System.Drawing.Color.Navy;
            label4.Export = false;
            label4.Location = new System.Drawing.Point(12, 188);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(4, 4);
            label4.TabIndex = 409;
            label5.Export = false;
            label5.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.Navy;
            label5.Location = new System.Drawing.Point(19, 180);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(155, 21);
            label5.TabIndex = 408;
            label5.Tag = "1487";
            label5.Text = "Ending String";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label2.BackColor = System.Drawing.Color.Navy;
            label2.Export = false;
            label2.Location = new System.Drawing.Point(12, 138);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(4, 4);
            label2.TabIndex = 407;
            label3.Export = false;
            label3.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.Navy;
            label3.Location = new System.Drawing.Point(19, 130);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(155, 21);
            label3.TabIndex = 406;
            label3.Tag = "1486";
            label3.Text = "Initial String";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmbScalePort.BackColor = System.Drawing.Color.White;
            cmbScalePort.CODE = "";
            cmbScalePort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbScalePort.Font = new System.Drawing.Font("Tahoma", 14.25f);
            cmbScalePort.FormatString = "D";
            cmbScalePort.ImeMode = System.Windows.Forms.ImeMode.Off;
            cmbScalePort.Location = new System.Drawing.Point(180, 71);
            cmbScalePort.Name = "cmbScalePort";
            cmbScalePort.Size = new System.Drawing.Size(250, 54);
            cmbScalePort.SQL = "";
            cmbScalePort.TabIndex = 1;
            cmbScalePort.SelectedIndexChanged += new System.EventHandler(cmbScalePort_SelectedIndexChanged);
            cmbScaleModel.BackColor = System.Drawing.Color.White;
            cmbScaleModel.CODE = "";
            cmbScaleModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbScaleModel.Font = new System.Drawing.Font("Tahoma", 14.25f);
            cmbScaleModel.FormatString = "D";
            cmbScaleModel.ImeMode = System.Windows.Forms.ImeMode.Off;
            cmbScaleModel.Location = new System.Drawing.Point(180, 18);
            cmbScaleModel.Name = "cmbScaleModel";
            cmbScaleModel.Size = new System.Drawing.Size(250, 54);
            cmbScaleModel.SQL = "";
            cmbScaleModel.TabIndex = 0;
            cmbScaleModel.SelectedIndexChanged += new System.EventHandler(cmbScaleModel_SelectedIndexChanged);
            cmbScaleModel.SelectedValueChanged += new System.EventHandler(cmbScaleModel_SelectedValueChanged);

            btnMSR_SetPort.BackColor = System.Drawing.Color.Transparent;
            btnMSR_SetPort.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            btnMSR_SetPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnMSR_SetPort.DisableForeColor = System.Drawing.Color.White;
            btnMSR_SetPort.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            btnMSR_SetPort.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
            btnMSR_SetPort.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnMSR_SetPort.LanguageID = "1468";
            btnMSR_SetPort.Location = new System.Drawing.Point(468, 71);
            btnMSR_SetPort.MouseDownForeColor = System.Drawing.Color.White;
            btnMSR_SetPort.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            btnMSR_SetPort.Name = "btnMSR_SetPort";
            btnMSR_SetPort.Size = new System.Drawing.Size(116, 32);
            btnMSR_SetPort.TabIndex = 405;
            btnMSR_SetPort.TabStop = false;
            btnMSR_SetPort.Tag = "";
            btnMSR_SetPort.Text = "Port Setting";
            btnMSR_SetPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnMSR_SetPort.MouseClick += new System.Windows.Forms.MouseEventHandler(btnMSR_SetPort_MouseClick);
            label10.BackColor = System.Drawing.Color.Navy;
            label10.Export = false;
            label10.Location = new System.Drawing.Point(12, 84);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(4, 4);
            label10.TabIndex = 402;
            label11.Export = false;
            label11.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.Navy;
            label11.Location = new System.Drawing.Point(19, 76);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(155, 21);
            label11.TabIndex = 401;
            label11.Tag = "1493";
            label11.Text = "Scale Port";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label8.BackColor = System.Drawing.Color.Navy;
            label8.Export = false;
            label8.Location = new System.Drawing.Point(12, 32);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(4, 4);
            label8.TabIndex = 387;
            label9.Export = false;
            label9.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label9.ForeColor = System.Drawing.Color.Navy;
            label9.Location = new System.Drawing.Point(19, 23);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(155, 21);
            label9.TabIndex = 386;
            label9.Tag = "1492";
            label9.Text = "Scale Model";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new System.Drawing.Point(578, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(60, 42);
            btnClose.TabIndex = 368;
            btnClose.TabStop = false;
            btnClose.Text = "pbIconButton1";
            btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(btnClose_MouseClick);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            base.ClientSize = new System.Drawing.Size(640, 480);
            base.Controls.Add(posPanel11);
            base.Controls.Add(label1);
            base.Controls.Add(pnlCenter);
            base.Controls.Add(btnClose);
            Font = new System.Drawing.Font("Tahoma", 9f);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Name = "F_SET_WEIGHT_SCALE_N";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += new System.EventHandler(F_SET_WEIGHT_SCALE_N_Load);
            posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lbl_memoicon).EndInit();
            pnlCenter.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pbPanel.ResumeLayout(false);
            pbPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
