/*
 * Edits the payment terminal row of POSUNIT (unit type T00) for the current POS. The load handler
 * runs four steps in a fixed order. The model and port lists are bound first, then the stored row
 * is read into m_dtTable and the combos, and last the merchant index is shown. After that a
 * snapshot of the controls is taken so that closing can detect edits. Choosing a company filters
 * the model list and reruns the load. The selected model decides which extra controls appear.
 * Saving writes model, port, port properties, merchant index and ECR config back to that row, and
 * models 801 and 802 also push settings to the comCMXECR object first.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DorteRel.PayMethodProcessors;
using DorteRel.Repositories;
using NorsaBex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PAYMENT_TERMINAL_N : POSForm
    {
        #region Fields

        /// <summary>
        /// Holds the POSUNIT row for unit type T00 and this POS, filled by LoadData; later steps
        /// read Rows[0] from it.
        /// </summary>
        private DataTable m_dtTable = new DataTable();

        /// <summary>
        /// Eleven comma-separated serial fields, in the order btnSetPort_MouseClick parses them:
        /// baud 9600, Parity None, 8 data bits, StopBits One, Handshake None, read buffer 4096,
        /// write buffer 2048, RTS, DTR, discard-null flags, and parity replace 63.
        /// </summary>
        private string m_defaultSerialPortSetting = "9600,None,8,One,None,4096,2048,False,False,False,63";

        /// <summary>
        /// Two fields, an empty IP and port 9600, split the same way as a stored Ethernet property.
        /// </summary>
        private string m_defaultEathernetPortSetting = ",9600";

        /// <summary>
        /// The working PORTPROPERTY text; it is loaded from the row, replaced when a property
        /// dialog saves, and written out by SavePaymentTerminal.
        /// </summary>
        private string m_UpdateSerialPortSetting = string.Empty;

        /// <summary>
        /// Control state captured after load and after a successful save; btnClose_MouseClick
        /// compares against it.
        /// </summary>
        private List<string> m_currentList;

        /// <summary>
        /// Result of the most recent save call.
        /// </summary>
        private bool m_success;

        /// <summary>
        /// BASD_CODE of the port row that switches port handling to the IP-and-port format.
        /// </summary>
        private const string Ethernet_BASD_CODE = "300";

        /// <summary>
        /// Driver object used by models 801 and 802 to store settings and to run the terminal test.
        /// </summary>
        private CredimaxECR.comCMXECR crediMax = new CredimaxECR.comCMXECR();

        /// <summary>
        /// Port list bound to cmbPort; IsCustomPort searches its NAME column.
        /// </summary>
        private DataTable dtPorts = new DataTable();

        /// <summary>
        /// Company key from mapButtonsWithCompany or from the constructor; when set, it filters the
        /// model query and shows the settings panel.
        /// </summary>
        private string company;
        // Maps company names to their buttons
        private Dictionary<string, Button> mapButtonsWithCompany;
        /// <summary>
        /// COM name typed for the "&lt;&lt;custom COM&gt;&gt;" entry (value 999), kept in upper
        /// case.
        /// </summary>
        private string customPort;

        //App member to store ecrConfig 
        private F_SET_EcrConfig.EcrConfig ecrConfig;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Port configured for unit type T00, read through clsConfig.GetPORT.
        /// </summary>
        private string Port => clsConfig.GetPORT("T00");

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Builds the controls and the map from company key to button that the click handler and
        /// ActivateCompanyButton rely on.
        /// </summary>
        public F_SET_PAYMENT_TERMINAL_N()
        {
            InitializeComponent();
            this.Size = new System.Drawing.Size(649, 507);

            // The keys are the exact strings that LoadModel compares against FILED3, so their case
            // matters.
            mapButtonsWithCompany = new Dictionary<string, Button> {
                { "credimax", btnCrediMax },
                { "geidea", btnGeidea },
                { "ingenico", btnIngenico},
                { "afs", btnAfs},
                { "EazyPay", btnEazyPay},
                { "NBB", btnNBB}
            };

        }


        /// <summary>
        /// Accepts a preset company only if at least one model row in BAS_D has that FILED3 value;
        /// otherwise the form opens with no company chosen.
        /// </summary>
        public F_SET_PAYMENT_TERMINAL_N(string company)
            : this()
        {
            if (company != null)
            {
                // Quotes are doubled so a company name such as O'X stays inside the SQL literal.
                var isValid = !string.IsNullOrWhiteSpace(clsDBProcess.DBSelect("SELECT TOP 1 BASD_CODE FROM BAS_D WHERE BASH_CODE = 'MD' AND FILED1 = 'PT' AND FILED3 = '" + company.Replace("'", "''") + "'", true));
                if (isValid)
                {
                    this.company = company;
                    // This runs before Load, so the first LoadModel already filters by this
                    // company.
                    ActivateCompanyButton(company);
                }
            }
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Also called directly from btnCompanies_click with null arguments to reload everything
        /// after the company changes.
        /// </summary>
        private void F_SET_PAYMENT_TERMINAL_N_Load(object sender, EventArgs e)
        {
            // Detached so that LoadData setting SelectedValue to 999 for a stored custom port does
            // not pop up the COM entry dialog.
            cmbPort.SelectedIndexChanged -= cmbScalePort_SelectedIndexChanged;

            // Order matters: LoadData maps the stored port through dtPorts, which LoadPort fills,
            // and LoadMerchIndex reads the row that LoadData loads.
            LoadModel();
            LoadPort();
            LoadData();
            LoadMerchIndex();
            // The baseline is taken after all values are set, so the loading itself does not count
            // as an edit.
            m_currentList = OperationsUtil.GetControl(this);
            cmbPort.SelectedIndexChanged += cmbScalePort_SelectedIndexChanged;
        }

        /// <summary>
        /// Shared by all six company buttons: it clears every border, resolves the clicked button
        /// back to its key, highlights it and reloads the form.
        /// </summary>
        private void btnCompanies_click(object sender, EventArgs e)
        {
            // Clear company
            SetBorderState(btnCrediMax, false);
            SetBorderState(btnGeidea, false);
            SetBorderState(btnIngenico, false);
            SetBorderState(btnAfs, false);
            SetBorderState(btnEazyPay, false);
            SetBorderState(btnNBB, false);

            // If the sender is not one of the mapped buttons, company keeps its previous value.
            if (mapButtonsWithCompany.ContainsValue(sender as Button))
            {
                // Reverse lookup by button reference; for example, clicking btnAfs gives "afs".
                company = mapButtonsWithCompany.FirstOrDefault(x => x.Value == sender).Key;
            }

            ActivateCompanyButton(company);
            // Reloading rebinds cmbModel with the list filtered by the new company.
            F_SET_PAYMENT_TERMINAL_N_Load(null, null);
        }

        /// <summary>
        /// Draws the green border on the matching button, then reveals the settings panel and Save
        /// button and hides the prompt label.
        /// </summary>
        private void ActivateCompanyButton(string company)
        {
            // Get the button corresponding to the company and set its border

            if (mapButtonsWithCompany.ContainsKey(company))
            {
                SetBorderState(mapButtonsWithCompany[company], true);
            }

            // Any non-null company reveals the panel, even one without a mapped button.
            if (company != null)
            {
                pbPanel.Visible = true;
                btnSave.Visible = true;
                lblSelect.Visible = false;
            }

        }

        /// <summary>
        /// Shows STR1 of the loaded row as the merchant index; a blank value is shown as "0".
        /// </summary>
        private void LoadMerchIndex()
        {
            string merchIndex = m_dtTable.Rows[0]["STR1"].ToString();

            if (string.IsNullOrWhiteSpace(merchIndex))
            {
                postxtMerchIndex.Text = "0";
                return;
            }
            postxtMerchIndex.Text = merchIndex;
        }

        /// <summary>
        /// Reads the T00 row for this POS and spreads its columns over the combos, customPort,
        /// ecrConfig and m_UpdateSerialPortSetting.
        /// </summary>
        private void LoadData()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM POSUNIT ");
            // The POS id from clsUtil.getposid is placed inside the quoted literal.
            sb.AppendLine(string.Format("WHERE UNITTYPE = 'T00' AND POS_ID = '{0}' ", clsUtil.getposid()));

            // Nothing is set when the query fails or returns no row.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), m_dtTable) && m_dtTable.Rows.Count > 0)
            {
                var dr = m_dtTable.Rows[0];

                if (dr["POSMODEL"] != null && !string.IsNullOrEmpty(dr["POSMODEL"].ToString().Trim()))
                {
                    // Stored models carry an "MD" prefix that the combo values lack; for example,
                    // "MD804" selects value "804". btnSave_MouseClick adds the prefix back.
                    cmbModel.SelectedValue = dr["POSMODEL"].ToString().Trim().Substring(2);
                }

                if (dr["PORT"] != null && !string.IsNullOrEmpty(dr["PORT"].ToString().Trim()))
                {
                    // A stored port that matches no listed NAME, such as "COM7", is kept in
                    // customPort and shown as the custom entry; a listed name is selected by its
                    // text.
                    bool isCustom = IsCustomPort(dr["PORT"].ToString());
                    if (isCustom)
                    {
                        customPort = dr["PORT"].ToString().Trim();
                        // Selects the "<<custom COM>>" row that LoadPort appends.
                        cmbPort.SelectedValue = 999;
                    }
                    else
                    {
                        cmbPort.Text = dr["PORT"].ToString().Trim();
                    }
                }

                if (dr["STR2"] != null && !string.IsNullOrEmpty(dr["STR2"].ToString().Trim()))
                {
                    // STR2 is read positionally as Protocol, Tid, Mid, secure key, currency code,
                    // tiller user name, tiller full name and station name.
                    string[] ecrConfigList = dr["STR2"].ToString().Trim().Split(',');

                    if (ecrConfigList.Length > 0)
                    {
                        // Protocol must parse as a byte, and indexes 1 to 7 must exist in the
                        // split.
                        ecrConfig = new F_SET_EcrConfig.EcrConfig
                        {
                            Protocol = Convert.ToByte(ecrConfigList[0]),
                            Tid = ecrConfigList[1],
                            Mid = ecrConfigList[2],
                            MerchantSecureKey = ecrConfigList[3],
                            EcrCurrencyCode = ecrConfigList[4],
                            EcrTillerUserName = ecrConfigList[5],
                            EcrTillerFullName = ecrConfigList[6],
                            EcrStationName = ecrConfigList[7]
                        };
                    }
                }

                // Seeds the working port property string with the stored value.
                m_UpdateSerialPortSetting = dr["PORTPROPERTY"].ToString();
            }

        }

        /// <summary>
        /// Binds cmbModel to the payment terminal models (BASH_CODE 'MD', FILED1 'PT'), narrowed to
        /// the current company when one is set.
        /// </summary>
        private void LoadModel()
        {
            StringBuilder sb = new StringBuilder();

            // The blank "Not Set" row is the one that the `SelectedIndex < 1` checks elsewhere
            // treat as no model.
            sb.AppendLine("SELECT '' AS BASD_CODE, 'Not Set' AS NAME ");
            sb.AppendLine("UNION");
            sb.AppendLine("SELECT BASD_CODE,NAME  ");
            sb.AppendLine("FROM BAS_D  ");
            sb.AppendLine("WHERE BASH_CODE = 'MD' AND FILED1 = 'PT'");

            // Doubling quotes keeps a company name containing ' inside the literal.
            if (!string.IsNullOrWhiteSpace(company))
            {
                sb.AppendLine("AND FILED3 = '" + company.Replace("'", "''") + "'");
            }

            DataTable dt = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt))
            {
                // Rebinding changes the selection, which runs both cmbModel event handlers.
                cmbModel.DataSource = dt;
                cmbModel.DisplayMember = "NAME";
                cmbModel.ValueMember = "BASD_CODE";
            }
        }

        /// <summary>
        /// Binds cmbPort to "Not Set", the BAS_D 'MP' rows and a trailing custom COM row, and keeps
        /// the table for IsCustomPort.
        /// </summary>
        private void LoadPort()
        {
            StringBuilder sb = new StringBuilder();

            // As with models, index 0 here means no port, and SelectedPort returns empty for it.
            sb.AppendLine("SELECT '' AS BASD_CODE, 'Not Set' AS NAME");
            sb.AppendLine("UNION");
            sb.AppendLine("SELECT BASD_CODE, NAME");
            sb.AppendLine("FROM BAS_D");
            sb.AppendLine("WHERE BASH_CODE = 'MP'");
            sb.AppendLine("UNION");
            // The 999 value triggers the custom COM prompt in cmbScalePort_SelectedIndexChanged
            // and the customPort path in SelectedPort.
            sb.AppendLine("SELECT '999' AS BASD_CODE, '<<custom COM>>' AS NAME");

            DataTable dt = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt))
            {
                if (dt.Rows.Count > 0)
                {
                    // An empty result leaves the previous binding and dtPorts unchanged.
                    this.dtPorts = dt;
                    cmbPort.DataSource = dt;
                    cmbPort.DisplayMember = "NAME";
                    cmbPort.ValueMember = "BASD_CODE";
                }
            }
        }

        /// <summary>
        /// True when no listed port NAME equals the given port after trimming and lowering case.
        /// For example, "com3 " matches a row named "COM3", while a null port matches no row and
        /// counts as custom.
        /// </summary>
        private bool IsCustomPort(string port)
        {
            return !dtPorts.Rows.OfType<DataRow>().Any(row => row["NAME"]?.ToString().Trim().ToLower() == port?.Trim().ToLower());
        }

        /// <summary>
        /// Opens the serial or Ethernet property dialog for the selected port and saves what the
        /// user accepts.
        /// </summary>
        private void btnSetPort_MouseClick(object sender, MouseEventArgs e)
        {
            // The "Not Set" row has an empty value, so this shows message 1309/1301 instead of a
            // dialog.
            if ((cmbPort.SelectedValue == null) || (cmbPort.SelectedValue.ToString() == ""))
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))
                {
                    fBasMessage.ShowDialog();
                }
            }
            else
            {
                string portProperty = string.Empty;

                // With nothing stored, the dialog starts from the default that fits the port type.
                if (m_dtTable.Rows[0]["PORTPROPERTY"].ToString() == null || m_dtTable.Rows[0]["PORTPROPERTY"].ToString() == "")
                {
                    // The Ethernet row is picked by BASD_CODE 300.
                    if (cmbPort.SelectedValue?.ToString() == Ethernet_BASD_CODE)//ethernet
                    {
                        portProperty = m_defaultEathernetPortSetting;
                    }
                    else
                    {
                        portProperty = m_defaultSerialPortSetting;
                    }
                }
                else
                {
                    // The stored value wins over any unsaved working copy.
                    m_UpdateSerialPortSetting = m_dtTable.Rows[0]["PORTPROPERTY"].ToString();
                    portProperty = m_UpdateSerialPortSetting;
                }

                // Ethernet properties are "ip,port"; field 1 goes through clsUtil.str2int32.
                if (cmbPort.SelectedValue?.ToString() == Ethernet_BASD_CODE)
                {
                    string[] propertyValue = portProperty.Split(',');
                    
                    string Ip = propertyValue[0];
                    int Port = clsUtil.str2int32(propertyValue[1]);
                    F_SET_PORTPROPERTY_ETHERNET.PortProperty _portProperty = new F_SET_PORTPROPERTY_ETHERNET.PortProperty(Ip ,Port);
                    using (F_SET_PORTPROPERTY_ETHERNET fsetport = new F_SET_PORTPROPERTY_ETHERNET(_portProperty) )
                    {
                        if (fsetport.ShowDialog() != DialogResult.Cancel)
                        {
                            _portProperty = fsetport.GetPortProperty();
                            UpdatePortProperty(_portProperty, m_dtTable.Rows[0]["UNITTYPE"].ToString());
                        }
                    }
                }
                else
                {
                    // Stored properties without all eleven serial fields, such as the Ethernet
                    // form, start from the serial default. A malformed stored string throws here.
                    string[] propertyValue = portProperty.Split(',');
                    // For example, the Ethernet default ",9600" splits into 2 fields, so the
                    // 11-field serial default is used instead.
                    if (propertyValue.Length < 11)
                    {
                        propertyValue = m_defaultSerialPortSetting.Split(',');
                    }

                    // Each field is parsed by position, and enum fields must match names such as
                    // "None" or "One".
                    int baudRate = int.Parse(propertyValue[0]);
                    Parity parity = (Parity)Enum.Parse(typeof(Parity), propertyValue[1]);
                    int dataBit = int.Parse(propertyValue[2]);
                    StopBits stopBit = (StopBits)Enum.Parse(typeof(StopBits), propertyValue[3]);
                    Handshake handshake = (Handshake)Enum.Parse(typeof(Handshake), propertyValue[4]);
                    int readBuffer = int.Parse(propertyValue[5]);
                    int writeBuffer = int.Parse(propertyValue[6]);
                    bool rtsEnable = bool.Parse(propertyValue[7]);
                    bool dtrEnable = bool.Parse(propertyValue[8]);
                    bool discardNull = bool.Parse(propertyValue[9]);
                    int parityReplace = int.Parse(propertyValue[10]);

                    // The positional values are packed into the dialog's property object in the
                    // same order.
                    F_SET_PORTPROPERTY.PortProperty _portProperty = new F_SET_PORTPROPERTY.PortProperty(
                                                                        baudRate,
                                                                        parity,
                                                                        dataBit,
                                                                        stopBit,
                                                                        handshake,
                                                                        readBuffer,
                                                                        writeBuffer,
                                                                        rtsEnable,
                                                                        dtrEnable,
                                                                        discardNull,
                                                                        parityReplace
                                                                        );

                    using (F_SET_PORTPROPERTY f_SET_PORTPROPERTY = new F_SET_PORTPROPERTY(_portProperty))
                    {
                        // Any result other than Cancel is treated as accepted.
                        if (f_SET_PORTPROPERTY.ShowDialog() != DialogResult.Cancel)
                        {
                            _portProperty = f_SET_PORTPROPERTY.GetPortProperty();
                            UpdatePortProperty(_portProperty, m_dtTable.Rows[0]["UNITTYPE"].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Serializes serial properties in the same 11-field order that btnSetPort_MouseClick
        /// parses, saves them, and on success also updates SettingsRepository and reloads the row.
        /// </summary>
        private void UpdatePortProperty(F_SET_PORTPROPERTY.PortProperty _portProperty, string _unitType)
        {
            StringBuilder sbProperty = new StringBuilder();

            // Enums and bools write their names, so an unchanged default round-trips to
            // "9600,None,8,One,None,4096,2048,False,False,False,63".
            sbProperty.Append(_portProperty.baudRate.ToString() + ",");
            sbProperty.Append(_portProperty.parity.ToString() + ",");
            sbProperty.Append(_portProperty.dataBit.ToString() + ",");
            sbProperty.Append(_portProperty.stopBit.ToString() + ",");
            sbProperty.Append(_portProperty.handshake.ToString() + ",");
            sbProperty.Append(_portProperty.readBuffer.ToString() + ",");
            sbProperty.Append(_portProperty.writeBuffer.ToString() + ",");
            sbProperty.Append(_portProperty.rtsEnable.ToString() + ",");
            sbProperty.Append(_portProperty.dtrEnable.ToString() + ",");
            sbProperty.Append(_portProperty.discardNull.ToString() + ",");
            sbProperty.Append(_portProperty.parityReplace.ToString());

            // Passing the properties lets LocalPropertySave use the chosen baud rate for models
            // 801 and 802.
            m_success = LocalPropertySave(sbProperty, _unitType, _portProperty);

            if (m_success)
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    fBasMessage.ShowDialog();
                }
                // Uses UNITTYPE and POSMODEL from the row as it was before the reload below.
                SettingsRepository.UpdatePortSettings(
                    sbProperty.ToString(),
                    m_dtTable.Rows[0]["UNITTYPE"].ToString(),
                    m_dtTable.Rows[0]["POSMODEL"].ToString());
                // Reloads so that m_dtTable and the combos reflect the saved PORTPROPERTY.
                LoadData();
            }
            else
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fBasMessage.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Saves Ethernet properties as "ip,port,", with a trailing comma, and shows the success or
        /// failure message; the row is not reloaded here.
        /// </summary>
        private void UpdatePortProperty(F_SET_PORTPROPERTY_ETHERNET.PortProperty _portProperty, string _unitType)
        {
            StringBuilder sbProperty = new StringBuilder();

            // For example, IP text X and port 9600 produce "X,9600,", which splits into three
            // fields.
            sbProperty.Append(_portProperty.Ip + ",");
            sbProperty.Append(_portProperty.Port.ToString() + ",");

            // No serial properties are passed, so models 801 and 802 fall back to the default baud
            // rate.
            m_success = LocalPropertySave(sbProperty, _unitType);

            if (m_success)
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    fBasMessage.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fBasMessage.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Joins the ECR fields into one string in the order Tid, Protocol, Mid, station, tiller
        /// full name, tiller user name, key, currency, each followed by a comma, and stores it as
        /// PORTPROPERTY through LocalPropertySave.
        /// </summary>
        private void UpdateEcrProperty(F_SET_EcrConfig.EcrConfig _ecrProperty, string _unitType)
        {
            StringBuilder sbProperty = new StringBuilder();

            sbProperty.Append(_ecrProperty.Tid + ",");
            sbProperty.Append(_ecrProperty.Protocol.ToString() + ",");
            sbProperty.Append(_ecrProperty.Mid + ",");
            sbProperty.Append(_ecrProperty.EcrStationName + ",");
            sbProperty.Append(_ecrProperty.EcrTillerFullName + ",");
            sbProperty.Append(_ecrProperty.EcrTillerUserName + ",");
            sbProperty.Append(_ecrProperty.MerchantSecureKey + ",");
            sbProperty.Append(_ecrProperty.EcrCurrencyCode + ",");            

            // The text goes to PORTPROPERTY, not STR2.
            m_success = LocalPropertySave(sbProperty, _unitType);

            if (m_success)
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    fBasMessage.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fBasMessage.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Writes the property string to PORTPROPERTY of this POS's row and sets
        /// m_UpdateSerialPortSetting; for models 801 and 802 the comCMXECR settings must save
        /// first, otherwise the row is not touched.
        /// </summary>
        private bool LocalPropertySave(StringBuilder _sbProperty, string _unitType, F_SET_PORTPROPERTY.PortProperty _portProperty = null)
        {
            // Model values here lack the "MD" prefix.
            if (cmbModel.SelectedValue?.ToString() == "801" || cmbModel.SelectedValue?.ToString() == "802")
            {
                StringBuilder sb2 = new StringBuilder();

                // Quotes in the property text are doubled before it is placed in the literal.
                sb2.AppendLine(string.Format("UPDATE POSUNIT SET PORTPROPERTY = '{0}' WHERE POS_ID = '{1}' AND UNITTYPE = '{2}'", _sbProperty.ToString().Replace("'", "''"), clsUtil.getposid(), _unitType));

                // The working copy is updated before the query runs, whatever its result.
                m_UpdateSerialPortSetting = _sbProperty.ToString();

                // Uses the port's display text and the baud rate from the dialog. Without the
                // serial PortProperty (Ethernet), the baud rate of the serial default is used.
                bool res = crediMax.SaveSettings(
                    cmbPort.Text?.ToString(),
                    _portProperty != null ? _portProperty.baudRate : int.Parse(m_defaultSerialPortSetting.Split(',')[0]),
                    20,
                    90,
                    60,
                    Path.Combine(Application.StartupPath, "log\\"),
                    true, false, 1, true, true, true);

                // A failed driver save returns false without running the UPDATE.
                if (res)
                {
                    if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sb2.ToString()))
                    {
                        return true;
                    }

                    return false;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Other models only write PORTPROPERTY.
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(string.Format("UPDATE POSUNIT SET PORTPROPERTY = '{0}' WHERE POS_ID = '{1}' AND UNITTYPE = '{2}'", _sbProperty.ToString().Replace("'", "''"), clsUtil.getposid(), _unitType));

                m_UpdateSerialPortSetting = _sbProperty.ToString();

                if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sb.ToString()))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// The port as saved: empty for the "Not Set" row (index 0), and for the custom entry
        /// (999) the typed COM name in upper case, not the "<<custom COM>>" display text.
        /// </summary>
        private string SelectedPort()
        {
            // Both "Not Set" and an unbound combo (-1) count as no port.
            if (cmbPort.SelectedIndex < 1)
            {
                return string.Empty;
            }
            return cmbPort.SelectedValue?.ToString() == "999" ? customPort?.Trim().ToUpper() ?? string.Empty : cmbPort.Text.Trim();
        }

        /// <summary>
        /// Validates the selection, saves it, and on success retakes the snapshot so that closing
        /// no longer sees changes.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Index 0 is "Not Set"; other values get the "MD" prefix that POSUNIT stores.
            string model = cmbModel.SelectedIndex < 1 ? string.Empty : "MD" + cmbModel.SelectedValue.ToString();
            string port = SelectedPort();
            var merchIndex = string.IsNullOrWhiteSpace(postxtMerchIndex.Text) ? "1" : postxtMerchIndex.Text;

            // Validation order: a model is required (8012), then a port unless the model is MD806,
            // MD807 or MD808 (8009), then MD805 needs an ECR config.
            if (string.IsNullOrWhiteSpace(model))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(8012);
                return;
            }
            else if (model != "MD806" && model != "MD807" && model != "MD808" &&
                        (string.IsNullOrWhiteSpace(port)))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(8009);
                return;
            }
            else if (model == "MD805")
            {
                // The config counts as complete when its ToString has at least 8 comma-separated
                // fields, matching the positions LoadData reads.
                if (ecrConfig == null ||
                    ecrConfig?.ToString().Split(',').Length < 8)
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog("Configuration required. Go to Backoffice > Terminal Settings > Config");
                    return;
                }
            }


            if (SavePaymentTerminal())
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    fBasMessage.ShowDialog();
                    // The snapshot is retaken only after a successful save.
                    m_currentList = OperationsUtil.GetControl(this);
                }
            }
            else
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    fBasMessage.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Collects the model, port, port properties, merchant index and ECR config, normalizes the
        /// port properties, and writes them all through LocalSaveProcess.
        /// </summary>
        private bool SavePaymentTerminal()
        {
            string model = cmbModel.SelectedIndex < 1 ? string.Empty : "MD" + cmbModel.SelectedValue.ToString();

            string port = SelectedPort();

            // A blank merchant index is saved as "0".
            var merchIndex = string.IsNullOrWhiteSpace(postxtMerchIndex.Text) ? "0" : postxtMerchIndex.Text;


            // Without both a model and a port, port properties are cleared. With a non-Ethernet
            // port, a value that is not a serial string is reset to the serial default. An Ethernet
            // port keeps the current value.
            if (string.IsNullOrEmpty(model) || string.IsNullOrEmpty(port))
            {
                m_UpdateSerialPortSetting = string.Empty;
            }
            else
            {
                if (cmbPort.SelectedValue?.ToString() != Ethernet_BASD_CODE && m_UpdateSerialPortSetting.Split(',').Length != m_defaultSerialPortSetting.Split(',').Length)
                {
                    m_UpdateSerialPortSetting = m_defaultSerialPortSetting;
                }
            }

            // ecrConfig's ToString is the STR2 text; a null config passes null and is stored as
            // DBNull.
            m_success = LocalSaveProcess(model, port, m_UpdateSerialPortSetting, merchIndex, ecrConfig?.ToString());

            return m_success;
        }

        /// <summary>
        /// Updates POSMODEL, PORT, PORTPROPERTY, STR1 and STR2 of the T00 row for this POS in one
        /// parameterized statement.
        /// </summary>
        private bool LocalSaveProcess(string _model, string _port, string _UpdateSerialPortSetting, string merchIndex, string ecrConfig)
        {
            StringBuilder sb = new StringBuilder();

            // The values go in as parameters, so quotes in them need no escaping.
            sb.AppendLine("UPDATE POSUNIT");
            sb.AppendLine("SET POSMODEL = @posmodel");
            sb.AppendLine("	, PORT = @port");
            sb.AppendLine("	, PORTPROPERTY = @portproperty ");
            sb.AppendLine("    , STR1 = @merchIndex");
            sb.AppendLine("    , STR2 = @ecrConfig");
            sb.AppendLine("WHERE UNITTYPE = 'T00' AND POS_ID = @posid");

            SqlCommand comm = new SqlCommand();
            comm.Parameters.AddWithValue("@posmodel", SqlDbType.VarChar).Value = _model.Trim();
            comm.Parameters.AddWithValue("@port", SqlDbType.NVarChar).Value = _port.Trim();
            comm.Parameters.AddWithValue("@portproperty", SqlDbType.NVarChar).Value = _UpdateSerialPortSetting;
            comm.Parameters.AddWithValue("@posid", SqlDbType.Char).Value = clsUtil.getposid();
            comm.Parameters.AddWithValue("@merchIndex", SqlDbType.NVarChar).Value = merchIndex;
            // A blank or null config writes NULL rather than an empty string.
            comm.Parameters.AddWithValue("@ecrConfig", SqlDbType.NVarChar).Value = !string.IsNullOrWhiteSpace(ecrConfig) ? (object)ecrConfig : DBNull.Value;

            comm.CommandText = sb.ToString();

            // Models 801 and 802 must also store the driver settings, and the UPDATE runs only if
            // that succeeds.
            if (cmbModel.SelectedValue?.ToString() == "801" || cmbModel.SelectedValue?.ToString() == "802")
            {
                // The first field is the baud rate for serial settings. For an Ethernet port it is
                // the IP, so the baud rate of the serial default is used instead.
                string[] portProperties = GetPortProperties();

                var baudRate = cmbPort.SelectedValue?.ToString() == Ethernet_BASD_CODE ? m_defaultSerialPortSetting.Split(',')[0] : portProperties[0];

                // Passes the port's display text and the parsed baud rate; with the serial
                // default, int.Parse("9600") gives 9600.
                bool res = crediMax.SaveSettings(
                    cmbPort.Text?.ToString(),
                    int.Parse(baudRate),
                    20, 90, 60,
                    Path.Combine(Application.StartupPath, "log\\"),
                    true, false, 1, true, true, true);

                if (res)
                {
                    // The row is updated only after the driver accepted the settings.
                    return cGlobal.GetDBManager("COMMON").ExecuteQuery(comm);
                }
                else
                {
                    return false;
                }
            }

            // Other models go straight to the UPDATE.
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(comm);
        }


        /// <summary>
        /// Gives the port property fields to use: with nothing stored, the default for the port
        /// type; otherwise the working copy, which may hold unsaved edits.
        /// </summary>
        private string[] GetPortProperties()
        {
            // The check is on the stored row, but the else branch returns
            // m_UpdateSerialPortSetting.
            if (m_dtTable.Rows[0]["PORTPROPERTY"].ToString() == null || m_dtTable.Rows[0]["PORTPROPERTY"].ToString() == "")
            {
                if (cmbPort.SelectedValue?.ToString() == Ethernet_BASD_CODE)//ethernet
                {
                    return m_defaultEathernetPortSetting.Split(',');
                }
                else
                {
                    return m_defaultSerialPortSetting.Split(',');
                }
            }
            else
            {
                return m_UpdateSerialPortSetting.Split(',');
            }
        }

        /// <summary>
        /// Closes at once when nothing changed since the snapshot; otherwise asks whether to save
        /// first, and answering OK saves before closing.
        /// </summary>
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // A match with the snapshot taken at load or last save means there is nothing to save.
            if (OperationsUtil.GetCompareResult(m_currentList, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            using (F_BAS_MESSAGE fBasMessage2 = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                // OK saves; any other answer closes with Cancel and discards the edits.
                if (fBasMessage2.ShowDialog() == DialogResult.OK)
                {
                    string model = cmbModel.SelectedIndex < 1 ? string.Empty : "MD" + cmbModel.SelectedValue.ToString();
                    string port = SelectedPort();

                    // A model without a port keeps the form open with message 8009.
                    if (!string.IsNullOrWhiteSpace(model) &&
                        string.IsNullOrWhiteSpace(port))
                    {
                        POPs.UTIL.PME_Common.ShowMessageDialog(8009);
                        return;
                    }

                    if (this.SavePaymentTerminal())
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001")))
                        {
                            fBasMessage.ShowDialog();
                        }
                    }

                }
                else
                {
                    // Discarding closes with Cancel.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// Shows Detect Port only for model 800 and, for selections past index 1, reloads the
        /// stored port properties and enables Test Terminal only for 801 and 802.
        /// </summary>
        private void cmbScaleModel_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Detection searches only for the USB devices that btnDetectPort_Click queries.
                if (cmbModel.SelectedValue?.ToString() == "800")
                {
                    btnDetectPort.Visible = true;
                }
                else
                {
                    btnDetectPort.Visible = false;
                }

                // Index 0 and index 1 leave m_UpdateSerialPortSetting and the test button
                // unchanged.
                if (cmbModel.SelectedIndex > 1)
                {
                    // Changing the model drops any unsaved edits to the port properties.
                    m_UpdateSerialPortSetting = m_dtTable.Rows[0]["PORTPROPERTY"].ToString();

                    // Test Terminal uses the comCMXECR object, which is only set up for these two
                    // models.
                    if (cmbModel.SelectedValue?.ToString() == "801" || cmbModel.SelectedValue?.ToString() == "802")
                    {
                        // Port Testing Feature
                        btnTestTerminal.Enabled = true;
                    }
                    else
                    {
                        btnTestTerminal.Enabled = false;
                    }
                }


            }
            catch (Exception)
            {
                // Any exception, for example from reading Rows[0] before a row is loaded, shows
                // the generic error dialog.
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Enables Port Setting for any real port and prompts for a COM name when the custom entry
        /// is chosen.
        /// </summary>
        private void cmbScalePort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "Not Set" disables the port settings button.
            if (cmbPort.SelectedIndex < 1)
            {
                btnSetPort.Enabled = false;
            }   
            else if(company != "pax")
            {
                // For the one company value excluded above, the button keeps its current state.
                btnSetPort.Enabled = true;
            }
            
            if (cmbPort.SelectedValue?.ToString() == "999")
            {
                // code for custom com port entry

                using (F_INPUT_TEXT f_input = new F_INPUT_TEXT(9031, 9032, customPort, ValidateCOMPort))
                {
                    // Only OK with a non-blank result replaces customPort; otherwise the previous
                    // name is kept.
                    if (f_input.ShowDialog() == DialogResult.OK)
                    {
                        string result = f_input.Result;
                        // Stored in upper case so SelectedPort and IsCustomPort compare
                        // consistently.
                        if (!string.IsNullOrWhiteSpace(result)) { customPort = result.ToUpper(); }
                    }
                }

            }            
        }

        /// <summary>
        /// Validator for F_INPUT_TEXT: accepts "COMn" with n starting 1 to 9 in any case, and
        /// rewrites a bare number in the box to that form.
        /// </summary>
        private bool ValidateCOMPort(TextBox textBox, out string errorMessageCode)
        {
            errorMessageCode = null;
            var valueText = textBox.Text.Trim();

            // Empty input fails with code 9033.
            if (string.IsNullOrWhiteSpace(valueText))
            {
                errorMessageCode = "9033";
                return false;
            }

            // A bare number such as "3" becomes "COM3"; "0" or "03" does not match here.
            if (Regex.IsMatch(valueText, @"^[1-9]\d*$"))
            {
                valueText = "COM" + valueText;
                textBox.Text = valueText;
                return true;
            }

            // For example, "com12" passes, while "COM0" and "COMx" fail with 9034.
            Regex rgx = new Regex(@"^COM[1-9]\d*$", RegexOptions.IgnoreCase);

            if (!rgx.IsMatch(valueText))
            {
                errorMessageCode = "9034";
                return false;
            }


            return true;
        }

        /// <summary>
        /// Enables or disables the port combo and shows the model-specific extras: the merchant
        /// index panel for 804 and More Config for 805 to 808.
        /// </summary>
        private void cmbScaleModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no model, the port is reset to "Not Set" and locked.
            if (cmbModel.SelectedIndex < 1)
            {
                if (cmbPort.SelectedIndex > 0)
                {
                    cmbPort.SelectedIndex = 0;
                }
                cmbPort.Enabled = false;
            }
            else
            {
                cmbPort.Enabled = true;
            }

            // Only the final else hides the merchant panel and More Config, so the other branches
            // leave the control they do not set as it was.
            if (cmbModel.SelectedValue?.ToString() == "804")
            {
                this.pnlMerchantIdx.Visible = true;
            }
            else if (cmbModel.SelectedValue?.ToString() == "805")
            {
                btnMoreConfig.Visible = true;
            }
            else if (cmbModel.SelectedValue?.ToString() == "806")
            {
                // Models 806, 807 and 808 lock the port combo; btnSave_MouseClick also lets them
                // save without a port.
                cmbPort.Enabled = false;
                btnMoreConfig.Visible = true;
            }
            else if (cmbModel.SelectedValue?.ToString() == "807")
            {
                cmbPort.Enabled = false;
                btnMoreConfig.Visible = true;
            }
            else if (cmbModel.SelectedValue?.ToString() == "808")
            {
                cmbPort.Enabled = false;
                btnMoreConfig.Visible = true;
            }
            else
            {
                // Any other model hides both extras.
                this.pnlMerchantIdx.Visible = false;
                btnMoreConfig.Visible = false;
            }
        }

        /// <summary>
        /// Opens the weight scale barcode settings dialog modally.
        /// </summary>
        private void btnBarcodeSettings_Click(object sender, EventArgs e)
        {
            using (F_SET_WEIGHT_SCALE_BARCODE f_SET_WEIGHT_SCALE_BARCODE = new F_SET_WEIGHT_SCALE_BARCODE())
            {
                f_SET_WEIGHT_SCALE_BARCODE.ShowDialog();
            }
        }

        /// <summary>
        /// For model 800 it finds a matching USB device through WMI and puts the COM name from the
        /// device caption into the port combo; other models get message 8012.
        /// </summary>
        private void btnDetectPort_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbModel.SelectedValue?.ToString() == "800")
                {
                    // Matches Win32_PNPEntity rows whose device id contains either of the two
                    // vendor and product id pairs.
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"select * from Win32_PNPEntity Where deviceid Like '%VID_11CA&PID_022C%' OR deviceid Like '%VID_11CA&PID_022A%'");
                    ManagementObjectCollection collection = searcher.Get();
                    // Takes the NAME of the first match, or null when nothing matches.
                    string deviceDescription = collection
                                                        ?.OfType<ManagementObject>()
                                                        .Select(m => m["NAME"]?.ToString()).FirstOrDefault();

                    if (!string.IsNullOrWhiteSpace(deviceDescription))
                    {


                        // Takes the text between the first "(" and the last ")"; for example, "USB
                        // Serial Device (COM4)" yields "COM4".
                        int startIndex = deviceDescription.IndexOf("(") + "(".Length;
                        int endIndex = deviceDescription.LastIndexOf(")");

                        // Setting Text selects the list row with that name if one exists.
                        var comPort = deviceDescription.Substring(startIndex, endIndex - startIndex);

                        cmbPort.Text = comPort;
                    }
                    else
                    {
                        POPs.UTIL.PME_Common.ShowMessageDialog(8011);
                    }
                }
                else
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(8012);
                }
            }
            catch (Exception)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Runs TestTerminal on a worker thread for models 801 and 802, with the button disabled so
        /// a second click cannot start another test.
        /// </summary>
        private async void btnTestTerminal_MouseClickAsync(object sender, MouseEventArgs e)
        {
            if (cmbModel.SelectedValue?.ToString() == "801" || cmbModel.SelectedValue?.ToString() == "802")
            {
                btnTestTerminal.Enabled = false;
                // The await resumes on the UI thread, so the button can be re-enabled directly.
                await Task.Run(() => TestTerminal());
                btnTestTerminal.Enabled = true;
            }
        }

        /// <summary>
        /// Sends a fixed authorization request through comCMXECR and shows the driver's response
        /// message when the code is not "00".
        /// </summary>
        private void TestTerminal()
        {
            string responseCode = string.Empty;
            string responseMessage = string.Empty;

            // The response code and message are filled through the ref arguments.
            crediMax.VFI_GetAuth("1", "1", "1", "", "11", ref responseCode, ref responseMessage);

            // "00" counts as success and shows nothing.
            if (responseCode != "00")
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", crediMax.GetSet_VFI_RespMess))
                {
                    fBasMessage.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Marks a company button as selected with a 3-pixel green border, or unselected with a
        /// 1-pixel black one.
        /// </summary>
        private void SetBorderState(Button button, bool @checked)
        {
            button.FlatAppearance.BorderSize = @checked ? 3 : 1;
            button.FlatAppearance.BorderColor = @checked ? Color.Green : Color.Black;
        }

        #region More Config 

        /// <summary>
        /// Opens the configuration for the selected model: the ECR dialog for 805 and 808, and the
        /// processor's own Configure for 806 and 807.
        /// </summary>
        private void btnMoreConfig_Click(object sender, EventArgs e)
        {
            if (cmbModel.SelectedValue?.ToString() == "805")
            {
                // Edits the current ecrConfig, which may be null; the result is kept for the next
                // save.
                using (var eCR_Config = new F_SET_EcrConfig(ecrConfig, false))
                {
                    if (eCR_Config.ShowDialog() != DialogResult.Cancel)
                    {
                        ecrConfig = eCR_Config.ecrConfig;
                    }
                }
            }
            else if (cmbModel.SelectedValue?.ToString() == "806" ||
                cmbModel.SelectedValue?.ToString() == "807")
            {
                // Configuration here happens inside the processor class; nothing is stored on this
                // form.
                DorteRel.PayMethodProcessors.PAXPayTerminal.Configure();
            }
            else if (cmbModel.SelectedValue?.ToString() == "808")
            {
                // Same dialog in NBB mode; the result is also passed straight to
                // NBBAisinoA90.Configure.
                using (var eCR_Config = new F_SET_EcrConfig(ecrConfig, NBB: true))
                {
                    if (eCR_Config.ShowDialog() != DialogResult.Cancel)
                    {
                        ecrConfig = eCR_Config.ecrConfig;
                        // Tid, Mid, secure key and currency code are applied immediately, before
                        // the form is saved.
                        NBBAisinoA90.Configure(ecrConfig.Tid, ecrConfig.Mid, ecrConfig.MerchantSecureKey, ecrConfig.EcrCurrencyCode);
                        // Selects the port row whose NAME (column 1) equals the currency code,
                        // ignoring case, by its BASD_CODE (column 0); if no row matches, the
                        // selected value is set to null.
                        cmbPort.SelectedValue =
                            cmbPort.Items
                                .Cast<DataRowView>()
                                .Where(m => m.Row[1].ToString().Equals(ecrConfig.EcrCurrencyCode, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault()
                                ?.Row?[0]
                                ?.ToString();
                    }
                }
            }
        }

        #endregion More Config 


        #endregion Methods

    }
}
