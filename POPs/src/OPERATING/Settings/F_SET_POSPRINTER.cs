/*
 * Edits the printer units stored for one POS. The chosen POS's rows are loaded into a working
 * DataTable plus a snapshot copy, listed in a grid, and edited one row at a time through the name,
 * model, port and option controls, with selectedRow tracking which DataTable row the controls
 * currently hold. Clicking a row writes the controls back into the previous row before loading the
 * new one, and insertGrid does the same before saving or closing. Saving sends one batched SQL
 * command over every row. Serial port settings are saved per row on their own. Test prints go to a
 * port directly or through a printer driver.
 */
using ZENMETOR.Util;
using POPs.UTIL;
using DorteRel.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using Models.Enum;
using C1.Win.C1FlexGrid;
using System.IO.Ports;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// TABLE : POSUNIT
    /// </summary>
    public partial class F_SET_POSPRINTER : POSForm, IWizardForm
    {
        /// <summary>
        /// Declared here but created and laid out by InitializeComponent. Their visibility depends
        /// on the selected unit type and, for chkEmail, on the application mode.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEmail;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDotMatrix;

        /// <summary>
        /// Working copy of the POS's printer rows. Grid row n (n ≥ 1) holds table row n - 1 as its
        /// UserData, and edits are written into this table before anything is saved.
        /// </summary>
        DataTable m_dtPrinter;
        /// <summary>
        /// Snapshot copied right after loading, before any edit. chkDataChanged compares the
        /// working table against it row by row to decide whether closing needs a save prompt.
        /// </summary>
        DataTable init_dtPrinter;

        /// <summary>
        /// Result of the last save, whether of all printers or of one row's port properties.
        /// btnClose_MouseClick reads it after PrinterSaveProcess to decide whether to close.
        /// </summary>
        bool m_success;
        /// <summary>
        /// Index into m_dtPrinter of the row whose values are shown in the editors, or -1 when none
        /// is. It must be -1 right after a reload so the old control values are not written into
        /// the fresh table.
        /// </summary>
        int selectedRow = -1;

        string posID;

        /// <summary>
        /// When not blank, LoadPrinterData keeps only rows whose BAS_PT or UNITTYPE equals this
        /// code. The parameterless constructor leaves it empty, so all printers are shown.
        /// </summary>
        string printerCode = string.Empty;

        public F_SET_POSPRINTER()
        {
            InitializeComponent();

            try
            {
                // The POS list must be bound first. Binding its data source normally selects the
                // first POS, and the change handler then loads that POS's printers.
                LoadPOS();

                // The model and port lists are filled after the POS list. F_SET_POSPRINTER_Load
                // then re-selects the first printer once both lists hold data.
                SetModelList();
                SetPortList();

                // Sets the enabled state of the port and network editors to match the default
                // radio choice, because no CheckedChanged event has fired yet.
                rodPortType_CheckedChanged(null, null);
            }
            catch
            {
                // Any failure in the queries is rethrown to the code that creates the form, so the
                // form is never shown half-filled.
                throw;
            }
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but printerCode is stored before LoadPOS so
        /// the first printer load already applies the filter.
        /// </summary>
        public F_SET_POSPRINTER(string printerCode)
        {
            InitializeComponent();

            try
            {
                this.printerCode = printerCode;

                LoadPOS();

                SetModelList();
                SetPortList();

                rodPortType_CheckedChanged(null, null);
            }
            catch
            {
                throw;
            }
        }

        private void F_SET_POSPRINTER_Load(object sender, EventArgs e)
        {
            // Row 0 is the grid header, so a count above 1 means at least one printer exists.
            // Selecting row 1 and running the click handler fills the editors with the first
            // printer.
            if (grdPrinterList.Rows.Count > 1)
            {
                grdPrinterList.Row = 1;
                grdPrinterList_Click(null, null);
            }

            // Email sending is hidden in restaurant mode. grdPrinterList_Click can make it visible
            // again for R00 or B00 units.
            if (PME_Common.CurrentMode == ModeTypeEnum.Restaurant)
            {
                chkEmail.Visible = false;
            }
        }

        private void LoadPOS()
        {
            // Only a device server may switch to another POS, so other machines keep the hidden
            // combo on their own POS.
            if (!clsUtil.IsDeviceServer())
            {
                cboPOS.Visible = false;
            }

            StringBuilder sb = new StringBuilder();

            // UNION ALL of the current POS first and then every other POS. The current POS
            // therefore lands at index 0 and is the one selected when binding. Quotes are doubled
            // before being inlined into the SQL.
            sb.AppendLine("SELECT POS_ID, NAME FROM POS WHERE POS_ID = '" + clsUtil.getposid()?.Replace("'", "''") + "'");
            sb.AppendLine("UNION ALL");
            sb.AppendLine("SELECT POS_ID, NAME FROM POS WHERE POS_ID != '" + clsUtil.getposid()?.Replace("'", "''") + "'");

            DataTable dt = new DataTable();
            ZENMETOR.Util.DBManager dbMgr = cGlobal.GetDBManager("COMMON");

            if (dbMgr.SelectQuery(sb.ToString(), dt))
            {
                // DisplayMember and ValueMember are set before DataSource, so SelectedValue
                // already returns POS_ID when binding raises the first selection change.
                cboPOS.DisplayMember = "NAME";
                cboPOS.ValueMember = "POS_ID";

                cboPOS.DataSource = dt;
            }
            else
            {
                // A failed query ends construction by way of the constructors' rethrow.
                throw new Exception("");
            }
        }

        /// <summary>
        /// Loads the port names (BASH_CODE 'MP'). Both DisplayMember and ValueMember are NAME, so
        /// the PORT value saved for a printer is the port's display name. grdPrinterList_Click
        /// relies on this when it matches a stored PORT against the list.
        /// </summary>
        private void SetPortList()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT BASH_CODE + CONVERT(CHAR(3), BASD_CODE) BAS_CODE");
            sb.AppendLine("     , NAME ");
            sb.AppendLine("  FROM BAS_D");
            sb.AppendLine(" WHERE BASH_CODE = 'MP'");
            DataTable dt = new DataTable();

            ZENMETOR.Util.DBManager dbMgr = cGlobal.GetDBManager("COMMON");

            if (dbMgr.SelectQuery(sb.ToString(), dt))
            {
                // Clearing DataSource first forces a rebind even when the same kind of table is
                // assigned again. This method is called on every row click.
                cboPortList.DataSource = null;
                cboPortList.DataSource = dt;
                cboPortList.DisplayMember = "NAME";
                cboPortList.ValueMember = "NAME";
            }
            else
            {
                throw new Exception("");
            }
        }

        /// <summary>
        /// Loads the selectable printer models: BASH_CODE 'MD' rows with FILED1 'P' that are not
        /// hidden. The combo value is the composed BAS_CODE, which is what POSMODEL stores.
        /// </summary>
        private void SetModelList()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT BASH_CODE + CONVERT(CHAR(3), BASD_CODE) BAS_CODE");
            sb.AppendLine("     , NAME");
            sb.AppendLine("  FROM BAS_D");
            sb.AppendLine(" WHERE BASH_CODE = 'MD'");
            sb.AppendLine("   AND FILED1 = 'P'");
            sb.AppendLine("   AND HIDE = '0'");
            DataTable dt = new DataTable();

            ZENMETOR.Util.DBManager dbMgr = cGlobal.GetDBManager("COMMON");

            if (dbMgr.SelectQuery(sb.ToString(), dt))
            {
                cboPrinterModel.DataSource = null;
                cboPrinterModel.DataSource = dt;
                cboPrinterModel.DisplayMember = "NAME";
                cboPrinterModel.ValueMember = "BAS_CODE";
            }
            else
            {
                throw new Exception("");
            }
        }

        /// <summary>
        /// Rebuilds the grid from m_dtPrinter. Setting Rows.Count to 1 keeps only the header, one
        /// grid row is then added per DataTable row, and the previous selection index is restored
        /// afterwards.
        /// </summary>
        private void SetPrinterList()
        {
            int cRow = grdPrinterList.Row;
            grdPrinterList.Rows.Count = 1;

            foreach (DataRow dr in m_dtPrinter.Rows)
            {
                Row rowCopy = grdPrinterList.Rows.Add();

                rowCopy[0] = dr["ONAME"].ToString();
                rowCopy[1] = dr["NAME"].ToString();

                // The DataRow is kept as UserData. Handlers later read UNITTYPE, PORTPROPERTY and
                // BASPTCODE from the grid row without going through the selectedRow index.
                rowCopy.UserData = dr;
            }

            grdPrinterList.Row = cRow;
        }

        /// <summary>
        /// Reloads the printers of posID from the repository, applies the printerCode filter, takes
        /// a fresh snapshot, redraws the grid and refreshes the editors. It is called after every
        /// successful save and on every POS change.
        /// </summary>
        private void LoadPrinterData()
        {
            if (posID == null)
                posID = clsUtil.getposid();

            // Reset before the table is replaced, so the click at the end does not write the old
            // editor values into the new table.
            selectedRow = -1;

            m_dtPrinter = PrinterRepository.GetPrintersList(posID);

            if (!string.IsNullOrWhiteSpace(printerCode))
            {
                // Selects rows where neither BAS_PT nor UNITTYPE matches printerCode. For code
                // "K01", a row with UNITTYPE K01 stays and all rows with other codes are removed.
                DataRow[] dataRowsToBeRemoved = m_dtPrinter.Rows.OfType<DataRow>()
                    .Where(x => x["BAS_PT"]?.ToString() != printerCode && x["UNITTYPE"]?.ToString() != printerCode)?.ToArray();

                if (dataRowsToBeRemoved != null)
                {
                    // Removal walks the array from the end. The array holds its own references, so
                    // each Remove acts on a concrete DataRow whatever the order.
                    for (int arrayCount = dataRowsToBeRemoved.Count() - 1; arrayCount >= 0; arrayCount--)
                    {
                        if (dataRowsToBeRemoved.Count() > arrayCount)
                        {
                            m_dtPrinter.Rows.Remove(dataRowsToBeRemoved[arrayCount]);
                        }
                    }
                }
            }

            // The snapshot is taken after filtering, so it lines up index by index with
            // m_dtPrinter, as chkDataChanged requires.
            init_dtPrinter = m_dtPrinter.Copy();

            SetPrinterList();

            grdPrinterList_Click(null, null);
        }

        /// <summary>
        /// Grid click handler, also called directly after loads. It first saves the editor values
        /// into the row at selectedRow, then shows the row now selected in the grid. Last, it makes
        /// that row the new selectedRow and redraws the grid so edited names appear.
        /// </summary>
        private void grdPrinterList_Click(object sender, EventArgs e)
        {
            if (selectedRow > -1)
            {
                m_dtPrinter.Rows[selectedRow]["NAME"] = txtPrinterName.Text;

                if (cboPrinterModel.SelectedValue != null)
                    m_dtPrinter.Rows[selectedRow]["POSMODEL"] = cboPrinterModel.SelectedValue.ToString();
                else
                    m_dtPrinter.Rows[selectedRow]["POSMODEL"] = string.Empty;

                // The port comes from the combo in port mode and from the free-text path in
                // network mode. Only one of the two is kept for a row.
                if (rdoPort.Checked)
                    m_dtPrinter.Rows[selectedRow]["PORT"] = cboPortList.SelectedValue.ToString();
                else if (rdoNetwork.Checked)
                    m_dtPrinter.Rows[selectedRow]["PORT"] = txtNetworkPath.Text;

                // STR3 holds "Email" when email sending is on and is empty otherwise. DotMatrix
                // holds 1 or 0.
                if (chkEmail.Checked)
                    m_dtPrinter.Rows[selectedRow]["STR3"] = "Email";
                else
                    m_dtPrinter.Rows[selectedRow]["STR3"] = string.Empty;

                if (chkDotMatrix.Checked)
                    m_dtPrinter.Rows[selectedRow]["DotMatrix"] = 1;
                else
                    m_dtPrinter.Rows[selectedRow]["DotMatrix"] = 0;
            }

            // Nothing more to show when only the header or no row is selected. The write-back
            // above has still been done.
            if (grdPrinterList.Row < 1) return;

            DataRow DTRow = grdPrinterList.Rows[grdPrinterList.Row].UserData as DataRow;

            // Re-enabled on every click because a K04 row disables port mode. Without this, port
            // mode would stay locked for the rows clicked after it.
            rdoPort.Enabled = true;
            switch (DTRow["UNITTYPE"].ToString())
            {
                // The unit type decides which options apply. K04 units can only use a network or
                // USB printer, email and dot-matrix options are shown only for R00 and B00, and
                // every other type hides them.
                case "K03":
                    chkEmail.Visible = false;
                    chkDotMatrix.Visible = false;
                    break;
                case "K04":
                    rdoNetwork.Checked = true;
                    rdoPort.Enabled = false; //only network can be selected

                    chkEmail.Visible = false;
                    chkDotMatrix.Visible = false;
                    break;
                case "R00":
                    chkEmail.Visible = true;
                    chkDotMatrix.Visible = true;
                    break;
                case "B00":
                    chkEmail.Visible = true;
                    chkDotMatrix.Visible = true;
                    break;
                default:
                    chkEmail.Visible = false;
                    chkDotMatrix.Visible = false;
                    break;
            }

            lblClass.Text = DTRow["ONAME"].ToString();
            txtPrinterName.Text = DTRow["NAME"].ToString();
            cboPrinterModel.SelectedValue = DTRow["POSMODEL"].ToString();

            // The port list is rebound before matching, and its DataTable is read back to test
            // whether the stored PORT is one of the known port names.
            SetPortList();
            DataTable dt = cboPortList.DataSource as DataTable;

            // Both options are cleared before the stored flags are applied, so values from the
            // previous row do not carry over.
            chkEmail.Checked = false;
            chkDotMatrix.Checked = false;

            // A PORT equal to exactly one port name means a local port and selects port mode. Any
            // other value, including an empty one, is treated as a network or driver printer path
            // and goes into txtNetworkPath.
            if (dt.Select(string.Format("NAME = '{0}'", DTRow["PORT"].ToString().Replace("'", "''"))).Length == 1)
            {
                cboPortList.SelectedValue = DTRow["PORT"].ToString();
                rdoPort.Checked = true;
            }
            else
            {
                txtNetworkPath.Text = DTRow["PORT"].ToString();
                rdoNetwork.Checked = true;
            }

            // STR3 is compared case-insensitively, so "Email" and "EMAIL" both turn the option on.
            if (DTRow["STR3"].ToString().ToLower() == "email")
            {
                chkEmail.Checked = true;
            }

            if (DTRow["DotMatrix"].ToString() == "1")
            {
                chkDotMatrix.Checked = true;
            }

            // Called directly so the enabled state of the editors always matches the radio
            // buttons, even when Checked did not change and no event fired.
            rodPortType_CheckedChanged(null, null);

            if (cboNetworkList.Visible)
                cboNetworkList.Visible = false;

            // Grid row 1 maps to table row 0, hence the minus one.
            selectedRow = grdPrinterList.Row-1;

            SetPrinterList();
        }

        /// <summary>
        /// Edits the serial settings of the selected printer. The stored comma list is parsed into
        /// the eleven PortProperty fields and shown in F_SET_PORTPROPERTY. Any result other than
        /// Cancel is saved through UpdatePortProperty under the row's UNITTYPE and BASPTCODE.
        /// </summary>
        private void btnPortSetting_MouseClick(object sender, MouseEventArgs e)
        {
            DataRow DTRow = grdPrinterList.Rows[grdPrinterList.Row].UserData as DataRow;

            string PortPropertyString = DTRow["PORTPROPERTY"].ToString();

            if (PortPropertyString == string.Empty)
            {
                // Used when a row has no stored settings. The fields are, in order: baud rate,
                // parity, data bits, stop bits, handshake, read buffer, write buffer, RTS, DTR,
                // discard-null and parity replacement.
                PortPropertyString = "9600,None,8,One,None,4096,2048,False,False,False,63";
            }

            string[] PropertyList = PortPropertyString.Split(',');

            // Each field is parsed by position. A stored string with fewer than eleven items or a
            // value that cannot be parsed throws here, before the dialog opens.
            int baudRate = Int32.Parse(PropertyList[0]);
            Parity parity = (Parity)Enum.Parse(typeof(Parity), PropertyList[1]);
            int dataBit = Int32.Parse(PropertyList[2]);
            StopBits stopBit = (StopBits)Enum.Parse(typeof(StopBits), PropertyList[3]);
            Handshake handshake = (Handshake)Enum.Parse(typeof(Handshake), PropertyList[4]);
            int readBuffer = Int32.Parse(PropertyList[5]);
            int writeBuffer = Int32.Parse(PropertyList[6]);
            bool rtsEnable = Boolean.Parse(PropertyList[7]);
            bool dtrEnable = Boolean.Parse(PropertyList[8]);
            bool discardNull = Boolean.Parse(PropertyList[9]);
            int parityReplace = Int32.Parse(PropertyList[10]);

            F_SET_PORTPROPERTY.PortProperty portPropertyVal = new F_SET_PORTPROPERTY.PortProperty(baudRate, parity, dataBit, stopBit,
                        handshake, readBuffer, writeBuffer, rtsEnable, dtrEnable, discardNull, parityReplace);

            using (F_SET_PORTPROPERTY frmPort = new F_SET_PORTPROPERTY(portPropertyVal))
            {
                if (frmPort.ShowDialog() != DialogResult.Cancel)
                {
                    portPropertyVal = frmPort.GetPortProperty();
                    UpdatePortProperty(portPropertyVal, DTRow["UNITTYPE"].ToString(), DTRow["BASPTCODE"].ToString());
                }
            }
        }

        /// <summary>
        /// Turns the settings back into the same comma-separated order that
        /// btnPortSetting_MouseClick and DirectPrintout split. For example, 9600 baud with no
        /// parity becomes "9600,None,8,...". After the save it shows the success or failure message
        /// and reloads the printer list on success.
        /// </summary>
        private void UpdatePortProperty(F_SET_PORTPROPERTY.PortProperty portProperty, string _unitType, string _basdh)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(portProperty.baudRate.ToString() + ",");
            sb.Append(portProperty.parity.ToString() + ",");
            sb.Append(portProperty.dataBit.ToString() + ",");
            sb.Append(portProperty.stopBit.ToString() + ",");
            sb.Append(portProperty.handshake.ToString() + ",");
            sb.Append(portProperty.readBuffer.ToString() + ",");
            sb.Append(portProperty.writeBuffer.ToString() + ",");
            sb.Append(portProperty.rtsEnable.ToString() + ",");
            sb.Append(portProperty.dtrEnable.ToString() + ",");
            sb.Append(portProperty.discardNull.ToString() + ",");
            sb.Append(portProperty.parityReplace);

            m_success = LocalPropertySave(sb, _unitType, _basdh);
            if (m_success)
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    f_Message.ShowDialog();
                }

                try
                {
                    // The reload replaces m_dtPrinter and resets selectedRow, so any editor
                    // changes not yet written back are replaced by the stored values.
                    LoadPrinterData();
                }
                catch (Exception exp)
                {
                    throw exp;
                }
            }
            else
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f_Message.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Saves one row's port settings. A row without a unit type gets a new K-code and an
        /// inserted POSUNIT row; otherwise PORTPROPERTY is updated by POS_ID and UNITTYPE. On
        /// success the grid row's DataRow gets the new string too.
        /// </summary>
        private bool LocalPropertySave(StringBuilder _sbProperty, string _unitType, string _basdh)
        {
            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            if (string.IsNullOrEmpty(_unitType))
            {
                // Builds the next K-code: the highest number after 'K' for this POS plus one,
                // zero-padded to two digits. With K05 as the highest, 5 + 1 = 6 gives "K06". With
                // no K rows, ISNULL gives -1 and -1 + 1 = 0 gives "K00".
                sb.AppendLine("SELECT 'K' + REPLICATE('0', 2 - LEN(ISNULL(MAX(CONVERT(INTEGER, SUBSTRING(UNITTYPE, 2, 4))), -1) + 1)) + CONVERT(VARCHAR, ISNULL(MAX(CONVERT(integer, SUBSTRING(UNITTYPE, 2, 4))), -1) + 1) AS UNITTYPE");
                sb.AppendLine("FROM POSUNIT");
                sb.AppendLine("WHERE UNITTYPE LIKE 'K%'");
                sb.AppendLine(string.Format("  AND POS_ID = '{0}'", posID?.Replace("'", "''")));

                _unitType = clsDBProcess.DBSelect(sb.ToString(), true);
                // Returns false when no code could be read. The caller then shows the failure
                // message and nothing is inserted.
                if (string.IsNullOrEmpty(_unitType)) return false;

                sb = new StringBuilder();
                sb.AppendLine("INSERT INTO POSUNIT (POS_ID, PORTPROPERTY, UNITTYPE, BAS_PT)");
                sb.Append("SELECT @posid");
                sb.Append(", @portproperty");
                sb.Append(", @unittype");
                sb.Append(", @basdh");
            }
            else
            {
                sb.AppendLine("UPDATE POSUNIT SET PORTPROPERTY = @portproperty WHERE POS_ID = @posid AND UNITTYPE = @unittype");
            }

            // Values go in as SQL parameters. A null posID or unit type is sent as an empty
            // string.
            cmd.Parameters.AddWithValue("@posid", posID ?? string.Empty);
            cmd.Parameters.AddWithValue("@portproperty", _sbProperty.ToString());
            cmd.Parameters.AddWithValue("@unittype", _unitType ?? string.Empty);
            cmd.Parameters.AddWithValue("@basdh", _basdh ?? string.Empty);
            cmd.CommandText = sb.ToString();

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
            {
                if (selectedRow > -1)
                {
                    DataRow DTRow = grdPrinterList.Rows[grdPrinterList.Row].UserData as DataRow;
                    DTRow["PORTPROPERTY"] = _sbProperty.ToString();
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Order matters here. insertGrid first copies the editors into m_dtPrinter, validation
        /// then checks the editors, and an open network list supplies the path before the whole
        /// table is saved and reloaded.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            insertGrid();

            if (!ValidCheck()) return;

            if (cboNetworkList.Visible)
            {
                // The visible drop-down lies over the path box, so its selection is taken as the
                // network path.
                txtNetworkPath.Text = cboNetworkList.SelectedValue.ToString();
                cboNetworkList.Visible = false;
            }

            DataRow DTRow = grdPrinterList.Rows[grdPrinterList.Row].UserData as DataRow;
            PrinterSaveProcess(DTRow);
        }

        /// <summary>
        /// Runs the batched save, shows message 1000 on success and 5638 on failure, and reloads
        /// from the database only after a success. m_success keeps the result for
        /// btnClose_MouseClick.
        /// </summary>
        private void PrinterSaveProcess(DataRow _drSelectedData)
        {
            m_success = LocalSaveProcess(_drSelectedData);
            if (m_success)
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    f_Message.ShowDialog();
                }

                try
                {
                    LoadPrinterData();
                }
                catch (Exception exp)
                {
                    throw exp;
                }
            }
            else
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f_Message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Checks only the editors of the shown row: a printer name that is not blank and a
        /// selected model. Both failures show message 1301 and move focus to the offending control.
        /// </summary>
        private bool ValidCheck()
        {
            if (string.IsNullOrEmpty(txtPrinterName.Text.Trim()))
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    f_Message.ShowDialog();
                }
                txtPrinterName.Focus();
                return false;
            }

            if (cboPrinterModel.SelectedValue == null)
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    f_Message.ShowDialog();
                }
                cboPrinterModel.Focus();
                return false;
            }

            return true;
        }

        private bool LocalSaveProcess(DataRow _drSelectedData)
        {
            string PortPropertyString = "9600,None,8,One,None,4096,2048,False,False,False,63";

            StringBuilder sbSQL = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@posid", posID ?? string.Empty);

            // Offset added to the highest stored K number. The inserts run only once the batch
            // executes, so each new row in the same save needs the next number. With K03 stored
            // and two new rows, i = 1 gives K04 and i = 2 gives K05.
            int i = 1;
            for (int j = 0; j < m_dtPrinter.Rows.Count; j++)
            {
                string param_name = "@name" + j.ToString();
                string unittype_name = "@unittype" + j.ToString();
                string model_name = "@posmodel" + j.ToString();
                string port_name = "@port" + j.ToString();
                string str3_name = "@str3" + j.ToString();
                string dotmatrix_name = "@dotmatrix" + j.ToString();
                string baspt_name = "@baspt" + j.ToString();

                string _unitType;

                // A blank UNITTYPE marks a row that has not been stored in POSUNIT yet.
                if (string.IsNullOrEmpty(m_dtPrinter.Rows[j]["UNITTYPE"].ToString().Trim()))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("SELECT 'K' + REPLICATE('0', 2 - LEN(ISNULL(MAX(CONVERT(INTEGER, SUBSTRING(UNITTYPE, 2, 4))), -1) + " + i.ToString() + "))");
                    sb.AppendLine(" + CONVERT(VARCHAR, ISNULL(MAX(CONVERT(integer, SUBSTRING(UNITTYPE, 2, 4))), -1) + " + i.ToString() + ") AS UNITTYPE");
                    sb.AppendLine("FROM POSUNIT");
                    sb.AppendLine("WHERE UNITTYPE LIKE 'k%'");
                    sb.AppendLine(String.Format("  AND POS_ID = '{0}' ", posID?.Replace("'", "''")));

                    _unitType = clsDBProcess.DBSelect(sb.ToString(), true);

                    sbSQL.AppendLine("INSERT INTO POSUNIT (POS_ID, UNITTYPE, NAME, POSMODEL, PORT, PORTPROPERTY, BAS_PT, STR3, DotMatrix)");
                    sbSQL.Append("SELECT @posid");
                    sbSQL.Append(", " + unittype_name);
                    sbSQL.Append(", " + param_name);
                    sbSQL.Append(", " + model_name);
                    sbSQL.Append(", " + port_name);
                    sbSQL.Append(String.Format(", '{0}'", PortPropertyString));
                    sbSQL.Append(", " + baspt_name + " ");
                    sbSQL.Append(", " + str3_name + " ");
                    sbSQL.Append(", " + dotmatrix_name + " ");
                    sbSQL.AppendLine("");

                    i++;
                }
                else
                {
                    _unitType = m_dtPrinter.Rows[j]["UNITTYPE"].ToString();

                    sbSQL.AppendLine("UPDATE POSUNIT");
                    sbSQL.AppendLine("   SET NAME = " + param_name);
                    sbSQL.AppendLine("     , POSMODEL = " + model_name);
                    sbSQL.AppendLine("     , PORT = " + port_name);
                    sbSQL.AppendLine("     , STR3 = " + str3_name);
                    sbSQL.AppendLine("     , DotMatrix = " + dotmatrix_name);
                    sbSQL.AppendLine("  WHERE POS_ID = @posid");
                    sbSQL.AppendLine("    AND UNITTYPE = " + unittype_name + " ");
                    sbSQL.AppendLine("");
                }

                // Every row adds its own seven parameters, while @posid was added once above and
                // is shared by all statements.
                cmd.Parameters.AddWithValue(param_name, SqlDbType.NVarChar).Value = m_dtPrinter.Rows[j]["NAME"].ToString();
                cmd.Parameters.AddWithValue(unittype_name, _unitType ?? string.Empty);
                cmd.Parameters.AddWithValue(model_name, m_dtPrinter.Rows[j]["POSMODEL"].ToString());
                cmd.Parameters.AddWithValue(port_name, m_dtPrinter.Rows[j]["PORT"].ToString());
                cmd.Parameters.AddWithValue(str3_name, m_dtPrinter.Rows[j]["STR3"].ToString());
                cmd.Parameters.AddWithValue(dotmatrix_name, m_dtPrinter.Rows[j]["DotMatrix"].ToString());
                cmd.Parameters.AddWithValue(baspt_name, m_dtPrinter.Rows[j]["BASPTCODE"].ToString());
            }

            cmd.CommandText = sbSQL.ToString();

            // The whole batch goes through a single ExecuteQuery call, and its result is returned
            // as the save outcome.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Port mode enables the port combo and the serial settings button. Network mode enables
        /// the path box and the installed-printer search. Both radio buttons share this handler.
        /// </summary>
        private void rodPortType_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPort.Checked)
            {
                cboPortList.Enabled = true;
                btnPortSetting.Enabled = true;
                txtNetworkPath.Enabled = false;
                btnSearch.Enabled = false;
            }
            else
            {
                txtNetworkPath.Enabled = true;
                btnSearch.Enabled = true;
                cboPortList.Enabled = false;
                btnPortSetting.Enabled = false;
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.FloatingImage);

        }

        #region Wizard form function
        /// <summary>
        /// Layout used when the form is hosted in a wizard. The close button, separator and footer
        /// are hidden, and the keyboard button moves to where the separator stood. The center panel
        /// grows by the footer height plus 4 while the form shrinks by the footer height plus 5.
        /// </summary>
        void IWizardForm.ChangeWzForm()
        {
            btnClose.Visible = false;
            lblLine.Visible = false;

            btnKeyboard.Location = new System.Drawing.Point(lblLine.Location.X, (lblLine.Location.Y) - 2);

            posPanel11.Visible = false;

            pnlCenter.Height += posPanel11.Height + 4;
            this.Height -= posPanel11.Height + 5;
        }

        Form IWizardForm.GetFormInstance()
        {
            return this;
        }

        /// <summary>
        /// No extra work is done when the wizard advances, so it may always proceed.
        /// </summary>
        bool IWizardForm.ProcessWizzard()
        {
            return true;
        }


        #endregion

        /// <summary>
        /// Lists the printers installed on this machine in cboNetworkList and shows it over the
        /// path box, which it shares a position with. Choosing an entry copies it into
        /// txtNetworkPath. A failure while enumerating shows message 6318.
        /// </summary>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                List<string> printerList = new List<string>();

                foreach (string printerName in PrinterSettings.InstalledPrinters)
                {
                    printerList.Add(printerName.ToString());
                }

                cboNetworkList.DataSource = null;
                cboNetworkList.DataSource = printerList;
                cboNetworkList.Visible = true;
                cboNetworkList.BringToFront();
            }
            catch (Exception)
            {
                PME_Common.ShowMessageDialog(6318);
            }
        }

        /// <summary>
        /// Clicking the network option again closes an open printer list without changing the path.
        /// </summary>
        private void rdoNetwork_Click(object sender, EventArgs e)
        {
            if (cboNetworkList.Visible)
                cboNetworkList.Visible = false;
        }

        /// <summary>
        /// The same write-back as at the start of grdPrinterList_Click, used before save and close.
        /// Here a null model selection throws instead of storing an empty string. Any exception is
        /// ignored, and the grid is still redrawn from the table.
        /// </summary>
        private void insertGrid()
        {
            try
            {
                if (selectedRow > -1)
                {
                    m_dtPrinter.Rows[selectedRow]["NAME"] = txtPrinterName.Text;
                    m_dtPrinter.Rows[selectedRow]["POSMODEL"] = cboPrinterModel.SelectedValue.ToString();
                    if (rdoPort.Checked)
                        m_dtPrinter.Rows[selectedRow]["PORT"] = cboPortList.SelectedValue.ToString();
                    else if (rdoNetwork.Checked)
                        m_dtPrinter.Rows[selectedRow]["PORT"] = txtNetworkPath.Text;
                    if (chkEmail.Checked)
                        m_dtPrinter.Rows[selectedRow]["STR3"] = "Email";
                    else
                        m_dtPrinter.Rows[selectedRow]["STR3"] = string.Empty;
                    if (chkDotMatrix.Checked)
                        m_dtPrinter.Rows[selectedRow]["DotMatrix"] = 1;
                    else
                        m_dtPrinter.Rows[selectedRow]["DotMatrix"] = 0;
                }
            }
            catch
            {

            }
            SetPrinterList();            
        }
 
        /// <summary>
        /// Returns true when the NAME, POSMODEL, PORT, email flag or dot-matrix flag of any row
        /// differs from the snapshot taken at load.
        /// </summary>
        private bool chkDataChanged()
        {
            bool chkd = false;
            // Rows are compared by index, which works because init_dtPrinter is copied from
            // m_dtPrinter after filtering and no rows are added or removed between reloads. The
            // flag stays true once any field of any row differs.
            for (int j = 0; j < m_dtPrinter.Rows.Count; j++)
            {
                if (m_dtPrinter.Rows[j]["NAME"].ToString() != init_dtPrinter.Rows[j]["NAME"].ToString())
                    chkd = true;
                else if (m_dtPrinter.Rows[j]["POSMODEL"].ToString() != init_dtPrinter.Rows[j]["POSMODEL"].ToString())
                    chkd = true;
                else if (m_dtPrinter.Rows[j]["PORT"].ToString() != init_dtPrinter.Rows[j]["PORT"].ToString())
                    chkd = true;
                else if ((m_dtPrinter.Rows[j]["STR3"].ToString().ToLower() == "email") != (init_dtPrinter.Rows[j]["STR3"].ToString().ToLower() == "email"))
                    chkd = true;
                else if ((m_dtPrinter.Rows[j]["DotMatrix"].ToString() == "1") != (init_dtPrinter.Rows[j]["DotMatrix"].ToString() == "1"))
                    chkd = true;
            }
            return chkd;//변경되었으면 true
        }

        /// <summary>
        /// Closing first captures the shown row's edits. With no change, the form closes at once.
        /// Otherwise message dialog OK saves every row and closes only when the save succeeded,
        /// leaving the form open after a failure, and any other answer closes without saving. The
        /// dialog result is Cancel on every path.
        /// </summary>
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            insertGrid();
            if (!chkDataChanged())//checking whether edited or not
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                if (f_Message.ShowDialog() == DialogResult.OK)
                {
                    DataRow DTRow = grdPrinterList.Rows[grdPrinterList.Row].UserData as DataRow;
                    PrinterSaveProcess(DTRow);
                    if (m_success)
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        return;
                    }                    
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Scrolls the grid three rows at a time by moving its top row. btnDown_MouseClick does the
        /// same in the other direction.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdPrinterList.TopRow = grdPrinterList.TopRow - 3;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdPrinterList.TopRow = grdPrinterList.TopRow + 3;
        }

        private void cboNetworkList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboNetworkList.SelectedValue != null)
            {
                txtNetworkPath.Text = cboNetworkList.SelectedValue.ToString();
                cboNetworkList.Visible = false;
            }
        }

        /// <summary>
        /// The test print uses the selected grid row. Anything below row 1 falls back to the first
        /// printer, and nothing is printed when the list is empty.
        /// </summary>
        private void btnPrintTest_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdPrinterList.Rows.Count < 2) return;
            int SelectedRow = grdPrinterList.Row;
            if (SelectedRow < 1)
                SelectedRow = 1;

            // Port mode sends formatting commands straight to the port chosen in cboPortList.
            // Network mode prints through the printer driver named in the path box, and only when
            // that driver check passes.
            if (rdoPort.Checked)
            {
                DirectPrintout(getArrayList(), SelectedRow);
            }
            else if (txtNetworkPath.Text != string.Empty)
            {
                string printerName = txtNetworkPath.Text;
                if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(printerName))
                {
                    DriverPrintout(printerName, SelectedRow);
                }
            }
        }

        /// <summary>
        /// Builds the direct-print test page as a list of text lines mixed with PRTF(...)
        /// formatting entries for alignment, font, bold, line feed and cut. The value lines are
        /// padded to the 42-character width by aligndouble.
        /// </summary>
        private ArrayList getArrayList()
        {
            ArrayList bs = new ArrayList();
            bs.Add("PRTF(ALIGN,C)");
            bs.Add("PRTF(FONT,1)");
            bs.Add("PRTF(BOLD1,1)");
            bs.Add("POPs II for Restaurant");
            bs.Add("");
            bs.Add("PRTF(FONT,5)");
            bs.Add("PRTF(BOLD1,1)");
            bs.Add("Print Test");
            bs.Add("");
            bs.Add("PRTF(ALIGN,L)");
            bs.Add("PRTF(FONT,0)");
            bs.Add(aligndouble("Program Version : ", Application.ProductVersion, 42));//application version
            bs.Add(aligndouble(clsConfig.getmsg("1619") + " : ", lblClass.Text, 42));//kitchen
            bs.Add(aligndouble(clsConfig.getmsg("1462") + " : ", txtPrinterName.Text, 42));//printer name
            bs.Add(aligndouble(clsConfig.getmsg("1463") + " : ", cboPrinterModel.Text, 42));//model name
            bs.Add("");
            bs.Add("PRTF(ALIGN,C)");
            bs.Add("PRTF(FONT,5)");
            bs.Add("PRTF(BOLD1,1)");
            bs.Add("Bold Type 5");
            bs.Add("PRTF(BOLD1,0)");
            bs.Add("Font Type 5");
            bs.Add("");
            bs.Add("PRTF(FONT,2)");
            bs.Add("PRTF(BOLD1,1)");
            bs.Add("Bold Type 2");
            bs.Add("PRTF(BOLD1,0)");
            bs.Add("PRTF(FONT,2)");
            bs.Add("Font Type 2");
            bs.Add("");
            bs.Add("PRTF(FONT,1)");
            bs.Add("PRTF(BOLD1,1)");
            bs.Add("Bold Type 1");
            bs.Add("PRTF(BOLD1,0)");
            bs.Add("PRTF(FONT,1)");
            bs.Add("Font Type 1");
            bs.Add("");
            bs.Add("PRTF(FONT,0)");
            bs.Add("PRTF(BOLD1,1)");
            bs.Add("Bold Type 0");
            bs.Add("PRTF(BOLD1,0)");
            bs.Add("Font Type 0");
            bs.Add("");
            bs.Add("------------------------------------------");
            bs.Add("PRTF(ALIGN,L)");
            bs.Add(DateTime.Now.ToString());
            bs.Add("");
            bs.Add("");
            bs.Add("PRTF(LINEFEED,5)");
            bs.Add("PRTF(CUT,F)");

            return bs;
        }

        /// <summary>
        /// Driver test page. Each entry is a content item from DocumentPrinter.GetContent, and the
        /// ALIGNDOUBLE entries carry both texts joined by Str2Content. One copy is printed on the
        /// named printer, with the row's UNITTYPE passed to the printer object.
        /// </summary>
        private void DriverPrintout(string _port, int _rowNo)
        {
            DataRow DTRow = grdPrinterList.Rows[_rowNo].UserData as DataRow;
            string unitType = DTRow["UNITTYPE"].ToString();

            List<string[]> strarraylist = new List<string[]>();
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD5", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "POPs II for Restaurant"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Print Test"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT3", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("Program Version : ", Application.ProductVersion)));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1619") + " : ", lblClass.Text)));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1462") + " : ", txtPrinterName.Text)));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1463") + " : ", cboPrinterModel.Text)));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD5", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Bold Size 5"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT5", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Font Size 5"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Bold Size 4"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT4", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Font Size 4"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD3", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Bold Size 3"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT3", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Font Size 3"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD2", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Bold Size 2"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Font Size 2"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD1", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Bold Size 1"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Font Size 1"));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT3", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", DateTime.Now.ToString()));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            strarraylist.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));            

            PrintXP.POSPrinter.DocumentPrinter sample = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", _port), PRINTHILL.clsPOSPrint.PRINTTYPE.PRN_KITCHEN_ORDER, unitType);
            sample.PrintData(strarraylist, 1);
            sample.Dispose();
        }

        /// <summary>
        /// Joins the label and value with '|', so ("Model : ", "X") becomes "Model : |X" for an
        /// ALIGNDOUBLE entry.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }

        /// <summary>
        /// Sends the command list to the port selected in cboPortList, using the serial settings
        /// stored for the given grid row. It returns the result of PrintData, or -4 when printing
        /// throws.
        /// </summary>
        private int DirectPrintout(ArrayList _al, int _rowNo)
        {
            DataRow DTRow = grdPrinterList.Rows[_rowNo].UserData as DataRow;
            PrintXP.POSPrinter.POSPrinter _POSPrint = null;
            string _strPort = "";
            string _strProperty = "";
            // Defaults used when the row has no stored settings. A parity or handshake text that
            // matches no case also leaves its default. Only the baud, parity, data bit and
            // handshake fields are read from the stored list.
            int _BaudRate = 9600;
            Parity _Parity = Parity.None;
            int _DataBit = 8;
            Handshake _Handshake = Handshake.None;

            int _Copies = 1;
            _strPort = cboPortList.SelectedValue != null ? cboPortList.SelectedValue.ToString() : string.Empty;
            _strProperty = DTRow["PORTPROPERTY"].ToString();
            if (_strProperty != "")
            {
                string[] property = _strProperty.Split(',');
                _BaudRate = Convert.ToInt32(property[0]);
                string _Paritystr = property[1];
                switch (_Paritystr)
                {
                    case "None":
                        _Parity = Parity.None;
                        break;

                    case "Even":
                        _Parity = Parity.Even;
                        break;

                    case "Mark":
                        _Parity = Parity.Mark;
                        break;

                    case "Odd":
                        _Parity = Parity.Odd;
                        break;

                    case "Space":
                        _Parity = Parity.Space;
                        break;
                }

                _DataBit = Convert.ToInt32(property[2]);
                string _hhStr = property[4];
                switch (_hhStr)
                {
                    case "None":
                        _Handshake = Handshake.None;
                        break;

                    case "RequestToSend":
                        _Handshake = Handshake.RequestToSend;
                        break;

                    case "RequestToSendXOnXOff":
                        _Handshake = Handshake.RequestToSendXOnXOff;
                        break;

                    case "XOnXOff":
                        _Handshake = Handshake.XOnXOff;
                        break;
                }
            }
            // The printer class is chosen by port name. "LPT..." uses a parallel printer and
            // "COM..." a serial printer with the parsed settings, for example "COM3" at 9600 baud.
            // A name starting with a backslash uses clsPOSPrint, and any other name is opened as a
            // Windows raw printer.
            if (_strPort.StartsWith("LPT"))
            {
                _POSPrint = new PrintXP.POSPrinter.LPTPOSPrinter(_strPort.Trim(), PRINTHILL.clsPOSPrint.PRINTTYPE.PRN_KITCHEN_ORDER, "ENG");
            }
            else if (_strPort.StartsWith("COM"))
            {
                _POSPrint = new PrintXP.POSPrinter.SerialPOSPrinter(_strPort.Trim(), _BaudRate, _DataBit, _Parity, _Handshake, PRINTHILL.clsPOSPrint.PRINTTYPE.PRN_KITCHEN_ORDER, "ENG");
            }
            else if (_strPort.StartsWith(@"\"))
            {
                _POSPrint = new PRINTHILL.clsPOSPrint(_strPort.Trim(), PRINTHILL.clsPOSPrint.PRINTTYPE.PRN_KITCHEN_ORDER, "ENG");
            }
            else
            {
                _POSPrint = new PrintXP.POSPrinter.WinRawPrinter(_strPort.Trim(), PRINTHILL.clsPOSPrint.PRINTTYPE.PRN_KITCHEN_ORDER, "ENG");
            }

            int _result = 0;
            try
            {
                // Adds "PRTF(@)" as the first entry once. A list that already starts with it is
                // left as is.
                if (_al.Count > 0)
                {
                    if (_al[0].ToString() != "PRTF(@)")
                        _al.Insert(0, "PRTF(@)");
                }

                _result = _POSPrint.PrintData(_al, _Copies);
            }
            catch (Exception e)
            {
                Console.WriteLine("Print Data : " + e.Message);
                return -4;
            }
            finally
            {
                if (_POSPrint != null)
                {
                    // The finally block disposes the printer only when it is a SerialPOSPrinter.
                    // Other printer types are not disposed here.
                    if (_POSPrint is PrintXP.POSPrinter.SerialPOSPrinter)
                        ((PrintXP.POSPrinter.SerialPOSPrinter)_POSPrint).Dispose();
                }
            }

            return _result;
        }

        /// <summary>
        /// Puts the left text flush left and the right text flush right within _maxlength, measured
        /// with clsUtil.GetByteLen. For "Program Version : " (18) and a 7-length version at width
        /// 42, 42 - 18 - 7 = 17 spaces are inserted. When the two together are longer than the
        /// width, they are joined with no gap and cut to _maxlength characters.
        /// </summary>
        public static string aligndouble(string _leftstr, string _rightstr, int _maxlength)
        {

            string _result = "";

            if (ZENMETOR.Util.clsUtil.GetByteLen(_leftstr) + ZENMETOR.Util.clsUtil.GetByteLen(_rightstr) < _maxlength + 1)
            {
                int _blankcnt = _maxlength - ZENMETOR.Util.clsUtil.GetByteLen(_leftstr) - ZENMETOR.Util.clsUtil.GetByteLen(_rightstr);
                string _blankstr = "";
                for (int i = 0; i < _blankcnt; i++)
                {
                    _blankstr = _blankstr + " ";
                }

                _result = _leftstr + _blankstr + _rightstr;

            }
            else
            {
                _result = _leftstr + _rightstr;
                if (_result.Length > _maxlength)
                {
                    _result = _result.Substring(0, _maxlength);
                }
            }
            return _result;
        }

        /// <summary>
        /// When dot-matrix printing is turned on, the report runtime version is read from the
        /// registry, trying a second value name when the first is blank. A missing version, or one
        /// whose digits, dots removed, are below 13026, shows a message, starts the download
        /// address and unchecks the box. Any exception during these checks is ignored and the box
        /// stays checked.
        /// </summary>
        private void chkDotMatrix_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDotMatrix.Checked)
            {
                try
                {
                    bool needToDownload = false;

                    string crystalReportVersion = GeneralCertify.Helpers.RegistryHelper.Read(@"SAP BusinessObjects\Crystal Reports for .NET Framework 4.0\Crystal Reports", "CRRuntime32Version");
                    if (string.IsNullOrWhiteSpace(crystalReportVersion))
                        crystalReportVersion = GeneralCertify.Helpers.RegistryHelper.Read(@"SAP BusinessObjects\Crystal Reports for .NET Framework 4.0\Crystal Reports", "CR4VSVersion");

                    if (string.IsNullOrWhiteSpace(crystalReportVersion))
                    {
                        PME_Common.ShowMessageDialog("Please Download and Install Crystal Report Runtime Service Pack 26 (x86) in order to use Dot Matrix Printing");
                        needToDownload = true;
                    }
                    else if (crystalReportVersion.Replace(".", "").str2int32() < 13026)
                    {
                        PME_Common.ShowMessageDialog("You have older version of crystal report runtime, Download and Install Crystal Report Runtime Service Pack 26 (x86)");
                        needToDownload = true;
                    }

                    if (needToDownload)
                    {
                        System.Diagnostics.Process.Start("https://origin.softwaredownloads.sap.com/public/file/0020000002112472019");
                        // The handler is detached while the box is unchecked and attached again
                        // afterwards, so the uncheck does not run this check again.
                        chkDotMatrix.CheckedChanged -= chkDotMatrix_CheckedChanged;
                        chkDotMatrix.Checked = false;
                        chkDotMatrix.CheckedChanged += chkDotMatrix_CheckedChanged;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Switching POS reloads that POS's printers and refreshes the editors. Edits not yet saved
        /// for the previous POS are dropped by the reload.
        /// </summary>
        private void cboPOS_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (cboPOS.SelectedIndex > -1)
            {
                posID = cboPOS.SelectedValue.ToString();

                LoadPrinterData();
            }
        }
    }
}
