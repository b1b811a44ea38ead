/*
 * Loads the automatic and manual backup settings from the CF rows of BAS_D into the form, writes
 * them back on Save, and runs a manual database backup that is uploaded to Google Drive. The
 * constructor fills the controls from the database; Load then takes a snapshot of the control
 * state, and Close compares against that snapshot to decide whether to offer a save. Several
 * handlers are also called directly with null arguments so that dependent controls (time picker,
 * radio buttons, day panel) follow the loaded values. The max file count and the Drive connection
 * flag are written to the database at once, apart from the Save button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZENMETOR.Util;
using Newtonsoft.Json.Linq;
using POPs;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.GroupBoxs;
using RENRAVEL.Utils.SQLBackup;
using DorteRel.Helper;

namespace POPs.OPERATING.Settings
{
   public partial class F_SET_BACKUP_Drive_N : POSForm
   {
      /// <summary>
      /// Snapshot of the control state from OperationsUtil.GetControl, taken on Load and retaken
      /// after each successful save; btnClose_Click compares the live form against it to detect
      /// unsaved edits.
      /// </summary>
      private List<string> currentList;
      internal string BACKUP_FILE_FILTER = "PBBK_M_????????????????.bak";
      /// <summary>
      /// Holds the result of the most recent LocalAutoSaveProcess call.
      /// </summary>
      bool m_success = false;
      /// <summary>
      /// Filled from FILED2 of the CF/141 row when the form is built.
      /// </summary>
      private string clientSecretPath;
      /// <summary>
      /// Set to true when a manual backup reaches the end of its try block, and to false when it
      /// throws.
      /// </summary>
      private bool isManualBackupSuccess = false;

      public F_SET_BACKUP_Drive_N()
      {
         // Must run first, because InitDayNames and SetBackupOptions both write to controls it
         // creates.
         InitializeComponent();

         InitDayNames();

         // Runs in the constructor, before Load, so the snapshot taken on Load already holds the
         // database values and closing without edits does not prompt.
         SetBackupOptions();
      }

      private void F_SET_BACKUP_Drive_N_Load(object sender, EventArgs e)
      {
         progressBar1.Visible = false;

         // Taken after SetBackupOptions has filled every control, so it stands for the saved
         // state.
         currentList = OperationsUtil.GetControl(this);
      }

      private void SetBackupOptions()
      {
         DBManager dBManager = cGlobal.GetDBManager("COMMON");

         DataTable dataTable = new DataTable();

         // Every later lookup reads settingRows[0] with no check, so rows 137, 138, 139, 140, 141 and
         // 175 under BASH_CODE 'CF' must all exist. If one is missing, opening the form throws an
         // IndexOutOfRangeException.
         if (!dBManager.SelectQuery("SELECT * FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE IN ('137', '138', '139', '140', '141',175)", dataTable))
         {
            // A failed query aborts construction, so the form is never shown with half-loaded
            // options.
            throw new Exception();
         }
         DataRow[] settingRows = dataTable.Select("BASD_CODE = '137'");
         settingRows = dataTable.Select("BASD_CODE = '138'");

         // FILED3 of row 138 drives the exit-backup checkbox; any value other than "1", including
         // an empty string, leaves it unchecked.
         if (settingRows[0]["FILED3"].ToString() == "1")
         {

            (chkCloseBackup as PBCheckedButton).Checked = true;
         }
         else
         {

            (chkCloseBackup as PBCheckedButton).Checked = false;
         }

         // Syncs the time picker's Enabled state to the checkbox's current value; the checkbox
         // itself is loaded from row 175 further down.
         chkOnTimeBackup_CheckedChanged(null, null);


         settingRows = dataTable.Select("BASD_CODE = '139'");

         if (settingRows[0]["FILED5"].ToString() == "1")
         {

            (chkStartBackup as PBCheckedButton).Checked = true;

         }
         else
         {

            (chkStartBackup as PBCheckedButton).Checked = false;

         }

         // Called directly so the radio buttons' Enabled and Checked state follow the loaded
         // checkbox. If FILED5 is "1" the radios are enabled and rdoStartBackup is pre-selected;
         // if "0" both are disabled and cleared. The FILED4 and FILED10 lookups that follow then
         // set the final radio choice.
         chkStartBackup_CheckedChanged(null, null);

         if (settingRows[0]["FILED4"].ToString() == "1")
         {

            rdoStartBackup.Checked = true;

         }
         else
         {

            rdoStartBackup.Checked = false;

         }
         // Row 140 holds both the by-days flag (FILED10) and one flag per weekday (FILED11 to
         // FILED17).
         settingRows = dataTable.Select("BASD_CODE = '140'");

         if (settingRows[0]["FILED10"].ToString() == "1")
         {

            rdoDayBackup.Checked = true;

         }
         else
         {
            rdoDayBackup.Checked = false;
         }

         // FILED11 to FILED17 map to chkDay0 to chkDay6 in order. These follow the DayNames index
         // used by InitDayNames, so FILED11 is Sunday and FILED17 is Saturday.
         if (settingRows[0]["FILED11"].ToString() == "1")
         {
            (chkDay0 as PBCheckedButton).Checked = true;
         }
         else
         {
            (chkDay0 as PBCheckedButton).Checked = false;
         }
         if (settingRows[0]["FILED12"].ToString() == "1")
         {
            (chkDay1 as PBCheckedButton).Checked = true;
         }
         else
         {
            (chkDay1 as PBCheckedButton).Checked = false;
         }
         if (settingRows[0]["FILED13"].ToString() == "1")
         {
            (chkDay2 as PBCheckedButton).Checked = true;
         }
         else
         {
            (chkDay2 as PBCheckedButton).Checked = false;
         }
         if (settingRows[0]["FILED14"].ToString() == "1")
         {
            (chkDay3 as PBCheckedButton).Checked = true;
         }
         else
         {
            (chkDay3 as PBCheckedButton).Checked = false;
         }
         if (settingRows[0]["FILED15"].ToString() == "1")
         {
            (chkDay4 as PBCheckedButton).Checked = true;
         }
         else
         {
            (chkDay4 as PBCheckedButton).Checked = false;
         }
         if (settingRows[0]["FILED16"].ToString() == "1")
         {
            (chkDay5 as PBCheckedButton).Checked = true;
         }
         else
         {
            (chkDay5 as PBCheckedButton).Checked = false;
         }
         if (settingRows[0]["FILED17"].ToString() == "1")
         {
            (chkDay6 as PBCheckedButton).Checked = true;
         }
         else
         {
            (chkDay6 as PBCheckedButton).Checked = false;
         }

         settingRows = dataTable.Select("BASD_CODE = '141'");

         clientSecretPath = settingRows[0]["FILED2"].ToString();
         // A blank FILED19 shows as 10, the same default that btnFileCountSave_MouseClick and
         // txtMaxFileCount_TextChanged use.
         txtMaxFileCount.Text = settingRows[0]["FILED19"].ToString() == "" ? "10" : settingRows[0]["FILED19"].ToString();

         settingRows = dataTable.Select("BASD_CODE = '175'");

         if (settingRows[0]["FILED5"].ToString() == "1")
         {

            (chkOnTimeBackup as PBCheckedButton).Checked = true;

         }
         else
         {

            (chkOnTimeBackup as PBCheckedButton).Checked = false;

         }

         // FILED6 holds the text written by DateTime.ToString() in LocalAutoSaveProcess. Setting
         // Text parses it back; text that cannot be parsed is ignored, and the picker keeps its
         // current value.
         try
         {
            dateTimePicker1.Text = settingRows[0]["FILED6"].ToString();
         }
         catch
         {

         }


         // Also rewrites FILED3 of row 141 so the stored connection flag matches the real
         // authorization state each time the form opens.
         DetermineConnectionLabelStatus();
      }

      /// <summary>
      /// Replaces the designer's English day captions with the current culture's names; DayNames
      /// starts at Sunday, so chkDay0 gets Sunday and chkDay6 gets Saturday.
      /// </summary>
      private void InitDayNames()
      {
         System.Globalization.CultureInfo japaneseCulture = System.Globalization.CultureInfo.CurrentCulture;
         chkDay0.Text = japaneseCulture.DateTimeFormat.DayNames[0];
         chkDay1.Text = japaneseCulture.DateTimeFormat.DayNames[1];
         chkDay2.Text = japaneseCulture.DateTimeFormat.DayNames[2];
         chkDay3.Text = japaneseCulture.DateTimeFormat.DayNames[3];
         chkDay4.Text = japaneseCulture.DateTimeFormat.DayNames[4];
         chkDay5.Text = japaneseCulture.DateTimeFormat.DayNames[5];
         chkDay6.Text = japaneseCulture.DateTimeFormat.DayNames[6];
      }

      /// <summary>
      /// The day panel is usable only when the start-backup checkbox is checked and "by days" is
      /// selected; in every other case it is disabled and greyed out.
      /// </summary>
      private void rdoDayBackup_CheckedChanged(object sender, EventArgs e)
      {
         if ((chkStartBackup as PBCheckedButton).Checked)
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
      /// Returns string.Empty when the user cancels the folder dialog.
      /// </summary>
      private string GetDirectoryPath()
      {
         using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
         {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
               return folderBrowserDialog.SelectedPath;
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// Only trimmed text wrapped in braces or brackets is handed to the parser. For example, "
      /// {"a":1} " returns true, while "42" returns false without being parsed, even though it is a
      /// valid JSON token.
      /// </summary>
      private static bool IsValidJson(string strInput)
      {
         if (string.IsNullOrWhiteSpace(strInput))
         {
            return false;
         }
         strInput = strInput.Trim();
         if ((strInput.StartsWith("{") && strInput.EndsWith("}")) || //For object
             (strInput.StartsWith("[") && strInput.EndsWith("]"))) //For array
         {
            try
            {
               // Parsing is only a validity check; any parse error is written to the console and
               // yields false.
               var token = JToken.Parse(strInput);
               return true;
            }
            catch (Newtonsoft.Json.JsonReaderException jex)
            {
               //Exception in parsing json
               Console.WriteLine(jex.Message);
               return false;
            }
            catch (Exception ex)
            {
               Console.WriteLine(ex.ToString());
               return false;
            }
         }
         else
         {
            return false;
         }
      }

      private void btnClose_Click(object sender, EventArgs e)
      {
         // When the controls still match the snapshot, the form closes as Cancel with no prompt.
         if (OperationsUtil.GetCompareResult(currentList, this))
         {
            DialogResult = DialogResult.Cancel;
            Close();
         }
         else
         {
            using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
               if (dlg.ShowDialog() == DialogResult.OK)
               {
                  // Saving through the Save handler also shows its success or failure message and
                  // refreshes the snapshot before the form closes.
                  btnBackupSave_MouseClick(null, null);
                  Close();
               }
               else
               {
                  DialogResult = DialogResult.Cancel;
                  Close();
               }
            }
         }
      }


      private void btnKeyboard_Click(object sender, EventArgs e)
      {
         clsConfig.RunOSK(clsConfig.OSKType.Simple);
      }

      /// <summary>
      /// Save first writes every auto-backup option, then restarts the POPs service if timed backup
      /// is on, then shows either the success message (1000) or the failure message (5638).
      /// </summary>
      private void btnBackupSave_MouseClick(object sender, MouseEventArgs e)
      {
         if (SaveAutoBackupOptions(true))
         {
            if ((chkOnTimeBackup as PBCheckedButton).Checked)
            {
               // Runs on the thread pool so the service restart does not block the UI while the
               // confirmation dialog is shown.
               Task.Run(() =>
               {
                  clsUtil.RestartPOPsService();
               });
            }

            var sucdlg = new F_BAS_MESSAGE("", clsConfig.getmsg("1000"));
            sucdlg.ShowDialog();
         }
         else
         {
            var fdlg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"));
            fdlg.ShowDialog();
         }
      }

      /// <summary>
      /// On success the snapshot is retaken, so a later Close sees no pending changes.
      /// </summary>
      private Boolean SaveAutoBackupOptions(Boolean _message)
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
      /// Builds one batch of UPDATE statements and sends it in a single ExecuteQuery call; each
      /// flag is stored as "1" or "0" through ParseBooleanToString. Row 140 receives eight separate
      /// updates, one for the by-days flag and one per weekday.
      /// </summary>
      private bool LocalAutoSaveProcess()
      {
         StringBuilder sqlBuilder = new StringBuilder();

         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED3 = N'{(ParseBooleanToString((chkCloseBackup as PBCheckedButton).Checked))}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '138'");

         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED4 = N'{(ParseBooleanToString(rdoStartBackup.Checked))}', FILED5 = N'{(ParseBooleanToString((chkStartBackup as PBCheckedButton).Checked))}'  WHERE BASH_CODE = 'CF' AND BASD_CODE = '139'");

         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED10 = N'{(ParseBooleanToString(rdoDayBackup.Checked))}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'");

         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED11 = N'{(ParseBooleanToString((chkDay0 as PBCheckedButton).Checked))}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'");
         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED12 = N'{(ParseBooleanToString((chkDay1 as PBCheckedButton).Checked))}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'");
         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED13 = N'{(ParseBooleanToString((chkDay2 as PBCheckedButton).Checked))}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'");
         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED14 = N'{(ParseBooleanToString((chkDay3 as PBCheckedButton).Checked))}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'");
         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED15 = N'{(ParseBooleanToString((chkDay4 as PBCheckedButton).Checked))}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'");
         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED16 = N'{(ParseBooleanToString((chkDay5 as PBCheckedButton).Checked))}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'");
         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED17 = N'{(ParseBooleanToString((chkDay6 as PBCheckedButton).Checked))}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '140'");

         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED5 = N'{(ParseBooleanToString((chkOnTimeBackup as PBCheckedButton).Checked))}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '175'");
         // The picker value is stored with DateTime.ToString() in the current culture, the same
         // text SetBackupOptions later parses through dateTimePicker1.Text.
         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED6 = N'{(dateTimePicker1.Value.ToString())}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '175'");

         sqlBuilder.AppendLine($"UPDATE BAS_D SET FILED7 = N'{(dateTimePicker1.Value.ToString())}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '175'");

         if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlBuilder.ToString()))
         {
            return true;
         }

         return false;
      }


      /// <summary>
      /// The handler is async void, so every failure must be caught here; the catch logs it and
      /// shows message 5638. The finally block hides the wait dialog on every path.
      /// </summary>
      private async void btnManualBackup_MouseClick(object sender, MouseEventArgs e)
      {
         // If cloud backup is unavailable because it expired, the handler shows 8758 and opens the
         // contacts window; otherwise it shows 8751. Both paths stop before any backup is made.
         if (!DorteRel.Helper.Util.CanUseCloudBackup(out bool isExpired))
         {
            if (isExpired)
            {
               POPs.UTIL.PME_Common.ShowMessageDialog(8758);
               new NorsaBex.WPF_CONTACTS().Show();
            }
            else
            {
               POPs.UTIL.PME_Common.ShowMessageDialog(8751);
            }
            return;
         }


         if (!DorteRel.Initializer.GDriveManager.IsAuthorized())
         {
            POPs.UTIL.PME_Common.ShowMessageDialog(8751);
            return;
         }

         try
         {
            Program.fwait_progress.FN_Show("يتم الان اخذ نسخة احتياطية الى حساب قوقل درايف\n\nProcessing Database Backup (Drive)...");

            ZENMETOR.Util.SQLBackup _Backup = new ZENMETOR.Util.SQLBackup();

            string _filename = GetBackupFileName();
            // The .bak file is written to the common application data folder first, then uploaded
            // from there.
            string tmpPath = Path.Combine(Application.CommonAppDataPath, _filename);
            DBManager dBManager = cGlobal.GetDBManager("COMMON");

            SQLServerInfo _SQL_Info = new SQLServerInfo(clsUtil.readini("DB", "DBIP"), dBManager.ID, dBManager.DBName, dBManager.PW);

            // Runs before the database backup is taken.
            F_SET_BACKUP_N.BeforeBackupLogic();

            _Backup.BackupDatabase(_SQL_Info, tmpPath, "POPSR", enBackupLocation: true);

            // If the backup or the upload throws, the delete below is skipped and control goes
            // straight to the catch.
            await DorteRel.Initializer.GDriveManager.Upload(tmpPath);

            try
            {
               // Failure to remove the local copy is ignored, because the upload has already
               // succeeded.
               File.Delete(tmpPath);
            }
            catch
            {
            }

            POPs.UTIL.PME_Common.ShowMessageDialog(8772);

            isManualBackupSuccess = true;
         }
         catch (Exception ex)
         {
            clsUtil.writeerrlog(ex.ToString());
            var fdlg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"));
            fdlg.ShowDialog();
            isManualBackupSuccess = false;
         }
         finally
         {
            Program.fwait_progress.Hide();
         }
      }

      private string ParseBooleanToString(bool value)
      {
         if (value)
         {
            return "1";
         }

         return "0";
      }

      private string GetManualPath()
      {
         DBManager dBManager = cGlobal.GetDBManager("COMMON");

         // Uses the SelectQuery overload that returns a string, here FILED1 of the CF/141 row.
         return dBManager.SelectQuery("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '141'");
      }

      private string GetBackupFileName()
      {
         // Produces names such as PBBK_M_ followed by a 14-digit yyyyMMddHHmmss local timestamp
         // and .bak, so two backups in the same second get the same name.
         return $"PBBK_{"M"}_{DateTime.Now.ToString("yyyyMMddHHmmss")}.bak";
      }

      private void chkStartBackup_CheckedChanged(object sender, EventArgs e)
      {
         PBCheckedButton chkbtn = chkStartBackup as PBCheckedButton;
         if (!chkbtn.Checked)
         {
            // Unchecking start backup both clears and disables the two radios, so neither mode
            // stays selected.
            rdoStartBackup.Checked = rdoStartBackup.Enabled = false;
            rdoDayBackup.Checked = rdoDayBackup.Enabled = false;
         }
         else
         {
            rdoStartBackup.Enabled = true;
            rdoDayBackup.Enabled = true;

            // The condition is true unless both radios are checked. For example, with only
            // rdoDayBackup checked, rdoStartBackup is still set to true here.
            if (rdoStartBackup.Checked == false || rdoDayBackup.Checked == false)
            {
               rdoStartBackup.Checked = true;
            }
         }
      }

      /// <summary>
      /// txtMaxFileCount is read-only, so this dialog is the only way to edit the count in the
      /// form. The new value is saved to the database at once, without the Save button.
      /// </summary>
      private void btnFileCountSave_MouseClick(object sender, MouseEventArgs e)
      {
         using (F_BAS_QTY countDialog = new F_BAS_QTY("Max File Count", BASQTY.QTY))
         {
            if (countDialog.ShowDialog() == DialogResult.OK)
            {
               // A result below 1, such as 0 or -3, is replaced with the default of 10.
               if (Convert.ToInt32(countDialog.Result.Trim()) < 1)
               {
                  txtMaxFileCount.Text = "10";
               }
               else
               {
                  txtMaxFileCount.Text = countDialog.Result.Trim();
               }

               bool isSuccess = false;

               isSuccess = LocalFileCountSaveProcess();

               if (!isSuccess)
               {
                  using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                  {
                     dlg.ShowDialog();
                  }
               }
            }
         }
      }

      private bool LocalFileCountSaveProcess()
      {
         StringBuilder sqlBuilder = new StringBuilder();

         sqlBuilder.AppendLine("UPDATE BAS_D");
         // Single quotes are doubled so the text stays inside the N'' literal.
         sqlBuilder.AppendLine($"SET FILED19 = N'{(txtMaxFileCount.Text.Trim().Replace("'", "''"))}'");
         sqlBuilder.AppendLine("WHERE BASH_CODE = 'CF' ");
         sqlBuilder.AppendLine("  AND BASD_CODE = '141'");

         if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlBuilder.ToString()))
         {
            return true;
         }

         return false;
      }

      private void txtMaxFileCount_TextChanged(object sender, EventArgs e)
      {
         // Any blank or whitespace-only text is reset to 10. That assignment raises TextChanged
         // again, but the text is then non-empty, so it stops there.
         if (String.IsNullOrEmpty(txtMaxFileCount.Text.Trim()))
         {
            txtMaxFileCount.Text = "10";

         }
      }

      private void chkOnTimeBackup_CheckedChanged(object sender, EventArgs e)
      {

         PBCheckedButton chkbtn = chkOnTimeBackup as PBCheckedButton;
         if (!chkbtn.Checked)
         {

            dateTimePicker1.Enabled = false;
         }
         else
         {
            dateTimePicker1.Enabled = true;
         }
      }

      /// <summary>
      /// Toggles the Drive link. When already authorized, it asks for confirmation, disconnects and
      /// stores FILED3 = 0. Otherwise it authorizes, shows 8771, stores FILED3 = 1 and configures
      /// Drive. Errors are only logged.
      /// </summary>
      private async void btnConnect_Click(object sender, EventArgs e)
      {
         try
         {
            if (DorteRel.Initializer.GDriveManager.IsAuthorized())
            {
               if (!POPs.UTIL.PME_Common.ShowAreYouSureDialog())
               {
                  return;
               }
               DorteRel.Initializer.GDriveManager.Disconnect();

               clsDBProcess.DBExec("UPDATE BAS_D SET FILED3 = N'0' WHERE BASH_CODE = 'CF' AND BASD_CODE = '141'");

            }
            else
            {
               await DorteRel.Initializer.GDriveManager.Authorize();


               POPs.UTIL.PME_Common.ShowMessageDialog(8771);

               clsDBProcess.DBExec("UPDATE BAS_D SET FILED3 = N'1' WHERE BASH_CODE = 'CF' AND BASD_CODE = '141'");

               await DorteRel.Helper.GDriveHelper.ConfigureGDriveAsync();

            }
         }
         catch (Exception ex)
         {
            clsUtil.writeerrlog(ex.ToString());
         }

         // Runs whether or not the calls above failed, so the label and FILED3 end up reflecting
         // the actual authorization state.
         DetermineConnectionLabelStatus();

      }

      /// <summary>
      /// Keeps FILED3 of row 141, the status label and the Connect/Disconnect caption in step with
      /// GDriveManager.IsAuthorized(); Tag is set to the message ID of the caption shown.
      /// </summary>
      private void DetermineConnectionLabelStatus()
      {
         if (DorteRel.Initializer.GDriveManager.IsAuthorized())
         {
            StringBuilder sqlBuilder = new StringBuilder();

            sqlBuilder.AppendLine("UPDATE BAS_D SET FILED3 = '1' WHERE BASH_CODE = 'CF' AND BASD_CODE = '141'");

            clsDBProcess.DBExec(sqlBuilder.ToString());

            lblGoogleDriveState.Text = clsConfig.getmsg("8747"); 
            lblGoogleDriveState.ForeColor = Color.Green;
            btnConnect.Text = clsConfig.getmsg("8746");
            btnConnect.Tag = "8746";
         }
         else
         {
            StringBuilder sqlBuilder = new StringBuilder();

            sqlBuilder.AppendLine("UPDATE BAS_D SET FILED3 = '0' WHERE BASH_CODE = 'CF' AND BASD_CODE = '141'");

            clsDBProcess.DBExec(sqlBuilder.ToString());
            lblGoogleDriveState.Text = clsConfig.getmsg("8744");
            lblGoogleDriveState.ForeColor = Color.Empty;
            btnConnect.Text = clsConfig.getmsg("8745");
            btnConnect.Tag = "8745";
         }
      }
   }
}
