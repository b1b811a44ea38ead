/*
 * Prepares the main POS screen when it loads and runs the checks tied to that moment. The load
 * handler shows decrypted database and login details, loads a logo, arranges buttons and notice
 * controls, and then runs a chain of configuration-driven steps: cashier check, printer check,
 * default table, time card, notices, timers, a scheduled what's-new dialog, a catering reminder
 * and a wallet pop-up. CheckCapabilitesExpired compares local products with the list returned by
 * MenuTreeController and inserts missing ones into PendingItems. It then refreshes settings and
 * pushes the next sync date to tomorrow. TryShowEInvoiceLabels reveals the e-invoice status
 * controls for the first enabled e-invoicing scheme that passes its checks. Several of these are
 * async void methods called without await, so their work overlaps with the rest of loading.
 */
using Deliverect.Models;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using MR_EInvoice.Models;
using Newtonsoft.Json;
using POPs.OPERATING;
using POPs.OPERATING.Settings;
using POPs.Properties;
using DorteRel.Helper;
using static DorteRel.Initializer;
using DorteRel.Pipe.WebApps;
using DorteRel.Services;
using RenneRix;
using RenneRix.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using POPs;
using CyneRix.MAIN;

namespace PrinoVio
{
    public partial class F_MAIN_N : ZENMETOR.Util.POSForm
    {
        public static string mainprocess = string.Empty;
        public static string AppVersion = string.Empty;
        /// <summary>
        /// Static, so every F_MAIN_N instance shares the same dual-screen form references.
        /// </summary>
        public static POPs.Settle.F_SCHDUAL fdual = null;
        public static POPs.Settle.F_PAY_QR_FDUL fdual_QR = null;
        public static Form genericFdual = null;
        private static string KeyPwd = "<KEY_PASSWORD>";
        /// <summary>
        /// Static readonly lock objects, so every instance locks on the same object when working
        /// with coupon notes and returns.
        /// </summary>
        private static readonly object _lockCouponsNotes = new object();
        private static readonly object _lockCouponsReturn = new object();

        #region Thread Safe Controls update
        /// <summary>
        /// Delegate signatures matching caller-ID and timer callbacks, so that work can be
        /// marshalled onto the UI thread through Invoke.
        /// </summary>
        public delegate void NotifyEventHandler(string strCallID, int intLine, CallerID.CallStatus callStatus);
        public delegate void NotifyEventHandler_RESV(string strCallID, int intLine, CallerID.CallStatus callStatus);
        private delegate void delegate_ShowCT(string strCallID, bool closeAfterFinish, bool useShowDialog);
        private delegate void delegate_ShowRESV(string strCallID, int intLine, CallerID.CallStatus callStatus);
        private delegate void delegate_TimerEvent();
        #endregion

