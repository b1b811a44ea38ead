/*
 * Edits the customer-display settings of the current POS terminal, which are stored as two POSUNIT
 * rows keyed by POS_ID. The C00 row holds the model, port, two message lines, HTML address, image
 * refresh rate and serial port properties; the C01 row holds the screen, order and scroll options
 * plus a width and height. The constructor binds the model and port combos and then loads both
 * rows into the controls. The model combo's change handler switches between a compact layout and a
 * taller one that shows the dual-display panel. The Save button, the close prompt and the wizard
 * step all save through updateCDP, which builds the option strings and hands them to
 * LocalSaveProcess to write both rows in one ExecuteQuery call. Serial port properties are edited
 * through the Port Setting dialog and written at once; mUpdateSerialPortSetting carries that
 * string so a later full save writes the same value.
 */
using ZENMETOR.Util;
using DorteRel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Panels;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Buttons;
using System.IO.Ports;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_DISPLAY_N : POSForm,IWizardForm 
    {
        /// <summary>
        /// Snapshot of control values from OperationsUtil.GetControl, taken on Load and again after
        /// each successful save. btnClose_Click compares the form against it to decide whether to
        /// close at once or offer to save.
        /// </summary>
        private List<string> mCurrentList = null;
        private DataTable mDataTable = new DataTable();

        /// <summary>
        /// Result of the last database write; both updateCDP and UpdatePortProperty set it.
        /// </summary>
        private bool mSuccess = false;
        /// <summary>
        /// Default serial settings as eleven comma-separated fields, read by
        /// btnCDP_SetPort_MouseClick in this order: baud rate, parity, data bits, stop bits,
        /// handshake, read buffer, write buffer, RTS enable, DTR enable, discard null, parity
        /// replace. The enum fields are names so Enum.Parse can read them back.
        /// </summary>
        private string mDefaultSerialPortSetting = "9600,None,8,One,None,4096,2048,False,False,False,63";
        /// <summary>
        /// PORTPROPERTY of the C00 row as loaded. The Port Setting dialog replaces it, and
        /// LocalSaveProcess writes it back on every full save.
        /// </summary>
        private string mUpdateSerialPortSetting = string.Empty;
        /// <summary>
        /// Like mLogoPath, holds a C00 column (STR3) that has no control on this form; it is kept
        /// from SetCurrentValue and written back unchanged so a save does not blank it.
        /// </summary>
        private string mStrMovieImage = string.Empty;
        private string mFilePath = string.Empty;
        private string mLogoPath = string.Empty;
        /// <summary>
        /// Form height used when a dual-display model shows pnDualDisplay. The compact layout is
        /// this minus 391, so 768 gives 377; ChangeWzForm replaces it with the shrunken wizard
        /// height.
        /// </summary>
        private int mMaxFormHeight = 768;

        public F_SET_DISPLAY_N()
        {
            InitializeComponent();
            try
            {
                // The order matters. InitSet sets the radio defaults that stay when there is no
                // C01 row. LoadComboList binds the combos before SetCurrentValue sets
                // SelectedValue, which needs ValueMember in place to find the model code. When
                // that changes the selected model, cmbCDPModel_SelectedIndexChanged runs and lays
                // out the form.
                InitSet();
                LoadComboList();
                SetCurrentValue();
            }
            catch
            {
                // Any failure while loading, including a failed query or a missing C00 row,
                // reaches the caller as an Exception with an empty message, so construction does
                // not complete.
                throw new Exception("");
            }
        }

        #region Method

        private void F_SET_DISPLAY_N_Load(object sender, EventArgs e)
        {
            // Taken on Load, after the constructor has filled the controls from the database, so
            // the snapshot holds the stored values rather than the designer defaults.
            mCurrentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// initialization
        /// </summary>
        private void InitSet()
        {
            // The designer already checks these; setting them again makes the first option of each
            // pair the default whenever the C01 row lacks a value.
            rbtResize2ndScr0.Checked = true;
            rdoDispList0.Checked = true;
            rbtLocation0.Checked = true;
        }

        /// <summary>
        /// Setting to initial value from DB
        /// </summary>
        private void SetCurrentValue()
        {
            StringBuilder sb = new StringBuilder();
            // Two SELECTs in one batch fill ds.Tables[0] with this terminal's C00 row and
            // ds.Tables[1] with its C01 row; only the first reads PORTPROPERTY.
            sb.AppendLine("SELECT POSMODEL,PORT,STR1,STR2,STR3,STR4,STR5,STR6, PORTPROPERTY ");
            sb.AppendLine("FROM POSUNIT ");
            sb.AppendLine("WHERE UNITTYPE = 'C00' AND POS_ID = '" + ZENMETOR.Util.clsUtil.getposid() + "' ");

            sb.AppendLine("SELECT POSMODEL,PORT,STR1,STR2,STR3,STR4,STR5,STR6  ");
            sb.AppendLine("FROM POSUNIT	");
            sb.AppendLine("WHERE UNITTYPE = 'C01' AND POS_ID = '" + ZENMETOR.Util.clsUtil.getposid() + "' ");

            DataSet ds = new DataSet();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), ds) == true)
            {
                #region First Table

                // POSMODEL is stored as "MD" plus the code (see updateCDP), so Substring(2) strips
                // that prefix to match the combo's BASD_CODE values.
                if (ds.Tables[0].Rows[0]["POSMODEL"].ToString().Length < 2 || ds.Tables[0].Rows[0]["POSMODEL"].ToString().Substring(2).Trim() == string.Empty)
                {
                    this.cmbCDPModel.SelectedValue = string.Empty;
                }
                else
                {
                    this.cmbCDPModel.SelectedValue = ds.Tables[0].Rows[0]["POSMODEL"].ToString().Substring(2).Trim();
                }

                // PORT holds the port's display name, because updateCDP saves cmbCDPPort.Text. It
                // is therefore restored through Text, which selects the entry with that name,
                // rather than through SelectedValue.
                this.cmbCDPPort.Text = ds.Tables[0].Rows[0]["PORT"].ToString();
                this.txtCDPHigh.Text = ds.Tables[0].Rows[0]["STR1"].ToString();
                this.txtCDPLow.Text = ds.Tables[0].Rows[0]["STR2"].ToString();
                this.mStrMovieImage = ds.Tables[0].Rows[0]["STR3"].ToString();
                this.txtHTML.Text = ds.Tables[0].Rows[0]["STR4"].ToString();
                this.mLogoPath = ds.Tables[0].Rows[0]["STR5"].ToString();
                this.mUpdateSerialPortSetting = ds.Tables[0].Rows[0]["PORTPROPERTY"].ToString();
                // STR6 is clamped into the control's 1 to 1000 range, so "0" becomes 1 and "1500"
                // becomes 1000. A null or non-numeric value makes Convert.ToDecimal throw, which
                // the constructor turns into its empty-message exception.
                nudImageRate.Value = (Convert.ToDecimal(ds.Tables[0].Rows[0]["STR6"]) < nudImageRate.Minimum ? nudImageRate.Minimum : (Convert.ToDecimal(ds.Tables[0].Rows[0]["STR6"]) > nudImageRate.Maximum ? nudImageRate.Maximum : Convert.ToDecimal(ds.Tables[0].Rows[0]["STR6"])));

                #endregion

                #region Second Table

                // With no C01 row, the screen, order and scroll controls keep their InitSet and
                // designer defaults.
                if (ds.Tables[1].Rows.Count == 0)
                {
                    return;
                }

                // Only "1" selects Fullscreen. Any other non-null value leaves rbtResize2ndScr1
                // unchecked, so the Resize option from InitSet stays selected.
                if (ds.Tables[1].Rows[0]["STR1"] != DBNull.Value)
                {
                    rbtResize2ndScr1.Checked = ds.Tables[1].Rows[0]["STR1"].ToString() == "1" ? true : false;
                }

                // "0" is skipped because rdoDispList0 is already checked; "1" checks rdoDispList1
                // (NO).
                if (ds.Tables[1].Rows[0]["STR4"] != DBNull.Value
                    && ds.Tables[1].Rows[0]["STR4"].ToString() != "0")
                {
                    rdoDispList1.Checked = ds.Tables[1].Rows[0]["STR4"].ToString() == "1" ? true : false;
                }

                if (ds.Tables[1].Rows[0]["STR2"] != DBNull.Value)
                {
                    // updateCDP writes STR2 as font name, font size, location flag and scroll
                    // interval, e.g. "Tahoma,20,0,0.5". With fewer than four fields, every scroll
                    // control is left untouched.
                    string[] setting = ds.Tables[1].Rows[0]["STR2"].ToString().Split(new char[] { ',' });

                    if (setting.Length >= 4)
                    {
                        try
                        {
                            // Convert.ToSingle throws on a size that is not a number, so the catch
                            // shows that error and falls back to Tahoma 20.
                            txtScrollFont.Tag = new Font(setting[0], Convert.ToSingle(setting[1]));
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            txtScrollFont.Tag = new Font("Tahoma", 20);
                        }

                        Font font = txtScrollFont.Tag as Font;
                        // The box shows "name,size", e.g. "Tahoma,20", while the Tag keeps the
                        // Font object that updateCDP reads when saving.
                        txtScrollFont.Text = font.Name + "," + font.Size.ToString();

                        // "1" selects Top; any other value leaves Bottom checked.
                        rbtLocation1.Checked = setting[2] == "1" ? true : false;

                        decimal interval = nudInterval.Minimum;
                        // An interval that does not parse or lies outside nudInterval's range
                        // leaves the designer value of 0.5. This avoids the exception
                        // NumericUpDown.Value throws for out-of-range values.
                        if (decimal.TryParse(setting[3], out interval) == true)
                        {
                            if (interval >= nudInterval.Minimum && interval <= nudInterval.Maximum)
                                nudInterval.Value = interval;
                        }
                    }
                }

                if (ds.Tables[1].Rows[0]["STR3"] != DBNull.Value)
                {
                    txtScrollText.Text = ds.Tables[1].Rows[0]["STR3"].ToString();
                }

                #endregion
            }
            else
            {
                throw new Exception("");
            }
        }

        /// <summary>
        /// Load ComBo List
        /// </summary>
        private void LoadComboList()
        {
            StringBuilder sb = new StringBuilder();
            // Both lists begin with a row whose code is '' ('None' or 'Not Set'), and the rest of
            // the form treats index 0 as that unset row. In the model query, ORDER BY applies to
            // the whole UNION and '' sorts ahead of any other code. BASD_CODE is converted to
            // VARCHAR so SelectedValue compares as a string such as "310".
            sb.AppendLine("SELECT '' AS BASD_CODE, 'None' AS NAME								");
            sb.AppendLine("UNION ALL															");
            sb.AppendLine("SELECT CONVERT(VARCHAR, BASD_CODE) AS BASD_CODE,NAME FROM BAS_D		");
            sb.AppendLine("WHERE BASH_CODE = 'MD' AND FILED1 = 'C' ORDER BY BASD_CODE			");

            sb.AppendLine("SELECT '' AS BASD_CODE, 'Not Set' AS NAME							");
            sb.AppendLine("UNION ALL															");
            sb.AppendLine("SELECT CONVERT(VARCHAR, BASD_CODE) AS BASD_CODE,NAME FROM BAS_D		");
            sb.AppendLine("WHERE BASH_CODE = 'MP' AND BASD_CODE <> '100' AND BASD_CODE <> '101'	");

            DataSet ds = new DataSet();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), ds) == true)
            {
                this.cmbCDPModel.DataSource = ds.Tables[0];
                this.cmbCDPModel.DisplayMember = "NAME";
                this.cmbCDPModel.ValueMember = "BASD_CODE";
                this.cmbCDPPort.DataSource = ds.Tables[1];
                this.cmbCDPPort.DisplayMember = "NAME";
                this.cmbCDPPort.ValueMember = "BASD_CODE";
            }
            else
            {
                throw new Exception("");
            }
        }

        /// <summary>
        /// Combo Port StateChanged
        /// </summary>
        private void cmbCDPPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the 'Not Set' row and -1 means nothing is selected; Port Setting is
            // enabled only for a real port.
            if (this.cmbCDPPort.SelectedIndex < 1)
            {
                this.btnCDP_SetPort.Enabled = false;
            }
            else
            {
                this.btnCDP_SetPort.Enabled = true;
            }
        }

        private void cmbCDPModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hidden first so that only model 330 shows the resolution fields; each branch below
            // then sets up the port, message and Save controls it needs.
            resolPanel.Visible = false;
            try
            {
                // Models 310, 320 and 330 show the dual-display panel at full height and disable
                // the port, Port Setting and both message boxes.
                if (cmbCDPModel.SelectedValue.ToString() == "310" || cmbCDPModel.SelectedValue.ToString() == "320" || cmbCDPModel.SelectedValue.ToString() == "330")
                {
                    pnDualDisplay.Visible = true;
                    this.Height = this.mMaxFormHeight;
                    this.CenterToScreen();
                    this.cmbCDPPort.Enabled = false;
                    this.btnCDP_SetPort.Enabled = false;
                    this.txtCDPHigh.Enabled = false;
                    this.txtCDPLow.Enabled = false;

                    if (cmbCDPModel.SelectedValue.ToString() == "330")
                    {
                        resolPanel.Visible = true;
                        // Prefills width and height from clsConfig for C01; LocalSaveProcess saves
                        // these boxes into the C01 row's STR5 and STR6.
                        txtWidth.Text = clsConfig.GetValue("C01", 5);
                        txtHeight.Text = clsConfig.GetValue("C01", 6);
                    }
                    // y 574 places Save below pnDualDisplay, which spans y 176 to 568 inside
                    // pnlCenter.
                    this.btnSave.Location = new Point(this.btnSave.Location.X, 574);
                }
                else
                {
                    if (cmbCDPModel.SelectedValue.ToString() == "300")
                    {
                        // Message length limits depend on the model: 20 characters for 300 and 16
                        // for 305. Other models keep whatever limit was last set.
                        this.txtCDPHigh.MaxLength = 20;
                        this.txtCDPLow.MaxLength = 20;
                        this.cmbCDPPort.Enabled = true;
                    }
                    else if (cmbCDPModel.SelectedValue.ToString() == "305")
                    {
                        this.txtCDPHigh.MaxLength = 16;
                        this.txtCDPLow.MaxLength = 16;
                        this.cmbCDPPort.Enabled = true;
                    }
                    else
                    {
                        // The None model resets the port to index 0 ('Not Set') and locks it, so
                        // updateCDP saves an empty model and an empty port together.
                        if (cmbCDPModel.SelectedIndex < 1)
                        {
                            if (cmbCDPPort.Items.Count > 0)
                            {
                                cmbCDPPort.SelectedIndex = 0;
                            }
                            this.cmbCDPPort.Enabled = false;
                        }
                        else
                        {
                            this.cmbCDPPort.Enabled = true;
                        }
                    }

                    pnDualDisplay.Visible = false;
                    // Compact height is mMaxFormHeight minus 391, e.g. 768 − 391 = 377. That is
                    // enough for pbPanel, which ends at y 170, and the Save button moved to y 175
                    // just below it.
                    this.Height = this.mMaxFormHeight - 391;
                    this.CenterToScreen();
                    // Port Setting is only re-enabled here, for a real port; disabling it is left
                    // to cmbCDPPort_SelectedIndexChanged.
                    if (this.cmbCDPPort.SelectedIndex > 0)
                    {
                        this.btnCDP_SetPort.Enabled = true;
                    }
                    this.txtCDPHigh.Enabled = true;
                    this.txtCDPLow.Enabled = true;
                    this.btnSave.Location = new Point(this.btnSave.Location.X, 175);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the layout switch is shown in a dialog instead of propagating
                // out of the handler.
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    frm.ShowDialog();
                }
            }
        }

        private void btnPickFont_MouseClick(object sender, MouseEventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.FontMustExist = true;
            fd.ShowColor = false;
            fd.ShowEffects = false;

            // Opens on the current scroll font when one is stored in Tag.
            if (txtScrollFont.Tag is Font)
            {
                fd.Font = txtScrollFont.Tag as Font;
            }

            if (fd.ShowDialog() == DialogResult.OK)
            {
                // Tag keeps the chosen Font with its real size for saving. The box itself switches
                // only to the chosen family at its own size, so picking Arial 36 shows "Arial,36"
                // in Arial at 14.25 points and the box keeps its height.
                this.txtScrollFont.Tag = fd.Font;

                txtScrollFont.Font = new Font(fd.Font.Name, this.txtScrollFont.Font.Size, FontStyle.Regular);
                txtScrollFont.Text = txtScrollFont.Font.Name + "," + fd.Font.Size.ToString();
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Saves only after the user confirms with OK.
            using (F_BAS_MESSAGE frmRight = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1236"), MsgBtn.OKCANCEL))
            {
                if (frmRight.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // updateCDP reports success or failure in its own dialog. getContents on
                    // F_MAIN_N.fdual then runs either way, and any exception from it is ignored so
                    // it cannot disturb the saved result.
                    this.updateCDP(true);
                    try
                    {
                        PrinoVio.F_MAIN_N.fdual.getContents();
                    }
                    catch { }
                }
                else
                {
                    return;
                }
            }
        }

        private bool updateCDP(bool _showResultMessage)
        {
            string posModel, port, scrolloption, screenoption, order;

            // Index 0 in either combo means unset and gives an empty string. Otherwise a model
            // code such as "310" becomes "MD310", and the port uses its display text, matching how
            // SetCurrentValue restores it.
            posModel = (this.cmbCDPModel.SelectedIndex < 1 ? string.Empty : "MD" + this.cmbCDPModel.SelectedValue.ToString());
            port = (this.cmbCDPPort.SelectedIndex < 1 ? string.Empty : this.cmbCDPPort.Text.Trim());

            if (string.IsNullOrEmpty(posModel) == true
                || string.IsNullOrEmpty(port) == true)
            {
                mUpdateSerialPortSetting = string.Empty;
            }
            else if (string.IsNullOrEmpty(mUpdateSerialPortSetting) == true)
            {
                // Choosing both a model and a port fills in the default serial settings only
                // when none are stored, keeping values stored earlier through Port Setting.
                // Clearing either one stores an empty PORTPROPERTY.
                mUpdateSerialPortSetting = mDefaultSerialPortSetting;
            }

            // The Tag holds a Font once SetCurrentValue or the font dialog has stored one. Without
            // it, the form's own font family is used at size 20, e.g. "Tahoma,20".
            if (this.txtScrollFont.Tag != null
                && this.txtScrollFont.Tag is Font)
            {
                Font font = this.txtScrollFont.Tag as Font;
                scrolloption = font.Name + "," + font.Size.ToString();
            }
            else
            {
                scrolloption = this.Font.Name + ",20";
            }

            // Completes the four-field STR2 layout that SetCurrentValue reads back: "0" for Bottom
            // or "1" for Top, then the interval, e.g. "Tahoma,20,0,0.5".
            scrolloption += (this.rbtLocation0.Checked ? ",0" : ",1");

            scrolloption = scrolloption + "," + this.nudInterval.Value.ToString();

            // "1" stands for Fullscreen and for NO respectively, matching the checks in
            // SetCurrentValue.
            screenoption = this.rbtResize2ndScr1.Checked ? "1" : "0";
            order = this.rdoDispList1.Checked ? "1" : "0";

            mSuccess = LocalSaveProcess(posModel, port, scrolloption, screenoption, order);

            if (mSuccess == true)
            {
                if (_showResultMessage == true)
                {
                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1000")))
                    {
                        frm.ShowDialog();
                    }
                }

                // On success, clsConfig.init is called and the change snapshot is retaken, so
                // closing right after a save does not prompt again.
                clsConfig.init();

                mCurrentList = OperationsUtil.GetControl(this);
            }
            else
            {
                if (_showResultMessage == true)
                {
                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("5638")))
                    {
                        frm.ShowDialog();
                    }
                }
            }

            return mSuccess;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private bool LocalSaveProcess(string _posmodel, string _port, string _scrolloption, string _screenoption, string _order)
        {
            // Both statements go to ExecuteQuery together as one list, and its bool result is what
            // updateCDP reports.
            List<string> updateList = new List<string>();

            StringBuilder updateSB = new StringBuilder();
            // The C00 row is only updated here, never inserted, so a terminal without one gets no
            // C00 change.
            updateSB.AppendLine("UPDATE POSUNIT SET POSMODEL = '" + _posmodel + "'");
            updateSB.AppendLine("					,PORT =N'" + EscapeSql(_port) + "'");
            updateSB.AppendLine("					,STR1 = N'" + EscapeSql(txtCDPHigh.Text.Trim()) + "'");
            updateSB.AppendLine("					,STR2 = N'" + EscapeSql(txtCDPLow.Text.Trim()) + "'");
            updateSB.AppendLine("					,STR3 = N'" + EscapeSql(mStrMovieImage) + "'");
            updateSB.AppendLine("					,STR4 = N'" + EscapeSql(txtHTML.Text.Trim()) + "'");
            updateSB.AppendLine("					,STR5 = N'" + EscapeSql(mLogoPath) + "'");
            // STR6 holds the image refresh rate; STR3 and STR5 write back the values kept from
            // loading.
            updateSB.AppendLine("					,STR6 = N'" + nudImageRate.Value.ToString() + "'");
            updateSB.AppendLine("					,PORTPROPERTY = N'" + EscapeSql(mUpdateSerialPortSetting) + "'");
            updateSB.AppendLine("WHERE POS_ID = '" + clsUtil.getposid() + "'");
            updateSB.AppendLine("AND UNITTYPE = 'C00'");

            updateList.Add(updateSB.ToString());

            StringBuilder sb = new StringBuilder();
            // The C01 row is inserted when missing and updated otherwise. The placeholders are {0}
            // terminal id, {1} screen option, {2} scroll option, {3} scroll text, {4} order, {5}
            // width and {6} height; SetCurrentValue reads back STR1 to STR4.
            sb.AppendLine("IF (SELECT COUNT(*) FROM POSUNIT WHERE POS_ID = '{0}' AND UNITTYPE = 'C01') = 0 ");
            sb.AppendLine("	INSERT INTO POSUNIT (POS_ID, UNITTYPE, STR1, STR2, STR3, STR4, STR5, STR6)   ");
            sb.AppendLine("	SELECT '{0}', 'C01', N'{1}', N'{2}', N'{3}', N'{4}', '{5}', '{6}' ");
            sb.AppendLine(" ELSE ");
            sb.AppendLine("    UPDATE POSUNIT ");
            sb.AppendLine("    SET STR1 = N'{1}', STR2 = N'{2}', STR3 = N'{3}', STR4 = N'{4}', STR5 = '{5}', STR6 = '{6}' ");
            sb.AppendLine("    WHERE POS_ID = '{0}' AND UNITTYPE = 'C01'	");

            // User text is passed as Format arguments rather than placed in the format string, so
            // braces in it are copied as they are; EscapeSql doubles its quotes.
            string query2 = string.Format(sb.ToString(), new object[] { ZENMETOR.Util.clsUtil.getposid() ,_screenoption, EscapeSql(_scrolloption), EscapeSql(txtScrollText.Text.Trim()), _order, EscapeSql(txtWidth.Text.Trim()), EscapeSql(txtHeight.Text.Trim()) });

            updateList.Add(query2);

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(updateList);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When GetCompareResult returns true, the form closes with Cancel at once; otherwise
            // the user is asked whether to save.
            if (OperationsUtil.GetCompareResult(mCurrentList, this) == true)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE frmRight = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (frmRight.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // OK saves with result messages and closes with OK only if the save
                        // succeeded, so a failed save leaves the form open. Any other answer
                        // closes with Cancel without saving.
                        if (updateCDP(true) == true)
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            this.Close();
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

        #endregion

        #region Edit Playlist

        private void btnPlayList_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Opens the playlist editor modally; any exception from it is shown in a message
                // dialog.
                F_SET_PLAYLIST frm = new F_SET_PLAYLIST();
                frm.ShowDialog();
            }
            catch (Exception err)
            {
                using (F_BAS_MESSAGE frmerr = new F_BAS_MESSAGE("Error", err.Message))
                {
                    frmerr.ShowDialog();
                }
            }
        }

        #endregion

        #region Property SET

        private void btnCDP_SetPort_MouseClick(object sender, MouseEventArgs e)
        {
            // Empty port text shows a message instead of opening the dialog.
            if (string.IsNullOrEmpty(cmbCDPPort.Text.Trim()) == true)
            {
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))
                {
                    frm.ShowDialog();
                }
            }
            else
            {
                // The properties are read again from the C00 row in the database, not from
                // mUpdateSerialPortSetting, so the dialog opens on the stored value. An empty
                // value falls back to mDefaultSerialPortSetting.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT UNITTYPE,POSMODEL,PORT,STR1,STR2,STR3,STR4,STR5,STR6, PORTPROPERTY ");
                sb.AppendLine("FROM POSUNIT ");
                sb.AppendLine("WHERE UNITTYPE = 'C00' AND POS_ID = '" + ZENMETOR.Util.clsUtil.getposid() + "' ");

                DataTable dt = new DataTable();
                if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt) == true)
                {
                    string property = "";
                    if (dt.Rows[0]["PORTPROPERTY"].ToString() == "" || dt.Rows[0]["PORTPROPERTY"].ToString() == null)
                        property = mDefaultSerialPortSetting;
                    else
                        property = dt.Rows[0]["PORTPROPERTY"].ToString();
                    // Needs at least eleven fields in the mDefaultSerialPortSetting order. The
                    // enum fields must be names such as None or One, which is how
                    // UpdatePortProperty writes them through ToString.
                    string[] Setting = property.Split(new char[] { ',' });

                    int baudrate = int.Parse(Setting[0]);
                    Parity parity = (Parity)Enum.Parse(typeof(Parity), Setting[1]);
                    int databit = int.Parse(Setting[2]);
                    StopBits stopBit = (StopBits)Enum.Parse(typeof(StopBits), Setting[3]);
                    Handshake handshake = (Handshake)Enum.Parse(typeof(Handshake), Setting[4]);
                    int readBuffer = int.Parse(Setting[5]);
                    int writeBuffer = int.Parse(Setting[6]);
                    bool rtsEnable = bool.Parse(Setting[7]);
                    bool dtrEnable = bool.Parse(Setting[8]);
                    bool discardNull = bool.Parse(Setting[9]);
                    int ParityReplace = int.Parse(Setting[10]);

                    F_SET_PORTPROPERTY.PortProperty crtCOMSetting = new F_SET_PORTPROPERTY.PortProperty(baudrate, parity, databit, stopBit, handshake, readBuffer, writeBuffer, rtsEnable, dtrEnable, discardNull, ParityReplace);
                    // Any dialog result other than Cancel takes the edited properties and writes
                    // them at once to the row with the UNITTYPE just read.
                    using (F_SET_PORTPROPERTY frm = new F_SET_PORTPROPERTY(crtCOMSetting))
                        if (frm.ShowDialog() != DialogResult.Cancel)
                        {
                            crtCOMSetting = frm.GetPortProperty();
                            UpdatePortProperty(crtCOMSetting, dt.Rows[0]["UNITTYPE"].ToString());
                        }
                }
            }
        }

        private void UpdatePortProperty(F_SET_PORTPROPERTY.PortProperty _portProperty, string _unitType)
        {
            StringBuilder updatePortProperty = new StringBuilder();
            // Writes the eleven fields in the same order the reader parses them; enums and bools
            // give their names through ToString, so the defaults reproduce
            // "9600,None,8,One,None,4096,2048,False,False,False,63".
            updatePortProperty.Append(_portProperty.baudRate.ToString() + ",");
            updatePortProperty.Append(_portProperty.parity.ToString() + ",");
            updatePortProperty.Append(_portProperty.dataBit.ToString() + ",");
            updatePortProperty.Append(_portProperty.stopBit.ToString() + ",");
            updatePortProperty.Append(_portProperty.handshake.ToString() + ",");
            updatePortProperty.Append(_portProperty.readBuffer.ToString() + ",");
            updatePortProperty.Append(_portProperty.writeBuffer.ToString() + ",");
            updatePortProperty.Append(_portProperty.rtsEnable.ToString() + ",");
            updatePortProperty.Append(_portProperty.dtrEnable.ToString() + ",");
            updatePortProperty.Append(_portProperty.discardNull.ToString() + ",");
            updatePortProperty.Append(_portProperty.parityReplace);

            // The result is reported in a message dialog either way.
            mSuccess = LocalPropertySave(updatePortProperty, _unitType);

            if (mSuccess == true)
            {
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    frm.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    frm.ShowDialog();
                }
            }
        }

        private bool LocalPropertySave(StringBuilder _sbProperty, string _unitType)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE POSUNIT SET PORTPROPERTY = '" + _sbProperty + "' WHERE POS_ID = '" + ZENMETOR.Util.clsUtil.getposid() + "' AND UNITTYPE = '" + _unitType + "'");
            // Assigned before the update runs, so the in-memory string holds the new properties
            // whatever the result. A later updateCDP then writes this same string to PORTPROPERTY
            // rather than an older one.
            this.mUpdateSerialPortSetting = _sbProperty.ToString();
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(sb.ToString());
        }


        #endregion

        #region CLICK EVENTS

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK();
        }

        #endregion CLICK EVENTS

        #region WIZZARD

        public void ChangeWzForm()
        {

            // Saving then goes through ProcessWizzard, so Close, Save and the footer are hidden,
            // and the keyboard button moves to where the divider line was.
            btnClose.Visible = false;
            btnSave.Visible = false;
            posPanel11.Visible = false;
            lblLine.Visible = false;
            btnKeyboard.Location = new Point(lblLine.Location.X, lblLine.Location.Y - 2);
            // pnlCenter grows by 60 (55 for the footer plus 5) to take the footer's space, and the
            // form shrinks by 55 + 5 + 58 + 5 = 123.
            pnlCenter.Height += posPanel11.Height + 5;

            this.Height -= posPanel11.Height + 5 + btnSave.Height + 5;
            // The shrunken height becomes the full height for later model changes. For example,
            // 768 − 123 = 645, which makes the compact layout 645 − 391 = 254.
            this.mMaxFormHeight = Height;
        }

        public Form GetFormInstance()
        {
            return this;
        }

        public bool ProcessWizzard()
        {
            // Saves without the result dialogs; only a failure is reported, and false goes back to
            // the caller.
            if (updateCDP(false))
                return true;
            else
            {
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    frm.ShowDialog();
                }
            }
            return false;
        }

        #endregion

        private void btnHTML_MouseClick(object sender, MouseEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            dlg.Filter = "HTML Files|*.htm;*.html;*.xml|All Files|*.*";
            // Cancelling the dialog clears txtHTML rather than keeping its previous text.
            if (dlg.ShowDialog() == DialogResult.OK)
                txtHTML.Text = dlg.FileName;
            else
                txtHTML.Text = "";
        }

    }
}
