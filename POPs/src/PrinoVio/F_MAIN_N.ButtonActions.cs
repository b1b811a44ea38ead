/*
 * Button actions for the main form: most gate a modal form behind CLS_COMMON security codes, and
 * many also check the opening-hours window (CheckClosingTime) and an open cashier session
 * (FN_Cashier_Check). The order-opening actions set the shared mainprocess field while their form
 * is open, publish the form through clsOrdCommon.OrdForm and clear m_billinfo before showing it.
 * FN_Cashier_Check is the shared gate: it reads this POS's open cashier row, stores CashBoxCode
 * and toggles the cashier in and out buttons, so callers needing CashBoxCode run it first. Pay-in,
 * pay-out and cashier in and out also write a fixed byte sequence to serial port COM5, ignoring
 * any port error.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using POPs.DINE;
using POPs.ORDER;
using POPs.Settle;
using POPs.OPERATING;
using POPs.UTIL;
using ZENMETOR.Util;
using static POPs.Program;
using ZENMETOR;
using DorteRel.Common;
using Models;
using Models.CSharp;
using POPs;

namespace PrinoVio
{
    /// <summary>
    /// F_MAIN_N에 대한 요약 설명입니다.
    /// </summary>
    public partial class F_MAIN_N : POSForm
    {
        #region 배달
        /// <summary>
        /// Opens the delivery list only when FN_Security_Delivery grants code 507; the string it
        /// returns through the ref argument is passed to the list form, which is disposed when it
        /// closes.
        /// </summary>
        private void DeliveryListMouseUp()
        {
            string sec = "";
            if (CLS_COMMON.FN_Security_Delivery(507, ref sec))
            {
                using (POPs.DELIVERY.F_DELIVERY_LIST v = new POPs.DELIVERY.F_DELIVERY_LIST(sec))
                {
                    v.ShowDialog();
                }
            }
       }
        #endregion

        #region OPERATIONS
        /// <summary>
        /// Opens the operations form under security code 600. After the modal form closes, the
        /// button layout, e-invoice labels, round-per-line setting and main info are refreshed, so
        /// the main screen is rebuilt from whatever state the form left.
        /// </summary>
        private void OperationMouseUp(bool scrollToMarketPlace = false)
        {
           
          if (CLS_COMMON.FN_Security(600))
            { 
                F_OPERATION_N3 f_oper = new F_OPERATION_N3(this);
                // ConfigureForMarketPlace must run before ShowDialog, because ShowDialog blocks
                // until the form closes.
                if (scrollToMarketPlace) f_oper.ConfigureForMarketPlace();
                f_oper.ShowDialog();
                SetButtonLayout();
                TryShowEInvoiceLabels();
                TryForceRoundPerLine();
                f_oper.Dispose();
                FN_Main_Info();
            }
        }
        #endregion

        #region QUICK POS
        /// <summary>
        /// Starts a takeout order. Three gates run in order: opening hours, then an open cashier
        /// session, then security code 101; the first failing gate shows its message and nothing
        /// else happens.
        /// </summary>
        private void QuickServeMouseUp()
        {
            
          
            if (CheckClosingTime() == false)
            {
                using (F_BAS_MESSAGE g = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("5778") + Environment.NewLine + ZENMETOR.Util.clsConfig.getmsg("5779")))
                {
                    g.ShowDialog();
                }
            }
            else if (!FN_Cashier_Check())
            {
                using (F_BAS_MESSAGE g = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                {
                    g.ShowDialog();
                }
            }
            else if (CLS_COMMON.FN_Security(101))
            {
                // mainprocess holds "T" only while the order form is open and is reset to empty
                // after it closes.
                mainprocess = "T";
                using (F_ORD_MAIN_N fmo = new F_ORD_MAIN_N("TAKEOUT"))
                {
                    // The order form is stored in clsOrdCommon.OrdForm before SetTableInfo and
                    // ShowDialog, so it is already set for everything that runs while the form is
                    // shown.
                    clsOrdCommon.OrdForm = fmo;
                    // Takeout uses a fixed table entry: code "1000", name "TAKEOUT", one guest,
                    // and empty check number and sale date.
                    TABLEINFO tif = new TABLEINFO();
                    tif.numguest = "1";
                    tif.tablecode = "1000";
                    tif.tablename = "TAKEOUT";
                    tif.check_num = "";
                    tif.saledate = "";
                    clsOrdCommon.oldOrdProcess = "TAKEOUT";
                    fmo.SetTableInfo(tif, false, false);
                    // The bill held from an earlier tender is cleared so it is not kept while this
                    // order runs.
                    m_billinfo.Clear();
                    fmo.ShowDialog();
                    fmo.Dispose();
                }
                mainprocess = "";
            }
        }
        #endregion

        #region CATERING
        /// <summary>
        /// Starts a catering order behind the same hours and cashier gates, then security code 708.
        /// A schedule must be confirmed and a member chosen; without a member code the order form
        /// never opens.
        /// </summary>
        private void CateringMouseUp()
        {
            if (CheckClosingTime() == false)
            {
                using (F_BAS_MESSAGE g = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("5778") + Environment.NewLine + ZENMETOR.Util.clsConfig.getmsg("5779")))
                {
                    g.ShowDialog();
                }
            }
            else if (!FN_Cashier_Check())
            {
                using (F_BAS_MESSAGE g = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                {
                    g.ShowDialog();
                }
            }
            else if (CLS_COMMON.FN_Security(708))
            {
                bool cateringScheduleStat = false;
                TABLEINFO tif = new TABLEINFO();
                tif.numguest = "1";
                tif.tablecode = "1000";
                tif.tablename = "CATERING";
                tif.check_num = "";
                tif.saledate = "";
                // Unlike the takeout table, the catering table carries the service provider from
                // ServiceProviderButtonCode.
                tif.serviceProvider = ServiceProviderButtonCode;
             

                string memCode = string.Empty;
                using (POPs.Catering.F_SCHEDULE scd = new POPs.Catering.F_SCHEDULE(false))
                {
                    if (scd.ShowDialog() == DialogResult.OK)
                    {
                        // The member dialog opens only after the schedule is confirmed; cancelling
                        // it leaves memCode empty, but CollectDate is still taken from the
                        // schedule.
                        using (POP.ETC.F_SEL_MEM frm = new POP.ETC.F_SEL_MEM())
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                memCode = frm.MemberInfo.MemCode;
                                tif.CustomerName = frm.MemberInfo.MemName;
                                tif.CustomerPhone = frm.MemberInfo.MemPhone;
                            }
                        }
                        
                        tif.CollectDate = scd.CollectDate;
                        cateringScheduleStat = true;
                    }
                }

              
                if (cateringScheduleStat)
                {
                    // Reached when the schedule was confirmed but no member was picked; message
                    // 6894 is shown and no order starts.
                    if (string.IsNullOrWhiteSpace(memCode))
                    {
                        POPs.UTIL.PME_Common.ShowMessageDialog(6894);
                        return;
                    }

                    // start new
                    mainprocess = "A";
                    // mainprocess was set to "A" just above and stays so until the form closes;
                    // the member code goes to SetCustomerCode before SetTableInfo.
                    using (F_ORD_MAIN_N fmo = new F_ORD_MAIN_N("CATERING"))
                    {
                        clsOrdCommon.OrdForm = fmo;
                        fmo.SetCustomerCode = memCode;
                        clsOrdCommon.oldOrdProcess = "CATERING";
                        fmo.SetTableInfo(tif, false, false);
                        m_billinfo.Clear();
                        fmo.ShowDialog();
                        fmo.Dispose();
                    }
                    mainprocess = ""; 
                }
            }
        }

        /// <summary>
        /// Lists catering orders; only the opening-hours window is checked here, with no cashier or
        /// security gate.
        /// </summary>
        private void CateringOrdersListMouseUp()
        {
            if (CheckClosingTime() == false)
            {
                using (F_BAS_MESSAGE g = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("5778") + Environment.NewLine + ZENMETOR.Util.clsConfig.getmsg("5779")))
                {
                    g.ShowDialog();
                }
            }
            else
            {
                using (POPs.ORDER.F_CATERING_LIST fsl = new F_CATERING_LIST(true))
                {
                    fsl.ShowDialog();
                }
            }
        }
        #endregion

        #region TENDER
        /// <summary>
        /// Runs tender: security code 102 comes first, then the opening-hours window. On OK the
        /// selected bill is stored in m_billinfo and printed; otherwise the settle info is cleared
        /// and the full media is shown.
        /// </summary>
        private void TenderMouseUp()
        {
            string empno = clsUtil.getempno();

            SecurityResult secRes = CLS_COMMON.FN_Security_Adv(102);
            if (secRes.IsAuthorized)
            {
                empno = secRes.EmployeeAuthorized;
                if (CheckClosingTime() == false)
                {
                    using (F_BAS_MESSAGE g = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("5778") + Environment.NewLine + ZENMETOR.Util.clsConfig.getmsg("5779")))
                    {
                        g.ShowDialog();
                    }
                }
                else
                {
                    mainprocess = "S";
                    SelectButtonType? selBtn = null;
                    // On a COUNTER_SELF_REMOTE POS the selection form is opened with the Print
                    // button type; other POS types pass null.
                    if (clsConfig.GetPostype() == Models.Enum.PosTypeEnum.COUNTER_SELF_REMOTE)
                    {
                        selBtn = SelectButtonType.Print;
                    }
                    using (F_SEL_CHECK_N fs = new F_SEL_CHECK_N("", false, selBtn))
                    {
                        // DoEvents pumps queued window messages so the screen repaints between the
                        // modal form and the print or clear steps.
                        Application.DoEvents();
                        DialogResult sdsss = fs.ShowDialog(this);
                        Application.DoEvents();
                        if (sdsss == DialogResult.OK)
                        {
                            // The clear timer is started before the bill is read and printed.
                            clsSattleCommonHelper.StartClearTimer();
                            m_billinfo = fs.GetResult();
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
                        fs.Dispose();
                        Application.DoEvents();
                        // mainprocess returns to empty whichever way the selection form closed.
                        mainprocess = "";
                    }
                }
            }
        }
        #endregion


        #region SAFEMODE
        /// <summary>
        /// Shows the screen saver. A Cancel result leads to security code 103 and, if granted,
        /// exits the application; any other result reloads the current employee's name into lblEmp,
        /// stores the employee number in empCode and updates the program language.
        /// </summary>
        private void SafeModeMouseUp()
        {
            try
            {
              
                Saver.ScreenSaverForm frmSaver = new Saver.ScreenSaverForm();
                if (frmSaver.ShowDialog() == DialogResult.Cancel)
                {
                    if (CLS_COMMON.FN_Security(103))
                    {
                        Application.Exit();
                    }
                }
                else
                {
                    StringBuilder sbQuery = new StringBuilder();
                    sbQuery.AppendLine("SELECT EMPLOYEE_CODE AS EMPCODE ");
                    sbQuery.AppendLine("     , DBO.F_GETEMPNAME(EMPLOYEE_CODE) AS EMPNAME ");
                    sbQuery.AppendLine("FROM EMPLOYEE ");
                    // The employee number is quoted by doubling single quotes, and null becomes an
                    // empty string.
                    sbQuery.AppendLine(string.Format(" WHERE EMPLOYEE_CODE = '{0}'", (clsUtil.getempno() ?? "").Replace("'", "''")));
                    DataTable dt = new DataTable();
                    if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), dt))
                    {
                        var rows = dt.Select();
                        // Only the first row is used, and the label changes only when SelectQuery
                        // returns true.
                        DataRow row = rows[0];

                        lblEmp.Text = row["EMPNAME"].ToString();
                    }
                    empCode = clsUtil.getempno();
                    POPs.UTIL.PME_Common.UpdateProgramLang(true, null, false);
                   
                }
            }
            catch
            {
                // Any exception in the screen saver or reload path shows message 1632 through the
                // shared fMsg field.
                fMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1632"));
                fMsg.ShowDialog();
            }
            // The main form is activated after either path so it takes focus back from the closed
            // dialog.
            this.Activate();
            Application.DoEvents();
        }
        #endregion  

        #region TIPDEVICE

        /// <summary>
        /// Opens the gratuity form. The open cashier session is checked before security code 400,
        /// so a missing session stops the action before the security check runs.
        /// </summary>
        private void TipAdjustmentMouseUp()
        {
            if (!FN_Cashier_Check())
            {
                using (F_BAS_MESSAGE g = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                {
                    g.ShowDialog();
                }
                return;
            }

            if (CLS_COMMON.FN_Security(400))
            {
                using (POPs.Settle.F_GRATUITY_N fs = new POPs.Settle.F_GRATUITY_N())
                {
                    fs.ShowDialog();
                }
            }
        }
        #endregion  

        #region RECALL
        /// <summary>
        /// Opens the sale list for recall under security code 302.
        /// </summary>
        private void RecallMouseUp()
        {
            if (CLS_COMMON.FN_Security(302))
            {
                using (F_SALE_LIST_N f = new F_SALE_LIST_N())
                {
                    f.ShowDialog();
                }
            }

        }
        #endregion

        #region PAYOUT
        /// <summary>
        /// Pay-out: security code 400, then the cashier check, then the pay-out form in mode 1 with
        /// the refreshed CashBoxCode.
        /// </summary>
        private void PayOutMouseUp()
        {
            if (CLS_COMMON.FN_Security(400))
            {
                // The call refreshes CashBoxCode and the cashier button states before the pay-out
                // form uses CashBoxCode; without an open cashier the pay-out does not open.
                if (!FN_Cashier_Check())
                {
                    using (F_BAS_MESSAGE g = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                    {
                        g.ShowDialog();
                    }
                    return;
                }
                fmp = new F_MAIN_PAYOUT_N(1, CashBoxCode);
                fmp.ShowDialog();
                // After the form closes, a new port object opens COM5 at 9600 baud, writes a fixed
                // byte sequence and closes it; any port error is swallowed so the pay-out result
                // is not affected.
                System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort();
                serialPort.PortName = "COM5";
                serialPort.BaudRate = 9600;
                try
                {
                    if (!serialPort.IsOpen)
                    {
                        serialPort.Open();
                    }
                    string s = "" + (char)27 + 'p' + (char)0 + (char)25 + (char)250;
                    serialPort.Write(s);
                    serialPort.Close();
                }
                catch { }
            }
        }
        #endregion

        #region PAYIN
        /// <summary>
        /// Pay-in works like pay-out with mode 0, but checks the cashier session before security
        /// code 400.
        /// </summary>
        private void PayInMouseUp()
        {
            if (!FN_Cashier_Check())
            {
                using (F_BAS_MESSAGE g = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                {
                    g.ShowDialog();
                }
                return;
            }

            if (CLS_COMMON.FN_Security(400))
            {
                FN_Cashier_Check();
                fmp = new F_MAIN_PAYOUT_N(0, CashBoxCode);
                fmp.ShowDialog();
                // Same COM5 write as pay-out, done after the pay-in form closes; port errors are
                // ignored.
                System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort();
                serialPort.PortName = "COM5";
                serialPort.BaudRate = 9600;
                try
                {
                    if (!serialPort.IsOpen)
                    {
                        serialPort.Open();
                    }
                    string s = "" + (char)27 + 'p' + (char)0 + (char)25 + (char)250;
                    serialPort.Write(s);
                    serialPort.Close();
                }
                catch { }
            }
        }
        #endregion

        #region DINEIN
        /// <summary>
        /// Opens the dine-in floor view behind the hours gate, the cashier gate and security code
        /// 100.
        /// </summary>
        private void DineInMouseUp()
        {

            if (CheckClosingTime() == false)
            {
                using (F_BAS_MESSAGE g = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("5778") + Environment.NewLine + ZENMETOR.Util.clsConfig.getmsg("5779")))
                {
                    g.ShowDialog();
                }
            }
            else if (!FN_Cashier_Check())
            {
                using (F_BAS_MESSAGE g = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                {
                    g.ShowDialog();
                }
            }
            else if (CLS_COMMON.FN_Security(100))
            {
                mainprocess = "D";
                // The form instance is created before the static FN_Table_Load and FN_Table_Set
                // calls; on both paths it is closed, disposed and set to null afterwards, so fd_n2
                // does not keep a used form.
                fd_n2 = new F_DINE_FLVIEW_N();
                

                if (F_DINE_FLVIEW_N.FN_Table_Load())
                {
                    F_DINE_FLVIEW_N.FN_Table_Set();
                    fd_n2.ShowDialog();
                }
                else
                {
                    // If the tables fail to load, message 5238 is shown and the floor view is not
                    // displayed.
                    fMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5238"));
                    fMsg.ShowDialog();
                    fMsg.Dispose();
                    fMsg = null;
                }
                fd_n2.Close();
                fd_n2.Dispose();
                fd_n2 = null;
                mainprocess = "";
            }
        }

        #endregion

        #region TIMECHECK
        /// <summary>
        /// Returns whether the current time falls inside the configured opening window. When CF146
        /// field 13 is not "1", the check is off and always passes.
        /// </summary>
        private bool CheckClosingTime()
        {
            if (clsConfig.codevals("CF146", 13) != "1")
            {
                return true;
            }
            // Each weekday reads a pair of CF142 fields, start then end, each written as a flag
            // and an HHmm time split by '|': Monday uses fields 5 and 6, Tuesday 7 and 8, and so
            // on up to Sunday with 17 and 18.
            DayOfWeek dayOfWeek = DateTime.Now.DayOfWeek;
            bool allDayUsageStatus = true;
            int startTime = 0;
            int endTime = 0;
            // The current time as an HHmm integer, e.g. 21:30 becomes 2130, so it compares
            // directly with the configured values.
            int selectedTime = Convert.ToInt32(DateTime.Now.ToString("HHmm"));
            switch (dayOfWeek)
            {
                case DayOfWeek.Monday:

                    // A flag other than "1" on either field of the day turns off the day-specific
                    // window and sends the check to the general fields below.
                    if (clsConfig.codevals("CF142", 5).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        startTime = int.Parse(clsConfig.codevals("CF142", 5).Split('|')[1]);
                    }
                    if (clsConfig.codevals("CF142", 6).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        endTime = int.Parse(clsConfig.codevals("CF142", 6).Split('|')[1]);
                    }
                    break;

                case DayOfWeek.Tuesday:

                    if (clsConfig.codevals("CF142", 7).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        startTime = int.Parse(clsConfig.codevals("CF142", 7).Split('|')[1]);
                    }

                    if (clsConfig.codevals("CF142", 8).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        endTime = int.Parse(clsConfig.codevals("CF142", 8).Split('|')[1]);
                    }

                    break;
                case DayOfWeek.Wednesday:
                    if (clsConfig.codevals("CF142", 9).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        startTime = int.Parse(clsConfig.codevals("CF142", 9).Split('|')[1]);
                    }
                    if (clsConfig.codevals("CF142", 10).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        endTime = int.Parse(clsConfig.codevals("CF142", 10).Split('|')[1]);
                    }

                    break;
                case DayOfWeek.Thursday:
                    if (clsConfig.codevals("CF142", 11).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        startTime = int.Parse(clsConfig.codevals("CF142", 11).Split('|')[1]);

                    }
                    if (clsConfig.codevals("CF142", 12).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        endTime = int.Parse(clsConfig.codevals("CF142", 12).Split('|')[1]);
                    }
                    break;
                case DayOfWeek.Friday:
                    if (clsConfig.codevals("CF142", 13).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        startTime = int.Parse(clsConfig.codevals("CF142", 13).Split('|')[1]);

                    }
                    if (clsConfig.codevals("CF142", 14).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        endTime = int.Parse(clsConfig.codevals("CF142", 14).Split('|')[1]);
                    }
                    break;
                case DayOfWeek.Saturday:
                    if (clsConfig.codevals("CF142", 15).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        startTime = int.Parse(clsConfig.codevals("CF142", 15).Split('|')[1]);

                    }
                    if (clsConfig.codevals("CF142", 16).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        endTime = int.Parse(clsConfig.codevals("CF142", 16).Split('|')[1]);
                    }
                    break;
                case DayOfWeek.Sunday:
                    if (clsConfig.codevals("CF142", 17).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        startTime = int.Parse(clsConfig.codevals("CF142", 17).Split('|')[1]);

                    }
                    if (clsConfig.codevals("CF142", 18).Split('|')[0] != "1")
                    {
                        allDayUsageStatus = false;
                    }
                    else
                    {
                        endTime = int.Parse(clsConfig.codevals("CF142", 18).Split('|')[1]);
                    }
                    break;
            }
            // Both bounds are inclusive: with start 0900 and end 2200, 21:30 (2130) passes and
            // 22:05 (2205) fails. A window whose start is greater than its end matches no time.
            if (allDayUsageStatus)
            {
                if (endTime >= selectedTime && startTime <= selectedTime)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (allDayUsageStatus == false)
            {

                // The general window is used when a day flag is off. CF142 field 1 enables the
                // start in field 2, and field 3 enables the end in field 4. These values are whole
                // numbers with no '|' flag, and a disabled bound stays 0.
                int startTimeNoDay = 0;
                int endTimeNoDay = 0;
                if (clsConfig.codevals("CF142", 1) == "1")
                {
                    startTimeNoDay = Convert.ToInt32(clsConfig.codevals("CF142", 2).ToString());
                }
                if (clsConfig.codevals("CF142", 3) == "1")
                {
                    endTimeNoDay = Convert.ToInt32(clsConfig.codevals("CF142", 4).ToString());
                }
                if (endTimeNoDay >= selectedTime && startTimeNoDay <= selectedTime)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        #endregion



        #region GIFTCARD
        /// <summary>
        /// The coupon form is available only when posType is 0; other POS types get message 1667.
        /// After that, an open cashier session and security code 501 gate the form.
        /// </summary>
        private void GiftCardMouseUp()
        {
            if (posType != 0)
            {
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("1667")))
                {
                    fMsg.ShowDialog();
                }
            }
            else
            {
                if (!FN_Cashier_Check())
                {
                    using (F_BAS_MESSAGE g = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                    {
                        g.ShowDialog();
                    }
                    return;
                }

                if (CLS_COMMON.FN_Security(501))
                {
                    using (F_MAIN_COUPON_N fmg = new F_MAIN_COUPON_N())
                    {
                        fmg.ShowDialog();
                    }
                }
            }
        }
        #endregion

        #region CASHIER SECUTITY
        /// <summary>
        /// Cashier-in is allowed with security code 401 or 107. If FN_TimePrice_Chk reports
        /// time-priced items and no closed session today, the time price form is shown first.
        /// </summary>
        internal void CashierInMouseUp()
        {
            if (CLS_COMMON.FN_Security(401) || CLS_COMMON.FN_Security(107))
            {
                if (FN_TimePrice_Chk())
                {
                    using (POPs.OPERATING.Operations.F_OPER_TIMEPRICE_N fm = new POPs.OPERATING.Operations.F_OPER_TIMEPRICE_N())
                    {
                        fm.ShowDialog(this);
                    }
                }

                // F_BAS_WINDOWS in mode 0 selects the cashier; on OK the cash-in form gets its
                // result, its name and the current time as start date.
                fbw = new F_BAS_WINDOWS(clsConfig.getmsg("1558"), 0);
                if (fbw.ShowDialog() == DialogResult.OK)
                {
                    fmc = new F_MAIN_CASHINOUT_N(0, fbw.Result, fbw.ResultName);
                    fmc.G_StartDate = DateTime.Now.ToString();
                    // The COM5 write runs on a background task that is not awaited, so the cash-in
                    // form opens without waiting for the port; errors inside the task are
                    // swallowed.
                    Task.Run(() =>
                    {
                        System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort();
                        serialPort.PortName = "COM5";
                        serialPort.BaudRate = 9600;
                        try
                        {
                            if (!serialPort.IsOpen)
                            {
                                serialPort.Open();
                            }
                            string s = "" + (char)27 + 'p' + (char)0 + (char)25 + (char)250;
                            serialPort.Write(s);
                            serialPort.Close();
                        }
                        catch { }
                    });

                    fmc.ShowDialog();
                    // Reading the session again after the form closes updates CashBoxCode and the
                    // cashier buttons.
                    FN_Cashier_Check();
                }
            }

            // SetButtonLayout runs even when security or the cashier window was declined.
            SetButtonLayout();
        }

        /// <summary>
        /// Cashier-out. FN_Security(401, 403) returns a string in which "XX" means refused;
        /// otherwise its part before '*' is an employee code and its part after '*' decides the
        /// display flag. Code 108 is the fallback permission.
        /// </summary>
        internal async void CashierOutMouseUp()
        {
            string PWResults = CLS_COMMON.FN_Security(401, 403);

            if (PWResults != "XX" || CLS_COMMON.FN_Security(108))
            {
                // When CF147 field 1 is "1", the user is offered tip adjustment before closing,
                // and accepting runs the full tip action, including its own gates.
                if (clsConfig.codevals("CF147", 1) == "1")
                {
                    fMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1052"), clsConfig.getmsg("5874"), clsConfig.getmsg("5108"), clsConfig.getmsg("5109"));
                    if (fMsg.ShowDialog() == DialogResult.OK) // tip adjustment is OK
                    {
                        TipAdjustmentMouseUp();
                    }
                }

                fbw = new F_BAS_WINDOWS(clsConfig.getmsg("1558"), 1);
                if (fbw.ShowDialog() == DialogResult.OK)
                {
                    string[] Tmp_Data;
                    try
                    {
                        // The lines of ResultName become '!'-separated fields; a null ResultName
                        // throws here and gives three null fields instead.
                        Tmp_Data = fbw.ResultName.Replace(Environment.NewLine, "!").Split('!');   //Tmp_Data[0] : Name, Tmp_Data[1] : EMployee, Tmp_Data[2] : StartDate, 
                    }
                    catch
                    {
                        Tmp_Data = new string[3];
                    }

                    fmc = new F_MAIN_CASHINOUT_N(1, fbw.Result, Tmp_Data[0]);
                    fmc.G_StartDate = Tmp_Data[2];
                    fmc.G_Enddate = clsDBProcess.DBSelect("SELECT GETDATE()", true);
                    fmc.G_EMPLOYEE = Tmp_Data[1];



                    // These fbw values are assigned after the Tmp_Data ones, so G_EMPLOYEE and
                    // G_StartDate end up holding the fbw values, and Tmp_Data[0] only feeds the
                    // constructor name.
                    fmc.G_CashBox = fbw.G_CASHBOX_Code;
                    fmc.G_CashBox_Name = fbw.G_CASHBOX_Name;

                    fmc.G_EMPLOYEE_CODE = fbw.G_Employee_Code;
                    fmc.G_EMPLOYEE = fbw.G_Employee;

                    fmc.G_HDate = fbw.G_HDATE;
                    fmc.G_Hno = fbw.G_HNO;
                    fmc.G_StartDate = fbw.G_StartDate;


                    // When the password belonged to someone other than the session's employee, a
                    // confirmation is asked and then the 401/403 check runs again; cancelling or a
                    // second refusal returns early, which also skips SetButtonLayout. When access
                    // came through code 108, PWResults still holds "XX" and is compared the same
                    // way.
                    if (PWResults != "" && PWResults.Split('*')[0].ToString() != fbw.G_Employee_Code)
                    {
                        using (fMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5351"),
                            clsConfig.getmsg("5108"), clsConfig.getmsg("5109")))
                        {
                            fMsg.ShowDialog();

                            if (fMsg.DialogResult != DialogResult.OK || CLS_COMMON.FN_Security(401, 403) == "XX")
                                return;
                        }
                    }

                    try
                    {
                        // A part after '*' equal to "X" turns the display off; when there is no
                        // such part, indexing throws and the display stays on.
                        if (PWResults.Split('*')[1].ToString() == "X")
                        {
                            fmc.G_Display = false;
                        }
                        else
                        {
                            fmc.G_Display = true;
                        }
                    }
                    catch
                    {
                        fmc.G_Display = true;
                    }

                    System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort();
                    serialPort.PortName = "COM5";
                    serialPort.BaudRate = 9600;
                    try
                    {
                        // A please-wait screen covers the port work and is hidden in finally
                        // whatever happens.
                        POPs.UTIL.PME_Common.ShowPleaseWait(null);

                        // The 30-second delay starts before Open, and WhenAny resumes on whichever
                        // task finishes first. It bounds the wait for the background write, not
                        // the Open call, which runs on this thread.
                        var timeoutTask = Task.Delay(TimeSpan.FromSeconds(30));
                        if (!serialPort.IsOpen)
                        {
                            serialPort.Open();
                        }
                        var mainTask = Task.Run(() =>
                        {
                            string s = "" + (char)27 + 'p' + (char)0 + (char)25 + (char)250;
                            serialPort.Write(s);
                        });
                        // Awaiting lets the UI thread keep handling messages while the write runs,
                        // and the method then resumes on that thread to show the form.
                        var completedTask = await Task.WhenAny(mainTask, timeoutTask);
                        serialPort.DiscardInBuffer();
                        serialPort.DiscardOutBuffer();
                        serialPort.Close();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        POPs.UTIL.PME_Common.HidePleaseWait();
                    }

                    // The cash-out form opens after the port step, whether the write finished,
                    // timed out or failed.
                    fmc.ShowDialog();

                    FN_Cashier_Check();
                }
            }

            SetButtonLayout();
        }
        #endregion

        #region EMAAR
        /// <summary>
        /// Reads the SENT value of the EMAAR_TRANS_H row with the latest REG_DATE among rows whose
        /// SENDING_DATE is today's business date; ISNULL gives 0, and so false, when no row exists.
        /// </summary>
        private bool EmaarLatestSent()
        {
            string todayDate = DorteRel.Helper.Util.GetHDate();
            return clsDBProcess.DBSelect("SELECT ISNULL((SELECT SENT FROM EMAAR_TRANS_H WHERE REG_DATE = (SELECT MAX(REG_DATE) FROM EMAAR_TRANS_H WHERE SENDING_DATE = '" + (todayDate ?? "").Replace("'", "''") + "')), 0) AS SENT", true).ToBool();
        }

        /// <summary>
        /// Builds today's date at the time held in CF180 field 4, read as HHmm: "0730" gives
        /// 07:30:00 today. The value needs at least four characters with valid hour and minute
        /// digits, or parsing throws.
        /// </summary>
        private DateTime GetEmaarSendingTime()
        {
            string time = clsConfig.codevals("CF180", 4);
            int hours = int.Parse(time.Substring(0, 2));
            int minutes = int.Parse(time.Substring(2, 2));
            DateTime temp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hours, minutes, 0);
            return temp;
        }
        #endregion
        /// <summary>
        /// Opens the cash drawer form. A non-blank CF110 field 10 is a fixed password that must be
        /// typed exactly; only when it is blank does security code 500 decide instead.
        /// </summary>
        private void CashDrawMouseUp()
        {
            string requiredPassword = clsConfig.codevals("CF110", 10);
            if (requiredPassword.Trim() != "")
            {
                // Ask for password if required
                using (F_BAS_QTY fbq = new F_BAS_QTY(clsConfig.getmsg("1846"), clsConfig.getmsg("5250"), BASQTY.PASSWORD))
                {
                    if (fbq.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    else if (fbq.Result != requiredPassword)
                    {
                        // A wrong password shows message 5258 and stops before the drawer form
                        // opens.
                        fMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5258"));
                        fMsg.ShowDialog();
                        fMsg.Dispose();
                        return;
                    }
                }
            }
            else if (!CLS_COMMON.FN_Security(500))
            {
                // Exit if password input is cancelled
                return;
            }

            using (F_MAIN_CASHDRAW_N fmc = new F_MAIN_CASHDRAW_N())
            {
                fmc.ShowDialog();
            }
        }

        /// <summary>
        /// Returns true only when DBSelect returns 0, at least one item has TIMEPRICECHK '1' and
        /// USECHK '0', and this POS has no closed cashier session on the business date. Example: 4
        /// such items and 0 closed sessions give true; any closed session, or no such items, gives
        /// false.
        /// </summary>
        private bool FN_TimePrice_Chk()
        {
            System.Data.DataSet mdsRecvDataSet = new System.Data.DataSet();
            string msQuery;
            CLS_COMMON f = new CLS_COMMON();
            msQuery = " SELECT     COUNT(HNO) " + Environment.NewLine
            + " FROM         CASHIER_BANK  " + Environment.NewLine
            + " WHERE     (CLOSE_TYPE = '1')  " + Environment.NewLine
            + " AND (POS_ID = '" + (clsUtil.getposid() ?? "").Replace("'", "''") + "') " + Environment.NewLine
            + " AND HDATE = '" + (f.FN_HDATE() ?? "").Replace("'", "''") + "';  "
            + "SELECT COUNT(ITEM_CODE) " + Environment.NewLine
            + " FROM ITEM " + Environment.NewLine
            + " WHERE TIMEPRICECHK = '1' " + Environment.NewLine
            + " AND USECHK = '0'; ";
            // Both SELECTs go in one batch, so result table 0 holds the closed-session count and
            // table 1 holds the item count.
            if (clsDBProcess.DBSelect(msQuery, mdsRecvDataSet, true, true, false) == 0)
            {
                if (System.Convert.ToInt32(mdsRecvDataSet.Tables[1].Rows[0][0].ToString()) == 0)
                {
                    return false;
                }
                else
                {
                    if (System.Convert.ToInt32(mdsRecvDataSet.Tables[0].Rows[0][0].ToString()) == 0)
                        return true;
                    else
                        return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A non-zero posType skips the check and returns true without touching the buttons or
        /// CashBoxCode.
        /// </summary>
        public bool FN_Cashier_Check()
        {
            if (posType != 0)
                return true;

            // Looks for an open (CLOSE_TYPE '0') session of cashier type 'C' for this POS; the POS
            // id is quoted by doubling single quotes.
            string query = " SELECT     CASHBOX  FROM         CASHIER_BANK  WHERE   (CLOSE_TYPE = '0') AND (POS_ID = '"
                           + (clsUtil.getposid() ?? "").Replace("'", "''") + "') AND CASHIER_TYPE='C' ";
            string cashBox = clsDBProcess.DBSelect(query, true);
            // With no open session, cashier-in is enabled, cashier-out is disabled and CashBoxCode
            // keeps its previous value.
            if (string.IsNullOrEmpty(cashBox))
            {
                if (cashierinButton != null) cashierinButton.Enabled = true;
                if (cashieroutButton != null) cashieroutButton.Enabled = false;

                return false;
            }
            CashBoxCode = cashBox;
            if (cashierinButton != null) cashierinButton.Enabled = false;
            // Cashier-out is enabled only when CheckCashierSecurity returns true; otherwise its
            // state is left as it was.
            if (cashieroutButton != null && POPs.UTIL.PME_Common.CheckCashierSecurity()) cashieroutButton.Enabled = true;

            return true;
        }

        /// <summary>
        /// Message form field shared by several actions for their error and confirmation dialogs.
        /// </summary>
        private F_BAS_MESSAGE fMsg;
        /// <summary>
        /// Holds the last pay-in or pay-out form; mode 0 is used for pay-in and mode 1 for pay-out.
        /// </summary>
        private F_MAIN_PAYOUT_N fmp;
    }
}
