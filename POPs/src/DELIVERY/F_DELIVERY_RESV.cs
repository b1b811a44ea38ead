/*
 * Keeps a list of incoming phone calls, shows each one in a two-row grid entry, and lets the
 * operator proceed with, hold, or delete the selected call. Calls arrive through AddCall, which
 * may run on another thread; the customer may be looked up in the database by phone number. Every
 * change goes first into m_dtCallerInfo, and DrawGridCallList then rebuilds the grid from that
 * table on the UI thread. Proceed and form closing report to the owner through the Notify event.
 * Hold writes the call to DELIVERY_RESV before dropping it from the list.
 */
using CallerID;
using ZENMETOR.Util;
using PrinoVio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace POPs.DELIVERY
{
    public partial class F_DELIVERY_RESV : POSForm
    {
        /// <summary>
        /// Set to true only by the constructor that takes the main form, and reset to false in
        /// FormClosing; hiding the form leaves it unchanged.
        /// </summary>
        public bool m_bRunState = false;    // 폼실행여부
        F_DELIVERY_CT m_frm;
        private F_MAIN_N m_frmMain = null;
        /// <summary>
        /// One row per waiting call; table row i is drawn as grid rows 2+2i (data) and 3+2i
        /// (address).
        /// </summary>
        DataTable m_dtCallerInfo = new DataTable();

        /// <summary>
        /// This constructor subscribes to no event and leaves m_bRunState false, so calls come in
        /// only through AddCall.
        /// </summary>
        public F_DELIVERY_RESV(F_DELIVERY_CT _frm)
        {
            InitializeComponent();
            m_frm = _frm;
            SetGridHeader();
            InitCallerInfoDataTable();
        }

        public F_DELIVERY_RESV(F_MAIN_N _frmMain, string strCallID, int intLine, CallStatus callStatus)
        {
            InitializeComponent();

            SetGridHeader();
            InitCallerInfoDataTable();

            m_frmMain = _frmMain;
            // Undone in FormClosing, so the closed form stops receiving the main form's call
            // notifications.
            _frmMain.Notify_RESV += _frmMain_Notify_RESV;

            m_bRunState = true;
            AddCall(strCallID, intLine, callStatus);
        }

        private void _frmMain_Notify_RESV(string strCallID, int intLine, CallStatus callStatus)
        {
            AddCall(strCallID, intLine, callStatus);
        }

        private void InitCallerInfoDataTable()
        {
            m_dtCallerInfo = new DataTable();
            m_dtCallerInfo.Columns.Add("REG_DATE");
            m_dtCallerInfo.Columns.Add("LINE");
            m_dtCallerInfo.Columns.Add("PHONENUM");
            m_dtCallerInfo.Columns.Add("NAME");
            m_dtCallerInfo.Columns.Add("ADDRESS");
            m_dtCallerInfo.Columns.Add("CUSTOMERTYPE");
        }

        private void SetGridHeader()
        {
            grdCallList.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            grdCallList.Cols[2].AllowMerging = true;
            grdCallList.Rows[1].AllowMerging = true;

            grdCallList[1, 0] = grdCallList[1, 1] = grdCallList[1, 2]
                = grdCallList[1, 3] = clsConfig.getmsg("1263");
        }

        /// <summary>
        /// Matches the number against either PHONE or MOBILE, limited to CUSTOMERTYPE '0' rows. It
        /// returns true only when DBSelect reports 0; a null number is sent as an empty string.
        /// </summary>
        private bool GetCallerInfo(string _strPhoneNumber, DataTable _dtblResult)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("DECLARE @CUSTOMER_CODE CHAR(8)");
            strBuilder.AppendLine("");
            strBuilder.AppendLine("SELECT @CUSTOMER_CODE = CUSTOMER_CODE FROM CUSTOMER WHERE PHONE = @PHONE OR MOBILE = @PHONE");
            strBuilder.AppendLine("");

            strBuilder.AppendLine("SELECT C.CUSTOMER_CODE, COALESCE(C.PHONE, C.MOBILE, '') PHONE, CT.NOTE");
            strBuilder.AppendLine("     , C.LASTNAME, C.MIDDLEINITIAL, C.FIRSTNAME, C.SEX, C.ZIP_CODE, C.ADDRESS1, C.ADDRESS2, C.ADDR_STREET, C.ADDR_ALIAS");
            strBuilder.AppendLine("     , CC.BIRTHDAY, CC.DELZIP_CODE, CC.DELADDRESS1, CC.DELADDRESS2, CC.DELSTREET, CC.DELALIAS");
            strBuilder.AppendLine("     , CC.SORDER_DATE, CC.EORDER_DATE, ISNULL(CC.ORDERCNT, 0) AS ORDERCNT, ISNULL(CC.ORDERAMT, 0) AS ORDERAMT, CC.NOTE");
            strBuilder.AppendLine("FROM CUSTOMER C");
            strBuilder.AppendLine("LEFT JOIN CUSTOMER_TELLIST CT");
            strBuilder.AppendLine("ON CT.CUSTOMER_CODE = C.CUSTOMER_CODE");
            strBuilder.AppendLine("LEFT OUTER JOIN CUSTOMER_CRM CC");
            strBuilder.AppendLine("ON C.CUSTOMER_CODE = CC.CUSTOMER_CODE");
            strBuilder.AppendLine("WHERE (C.PHONE = @PHONE OR MOBILE = @PHONE)");
            strBuilder.AppendLine("AND C.CUSTOMERTYPE = '0'");
            strBuilder.AppendLine("");

            System.Data.SqlClient.SqlCommand _sqlCmd = new System.Data.SqlClient.SqlCommand();
            _sqlCmd.CommandText = strBuilder.ToString();
            _sqlCmd.Parameters.AddWithValue("@PHONE", _strPhoneNumber ?? string.Empty);

            if (0 == clsDBProcess.DBSelect(_sqlCmd, _dtblResult, true))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        internal void AddCall(string strCallID, int intLine, CallStatus callStatus)
        {
            DataTable dtCallerInfo = new DataTable();
            // A failed query and a query with no match both take the else branch. Only the first
            // result row is used, even when the joins return several.
            if (GetCallerInfo(strCallID, dtCallerInfo) && dtCallerInfo.Rows.Count > 0)
            {
                DataRow dr = dtCallerInfo.Rows[0];
                // Name parts are joined with no separator. Address parts are trimmed and joined by
                // single spaces, so DELADDRESS2 "Apt 3", DELSTREET "Main St", empty DELALIAS and
                // DELADDRESS1 "Springfield" give "Apt 3 Main St  Springfield". Matched callers get
                // type "1", and unknown callers get "0".
                m_dtCallerInfo.Rows.Add(DateTime.Now, intLine, strCallID,
                   dr["LASTNAME"].ToString() + dr["MIDDLEINITIAL"].ToString() + dr["FIRSTNAME"].ToString(),
                   dr["DELADDRESS2"].ToString().Trim() + " " + dr["DELSTREET"].ToString().Trim() + " " +
                   dr["DELALIAS"].ToString().Trim() + " " + dr["DELADDRESS1"].ToString().Trim(), "1");
            }
            else
            {
                m_dtCallerInfo.Rows.Add(DateTime.Now, intLine, strCallID, string.Empty,
                    string.Empty, "0");
            }

            DrawGridCallList();
        }

        /// <summary>
        /// For callers that already hold the customer row; it skips the database lookup and builds
        /// the same row shape as the other overload.
        /// </summary>
        internal void AddCall(DataRow dataRow, string strCallID, int intLine, CallStatus callStatus)
        {
            if (dataRow == null)
            {
                m_dtCallerInfo.Rows.Add(DateTime.Now, intLine, strCallID, string.Empty, 
                    string.Empty, "0");
            }
            else
            {
                m_dtCallerInfo.Rows.Add(DateTime.Now, intLine, strCallID,
                    dataRow["LASTNAME"].ToString() + dataRow["MIDDLEINITIAL"].ToString() + dataRow["FIRSTNAME"].ToString(),
                     dataRow["DELADDRESS2"].ToString().Trim() + " " + dataRow["DELSTREET"].ToString().Trim() + " " +
                     dataRow["DELALIAS"].ToString().Trim() + " " + dataRow["DELADDRESS1"].ToString().Trim(), "1");
            }

            DrawGridCallList();
        }

        public delegate void delegate_DrawGrid();
        private void DrawGridCallList()
        {
            // Invoke runs this same method again on the UI thread and waits for it, so the grid is
            // only touched there.
            if (this.InvokeRequired)
            {
                delegate_DrawGrid drawGrid = new delegate_DrawGrid(DrawGridCallList);
                this.Invoke(drawGrid);
            }
            else
            {
                // Cutting back to the two fixed header rows and re-adding every call keeps the
                // grid in step with the table after any removal.
                grdCallList.Rows.Count = 2;

                foreach (DataRow drCallerInfo in m_dtCallerInfo.Rows)
                {
                    string[] data = new string[4]{
                        Convert.ToDateTime(drCallerInfo["REG_DATE"].ToString()).ToString("MM/dd HH:mm:ss"),
                        drCallerInfo["LINE"].ToString(),
                        drCallerInfo["PHONENUM"].ToString(),
                        drCallerInfo["NAME"].ToString()
                    };

                    // The address is repeated in three cells so the merging set up in
                    // SetGridHeader can join identical neighbours into one wide cell.
                    string[] subData = new string[3]{
                         drCallerInfo["ADDRESS"].ToString(),
                        drCallerInfo["ADDRESS"].ToString(),
                        drCallerInfo["ADDRESS"].ToString()
                    };

                    grdCallList.AddItem(data).AllowMerging = true;
                    grdCallList.AddItem(subData).AllowMerging = true;
                }
            }
        }

        public delegate DialogResult NotifyEventHandler(string strPhoneNumber, int intLine, CallStatus callStatus);
        public event NotifyEventHandler Notify;

        private void F_DELIVERY_RESV_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_bRunState = false;
            if (m_frmMain != null)
            {
                m_frmMain.Notify_RESV -= _frmMain_Notify_RESV;
            }
            // Raised on every close with an empty number and LineDisconnect. The event is invoked
            // directly, so a handler must be attached before the form closes.
            Notify(string.Empty, 0, CallStatus.LineDisconnect);
        }

        private void btnProceed_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdCallList.Rows.Count < 2 || grdCallList.RowSel < 1)
            {
                return;
            }

            // Each call takes two grid rows after the two header rows, so selected row 2 or 3 maps
            // to call 0, and 4 or 5 maps to call 1.
            int intRow = (grdCallList.RowSel / 2 - 1);
            DataRow drSelect = m_dtCallerInfo.Rows[intRow];
            // The selected number and line go to the listener before the row is removed, because
            // drSelect is read from the table.
            Notify(drSelect["PHONENUM"].ToString(), Convert.ToInt32(drSelect["LINE"]), CallStatus.Connect);

            m_dtCallerInfo.Rows.RemoveAt(intRow);
            // Reuses the close logic: if this was the last call the form closes, otherwise it is
            // only hidden.
            btnClose_MouseClick(null, null);
        }

        private void btnHold_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdCallList.Rows.Count < 2 || grdCallList.RowSel < 1)
            {
                return;
            }

            int intRow = (grdCallList.RowSel/2 - 1);

            DataRow drSelect = m_dtCallerInfo.Rows[intRow];

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DECLARE @SNO INT");
            // The next sequence number is one past the current maximum; an empty table yields 0,
            // and a maximum of 7 yields 8.
            sb.AppendLine("SELECT @SNO = ISNULL(MAX(SNO), -1) + 1 ");
            sb.AppendLine("FROM DELIVERY_RESV");
            sb.AppendLine("INSERT INTO DELIVERY_RESV (PHONE, SNO, CUST_TYPE, REG_DATE, LINE, CUST_NAME)");
            sb.AppendLine("VALUES (@PHONE");
            sb.AppendLine("	   , @SNO");
            sb.AppendLine("	   , @CUST_TYPE");
            sb.AppendLine("	   , getdate()");
            sb.AppendLine("      , @LINE");
            sb.AppendLine("      , @CUST_NAME)");

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@PHONE", drSelect["PHONENUM"].ToString());
            cmd.Parameters.AddWithValue("@CUST_TYPE", drSelect["CUSTOMERTYPE"].ToString());
            cmd.Parameters.AddWithValue("@LINE", drSelect["LINE"].ToString());
            cmd.Parameters.AddWithValue("@CUST_NAME", drSelect["NAME"].ToString());

            // A non-zero result means the insert failed. A message is shown and the call stays in
            // the list.
            if (0 != clsDBProcess.DBExec(cmd))
            {
                using (F_BAS_MESSAGE frmBasMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240")))
                {
                    frmBasMessage.ShowDialog();
                }

                return;
            }

            // The row is dropped only after the insert succeeded.
            m_dtCallerInfo.Rows.RemoveAt(intRow);

            if (m_dtCallerInfo.Rows.Count == 0)
            {
                this.Close();
                return;
            }

            DrawGridCallList();
        }

        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdCallList.Rows.Count < 2 || grdCallList.RowSel < 1)
            {
                return;
            }

            // Delete removes the call from the local list only; nothing is written to the
            // database.
            int intRow = (grdCallList.RowSel / 2 - 1);

            m_dtCallerInfo.Rows.RemoveAt(intRow);

            if (m_dtCallerInfo.Rows.Count == 0)
            {
                this.Close();
                return;
            }

            DrawGridCallList();
        }

        /// <summary>
        /// Hiding instead of closing keeps the form, its event subscription and its list alive, so
        /// later calls are added to the same list.
        /// </summary>
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_dtCallerInfo.Rows.Count == 0)
                this.Close();
            else
                this.Visible = false;       // 종료가 아닌 숨기기    
        }
    }
}
