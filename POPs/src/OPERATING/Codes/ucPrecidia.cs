/*
 * Loads and saves the settings of one networked card terminal: address, TCP port, signature
 * capture, a local MAC address, communication method and external PIN pad. Initialize first fills
 * the MAC list from the adapters on this machine. It then reads VN/101 into the controls and ticks
 * the processor box when the first field of CF/143 names this terminal. Save checks that IP and
 * port are filled and packs the controls into a PrecidiaInputData. SaveToDatabase then reads
 * CF/143 and the VN/101 row count, and Local_SaveToDatabase writes VN/101 before copying to or
 * clearing CF/143. Batch Summary opens a modal dialog once IP and port are filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;



using System.Management;
using System.Net;
using System.Runtime.CompilerServices;
using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Settings panel for one networked card terminal. Its values live in the single bas_d row
    /// VN/101. When it is the default processor, the same values are also copied into row CF/143.
    /// </summary>
    public class ucPrecidia : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label label4;
        private Label label3;
        private Label label1;
        private Label labelProcessor;
        private Label label19;
        private Label label14;
        private Label label15;
        /// <summary>
        /// Read only at save time. When ticked, the saved values are copied into CF/143. When
        /// unticked and CF/143 held this terminal's code, CF/143 is cleared. When unticked and
        /// CF/143 named another processor, CF/143 is left alone.
        /// </summary>
        public CheckBox checkBoxProcessor;
        /// <summary>
        /// Saved trimmed and with all spaces removed, as filed2. Its text is not parsed or
        /// validated as an IP address here.
        /// </summary>
        public ZENMETOR.Util.POSMaskEdit textBoxIP;
        /// <summary>
        /// Saved trimmed as filed3. Any text up to 20 characters is accepted, because no numeric or
        /// range check is made.
        /// </summary>
        public ZENMETOR.Util.POSMaskEdit textBoxTCPPort;
        private Label label22;
        private Label label23;
        private Label label21;
        public Panel panel2;
        /// <summary>
        /// Together with radioButtonYes, this drives filed4, stored as "Yes" or "No". The designer
        /// checks No by default, so a fresh control saves "No".
        /// </summary>
        public RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton radioButtonNo;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton radioButtonYes;
        private Label label7;
        private Label label2;
        private Label label5;
        private Label label6;
        private Label label8;
        public Panel panel1;
        /// <summary>
        /// Together with rbPOSLynx, this drives filed6: "1" for this option and "0" for rbPOSLynx,
        /// which the designer checks by default.
        /// </summary>
        public RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rbTNPCG;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rbPOSLynx;
        /// <summary>
        /// Saved as "1" when ticked and "0" otherwise, in filed7.
        /// </summary>
        public CheckBox cbExternalDevice;
        private Label label9;
        private Panel panel3;
        private Label label11;
        private Label label10;
        /// <summary>
        /// Drop-down list only, so the user can pick just an address found by GetMacAddress and
        /// cannot type one.
        /// </summary>
        private ComboBox cbMacAddress;
        private Button btnGetMac;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnBatchSummary;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton buttonSave;
        private const int PING_TIMEOUT = 1000;
       
        public ucPrecidia()
        {
            this.InitializeComponent();           

        }

        public void Initialize()
        {
            // The address list must be filled before the stored row is read, so that the stored
            // MAC address can be selected from it.
            GetMacAddress();

            // Only ProcessorCode is carried in this object, for the comparison with CF/143 below.
            // The other values go straight into the controls.
            PrecidiaInputData _data = new PrecidiaInputData();

            // CF/143's first field holds the code of the terminal set as default processor.
            // SaveToDatabase writes "VN101" there when this terminal is chosen.
            string strEmvProcessor = ZENMETOR.Util.clsDBProcess.DBSelect("select filed1 from bas_d where bash_code = 'CF' and basd_code = '143'", true);
            

            ArrayList ar = new ArrayList();

            // The rows are added to ar as string arrays, with columns in query order, so index 0
            // is filed1 and index 6 is filed7.
            ZENMETOR.Util.clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5, filed6, filed7 from bas_d where bash_code = 'VN' and basd_code = '101'", ar, true, false);

            if (ar.Count != 0)
            {
                // Only one VN/101 row is expected. If there were several, the last row's values
                // would win.
                foreach (string[] fields in ar)
                {
                    // Save always writes "VN101" into filed1, so a row saved by this control makes
                    // this value "VN101".
                    _data.ProcessorCode = fields[0].ToString();
                    this.textBoxIP.Text = fields[1].ToString();
                    this.textBoxTCPPort.Text = fields[2].ToString();

                    // Only the exact text "Yes" turns signature capture on. Any other value
                    // selects No.
                    if (fields[3].ToString() == "Yes")
                    {
                        this.radioButtonYes.Checked = true;
                    }
                    else
                    {
                        this.radioButtonNo.Checked = true;
                    }

                    // An empty stored address leaves the selection that the data binding made in
                    // GetMacAddress.
                    if (fields[4].ToString() != "")
                    {
                        // SelectedItem only takes effect if the stored address is among the
                        // adapters found on this machine. Otherwise the first entry in the list
                        // stays selected.
                        cbMacAddress.SelectedItem = fields[4].ToString();
                    }

                    // Only "0" selects the device method. Any other value, including an empty one,
                    // selects TNP-CG.
                    if (fields[5].ToString() == "0")
                    {
                        rbPOSLynx.Checked = true;
                    }
                    else
                    {
                        rbTNPCG.Checked = true;
                    }

                    // Only "1" enables the external PIN pad.
                    if (fields[6].ToString() == "1")
                    {
                        cbExternalDevice.Checked = true;
                    }
                    else
                    {
                        cbExternalDevice.Checked = false;
                    }
                }

                // The box is ticked when CF/143 already names this terminal's code, compared
                // case-insensitively. If there is no VN/101 row, the box stays unticked.
                if (_data.ProcessorCode.ToUpper() == strEmvProcessor.ToUpper())
                {
                    this.checkBoxProcessor.Checked = true;
                }
            }
        }

        /// <summary>
        /// Reacts to MouseClick, so only a mouse click triggers the save. The button's TabStop is
        /// also off.
        /// </summary>
        private void buttonSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Trimmed texts are tested, so a field of only spaces counts as blank. On a blank
            // field nothing is read or written.
            if (this.textBoxIP.Text.Trim() == "" || this.textBoxTCPPort.Text.Trim() == "")
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE _message = new ZENMETOR.Util.F_BAS_MESSAGE("Information", "Fill out the blanks."))
                {
                    _message.ShowDialog();
                }
                return;
            }

            PrecidiaInputData inputData = new PrecidiaInputData();

            // A fixed code. Initialize compares it with CF/143 to tick the box, and
            // Local_SaveToDatabase checks it before clearing CF/143.
            inputData.ProcessorCode = "VN101";
            inputData.IPAddress = this.textBoxIP.Text.Trim();
            inputData.IPAddress = inputData.IPAddress.Replace(" ", "");
            inputData.TCPPort = this.textBoxTCPPort.Text.Trim();
            
            if (this.radioButtonYes.Checked)
            {
                inputData.Signature = "Yes";
            }
            else
            {
                inputData.Signature = "No";
            }
            
            // The list is bound to strings, so SelectedValue is the address string itself. With an
            // empty list it is null, and Convert.ToString turns that into "".
            inputData.MacAddress = Convert.ToString(cbMacAddress.SelectedValue);

            // These codes mirror the load rule, where only "0" selects rbPOSLynx.
            if (rbPOSLynx.Checked)
                inputData.CommMethod = "0";
            else
                inputData.CommMethod = "1";

            if (cbExternalDevice.Checked)
                inputData.ExternalDevice = "1";
            else
                inputData.ExternalDevice = "0";

            // The controls are not reloaded afterwards. The screen keeps what was typed, including
            // the untrimmed texts.
            SaveToDatabase(inputData);
        }

        /// <summary>
        /// Does the two reads, delegates the writes and reports the outcome in a dialog. Exceptions
        /// from any step are caught and their message is shown, so nothing propagates to the
        /// caller.
        /// </summary>
        private void SaveToDatabase(PrecidiaInputData _data )
        {
            bool result = false;
            string result_msg = string.Empty;

            try
            {

                // CF/143 is read before anything is written. This tells the save whether this
                // terminal was the default processor before the change.
                string strEmvProcessor = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '143'", true);

                // A count of "0" means the row does not exist yet and must be inserted rather than
                // updated.
                string strCount = ZENMETOR.Util.clsDBProcess.DBSelect("select count(*) " + Environment.NewLine +
                                                                    "from bas_d " + Environment.NewLine +
                                                                    "where bash_code = 'VN' and basd_code = '101'", true);

                // The count arrives as text. Only the exact string "0" leads to an insert, and any
                // other text, such as "1", leads to an update.
                result = Local_SaveToDatabase(_data, strCount, strEmvProcessor);

                if (result == true)
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE _message = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1000"), "Contents were successfully saved !!!"))
                    {
                        _message.ShowDialog();
                    }
                }
                else
                {
                    // A false result means the VN/101 statement failed. In that case CF/143 was
                    // not touched.
                    using (ZENMETOR.Util.F_BAS_MESSAGE _message = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1001"), ZENMETOR.Util.clsConfig.getmsg("5638")))
                    {
                        _message.ShowDialog();
                    }
                }
                
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE _message = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), ex.Message))
                {
                    _message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so that the value stays inside its N'...' literal. For example,
        /// O'Neil becomes O''Neil. A null input is returned as null, and it concatenates as empty
        /// text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Takes the VN/101 row count as text and the first field of CF/143 as read before the
        /// save. Returns true exactly when the VN/101 insert or update succeeds. Example: CF/143
        /// held "vn101" and the box is now unticked, so the upper-cased compare matches and CF/143
        /// is cleared. Had CF/143 held another code, it would be left unchanged.
        /// </summary>
        private bool Local_SaveToDatabase(PrecidiaInputData _data, string _strCount, string _vncode)
        {
            string sql = string.Empty;

            // The insert also fixes the key VN/101 and the display names. The update path rewrites
            // the names as well, so both paths leave the row in the same shape.
            if (_strCount == "0")
            {
                // Every value passes through EscapeSql and is placed in an N'...' literal. The
                // fixed columns set key VN/101 and hide to '0'.
                sql = "insert bas_d (bash_code, basd_code, name, hide, filed1, filed2, filed3, filed4, filed5, filed6, filed7, name2) " +
                                "values ('VN', '101', 'Precidia', '0', N'" + EscapeSql(_data.ProcessorCode) + "', N'" + EscapeSql(_data.IPAddress) + "', N'" + EscapeSql(_data.TCPPort) + "', N'" + EscapeSql(_data.Signature) + "', N'" + EscapeSql(_data.MacAddress) + "', N'" + EscapeSql(_data.CommMethod) + "', N'" + EscapeSql(_data.ExternalDevice) + "', 'Precidia')";
            }
            else
            {
                // The WHERE clause fixes the key. If several VN/101 rows existed, all of them
                // would receive the same values.
                sql = "update bas_d set name='Precidia', filed1=N'" + EscapeSql(_data.ProcessorCode) + "', filed2=N'" + EscapeSql(_data.IPAddress) + "', filed3=N'" + EscapeSql(_data.TCPPort) + "', filed4=N'" + EscapeSql(_data.Signature) + "', filed5=N'" + EscapeSql(_data.MacAddress) + "', filed6=N'" + EscapeSql(_data.CommMethod) + "', filed7=N'" + EscapeSql(_data.ExternalDevice) + "', name2='Precidia' where bash_code = 'VN' and basd_code = '101'";
            }

            // The CF/143 row is only touched after the VN/101 write succeeds.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sql) == true)
            {
                // Uses the checkbox as it stands now, not the state loaded by Initialize.
                if (this.checkBoxProcessor.Checked)
                {
                    // Copies the same seven values into the default-processor row. Fields 8 to 20
                    // are nulled so that nothing left over from a processor with more fields
                    // survives.
                    sql = "update bas_d set filed1=N'" + EscapeSql(_data.ProcessorCode) + "', filed2=N'" + EscapeSql(_data.IPAddress) + "', filed3=N'" + EscapeSql(_data.TCPPort) + "', filed4 =N'" + EscapeSql(_data.Signature) + "', " +
                          "filed5 =N'" + EscapeSql(_data.MacAddress) + "', filed6 =N'" + EscapeSql(_data.CommMethod) + "', filed7=N'" + EscapeSql(_data.ExternalDevice) + "', " +
                          "filed8 = null, filed9 = null, filed10 = null, filed11 = null, filed12 = null, filed13 = null, filed14 = null, filed15 = null, filed16 = null, filed17 = null, filed18 = null, filed19 = null, filed20 = null " +
                          "where bash_code = 'CF' and basd_code = '143'";
                    
                    // The statement is an update, so if no CF/143 row exists, it changes nothing
                    // and no row is created.
                    ZENMETOR.Util.clsDBProcess.DBExec(sql, true, false);


                }
                else if (_vncode.ToUpper() == "VN101")
                {
                    // All twenty fields are nulled, so CF/143 then names no processor at all. This
                    // branch runs only when this terminal was the default before the save.
                    sql = "update bas_d set filed1 = null, filed2 = null, filed3 = null, filed4 = null, filed5 = null, filed6 = null, filed7 = null, filed8 = null, filed9 = null, filed10 = null, filed11 = null, filed12 = null, filed13 = null, filed14 = null, filed15 = null, filed16 = null, filed17 = null, filed18 = null, filed19 = null, filed20 = null " +
                          "where bash_code = 'CF' and basd_code = '143'";
                    
                    ZENMETOR.Util.clsDBProcess.DBExec(sql, true, false);

                }

                // The result reflects only the VN/101 write. The outcome of the CF/143 statement
                // is not checked.
                return true;
            }

            // Nothing in CF/143 is changed on this path.
            return false;
        }
        
        /// <summary>
        /// Exceptions from the dialog are shown as a message instead of propagating.
        /// </summary>
        private void btnBatchSummary_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The check uses the fields on screen, not the saved row, so unsaved entries are
                // enough to open the summary.
                if (this.textBoxIP.Text.Trim() == "" || this.textBoxTCPPort.Text.Trim() == "")
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE _message = new ZENMETOR.Util.F_BAS_MESSAGE("Information", "Please enter IP address and port number."))
                    {
                        _message.ShowDialog();
                    }

                    return;
                }

                // The dialog is built without arguments, so the on-screen IP and port are not
                // handed to it. The using block disposes it once it closes.
                using (ShowBatchSummary_Precidia inI = new ShowBatchSummary_Precidia())
                {
                    inI.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE _message = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1001"), ex.Message))
                {
                    _message.ShowDialog();
                }
            }
        }

        private void btnGetMac_Click(object sender, EventArgs e)
        {
            // Rebuilding the list drops the current choice, and the first found address becomes
            // selected.
            GetMacAddress();
        }

        /// <summary>
        /// Lists the MAC address of each adapter bound to the local IP chosen by GetLocalIP.
        /// Calling it again replaces the list.
        /// </summary>
        private void GetMacAddress()
        {
            // If no local address is found, this is null. The first adapter that has addresses
            // then makes the compare below throw. The empty catch swallows that, so an empty list
            // is bound.
            IPAddress sLocalIP = GetLocalIP();

            List<string> MacAddress = new List<string>();
            string sMAC = string.Empty;
            string[] arrIPAddress = null;
            ManagementObjectSearcher searcher = null;
            ManagementObjectCollection objMOC = null;
            try
            {

                // WMI returns one configuration object per network adapter. Each object's
                // IPAddress property is a string array that can hold IPv4 and IPv6 addresses.
                searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
                objMOC = searcher.Get();

                foreach (ManagementObject objMO in objMOC)
                {
                    // Adapters without an IP binding report a null address array and are skipped.
                    if (objMO["IpAddress"] != null)
                    {

                        arrIPAddress = (string[])objMO["IPAddress"];


                        foreach (string sIP in arrIPAddress)
                        {
                            // The match is a plain text comparison against the address's string
                            // form, so an adapter is kept only if one of its listed addresses
                            // reads exactly the same.
                            if (sIP.CompareTo(sLocalIP.ToString()) == 0 && objMO["MacAddress"] != null)
                            {

                                sMAC = (string)objMO["MacAddress"];

                                // Separators are stripped, so "00-1A-2B-3C-4D-5E" becomes
                                // "001A2B3C4D5E". This is the form that is saved and later matched
                                // on load.
                                sMAC = sMAC.Replace("-", string.Empty);
                                sMAC = sMAC.Replace(":", string.Empty);
                                
                                // Duplicates are possible if two adapters report the same MAC,
                                // because the list is not de-duplicated.
                                MacAddress.Add(sMAC);
                                // Stops after the first matching IP, so each adapter is added at
                                // most once.
                                break;
                            }
                        }
                    }

                }
            }
            catch
            {

            }


            // Any management query error falls through to here, and whatever was collected is
            // bound, possibly an empty list. Rebinding resets the selection.
            cbMacAddress.DataSource = MacAddress;

        }

        // Get the local IP.
        private IPAddress GetLocalIP()
        {
            IPAddress ipAddress = null;

            //Get the ip addresses that belong to local hostname 
            string myHost = System.Net.Dns.GetHostName();
            // The local host name is resolved through DNS, so the chosen address depends on
            // resolver order, not on which adapter is active.
            System.Net.IPHostEntry System_hostEntry = System.Net.Dns.GetHostByName(myHost);
            if (System_hostEntry.AddressList.Length >= 1)
            {
                // Takes the first address the host resolves to. Only adapters carrying exactly
                // that address are listed. With no address, null is returned.
                ipAddress = System_hostEntry.AddressList[0];
            }

            return ipAddress;
        }

        /// <summary>
        /// Standard dispose pattern. The container is released only on an explicit dispose, and the
        /// base class disposes the child controls.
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
        /// Builds and places the child controls and wires the Get Mac Click handler and the
        /// MouseClick handlers of Batch Summary and Save. It loads no data, which is left to
        /// Initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.labelProcessor = new Label();
            this.label19 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.checkBoxProcessor = new CheckBox();
            this.label22 = new Label();
            this.label23 = new Label();
            this.label21 = new Label();
            this.panel2 = new Panel();
            this.radioButtonNo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.radioButtonYes = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label7 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label8 = new Label();
            this.panel1 = new Panel();
            this.rbTNPCG = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rbPOSLynx = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.cbExternalDevice = new CheckBox();
            this.label9 = new Label();
            this.panel3 = new Panel();
            this.label11 = new Label();
            this.label10 = new Label();
            this.cbMacAddress = new ComboBox();
            this.btnGetMac = new Button();
            this.textBoxTCPPort = new ZENMETOR.Util.POSMaskEdit();
            this.textBoxIP = new ZENMETOR.Util.POSMaskEdit();
            this.btnBatchSummary = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.buttonSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(17, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 14);
            this.label4.TabIndex = 29;
            this.label4.Text = "TCP Port";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(17, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 14);
            this.label3.TabIndex = 27;
            this.label3.Text = "IP Address";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(17, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Card Company";
            // 
            // labelProcessor
            // 
            this.labelProcessor.AutoSize = true;
            this.labelProcessor.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelProcessor.ForeColor = System.Drawing.Color.Navy;
            this.labelProcessor.Location = new System.Drawing.Point(150, 14);
            this.labelProcessor.Name = "labelProcessor";
            this.labelProcessor.Size = new System.Drawing.Size(54, 14);
            this.labelProcessor.TabIndex = 41;
            this.labelProcessor.Text = "Precidia";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(8, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(4, 4);
            this.label19.TabIndex = 431;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(8, 105);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(4, 4);
            this.label14.TabIndex = 433;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(8, 142);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(4, 4);
            this.label15.TabIndex = 434;
            // 
            // checkBoxProcessor
            // 
            this.checkBoxProcessor.AutoSize = true;
            this.checkBoxProcessor.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            this.checkBoxProcessor.Location = new System.Drawing.Point(153, 53);
            this.checkBoxProcessor.Name = "checkBoxProcessor";
            this.checkBoxProcessor.Size = new System.Drawing.Size(213, 18);
            this.checkBoxProcessor.TabIndex = 440;
            this.checkBoxProcessor.Text = "Use this company as processor";
            this.checkBoxProcessor.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(672, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(205, 14);
            this.label22.TabIndex = 441;
            this.label22.Text = "Tech Support : 1-877-998-2747";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(757, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(120, 14);
            this.label23.TabIndex = 442;
            this.label23.Text = "www.precidia.com";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(8, 334);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 445;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonNo);
            this.panel2.Controls.Add(this.radioButtonYes);
            this.panel2.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panel2.ForeColor = System.Drawing.Color.Navy;
            this.panel2.Location = new System.Drawing.Point(153, 316);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(289, 35);
            this.panel2.TabIndex = 444;
            // 
            // radioButtonNo
            // 
            this.radioButtonNo.BackColor = Color.Transparent;
            this.radioButtonNo.Checked = true;
            this.radioButtonNo.CheckedBackgroundImage = null;
            this.radioButtonNo.CheckedForeColor = System.Drawing.Color.Navy;
            this.radioButtonNo.CheckedIcon = NResource.Radio_on;
            this.radioButtonNo.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.radioButtonNo.ForeColor = System.Drawing.Color.Navy;
            this.radioButtonNo.Icon = NResource.Radio_off;
            this.radioButtonNo.LanguageID = "";
            this.radioButtonNo.Location = new System.Drawing.Point(132, 4);
            this.radioButtonNo.Name = "radioButtonNo";
            this.radioButtonNo.Size = new System.Drawing.Size(81, 28);
            this.radioButtonNo.TabIndex = 421;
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
            this.radioButtonYes.CheckedForeColor = System.Drawing.Color.Navy;
            this.radioButtonYes.CheckedIcon = NResource.Radio_on;
            this.radioButtonYes.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.radioButtonYes.ForeColor = System.Drawing.Color.Navy;
            this.radioButtonYes.Icon = NResource.Radio_off;
            this.radioButtonYes.LanguageID = "";
            this.radioButtonYes.Location = new System.Drawing.Point(6, 4);
            this.radioButtonYes.Name = "radioButtonYes";
            this.radioButtonYes.Size = new System.Drawing.Size(84, 28);
            this.radioButtonYes.TabIndex = 420;
            this.radioButtonYes.Tag = "";
            this.radioButtonYes.Text = "Yes";
            this.radioButtonYes.TextAlignment = ContentAlignment.MiddleLeft;
            this.radioButtonYes.TextImageRelation = TextImageRelation.ImageAboveText;
            this.radioButtonYes.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(17, 327);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(127, 14);
            this.label7.TabIndex = 443;
            this.label7.Text = "Signature Capture?";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(8, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 449;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(17, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 14);
            this.label5.TabIndex = 448;
            this.label5.Text = "Mac Address";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(8, 215);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 452;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(17, 210);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(162, 14);
            this.label8.TabIndex = 451;
            this.label8.Text = "Communication Method :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbTNPCG);
            this.panel1.Controls.Add(this.rbPOSLynx);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panel1.ForeColor = System.Drawing.Color.Navy;
            this.panel1.Location = new System.Drawing.Point(153, 227);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(289, 73);
            this.panel1.TabIndex = 453;
            // 
            // rbTNPCG
            // 
            this.rbTNPCG.BackColor = Color.Transparent;
            this.rbTNPCG.CheckedBackgroundImage = null;
            this.rbTNPCG.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbTNPCG.CheckedIcon = NResource.Radio_on;
            this.rbTNPCG.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rbTNPCG.ForeColor = System.Drawing.Color.Navy;
            this.rbTNPCG.Icon = NResource.Radio_off;
            this.rbTNPCG.LanguageID = "";
            this.rbTNPCG.Location = new System.Drawing.Point(6, 38);
            this.rbTNPCG.Name = "rbTNPCG";
            this.rbTNPCG.Size = new System.Drawing.Size(220, 28);
            this.rbTNPCG.TabIndex = 421;
            this.rbTNPCG.Tag = "";
            this.rbTNPCG.Text = "TransNetPOS-CG (TNP-CG)";
            this.rbTNPCG.TextAlignment = ContentAlignment.MiddleLeft;
            this.rbTNPCG.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rbTNPCG.UseVisualStyleBackColor = true;
            // 
            // rbPOSLynx
            // 
            this.rbPOSLynx.BackColor = Color.Transparent;
            this.rbPOSLynx.Checked = true;
            this.rbPOSLynx.CheckedBackgroundImage = null;
            this.rbPOSLynx.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbPOSLynx.CheckedIcon = NResource.Radio_on;
            this.rbPOSLynx.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rbPOSLynx.ForeColor = System.Drawing.Color.Navy;
            this.rbPOSLynx.Icon = NResource.Radio_off;
            this.rbPOSLynx.LanguageID = "";
            this.rbPOSLynx.Location = new System.Drawing.Point(6, 4);
            this.rbPOSLynx.Name = "rbPOSLynx";
            this.rbPOSLynx.Size = new System.Drawing.Size(161, 28);
            this.rbPOSLynx.TabIndex = 420;
            this.rbPOSLynx.TabStop = true;
            this.rbPOSLynx.Tag = "";
            this.rbPOSLynx.Text = "POSLynx Device";
            this.rbPOSLynx.TextAlignment = ContentAlignment.MiddleLeft;
            this.rbPOSLynx.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rbPOSLynx.UseVisualStyleBackColor = true;
            // 
            // cbExternalDevice
            // 
            this.cbExternalDevice.AutoSize = true;
            this.cbExternalDevice.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            this.cbExternalDevice.ForeColor = System.Drawing.Color.Navy;
            this.cbExternalDevice.Location = new System.Drawing.Point(20, 367);
            this.cbExternalDevice.Name = "cbExternalDevice";
            this.cbExternalDevice.Size = new System.Drawing.Size(207, 18);
            this.cbExternalDevice.TabIndex = 454;
            this.cbExternalDevice.Text = "Use external device (Pin Pad).";
            this.cbExternalDevice.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(8, 373);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 455;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Location = new System.Drawing.Point(17, 419);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(587, 65);
            this.panel3.TabIndex = 456;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(106, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(369, 14);
            this.label11.TabIndex = 459;
            this.label11.Text = "according to your selection of the communication method.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(96, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(377, 14);
            this.label10.TabIndex = 458;
            this.label10.Text = "Enter IP Address and TCP Port of POSLynx device or TNP-CG";
            // 
            // cbMacAddress
            // 
            this.cbMacAddress.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMacAddress.Font = new System.Drawing.Font("Tahoma", 14.5F, FontStyle.Bold);
            this.cbMacAddress.FormattingEnabled = true;
            this.cbMacAddress.Location = new System.Drawing.Point(153, 165);
            this.cbMacAddress.Name = "cbMacAddress";
            this.cbMacAddress.Size = new System.Drawing.Size(208, 31);
            this.cbMacAddress.TabIndex = 470;
            // 
            // btnGetMac
            // 
            this.btnGetMac.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            this.btnGetMac.Location = new System.Drawing.Point(367, 165);
            this.btnGetMac.Name = "btnGetMac";
            this.btnGetMac.Size = new System.Drawing.Size(75, 31);
            this.btnGetMac.TabIndex = 471;
            this.btnGetMac.Text = "Get Mac";
            this.btnGetMac.UseVisualStyleBackColor = true;
            this.btnGetMac.Click += new System.EventHandler(this.btnGetMac_Click);
            // 
            // textBoxTCPPort
            // 
            this.textBoxTCPPort.BackColor = System.Drawing.Color.White;
            this.textBoxTCPPort.BASDCODE = "";
            this.textBoxTCPPort.Font = new System.Drawing.Font("Tahoma", 14.5F, FontStyle.Bold);
            this.textBoxTCPPort.FORMATSTRING = null;
            this.textBoxTCPPort.Location = new System.Drawing.Point(153, 127);
            this.textBoxTCPPort.Masked = ZENMETOR.Util.POSMaskEdit.PMask.TEXT;
            this.textBoxTCPPort.MaxLength = 20;
            this.textBoxTCPPort.Name = "textBoxTCPPort";
            this.textBoxTCPPort.NoEnter = false;
            this.textBoxTCPPort.Size = new System.Drawing.Size(292, 31);
            this.textBoxTCPPort.TabIndex = 1;
            // 
            // textBoxIP
            // 
            this.textBoxIP.BackColor = System.Drawing.Color.White;
            this.textBoxIP.BASDCODE = "";
            this.textBoxIP.Font = new System.Drawing.Font("Tahoma", 14.5F, FontStyle.Bold);
            this.textBoxIP.FORMATSTRING = null;
            this.textBoxIP.Location = new System.Drawing.Point(153, 90);
            this.textBoxIP.Masked = ZENMETOR.Util.POSMaskEdit.PMask.TEXT;
            this.textBoxIP.MaxLength = 50;
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.NoEnter = false;
            this.textBoxIP.Size = new System.Drawing.Size(292, 31);
            this.textBoxIP.TabIndex = 0;
            // 
            // btnBatchSummary
            // 
            this.btnBatchSummary.Anchor = AnchorStyles.None;
            this.btnBatchSummary.BackColor = Color.Transparent;
            this.btnBatchSummary.BackgroundImage = NResource._1btnON_116x58;
            this.btnBatchSummary.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnBatchSummary.DisableForeColor = Color.White;
            this.btnBatchSummary.DisableImage = NResource._1btnOFF_116x58;
            this.btnBatchSummary.Font = new System.Drawing.Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnBatchSummary.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnBatchSummary.LanguageID = "5906";
            this.btnBatchSummary.Location = new System.Drawing.Point(760, 387);
            this.btnBatchSummary.MouseDownForeColor = Color.White;
            this.btnBatchSummary.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnBatchSummary.Name = "btnBatchSummary";
            this.btnBatchSummary.Size = new System.Drawing.Size(116, 58);
            this.btnBatchSummary.TabIndex = 20034;
            this.btnBatchSummary.TabStop = false;
            this.btnBatchSummary.Text = "Batch Summary";
            this.btnBatchSummary.TextAlign = ContentAlignment.MiddleCenter;
            this.btnBatchSummary.MouseClick += new MouseEventHandler(this.btnBatchSummary_MouseClick);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = AnchorStyles.None;
            this.buttonSave.BackColor = Color.Transparent;
            this.buttonSave.BackgroundImage = NResource._1btnON_116x58;
            this.buttonSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonSave.DisableForeColor = Color.White;
            this.buttonSave.DisableImage = NResource._1btnOFF_116x58;
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 10.25F, FontStyle.Bold);
            this.buttonSave.ForeColor = Color.FromArgb(83, 83, 83);
            this.buttonSave.LanguageID = "1099";
            this.buttonSave.Location = new System.Drawing.Point(760, 453);
            this.buttonSave.MouseDownForeColor = Color.White;
            this.buttonSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(116, 58);
            this.buttonSave.TabIndex = 20033;
            this.buttonSave.TabStop = false;
            this.buttonSave.Text = "Save";
            this.buttonSave.TextAlign = ContentAlignment.MiddleCenter;
            this.buttonSave.MouseClick += new MouseEventHandler(this.buttonSave_MouseClick);
            // 
            // ucPrecidia
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.btnBatchSummary);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.btnGetMac);
            this.Controls.Add(this.cbMacAddress);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbExternalDevice);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.checkBoxProcessor);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.textBoxTCPPort);
            this.Controls.Add(this.textBoxIP);
            this.Controls.Add(this.labelProcessor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Name = "Precidia";
            this.Size = new System.Drawing.Size(898, 529);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
