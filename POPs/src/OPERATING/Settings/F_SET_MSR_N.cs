/*
 * Edits the card reader settings kept in the POSUNIT row whose UNITTYPE is 'M00' for the current
 * POS id. The constructor loads that row into the track checkboxes, the initial, ending and
 * separator text boxes, the three card-type radio groups and the port combo. The Load event then
 * snapshots the controls into m_currentList so that closing can detect edits. Saving packs the
 * controls into pipe- and comma-joined strings, writes them with one UPDATE, reloads the row and
 * retakes the snapshot. The port button edits only the PORTPROPERTY column, through a separate
 * dialog and UPDATE. The Wizard region lets a host embed the form and save it without the success
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;

using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Text.RegularExpressions;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MSR_N : POSForm, IWizardForm
    {
        /// <summary>
        /// Runs after the constructor has already filled the controls from the database, so the
        /// snapshot holds the loaded values as the baseline that btnClose_Click compares against.
        /// </summary>
        private void F_SET_MSR_N_Load(object sender, EventArgs e) 
        {
            m_currentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Receives the POSUNIT row for this POS in LoadSet; every read takes Rows[0].
        /// </summary>
        System.Data.DataTable m_dataTable = new System.Data.DataTable();
        /// <summary>
        /// Fallback port property string used when none is stored. btnMSR_SetPort parses it by
        /// position as baud 9600, parity None, 8 data bits, stop bits One and handshake None. The
        /// read buffer is 4096 and the write buffer 2048, followed by the RTS, DTR and discard-null
        /// flags and a final parity-replace integer.
        /// </summary>
        string m_defaultSerialPortSetting = "9600,None,8,One,None,4096,2048,False,False,False,63";
        /// <summary>
        /// PORTPROPERTY value that the next SaveMSRInfo writes. It is set from the loaded row or
        /// from a port dialog save, and cleared when no port is chosen.
        /// </summary>
        string m_UpdateSerialPortSetting = string.Empty;
        /// <summary>
        /// Control-state snapshot taken on Load and after each successful save; btnClose_Click
        /// compares it with the live controls.
        /// </summary>
        private List<string> m_currentList;
        /// <summary>
        /// Result of the most recent database write, set by both SaveMSRInfo and
        /// UpdatePortProperty.
        /// </summary>
        private bool m_success;

        public F_SET_MSR_N()
        {
            InitializeComponent();
            // InitSet must run before LoadSet so the combo already has its empty first entry when
            // no row is found and LoadComboList never binds a data source.
            InitSet();
            LoadSet(true);
        }

        private void InitSet()
        {
            // Puts an empty entry at index 0, so that index counts as no port in the SelectedIndex
            // < 1 checks. LoadComboList replaces the list with its data source when a row is
            // loaded.
            cmbMSRPort.Items.Insert(0, "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When GetCompareResult returns true for the snapshot, the form closes as Cancel
            // without asking. Any other result asks whether to save first.
            if (OperationsUtil.GetCompareResult(m_currentList, this))
            {
                this.DialogResult = DialogResult.Cancel;

                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    // OK saves without the success message, and the form closes as OK only if that
                    // save succeeds; otherwise the return leaves it open with the edits intact.
                    // Any other answer closes as Cancel without saving.
                    if (message.ShowDialog() == DialogResult.OK)
                    {
                        if (this.SaveMSRInfo(false))
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        return;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;

                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 설정값을 로드한다. 
        /// </summary>
        /// <param name="_Init"></param>
        private void LoadSet(bool _Init)
        {
            try
            {
                // Single quotes in the POS id are doubled so the id can sit inside the quoted SQL
                // literal; a null id becomes an empty string.
                string posId = (clsUtil.getposid() ?? string.Empty).Replace("'", "''");
                var query = $"SELECT POSMODEL,PORT,STR1,STR2,STR3,STR4,STR5,STR6,STR7, PORTPROPERTY FROM POSUNIT WHERE UNITTYPE = 'M00' AND POS_ID = '{posId}'";
                // Controls are filled only when DBSelect returns 0 and _Init is true. With _Init
                // false the query still runs, but nothing on the form changes.
                if (clsDBProcess.DBSelect(query, m_dataTable, true, true) == 0)
                {
                    if (_Init) //초기화 일 경우
                    {
                        // With no row for this POS the controls keep their designer values: track
                        // 1 checked, tracks 2 and 3 unchecked, and no port entry bound.
                        if (m_dataTable.Rows.Count > 0)
                        {
                            //Track Selection
                            string trackFlags = clsUtil.RemoveComma(m_dataTable.Rows[0]["STR3"].ToString());
                            // Each character of the STR3 text, after clsUtil.RemoveComma, fills
                            // one slot. Only slots 0 to 2 are read, as the flags for tracks 1 to
                            // 3, with "1" meaning checked. SaveMSRInfo writes this column as
                            // comma-joined flags such as "1,1,0".
                            string[] trackselection = new string[7];

                            for (int i = 0; i < trackFlags.Length; i++)
                            {
                                trackselection[i] = trackFlags.Substring(i, 1);
                            }

                            // The checkboxes are set first because the text boxes below are filled
                            // only for checked tracks and cleared for the others.
                            chkTrack1.Checked = (trackselection[0] == "1") ? true : false;
                            chkTrack2.Checked = (trackselection[1] == "1") ? true : false;
                            chkTrack3.Checked = (trackselection[2] == "1") ? true : false;

                            //Initial String
                            string[] fChar = m_dataTable.Rows[0]["STR1"].ToString().Split('|');

                            // STR1, STR2 and STR4 each hold three values joined by '|' in track
                            // order; slot i goes to the track i+1 box. For example, the defaults
                            // saved with track 3 off give "%|;| ", which fills "%" and ";" and
                            // clears track 3.
                            txtFChar1.Text = (chkTrack1.Checked == true) ? fChar[0] : "";
                            txtFChar2.Text = (chkTrack2.Checked == true) ? fChar[1] : "";
                            txtFChar3.Text = (chkTrack3.Checked == true) ? fChar[2] : "";

                            //Ending String
                            string[] lChar = m_dataTable.Rows[0]["STR2"].ToString().Split('|');

                            txtLChar1.Text = (chkTrack1.Checked == true) ? lChar[0] : "";
                            txtLChar2.Text = (chkTrack2.Checked == true) ? lChar[1] : "";
                            txtLChar3.Text = (chkTrack3.Checked == true) ? lChar[2] : "";

                            //Field Seperator
                            string[] separatr = m_dataTable.Rows[0]["STR4"].ToString().Split('|');

                            txtSep1.Text = (chkTrack1.Checked == true) ? separatr[0] : "";
                            txtSep2.Text = (chkTrack2.Checked == true) ? separatr[1] : "";
                            txtSep3.Text = (chkTrack3.Checked == true) ? separatr[2] : "";

                            // STR5 to STR7 hold the track number chosen for login, gift and other
                            // cards, as written by LocalSaveProcess. An empty value leaves that
                            // radio group unchanged.
                            string LoginCard = m_dataTable.Rows[0]["STR5"]?.ToString();
                            string GiftCard = m_dataTable.Rows[0]["STR6"]?.ToString();
                            string OtherCard = m_dataTable.Rows[0]["STR7"]?.ToString();

                            if (!string.IsNullOrEmpty(LoginCard))
                            {
                                // The stored number is appended to the group's name prefix, so "2"
                                // in STR5 selects rdoLogin2.
                                var radioBtn = pnlLoginRdo.Controls.OfType<PBIconRadioButton>().Where(m => m.Name.ToString() == "rdoLogin" + LoginCard).SingleOrDefault();
                                radioBtn.Checked = true;
                            }

                            if (!string.IsNullOrEmpty(GiftCard))
                            {
                                var radioBtn = pnlGiftRdo.Controls.OfType<PBIconRadioButton>().Where(m => m.Name.ToString() == "rdoGift" + GiftCard).SingleOrDefault();
                                radioBtn.Checked = true;
                            }

                            if (!string.IsNullOrEmpty(OtherCard))
                            {
                                var radioBtn = pnlOtherRdo.Controls.OfType<PBIconRadioButton>().Where(m => m.Name.ToString() == "rdoOther" + OtherCard).SingleOrDefault();
                                radioBtn.Checked = true;
                            }

                            // The port list is bound before Text is set, so the stored PORT name
                            // can be matched against the bound NAME entries.
                            LoadComboList();

                            // PORT holds the display name that SaveMSRInfo took from
                            // cmbMSRPort.Text, not the BASD_CODE value.
                            cmbMSRPort.Text = m_dataTable.Rows[0]["PORT"].ToString();
                            // The stored port property string is kept without being parsed.
                            // SaveMSRInfo keeps it when a port is selected.
                            m_UpdateSerialPortSetting = m_dataTable.Rows[0]["PORTPROPERTY"].ToString();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while loading ends here and shows the exception message, including
                // the exception LoadComboList throws when its query fails. Controls filled before
                // the failure keep their new values.
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("Error", e.Message))
                {
                    message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Port Setting 항목 콤보박스 데이터 바인드 
        /// </summary>
        private void LoadComboList()
        {
            StringBuilder sbQuery = new StringBuilder();

            // The batch returns two result sets, each starting with a 'Not Set' row of code 0. The
            // first lists BAS_D rows with FILED1 = 'C', and the second lists rows with BASH_CODE =
            // 'MP'.
            sbQuery.AppendLine("SELECT 0 AS BASD_CODE, 'Not Set' AS NAME    							");
            sbQuery.AppendLine("UNION ALL																");
            sbQuery.AppendLine("SELECT BASD_CODE,NAME FROM BAS_D WHERE FILED1 = 'C' ORDER BY BASD_CODE	");

            sbQuery.AppendLine("SELECT 0 AS BASD_CODE, 'Not Set' AS NAME								");
            sbQuery.AppendLine("UNION ALL																");
            sbQuery.AppendLine("SELECT BASD_CODE,NAME FROM BAS_D WHERE BASH_CODE = 'MP'					");

            DataSet ds = new DataSet();

            DBManager dbmanager = cGlobal.GetDBManager("COMMON");

            if (dbmanager.SelectQuery(sbQuery.ToString(), ds))
            {
                // Only the second result set, Tables[1], is bound; the combo shows NAME and
                // carries BASD_CODE as its value.
                cmbMSRPort.DataSource = ds.Tables[1];
                cmbMSRPort.DisplayMember = "NAME";
                cmbMSRPort.ValueMember = "BASD_CODE";
            }
            else
            {
                // LoadSet catches this empty-message exception and shows it in its error dialog.
                throw new Exception("");
            }

        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Shows the success or failure message; the returned flag is not needed here.
            SaveMSRInfo(true);
        }

        /// <summary>
        /// 수정값을 적용하고 메시지 출력 플래그를 설정해서 외부에서 적용하는 기능 추가
        /// Wizard에서는 save button MessageBox 를 출력하면 안 되기 때문
        /// 기존 코드에 영향이 없게 수정함.
        /// </summary>
        private bool SaveMSRInfo(bool _showMessage)
        {
            // Empty boxes get a single space, so no stored slot is an empty string. This also
            // changes the text shown in those boxes, including the boxes of unchecked tracks.
            if (txtFChar1.Text == String.Empty) txtFChar1.Text = " ";
            if (txtLChar1.Text == String.Empty) txtLChar1.Text = " ";
            if (txtSep1.Text == String.Empty) txtSep1.Text = " ";

            if (txtFChar2.Text == String.Empty) txtFChar2.Text = " ";
            if (txtLChar2.Text == String.Empty) txtLChar2.Text = " ";
            if (txtSep2.Text == String.Empty) txtSep2.Text = " ";

            if (txtFChar3.Text == String.Empty) txtFChar3.Text = " ";
            if (txtLChar3.Text == String.Empty) txtLChar3.Text = " ";
            if (txtSep3.Text == String.Empty) txtSep3.Text = " ";

            // Worked through with the Restore To Defaults values (tracks 1 and 2 on, 3 off):
            // strTrack is "1,1,0", strfChar "%|;| ", strlChar "?|?| " and strSep "^|=| ". An
            // unchecked track stores a space whatever its box holds.
            string[] trackFlags = { chkTrack1.Checked ? "1" : "0", chkTrack2.Checked ? "1" : "0", chkTrack3.Checked ? "1" : "0" };
            string[] firstChars = { chkTrack1.Checked ? txtFChar1.Text : " ", chkTrack2.Checked ? txtFChar2.Text : " ", chkTrack3.Checked ? txtFChar3.Text : " " };
            string[] lastChars = { chkTrack1.Checked ? txtLChar1.Text : " ", chkTrack2.Checked ? txtLChar2.Text : " ", chkTrack3.Checked ? txtLChar3.Text : " " };
            string[] separators = { chkTrack1.Checked ? txtSep1.Text : " ", chkTrack2.Checked ? txtSep2.Text : " ", chkTrack3.Checked ? txtSep3.Text : " " };

            string strTrack = string.Join(",", trackFlags);
            string strfChar = string.Join("|", firstChars);
            string strlChar = string.Join("|", lastChars);
            string strSep = string.Join("|", separators);

            // Index 0 (the empty or 'Not Set' entry) and -1 both mean no port, which is stored as
            // an empty string. Otherwise the trimmed display name is stored.
            string _port = cmbMSRPort.SelectedIndex < 1 ? string.Empty : cmbMSRPort.Text.Trim();

            // No port clears PORTPROPERTY; any port keeps the stored string, or writes the default
            // string when none is stored.
            if (string.IsNullOrEmpty(_port))
            {
                m_UpdateSerialPortSetting = string.Empty;
            }
            else
            {
                m_UpdateSerialPortSetting = string.IsNullOrEmpty(m_UpdateSerialPortSetting) ? m_defaultSerialPortSetting : m_UpdateSerialPortSetting;
            }

            // The port, m_UpdateSerialPortSetting and all the track strings are written together
            // in a single UPDATE.
            m_success = LocalSaveProcess(strfChar, strlChar, strTrack, strSep, _port);

            if (m_success)
            {
                // Reloads from the database so the form shows exactly what was stored, for example
                // the spaces in unchecked track slots now show as cleared boxes.
                LoadSet(true);

                if (_showMessage)
                {
                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        message.ShowDialog();
                    }
                }

                // The snapshot is retaken after the reload, so a following close compares against
                // the saved state and does not prompt.
                m_currentList = OperationsUtil.GetControl(this);
            }
            else
            {
                // On failure the snapshot stays as it was, so closing still offers to save.
                if (_showMessage)
                {
                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                    {
                        message.ShowDialog();
                    }
                }
            }

            // btnClose_Click and ProcessWizzard use this flag to decide whether to close or
            // proceed.
            return m_success;
        }

        /// <summary>
        /// 실제 DB 저장 하는 기능 분리함.
        /// 기존 코드에 영향이 없게 수정함.
        /// </summary>
        private bool LocalSaveProcess(string _strfChar, string _strlChar, string _strTrack, string _strSep, string _port)
        {
            string Login = string.Empty;
            string Gift = string.Empty;
            string Other = string.Empty;

            // SingleOrDefault yields null when no radio button in the group is checked, which
            // leaves that column empty.
            var loginRBtn = pnlLoginRdo.Controls.OfType<PBIconRadioButton>().Where(m => m.Checked == true).SingleOrDefault();
            var giftRBtn = pnlGiftRdo.Controls.OfType<PBIconRadioButton>().Where(m => m.Checked == true).SingleOrDefault();
            var otherRBtn = pnlOtherRdo.Controls.OfType<PBIconRadioButton>().Where(m => m.Checked == true).SingleOrDefault();

            // Removing every non-digit from the checked button's name gives its track number; for
            // example, rdoGift3 becomes "3". LoadSet rebuilds the name from this digit.
            if (loginRBtn != null) Login = Regex.Replace(loginRBtn.Name, $@"[^0-9]+", string.Empty);
            if (giftRBtn != null) Gift = Regex.Replace(giftRBtn.Name, $@"[^0-9]+", string.Empty);
            if (otherRBtn != null) Other = Regex.Replace(otherRBtn.Name, $@"[^0-9]+", string.Empty);

            // The UPDATE changes only the existing 'M00' row for this POS id and never inserts
            // one.
            string query = @"UPDATE POSUNIT SET PORT = @port, STR1 = @str1, STR2 = @str2, STR3 = @str3, STR4 = @str4, STR5 = @str5, STR6 = @str6, STR7 = @str7, PORTPROPERTY = @portproperty"
                            + " WHERE POS_ID = @pos_id AND UNITTYPE = 'M00'";

            SqlCommand sqlCmd = new SqlCommand();

            sqlCmd.Parameters.AddWithValue("@port", SqlDbType.VarChar).Value = _port.Trim();
            sqlCmd.Parameters.AddWithValue("@str1", SqlDbType.NVarChar).Value = _strfChar;
            sqlCmd.Parameters.AddWithValue("@str2", SqlDbType.NVarChar).Value = _strlChar;
            sqlCmd.Parameters.AddWithValue("@str3", SqlDbType.NVarChar).Value = _strTrack;
            sqlCmd.Parameters.AddWithValue("@str4", SqlDbType.NVarChar).Value = _strSep;
            sqlCmd.Parameters.AddWithValue("@str5", SqlDbType.NVarChar).Value = Login;
            sqlCmd.Parameters.AddWithValue("@str6", SqlDbType.NVarChar).Value = Gift;
            sqlCmd.Parameters.AddWithValue("@str7", SqlDbType.NVarChar).Value = Other;
            sqlCmd.Parameters.AddWithValue("@portproperty", SqlDbType.NVarChar).Value = m_UpdateSerialPortSetting;
            // Uses the same POS id as the LoadSet query, so the row that was read is the row that
            // gets updated.
            sqlCmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();

            sqlCmd.CommandText = query;

            DBManager manager = cGlobal.GetDBManager("COMMON");

            // The method returns ExecuteQuery's result unchanged.
            if (manager.ExecuteQuery(sqlCmd))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void btnMSR_SetPort_MouseClick(object sender, MouseEventArgs e)
        {
            // The port dialog needs a chosen port; with empty text a message is shown and nothing
            // is read. cmbMSRPort_SelectedIndexChanged also disables this button at index 0.
            if (cmbMSRPort.Text.Trim() == string.Empty)
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))
                {
                    message.ShowDialog();
                }
                return;
            }

            StringBuilder sbQuery = new StringBuilder();
            // Re-reads the row instead of using m_dataTable, so the dialog starts from the
            // PORTPROPERTY value currently stored.
            sbQuery.AppendLine("SELECT UNITTYPE,POSMODEL,PORT,STR1,STR2,STR3,STR4,STR5,STR6, PORTPROPERTY ");
            sbQuery.AppendLine("FROM POSUNIT ");
            sbQuery.AppendLine(string.Format("WHERE UNITTYPE = 'M00' AND POS_ID = '{0}' ", (clsUtil.getposid() ?? string.Empty).Replace("'", "''")));

            DataTable dt = new DataTable();

            // A failed query throws out of the click handler; nothing in this method catches the
            // exception.
            if (!cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), dt))
            {
                throw new Exception("");
            }

            string portProperty = string.Empty;

            // An empty stored value falls back to m_defaultSerialPortSetting.
            if (dt.Rows[0]["PORTPROPERTY"].ToString() == "" || dt.Rows[0]["PORTPROPERTY"].ToString() == null)
            {
                portProperty = m_defaultSerialPortSetting;
            }
            else
            {
                portProperty = dt.Rows[0]["PORTPROPERTY"].ToString();
            }

            // The string must have 11 comma-separated fields in this fixed order. Parity, stop
            // bits and handshake are parsed as System.IO.Ports enum names, and the three flags
            // with bool.Parse. A shorter string or an unparsable field throws.
            string[] arrPortPropery = portProperty.Split(',');

            int int_baudRate = int.Parse(arrPortPropery[0]);
            Parity parity = (Parity)Enum.Parse(typeof(Parity), arrPortPropery[1]);
            int int_dataBit = int.Parse(arrPortPropery[2]);
            StopBits stopBit = (StopBits)Enum.Parse(typeof(StopBits), arrPortPropery[3]);
            Handshake handshake = (Handshake)Enum.Parse(typeof(Handshake), arrPortPropery[4]);
            int int_readBuffer = int.Parse(arrPortPropery[5]);
            int int_writeBuffer = int.Parse(arrPortPropery[6]);
            bool boo_rtsEnable = bool.Parse(arrPortPropery[7]);
            bool boo_dtrEnable = bool.Parse(arrPortPropery[8]);
            bool boo_discardNull = bool.Parse(arrPortPropery[9]);
            int int_parityReplace = int.Parse(arrPortPropery[10]);

            F_SET_PORTPROPERTY.PortProperty portProperty2 = new F_SET_PORTPROPERTY.PortProperty(
                                                                                                int_baudRate,
                                                                                                parity,
                                                                                                int_dataBit,
                                                                                                stopBit,
                                                                                                handshake,
                                                                                                int_readBuffer,
                                                                                                int_writeBuffer,
                                                                                                boo_rtsEnable,
                                                                                                boo_dtrEnable,
                                                                                                boo_discardNull,
                                                                                                int_parityReplace
                                                                                                );

            //Port Property
            using (F_SET_PORTPROPERTY portTest = new F_SET_PORTPROPERTY(portProperty2))
            {
                // Any result other than Cancel takes the edited values and saves them at once,
                // independent of the Save button.
                if (portTest.ShowDialog() != DialogResult.Cancel)
                {
                    portProperty2 = portTest.GetPortProperty();
                    // UNITTYPE comes from the row just read, which the query restricts to 'M00'.
                    UpdatePortProperty(portProperty2, dt.Rows[0]["UNITTYPE"].ToString());
                }
            }
        }

        /// <summary>
        /// Get Port Property Value and Update 
        /// </summary>
        /// <param name="portProperty"></param>
        private void UpdatePortProperty(F_SET_PORTPROPERTY.PortProperty portProperty, string _unitType)
        {
            // Writes the fields in the same order btnMSR_SetPort parses them, using enum names and
            // "True"/"False" so the stored string reads back. The defaults, for example, produce
            // "9600,None,8,One,None,4096,2048,False,False,False,63".
            StringBuilder sb = new StringBuilder();
            sb.Append(portProperty.baudRate.ToString() + ",");
            sb.Append(portProperty.parity.ToString() + ",");
            sb.Append(portProperty.dataBit.ToString() + ",");
            sb.Append(portProperty.stopBit.ToString() + ",");
            sb.Append(portProperty.handshake.ToString() + ",");
            sb.Append(portProperty.readBuffer.ToString() + ",");
            sb.Append(portProperty.writeBuffer.ToString() + ",");
            sb.Append(portProperty.rtsEnable.ToString() + ",");
            sb.Append(portProperty.dtrEnable.ToString() + ",");
            sb.Append(portProperty.discardNull.ToString() + ",");
            sb.Append(portProperty.parityReplace);

            // Sets m_success, the same field SaveMSRInfo sets.
            m_success = LocalPropertySave(sb, _unitType);

            if (m_success)
            {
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
            // The in-memory string is updated before the write. A later SaveMSRInfo therefore
            // writes this value to PORTPROPERTY even if this update fails.
            m_UpdateSerialPortSetting = _sbProperty.ToString();

            // Only PORTPROPERTY changes; the row is chosen by POS id and the unit type passed in.
            string query = @"UPDATE POSUNIT SET PORTPROPERTY = @portproperty WHERE POS_ID = @pos_id AND UNITTYPE = @unittype";

            SqlCommand sqlCmd = new SqlCommand();

            sqlCmd.Parameters.AddWithValue("@portproperty", SqlDbType.NVarChar).Value = m_UpdateSerialPortSetting;
            sqlCmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();
            sqlCmd.Parameters.AddWithValue("@unittype", SqlDbType.Char).Value = _unitType;

            sqlCmd.CommandText = query;

            DBManager manager = cGlobal.GetDBManager("COMMON");

            if (manager.ExecuteQuery(sqlCmd))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.CMD_BUTTON);
        }

        private void cmbMSRPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (empty or 'Not Set') and -1 disable the port button; any real port entry
            // enables it.
            if (cmbMSRPort.SelectedIndex < 1)
            {
                btnMSR_SetPort.Enabled = false;
                return;
            }
            else
            {
                btnMSR_SetPort.Enabled = true;
            }
        }

        /// <summary>
        /// change enabled of textboxes when a track check changes
        /// </summary>
        private void chkTrack_CheckedChanged(object sender, EventArgs e)
        {
            // All three track checkboxes share this handler, and the sender's Name picks which
            // trio of text boxes follows its state. A checkbox with any other name falls to
            // default and changes nothing.
            PBCheckedButton pbCheck = sender as PBCheckedButton;

            switch (pbCheck.Name)
            {

                case "chkTrack1":

                    if (chkTrack1.Checked == true)
                    {
                        txtFChar1.Enabled = true;
                        txtLChar1.Enabled = true;
                        txtSep1.Enabled = true;
                    }
                    else
                    {
                        txtFChar1.Enabled = false;
                        txtLChar1.Enabled = false;
                        txtSep1.Enabled = false;
                    }

                    break;

                case "chkTrack2":

                    if (chkTrack2.Checked == true)
                    {
                        txtFChar2.Enabled = true;
                        txtLChar2.Enabled = true;
                        txtSep2.Enabled = true;
                    }
                    else
                    {
                        txtFChar2.Enabled = false;
                        txtLChar2.Enabled = false;
                        txtSep2.Enabled = false;
                    }

                    break;

                case "chkTrack3":

                    if (chkTrack3.Checked == true)
                    {
                        txtFChar3.Enabled = true;
                        txtLChar3.Enabled = true;
                        txtSep3.Enabled = true;
                    }
                    else
                    {
                        txtFChar3.Enabled = false;
                        txtLChar3.Enabled = false;
                        txtSep3.Enabled = false;
                    }

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// click restore defaults button, set data(Track Selection ~ Field Seperator) and SelectedIndex(Port Setting)
        /// </summary>
        private void btnDefault_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the controls change, and nothing is written until Save. Track 3's boxes are
            // cleared, so SaveMSRInfo would store spaces for that track.
            chkTrack1.Checked = true;
            chkTrack2.Checked = true;
            chkTrack3.Checked = false;

            txtFChar1.Text = "%";
            txtLChar1.Text = "?";
            txtSep1.Text = "^";

            txtFChar2.Text = ";";
            txtLChar2.Text = "?";
            txtSep2.Text = "=";

            txtFChar3.Text = "";
            txtLChar3.Text = "";
            txtSep3.Text = "";

            // Index 0 is the no-port entry; when the index actually changes,
            // cmbMSRPort_SelectedIndexChanged also disables the port button.
            cmbMSRPort.SelectedIndex = 0;
        }

        #region Wizard

        public void ChangeWzForm()
        {
            // In wizard mode ProcessWizzard does the saving, so the close and save buttons and the
            // message panel are hidden.
            this.btnClose.Visible = false;
            this.btnSave.Visible = false;
            this.posPanel11.Visible = false;
            this.lblLine.Visible = false;
            // The keyboard button takes the hidden divider's place, 2 pixels higher.
            this.btnKeyboard.Location = new Point(this.lblLine.Location.X, this.lblLine.Location.Y - 2);

            // The center panel grows by the message panel height plus 5 (55 + 5 = 60). The form
            // then shrinks by that amount plus the save button height: with the designer sizes,
            // 616 - (55 + 5 + 58) = 498.
            this.pnlCenter.Height += this.posPanel11.Height + 5;
            this.Height = this.Height - (this.posPanel11.Height + 5 + this.btnSave.Height);
        }

        public Form GetFormInstance()
        {
            // Gives the wizard host the form itself.
            return this;
        }

        public bool ProcessWizzard()
        {
            // Saves without the success message. On failure it shows message 5638 and returns
            // false to the caller.
            if (this.SaveMSRInfo(false))
            {
                return true;
            }
            else
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    message.ShowDialog();
                }

                return false;
            }
        }

        #endregion

        /// <summary>
        /// Paint handler wired in the designer for pnlGiftRdo; its empty body adds no drawing of
        /// its own.
        /// </summary>
        private void pnlGiftRdo_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
