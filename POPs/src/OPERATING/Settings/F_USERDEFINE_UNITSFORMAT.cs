/*
 * Lets the user pick a measurement unit, see its stored format string and choose 0 to 5 decimal
 * places, then write the new format back through SettingsRepository. Load fills the digit list and
 * then binds the units table, whose selection change calls SetData to copy the unit's FILED3 digit
 * and FILED2 format from dtData into the controls. Changing the digit rebuilds the preview with
 * MakeFormat. Saving goes SaveProcess, MakeFormat, LocalSaveProcess, then LoadData again.
 * m_currentList holds a snapshot of control values that closing compares against to decide whether
 * to ask about unsaved changes.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using Models;

namespace POPs.OPERATING.Settings
{
    public class F_USERDEFINE_UNITSFORMAT : POSForm
    {
        /// <summary>
        /// Unit rows bound to cboUnit; SetData searches them by ID, and each LoadData replaces the
        /// table.
        /// </summary>
        private DataTable dtData;
        /// <summary>
        /// Result of the most recent SaveProcess, which also returns it.
        /// </summary>
        private bool m_success;
        /// <summary>
        /// Control snapshot from OperationsUtil.GetControl, taken on load and after every LoadData;
        /// btnClose_Click compares the form against it.
        /// </summary>
        List<string> m_currentList = new List<string>();

        public F_USERDEFINE_UNITSFORMAT()
        {
            InitializeComponent();
        }

        #region ------------- EVENTS -------------

        private void F_USERDEFINE_UNITSFORMAT_Load(object sender, EventArgs e)
        {
            LoadComboBox();

            // Loading the units after the digit list lets the first unit's binding select a digit
            // that already exists.
            LoadData();

            //Operation Log
            m_currentList = OperationsUtil.GetControl(this);
        }


        #endregion

        #region ------------- FUNCTIONS -------------


        /// <summary>
        /// Replaces the unit table and rebinds it, which resets the unit selection and so runs
        /// SetData through cboUnit_SelectedIndexChanged.
        /// </summary>
        private void LoadData()
        {
            dtData = SettingsRepository.GetUnits(false);
            cboUnit.DataSource = dtData;
            // The table must have ID and NAME columns; if one is missing, Columns returns null and
            // the ColumnName access throws.
            cboUnit.ValueMember = dtData.Columns["ID"].ColumnName;
            cboUnit.DisplayMember = dtData.Columns["NAME"].ColumnName;

            //Operation Log
            m_currentList = OperationsUtil.GetControl(this);

        }

        /// <summary>
        /// Items are appended without clearing, so this runs once per form, from Load only.
        /// </summary>
        private void LoadComboBox()
        {
            // Offers 0 to 5 decimal places as strings, so they match the digit text read from
            // FILED3.
            for (int i = 0; i < 6; i++)
            {
                cbFormat.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Copies the selected unit's stored digit and format string into cbFormat and
        /// lblUnitFormat. The label shows the stored FILED2 text rather than one rebuilt by
        /// MakeFormat, and the handler is re-attached at the end so user changes still update the
        /// preview.
        /// </summary>
        private void SetData()
        {
            // cboUnit_SelectedIndexChange 발생시 내부함수 호출 방지용
            cbFormat.SelectedIndexChanged -= cbFormat_SelectedIndexChanged;

            // Rows are matched on the text of ID against the text of the selected value; when no
            // row matches, both digit and format are null.
            string digit = dtData.Rows.OfType<DataRow>()
                                   .Where(m => m["ID"]?.ToString() == this.cboUnit.SelectedValue?.ToString())
                                   .Select(m => m["FILED3"]?.ToString())
                                   .FirstOrDefault();

            string format = dtData.Rows.OfType<DataRow>()
                                   .Where(m => m["ID"]?.ToString() == this.cboUnit.SelectedValue?.ToString())
                                   .Select(m => m["FILED2"].ToString())
                                   .FirstOrDefault();

            // A unit with no stored digit falls back to index 0, which is zero decimal places.
            if (!string.IsNullOrWhiteSpace(digit))
            {
                // The stored text must equal an item exactly, so "2" selects the third item.
                cbFormat.SelectedItem = digit;
            }
            else
            {
                cbFormat.SelectedIndex = 0;
            }

            // A null format leaves the label empty.
            lblUnitFormat.Text = format;

            cbFormat.SelectedIndexChanged += cbFormat_SelectedIndexChanged;
        }

        #endregion

        #region ------------- CONTROL EVENTS -------------

        private void btnClose_Click(object sender, EventArgs e)
        {
            // A true result means the controls match the snapshot taken after the last load or
            // save, so the dialog closes without a prompt.
            if (OperationsUtil.GetCompareResult(m_currentList, this))
            {
                // Only this unchanged path sets a DialogResult; the other paths just call Close.
                DialogResult = DialogResult.Cancel; 
                this.Close();
                return;
            }
            else
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    // OK saves and closes only if saving succeeds; on failure the dialog stays
                    // open. Any other answer discards the changes and closes.
                    if (msg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (SaveProcess())
                        {
                            this.Close();
                        }
                        else
                        {
                            using (F_BAS_MESSAGE msgError = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1001")))
                            {
                                msgError.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// The button is created with Visible = false in InitializeComponent.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Numeric);
        }

        /// <summary>
        /// Handles MouseClick rather than Click, as wired in InitializeComponent.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Saving is refused until a format is chosen; the close path's save falls back to 2
            // decimal places instead.
            if(cbFormat.SelectedIndex < 0)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1002")))
                {
                    msg.ShowDialog();
                }

                return;
            }

            SaveProcess();
        }
        #endregion

        #region --------------- OPERATION FUNCTION ---------------

        /// <summary>
        /// Returns true only when the update was written and the reload and message both succeeded.
        /// Example: selecting "3" builds "#,##0.000" and saves DecimalPlaces = 4.
        /// </summary>
        private bool SaveProcess()
        {
            // Only reached with nothing selected from the close path, since btnSave_MouseClick
            // rejects that case.
            string digit = this.cbFormat.SelectedItem?.ToString() ?? "2";
            string format = MakeFormat(digit);
            m_success = LocalSaveProcess(format);

            if (m_success)
            {
                try
                {
                    // Reloading rebinds cboUnit, so SetData runs again from the saved row and the
                    // snapshot of control values is retaken. Closing afterwards then counts as
                    // unchanged.
                    LoadData();

                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1000")))
                    {
                        msg.ShowDialog();
                    }
                }
                catch
                {
                    // A failure while reloading or reporting is treated as a failed save, even
                    // though the update has already been written.
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5433")))
                    {
                        msg.ShowDialog();
                    }

                    m_success = false;
                    return m_success;
                }
            }
            else
            {
                // LocalSaveProcess returned false, so nothing was reloaded and the snapshot is
                // still the old one.
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1001")))
                {
                    msg.ShowDialog();
                }
            }

            return m_success;
        }

        /// <summary>
        /// Any exception from building or writing the unit is swallowed and becomes false, leaving
        /// the caller to show the failure message.
        /// </summary>
        private bool LocalSaveProcess(string format)
        {
            try
            {
                // When nothing is selected the count falls back to 2, which saves DecimalPlaces =
                // 3 and leaves Format to whatever the caller built.
                int iFormat = cbFormat.SelectedItem == null ? 2 : Convert.ToInt32(cbFormat.SelectedItem);

                MeasurementUnit measurementUnit = new MeasurementUnit();
                // With no unit selected, UnitCode is null.
                measurementUnit.UnitCode = cboUnit.SelectedValue?.ToString();
                measurementUnit.Format = format;
                // The stored value is one more than the selected count: picking 2 saves
                // DecimalPlaces = 3, while Format keeps exactly two zeros.
                measurementUnit.DecimalPlaces = iFormat + 1;
                SettingsRepository.UpdateMeasurementUnitFormat(measurementUnit);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        private string MakeFormat(string digit)
        {

            // The digit comes from the combo items "0" to "5", so int.Parse only ever sees a
            // number in that range here.
            int iFigits = int.Parse(digit);
            string digit2 = string.Empty;
            for (int i = 0; i < iFigits; i++)
            {
                // Appends one zero per decimal place, so 0 adds nothing and 5 adds five.
                digit2 += "0";

            }
            // Zero digits gives "#,##0." with a trailing dot; 3 gives "#,##0.000", so 1234.5
            // displays as 1,234.500.
            return $"#,##0.{digit2}";
        }

        /// <summary>
        /// Updates only the preview label; nothing is saved until SaveProcess runs.
        /// </summary>
        private void cbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, and SelectedItem would then be
            // null.
            if (cbFormat.SelectedIndex < 0) return;

            string digit =  cbFormat.SelectedItem.ToString();
            
            this.lblUnitFormat.Text = MakeFormat(digit);
        }
        private void cboUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the DataSource is being bound, SelectedValue can still be a DataRowView rather
            // than the ID, so SetData runs only once it is a string.
            if (cboUnit.SelectedValue.GetType() == typeof(string))
                SetData();
        }

        #endregion

        #region ------------- DESIGNER -------------

        private System.ComponentModel.IContainer components = null;
        private POSPanel pnlCenter;
        protected POSLabel lblLine;
        private PBIconButton btnClose;
        private POSLabel lblTitle;
        private PBBImgButton btnKeyboard;
        private POSLabel lblFormatTitle;
        private POSLabel label9;
        private POSLabel lblCurrencyFormatTitle;
        private POSLabel label3;
        private POSLabel lblUnitFormat;
        private PBBImgButton btnSave;
        private System.Windows.Forms.ComboBox cbFormat;
        private System.Windows.Forms.ComboBox cboUnit;
        private POSLabel posLabel1;
        private POSLabel posLabel2;

        /// <summary>
        /// Disposes the designer component container, when there is one, before the base form.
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
        /// Builds the panel, labels, both combo boxes and buttons, and wires Load, both
        /// SelectedIndexChanged handlers, btnSave's MouseClick and btnClose's and btnKeyboard's
        /// Click. lblUnitFormat starts as "#,##0.000" until SetData replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_USERDEFINE_UNITSFORMAT));
            this.pnlCenter = new POSPanel();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.posLabel1 = new POSLabel();
            this.posLabel2 = new POSLabel();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.btnSave = new PBBImgButton();
            this.lblUnitFormat = new POSLabel();
            this.lblCurrencyFormatTitle = new POSLabel();
            this.label3 = new POSLabel();
            this.lblFormatTitle = new POSLabel();
            this.label9 = new POSLabel();
            this.lblLine = new POSLabel();
            this.btnClose = new PBIconButton();
            this.lblTitle = new POSLabel();
            this.btnKeyboard = new PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.cboUnit);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.cbFormat);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.lblUnitFormat);
            this.pnlCenter.Controls.Add(this.lblCurrencyFormatTitle);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.lblFormatTitle);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(620, 255);
            this.pnlCenter.TabIndex = 461;
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.cboUnit.ForeColor = System.Drawing.Color.Red;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.Location = new System.Drawing.Point(397, 21);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(191, 31);
            this.cboUnit.TabIndex = 418;
            this.cboUnit.SelectedIndexChanged += new System.EventHandler(this.cboUnit_SelectedIndexChanged);
            // 
            // posLabel1
            // 
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(39, 28);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(352, 21);
            this.posLabel1.TabIndex = 416;
            this.posLabel1.Tag = "1605";
            this.posLabel1.Text = "Unit";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(30, 36);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 417;
            // 
            // cbFormat
            // 
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.cbFormat.ForeColor = System.Drawing.Color.Red;
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Location = new System.Drawing.Point(397, 111);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(191, 31);
            this.cbFormat.TabIndex = 415;
            this.cbFormat.SelectedIndexChanged += new System.EventHandler(this.cbFormat_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(472, 171);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 411;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // lblUnitFormat
            // 
            this.lblUnitFormat.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblUnitFormat.ForeColor = System.Drawing.Color.Navy;
            this.lblUnitFormat.Location = new System.Drawing.Point(265, 72);
            this.lblUnitFormat.Name = "lblUnitFormat";
            this.lblUnitFormat.Size = new System.Drawing.Size(323, 21);
            this.lblUnitFormat.TabIndex = 365;
            this.lblUnitFormat.Tag = "";
            this.lblUnitFormat.Text = "#,##0.000";
            this.lblUnitFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrencyFormatTitle
            // 
            this.lblCurrencyFormatTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrencyFormatTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblCurrencyFormatTitle.Location = new System.Drawing.Point(39, 72);
            this.lblCurrencyFormatTitle.Name = "lblCurrencyFormatTitle";
            this.lblCurrencyFormatTitle.Size = new System.Drawing.Size(352, 21);
            this.lblCurrencyFormatTitle.TabIndex = 363;
            this.lblCurrencyFormatTitle.Tag = "6658";
            this.lblCurrencyFormatTitle.Text = "Unit Format String";
            this.lblCurrencyFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(30, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 364;
            // 
            // lblFormatTitle
            // 
            this.lblFormatTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblFormatTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblFormatTitle.Location = new System.Drawing.Point(39, 118);
            this.lblFormatTitle.Name = "lblFormatTitle";
            this.lblFormatTitle.Size = new System.Drawing.Size(352, 21);
            this.lblFormatTitle.TabIndex = 361;
            this.lblFormatTitle.Tag = "5792";
            this.lblFormatTitle.Text = "No. of Decimal Places";
            this.lblFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(30, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 362;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(576, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 463;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(578, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 460;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(12, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(443, 32);
            this.lblTitle.TabIndex = 459;
            this.lblTitle.Tag = "5790";
            this.lblTitle.Text = "Units of measurement format";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(522, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 462;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Visible = false;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // F_USERDEFINE_UNITSFORMAT
            // 
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(640, 315);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnKeyboard);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_USERDEFINE_UNITSFORMAT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_USERDEFINE_UNITSFORMAT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
