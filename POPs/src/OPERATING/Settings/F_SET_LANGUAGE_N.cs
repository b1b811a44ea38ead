/*
 * Lets an employee choose a preferred language, an on-screen keyboard type and a keyboard layout,
 * and writes those choices to the EMPLOYEE and POS tables. The constructor fills both combo boxes
 * from BAS_D and then selects the employee's stored values. The Load handler takes a snapshot of
 * the control values, which the close button compares against to detect unsaved edits. Saving
 * builds one SQL batch in LocalSaveProcess, and SaveLanguage wraps it with result messages and a
 * fresh snapshot. The IWizardForm members let a wizard host hide this form's own buttons and run
 * the save without the success message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Models.Enum;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_LANGUAGE_N : POSForm, IWizardForm
    {
        #region Constructor
        public F_SET_LANGUAGE_N()
        {
            InitializeComponent();

            try
            {
                // In FRONT mode the keyboard panel is hidden, but LocalSaveProcess still writes
                // the OSK and KEYBOARD values taken from its radio buttons and combo box.
                if (PME_Common.CurrentMode == ModeTypeEnum.FRONT)
                    pnlDetails.Visible = false;
                // Both lists must be bound before SetCurrentValue runs, because assigning
                // SelectedValue only matches an item in a combo box that already has a DataSource.
                LoadLanguageList();
                LoadKeyboardLayout();

                SetCurrentValue();
            }
            catch
            {
                throw;
            }
        }



        #endregion

        #region Variable


        /// <summary>
        /// Snapshot of control values from OperationsUtil.GetControl, taken on Load and again after
        /// each successful save, so that btnClose_Click only prompts about edits made since then.
        /// </summary>
        private List<string> m_currentList = null;
        private bool m_success;
        #endregion

        #region Event

        private void F_SET_LANGUAGE_N_Load(object sender, EventArgs e)
        {
            m_currentList = OperationsUtil.GetControl(this);
        }

        #endregion

        #region method

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null input returns null.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        private void SetCurrentValue()
        {
            StringBuilder strQuery = new StringBuilder();

            strQuery.AppendLine(string.Format("SELECT LANGUAGE, OSK, KEYBOARD FROM EMPLOYEE " +
                                              " WHERE EMPLOYEE_CODE  = '{0}'", EscapeSql(clsUtil.getempno())));

            DataTable dtResult = new DataTable();
            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            // Only the first row is read, so the query must return at least one row for the
            // current employee number. An OSK value of "1" selects the Windows keyboard, and any
            // other value selects the POP's keyboard.
            if (dbManager.SelectQuery(strQuery.ToString(), dtResult) == true)
            {
                this.cboLanguageList.SelectedValue = dtResult.Rows[0]["LANGUAGE"];
                this.cboKeyboardLayout.SelectedValue = dtResult.Rows[0]["KEYBOARD"];

                if (dtResult.Rows[0]["OSK"].ToString() == "1")
                    this.rdoWindowsKeyboard.Checked = true;
                else
                    this.rdoPopsKeyboard.Checked = true;
            }
            else
            {
                throw new Exception("");
            }
        }

        private void LoadLanguageList()
        {
            StringBuilder strQuery = new StringBuilder();

            strQuery.AppendLine("SELECT NAME2, FILED1");
            // IDX sorts codes 100, 101 and 102 first, then 112, then all the rest. Code 110 is
            // excluded. The ORDER BY uses IDX alone, so the SQL sets no order among rows that
            // share the same IDX.
            strQuery.AppendLine("     , CASE WHEN BASD_CODE IN ('100', '101', '102') THEN 0");
            strQuery.AppendLine("     \t\tWHEN BASD_CODE = '112' THEN 1\t ELSE 2");
            strQuery.AppendLine("       END AS IDX");
            strQuery.AppendLine("FROM BAS_D");
            strQuery.AppendLine("WHERE BASH_CODE = 'LG' AND BASD_CODE <> '110'");
            strQuery.AppendLine("ORDER BY IDX");

            DataTable dtResult = new DataTable();
            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            if (dbManager.SelectQuery(strQuery.ToString(), dtResult) == true)
            {

                // Items show NAME2, and SelectedValue returns FILED1, which is the value stored in
                // EMPLOYEE.LANGUAGE and POS.LANGUAGE.
                this.cboLanguageList.DataSource = dtResult;
                this.cboLanguageList.DisplayMember = this.cboLanguageList.DisplayMember = "NAME2";
                this.cboLanguageList.ValueMember = this.cboLanguageList.ValueMember = "FILED1";
            }
            else
            {
                throw new Exception("");
            }
        }

        private void LoadKeyboardLayout()
        {

            StringBuilder strQuery = new StringBuilder();

            strQuery.AppendLine("SELECT NAME2, FILED1 ");
            strQuery.AppendLine("FROM BAS_D ");
            strQuery.AppendLine("WHERE BASH_CODE = 'KB' ");
            // Puts the row whose FILED1 is ENG first, then sorts the remaining layouts by NAME2.
            strQuery.AppendLine("ORDER BY (CASE WHEN FILED1 = 'ENG' THEN 1 ELSE 2 END), NAME2 ");

            DataTable dtResult = new DataTable();
            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            if (dbManager.SelectQuery(strQuery.ToString(), dtResult) == true)
            {

                this.cboKeyboardLayout.DataSource = dtResult;
                this.cboKeyboardLayout.DisplayMember = "NAME2";
                this.cboKeyboardLayout.ValueMember = "FILED1";
            }
            else
            {
                throw new Exception("");
            }
        }



        #endregion

        #region Button

        private void btnClose_Click(object sender, EventArgs e)
        {
            // If nothing changed since the last snapshot, the form closes with Cancel. Otherwise
            // the user is asked whether to save. Choosing OK saves with messages, and the form
            // closes only if that save succeeds. Any other choice closes with Cancel without
            // saving.
            if (OperationsUtil.GetCompareResult(m_currentList, this))
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                using (F_BAS_MESSAGE changCheckDialog =
                                                  new F_BAS_MESSAGE(clsConfig.getmsg("1803"),
                                                                    clsConfig.getmsg("5773"),
                                                                    clsConfig.getmsg("5774"),
                                                                    clsConfig.getmsg("1154")))
                {
                    if (changCheckDialog.ShowDialog() == DialogResult.OK)
                    {
                        if (SaveLanguage(true) == true)
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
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

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // The form closes whether or not the save succeeded; the result message is the only
            // sign of a failure.
            SaveLanguage(true);
            this.Close();
        }

        #endregion

        #region SaveSetting Method

        /// <summary>
        /// Returns the result of LocalSaveProcess and stores it in m_success. When
        /// showResultMessage is true, a success or failure message box is shown. Only a successful
        /// save refreshes m_currentList, so a failed save still counts as unsaved on close.
        /// </summary>
        private bool SaveLanguage(bool showResultMessage)
        {
            m_success = this.LocalSaveProcess();

            if (m_success == true)
            {
                if (showResultMessage == true)
                {
                    // 저장완료 메시지 표시
                    using (F_BAS_MESSAGE confirmBox = new F_BAS_MESSAGE("",
                                                                        clsConfig.getmsg("1000")))
                    {
                        confirmBox.ShowDialog();
                    }
                }

                m_currentList = OperationsUtil.GetControl(this);

                return m_success;
            }
            else
            {
                if (showResultMessage == true)
                {
                    using (F_BAS_MESSAGE confirmBox = new F_BAS_MESSAGE("",
                                                                        clsConfig.getmsg("5638")))
                    {
                        confirmBox.ShowDialog();
                    }
                }

                return m_success;
            }
        }

        private bool LocalSaveProcess()
        {
            StringBuilder strQuery = new StringBuilder();
            // With no language selected, LANGUAGE keeps its stored value.
            string language = this.cboLanguageList.SelectedValue == null ? "LANGUAGE" : "'" + EscapeSql(this.cboLanguageList.SelectedValue) + "'";

            strQuery.AppendLine("UPDATE EMPLOYEE ");
            strQuery.AppendLine("SET LANGUAGE = " + language + " ");
            strQuery.AppendLine(", OSK = '" + (this.rdoWindowsKeyboard.Checked ? "1" : "0") + "' ");

            // KEYBOARD is only updated when the POP's keyboard is chosen and a layout is selected;
            // choosing the Windows keyboard leaves the stored layout unchanged.
            if (this.rdoPopsKeyboard.Checked && this.cboKeyboardLayout.SelectedIndex > -1)
                strQuery.AppendLine(", KEYBOARD = '" + EscapeSql(this.cboKeyboardLayout.SelectedValue.ToString()) + "' ");

            strQuery.AppendLine("WHERE EMPLOYEE_CODE = '" + EscapeSql(clsUtil.getempno()) + "' ");

            // In FRONT mode the terminal's POS row also receives the language, and its
            // SECOUNDLANGUAGE is set to an empty string.
            if (PME_Common.CurrentMode == ModeTypeEnum.FRONT)
            {
                strQuery.AppendLine();
                strQuery.AppendLine("UPDATE POS ");
                strQuery.AppendLine("SET LANGUAGE = " + language + " ");
                strQuery.AppendLine(", SECOUNDLANGUAGE = '' " );
                strQuery.AppendLine("WHERE POS_ID = '" + EscapeSql(clsUtil.getposid()) + "'");
            }

            #region KIOSK

            // The POS OSK update is added in every mode, so all statements in the batch run
            // through a single ExecuteQuery call, whose boolean result is returned.
            strQuery.AppendLine("UPDATE POS SET");
            strQuery.AppendLine(" OSK = '" + (this.rdoWindowsKeyboard.Checked ? "1" : "0") + "' ");
            strQuery.AppendLine("WHERE POS_ID = '" + EscapeSql(clsUtil.getposid()) + "'");

            #endregion

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(strQuery.ToString()))
                return true;

            return false;
        }

        private void rdoButton_CheckedChanged(object sender, EventArgs e)
        {
            // The layout combo box is enabled only while the POP's keyboard radio button is
            // checked, which matches the condition LocalSaveProcess uses for writing KEYBOARD.
            if (this.rdoPopsKeyboard.Checked)
                this.cboKeyboardLayout.Enabled = true;
            else
                this.cboKeyboardLayout.Enabled = false;
        }

        #endregion

        #region IWizfrm

        public void ChangeWzForm()
        {
            // Hides the form's own close and save buttons while it is hosted in a wizard.
            this.btnClose.Visible = false;
            this.btnSave.Visible = false;

            // With btnSave at 58 pixels high, the form shrinks by 66 pixels, which takes away the
            // strip where the save button sat.
            this.Height -= (this.btnSave.Height + 8);
        }

        public Form GetFormInstance()
        {
            return this;
        }

        public bool ProcessWizzard()
        {
            // Saves without the success message and returns true. On failure it shows the failure
            // message itself, because SaveLanguage(false) shows none, and returns false.
            if (this.SaveLanguage(false) == true)
            {
                return true;
            }
            else
            {
                using (F_BAS_MESSAGE confirmBox = new F_BAS_MESSAGE("",
                                                                    clsConfig.getmsg("5638")))
                {
                    confirmBox.ShowDialog();
                }

                return false;
            }
        }

        #endregion



    }
}
