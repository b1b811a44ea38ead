/*
 * Lists member customers in a grid and lets the user add, edit, hide, import and export them.
 * LoadMembershipList queries CUSTOMER joined to visible 'MB' groups of BAS_D into mDtCustomer, and
 * a BackgroundWorker copies those rows into grdList; the search box then filters by hiding grid
 * rows rather than by querying again. Changing the group combo, toggling show all, hiding a
 * member, and a successful add, edit or import each end in another LoadMembershipList call. Import
 * reads a two-sheet workbook on a pool thread through NewMethod, which resolves or creates groups
 * and builds batched INSERT scripts and per-customer overwrite scripts. Export runs one query,
 * copies a template when it exists, and hands both to ExcelHelper on a separate thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.CSharp;
using POPs.UTIL;
using static DorteRel.Repositories.CustomerRepository;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// Grid columns as BWorker_DoWork fills them: 0 code, 1 group name, 2 customer name, 3 card, 4
    /// phone, 5 mobile, 6 formatted points, 7 hidden flag as a bool. Column 6 is also reached by
    /// the name "POINT" and column 7 by "HIDE", so those names in the grid's column setup must stay
    /// in step with these indexes.
    /// </summary>
    public class F_OPER_MEMLIST_N : POSForm
    {
        #region Fields

        private DataSet mDsCustomer = new DataSet();
        /// <summary>
        /// Refilled by every LoadMembershipList call and read row by row by BWorker_DoWork. The
        /// same instance is also handed to F_OPER_MEMNEW_N in btnNew_Click and btnEdit_Click.
        /// </summary>
        private DataTable mDtCustomer = new DataTable();
        /// <summary>
        /// Replaced by a new instance on each LoadMembershipList call and disposed in
        /// BWorker_RunWorkerCompleted. btnClose_Click sees only the most recent instance, so its
        /// cancel reaches the latest fill.
        /// </summary>
        private BackgroundWorker bWorker;
        /// <summary>
        /// Taken by BWorker_DoWork around each added row and by btnClose_Click around CancelAsync;
        /// nothing else in this form locks on it.
        /// </summary>
        private readonly object workerLock = new object();

        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSGrid grdList;
        private ZENMETOR.Util.POSComboBox cbGroup;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label8;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEdit;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFromCSV;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnToCSV;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private System.Windows.Forms.TextBox txtCustomer;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel label3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;

        #endregion

        #region Constructors

        public F_OPER_MEMLIST_N()
        {
            // InitializeComponent has to run first, because it creates cbGroup and attaches
            // cbGroup_SelectedIndexChanged, and InitComboBox depends on both.
            InitializeComponent();

            // Any failure while filling the group list is rethrown as an exception with an empty
            // message, so the original error is not passed on.
            try
            {
                InitComboBox();
            }
            catch
            {
                throw new Exception("");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Index 0 always holds the "all" text from message 1613, followed by the visible 'MB'
        /// group names. LoadMembershipList relies on that position.
        /// </summary>
        private void InitComboBox()
        {
            // Uses the same BASH_CODE 'MB' and HIDE = '0' filter as the join in
            // LoadMembershipList, so every name offered here can match CG.NAME there. Ordering by
            // NAME keeps the names after the first entry alphabetical.
            string strSQL = " SELECT NAME FROM BAS_D WHERE BASH_CODE = 'MB' AND HIDE = '0' ORDER BY NAME ";
            DataTable dt = new DataTable();

            clsDBProcess.DBSelect(strSQL, dt);

            cbGroup.Items.Clear();
            cbGroup.Items.Add(clsConfig.getmsg("1613"));

            foreach (DataRow dr in dt.Rows)
            {
                cbGroup.Items.Add(dr["NAME"].ToString());
            }

            // Moving the selection from none to index 0 raises SelectedIndexChanged, whose handler
            // calls LoadMembershipList, so the first grid load happens here during construction,
            // before the form is shown.
            cbGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the grid from the database. The grid is cut back to its header row, the query
        /// is re-run into mDtCustomer, and rows are added on the background worker. Customer
        /// 10000000 is always left out, as are rows whose CUSTOMERTYPE is not '0'. Hidden members
        /// appear only when "show all" is checked.
        /// </summary>
        private void LoadMembershipList()
        {
            // The handlers are attached to this new object only, so repeated reloads do not pile
            // extra DoWork handlers onto one worker.
            this.bWorker = new System.ComponentModel.BackgroundWorker();
            this.bWorker.WorkerSupportsCancellation = true;
            this.bWorker.DoWork +=
                new System.ComponentModel.DoWorkEventHandler(this.BWorker_DoWork);
            bWorker.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWorker_RunWorkerCompleted);

            // Cutting the grid back to its header happens before the query runs, so the old rows
            // are gone even when the query fails or returns nothing.
            grdList.Rows.Count = 1;

            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendLine("SELECT CUSTOMER_CODE ");
            sbSQL.AppendLine("    , CG.NAME AS GNAME");
            // The ORDER BY NAME at the end sorts on this computed name, and the worker adds rows
            // to the grid in that same order.
            sbSQL.AppendLine("    , dbo.F_GETCUSTOMERNAME(CUSTOMER_CODE) AS NAME ");
            // POINT is the balance. Example: ADDPOINT 250 and USEPOINT 75 give POINT 175.
            // BWorker_DoWork later reformats it for display.
            sbSQL.AppendLine("    , CUSTOMER_CARD, PHONE, MOBILE,  (ADDPOINT - USEPOINT) AS POINT ");
            sbSQL.AppendLine("    , C.HIDE ");
            sbSQL.AppendLine(" FROM   CUSTOMER C");
            // Because this is an inner join, a customer whose group is hidden, or whose
            // CUSTOMER_GROUP matches no visible 'MB' row, never appears in the list, even with
            // show all checked.
            sbSQL.AppendLine(" INNER JOIN (SELECT * FROM BAS_D WHERE BASH_CODE = 'MB' AND HIDE = '0') AS CG ");
            // The group key is the header code followed by the detail code. Example: 'MB' and 5
            // give 'MB5'.
            sbSQL.AppendLine(" ON C.CUSTOMER_GROUP = CG.BASH_CODE + CONVERT(VARCHAR(3),BASD_CODE)");
            sbSQL.AppendLine("WHERE  C.CUSTOMERTYPE = '0'  ");
            sbSQL.AppendLine("  AND C.CUSTOMER_CODE !='10000000'");
            if (chkShowAllList.Checked == false)
            {
                sbSQL.AppendLine("  AND C.HIDE = '0'");
            }

            // Index 0 is the "all groups" entry added in InitComboBox. Any other index filters by
            // group name.
            if (cbGroup.SelectedIndex != 0)
            {
                // EscapeSql doubles single quotes, so a group named Kid's Club is sent as 'Kid''s
                // Club' and still matches CG.NAME.
                sbSQL.AppendLine("  AND CG.NAME='" + EscapeSql(cbGroup.SelectedItem) + "'");
            }
            sbSQL.AppendLine("ORDER BY NAME");

            // SelectQuery reports success as a bool. When it returns false nothing else runs here,
            // and the grid keeps only the header row left by the cut above.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSQL.ToString(), mDtCustomer))
            {
                // The worker starts only when rows came back. With an empty result the grid keeps
                // just its header row.
                if (mDtCustomer.Rows.Count > 0)
                {
                    bWorker.RunWorkerAsync();
                }

                // Pointing the current row at the header leaves btnDelete_Click inert until the
                // user picks a data row, since it returns when Row is 0 or less.
                grdList.Row = 0;
            }
        }

        /// <summary>
        /// BWorker Doworkcompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs once DoWork returns, whether the loop reached the end or stopped on a cancel
            // request.
            bWorker.Dispose();
        }

        /// <summary>
        /// Fills the grid from mDtCustomer on the worker thread. Each row is added under
        /// workerLock, the same lock btnClose_Click takes before cancelling, so a cancel lands
        /// between rows. Search is disabled during the fill, and redraw is off until the end.
        /// </summary>
        private void BWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string strFormat = string.Empty;
            // The format string is filled through the ref argument and applied to each POINT value
            // inside the loop below.
            clsConfig.getformat("110", ref strFormat);

            // Search is turned off for the fill, so txtCustomer_TextChanged cannot walk the grid
            // while rows are still being added.
            txtCustomer.Enabled = false;

            // GRID PAINT OFF // //
            grdList.Redraw = false;

            foreach (DataRow dr in mDtCustomer.Rows)
            {
                lock (workerLock)
                {
                    // Returning here skips the redraw and search re-enable at the end of the
                    // method; this path is taken only after btnClose_Click has asked the worker to
                    // stop.
                    if (this.bWorker.CancellationPending)
                    {
                        return;
                    }

                    // Rows.Add appends below whatever is there, which after LoadMembershipList is
                    // the header row alone, so grid row n holds mDtCustomer row n - 1.
                    Row u_oRow = grdList.Rows.Add();

                    // Hidden members, which the query returns only with show all checked, are
                    // drawn in orange red; all others are drawn in black.
                    if (dr["HIDE"].ToString() == "1")
                    {
                        u_oRow.StyleNew.ForeColor = Color.OrangeRed;
                    }
                    else
                    {
                        u_oRow.StyleNew.ForeColor = Color.Black;
                    }
                    // Column 0 is the key that btnEdit_Click and btnDelete_Click read back as the
                    // customer code.
                    u_oRow[0] = dr["CUSTOMER_CODE"].ToString();
                    u_oRow[1] = dr["GNAME"].ToString();
                    u_oRow[2] = dr["NAME"].ToString();
                    u_oRow[3] = dr["CUSTOMER_CARD"].ToString();
                    u_oRow[4] = dr["PHONE"].ToString();
                    u_oRow[5] = dr["MOBILE"].ToString();
                    u_oRow[6] = dr["POINT"].ToString();
                    // Column 7 holds the hidden flag as a bool. btnDelete_Click reads it to refuse
                    // hiding a member twice.
                    u_oRow[7] = dr["HIDE"].ToString() == "1" ? true : false;
                    // The POINT column is overwritten with the value formatted by format "110",
                    // replacing the raw text set above.
                    u_oRow["POINT"] = clsUtil.str2float(dr["POINT"], false).ToString(strFormat);
                }
            }

            // GRID PAINT ON // //
            grdList.Redraw = true;

            txtCustomer.Enabled = true;
        }

        /// <summary>
        /// Returns null for null input; otherwise the value's text with every single quote doubled,
        /// for example It's becomes It''s. In string concatenation a null result adds nothing, so
        /// the surrounding quotes then enclose an empty literal.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value?.ToString().Replace("'", "''");
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// An empty code opens F_OPER_MEMNEW_N for a new customer. The list is reloaded only when
        /// that dialog returns OK, so a cancelled add leaves the grid untouched.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            using (F_OPER_MEMNEW_N f = new F_OPER_MEMNEW_N("", mDtCustomer))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadMembershipList();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // RowSel is greater than 0 only when a data row is selected, which rules out both the
            // header row and the no-selection case.
            if (grdList.RowSel > 0)
            {
                // Column 0 of the selected row supplies the customer code that the edit dialog
                // opens.
                using (F_OPER_MEMNEW_N f = new F_OPER_MEMNEW_N(grdList.Rows[grdList.RowSel][0].ToString(), mDtCustomer))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        LoadMembershipList();
                    }
                }
            }
        }

        /// <summary>
        /// "Delete" only hides the member (HIDE = '1'). Row 0 is the header. Rows already hidden
        /// are ignored.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdList.Row <= 0)
            {
                return;
            }

            // Column HIDE holds the bool written by BWorker_DoWork. When it is true the method
            // stops here, so an already hidden member gets no confirmation prompt at all.
            if (Convert.ToBoolean(grdList.Rows[grdList.Row]["HIDE"]))
            {
                return;
            }

            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5038"), MsgBtn.OKCancel))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The code is read after the confirmation dialog closes, from the same current
                    // row that passed the checks above.
                    string strCustomerCode = grdList.Rows[grdList.Row][0].ToString();

                    this.DeleteData(strCustomerCode);
                }
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK();
        }

        /// <summary>
        /// Shows message 5174 and reloads the list when the update succeeds; otherwise shows 5175
        /// and leaves the grid as it was.
        /// </summary>
        private void DeleteData(string _strCustomerCode)
        {
            bool bResult = false;
            bResult = this.LocalDeleteProcess(_strCustomerCode);

            if (bResult)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5174")))
                {
                    f.ShowDialog();
                }

                this.LoadMembershipList();
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5175")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Only the HIDE flag changes and the CUSTOMER row stays, so the member still appears, in
        /// orange red, when show all is checked. The bool from ExecuteQuery is returned unchanged.
        /// </summary>
        private bool LocalDeleteProcess(string _strCustomerCode)
        {
            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendLine("UPDATE CUSTOMER");
            sbSQL.AppendLine("SET HIDE = '1'");
            sbSQL.AppendLine(String.Format("WHERE CUSTOMER_CODE = '{0}'", EscapeSql(_strCustomerCode)));
            sbSQL.AppendLine("");

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(sbSQL.ToString());
        }

        /// <summary>
        /// Every selection change, including the one made inside InitComboBox, triggers a full
        /// reload with the new group filter.
        /// </summary>
        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadMembershipList();
        }

        /// <summary>
        /// The cancel request is taken under workerLock, so it cannot interleave with a row being
        /// added on the worker.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // BW CLOSE // //
            if (this.bWorker != null)
            {
                // A worker that has already finished, or was never started because the query
                // returned no rows, is left alone; only a running fill is asked to stop.
                if (this.bWorker.IsBusy)
                {
                    lock (this.workerLock)
                    {
                        this.bWorker.CancelAsync();
                    }
                }
            }

            // Setting DialogResult on a form shown with ShowDialog closes it. The cancel request
            // above does not wait for the worker to stop before this runs.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnUp_MouseUp(object sender, MouseEventArgs e)
        {
            // 13 matches the row count the grid is designed with, so each press moves roughly one
            // page.
            grdList.TopRow = grdList.TopRow - 13;
        }

        private void btnDown_MouseUp(object sender, MouseEventArgs e)
        {
            // Moves down by the same 13-row step that btnUp_MouseUp moves up.
            grdList.TopRow = grdList.TopRow + 13;
        }

        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling adds or drops the HIDE = '0' condition in the list query, then reloads the
            // grid.
            LoadMembershipList();
        }

        /// <summary>
        /// Import runs NewMethod off the UI thread. The list is reloaded and the success message
        /// shown only when it returns true. Any exception that escapes it shows message 6109
        /// instead.
        /// </summary>
        private async void btnFromCSV_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter offers only .xlsx and .xls workbooks, which NewMethod reads through
                // ExcelHelper.ReadExcel.
                OpenFileDialog op = new OpenFileDialog();
                op.Filter = "Excel File (*.xlsx , *.xls)|*.xlsx;*.xls;";
                if (op.ShowDialog() == DialogResult.OK)
                {
                    // NewMethod runs on a pool thread, and the await resumes on the UI thread, so
                    // LoadMembershipList and the success message below run there.
                    var task = await Task.Run(() => this.NewMethod(op.FileName));
                    // A false result means NewMethod has already logged the error and shown 8959
                    // or 8960, so no further message is shown here.
                    if (!task) return;

                    this.LoadMembershipList();
                    PME_Common.ShowMessageDialog(6108);
                }
            }
            catch
            {
                // Reached only by exceptions outside NewMethod's own catch, for example from the
                // file dialog or from the reload after a successful import.
                PME_Common.ShowMessageDialog(6109);
            }
        }

        /// <summary>
        /// Returns the chosen file path, or InitialDirectory when the user cancels;
        /// InitialDirectory is not set here, so a cancel returns its default value.
        /// </summary>
        private string ShowOpenFileDialog()
        {
            string strPath = string.Empty;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.FileName = "";
            openFileDialog.AddExtension = true;
            openFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                strPath = openFileDialog.FileName;
            }
            else
            {
                strPath = openFileDialog.InitialDirectory;
            }
            return strPath;
        }

        /// <summary>
        /// Splits on every comma, with no quote handling, and strips quotes only at field ends.
        /// Empty fields become null. Data rows must have at least as many fields as the header.
        /// </summary>
        private DataTable GetDataTableFromCSV(string path)
        {
            DataTable dt = new DataTable();
            using (StreamReader sr = new StreamReader(path, Encoding.Default))
            {
                // The first line is the header. An empty file makes sLine null, and the Split call
                // on it then throws.
                string sLine = sr.ReadLine();
                string[] csvFields = sLine.Split(',');
                // The header's field count fixes the column count for the whole file. Each data
                // row is read only up to that count, so extra fields at the end of a row are
                // dropped.
                int nLenth = csvFields.Length;
                for (int i = 0; i < nLenth; i++)
                {
                    // getHeaderName may rename csvFields[i] in place, so later duplicates are
                    // compared against the already renamed values.
                    string h = getHeaderName(csvFields, i);

                    DataColumn dc = new DataColumn(h);
                    dc.AllowDBNull = true;
                    // With no expression set, DataColumn.ToString gives the column name. An empty
                    // header is added by the name "", and the column collection then gives it a
                    // default name such as Column1.
                    if (dc.ToString() == "")
                    {
                        dt.Columns.Add("");
                    }
                    else
                    {
                        dt.Columns.Add(dc);
                    }
                }
                while ((sLine = sr.ReadLine()) != null)
                {
                    csvFields = sLine.Split(',');
                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < nLenth; i++)
                    {
                        if (csvFields[i] == "")
                        {
                            dr[i] = null;
                        }
                        else
                        {
                            dr[i] = csvFields[i].Trim('"');
                        }
                    }

                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// Makes header names unique. A repeat gets " 1", and a name ending in a digit has that
        /// digit raised by one. Example: "Tel", "Tel", "Tel" gives "Tel", "Tel 1", "Tel 2"; "A9"
        /// repeated gives "A10". The recursion re-checks the new name against earlier headers. The
        /// array is changed in place.
        /// </summary>
        private string getHeaderName(string[] csvFields, int n)
        {
            // The first header has nothing before it to clash with, so it is returned unchanged.
            if (n == 0)
            {
                return csvFields[0].ToString();
            }
            string hName = csvFields[n].ToString();
            for (int i = 0; i < n; i++)
            {
                if (csvFields[n].ToString() == csvFields[i].ToString())
                {
                    // Two empty headers make hName empty, and reading its last character then
                    // throws.
                    if (Char.IsNumber(hName[hName.Length - 1]))
                    {
                        csvFields[n] = hName.Substring(0, hName.Length - 1) + (Convert.ToInt32(hName.Substring(hName.Length - 1, 1)) + 1).ToString();
                    }
                    else
                    {
                        csvFields[n] = csvFields[n] + " 1";
                    }
                    // After a rename, the recursive call checks the new name against all earlier
                    // headers. This loop then goes on comparing the renamed field with the
                    // remaining earlier ones.
                    hName = getHeaderName(csvFields, n).ToString();
                }
            }
            return hName;

        }

        /// <summary>
        /// The awaited task covers only the query and the template copy in WriteToExcel. The export
        /// itself runs on its own thread, so 6106 can appear before the file is written, and errors
        /// in that thread never reach this catch.
        /// </summary>
        private async void btnToCSV_Click(object sender, EventArgs e)
        {
            try
            {
                await Task.Run(() => this.WriteToExcel());
                PME_Common.ShowMessageDialog(6106);
            }
            catch
            {
                PME_Common.ShowMessageDialog(6107);
            }
        }

        /// <summary>
        /// Returns null when the user cancels. The suggested file name is the text of message 5119,
        /// an underscore, and a 12-digit timestamp running from year to minute.
        /// </summary>
        private string ShowSaveFileDialog()
        {
            string strPath = string.Empty;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel files (*.xlsx;*.xls)|*.xlsx;*.xls";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = clsConfig.getmsg("5119") + "_" + DateTime.Now.ToString("yyyyMMddHHmm");

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                // Opening and closing the stream creates the chosen file before anything is
                // written to it.
                if ((myStream = saveFileDialog.OpenFile()) != null)
                {
                    myStream.Close();
                }

                strPath = saveFileDialog.FileName;
            }
            else
            {
                strPath = null;
            }

            return strPath;
        }

        /// <summary>
        /// Exports two result sets: customers first, then addresses. The template is copied beside
        /// the program, then written to the desktop under a date-stamped name. "No" is the last six
        /// digits of the code as an int, so 10000042 becomes 42. The export runs on its own thread,
        /// and the returned task ends before that thread does.
        /// </summary>
        private void WriteToExcel(string path = null)
        {
            // Both queries go out in one batch, so DBSelect fills ds with the customer table first
            // and the address table second, and ExportXLS receives them in that order.
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT CONVERT(int,RIGHT(CUSTOMER_CODE,6)) [No],LASTNAME AS [Customer Name],B.[NAME] AS [Customer Group],C.Mobile,C.Phone,C.MAIL AS Email, C.TRN FROM CUSTOMER C");
            // This join checks neither B.HIDE nor C.HIDE, so hidden members and members of hidden
            // groups are exported too, unlike the on-screen list.
            sbSql.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,BASD_CODE)=C.CUSTOMER_GROUP WHERE CUSTOMER_CODE!='10000000' AND CUSTOMERTYPE = '0';");
            // The address query has no filter, so it returns the addresses of every customer,
            // including ones left out of the first result set.
            sbSql.AppendLine("SELECT CONVERT(int,RIGHT(CUSTOMER_CODE,6)) AS [Customer No],[Address],[City],[State],Street FROM CUSTOMER_ADDRESS;");

            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(sbSql.ToString(), ds);
            string xlsxPath = Application.StartupPath + @"\Template\Customers.xlsx";
            // Without the template file nothing is exported and no error is raised.
            if (File.Exists(xlsxPath))
            {
                string NewPath = "";
                // The working copy lives in the startup folder under one name per day and is
                // overwritten by any later export on the same day.
                NewPath = Application.StartupPath + "\\Customers" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx";
                File.Copy(xlsxPath, NewPath, true);

                ExcelHelper excel = new ExcelHelper();
                Thread thDataReplace = new Thread(() =>
                {
                    // The wait form is shown from this worker thread. The Hide call at the end
                    // runs after ExportXLS returns, whether it returned true or false.
                    Program.fwait.FN_Show();
                    if (excel.ExportXLS(NewPath, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\Customers" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx", ds,HasHeader:true))
                    {
                        // Message 6208 gets {0} replaced by the desktop folder and {1} by the file
                        // name, and it is shown only when ExportXLS returns true.
                        using (F_BAS_MESSAGE fi = new F_BAS_MESSAGE(clsConfig.getmsg("6207"), clsConfig.getmsg("6208").Replace("{0}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).Replace("{1}", "Customers" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx")))
                        {
                            fi.ShowDialog();
                        }
                    }
                    Program.fwait.Hide();
                });
                thDataReplace.Start();
            }
        }

        /// <summary>
        /// Bulk import from a workbook. Sheet index 1 holds customers and index 0 holds addresses,
        /// linked by "No" / "Customer No". New rows go into multi-row INSERT batches. Rows whose
        /// phone already exists become per-customer UPDATE scripts. Returns false after logging and
        /// showing a message when anything throws.
        /// </summary>
        private bool NewMethod(string path)
        {
            // Stays true unless the catch below runs; a skipped, refused or overwritten row does
            // not change it.
            bool bResult = true;
            try
            {
                PME_Common.ShowPleaseWait();
                ExcelHelper excel = new ExcelHelper();
                // dt[1] is the customer sheet and dt[0] the address sheet. A result with fewer
                // than two tables makes the dt[1] access throw, which ends in message 8960.
                DataTable[] dt = excel.ReadExcel(path);
                var dtCustomers = dt[1];
                // The right is checked once per import, before any row is processed.
                bool isAuthorized = DorteRel.Common.CLS_COMMON.IsAuthorized("718");
                // Rows are grouped by the Phone text, and only the first row of each group is
                // kept. The later rows are removed from dt[1], which is the same table as
                // dtCustomers. Example: three rows with phone 555 leave only the first of them.
                var DuplicatePhoneNo = dtCustomers.Rows.OfType<DataRow>()
                            .GroupBy(x => x["Phone"].ToString()).Where(g => g.Count() > 1);
                foreach (var grp in DuplicatePhoneNo)
                {
                    if (grp.Count() > 1)
                    {
                        int cout = grp.Count();
                        var items = grp.ToArray();
                        for (int i = 1; i < cout; i++)
                        {
                            dt[1].Rows.Remove(items[i]);
                        }
                    }
                }
                dtCustomers = dt[1];
                var CUSTOMER_ADDRESS = dt[0];
                // Snapshot of existing customers in Tables[0] and addresses in Tables[1]. It
                // serves the phone matches and the code bases, and it is reloaded only after a
                // batch has been executed below.
                var datasetCustomers = DorteRel.Repositories.CustomerRepository.GetAllCustomersDetails();
                var customers = datasetCustomers.Tables[0];
                var customerAddress = datasetCustomers.Tables[1];
                // One ConflictManager per import, so a SkipAll or OverwriteAll choice made now
                // does not carry over into the next import.
                ConflictManager conflictManager = new ConflictManager();
                // Maps each group name from the sheet to its 'MB' key for the whole import, so
                // each name is looked up or created only once.
                var DictCustomerAndGroup = new Dictionary<string, string>();
                // InsertCustomers collects overwrite scripts from GetOverwriteCustomerSql,
                // BatchInserts collects closed INSERT statements waiting to run, and Updaters
                // keeps overwrite scripts set aside at the size limit.
                StringBuilder InsertCustomers = new StringBuilder();
                StringBuilder BatchInserts = new StringBuilder();
                StringBuilder insertCustomerData = new StringBuilder();
                List<string> Updaters = new List<string>();
                insertCustomerData.AppendLine("DECLARE @AddressCode char(9)");
                insertCustomerData.AppendLine("DECLARE @CustomerCode char(8)");
                insertCustomerData.AppendLine("INSERT INTO CUSTOMER(CUSTOMER_CODE,CUSTOMER_CARD,CUSTOMERTYPE,CUSTOMER_GROUP,LASTNAME,PHONE,MOBILE,MAIL,TRN)");
                insertCustomerData.AppendLine("VALUES");
                StringBuilder insertCustomerCrmData = new StringBuilder();
                insertCustomerCrmData.AppendLine("INSERT INTO CUSTOMER_CRM(CUSTOMER_CODE,EMPLOYEE_CODE)");
                insertCustomerCrmData.AppendLine("VALUES");
                StringBuilder insertAddressData = new StringBuilder();
                insertAddressData.AppendLine("INSERT INTO CUSTOMER_ADDRESS(ADDRESS_CODE,CUSTOMER_CODE,Address,City,Zip,State,Street,HIDE)");
                insertAddressData.AppendLine("VALUES");
                // count is the number of address tuples in the open batch; add is the next offset
                // from the customer base; addressAdd is the next offset from the address base.
                // AppendAddress and maxAddressCode hold those two bases, with 0 meaning not yet
                // computed.
                int count = 0;
                int add = 1;
                int addressAdd = 1;
                int AppendAddress = 0;
                int maxAddressCode = 0;
                string CustomerCode = string.Empty;
                string AddressCode = string.Empty;
                foreach (DataRow row in dtCustomers.Rows)
                {
                    string phone = row["Phone"]?.ToString();
                    // A row with a blank phone is skipped whole, so its addresses on the other
                    // sheet are not imported either.
                    if (string.IsNullOrWhiteSpace(phone)) continue;
                    string customerGroup = string.Empty;
                    // New customer codes are assigned once from the highest existing code, then
                    // stepped by add. Example: max 10000042 gives 10000043 for the first inserted
                    // row and 10000044 for the next. With an empty table the base is 10000000, so
                    // the first code is 10000001. add only grows on the insert path, so skipped
                    // and overwritten rows use up no code.
                    if (customers.Rows.Count > 0 && AppendAddress == 0) AppendAddress = customers.Rows.Cast<DataRow>().Max(m => int.Parse(m["CUSTOMER_CODE"].ToString()));
                    else if (customers.Rows.Count == 0 && AppendAddress == 0) AppendAddress = 10000000;
                    // Computed for every row; for an existing customer the matched code replaces
                    // it further down.
                    int tmp = AppendAddress + add;
                    CustomerCode = tmp.ToString();
                    // Group codes are cached per group name for the whole import. A name unknown
                    // in BAS_D is created once and then looked up again from the database.
                    if (!string.IsNullOrWhiteSpace(row["Customer Group"]?.ToString()))
                    {
                        if (DictCustomerAndGroup.ContainsKey(row["Customer Group"].ToString()))
                        {
                            customerGroup = DictCustomerAndGroup[row["Customer Group"].ToString()];
                        }
                        else
                        {
                            // Searches the cached BAS_D table by name across all headers, keeps
                            // the 'MB' rows, and joins BASH_CODE and BASD_CODE, so 'MB' and 3 give
                            // 'MB3'. A hidden group with this name matches here too.
                            customerGroup = clsConfig.GetBasDataTable().Select($@"[NAME] = '{EscapeSql(row["Customer Group"])}'")
                                            .Where(m => m["BASH_CODE"]?.ToString() == "MB")
                                            .Select(m => m["BASH_CODE"]?.ToString() + m["BASD_CODE"]?.ToString())
                                            .FirstOrDefault();
                            if (string.IsNullOrWhiteSpace(customerGroup))
                            {

                                // The new group is then read back from the database by
                                // GetCustomerGroup rather than from GetBasDataTable.
                                this.InsertCustomerGroup(row["Customer Group"].ToString());
                                customerGroup = GetCustomerGroup(groupName: row["Customer Group"].ToString());
                            }
                            DictCustomerAndGroup.Add(row["Customer Group"].ToString(), customerGroup);
                        }
                    }
                    // The restriction check runs after the group lookup, so a group may already
                    // have been created for a row that is then refused. Rows in restricted groups
                    // are skipped unless right "718" is held.
                    if (IsGroupRestricted(row["Customer Group"].ToString()) && isAuthorized == false)
                    {
                        PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg(7968), row["Customer Group"].ToString()));
                        continue;
                    }
                    // An existing customer is found by an exact PHONE match in the snapshot loaded
                    // before the loop, or reloaded after a flushed batch.
                    string tmpCustomerCode = customers.Select($"[PHONE] = '{EscapeSql(row["Phone"])}'")?.FirstOrDefault()?.Field<string>("CUSTOMER_CODE");
                    var isCustomerExists = tmpCustomerCode != null;
                    if (isCustomerExists)
                    {
                        CustomerCode = tmpCustomerCode;
                        bool overwrite = true;
                        // Once SkipAll or OverWriteAll has been chosen, no more prompts are shown.
                        // Every later conflict then follows LastSelection: OverWriteAll
                        // overwrites, and anything else skips. Skip and SkipAll go straight to the
                        // next row. Any result other than skip or overwrite falls through to the
                        // insert statements below.
                        if (!conflictManager.IsSkipAllOrOverwrtieAllSelected())
                        {

                            var conflictResult = conflictManager.ShowConflictMessage(string.Format(clsConfig.getmsg("7352"), phone));
                            switch (conflictResult)
                            {
                                case Models.Enum.ConflictOptionsEnum.SkipAll:
                                case Models.Enum.ConflictOptionsEnum.Skip:
                                    continue;
                                case Models.Enum.ConflictOptionsEnum.OverwriteAll:
                                case Models.Enum.ConflictOptionsEnum.Overwrite:
                                    break;
                                default:
                                    overwrite = false;
                                    break;
                            }

                        }
                        else if (conflictManager.LastSelection != Models.Enum.ConflictOptionsEnum.OverwriteAll)
                        {
                            continue;
                        }

                        if (overwrite)
                        {
                            // The ref counters let new addresses in the overwrite script continue
                            // the same code sequence as the insert path.
                            InsertCustomers.AppendLine(this.GetOverwriteCustomerSql(row, CustomerCode, customerGroup, tmpCustomerCode, CUSTOMER_ADDRESS, customers, customerAddress, ref maxAddressCode, ref addressAdd));
                            // UTF-16 byte count divided by 1048576 gives MiB. Example: 1.6 million
                            // chars is 3.2 million bytes, about 3.05 MiB, which is over 3. Past
                            // that size the overwrite script is set aside in Updaters and run
                            // after all inserts.
                            if (((decimal)Encoding.Unicode.GetByteCount(InsertCustomers.ToString()) / 1048576) > 3)
                            {
                                Updaters.Add(InsertCustomers.ToString());
                                InsertCustomers.Clear();
                            }
                            // The overwrite path skips add += 1, so the code planned in tmp for
                            // this row goes to the next inserted row instead.
                            continue;
                        }
                    }
                    // Each tuple ends with a comma, which is trimmed when the batch is closed.
                    // CUSTOMER_CARD repeats the customer code, and CUSTOMERTYPE is '0', the type
                    // the list query shows.
                    insertCustomerData.AppendLine("('" + CustomerCode + "','" + CustomerCode + "','0','" + customerGroup + "',N'" + row["Customer Name"]?.ToString().Replace("'", "''").Truncate(100) + "','" + EscapeSql(row["Phone"]) + "','" + EscapeSql(row["Mobile"]) + "',N'" + EscapeSql(row["Email"]) + "','" + EscapeSql(row["TRN"]) + "'),");
                    // Every inserted customer gets a CUSTOMER_CRM row carrying the employee number
                    // from clsUtil.getempno.
                    insertCustomerCrmData.AppendLine("('" + CustomerCode + "','" + clsUtil.getempno() + "'),");
                    // Addresses are linked by the sheet's Customer No matching this row's No,
                    // compared as text.
                    foreach (var Address in CUSTOMER_ADDRESS.Select($"[Customer No] = '{EscapeSql(row["No"])}'"))
                    {
                        count += 1;
                        // The address base is taken once from the existing ADDRESS_CODE values,
                        // as the highest of them read as numbers, or 100000000 when there are
                        // none, so the first code is 100000001. Each new
                        // address adds addressAdd, which is shared by ref with
                        // GetOverwriteCustomerSql. This keeps insert and overwrite paths from
                        // reusing a code within one import.
                        if (customerAddress.Rows.Count > 0 && maxAddressCode == 0)
                            maxAddressCode = customerAddress.Rows.Cast<DataRow>().Max(m => int.Parse(m["ADDRESS_CODE"].ToString()));
                        else if (customerAddress.Rows.Count == 0 && maxAddressCode == 0)
                            maxAddressCode = 100000000;
                        tmp = maxAddressCode + addressAdd;
                        AddressCode = tmp.ToString();
                        insertAddressData.AppendLine($"('{AddressCode}','{CustomerCode}',N'{EscapeSql(Address["Address"])}',N'{EscapeSql(Address["City"])}',N'{EscapeSql(Address["Zip"])}',N'{EscapeSql(Address["State"])}',N'{EscapeSql(Address["Street"])}',0),");
                        tmp = addressAdd;
                        addressAdd = tmp + 1;
                    }
                    add += 1;
                    // count counts addresses, not customers. A batch is closed after at least 800
                    // address rows have been queued.
                    if (count >= 800)
                    {
                        // Cutting at the last comma and inserting ";" there replaces the trailing
                        // ",\r\n" of the VALUES list with ";". Example: "('a'),\r\n" becomes
                        // "('a');".
                        BatchInserts.AppendLine(insertCustomerData.ToString().Remove(insertCustomerData.ToString().LastIndexOf(',')).Insert(insertCustomerData.ToString().LastIndexOf(','), ";"));
                        BatchInserts.AppendLine(insertCustomerCrmData.ToString().Remove(insertCustomerCrmData.ToString().LastIndexOf(',')).Insert(insertCustomerCrmData.ToString().LastIndexOf(','), ";"));
                        BatchInserts.AppendLine(insertAddressData.ToString().Remove(insertAddressData.ToString().LastIndexOf(',')).Insert(insertAddressData.ToString().LastIndexOf(','), ";"));
                        insertCustomerData.Clear();
                        insertCustomerCrmData.Clear();
                        insertAddressData.Clear();
                        // Overwrite scripts gathered so far run at every batch close, before the
                        // queued inserts, which may stay in BatchInserts until it passes 3 MiB.
                        clsDBProcess.DBExec(InsertCustomers.ToString(), withTrans: true);
                        InsertCustomers.Clear();
                        // Once the queued batch text passes 3 MiB, it is executed. The overwrites
                        // already ran just above. The customer snapshot is then reloaded so later
                        // phone lookups see the rows just written. The DECLARE lines are re-added
                        // because the builder was cleared.
                        if (((decimal)Encoding.Unicode.GetByteCount(BatchInserts.ToString()) / 1048576) > 3)
                        {
                            BatchInserts.AppendLine(InsertCustomers.ToString());
                            clsDBProcess.DBExec(BatchInserts.ToString(), withTrans: true);
                            BatchInserts.Clear();
                            InsertCustomers.Clear();
                            insertCustomerData.AppendLine("DECLARE @AddressCode char(9)");
                            insertCustomerData.AppendLine("DECLARE @CustomerCode char(8)");
                            datasetCustomers = DorteRel.Repositories.CustomerRepository.GetAllCustomersDetails();
                            customers = datasetCustomers.Tables[0];
                            customerAddress = datasetCustomers.Tables[1];
                        }
                        // The builders are reopened with their INSERT and VALUES headers, and
                        // count restarts at 0 for the next batch.
                        insertCustomerData.AppendLine("INSERT INTO CUSTOMER(CUSTOMER_CODE,CUSTOMER_CARD,CUSTOMERTYPE,CUSTOMER_GROUP,LASTNAME,PHONE,MOBILE,MAIL,TRN)");
                        insertCustomerData.AppendLine("VALUES");
                        insertCustomerCrmData.AppendLine("INSERT INTO CUSTOMER_CRM(CUSTOMER_CODE,EMPLOYEE_CODE)");
                        insertCustomerCrmData.AppendLine("VALUES");
                        insertAddressData.AppendLine("INSERT INTO CUSTOMER_ADDRESS(ADDRESS_CODE,CUSTOMER_CODE,Address,City,Zip,State,Street,HIDE)");
                        insertAddressData.AppendLine("VALUES");
                        count = 0;
                    }
                }
                // These header texts must match what the builders start with; the customer builder
                // starts without the DECLARE lines after a batch that stayed in BatchInserts. A
                // builder is closed and queued only if something remains after its header is
                // removed, which avoids running an INSERT with no VALUES.
                string DefaultQuery = "DECLARE @AddressCode char(9)" + Environment.NewLine
                                    + "DECLARE @CustomerCode char(8)" + Environment.NewLine
                                    + "INSERT INTO CUSTOMER(CUSTOMER_CODE,CUSTOMER_CARD,CUSTOMERTYPE,CUSTOMER_GROUP,LASTNAME,PHONE,MOBILE,MAIL,TRN)" + Environment.NewLine
                                    + "VALUES" + Environment.NewLine;
                string InsComm = "INSERT INTO CUSTOMER_CRM(CUSTOMER_CODE,EMPLOYEE_CODE)" + Environment.NewLine
                               + "VALUES";
                string InsAddr = "INSERT INTO CUSTOMER_ADDRESS(ADDRESS_CODE,CUSTOMER_CODE,Address,City,Zip,State,Street,HIDE)" + Environment.NewLine
                               + "VALUES";
                if (!string.IsNullOrWhiteSpace(insertCustomerData.ToString().Replace(DefaultQuery, "").Replace(DefaultQuery.Substring(DefaultQuery.IndexOf("INSERT")), "")))
                {
                    BatchInserts.AppendLine(insertCustomerData.ToString().Remove(insertCustomerData.ToString().LastIndexOf(',')).Insert(insertCustomerData.ToString().LastIndexOf(','), ";"));
                    insertCustomerData.Clear();
                }
                if (!string.IsNullOrWhiteSpace(insertCustomerCrmData.ToString().Replace(InsComm, "")))
                {
                    BatchInserts.AppendLine(insertCustomerCrmData.ToString().Remove(insertCustomerCrmData.ToString().LastIndexOf(',')).Insert(insertCustomerCrmData.ToString().LastIndexOf(','), ";"));
                    insertCustomerCrmData.Clear();
                }
                if (!string.IsNullOrWhiteSpace(insertAddressData.ToString().Replace(InsAddr, "")))
                {
                    BatchInserts.AppendLine(insertAddressData.ToString().Remove(insertAddressData.ToString().LastIndexOf(',')).Insert(insertAddressData.ToString().LastIndexOf(','), ";"));
                    insertAddressData.Clear();
                }
                if (!string.IsNullOrWhiteSpace(InsertCustomers.ToString()))
                {
                    // If the leftover overwrites and the queued batch together stay under 4 MiB,
                    // they are sent as one batch. Otherwise the overwrites are executed on their
                    // own first.
                    var comSz = ((decimal)Encoding.Unicode.GetByteCount(InsertCustomers.ToString()) / 1048576);
                    var totalSz = ((decimal)Encoding.Unicode.GetByteCount(BatchInserts.ToString()) / 1048576) + comSz;
                    if (totalSz < 4)
                    {
                        BatchInserts.AppendLine(InsertCustomers.ToString());
                    }
                    else
                    {
                        clsDBProcess.DBExec(InsertCustomers.ToString(), withTrans: true);
                    }
                }
                
                // Order of writes: the final insert batch first, then each overwrite script that
                // was set aside at the 3 MiB limit.
                clsDBProcess.DBExec(BatchInserts.ToString(), withTrans: true);
                if (Updaters.Count > 0)
                {
                    foreach (var item in Updaters)
                    {
                        clsDBProcess.DBExec(item, withTrans: true);
                    }
                }

            }
            catch (Exception exc)
            {
                // The exception message is written to the error log before any message box is
                // shown.
                clsUtil.writeerrlog(exc.Message, true);
                // This exact engine message, with an empty file name, is shown as 8959. Every
                // other failure is shown as 8960. In both cases the method returns false.
                if (exc.Message == "The Microsoft Access database engine cannot open or write to the file ''. It is already opened exclusively by another user, or you need permission to view and write its data.")
                {
                    PME_Common.ShowMessageDialog(8959);
                }
                else
                {
                    PME_Common.ShowMessageDialog(8960);
                }
                bResult = false;
            }
            finally
            {
                // Runs on both success and failure, so the wait dialog opened at the start of the
                // try is closed either way.
                POPs.UTIL.PME_Common.HidePleaseWait();
            }
            return bResult;
        }

        /// <summary>
        /// Overwrite script for one existing customer. It clears CUSTOMER_TELLIST rows, updates the
        /// customer's fields, and upserts each imported address. An address counts as existing when
        /// its Address text already exists for that customer in the in-memory snapshot. New
        /// addresses get maxAddressCode + addressAdd, and the shared counter advances.
        /// </summary>
        private string GetOverwriteCustomerSql(DataRow row, string customerCode, string customerGroup, string tmpCustomerCode, DataTable CUSTOMER_ADDRESS, DataTable customers, DataTable customerAddress, ref int maxAddressCode, ref int addressAdd)
        {
            // Script order for one customer: delete its CUSTOMER_TELLIST rows, update its CUSTOMER
            // fields, then insert or update each address. PHONE is not in the SET list, so it
            // keeps its stored value.
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("DELETE FROM CUSTOMER_TELLIST");
            // customerCode here is the matched existing code, the same value the caller passes as
            // tmpCustomerCode.
            sbSQL.AppendLine("WHERE CUSTOMER_CODE = '" + customerCode + "'");
            sbSQL.AppendLine("UPDATE CUSTOMER SET");
            sbSQL.AppendLine("    LASTNAME = N'" + row["Customer Name"]?.ToString().Replace("'", "''").Truncate(100) + "'");
            sbSQL.AppendLine("  , CUSTOMER_GROUP = '" + customerGroup + "'");
            sbSQL.AppendLine("  , MOBILE = '" + EscapeSql(row["Mobile"]) + "'");
            sbSQL.AppendLine("  , MAIL = '" + EscapeSql(row["Email"]) + "'");
            sbSQL.AppendLine("  , TRN = '" + EscapeSql(row["TRN"]) + "'");
            sbSQL.AppendLine("WHERE CUSTOMER_CODE = '" + customerCode + "'");

            foreach (DataRow Address in CUSTOMER_ADDRESS.Rows.OfType<DataRow>().Where(m => m["Customer No"]?.ToString() == row["No"]?.ToString()))
            {
                // The snapshot does not hold addresses queued earlier in this import until a batch
                // has run and the snapshot has been reloaded.
                DataRow[] existing = customerAddress.Select("[CUSTOMER_CODE] = '" + EscapeSql(tmpCustomerCode) + "' AND ADDRESS = '" + EscapeSql(Address["Address"]) + "'");
                if (existing != null && existing.Length == 0)
                {
                    if (customerAddress.Rows.Count > 0 && maxAddressCode == 0)
                        maxAddressCode = customerAddress.Rows.Cast<DataRow>().Max(m => int.Parse(m["ADDRESS_CODE"].ToString()));
                    else if (customerAddress.Rows.Count == 0 && maxAddressCode == 0)
                        maxAddressCode = 100000000;
                    string addressCode = (maxAddressCode + addressAdd).ToString();
                    sbSQL.AppendLine("\t\tINSERT INTO CUSTOMER_ADDRESS (ADDRESS_CODE,CUSTOMER_CODE,Address,City,Zip,State,Street,HIDE) ");
                    sbSQL.AppendLine("       VALUES ('" + addressCode + "', '" + customerCode + "', N'" + EscapeSql(Address["Address"]) + "', N'" + EscapeSql(Address["City"]) + "', N'" + EscapeSql(Address["Zip"]) + "', N'" + EscapeSql(Address["State"]) + "', N'" + EscapeSql(Address["Street"]) + "', '0')");
                    addressAdd = addressAdd + 1;
                }
                else
                {
                    sbSQL.AppendLine("\t\tUPDATE CUSTOMER_ADDRESS");
                    sbSQL.AppendLine("\t\tSET Address = N'" + EscapeSql(Address["Address"]) + "', City = N'" + EscapeSql(Address["City"]) + "', Zip = N'" + EscapeSql(Address["Zip"]) + "', State = N'" + EscapeSql(Address["State"]) + "', Street = N'" + EscapeSql(Address["Street"]) + "' ");
                    // The update targets the first matching row only. If one customer has several
                    // addresses with the same text, only one of them changes.
                    sbSQL.AppendLine("\t\tWHERE ADDRESS_CODE = (SELECT TOP 1 ADDRESS_CODE FROM CUSTOMER_ADDRESS WHERE CUSTOMER_CODE = '" + customerCode + "' AND ADDRESS = '" + EscapeSql(Address["Address"]) + "')");
                }
            }

            return sbSQL.ToString();
        }

        /// <summary>
        /// Builds the 'MB' key in SQL from the group's name, for example 'MB7', and returns what
        /// DBSelect gives back for that query. The N prefix matches how InsertCustomerGroup writes
        /// NAME.
        /// </summary>
        private string GetCustomerGroup(string groupName)
        {
            string strBasDQuery = $@"SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE='MB' AND [NAME]=N'{EscapeSql(groupName)}'";
            return clsDBProcess.DBSelect(strBasDQuery);
        }

        /// <summary>
        /// Row-by-row import. Each customer and each address is written in its own statement. New
        /// codes come from MAX+1 read just before each insert, so each write sees the previous one.
        /// The first customer code in an empty table is 10000001, and the first address code is
        /// 100000001.
        /// </summary>
        private void ImportFromExcel(string path)
        {
            ExcelHelper excel = new ExcelHelper();
            DataTable[] dt = excel.ReadExcel(path);
            var dtCustomers = dt[1];
            var CUSTOMER_ADDRESS = dt[0];
            bool isAuthorized = DorteRel.Common.CLS_COMMON.IsAuthorized("718");
            ConflictManager conflictManager = new ConflictManager();
            foreach (DataRow row in dtCustomers.Rows)
            {
                string phone = row["Phone"]?.ToString();
                if (string.IsNullOrWhiteSpace(phone)) continue;
                StringBuilder sbInsertCustomer = new StringBuilder();
                string CustomerGroup;
                string CustomerCode;
                // The group is looked up in the database for every row, with no cache, and it is
                // created here when missing, before the restriction check runs.
                CustomerGroup = this.GetCustomerGroup(groupName: row["Customer Group"].ToString());
                // The code is read before the existing-phone check. For an existing customer it is
                // replaced by that customer's code.
                CustomerCode = clsDBProcess.DBSelect("select ISNULL(MAX(CUSTOMER_CODE),10000000) + 1 from CUSTOMER");
                if (string.IsNullOrWhiteSpace(CustomerGroup))
                {
                    this.InsertCustomerGroup(groupName: row["Customer Group"].ToString());
                    CustomerGroup = this.GetCustomerGroup(groupName: row["Customer Group"].ToString());
                }
                if (IsGroupRestricted(row["Customer Group"].ToString()) && isAuthorized == false)
                {
                    PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg(7968), row["Customer Group"].ToString()));
                    continue;
                }
                // The existing customer is found by a database query on the phone for each row, so
                // customers written earlier in this same loop are found too.
                string customerCode = DorteRel.Repositories.CustomerRepository.GetCustomerCodeByPhone(phone: phone);
                var isCustomerExists = customerCode != null;
                if (isCustomerExists)
                {
                    CustomerCode = customerCode;
                    bool overwrite = true;
                    if (!conflictManager.IsSkipAllOrOverwrtieAllSelected())
                    {

                        var conflictResult = conflictManager.ShowConflictMessage(string.Format(clsConfig.getmsg("7352"), phone));
                        switch (conflictResult)
                        {
                            case Models.Enum.ConflictOptionsEnum.SkipAll:
                            case Models.Enum.ConflictOptionsEnum.Skip:
                                continue;
                            case Models.Enum.ConflictOptionsEnum.OverwriteAll:
                            case Models.Enum.ConflictOptionsEnum.Overwrite:
                                break;
                            default:
                                overwrite = false;
                                break;
                        }

                    }
                    else if (conflictManager.LastSelection != Models.Enum.ConflictOptionsEnum.OverwriteAll)
                    {
                        continue;
                    }

                    if (overwrite)
                    {
                        // The overwrite script runs at once, in its own DBExec call, before the
                        // next row is read.
                        clsDBProcess.DBExec(this.GetUpdateCustomerSql(row, CustomerCode, CustomerGroup, CUSTOMER_ADDRESS), withTrans: true);
                        continue;
                    }
                }
                sbInsertCustomer.AppendLine("INSERT INTO CUSTOMER(CUSTOMER_CODE,CUSTOMER_CARD,CUSTOMERTYPE,CUSTOMER_GROUP,LASTNAME,PHONE,MOBILE,MAIL,TRN)");
                sbInsertCustomer.AppendLine("VALUES('" + CustomerCode + "','" + CustomerCode + "','0','" + CustomerGroup + "',N'" + row["Customer Name"]?.ToString().Replace("'", "''").Truncate(100) + "','" + EscapeSql(row["Phone"]) + "','" + EscapeSql(row["Mobile"]) + "',N'" + EscapeSql(row["Email"]) + "','" + EscapeSql(row["TRN"]) + "')");
                
                // The customer row, its CRM row and each address go out in separate DBExec calls,
                // so each one is written before the next starts.
                clsDBProcess.DBExec(sbInsertCustomer.ToString(), withTrans: true);
                sbInsertCustomer = new StringBuilder();
                sbInsertCustomer.AppendLine("INSERT INTO CUSTOMER_CRM(CUSTOMER_CODE,EMPLOYEE_CODE)");
                sbInsertCustomer.AppendLine("VALUES('" + CustomerCode + "','" + clsUtil.getempno() + "')");

                clsDBProcess.DBExec(sbInsertCustomer.ToString(), withTrans: true);
                foreach (var Address in CUSTOMER_ADDRESS.Rows.OfType<DataRow>().Where(m => m["Customer No"]?.ToString() == row["No"]?.ToString()))
                {
                    StringBuilder sbInsertAddress = new StringBuilder();
                    // Example: with a highest ADDRESS_CODE of 100000057 the new address gets
                    // 100000058, and the next address, read after that insert, gets 100000059.
                    string addressCode = clsDBProcess.DBSelect("select ISNULL(MAX(ADDRESS_CODE),100000000) + 1 from CUSTOMER_ADDRESS");
                    sbInsertAddress.AppendLine("INSERT INTO CUSTOMER_ADDRESS(ADDRESS_CODE,CUSTOMER_CODE,Address,City,Zip,State,Street,HIDE)");
                    sbInsertAddress.AppendLine("VALUES('" + addressCode + "','" + CustomerCode + "',N'" + EscapeSql(Address["Address"]) + "',N'" + EscapeSql(Address["City"]) + "',N'" + EscapeSql(Address["Zip"]) + "',N'" + EscapeSql(Address["State"]) + "',N'" + EscapeSql(Address["Street"]) + "',0)");
                    clsDBProcess.DBExec(sbInsertAddress.ToString(), withTrans: true);
                }
            }
        }

        /// <summary>
        /// Same upsert as GetOverwriteCustomerSql, but decided in SQL when the script runs. The
        /// next address code is recomputed before each address, so earlier inserts in the same
        /// script are counted.
        /// </summary>
        private string GetUpdateCustomerSql(DataRow row, string customerCode, string customerGroup, DataTable CUSTOMER_ADDRESS)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("DECLARE @addressCode char(9)");
            sbSQL.AppendLine("DELETE FROM CUSTOMER_TELLIST");
            sbSQL.AppendLine("WHERE CUSTOMER_CODE = '" + customerCode + "'");
            sbSQL.AppendLine("UPDATE CUSTOMER SET");
            sbSQL.AppendLine("    LASTNAME = N'" + row["Customer Name"]?.ToString().Replace("'", "''").Truncate(100) + "'");
            sbSQL.AppendLine("  , CUSTOMER_GROUP = '" + customerGroup + "'");
            sbSQL.AppendLine("  , MOBILE = '" + EscapeSql(row["Mobile"]) + "'");
            sbSQL.AppendLine("  , MAIL = '" + EscapeSql(row["Email"]) + "'");
            sbSQL.AppendLine("  , TRN = '" + EscapeSql(row["TRN"]) + "'");
            sbSQL.AppendLine("WHERE CUSTOMER_CODE = '" + customerCode + "'");

            foreach (DataRow Address in CUSTOMER_ADDRESS.Rows.OfType<DataRow>().Where(m => m["Customer No"]?.ToString() == row["No"]?.ToString()))
            {
                sbSQL.AppendLine("SELECT @addressCode = ISNULL(MAX(ADDRESS_CODE),100000000) + 1 from CUSTOMER_ADDRESS");
                // An address counts as existing when its exact text is already stored for this
                // customer. The check runs when the script executes, so addresses inserted earlier
                // in the same script are counted.
                sbSQL.AppendLine("IF (SELECT COUNT(*) FROM CUSTOMER_ADDRESS WHERE CUSTOMER_CODE = '" + customerCode + "' AND ADDRESS = '" + EscapeSql(Address["Address"]) + "') = 0");
                sbSQL.AppendLine("\tBEGIN");
                sbSQL.AppendLine("\t\tINSERT INTO CUSTOMER_ADDRESS (ADDRESS_CODE,CUSTOMER_CODE,Address,City,Zip,State,Street,HIDE) ");
                sbSQL.AppendLine("       VALUES (@addressCode, '" + customerCode + "', N'" + EscapeSql(Address["Address"]) + "', N'" + EscapeSql(Address["City"]) + "', N'" + EscapeSql(Address["Zip"]) + "', N'" + EscapeSql(Address["State"]) + "', N'" + EscapeSql(Address["Street"]) + "', '0')");
                sbSQL.AppendLine("\tEND");
                sbSQL.AppendLine("ELSE");
                sbSQL.AppendLine("\tBEGIN");
                sbSQL.AppendLine("\t\tUPDATE CUSTOMER_ADDRESS");
                sbSQL.AppendLine("\t\tSET Address = N'" + EscapeSql(Address["Address"]) + "', City = N'" + EscapeSql(Address["City"]) + "', Zip = N'" + EscapeSql(Address["Zip"]) + "', State = N'" + EscapeSql(Address["State"]) + "', Street = N'" + EscapeSql(Address["Street"]) + "' ");
                sbSQL.AppendLine("\t\tWHERE ADDRESS_CODE = (SELECT TOP 1 ADDRESS_CODE FROM CUSTOMER_ADDRESS WHERE CUSTOMER_CODE = '" + customerCode + "' AND ADDRESS = '" + EscapeSql(Address["Address"]) + "')");
                sbSQL.AppendLine("\tEND");
            }

            return sbSQL.ToString();
        }

        /// <summary>
        /// Adds a member group under BASH_CODE 'MB'. Its BASD_CODE is the current maximum plus one,
        /// or 1 when there are none. Its display key becomes 'MB' plus that number, for example
        /// 'MB4'.
        /// </summary>
        private void InsertCustomerGroup(string groupName)
        {
            StringBuilder sbInsertCustomerGroup = new StringBuilder();
            sbInsertCustomerGroup.AppendLine("DECLARE @BASD INT;");
            // With no 'MB' rows, ISNULL gives 0 and the first BASD_CODE is 1; with codes 1, 2 and
            // 5 the next one is 6.
            sbInsertCustomerGroup.AppendLine("SELECT @BASD = ISNULL(MAX(BASD_CODE),0)+1 FROM BAS_D WHERE BASH_CODE='MB'");
            sbInsertCustomerGroup.AppendLine("INSERT INTO BAS_D(BASH_CODE, BASD_CODE, [NAME], HIDE, NAME2)");
            // NAME2 receives the same escaped text as NAME.
            sbInsertCustomerGroup.AppendLine("VALUES ('MB', @BASD, N'" + EscapeSql(groupName) + "', 0, N'" + EscapeSql(groupName) + "')");

            clsDBProcess.DBExec(sbInsertCustomerGroup.ToString(), withTrans: true);
        }

        /// <summary>
        /// Rows are equal when their Phone values are equal. DataRow.ToString gives the type name,
        /// so every row hashes alike and Equals alone decides.
        /// </summary>
        public class CustomerPhoneComparer : IEqualityComparer<DataRow>
        {
            public bool Equals(DataRow r1, DataRow r2)
            {
                // Compares the two Phone values with object.Equals, so two rows with DBNull phones
                // count as equal, while values of different types, such as "5" and 5, do not.
                return r1["Phone"].Equals(r2["Phone"]);
            }

            public int GetHashCode(DataRow obj)
            {
                return obj.ToString().GetHashCode();
            }
        }

        /// <summary>
        /// Maps each CUSTOMER_CODE through the dictionary, changing the table in place. A code
        /// missing from the dictionary throws KeyNotFoundException, and rows before it stay
        /// changed.
        /// </summary>
        private void UpdateTableCustomerCode(DataTable dt, Dictionary<string, string> codesCollection)
        {
            foreach (DataRow row in dt.Rows)
            {
                string code = row["CUSTOMER_CODE"].ToString();
                row["CUSTOMER_CODE"] = codesCollection[code];
            }
        }

        /// <summary>
        /// Columns 1 and 16 (CUSTOMER_GROUP and BAS_JB) are written as names through code2name. The
        /// last column gets no trailing comma. The file is written only when the select returns 0.
        /// </summary>
        private void writeToCSV(string path)
        {
            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendLine("SELECT C.CUSTOMER_CODE, C.CUSTOMER_GROUP, C.LASTNAME, C.MIDDLEINITIAL, C.FIRSTNAME ");
            sbSQL.AppendLine("    , C.CUSTOMER_CARD, C.SEX, C.ADDR_STREET, C.ADDRESS1, C.ADDRESS2, C.ZIP_CODE ");
            sbSQL.AppendLine("    , C.PHONE, C.MOBILE, CR.ALIAS, CR.BIRTHDAY, CR.MARRIAGEDATE, CR.BAS_JB ");
            sbSQL.AppendLine("    , C.MAIL, CR.EMPLOYEE_CODE, C.NOTE1 ");
            sbSQL.AppendLine("    , C.ADDPOINT, C.USEPOINT ");
            sbSQL.AppendLine("    , (C.ADDPOINT - C.USEPOINT) AS TOTAL_POINT, C.HIDE ");
            sbSQL.AppendLine(" FROM   CUSTOMER C");
            sbSQL.AppendLine(" INNER JOIN CUSTOMER_CRM CR ");
            sbSQL.AppendLine(" ON C.CUSTOMER_CODE = CR.CUSTOMER_CODE");
            sbSQL.AppendLine("WHERE  C.CUSTOMERTYPE = '0'  ");
            sbSQL.AppendLine("  AND C.CUSTOMER_CODE !='10000000'");
            // Uses the same HIDE filter as the list, so this output follows the show all toggle.
            if (chkShowAllList.Checked == false)
            {
                sbSQL.AppendLine("  AND C.HIDE = '0'");
            }

            DataTable dt = new DataTable();
            int rev = clsDBProcess.DBSelect(sbSQL.ToString(), dt);

            if (rev == 0)
            {
                // Used only for code2name, which turns the group and BAS_JB codes into names.
                F_OPER_MEMNEW_N _f = new F_OPER_MEMNEW_N();
                StringBuilder sb = new StringBuilder();

                // 24 header labels, one for each selected column in order: Member No., 22 message
                // texts, then Hide.
                sb.Append("\"Member No.\",");
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1317")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1313")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1314")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1315")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1270")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("5735")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("5737")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1264")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1265")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1266")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1267")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1475")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1271")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("5879")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1316")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("5753")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1269")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("1478")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("5037")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("2052")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("2053")));
                sb.Append(String.Format("\"{0}\",", clsConfig.getmsg("5332")));
                sb.Append("\"Hide\"");
                sb.Append(Environment.NewLine);

                foreach (DataRow dr in dt.Rows)
                {
                    // Every value, including dates and point totals, is written as its trimmed
                    // ToString text wrapped in double quotes.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (i == 1)
                        {
                            sb.Append(String.Format("\"{0}\",", _f.code2name(dr[i].ToString().Trim())));
                        }
                        else if (i == 16)
                        {
                            sb.Append(String.Format("\"{0}\",", _f.code2name(dr[i].ToString().Trim())));
                        }
                        else if (dt.Columns.Count - 1 == i)
                        {
                            sb.Append(String.Format("\"{0}\"", dr[i].ToString().Trim()));
                        }
                        else
                        {
                            sb.Append(String.Format("\"{0}\",", dr[i].ToString().Trim()));
                        }
                    }
                    sb.Append(Environment.NewLine);
                }
                // Written with Encoding.Default, the same encoding GetDataTableFromCSV reads with.
                System.IO.File.WriteAllText(path, sb.ToString(), Encoding.Default);
            }
        }

        /// <summary>
        /// Case-insensitive filter on name, phone and mobile (columns 2, 4, 5). Every data row is
        /// shown first, then rows that do not match are hidden. Row 0, the header, is never hidden.
        /// </summary>
        private void txtCustomer_TextChanged(object sender, EventArgs e)
        {
            // Redraw is off while visibility changes across all rows, and it is turned back on at
            // the end.
            grdList.Redraw = false;

            // Lowercasing both sides makes the match case-insensitive. Matching is by substring,
            // so 55 finds 0551234.
            string searchValue = this.txtCustomer.Text.ToLower();

            foreach (Row row in grdList.Rows.OfType<Row>().Where(m => m.Index != 0))
            {
                row.Visible = true;
            }

            if (!string.IsNullOrWhiteSpace(searchValue))
            {
                foreach (Row row in grdList.Rows.OfType<Row>().Where(m =>
                {
                    if (m.Index != 0)
                    {
                        // A null cell counts as no match for that column.
                        return !((m[2]?.ToString().ToLower().Contains(searchValue) ?? false)
                                || (m[4]?.ToString().ToLower().Contains(searchValue) ?? false)
                                || (m[5]?.ToString().ToLower().Contains(searchValue) ?? false));
                    }

                    return false;
                }))
                {
                    row.Visible = false;
                }
            }

            grdList.Redraw = true;
        }

        #endregion

        #region Designer

        /// <summary>
        /// The designer container is disposed only when disposing is true; base.Dispose runs in
        /// both cases.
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
        /// Creates the controls and wires every handler used above. cbGroup starts with a single
        /// "ALL" item and grdList with 13 rows; InitComboBox replaces the first, and the first load
        /// cuts the grid back to its header row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_MEMLIST_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.btnToCSV = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnFromCSV = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnEdit = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cbGroup = new ZENMETOR.Util.POSComboBox();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.txtCustomer);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.btnToCSV);
            this.pnlCenter.Controls.Add(this.btnFromCSV);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.chkShowAllList);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnEdit);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.cbGroup);
            this.pnlCenter.Controls.Add(this.grdList);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 330;
            this.pnlCenter.WidthPercent = 0;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtCustomer.Location = new System.Drawing.Point(284, 41);
            this.txtCustomer.MaxLength = 100;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(365, 33);
            this.txtCustomer.TabIndex = 20066;
            this.txtCustomer.TextChanged += new System.EventHandler(this.txtCustomer_TextChanged);
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(274, 22);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20065;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(281, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 21);
            this.label3.TabIndex = 20064;
            this.label3.Tag = "1720";
            this.label3.Text = "Customer Search";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnToCSV
            // 
            this.btnToCSV.BackColor = System.Drawing.Color.Transparent;
            this.btnToCSV.BackgroundImage = NResource._1btnON_116x58;
            this.btnToCSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToCSV.DisableForeColor = System.Drawing.Color.White;
            this.btnToCSV.DisableImage = NResource._1btnOFF_116x58;
            this.btnToCSV.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnToCSV.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnToCSV.LanguageID = "2222";
            this.btnToCSV.Location = new System.Drawing.Point(883, 446);
            this.btnToCSV.MouseDownForeColor = System.Drawing.Color.White;
            this.btnToCSV.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnToCSV.Name = "btnToCSV";
            this.btnToCSV.Size = new System.Drawing.Size(116, 58);
            this.btnToCSV.TabIndex = 477;
            this.btnToCSV.Tag = "";
            this.btnToCSV.Text = "Export";
            this.btnToCSV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnToCSV.Click += new System.EventHandler(this.btnToCSV_Click);
            // 
            // btnFromCSV
            // 
            this.btnFromCSV.BackColor = System.Drawing.Color.Transparent;
            this.btnFromCSV.BackgroundImage = NResource._1btnON_116x58;
            this.btnFromCSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFromCSV.DisableForeColor = System.Drawing.Color.White;
            this.btnFromCSV.DisableImage = NResource._1btnOFF_116x58;
            this.btnFromCSV.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFromCSV.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnFromCSV.LanguageID = "2221";
            this.btnFromCSV.Location = new System.Drawing.Point(883, 382);
            this.btnFromCSV.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFromCSV.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnFromCSV.Name = "btnFromCSV";
            this.btnFromCSV.Size = new System.Drawing.Size(116, 58);
            this.btnFromCSV.TabIndex = 476;
            this.btnFromCSV.Tag = "";
            this.btnFromCSV.Text = "Import";
            this.btnFromCSV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFromCSV.Click += new System.EventHandler(this.btnFromCSV_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(883, 638);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 475;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkShowAllList
            // 
            this.chkShowAllList.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAllList.Checked = false;
            this.chkShowAllList.CheckedBackgroundImage = null;
            this.chkShowAllList.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowAllList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAllList.DisableImage = null;
            this.chkShowAllList.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkShowAllList.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAllList.Icon = NResource.ChkBtn_off;
            this.chkShowAllList.LanguageID = "1097";
            this.chkShowAllList.Location = new System.Drawing.Point(685, 28);
            this.chkShowAllList.Name = "chkShowAllList";
            this.chkShowAllList.Size = new System.Drawing.Size(192, 49);
            this.chkShowAllList.TabIndex = 473;
            this.chkShowAllList.TagEx = null;
            this.chkShowAllList.Text = "Show All List";
            this.chkShowAllList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAllList.CheckedChanged += new System.EventHandler(this.chkShowAllList_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(24, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 17);
            this.label2.TabIndex = 338;
            this.label2.Tag = "1317";
            this.label2.Text = "Member Group";
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(883, 146);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 461;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseUp);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BackgroundImage = NResource._1btnON_116x58;
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEdit.DisableForeColor = System.Drawing.Color.White;
            this.btnEdit.DisableImage = NResource._1btnOFF_116x58;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnEdit.LanguageID = "1139";
            this.btnEdit.Location = new System.Drawing.Point(883, 574);
            this.btnEdit.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEdit.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(116, 58);
            this.btnEdit.TabIndex = 468;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(883, 80);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 460;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseUp);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Export = false;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(14, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 388;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(883, 510);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 467;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // cbGroup
            // 
            this.cbGroup.BackColor = System.Drawing.Color.White;
            this.cbGroup.CODE = "";
            this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.cbGroup.FormatString = "D";
            this.cbGroup.FormattingEnabled = true;
            this.cbGroup.Items.AddRange(new object[] { "ALL" });
            this.cbGroup.Location = new System.Drawing.Point(26, 41);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new System.Drawing.Size(232, 33);
            this.cbGroup.SQL = "";
            this.cbGroup.TabIndex = 337;
            this.cbGroup.SelectedIndexChanged += new System.EventHandler(this.cbGroup_SelectedIndexChanged);
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.Export = false;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grdList.IncludeFilter = false;
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(26, 80);
            this.grdList.Name = "grdList";
            this.grdList.RowNumber = 0;
            this.grdList.Rows.Count = 13;
            this.grdList.Rows.DefaultSize = 18;
            this.grdList.Rows.MinSize = 49;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.SheetName = null;
            this.grdList.Size = new System.Drawing.Size(851, 616);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 336;
            this.grdList.Tag = "|1317|1608|5438|1267|1475|5308|";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.WidthPercent = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(646, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "5119";
            this.label1.Text = "Membership List";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 477;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(903, 5);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 478;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_OPER_MEMLIST_N
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_OPER_MEMLIST_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