        private async void F_MAIN_N_Load(object sender, EventArgs e)
        {
            // Owning the wait forms keeps them in front of the main form and minimises them with
            // it.
            Program.fwait.Owner = this;
            Program.fwait_progress.Owner = this;

            // A non-blank SR107 field 10 is treated as the online flag here and again in
            // CheckCapabilitesExpired.
            string isMenuTreeOnline = clsConfig.codevals("SR107", 10);

            if (!string.IsNullOrWhiteSpace(isMenuTreeOnline))
            {
                btnMenuTree.CenterIcon = IconResource.MenuTree_Offline; // set the icon for MenuTree
            }
            
            // Update the MenuTree status icon
            CheckMenuTreeItems(null, null);
    
            btnMinimize.Visible = true;

            string encKeyPwd = KeyPwd;
            // Both ini values are decrypted with the same key password and joined into a text such
            // as "DB: X, Login ID: Y".
            this.lbDBInfo.Text = ("DB: ") + EncryptDecrypt.DecryptString(clsUtil.readini(clsUtil.DatPath(), "POPs", "Database"), encKeyPwd) + (", Login ID: ") + EncryptDecrypt.DecryptString(clsUtil.readini(clsUtil.DatPath(), "POPs", "loginid"), encKeyPwd);

            string Logo_File_Path = Application.StartupPath + @"\LogoMain.png";

            if (File.Exists(Logo_File_Path))
            {
                string Hs_Code = string.Empty;
                string keypath = @"<LOGO_FILE_KEY>";
                // The stream is only used to size the buffer. DecryptFile receives the buffer and
                // Hs_Code by ref and reports success through its return value.
                FileStream fs = new FileStream(Logo_File_Path, FileMode.Open, FileAccess.Read);
                byte[] encrytedData = new byte[fs.Length];
                fs.Close();
                bool Des = EncryptDecrypt.DecryptFile(Logo_File_Path, keypath, ref Hs_Code, ref encrytedData);


                if (Des == true)
                {
                    try
                    {
                      Image m = null;

                        // The decrypted bytes are written into a memory stream so Image.FromStream
                        // can decode them. Any decode error leaves the logo unchanged.
                        using (var ms = new MemoryStream())
                        {
                            ms.Write(encrytedData, 0, encrytedData.Length);
                            m = Image.FromStream(ms);
                        }
                        pMain_logo.Image=m;
                        pMain_logo.SizeMode = PictureBoxSizeMode.CenterImage;
                    }
                    catch 
                    {
                    }
                }
            }
            else if (File.Exists(Application.StartupPath + @"\image\Main_logo.png") == true)
            {
                // This fallback sets BackgroundImage rather than Image, so the app-type images
                // assigned below are drawn over it.
                this.pMain_logo.BackgroundImage = new System.Drawing.Bitmap(Application.StartupPath + @"\image\Main_logo.png");
            }
            this.FN_Main_Info();
            this.SetButtonLayout();
            // Collects the eight notice labels and four tick pictures into arrays, in display
            // order, so they can be reached by index.
            this.LBL = new Label[] { this.lbl_notice1, this.lbl_notice2, this.lbl_notice3, this.lbl_notice4, this.lbl_notice5, this.lbl_notice6, this.lbl_notice7, this.lbl_notice8 };
            this.TICKS = new PictureBox[] { this.tick_notice1, this.tick_notice2, this.tick_notice3, this.tick_notice4 };
            this.Dev_Envir(KeyPwd);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.keyboardDown);

            this.SetActivationLabels();

            // This runs after the logo code, so for RESTAURANT and RETAIL app types it replaces
            // any image decoded from LogoMain.png.
            if (clsConfig.appType == clsConfig.AppType.RESTAURANT)
            {
                this.pMain_logo.Image = NResource._03_main_text_01;
            }
            else if (clsConfig.appType == clsConfig.AppType.RETAIL)
            {
                this.pMain_logo.Image = NResource.Retail_Text;
            }

            //If activated FO login only
            if (clsConfig.codevals("CF146", 1) == "1")
            {
                //Checking Front Office in
                if (this.FN_Cashier_Check() == false)
                    this.CashierInMouseUp();
            }

            //If activated POS connectivity, Perform printer connectivity check
            if (clsConfig.codevals("CF149", 13) == "1")
            {
                // The null-conditional call only checks printers when a handler has been assigned
                // to CheckStatus.
                POPs.UTIL.PrinterConnectivity.CheckStatus?.Invoke();
            }
            
            //If activated auto table select after save & store settings
            if (clsConfig.codevals("CF149", 3) == "1")
            {
                // When auto-select is on but no default table is stored, the message is shown and
                // the handler returns early. Notices, timers, e-invoice labels and every later
                // step are then skipped for this load.
                if (string.IsNullOrWhiteSpace(clsConfig.codevals("CF149", 4).Trim()))
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(7511); // Please select Default table first
                    return;
                }
                else
                {
                    //Go mainMouseUpEvent with the default table
                    mainMouseUpEvent(clsConfig.codevals("CF149", 4).Substring(2, 3));
                }
            }

