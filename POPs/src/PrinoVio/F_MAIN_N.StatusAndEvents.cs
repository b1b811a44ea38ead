/*
 * Part of the main POS form that keeps status indicators current, reacts to database change
 * notifications, and handles paging, swipes, badges and a few dialogs. The cloud, PBX, caller ID
 * and e-invoice indicators each pair an image with a label, and they are switched by the
 * Set*Status and WriteEinvoiceStatus_* methods. Table-change callbacks for orders and notices
 * reload badges or notices, and a timer runs the mandatory cashier-out check. Swipe state (FirstX,
 * LastX) and the page counters (CurrentPage, LastPage, SidePage) are shared between the mouse
 * handlers and the paging buttons. A static helper copies a web page's linked assets into a local
 * Page folder.
 */
namespace PrinoVio
{
    using DatabaseHelper.Helper;
    using Models.CSharp;
    using static POPs.Program;
    using POPs.Settle;
    using POPs.UTIL;
    using DorteRel.Helper;
    using DorteRel.Repositories;
    using NorsaBex.Helper;
    using RENRAVEL.CustomControl.Panels;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Timers;
    using System.Web;
    using System.Windows.Forms;
    using ZENMETOR.Util;

    public partial class F_MAIN_N : POSForm
    {
        /// <summary>
        /// Shows the cloud link as online or offline. When connected, the label colour is parsed
        /// from the ARGB hex string "#FF2980B9", a fully opaque blue; otherwise the label is gray.
        /// </summary>
        public void SetConnectedStatus(bool connect)
        {
            if (connect)
            {
                this.imgEInvoice.BackgroundImage = POPs.IconResource.conneted;
                this.lblEInvoice.Text = "Cloud Online";
                this.lblEInvoice.ForeColor = (Color)new ColorConverter().ConvertFromString("#FF2980B9");
            }
            else
            {
                this.imgEInvoice.BackgroundImage = POPs.IconResource.disconnected;
                this.lblEInvoice.Text = "Cloud Offline";
                this.lblEInvoice.ForeColor = Color.Gray;
            }
        }

        #region PBX
        /// <summary>
        /// Uses the same two-state pattern as SetConnectedStatus, but for the PBX image and label.
        /// </summary>
        public void SetPBXStatus(bool connect)
        {
            if (connect)
            {
                this.pbxImage.BackgroundImage = POPs.IconResource.router_e_main;
                this.lblFbxStatus.Text = "PBX Enabled";
                this.lblFbxStatus.ForeColor = (Color)new ColorConverter().ConvertFromString("#FF2980B9");
            }
            else
            {
                this.pbxImage.BackgroundImage = POPs.IconResource.router_d1_main;
                this.lblFbxStatus.Text = "PBX Disabled";
                this.lblFbxStatus.ForeColor = Color.Gray;
            }
        }
        #endregion PBX

        #region Caller ID
        /// <summary>
        /// Uses the same two-state pattern for the caller ID indicator: the blue ARGB colour when
        /// enabled and gray when disabled.
        /// </summary>
        public void SetCallerIDStatus(bool connect)
        {
            if (connect)
            {
                this.callerImg.BackgroundImage = POPs.IconResource.callerID_online;
                this.lblCaller.Text = "CallerID Enabled";
                this.lblCaller.ForeColor = (Color)new ColorConverter().ConvertFromString("#FF2980B9");

            }
            else
            {
                this.callerImg.BackgroundImage = POPs.IconResource.callerID_offline;
                this.lblCaller.Text = "CallerID Disabled";
                this.lblCaller.ForeColor = Color.Gray;

            }
        }
        #endregion Caller

        /// <summary>
        /// Callback for order table changes. Badges are reloaded only when
        /// clsConfig.codevals("CF171", 20) returns exactly "1"; any other value ignores the change.
        /// </summary>
        public void OrderCountChangeDetector(TableChangeDetector.TableChangedArgs o)
        {
            if (clsConfig.codevals("CF171", 20) == "1")
            {
                BadgeLoad();
            }
        }

