/*
 * Edits the tip and gratuity settings stored as three BAS_D rows under group code CF, with
 * BASD_CODE 118, 147 and 150. On load the combo is filled first, then loadSet copies the row
 * columns into the controls, and the control state is captured in m_currentList. The combo choice
 * and the suggested-gratuity check box enable or disable their input boxes. Save checks the fields
 * the chosen option needs before LocalSaveProcess writes all three rows in one batch. Closing
 * compares the controls with the snapshot and, if they differ, offers to save, reading m_success
 * to learn whether the save worked.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;
using System.Collections.Generic;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TIP : POSForm
    {
        // One choice of the tip-force combo: the stored value and its text.
        private class cbItem
        {
            public string Value { get; }
            public string Text { get; }
            public cbItem(string value, string text) { Value = value; Text = text; }
        }
        /// <summary>
        /// Group code used in both the SELECT of loadSet and every UPDATE of LocalSaveProcess, so
        /// reads and writes always target the same rows.
        /// </summary>
        string m_bashcode = "CF";

        /// <summary>
        /// Filled by loadSet and read by row position, not by BASD_CODE.
        /// </summary>
        DataTable m_dataTable = new DataTable();

        /// <summary>
        /// Result of OperationsUtil.GetControl taken after loading and after each successful save;
        /// btnClose_Click passes it to GetCompareResult to decide whether to close without asking.
        /// </summary>
        List<string> m_currentList = new List<string>();

        /// <summary>
        /// Set by SaveTip and read by btnClose_Click after it calls the save handler.
        /// </summary>
        bool m_success = false;

        public F_SET_TIP()
        {
            InitializeComponent();
        }

        private void F_SET_TIP_Load(object sender, EventArgs e)
        {
            // The combo must have its DataSource and ValueMember before loadSet assigns
            // SelectedValue, or the stored option could not be matched to an item.
            InitComboBoxGratuity();
            loadSet();

            // Taken after loading so the baseline holds the stored values rather than the blank
            // designer state.
            m_currentList = OperationsUtil.GetControl(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Unchanged controls close at once with Cancel and no prompt.
            if (OperationsUtil.GetCompareResult(m_currentList, this))
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // OK saves and closes only if the save worked; a failed save or a failed check keeps
            // the form open. Any other answer closes with Cancel and drops the edits.
            using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                if (f1.ShowDialog() == DialogResult.OK)
                {
                    // btnSave_MouseClick can return on a missing field without calling SaveTip, so
                    // the flag is reset to keep an earlier success from closing the form.
                    m_success = false;
                    btnSave_MouseClick(sender, null);
                    if (m_success)
                    {
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        private void cbGratuity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The switch uses the list position, not the stored value; positions 2 and 3 hold
            // values "3" and "2" (see InitComboBoxGratuity).
            int option = cbGratuity.SelectedIndex;
            switch (option)
            {
                case 0: //No Force
                    txtForceTipNumPeople.Clear();
                    txtForceTipPercentage.Clear();
                    txtForceTipNumPeople.Enabled = false;
                    txtForceTipPercentage.Enabled = false;
                    txtForceTipNumPeople.BackColor = System.Drawing.Color.Gray;
                    txtForceTipPercentage.BackColor = System.Drawing.Color.Gray;
                    break;
                case 1: //Tip Force (People)
                    txtForceTipNumPeople.Enabled = true;
                    txtForceTipPercentage.Enabled = true;
                    txtForceTipNumPeople.BackColor = System.Drawing.Color.White;
                    txtForceTipPercentage.BackColor = System.Drawing.Color.White;
                    txtForceTipNumPeople.Focus();
                    txtForceTipNumPeople.SelectAll();
                    // Rewrites the people count through clsUtil.str2int32, so the box holds that
                    // method's integer result.
                    txtForceTipNumPeople.Text = clsUtil.str2int32(txtForceTipNumPeople.Text).ToString();

                    // Option 1 and option 2 share the count box and only change its caption
                    // message.
                    lblMinimumLine.Text = clsConfig.getmsg("5893");
                    break;
                case 2: //Mandatory about receipt amount
                    txtForceTipNumPeople.Enabled = true;
                    txtForceTipPercentage.Enabled = true;
                    txtForceTipNumPeople.BackColor = System.Drawing.Color.White;
                    txtForceTipPercentage.BackColor = System.Drawing.Color.White;
                    txtForceTipNumPeople.Focus();
                    txtForceTipNumPeople.SelectAll();

                    lblMinimumLine.Text = clsConfig.getmsg("5894");
                    break;
                case 3: //Tip Force (TAX)
                    txtForceTipNumPeople.Clear();
                    txtForceTipNumPeople.Enabled = false;
                    txtForceTipPercentage.Enabled = true;
                    txtForceTipNumPeople.BackColor = System.Drawing.Color.Gray;
                    txtForceTipPercentage.BackColor = System.Drawing.Color.White;
                    txtForceTipPercentage.Focus();
                    txtForceTipPercentage.SelectAll();
                    break;
            }
        }

        void loadSet()
        {
            StringBuilder sb = new StringBuilder();
            // Only m_bashcode comes from a field; the codes are fixed text.
            sb.AppendLine("SELECT * FROM BAS_D ");
            sb.AppendLine(string.Format("WHERE BASH_CODE = '{0}'", m_bashcode));
            sb.AppendLine("  AND BASD_CODE IN ('118', '147', '150')");
            sb.AppendLine("ORDER BY BASD_CODE ");

            DBManager dbm = cGlobal.GetDBManager("COMMON");
            if (dbm.SelectQuery(sb.ToString(), m_dataTable))
            {
                // ORDER BY makes row 0 code 118, row 1 code 147 and row 2 code 150; all three rows
                // must exist for these indexes.
                this.chkRefundTip.Checked = m_dataTable.Rows[0]["FILED8"].ToString() == "1";
                this.txtForceTipNumPeople.Text = m_dataTable.Rows[0]["FILED9"].ToString();
                this.txtForceTipPercentage.Text = m_dataTable.Rows[0]["FILED10"].ToString();
                // Set after the two text boxes on purpose: the change handler then runs on the
                // loaded values. A stored "0" clears them, and option 1 rewrites the count.
                this.cbGratuity.SelectedValue = m_dataTable.Rows[0]["FILED15"].ToString();

                this.chkTipAdjustmentCheck.Checked = m_dataTable.Rows[1]["FILED1"].ToString() == "1";

                this.txtGratuityPercent1.Text = m_dataTable.Rows[2]["FILED1"].ToString();
                this.txtGratuityPercent2.Text = m_dataTable.Rows[2]["FILED2"].ToString();
                this.txtGratuityPercent3.Text = m_dataTable.Rows[2]["FILED3"].ToString();
                this.chkGratuityAmount.Checked = m_dataTable.Rows[2]["FILED4"].ToString() == "1";
                this.txtMinimumAmount.Text = m_dataTable.Rows[2]["FILED5"].ToString();
                this.txtGratuityAmount1.Text = m_dataTable.Rows[2]["FILED6"].ToString();
                this.txtGratuityAmount2.Text = m_dataTable.Rows[2]["FILED7"].ToString();
                this.txtGratuityAmount3.Text = m_dataTable.Rows[2]["FILED8"].ToString();
            }
            else
            {
                // On a failed query only these three controls are reset; the others keep what the
                // designer and the combo set.
                chkRefundTip.Checked = false;
                txtForceTipNumPeople.Text = string.Empty;
                txtForceTipPercentage.Text = string.Empty;
            }
        }

        void InitComboBoxGratuity()
        {
            const string DEFAULT_TEXT_VALUE = "Text";
            const string DEFAULT_VALUE_MEMBER = "Value";

            // Display order differs from value order: the item with value "3" is placed before
            // value "2". So SelectedIndex 2 saves "3", and SelectedIndex 3 saves "2".
            var arr = new[]
            {
                new cbItem("0", clsConfig.getmsg("2276")), //No Force
                new cbItem("1", clsConfig.getmsg("2354")), //People Force
                new cbItem("3", clsConfig.getmsg("2356")), //Mandatory about receipt amount
                new cbItem("2", clsConfig.getmsg("2355")), //Tax Force
            };

            //New DataTable 정의
            DataTable dt = new DataTable();
            dt.Columns.Add(DEFAULT_TEXT_VALUE, typeof(string));
            dt.Columns.Add(DEFAULT_VALUE_MEMBER, typeof(string));

            //cbItem[] arr에 있는 값을 DataTable의 Row로 정의
            for (int i = 0; i < arr.Length; i++)
                dt.Rows.Add((arr[i] as cbItem).Text, (arr[i] as cbItem).Value);

            //Combobox의 DataSource에 DataTable을 할당 
            this.cbGratuity.DataSource = dt;

            //Combobox의 Display String 값
            this.cbGratuity.DisplayMember = DEFAULT_TEXT_VALUE;

            //Combobox의 value 값 ex) cbGratuity.SelectedValue <= "0" or "1" or "2" or "3"
            this.cbGratuity.ValueMember = DEFAULT_VALUE_MEMBER;
            // Raises SelectedIndexChanged with case 0, so both force boxes start cleared, disabled
            // and gray until loadSet picks the stored option.
            this.cbGratuity.SelectedIndex = 0;
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Options at positions 1 and 2 need both the count and the percentage. Position 3
            // needs only the percentage, and position 0 needs nothing. e is not read, so
            // btnClose_Click can pass null.
            if ((cbGratuity.SelectedIndex == 1) || (cbGratuity.SelectedIndex == 2))
            {
                if ((string.IsNullOrEmpty(txtForceTipNumPeople.Text)) || (string.IsNullOrEmpty(txtForceTipPercentage.Text)))
                {
                    using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                        f1.ShowDialog();
                    return;
                }
            }
            else if (cbGratuity.SelectedIndex == 3)
            {
                if ((string.IsNullOrEmpty(txtForceTipPercentage.Text)))
                {
                    using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                        f1.ShowDialog();
                    return;
                }
            }

            SaveTip();
        }

        bool SaveTip()
        {
            // The flag is kept in the field as well as returned, because btnClose_Click reaches
            // this through the handler and cannot see the return value.
            m_success = LocalSaveProcess();

            if (m_success)
            {
                using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1000")))
                    f1.ShowDialog();
                // Refreshing the baseline after a save means a later close sees no change and does
                // not prompt again.
                m_currentList = OperationsUtil.GetControl(this);
            }
            else
            {
                using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1001")))
                    f1.ShowDialog();
            }

            return m_success;
        }

        static string EscapeSql(string value)
        {
            // Doubles each single quote so a value stays inside its N'...' literal, e.g. 12'5
            // becomes 12''5; null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        bool LocalSaveProcess()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("UPDATE BAS_D ");
            // Check boxes are stored as "1" or "0", matching the == "1" tests in loadSet.
            sb.Append(string.Format("SET FILED8 = N'{0}' ", this.chkRefundTip.Checked ? "1" : "0"));
            sb.Append(string.Format("\t, FILED9 = N'{0}' ", EscapeSql(this.txtForceTipNumPeople.Text.Trim())));
            sb.Append(string.Format("\t, FILED10 = N'{0}' ", EscapeSql(this.txtForceTipPercentage.Text.Trim())));
            // Stores the item's Value column, not its position, so SelectedIndex 2 writes "3".
            sb.Append(string.Format("\t, FILED15 = N'{0}' ", this.cbGratuity.SelectedIndex >= 0 ? this.cbGratuity.SelectedValue.ToString() : "NULL"));
            sb.Append(string.Format("WHERE BASH_CODE = '{0}' AND BASD_CODE = '{1}' ", m_bashcode, "118"));
            sb.AppendLine("");

            sb.Append("UPDATE BAS_D ");
            sb.Append(string.Format("SET FILED1 = N'{0}' ", this.chkTipAdjustmentCheck.Checked ? "1" : "0"));
            sb.Append(string.Format("WHERE BASH_CODE = '{0}' AND BASD_CODE = '147' ", m_bashcode));

            sb.Append("UPDATE BAS_D ");
            sb.Append(string.Format("SET FILED1 = N'{0}' ", EscapeSql(this.txtGratuityPercent1.Text.Trim())));
            sb.Append(string.Format("\t, FILED2 = N'{0}' ", EscapeSql(this.txtGratuityPercent2.Text.Trim())));
            sb.Append(string.Format("\t, FILED3 = N'{0}' ", EscapeSql(this.txtGratuityPercent3.Text.Trim())));
            sb.Append(string.Format("\t, FILED4 = N'{0}' ", (this.chkGratuityAmount.Checked ? "1" : "0")));
            sb.Append(string.Format("\t, FILED5 = N'{0}' ", EscapeSql(this.txtMinimumAmount.Text.Trim())));
            sb.Append(string.Format("\t, FILED6 = N'{0}' ", EscapeSql(this.txtGratuityAmount1.Text.Trim())));
            sb.Append(string.Format("\t, FILED7 = N'{0}' ", EscapeSql(this.txtGratuityAmount2.Text.Trim())));
            sb.Append(string.Format("\t, FILED8 = N'{0}' ", EscapeSql(this.txtGratuityAmount3.Text.Trim())));
            sb.Append(string.Format("WHERE BASH_CODE = '{0}' AND BASD_CODE = '{1}' ", m_bashcode, "150"));

            sb.AppendLine("");
            string query = sb.ToString();
            // All three UPDATE statements go in one ExecuteQuery call, and its boolean is the save
            // result.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(query))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shows the F_BAS_QTY entry dialog with the given mask and prompt, returning its Result on
        /// OK and an empty string otherwise.
        /// </summary>
        private string getValue(BASQTY mask, string msg)
        {
            using (F_BAS_QTY f1 = new F_BAS_QTY("", msg, mask))
            {
                if (f1.ShowDialog() == DialogResult.OK)
                    return f1.Result;
            }
            return string.Empty;
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.NORMAL);
        }

        private void F_SET_TIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared KeyPress handler for both force boxes: only the count box under option 1
            // refuses the decimal point.
            if (cbGratuity.SelectedIndex == 1 && txtForceTipNumPeople.Focused)
            {
                // Codes 48 to 57 are the characters '0' to '9'. Any other key except newline and
                // backspace is swallowed by setting Handled.
                if ((Convert.ToInt32(e.KeyChar) < 48 || Convert.ToInt32(e.KeyChar) > 57))
                {
                    if (e.KeyChar.ToString() != "\n" &&
                        e.KeyChar.ToString() != "\b")   //backspace 키 처리
                        e.Handled = true;
                }
            }
            else
            {
                // Same digit test, but '.' is also let through, so typing 7.5 in the percentage
                // box is accepted.
                if ((Convert.ToInt32(e.KeyChar) < 48 || Convert.ToInt32(e.KeyChar) > 57))
                {
                    if (e.KeyChar.ToString() != "\n" &&
                        e.KeyChar.ToString() != "\b" &&
                        e.KeyChar.ToString() != ".")    //backspace, '.' 키 처리
                        e.Handled = true;
                }
            }
        }

        private void chkGratuityAmount_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts the minimum box and the three amount boxes disabled; this is
            // what enables them, including when loadSet sets the stored flag.
            if (this.chkGratuityAmount.Checked)
            {
                lblMinimumAmount.ForeColor = System.Drawing.Color.OrangeRed;
                txtMinimumAmount.Enabled = true;
                txtGratuityAmount1.Enabled = true;
                txtGratuityAmount2.Enabled = true;
                txtGratuityAmount3.Enabled = true;
                txtMinimumAmount.Focus();

                return;
            }

            lblMinimumAmount.ForeColor = System.Drawing.Color.LightSalmon;
            txtMinimumAmount.Enabled = false;
            txtGratuityAmount1.Enabled = false;
            txtGratuityAmount2.Enabled = false;
            txtGratuityAmount3.Enabled = false;
        }

        private void txtMinimumAmount_TextChanged(object sender, EventArgs e)
        {
            // Keeps the minimum box from ever being empty, so it is saved as "0" at least. Writing
            // "0" raises this event again, but that call does nothing.
            if (txtMinimumAmount.Text == string.Empty)
            {
                txtMinimumAmount.Text = "0";
            }
        }
    }
}
