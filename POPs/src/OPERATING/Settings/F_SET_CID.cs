/*
 * A settings form for the caller ID unit of the current POS: it binds the model and port combo
 * boxes, then reads this POS's POSUNIT row with unit type 'P00' into mDataTable, and mirrors it
 * into the combos, the line count and the line grid. Model, port and line choices are written back
 * together by SaveData. Serial settings are edited in F_SET_PORTPROPERTY and written back
 * separately by UpdatePortProperty. A snapshot of the control values, taken at load and again
 * after each successful save, lets btnClose tell whether anything changed. The combo handlers
 * enable or disable the dependent controls.
 */
using POPs.OPERATING.Settings;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_CID : POSForm
    {
        /// <summary>
        /// Control-value snapshot from OperationsUtil.GetControl; btnClose_Click compares the form
        /// against it to decide whether to offer a save.
        /// </summary>
        private List<string> mCurrentList;
        private bool mSuccess;

        #region port 값들을 보관할 테이블
        /// <summary>
        /// Filled by LoadRestOfPort. Later handlers read its row 0 for PORTPROPERTY and UNITTYPE,
        /// and UpdatePortProperty writes the new property string back into it.
        /// </summary>
        private DataTable mDataTable = new DataTable();
        #endregion

        /// <summary>
        /// Eleven comma-separated fields, in the order that btnMSR_SetPort_MouseClick parses and
        /// UpdatePortProperty writes: baud rate, parity, data bits, stop bits, handshake, read
        /// buffer, write buffer, RTS, DTR, discard-null and parity replace.
        /// </summary>
        string mDefaultSerialPortSetting = "19200,None,8,One,None,4096,2048,False,False,False,63";
        /// <summary>
        /// Serial setting string that SaveData writes to PORTPROPERTY; loaded from the row,
        /// replaced after a port-property save, cleared when model or port is unset.
        /// </summary>
        string mUpdateSerialPortSetting = String.Empty;

        public F_SET_CID()
        {
            InitializeComponent();
            // LoadComboList must run before LoadRestOfPort, because the stored model and port are
            // selected by value and text in the combos it binds. Any failure in either call
            // surfaces as a single exception carrying POPsPMSRes.M000.
            try
            {
                LoadComboList();
                LoadRestOfPort();
            }
            catch
            {
                throw new Exception(POPsPMSRes.M000);
            }
        }

        #region LoadingEvent
        private void F_SET_CID_Load(object sender, EventArgs e)
        {
            // Taken on Load, after the constructor has put the stored values into the controls, so
            // the snapshot reflects the saved state.
            mCurrentList = OperationsUtil.GetControl(this);
        }
        #endregion

        #region UnitPort 정보 가져오기

        private void LoadRestOfPort()
        {
            StringBuilder lstrSql = new StringBuilder();
            lstrSql.AppendLine(@"SELECT * FROM POSUNIT ");
            lstrSql.AppendLine(@"WHERE UNITTYPE = 'P00' AND POS_ID = @pos_id");

            SqlCommand command = new SqlCommand();
            command.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();
            command.CommandText = lstrSql.ToString();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(command, mDataTable))
            {
                if (mDataTable.Rows.Count > 0)
                {
                    String model = String.Empty; //모델
                    String port = String.Empty; // 포트

                    if (!String.IsNullOrEmpty(mDataTable.Rows[0]["POSMODEL"].ToString()))
                    {
                        // The stored model carries a two-character prefix, which SaveData adds as
                        // "MD", so it is dropped here; for example "MD702" becomes "702", which
                        // matches a BASD_CODE value in cboCIDModel.
                        model = mDataTable.Rows[0]["POSMODEL"].ToString().Substring(2, mDataTable.Rows[0]["POSMODEL"].ToString().Length - 2);
                    }
                    port = mDataTable.Rows[0]["PORT"].ToString();
                    
                    // Setting the model can raise cboCIDModel_SelectedIndexChanged, which enables
                    // or disables the port combo and the line controls before the port text and
                    // lines are applied.
                    cboCIDModel.SelectedValue = (string.IsNullOrEmpty(model.Trim()) ? "" : model.Trim());
                    // The port combo uses NAME as its value member, so the stored port name is
                    // matched through Text.
                    cboCIDPort.Text = port;
                    mUpdateSerialPortSetting = mDataTable.Rows[0]["PORTPROPERTY"].ToString();

                    // STR3 holds the line count and STR4 the semicolon-separated list of checked
                    // line numbers; an empty count is treated as one line.
                    if(mDataTable.Rows[0]["STR3"].ToString() == String.Empty)
                    {
                        LoadLines(1, mDataTable.Rows[0]["STR4"].ToString());
                    }
                    else
                    {
                        LoadLines(Convert.ToInt32(mDataTable.Rows[0]["STR3"]), mDataTable.Rows[0]["STR4"].ToString());
                    }
                    
                }
            }
        }

        private void LoadLines(int intLines, string strLines)
        {
            // A trailing separator yields an empty last element, for example "1;3;" gives "1", "3"
            // and "", and no grid row ever matches the empty one.
            string[] strLinesArr = strLines.Split(';');

            // When the selection changes, this raises cboLines_SelectedIndexChanged, which
            // rebuilds grid rows 1..intLines. The loop below then sets the check column on those
            // rows: with intLines 4 and "1;3;", rows 1 and 3 become true and rows 2 and 4 false.
            cboLines.SelectedItem = intLines.ToString();
            for (int i = 1; i < intLines + 1; i++)
            {
                if (Array.IndexOf(strLinesArr, grdLines.Rows[i][1]) > -1)
                {
                    grdLines.Rows[i][0] = true;
                }
                else
                {
                    grdLines.Rows[i][0] = false;
                }
            }
        }

        #endregion

        #region LoadComboList

        private void LoadComboList()
        {
            StringBuilder lstrSql = new StringBuilder();
            // Two queries run in one batch and come back as two tables. Each begins with a '' code
            // / 'Not Set' row that the handlers and SaveData treat as index 0, meaning unset.
            lstrSql.AppendLine(@"SELECT '' AS BASD_CODE, 'Not Set' AS NAME");
            lstrSql.AppendLine(@"UNION ALL");
            lstrSql.AppendLine(@"SELECT CONVERT(varchar, BASD_CODE), NAME ");
            lstrSql.AppendLine(@"FROM BAS_D ");
            lstrSql.AppendLine(@"WHERE BASH_CODE = 'MD' ");
            lstrSql.AppendLine(@"    AND FILED1 = 'D' ");
            // The model list is ordered by the code converted to varchar, so the empty code of
            // 'Not Set' sorts first.
            lstrSql.AppendLine(@"ORDER BY BASD_CODE");

            lstrSql.AppendLine(@"SELECT '' AS BASD_CODE, 'Not Set' AS NAME");
            lstrSql.AppendLine(@"UNION ALL");
            lstrSql.AppendLine(@"SELECT CONVERT(VARCHAR, BASD_CODE), NAME ");
            lstrSql.AppendLine(@"FROM BAS_D ");
            lstrSql.AppendLine(@"WHERE BASH_CODE = 'MP'");

            DataSet lDS = new DataSet();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(lstrSql.ToString(), lDS))
            {
                cboCIDModel.DataSource = lDS.Tables[0];
                cboCIDModel.DisplayMember = "NAME";
                cboCIDModel.ValueMember = "BASD_CODE";

                cboCIDPort.DataSource = lDS.Tables[1];
                cboCIDPort.DisplayMember = "NAME";
                // Ports use NAME for both display and value, so SaveData stores the port name
                // itself, for example "Ethernet" as SetLines selects.
                cboCIDPort.ValueMember = "NAME";
            }
            else
            {
                throw new Exception(POPsPMSRes.M000);
            }
        }
        #endregion

        #region PortProperty

        private void btnMSR_SetPort_MouseClick(object sender, MouseEventArgs e)
        {
            // A selected port with an empty text is the 'Not Set' row; the user then gets a
            // message instead of the property dialog.
            if(cboCIDPort.SelectedItem.ToString() == "" || cboCIDPort.SelectedItem.ToString() == null)
            {
                using(F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))
                {
                    message.ShowDialog();
                }
            }
            else
            {
                String strProperty = string.Empty;
                // An empty stored property falls back to the default string, so the eleven-field
                // parse below always has input in the expected layout.
                if (mDataTable.Rows[0]["PORTPROPERTY"].ToString() == null || mDataTable.Rows[0]["PORTPROPERTY"].ToString() == "")
                {
                    strProperty = mDefaultSerialPortSetting;
                }
                else
                {
                    strProperty = mDataTable.Rows[0]["PORTPROPERTY"].ToString();
                }

                string[] strPropertyArray = strProperty.Split(',');
                int baudRate = int.Parse(strPropertyArray[0]);
                // Parity, stop bits and handshake are stored as enum names, which Enum.Parse reads
                // back into the System.IO.Ports values.
                Parity parity = (Parity)Enum.Parse(typeof(Parity), strPropertyArray[1]);
                int dataBits = int.Parse(strPropertyArray[2]);
                StopBits stopBits = (StopBits)Enum.Parse(typeof(StopBits), strPropertyArray[3]);
                Handshake handshake = (Handshake)Enum.Parse(typeof(Handshake), strPropertyArray[4]);
                int readBuffer = int.Parse(strPropertyArray[5]);
                int writeBuffer = int.Parse(strPropertyArray[6]);
                bool rtsEnable = bool.Parse(strPropertyArray[7]);
                bool dtrEnable = bool.Parse(strPropertyArray[8]);
                bool discardNull = bool.Parse(strPropertyArray[9]);
                int paritreplace = int.Parse(strPropertyArray[10]);

                F_SET_PORTPROPERTY.PortProperty mSendProperty = new F_SET_PORTPROPERTY.PortProperty(baudRate, parity, dataBits, stopBits, handshake, readBuffer, writeBuffer, rtsEnable, dtrEnable, discardNull, paritreplace);

                using (F_SET_PORTPROPERTY pp = new F_SET_PORTPROPERTY(mSendProperty))
                {
                    // Any result other than Cancel counts as accepted; the edited values are saved
                    // immediately for the unit type of the loaded row, without waiting for Save.
                    if (pp.ShowDialog() != DialogResult.Cancel)
                    {
                        mSendProperty = pp.GetPortProperty();
                        UpdatePortProperty(mSendProperty, mDataTable.Rows[0]["UNITTYPE"].ToString());
                    }
                }
            }

        }
        #endregion

        #region UpdagePortProperty
        private void UpdatePortProperty(F_SET_PORTPROPERTY.PortProperty portProperty, string _unitType)
        {
            StringBuilder lstrPortProperty = new StringBuilder();

            // Fields are written in the same order the click handler parses them; enum and bool
            // ToString produce names and "True"/"False" that Enum.Parse and bool.Parse accept.
            lstrPortProperty.Append(portProperty.baudRate.ToString() + ",");
            lstrPortProperty.Append(portProperty.parity.ToString() + ",");
            lstrPortProperty.Append(portProperty.dataBit.ToString() + ",");
            lstrPortProperty.Append(portProperty.stopBit.ToString() + ",");
            lstrPortProperty.Append(portProperty.handshake.ToString() + ",");
            lstrPortProperty.Append(portProperty.readBuffer.ToString() + ",");
            lstrPortProperty.Append(portProperty.writeBuffer.ToString() + ",");
            lstrPortProperty.Append(portProperty.rtsEnable.ToString() + ",");
            lstrPortProperty.Append(portProperty.dtrEnable.ToString() + ",");
            lstrPortProperty.Append(portProperty.discardNull.ToString() + ",");
            lstrPortProperty.Append(portProperty.parityReplace);

            if (LocalPropertySave(lstrPortProperty, _unitType))
            {
                // Updating both the field and the cached row keeps the next SaveData and the next
                // dialog open in line with what was just stored.
                mUpdateSerialPortSetting = lstrPortProperty.ToString();
                mDataTable.Rows[0]["PORTPROPERTY"] = mUpdateSerialPortSetting;
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    message.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    message.ShowDialog();
                }
            }
        }

        private bool LocalPropertySave(StringBuilder _sbProperty, string _unitType)
        {
            // Changes only PORTPROPERTY, for this POS and the given unit type; model, port and
            // lines are left as they are.
            string _sqlQuery = "UPDATE POSUNIT SET PORTPROPERTY = @portproperty WHERE POS_ID = @pos_id AND UNITTYPE = @unittype";

            SqlCommand command = new SqlCommand();
            command.Parameters.AddWithValue("@portproperty", SqlDbType.NVarChar).Value = _sbProperty.ToString();
            command.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();
            command.Parameters.AddWithValue("@unittype", SqlDbType.Char).Value = _unitType;
            command.CommandText = _sqlQuery;

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(command)) return true;
            else return false;
        }

        #endregion

        #region btnSave_Click
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (SaveData())
            {
                // A restart prompt is shown only when a real model is selected; the generic
                // success message follows whether or not the restart is declined.
                if (cboCIDModel.SelectedIndex > 0)
                {
                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("",
                    PME_Common.ReplaceRestaurant("POPs Restaurant needs restart to apply these settings\nDo you want to restart now"), MsgBtn.YESNO))
                    {
                        if (message.ShowDialog() == DialogResult.OK)
                        {
                            PME_Common.RestartProgram();
                        }
                    }
                }
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    message.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    message.ShowDialog();
                }
            }
        }
        #endregion

        #region SaveData
        private bool SaveData()
        {
            // Index 0 is 'Not Set', so model and port become empty strings; the model value gets
            // the "MD" prefix that LoadRestOfPort strips on reading.
            string model = (cboCIDModel.SelectedIndex < 1 ? string.Empty : "MD" + cboCIDModel.SelectedValue.ToString());
            string port = (cboCIDPort.SelectedIndex < 1 ? string.Empty : cboCIDPort.SelectedValue.ToString());

            if (string.IsNullOrEmpty(model) || string.IsNullOrEmpty(port))
            {
                // Without both a model and a port, the stored serial setting is cleared.
                mUpdateSerialPortSetting = string.Empty;
            }
            else
            {
                if (port != null && port.Trim().Length > 0)
                {
                    //propertyData가 있을경우 propertyData는 기존자료를 그대로 사용하고 없다면 default로 생성
                    if (mUpdateSerialPortSetting == "" || mUpdateSerialPortSetting.Trim().Length == 0)
                    {
                        mUpdateSerialPortSetting = mDefaultSerialPortSetting;
                    }
                }
            }

            string strLines = string.Empty;
            // Checked lines are joined with a trailing separator, for example rows 1 and 2 checked
            // give "1;2;"; LoadLines reads this format back.
            foreach (Row row in grdLines.Rows)
            {
                if(row[0].ToString() == "True")
                {
                    strLines += row[1].ToString() + ';';
                }
            }
            mSuccess = LocalSaveProcess(model, port, mUpdateSerialPortSetting, strLines);
            if (mSuccess)
            {
                // After a successful save the row is reloaded and the snapshot retaken, so
                // btnClose sees no pending changes.
                LoadRestOfPort();
                mCurrentList = OperationsUtil.GetControl(this);
            }

            return mSuccess;

        }

        private bool LocalSaveProcess(String _model, String _port, String _serialPortSetting, String _strLines)
        {
            string _query = "UPDATE POSUNIT SET POSMODEL = @posmodel, PORT = @port, PORTPROPERTY = @portproperty, STR3 = @str3, STR4 = @str4 WHERE POS_ID = @pos_id AND UNITTYPE = 'P00'";

            SqlCommand command = new SqlCommand();
            // An empty model is stored as NULL rather than an empty string; STR3 takes the
            // selected line-count item as it stands.
            command.Parameters.AddWithValue("@posmodel", SqlDbType.Char).Value = (_model.Trim() == String.Empty ? DBNull.Value : (object)_model.Trim());
            command.Parameters.AddWithValue("@port", SqlDbType.VarChar).Value = _port.Trim();
            command.Parameters.AddWithValue("@portproperty", SqlDbType.NVarChar).Value = _serialPortSetting;
            command.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();
            command.Parameters.AddWithValue("@str3", SqlDbType.Char).Value = cboLines.SelectedItem;
            command.Parameters.AddWithValue("@str4", SqlDbType.Char).Value = _strLines;
            command.CommandText = _query;

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(command)) return true;
            else return false;
        }
        #endregion
        private void SetLines()
        {
            // Model code "702" uses the Ethernet port and allows several lines. Any other model is
            // limited to a single line and the line grid is hidden.
            if(cboCIDModel.SelectedValue.ToString() == "702")
            {
                cboCIDPort.SelectedValue = "Ethernet";
                cboCIDPort.Enabled = false;

                cboLines.Enabled = true;
                grdLines.Visible = true;
            }
            else
            {
                cboLines.SelectedItem = "1";
                cboLines.Enabled = false;
                grdLines.Visible = false;
            }
        }
        #region btnClose_Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            // If nothing differs from the snapshot, the form closes with Cancel.
            if (OperationsUtil.GetCompareResult(mCurrentList, this))
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("1803"),
                                             clsConfig.getmsg("5773"),
                                             clsConfig.getmsg("5774"),
                                             clsConfig.getmsg("1154")))
                {
                    // OK saves. A failed save shows an error and leaves the form open, while a
                    // successful one closes with OK. Declining closes with Cancel and discards the
                    // edits.
                    if (message.ShowDialog() == DialogResult.OK)
                    {
                        if (SaveData())
                        {
                            using (F_BAS_MESSAGE sucessMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                            {
                                sucessMessage.ShowDialog();
                            }

                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            using (F_BAS_MESSAGE errorMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                            {
                                errorMessage.ShowDialog();
                            }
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
        #endregion

        #region cbo SelectedIndexChaned
        private void cboCIDPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Port Setting is enabled only for a real port whose name contains "COM"; 'Not Set'
            // and non-COM ports such as Ethernet disable it.
            if (cboCIDPort.SelectedIndex > 0 && cboCIDPort.SelectedValue.ToString().Contains("COM"))
            {
                btnMSR_SetPort.Enabled = true;
            }
            else
            {
                btnMSR_SetPort.Enabled = false;
            }
        }
        #endregion
        private void cboCIDModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no model chosen, the port is reset to 'Not Set', which also disables Port
            // Setting through the port handler. The port combo and line controls are locked.
            if(cboCIDModel.SelectedIndex < 1)
            {
                if(cboCIDPort.Items.Count > 0)
                {
                    cboCIDPort.SelectedIndex = 0;
                }
                cboCIDPort.Enabled = false;

                cboLines.Enabled = false;
                grdLines.Visible = false;

            }
            else
            {
                cboCIDPort.Enabled = true;
                SetLines();
            }
        }

        private void cboLines_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cboLines.SelectedItem == null)
            {
                return;
            }
            // The grid is cut back to its header row and refilled with one row per line: "4" gives
            // i = 5 and rows numbered 1 to 4, each with "1" in column 0.
            grdLines.Rows.Count = 1;
            for(int i = Convert.ToInt32(cboLines.SelectedItem) + 1, j = 1; j < i; j++)
            {
                Row row = grdLines.Rows.Add();
                row[0] = "1";
                row[1] = j.ToString();
            }
        }

        private void grdLines_MouseClick(object sender, MouseEventArgs e)
        {
            // Row 0 is the header and is never toggled. The grid has editing turned off, so
            // clicking column 0 is how a line's check state changes.
            if (grdLines.Row < 1)
                return;

            if (grdLines.ColSel == 0)
            {
                if(grdLines.Rows[grdLines.Row][0].ToString() == "True")
                {
                    grdLines.Rows[grdLines.Row][0] = false;
                }
                else
                {
                    grdLines.Rows[grdLines.Row][0] = true;
                }
            }
        }
    }

}