        /// <summary>
        /// Was raised when Notice table updated
        /// </summary>
        /// <param name="o"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void OnNoticeDetector(TableChangeDetector.TableChangedArgs o)
        {
            // The Synchronized attribute locks the instance for the whole call, so overlapping
            // notice notifications are handled one after another rather than at the same time.
            try
            {
                // The callback can arrive off the UI thread, so the notice list is refreshed
                // through Invoke on the form's thread.
                Invoke(new Action(() =>
                {
                    FN_NOTICE();
                }));

                // play notice ring
                if (clsConfig.codevals("CF155", 4) == "1")
                {
                    // Drains every NT103 notice, newest first by HDATE then SNO. The loop ends
                    // only when the select returns no row, so each pass must delete the row it
                    // read or the same notice would come back forever.
                    while (true)
                    {
                        ArrayList arr = new ArrayList();
                        clsDBProcess.DBSelect("SELECT TOP 1 HDATE, SNO, CONTENT FROM NOTICE WHERE NOTICE_TYPE = 'NT103' ORDER BY HDATE DESC, SNO DESC", arr, true, false);
                        if (arr.Count <= 0) break;

                        // Columns arrive in select order: 0 is HDATE, 1 is SNO and 2 is CONTENT.
                        // The announcement key passed to DeleteAnnouncement is HDATE and SNO
                        // joined as strings.
                        string[] content = arr[0] as string[];

                        if (!string.IsNullOrWhiteSpace(content[2]))
                        {
                            // The popup runs modally on the UI thread, and this thread waits on
                            // Invoke until the user closes it. Only then is the notice deleted and
                            // the list refreshed, so the next notice appears after the previous
                            // one is dismissed.
                            Invoke(new Action(() =>
                            {
                                using (POPs.ETC.F_NOTIFY f_notify = new POPs.ETC.F_NOTIFY(content[2]))
                                {
                                    f_notify.ShowDialog();

                                    AnnouncementRepository.DeleteAnnouncement(content[0] + content[1]);

                                    FN_NOTICE();
                                }
                            }));
                        }
                        else
                        {
                            // A notice with blank content is deleted without a popup so the loop
                            // can move on to the next one.
                            AnnouncementRepository.DeleteAnnouncement(content[0] + content[1]);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Click handler for a notice picture box whose Tag holds the announcement key. A blank or
        /// missing Tag does nothing. Otherwise the announcement is deleted and the notice list
        /// rebuilt, and errors are swallowed.
        /// </summary>
        private void pp_notifytick(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            if (!string.IsNullOrWhiteSpace(pb.Tag?.ToString()))
            {
                try
                {
                    AnnouncementRepository.DeleteAnnouncement(pb.Tag.ToString());

                    FN_NOTICE();
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs each time the form regains focus, so the status labels reflect changes made in
        /// dialogs that were just closed.
        /// </summary>
        private void F_MAIN_N_Activated(object sender, EventArgs e)
        {
            pbLinePanel1.Refresh();
            UpdateGDriveExpireDate();
            UpdateGiftBoxBalance();

            string country = DorteRel.Repositories.OtherRepository.GetStoreCountry();
            // The country name is compared in lower case. Egypt updates nothing here, Mauritius
            // shows MRA status, and every other country shows KSA status. The MRA task is not
            // awaited, so its label updates land after this handler returns.
            switch (country.ToLower())
            {
                case "egypt":
                    break;

                case "mauritius":
                    WriteEinvoiceStatus_MRA();
                    break;

                default:
                    WriteEInvoiceStatus_KSA();
                    break;
            }

            // The backup button text turns red when cloud backup cannot be used and black when it
            // can. The isFree output is not read here.
            if (DorteRel.Helper.Util.CanUseCloudBackup(out bool isFree))
                this.btnGDrive.ForeColor = Color.Black;
            else
                this.btnGDrive.ForeColor = Color.Red;
        }

        /// <summary>
        /// Moves forward one page of main buttons and wraps to page 0 after LastPage. For example,
        /// with LastPage 2 the order is 0, 1, 2, 0. SetMainButtons then redraws the page.
        /// </summary>
        private void btnNext_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.CurrentPage < this.LastPage)
            {
                this.CurrentPage++;
            }
            else
            {
                this.CurrentPage = 0;
            }
            this.SetMainButtons();
        }

        /// <summary>
        /// Mirror of btnNext: steps back one page and wraps from page 0 to LastPage.
        /// </summary>
        private void btnPrev_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.CurrentPage > 0)
            {
                this.CurrentPage--;
            }
            else
            {
                this.CurrentPage = this.LastPage;
            }
            this.SetMainButtons();
        }

        /// <summary>
        /// Pauses the global timer while the button's action runs. The button's Tag is the
        /// BASD_CODE; its FILED4 value in the BL group, for codes above 900 that are not hidden, is
        /// stored in ServiceProviderButtonCode before mainMouseUpEvent dispatches the action.
        /// Quotes in the Tag are doubled for the SQL literal.
        /// </summary>
        private void mainButton_Click(object sender, EventArgs e)
        {
            StopGlobalTimer();
            Control mainButton = sender as Control;
            ServiceProviderButtonCode = clsDBProcess.DBSelect("select FILED4 From BAS_D where BASH_CODE='BL' AND BASD_CODE = '" + mainButton.Tag?.ToString()?.Replace("'", "''") + "' and BASD_CODE > 900 AND HIDE = 0", true);
            if (mainButton.Tag == null || string.IsNullOrEmpty(mainButton.Tag.ToString())) { return; };

            mainMouseUpEvent(mainButton.Tag.ToString());

            RestartGlobalTimer();
        }

        /// <summary>
        /// Records the X position where a press started; MainButton_MouseUp reads it to detect a
        /// swipe.
        /// </summary>
        private void MainButton_MouseDown(object sender, MouseEventArgs e)
        {
            this.FirstX = e.X;
        }

        /// <summary>
        /// Keeps the latest X position during a drag. LastX stays 0 if the mouse never moves, so a
        /// plain click gives no swipe.
        /// </summary>
        private void MainButton_MouseMove(object sender, MouseEventArgs e)
        {
            this.LastX = e.X;
        }

        /// <summary>
        /// Side buttons have pages 0 to 2 with no wrap-around. This handler does nothing on page 0.
        /// </summary>
        private void btnPrevSide_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.SidePage > 0)
            {
                this.SidePage--;

                this.SetSideButtons();
            }
        }

        private void btnNextSide_MouseClick(object sender, MouseEventArgs e)
        {
            // Moving forward clears the cached cashier-in and cashier-out button references before
            // SetSideButtons rebuilds the page, and it does nothing once page 2 is reached.
            if (this.SidePage < 2)
            {
                this.cashierinButton = null;
                this.cashieroutButton = null;
                this.SidePage++;

                this.SetSideButtons();
            }
        }

        /// <summary>
        /// Turns a horizontal drag of more than 100 pixels into a page change. For example, FirstX
        /// 300 and LastX 150 give gapX -150, a left swipe, which moves to the next page. A right
        /// swipe of +150 moves back, but only when not already on page 0, so swiping right never
        /// wraps. A drag of 100 pixels or less in either direction is ignored.
        /// </summary>
        private void MainButton_MouseUp(object sender, MouseEventArgs e)
        {
            int gapX = this.LastX - this.FirstX;

            if (gapX > 100)
            {
                if (this.CurrentPage > 0)
                {
                    this.btnPrev_MouseClick(null, null);
                }
            }
            else if (gapX < -100)
            {
                if (this.LastPage > 0)
                {
                    this.btnNext_MouseClick(null, null);
                }
            }

            // Resets both positions so the next click without a drag cannot reuse old coordinates
            // as a swipe.
            this.FirstX = 0;
            this.LastX = 0;
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Finds every base table that has a REG_EMPCODE column, leaving out Keyboard, LANGUAGE and
        /// sysdiagrams. It then builds the text of an AFTER UPDATE trigger per table that writes
        /// the deleted rows' REG_EMPCODE, the current time and an XML copy of the old row into
        /// AuditLogs.
        /// </summary>
        private void CreateTriggers()
        {
            StringBuilder getTables = new StringBuilder();
            getTables.AppendLine("SELECT T.TABLE_NAME ");
            getTables.AppendLine("FROM INFORMATION_SCHEMA.TABLES T");
            getTables.AppendLine("LEFT JOIN INFORMATION_SCHEMA.COLUMNS C ON C.TABLE_NAME = T.TABLE_NAME");
            getTables.AppendLine("WHERE T.TABLE_TYPE = 'BASE TABLE' AND T.TABLE_NAME NOT IN('Keyboard', 'LANGUAGE', 'sysdiagrams')");
            getTables.AppendLine("GROUP BY T.TABLE_NAME, C.COLUMN_NAME");
            getTables.AppendLine("HAVING C.COLUMN_NAME = 'REG_EMPCODE'");

            DataTable dtTables = new DataTable();
            clsDBProcess.DBSelect(getTables.ToString(), dtTables, true, true);

            getTables.Clear();
            foreach (DataRow dr in dtTables.Rows)
            {
                // Column names are wrapped in brackets by SQL so that reserved words stay valid in
                // the generated select. Image columns are left out because FOR XML AUTO is asked
                // to serialise only the remaining columns.
                string getColumns = "SELECT '[' + COLUMN_NAME + ']' from INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + dr[0]?.ToString()?.Replace("'", "''") + "' AND DATA_TYPE!='image'";
                DataTable dtColumns = new DataTable();
                clsDBProcess.DBSelect(getColumns, dtColumns, true, true);
                string[] columns = dtColumns.Rows.OfType<DataRow>().Select(m => m[0]?.ToString()).ToArray();
                string columnNames = string.Join(",", columns);

                getTables.AppendLine("CREATE TRIGGER UpdateLog_" + dr[0]?.ToString() + " ON dbo." + dr[0]?.ToString());
                getTables.AppendLine("AFTER UPDATE AS");
                getTables.AppendLine("");
                getTables.AppendLine("BEGIN");
                getTables.AppendLine("");
                getTables.AppendLine("");
                getTables.AppendLine("INSERT INTO AuditLogs(TableName,RegEmpCode,RegDate,OldData)");
                getTables.AppendLine("SELECT '" + dr[0]?.ToString() + "',DELETED.REG_EMPCODE,GETDATE(),");
                getTables.AppendLine("(SELECT " + columnNames + " FROM DELETED AS " + dr[0]?.ToString() + " FOR XML AUTO)");
                getTables.AppendLine("FROM DELETED");
                getTables.AppendLine("");
                getTables.AppendLine("");
                getTables.AppendLine("END");
                getTables.AppendLine("");
                getTables.AppendLine("GO");
                getTables.AppendLine("");
                getTables.AppendLine("");
            }
        }

        /// <summary>
        /// Chooses one of three labels: the full edition when active and neither demo nor beta, the
        /// beta edition with its licence period, or the demo edition with the days left reported by
        /// IsHaveProductDaysAndDoExpire.
        /// </summary>
        private void SetActivationLabels()
        {
            if (ActiviationHelper.IsActiveNotDemoNotBeta())
            {
                this.ActiveProgramProfissional();
            }
            else if (NorsaBex.Helper.ActiviationHelper.IsBeta())
            {
                this.ActiveProgramBeta(ActiviationHelper.GetInfo(true).Period);
            }
            else
            {
                ActiviationHelper.IsHaveProductDaysAndDoExpire(out int DaysLeft);
                this.ActiveProgramDemo(DaysLeft);
            }
        }

        /// <summary>
        /// Runs the cashier-out check and then starts mandatoryTimer again, so the next interval is
        /// counted from the end of this check.
        /// </summary>
        private void MandatoryTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            CheckMandatoryCashieroutAsync();

            mandatoryTimer.Start();
        }

        private void btnRating_Click(object sender, EventArgs e)
        {
            using (POPs.ETC.F_WHATS_NEW f = new POPs.ETC.F_WHATS_NEW(POPs.ETC.F_WHATS_NEW.OpenType.Rating))
            {
                // The dialog may already have disposed itself in its constructor; in that case it
                // is not shown.
                if (!f.IsDisposed) f.ShowDialog();
            }
        }

        private void btnWhatsNew_Click(object sender, EventArgs e)
        {
            using (F_MAIN_WHATS_NEW f = new F_MAIN_WHATS_NEW())
            {
                f.StartPosition = FormStartPosition.CenterScreen;
                f.TopMost = true;
                f.ShowDialog();
            }
        }

        private void OnFormWindowStateChanged(EventArgs empty)
        {
            this.Refresh();
        }

        /// <summary>
        /// Protected by CheckMandatoryCashierout_lock so that two timer ticks cannot run the check
        /// and raise the prompt at the same time.
        /// </summary>
        private void CheckMandatoryCashieroutAsync()
        {
            lock (CheckMandatoryCashierout_lock)
            {
                try
                {
                    // The check is skipped when option 1 of CF168 is not "1", while the
                    // screensaver is showing, or while the form is minimised.
                    if (clsConfig.codevals("CF168", 1) != "1") return; //mandatory off
                    if (Saver.ScreenSaverForm.IsShown) return; //screensaver opened
                    if (WindowState == FormWindowState.Minimized) return;//minimized

                    // Get the open CashierIn time of this POS
                    StringBuilder getCashierIn = new StringBuilder();
                    getCashierIn.AppendLine("SELECT CASHIERIN FROM [CASHIER_BANK]");
                    // Reads the cashier-in time of the cashier session on this POS that is still
                    // open (type C, CLOSE_TYPE 0). No open session means there is nothing to
                    // enforce.
                    getCashierIn.AppendLine("WHERE CASHIER_TYPE = 'C' AND CLOSE_TYPE = 0 AND POS_ID = " + clsUtil.getposid());
                    string CashierIn = clsDBProcess.DBSelect(getCashierIn.ToString(), true);
                    if (String.IsNullOrWhiteSpace(CashierIn)) return; // No CashierIn time

                    // Compare the CashierIn and mandatory setting hours.
                    double cashier_mandatory_hour = clsUtil.str2float(clsConfig.codevals("CF168", 2), false);
                    DateTime cashierin_time = DateTime.Parse(CashierIn);
                    // Compares the hours elapsed since cashier-in with the limit in option 2 of
                    // CF168. For example, cashier-in at 08:00 with a limit of 12 triggers the
                    // prompt at 20:00 or any later check. The two callbacks either start
                    // cashier-out or exit the program with "1".
                    if ((DateTime.Now - cashierin_time).TotalHours >= cashier_mandatory_hour)
                    {
                        //mandatory close happen!
                        PME_Common.ShowMessageDialog(String.Format(clsConfig.getmsg("7249"), cashier_mandatory_hour.ToString())
                            , clsConfig.getmsg("1348"), clsConfig.getmsg("1631")
                            , () =>
                            {
                                CashierOutMouseUp();
                            }
                            , async () =>
                            {
                                await exitProgram("1");
                            });
                    }
                }
                catch (Exception ex)
                {
                    // Parsing errors, such as an unreadable cashier-in time or a failed query, are
                    // logged and reported with a generic message instead of ending the timer
                    // thread.
                    PME_Common.ShowMessageDialog("Mandatory cashierout error!");
                    clsUtil.writeerrlog(ex.ToString(), true);
                }
            }
        }


        /// <summary>
        /// Fetches a news page and saves the stylesheets, scripts, PNG and JPG images and PDF links
        /// it references into the local Page folder. Each matched path is appended to domainUrl, so
        /// the links are expected to be relative to that domain. Nothing happens when either
        /// argument is blank or the connectivity check fails within 15000 ms, and all errors are
        /// swallowed.
        /// </summary>
        public static async void DownloadNewsPage(string pageUrl, string domainUrl)
        {
            string page;

            try
            {
                if (!string.IsNullOrWhiteSpace(pageUrl) && !string.IsNullOrWhiteSpace(domainUrl))
                {
                    var isInternetConnected = await ActiviationHelper.IsInternetConnectedAsync(null, 15000);
                    if (isInternetConnected)
                    {
                        page = GetWebString(pageUrl);
                        // The lookbehind captures only the attribute value after href=" or href=',
                        // ending at the .css extension. For example, href="/assets/site.css"
                        // yields "/assets/site.css".
                        var matches = Regex.Matches(page, "(?<=href=[\"'])[^\"']+\\.css");

                        // Each asset type is downloaded in parallel. The five passes run one after
                        // another on the same page text.
                        Parallel.ForEach(matches.Cast<Match>().ToList(), m =>
                        {
                            DownloadFile(ref page, m, domainUrl);
                        });

                        matches = Regex.Matches(page, "(?<=src=[\"'])[^\"']+\\.js");
                        Parallel.ForEach(matches.Cast<Match>().ToList(), m =>
                        {
                            DownloadFile(ref page, m, domainUrl);
                        });

                        matches = Regex.Matches(page, "(?<=src=[\"'])[^\"']+\\.png");
                        Parallel.ForEach(matches.Cast<Match>().ToList(), m =>
                        {
                            DownloadFile(ref page, m, domainUrl);
                        });

                        matches = Regex.Matches(page, "(?<=src=[\"'])[^\"']+\\.jpg");
                        Parallel.ForEach(matches.Cast<Match>().ToList(), m =>
                        {
                            DownloadFile(ref page, m, domainUrl);
                        });

                        matches = Regex.Matches(page, "(?<=href=[\"'])[^\"']+\\.pdf");
                        Parallel.ForEach(matches.Cast<Match>().ToList(), m =>
                        {
                            DownloadFile(ref page, m, domainUrl);
                        });
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves one matched asset. The URL is url plus the matched path, but the local file is
        /// flattened to the last path segment inside the Page folder. For example, "/img/a%20b.png"
        /// decodes to "a b.png" and is saved as Page\a b.png.
        /// </summary>
        private static void DownloadFile(ref string page, System.Text.RegularExpressions.Match m, string url)
        {
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    string fileURL = url + m.Value;

                    string saveFilePath = Application.StartupPath + "\\Page\\" + (m.Value.StartsWith("/") ? m.Value.Substring(1) : m.Value).Replace("/", "\\");
                    saveFilePath = HttpUtility.UrlDecode(saveFilePath);

                    string[] args = saveFilePath.Split('\\');
                    string fileName = string.Empty;
                    if (args != null && args.Length > 0)
                    {
                        string pageFolder = Path.GetFullPath(Application.StartupPath + "\\Page\\");
                        fileName = Path.GetFullPath(Path.Combine(new string[] { pageFolder, args[args.Length - 1] }));
                        // The path is resolved in full and must stay inside the Page folder and
                        // name something below it. A segment such as ".." resolves outside the
                        // folder or onto the folder itself, and the download is skipped.
                        if (!fileName.StartsWith(pageFolder, StringComparison.OrdinalIgnoreCase) || fileName.Length <= pageFolder.Length)
                        {
                            return;
                        }
                    }


                    // A directory with the target file name would stop the file from being
                    // written, so it is removed first along with its contents.
                    if (Directory.Exists(fileName))
                    {
                        Directory.Delete(fileName, recursive: true);
                    }

                    webClient.DownloadFileAsync(new Uri(fileURL), fileName);
                }
            }
            catch { }
        }

        private void btnMenuTree_Click(object sender, EventArgs e)
        {
            using (POPs.ETC.F_MenuTree_QR f = new POPs.ETC.F_MenuTree_QR())
            {
                f.ShowDialog();
            }
        }

        private void lbBadge_Click(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            DateTime sDateTime = System.DateTime.Now;
        }

        private void T_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// Long-press detection: the press opens the check dialog only if the button is still held
        /// after 700 ms. MouseUp cancels the token, so a release at 400 ms ends the handler at the
        /// cancellation check. Each press replaces CancellationToken with a new source.
        /// </summary>
        private async void lbBadge_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                CancellationToken = new CancellationTokenSource();
                await Task.Delay(700);

                if (CancellationToken.IsCancellationRequested) return;

                Label lb = sender as Label;
                // The label's Tag must hold a BadgeInfo, which identifies the orders that the
                // selection dialog lists.
                BadgeInfo bInfo = (BadgeInfo)lb.Tag;

                using (F_SEL_CHECK_N sel_check = new F_SEL_CHECK_N("", bInfo, false))
                {
                    Application.DoEvents();
                    DialogResult dlgResult = sel_check.ShowDialog(this);
                    Application.DoEvents();

                    // On OK the clear timer starts, the selected bill is stored in m_billinfo and
                    // printed. Any other result clears the settlement info and returns the
                    // customer display to full media.
                    if (dlgResult == DialogResult.OK)
                    {
                        clsSattleCommonHelper.StartClearTimer();
                        m_billinfo = sel_check.GetResult();

                        Application.DoEvents();

                        clsOrdCommon.Printout(m_billinfo);

                        Application.DoEvents();
                    }
                    else
                    {
                        clsSattleCommonHelper.ClearInfo();
                        clsSattleCommonHelper.ShowFullMedia();
                    }

                    Application.DoEvents();
                    sel_check.Dispose();
                    Application.DoEvents();
                    // Resets mainprocess and restarts the order-change detector, so badge updates
                    // resume after the dialog.
                    mainprocess = "";

                    SQLDepandencyDetectorManager.Instance.StartDetector(SQLDepandencyDetectorManager.DetectorType.OrderChange);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
            }
        }

        private void lbBadge_MouseUp(object sender, MouseEventArgs e)
        {
            CancellationToken?.Cancel();
        }

        /// <summary>
        /// Performs a blocking GET and reads the whole response body as one string. A failed
        /// request throws to the caller, and DownloadNewsPage catches it.
        /// </summary>
        private static string GetWebString(string url)
        {
            string fileURL = url;

            HttpWebRequest request = WebRequest.Create(fileURL) as HttpWebRequest;
            HttpWebResponse response = request.GetResponse() as HttpWebResponse;
            string result = string.Empty;
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
            {
                result = sr.ReadToEnd();
                sr.Close();
            }
            return result;
        }

        /// <summary>
        /// When FN_Cashier_Check returns false, the controls tagged 197 (cashier out) and 196 (back
        /// to settings) are disabled wherever they sit in the control tree. A missing control is
        /// skipped, and nothing here enables them again.
        /// </summary>
        public void DisableStaffBank()
        {
            bool isCashiein_CashierOut = FN_Cashier_Check();

            // cashier out button = 197, go back setting button = 196
            bool isDisable = !isCashiein_CashierOut;
            if (isDisable)
            {
                Control cashierOutButton = this.FindAllChildrenByType<Control>().Where(m => m.Tag?.ToString() == "197").FirstOrDefault();
                Control btnGoBackSetting = this.FindAllChildrenByType<Control>().Where(m => m.Tag?.ToString() == "196").FirstOrDefault();
                if (cashierOutButton != null)
                {
                    cashierOutButton.Enabled = false;
                }
                if (btnGoBackSetting != null)
                {
                    btnGoBackSetting.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Runs only on the device server. With KSA e-invoicing enabled it sets round-per-total to
        /// false.
        /// </summary>
        private void TryForceRoundPerLine()
        {
            if (!clsUtil.IsDeviceServer()) return; //forceround dont need to be run on other devices except device server!
            if (DorteRel.Helper.Util.IsKSAEInvoiceEnabled())
            {
                DorteRel.Repositories.TaxesRepository.SetRoundPerTotal(false);
            }
        }

        #region EINVOICE
        /// <summary>
        /// Updates the e-invoice indicator for Egypt. Without an active licence it shows a red
        /// warning and returns before any query. Otherwise the unreported-invoice counts are
        /// fetched on a worker thread, and the labels are set after the await, which resumes on the
        /// UI context when called from the form.
        /// </summary>
        private async Task WriteEinvoiceStatus_EGYPT()
        {
            if (!DorteRel.Helper.Util.IsEGYPTInvoiceEnabled())
            {
                lblEInvoice.Text = clsConfig.getmsg(8617);
                lblEInvoice.ForeColor = Color.Red;
                imgEInvoice.BackgroundImage = POPs.IconResource.warning;
                this.currentKsaEinvoiceEvent = KSAEInvoiceEvents.LicenseNotActive;
                return;
            }

            var result = await Task.Run(() =>
            {
                return SalesRepository.GetNotReportedEInvoicesEGYPT();
            });

            if (result.IsAllSynced)
            {
                lblEInvoice.Text = clsConfig.getmsg(8618);
                lblEInvoice.ForeColor = Color.Green;
                imgEInvoice.BackgroundImage = POPs.IconResource.correct;
                this.currentKsaEinvoiceEvent = KSAEInvoiceEvents.AllSynced;
            }
            else
            {
                // Waiting invoices outrank failures in what is shown. With 3 waiting and 2 failed
                // the label reads "(3)" with the pending message, and the failed count appears
                // only when nothing is waiting.
                if (result.WaitingForReportingCount > 0)
                {
                    lblEInvoice.Text = $"({result.WaitingForReportingCount}) {clsConfig.getmsg(8619)}";
                    lblEInvoice.ForeColor = Color.DodgerBlue;
                    imgEInvoice.BackgroundImage = POPs.IconResource.wating;
                    this.currentKsaEinvoiceEvent = KSAEInvoiceEvents.SyncPending;
                }
                else
                {
                    lblEInvoice.Text = $"({result.FailedReportedCount}) {clsConfig.getmsg(8636)}";
                    lblEInvoice.ForeColor = Color.Goldenrod;
                    imgEInvoice.BackgroundImage = POPs.IconResource.warning;
                    this.currentKsaEinvoiceEvent = KSAEInvoiceEvents.SyncFailed;
                }
            }
        }

        /// <summary>
        /// Does the same for Mauritius (MRA) invoices, with the same colours, messages, priority of
        /// waiting over failed, and currentKsaEinvoiceEvent values as the Egypt version.
        /// </summary>
        private async Task WriteEinvoiceStatus_MRA()
        {
            if (!DorteRel.Helper.Util.IsMRAInvoiceEnabled())
            {
                lblEInvoice.Text = clsConfig.getmsg(8617);
                lblEInvoice.ForeColor = Color.Red;
                imgEInvoice.BackgroundImage = POPs.IconResource.warning;
                this.currentKsaEinvoiceEvent = KSAEInvoiceEvents.LicenseNotActive;
                return;
            }

            var result = await Task.Run(() =>
            {
                return SalesRepository.GetNotReportedEInvoicesMRA();
            });

            if (result.IsAllSynced)
            {
                lblEInvoice.Text = clsConfig.getmsg(8618);
                lblEInvoice.ForeColor = Color.Green;
                imgEInvoice.BackgroundImage = POPs.IconResource.correct;
                this.currentKsaEinvoiceEvent = KSAEInvoiceEvents.AllSynced;
            }
            else
            {
                // Same priority as the Egypt version: any waiting invoice shows SyncPending, and
                // only when none are waiting does the failed count set SyncFailed.
                if (result.WaitingForReportingCount > 0)
                {
                    lblEInvoice.Text = $"({result.WaitingForReportingCount}) {clsConfig.getmsg(8619)}";
                    lblEInvoice.ForeColor = Color.DodgerBlue;
                    imgEInvoice.BackgroundImage = POPs.IconResource.wating;
                    this.currentKsaEinvoiceEvent = KSAEInvoiceEvents.SyncPending;
                }
                else
                {
                    lblEInvoice.Text = $"({result.FailedReportedCount}) {clsConfig.getmsg(8636)}";
                    lblEInvoice.ForeColor = Color.Goldenrod;
                    imgEInvoice.BackgroundImage = POPs.IconResource.warning;
                    this.currentKsaEinvoiceEvent = KSAEInvoiceEvents.SyncFailed;
                }
            }
        }
        #endregion
    }
}