            if (clsConfig.codevals("CF146", 3) == "1")
            {
                // Looks up the card of the current employee, excluding hidden rows, and passes it
                // to the time card with empCode.
                FN_TimeCard(empCode, clsDBProcess.DBSelect(" SELECT EMPLOYEE_CARD FROM EMPLOYEE WHERE HIDE = '0' AND EMPLOYEE_CODE = '" + clsUtil.getempno()?.ToSqlString() + "' ", true));
            }

            //공지사항 (공지사항이 있는 경우 파일 열기.)
            FN_NOTICE();

            //Check Cashout request rejected
            CheckMandatoryCashieroutAsync();

            // Not awaited, so the product sync runs alongside the rest of the load and shows its
            // own dialog later.
            CheckCapabilitesExpired();

            TryShowEInvoiceLabels();
            TryForceRoundPerLine();

            EnsurePOSTimeIsValid();
            
            StartTimers();

            // CF171 field 4 picks how often the what's-new dialog appears. "0" or any unknown
            // value never shows it, "1" always shows it, "2" shows it only on Sundays and "3" only
            // on the first day of the month.
            string time_status = clsConfig.codevals("CF171", 4);
            bool isShowEveryTime = false;
            switch (time_status)
            {
                case "0": break; //Never Show
                case "1": isShowEveryTime = true; break; //Everytime
                case "2":
                    {
                        DateTime date = DateTime.Now;

                        if (date.DayOfWeek == DayOfWeek.Sunday)
                            isShowEveryTime = true;

                         break; //Once a week (SUN)
                    }
                case "3":
                    {
                        DateTime date = DateTime.Now;

                        if (date.Day == 1)
                            isShowEveryTime = true;
                        break; //Once a month (every 01. of the month)
                    }
            }
    
            if (isShowEveryTime == true)
            {
                // Shown modally over the main form, so loading pauses here until the user closes
                // it.
                using (var fNew = new F_MAIN_WHATS_NEW()) 
                {
                    fNew.StartPosition = FormStartPosition.CenterScreen;
                    fNew.ShowDialog(this);
                }
            }

            // Awaited, so the wallet check and the later steps wait for the catering reminder to
            // finish.
            await ShowCateringReminder();

            if (clsConfig.GetPostype() == Models.Enum.PosTypeEnum.IntegratedKiosk)
            {
                // Runs on a thread-pool thread without waiting, so the branch order status is
                // fetched while loading continues.
                Task.Run(() =>
                {
                    this.BranchesOrdersStatus_Elapsed(null, null);
                });
            }

            // Fix black/blank screen issue
            Activate();
            // Processes pending window messages right after Activate so the form paints before the
            // awaited network calls below.
            Application.DoEvents();

            // Display the default wallet payment pop-up
            bool isInternetConnected = await NorsaBex.Helper.ActiviationHelper.IsInternetConnectedAsync();
            if (isInternetConnected)
            {
                // The wallet pop-up is only asked for when an internet connection was detected.
                bool isShowPopup = await WalletService.WalletPopUpFlag();
                if (isShowPopup)
                {
                   using (F_GIFTBOX_N form = new F_GIFTBOX_N())
                   {
                      form.ShowDialog();
                   }
                }              
            }

            UpdateGiftBoxBalance();
            UpdateGDriveExpireDate();

