/*
 * Edits the point-of-sale decimal-place and round-down settings. On load it reads three BAS_D rows
 * into dtData, shows the stored format string, decimal places, half-rounding flag and round-down
 * value, then fills the decimal combo boxes and adjusts the layout for the current mode. A control
 * snapshot taken by OperationsUtil.GetControl is compared on close to decide whether to offer a
 * save. Saving passes the chosen values to Util.SetPOPsDecimalPlace and reloads the rows, so the
 * snapshot then reflects what was stored.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DorteRel.Helper;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl;
using Util = DorteRel.Helper.Util;
using Models.Enum;
using Models.CSharp;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    public partial class F_USERDEFINE_FORMAT_N : POSForm
    {
        /// <summary>
        /// Rows ordered by BASD_CODE: index 0 is CN/100, index 1 is FM/101 (currency settings) and
        /// index 2 is FM/103 (tax decimals), assuming each query part returns one row.
        /// </summary>
        private DataTable dtData;
        private bool m_success;
        /// <summary>
        /// Baseline of control values; btnClose_Click compares the form against it to detect
        /// unsaved edits.
        /// </summary>
        private List<string> m_currentList = new List<string>();      

        public F_USERDEFINE_FORMAT_N()
        {
            InitializeComponent();
        }

        private void F_USERDEFINE_FORMAT_N_Load(object sender, EventArgs e)
        {
            // LoadData runs before LoadComboBox, so on first load SetData finds the combo boxes
            // still empty and LoadComboBox has to apply the selection again.
            LoadData();
            LoadComboBox();
            LoadModeSettings();
            // Taken last so the baseline includes the combo selections and mode changes made just
            // above.
            m_currentList = OperationsUtil.GetControl(this);
        }

        private void LoadModeSettings()
        {
            // In this mode the form is shortened and the half-rounding and units-format controls
            // are hidden.
            if (PME_Common.CurrentMode == ModeTypeEnum.MT)
            {
                Height = 266;
                chkHalfRounding.Visible = btnUnitsFormat.Visible = false;
            }                
        }

        private void LoadData()
        {
            dtData = new DataTable();

            StringBuilder sQuery = new StringBuilder();
            sQuery.AppendLine("SELECT *");
            sQuery.AppendLine("  FROM BAS_D");
            sQuery.AppendLine(" WHERE BASH_CODE = 'FM'");
            sQuery.AppendLine("   AND BASD_CODE = '101'");
            sQuery.AppendLine("UNION");
            sQuery.AppendLine("SELECT *");
            sQuery.AppendLine("  FROM BAS_D");
            sQuery.AppendLine(" WHERE BASH_CODE = 'FM'");
            sQuery.AppendLine("   AND BASD_CODE = '103'");
            sQuery.AppendLine("UNION");
            sQuery.AppendLine("SELECT *");
            sQuery.AppendLine("  FROM BAS_D");
            sQuery.AppendLine(" WHERE BASH_CODE = 'CN'");
            sQuery.AppendLine("   AND BASD_CODE = '100'");
            sQuery.AppendLine("ORDER BY BASD_CODE");
            // SelectQuery fills dtData and reports success; on failure the exception goes to the
            // caller, and SaveProcess catches it.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sQuery.ToString(), dtData))
            {
                SetData();
                // Resetting the baseline here makes a freshly saved state count as unchanged when
                // closing.
                m_currentList = OperationsUtil.GetControl(this);
            }
            else
            throw new Exception();
        }

        // 소숫점 자릿수를 Combobox에 설정
        private void LoadComboBox()
        {
            // Items "0" to "5" are added as strings, so SelectedItem must be set with the string
            // form of the stored value.
            for (int i = 0; i < 6; i++)
            {
				cbFormat.Items.Add(i.ToString());
				cbTaxFormat.Items.Add(i.ToString());
            }

            cbFormat.SelectedItem = dtData.Rows[1]["FILED3"].ToString();
			cbTaxFormat.SelectedItem = dtData.Rows[2]["FILED3"].ToString();

            
        }

        private void SetData()
        { 
            // Detached so that selecting the stored value keeps the stored format string in
            // lblCurrencyFormat instead of a regenerated one.
            cbFormat.SelectedIndexChanged -= cbFormat_SelectedIndexChanged;	// filed3
			cbFormat.SelectedItem = dtData.Rows[1]["FILED3"].ToString();
			lblCurrencyFormat.Text = dtData.Rows[1]["FILED1"].ToString();	// format string
			cbFormat.SelectedIndexChanged += cbFormat_SelectedIndexChanged;

			cbTaxFormat.SelectedIndexChanged -= cbFormat_SelectedIndexChanged;
			cbTaxFormat.SelectedItem = dtData.Rows[2]["FILED3"].ToString();
			cbTaxFormat.SelectedIndexChanged += cbFormat_SelectedIndexChanged;


			chkHalfRounding.Checked = dtData.Rows[1]["FILED5"].ToString().ToBool();

            // The designer leaves NumericUpDown at its default range of 0 to 100, so a stored
            // value outside it throws here.
            uDownRound.Value = clsUtil.str2int32(dtData.Rows[1]["FILED9"]?.ToString());
            
            if (uDownRound.Value > 0)
            {
                // Setting Checked raises CheckedChanged, which also runs chkUseRoundDown_Click.
                chkUseRoundDown.Checked = true;
                uDownRound.Enabled = true;
            }
        }
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            // No change since the baseline means there is nothing to save, so the form closes as
            // cancelled.
            if (OperationsUtil.GetCompareResult(m_currentList, this))
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            using (F_BAS_MESSAGE F_MSG = new F_BAS_MESSAGE(
                clsConfig.getmsg("1803"),
                clsConfig.getmsg("5773"),
                clsConfig.getmsg("5774"),
                clsConfig.getmsg("1154")
                ))
            
                if (F_MSG.ShowDialog() == DialogResult.OK)
                {
                    // The form stays open when saving fails so the edits are not lost; if the
                    // prompt is declined, the form closes without saving.
                    if (SaveProcess())
                        Close();
                    else
                        using (F_BAS_MESSAGE F_MSG_ERROR = new F_BAS_MESSAGE(
                              clsConfig.getmsg("1099"), //Save
                              clsConfig.getmsg("1001")
                              ))
                            F_MSG_ERROR.ShowDialog();                      
                }
                else
                {
                    Close();
                }
                
            
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Alphabet);
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // A negative index means no decimal place is chosen.
            if (cbFormat.SelectedIndex < 0)
            {
                using (F_BAS_MESSAGE F_MSG = new F_BAS_MESSAGE(
                    clsConfig.getmsg("1244"),
                    clsConfig.getmsg("1002")
                    )) F_MSG.ShowDialog();

                return;
            }                            
            
            SaveProcess();
        }

        private bool SaveProcess()
        {
            // SaveProcess reports the result through its own message box.
            m_success = LocalSaveProcess();

            if (m_success)
                try
                {
                    LoadData();
                    using (F_BAS_MESSAGE F_MSG = new F_BAS_MESSAGE(
                        clsConfig.getmsg("1099"), //Save
                        clsConfig.getmsg("1000")
                        ))
                        F_MSG.ShowDialog();
                    
                }
                catch
                {
                    using (F_BAS_MESSAGE F_MSG = new F_BAS_MESSAGE(
                        clsConfig.getmsg("1309"),
                        clsConfig.getmsg("5433")
                        )) F_MSG.ShowDialog();
                    // A reload failure after a successful write still reports failure to the
                    // caller.
                    return m_success = false;
                }
            else
                using (F_BAS_MESSAGE F_MSG = new F_BAS_MESSAGE(
                    clsConfig.getmsg("1099"), //Save
                    clsConfig.getmsg("1001")
                    ))
                    F_MSG.ShowDialog();

            return m_success;
        }


        private bool LocalSaveProcess()
        {
			// With no selection, 2 decimal places are used.
			int numOfDecimalPlaces = cbFormat.SelectedItem == null ? 2 : Convert.ToInt32(cbFormat.SelectedItem);

            try
            {
				// A round-down value of 0 is passed whenever the round-down option is off,
				// whatever the up-down control shows.
				Util.SetPOPsDecimalPlace(
                numOfDecimalPlaces,
				chkHalfRounding.Checked,
                chkUseRoundDown.Checked ? (int)uDownRound.Value : 0);
                
                return true;
            }
            catch
            {
                return false;
            }
        }

		private void cbFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbFormat.SelectedIndex < 0)
			{
				return;
			}

			// For example, choosing "3" passes 3 to MakeDecimalFormat, and the label shows the
			// resulting pattern.
			string currencyFormatSel = cbFormat.SelectedItem.ToString();
			int decimalPlaces = string.IsNullOrWhiteSpace(currencyFormatSel) ? 2 : clsUtil.str2int32(currencyFormatSel);

			lblCurrencyFormat.Text = Util.MakeDecimalFormat(decimalPlaces);

		}

		private void cbTaxFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbTaxFormat.SelectedIndex < 0)
			{
				return;
			}

			var taxDecimalSel = cbTaxFormat.SelectedItem.ToString();
			var taxDecimalPlaces = string.IsNullOrWhiteSpace(taxDecimalSel) ? 2 : clsUtil.str2int32(taxDecimalSel);
			lblTaxFormat.Text = Util.MakeDecimalFormat(taxDecimalPlaces);

		}

		private void btnUnitsFormat_Click(object sender, EventArgs e)
        {
            using (F_USERDEFINE_UNITSFORMAT F_UNITSFORMAT = new F_USERDEFINE_UNITSFORMAT())
                F_UNITSFORMAT.ShowDialog();
        }

        private void chkUseRoundDown_Click(object sender, EventArgs e)
        {
            if(chkUseRoundDown.Checked)
            {
                    uDownRound.Enabled = true;
            }
            else
            {
                // Resetting to 0 means SetData leaves the option unchecked after a reload.
                uDownRound.Value = 0;
                uDownRound.Enabled = false;
            }
        }

    }

}
