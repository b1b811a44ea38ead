/*
 * Edits and tests the settings of one card processor kept in the bas_d table. Initialize fills the
 * inputs from the VN/104 row and ticks the checkbox when that row's processor code matches filed1
 * of the CF/143 row, which holds the active processor. Save gathers the inputs and inserts or
 * updates the VN/104 row. It then either copies the same values into CF/143, or, when the box is
 * unticked and this processor was active, clears CF/143. Status Check sends an HTTP GET to the
 * entered host and port and shows the text of selected elements from the XML reply. Until
 * Initialize runs, the inputs hold their designer defaults.
 */
using System;
using System.IO;
using System.Xml;
using ZENMETOR.Util;
using System.Security;
using System.Timers;
using System.Net.Sockets;
using RENRAVEL.CustomControl;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using System.Net;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// User control whose public inputs are filled by Initialize and read back by the Save handler,
    /// with the layout built in InitializeComponent.
    /// </summary>
    public class ucMerchantWarehouse : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label4;
        private Label label3;
        private Label label1;
        private Label labelProcessor;
        private Label label9;
        private Label label12;
        private Label label19;
        private Label label14;
        private Label label15;
        private Label label17;
        private Label label18;
        private Label label20;
        private Label label21;
        private Label label2;
        private Label label10;
        private Label label13;
        private Label label22;
        /// <summary>
        /// When ticked, Save also writes these values into the CF/143 row. Initialize ticks it only
        /// when the saved processor code equals CF/143 filed1.
        /// </summary>
        public CheckBox checkBoxProcessor;
        public Panel panel2;
        public POSMaskEdit textBoxIP;
        public POSMaskEdit textBoxTCPPort;
        public POSMaskEdit textBoxTimeout;
        public POSMaskEdit textBoxMerchantKey;
        public POSMaskEdit textBoxMerchantDBA;
        public POSMaskEdit textBoxMerchantName;
        public POSMaskEdit textBoxMerchantID;
        /// <summary>
        /// Force Duplicate is saved as "1" when Yes is checked and "0" otherwise, and Initialize
        /// maps filed9 back the same way.
        /// </summary>
        public RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton radioButtonNo;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton radioButtonYes;
        private Label label23;
        private Label label5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbButtonStatusCheck;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton buttonSave;

        public ucMerchantWarehouse()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            // filed1 of CF/143 holds the active processor's code, compared without regard to case
            // against this processor's saved code below.
            string a = clsDBProcess.DBSelect(@"select filed1 from bas_d where bash_code = 'CF' and basd_code = '143'", true);

            ArrayList paraList = new ArrayList();
            // Columns filed1 to filed9 come back in order as itemList[0] to itemList[8], the same
            // columns Local_SaveToDatabase writes.
            clsDBProcess.DBSelect(@"select filed1, filed2, filed3, filed4, filed5, filed6, filed7, filed8, filed9 from bas_d where bash_code = 'VN' and basd_code = '104'", paraList, true, false);
            if (paraList.Count != 0)
            {
                // With several matching rows, each pass overwrites the inputs, so the last row
                // returned is the one shown. With none, the inputs keep their current values.
                foreach (string[] itemList in paraList)
                {
                    if (itemList[0].ToString().ToUpper() == a.ToUpper())
                    {
                        checkBoxProcessor.Checked = true;
                    }
                    else
                    {
                        checkBoxProcessor.Checked = false;
                    }

                    textBoxMerchantName.Text = itemList[1].ToString();
                    textBoxMerchantDBA.Text = itemList[2].ToString();
                    textBoxMerchantKey.Text = itemList[3].ToString();
                    textBoxMerchantID.Text = itemList[4].ToString();

                    textBoxIP.Text = itemList[5].ToString();
                    textBoxTimeout.Text = itemList[6].ToString();
                    textBoxTCPPort.Text = itemList[7].ToString();

                    // Any value other than "1", including an empty one, selects No.
                    if (itemList[8].ToString() == "1")
                    {
                        radioButtonYes.Checked = true;
                    }
                    else
                    {
                        radioButtonNo.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Trimmed text from each box goes into one MWInputData, which SaveToDatabase writes.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            MWInputData mwInputData = new MWInputData();
            // The fixed code becomes filed1 of the VN/104 row, and of CF/143 too when the checkbox
            // is ticked. That match is how Initialize later recognises this processor as the
            // active one.
            mwInputData.ProcessorCode = "VN104";    // DB setting
            mwInputData.MerchantName = textBoxMerchantName.Text.Trim();
            mwInputData.MerchantDBA = textBoxMerchantDBA.Text.Trim();
            mwInputData.MerchantKey = textBoxMerchantKey.Text.Trim();
            mwInputData.MerchantSiteID = textBoxMerchantID.Text.Trim();
            mwInputData.IPAddress = textBoxIP.Text.Trim();
            mwInputData.Timeout = textBoxTimeout.Text.Trim();
            mwInputData.TCPPort = textBoxTCPPort.Text.Trim();
            if (radioButtonYes.Checked == true)
            {
                mwInputData.ForceDuplicate = "1";
            }
            else
            {
                mwInputData.ForceDuplicate = "0";
            }

            SaveToDatabase(mwInputData);
        }

        private void SaveToDatabase(MWInputData _data)
        {
            bool bSaveResult = false;

            // Read before any write so Local_SaveToDatabase can tell whether this processor was
            // active before this save and clear CF/143 if it is being deselected.
            string currentProcessor = clsDBProcess.DBSelect(@"select FILED1 " + Environment.NewLine +
                                                            "from bas_d " + Environment.NewLine +
                                                            "where bash_code = 'CF' and basd_code = '143'", true);

            try
            {
                // The count picks insert or update. Only the string "0" leads to an insert, and
                // any other count updates every VN/104 row.
                string strCount = clsDBProcess.DBSelect(@"select count(*) " + Environment.NewLine +
                                                        "from bas_d " + Environment.NewLine +
                                                        "where bash_code = 'VN' and basd_code = '104'", true);

                bSaveResult = Local_SaveToDatabase(_data, strCount, currentProcessor);
                // The outcome is reported in a modal message, with text for the failure case taken
                // from clsConfig.getmsg.
                if (bSaveResult == true)
                {
                    using (F_BAS_MESSAGE _message = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), "Contents were successfully saved !!!"))
                    {
                        _message.ShowDialog();
                    };
                }
                else
                {
                    using (F_BAS_MESSAGE _message = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("5638")))
                    {
                        _message.ShowDialog();
                    };
                }
            }
            catch
            {
                throw new Exception("");
            }
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its N'...' literal; for example O'Neil
        /// becomes O''Neil. A null value passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes the VN/104 row, then adjusts CF/143 according to the checkbox and the processor
        /// that was active before the save (vncode). Returns whether the VN/104 write succeeded.
        /// </summary>
        private Boolean Local_SaveToDatabase(MWInputData _data, string strCount, string vncode)
        {
            string query = String.Empty;

            if (strCount == "0")
            {
                // insert data
                query = "insert bas_d (bash_code, basd_code, name, hide, filed1, filed2, filed3, filed4, filed5, filed6, filed7, filed8, filed9, name2) values " +
                        "('VN', '104', 'Merchant Warehouse', '0', N'" + SqlText(_data.ProcessorCode) + "', N'" + SqlText(_data.MerchantName) + "', N'" + SqlText(_data.MerchantDBA) + "', " +
                        "N'" + SqlText(_data.MerchantKey) + "', N'" + SqlText(_data.MerchantSiteID) + "', N'" + SqlText(_data.IPAddress) + "', N'" + SqlText(_data.Timeout) + "', " +
                        "N'" + SqlText(_data.TCPPort) + "', N'" + SqlText(_data.ForceDuplicate) + "', 'Merchant Warehouse')";
            }
            else
            {
                // update data
                query = "update bas_d set name='Merchant Warehouse', filed1=N'" + SqlText(_data.ProcessorCode) + "', filed2=N'" + SqlText(_data.MerchantName) + "' ,filed3=N'" + SqlText(_data.MerchantDBA) + "', filed4=N'" + SqlText(_data.MerchantKey) + "', filed5=N'" + SqlText(_data.MerchantSiteID) + "', "
                        + "filed6=N'" + SqlText(_data.IPAddress) + "', filed7=N'" + SqlText(_data.Timeout) + "', filed8=N'" + SqlText(_data.TCPPort) + "', filed9=N'" + SqlText(_data.ForceDuplicate) + "', name2=N'Merchant Warehouse' "
                        + "where bash_code = 'VN' and basd_code = '104'";
            }

            // CF/143 is touched only after the VN/104 write succeeds. Once it does, true is
            // returned whatever the CF/143 statement does.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(query))
            {
                if (checkBoxProcessor.Checked == true)
                {
                    // Copies the same nine values into the active-processor row and nulls filed10
                    // to filed20, so no fields from a previously active processor remain beside
                    // them.
                    query = "update bas_d set filed1=N'" + SqlText(_data.ProcessorCode) + "', filed2=N'" + SqlText(_data.MerchantName) + "' ,filed3=N'" + SqlText(_data.MerchantDBA) + "', filed4=N'" + SqlText(_data.MerchantKey) + "', filed5=N'" + SqlText(_data.MerchantSiteID) + "', "
                                + "filed6=N'" + SqlText(_data.IPAddress) + "', filed7=N'" + SqlText(_data.Timeout) + "', filed8=N'" + SqlText(_data.TCPPort) + "', filed9=N'" + SqlText(_data.ForceDuplicate) + "', "
                                + "filed10 = null, filed11 = null, filed12 = null, filed13 = null, filed14 = null, filed15 = null, filed16 = null, filed17 = null, filed18 = null, filed19 = null, filed20 = null "
                                + "where bash_code = 'CF' and basd_code = '143'";
                    clsDBProcess.DBExec(query, true, false);
                }
                else   // 이전에 선택한 카드사가 Merchant Warehouse라면 일단 OffLine으로 선택이나 마찬가지로 만들어주자.
                {
                    // Clears CF/143 only when it currently points at this processor; a stored
                    // "vn104" matches too, since both sides are uppercased. A different active
                    // processor is left alone.
                    if (vncode.ToUpper() == "VN104")
                    {
                        query = "update bas_d set filed1 = null, filed2 = null, filed3 = null, filed4 = null, filed5 = null, filed6 = null, "
                                + "filed7 = null, filed8 = null, filed9 = null, filed10 = null, filed11 = null, filed12 = null, filed13 = null, "
                                + "filed14 = null, filed15 = null, filed16 = null, filed17 = null, filed18 = null, filed19 = null, filed20 = null "
                                + "where bash_code = 'CF' and basd_code = '143'";
                        clsDBProcess.DBExec(query, true, false);
                    }
                }

                return true;
            }

            return false;
        }
        private void pbButtonStatusCheck_MouseClick(object sender, MouseEventArgs e)
        {
            string msg = "";

            // Both host and port are required, and the method returns after the message without
            // any network call.
            if (String.IsNullOrEmpty(textBoxIP.Text.Trim()) || String.IsNullOrEmpty(textBoxTCPPort.Text.Trim()))
            {
                msg = "Please set up IP address and TCP port first.";
                using (F_BAS_MESSAGE _message = new F_BAS_MESSAGE(clsConfig.getmsg("1349"), msg))
                {
                    _message.ShowDialog();
                }
                return;
            }

            try
            {
                msg = "< Device Status >";

                // Host and port form the authority of a GET to path /pos with query Action=Status
                // and Format=XML. A port of 8080 gives host:8080/pos?Action=Status&Format=XML.
                String url = "http://" + textBoxIP.Text.Trim() + ":" + textBoxTCPPort.Text.Trim() + "/pos?Action=Status&Format=XML";

                System.Net.WebRequest requestObj = System.Net.WebRequest.Create(url);
                requestObj.Method = "GET";

                using (System.Net.WebResponse responseObj = requestObj.GetResponse())
                using (System.IO.Stream stream = responseObj.GetResponseStream())
                {
                    // The reader streams the reply, and the outer loop scans every node for a
                    // StatusResult element.
                    var xmlResponse = System.Xml.XmlReader.Create(stream);

                    while (xmlResponse.Read())
                    {
                        if (xmlResponse.NodeType == System.Xml.XmlNodeType.Element && xmlResponse.Name == "StatusResult")
                        {
                            // Walks the children of StatusResult. The loop ends at the first end
                            // element it stands on at the top of a pass.
                            while (xmlResponse.NodeType != System.Xml.XmlNodeType.EndElement)
                            {
                                xmlResponse.Read();
                                // Each named child is handled alike: read until its end element,
                                // appending any text node, then one more Read steps past that end
                                // element so the next check sees the following sibling. The checks
                                // run in a fixed order, so children arriving in this order are all
                                // taken in one pass.
                                if (xmlResponse.Name == "Status")
                                {
                                    while (xmlResponse.NodeType != System.Xml.XmlNodeType.EndElement)
                                    {
                                        xmlResponse.Read();
                                        if (xmlResponse.NodeType == System.Xml.XmlNodeType.Text)
                                        {
                                            msg = msg + "\n\n" + "Status = " + xmlResponse.Value;
                                        }
                                    }

                                    xmlResponse.Read();
                                }

                                if (xmlResponse.Name == "CurrentScreen")
                                {
                                    while (xmlResponse.NodeType != System.Xml.XmlNodeType.EndElement)
                                    {
                                        xmlResponse.Read();
                                        if (xmlResponse.NodeType == System.Xml.XmlNodeType.Text)
                                        {
                                            msg = msg + "\n" + "CurrentScreen = " + xmlResponse.Value;
                                        }
                                    }

                                    xmlResponse.Read();
                                }

                                if (xmlResponse.Name == "ResponseMessage")
                                {
                                    while (xmlResponse.NodeType != System.Xml.XmlNodeType.EndElement)
                                    {
                                        xmlResponse.Read();
                                        if (xmlResponse.NodeType == System.Xml.XmlNodeType.Text)
                                        {
                                            msg = msg + "\n" + "ResponseMessage = " + xmlResponse.Value;
                                        }
                                    }

                                    xmlResponse.Read();
                                }

                                if (xmlResponse.Name == "SerialNumber")
                                {
                                    while (xmlResponse.NodeType != System.Xml.XmlNodeType.EndElement)
                                    {
                                        xmlResponse.Read();
                                        if (xmlResponse.NodeType == System.Xml.XmlNodeType.Text)
                                        {
                                            msg = msg + "\n" + "SerialNumber = " + xmlResponse.Value;
                                        }
                                    }

                                    xmlResponse.Read();
                                }

                                if (xmlResponse.Name == "ApplicationVersion")
                                {
                                    while (xmlResponse.NodeType != System.Xml.XmlNodeType.EndElement)
                                    {
                                        xmlResponse.Read();
                                        if (xmlResponse.NodeType == System.Xml.XmlNodeType.Text)
                                        {
                                            msg = msg + "\n" + "ApplicationVersion = " + xmlResponse.Value;
                                        }
                                    }

                                    xmlResponse.Read();
                                }

                                if (xmlResponse.Name == "OSVersion")
                                {
                                    while (xmlResponse.NodeType != System.Xml.XmlNodeType.EndElement)
                                    {
                                        xmlResponse.Read();
                                        if (xmlResponse.NodeType == System.Xml.XmlNodeType.Text)
                                        {
                                            msg = msg + "\n" + "OSVersion = " + xmlResponse.Value;
                                        }
                                    }

                                    xmlResponse.Read();
                                }

                                // No extra Read follows this branch, so the end element of
                                // AdditionalParameters also ends the StatusResult loop.
                                if (xmlResponse.Name == "AdditionalParameters")
                                {
                                    while (xmlResponse.NodeType != System.Xml.XmlNodeType.EndElement)
                                    {
                                        xmlResponse.Read();
                                        if (xmlResponse.NodeType == System.Xml.XmlNodeType.Text)
                                        {
                                            msg = msg + "\n" + "AdditionalParameters = " + xmlResponse.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as a refused connection, an HTTP error status or malformed
                // XML, shows only the exception message and returns, so any partly collected
                // status text is dropped.
                using (F_BAS_MESSAGE _message = new F_BAS_MESSAGE(clsConfig.getmsg("1107"), ex.Message))
                {
                    _message.ShowDialog();
                }
                return;
            }

            // Shows the collected lines. If no StatusResult element was found, only the "< Device
            // Status >" heading appears.
            using (F_BAS_MESSAGE _message = new F_BAS_MESSAGE(clsConfig.getmsg("1107"), msg))
            {
                _message.ShowDialog();
            }
        }

        /// <summary>
        /// Releases designer components when disposing explicitly, then lets the base control free
        /// its child controls.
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
        /// Builds the layout: the key box masks input with '*', No is pre-checked, and Save and
        /// Status Check are wired to buttonSave_Click and pbButtonStatusCheck_MouseClick.
        /// Initialize later overwrites these defaults from the database.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.radioButtonNo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.radioButtonYes = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.labelProcessor = new Label();
            this.label9 = new Label();
            this.label12 = new Label();
            this.label19 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.label2 = new Label();
            this.label10 = new Label();
            this.label13 = new Label();
            this.label22 = new Label();
            this.checkBoxProcessor = new CheckBox();
            this.label23 = new Label();
            this.label5 = new Label();
            this.pbButtonStatusCheck = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.buttonSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.textBoxMerchantID = new POSMaskEdit();
            this.textBoxMerchantName = new POSMaskEdit();
            this.textBoxMerchantDBA = new POSMaskEdit();
            this.textBoxMerchantKey = new POSMaskEdit();
            this.textBoxTimeout = new POSMaskEdit();
            this.textBoxTCPPort = new POSMaskEdit();
            this.textBoxIP = new POSMaskEdit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonNo);
            this.panel2.Controls.Add(this.radioButtonYes);
            this.panel2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.panel2.ForeColor = Color.Navy;
            this.panel2.Location = new Point(153, 375);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(289, 35);
            this.panel2.TabIndex = 38;
            // 
            // radioButtonNo
            // 
            this.radioButtonNo.BackColor = Color.Transparent;
            this.radioButtonNo.Checked = true;
            this.radioButtonNo.CheckedBackgroundImage = null;
            this.radioButtonNo.CheckedForeColor = Color.Navy;
            this.radioButtonNo.CheckedIcon = NResource.Radio_on;
            this.radioButtonNo.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonNo.ForeColor = Color.Navy;
            this.radioButtonNo.Icon = NResource.Radio_off;
            this.radioButtonNo.LanguageID = "";
            this.radioButtonNo.Location = new Point(176, 3);
            this.radioButtonNo.Name = "radioButtonNo";
            this.radioButtonNo.Size = new Size(108, 28);
            this.radioButtonNo.TabIndex = 1;
            this.radioButtonNo.TabStop = true;
            this.radioButtonNo.Tag = "";
            this.radioButtonNo.Text = "No";
            this.radioButtonNo.TextAlignment = ContentAlignment.MiddleLeft;
            this.radioButtonNo.TextImageRelation = TextImageRelation.ImageAboveText;
            this.radioButtonNo.UseVisualStyleBackColor = true;
            // 
            // radioButtonYes
            // 
            this.radioButtonYes.BackColor = Color.Transparent;
            this.radioButtonYes.CheckedBackgroundImage = null;
            this.radioButtonYes.CheckedForeColor = Color.Navy;
            this.radioButtonYes.CheckedIcon = NResource.Radio_on;
            this.radioButtonYes.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonYes.ForeColor = Color.Navy;
            this.radioButtonYes.Icon = NResource.Radio_off;
            this.radioButtonYes.LanguageID = "";
            this.radioButtonYes.Location = new Point(6, 4);
            this.radioButtonYes.Name = "radioButtonYes";
            this.radioButtonYes.Size = new Size(106, 28);
            this.radioButtonYes.TabIndex = 0;
            this.radioButtonYes.Tag = "";
            this.radioButtonYes.Text = "Yes";
            this.radioButtonYes.TextAlignment = ContentAlignment.MiddleLeft;
            this.radioButtonYes.TextImageRelation = TextImageRelation.ImageAboveText;
            this.radioButtonYes.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(17, 170);
            this.label8.Name = "label8";
            this.label8.Size = new Size(91, 14);
            this.label8.TabIndex = 39;
            this.label8.Text = "Merchant Key";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(17, 386);
            this.label7.Name = "label7";
            this.label7.Size = new Size(107, 14);
            this.label7.TabIndex = 35;
            this.label7.Text = "Force Duplicate?";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(17, 339);
            this.label6.Name = "label6";
            this.label6.Size = new Size(135, 14);
            this.label6.TabIndex = 33;
            this.label6.Text = "Timeout (in seconds)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(17, 297);
            this.label4.Name = "label4";
            this.label4.Size = new Size(61, 14);
            this.label4.TabIndex = 29;
            this.label4.Text = "TCP Port";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(17, 254);
            this.label3.Name = "label3";
            this.label3.Size = new Size(73, 14);
            this.label3.TabIndex = 27;
            this.label3.Text = "IP Address";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(17, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Card Company";
            // 
            // labelProcessor
            // 
            this.labelProcessor.AutoSize = true;
            this.labelProcessor.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelProcessor.ForeColor = Color.Navy;
            this.labelProcessor.Location = new Point(150, 14);
            this.labelProcessor.Name = "labelProcessor";
            this.labelProcessor.Size = new Size(192, 14);
            this.labelProcessor.TabIndex = 41;
            this.labelProcessor.Text = "CAYAN (Merchant Warehouse)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(326, 297);
            this.label9.Name = "label9";
            this.label9.Size = new Size(111, 14);
            this.label9.TabIndex = 42;
            this.label9.Text = "(default = 8080)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(17, 212);
            this.label12.Name = "label12";
            this.label12.Size = new Size(95, 14);
            this.label12.TabIndex = 372;
            this.label12.Text = "Merchant DBA";
            // 
            // label19
            // 
            this.label19.BackColor = Color.Navy;
            this.label19.Location = new Point(8, 20);
            this.label19.Name = "label19";
            this.label19.Size = new Size(4, 4);
            this.label19.TabIndex = 431;
            // 
            // label14
            // 
            this.label14.BackColor = Color.Navy;
            this.label14.Location = new Point(8, 260);
            this.label14.Name = "label14";
            this.label14.Size = new Size(4, 4);
            this.label14.TabIndex = 433;
            // 
            // label15
            // 
            this.label15.BackColor = Color.Navy;
            this.label15.Location = new Point(8, 303);
            this.label15.Name = "label15";
            this.label15.Size = new Size(4, 4);
            this.label15.TabIndex = 434;
            // 
            // label17
            // 
            this.label17.BackColor = Color.Navy;
            this.label17.Location = new Point(8, 345);
            this.label17.Name = "label17";
            this.label17.Size = new Size(4, 4);
            this.label17.TabIndex = 436;
            // 
            // label18
            // 
            this.label18.BackColor = Color.Navy;
            this.label18.Location = new Point(8, 176);
            this.label18.Name = "label18";
            this.label18.Size = new Size(4, 4);
            this.label18.TabIndex = 437;
            // 
            // label20
            // 
            this.label20.BackColor = Color.Navy;
            this.label20.Location = new Point(8, 218);
            this.label20.Name = "label20";
            this.label20.Size = new Size(4, 4);
            this.label20.TabIndex = 438;
            // 
            // label21
            // 
            this.label21.BackColor = Color.Navy;
            this.label21.Location = new Point(8, 392);
            this.label21.Name = "label21";
            this.label21.Size = new Size(4, 4);
            this.label21.TabIndex = 439;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Navy;
            this.label2.Location = new Point(8, 92);
            this.label2.Name = "label2";
            this.label2.Size = new Size(4, 4);
            this.label2.TabIndex = 442;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(17, 86);
            this.label10.Name = "label10";
            this.label10.Size = new Size(102, 14);
            this.label10.TabIndex = 441;
            this.label10.Text = "Merchant Name";
            // 
            // label13
            // 
            this.label13.BackColor = Color.Navy;
            this.label13.Location = new Point(8, 134);
            this.label13.Name = "label13";
            this.label13.Size = new Size(4, 4);
            this.label13.TabIndex = 445;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = Color.Navy;
            this.label22.Location = new Point(17, 128);
            this.label22.Name = "label22";
            this.label22.Size = new Size(83, 14);
            this.label22.TabIndex = 444;
            this.label22.Text = "Merchant ID";
            // 
            // checkBoxProcessor
            // 
            this.checkBoxProcessor.AutoSize = true;
            this.checkBoxProcessor.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.checkBoxProcessor.Location = new Point(153, 47);
            this.checkBoxProcessor.Name = "checkBoxProcessor";
            this.checkBoxProcessor.Size = new Size(213, 18);
            this.checkBoxProcessor.TabIndex = 449;
            this.checkBoxProcessor.Text = "Use this company as processor";
            this.checkBoxProcessor.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label23.ForeColor = Color.Navy;
            this.label23.Location = new Point(715, 28);
            this.label23.Name = "label23";
            this.label23.Size = new Size(123, 14);
            this.label23.TabIndex = 451;
            this.label23.Text = "https://cayan.com";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(671, 14);
            this.label5.Name = "label5";
            this.label5.Size = new Size(205, 14);
            this.label5.TabIndex = 450;
            this.label5.Text = "Tech Support : 1-800-528-8430";
            // 
            // pbButtonStatusCheck
            // 
            this.pbButtonStatusCheck.Anchor = AnchorStyles.None;
            this.pbButtonStatusCheck.BackColor = Color.Transparent;
            this.pbButtonStatusCheck.BackgroundImage = NResource._1btnON_116x58;
            this.pbButtonStatusCheck.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbButtonStatusCheck.DisableForeColor = Color.White;
            this.pbButtonStatusCheck.DisableImage = NResource._1btnOFF_116x58;
            this.pbButtonStatusCheck.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.pbButtonStatusCheck.ForeColor = Color.FromArgb(83, 83, 83);
            this.pbButtonStatusCheck.LanguageID = "1107";
            this.pbButtonStatusCheck.Location = new Point(760, 387);
            this.pbButtonStatusCheck.MouseDownForeColor = Color.White;
            this.pbButtonStatusCheck.MouseDownImage = NResource._1btnCLICK_116x58;
            this.pbButtonStatusCheck.Name = "pbButtonStatusCheck";
            this.pbButtonStatusCheck.Size = new Size(116, 58);
            this.pbButtonStatusCheck.TabIndex = 20030;
            this.pbButtonStatusCheck.TabStop = false;
            this.pbButtonStatusCheck.Text = "Status Check";
            this.pbButtonStatusCheck.TextAlign = ContentAlignment.MiddleCenter;
            this.pbButtonStatusCheck.MouseClick += new MouseEventHandler(this.pbButtonStatusCheck_MouseClick);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = AnchorStyles.None;
            this.buttonSave.BackColor = Color.Transparent;
            this.buttonSave.BackgroundImage = NResource._1btnON_116x58;
            this.buttonSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonSave.DisableForeColor = Color.White;
            this.buttonSave.DisableImage = NResource._1btnOFF_116x58;
            this.buttonSave.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.buttonSave.ForeColor = Color.FromArgb(83, 83, 83);
            this.buttonSave.LanguageID = "1099";
            this.buttonSave.Location = new Point(760, 453);
            this.buttonSave.MouseDownForeColor = Color.White;
            this.buttonSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(116, 58);
            this.buttonSave.TabIndex = 20029;
            this.buttonSave.TabStop = false;
            this.buttonSave.Text = "Save";
            this.buttonSave.TextAlign = ContentAlignment.MiddleCenter;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // textBoxMerchantID
            // 
            this.textBoxMerchantID.BackColor = Color.White;
            this.textBoxMerchantID.BASDCODE = "";
            this.textBoxMerchantID.Font = new Font("Tahoma", 14.5F, FontStyle.Bold);
            this.textBoxMerchantID.FORMATSTRING = null;
            this.textBoxMerchantID.Location = new Point(153, 118);
            this.textBoxMerchantID.Masked = POSMaskEdit.PMask.None;
            this.textBoxMerchantID.MaxLength = 100;
            this.textBoxMerchantID.Name = "textBoxMerchantID";
            this.textBoxMerchantID.NoEnter = false;
            this.textBoxMerchantID.Size = new Size(292, 31);
            this.textBoxMerchantID.TabIndex = 1;
            // 
            // textBoxMerchantName
            // 
            this.textBoxMerchantName.BackColor = Color.White;
            this.textBoxMerchantName.BASDCODE = "";
            this.textBoxMerchantName.Font = new Font("Tahoma", 14.5F, FontStyle.Bold);
            this.textBoxMerchantName.FORMATSTRING = null;
            this.textBoxMerchantName.Location = new Point(153, 76);
            this.textBoxMerchantName.Masked = POSMaskEdit.PMask.None;
            this.textBoxMerchantName.MaxLength = 100;
            this.textBoxMerchantName.Name = "textBoxMerchantName";
            this.textBoxMerchantName.NoEnter = false;
            this.textBoxMerchantName.Size = new Size(292, 31);
            this.textBoxMerchantName.TabIndex = 0;
            // 
            // textBoxMerchantDBA
            // 
            this.textBoxMerchantDBA.BackColor = Color.White;
            this.textBoxMerchantDBA.BASDCODE = "";
            this.textBoxMerchantDBA.Font = new Font("Tahoma", 14.5F, FontStyle.Bold);
            this.textBoxMerchantDBA.FORMATSTRING = null;
            this.textBoxMerchantDBA.Location = new Point(153, 202);
            this.textBoxMerchantDBA.Masked = POSMaskEdit.PMask.None;
            this.textBoxMerchantDBA.MaxLength = 100;
            this.textBoxMerchantDBA.Name = "textBoxMerchantDBA";
            this.textBoxMerchantDBA.NoEnter = false;
            this.textBoxMerchantDBA.Size = new Size(292, 31);
            this.textBoxMerchantDBA.TabIndex = 3;
            // 
            // textBoxMerchantKey
            // 
            this.textBoxMerchantKey.BackColor = Color.White;
            this.textBoxMerchantKey.BASDCODE = "";
            this.textBoxMerchantKey.Font = new Font("Tahoma", 14.5F, FontStyle.Bold);
            this.textBoxMerchantKey.FORMATSTRING = null;
            this.textBoxMerchantKey.Location = new Point(153, 160);
            this.textBoxMerchantKey.Masked = POSMaskEdit.PMask.None;
            this.textBoxMerchantKey.MaxLength = 100;
            this.textBoxMerchantKey.Name = "textBoxMerchantKey";
            this.textBoxMerchantKey.NoEnter = false;
            this.textBoxMerchantKey.PasswordChar = '*';
            this.textBoxMerchantKey.Size = new Size(292, 31);
            this.textBoxMerchantKey.TabIndex = 2;
            // 
            // textBoxTimeout
            // 
            this.textBoxTimeout.BackColor = Color.White;
            this.textBoxTimeout.BASDCODE = "";
            this.textBoxTimeout.Font = new Font("Tahoma", 14.5F, FontStyle.Bold);
            this.textBoxTimeout.FORMATSTRING = null;
            this.textBoxTimeout.Location = new Point(153, 329);
            this.textBoxTimeout.Masked = POSMaskEdit.PMask.None;
            this.textBoxTimeout.MaxLength = 20;
            this.textBoxTimeout.Name = "textBoxTimeout";
            this.textBoxTimeout.NoEnter = false;
            this.textBoxTimeout.Size = new Size(167, 31);
            this.textBoxTimeout.TabIndex = 6;
            // 
            // textBoxTCPPort
            // 
            this.textBoxTCPPort.BackColor = Color.White;
            this.textBoxTCPPort.BASDCODE = "";
            this.textBoxTCPPort.Font = new Font("Tahoma", 14.5F, FontStyle.Bold);
            this.textBoxTCPPort.FORMATSTRING = null;
            this.textBoxTCPPort.Location = new Point(153, 287);
            this.textBoxTCPPort.Masked = POSMaskEdit.PMask.None;
            this.textBoxTCPPort.MaxLength = 20;
            this.textBoxTCPPort.Name = "textBoxTCPPort";
            this.textBoxTCPPort.NoEnter = false;
            this.textBoxTCPPort.Size = new Size(167, 31);
            this.textBoxTCPPort.TabIndex = 5;
            // 
            // textBoxIP
            // 
            this.textBoxIP.BackColor = Color.White;
            this.textBoxIP.BASDCODE = "";
            this.textBoxIP.Font = new Font("Tahoma", 14.5F, FontStyle.Bold);
            this.textBoxIP.FORMATSTRING = null;
            this.textBoxIP.Location = new Point(153, 245);
            this.textBoxIP.Masked = POSMaskEdit.PMask.None;
            this.textBoxIP.MaxLength = 20;
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.NoEnter = false;
            this.textBoxIP.Size = new Size(292, 31);
            this.textBoxIP.TabIndex = 4;
            // 
            // ucMerchantWarehouse
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Gainsboro;
            this.Controls.Add(this.pbButtonStatusCheck);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBoxProcessor);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxMerchantID);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxMerchantName);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.textBoxMerchantDBA);
            this.Controls.Add(this.textBoxMerchantKey);
            this.Controls.Add(this.textBoxTimeout);
            this.Controls.Add(this.textBoxTCPPort);
            this.Controls.Add(this.textBoxIP);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelProcessor);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Name = "MerchantWarehouse";
            this.Size = new Size(898, 529);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
