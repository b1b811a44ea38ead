/*
 * Handles the main screen's button dispatch, the caller-ID and pager manager lifecycles, the
 * customer-facing second-screen forms and the licence labels. A side button's Tag is looked up in
 * BAS_D and the result is stored in ServiceProviderButtonCode. mainMouseUpEvent then maps the code
 * to a handler, and the service-provider, delivery and dine-in flows read that stored code. Order
 * screens share form state: mainprocess, clsOrdCommon.OrdForm and oldOrdProcess are set,
 * m_billinfo is cleared, the modal order form is shown, and mainprocess is reset when it closes.
 * The global idle timer is stopped while a side-button action runs and restarted afterwards.
 */
#region

using CallerID.MiddleEast;
using Deliverect;
using ZENMETOR.Util;
using Pager;
using POPs.DELIVERY;
using POPs.DINE;
using PrinoVio;
using POPs.OPERATING;
using POPs.OPERATING.Operations;
using POPs.ORDER;
using static POPs.Program;
using POPs.Settle;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Repositories;
using NorsaBex.Helper;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using POPs;
#endregion

namespace PrinoVio
{
    public partial class F_MAIN_N : POSForm
    {
        /// <summary>
        /// Normalises an incoming caller-ID number. A leading "+" is turned into "00" and the
        /// configured country prefix is removed. The result is then cut at the first non-digit. For
        /// example, "+96512345678" with country code "965" becomes "0096512345678", then
        /// "12345678".
        /// </summary>
        string ValidateCallerIDPhoneNumber(string phoneNumber)
        {
            if (phoneNumber?.StartsWith("+") == true)
            {
                // Every "+" in the string becomes "00", not only the first one.
                phoneNumber = phoneNumber.Replace("+", "00");

                // The country code is field 2 of config SR102; a blank value leaves the
                // international form in place.
                var CountryCode = clsConfig.codevals("SR102", 2);

                if (!string.IsNullOrWhiteSpace(CountryCode.Trim()))
                {
                    var CountryCodePhone = "00" + CountryCode.Trim();

                    // The length check keeps a number that is exactly the country prefix from
                    // being reduced to an empty string, and the ordinal comparison avoids culture
                    // rules on digit text.
                    if (phoneNumber.Length > CountryCodePhone.Length && phoneNumber.StartsWith(CountryCodePhone, StringComparison.Ordinal))
                    {
                        phoneNumber = phoneNumber.Substring(CountryCodePhone.Length);
                    }
                }
            }

            // Only the leading run of digits is kept. For example, "0551234x99" yields "0551234",
            // and a number that starts with a non-digit yields an empty string.
            StringBuilder validatedNumber = new StringBuilder();

            foreach (char c in phoneNumber)
            {
                if (!Char.IsDigit(c))
                    break;

                validatedNumber.Append(c);
            }

            return validatedNumber.ToString();
        }

        public void InitCallerIDManager()
        {
            try
            {
                // Any previous manager is released first, so its event handlers are detached
                // before new ones are attached and no handler runs twice per event.
                DisposeCalledIdManager();
                // The device model comes from config P00, and the form's window handle is passed
                // to the manager.
                _callerIDManager = new CallerIDManager(clsConfig.GetMODEL("P00").Trim(), Handle);
                _callerIDManager.Connected += CallerID_Connected;
                _callerIDManager.Disconnected += CallerID_Disconnected;
                _callerIDManager.CallReceived += CallerID_CallReceived;
                _callerIDManager.MissedCall += CallerID_MissedCall;
                _callerIDManager.PickedUp += CallerID_PickedUp;
            }
            catch (Exception ex)
            {
                // If construction fails, the error is shown and _callerIDManager stays null
                // because the earlier dispose already cleared it.
                PME_Common.ShowMessageDialog(ex.Message);
            }

        }

