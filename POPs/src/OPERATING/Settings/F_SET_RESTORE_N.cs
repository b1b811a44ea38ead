/*
 * Lists SQL Server backup files found in configured folders, or in one folder the user picks, and
 * restores the chosen file over the POPSR database. LoadBackupFileList fills slstBackupFiles with
 * file paths grouped by a one-letter type code. DrawFileList and SetBackupFileList then write the
 * checked group into grdList in isAscending order, keeping each full path in the row's UserData. A
 * restore click takes an instant backup and asks for confirmation, then runs DoRestore on
 * backgroundWorker1; the completion handler reads the static isSuccess flag, emails a notice when
 * the store has an address, and offers a restart. Default-data restores call DoRestore on a Task,
 * and Google Drive restores call it on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using DorteRel.Repositories;
using DorteRel.Helper;
using POPs.UTIL;
using NorsaBex.Helper;
using Models.CSharp;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_RESTORE_N : POSForm
    {
        /// <summary>
        /// Full backup paths keyed by type letter (W, C, S, D, M, K, U, I), with the .bak matches
        /// first and the .zip matches appended after them. In All mode, DrawFileList walks the keys
        /// in SortedList order (C, D, I, K, M, S, U, W), so the grid is always grouped by letter;
        /// isAscending only reverses the order inside each group.
        /// </summary>
        private SortedList<string, List<string>> slstBackupFiles;
        /// <summary>
        /// Folder recorded for each type letter during the last load, using the same keys as
        /// slstBackupFiles.
        /// </summary>
        private SortedList<string, string> lstBackupFilePath;

        /// <summary>
        /// Destination folder for InstantBackup. It is set from FILED1 of the code-141 row on a
        /// configured load, and a search load leaves it as it was.
        /// </summary>
        string BKPath = "";
        /// <summary>
        /// When true, the next LoadBackupFileList scans one user-picked folder instead of the
        /// configured ones. The flag is cleared during that load, so one search affects one load.
        /// </summary>
        bool isSearch = false;

        /// <summary>
        /// 정순, 역순 판단 변수
        /// </summary>
        bool isAscending = false;

        /// <summary>
        /// 복원 성공 여부를 여부
        /// </summary>
        static bool isSuccess = false;

        /// <summary>
        /// Read once when the form is constructed; the null-conditional gives null if GetInfo
        /// returns null. DoRestore keeps POS_LICENSE rows matching this key when it is non-blank,
        /// and deletes every row when it is blank.
        /// </summary>
        string key = ActiviationHelper.GetInfo(true)?.Product_Key;


        /// <summary>
        /// These four values are captured on the UI thread before a restore starts. The completion
        /// handler reads them back to build the notice email, because only the file path is passed
        /// through the worker.
        /// </summary>
        string pathToEmail = "";
        string empNameToEmail = "";
        string emailToEmail = "";
        string storeNameToEmail = "";
        public F_SET_RESTORE_N()
        {
            InitializeComponent();
            progressBar1.Visible = false;
        }

        /// <summary>
        /// Builds the file lists first and then draws them, because DrawFileList indexes
        /// slstBackupFiles. A failed code query or a missing configured row is rethrown out of
        /// Load.
        /// </summary>
        private void F_SET_RESTORE_N_Load(object sender, EventArgs e)
        {
            try
            {
                LoadBackupFileList();
            }
            catch
            {
                throw;
            }

            try
            {
               
                DrawFileList();

                // The caption starts with ▼ to match isAscending being false, which lists each
                // group from its last entry to its first.
                btnSort.Text = clsConfig.getmsg("2415") + " ▼";
                btnDate.Text = clsConfig.getmsg("1919");

                
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Parses fixed character positions of a file name. Indexes 0–6 hold the "PBBK_X_" prefix;
        /// 7–10 are the year, 11–12 the month, 13–14 the day, 15–16 the hours, 17–18 the minutes
        /// and 19–20 the seconds. A name shorter than 21 characters throws
        /// ArgumentOutOfRangeException, and non-digit text there makes Convert.ToDateTime throw
        /// FormatException.
        /// </summary>
        private string getDate(string name)
        {
            string date = string.Empty;
            string time = string.Empty;

            date = name.Substring(7, 4) + "/" + name.Substring(11, 2) + "/" + name.Substring(13, 2);
            time = name.Substring(15, 2) + ":" + name.Substring(17, 2) + ":" + name.Substring(19, 2);

            // Returns the abbreviated weekday, a comma, and the general "G" date-time, both in the
            // current culture. btnRestore_MouseClick later parses this same text back with
            // Convert.ToDateTime, so formatting and parsing both depend on that culture.
            return Convert.ToDateTime(date).ToString("ddd") + ", " + Convert.ToDateTime(date + " " + time).ToString("G");
        }

        /// <summary>
        /// 백업 파일 목록 퍼블리싱
        /// </summary>
        private void DrawFileList()
        {
            // 초기화
            grdList.Rows.Count = 1;

            // All mode draws every type group. Each other radio maps to one letter, and the final
            // else is reached only for rdoIBackup. K and U have no radio, so their files appear
            // only under All.
            if (rdoAll.Checked)
            {
                for (int i = 0; i < slstBackupFiles.Keys.Count; i++)
                {
                    string key = slstBackupFiles.Keys[i];
                    List<string> list = slstBackupFiles[key];

                    // Directory.GetFiles does not promise any order, so "ascending" means list
                    // order. For example, [a.bak, b.bak, c.zip] is drawn as c.zip, b.bak, a.bak
                    // when isAscending is false.
                    if (isAscending)
                    {
                        for (int j = 0; j < list.Count; j++)
                        {
                            Row search = grdList.Rows.Add();
                            search[0] = Path.GetFileName(list[j]);
                            search[1] = getDate(search[0].ToString());
                            // The row just added is the last one. Its UserData keeps the full
                            // path, while column 0 shows only the file name; the restore reads the
                            // path from UserData.
                            grdList.Rows[grdList.Rows.Count - 1].UserData = list[j];
                        }
                    }
                    else
                    {
                        for (int j = (list.Count - 1); j > -1; j--)
                        {
                            Row search = grdList.Rows.Add();
                            search[0] = Path.GetFileName(list[j]);
                            search[1] = getDate(search[0].ToString());
                            grdList.Rows[grdList.Rows.Count - 1].UserData = list[j];
                        }
                    }

                }
            }
            else if (rdoWBackup.Checked)
            {
                SetBackupFileList("W");
            }
            else if (rdoCBackup.Checked)
            {
                SetBackupFileList("C");
            }
            else if (rdoSBackup.Checked)
            {
                SetBackupFileList("S");
            }
            else if (rdoDBackup.Checked)
            {
                SetBackupFileList("D");
            }
            else if (rdoMBackup.Checked)
            {
                SetBackupFileList("M");
            }
            else
            {
                SetBackupFileList("I");
            }
        }

        /// <summary>
        /// 백업 파일 목록 가져오기
        /// </summary>
        private void SetBackupFileList(string type)
        {
            // Indexing a missing key throws KeyNotFoundException. Both branches of
            // LoadBackupFileList add all eight letters, so every letter DrawFileList passes exists
            // once a load has run.
            List<string> list = slstBackupFiles[type];

            // 초기화
            grdList.Rows.Count = 1;

            // Same two traversals as DrawFileList, applied to a single type group.
            if (isAscending)
            {
                for (int j = 0; j < list.Count; j++)
                {
                    Row search = grdList.Rows.Add();
                    search[0] = Path.GetFileName(list[j]);
                    search[1] = getDate(search[0].ToString());
                    grdList.Rows[grdList.Rows.Count - 1].UserData = list[j];
                }
            }
            else
            {
                for (int j = (list.Count - 1); j > -1; j--)
                {
                    Row search = grdList.Rows.Add();
                    search[0] = Path.GetFileName(list[j]);
                    search[1] = getDate(search[0].ToString());
                    grdList.Rows[grdList.Rows.Count - 1].UserData = list[j];
                }
            }
        }

        /// <summary>
        /// 백업 파일 목록을 가져오는 함수
        /// </summary>
        private void LoadBackupFileList()
        {
            // 백업 파일 리스트 초기화
            this.slstBackupFiles = new SortedList<string, List<string>>();
            // Both lists are recreated on every load so that the Add calls below do not hit
            // duplicate-key exceptions on a repeat load.
            this.lstBackupFilePath = new SortedList<string, string>();

            // Fetches the six CF rows (codes 137–141 and 175) whose FILED1 and FILED2 columns are
            // used below as folders. A failed query throws a bare Exception before any folder is
            // scanned.
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtCodeVals = new DataTable();
            if (dbManager.SelectQuery("SELECT * FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE IN ('137', '138', '139', '140', '141', '175')", dtCodeVals) == false)
                throw new Exception();

            // Search mode scans the single folder the user picked for all eight type letters.
            if (isSearch)
            {
                string path = GetDirectoryPath();
                // If the folder dialog is cancelled, the flag is cleared, the configured folders
                // are loaded and drawn, and the method returns. The caller then draws a second
                // time from the same data.
                if (path == "")
                {
                    isSearch = false;
                    LoadBackupFileList();
                    DrawFileList();
                    return;
                }               

                // Each of the 16 ? wildcards matches zero or one character in Directory.GetFiles,
                // so any name with up to 16 characters between the prefix and the extension is
                // listed. The .zip matches are appended after the .bak ones.
                this.slstBackupFiles.Add("W", new List<string>(GetBackupFiles(path.ToString(), "PBBK_W_????????????????.bak")));
                this.slstBackupFiles["W"].AddRange(new List<string>(GetBackupFiles(path.ToString(), "PBBK_W_????????????????.zip")));
                this.lstBackupFilePath.Add("W", path.ToString());

                this.slstBackupFiles.Add("C", new List<string>(GetBackupFiles(path.ToString(), "PBBK_C_????????????????.bak")));
                this.slstBackupFiles["C"].AddRange(new List<string>(GetBackupFiles(path.ToString(), "PBBK_C_????????????????.zip")));
                this.lstBackupFilePath.Add("C", path.ToString());

                this.slstBackupFiles.Add("S", new List<string>(GetBackupFiles(path.ToString(), "PBBK_S_????????????????.bak")));
                this.slstBackupFiles["S"].AddRange(new List<string>(GetBackupFiles(path.ToString(), "PBBK_S_????????????????.zip")));
                this.lstBackupFilePath.Add("S", path.ToString());

                this.slstBackupFiles.Add("D", new List<string>(GetBackupFiles(path.ToString(), "PBBK_D_????????????????.bak")));
                this.slstBackupFiles["D"].AddRange(new List<string>(GetBackupFiles(path.ToString(), "PBBK_D_????????????????.zip")));
                this.lstBackupFilePath.Add("D", path.ToString());

                this.slstBackupFiles.Add("M", new List<string>(GetBackupFiles(path.ToString(), "PBBK_M_????????????????.bak")));
                this.slstBackupFiles["M"].AddRange(new List<string>(GetBackupFiles(path.ToString(), "PBBK_M_????????????????.zip")));
                this.lstBackupFilePath.Add("M", path.ToString());

                this.slstBackupFiles.Add("K", new List<string>(GetBackupFiles(path.ToString(), "PBBK_K_????????????????.bak")));
                this.slstBackupFiles["K"].AddRange(new List<string>(GetBackupFiles(path.ToString(), "PBBK_K_????????????????.zip")));
                this.lstBackupFilePath.Add("K", path.ToString());

                this.slstBackupFiles.Add("U", new List<string>(GetBackupFiles(path.ToString(), "PBBK_U_????????????????.bak")));
                this.slstBackupFiles["U"].AddRange(new List<string>(GetBackupFiles(path.ToString(), "PBBK_U_????????????????.zip")));
                this.lstBackupFilePath.Add("U", path.ToString());

                this.slstBackupFiles.Add("I", new List<string>(GetBackupFiles(path.ToString(), "PBBK_I_????????????????.bak")));
                this.slstBackupFiles["I"].AddRange(new List<string>(GetBackupFiles(path.ToString(), "PBBK_I_????????????????.zip")));
                this.lstBackupFilePath.Add("I", path.ToString());

                // Clears the flag so that later reloads, such as Show All, read the configured
                // folders again.
                isSearch = false;
            }
            else
            {
                // Select(...)[0] throws IndexOutOfRangeException when the code row is missing. For
                // W, C, S and D, both the .bak and the .zip scan use FILED2 of that type's own
                // row.
                DataRow drWFile = dtCodeVals.Select("BASD_CODE = '137'")[0];
                this.slstBackupFiles.Add("W", new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_W_????????????????.bak")));
                this.slstBackupFiles["W"].AddRange(new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_W_????????????????.zip")));
                this.lstBackupFilePath.Add("W", drWFile["FILED2"].ToString());

                drWFile = dtCodeVals.Select("BASD_CODE = '138'")[0];
                this.slstBackupFiles.Add("C", new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_C_????????????????.bak")));
                this.slstBackupFiles["C"].AddRange(new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_C_????????????????.zip")));
                this.lstBackupFilePath.Add("C", drWFile["FILED2"].ToString());

                drWFile = dtCodeVals.Select("BASD_CODE = '139'")[0];
                this.slstBackupFiles.Add("S", new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_S_????????????????.bak")));
                this.slstBackupFiles["S"].AddRange(new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_S_????????????????.zip")));
                this.lstBackupFilePath.Add("S", drWFile["FILED2"].ToString());

                drWFile = dtCodeVals.Select("BASD_CODE = '140'")[0];
                this.slstBackupFiles.Add("D", new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_D_????????????????.bak")));
                this.slstBackupFiles["D"].AddRange(new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_D_????????????????.zip")));
                this.lstBackupFilePath.Add("D", drWFile["FILED2"].ToString());

                drWFile = dtCodeVals.Select("BASD_CODE = '141'")[0];
                this.slstBackupFiles.Add("M", new List<string>(GetBackupFiles(drWFile["FILED1"].ToString(), "PBBK_M_????????????????.bak")));
                this.slstBackupFiles["M"].AddRange(new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_M_????????????????.zip")));
                this.lstBackupFilePath.Add("M", drWFile["FILED1"].ToString());

                drWFile = dtCodeVals.Select("BASD_CODE = '141'")[0];
                this.slstBackupFiles.Add("K", new List<string>(GetBackupFiles(drWFile["FILED1"].ToString(), "PBBK_K_????????????????.bak")));
                this.slstBackupFiles["K"].AddRange(new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_K_????????????????.zip")));
                this.lstBackupFilePath.Add("K", drWFile["FILED1"].ToString());

                drWFile = dtCodeVals.Select("BASD_CODE = '175'")[0];
                this.slstBackupFiles.Add("U", new List<string>(GetBackupFiles(drWFile["FILED1"].ToString(), "PBBK_U_????????????????.bak")));
                this.slstBackupFiles["U"].AddRange(new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_U_????????????????.zip")));
                this.lstBackupFilePath.Add("U", drWFile["FILED1"].ToString());

                drWFile = dtCodeVals.Select("BASD_CODE = '141'")[0];
                this.slstBackupFiles.Add("I", new List<string>(GetBackupFiles(drWFile["FILED1"].ToString(), "PBBK_I_????????????????.bak")));
                this.slstBackupFiles["I"].AddRange(new List<string>(GetBackupFiles(drWFile["FILED2"].ToString(), "PBBK_I_????????????????.zip")));
                this.lstBackupFilePath.Add("I", drWFile["FILED1"].ToString());

                // At this point drWFile is the code-141 row, so BKPath receives its FILED1.
                BKPath = drWFile["FILED1"].ToString();
            }
        }

        /// <summary>
        /// 해당 경로의 파일 목록을 가져온다.
        /// </summary>
        /// <param name="path">파일 경로</param>
        /// <returns>백업 파일 리스트</returns>
        private string[] GetBackupFiles(string path, string filter)
        {
            // Returns an empty array when the folder does not exist or when GetFiles throws, for
            // example on denied access. Directory.Exists returns false for a null or empty path.
            // Subfolders are never searched.
            string[] backupFiles;
            if (Directory.Exists(path))
            {
                try
                {
                    backupFiles = Directory.GetFiles(path, filter, SearchOption.TopDirectoryOnly);
                }
                catch
                {
                    backupFiles = new string[] { };
                }
            }
            else
                return new string[] { };

            return backupFiles;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// CheckedChanged fires both on the radio that turns off and on the one that turns on. The
        /// Checked guard here and in the sibling handlers gives one redraw per switch.
        /// </summary>
        private void rdoAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoAll.Checked)
            {
                DrawFileList();
            }
        }

        private void rdoWBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoWBackup.Checked)
            {
                DrawFileList();
            }
        }

        private void rdoCBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCBackup.Checked)
            {
                DrawFileList();
            }
        }

        private void rdoSBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSBackup.Checked)
            {
                DrawFileList();
            }
        }

        private void rdoDBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDBackup.Checked)
            {
                DrawFileList();
            }
        }
        private void rdoMBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoMBackup.Checked)
            {
                DrawFileList();
            }
        }

        /// <summary>
        /// Sends the restore notice. The address must match the pattern: a domain ending in dot
        /// groups of 2 or more word characters. Returns false when the address fails the pattern
        /// or the send fails, after showing a dialog.
        /// </summary>
        private bool SendEmail(string backupFile, string email, string employeeName, string storeName)
        {
            try
            {
                // The local part allows word characters, dots and hyphens, followed by one domain
                // label and one or more dot-groups of at least two word characters. A domain with
                // no dot fails and shows the invalid-address dialog.
                System.Text.RegularExpressions.Regex regEMail = new System.Text.RegularExpressions.Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
                var matchEmail = regEMail.Match(email);
                if (!matchEmail.Success)
                {
                    PME_Common.ShowMessageDialog(7640);
                    return false;
                }
                System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetExecutingAssembly();

                string resourceName = "POPs.HTML.restore_backup_page.html";
                string receiptHtmlString = string.Empty;

                // If the embedded HTML resource is missing, the stream is null and the
                // StreamReader constructor throws. That exception falls into the catch below and
                // is shown as a dialog.
                using (Stream stream = _assembly.GetManifestResourceStream(resourceName))
                using (StreamReader reader = new StreamReader(stream))
                {
                    receiptHtmlString = reader.ReadToEnd();
                }

                // The [List_Data] text is only a translated label followed by a colon. Each
                // Replace below substitutes every occurrence of its placeholder.
                StringBuilder listData = new StringBuilder();
                listData.Append(clsConfig.getmsg("5751") + ":");

                receiptHtmlString = receiptHtmlString.Replace("[Restaurant_Owner]", clsConfig.getmsg("1367") + ":" + storeName);
                receiptHtmlString = receiptHtmlString.Replace("[Employee_Name]", clsConfig.getmsg("1009") + ":" + employeeName);
                receiptHtmlString = receiptHtmlString.Replace("[List_Data]", listData.ToString());

                receiptHtmlString = receiptHtmlString.Replace("[BackupPath]", clsConfig.getmsg("5748"));
                receiptHtmlString = receiptHtmlString.Replace("[Backup_file]", backupFile);

                PME_Common.ShowPleaseWait();

                REST_Helper.SendEmail("POPs Restaurant " + clsConfig.getmsg(5750), receiptHtmlString, new string[] { email }, true, null);

                PME_Common.HidePleaseWait();
                return true;
            }
            catch (Exception ex)
            {
                // An exact match on this exception message shows a translated dialog. Every other
                // error shows its raw message as both the title and the body.
                if (ex.Message == "Email Server does not Configured")
                {
                    using (F_BAS_MESSAGE fMS = new F_BAS_MESSAGE(clsConfig.getmsg("6077"), clsConfig.getmsg("6077")))
                    {
                        fMS.ShowDialog();
                        fMS.TopMost = true;
                        return false;
                    }
                }
                else
                {
                    using (F_BAS_MESSAGE fMS = new F_BAS_MESSAGE(ex.Message, ex.Message))
                    {
                        fMS.ShowDialog();
                        return false;
                    }
                }
            }
        }

        private void btnRestore_MouseClick(object sender, MouseEventArgs e)
        {
            // Row 0 is the header row, which the draw methods keep by resetting Rows.Count to 1. A
            // value below 1 therefore means no file row is selected.
            if (grdList.Row < 1) return;

            // Captured here on the UI thread for the email sent in
            // backgroundWorker1_RunWorkerCompleted.
            empNameToEmail = clsUtil.getempname();
            emailToEmail = OtherRepository.GetStoreInfo().Email;
            storeNameToEmail = OtherRepository.GetStoreInfo().StoreName;

            // When the query returns empty, the compare date becomes the backup date plus one day.
            // That is always later, so the warning below is shown.
            string posEffectedDate = cGlobal.GetDBManager("COMMON").SelectQuery("SELECT EFFECTEDDATE FROM POS WHERE POS_ID = '" + clsUtil.getposid() + "'");
            // Parses the column-1 text that getDate wrote for the selected row.
            DateTime restoreDate = Convert.ToDateTime(grdList.Rows[grdList.Row][1]);
            DateTime posEffectedDateConverted = posEffectedDate == string.Empty ? restoreDate.AddDays(1) : Convert.ToDateTime(posEffectedDate);

            // A backup older than the POS effective date shows a red warning. Any result other
            // than OK stops the restore here.
            if (posEffectedDateConverted > restoreDate)
            {
                using (F_BAS_MESSAGE fMS = new F_BAS_MESSAGE("Restore", clsConfig.getmsg("5983"), clsConfig.getmsg("5759"), clsConfig.getmsg("1100"), System.Drawing.Color.Red))
                {
                    fMS.ShowDialog();
                    if (fMS.DialogResult != DialogResult.OK) return;
                }
            }

            // Joins three translated strings into the confirmation text: a first line, a blank
            // line, then a bracketed label followed by its text.
            string message = string.Format("{0}" + Environment.NewLine + Environment.NewLine, clsConfig.getmsg("5820"));
            message += string.Format("[{0}] ", clsConfig.getmsg("5821"));
            message += string.Format("{0}", clsConfig.getmsg("5822"));

            // The instant backup of the current database runs before the confirmation dialog, so
            // pressing Cancel still leaves the new backup file behind.
            InstantBackup();
            using (F_BAS_MESSAGE fMS = new F_BAS_MESSAGE("Restore", message, MsgBtn.OKCANCEL))
            {
                if (fMS.ShowDialog() == DialogResult.OK)
                {
                    // The restore uses the full path kept in UserData, not the file name shown in
                    // column 0.
                    string backupFile = grdList.Rows[grdList.Row].UserData.ToString();
                    pathToEmail = backupFile;

                    Program.fwait.FN_Show(3, "Processing Database Restore...", new System.Drawing.Font("Tahoma", 14.75f, System.Drawing.FontStyle.Bold));

                    // Disabling the form blocks a second restore and any other clicks until
                    // RunWorkerCompleted enables it again.
                    this.Enabled = false;

                    // The path reaches DoWork as e.Argument, and the worker thread reads no grid
                    // state.
                    backgroundWorker1.RunWorkerAsync(backupFile);
                }
            }
        }

        #region Backup & Restore

        /// <summary>
        /// 비동기 작업
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. An exception is logged and turned into isSuccess =
            // false, so the completion handler always has a result to read.
            SQLBackup sb = new SQLBackup();
            try
            {
                string readid = "", readpw = "";
                DBManager DB = cGlobal.GetDBManager("COMMON");
                if (DB.ID == "sa")
                {
                    readid = DB.ID;
                    readpw = DB.PW;
                }
                else
                {
                    readid = EncryptDecrypt.DecryptString(clsUtil.readini(clsUtil.DatPath(), "POPs", "loginid"), DBSecurity.GetPasskey());
                    readpw = EncryptDecrypt.DecryptString(clsUtil.readini(clsUtil.DatPath(), "POPs", "loginpassword"), DBSecurity.GetPasskey());
                }

                // Reads the database server address from the DB section of the ini file. DoRestore
                // receives this address as its server.
                string readip = clsUtil.readini("DB", "DBIP");

                isSuccess = DoRestore(readip, "POPSR", e.Argument.ToString(), false);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);

                isSuccess = false;
            }
        }

        /// <summary>
        /// For ordinary backups, first restores the file into a scratch database, POPSR_NEW, whose
        /// files go in the Tmp folder. It reads the DBVERSION and mode flag from that copy and then
        /// drops it. Next it overwrites the target with REPLACE, writes back the company row saved
        /// from the current data, and prunes POS_LICENSE. Default-data restores skip the scratch
        /// check and stamp the program version instead. Returns false when a check fails or an
        /// exception is caught.
        /// </summary>
        private bool DoRestore(string server, string database, string backupFile, bool isDefaultData)
        {
            bool isZip = false;

            // Connects to master, so the target database can be set to single-user and overwritten
            // while it has no connection of its own open.
            string connectionString = "data source=" + server + ";database=master;USER ID=sa;PASSWORD=<SA_PASSWORD>";
            SqlCommand sqlcmd;
            DBManager cDB = cGlobal.GetDBManager("COMMON");
            SqlConnection ms = new SqlConnection(connectionString);

            // Folder that receives POPSR_NEW's data and log files during the version check. The
            // finally block removes it.
            string filePath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\POPs Restaurant\DataBase\Tmp";

            try
            {
                if (Environment.Is64BitOperatingSystem)
                {
                    // 64bit OS환경일 경우 OS폴더(32bit)를 바라보지 않고 파일 복원위치를 지정함
                    filePath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + @"\POPs Restaurant\DataBase\Tmp";
                }

                if (Directory.Exists(filePath) == false)
                {
                    Directory.CreateDirectory(filePath);
                }

                // Reads the CF/100 company row from the current database before the restore
                // overwrites it. Its values are written back into the restored copy further down.
                DataTable dtCompLic = new DataTable();
                clsDBProcess.DBSelect("select * from BAS_D where BASH_CODE = 'CF' and BASD_CODE = '100'", dtCompLic, true, true);

                StringBuilder sb = new StringBuilder();

                // A zip is extracted to a GUID-named .bak under CommonAppDataPath, and backupFile
                // is pointed at that file so the SQL below reads it. If extraction throws before
                // the reassignment, backupFile still ends in .zip, so finally leaves the original
                // zip alone.
                if (backupFile.ToLower().EndsWith(".zip"))
                {
                    // 임시로 압축을 푼 백업파일의 경로를 설정한다.
                    string newBackupFileName, newBackupFilePath;
                    Guid guid = Guid.NewGuid();
                    newBackupFileName = guid.ToString() + ".bak";
                    isZip = true;

                    newBackupFilePath = Path.Combine(Application.CommonAppDataPath, newBackupFileName);
                    clsUtil.DeCompressZip(backupFile, newBackupFilePath);
                    backupFile = newBackupFilePath;
                }

                // The connection opens only after extraction, so a bad zip fails before any SQL
                // runs.
                ms.Open();

                sb = new StringBuilder();

                #region Restore
                // Default-data restores skip the scratch copy together with its version and mode
                // checks.
                if (isDefaultData == false)
                {
                    sb.Clear();
                    // MOVE places the logical files POPSR and POPSR_log in the Tmp folder, so the
                    // scratch copy does not collide with the live database's files. A backup with
                    // other logical names makes RESTORE fail and lands in the catch.
                    sb.AppendLine("RESTORE DATABASE [POPSR_NEW]");
                    sb.AppendLine("FROM DISK = @backupFile");
                    sb.AppendLine("WITH MOVE 'POPSR' TO @mdfFile,");
                    sb.AppendLine("MOVE 'POPSR_log' TO @ldfFile;");

                    sqlcmd = new SqlCommand(sb.ToString(), ms);
                    // CommandTimeout is in seconds, and this value is applied to each long command
                    // in the method.
                    sqlcmd.CommandTimeout = 60000;
                    sqlcmd.Parameters.AddWithValue("@backupFile", backupFile);
                    sqlcmd.Parameters.AddWithValue("@mdfFile", filePath + @"\POPSR.mdf");
                    sqlcmd.Parameters.AddWithValue("@ldfFile", filePath + @"\POPSR_log.ldf");
                    sqlcmd.ExecuteNonQuery();

                    #region Check version
                    // Check version
                    int programVersion = Util.GetPOPsVersion<int>();

                    sqlcmd = new SqlCommand("SELECT MAX(LTRIM(RTRIM(REPLACE(DBVERSION,'.','')))) FROM [POPSR_NEW].[dbo].[POS]", ms);
                    int restoreDataBaseVersion = clsUtil.str2int32(cDB.SelectQuery(sqlcmd));

                    if (programVersion > restoreDataBaseVersion)
                    {
                        sb.Clear();
                        sb.AppendLine("IF (SELECT COUNT(*) FROM SYS.DATABASES WHERE [name]='POPSR_NEW') > 0");
                        sb.AppendLine("BEGIN");
                        // SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects other sessions so that
                        // the DROP that follows is not blocked by open connections.
                        sb.AppendLine("ALTER DATABASE POPSR_NEW SET SINGLE_USER WITH ROLLBACK IMMEDIATE");
                        sb.AppendLine("END");

                        sqlcmd = new SqlCommand(sb.ToString(), ms);
                        sqlcmd.CommandTimeout = 60000;
                        sqlcmd.ExecuteNonQuery();

                        sb.Clear();
                        sb.AppendLine("IF (SELECT COUNT(*) FROM SYS.DATABASES WHERE [name]='POPSR_NEW') > 0");
                        sb.AppendLine("BEGIN");
                        sb.AppendLine("DROP DATABASE POPSR_NEW");
                        sb.AppendLine("END");

                        sqlcmd = new SqlCommand(sb.ToString(), ms);
                        sqlcmd.CommandTimeout = 60000;
                        sqlcmd.ExecuteNonQuery();
                        PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg(6793), restoreDataBaseVersion.ToString().Insert(1, ".").Insert(3, ".").Insert(5, ".")));
                        return false;
                    }
                    #endregion

                    #region Mode Check
                    // Reads the FILED14 mode flag of CF/155 from the backup. In Normal mode only a
                    // backup whose flag is 1 is accepted.
                    sqlcmd = new SqlCommand("SELECT FILED14 FROM [POPSR_NEW].[dbo].[BAS_D] WHERE BASH_CODE = 'CF' AND BASD_CODE = 155", ms);
                    int restoreDataBaseMode = clsUtil.str2int32(cDB.SelectQuery(sqlcmd));

                    if (DorteRel.Helper.Util.GetCurrentMode() == Models.Enum.ModeTypeEnum.Normal && restoreDataBaseMode != 1)
                    {
                        PME_Common.ShowMessageDialog(7827);
                        return false;
                    }
                    #endregion


                    // Both checks passed, so the scratch copy is dropped before the real restore
                    // runs.
                    sb.Clear();
                    sb.AppendLine("IF (SELECT COUNT(*) FROM SYS.DATABASES WHERE [name]='POPSR_NEW') > 0");
                    sb.AppendLine("BEGIN");
                    sb.AppendLine("ALTER DATABASE POPSR_NEW SET SINGLE_USER WITH ROLLBACK IMMEDIATE");
                    sb.AppendLine("END");

                    sqlcmd = new SqlCommand(sb.ToString(), ms);
                    sqlcmd.CommandTimeout = 60000;
                    sqlcmd.ExecuteNonQuery();

                    sb.Clear();
                    sb.AppendLine("IF (SELECT COUNT(*) FROM SYS.DATABASES WHERE [name]='POPSR_NEW') > 0");
                    sb.AppendLine("BEGIN");
                    sb.AppendLine("DROP DATABASE POPSR_NEW");
                    sb.AppendLine("END");

                    sqlcmd = new SqlCommand(sb.ToString(), ms);
                    sqlcmd.CommandTimeout = 60000;
                    sqlcmd.ExecuteNonQuery();
                }

                // The activation info is fetched again here and supplies the business name and
                // phone written below.
                var comp = ActiviationHelper.GetInfo(true);

                sb.Clear();
                // One batch: switch to master, disconnect users, overwrite with REPLACE, reopen to
                // multi-user, then USE the target so the following UPDATE and DELETE statements
                // act on the restored data.
                sb.AppendLine(string.Format(" use master "));
                sb.AppendLine(string.Format(" ALTER DATABASE {0} SET SINGLE_USER WITH ROLLBACK IMMEDIATE;", database));
                sb.AppendLine(string.Format(" RESTORE DATABASE {0} FROM DISK = @backupFile with replace;", database));
                sb.AppendLine(string.Format(" ALTER DATABASE {0} SET MULTI_USER WITH ROLLBACK IMMEDIATE;", database));
                sb.AppendLine(string.Format(" USE {0}", database));
                // The activation info's business name and phone take priority; when they are
                // blank, FILED1 and FILED2 of the saved company row are used instead.
                string compName = !string.IsNullOrWhiteSpace(comp.BusinessName) ? comp.BusinessName : dtCompLic.Rows[0]["FILED1"].ToString();
                string compPhone = !string.IsNullOrWhiteSpace(comp.BusinessPhone) ? comp.BusinessPhone : dtCompLic.Rows[0]["FILED2"].ToString();
                sb.AppendLine("update BAS_D set ");
                // Builds col=N'value' for every column of the saved row, key columns included,
                // with commas between all but the last. Apostrophes are doubled, so Joe's becomes
                // N'Joe''s'.
                for (int i = 0; i < dtCompLic.Columns.Count; i++)
                {
                    if (dtCompLic.Columns[i].ColumnName.ToLower() == "filed1")
                    {
                        sb.Append(dtCompLic.Columns[i].ColumnName + "=N'" + compName?.Replace("'", "''") + "'");
                    }
                    else if (dtCompLic.Columns[i].ColumnName.ToLower() == "filed2")
                    {
                        sb.Append(dtCompLic.Columns[i].ColumnName + "=N'" + compPhone?.Replace("'", "''") + "'");
                    }
                    else
                    {
                        sb.Append(dtCompLic.Columns[i].ColumnName + "=N'" + dtCompLic.Rows[0][i].ToString()?.Replace("'", "''") + "'");
                    }
                    if (i < dtCompLic.Columns.Count - 1)
                    {
                        sb.Append(", ");
                    }
                }
                sb.Append(" Where BASH_CODE = 'CF' and BASD_CODE = '100'");
                // Pruning depends on the product key read at construction.
                if (!string.IsNullOrWhiteSpace(key))
                {
                    //keys like xxxx/xxxx/xxxx/xxxx
                    sb.AppendLine("DELETE FROM POS_LICENSE WHERE OWNER_KEY IS NULL OR OWNER_KEY <> @ownerKey");
                }
                else
                {
                    sb.AppendLine($"DELETE FROM POS_LICENSE");
                }
                sb.AppendLine("UPDATE BAS_D SET FILED1 = NULL WHERE BASH_CODE = 'SR' AND BASD_CODE = 110");
                // The default path has no version check; this line sets both DBVERSION and
                // CURRENTVERSION of this POS to the program version.
                if (isDefaultData)
                {
                    sb.AppendLine($"UPDATE POS SET DBVERSION='{Util.GetPOPsVersion<string>()}', CURRENTVERSION='{Util.GetPOPsVersion<string>()}' WHERE POS_ID=@posId");
                }
                sqlcmd = new SqlCommand(sb.ToString(), ms);
                sqlcmd.CommandTimeout = 60000;
                sqlcmd.Parameters.AddWithValue("@backupFile", backupFile);
                if (!string.IsNullOrWhiteSpace(key))
                {
                    // The key is reformatted with slashes to match the OWNER_KEY form shown in the
                    // comment above; a null result is sent as an empty string.
                    sqlcmd.Parameters.AddWithValue("@ownerKey", RegistrationHelpers.KeysGenerator.GetKeyWithSlashes(key) ?? string.Empty);
                }
                if (isDefaultData)
                {
                    sqlcmd.Parameters.AddWithValue("@posId", clsUtil.getposid() ?? string.Empty);
                }
                sqlcmd.ExecuteNonQuery();

                // Runs only after the whole batch has succeeded.
                ActiviationHelper.CheckLicenseIfDisable();
                #endregion

                return true;

            }
            catch (Exception ex)
            {
                // After logging the exception, drops POPSR_NEW if it exists, so a failed check or
                // restore does not leave the scratch database behind.
                clsUtil.writeerrlog(ex.ToString(), true);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("IF (SELECT COUNT(*) FROM SYS.DATABASES WHERE [name]='POPSR_NEW') > 0");
                sb.AppendLine("BEGIN");
                sb.AppendLine("ALTER DATABASE POPSR_NEW SET SINGLE_USER WITH ROLLBACK IMMEDIATE");
                sb.AppendLine("END");

                sqlcmd = new SqlCommand(sb.ToString(), ms);
                sqlcmd.ExecuteNonQuery();

                sb.Clear();
                sb.AppendLine("IF (SELECT COUNT(*) FROM SYS.DATABASES WHERE [name]='POPSR_NEW') > 0");
                sb.AppendLine("BEGIN");
                sb.AppendLine("DROP DATABASE POPSR_NEW");
                sb.AppendLine("END");

                sqlcmd = new SqlCommand(sb.ToString(), ms);
                sqlcmd.ExecuteNonQuery();

                return false;
            }
            finally
            {
                if (Directory.Exists(filePath))
                {
                    Directory.Delete(filePath);
                }

                // 데이터베이스 연결 닫기
                if (ms.State != ConnectionState.Closed)
                {
                    ms.Close();
                }

                // 압축을 푼 파일 삭제
                if (isZip)
                {
                    if (backupFile.ToLower().EndsWith(".zip") == false)
                    {
                        try
                        {
                            File.Delete(backupFile);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// 비동기 완료 후 메시지
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. isSuccess is static, so it holds whichever worker finished
            // last.
            this.Enabled = true;

            if (isSuccess)
            {
                // The email is sent only when the store has an address. A failed send shows its
                // own dialog and does not stop the success dialog.
                if (!string.IsNullOrEmpty(emailToEmail))
                {
                    SendEmail(pathToEmail, emailToEmail, empNameToEmail, storeNameToEmail);
                }
                using (F_BAS_MESSAGE fMS = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("5751") + "\n\n" + clsConfig.getmsg("1940"), clsConfig.getmsg("5951"), clsConfig.getmsg("5110")))
                {
                    fMS.ShowDialog();
                    // OK restarts the program; any other choice leaves this form open on the old
                    // lists.
                    if (fMS.DialogResult == DialogResult.OK)
                        PME_Common.RestartProgram();
                }
            }
            else
            {
                // Every failure path ends in the same generic dialog. Exception details are only
                // in the error log, and version or mode rejections have already shown their own
                // dialog.
                F_BAS_MESSAGE fMS = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("5752"), MsgBtn.OK);
                fMS.ShowDialog();
            }


            // ShowDialog blocks, so the wait screen is hidden only after the result dialog closes.
            Program.fwait.Hide();
        }

        /// <summary>
        /// 직접 폴더 경로를 수정하기 위해 폴더 경로를 지정하는 함수
        /// </summary>
        /// <returns>폴더 경로</returns>
        private string GetDirectoryPath()
        {
            // A new dialog's SelectedPath is empty, so the start folder is always taken from the
            // CF141 code value.
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.SelectedPath == string.Empty)
                    dlg.SelectedPath = clsConfig.codevals("CF141", 1).ToString();

                dlg.ShowNewFolderButton = false;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    return dlg.SelectedPath;
                }
            }

            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Toggles the order and redraws from the lists already in memory, without rescanning the
        /// disk.
        /// </summary>
        private void btnSort_Click(object sender, EventArgs e)
        {

            if (isAscending)
            {
                isAscending = false;
                btnSort.Text = clsConfig.getmsg("2415") + " ▼";
            }
            else
            {
                isAscending = true;
                btnSort.Text = clsConfig.getmsg("2415") + " ▲";
            }

            DrawFileList();
        }

        /// <summary>
        /// Sets the flag so the reload asks for a folder; LoadBackupFileList clears it again.
        /// </summary>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            isSearch = true;

            LoadBackupFileList();

            DrawFileList();
        }

        /// <summary>
        /// The designer turns off the grid's scroll bars, so these buttons move the first visible
        /// row three rows at a time.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdList.TopRow -= 3;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdList.TopRow += 3;
        }

        /// <summary>
        /// Leaves search mode and reloads the configured folders.
        /// </summary>
        private void btnDefault_MouseClick(object sender, MouseEventArgs e)
        {
            isSearch = false;

            LoadBackupFileList();

            DrawFileList();
        }

        /// <summary>
        /// Backs up POPSR to a "PBBK_I_" file named with a 14-digit timestamp under
        /// CommonAppDataPath. It zips the file when CF137 field 1 is true, copies the result into
        /// BKPath through RollingFileController, and deletes the temporary files. Any exception
        /// from the backup or the copy returns false.
        /// </summary>
        private bool InstantBackup()
        {
            SQLBackup sb = new SQLBackup();

            var autoZip = clsConfig.codevals("CF137", 1).ToBool();
            string fileName = "PBBK_I_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak";
            string fullFilePath = Path.Combine(Application.CommonAppDataPath, fileName);

            var maxQty = string.IsNullOrEmpty(clsConfig.codevals("CF141", 20)) ? 10 : Convert.ToInt32(clsConfig.codevals("CF141", 20)); // CF141_20 = Max count of backup file.

            DBManager cDB = cGlobal.GetDBManager("COMMON");
            // The server address comes from the ini file; the login, database name and password
            // come from the COMMON DBManager.
            RENRAVEL.Utils.SQLBackup.SQLServerInfo serverInfo = new RENRAVEL.Utils.SQLBackup.SQLServerInfo(clsUtil.readini("DB", "DBIP"), cDB.ID, cDB.DBName, cDB.PW);
            try
            {
                // do backup to temp path
                sb.BackupDatabase(serverInfo, fullFilePath, "POPSR", true);

                // compress to zip
                if (autoZip)
                {
                    // The whole .bak is read into memory, compressed, and written next to it with
                    // a .zip extension. Both temporary files are removed after the copy.
                    var bakFileByte = File.ReadAllBytes(fullFilePath);
                    var zipFileByte = ZENMETOR.Util.clsUtil.CompressToZip(bakFileByte);
                    fullFilePath = fullFilePath.Replace(".bak", ".zip");
                    File.WriteAllBytes(fullFilePath, zipFileByte);
                }

                // BKPath is the value set by the last configured load, so after a folder search
                // the copy still goes to the configured folder.
                RENRAVEL.Utils.SQLBackup.RollingFileController.CopyRollingFile(fullFilePath, BKPath, !autoZip ? "PBBK_I_????????????????.bak" : "PBBK_I_????????????????.zip", true, 1);

                // remove temp file
                try
                {
                    // Delete failures are ignored, so a leftover temporary file does not turn a
                    // finished backup into a false result.
                    File.Delete(fullFilePath);
                    if (autoZip)
                    {
                        File.Delete(fullFilePath.Replace(".zip", ".bak"));
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void rdoIBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoIBackup.Checked)
            {
                DrawFileList();
            }
        }

        /// <summary>
        /// Asks for confirmation, then runs DoRestore with isDefaultData true on a Task, so the UI
        /// stays responsive. An exception thrown inside the Task resurfaces at the await and
        /// reaches the catch. The email and restart dialog follow the await. HidePleaseWait runs
        /// after both success and failure, but not when the user declines.
        /// </summary>
        private async void btnRestoreDefault_Click(object sender, EventArgs e)
        {
            try
            {
                empNameToEmail = clsUtil.getempname();
                emailToEmail = OtherRepository.GetStoreInfo().Email;
                storeNameToEmail = OtherRepository.GetStoreInfo().StoreName;

                pathToEmail = "Default Database";

                    if (!PME_Common.ShowYesNoDialog(7635))
                    {
                        return;
                    }
                    PME_Common.ShowPleaseWait();
                    await Task.Run(() =>
                    {
                        string readip = clsUtil.readini("DB", "DBIP");
                        // The Info file under the startup folder is the source; it does not end in
                        // .zip, so nothing is extracted.
                        DoRestore(readip, "POPSR", Application.StartupPath + "\\Info", true);
                    });

                if (!string.IsNullOrEmpty(emailToEmail))
                {
                    SendEmail(pathToEmail, emailToEmail, empNameToEmail, storeNameToEmail);
                }
                using (F_BAS_MESSAGE fMS = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("6345") + "\n\n" + clsConfig.getmsg("1940"), clsConfig.getmsg("5951"), clsConfig.getmsg("5110")))
                {
                    fMS.ShowDialog();
                    if (fMS.DialogResult == DialogResult.OK)
                        PME_Common.RestartProgram();
                }
                
            }
            catch (Exception ex)
            {
                PME_Common.ShowMessageDialog(6346);
                clsUtil.L4NLogger.AppendLog("Error Restore Default Data", Log4NetLogger.LogType.h4, ex);
            }

            PME_Common.HidePleaseWait();
        }

        /// <summary>
        /// Three checks run in order before the Drive picker opens: cloud backup is allowed, it is
        /// not expired, and Drive is authorized. Each failure shows its own message and returns.
        /// </summary>
        private void btnGoogleDrive_Click(object sender, EventArgs e)
        {
            if (!Util.CanUseCloudBackup(out bool isExpired))
            {
                PME_Common.ShowMessageDialog(8757);
                return;
            }
            if (isExpired)
            {
                PME_Common.ShowMessageDialog(8758);
                return;
            }
            if (!DorteRel.Initializer.GDriveManager.IsAuthorized())
            {
                PME_Common.ShowMessageDialog(8751);
                return;
            }

            using (F_SET_RESTORE_Drive_N f = new F_SET_RESTORE_Drive_N())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.BackupPath != null)
                    {
                        try
                        {
                            PME_Common.ShowPleaseWait("Restoring...");

                            string readip = clsUtil.readini("DB", "DBIP");
                            // Runs synchronously on the UI thread, so the form does not respond
                            // until the restore returns.
                            DoRestore(readip, "POPSR", f.BackupPath, false);

                            PME_Common.HidePleaseWait();
                            using (F_BAS_MESSAGE fMS = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("5751") + "\n\n" + clsConfig.getmsg("1940"), clsConfig.getmsg("5951"), clsConfig.getmsg("5110")))
                            {
                                fMS.ShowDialog();

                                if (fMS.DialogResult == DialogResult.OK)
                                    PME_Common.RestartProgram();
                            }
                            // Setting DialogResult on a form shown modally closes it once the
                            // restart prompt has been declined.
                            DialogResult = DialogResult.OK;
                        }
                        catch (Exception ex)
                        {
                            PME_Common.HidePleaseWait();

                            PME_Common.ShowErrorOccurredDialog();
                            clsUtil.L4NLogger.AppendLog("Restore Error", Log4NetLogger.LogType.h4, ex);
                        }
                        finally
                        {
                            try
                            {
                                // The file at BackupPath is deleted after both success and
                                // failure; errors from the delete are swallowed.
                                File.Delete(f.BackupPath);
                            }
                            catch
                            {

                            }
                        }
                    }

                }
            }
        }
    }
}
