/*
 * Edits the auto-update server settings: the constructor reads a default server list and an
 * individual server entry from two XML files in the startup folder, binds the list to the combo
 * box, then fills the controls from two BAS_D rows. The defaultSetting field carries the mode
 * through load, combo changes, validation and save: "1" (or empty) means a preset server, anything
 * else means the individual entry with code 999 and an encrypted ID and password. Saving validates
 * the controls, rewrites the individual XML when that mode is active, writes an ini value, and
 * then runs two UPDATE statements. Closing compares the controls against a snapshot taken on Load
 * and after each successful save to decide whether to ask about unsaved changes. The form can also
 * run as a wizard step, where the step saves without messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    public class F_SET_AUTOUPDATE : POSForm, IWizardForm
    {
        /// <summary>
        /// Result of the last SaveAutoUpdate call; btnClose_Click reads it to decide whether to
        /// close after a prompted save.
        /// </summary>
        private bool success = false;

        /// <summary>
        /// Snapshot of control state, taken on Load and again after a successful save, so that only
        /// edits since the last save count as changes.
        /// </summary>
        List<string> currentList;

        private System.ComponentModel.IContainer components = null;
        private POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSPanel pnlCenter;
        private POSLabel label2;
        private POSLabel label3;
        private POSLabel label4;
        private POSLabel label5;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoNotUsed;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoUse;
        private POSTextBox txtUpdateServerUrl;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private POSLabel label6;
        private POSTextBox txtPw;
        private POSTextBox txtId;
        private POSLabel label12;
        private POSLabel label13;
        private POSLabel label10;
        private POSLabel label11;
        private POSLabel label8;
        private POSLabel label9;
        private ComboBox cboServerList;
        private POSLabel label7;
        protected POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;

        /// <summary>
        /// Both data sets are filled in the constructor and must contain an AUTOUPDATE table; the
        /// combo handler and the save path use the first table by index.
        /// </summary>
        DataSet AutoUpdateDefaultDataSet = new DataSet();
        DataSet AutoUpdateIndividualDataSet = new DataSet();
        /// <summary>
        /// Both files are read and written with their schema, so their column types survive a round
        /// trip.
        /// </summary>
        string cuDpath = Path.Combine(System.Windows.Forms.Application.StartupPath, "POPsServerDefault.xml");
        string cuIpath = Path.Combine(System.Windows.Forms.Application.StartupPath, "POPsServerIndividual.xml");
        /// <summary>
        /// Mode flag shared by LoadData, the combo handler, ValidateCheck and the save path: "1" or
        /// empty means a preset server, anything else means the individual entry.
        /// </summary>
        string defaultSetting = string.Empty;

        #region Form Function
        public F_SET_AUTOUPDATE()
        {
            InitializeComponent();

            // Any read failure is rethrown, so the form is not created without both data sets.
            try
            {
                AutoUpdateDefaultDataSet.ReadXml(cuDpath, XmlReadMode.ReadSchema);
                AutoUpdateIndividualDataSet.ReadXml(cuIpath, XmlReadMode.ReadSchema);
            }
            catch
            {
                throw;
            }
            // The list must be bound before LoadData sets SelectedValue, or the combo would have
            // no items to select.
            LoadServerList();
            LoadData();
        }

        private void F_SET_AUTOUPDATE_Load(object sender, EventArgs e)
        {
            currentList = OperationsUtil.GetControl(this);
        }

        #endregion

        #region Function - Load, Save
        private void LoadServerList()
        {
            DataTable dtServerList = new DataTable();
            dtServerList.Columns.Add("CODE");
            dtServerList.Columns.Add("NAME");

            // Copies only CODE and NAME; URLs are looked up again in the data set whenever they
            // are needed.
            foreach (DataRow dr in AutoUpdateDefaultDataSet.Tables["AUTOUPDATE"].Select())
                dtServerList.Rows.Add(dr["CODE"].ToString(), dr["NAME"].ToString());

            this.cboServerList.DataSource = dtServerList;
            this.cboServerList.ValueMember = "CODE";
            this.cboServerList.DisplayMember = "NAME";
        }

        private void LoadData()
        {

            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT * FROM BAS_D ");
            sbQuery.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE IN ('134', '135') ");

            DataTable dtCurrTable = new DataTable();

            // Nothing in the form is changed when the query fails. The second returned row
            // supplies the use flag, and the first row supplies the server code and mode, matching
            // what SaveAutoUpdate writes to 135 and 134.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(),
                    dtCurrTable))
            {
                if (dtCurrTable.Rows[1]["FILED15"].ToString() == "0")
                {
                    this.rdoNotUsed.Checked = true;
                }
                else
                {
                    this.rdoUse.Checked = true;
                }

                // Blank values fall back to defaults: an empty FILED4 gives code "100" and an
                // empty FILED15 gives mode "1", so a fresh row opens on the preset server with
                // code 100.
                string code = dtCurrTable.Rows[0]["FILED4"].ToString() == string.Empty ? "100" : dtCurrTable.Rows[0]["FILED4"].ToString();
                defaultSetting = dtCurrTable.Rows[0]["FILED15"].ToString() == string.Empty ? "1" : dtCurrTable.Rows[0]["FILED15"].ToString();
                DataRow dr = null;
                if (defaultSetting == "1" || defaultSetting == string.Empty)
                {
                    dr = AutoUpdateDefaultDataSet.Tables["AUTOUPDATE"].Select(string.Format("CODE = '{0}'", code))[0];
                    this.txtUpdateServerUrl.Text = dr["URL"].ToString();
                    // Setting SelectedValue can raise cboServerList_SelectedValueChanged, which
                    // refills the URL and resets defaultSetting from the selected row.
                    this.cboServerList.SelectedValue = dr["CODE"].ToString();
                    this.cboServerList.Enabled = true;
                    this.txtId.Text = string.Empty;
                    this.txtPw.Text = string.Empty;
                }
                else
                {
                    dr = AutoUpdateIndividualDataSet.Tables["AUTOUPDATE"].Select(string.Format("CODE = '999'"))[0];
                    this.cboServerList.Enabled = false;
                    this.cboServerList.SelectedValue = dr["CODE"].ToString();
                    this.txtUpdateServerUrl.Text = dr["URL"].ToString();
                    // Stored credentials are encrypted in the XML; empty values are shown as
                    // blanks rather than passed to DecryptString.
                    if (dr["ID"] != null && dr["ID"].ToString() != string.Empty)
                        this.txtId.Text = clsConfig.DecryptString(dr["ID"].ToString(), true);
                    else
                        this.txtId.Text = string.Empty;

                    if (dr["PWD"] != null && dr["PWD"].ToString() != string.Empty)
                        this.txtPw.Text = clsConfig.DecryptString(dr["PWD"].ToString(), true);
                    else
                        this.txtPw.Text = string.Empty;
                }
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            SaveAutoUpdate(true);
        }

        /// <summary>
        /// Returns true only when validation passes and the query succeeds; showMessage is false on
        /// the wizard path, so failures are reported only through the return value.
        /// </summary>
        private bool SaveAutoUpdate(bool showMessage)
        {
            if (ValidateCheck())
            {
                string useAutoUpdate = "0";
                if (this.rdoUse.Checked)
                {
                    useAutoUpdate = "1";
                }

                // With no selection the code falls back to "999", the individual entry.
                string code = this.cboServerList.SelectedValue == null ? "999" : this.cboServerList.SelectedValue.ToString();

                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("UPDATE BAS_D ");
                // Single quotes in the URL are doubled before being placed in the SQL literal; for
                // example, ab'c becomes ab''c.
                sbQuery.AppendLine(string.Format("SET FILED15 = '{0}', FILED4 = N'{1}'",
                                                                                useAutoUpdate,
                                                                                this.txtUpdateServerUrl.Text.Trim().Replace("'", "''")));
                sbQuery.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '135' ");
                sbQuery.AppendLine("");
                sbQuery.AppendLine("UPDATE BAS_D");
                sbQuery.AppendLine(string.Format("SET FILED4 = N'{0}' ", code));
                // Saves the current mode next to the server code, so LoadData can restore the same
                // branch later.
                sbQuery.AppendLine(string.Format("	, FILED15 = N'{0}' ", defaultSetting));
                sbQuery.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '134' ");
                
                if (boolExcuteQuery(sbQuery.ToString(), defaultSetting, code))
                {
                    if (showMessage)
                    {
                        using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1000")))
                        {
                            f_msg.ShowDialog();
                        }
                    }
                    // Retaking the snapshot here makes a later close see no pending changes.
                    currentList = OperationsUtil.GetControl(this);
                    success = true;
                    return true;
                }
                else
                {
                    if (showMessage)
                    {
                        using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1001")))
                        {
                            f_msg.ShowDialog();
                        }
                    }
                    success = false;
                    return false;
                }
            }
            else
            {
                if (showMessage)
                {
                    using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1002")))
                    {
                        f_msg.ShowDialog();
                    }
                }
                success = false;
                return false;
            }
        }

        /// <summary>
        /// In preset mode only the URL is required. In individual mode the URL, ID and password are
        /// checked in that order, and the first empty one gets focus; for example, a filled URL
        /// with an empty ID focuses txtId and returns false.
        /// </summary>
        private bool ValidateCheck()
        {
            bool isSuccess = true;
            if (defaultSetting == "1" || defaultSetting == string.Empty)
            {
                if (this.txtUpdateServerUrl.Text == string.Empty)
                    isSuccess = false;
                else
                    isSuccess = true;
            }
            else
            {
                if (this.txtUpdateServerUrl.Text == string.Empty)
                {
                    this.txtUpdateServerUrl.Focus();
                    isSuccess = false;
                }
                else if (this.txtId.Text == string.Empty)
                {
                    this.txtId.Focus();
                    isSuccess = false;
                }
                else if (this.txtPw.Text == string.Empty)
                {
                    this.txtPw.Focus();
                    isSuccess = false;
                }
                else
                    isSuccess = true;
            }

            return isSuccess;
        }
        #endregion

        /// <summary>
        /// Files are written before the database query runs, so a failed query still leaves the XML
        /// and ini values updated.
        /// </summary>
        private bool boolExcuteQuery(string resultQuery, string defaultSetting, string defaultcode)
        {
            try
            {
                if (!(defaultSetting == "1" || defaultSetting == string.Empty))
                {
                    // Every row with CODE 999 gets the trimmed URL and freshly encrypted
                    // credentials; other rows stay unchanged.
                    for (int i = 0; i < AutoUpdateIndividualDataSet.Tables[0].Rows.Count; i++)
                    {
                        if (AutoUpdateIndividualDataSet.Tables[0].Rows[i]["CODE"].ToString() == "999")
                        {
                            AutoUpdateIndividualDataSet.Tables[0].Rows[i]["URL"] = this.txtUpdateServerUrl.Text.Trim();
                            AutoUpdateIndividualDataSet.Tables[0].Rows[i]["ID"] = clsConfig.EncryptString(this.txtId.Text.Trim(), true);
                            AutoUpdateIndividualDataSet.Tables[0].Rows[i]["PWD"] = clsConfig.EncryptString(this.txtPw.Text.Trim(), true);
                        }
                    }

                    AutoUpdateIndividualDataSet.WriteXml(cuIpath, XmlWriteMode.WriteSchema);
                }
                clsUtil.writeini("UPDATE", "UPDATE SERVER", string.Format("{0}|{1}|{2}", this.txtUpdateServerUrl.Text.Trim(),
                                                                                            defaultSetting,
                                                                                            defaultcode));
            }
            catch
            {
                throw;
            }

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(resultQuery))
            {
                return true;
            }
            return false;
        }

        #region Event

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the comparison returns true, the form closes with Cancel and no prompt;
            // otherwise the user chooses whether to save.
            if (OperationsUtil.GetCompareResult(currentList, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773")
                    , clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (f_msg.ShowDialog() == DialogResult.OK)
                    {
                        // If the save fails, the form stays open so the user can correct the
                        // input.
                        SaveAutoUpdate(true);
                        if (success)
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

        /// <summary>
        /// Acts only when the selected code is present in the default table. Code 999 fills the
        /// fields from the first individual row and enables editing; any other code shows that
        /// row's URL, clears and locks the URL, ID and password, and sets the mode to "1".
        /// </summary>
        private void cboServerList_SelectedValueChanged(object sender, EventArgs e)
        {
            DataRowCollection rowsD = AutoUpdateDefaultDataSet.Tables[0].Rows;
            DataRow drIndividual = AutoUpdateIndividualDataSet.Tables[0].Rows[0];

            for (int idx = 0; idx < rowsD.Count; idx++)
            {
                if (rowsD[idx]["CODE"].ToString() == this.cboServerList.SelectedValue.ToString())
                {
                    if (this.cboServerList.SelectedValue.ToString() == "999")
                    {
                        this.txtUpdateServerUrl.Text = drIndividual["URL"].ToString();
                        // Decryption runs only for non-empty values; empty stored credentials are
                        // shown as blank fields.
                        if (drIndividual["ID"].ToString() == string.Empty || drIndividual["ID"] == null)
                        {
                            this.txtId.Text = string.Empty;
                        }
                        else
                        {
                            this.txtId.Text = clsConfig.DecryptString(drIndividual["ID"].ToString(), true);
                        }

                        if (drIndividual["PWD"] == null || drIndividual["PWD"].ToString() == string.Empty)
                        {
                            this.txtPw.Text = string.Empty;
                        }
                        else
                        {
                            this.txtPw.Text = clsConfig.DecryptString(drIndividual["PWD"].ToString(), true);
                        }

                        // Changing the server here switches the mode that ValidateCheck and the
                        // save path will use.
                        defaultSetting = "0";
                        this.cboServerList.Enabled = true;
                        this.txtUpdateServerUrl.Enabled = true;
                        this.txtId.Enabled = true;
                        this.txtPw.Enabled = true;
                    }
                    else
                    {
                        this.txtUpdateServerUrl.Text = rowsD[idx]["URL"].ToString();
                        this.txtId.Text = string.Empty;
                        this.txtPw.Text = string.Empty;
                        defaultSetting = "1";
                        this.cboServerList.Enabled = true;
                        this.txtUpdateServerUrl.Enabled = false;
                        this.txtId.Enabled = false;
                        this.txtPw.Enabled = false;
                    }
                    this.txtUpdateServerUrl.Focus();
                }
            }
        }

        #endregion

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Default);
        }

        /// <summary>
        /// Prepares the form for embedding in a wizard by hiding its own buttons, moving the
        /// keyboard button to where lblLine was (2 pixels higher), and shrinking the height by the
        /// save button height minus 2; with the 58-pixel button the form loses 56 pixels.
        /// </summary>
        public void ChangeWzForm()
        {
            btnClose.Visible = false;
            btnSave.Visible = false;
            lblLine.Visible = false;
            this.btnKeyboard.Location = new Point(this.lblLine.Location.X, lblLine.Location.Y - 2);
            this.Height -= (btnSave.Height - 2);
        }

        public Form GetFormInstance()
        {
            return this;
        }

        /// <summary>
        /// The wizard step saves silently and passes the result on, so a validation or query
        /// failure is reported only through the return value.
        /// </summary>
        public bool ProcessWizzard()
        {
            if (SaveAutoUpdate(false))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes designer-held components before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the save, close, keyboard, combo and Load handlers. rdoUse
        /// starts checked, the ID and password are limited to 16 characters with the password
        /// masked, and the URL is limited to 128 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_AUTOUPDATE));
            this.label1 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.label7 = new POSLabel();
            this.txtPw = new POSTextBox();
            this.txtId = new POSTextBox();
            this.label12 = new POSLabel();
            this.label13 = new POSLabel();
            this.label10 = new POSLabel();
            this.label11 = new POSLabel();
            this.label8 = new POSLabel();
            this.label9 = new POSLabel();
            this.cboServerList = new ComboBox();
            this.label6 = new POSLabel();
            this.label5 = new POSLabel();
            this.txtUpdateServerUrl = new POSTextBox();
            this.label4 = new POSLabel();
            this.label3 = new POSLabel();
            this.rdoNotUsed = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label2 = new POSLabel();
            this.rdoUse = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(296, 39);
            this.label1.TabIndex = 345;
            this.label1.Tag = "5722";
            this.label1.Text = "Update Server Setting";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(620, 420);
            this.pnlCenter.TabIndex = 342;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.DisableForeColor = Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnSave.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new Point(487, 349);
            this.btnSave.MouseDownForeColor = Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(116, 58);
            this.btnSave.TabIndex = 411;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = Color.Transparent;
            this.pbPanel.BaseColor = Color.Transparent;
            this.pbPanel.Controls.Add(this.label7);
            this.pbPanel.Controls.Add(this.txtPw);
            this.pbPanel.Controls.Add(this.txtId);
            this.pbPanel.Controls.Add(this.label12);
            this.pbPanel.Controls.Add(this.label13);
            this.pbPanel.Controls.Add(this.label10);
            this.pbPanel.Controls.Add(this.label11);
            this.pbPanel.Controls.Add(this.label8);
            this.pbPanel.Controls.Add(this.label9);
            this.pbPanel.Controls.Add(this.cboServerList);
            this.pbPanel.Controls.Add(this.label6);
            this.pbPanel.Controls.Add(this.label5);
            this.pbPanel.Controls.Add(this.txtUpdateServerUrl);
            this.pbPanel.Controls.Add(this.label4);
            this.pbPanel.Controls.Add(this.label3);
            this.pbPanel.Controls.Add(this.rdoNotUsed);
            this.pbPanel.Controls.Add(this.label2);
            this.pbPanel.Controls.Add(this.rdoUse);
            this.pbPanel.LineColor = Color.FromArgb(42, 42, 42);
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new Point(14, 14);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new Size(589, 295);
            this.pbPanel.TabIndex = 406;
            // 
            // label7
            // 
            this.label7.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(35, 132);
            this.label7.Name = "label7";
            this.label7.Size = new Size(69, 21);
            this.label7.TabIndex = 453;
            this.label7.Tag = "";
            this.label7.Text = "Server";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtPw
            // 
            this.txtPw.BASDCODE = "";
            this.txtPw.Font = new Font("Tahoma", 14.25F);
            this.txtPw.Location = new Point(110, 242);
            this.txtPw.MaxLength = 16;
            this.txtPw.Name = "txtPw";
            this.txtPw.NoEnter = false;
            this.txtPw.PasswordChar = '*';
            this.txtPw.Size = new Size(457, 30);
            this.txtPw.TabIndex = 5;
            // 
            // txtId
            // 
            this.txtId.BASDCODE = "";
            this.txtId.Font = new Font("Tahoma", 14.25F);
            this.txtId.Location = new Point(110, 204);
            this.txtId.MaxLength = 16;
            this.txtId.Name = "txtId";
            this.txtId.NoEnter = false;
            this.txtId.Size = new Size(457, 30);
            this.txtId.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(35, 247);
            this.label12.Name = "label12";
            this.label12.Size = new Size(69, 21);
            this.label12.TabIndex = 449;
            this.label12.Tag = "";
            this.label12.Text = "PW";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = Color.Navy;
            this.label13.Location = new Point(25, 255);
            this.label13.Name = "label13";
            this.label13.Size = new Size(4, 4);
            this.label13.TabIndex = 448;
            // 
            // label10
            // 
            this.label10.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(35, 209);
            this.label10.Name = "label10";
            this.label10.Size = new Size(69, 21);
            this.label10.TabIndex = 447;
            this.label10.Tag = "";
            this.label10.Text = "ID";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Navy;
            this.label11.Location = new Point(25, 217);
            this.label11.Name = "label11";
            this.label11.Size = new Size(4, 4);
            this.label11.TabIndex = 446;
            // 
            // label8
            // 
            this.label8.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(35, 170);
            this.label8.Name = "label8";
            this.label8.Size = new Size(69, 21);
            this.label8.TabIndex = 445;
            this.label8.Tag = "";
            this.label8.Text = "URL";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Navy;
            this.label9.Location = new Point(25, 178);
            this.label9.Name = "label9";
            this.label9.Size = new Size(4, 4);
            this.label9.TabIndex = 444;
            // 
            // cboServerList
            // 
            this.cboServerList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboServerList.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboServerList.FormattingEnabled = true;
            this.cboServerList.Location = new Point(110, 128);
            this.cboServerList.Name = "cboServerList";
            this.cboServerList.Size = new Size(457, 31);
            this.cboServerList.TabIndex = 2;
            this.cboServerList.SelectedValueChanged += new EventHandler(this.cboServerList_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.BackColor = Color.Navy;
            this.label6.Location = new Point(25, 140);
            this.label6.Name = "label6";
            this.label6.Size = new Size(4, 4);
            this.label6.TabIndex = 396;
            // 
            // label5
            // 
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.OrangeRed;
            this.label5.Location = new Point(22, 17);
            this.label5.Name = "label5";
            this.label5.Size = new Size(267, 21);
            this.label5.TabIndex = 384;
            this.label5.Tag = "1439";
            this.label5.Text = "Auto Update";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtUpdateServerUrl
            // 
            this.txtUpdateServerUrl.BASDCODE = "";
            this.txtUpdateServerUrl.Font = new Font("Tahoma", 14.25F);
            this.txtUpdateServerUrl.Location = new Point(110, 166);
            this.txtUpdateServerUrl.MaxLength = 128;
            this.txtUpdateServerUrl.Name = "txtUpdateServerUrl";
            this.txtUpdateServerUrl.NoEnter = false;
            this.txtUpdateServerUrl.Size = new Size(457, 30);
            this.txtUpdateServerUrl.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.BackColor = Color.OrangeRed;
            this.label4.Location = new Point(15, 25);
            this.label4.Name = "label4";
            this.label4.Size = new Size(4, 4);
            this.label4.TabIndex = 385;
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.OrangeRed;
            this.label3.Location = new Point(22, 99);
            this.label3.Name = "label3";
            this.label3.Size = new Size(267, 21);
            this.label3.TabIndex = 386;
            this.label3.Tag = "5219";
            this.label3.Text = "Update Server";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rdoNotUsed
            // 
            this.rdoNotUsed.BackColor = Color.Transparent;
            this.rdoNotUsed.CheckedBackgroundImage = null;
            this.rdoNotUsed.CheckedForeColor = Color.Navy;
            this.rdoNotUsed.CheckedIcon = NResource.Radio_on;
            this.rdoNotUsed.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rdoNotUsed.ForeColor = Color.Navy;
            this.rdoNotUsed.Icon = NResource.Radio_off;
            this.rdoNotUsed.LanguageID = "5109";
            this.rdoNotUsed.Location = new Point(214, 43);
            this.rdoNotUsed.Name = "rdoNotUsed";
            this.rdoNotUsed.Size = new Size(174, 28);
            this.rdoNotUsed.TabIndex = 1;
            this.rdoNotUsed.Tag = "";
            this.rdoNotUsed.Text = "No";
            this.rdoNotUsed.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoNotUsed.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoNotUsed.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = Color.OrangeRed;
            this.label2.Location = new Point(15, 107);
            this.label2.Name = "label2";
            this.label2.Size = new Size(4, 4);
            this.label2.TabIndex = 387;
            // 
            // rdoUse
            // 
            this.rdoUse.BackColor = Color.Transparent;
            this.rdoUse.Checked = true;
            this.rdoUse.CheckedBackgroundImage = null;
            this.rdoUse.CheckedForeColor = Color.Navy;
            this.rdoUse.CheckedIcon = NResource.Radio_on;
            this.rdoUse.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rdoUse.ForeColor = Color.Navy;
            this.rdoUse.Icon = NResource.Radio_off;
            this.rdoUse.LanguageID = "5108";
            this.rdoUse.Location = new Point(25, 43);
            this.rdoUse.Name = "rdoUse";
            this.rdoUse.Size = new Size(174, 28);
            this.rdoUse.TabIndex = 0;
            this.rdoUse.TabStop = true;
            this.rdoUse.Tag = "";
            this.rdoUse.Text = "Yes";
            this.rdoUse.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoUse.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoUse.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(575, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 344;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLine.BackColor = Color.Gray;
            this.lblLine.Location = new Point(573, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1, 27);
            this.lblLine.TabIndex = 429;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(519, 7);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 428;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_SET_AUTOUPDATE
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SET_AUTOUPDATE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_SET_AUTOUPDATE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
