/*
 * A settings form for database backups that loads its options from the BAS_D table, lets the user
 * edit and save them, and runs a manual backup. The constructor fills the controls from rows with
 * BASD_CODE 137 to 141 and 175, and the Load event then snapshots the control values into
 * currentList. Saving writes the controls back to the same rows, and closing compares against the
 * snapshot to decide whether to ask about unsaved changes. A manual backup first saves the manual
 * path, then runs on backgroundWorker1: it writes a .bak file into CommonAppDataPath, optionally
 * zips it, and copies it into the manual folder with a file-count limit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.Utils.SQLBackup;
using DorteRel.Helper;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BACKUP_N : POSForm
    {
        /// <summary>
        /// Snapshot of control values from OperationsUtil.GetControl, taken on Load and refreshed
        /// after each successful save; btnClose_Click compares the live form against it.
        /// </summary>
        List<string> currentList;
        /// <summary>
        /// Holds the result of the most recent auto or manual save.
        /// </summary>
        bool m_success = false;
        /// <summary>
        /// Written by backgroundWorker1_DoWork and read by backgroundWorker1_RunWorkerCompleted to
        /// decide whether to show the success message.
        /// </summary>
        bool isManualBackupSuccess = false;
        /// <summary>
        /// File-name pattern passed to CopyRollingFile; chkCompressBackup_CheckedChanged switches
        /// its extension between .bak and .zip to match the file the backup produces.
        /// </summary>
        internal string BACKUP_FILE_FILTER = "PBBK_M_????????????????.bak";

        public F_SET_BACKUP_N()
        {
            // Controls must exist before SetBackupOptions sets Checked values, because that raises
            // CheckedChanged handlers that touch other controls.
            InitializeComponent();
            InitDayNames();
            SetBackupOptions();
        }

        private void F_SET_BACKUP_N_Load(object sender, EventArgs e)
        {
            progressBar1.Visible = false;
            // Taken here, after the constructor has loaded the stored options, so the snapshot
            // matches the database.
            currentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Each Select(...)[0] assumes its row exists; a missing code throws
        /// IndexOutOfRangeException out of the constructor, as does a failed query.
        /// </summary>
        private void SetBackupOptions()
        {
            // 자동 백업 정보 조회
            DBManager tMgr = cGlobal.GetDBManager("COMMON");

            DataTable tDT = new DataTable();
            if (tMgr.SelectQuery("SELECT * FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE IN ('137', '138', '139', '140', '141',175)", tDT) == false)
            {
                throw new Exception();
            }

            // Compress Backup
            DataRow drBackupOption = tDT.Select("BASD_CODE = '137'")[0];

            if (drBackupOption["FILED1"].ToString() == "1")
            {
                chkCompressBackup.Checked = true;
            }
            else
            {
                chkCompressBackup.Checked = false;
            }

            // 종료시 자동백업
            drBackupOption = tDT.Select("BASD_CODE = '138'")[0];

            if (drBackupOption["FILED1"].ToString() == "1")
            {
                chkCloseBackup.Checked = true;
            }
            else
            {
                chkCloseBackup.Checked = false;
            }

            // 종료시 자동백업 활성화
            chkCloseBackup_CheckedChanged(null, null);

            // 자동 백업 활성화
            chkOnTimeBackup_CheckedChanged(null, null);

            // 종료시 자동 백업 경로
            txtCloseBackupPath.Text = drBackupOption["FILED2"].ToString();


            // 시작시 자동백업
            drBackupOption = tDT.Select("BASD_CODE = '139'")[0];

            // For row 139, FILED3 holds the start-backup switch and FILED1 holds the start-only
            // mode, matching the order LocalAutoSaveProcess writes them.
            if (drBackupOption["FILED3"].ToString() == "1")
            {
                chkStartBackup.Checked = true;
            }
            else
            {
                // Setting true and then false guarantees a real change, so a CheckedChanged
                // handler runs and disables the start options even if the box already read false.
                chkStartBackup.Checked = true;
                chkStartBackup.Checked = false;
            }

            // 시작시 자동백업 옵션
            if (drBackupOption["FILED1"].ToString() == "1")
            {
                rdoStartBackup.Checked = true;
            }
            else
            {
                rdoStartBackup.Checked = false;
            }

            // 시작시 자동 백업 경로
            txtStartBackupPath.Text = drBackupOption["FILED2"].ToString();


            // 날자별 자동백업
            drBackupOption = tDT.Select("BASD_CODE = '140'")[0];

            if (drBackupOption["FILED1"].ToString() == "1")
            {
                rdoDayBackup.Checked = true;
            }
            else
            {
                rdoDayBackup.Checked = false;
            }

            // 날자별 자동 백업 경로
            txtDayBackupPath.Text = drBackupOption["FILED2"].ToString();

            // 날자별 자동 백업 날자
            if (drBackupOption["FILED3"].ToString() == "1")
            {
                // chkDay0 to chkDay6 map to FILED3 to FILED9 of row 140, in the Sunday-first order
                // that InitDayNames labels them.
                chkDay0.Checked = true;
            }
            else
            {
                chkDay0.Checked = false;
            }

            if (drBackupOption["FILED4"].ToString() == "1")
            {
                chkDay1.Checked = true;
            }
            else
            {
                chkDay1.Checked = false;
            }

            if (drBackupOption["FILED5"].ToString() == "1")
            {
                chkDay2.Checked = true;
            }
            else
            {
                chkDay2.Checked = false;
            }

            if (drBackupOption["FILED6"].ToString() == "1")
            {
                chkDay3.Checked = true;
            }
            else
            {
                chkDay3.Checked = false;
            }

            if (drBackupOption["FILED7"].ToString() == "1")
            {
                chkDay4.Checked = true;
            }
            else
            {
                chkDay4.Checked = false;
            }

            if (drBackupOption["FILED8"].ToString() == "1")
            {
                chkDay5.Checked = true;
            }
            else
            {
                chkDay5.Checked = false;
            }

            if (drBackupOption["FILED9"].ToString() == "1")
            {
                chkDay6.Checked = true;
            }
            else
            {
                chkDay6.Checked = false;
            }


            // 수동 백업 경로
            drBackupOption = tDT.Select("BASD_CODE = '141'")[0];
            txtManualBackupPath.Text = drBackupOption["FILED1"].ToString();
            // An empty FILED20 defaults the displayed count to 10.
            txtMaxFileCount.Text = drBackupOption["FILED20"].ToString() == "" ? "10" : drBackupOption["FILED20"].ToString();

            // 정시 자동백업 정보 세팅
            drBackupOption = tDT.Select("BASD_CODE = '175'")[0];
            // 정시 자동백업 여부
            if (drBackupOption["FILED2"].ToString() == "1")
            {
                chkOnTimeBackup.Checked = true;
            }
            else
            {
                chkOnTimeBackup.Checked = false;
            }
            // 자동 백업 경로
            txtOnTimeBackupPath.Text = drBackupOption["FILED1"].ToString();
            //정각 세팅
            try
            {
                // FILED3 holds the picker value that LocalAutoSaveProcess saved with
                // DateTime.ToString(); if the text cannot be parsed, the exception is swallowed
                // and the picker keeps its current value.
                dateTimePicker1.Text = drBackupOption["FILED3"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// DayNames always begins with Sunday, whatever the culture, so chkDay0 is Sunday and
        /// chkDay6 is Saturday; only the display text is localized.
        /// </summary>
        private void InitDayNames()
        {
            System.Globalization.CultureInfo cul = System.Globalization.CultureInfo.CurrentCulture;

            chkDay0.Text = cul.DateTimeFormat.DayNames[0];
            chkDay1.Text = cul.DateTimeFormat.DayNames[1];
            chkDay2.Text = cul.DateTimeFormat.DayNames[2];
            chkDay3.Text = cul.DateTimeFormat.DayNames[3];
            chkDay4.Text = cul.DateTimeFormat.DayNames[4];
            chkDay5.Text = cul.DateTimeFormat.DayNames[5];
            chkDay6.Text = cul.DateTimeFormat.DayNames[6];
        }

        /// <summary>
        /// Day checkboxes are enabled only when start backup is on and the by-day mode is selected;
        /// otherwise they are grayed out.
        /// </summary>
        private void rdoDayBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStartBackup.Checked)
            {
                if (rdoDayBackup.Checked)
                {
                    pnlDays.Enabled = true;

                    SetDayForeColor(Color.Navy);
                }
                else
                {
                    pnlDays.Enabled = false;
                    SetDayForeColor(Color.DarkGray);
                }
            }
            else
            {
                pnlDays.Enabled = false;
                SetDayForeColor(Color.DarkGray);
            }
        }

        private void SetDayForeColor(Color color)
        {
            chkDay0.ForeColor = color;
            chkDay1.ForeColor = color;
            chkDay2.ForeColor = color;
            chkDay3.ForeColor = color;
            chkDay4.ForeColor = color;
            chkDay5.ForeColor = color;
            chkDay6.ForeColor = color;
        }

        /// <summary>
        /// Returns an empty string on cancel, and each path button then leaves its textbox
        /// unchanged.
        /// </summary>
        private string GetDirectoryPath()
        {
            using (var dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.SelectedPath;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        private void btnCloseBackupPath_MouseClick(object sender, MouseEventArgs e)
        {
            string directoryPath = GetDirectoryPath();
                 

            if (string.IsNullOrEmpty(directoryPath) == false)
            {
                txtCloseBackupPath.Text = directoryPath;
            }
        }

        private void btnStartBackupPath_MouseClick(object sender, MouseEventArgs e)
        {
            string directoryPath = GetDirectoryPath();

            if (string.IsNullOrEmpty(directoryPath) == false)
            {
                txtStartBackupPath.Text = directoryPath;
            }
        }

        private void btnDayBackupPath_MouseClick(object sender, MouseEventArgs e)
        {
            string directoryPath = GetDirectoryPath();

            if (string.IsNullOrEmpty(directoryPath) == false)
            {
                txtDayBackupPath.Text = directoryPath;
            }
        }

        private void btnManualBackupPath_MouseClick(object sender, MouseEventArgs e)
        {
            string directoryPath = GetDirectoryPath();

            if (string.IsNullOrEmpty(directoryPath) == false)
            {
                txtManualBackupPath.Text = directoryPath;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the comparison reports no difference from the snapshot, the form closes as
            // Cancel; otherwise the user is asked whether to save first.
            if (OperationsUtil.GetCompareResult(currentList, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE popup = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (popup.ShowDialog() == DialogResult.OK)
                    {
                        // Saves through the same path as the Save button and then closes without
                        // setting DialogResult here.
                        btnBackupSave_MouseClick(null, null);
                        this.Close();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }

        private void btnBackupSave_MouseClick(object sender, MouseEventArgs e)
        {
            F_BAS_MESSAGE popup;

            // && short-circuits: if the auto options fail to save, the manual path is not written
            // and the failure message is shown.
            if (SaveAutoBackupOptions(true) && SaveManualBackupOptions(true))
            {
                if (chkOnTimeBackup.Checked)
                {
                    // Restarts the service only when on-time backup is enabled after a successful
                    // save.
                    clsUtil.RestartPOPsService();
                }
                popup = new F_BAS_MESSAGE("", clsConfig.getmsg("1000"));
                popup.ShowDialog();
            }
            else
            {
                popup = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"));
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Refreshes the snapshot on success so a later close does not prompt about changes that
        /// are already saved; _message is not read here.
        /// </summary>
        private bool SaveAutoBackupOptions(bool _message)
        {
            m_success = LocalAutoSaveProcess();

            if (m_success)
            {
                currentList = OperationsUtil.GetControl(this);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends every UPDATE as one batch in a single ExecuteQuery call, so the call's result
        /// covers the whole set.
        /// </summary>
        private bool LocalAutoSaveProcess()
        {
            StringBuilder sb = new StringBuilder();
            // Checkbox states are stored as "1"/"0", and path text has single quotes doubled by
            // EscapeSqlText before it is placed in the N'' literal.
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED1 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '137'", ParseBooleanToString(chkCompressBackup.Checked)));
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED1 = N'{0}', FILED2 = N'{1}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '138'", ParseBooleanToString(chkCloseBackup.Checked), EscapeSqlText(txtCloseBackupPath.Text)));
            // Row 139 FILED1 gets the start-only radio and FILED3 gets the start-backup switch,
            // the reverse of what their order might suggest; SetBackupOptions reads them the same
            // way.
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED1 = N'{0}', FILED2 = N'{1}', FILED3 = N'{2}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '139'", ParseBooleanToString(rdoStartBackup.Checked), EscapeSqlText(txtStartBackupPath.Text), ParseBooleanToString(chkStartBackup.Checked)));
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED1 = N'{0}', FILED2 = N'{1}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'", ParseBooleanToString(rdoDayBackup.Checked), EscapeSqlText(txtDayBackupPath.Text)));
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED3 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'", ParseBooleanToString(chkDay0.Checked)));
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED4 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'", ParseBooleanToString(chkDay1.Checked)));
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED5 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'", ParseBooleanToString(chkDay2.Checked)));
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED6 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'", ParseBooleanToString(chkDay3.Checked)));
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED7 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'", ParseBooleanToString(chkDay4.Checked)));
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED8 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'", ParseBooleanToString(chkDay5.Checked)));
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED9 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'", ParseBooleanToString(chkDay6.Checked)));
            //정시 자동백업 설정
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED1 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '175'", EscapeSqlText(txtOnTimeBackupPath.Text)));
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED2 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '175'", ParseBooleanToString(chkOnTimeBackup.Checked)));
            // FILED3 and FILED4 both receive the picker value formatted by DateTime.ToString() in
            // the current culture; only FILED3 is read back on load.
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED3 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '175'", dateTimePicker1.Value.ToString()));
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED4 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '175'", dateTimePicker1.Value.ToString()));

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sb.ToString()))
            {
                return true;

            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// The snapshot is refreshed only when _message is true, so the manual backup button, which
        /// passes false, leaves it unchanged.
        /// </summary>
        private bool SaveManualBackupOptions(bool _message)
        {
            m_success = LocalManualSaveProcess();

            if (m_success)
            {
                if (_message)
                {
                    currentList = OperationsUtil.GetControl(this);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes only the manual backup path; the max file count is saved separately by
        /// LocalFileCountSaveProcess.
        /// </summary>
        private bool LocalManualSaveProcess()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("UPDATE BAS_D SET FILED1 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '141'", EscapeSqlText(txtManualBackupPath.Text)));

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sb.ToString()))
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        private void btnManualBackup_MouseClick(object sender, MouseEventArgs e)
        {
            // With no path set, the click does nothing and no message is shown.
            if (string.IsNullOrEmpty(txtManualBackupPath.Text))
            {
                return;
            }

            // Saved before the worker starts because backgroundWorker1_DoWork reads the
            // destination through GetManualPath from the database, not from the textbox.
            SaveManualBackupOptions(false);

            // The wait form stays up until backgroundWorker1_RunWorkerCompleted hides it.
            Program.fwait.FN_Show(3, "Processing Database Backup...", new Font("Tahoma", 14.75F, FontStyle.Bold));

            backgroundWorker1.RunWorkerAsync();
        }

        private string ParseBooleanToString(bool value)
        {
            if (value)
                return "1";
            else
                return "0";
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL string, e.g. O'Neil
        /// becomes O''Neil; a null value converts to an empty string.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs on the worker thread. Each failure shows its own message, sets
        /// isManualBackupSuccess to false and returns, so the completion handler reports only
        /// success.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ZENMETOR.Util.SQLBackup _backup = new ZENMETOR.Util.SQLBackup();
            string backupFileName = GetBackupFileName();

            string manualPath = GetManualPath();

            // The check uses the path stored in the database; if the folder does not exist, no
            // backup file is created.
            if (Directory.Exists(manualPath) == false)
            {
                F_BAS_MESSAGE popup = new F_BAS_MESSAGE("", clsConfig.getmsg("2119"));
                popup.ShowDialog();
                isManualBackupSuccess = false;
                return;
            }



            // The backup is written first to CommonAppDataPath under a name like PBBK_M_ followed
            // by a 14-digit timestamp, and is copied to the manual folder afterwards.
            string targetPath = Path.Combine(Application.CommonAppDataPath, backupFileName);

            
            DBManager mgr = cGlobal.GetDBManager("COMMON");
            RENRAVEL.Utils.SQLBackup.SQLServerInfo sqlserverInfo = new RENRAVEL.Utils.SQLBackup.SQLServerInfo(clsUtil.readini("DB", "DBIP"), mgr.ID, mgr.DBName, mgr.PW);

            try
            {
                // Stamps the version columns before the backup so the backup contains them.
                BeforeBackupLogic();

                _backup.BackupDatabase(sqlserverInfo, targetPath, "POPSR", true);

                // 압축기능
                if (chkCompressBackup.Checked)
                {
                    byte[] compressTarget = File.ReadAllBytes(targetPath);
                    byte[] zip = clsUtil.CompressToZip(compressTarget);
                    // When compressing, targetPath now names the .zip, while the .bak remains on
                    // disk until the cleanup step.
                    targetPath = targetPath.Replace(".bak", ".zip");
                    File.WriteAllBytes(targetPath, zip);
                }

            }
            catch
            {
                F_BAS_MESSAGE popup = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"));
                popup.ShowDialog();
                isManualBackupSuccess = false;
                return;
            }


            try
            {
                // The max count comes straight from the textbox; a non-numeric value throws here
                // and is reported with message 2380 like any copy failure.
                RollingFileController.CopyRollingFile(targetPath, manualPath, BACKUP_FILE_FILTER, true, Convert.ToInt32(txtMaxFileCount.Text.Trim()));
                // Deletes the temporary file at targetPath, which is the .zip when compressing and
                // the .bak otherwise.
                File.Delete(targetPath);

                // 압축 사용시 bak파일 삭제
                if (chkCompressBackup.Checked)
                {
                    // Rebuilds the .bak name from the .zip path to remove the uncompressed
                    // original as well.
                    File.Delete(targetPath.Replace(".zip", ".bak"));
                }

            }
            catch
            {
                F_BAS_MESSAGE popup = new F_BAS_MESSAGE("", clsConfig.getmsg("2380"));
                popup.ShowDialog();
                isManualBackupSuccess = false;
                return;
            }
            


            isManualBackupSuccess = true;
        }

        /// <summary>
        /// Failure messages were already shown in DoWork, so only success is reported here; the
        /// wait form is hidden in every case.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (isManualBackupSuccess)
            {
                F_BAS_MESSAGE popup = new F_BAS_MESSAGE("", clsConfig.getmsg("1000"));
                popup.ShowDialog();
            }

            Program.fwait.Hide();
        }

        private string GetManualPath()
        {
            DBManager tMgr = cGlobal.GetDBManager("COMMON");

            string path = tMgr.SelectQuery("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '141'");

            return path;
        }

        private string GetBackupFileName()
        {
            // A timestamp to the second makes the names sort in chronological order and differ
            // between backups taken in different seconds.
            return string.Format("PBBK_{0}_{1}.bak", "M", DateTime.Now.ToString("yyyyMMddHHmmss"));
        }

        private void chkCloseBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCloseBackup.Checked)
            {
                btnCloseBackupPath.Enabled = true;
            }
            else
            {
                btnCloseBackupPath.Enabled = false;
            }
        }

        /// <summary>
        /// Turning start backup off also clears both radios, so the next save writes "0" to FILED1
        /// of rows 139 and 140.
        /// </summary>
        private void chkStartBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStartBackup.Checked)
            {
                pnStartOption.Enabled = true;

                rdoStartBackup.ForeColor = Color.Navy;
                rdoDayBackup.ForeColor = Color.Navy;

                if (rdoDayBackup.Checked)
                {
                    SetDayForeColor(Color.Navy);
                }
                else
                {
                    SetDayForeColor(Color.DarkGray);
                }
            }
            else
            {
                pnStartOption.Enabled = false;

                rdoStartBackup.ForeColor = Color.DarkGray;
                rdoDayBackup.ForeColor = Color.DarkGray;

                SetDayForeColor(Color.DarkGray);

                rdoStartBackup.Checked = false;
                rdoDayBackup.Checked = false;
            }
        }

        private void btnFileCountSave_MouseClick(object sender, MouseEventArgs e)
        {


            using (F_BAS_QTY qPopup = new F_BAS_QTY("Max File Count", 0))
            {

                if (qPopup.ShowDialog() == DialogResult.OK)
                {
                    // Values below 1 become 10; non-numeric input makes Convert.ToInt32 throw, and
                    // that exception is not caught here.
                    if (Convert.ToInt32(qPopup.Result.Trim()) < 1)
                    {
                        txtMaxFileCount.Text = "10";
                    }
                    else
                    {
                        txtMaxFileCount.Text = qPopup.Result.Trim();
                    }
                    bool _Success = false;


                    // Saves the count to the database right away, without using the main Save
                    // button.
                    _Success = LocalFileCountSaveProcess();
                    if (!_Success)
                    {

                        using (F_BAS_MESSAGE popup = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                        {
                            popup.ShowDialog();
                        }


                    }
                }

            }

        }

        private bool LocalFileCountSaveProcess()
        {
            System.Text.StringBuilder SBSQL = new System.Text.StringBuilder();
            SBSQL.AppendLine("UPDATE BAS_D");
            SBSQL.AppendLine(string.Format("SET FILED20 = N'{0}'", EscapeSqlText(txtMaxFileCount.Text.Trim())));
            SBSQL.AppendLine("WHERE BASH_CODE = 'CF' ");
            SBSQL.AppendLine("  AND BASD_CODE = '141'");

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(SBSQL.ToString()))
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Resetting Text raises TextChanged again, but that call sees "10" and makes no further
        /// change.
        /// </summary>
        private void txtMaxFileCount_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMaxFileCount.Text.Trim()))
            {
                txtMaxFileCount.Text = "10";
            }
        }


        private void btnOnTimeBackupPath_Click(object sender, EventArgs e)
        {
            string directoryPath = GetDirectoryPath();


            if (string.IsNullOrEmpty(directoryPath) == false)
            {
                txtOnTimeBackupPath.Text = directoryPath;
            }
        }

        private void chkOnTimeBackup_CheckedChanged(object sender, EventArgs e)
        {
            // The path button and time picker are usable only while on-time backup is enabled.
            if (chkOnTimeBackup.Checked)
            {
                btnOnTimeBackupPath.Enabled = true;
                dateTimePicker1.Enabled = true;
            }
            else
            {
                btnOnTimeBackupPath.Enabled = false;
                dateTimePicker1.Enabled = false;
            }
        }

        private void chkCompressBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCompressBackup.Checked)
            {
                BACKUP_FILE_FILTER = "PBBK_M_????????????????.zip";
            }
            else
            {
                BACKUP_FILE_FILTER = "PBBK_M_????????????????.bak";
            }
        }

        private void btnGoogleDrive_Click(object sender, EventArgs e)
        {

            //DorteRel 서비스
            bool isRestrictedCloud;
            // Cloud backup opens only if it is available and not restricted; each blocked case
            // shows its own message and returns.
            if (!Util.CanUseCloudBackup(out isRestrictedCloud))
            {
                PME_Common.ShowMessageDialog(8757);
                return;
            }

            if (isRestrictedCloud)
            {
                PME_Common.ShowMessageDialog(8758);
                return;
            }

            using (F_SET_BACKUP_Drive_N popup = new F_SET_BACKUP_Drive_N())
            {
                popup.ShowDialog();
            }
            
        }


        /// <summary>
        /// Static, so it can be called without a form instance; it writes the two GetPOPsVersion
        /// values into CURRENTVERSION and DBVERSION of this terminal's POS row, with each value
        /// quote-escaped.
        /// </summary>
        internal static void BeforeBackupLogic()
        {
            // DB 백업시 DB 버전 및 POPS 프로그램 버전 설정
            ZENMETOR.Util.clsDBProcess.DBExec("UPDATE POS SET CURRENTVERSION = '" + EscapeSqlText(Util.GetPOPsVersion<string>()) + "', DBVERSION = '" + EscapeSqlText(DorteRel.Helper.Util.GetPOPsVersion<string>()) + "' WHERE POS_ID = '" + EscapeSqlText(clsUtil.getposid()) + "'");
        }
    }
}
