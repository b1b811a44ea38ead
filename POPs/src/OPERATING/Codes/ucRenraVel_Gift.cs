/*
 * A settings panel for one gift-card merchant record, stored as the VN/200 row of bas_d, that can
 * also copy that record into the CF/144 row to mark it as the active processor. Initialize fills
 * the text boxes and the radio button from the database; the constructor only builds the controls.
 * Save reads the current CF144 code and the VN200 row count, and passes them to
 * Local_SaveToDatabase. That method inserts or updates VN200, then writes or clears CF144
 * depending on the radio button, and shows a result dialog.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
    public class ucRenraVel_Gift : UserControl
    {

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        private Label label1;

        private Label labelProcessor;

        private Label label19;

        private Label label2;

        private Label label10;

        private Label label13;

        private Label label22;

        public ZENMETOR.Util.POSMaskEdit textBoxMerchantName;

        public ZENMETOR.Util.POSMaskEdit textBoxMerchantID;

        /// <summary>
        /// Only Initialize sets this false. Clicking a lone radio button checks it but cannot clear
        /// it, and the designer starts it checked.
        /// </summary>
        public RadioButton rdoProcessor;

        private RENRAVEL.CustomControl.Buttons.PBBImgButton buttonSave;

        /// <summary>
        /// Builds the controls only. The fields stay empty and the radio stays checked until
        /// Initialize is called.
        /// </summary>
        public ucRenraVel_Gift()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            // Used only to carry the loaded processor code from the loop to the radio-button check
            // below.
            POSInputData_Gift objData = new POSInputData_Gift();
            string vnCFCode = ZENMETOR.Util.clsConfig.codevals("CF144", 1);
            ArrayList dbValues = new ArrayList();
            // Each row comes back as a string array in select order: processor code, merchant
            // name, merchant ID.
            ZENMETOR.Util.clsDBProcess.DBSelect("select filed1, filed2, filed3 from bas_d where bash_code = 'VN' and basd_code = '200'", dbValues, true, false);
            // With no rows the text boxes keep whatever text they already had.
            if (dbValues.Count > 0)
            {
                foreach (string[] row in dbValues)
                {
                    objData.ProcessorCode = row[0].ToString();
                    textBoxMerchantName.Text = row[1].ToString();
                    textBoxMerchantID.Text = row[2].ToString();
                }
            }
            // The loop leaves the last row's code in objData. The radio button is checked only
            // when a CF144 code is configured and matches that code; otherwise it is cleared.
            rdoProcessor.Checked = !string.IsNullOrEmpty(vnCFCode) && objData.ProcessorCode != null
                && objData.ProcessorCode.ToUpper().Equals(vnCFCode.ToUpper());
        }

        private void buttonSave_MouseClick(object sender, MouseEventArgs e)
        {
            POSInputData_Gift objData = new POSInputData_Gift();
            // The code is fixed at VN200, so Save can only ever write this company's row, whatever
            // was loaded.
            objData.ProcessorCode = "VN200";
            // Both fields are trimmed before saving; an all-blank box saves as an empty string
            // rather than null.
            objData.MerchantName = textBoxMerchantName.Text.Trim();

            objData.MerchantSiteID = textBoxMerchantID.Text.Trim();
            SaveToDatabase(objData);
        }

        private void SaveToDatabase(POSInputData_Gift inputData)
        {
            try
            {
                bool blnReturn = false;
                // The active-processor code and the VN200 row count are read before the write.
                // That lets the save choose between insert and update, and lets it clear CF144
                // only when it currently points here.
                string vnVal = ZENMETOR.Util.clsDBProcess.DBSelect(@"select FILED1 " + Environment.NewLine
                                                               + "from bas_d " + Environment.NewLine
                                                               + "where bash_code = 'CF' and basd_code = '144'", true);
                string vnCount = ZENMETOR.Util.clsDBProcess.DBSelect(@"select count(*) " + Environment.NewLine
                                                                 + "from bas_d " + Environment.NewLine
                                                                 + "where bash_code = 'VN' and basd_code = '200'", true);
                // The count and the CF144 code are passed on as text, exactly as the selects
                // returned them.
                blnReturn = Local_SaveToDatabase(inputData, vnCount, vnVal);

                // False means the VN200 write to the COMMON database failed. CF144 was not touched
                // in that case.
                if (blnReturn == false)
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE frm = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1001"), ZENMETOR.Util.clsConfig.getmsg("5638")))
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE frm = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1001"), ex.Message))
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal. For example,
        /// O'Neil becomes O''Neil. Null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private bool Local_SaveToDatabase(POSInputData_Gift _inputData, string _intCount, string _vncode)
        {
            string strQ = string.Empty;
            // Each value is escaped once and reused for the VN200 write and the CF144 write.
            string processorCode = SqlText(_inputData.ProcessorCode);
            string merchantName = SqlText(_inputData.MerchantName);
            string merchantSiteID = SqlText(_inputData.MerchantSiteID);
            // The count arrives as text, so only the exact string "0" inserts. Any other reply
            // updates instead.
            if (_intCount == "0")
            {
                // The name and name2 columns are fixed literals. Only filed1 to filed3 come from
                // the input, for example VN200, the merchant name and the site ID.
                strQ = "insert bas_d (bash_code, basd_code, name, filed1, filed2, filed3, name2) values ('VN', '200', 'RenraVel', N'" + processorCode + "', N'" + merchantName + "', N'" + merchantSiteID + "', 'RenraVel')";
            }
            else
            {
                // Rewrites all five columns of the single VN/200 row, so a stale name or name2 is
                // reset as well.
                strQ = "update bas_d set name='RenraVel', filed1=N'" + processorCode + "', filed2=N'" + merchantName + "' ,filed3=N'" + merchantSiteID + "', name2='RenraVel' where bash_code = 'VN' and basd_code = '200'";
            }
            // The VN200 row goes through the COMMON database manager, while the reads and the
            // CF144 writes use clsDBProcess.
            bool blnResult = cGlobal.GetDBManager("COMMON").ExecuteQuery(strQ);

            if (blnResult == true)
            {
                if (rdoProcessor.Checked == true)
                {
                    // CF144 is overwritten only when the common-database write succeeded. This
                    // copies the same escaped values into CF144, making this company the active
                    // processor.
                    strQ = "update bas_d set filed1=N'" + processorCode + "', filed2=N'" + merchantName + "' ,filed3=N'" + merchantSiteID + "' where bash_code = 'CF' and basd_code = '144'";
                    // The result of this write is ignored. The success message still appears even
                    // if CF144 was not updated.
                    ZENMETOR.Util.clsDBProcess.DBExec(strQ, true, false);
                }
                else
                {
                    // When unchecked, CF144 is cleared only if it currently names VN200. Another
                    // processor's settings are left untouched.
                    if (_vncode.ToUpper() == "VN200")
                    {
                        // All three CF144 fields are set to null, so Initialize will then find no
                        // configured code and leave the radio unchecked.
                        strQ = "update bas_d set filed1 = null, filed2 = null,filed3 = null where bash_code = 'CF' and basd_code = '144'";
                        ZENMETOR.Util.clsDBProcess.DBExec(strQ, true, false);
                    }
                }
                // Built from the raw input rather than the escaped copies, so O'Neil is shown as
                // typed.
                string strMSG = "\n" + "SUCCESSFULLY SAVED !!!" + " \n\n"
                              + "Company Code = " + _inputData.ProcessorCode + "\n"
                              + "Merchant Name = " + _inputData.MerchantName + "\n"
                              + "Merchant ID = " + _inputData.MerchantSiteID;
                using (ZENMETOR.Util.F_BAS_MESSAGE frm = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1000"), strMSG))
                {
                    frm.ShowDialog();
                }
                return true;
            }
            // The caller shows the failure dialog for this result.
            return false;
        }

        /// <summary>
        /// Standard designer disposal; the child controls are released by the base class through
        /// the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The merchant boxes accept up to 100 characters, and Save is wired to
        /// MouseClick, so it responds to the mouse and not to the keyboard.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.labelProcessor = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMerchantName = new ZENMETOR.Util.POSMaskEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxMerchantID = new ZENMETOR.Util.POSMaskEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.rdoProcessor = new System.Windows.Forms.RadioButton();
            this.buttonSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(27, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Gift Card Company";
            // 
            // labelProcessor
            // 
            this.labelProcessor.AutoSize = true;
            this.labelProcessor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProcessor.ForeColor = System.Drawing.Color.Navy;
            this.labelProcessor.Location = new System.Drawing.Point(160, 15);
            this.labelProcessor.Name = "labelProcessor";
            this.labelProcessor.Size = new System.Drawing.Size(62, 14);
            this.labelProcessor.TabIndex = 41;
            this.labelProcessor.Text = "In-house";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(18, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(4, 4);
            this.label19.TabIndex = 431;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(18, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 442;
            // 
            // textBoxMerchantName
            // 
            this.textBoxMerchantName.BackColor = System.Drawing.Color.White;
            this.textBoxMerchantName.BASDCODE = "";
            this.textBoxMerchantName.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.textBoxMerchantName.FORMATSTRING = null;
            this.textBoxMerchantName.Location = new System.Drawing.Point(163, 88);
            this.textBoxMerchantName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.textBoxMerchantName.MaxLength = 100;
            this.textBoxMerchantName.Name = "textBoxMerchantName";
            this.textBoxMerchantName.NoEnter = false;
            this.textBoxMerchantName.Size = new System.Drawing.Size(292, 31);
            this.textBoxMerchantName.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(27, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 14);
            this.label10.TabIndex = 441;
            this.label10.Text = "Merchant Name";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(18, 146);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 445;
            // 
            // textBoxMerchantID
            // 
            this.textBoxMerchantID.BackColor = System.Drawing.Color.White;
            this.textBoxMerchantID.BASDCODE = "";
            this.textBoxMerchantID.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.textBoxMerchantID.FORMATSTRING = null;
            this.textBoxMerchantID.Location = new System.Drawing.Point(163, 130);
            this.textBoxMerchantID.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.textBoxMerchantID.MaxLength = 100;
            this.textBoxMerchantID.Name = "textBoxMerchantID";
            this.textBoxMerchantID.NoEnter = false;
            this.textBoxMerchantID.Size = new System.Drawing.Size(292, 31);
            this.textBoxMerchantID.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(27, 140);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 14);
            this.label22.TabIndex = 444;
            this.label22.Text = "Merchant ID";
            // 
            // rdoProcessor
            // 
            this.rdoProcessor.AutoSize = true;
            this.rdoProcessor.Checked = true;
            this.rdoProcessor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoProcessor.Location = new System.Drawing.Point(163, 58);
            this.rdoProcessor.Name = "rdoProcessor";
            this.rdoProcessor.Size = new System.Drawing.Size(212, 18);
            this.rdoProcessor.TabIndex = 447;
            this.rdoProcessor.TabStop = true;
            this.rdoProcessor.Text = "Use this company as processor";
            this.rdoProcessor.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.BackgroundImage = NResource._1btnON_116x58;
            this.buttonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSave.DisableForeColor = System.Drawing.Color.White;
            this.buttonSave.DisableImage = NResource._1btnOFF_116x58;
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.buttonSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.buttonSave.LanguageID = "1099";
            this.buttonSave.Location = new System.Drawing.Point(760, 453);
            this.buttonSave.MouseDownForeColor = System.Drawing.Color.White;
            this.buttonSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(116, 58);
            this.buttonSave.TabIndex = 20031;
            this.buttonSave.TabStop = false;
            this.buttonSave.Text = "Save";
            this.buttonSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonSave_MouseClick);
            // 
            // ucRenraVel_Gift
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.rdoProcessor);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxMerchantID);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxMerchantName);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.labelProcessor);
            this.Controls.Add(this.label1);
            this.Name = "ucRenraVel_Gift";
            this.Size = new System.Drawing.Size(898, 529);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
