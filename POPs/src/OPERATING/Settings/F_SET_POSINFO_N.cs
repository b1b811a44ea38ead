/*
 * Loads this terminal's row from the POS table and shows it as a name box and three groups of
 * radio buttons: menu language, what the terminal is used for, and default table group. The
 * table-group buttons are first filled from TAB_GROUP so that the loaded USE_TABLEGROUP value can
 * be matched to a button Tag. The radio CheckedChanged handlers keep m_strLanguage, m_postype and
 * m_strDefault in step with the buttons, and the save UPDATE writes those fields back. A list from
 * OperationsUtil.GetControl is taken after loading and after each successful save, and the close
 * button compares against it to decide whether to ask about saving. The form also works as a
 * wizard step through IWizardForm, and it can release the terminal's POS ID and restart the
 * application.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_POSINFO_N : POSForm, IWizardForm
    {
        /// <summary>
        /// Filled by LoadForm through clsDBProcess.DBSelect; only Rows[0] is read.
        /// </summary>
        private DataTable m_dataTable = new DataTable();
        /// <summary>
        /// Set by InitButton; DefaulTableSetButton indexes it, so InitButton must run first or that
        /// method fails on a null array.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton[] m_btnList;
        /// <summary>
        /// Read once when the form is built and used as the key for both the load and the save.
        /// </summary>
        private string m_Posid = clsUtil.getposid().ToString();
        private string m_strEmpCode = clsUtil.getempno();
        /// <summary>
        /// Holds "1" or "2". It is set only by rbnMenuLanguage_CheckedChanged and stays empty until
        /// a language button is checked, which makes fn_checkValid fail.
        /// </summary>
        private string m_strLanguage = string.Empty;
        /// <summary>
        /// Holds "0" to "5" for the used-for choice. It is set by LoadForm from the POSTYPE column
        /// and by rbnUsedFor_CheckedChanged.
        /// </summary>
        private string m_postype = string.Empty;
        /// <summary>
        /// The TABG_CODE taken from the Tag of the checked table-group button. It stays empty if
        /// none is checked, and then it is written as empty to USE_TABLEGROUP.
        /// </summary>
        private string m_strDefault = string.Empty;
        private bool m_success = false;
        /// <summary>
        /// The list compared in btnClose_Click to detect unsaved edits.
        /// </summary>
        private System.Collections.Generic.List<string> m_listCurrent = new System.Collections.Generic.List<string>();

        public F_SET_POSINFO_N()
        {
            InitializeComponent();
        }

        private void F_SET_POSINFO_N_Load(object sender, EventArgs e)
        {
            // In the SMALL app type only the Counter choice stays visible, and the table-group
            // grid is hidden.
            if (clsConfig.appType == clsConfig.AppType.SMALL)
            {
                rbnUsed2.Visible = false;
                rbnUsed3.Visible = false;
                rbnUsed4.Visible = false;
                rbnUsed5.Visible = false;
                rbnUsed6.Visible = false;
                tlpDefault.Visible = false;

            }
            // The order matters: the array is built before it is filled, button Tags are set
            // before LoadForm matches USE_TABLEGROUP against them, and the list is taken last so
            // that the loaded values count as unchanged.
            InitButton();
            DefaulTableSetButton();
            LoadForm();
            this.m_listCurrent = OperationsUtil.GetControl(this);
        }

        private void LoadForm()
        {
            try
            {
                StringBuilder strQuery = new StringBuilder();
                // The LEFT OUTER JOIN still returns the POS row when USE_TABLEGROUP has no
                // matching TAB_GROUP row.
                strQuery.AppendLine("SELECT POS_ID,POS.NAME,POSTYPE,POSMODEL,POSSERIAL,SETTLE_BTN,USE_BUSI				");
                strQuery.AppendLine("		,USE_TABLEGROUP,T.NAME AS TABLEGROUPNAME, LANGUAGE, USE_TRANS , MENU_LANG	");
                strQuery.AppendLine("FROM POS																				");
                strQuery.AppendLine("LEFT OUTER JOIN  TAB_GROUP T ON POS.USE_TABLEGROUP =  T.TABG_CODE					");
                strQuery.AppendLine("WHERE POS_ID = @pos_id																	");
                SqlCommand cmd = new SqlCommand();

                cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = m_Posid;
                cmd.CommandText = strQuery.ToString();

                // Controls are filled only when DBSelect returns 0 and a row came back. Setting
                // Checked below raises the CheckedChanged handlers, and that is how m_strLanguage
                // and m_strDefault receive the loaded values.
                if (clsDBProcess.DBSelect(cmd, m_dataTable, true) == 0 && m_dataTable.Rows.Count > 0)
                {
                    txtPosName.Text = m_dataTable.Rows[0]["NAME"].ToString();

                    // 초기값 Menu Language
                    if (m_dataTable.Rows[0]["MENU_LANG"].ToString() == string.Empty ||
                        Convert.ToInt32(m_dataTable.Rows[0]["MENU_LANG"].ToString()) == 1)
                    {
                        rbnMenu.Checked = true;
                        rbnSecond.Checked = false;
                    }
                    else
                    {
                        rbnMenu.Checked = false;
                        rbnSecond.Checked = true;
                    }

                    // A value outside "0"–"5", such as "7", checks no button but still stays in
                    // m_postype.
                    m_postype = m_dataTable.Rows[0]["POSTYPE"].ToString();
                    switch (m_postype)
                    {
                        case "0":
                            rbnUsed1.Checked = true;
                            break;
                        case "1":
                            rbnUsed2.Checked = true;
                            break;
                        case "2":
                            rbnUsed3.Checked = true;
                            break;
                        case "3":
                            rbnUsed4.Checked = true;
                            break;
                        case "4":
                            rbnUsed5.Checked = true;
                            break;
                        case "5":
                            rbnUsed6.Checked = true;
                            break;
                    }
                    // Picks the first button whose Tag equals USE_TABLEGROUP. Buttons that
                    // received no group have no Tag and are skipped. If nothing matches, no button
                    // is checked and m_strDefault is left as it was.
                    for (int i = 0; i < this.tlpDefault.Controls.Count; i++)
                    {
                        if (tlpDefault.Controls[i].Tag != null && tlpDefault.Controls[i].Tag.ToString() == m_dataTable.Rows[0]["USE_TABLEGROUP"].ToString())
                        {
                            (tlpDefault.Controls[i] as RENRAVEL.CustomControl.CheckedButtons.PBRadioButton).Checked = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception msg)
            {
                // Any failure during loading is shown in a message box, and the form stays open
                // with whatever was filled so far.
                using (F_BAS_MESSAGE msgFrom = new F_BAS_MESSAGE("Error", msg.Message)) msgFrom.ShowDialog();

                return;
            }
        }

        private void InitButton()
        {
            // The array order follows the grid's reading order: left to right, then top to bottom.
            m_btnList = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton[6] { btnCP1, btnCP2, btnCP3, btnCP4, btnCP5, btnCP6 };
        }

        private void DefaulTableSetButton()
        {
            try
            {

                DataTable data = new DataTable();
                string strQuery = "";

                // Reads the groups with LOCZ = 0 and HIDE = '0'. The rows fill the buttons in
                // order, up to six. For example, 4 rows enable btnCP1 to btnCP4, while btnCP5 and
                // btnCP6 stay disabled with no text or Tag, and rows past the sixth are ignored.
                strQuery += "SELECT TABG_CODE, NAME, PICTURE_BACK, PICTURE ";
                strQuery += "FROM TAB_GROUP WHERE LOCZ = 0 AND HIDE='0'";

                DBManager dbManager = cGlobal.GetDBManager("COMMON");
                if (dbManager.SelectQuery(strQuery, data))
                {
                    for (int i = 0; i < data.Rows.Count && i < m_btnList.Length; i++)
                    {
                        m_btnList[i].Text = data.Rows[i]["NAME"].ToString();
                        m_btnList[i].Tag = data.Rows[i]["TABG_CODE"].ToString();
                        m_btnList[i].Enabled = true;
                    }
                }
            }
            catch (Exception msg)
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("Error", msg.Message)) msgForm.ShowDialog();

                return;
            }
        }

        private bool SavePOSInfo(bool _showMessage)
        {
            // SETTLE_BTN becomes seven 1s for Counter (postype "0") and seven 0s for every other
            // type; the initial value is always overwritten.
            string strSetData = "1,1,1,1,1,1,1";
            if (m_postype == "0")
                strSetData = "1,1,1,1,1,1,1";
            else
                strSetData = "0,0,0,0,0,0,0";

            // On success the form reloads and the compare list is taken again, so closing no
            // longer prompts. On failure the old list is kept, so closing still asks.
            this.m_success = LocalSaveProcess(strSetData, m_postype);
            if (m_success)
            {
                LoadForm();
                if (_showMessage)
                {
                    using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("", clsConfig.getmsg("1000"))) msgForm.ShowDialog(); // Success
                }
                this.m_listCurrent = OperationsUtil.GetControl(this);
            }
            else {
                if (_showMessage)
                {
                    using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("", clsConfig.getmsg("1001"))) msgForm.ShowDialog();
                }
             }

            return m_success;
        }

        private bool LocalSaveProcess(string _settlebtn, string _postype)
        {
            StringBuilder strQuery = new StringBuilder();

            // Updates the single row keyed by m_Posid, marks it Used=1, and stamps REG_DATE and
            // POSSETDATE with the database server's time.
            strQuery.AppendLine("UPDATE POS ");
            strQuery.AppendLine("SET NAME= @name");
            strQuery.AppendLine("	, Used=1");
            strQuery.AppendLine("	, POSTYPE = @postype");
            strQuery.AppendLine("	, SETTLE_BTN = @settle_btn");
            strQuery.AppendLine("	, USE_BUSI = @use_busi");
            strQuery.AppendLine("	, USE_TABLEGROUP = @use_tablegroup");
            strQuery.AppendLine("	, REG_EMPCODE = @reg_empcode");
            strQuery.AppendLine("	, REG_DATE = getdate()");
            strQuery.AppendLine("	, POSSETDATE = getdate()");
            strQuery.AppendLine("	, MENU_LANG = @menu_lang ");
            strQuery.AppendLine("WHERE POS_ID = @pos_id ");

            SqlCommand cmd = new SqlCommand();

            // The name is trimmed; the text box limits input to 16 characters.
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtPosName.Text.Trim();
            cmd.Parameters.AddWithValue("@postype", SqlDbType.Char).Value = _postype;
            cmd.Parameters.AddWithValue("@settle_btn", SqlDbType.VarChar).Value = _settlebtn;

            string _use_busi = string.Empty;

            // USE_BUSI becomes "1,1,1,1" for Counter and "1,1,0,0" for every other type.
            if (_postype == "0")
                _use_busi = "1,1,1,1";
            else
                _use_busi = "1,1,0,0";

            cmd.Parameters.AddWithValue("@use_busi", SqlDbType.VarChar).Value = _use_busi;
            cmd.Parameters.AddWithValue("@use_tablegroup", SqlDbType.Char).Value = m_strDefault;
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = m_strEmpCode;
            cmd.Parameters.AddWithValue("@menu_lang", SqlDbType.VarChar).Value = m_strLanguage;
            cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = m_Posid;

            cmd.CommandText = strQuery.ToString();

            // The result is whatever ExecuteQuery reports for the UPDATE.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
                return true;
            else
                return false;
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // The save goes ahead only when validation passes; otherwise message 1301 is shown.
            if (!fn_checkValid())
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301"))) msgForm.ShowDialog();
                return;
            }
            SavePOSInfo(true);
        }

        private bool fn_checkValid()
        {
            // Valid means a non-blank trimmed name plus a language and a used-for type. For
            // example, a row with an empty POSTYPE and no used-for button clicked leaves m_postype
            // empty and fails.
            if (string.IsNullOrEmpty(txtPosName.Text.Trim())
                || string.IsNullOrEmpty(m_strLanguage)
                || string.IsNullOrEmpty(m_postype))
                return false;

            return true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // If GetCompareResult returns true, the form closes with Cancel. Otherwise the user is
            // asked: OK saves quietly, shows the result message itself, and closes with OK only on
            // success. Any other answer closes with Cancel and discards the edits.
            if (OperationsUtil.GetCompareResult(m_listCurrent, this))
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE(
                    clsConfig.getmsg("1803"), clsConfig.getmsg("5773"),
                    clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (msgForm.ShowDialog() == DialogResult.OK)
                    {
                        if (SavePOSInfo(false))
                        {
                            using (F_BAS_MESSAGE msgForm1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1000"))) msgForm1.ShowDialog();

                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }

                        else
                        {
                            using (F_BAS_MESSAGE msgForm1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1001"))) msgForm1.ShowDialog();
                        }
                    }
                    else
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        this.Close();
                    }
                }

            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        private void rbnMenuLanguage_CheckedChanged(object sender, EventArgs e)
        {
            // Both language buttons share this handler, and the value is always recomputed from
            // rbnMenu alone.
            if (rbnMenu.Checked)
                m_strLanguage = "1";
            else
                m_strLanguage = "2";
        }

        private void rbnUsedFor_CheckedChanged(object sender, EventArgs e)
        {
            // Checks the buttons in order and falls through to "5" when none of rbnUsed1 to
            // rbnUsed5 is checked.
            if (rbnUsed1.Checked)
                m_postype = "0";
            else if (rbnUsed2.Checked)
                m_postype = "1";
            else if (rbnUsed3.Checked)
                m_postype = "2";
            else if (rbnUsed4.Checked)
                m_postype = "3";
            else if (rbnUsed5.Checked)
                m_postype = "4";
            else
                m_postype = "5";
             
        }

        private void btnCP_CheckedChanged(object sender, EventArgs e)
        {
            // Only the transition to checked updates the field; unchecking a button is ignored.
            // The Tag comes from DefaulTableSetButton.
            RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn = sender as RENRAVEL.CustomControl.CheckedButtons.PBRadioButton;

            if (btn.Checked)
                this.m_strDefault = btn.Tag.ToString();
        }

        public void ChangeWzForm()
        {
            // Wizard layout: the close button, save button, divider and message panel are hidden.
            // The width shrinks by the save button's width plus 5 (116 + 5 = 121). The message
            // panel's height plus 5 (55 + 5 = 60) is added to the centre panel and taken off the
            // form.
            this.btnClose.Visible = false;
            this.btnSave.Visible = false;
            this.Width -= (this.btnSave.Width + 5);
            this.lblLine.Visible = false;
            this.btnKeyboard.Location = new System.Drawing.Point(330, 7);
            this.posPanel11.Visible = false;
            this.pnlCenter.Height += this.posPanel11.Height + 5;
            this.Height -= this.posPanel11.Height + 5;


        }

        public Form GetFormInstance()
        {
            return this;
        }

        /// <summary>
        /// Wizard step: returns false with a message when validation or the save fails, and returns
        /// true with no message on success.
        /// </summary>
        public bool ProcessWizzard()
        {
            if (!fn_checkValid())
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301"))) msgForm.ShowDialog();
                return false;
            }
            if (SavePOSInfo(false))
                return true;
            else
            {
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) msgForm.ShowDialog();
                return false;
            }
        }

        private void btnRelease_MouseClick(object sender, MouseEventArgs e)
        {
            // After the user confirms, the row for the current clsUtil.getposid value is set to
            // Used=0. The POS_ID entry in the ini file is then cleared and the application
            // restarts. The UPDATE result is not checked before these two steps.
            using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE(
                "", clsConfig.getmsg("6231"),
                 MsgBtn.YES_NO))
            {
                if (msgForm.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder strQuery = new StringBuilder();

                    strQuery.AppendLine("UPDATE POS ");
                    strQuery.AppendLine("SET Used=0");
                    strQuery.AppendLine("WHERE POS_ID = @pos_id ");

                    SqlCommand cmd = new SqlCommand();
                    cmd.Parameters.AddWithValue("@pos_id", clsUtil.getposid().ToString());
                    cmd.CommandText = strQuery.ToString();
                    cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd);

                    clsUtil.writeini("POS", "POS_ID", "");

                    System.Windows.Forms.Application.Restart();
                }
            }
        }
    }
}