        public void InitPagerMaanager()
        {
            try
            {
                DisposePagerMaanager();
                // The pager manager gets three callbacks: one shows its messages in a dialog, one
                // runs a scalar query, and one fills and returns a DataTable. All of them go
                // through clsDBProcess.
                _pagerManager = new PagerManager(
                (o, m) =>
                {
                    PME_Common.ShowMessageDialog(m);
                },
                    q =>
                    {
                        return clsDBProcess.DBSelect(q, true);
                    },
                    q =>
                    {
                        DataTable dt = new DataTable();
                        clsDBProcess.DBSelect(q, dt, true, true);
                        return dt;
                    });
            }
            catch (Exception ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        public void DisposePagerMaanager()
        {
            // Safe to call repeatedly; it does nothing when no manager exists and clears the field
            // after disposing.
            if (_pagerManager != null)
            {
                _pagerManager.Dispose();
                _pagerManager = null;
            }
        }

        public void DisposeCalledIdManager()
        {
            if (_callerIDManager != null)
            {
                // Handlers are detached before Dispose, so an event raised during shutdown does
                // not reach this form.
                _callerIDManager.Connected -= CallerID_Connected;
                _callerIDManager.Disconnected -= CallerID_Disconnected;
                _callerIDManager.CallReceived -= CallerID_CallReceived;
                _callerIDManager.MissedCall -= CallerID_MissedCall;
                _callerIDManager.PickedUp -= CallerID_PickedUp;
                _callerIDManager.Dispose();
                _callerIDManager = null;
            }
        }

        public void RestartGlobalTimer()
        {
            if (globalTimer.g_timer != null)
            {
                // Calls must be paired with StopGlobalTimer, because each call attaches
                // idleTimer_Tick once more and two calls in a row would make it run twice per
                // tick.
                globalTimer.g_timer.Start();
                globalTimer.g_timer.Tick += globalTimer.idleTimer_Tick;
            }
        }

        public void StopGlobalTimer()
        {
            if (globalTimer.g_timer != null)
            {
                globalTimer.g_timer.Stop();
                // Detaching here is what keeps the next RestartGlobalTimer from stacking a second
                // handler.
                globalTimer.g_timer.Tick -= globalTimer.idleTimer_Tick;
            }
        }

        /// <summary>
        /// Opens an instance of displayForm on each non-primary screen when this POS has a C00
        /// display unit. Its size comes from the model code, and the instance is kept in the field
        /// that CloseSecondScreenForm later closes for that type.
        /// </summary>
        public void LoadSecondDisplay(Type displayForm)
        {
            var dpW = 0;
            var dpH = 0;

            Screen[] sc;
            sc = Screen.AllScreens;
            foreach (var t in sc)
            {
                // The primary screen is skipped, and so is every screen when posunit has no C00
                // model for this POS; the same query is run again just below to read the model.
                if (t.Primary || string.IsNullOrEmpty(clsDBProcess
                    .DBSelect("select POSMODEL from posunit where unittype='C00' and pos_id = '" + clsUtil.getposid()?.Replace("'", "''") +
                              "'", true).Trim())) continue;
                // The first two characters of the stored model are dropped, and the rest selects
                // the display size.
                var displayType =
                    clsDBProcess.DBSelect("select POSMODEL from posunit where unittype='C00' and pos_id = '" +
                                          clsUtil.getposid()?.Replace("'", "''") + "'", true).Substring(2)
                        .ToString();

                switch (displayType)
                {
                    case "310":
                        dpW = 1024;
                        dpH = 768;
                        break;

                    case "320":
                        // SVGA(800 * 600)
                        dpW = 800;
                        dpH = 600;
                        break;

                    case "330":
                        // For type 330, if either configured size in C01 fields 5 and 6 is empty,
                        // the whole screen size is used. A configured value of 0 falls back to the
                        // screen size for that dimension only.
                        if (clsConfig.GetValue("C01", 5) == string.Empty ||
                            clsConfig.GetValue("C01", 6) == string.Empty)
                        {
                            dpW = t.Bounds.Width;
                            dpH = t.Bounds.Height;
                            break;
                        }

                        dpW = Convert.ToInt32(clsConfig.GetValue("C01", 5));
                        dpH = Convert.ToInt32(clsConfig.GetValue("C01", 6));

                        if (dpW == 0) dpW = t.Bounds.Width;

                        if (dpH == 0) dpH = t.Bounds.Height;
                        break;
                }

                // Any other model code leaves the screen without a form.
                if (displayType != "310" && displayType != "320" && displayType != "330") continue;
                Form fdisplay = null;

                // The two known form types are stored in typed fields, and any other type goes
                // into genericFdual. With several qualifying screens, the field keeps the form
                // from the last one.
                if (displayForm == typeof(F_SCHDUAL))
                {
                    fdisplay = fdual = (F_SCHDUAL)Activator.CreateInstance(displayForm);
                }
                else if (displayForm == typeof(F_PAY_QR_FDUL))
                {
                    fdisplay = fdual_QR = (F_PAY_QR_FDUL)Activator.CreateInstance(displayForm);
                }
                else
                {
                    fdisplay = genericFdual = (Form)Activator.CreateInstance(displayForm);
                }

                // The form is placed at the top-left corner of the target screen with the chosen
                // size.
                fdisplay.SetBounds(t.Bounds.Left, t.Bounds.Top, dpW, dpH);
                fdisplay.Show();
            }
        }

        public void CloseSecondScreenForm(Type displayForm)
        {
            // Only the F_SCHDUAL form is disposed explicitly after closing. Every branch nulls its
            // field so the next LoadSecondDisplay creates a fresh form.
            if (displayForm == typeof(F_SCHDUAL))
            {
                fdual?.Close();
                fdual?.Dispose();
                fdual = null;
            }
            else if (displayForm == typeof(F_PAY_QR_FDUL))
            {
                fdual_QR?.Close();
                fdual_QR = null;
            }
            else
            {
                genericFdual?.Close();
                genericFdual = null;
            }
        }

        /// <summary>
        /// Centres a 1024x768 layout in the current screen's working area. The variable named top
        /// holds the horizontal offset and left the vertical one. For example, a 1920x1080 area
        /// gives top = 448 and left = 156.
        /// </summary>
        private void startPosition()
        {
            var scr = Screen.FromControl(this);
            var top = (scr.WorkingArea.Width - 1024) / 2;
            var left = (scr.WorkingArea.Height - 768) / 2;

            // The full-screen button is hidden only when both width and height are at most 1024
            // and 768; a 1024x900 area still shows it.
            if (scr.WorkingArea.Width < 1025 && scr.WorkingArea.Height < 769)
            {
                btnFullScreen.Enabled = false;
                btnFullScreen.Visible = false;
                pnlTopLine.Visible = true;
            }
            else
            {
                btnFullScreen.Enabled = true;
                btnFullScreen.Visible = true;
                // When maximised, the main panel is centred inside the window. Otherwise the
                // window itself is moved and the panel sits at its origin.
                if (WindowState == FormWindowState.Maximized)
                {
                    pnlMain.Location = new Point(top, left);
                    pnlTopLine.Visible = false;
                    Refresh();
                }
                else
                {
                    Location = new Point(top, left);
                    pnlMain.Location = new Point(0, 0);
                    pnlTopLine.Visible = true;
                }
            }
        }

        private void SetApplicationVersion()
        {
            label2.Text = "Ver. " + Application.ProductVersion;
        }

        private void btnCert_Click(object sender, EventArgs e)
        {
            // The activation labels are refreshed only when certification returns a value.
            if (POPs.Program.RunProgramCertification(true).HasValue)
            {
                SetActivationLabels();
            }
        }

        /// <summary>
        /// Shows the demo state: the expiry label is today plus remDays and the red notice counts
        /// the days. Unlike the other two modes, this one leaves clsConfig.ProductType unchanged.
        /// </summary>
        public void ActiveProgramDemo(int remDays)
        {
            RegInfo reg = ActiviationHelper.GetInfo(true);
            lblExpiry.Text = DateTime.Now.AddDays(remDays).ToString();
            lblProductInfo.Visible = true;
            lblProductInfo.Text = "Demo remaining days: " + remDays;
            lblProductInfo.ForeColor = Color.Red;
            btnCert.Visible = true;
        }

        /// <summary>
        /// Full-licence display: the expiry labels and certification button are hidden and the
        /// product type is set to Professional.
        /// </summary>
        private void ActiveProgramProfissional()
        {
            RegInfo reg = ActiviationHelper.GetInfo(true);

            lblExpiry.Visible = false;
            lblExpiration.Visible = false;
            btnCert.Visible = false;
            lblProductInfo.Visible = true;
            lblProductInfo.Text = PME_Common.ReplaceRestaurant("POPs Restaurant Professional");
            lblProductInfo.ForeColor = Color.Black;
            clsConfig.ProductType = POSProgramType.Professional;
        }

        /// <summary>
        /// Beta display: this is the same as the professional one but with a red day count and the
        /// rating panel shown; ProductType is still set to Professional.
        /// </summary>
        private void ActiveProgramBeta(int days)
        {
            RegInfo reg = ActiviationHelper.GetInfo(true);

            lblExpiry.Visible = false;
            lblExpiration.Visible = false;
            btnCert.Visible = false;
            lblProductInfo.Visible = true;
            lblProductInfo.Text = PME_Common.ReplaceRestaurant("Beta remaining days: " + days);
            lblProductInfo.ForeColor = Color.Red;
            clsConfig.ProductType = POSProgramType.Professional;
            pnlRating.Visible = true;
        }

        /// <summary>
        /// Timer callback that may run off the UI thread. BeginInvoke moves TimerWork onto the
        /// form's thread, and exceptions such as a missing or disposed handle are swallowed.
        /// </summary>
        private void CallBack(object state)
        {
            try
            {
                BeginInvoke(new delegate_TimerEvent(TimerWork));
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void TimerWork()
        {
            // Runs on the UI thread, so FN_NOTICE may touch controls.
            FN_NOTICE();
        }

        /// <summary>
        /// Reads the creation date of the POPSR database from master's sysdatabases through the
        /// COMMON connection and adds the given months; a month value of 3 gives the creation date
        /// plus three months.
        /// </summary>
        private DateTime GetDBCreateDate(int month)
        {
            var sqlStr = new StringBuilder();
            sqlStr.AppendLine("SELECT CRDATE");
            sqlStr.AppendLine("  FROM [MASTER].[DBO].[SYSDATABASES] ");
            sqlStr.AppendLine(" WHERE NAME = 'POPSR'");
            var db = ZENMETOR.Util.cGlobal.GetDBManager("COMMON");
            var crgDate = Convert.ToDateTime(db.SelectQuery(sqlStr.ToString()));
            return crgDate.AddMonths(month);
        }

        private DateTime GetSystemCreationDate()
        {
            // The creation time of the Windows system folder is used as a proxy for when the
            // operating system was installed.
            var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.System);
            return System.IO.Directory.GetCreationTime(folderPath);
        }

        private void mainButton_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Handles a side button. The idle timer is paused, the button's BAS_D row is resolved, and
        /// the code is dispatched.
        /// </summary>
        private void sideButton_MouseUp(object sender, MouseEventArgs e)
        {
            StopGlobalTimer();

            var button = sender as Control;
            // FILED4 is read only for visible BL rows whose code is above 900, and it is stored in
            // ServiceProviderButtonCode for the order flows reached from this click.
            ServiceProviderButtonCode = clsDBProcess.DBSelect("select FILED4 From BAS_D where BASH_CODE='BL' AND BASD_CODE = '"
                + button.Tag?.ToString().Replace("'", "''") + "' and BASD_CODE > 900 AND HIDE = 0", true);

            // A button with no Tag does nothing further.
            if (button.Tag == null || string.IsNullOrEmpty(button.Tag.ToString()))
            {
                return;
            }

            mainMouseUpEvent(button.Tag.ToString());

            RestartGlobalTimer();
        }

        /// <summary>
        /// Maps a button code to its action and then refreshes the main info.
        /// </summary>
        private void mainMouseUpEvent(string code)
        {
            // When config CF155 field 6 is "1", the main security check must pass. If it fails,
            // nothing runs, not even FN_Main_Info.
            if (clsConfig.codevals("CF155", 6) == "1" && !CLS_COMMON.MainSecurity())
            {
                return;
            }

            switch (code)
            {
                case ("100"):
                    DineInMouseUp();
                    break;

                case ("101"):
                    QuickServeMouseUp();
                    break;

                case ("102"):
                    RecallMouseUp();
                    break;

                case ("103"):
                    TenderMouseUp();
                    break;

                case ("104"):
                    CashierInMouseUp();
                    break;

                case ("105"):
                    CashierOutMouseUp();
                    break;

                case ("106"):
                    PayInMouseUp();
                    break;

                case ("107"):
                    PayOutMouseUp();
                    break;

                case ("108"):
                    TipAdjustmentMouseUp();
                    break;

                case ("109"):
                    FN_TimeCard_EmpCheck();
                    break;

                case ("110"):
                    GiftCardMouseUp();
                    break;

                case ("111"):
                    SafeModeMouseUp();
                    break;

                case ("112"):
                    FN_HelpDesk();
                    break;

                case ("113"):
                    OperationMouseUp(false);
                    break;

                case ("114"):
                    CashDrawMouseUp();
                    break;

                case ("117"):

                    // CF155 field 12 chooses between opening the order screen first and the
                    // phone-driven delivery path, which is started here with an empty number.
                    if (clsConfig.codevals("CF155", 12) == "1")
                    {
                        OpenOrderScreenAtDelivery();
                    }
                    else
                    {
                        serialport_DataReceived("", null);
                    }
                    break;

                case ("118"):
                    DeliveryListMouseUp();
                    break;

                case "119":
                    HoldDeliveryMouseUp();
                    break;

                case ("120"):
                    CallPagerMouseUp();
                    break;

                case ("121"):
                    CallPendingOrderMouseUp();
                    break;

                // The three tracking codes share one handler, which branches on the code again.
                case ("122"):
                case ("123"):
                case ("124"):
                    CallTrackingOrderMouseUp(code);
                    break;

                case ("192"):
                    SalesCommissionPaymentMouseUp();
                    break;

                case ("193"):
                    CateringOrdersListMouseUp();
                    break;

                case ("194"):
                    CateringMouseUp();
                    break;

                case ("195"):
                    StockRequestMouseUp();
                    break;

                case ("196"):
                    StaffBankOutMouseUp();
                    break;

                case ("197"):
                    StaffBankInMouseUp();
                    break;

                case ("198"):
                    HouseAccountTenderMouseUp();
                    break;

                case ("199"):
                    DriveThruMouseUp();
                    break;

                default:
                    // Unmatched codes of 900 or more start the service-provider flow; smaller
                    // unmatched codes do nothing.
                    if (int.Parse(code) >= 900)
                    {
                        OrderByServiceProvider();
                    }

                    break;
            }

            // Runs after every dispatched code, whatever the handler did.
            FN_Main_Info();
        }

        /// <summary>
        /// Starts an order for the service provider stored by the last side-button click. The
        /// closing-time and cashier checks must pass first. The allowed order types are then
        /// resolved to one sub-process, and the matching screen is opened.
        /// </summary>
        private void OrderByServiceProvider()
        {
            if (!CheckClosingTime())
            {
                using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE(string.Empty, $"{clsConfig.getmsg("5778")}{Environment.NewLine}{clsConfig.getmsg("5779")}"))
                    fbm.ShowDialog();
                return;
            }
            if (!FN_Cashier_Check())
            {
                using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                    fbm.ShowDialog();
                return;
            }
            var order = string.Empty;
            var subProcess = string.Empty;
            // The allowed order types depend on ServiceProviderButtonCode, so that field must
            // already be set by sideButton_MouseUp.
            var orderType = PME_Common.GetTypesOfAllowChangeOrderType(string.Empty, ServiceProviderButtonCode);
            // A single allowed type is used directly by its name. Zero or several types open the
            // selection dialog, which returns a one-letter code instead.
            if (orderType.Length == 1)
            {
                order = Convert.ToString(orderType[0]);
                switch (order)
                {
                    case "DineIn":
                        subProcess = "DINEIN";
                        break;
                    case "QServeTakout":
                        subProcess = "TAKEOUT";
                        break;
                    case "QServeEatin":
                        subProcess = "EATIN";
                        break;
                    case "Delivery":
                        subProcess = "DELIVERY";
                        break;
                    case "DriveThru":
                        subProcess = "DRIVETHRU";
                        break;
                    case "Catering":
                        subProcess = "CATERING";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                using (var f = new F_SEL_SUBPROCESS(orderType))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        order = f.GetSubProcess();
                    }
                }
                switch (order)
                {
                    case ("D"):
                        subProcess = "DINEIN";
                        break;

                    case ("T"):
                        subProcess = "TAKEOUT";
                        break;

                    case ("E"):
                        subProcess = "EATIN";
                        break;

                    case ("R"):
                        subProcess = "DELIVERY";
                        break;

                    case ("C"):
                        subProcess = "DRIVETHRU";
                        break;

                    case ("A"):
                        subProcess = "CATERING";
                        break;
                }
            }


            // An unknown type or a cancelled selection leaves subProcess empty, and nothing opens.
            if (string.IsNullOrWhiteSpace(subProcess))
            {
                return;
            }

            // Delivery follows the same CF155 field 12 choice as button 117.
            if (subProcess == "DELIVERY")
            {
                if (clsConfig.codevals("CF155", 12) == "1")
                {
                    OpenOrderScreenAtDelivery();
                }
                else
                {
                    serialport_DataReceived("", null);
                }
                return;
            }

            if (subProcess == "CATERING")
            {
                CateringMouseUp();
                return;
            }

            if (subProcess == "DINEIN")
            {
                // The dine-in view is shown only when FN_Table_Load succeeds. The view instance is
                // kept in fd_n2 and carries the provider code.
                fd_n2 = new F_DINE_FLVIEW_N();
                fd_n2.ServiceProvider = ServiceProviderButtonCode;
                if (POPs.DINE.F_DINE_FLVIEW_N.FN_Table_Load())
                {
                    POPs.DINE.F_DINE_FLVIEW_N.FN_Table_Set();
                    fd_n2.ShowDialog();
                }
            }
            else
            {
                using (var f = new F_ORD_MAIN_N(subProcess))
                {
                    // The open form is published in clsOrdCommon before SetTableInfo and
                    // ShowDialog, so shared order code can reach it.
                    clsOrdCommon.OrdForm = f;

                    // Non-table orders use table code "1000", the sub-process as the table name,
                    // and empty check and sale date, plus the service provider.
                    var ti = new TABLEINFO
                    {
                        numguest = "1",
                        tablecode = "1000",
                        tablename = subProcess,
                        check_num = "",
                        saledate = "",
                        serviceProvider = ServiceProviderButtonCode
                    };

                    clsOrdCommon.oldOrdProcess = subProcess;
                    f.SetTableInfo(ti);
                    // The bill info is cleared so that lines from an earlier order are not carried
                    // into this one.
                    m_billinfo.Clear();
                    f.ShowDialog();

                    f.Dispose();

                }
                // mainprocess is reset once the order dialog has closed.
                mainprocess = string.Empty;
            }
        }

        private void SalesCommissionPaymentMouseUp()
        {
            // Permission 732 is required to open the sales commission calculation.
            if (CLS_COMMON.FN_Security(732))
            {
                using (var e = new F_CALC_SALES_COMMISSION())
                {
                    e.ShowDialog();
                }
            }
        }

        private void StockRequestMouseUp()
        {
            // The feature check comes before the permission check. When the feature is disabled,
            // message 7774 is shown whatever the user's rights.
            if (OtherRepository.IsStockRequestEnabled())
            {
                if (CLS_COMMON.FN_Security(114))
                {
                    using (var t = new F_STOCK_REQUEST_N())
                    {
                        t.ShowDialog();
                    }
                }
            }
            else
            {
                PME_Common.ShowMessageDialog(7774);
            }
        }

        /// <summary>
        /// Staff bank-in: permission 110 is required. An employee who is not a driver must confirm
        /// message 7783 first. The selection window in mode 4 then supplies the code and name for
        /// the cash-in form, which starts at the current time.
        /// </summary>
        private void StaffBankInMouseUp()
        {
            if (CLS_COMMON.FN_Security(110))
            {
                if (!EmployeeRepository.IsEmployeeDriver())
                {
                    using (var f = new F_BAS_MESSAGE("", clsConfig.getmsg(7783), MsgBtn.OKCancel))
                    {
                        if (f.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }

                // fbw is kept in a field rather than a using block, so the window is not disposed
                // here.
                fbw = new F_BAS_WINDOWS(clsConfig.getmsg("6769"), 4);
                if (fbw.ShowDialog() == DialogResult.OK)
                {
                    fmc = new F_MAIN_CASHINOUT_N(4, fbw.Result, fbw.ResultName)
                    {
                        G_StartDate = DateTime.Now.ToString(),
                    };
                    fmc.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Staff bank-out: permission 111 is required, drivers skip the confirmation, and the
        /// selection window runs in mode 5. Its result fills the cash-out form before that form is
        /// shown.
        /// </summary>
        private void StaffBankOutMouseUp()
        {
            if (CLS_COMMON.FN_Security(111))
            {
                if (!EmployeeRepository.IsEmployeeDriver())
                {
                    using (var f = new F_BAS_MESSAGE("", clsConfig.getmsg(7787), MsgBtn.OKCancel))
                    {
                        if (f.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }

                fbw = new F_BAS_WINDOWS(clsConfig.getmsg("1558"), 5);
                if (fbw.ShowDialog() == DialogResult.OK)
                {
                    string[] listStr;
                    try
                    {
                        // ResultName holds name, employee and start date on separate lines. For
                        // example, "A", newline, "B", newline, "C" gives ["A", "B", "C"]. If the
                        // split throws, three null entries are used instead.
                        listStr = fbw.ResultName.Replace(Environment.NewLine, "!").Split('!');
                    }
                    catch
                    {
                        listStr = new string[3];
                    }

                    fmc = new F_MAIN_CASHINOUT_N(5, fbw.Result, listStr[0]);
                    fmc.G_StartDate = listStr[2];
                    // The end date is the database server's current time, not the local clock.
                    fmc.G_Enddate = clsDBProcess.DBSelect("SELECT GETDATE()", true);
                    fmc.G_EMPLOYEE = listStr[1];
                    fmc.G_CashBox = fbw.G_CASHBOX_Code;
                    fmc.G_CashBox_Name = fbw.G_CASHBOX_Name;
                    fmc.G_EMPLOYEE_CODE = fbw.G_Employee_Code;
                    // The values from fbw's properties replace the employee and start date taken
                    // from the split text, because they are assigned later.
                    fmc.G_EMPLOYEE = fbw.G_Employee;
                    fmc.G_HDate = fbw.G_HDATE;
                    fmc.G_Hno = fbw.G_HNO;
                    fmc.G_StartDate = fbw.G_StartDate;
                    fmc.G_Display = true;
                    fmc.ShowDialog();
                }
            }
        }

        private void ShowHouseAccountProcess()
        {
            // Any exception from the house account dialog is shown as an error message instead of
            // propagating to the button handler.
            try
            {
                using (var f = new F_CALC_HOUSEACCOUNT())
                    f.ShowDialog(this);
            }
            catch (Exception ex)
            {
                using (var fbm = new F_BAS_MESSAGE("Error", ex.Message))
                    fbm.ShowDialog();
            }
        }

        private void HouseAccountTenderMouseUp()
        {
            // This uses CLS_COMMON.Cashier_check, unlike the order flows, which call
            // FN_Cashier_Check; after it, permission 612 is required.
            if (!CLS_COMMON.Cashier_check())
            {
                using (var fbm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                    fbm.ShowDialog();
                return;
            }

            if (CLS_COMMON.FN_Security(612))
            {
                ShowHouseAccountProcess();
            }
        }

        /// <summary>
        /// Drive-thru order: the closing-time and cashier checks must pass and permission 101 is
        /// required. mainprocess is "C" while the order form is open.
        /// </summary>
        private void DriveThruMouseUp()
        {
            if (!CheckClosingTime())
            {
                using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE(string.Empty, $"{clsConfig.getmsg("5778")}{Environment.NewLine}{clsConfig.getmsg("5779")}"))
                    fbm.ShowDialog();
                return;
            }
            if (!FN_Cashier_Check())
            {
                using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                    fbm.ShowDialog();
                return;
            }
            if (CLS_COMMON.FN_Security(101))
            {
                mainprocess = "C";
                using (var f = new F_ORD_MAIN_N("DRIVETHRU"))
                {
                    clsOrdCommon.OrdForm = f;

                    var tableInfo = new TABLEINFO
                    {
                        numguest = "1",
                        tablecode = "1000",
                        tablename = "DRIVETHRU",
                        check_num = "",
                        saledate = ""
                    };

                    clsOrdCommon.oldOrdProcess = "DRIVETHRU";
                    f.SetTableInfo(tableInfo);
                    m_billinfo.Clear();
                    f.ShowDialog();

                    f.Dispose();

                }
                mainprocess = string.Empty;
            }
        }

        /// <summary>
        /// Opens the delivery order screen with order entry before customer selection. An optional
        /// caller phone number is pre-filled, and null becomes an empty string. The same guards as
        /// the drive-thru flow apply, and mainprocess is "D" while the form is open.
        /// </summary>
        public void OpenOrderScreenAtDelivery(string phone = null)
        {
            if (!CheckClosingTime())
            {
                using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE(string.Empty, $"{clsConfig.getmsg("5778")}{Environment.NewLine}{clsConfig.getmsg("5779")}"))
                    fbm.ShowDialog();
                return;
            }
            if (!FN_Cashier_Check())
            {
                using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                    fbm.ShowDialog();
                return;
            }

            if (CLS_COMMON.FN_Security(101))
            {
                mainprocess = "D";
                using (var f = new F_ORD_MAIN_N("DELIVERY"))
                {
                    var tableInfo = new TABLEINFO
                    {
                        numguest = "1",
                        tablecode = "1000",
                        tablename = "DELIVERY",
                        check_num = "",
                        saledate = "",
                        serviceProvider = ServiceProviderButtonCode
                    };
                    clsOrdCommon.oldOrdProcess = "DELIVERY";
                    f.SetFromDelivery = true;
                    f.SetTableInfo(tableInfo);
                    // The order is taken before the customer is chosen, which is why this path
                    // works without a phone number.
                    f.DeliverySelectOrderBeforeCustomer = true;
                    f.m_customerphone = phone ?? "";
                    m_billinfo.Clear();
                    f.ShowDialog();

                    f.Dispose();
                }
                mainprocess = string.Empty;
            }
        }

        private void CallPendingOrderMouseUp()
        {
            using (var f = new F_PENDING_ORDERS())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the tracking page for codes 122, 123 or 124. Any exception, including the one
        /// thrown for another code, is logged and replaced by a generic error dialog.
        /// </summary>
        private void CallTrackingOrderMouseUp(string blCode)
        {
            try
            {
                switch (blCode)
                {
                    case "122":
                        {
                            // Code 122 is allowed only on a call-center POS that has a full or
                            // demo licence.
                            if (clsConfig.GetPostype() != Models.Enum.PosTypeEnum.CallCenter)
                            {
                                PME_Common.ShowMessageDialog("This option is allowed for call center only");
                                return;
                            }

                            if (!ActiviationHelper.IsFullOrDemo())
                            {
                                PME_Common.ShowMessageDialog("Call center is not license");
                                return;
                            }

                            using (var f = new F_TRAKING_ORDERS()) f.ShowDialog();
                            break;
                        }

                    case "123":
                        {
                            // Code 123 opens the generic tracking page configured for Deliverect,
                            // and 124 opens the page for delivery providers.
                            using (var f = new F_TRAKING_ORDERS_GENERIC(F_TRAKING_ORDERS_GENERIC.PageConfiguration.Deliverect)) f.ShowDialog();
                            break;
                        }

                    case "124":
                        {
                            using (var f = new F_TRAKING_ORDERS_DELIVERY_PROVIDERS()) f.ShowDialog();
                            break;
                        }

                    default:
                        throw new ArgumentOutOfRangeException(nameof(blCode), "This BLCode is not handled");
                }
            }
            catch (Exception e)
            {
                clsUtil.writeerrlog(e.ToString());
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Calls a pager. If this POS has its own G00 pager model, the local IP is used. Otherwise
        /// the first POS with a G00 unit whose port and port property are set is used, and message
        /// 6140 is shown when there is none.
        /// </summary>
        private void CallPagerMouseUp()
        {
            var pagerModel = clsConfig.GetMODEL("G00").Trim();
            var ipStr = string.Empty;


            if (!string.IsNullOrEmpty(pagerModel))
            {
                ipStr = clsUtil.getposLocalIP();
            }
            else
            {
                var listStr = new ArrayList();
                clsDBProcess.DBSelect("SELECT POSUNIT.POSMODEL, LOCAL_IP FROM POSUNIT INNER JOIN POS ON POS.POS_ID = POSUNIT.POS_ID WHERE POSUNIT.UNITTYPE = 'G00' AND IsNull(POSUNIT.PORT, '') <> ''  AND ISNULL(POSUNIT.PORTPROPERTY, '') <> '' ", listStr, true);

                if (listStr.Count == 0)
                {
                    PME_Common.ShowMessageDialog(6140);
                    return;
                }

                var pagerRow = (string[])listStr[0];
                pagerModel = pagerRow[0];
                ipStr = pagerRow[1];
            }

            // An empty IP ends the call silently.
            if (!string.IsNullOrEmpty(ipStr))
            {
                using (var fbq = new F_BAS_QTY("Pager Number", BASQTY.MNUMBER_NEWBUTTON))
                {
                    fbq.ShowDialog();
                    if (fbq.DialogResult == DialogResult.OK)
                    {
                        var pagerNo = fbq.Result;

                        // When the target is this machine, the pager is driven directly; otherwise
                        // the request is sent to the POS that owns the pager. Both paths need
                        // _pagerManager to have been created by InitPagerMaanager.
                        if(ipStr == clsUtil.getposLocalIP())
                        {
                            _pagerManager.CallPager(pagerNo, pagerModel);
                        }
                        else
                        {
                            _pagerManager.SendPagerRequestToPOS(ipStr, pagerNo, pagerModel);
                        }
                    }
                }
            }
        }

        private void HoldDeliveryMouseUp()
        {
            // The delivery reservation list gets this form so it can call back into it.
            using (var f = new F_DELIVERY_RESVLIST(this))
            {
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Created by InitPagerMaanager and released by DisposePagerMaanager; CallPagerMouseUp uses
        /// it.
        /// </summary>
        private PagerManager _pagerManager;
        /// <summary>
        /// Holds the selection window from the most recent staff bank-in or bank-out, including
        /// after it closes.
        /// </summary>
        private F_BAS_WINDOWS fbw;
        /// <summary>
        /// Holds the dine-in table view opened by the service-provider flow.
        /// </summary>
        private F_DINE_FLVIEW_N fd_n2;
        /// <summary>
        /// Holds the cash-in or cash-out form from the most recent staff bank action.
        /// </summary>
        private F_MAIN_CASHINOUT_N fmc;
    }
}
