/*
 * Lists zipped backups stored on Google Drive, lets the user filter them by backup kind and sort
 * them by name or date, and downloads the chosen one for a restore. On load the archives are
 * fetched once into allDriveFiles. LoadBackupFileList then splits them into groups keyed by the
 * kind letter after "PBBK_", and DrawFileList picks a group from the checked radio button, orders
 * it by the current sort flags and fills the grid. The filter, sort, search and default handlers
 * only change flags or the checked button and then regroup or redraw, so LoadBackupFileList must
 * run before any DrawFileList call. A restore checks the backup date against the stored transfer
 * date, asks for confirmation, downloads the file and hands its path to the caller through
 * BackupPath.
 */
namespace POPs.OPERATING.Settings
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using ZENMETOR.Util;
	using POPs.UTIL;
	using DorteRel;
	using NorsaBex.Helper;
	using Models.CSharp;
	using RENRAVEL.Utils.SQLBackup;
	using System.Diagnostics.Eventing.Reader;
	using GoogleDriveAPI.Models;
	using System.Collections.Generic;

	public class F_SET_RESTORE_Drive_N : POSForm 
	{
		/// <summary>
		/// Groups keyed by kind letter. SortedList keeps the keys in alphabetical order (C, D, I,
		/// K, M, S, U, W), which is the order "All" joins them before sorting. Each
		/// LoadBackupFileList call replaces this object.
		/// </summary>
		private SortedList<string, List<GoogleDriveFile>> slstBackupFiles;
		private SortedList<string, string> lstBackupFilePath;

		/// <summary>
		/// The raw Drive listing. It is fetched only in the Load handler, and search and default
		/// reloads regroup this list without asking Drive again.
		/// </summary>
		private List<GoogleDriveFile> allDriveFiles = new List<GoogleDriveFile>();
		string BKPath = "";
		bool isSearch = false;
		/// <summary>
		/// Null means no name sort. True sorts names A to Z and false sorts them Z to A.
		/// </summary>
		bool? isAscending = null;
		/// <summary>
		/// The date direction, which DrawFileList uses only while isAscending is null.
		/// </summary>
		bool isDateAscending = false;
		string clientSecretPath = "";
		static bool isSuccess = false;
		/// <summary>
		/// This is evaluated when the form is constructed, and it is null when GetInfo returns
		/// null.
		/// </summary>
		string key = ActiviationHelper.GetInfo(true)?.Product_Key;

		public F_SET_RESTORE_Drive_N()
		{
			this.InitializeComponent();

			progressBar1.Visible = false;

		}

		private void F_SET_RESTORE_Drive_N_Load(object sender, EventArgs e)
		{

			try
			{
				// GetBackupFiles is a synchronous call on the UI thread, so the wait dialog is
				// shown before it and stays up until the finally block.
				PME_Common.ShowPleaseWait(null);
				// When the drive holds no "PBBK_" archives, empty groups are built and the method
				// returns here. The finally block still hides the wait dialog, but the sort button
				// captions are never set.
				allDriveFiles = this.GetBackupFiles("PBBK_");
				if (allDriveFiles.Count == 0)
				{
					LoadBackupFileList();
					return;
				}

				LoadBackupFileList();

			}
			catch (Exception ex)
			{
				// On failure the list is reset to empty and regrouped, so slstBackupFiles exists
				// when DrawFileList runs after the finally block.
				PME_Common.ShowErrorOccurredDialog();
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
				allDriveFiles = new List<GoogleDriveFile>();
				LoadBackupFileList();

			}
			finally
			{
				PME_Common.HidePleaseWait();

			}
			try
			{
				// This runs only after one of the paths above has built slstBackupFiles.
				DrawFileList();

				btnSort.Text = clsConfig.getmsg("2415");
				// The date sort starts descending (newest first) to match isDateAscending being
				// false.
				btnDate.Text = clsConfig.getmsg("1919") + " ▼";
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// This joins the short day name and the general date-time text. A null date gives just ",
		/// ".
		/// </summary>
		string getDate(DateTime? date)
		{
			return date?.ToString("ddd") + ", " + date?.ToString("G");
		}

		private void DrawFileList()
		{
			// Row 0 is the fixed header row, so a count of 1 clears only the data rows.
			this.grdList.Rows.Count = 1;
			List<GoogleDriveFile> lstBackupFilesToPrint = null;
			if (rdoAll.Checked)
			{
				// "All" flattens every kind group in key order. The sort below then sets the final
				// row order.
				lstBackupFilesToPrint = slstBackupFiles.Values.SelectMany(x => x).ToList();
			}
			else
			if (rdoCBackup.Checked)
			{
				if (slstBackupFiles.ContainsKey("C"))
				{
					lstBackupFilesToPrint = slstBackupFiles["C"];
				}
			}
			else
			if (rdoSBackup.Checked)
			{
				if (slstBackupFiles.ContainsKey("S"))
				{
					lstBackupFilesToPrint = slstBackupFiles["S"];
				}
			}
			else
			if (rdoDBackup.Checked)
			{
				if (slstBackupFiles.ContainsKey("D"))
				{
					lstBackupFilesToPrint = slstBackupFiles["D"];
				}
			}
			else
			if (rdoMBackup.Checked)
			{
				if (slstBackupFiles.ContainsKey("M"))
				{
					lstBackupFilesToPrint = slstBackupFiles["M"];
				}
			}
			else
			{
				// This branch is reached when none of the radio buttons above is checked, and it
				// shows instant backups. The W, K and U groups appear only under "All".
				if (slstBackupFiles.ContainsKey("I"))
				{
					lstBackupFilesToPrint = slstBackupFiles["I"];
				}
			}

			#region Sort by name
			// A name sort wins over a date sort while isAscending is set. btnDateSort clears it so
			// the date order takes effect again.
			if (isAscending != null)
			{
				if (isAscending.Value == true)
				{
					lstBackupFilesToPrint = lstBackupFilesToPrint.OrderBy(x => x.Name).ToList();
				}
				else
				{
					lstBackupFilesToPrint = lstBackupFilesToPrint.OrderByDescending(x => x.Name).ToList();
				}
			}
			#endregion
			#region Sort By date
			else if (isDateAscending)
			{
				// The date comes from the name first, then from the Drive modified time. Files
				// with neither are sorted as if made now.
				lstBackupFilesToPrint = lstBackupFilesToPrint.OrderBy(x => getDateTime(x.Name) ?? x.LastModified ?? DateTime.Now).ToList();

			}
			else
			{
				lstBackupFilesToPrint = lstBackupFilesToPrint.OrderByDescending(x => getDateTime(x.Name) ?? x.LastModified ?? DateTime.Now).ToList();

			}
			#endregion


			this.grdList.Rows.Count = 1;

			foreach (GoogleDriveFile driveFile in lstBackupFilesToPrint)
			{
				// Rows.Add appends after the header, so the new row is always the last one. That
				// is why UserData is set through Rows.Count - 1.
				C1.Win.C1FlexGrid.Row rF = this.grdList.Rows.Add();
				rF[0] = driveFile.Name;
				// If the name carries no parsable timestamp, getDate returns null and the Drive
				// modified time is shown instead.
				rF[1] = getDate(driveFile.Name) ?? driveFile.LastModified.ToString() ?? "";
				// The Drive file object is kept on the row so the restore step can download it
				// without looking it up again.
				this.grdList.Rows[this.grdList.Rows.Count - 1].UserData = driveFile;

			}

		}


		/// <summary>
		/// This returns display text in the current culture, and btnRestore parses it back with
		/// Convert.ToDateTime in the same culture. Both conversions must agree for the
		/// transfer-date check to work.
		/// </summary>
		private string getDate(string name)
		{
			try
			{
				string date = string.Empty;
				string time = string.Empty;
				// Names follow "PBBK_" + kind letter + "_" + yyyyMMddHHmmss, so the timestamp
				// starts at index 7. A name ending "_20240115093000" gives "2024/01/15" and
				// "09:30:00". A shorter or unparsable name throws, and null is returned.
				date = name.Substring(7, 4) + "/" + name.Substring(11, 2) + "/" + name.Substring(13, 2);
				time = name.Substring(15, 2) + ":" + name.Substring(17, 2) + ":" + name.Substring(19, 2);
				return Convert.ToDateTime(date).ToString("ddd") + ", " + Convert.ToDateTime(date + " " + time).ToString("G");
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// This returns midnight of the date in the name, or null when the name is too short or
		/// does not parse.
		/// </summary>
		private DateTime? getDateTime(string name)
		{
			try
			{
				string date = string.Empty;
				string time = string.Empty;
				// Only the date part is parsed, so backups from the same day tie when sorted. A
				// tie keeps the order the Drive listing returned, because OrderBy is stable.
				date = name.Substring(7, 4) + "/" + name.Substring(11, 2) + "/" + name.Substring(13, 2);
				return Convert.ToDateTime(date);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Refreshes the backpfile list
		/// </summary>
		private void LoadBackupFileList()
		{
			// A fresh list is built on each call. Add throws on a duplicate key, so the groups
			// could not be added again to the old list.
			this.slstBackupFiles = new SortedList<string, List<GoogleDriveFile>>();

			DataTable dbdata = new DataTable();

			// A search rebuilds the same groups as the default path, then clears isSearch so the
			// next reload is a plain one.
			if (isSearch)
			{
				// With nothing fetched, the empty group list is drawn and the method returns
				// before any groups are added.
				if (allDriveFiles.Count == 0)
				{
					isSearch = false;
					DrawFileList();
					return;
				}
				this.slstBackupFiles.Add("W", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_W_")).ToList());
				this.slstBackupFiles.Add("C", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_C_")).ToList());
				this.slstBackupFiles.Add("S", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_S_")).ToList());
				this.slstBackupFiles.Add("D", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_D_")).ToList());
				this.slstBackupFiles.Add("M", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_M_")).ToList());
				this.slstBackupFiles.Add("K", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_K_")).ToList());
				this.slstBackupFiles.Add("U", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_U_")).ToList());
				this.slstBackupFiles.Add("I", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_I_")).ToList());
				isSearch = false;
				return;
			}

			// Each group matches the exact prefix "PBBK_X_". A name with any other letter after
			// "PBBK_" falls into no group and is never drawn, not even under "All".
			this.slstBackupFiles.Add("W", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_W_")).ToList());
			this.slstBackupFiles.Add("C", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_C_")).ToList());
			this.slstBackupFiles.Add("S", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_S_")).ToList());
			this.slstBackupFiles.Add("D", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_D_")).ToList());
			this.slstBackupFiles.Add("M", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_M_")).ToList());
			this.slstBackupFiles.Add("K", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_K_")).ToList());
			this.slstBackupFiles.Add("U", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_U_")).ToList());
			this.slstBackupFiles.Add("I", allDriveFiles.Where(x => x.Name.StartsWith("PBBK_I_")).ToList());

		}

		/// <summary>
		/// The filter and MIME type are passed straight to the Drive manager, and the call returns
		/// the matching files as a list.
		/// </summary>
		private List<GoogleDriveFile> GetBackupFiles(string filter)
		{
			// Only zip archives whose names match the filter are listed.
			return Initializer.GDriveManager.GetDriveFiles(filter, "application/x-zip-compressed", null);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// CheckedChanged also fires on the button losing its check. The Checked test means each
		/// switch redraws only once, for the newly checked button.
		/// </summary>
		private void rdoAll_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdoAll.Checked)
			{
				DrawFileList();
			}
		}

		private void rdoCBackup_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdoCBackup.Checked)
			{
				DrawFileList();
			}
		}

		private void rdoSBackup_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdoSBackup.Checked)
			{
				DrawFileList();
			}
		}

		private void rdoDBackup_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdoDBackup.Checked)
			{
				DrawFileList();
			}
		}


		private void rdoMBackup_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdoMBackup.Checked)
			{
				DrawFileList();
			}
		}

		/// <summary>
		/// The transfer-date check and the confirmation run before the await. Only the download
		/// itself is awaited, while the wait form is shown.
		/// </summary>
		private async void btnRestore_MouseClickAsync(object sender, MouseEventArgs e)
		{
			// Row 0 is the header, so anything below 1 means no backup is selected.
			if (this.grdList.Row < 1)
			{
				return;
			}

			#region Previous Transfer Date
			// EFFECTEDDATE holds the date of the last data transfer for this POS. Single quotes in
			// the POS id are doubled so the value stays a valid SQL string literal.
			string prevTransferDateString = cGlobal.GetDBManager("COMMON").SelectQuery("SELECT EFFECTEDDATE FROM POS WHERE POS_ID = '" + (clsUtil.getposid() ?? "").Replace("'", "''") + "'");
			// This reads back the text written to column 1 in DrawFileList, so that column must
			// stay in a format Convert.ToDateTime can parse.
			DateTime transferCompleteDate = Convert.ToDateTime(grdList.Rows[grdList.Row][1]);

			// With no stored transfer date, the value is set one day after the backup. That makes
			// the comparison below true, so the warning is always shown.
			DateTime prevTransferdatetime = prevTransferDateString == string.Empty ? transferCompleteDate.AddDays(1) : Convert.ToDateTime(prevTransferDateString);
			// Example: the selected row shows 15 Jan 2024 09:30 and EFFECTEDDATE holds 16 Jan
			// 2024. The later transfer date raises the red warning, and any result other than OK
			// ends the restore.
			if (prevTransferdatetime > transferCompleteDate)
			{
				using (var f = new F_BAS_MESSAGE("Restore", clsConfig.getmsg("5983"), clsConfig.getmsg("5759"), clsConfig.getmsg("1100"), Color.Red))
				{
					f.ShowDialog();

					if (f.DialogResult != DialogResult.OK)
					{
						return;
					}
				}
			}
			#endregion


			// The prompt is built from three message texts. The first is followed by a blank line,
			// then the second in brackets, then the third.
			String str = string.Format("{0}" + Environment.NewLine + Environment.NewLine, clsConfig.getmsg("5820"));
			str += string.Format("[{0}] ", clsConfig.getmsg("5821"));
			str += string.Format("{0}", clsConfig.getmsg("5822"));


			using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("Restore", str, MsgBtn.YESNO))
			{
				// The download starts only when this dialog returns OK. Any other result leaves
				// the form open with BackupPath unchanged.
				if (frm.ShowDialog() == DialogResult.OK)
				{
					try
					{


						// This is the GoogleDriveFile that DrawFileList stored on the selected
						// row.
						var df = this.grdList.Rows[this.grdList.Row].UserData as GoogleDriveFile;
						// The temporary folder sits under the user's roaming application data.
						// CreateDirectory does nothing if it already exists.
						string downloadFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\POPs Restaurant\Google Drive" + "\\" + "Tmp";

						Directory.CreateDirectory(downloadFolder);

						Program.fwait.FN_Show("Downloading Backup (Drive)...", new Font("Tahoma", 14.75f, FontStyle.Bold));
						// BackupPath is set before DialogResult. Setting DialogResult closes the
						// modal form, and the caller then reads the downloaded file's path.
						BackupPath = await Initializer.GDriveManager.DownLoad(df.Name, df.Id, downloadFolder, df.Type);
						this.DialogResult = System.Windows.Forms.DialogResult.OK;
					}
					catch (Exception ex)
					{
						clsUtil.writeerrlog(ex.ToString(), true);
						// On a failed download neither BackupPath nor DialogResult is set, so the
						// form stays open and the user can pick again.
						PME_Common.ShowDataProcessErrorDialog();
					}
					finally
					{
						// The wait form is hidden whether the download completed or threw.
						Program.fwait.Hide();

					}

				}
			}
		}

		/// <summary>
		/// This is set only after a successful download and stays null otherwise. The caller should
		/// read it only when the dialog result is OK.
		/// </summary>
		public string BackupPath { get; private set; }


		private void btnSort_Click(object sender, EventArgs e)
		{
			// The first click after no name sort sorts descending. Later clicks alternate between
			// descending and ascending.
			if (isAscending == null || isAscending.Value == true)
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


		private void btnSearch_MouseClick(object sender, MouseEventArgs e)
		{
			// This flag sends LoadBackupFileList down its search branch, and that branch clears
			// the flag itself.
			this.isSearch = true;
			LoadBackupFileList();
			DrawFileList();
		}


		private void btnUp_MouseClick(object sender, MouseEventArgs e)
		{
			// This scrolls three rows per click. The grid has its scroll bars turned off, so these
			// buttons are the only way to scroll.
			this.grdList.TopRow = grdList.TopRow - 3;
		}

		private void btnDown_MouseClick(object sender, MouseEventArgs e)
		{
			// This scrolls down three rows, mirroring btnUp.
			this.grdList.TopRow = grdList.TopRow + 3;
		}

		/// <summary>
		/// This regroups the fetched list on the plain path. The checked radio button and the sort
		/// flags are left as they are, so the redraw keeps the current filter and order.
		/// </summary>
		private void btnDefault_MouseClick(object sender, MouseEventArgs e)
		{
			this.isSearch = false;
			LoadBackupFileList();
			DrawFileList();
		}


		/// <summary>
		/// This writes a SQL Server backup to a .bak file in the common application data folder. It
		/// connects with the DBIP address from the DB section of the ini file and with the login
		/// and database name of the COMMON manager. It returns true with the file path on success.
		/// </summary>
		private bool InstantBackup(out string backupFilePath)
		{
			backupFilePath = string.Empty;
			ZENMETOR.Util.SQLBackup backup = new ZENMETOR.Util.SQLBackup();
			var isCustomPath = clsConfig.codevals("CF137", 1).ToBool();
			// The instant backup name uses the same prefix and timestamp layout that getDate and
			// getDateTime parse, so it sorts and displays like the other backups.
			string programName = "PBBK_I_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak";
			// The timestamp in the name has second resolution. Two backups made in the same second
			// would get the same path.
			string path = Path.Combine(Application.CommonAppDataPath, programName);
			// CF141 defaults to 10 when empty. A value that is not a number makes Convert.ToInt32
			// throw before the try block.
			int noOfDays = String.IsNullOrEmpty(clsConfig.codevals("CF141", 20)) ? 10 : Convert.ToInt32(clsConfig.codevals("CF141", 20));
			DBManager dBManager = cGlobal.GetDBManager("COMMON");
			RENRAVEL.Utils.SQLBackup.SQLServerInfo sqlServ = new RENRAVEL.Utils.SQLBackup.SQLServerInfo(clsUtil.readini("DB", "DBIP"), dBManager.ID, dBManager.DBName, dBManager.PW);
			try
			{
				backup.BackupDatabase(sqlServ, path, "POPSR", true);
				backupFilePath = path;
				return true;
			}
			catch (Exception)
			{
				// A failed backup is reported only through the false return value, and
				// backupFilePath stays empty.
				return false;
			}
		}

		private void rdoIBackup_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void btnDateSort(object sender, EventArgs e)
		{
			// Each click flips the date direction and cancels any name sort.
			isDateAscending = !isDateAscending;
			isAscending = null;
			if (isDateAscending)
			{
				btnDate.Text = clsConfig.getmsg("1919") + " ▼";
			}
			else
			{
				btnDate.Text = clsConfig.getmsg("1919") + " ▲";
			}

			DrawFileList();
		}

		private System.ComponentModel.IContainer components = null;
		private POSLabel label1;
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private POSPanel pnlCenter;
		private System.Windows.Forms.ProgressBar progressBar1;
		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoSBackup;
		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDBackup;
		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoCBackup;
		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoMBackup;
		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoAll;
		private POSGrid grdList;
		private System.Windows.Forms.Button btnSort;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRestore;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
		private System.Windows.Forms.Button btnDate;

		/// <summary>
		/// InitializeComponent never assigns components, so it stays null here and only the base
		/// disposal runs.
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
		/// The grid starts with only its header row, and rdoAll starts checked. rdoAll is checked
		/// before its CheckedChanged handler is attached, so no redraw is attempted before the Load
		/// handler has built the groups.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_RESTORE_Drive_N));
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.label1 = new POSLabel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.pnlCenter = new POSPanel();
			this.btnDate = new System.Windows.Forms.Button();
			this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnRestore = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.btnSort = new System.Windows.Forms.Button();
			this.grdList = new POSGrid();
			this.rdoAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.rdoMBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.rdoSBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.rdoDBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.rdoCBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Export = false;
			this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.IsFlexible = false;
			this.label1.Location = new System.Drawing.Point(12, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(416, 39);
			this.label1.TabIndex = 439;
			this.label1.Tag = "5750";
			this.label1.Text = "Backup Restore";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(735, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(60, 42);
			this.btnClose.TabIndex = 438;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.btnDate);
			this.pnlCenter.Controls.Add(this.btnUp);
			this.pnlCenter.Controls.Add(this.btnDown);
			this.pnlCenter.Controls.Add(this.btnRestore);
			this.pnlCenter.Controls.Add(this.progressBar1);
			this.pnlCenter.Controls.Add(this.btnSort);
			this.pnlCenter.Controls.Add(this.grdList);
			this.pnlCenter.Controls.Add(this.rdoAll);
			this.pnlCenter.Controls.Add(this.rdoMBackup);
			this.pnlCenter.Controls.Add(this.rdoSBackup);
			this.pnlCenter.Controls.Add(this.rdoDBackup);
			this.pnlCenter.Controls.Add(this.rdoCBackup);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(7, 45);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(787, 548);
			this.pnlCenter.TabIndex = 436;
			this.pnlCenter.WidthPercent = 0;
			// 
			// btnDate
			// 
			this.btnDate.BackColor = System.Drawing.Color.Transparent;
			this.btnDate.FlatAppearance.BorderSize = 0;
			this.btnDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDate.ForeColor = System.Drawing.Color.Navy;
			this.btnDate.Location = new System.Drawing.Point(319, 136);
			this.btnDate.Name = "btnDate";
			this.btnDate.Size = new System.Drawing.Size(328, 36);
			this.btnDate.TabIndex = 20026;
			this.btnDate.Tag = "1919";
			this.btnDate.UseVisualStyleBackColor = false;
			this.btnDate.Click += new System.EventHandler(this.btnDateSort);
			// 
			// btnUp
			// 
			this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUp.BackColor = System.Drawing.Color.Transparent;
			this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
			this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnUp.DisableForeColor = System.Drawing.Color.White;
			this.btnUp.DisableImage = NResource.btnUp_off_116x58;
			this.btnUp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnUp.LanguageID = "";
			this.btnUp.Location = new System.Drawing.Point(663, 135);
			this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(116, 58);
			this.btnUp.TabIndex = 20025;
			this.btnUp.TabStop = false;
			this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
			// 
			// btnDown
			// 
			this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
			this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnDown.DisableForeColor = System.Drawing.Color.White;
			this.btnDown.DisableImage = NResource.btnDown_off_116x58;
			this.btnDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnDown.LanguageID = "";
			this.btnDown.Location = new System.Drawing.Point(663, 199);
			this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
			this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(116, 58);
			this.btnDown.TabIndex = 20024;
			this.btnDown.TabStop = false;
			this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
			// 
			// btnRestore
			// 
			this.btnRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRestore.BackColor = System.Drawing.Color.Transparent;
			this.btnRestore.BackgroundImage = NResource._1btnON_116x58;
			this.btnRestore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRestore.DisableForeColor = System.Drawing.Color.White;
			this.btnRestore.DisableImage = NResource._1btnOFF_116x58;
			this.btnRestore.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnRestore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnRestore.LanguageID = "5759";
			this.btnRestore.Location = new System.Drawing.Point(663, 474);
			this.btnRestore.MouseDownForeColor = System.Drawing.Color.White;
			this.btnRestore.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Size = new System.Drawing.Size(116, 58);
			this.btnRestore.TabIndex = 20022;
			this.btnRestore.Text = "Restore";
			this.btnRestore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnRestore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRestore_MouseClickAsync);
			// 
			// progressBar1
			// 
			this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar1.Location = new System.Drawing.Point(477, 67);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(265, 13);
			this.progressBar1.TabIndex = 415;
			// 
			// btnSort
			// 
			this.btnSort.BackColor = System.Drawing.Color.Transparent;
			this.btnSort.FlatAppearance.BorderSize = 0;
			this.btnSort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSort.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSort.ForeColor = System.Drawing.Color.Navy;
			this.btnSort.Location = new System.Drawing.Point(18, 136);
			this.btnSort.Name = "btnSort";
			this.btnSort.Size = new System.Drawing.Size(300, 36);
			this.btnSort.TabIndex = 422;
			this.btnSort.Tag = "2415";
			this.btnSort.UseVisualStyleBackColor = false;
			this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
			// 
			// grdList
			// 
			this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdList.BackColor = System.Drawing.Color.White;
			this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdList.BRightSearch = true;
			this.grdList.CausesValidation = false;
			this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
			this.grdList.Export = false;
			this.grdList.ExtendLastCol = true;
			this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdList.IncludeFilter = false;
			this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdList.Location = new System.Drawing.Point(17, 135);
			this.grdList.Name = "grdList";
			this.grdList.RowNumber = 0;
			this.grdList.Rows.Count = 1;
			this.grdList.Rows.DefaultSize = 23;
			this.grdList.Rows.MinSize = 36;
			this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdList.SheetName = null;
			this.grdList.ShowSort = false;
			this.grdList.Size = new System.Drawing.Size(631, 397);
			this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
			this.grdList.TabIndex = 420;
			this.grdList.Tag = "2415|1774";
			this.grdList.TagEx = null;
			this.grdList.Tree.Column = 0;
			this.grdList.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;
			this.grdList.UseAutoSizeCol = false;
			this.grdList.UserData2 = null;
			this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdList.WidthPercent = 0;
			// 
			// rdoAll
			// 
			this.rdoAll.BackColor = System.Drawing.Color.Transparent;
			this.rdoAll.Checked = true;
			this.rdoAll.CheckedBackgroundImage = null;
			this.rdoAll.CheckedForeColor = System.Drawing.Color.Navy;
			this.rdoAll.CheckedIcon = NResource.Radio_on;
			this.rdoAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoAll.ForeColor = System.Drawing.Color.Navy;
			this.rdoAll.Icon = NResource.Radio_off;
			this.rdoAll.LanguageID = "1613";
			this.rdoAll.Location = new System.Drawing.Point(18, 17);
			this.rdoAll.Name = "rdoAll";
			this.rdoAll.Size = new System.Drawing.Size(245, 28);
			this.rdoAll.TabIndex = 419;
			this.rdoAll.TabStop = true;
			this.rdoAll.Tag = "";
			this.rdoAll.Text = "All";
			this.rdoAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.rdoAll.UseVisualStyleBackColor = false;
			this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoAll_CheckedChanged);
			// 
			// rdoMBackup
			// 
			this.rdoMBackup.BackColor = System.Drawing.Color.Transparent;
			this.rdoMBackup.CheckedBackgroundImage = null;
			this.rdoMBackup.CheckedForeColor = System.Drawing.Color.Navy;
			this.rdoMBackup.CheckedIcon = NResource.Radio_on;
			this.rdoMBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoMBackup.ForeColor = System.Drawing.Color.Navy;
			this.rdoMBackup.Icon = NResource.Radio_off;
			this.rdoMBackup.LanguageID = "5747";
			this.rdoMBackup.Location = new System.Drawing.Point(306, 52);
			this.rdoMBackup.Name = "rdoMBackup";
			this.rdoMBackup.Size = new System.Drawing.Size(142, 28);
			this.rdoMBackup.TabIndex = 411;
			this.rdoMBackup.Tag = "";
			this.rdoMBackup.Text = "Manual Backup";
			this.rdoMBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoMBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.rdoMBackup.UseVisualStyleBackColor = false;
			this.rdoMBackup.CheckedChanged += new System.EventHandler(this.rdoMBackup_CheckedChanged);
			// 
			// rdoSBackup
			// 
			this.rdoSBackup.BackColor = System.Drawing.Color.Transparent;
			this.rdoSBackup.CheckedBackgroundImage = null;
			this.rdoSBackup.CheckedForeColor = System.Drawing.Color.Navy;
			this.rdoSBackup.CheckedIcon = NResource.Radio_on;
			this.rdoSBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoSBackup.ForeColor = System.Drawing.Color.Navy;
			this.rdoSBackup.Icon = NResource.Radio_off;
			this.rdoSBackup.LanguageID = "5744";
			this.rdoSBackup.Location = new System.Drawing.Point(18, 52);
			this.rdoSBackup.Name = "rdoSBackup";
			this.rdoSBackup.Size = new System.Drawing.Size(282, 28);
			this.rdoSBackup.TabIndex = 409;
			this.rdoSBackup.Tag = "";
			this.rdoSBackup.Text = "Backup when POPs Program starts";
			this.rdoSBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoSBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.rdoSBackup.UseVisualStyleBackColor = false;
			this.rdoSBackup.CheckedChanged += new System.EventHandler(this.rdoSBackup_CheckedChanged);
			// 
			// rdoDBackup
			// 
			this.rdoDBackup.BackColor = System.Drawing.Color.Transparent;
			this.rdoDBackup.CheckedBackgroundImage = null;
			this.rdoDBackup.CheckedForeColor = System.Drawing.Color.Navy;
			this.rdoDBackup.CheckedIcon = NResource.Radio_on;
			this.rdoDBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoDBackup.ForeColor = System.Drawing.Color.Navy;
			this.rdoDBackup.Icon = NResource.Radio_off;
			this.rdoDBackup.LanguageID = "5743";
			this.rdoDBackup.Location = new System.Drawing.Point(306, 18);
			this.rdoDBackup.Name = "rdoDBackup";
			this.rdoDBackup.Size = new System.Drawing.Size(142, 28);
			this.rdoDBackup.TabIndex = 410;
			this.rdoDBackup.Tag = "";
			this.rdoDBackup.Text = "Backup by Day";
			this.rdoDBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoDBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.rdoDBackup.UseVisualStyleBackColor = false;
			this.rdoDBackup.CheckedChanged += new System.EventHandler(this.rdoDBackup_CheckedChanged);
			// 
			// rdoCBackup
			// 
			this.rdoCBackup.BackColor = System.Drawing.Color.Transparent;
			this.rdoCBackup.CheckedBackgroundImage = null;
			this.rdoCBackup.CheckedForeColor = System.Drawing.Color.Navy;
			this.rdoCBackup.CheckedIcon = NResource.Radio_on;
			this.rdoCBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoCBackup.ForeColor = System.Drawing.Color.Navy;
			this.rdoCBackup.Icon = NResource.Radio_off;
			this.rdoCBackup.LanguageID = "5745";
			this.rdoCBackup.Location = new System.Drawing.Point(18, 86);
			this.rdoCBackup.Name = "rdoCBackup";
			this.rdoCBackup.Size = new System.Drawing.Size(282, 28);
			this.rdoCBackup.TabIndex = 408;
			this.rdoCBackup.Tag = "";
			this.rdoCBackup.Text = "Backup when POPs Program exits";
			this.rdoCBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoCBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.rdoCBackup.UseVisualStyleBackColor = false;
			this.rdoCBackup.CheckedChanged += new System.EventHandler(this.rdoCBackup_CheckedChanged);
			// 
			// F_SET_RESTORE_Drive_N
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.pnlCenter);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "F_SET_RESTORE_Drive_N";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.F_SET_RESTORE_Drive_N_Load);
			this.pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