            // Hides the GDrive button on every device that is not the server.
            if(!clsUtil.IsDeviceServer())
            {
                btnGDrive.Visible = false;
            }
        }

        /// <summary>
        /// Runs the once-a-day product sync when the online flag is set and the scheduled date has
        /// arrived, then starts the menu sync timer. Exceptions anywhere in the method are
        /// swallowed, so a failure also skips the timer start.
        /// </summary>
        private async void CheckCapabilitesExpired()
        {
            try
            {
                #region Products Auto Sync from MenuTree during OFF HOURS
                string isMenuTreeOnline = clsConfig.codevals("SR107", 10); // last status
                                                                           // date of the next off-hours sync
                DateTime last_pull_schedule = ZENMETOR.Util.clsUtil.str2datetime(clsConfig.codevals("SR107", 12));

                int countBeforePull = 0;
                int countAfterPull = 0;

                // The count before the sync is taken so that a change can be detected afterwards
                // and settings refreshed only when the table grew.
                countBeforePull = ZENMETOR.Util.clsUtil.str2int32(clsDBProcess.DBSelect(string.Format("SELECT COUNT(Id) FROM PendingItems WHERE SourceType='{0}'", (int)Models.Enum.SourceTypeEnum.FromMenutree), true));

                // The sync runs when the stored date is today or earlier. Because it ends by
                // storing tomorrow's date in SR107 field 12, it happens at most once per calendar
                // day.
                if (!string.IsNullOrWhiteSpace(isMenuTreeOnline) &&
                DateTime.Now.Date >= last_pull_schedule.Date)
                {
                    // syncPLU
                    var menutreeCtrlr = new MenuTreeController();

                    DataTable dtAllDinePOSProducts = new DataTable();
                    StringBuilder sbProducts = new StringBuilder();
                    // One row per active size of each visible item of type 0 or 2, excluding codes
                    // 100000 and 999999. The left join keeps items with no active size, with a
                    // null SizeName. Size names come from BAS_D, where BASH_CODE joined with the
                    // text of BASD_CODE equals SizeCode.
                    sbProducts.AppendLine("SELECT CATEGORY_NAME,NAME1 ItemName, B.[NAME] SizeName, I.MenuTreeIntegrationCode, S.MenuTreeIntegrationCode as MenuTreeSizeIntegrationCode");
                    sbProducts.AppendLine("FROM ITEM I");
                    sbProducts.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
                    sbProducts.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar, B.BASD_CODE)=S.SizeCode");
                    sbProducts.AppendLine("LEFT JOIN ITEM_CATEGORY IG ON IG.CATEGORY_CODE = I.CATEGORY_CODE");
                    sbProducts.AppendLine("WHERE I.ITEM_CODE NOT IN ('100000', '999999') AND I.ITEMTYPE IN (0, 2) AND I.HIDE=0");

                    clsDBProcess.DBSelect(sbProducts.ToString(), dtAllDinePOSProducts, true, true);

                    List<Models.PendingItem> posLocalItems = new List<Models.PendingItem>();

                    foreach (DataRow row in dtAllDinePOSProducts.Rows)
                    {
                        var item = new Models.PendingItem
                        {
                            CategoryName = row["CATEGORY_NAME"]?.ToString(),
                            Name = row["ItemName"]?.ToString(),
                            SizeName = row["SizeName"]?.ToString(),
                            POPsIntegrationCode = row["MenuTreeIntegrationCode"]?.ToString(),
                            POPsSizeIntegrationCode = row["MenuTreeSizeIntegrationCode"]?.ToString()
                        };
                        posLocalItems.Add(item);
                    }

                    // The controller returns the items that the remote side has and the local list
                    // lacks. A null or empty result falls through to the plain settings refresh.
                    var pendingItems = await menutreeCtrlr.GetMissingItemsInPOPs(posLocalItems);

                    List<Models.PendingItem> upsertPendingItems = pendingItems;

                    if (upsertPendingItems != null && upsertPendingItems.Count > 0)
                    {
                        sbProducts.Clear();

                        foreach (var item in upsertPendingItems)
                        {
                            // Each insert is guarded by a name-and-size match. A null SizeName
                            // concatenates to N'', which matches stored rows whose SizeName is
                            // NULL through ISNULL, so the same sizeless item is not added twice.
                            sbProducts.AppendLine("IF NOT EXISTS (SELECT Id FROM PendingItems WHERE [Name]=N'" + item.Name?.Trim().ToSqlString() + "' AND ISNULL(SizeName, '')=N'" + item.SizeName?.Trim().ToSqlString() + "')");
                            sbProducts.AppendLine("BEGIN");
                            sbProducts.AppendLine("INSERT INTO PendingItems");
                            sbProducts.AppendLine("(");
                            sbProducts.AppendLine("CategoryName, [Name], SizeName, Price, SourceType, MenuTreeIntegrationCode, MenuTreeSizeIntegrationCode");
                            sbProducts.AppendLine(")");
                            sbProducts.AppendLine("VALUES");
                            sbProducts.AppendLine("(");
                            // Price and the source type are written as quoted text. The source
                            // type is the integer value of FromMenutree, the same value the counts
                            // filter on.
                            sbProducts.AppendLine("N'" + item.CategoryName?.Trim().ToSqlString() + "', N'" + item.Name?.Trim().ToSqlString() + "', N'" + item.SizeName?.Trim().ToSqlString() + "', '" + item.Price + "', '" + ((int)Models.Enum.SourceTypeEnum.FromMenutree) + "'");
                            sbProducts.AppendLine(", " + DorteRel.Helper.Util.GetValueOrNULL(item.POPsIntegrationCode) + ", " + DorteRel.Helper.Util.GetValueOrNULL(item.POPsSizeIntegrationCode));
                            sbProducts.AppendLine(")");
                            sbProducts.AppendLine("END");
                        }
                        if (sbProducts.ToString().Length > 0)
                        {
                            // All guarded inserts are sent as one batch, without a transaction.
                            clsDBProcess.DBExceWithoutTran(sbProducts.ToString());
                        }

                        // Re-Compute
                        countAfterPull = ZENMETOR.Util.clsUtil.str2int32(clsDBProcess.DBSelect(string.Format("SELECT COUNT(Id) FROM PendingItems WHERE SourceType='{0}'", (int)Models.Enum.SourceTypeEnum.FromMenutree), true));

                        // Both settings are refreshed only when the number of pending rows from
                        // this source changed.
                        if (countAfterPull != countBeforePull)
                        {
                            DorteRel.Helper.Util.RefreshSettings();
                            DorteRel.Helper.Util.RefreshPOPsServiceSettings();
                        }

                        // countAfterPull is the total number of pending rows, not the number just
                        // added. The message and dialog therefore appear whenever any such row
                        // exists after a sync that returned items.
                        if (countAfterPull > 0)
                        {
                            POPs.UTIL.PME_Common.ShowMenuTreeMessageDialog(string.Format(clsConfig.getmsg(8199), countAfterPull), string.Format(clsConfig.getmsg(8194), countAfterPull));
                            using (POPs.OPERATING.Settings.F_SET_Pending_Items frm = new POPs.OPERATING.Settings.F_SET_Pending_Items(Models.Enum.SourceTypeEnum.FromMenutree))
                            {
                                // The dialog is shown through Invoke so it runs on the UI thread.
                                // The continuation after an await may not be on that thread.
                                this.Invoke(new System.Action(() =>
                                {
                                    frm.ShowDialog();
                                }));
                            }
                        }
                    }
                    else
                    {
                        // Even if 0 result, still refresh current host settings from server
                        DorteRel.Helper.Util.RefreshSettings();
                        DorteRel.Helper.Util.RefreshPOPsServiceSettings();
                    }

                    // Schedule the next off-hours sync in FILED12 of BAS_D (SR 107)
                    clsDBProcess.DBExceWithoutTran("UPDATE BAS_D SET FILED12=CONVERT(varchar(10), DATEADD(DAY, 1,GETDATE()), 120) WHERE BASH_CODE='SR' AND BASD_CODE=107");
                }
                #endregion

                #region KDS Auto-Sync (Groups/Products)
                // Starts the timer only when it exists and is not already running, so repeated
                // calls do not restart it.
                if (menuTreeMenuSyncTimer != null && !menuTreeMenuSyncTimer.Enabled) 
                { 
                    menuTreeMenuSyncTimer.Start();
                }
                #endregion
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the server's service socket for the connection state. The server device talks to
        /// itself over loopback, and other devices use the server IP from POSGLOBAL. Any error,
        /// including an unparsable IP, is logged instead of thrown.
        /// </summary>
        private static async Task<bool> IsMenuTreeConnectedAsync()
        {
            string ip = clsUtil.getServerIPFromPOSGLOBAL();
            var response = new Response();
            try
            {
                response = await DorteRel.Initializer.CommonucationCenter.GetSocketManagerForPOPsService().SendAndWaitForResponse(clsUtil.IsDeviceServer() ? System.Net.IPAddress.Loopback : System.Net.IPAddress.Parse(ip),
                new Request("check_menutree_connection_state"));
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error Calling Server to Check MenuTree Connection" + Environment.NewLine + ex.ToString());
            }

            // True only when the command result is a boxed bool equal to true. Null or any other
            // type gives false.
            return response.CommandResult is bool && (bool)response.CommandResult;
        }


        /// <summary>
        /// Only the first enabled scheme in KSA, Egypt, MRA order is considered. When a check fails
        /// the method returns, and the label, line and image stay hidden.
        /// </summary>
        private async void TryShowEInvoiceLabels()
        {

            #region KSA E-Invoicing
            if (DorteRel.Helper.Util.IsKSAEInvoiceEnabled())
            {
                var EInv_KSA = DorteRel.Initializer.KSAEInvoice;
                // KSA subscriptions on the free plan get no status display.
                if (EInv_KSA?.SubscriptionStatus == EInvoice.Models.KSAModels.SubscriptionStatus.FreePlan)
                    return;

                // Only the server device shows the KSA status.
                if (!clsUtil.IsDeviceServer())
                    return;

                eInvoiceLine.Visible = true;
                lblEInvoice.Visible = true;
                imgEInvoice.Visible = true;
                WriteEInvoiceStatus_KSA();                
            }
            #endregion
            #region Egypt E-Invoicing
            else if (DorteRel.Helper.Util.IsEGYPTInvoiceEnabled())
            {
                // Egypt needs a token with a non-blank access token from ValidatePOS. Unlike the
                // other two schemes, this branch has no server-device check.
                EgyptEInvoice.EgyptEInvoiceAPI.TokenHandle li_Token = await DorteRel.Initializer.EGYPTInvoice.ValidatePOS();

                if (li_Token == null || string.IsNullOrWhiteSpace(li_Token.Token?.access_token))
                {
                    return;
                }

                eInvoiceLine.Visible = true;
                lblEInvoice.Visible = true;
                imgEInvoice.Visible = true;
                WriteEinvoiceStatus_EGYPT();
            }
            #endregion
            #region MRA E-Invoicing
            else if (DorteRel.Helper.Util.IsMRAInvoiceEnabled())
            {
                // A token is requested only when none is held. The validity check that follows
                // decides whether the status is shown.
                if (DorteRel.Initializer.MRAInvoice.CurrentToken == null)
                {
                    await DorteRel.Initializer.MRAInvoice.RetrieveToken();
                }
                 
                if (DorteRel.Initializer.MRAInvoice == null || (DorteRel.Initializer.MRAInvoice != null && !DorteRel.Initializer.MRAInvoice.IsTokenValid()))
                {
                    return;
                } 

                if (!clsUtil.IsDeviceServer())
                    return;

                eInvoiceLine.Visible = true;
                lblEInvoice.Visible = true;
                imgEInvoice.Visible = true;
                WriteEinvoiceStatus_MRA();
            } 
            #endregion
        }

        /// <summary>
        /// Explicit values fix the number of each KSA e-invoice state, from 0 for NotSet to 6 for
        /// SyncFailed.
        /// </summary>
        enum KSAEInvoiceEvents
        {
            NotSet = 0,
            LicenseNotActive = 1,
            Expired = 2,
            NotActive = 3,
            AllSynced = 4,
            SyncPending = 5,
            SyncFailed = 6
        }
    }


    /// <summary>
    /// Badge Letter Color with Logical Order Type
    /// </summary>
    struct BadgeInfo
    {
        /// <summary>
        /// Nullable, so a badge can carry no logical order type.
        /// </summary>
        public Models.Enum.LogicalOrderTypeEnum? LogicalOrderType { get; set; }
        public string ServiceProviderCode { get; set; }
    }

    

}
