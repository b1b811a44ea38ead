/*
 * Lets the user pick the pager model and port for this POS terminal and its serial settings, all
 * stored in the POSUNIT row with unit type 'G00'. The constructor fills both combo boxes from
 * BAS_D and then selects the stored values from POSUNIT. Save writes model, port and serial string
 * together, while the port-setting button edits and writes only the serial string.
 * m_UpdateSerialPortSetting carries the serial string between loading, the port dialog and saving.
 * m_currentList is a snapshot of the control values, used on close to tell whether anything
 * changed since loading or the last save.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;
using ZENMETOR.Util;
using System.Data;
using System.Data.SqlClient;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PAGER : POSForm
    {
        /// <summary>
        /// Result of the most recent database write, set by both SavePager and UpdatePortProperty.
        /// </summary>
        private bool m_success;
        /// <summary>
        /// Holds the POSUNIT row read by LoadRestOfPort; later reads take the unit type from its
        /// first row when it has one.
        /// </summary>
        private DataTable m_dataTable = new DataTable();

        /// <summary>
        /// Eleven comma-separated fields, in the order btnMSR_SetPort_MouseClick parses them: baud
        /// rate, parity, data bits, stop bits, handshake, read buffer, write buffer, RTS, DTR,
        /// discard-null and parity-replace.
        /// </summary>
        private string m_defaultSerialPortSetting = "9600,None,8,One,None,4096,2048,False,False,False,63";

        /// <summary>
        /// Serial string of the stored row, or of the last successful port-dialog save; empty means
        /// none is known, so the default above is used.
        /// </summary>
        private string m_UpdateSerialPortSetting = string.Empty;

        private System.Collections.Generic.List<string> m_currentList = new System.Collections.Generic.List<string>();

        public F_SET_PAGER()
        {
            InitializeComponent();
            try
            {
                // The combos must be bound before LoadRestOfPort, because it selects rows by value
                // and text in the bound lists.
                LoadComboList();
                LoadRestOfPort();
            }
            catch
            {
                Exception e = new Exception();
            }
        }

        private void F_SET_PAGER_Load(object sender, EventArgs e)
        {
            // Taken on Load, after the constructor has set the stored values, so the snapshot
            // reflects the saved configuration.
            m_currentList = OperationsUtil.GetControl(this);
        }

        private void LoadRestOfPort()
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT POSMODEL,PORT,STR1,STR2, STR3, STR4, STR5, STR6, PORTPROPERTY, UNITTYPE FROM POSUNIT");
            // The POS id is placed inline with each apostrophe doubled so it stays inside the SQL
            // string literal.
            sbQuery.AppendLine(string.Format("WHERE UNITTYPE = 'G00' AND POS_ID = '{0}'", (clsUtil.getposid() + "").Replace("'", "''")));
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), m_dataTable)
                && m_dataTable.Rows.Count > 0)
            {
                if (m_dataTable.Rows[0]["POSMODEL"].ToString() == "")
                {
                    // An empty or NULL model selects the "Not Set" row, whose code is ''.
                    cmbPagerModel.SelectedValue = "";
                }
                else
                {
                    // Drops the first two characters, undoing the "MD" prefix SavePager adds; for
                    // example a stored "MD05" selects the model whose code is "05".
                    cmbPagerModel.SelectedValue = m_dataTable.Rows[0]["POSMODEL"].ToString().Substring(2, m_dataTable.Rows[0]["POSMODEL"].ToString().Length - 2).Trim();
                }
                // Set through Text because the port list uses NAME as both display and value.
                cmbPagerPort.Text = m_dataTable.Rows[0]["PORT"].ToString();

                m_UpdateSerialPortSetting = m_dataTable.Rows[0]["PORTPROPERTY"].ToString().Trim();
            }
        }

        /// <summary>
        /// Runs as one batch returning two result sets: models first, ports second.
        /// </summary>
        private void LoadComboList()
        {
            StringBuilder sbQuery = new StringBuilder();
            // Each list begins with a "Not Set" row with an empty code, so index 0 means unset;
            // every SelectedIndex < 1 check in this form depends on that.
            sbQuery.AppendLine("SELECT '' AS BASD_CODE, 'Not Set' AS NAME");
            sbQuery.AppendLine("UNION ALL");
            sbQuery.AppendLine("SELECT CONVERT(varchar, BASD_CODE),NAME FROM BAS_D WHERE BASH_CODE = 'MD' AND FILED1 = 'G' ORDER BY BASD_CODE");
            sbQuery.AppendLine("SELECT '' AS BASD_CODE, 'Not Set' AS NAME");
            sbQuery.AppendLine("UNION ALL");
            sbQuery.AppendLine("SELECT CONVERT(VARCHAR, BASD_CODE),NAME FROM BAS_D WHERE BASH_CODE = 'MP'");
            DataSet ds = new DataSet();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), ds))
            {
                cmbPagerModel.DataSource = ds.Tables[0];
                cmbPagerModel.DisplayMember = "NAME";
                cmbPagerModel.ValueMember = "BASD_CODE";

                // ValueMember is NAME, so the port's selected value is the text shown and that
                // text is what gets stored.
                cmbPagerPort.DataSource = (ds.Tables[1]);
                cmbPagerPort.DisplayMember = "NAME";
                cmbPagerPort.ValueMember = "NAME";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // If no control differs from the snapshot, the form closes with Cancel and no prompt.
            if (OperationsUtil.GetCompareResult(m_currentList, this))
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                using (F_BAS_MESSAGE poUp = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    // OK saves and closes only when the save succeeds, so a failed save leaves the
                    // form open; any other answer closes with Cancel and drops the edits.
                    if (poUp.ShowDialog() == DialogResult.OK)
                    {
                        if (SavePager())
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (SavePager())
            {
                using (F_BAS_MESSAGE poUp = new F_BAS_MESSAGE("", clsConfig.getmsg("1000"))) // 저장 하였습니다.
                {
                    poUp.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE poUp = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) // 저장 하지 못하였습니다.
                {
                    poUp.ShowDialog();
                }
            }
        }

        private bool SavePager()
        {
            // Index 0 ("Not Set") and -1 (nothing selected) both count as unset and give an empty
            // string.
            var sModel = cmbPagerModel.SelectedIndex < 1 ? string.Empty : "MD" + cmbPagerModel.SelectedValue.ToString();
            var sPort = cmbPagerPort.SelectedIndex < 1 ? string.Empty : cmbPagerPort.SelectedValue.ToString();

            // Without both a model and a port, the serial string is cleared; with both and no
            // known string, the default is used. For example, model set and port "Not Set" saves
            // an empty PORTPROPERTY.
            if (string.IsNullOrEmpty(sModel) || string.IsNullOrEmpty(sPort))
            {
                m_UpdateSerialPortSetting = string.Empty;
            }
            else if (string.IsNullOrEmpty(m_UpdateSerialPortSetting))
            {
                m_UpdateSerialPortSetting = m_defaultSerialPortSetting;
            }

            // On success the pager manager is started when a model is set, even if the port is
            // empty, and disposed otherwise; nothing happens when no main form exists.
            m_success = LocalSaveProcess(sModel, sPort, m_UpdateSerialPortSetting);
            if (m_success)
            {
                if (!string.IsNullOrEmpty(sModel))
                {
                    Program.mainForm?.InitPagerMaanager();
                }
                else
                {
                    Program.mainForm?.DisposePagerMaanager();
                }

                // Re-reads the row and retakes the snapshot, so closing right after a save reports
                // no changes.
                LoadRestOfPort();
                m_currentList = OperationsUtil.GetControl(this);
            }

            return m_success;
        }

        private bool LocalSaveProcess(string _model, string _port, string _UpdateSerialPortSetting)
        {
            string sQuery = @"UPDATE POSUNIT SET POSMODEL = @posmodel, PORT = @port, PORTPROPERTY = @portproperty WHERE POS_ID = @pos_id AND UNITTYPE = 'G00'";

            SqlCommand commad = new SqlCommand();
            // An empty model is written as NULL, which LoadRestOfPort reads back as "" and shows
            // as "Not Set"; an empty port is written as an empty string.
            commad.Parameters.AddWithValue("@posmodel", SqlDbType.Char).Value = _model.Trim() == string.Empty ? (Object)DBNull.Value : _model.Trim();
            commad.Parameters.AddWithValue("@port", SqlDbType.VarChar).Value = _port.Trim();
            commad.Parameters.AddWithValue("@portproperty", SqlDbType.NVarChar).Value = _UpdateSerialPortSetting;

            commad.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();
            commad.CommandText = sQuery;
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(commad))
            {
                return true;
            }
            return false;
        }

        private void btnMSR_SetPort_MouseClick(object sender, MouseEventArgs e)
        {
            // Guards against opening the dialog with no port chosen.
            if (cmbPagerPort.SelectedItem.ToString() == null || cmbPagerPort.SelectedItem.ToString() == "")
            {
                using (F_BAS_MESSAGE poUp = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))  // Serial port 를 선택해 주십시요.
                {
                    poUp.ShowDialog();
                }
                return;
            }

            string current;
            // This reads m_UpdateSerialPortSetting, which holds the last loaded or saved settings.
            if (m_UpdateSerialPortSetting == null || m_UpdateSerialPortSetting == "")
            {
                current = m_defaultSerialPortSetting;
            }
            else
            {
                current = m_UpdateSerialPortSetting;
            }
            // Only the first eleven fields are read, each parsed as the type listed for the
            // default string; UpdatePortProperty writes them back in the same order.
            var currentPortProperty = current.Split(',');

            // current serial info
            var baudRate = int.Parse(currentPortProperty[0]);
            var parity = (Parity)Enum.Parse(typeof(Parity), currentPortProperty[1]);
            var dataBits = int.Parse(currentPortProperty[2]);
            var stopBits = (StopBits)Enum.Parse(typeof(StopBits), currentPortProperty[3]);
            var handShake = (Handshake)Enum.Parse(typeof(Handshake), currentPortProperty[4]);
            var readBuffer = int.Parse(currentPortProperty[5]);
            var writeBuffer = int.Parse(currentPortProperty[6]);
            var rtsEnable = bool.Parse(currentPortProperty[7]);
            var dtrEnable = bool.Parse(currentPortProperty[8]);
            var discardNull = bool.Parse(currentPortProperty[9]);
            var parityReplace = int.Parse(currentPortProperty[10]);

            F_SET_PORTPROPERTY.PortProperty portPr = new F_SET_PORTPROPERTY.PortProperty(
                baudRate, parity, dataBits, stopBits, handShake,
                readBuffer, writeBuffer, rtsEnable, dtrEnable,
                discardNull, parityReplace);

            using (F_SET_PORTPROPERTY portProperyForm = new F_SET_PORTPROPERTY(portPr))
            {
                // Any result other than Cancel is taken as acceptance and written at once,
                // separately from the Save button.
                if (portProperyForm.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    portPr = portProperyForm.GetPortProperty();
                    // The unit type comes from the loaded row, which is always 'G00' given the
                    // load query, or is 'G00' when no row was loaded.
                    UpdatePortProperty(portPr, m_dataTable.Rows.Count > 0 ? m_dataTable.Rows[0]["UNITTYPE"].ToString() : "G00");
                }
            }
        }

        /// <summary>
        /// Enum and bool ToString produce names such as "None" and "False" that Enum.Parse and
        /// bool.Parse accept, so an unchanged default round-trips to the identical string.
        /// </summary>
        private void UpdatePortProperty(F_SET_PORTPROPERTY.PortProperty _portProperty, string _unitType)
        {
            var _sbProperty = new StringBuilder();
            _sbProperty.Append(_portProperty.baudRate.ToString() + ",");
            _sbProperty.Append(_portProperty.parity.ToString() + ",");
            _sbProperty.Append(_portProperty.dataBit.ToString() + ",");
            _sbProperty.Append(_portProperty.stopBit.ToString() + ",");
            _sbProperty.Append(_portProperty.handshake.ToString() + ",");
            _sbProperty.Append(_portProperty.readBuffer.ToString() + ",");
            _sbProperty.Append(_portProperty.writeBuffer.ToString() + ",");
            _sbProperty.Append(_portProperty.rtsEnable.ToString() + ",");
            _sbProperty.Append(_portProperty.dtrEnable.ToString() + ",");
            _sbProperty.Append(_portProperty.discardNull.ToString() + ",");
            _sbProperty.Append(_portProperty.parityReplace);

            // Writes only PORTPROPERTY and leaves model and port as stored.
            m_success = LocalPropertySave(_sbProperty, _unitType);
            if (m_success == true)
            {
                // update the member valuable
                m_UpdateSerialPortSetting = _sbProperty.ToString();

                using (F_BAS_MESSAGE poUp = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))  // 저장 하였습니다.
                {
                    poUp.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE poUp = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))  // 저장 하지 못하였습니다.
                {
                    poUp.ShowDialog();
                }
            }
        }

        private bool LocalPropertySave(StringBuilder _sbProperty, string _unitType)
        {
            string sQuery = @"UPDATE POSUNIT SET PORTPROPERTY = @portproperty WHERE POS_ID = @pos_id AND UNITTYPE = @unittype";

            SqlCommand commad = new SqlCommand();
            commad.Parameters.AddWithValue("@portproperty", SqlDbType.NVarChar).Value = _sbProperty.ToString();
            commad.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();
            commad.Parameters.AddWithValue("@unittype", SqlDbType.Char).Value = _unitType;
            commad.CommandText = sQuery;

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(commad))
            {
                return true;
            }
            return false;
        }

        private void cmbPagerPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The button works only when a real port row (index 1 or higher) is selected.
            if (cmbPagerPort.SelectedIndex < 1)
            {
                btnMSR_SetPort.Enabled = false;
            }
            else
            {
                btnMSR_SetPort.Enabled = true;
            }
        }

        private void cmbPagerModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the model resets the port to "Not Set", which also disables the
            // port-setting button through cmbPagerPort_SelectedIndexChanged, and then locks the
            // port combo.
            if (cmbPagerModel.SelectedIndex < 1)
            {
                if(cmbPagerPort.SelectedIndex > 0)
                {
                    cmbPagerPort.SelectedIndex = 0;
                }
                
                cmbPagerPort.Enabled = false;
            }
            else
            {
                cmbPagerPort.Enabled = true;
            }
        }
    }
}
