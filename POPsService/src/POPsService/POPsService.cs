/*
 * Windows service host that checks the activation key and then starts a series of independent
 * subsystems: order init, the communication center with SignalR, MQTT and the OWIN web API, the
 * SDC tool, backup scheduling, the menu listener, the Emaar and ETourism processors, Deliverect
 * timers, e-invoice sync, a self-restart timer and a SignalR watchdog. Startup runs on a
 * background task, so OnStart returns at once. Each step is wrapped on its own, so a failure is
 * logged and the later steps still run. Stop, shutdown and session end all go through Disconnnect.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Threading.Tasks;

using Microsoft.Owin.Hosting;

using DorteRel.Helper;
using static DorteRel.Initializer;
using DorteRel.Pipe.WebApps;

using RenneRix;

namespace POPsService
{
	public class POPsService : ServiceBase
	{
		private const string SERVICE_NAME = nameof(POPsService);
		/// <summary>
		/// Output of the self-restart command is appended here; resycleTimer_Elapsed deletes the
		/// file once it passes 10000 bytes.
		/// </summary>
		private readonly string serviceResycleLog = Path.Combine(ZENMETOR.Util.clsUtil.m_logpath, "POPsServiceResycle_log.txt");
		/// <summary>
		/// One-shot backup timer that OnTimedEvent restarts in its finally block, so ticks never
		/// overlap.
		/// </summary>
		private static System.Timers.Timer timer;
		/// <summary>
		/// Time of day for the local backup and the Drive backup, reread from CF175 on every tick;
		/// null when the value does not parse.
		/// </summary>
		DateTime? time;
		DateTime? timeDrive;
		/// <summary>
		/// Backup enable flags, read once in RunShedualBackup; only the value "1" enables a backup.
		/// </summary>
		string enable;
		string enableDrive;
		string path;

		IDisposable _webApp;

		private System.ComponentModel.IContainer components;


		public int redoSeconds { get; set; }

		/// <summary>
		/// Interval in seconds for the e-invoice sync timer.
		/// </summary>
		int timeSpan = 60;
		System.Timers.Timer eInvoiceSyncTimer;

		System.Timers.Timer resycleTimer;
		System.Timers.Timer signalRHealtherTimer;
		/// <summary>
		/// Last value seen from GetHDate; a new value triggers the service restart.
		/// </summary>
		string lastHdate;

		public POPsService()
		{
			InitializeComponent();

			// Ending the user session tears down connections the same way OnStop does.
			Microsoft.Win32.SystemEvents.SessionEnded += new Microsoft.Win32.SessionEndedEventHandler(SystemEvents_SessionEnded);
		}

		/// <summary>
		/// Lets the service logic run outside the service control manager.
		/// </summary>
		public void OnDebug()
		{
			this.OnStart(null);
		}

		protected override void OnStart(string[] args)
		{
			// All initialization runs off the SCM thread. Any exception is logged and the service
			// stops itself.
			Task.Run(() =>
			{
				try
				{
					ZENMETOR.Util.clsUtil.SetDomainCulture();
					ZENMETOR.Util.clsUtil.setempno("100000");
					ZENMETOR.Util.CallBacks.OnErrorLog = (log) => DorteRel.Helper.ConsoleCommands.LogsSenderAsync(log: log);
					DorteRel.Initializer.Init(new DorteRel.Initializer.ApiConfig
					{
						DpTimeout = 30,
					}, false, new DorteRel.Common.OrdCommon(), new DorteRel.Common.CommonucationCenter(), new DorteRel.Common.clsSETTLECommon());
					ZENMETOR.Util.clsConfig.initLang(ZENMETOR.Util.clsUtil.readini("LOCALE", "LANG").ToUpper(),
						ZENMETOR.Util.clsUtil.readini("LOCALE", "PRT_LANG").ToUpper());

					NorsaBex.Helper.ActiviationHelper.Init(ZENMETOR.Util.clsConfig.GetPostype(),
								(s) => ZENMETOR.Util.clsDBProcess.DBSelect(s, true),
								(n) => ZENMETOR.Util.clsDBProcess.DBExec(n, true, false));

					// Work begins only for a full, demo or beta activation; any other state writes
					// an event-log error and leaves the service idle.
					if (NorsaBex.Helper.ActiviationHelper.IsFullOrDemoOrBeta())
					{
						BeginServiceWork();
					}
					else
					{
						WriteWindowsLog("Cannot begin service work; key is not active");
					}
				}
				catch (Exception ex)
				{
					WriteLog(ex.Message);
					this.Stop();
				}
			});
		}

		/// <summary>
		/// The steps run in order, and each has its own try block so one failure does not block the
		/// rest.
		/// </summary>
		void BeginServiceWork()
		{
			try
			{
				DorteRel.Initializer.clsOrdCommon.init();
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}

			try
			{
				RunCommoncuationCenter();
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}

			try
			{
				TryStartSDC();
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}

			try
			{
				RunShedualBackup();
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}

			try
			{
				DorteRel.Pipe.WebApps.MenuTreeWsManager.Instance.RunMenuTreeListener();
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}

			try
			{
				DorteRel.Common.EmaarProcessor.DailyInstance.RunEmaarProcessor(Models.Enum.EmmarSendTypeEnum.Dialy);
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}

			try
			{
				DorteRel.Common.EmaarProcessor.MonthlyInstance.RunEmaarProcessor(Models.Enum.EmmarSendTypeEnum.Causal);
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}

			try
			{
				// Deliverect timers start only when the order platform is usable and CF183 field 4
				// reads as true.
				if (Util.CanUseOrderPlatform(out var usedFor) && Models.CSharp.StringExtensions.ToBool(ZENMETOR.Util.clsConfig.codevals("CF183", 4)))
				{
					DeliverectController.Instance.EnableEmergencyTimer();
					DeliverectController.Instance.EnableFeaturesTimer();
				}
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}

			try
			{
				DorteRel.Common.ETourism.DailyInstance.RunETourism();
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}

			try
			{
				TryStartEInvoiceSyncTimer();
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}

			try
			{
				TryStartResycleTimer();
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}

			try
			{
				TryStartSignalrHealtherTimer();
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}
		}

		/// <summary>
		/// Sets up Drive access if cloud backup is allowed, caches the enable flags, and arms a
		/// one-minute one-shot timer.
		/// </summary>
		private void RunShedualBackup()
		{
			if (Util.CanUseCloudBackup(out var _))
			{
				GDriveHelper.ConfigureGDriveAsync();
			}

			enable = ZENMETOR.Util.clsConfig.codevals("CF175", 2);
			enableDrive = ZENMETOR.Util.clsConfig.codevals("CF175", 5);

			timer = new System.Timers.Timer(60000); // every 1 minute            
			timer.Elapsed += OnTimedEvent;
			timer.AutoReset = false;
			timer.Enabled = true;
		}

		/// <summary>
		/// async void timer handler, so every exception is caught here; the finally block re-arms
		/// the timer even after a failure.
		/// </summary>
		private async void OnTimedEvent(Object sender, System.Timers.ElapsedEventArgs e)
		{
			try
			{
				if (DateTime.TryParse(ZENMETOR.Util.clsConfig.codevals("CF175", 3), out var t))
					this.time = t;
				else
					this.time = null;

				if (DateTime.TryParse(ZENMETOR.Util.clsConfig.codevals("CF175", 6), out var t2))
					this.timeDrive = t2;
				else
					this.timeDrive = null;

				DataTable dt = new DataTable();
				string backupDate = null;
				string backupDateDrive = null;
				// FILED4 and FILED7 hold the next due date for the local and Drive backups; if the
				// row is missing both stay null and no backup runs.
				if (ZENMETOR.Util.clsDBProcess.DBSelect("select FILED4, FILED7 From BAS_D  WHERE BASH_CODE = 'CF' AND BASD_CODE = '175'", dt, true, true) == 0 && dt.Rows.Count > 0)
				{
					backupDate = dt.Rows[0]["FILED4"].ToString();
					backupDateDrive = dt.Rows[0]["FILED7"].ToString();
				}

				var fileName = ZENMETOR.Util.clsConfig.codevals("CF175", 1);
				if (this.enable == "1" && this.time != null && !string.IsNullOrWhiteSpace(fileName))
				{
					try
					{
						if (backupDate != null)
						{
							var oldBackupDate = ZENMETOR.Util.clsUtil.str2datetime(backupDate);
							// A backup is due when the stored date is today or earlier and the
							// current time has passed the configured time. Example: time 02:00,
							// FILED4 holds today 02:00; the 02:01 tick backs up and stores
							// tomorrow 02:00, so later ticks today skip.
							if (oldBackupDate.Date <= DateTime.Now.Date && DateTime.Now.TimeOfDay >= this.time.Value.TimeOfDay)
							{
								ZENMETOR.Util.Common.MintainDatabase.RunDatabaseBackup("U", false, null, false);

								var sql = "UPDATE BAS_D SET FILED4 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '175'";
								ZENMETOR.Util.clsDBProcess.DBExec(string.Format(sql, GetNextTimeForTask(this.time?.TimeOfDay)), true, false);
							}
						}
					}
					catch (Exception ex)
					{
						ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
					}
				}

				if (Util.CanUseCloudBackup(out var _) && GDriveManager.IsAuthorized() && this.enableDrive == "1" && this.timeDrive != null)
				{

					try
					{
						if (backupDateDrive != null)
						{
							var oldBackupDate = ZENMETOR.Util.clsUtil.str2datetime(backupDateDrive);
							if (oldBackupDate.Date <= DateTime.Now.Date && DateTime.Now.TimeOfDay >= this.timeDrive.Value.TimeOfDay)
							{
								// The backup is created, old Drive backups are deleted, then the
								// archive from Item2 is uploaded; the next date is stored only
								// after the upload completes.
								var zipFiles = ZENMETOR.Util.Common.MintainDatabase.RunDatabaseBackup("U", false, null, true);
								GDriveHelper.DeleteOldBackups();
								await UploadToDrive(zipFiles.Item2);

								var sql = "UPDATE BAS_D SET FILED7 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '175'";
								ZENMETOR.Util.clsDBProcess.DBExec(string.Format(sql, GetNextTimeForTask(this.timeDrive?.TimeOfDay)), true, false);
							}
						}
					}
					catch (Exception ex)
					{
						ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
					}
				}

			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}
			finally
			{
				timer.Start();
			}
		}

		/// <summary>
		/// Returns tomorrow at the given time of day, seconds kept and milliseconds dropped; null
		/// means midnight. Example: 14:30:15 on day D gives D+1 14:30:15.
		/// </summary>
		private DateTime GetNextTimeForTask(TimeSpan? timeOfDay)
		{
			timeOfDay = timeOfDay ?? new TimeSpan();
			var date = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, DateTime.Now.Date.Day,
				timeOfDay.Value.Hours, timeOfDay.Value.Minutes, timeOfDay.Value.Seconds);

			return date.AddDays(1);
		}

		private async Task UploadToDrive(string backupFilePath)
		{
			GDriveManager.UploadProgressChanged -= (s, e) =>
			{
				switch (e.Status)
				{
					case GoogleDriveAPI.Models.GDriveOperation.UploadStatus.Completed:
						{
							break;
						}
				}
			};

			GDriveManager.UploadProgressChanged += (s, e) =>
			{
				switch (e.Status)
				{
					case GoogleDriveAPI.Models.GDriveOperation.UploadStatus.Completed:
						{
							break;
						}
				}
			};

			// Authorization is checked again before upload; Upload runs on the thread pool.
			if (Util.CanUseCloudBackup(out var _) && GDriveManager.IsAuthorized())
			{
				await Task.Run(() => GDriveManager.Upload(backupFilePath, false));
			}
		}

		private void TryStartSDC()
		{
			// The SDC tool runs only on the device server and only when it is enabled to start at
			// startup.
			if (ZENMETOR.Util.clsUtil.IsDeviceServer()
				&& Util.IsSDCEnabledAndStartup())
			{
				Util.RunSDCTool();
			}
		}

		/// <summary>
		/// The product key becomes the SignalR username, and with no key SignalR init is switched
		/// off. The communication center uses port 41255; the web API listens on every host name at
		/// port 41256. _webApp is kept so Disconnnect can dispose it.
		/// </summary>
		void RunCommoncuationCenter()
		{
			var pk = NorsaBex.Helper.ActiviationHelper.GetInfo(true)?.Product_Key;
			CommonucationCenter.SignalRUsername = pk;
			if (string.IsNullOrWhiteSpace(pk)) CommonucationCenter.InitSignalRFlag = false;
			CommonucationCenter.InitAsync(true, 41255);
			CommonucationCenter.InitMQTTBroker();

			_webApp = WebApp.Start<Startup>(url: "http://+:" + 41256.ToString());
		}


		void TryStartEInvoiceSyncTimer()
		{
			// One-shot timer, 60 seconds by default, that the handler re-arms in finally.
			eInvoiceSyncTimer = new System.Timers.Timer();
			eInvoiceSyncTimer.AutoReset = false;
			eInvoiceSyncTimer.Elapsed += eInvoiceSyncTimer_Elapsed;
			eInvoiceSyncTimer.Interval = TimeSpan.FromSeconds(this.timeSpan).TotalMilliseconds;
			eInvoiceSyncTimer.Start();
		}

		void TryStartResycleTimer()
		{
			try
			{
				// If this fails, lastHdate stays null, so the first later tick that reads a value
				// counts as a change and restarts the service.
				lastHdate = DorteRel.Helper.Util.GetHDate();
			}
			catch
			{

			}

			resycleTimer = new System.Timers.Timer();
			resycleTimer.Elapsed += resycleTimer_Elapsed;
			// Repeating timer that checks every 11 minutes.
			resycleTimer.Interval = TimeSpan.FromMinutes(11).TotalMilliseconds;
			resycleTimer.Start();
		}

		void TryStartSignalrHealtherTimer()
		{
			signalRHealtherTimer = new System.Timers.Timer();
			signalRHealtherTimer.Elapsed += signalRHealtherTimer_Elapsed;
			signalRHealtherTimer.Interval = TimeSpan.FromMinutes(2).TotalMilliseconds;
			signalRHealtherTimer.Start();
		}

		/// <summary>
		/// Every 2 minutes: when the reconnect timer is running but its handler last ran more than
		/// 3 minutes ago, SignalR is re-initialized. It does nothing if there is no manager or a
		/// close was requested.
		/// </summary>
		void signalRHealtherTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			var sm = CommonucationCenter.GetDefaultSignalRManager();
			if (sm == null || sm.ClosedRequested)
				return;

			if (!sm.IsReconnectTimerStarted)
				return;

			if (!sm.LastReconnectTimerElaspsedEventCall.HasValue)
				return;

			if ((DateTime.Now - sm.LastReconnectTimerElaspsedEventCall.Value).TotalMinutes > 3)
				CommonucationCenter.InitSignalR(true);
		}

		void resycleTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			try
			{
				var newHDate = DorteRel.Helper.Util.GetHDate();
				// When HDate changes, the service restarts itself through net stop and net start
				// in a shell. A failed stop or start appends its error level to the log file, and
				// the file is first deleted if it is over 10000 bytes.
				if (newHDate != lastHdate)
				{
					lastHdate = newHDate;
					if (File.Exists(serviceResycleLog))
					{
						if (new FileInfo(serviceResycleLog).Length > 10000)
						{
							try
							{
								File.Delete(serviceResycleLog);
							}
							catch { }
						}
					}
					CommandLine.ExecuteCommand($"(net stop \"{nameof(POPsService)}\" || echo stopped, error code %ERRORLEVEL% >> \"{serviceResycleLog}\") && (net start \"{nameof(POPsService)}\" || echo started, error code %ERRORLEVEL% >> \"{serviceResycleLog}\")", false, ProcessWindowStyle.Hidden);
				}
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}
		}

		/// <summary>
		/// KSA sync also needs a valid subscription. Egypt and MRA fall back to POS "10" when the
		/// POS id is blank. The syncs run in sequence, so an exception skips the later ones for
		/// that tick.
		/// </summary>
		private async void eInvoiceSyncTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			try
			{
				if (Util.IsKSAEInvoiceEnabled() && DorteRel.Initializer.KSAEInvoice.SubscriptionStatus == EInvoice.Models.KSAModels.SubscriptionStatus.Valid)
				{
					await KSAEInvoiceUtils.SyncInvoices(ZENMETOR.Util.clsUtil.getposid());
				}


				if (Util.IsEGYPTInvoiceEnabled())
				{
					var pos = ZENMETOR.Util.clsUtil.getposid();
					if (string.IsNullOrWhiteSpace(pos))
					{
						pos = "10";
					}
					await EGYPTEInvoiceUtils.SyncInvoices(pos);
					await EGYPTEInvoiceUtils.CheckEReceiptStatus(pos);
				}

				if (Util.IsMRAInvoiceEnabled())
				{
					var pos = ZENMETOR.Util.clsUtil.getposid();
					if (string.IsNullOrWhiteSpace(pos))
					{
						pos = "10";
					}
					await MRAEInvoiceUtils.SyncInvoices(pos);
				}
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString());
			}
			finally
			{
				eInvoiceSyncTimer.Start();
			}

		}

		protected override void OnStop()
		{
			Disconnnect();

			base.OnStop();
		}

		protected override void OnShutdown()
		{
			Disconnnect();

			base.OnShutdown();
		}

		private void SystemEvents_SessionEnded(object sender, Microsoft.Win32.SessionEndedEventArgs e)
		{
			Disconnnect();
		}

		/// <summary>
		/// Disconnect runs as fire-and-forget so stopping is not blocked. Dispose errors are
		/// swallowed because this can run more than once, from stop, shutdown or session end.
		/// </summary>
		void Disconnnect()
		{
			Task.Run(() =>
			{
				CommonucationCenter.Disconnect();
			});

			try
			{
				_webApp?.Dispose();
			}
			catch { }
		}

		public static void WriteLog(string log)
		{
			ZENMETOR.Util.clsUtil.writeerrlog("[POPs Service]\t" + log);
		}

		/// <summary>
		/// Writes an Error entry to the Application event log under the source "POPs Service".
		/// </summary>
		public static void WriteWindowsLog(string message)
		{
			using (EventLog eventLog = new EventLog("Application"))
			{
				eventLog.Source = "POPs Service";
				eventLog.WriteEntry(message, EventLogEntryType.Error);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.ServiceName = SERVICE_NAME;
		}
	}
}
