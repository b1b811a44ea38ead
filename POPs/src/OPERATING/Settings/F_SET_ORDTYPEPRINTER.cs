/*
 * Edits, for one POS terminal at a time, which printer prints each order type's order slip, and
 * can send a test print to it. The constructor fills the POS picker and loads up to five
 * order-type rows from POSUNIT into m_dtPrinter, with a baseline copy. It then fills the model and
 * port lists and sets the port controls. Each grid row carries its DataRow, and clicking a row
 * writes the editor back into the row last shown (tracked by selectedRow) before loading the
 * clicked one. Edits stay in memory until Save or Close sends every row in one batched UPDATE,
 * while serial settings are saved at once per row through the port dialog. A test print builds
 * either a raw PRTF command list or driver content, and the port text decides which printer class
 * is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using ZENMETOR.Util;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using System.Collections;
using System.IO.Ports;
using System.Drawing.Printing;
using PrintXP.POSPrinter;
using PRINTHILL;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// 주문지 프린터 설정 폼
    /// </summary>
    public class F_SET_ORDTYPEPRINTER : POSForm, IWizardForm
    {
        #region fields

        /// <summary>
        /// 프린터 데이타
        /// </summary>
        DataTable m_dtPrinter;

        /// <summary>
        /// 변경 체크용 초기 데이타
        /// </summary>
        DataTable init_dtPrinter;

        /// <summary>
        /// 저장 성공 여부
        /// </summary>
        bool m_success;

        /// <summary>
        /// 원격 매장 선택 기능 추가
        /// </summary>
        string posID;

        /// <summary>
        /// 루핑 종료를 위해서 행번호 기록
        /// </summary>
        int selectedRow = -1;     

        #endregion

        #region constructor

        /// <summary>
        /// 생성자
        /// </summary>
        public F_SET_ORDTYPEPRINTER()
        {
            // Every later step binds or reads controls created here, so this call must come first.
            InitializeComponent();

            try
            {
                // Binding cboPOS can raise its selection event, which may already load printers
                // for the first item, the current terminal; the explicit load below then reads the
                // same POS again.
                this.LoadPOS();

                // The Load event later selects grid row 1 and calls the click handler once more,
                // after the model and port lists below are bound. That second pass is what fills
                // the editor against populated lists.
                LoadPrinterData();

                SetModelList();

                SetPortList();

                // Called directly with nulls so the enabled state of the port and path controls
                // matches the radio checked at design time, which is rdoPort.
                rodPortType_CheckedChanged(null, null);
            }
            catch
            {
                // Each loader throws when its select fails, so a database failure here aborts
                // construction of the form.
                throw;
            }
            
        }
        #endregion

        /// <summary>
        /// 로드 이벤트
        /// </summary>
        /// <param name="sender">보낸넘 객체</param>
        /// <param name="e">오브젝트 변수</param>
        private void F_SET_ORDTYPEPRINTER_Load(object sender, EventArgs e)
        {
            // Rows.Count includes the fixed header row, so a count above 1 means at least one
            // order type was loaded.
            if (grdPrinterList.Rows.Count > 1)
            {
                // Row 1 is the first data row, directly under the header.
                grdPrinterList.Row = 1;

                // The handler is called directly, so the editor shows the first order type when
                // the form opens.
                grdPrinterList_Click(null, null);
            }
        }

        #region methods

        /// <summary>
        /// Fills cboPOS with every POS row from the COMMON database, with POS_ID as the value and
        /// NAME as the text. A failed select throws, which also stops the constructor.
        /// </summary>
        private void LoadPOS()
        {
            // Only a device server can edit another terminal's printers; elsewhere the picker is
            // hidden but still bound.
            if (!clsUtil.IsDeviceServer())
            {
                cboPOS.Visible = false;
            }

            StringBuilder sbQuery = new StringBuilder();

            // The current terminal comes first so that it is the first item and the default in
            // cboPOS.
            sbQuery.AppendLine("SELECT POS_ID, NAME FROM POS WHERE POS_ID = '" + clsUtil.getposid() + "'");
            sbQuery.AppendLine("UNION ALL");
            sbQuery.AppendLine("SELECT POS_ID, NAME FROM POS WHERE POS_ID != '" + clsUtil.getposid() + "'");

            DataTable dtPOS = new DataTable();

            // Every read and write in this form goes through the COMMON database manager.
            DBManager dbManagerPOS = cGlobal.GetDBManager("COMMON");
            if (dbManagerPOS.SelectQuery(sbQuery.ToString(), dtPOS))
            {
                // DisplayMember and ValueMember are set before DataSource, so the first selection
                // event raised by the binding already returns POS_ID from SelectedValue.
                this.cboPOS.DisplayMember = "NAME";
                this.cboPOS.ValueMember = "POS_ID";
                this.cboPOS.DataSource = dtPOS;
            }
            else
            {
                // The exception carries an empty message; callers only see that the POS list could
                // not be read.
                throw new Exception("");
            }
        }


        #region SetPortList : 포트 목록 할당

        /// <summary>
        /// 포트 목록 할당
        /// </summary>
        private void SetPortList()
        {
            StringBuilder sbQuery = new StringBuilder();

            // BAS_CODE joins the header code with the detail code padded to CHAR(3), for example
            // "MP" + "1  ". Ports bind by NAME, so PORT stores the port name and not this code.
            sbQuery.AppendLine("SELECT BASH_CODE + CONVERT(CHAR(3), BASD_CODE) BAS_CODE");
            sbQuery.AppendLine("     , NAME ");
            sbQuery.AppendLine("  FROM BAS_D");
            sbQuery.AppendLine(" WHERE BASH_CODE = 'MP'");

            DataTable dtPortList = new DataTable();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.SelectQuery(sbQuery.ToString(), dtPortList))
            {
                // Setting DataSource to null first drops the old binding before the new table is
                // attached. Because this runs on every grid click, the port selection starts fresh
                // for each row.
                cboPortList.DataSource = null;

                cboPortList.DataSource = dtPortList;
                cboPortList.DisplayMember = "NAME";
                // Both members are NAME, so SelectedValue, the saved PORT value and the match in
                // grdPrinterList_Click all use the port's display name.
                cboPortList.ValueMember = "NAME";
            }
            else
            {
                // A failed select throws here too; during a row click that exception leaves the
                // click handler.
                throw new Exception("");
            }

        }

        #endregion

        #region SetModelList : 모델명 목록 할당

        /// <summary>
        /// 모델명 목록 할당
        /// </summary>
        private void SetModelList()
        {
            StringBuilder sbQuery = new StringBuilder();

            // The code is built the same way as in the port list, header code plus the detail code
            // in three characters, and it is the value stored in POSMODEL.
            sbQuery.AppendLine("SELECT BASH_CODE + CONVERT(CHAR(3), BASD_CODE) BAS_CODE");
            sbQuery.AppendLine("     , NAME");
            sbQuery.AppendLine("  FROM BAS_D");
            sbQuery.AppendLine(" WHERE BASH_CODE = 'MD'");
            // Only visible models with FILED1 'P' are listed; POSMODEL stores the model's
            // BAS_CODE.
            sbQuery.AppendLine("   AND FILED1 = 'P'");
            sbQuery.AppendLine("   AND HIDE = '0'");

            DataTable dtModelList = new DataTable();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.SelectQuery(sbQuery.ToString(), dtModelList))
            {
                // The binding is dropped first, so the combo rebinds to the new table.
                cboPrinterModel.DataSource = null;
                cboPrinterModel.DataSource = dtModelList;

                cboPrinterModel.DisplayMember = "NAME";
                // With BAS_CODE as ValueMember, setting SelectedValue from POSMODEL selects the
                // model whose combined code equals the stored text.
                cboPrinterModel.ValueMember = "BAS_CODE";
            }
            else
            {

                // A failed model select throws with an empty message, as the other loaders do.
                throw new Exception("");
            }

        }

        #endregion

        #region SetPrinterList : 프린트 목록 할당

        /// <summary>
        /// 프린트 목록 할당
        /// </summary>
        private void SetPrinterList()
        {
            // Rows.Count = 1 drops every data row but keeps the header; the old row index is then
            // restored so a rebuild does not move the selection.
            int iRow = grdPrinterList.Row;
            grdPrinterList.Rows.Count = 1;

            // Grid rows follow m_dtPrinter order, so grid row n always maps to DataTable row n-1.
            // selectedRow and chkDataChanged both rely on this.
            foreach (DataRow dr in m_dtPrinter.Rows)
            {
                Row r = grdPrinterList.Rows.Add();

                // Column 0 shows the localized order-type label and column 1 the printer name; the
                // other fields are only reached through UserData.
                r[0] = dr["ONAME"].ToString();
                r[1] = dr["NAME"].ToString();
                // Each grid row holds its DataRow, so later handlers read and write m_dtPrinter
                // through the grid without index arithmetic.
                r.UserData = dr;
            }

            // If the old index is beyond the rebuilt rows, the grid decides where the selection
            // lands.
            grdPrinterList.Row = iRow;

        }

        #endregion

        #region LoadPrinterData : 데이타 로드

        /// <summary>
        /// 데이타 로드
        /// </summary>
        private void LoadPrinterData()
        {
            // posID falls back to this terminal only while no other POS has been picked in cboPOS.
            if (string.IsNullOrWhiteSpace(posID))
            {
                // Once a POS has been picked, posID keeps that value across reloads and is used by
                // both save paths.
                posID = clsUtil.getposid();
            }

            StringBuilder sbQuery = new StringBuilder();

            // The label language comes from the LOCALE/LANG ini value, used as a column name of
            // LANGUAGE; each of the five branches gets its label from a fixed LANGUAGE ID.
            sbQuery.AppendLine(string.Format("SELECT (SELECT {0} FROM LANGUAGE WHERE ID = '1134') AS ONAME", clsUtil.readini("LOCALE", "LANG")));
            sbQuery.AppendLine("     , NAME");
            sbQuery.AppendLine("     , UNITTYPE");
            sbQuery.AppendLine("     , POSMODEL");
            sbQuery.AppendLine("     , PORT");
            sbQuery.AppendLine("     , PORTPROPERTY");
            sbQuery.AppendLine("     , BAS_PT");
            // BASPTCODE is always an empty string here, so the port-setting save always receives
            // an empty BAS_PT code.
            sbQuery.AppendLine("     , '' AS BASPTCODE  ");
            sbQuery.AppendLine("  FROM POSUNIT");
            // posID is inserted into the text of every branch, and each branch filters POSUNIT for
            // that terminal and one order type.
            sbQuery.AppendLine(string.Format(" WHERE POS_ID = '{0}'", posID));
            sbQuery.AppendLine("   AND UNITTYPE = 'DIN'");
            // The UNION ALL branches fix the grid order: DIN, TAK, EAT, DEL, THR. An order type
            // with no POSUNIT row for this POS does not appear at all.
            sbQuery.AppendLine("UNION ALL");
            sbQuery.AppendLine(string.Format("SELECT (SELECT {0} FROM LANGUAGE WHERE ID = '5452') AS ONAME", clsUtil.readini("LOCALE", "LANG")));
            sbQuery.AppendLine("     , NAME");
            sbQuery.AppendLine("     , UNITTYPE");
            sbQuery.AppendLine("     , POSMODEL");
            sbQuery.AppendLine("     , PORT");
            sbQuery.AppendLine("     , PORTPROPERTY");
            sbQuery.AppendLine("     , BAS_PT");
            sbQuery.AppendLine("     , '' AS BASPTCODE  ");
            sbQuery.AppendLine("  FROM POSUNIT");
            sbQuery.AppendLine(string.Format(" WHERE POS_ID = '{0}'", posID));
            sbQuery.AppendLine("   AND UNITTYPE = 'TAK'");
            sbQuery.AppendLine("UNION ALL");
            sbQuery.AppendLine(string.Format("SELECT (SELECT {0} FROM LANGUAGE WHERE ID = '5451') AS ONAME", clsUtil.readini("LOCALE", "LANG")));
            sbQuery.AppendLine("     , NAME");
            sbQuery.AppendLine("     , UNITTYPE");
            sbQuery.AppendLine("     , POSMODEL");
            sbQuery.AppendLine("     , PORT");
            sbQuery.AppendLine("     , PORTPROPERTY");
            sbQuery.AppendLine("     , BAS_PT");
            sbQuery.AppendLine("     , '' AS BASPTCODE  ");
            sbQuery.AppendLine("  FROM POSUNIT");
            sbQuery.AppendLine(string.Format(" WHERE POS_ID = '{0}'", posID));
            sbQuery.AppendLine("   AND UNITTYPE = 'EAT'");
            sbQuery.AppendLine("UNION ALL");
            sbQuery.AppendLine(string.Format("SELECT (SELECT {0} FROM LANGUAGE WHERE ID = '1137') AS ONAME", clsUtil.readini("LOCALE", "LANG")));
            sbQuery.AppendLine("     , NAME");
            sbQuery.AppendLine("     , UNITTYPE");
            sbQuery.AppendLine("     , POSMODEL");
            sbQuery.AppendLine("     , PORT");
            sbQuery.AppendLine("     , PORTPROPERTY");
            sbQuery.AppendLine("     , BAS_PT");
            sbQuery.AppendLine("     , '' AS BASPTCODE  ");
            sbQuery.AppendLine("  FROM POSUNIT");
            sbQuery.AppendLine(string.Format(" WHERE POS_ID = '{0}'", posID));
            sbQuery.AppendLine("   AND UNITTYPE = 'DEL'");
            sbQuery.AppendLine("UNION ALL");
            sbQuery.AppendLine(string.Format("SELECT (SELECT {0} FROM LANGUAGE WHERE ID = '1136') AS ONAME", clsUtil.readini("LOCALE", "LANG")));
            sbQuery.AppendLine("     , NAME");
            sbQuery.AppendLine("     , UNITTYPE");
            sbQuery.AppendLine("     , POSMODEL");
            sbQuery.AppendLine("     , PORT");
            sbQuery.AppendLine("     , PORTPROPERTY");
            sbQuery.AppendLine("     , BAS_PT");
            sbQuery.AppendLine("     , '' AS BASPTCODE  ");
            sbQuery.AppendLine("  FROM POSUNIT");
            sbQuery.AppendLine(string.Format(" WHERE POS_ID = '{0}'", posID));
            sbQuery.AppendLine("   AND UNITTYPE = 'THR'");

            // A new table is made on each load, so DataRows held by the old grid rows are dropped
            // when SetPrinterList rebuilds the grid.
            m_dtPrinter = new DataTable();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            // SelectQuery fills m_dtPrinter and reports success, so the baseline is copied only
            // from a complete read.
            if (dbManager.SelectQuery(sbQuery.ToString(), m_dtPrinter))
            {
                // The copy is the baseline for chkDataChanged; it is taken only after a successful
                // load, so it matches m_dtPrinter row for row.
                init_dtPrinter = m_dtPrinter.Copy();
            }
            else
            {
                // On a failed select the new, empty m_dtPrinter stays in place and the exception
                // goes to the caller.
                throw new Exception("");
            }

            // Reset before the rebuild so the Click call below does not write the editor contents
            // into the newly loaded table.
            selectedRow = -1;

            SetPrinterList();

            // This runs with the grid row kept by SetPrinterList, so after a reload the editor
            // shows that row's freshly loaded values.
            grdPrinterList_Click(null, null);

        }
        #endregion

        #region grdPrinterList_Click : 그리드 클릭시 이벤트

        /// <summary>
        /// 그리드 클릭시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPrinterList_Click(object sender, EventArgs e)
        {
            // Before switching rows, the editor values are written back into the row last shown,
            // so edits to several order types are kept in m_dtPrinter until they are saved
            // together.
            if (selectedRow > -1)
            {
                // The name is written as typed, without trimming, even though ValidCheck trims it
                // before testing.
                m_dtPrinter.Rows[selectedRow]["NAME"] = txtPrinterName.Text;

                // When no model is selected, POSMODEL is stored as an empty string rather than
                // left at its old value.
                if (cboPrinterModel.SelectedValue != null)
                {
                    m_dtPrinter.Rows[selectedRow]["POSMODEL"] = cboPrinterModel.SelectedValue.ToString();
                }
                else
                {
                    m_dtPrinter.Rows[selectedRow]["POSMODEL"] = String.Empty;
                }

                // The PORT value depends on the mode: port mode stores the combo's port name,
                // network mode stores the typed path, and email mode stores the literal "Email",
                // which maps back to the email option later.
                if (rdoPort.Checked)
                {
                    m_dtPrinter.Rows[selectedRow]["PORT"] = cboPortList.SelectedValue.ToString();
                }
                else if (rdoNetwork.Checked)
                {
                    m_dtPrinter.Rows[selectedRow]["PORT"] = txtNetworkPath.Text;
                }
                else if (rdoEmail.Checked)
                {
                    m_dtPrinter.Rows[selectedRow]["PORT"] = "Email";
                }
            }

            // Row 0 is the header and -1 means nothing is selected. The write-back above has
            // already run, but nothing new is loaded.
            if (grdPrinterList.Row < 1)
            {
                return;
            }

            // UserData holds the DataRow that SetPrinterList attached, so edits through r change
            // m_dtPrinter directly.
            DataRow r = grdPrinterList.Rows[grdPrinterList.Row].UserData as DataRow;


            rdoPort.Enabled = true;

            string _unitType = r["UNITTYPE"].ToString();

            // The editor is reset to network mode, with the port radio disabled and email hidden,
            // before the stored PORT decides the mode below. The user therefore cannot pick port
            // mode by hand, but a stored port still checks it.
            rdoNetwork.Checked = true;
            rdoPort.Enabled = false;
            rdoEmail.Visible = false;

            // lblClass shows the order-type label, which the test prints also use.
            lblClass.Text = r["ONAME"].ToString();
            txtPrinterName.Text = r["NAME"].ToString();
            // The model is selected by its stored BAS_CODE.
            cboPrinterModel.SelectedValue = r["POSMODEL"].ToString();

            // The port list is read again from the database on every click, before the stored port
            // is matched against it.
            SetPortList();

            // The port combo's bound table is used to test whether PORT is a known port name.
            DataTable dt = cboPortList.DataSource as DataTable;

            // Port text that exactly matches one entry in the port list (quotes doubled for the
            // DataTable filter) is shown as a port; the literal "email" in any case shows the
            // email option; anything else is treated as a network/USB printer path.
            if (dt.Select("NAME = '" + r["PORT"].ToString().Replace("'", "''") + "'").Length == 1)
            {
                cboPortList.SelectedValue = r["PORT"].ToString();
                rdoPort.Checked = true;
            }
            else if (r["PORT"].ToString().ToLower() == "email") 
            {
                rdoEmail.Checked = true;
            }
            else
            {
                txtNetworkPath.Text = r["PORT"].ToString();
                rdoNetwork.Checked = true;
            }

            // Called directly so the enabled state follows the mode chosen above, even when
            // setting Checked did not raise a change event.
            rodPortType_CheckedChanged(null, null);

            // Hides any installed-printer list left open by an earlier search, so it cannot cover
            // the path of the new row.
            if (cboNetworkList.Visible)
            {
                cboNetworkList.Visible = false;
            }

            // selectedRow is a DataTable index, one less than the grid row, because grid row 0 is
            // the fixed header row.
            selectedRow = grdPrinterList.Row - 1;

            // Rebuilding the grid refreshes the names just written back; SetPrinterList restores
            // the current grid row, so the selection stays put.
            SetPrinterList();
        }

        #endregion

        #region btnPortSetting_MouseClick: 포트 설정 버튼 이벤트

        /// <summary>
        /// 포트 설정 버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPortSetting_MouseClick(object sender, MouseEventArgs e)
        {
            // The settings are read from the selected grid row, so a port is always set for one
            // order type.
            DataRow dr = grdPrinterList.Rows[grdPrinterList.Row].UserData as DataRow;


            // PORTPROPERTY is the raw comma string stored in POSUNIT for this order type.
            string strPortProperty = dr["PORTPROPERTY"].ToString();

            if (strPortProperty == string.Empty)
            {
                // Default used when nothing is stored. The format is 11 comma-separated fields in
                // this order: baud, parity, data bits, stop bits, handshake, read buffer, write
                // buffer, RTS, DTR, discard null, parity replace byte.
                strPortProperty = "9600,None,8,One,None,4096,2048,False,False,False,63";
            }

            // Split on commas; each index below holds one field in the order described above, so
            // index 3 is stop bits and index 10 is the parity replace byte.
            string[] strProperty = strPortProperty.Split(',');

            // Enum and bool fields are parsed by name, matching the ToString output written by
            // UpdatePortProperty; a stored string with fewer than 11 fields or bad values throws
            // here.
            int baudRate = int.Parse(strProperty[0]);
            Parity parity = (Parity)Enum.Parse(typeof(Parity), strProperty[1]);
            int dataBit = int.Parse(strProperty[2]);
            StopBits stopBit = (StopBits)(Enum.Parse(typeof(StopBits), strProperty[3]));
            Handshake handshake = (Handshake)(Enum.Parse(typeof(Handshake), strProperty[4]));
            int readBuffer = int.Parse(strProperty[5]);
            int wirteBuffer = int.Parse(strProperty[6]);
            bool rtsEnable = bool.Parse(strProperty[7]);
            bool dtrEnable = bool.Parse(strProperty[8]);
            bool discardNull = bool.Parse(strProperty[9]);
            int parityReplace = int.Parse(strProperty[10]);

            // The parsed values are bundled for the dialog, which opens showing the current
            // settings.
            F_SET_PORTPROPERTY.PortProperty portProperty = new F_SET_PORTPROPERTY.PortProperty(baudRate, parity, dataBit, stopBit, handshake, readBuffer, wirteBuffer, rtsEnable, dtrEnable, discardNull, parityReplace);

            using (F_SET_PORTPROPERTY form = new F_SET_PORTPROPERTY(portProperty))
            {
                // Any result other than Cancel counts as confirmation, so the edited settings are
                // saved.
                if (form.ShowDialog() != DialogResult.Cancel)
                {
                    // The edited settings are read back from the dialog before it is disposed at
                    // the end of the using block.
                    portProperty = form.GetPortProperty();

                    // The order type and BASPTCODE come from the same row. With a non-empty
                    // UNITTYPE, LocalPropertySave updates that row's existing record.
                    UpdatePortProperty(portProperty, dr["UNITTYPE"].ToString(), dr["BASPTCODE"].ToString());
                }
            }
        }

        #endregion

        /// <summary>
        /// Serializes the dialog result into the same 11-field order that btnPortSetting_MouseClick
        /// and DirectPrintout parse, saves it, then reloads the list.
        /// </summary>
        private void UpdatePortProperty(F_SET_PORTPROPERTY.PortProperty portProperty, string _unitType, string _basdh)
        {
            // Enum values are written by name (for example None, One, XOnXOff) and bools as True
            // or False, which is what Enum.Parse and bool.Parse expect when the string is read
            // back. The defaults give "9600,None,8,One,None,4096,2048,False,False,False,63".
            StringBuilder sb = new StringBuilder();

            sb.Append(portProperty.baudRate.ToString()      + ",");
            sb.Append(portProperty.parity.ToString()        + ",");
            sb.Append(portProperty.dataBit.ToString()       + ",");
            sb.Append(portProperty.stopBit.ToString()       + ",");
            sb.Append(portProperty.handshake.ToString()     + ",");
            sb.Append(portProperty.readBuffer.ToString()    + ",");
            sb.Append(portProperty.writeBuffer.ToString()   + ",");
            sb.Append(portProperty.rtsEnable.ToString()     + ",");
            sb.Append(portProperty.dtrEnable.ToString()     + ",");
            sb.Append(portProperty.discardNull.ToString()   + ",");
            sb.Append(portProperty.parityReplace.ToString());

            // m_success is shared with the Save and Close paths and holds the result of the most
            // recent save of either kind.
            m_success = LocalPropertySave(sb, _unitType, _basdh);

            if (m_success)
            {
                // Message 1000 is shown after a successful save and 5638 after a failed one, the
                // same pair PrinterSaveProcess uses.
                using (F_BAS_MESSAGE vform = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    vform.ShowDialog();
                }

                try
                {
                    // The reload clears selectedRow, so unsaved editor changes in other rows of
                    // m_dtPrinter are replaced by database values.
                    LoadPrinterData();
                }
                catch (Exception ex)
                {
                    // A reload failure leaves this method as an exception after the success
                    // message has already been shown.
                    throw ex;
                }

            }
            else
            {
                using (F_BAS_MESSAGE vform = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    vform.ShowDialog();
                }
            }
        }

        #region LocalPropertySave : 데이타 저장

        /// <summary>
        /// 데이타 저장
        /// </summary>
        /// <param name="_sbProperty"></param>
        /// <param name="_unitType"></param>
        /// <param name="_basdh"></param>
        /// <returns></returns>
        private bool LocalPropertySave(StringBuilder _sbProperty, string _unitType, string _basdh)
        {
            StringBuilder sbQuery = new StringBuilder();

            // With no unit type, a new POSUNIT row is added under the next free "K" code for this
            // POS: for K00 and K07 present, the max is 7 and the new code is "K08"; with none
            // present, ISNULL(-1)+1 gives "K00".
            if (string.IsNullOrEmpty(_unitType))
            {
                // REPLICATE pads the next number to two digits: a maximum of 7 gives 8, LEN(8) is
                // 1 so one zero is added, giving "K08"; a maximum of 11 gives "K12" with no
                // padding. SUBSTRING reads from the second character, so only the digits after "K"
                // are converted.
                sbQuery.AppendLine("SELECT 'K' + REPLICATE('0', 2 - LEN(ISNULL(MAX(CONVERT(INTEGER, SUBSTRING(UNITTYPE, 2, 4))), -1) + 1)) + CONVERT(VARCHAR, ISNULL(MAX(CONVERT(integer, SUBSTRING(UNITTYPE, 2, 4))), -1) + 1) AS UNITTYPE");
                sbQuery.AppendLine("FROM POSUNIT");
                sbQuery.AppendLine("WHERE UNITTYPE LIKE 'K%'");
                sbQuery.AppendLine(string.Format("  AND POS_ID = '{0}'", posID));
                // _unitType is replaced by the looked-up code, so the insert and its @unitType
                // parameter use the new "K" code.
                _unitType = clsDBProcess.DBSelect(sbQuery.ToString(), true);

                // The save fails when the next-code lookup returns nothing, so nothing is
                // inserted.
                if (string.IsNullOrEmpty(_unitType))
                {
                    return false;
                }

                sbQuery = new StringBuilder();

                // The insert sets only POS_ID, PORTPROPERTY, UNITTYPE and BAS_PT; every other
                // POSUNIT column gets whatever the table gives new rows.
                sbQuery.AppendLine("INSERT INTO POSUNIT (POS_ID, PORTPROPERTY, UNITTYPE, BAS_PT)");
                sbQuery.Append("SELECT @posID");
                sbQuery.Append(", @property");
                sbQuery.Append(", @unitType");
                sbQuery.Append(", @basPT");
            }
            else
            {
                // Only PORTPROPERTY is written here; name, model and port stay as last saved by
                // LocalSaveProcess.
                sbQuery.AppendLine("UPDATE POSUNIT SET PORTPROPERTY = @property WHERE POS_ID = @posID AND UNITTYPE = @unitType");
            }

            // Unlike the select queries, both statements here send their values as parameters.
            SqlCommand sqlcom = new SqlCommand();
            sqlcom.CommandText = sbQuery.ToString();
            // A null posID is sent as an empty string.
            sqlcom.Parameters.AddWithValue("@posID", posID ?? string.Empty);
            sqlcom.Parameters.AddWithValue("@property", _sbProperty.ToString());
            sqlcom.Parameters.AddWithValue("@unitType", _unitType);
            // A null BAS_PT code is sent as an empty string; with BASPTCODE from LoadPrinterData
            // it is empty anyway.
            sqlcom.Parameters.AddWithValue("@basPT", _basdh ?? string.Empty);

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlcom))
            {
                // The in-memory row is updated too, so a test print right after saving uses the
                // new serial settings without a reload.
                if (selectedRow > -1)
                {
                    // The row written is the one selected in the grid; it normally matches
                    // selectedRow, because the click handler sets selectedRow from the grid row.
                    DataRow dr = grdPrinterList.Rows[grdPrinterList.Row].UserData as DataRow;
                    dr["PORTPROPERTY"] = _sbProperty.ToString();
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region btnSave_MouseClick : 수정 버튼 이벤트

        /// <summary>
        /// 수정 버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Pulls the on-screen edits into m_dtPrinter first, because LocalSaveProcess saves
            // every row of the table and not the editor fields.
            insertGrid();

            // Validation runs after the write-back, so the edits are already in m_dtPrinter even
            // when the save is refused.
            if (!ValidCheck())
            {
                return;
            }

            // A printer picked from the dropdown replaces the typed path here, but after
            // insertGrid has already run, so that pick is not in the rows being saved.
            if (cboNetworkList.Visible)
            {
                // SelectedValue is the installed printer name, since the list is bound to plain
                // strings.
                txtNetworkPath.Text = cboNetworkList.SelectedValue.ToString();
                cboNetworkList.Visible = false;

            }

            // The selected row is passed on, but LocalSaveProcess writes every row of m_dtPrinter.
            DataRow dr = grdPrinterList.Rows[grdPrinterList.Row].UserData as DataRow;

            PrinterSaveProcess(dr);
        }

        /// <summary>
        /// Shared by Save and Close. It sets m_success, which btnClose_MouseClick reads to decide
        /// whether to close.
        /// </summary>
        private void PrinterSaveProcess(DataRow _drSelectedData)
        {
            // LocalSaveProcess reports whether the batched UPDATE ran; the result is kept in
            // m_success for btnClose_MouseClick.
            m_success = LocalSaveProcess(_drSelectedData);

            if (m_success)
            {
                using (F_BAS_MESSAGE vform = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    vform.ShowDialog();
                }

                try
                {
                    // After a successful save the reload replaces both m_dtPrinter and the
                    // baseline, so chkDataChanged then finds no changes.
                    LoadPrinterData();
                }
                catch (Exception ex)
                {
                    // A reload failure is thrown onward after the success message has already been
                    // shown.
                    throw ex;
                }

            }
            else
            {
                // On failure nothing is reloaded, so the in-memory edits stay for another try.
                using (F_BAS_MESSAGE vform = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    vform.ShowDialog();
                }
            }
        }

        /// <summary>
        /// A printer name (after trimming spaces) and a model are required; both failures show the
        /// same message and focus the field at fault.
        /// </summary>
        private bool ValidCheck()
        {
            // Trimming makes a name of only spaces count as empty.
            if (string.IsNullOrEmpty(txtPrinterName.Text.Trim()))
            {
                using (F_BAS_MESSAGE vform = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    vform.ShowDialog();
                
                    txtPrinterName.Focus();
                
                    return false;
                }
            }

            // A null SelectedValue means no model is selected, for example when the model list is
            // empty.
            if (cboPrinterModel.SelectedValue == null)
            {
                using (F_BAS_MESSAGE vform = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    vform.ShowDialog();

                    cboPrinterModel.Focus();

                    return false;
                }
            }

            return true;

        }

        #endregion

        #region LocalSaveProcess : 데이타 저장

        /// <summary>
        /// 데이타 저장
        /// </summary>
        /// <param name="_drSelectedData"></param>
        /// <returns></returns>
        private bool LocalSaveProcess(DataRow _drSelectedData)
        {
            // All rows go into one command. For three rows the parameters are @name0 to @name2,
            // @model0 to @model2, @port0 to @port2 and @unitType0 to @unitType2, plus the shared
            // @posID.
            StringBuilder sbQuery = new StringBuilder();
            SqlCommand sqlcom = new SqlCommand();

            sqlcom.Parameters.AddWithValue("@posID", posID ?? string.Empty);

            // With no loaded rows the loop adds nothing and the command text stays empty.
            for (int i = 0; i < m_dtPrinter.Rows.Count; i++)
            {
                string paramName = "@name" + i.ToString();
                string modelParamName = "@model" + i.ToString();
                string portParamName = "@port" + i.ToString();
                string unitTypeParamName = "@unitType" + i.ToString();

                sbQuery.AppendLine("UPDATE POSUNIT");
                sbQuery.AppendLine("   SET NAME = " + paramName);
                sbQuery.AppendLine("     , POSMODEL = " + modelParamName);
                sbQuery.AppendLine("     , PORT = " + portParamName);
                sbQuery.AppendLine("  WHERE POS_ID = @posID");
                // Rows are matched by POS and order type, so this only changes POSUNIT records
                // that already exist; no record is inserted here.
                sbQuery.AppendLine("    AND UNITTYPE = " + unitTypeParamName + " ");
                sbQuery.AppendLine("");

                // This AddWithValue overload takes the SqlDbType as its value, and .Value then
                // replaces it with the name, so the parameter type is inferred from the string.
                sqlcom.Parameters.AddWithValue(paramName, System.Data.SqlDbType.NVarChar).Value = m_dtPrinter.Rows[i]["NAME"].ToString();
                // The other parameters take their type from the string values.
                sqlcom.Parameters.AddWithValue(modelParamName, m_dtPrinter.Rows[i]["POSMODEL"].ToString());
                sqlcom.Parameters.AddWithValue(portParamName, m_dtPrinter.Rows[i]["PORT"].ToString());
                sqlcom.Parameters.AddWithValue(unitTypeParamName, m_dtPrinter.Rows[i]["UNITTYPE"].ToString());
            }

            sqlcom.CommandText = sbQuery.ToString();

            // The result comes from ExecuteQuery on the COMMON manager and is returned unchanged.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlcom))
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        #endregion


        #region rodPortType_CheckedChanged: 포트 정보 라디오 버튼 변경 이벤트

        /// <summary>
        /// 포트 정보 라디오 버튼 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rodPortType_CheckedChanged(object sender, EventArgs e)
        {
            // Port mode enables the port list and its settings; every other mode, email included,
            // enables the path box and search.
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

        #endregion

        #region btnKeyboard_MouseClick: 화상 키보드 버튼 이벤트
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the on-screen keyboard with the default OSKType value.
            clsConfig.RunOSK(default(clsConfig.OSKType));
        }
        #endregion

        #region IWizardForm: 마법사 폼 구현

        /// <summary>
        /// In a wizard the close button and bottom message panel are hidden and the centre panel
        /// grows into the freed space.
        /// </summary>
        void IWizardForm.ChangeWzForm()
        {
            btnClose.Visible = false;
            lblLine.Visible = false;
            // The keyboard button moves onto the hidden divider's position, 2 pixels higher,
            // filling the close button's corner.
            btnKeyboard.Location = new Point(lblLine.Location.X, lblLine.Location.Y - 2);
            posPanel11.Visible = false;
            // With the designer footer height of 55, the centre panel grows by 59 and the form
            // shrinks by 60, so the panel's bottom edge ends one pixel higher than before.
            pnlCenter.Height += posPanel11.Height + 4;
            this.Height -= posPanel11.Height + 5;
        }

        Form IWizardForm.GetFormInstance()
        {
            // The wizard hosts this same instance, so it keeps its loaded data and edits.
            return this;
        }

        /// <summary>
        /// Always reports success, so the wizard does not block on this page.
        /// </summary>
        bool IWizardForm.ProcessWizzard()
        {
            return true;
        }

        #endregion

        #region btnSearch_MouseClick: 프린터 찾기 버튼

        /// <summary>
        /// 프린터 찾기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The names are copied into a list of strings, so the combo's SelectedValue is the
                // printer name itself.
                List<string> lstPrinters = new List<string>();

                // Lists the printers installed on this machine only; a failure shows message 6318
                // instead of throwing.
                foreach (String printer in PrinterSettings.InstalledPrinters)
                {
                    lstPrinters.Add(printer.ToString());
                }

                // Clearing the source first forces the combo to rebind to the new list.
                cboNetworkList.DataSource = null;
                cboNetworkList.DataSource = lstPrinters;

                // The list sits almost exactly over txtNetworkPath, so bringing it to the front
                // covers the path box until a pick or a mode click hides it.
                cboNetworkList.Visible = true;
                cboNetworkList.BringToFront();
            }
            catch (Exception)
            {
                // Message 6318 is shown through the shared dialog helper.
                PME_Common.ShowMessageDialog(6318);
            }
        }

        /// <summary>
        /// Clicking the network radio closes an open printer list without changing the typed path.
        /// </summary>
        private void rdoNetwork_Click(object sender, EventArgs e)
        {
            if (cboNetworkList.Visible)
            {
                cboNetworkList.Visible = false;
            }
        }
        #endregion

        #region insertGrid: 그리드 입력

        /// <summary>
        /// 그리드 입력
        /// </summary>
        private void insertGrid()
        {
            try
            {
                // Writes the editor back into the row last shown, as the click handler does, so
                // Save and Close see the current edits.
                if (selectedRow > -1)
                {
                    m_dtPrinter.Rows[selectedRow]["NAME"] = txtPrinterName.Text;
                    // Unlike the click handler, a missing model is not turned into an empty string
                    // here; any exception in this block is swallowed, so the grid is still
                    // rebuilt.
                    m_dtPrinter.Rows[selectedRow]["POSMODEL"] = cboPrinterModel.SelectedValue.ToString();

                    if (rdoPort.Checked)
                    {
                        m_dtPrinter.Rows[selectedRow]["PORT"] = cboPortList.SelectedValue.ToString();
                    }
                    else if (rdoNetwork.Checked)
                    {
                        m_dtPrinter.Rows[selectedRow]["PORT"] = txtNetworkPath.Text;
                    }
                    else if (rdoEmail.Checked)
                    {
                        m_dtPrinter.Rows[selectedRow]["PORT"] = "Email";
                    }

                }
            }
            catch { }

            // The rebuild refreshes the grid names from m_dtPrinter and keeps the current grid
            // row.
            SetPrinterList();
        }

        #endregion

        #region chkDataChanged: 데이타 변경 체크

        /// <summary>
        /// 데이타 변경 체크
        /// </summary>
        private bool chkDataChanged()
        {
            // Compares rows by index against the baseline taken at the last load. Only NAME,
            // POSMODEL and PORT count, because PORTPROPERTY is saved at once through the port
            // dialog.
            bool bChanged = false;

            // One changed field in any row is enough; the loop still runs to the end, but the
            // result is the same.
            for (int i = 0; i < m_dtPrinter.Rows.Count; i++)
            {
                if (m_dtPrinter.Rows[i]["NAME"].ToString() != init_dtPrinter.Rows[i]["NAME"].ToString())
                {
                    bChanged = true;
                }
                else if (m_dtPrinter.Rows[i]["POSMODEL"].ToString() != init_dtPrinter.Rows[i]["POSMODEL"].ToString())
                {
                    bChanged = true;
                }
                else if (m_dtPrinter.Rows[i]["PORT"].ToString() != init_dtPrinter.Rows[i]["PORT"].ToString())
                {
                    bChanged = true;
                }

            }

            return bChanged;
        }

        #endregion

        #region btnClose_MouseClick: 닫기 버튼 이벤트

        /// <summary>
        /// 닫기 버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // The editor is written back first, so edits to the row on screen count as changes.
            insertGrid();

            // With nothing changed the form closes at once, without a prompt.
            if (!chkDataChanged())
            {
                // Every closing path sets DialogResult to Cancel, so the caller cannot tell from
                // it whether a save happened.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Asks whether to save changes on close. If the save fails the form stays open;
            // declining closes without saving.
            using (F_BAS_MESSAGE vform = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                // Only OK saves. Any other result closes the form without saving, and the edits in
                // memory are discarded.
                if (vform.ShowDialog() == DialogResult.OK)
                {
                    DataRow dr = grdPrinterList.Rows[grdPrinterList.Row].UserData as DataRow;

                    PrinterSaveProcess(dr);

                    // When the save fails, the failure message has already been shown and the form
                    // stays open with the edits kept.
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
        #endregion

        #region btnUp_MouseClick: 그리드 목록 업 버튼 이벤트
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            var vGrid = grdPrinterList;
            // Scrolls the grid up by three rows; btnDown scrolls the same amount down.
            vGrid.TopRow = vGrid.TopRow - 3;
        }
        #endregion

        #region btnDown_MouseClick: 그리드 목록 다운 버튼 이벤트
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            var vGrid = grdPrinterList;
            vGrid.TopRow = vGrid.TopRow + 3;
        }
        #endregion

        #region cboNetworkList_SelectedIndexChanged: 네트워크 목록 체인지 이벤트
        private void cboNetworkList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A pick copies the printer name into the path box and hides the list again, showing
            // the box beneath.
            if (cboNetworkList.SelectedValue != null)
            {
                txtNetworkPath.Text = cboNetworkList.SelectedValue.ToString();
                cboNetworkList.Visible = false;
            }
        }
        #endregion

        #region btnPrintTest_MouseClick: 출력 버튼 이벤트
        private void btnPrintTest_MouseClick(object sender, MouseEventArgs e)
        {
            // The test print uses the selected grid row; row 1 is the fallback when no data row is
            // selected.
            int _rowNo = grdPrinterList.Row;

            // Falls back to the first data row when the header is selected or nothing is selected.
            if (_rowNo < 1)
            {
                _rowNo = 1;
            }

            // Port mode always prints raw. A path prints through the driver when DocumentPrinter
            // accepts it, otherwise raw; an empty path prints nothing.
            if (rdoPort.Checked)
            {
                // Port mode prints raw through DirectPrintout, which takes the port name from
                // cboPortList.
                DirectPrintout(getArrayList(), _rowNo);
            }
            else
            {
                if (txtNetworkPath.Text != string.Empty)
                {
                    string _port = txtNetworkPath.Text;

                    // DocumentPrinter decides whether the path names a printer with a driver; if
                    // it does, the driver layout is used instead of raw commands.
                    if (DocumentPrinter.CheckPrintDriver(_port))
                    {
                        DriverPrintout(_port, _rowNo);
                    }
                    else
                    {
                        DirectPrintout(getArrayList(), _rowNo);
                    }
                }
            }
        }

        private ArrayList getArrayList()
        {
            // The list mixes PRTF(...) command entries with plain text lines, in print order. The
            // text lines show the current editor values, which may not be saved yet.
            ArrayList alRcpItem = new ArrayList();

            alRcpItem.Add("PRTF(ALIGN,C)");
            alRcpItem.Add("PRTF(FONT,1)");
            alRcpItem.Add("PRTF(BOLD1,1)");
            alRcpItem.Add("POPs II for Restaurant");
            alRcpItem.Add("");
            alRcpItem.Add("PRTF(FONT,5)");
            alRcpItem.Add("PRTF(BOLD1,1)");
            alRcpItem.Add("Print Test");
            alRcpItem.Add("");
            alRcpItem.Add("PRTF(ALIGN,L)");
            alRcpItem.Add("PRTF(FONT,0)");
            // 42 is the character width of the raw receipt line; aligndouble pads or cuts each
            // label/value pair to that width.
            alRcpItem.Add(aligndouble("Program Version : ", Application.ProductVersion, 42));
            // Each label comes from a message ID and is padded against the matching editor value
            // to the 42-character line.
            alRcpItem.Add(aligndouble(clsConfig.getmsg("1619") + " : ", lblClass.Text, 42));
            alRcpItem.Add(aligndouble(clsConfig.getmsg("1462") + " : ", txtPrinterName.Text, 42));
            alRcpItem.Add(aligndouble(clsConfig.getmsg("1463") + " : ", cboPrinterModel.Text, 42));
            alRcpItem.Add("");
            alRcpItem.Add("PRTF(ALIGN,C)");
            alRcpItem.Add("PRTF(FONT,5)");
            alRcpItem.Add("PRTF(BOLD1,1)");
            alRcpItem.Add("Bold Type 5");
            alRcpItem.Add("PRTF(BOLD1,0)");
            alRcpItem.Add("Font Type 5");
            alRcpItem.Add("");
            alRcpItem.Add("PRTF(FONT,2)");
            alRcpItem.Add("PRTF(BOLD1,1)");
            alRcpItem.Add("Bold Type 2");
            alRcpItem.Add("PRTF(BOLD1,0)");
            alRcpItem.Add("PRTF(FONT,2)");
            alRcpItem.Add("Font Type 2");
            alRcpItem.Add("");
            alRcpItem.Add("PRTF(FONT,1)");
            alRcpItem.Add("PRTF(BOLD1,1)");
            alRcpItem.Add("Bold Type 1");
            alRcpItem.Add("PRTF(BOLD1,0)");
            alRcpItem.Add("PRTF(FONT,1)");
            alRcpItem.Add("Font Type 1");
            alRcpItem.Add("");
            alRcpItem.Add("PRTF(FONT,0)");
            alRcpItem.Add("PRTF(BOLD1,1)");
            alRcpItem.Add("Bold Type 0");
            alRcpItem.Add("PRTF(BOLD1,0)");
            alRcpItem.Add("Font Type 0");
            alRcpItem.Add("");
            alRcpItem.Add("------------------------------------------");
            alRcpItem.Add("PRTF(ALIGN,L)");
            // The current local time closes the sample, before the final feed and cut entries.
            alRcpItem.Add(DateTime.Now.ToString());
            alRcpItem.Add("");
            alRcpItem.Add("");
            alRcpItem.Add("PRTF(LINEFEED,5)");
            alRcpItem.Add("PRTF(CUT,F)");

            return alRcpItem;
        }

        /// <summary>
        /// 벤더 드라이버 프린터기 출력
        /// </summary>
        /// <param name="_port"></param>
        /// <param name="_rowNo"></param>
        private void DriverPrintout(string _port, int _rowNo)
        {
            // The row gives only the order type; the printed values come from the editor controls.
            DataRow dr = grdPrinterList.Rows[_rowNo].UserData as DataRow;

            string _unitType = dr["UNITTYPE"].ToString();
            
            List<string[]> alRcpItem = new List<string[]>();

            // Each GetContent entry is a command type, an option and a text; FORMAT and FONT
            // entries set the layout and STR entries carry the lines.
            alRcpItem.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "POPs II for Restaurant"));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "Print Test"));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
            // ALIGNDOUBLE entries carry the left and right text joined by Str2Content.
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("Program Version : ", Application.ProductVersion)));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1619") + " : ", lblClass.Text)));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1462") + " : ", txtPrinterName.Text)));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1463") + " : ", cboPrinterModel.Text)));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "Bold Size 5"));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "FONT5", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "Font Size 5"));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "Bold Size 4"));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "FONT4", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "Font Size 4"));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "Bold Size 3"));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "Font Size 3"));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "Bold Size 2"));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "Font Size 2"));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "Bold Size 1"));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", "Font Size 1"));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", DateTime.Now.ToString()));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", ""));
            alRcpItem.Add(DocumentPrinter.GetContent("STR", "", ""));

            // The order type is passed to the driver printer, while the port string is passed as
            // given.
            DocumentPrinter docRcp = new DocumentPrinter((_port + ""), default(clsPOSPrint.PRINTTYPE), _unitType);
            docRcp.PrintData(alRcpItem, 1);
            // The printer object is released right after the single print call.
            docRcp.Dispose();
        }

        /// <summary>
        /// 프린터기 출력
        /// </summary>
        /// <param name="_al"></param>
        /// <param name="_rowNo"></param>
        private int DirectPrintout(ArrayList _al, int _rowNo)
        {
            // Only PORTPROPERTY is read from the grid row; the port itself comes from the editor.
            DataRow dr = grdPrinterList.Rows[_rowNo].UserData as DataRow;

            POSPrinter _prn = null;

            string _port = "";
            string _unitType = "";
            // These serial defaults are used for COM ports when the row has no stored settings.
            int _baudrate = 9600;
            Parity _parity = Parity.None;
            int _databits = 8;
            Handshake _handshack = Handshake.None;
            ArrayList _alPritData = new ArrayList();
            int _ncount = 1;

            // The connection is picked by prefix: LPT goes parallel, COM goes serial with the
            // stored settings, a path starting with a backslash goes to the UNC printer class,
            // anything else to the Windows raw spooler.
            _port = rdoPort.Checked && cboPortList.SelectedValue != null ? cboPortList.SelectedValue.ToString() : txtNetworkPath.Text;
            // Despite its name, _unitType holds the PORTPROPERTY string; when it is empty, the
            // 9600/None/8/None defaults above apply. The stop-bit field is not used.
            _unitType = dr["PORTPROPERTY"].ToString();

            if (_unitType != "")
            {
                string[] split = _unitType.Split(',');

                _baudrate = Convert.ToInt32(split[0]);

                // A parity name that matches no case leaves the default None in place.
                switch (split[1])
                {
                    case "None":
                        _parity = Parity.None;
                        break;
                    case "Even":
                        _parity = Parity.Even;
                        break;
                    case "Mark":
                        _parity = Parity.Mark;
                        break;
                    case "Odd":
                        _parity = Parity.Odd;
                        break;
                    case "Space":
                        _parity = Parity.Space;
                        break;
                }

                _databits = Convert.ToInt32(split[2]);

                // Index 4 is the handshake field; a name that matches no case leaves None.
                switch (split[4])
                {
                    case "None":
                        _handshack = Handshake.None;
                        break;
                    case "RequestToSend":
                        _handshack = Handshake.RequestToSend;
                        break;
                    case "RequestToSendXOnXOff":
                        _handshack = Handshake.RequestToSendXOnXOff;
                        break;
                    case "XOnXOff":
                        _handshack = Handshake.XOnXOff;
                        break;
                }
            }

            // The prefixes are matched case-sensitively, so "lpt1" or "com1" falls through to the
            // raw spooler branch. The "\\" literal in C# is a single backslash.
            if (_port.StartsWith("LPT"))
            {
                _prn = new LPTPOSPrinter(_port.Trim(), default(clsPOSPrint.PRINTTYPE), "ENG");
            }
            else if (_port.StartsWith("COM"))
            {
                // Only the serial printer receives the parsed baud rate, data bits, parity and
                // handshake.
                _prn = new SerialPOSPrinter(_port.Trim(), _baudrate, _databits, _parity, _handshack, default(clsPOSPrint.PRINTTYPE), "ENG");
            }
            else if (_port.StartsWith("\\"))
            {
                _prn = new clsPOSPrint(_port.Trim(), default(clsPOSPrint.PRINTTYPE), "ENG");
            }
            else
            {
                _prn = new WinRawPrinter(_port.Trim(), default(clsPOSPrint.PRINTTYPE), "ENG");
            }

            try
            {
                // The "PRTF(@)" marker is added once at the head, so a list that already starts
                // with it is not prefixed again.
                if (_al.Count > 0 && _al[0].ToString() != "PRTF(@)")
                {
                    // The marker is inserted into the caller's list itself, so the list passed in
                    // is changed.
                    _al.Insert(0, "PRTF(@)");
                }

                int _result = _prn.PrintData(_al, _ncount);
                // The printer's result code is passed back; btnPrintTest_MouseClick does not use
                // it.
                return _result;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Print Data : " + ex.Message);

                // A print exception is written to the console and returned as -4, not thrown.
                return -4;
            }
            finally
            {
                // Only the serial printer is disposed here, releasing the COM port for the next
                // test.
                if (_prn != null && _prn is SerialPOSPrinter)
                {
                    ((SerialPOSPrinter)_prn).Dispose();
                }
            }

        }
        #endregion

        #region Str2Content

        /// <summary>
        /// Str2Content
        /// </summary>
        /// <param name="_str1"></param>
        /// <param name="_str2"></param>
        /// <returns></returns>
        private static string Str2Content(string _str1, string _str2)
        {
            // The left and right texts are joined with '|', the separator the ALIGNDOUBLE driver
            // content expects.
            return string.Format("{0}|{1}", _str1, _str2);
        }

        #endregion

        #region aligndouble

        /// <summary>
        /// Byte length is used, so double-byte characters take two columns. With max 42, "Ver : "
        /// (6) and "1.0" (3) get 33 spaces; if the two parts do not fit, they are joined and cut to
        /// 42 characters (chars, not bytes).
        /// </summary>
        public static string aligndouble(string _leftstr, string _rightstr, int _maxlength)
        {
            string rtn = "";

            // The test sum < max + 1 means the two parts fit when their byte lengths add up to at
            // most max. With max 42, 20 + 22 bytes fit with no spaces, while 20 + 23 bytes go to
            // the cut branch.
            if (clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_rightstr) < _maxlength + 1)
            {
                int _intsize = _maxlength - clsUtil.GetByteLen(_leftstr) - clsUtil.GetByteLen(_rightstr);
                string _str = "";

                // One space is added per missing column, so the right part ends exactly at the
                // maximum byte length.
                for (int i = 0; i < _intsize; i++)
                {
                    _str += " ";
                }

                rtn = _leftstr + _str + _rightstr;
            }
            else
            {
                // With "Printer Name : " (15) and a 40-character name, the joined 55 characters
                // are cut to the first 42.
                rtn = _leftstr + _rightstr;

                if (rtn.Length > _maxlength)
                {
                    rtn = rtn.Substring(0, _maxlength);
                }
            }

            return rtn;
        }
        #endregion
        #endregion

        #region elements Events
        #region cboPOS_SelectedIndexChanged : 포스 변경 이벤트
        private void cboPOS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires while the data source is being bound in LoadPOS; the
            // index check skips the -1 state.
            if (cboPOS.SelectedIndex > -1)   // 포스가 변경된 경우
            {
                // Changing posID switches the form to the selected terminal; both save paths and
                // the next load use it.
                this.posID = cboPOS.SelectedValue.ToString();

                // LoadPrinterData clears selectedRow before its click call, so unsaved edits for
                // the previous POS are not written into the new table and are lost.
                this.LoadPrinterData();   // 리스트 등 변경
            }
        }
        #endregion

        #region InitializeComponent (Generated by Designer)
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here, along with the base
            // form's resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_ORDTYPEPRINTER));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnPrintTest = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.rdoEmail = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.btnPortSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtNetworkPath = new System.Windows.Forms.TextBox();
            this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.rdoPort = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.cboNetworkList = new System.Windows.Forms.ComboBox();
            this.rdoNetwork = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.cboPortList = new System.Windows.Forms.ComboBox();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblClass = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.cboPrinterModel = new System.Windows.Forms.ComboBox();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.txtPrinterName = new System.Windows.Forms.TextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.grdPrinterList = new ZENMETOR.Util.POSGrid();
            this.cboPOS = new System.Windows.Forms.ComboBox();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.posPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrinterList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(736, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 445;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(682, 5);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 444;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(391, 32);
            this.label1.TabIndex = 360;
            this.label1.Tag = "1457";
            this.label1.Text = "Printer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(739, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 361;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(10, 535);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 363;
            this.posPanel11.WidthPercent = 0;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(50, 8);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 42);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5660";
            this.lblMessage.Text = "You may set up POS printer related options.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnPrintTest);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.lblClass);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.cboPrinterModel);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Controls.Add(this.label13);
            this.pnlCenter.Controls.Add(this.txtPrinterName);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.grdPrinterList);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 475);
            this.pnlCenter.TabIndex = 362;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnPrintTest
            // 
            this.btnPrintTest.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintTest.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnPrintTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintTest.DisableForeColor = System.Drawing.Color.White;
            this.btnPrintTest.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnPrintTest.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrintTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPrintTest.LanguageID = "6023";
            this.btnPrintTest.Location = new System.Drawing.Point(535, 410);
            this.btnPrintTest.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrintTest.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnPrintTest.Name = "btnPrintTest";
            this.btnPrintTest.Size = new System.Drawing.Size(116, 58);
            this.btnPrintTest.TabIndex = 475;
            this.btnPrintTest.TabStop = false;
            this.btnPrintTest.Text = "Print Test";
            this.btnPrintTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintTest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrintTest_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(200, 423);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(175, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(19, 423);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(175, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // posPanel1
            // 
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.rdoEmail);
            this.posPanel1.Controls.Add(this.label5);
            this.posPanel1.Controls.Add(this.btnPortSetting);
            this.posPanel1.Controls.Add(this.txtNetworkPath);
            this.posPanel1.Controls.Add(this.btnSearch);
            this.posPanel1.Controls.Add(this.label4);
            this.posPanel1.Controls.Add(this.rdoPort);
            this.posPanel1.Controls.Add(this.cboNetworkList);
            this.posPanel1.Controls.Add(this.rdoNetwork);
            this.posPanel1.Controls.Add(this.cboPortList);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(381, 179);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(392, 225);
            this.posPanel1.TabIndex = 473;
            this.posPanel1.WidthPercent = 0;
            // 
            // rdoEmail
            // 
            this.rdoEmail.BackColor = System.Drawing.Color.Transparent;
            this.rdoEmail.CheckedBackgroundImage = null;
            this.rdoEmail.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoEmail.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoEmail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoEmail.Icon = global::POPs.NResource.Radio_off;
            this.rdoEmail.LanguageID = "6210";
            this.rdoEmail.Location = new System.Drawing.Point(20, 174);
            this.rdoEmail.Name = "rdoEmail";
            this.rdoEmail.Size = new System.Drawing.Size(256, 22);
            this.rdoEmail.TabIndex = 473;
            this.rdoEmail.Text = "Send By Email";
            this.rdoEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoEmail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoEmail.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(15, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(267, 21);
            this.label5.TabIndex = 397;
            this.label5.Tag = "1464";
            this.label5.Text = "Printer Port";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPortSetting
            // 
            this.btnPortSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnPortSetting.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnPortSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPortSetting.DisableForeColor = System.Drawing.Color.White;
            this.btnPortSetting.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnPortSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPortSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPortSetting.LanguageID = "1468";
            this.btnPortSetting.Location = new System.Drawing.Point(283, 58);
            this.btnPortSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPortSetting.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnPortSetting.Name = "btnPortSetting";
            this.btnPortSetting.Size = new System.Drawing.Size(96, 32);
            this.btnPortSetting.TabIndex = 472;
            this.btnPortSetting.Text = "Port Setting";
            this.btnPortSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPortSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPortSetting_MouseClick);
            // 
            // txtNetworkPath
            // 
            this.txtNetworkPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetworkPath.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetworkPath.Location = new System.Drawing.Point(19, 125);
            this.txtNetworkPath.MaxLength = 32;
            this.txtNetworkPath.MinimumSize = new System.Drawing.Size(0, 30);
            this.txtNetworkPath.Name = "txtNetworkPath";
            this.txtNetworkPath.Size = new System.Drawing.Size(257, 30);
            this.txtNetworkPath.TabIndex = 402;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSearch.DisableForeColor = System.Drawing.Color.White;
            this.btnSearch.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSearch.LanguageID = "5007";
            this.btnSearch.Location = new System.Drawing.Point(283, 123);
            this.btnSearch.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSearch.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(96, 32);
            this.btnSearch.TabIndex = 471;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(8, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 398;
            // 
            // rdoPort
            // 
            this.rdoPort.BackColor = System.Drawing.Color.Transparent;
            this.rdoPort.Checked = true;
            this.rdoPort.CheckedBackgroundImage = null;
            this.rdoPort.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoPort.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoPort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPort.Icon = global::POPs.NResource.Radio_off;
            this.rdoPort.LanguageID = "6515";
            this.rdoPort.Location = new System.Drawing.Point(20, 30);
            this.rdoPort.Name = "rdoPort";
            this.rdoPort.Size = new System.Drawing.Size(256, 22);
            this.rdoPort.TabIndex = 399;
            this.rdoPort.TabStop = true;
            this.rdoPort.Text = "Port";
            this.rdoPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoPort.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPort.UseVisualStyleBackColor = false;
            this.rdoPort.CheckedChanged += new System.EventHandler(this.rodPortType_CheckedChanged);
            // 
            // cboNetworkList
            // 
            this.cboNetworkList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNetworkList.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNetworkList.FormattingEnabled = true;
            this.cboNetworkList.Location = new System.Drawing.Point(19, 124);
            this.cboNetworkList.Name = "cboNetworkList";
            this.cboNetworkList.Size = new System.Drawing.Size(257, 31);
            this.cboNetworkList.TabIndex = 469;
            this.cboNetworkList.Visible = false;
            this.cboNetworkList.SelectedIndexChanged += new System.EventHandler(this.cboNetworkList_SelectedIndexChanged);
            // 
            // rdoNetwork
            // 
            this.rdoNetwork.BackColor = System.Drawing.Color.Transparent;
            this.rdoNetwork.CheckedBackgroundImage = null;
            this.rdoNetwork.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoNetwork.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoNetwork.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNetwork.Icon = global::POPs.NResource.Radio_off;
            this.rdoNetwork.LanguageID = "6514";
            this.rdoNetwork.Location = new System.Drawing.Point(20, 95);
            this.rdoNetwork.Name = "rdoNetwork";
            this.rdoNetwork.Size = new System.Drawing.Size(256, 22);
            this.rdoNetwork.TabIndex = 400;
            this.rdoNetwork.Text = "Network / USB";
            this.rdoNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoNetwork.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoNetwork.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoNetwork.UseVisualStyleBackColor = false;
            this.rdoNetwork.CheckedChanged += new System.EventHandler(this.rodPortType_CheckedChanged);
            this.rdoNetwork.Click += new System.EventHandler(this.rdoNetwork_Click);
            // 
            // cboPortList
            // 
            this.cboPortList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortList.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPortList.FormattingEnabled = true;
            this.cboPortList.Location = new System.Drawing.Point(19, 59);
            this.cboPortList.Name = "cboPortList";
            this.cboPortList.Size = new System.Drawing.Size(257, 31);
            this.cboPortList.TabIndex = 401;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(657, 410);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 470;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // lblClass
            // 
            this.lblClass.Export = false;
            this.lblClass.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClass.ForeColor = System.Drawing.Color.Navy;
            this.lblClass.IsFlexible = false;
            this.lblClass.Location = new System.Drawing.Point(397, 36);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(258, 21);
            this.lblClass.TabIndex = 406;
            this.lblClass.Tag = "";
            this.lblClass.Text = "KITCHEN1";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Export = false;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(389, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 405;
            // 
            // label7
            // 
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(396, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(258, 21);
            this.label7.TabIndex = 404;
            this.label7.Tag = "1619";
            this.label7.Text = "Classification";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPrinterModel
            // 
            this.cboPrinterModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinterModel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrinterModel.FormattingEnabled = true;
            this.cboPrinterModel.Location = new System.Drawing.Point(400, 142);
            this.cboPrinterModel.Name = "cboPrinterModel";
            this.cboPrinterModel.Size = new System.Drawing.Size(258, 31);
            this.cboPrinterModel.TabIndex = 396;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Navy;
            this.label12.Export = false;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(390, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 395;
            // 
            // label13
            // 
            this.label13.Export = false;
            this.label13.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(397, 118);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(267, 21);
            this.label13.TabIndex = 394;
            this.label13.Tag = "1463";
            this.label13.Text = "Model Name";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrinterName
            // 
            this.txtPrinterName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrinterName.Location = new System.Drawing.Point(400, 84);
            this.txtPrinterName.MaxLength = 128;
            this.txtPrinterName.Name = "txtPrinterName";
            this.txtPrinterName.Size = new System.Drawing.Size(258, 30);
            this.txtPrinterName.TabIndex = 371;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.OrangeRed;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(390, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 370;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.OrangeRed;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(397, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(258, 21);
            this.label3.TabIndex = 369;
            this.label3.Tag = "1462";
            this.label3.Text = "Printer Name";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdPrinterList
            // 
            this.grdPrinterList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdPrinterList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdPrinterList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdPrinterList.BackColor = System.Drawing.Color.White;
            this.grdPrinterList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdPrinterList.BRightSearch = false;
            this.grdPrinterList.ColumnInfo = resources.GetString("grdPrinterList.ColumnInfo");
            this.grdPrinterList.Export = false;
            this.grdPrinterList.ExtendLastCol = true;
            this.grdPrinterList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdPrinterList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPrinterList.IncludeFilter = false;
            this.grdPrinterList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdPrinterList.Location = new System.Drawing.Point(19, 17);
            this.grdPrinterList.Name = "grdPrinterList";
            this.grdPrinterList.RowNumber = 0;
            this.grdPrinterList.Rows.Count = 1;
            this.grdPrinterList.Rows.DefaultSize = 18;
            this.grdPrinterList.Rows.MinSize = 45;
            this.grdPrinterList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdPrinterList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdPrinterList.SheetName = null;
            this.grdPrinterList.Size = new System.Drawing.Size(356, 405);
            this.grdPrinterList.StyleInfo = resources.GetString("grdPrinterList.StyleInfo");
            this.grdPrinterList.TabIndex = 356;
            this.grdPrinterList.TabStop = false;
            this.grdPrinterList.Tag = "1619|1462";
            this.grdPrinterList.TagEx = null;
            this.grdPrinterList.UseAutoSizeCol = false;
            this.grdPrinterList.UserData2 = null;
            this.grdPrinterList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdPrinterList.WidthPercent = 0;
            this.grdPrinterList.Click += new System.EventHandler(this.grdPrinterList_Click);
            // 
            // cboPOS
            // 
            this.cboPOS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.cboPOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPOS.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPOS.ForeColor = System.Drawing.Color.White;
            this.cboPOS.FormattingEnabled = true;
            this.cboPOS.Location = new System.Drawing.Point(409, 10);
            this.cboPOS.Name = "cboPOS";
            this.cboPOS.Size = new System.Drawing.Size(258, 31);
            this.cboPOS.TabIndex = 477;
            this.cboPOS.SelectedIndexChanged += new System.EventHandler(this.cboPOS_SelectedIndexChanged);
            // 
            // F_SET_ORDTYPEPRINTER
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.cboPOS);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_ORDTYPEPRINTER";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_ORDTYPEPRINTER_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.posPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrinterList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer container for components; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSLabel lblMessage;
        /// <summary>
        /// Grid of order types; row 0 is the fixed header and each data row holds its m_dtPrinter
        /// DataRow in UserData.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdPrinterList;
        private System.Windows.Forms.TextBox txtPrinterName;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private System.Windows.Forms.ComboBox cboPrinterModel;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel lblClass;
        /// <summary>
        /// Protected divider whose position ChangeWzForm gives to the keyboard button in wizard
        /// mode.
        /// </summary>
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSPanel posPanel1;

        #endregion

        private ZENMETOR.Util.POSLabel label5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPortSetting;
        /// <summary>
        /// Holds a network path, an installed printer name or a typed port; its designer MaxLength
        /// is 32 characters.
        /// </summary>
        private System.Windows.Forms.TextBox txtNetworkPath;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private ZENMETOR.Util.POSLabel label4;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPort;
        /// <summary>
        /// Installed-printer list placed over txtNetworkPath; hidden at design time and shown only
        /// after a search.
        /// </summary>
        private System.Windows.Forms.ComboBox cboNetworkList;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoNetwork;
        /// <summary>
        /// Port names read from the MP codes; its selection becomes PORT in port mode.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPortList;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrintTest;
        /// <summary>
        /// Email option; every row click hides it, but it is still checked when the stored PORT is
        /// "email".
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoEmail;
        /// <summary>
        /// POS picker; its selection sets posID and reloads the grid for that terminal.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPOS;
    }
}
