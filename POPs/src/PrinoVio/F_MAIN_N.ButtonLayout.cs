/*
 * Partial of the main POS form that fills the header labels, lists active notices, runs the
 * timecard sign-in prompt and builds the main and side button grids from button-layout rows.
 * SetButtonLayout runs SetMainButtons and then SetSideButtons. Each one clears its controls, picks
 * the rows for the current page, loads icons (a file in Image\Buttons under the startup folder
 * replaces the embedded resource), enables buttons by code and cashier checks, and keeps the code
 * 104 and 105 buttons in the shared cashierinButton/cashieroutButton fields. The posType set by
 * FN_Main_Info drives those enable checks, so the layout uses whatever posType was last loaded.
 */
using POPs.CustomCtrl;
using POPs.UTIL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using POPs;
using ZENMETOR.Util;

namespace PrinoVio
{
    public partial class F_MAIN_N : ZENMETOR.Util.POSForm
    {
        public void FN_Main_Info()
        {
            // The config value must hold at least four characters, hours then minutes: "0530"
            // becomes "05:30" below. A shorter non-blank value makes Substring throw here, outside
            // the try block further down.
            string strHTimeEnd = ZENMETOR.Util.clsConfig.codevals("CF110", 2);

            if (String.IsNullOrWhiteSpace(strHTimeEnd))
            {
                // A blank value shows a message and returns before any query, so all header labels
                // keep their previous text.
                ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg(""), ZENMETOR.Util.clsConfig.getmsg("7825"));
                f.ShowDialog();
                f.Dispose();
                return;
            }
            else
                strHTimeEnd = strHTimeEnd.Substring(0, 2) + ":" + strHTimeEnd.Substring(2, 2);


            // One batch returns three result sets that are read by position: table 0 is the POS
            // row, table 1 the employee row, and table 2 the business date from F_HDATE using the
            // cutoff time above. Reordering these statements would shift the table indexes used
            // below.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT NAME + '[' + POS_ID + ']' AS POSNAME ");
            sb.AppendLine(", POSTYPE ");
            sb.AppendLine("  FROM POS ");
            sb.AppendLine(string.Format(" WHERE POS_ID = '{0}' ", ZENMETOR.Util.clsUtil.getposid()));
            sb.AppendLine("");
            sb.AppendLine("SELECT EMPLOYEE_CODE AS EMPCODE ");
            sb.AppendLine("     , DBO.F_GETEMPNAME(EMPLOYEE_CODE) AS EMPNAME , EmpRule ");
            sb.AppendLine("FROM EMPLOYEE ");
            sb.AppendLine(string.Format(" WHERE EMPLOYEE_CODE = '{0}'", ZENMETOR.Util.clsUtil.getempno()));
            sb.AppendLine("");
            sb.AppendLine(string.Format("SELECT DBO.F_HDATE(GETDATE(), '{0}') ", strHTimeEnd));

            System.Data.DataSet dataSet = new System.Data.DataSet();
            // The labels are filled only when DBSelect returns 0. Any other return value leaves
            // them untouched without a message.
            if (ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), dataSet, true, true, false) == 0)
            {
                // An empty result set makes Rows[0] throw, and the error is logged and shown.
                // Assignments made before the failure keep their new values and later ones keep
                // the old ones, so the order of these lines decides what stays stale.
                try
                {
                    this.lblPOS.Text = dataSet.Tables[0].Rows[0]["POSNAME"].ToString();
                    this.lblEmp.Text = dataSet.Tables[1].Rows[0]["EMPNAME"].ToString().Trim();
                    // The business date string is parsed with str2dt and then formatted with the
                    // current culture's short date pattern.
                    this.lblSaleDate.Text = (ZENMETOR.Util.clsUtil.str2dt(dataSet.Tables[2].Rows[0][0].ToString())).ToShortDateString() + " (Business Date)";
                    // posType and EmpRule are stored on the form as integers. posType is read
                    // again by the enable rules in SetMainButtons and SetSideButtons.
                    this.posType = ZENMETOR.Util.clsUtil.str2int32(dataSet.Tables[0].Rows[0]["POSTYPE"]);
                    this.EmpRule = ZENMETOR.Util.clsUtil.str2int32(dataSet.Tables[1].Rows[0]["EmpRule"]);
                }
                catch (Exception exception)
                {
                    ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Loading Main Info", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, exception);
                    System.Windows.Forms.MessageBox.Show(exception.Message);
                }
            }
        }

        private void FN_HelpDesk()
        {
            // The config value read here is not used further in this method.
            string connectionStrings = ZENMETOR.Util.clsConfig.codevals("CF135", 13);

            // The help desk form is shown modally and disposed by the using block. Any exception
            // from creating or showing it is swallowed without a log or a message.
            try
            {
                using (ZENMETOR.Util.F_BAS_HELPDESK_FORM f = new ZENMETOR.Util.F_BAS_HELPDESK_FORM())
                {
                    f.ShowDialog();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The semaphore serializes refreshes, so two overlapping calls run detector setup, the
        /// cashier-out check and timer start one after the other. Release sits in finally so a
        /// throwing step does not leave the semaphore held and block every later refresh. Being
        /// async void, callers cannot await it, and exceptions are not returned to them.
        /// </summary>
        internal async void OnRefreshSettings()
        {
            try
            {
                await semaphore.WaitAsync();

                PrepareDetectors();
                CheckMandatoryCashieroutAsync();
                StartTimers();
            }
            finally
            {
                semaphore.Release();
            }

        }

        public void FN_NOTICE()
        {
            // All eight notice labels and four ticks are cleared first, so slots left over from a
            // previous call are blank when fewer notices are active now.
            this.lbl_notice1.Text = String.Empty;
            this.lbl_notice2.Text = String.Empty;
            this.lbl_notice3.Text = String.Empty;
            this.lbl_notice4.Text = String.Empty;
            this.lbl_notice5.Text = String.Empty;
            this.lbl_notice6.Text = String.Empty;
            this.lbl_notice7.Text = String.Empty;
            this.lbl_notice8.Text = String.Empty;
            this.tick_notice1.Visible = false;
            this.tick_notice2.Visible = false;
            this.tick_notice3.Visible = false;
            this.tick_notice4.Visible = false;

            StringBuilder sb = new StringBuilder();
            // At most four active notices are read, oldest HDATE and SNO first. Each notice fills
            // a label pair and one tick slot, which is why there are eight labels and four ticks.
            // ID is HDATE and SNO converted to text and joined, and it becomes the Tag used to
            // open the notice.
            sb.AppendLine("SELECT TOP 4 CONVERT(NVARCHAR, N.HDATE) + CONVERT(NVARCHAR, SNO) AS ID, CONTENT_TYPE, NAME, TITLE, CONTENT,");
            sb.AppendLine("    dbo.F_GETEMPNAME(N.REG_EMPCODE) AS REG_EMP , N.START_DATE, N.END_DATE, N.EMERGENCY ");
            sb.AppendLine("FROM (NOTICE N ");
            sb.AppendLine("\t\tLEFT JOIN BAS_D B ON N.NOTICE_TYPE = B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR) ");
            sb.AppendLine("\t\t\tAND BASH_CODE = 'NT') ");
            sb.AppendLine("WHERE START_DATE <=  GETDATE()");
            sb.AppendLine("\tAND   END_DATE >= GETDATE() ");
            sb.AppendLine("ORDER BY HDATE, SNO ");
            sb.AppendLine("");
            // The second statement counts every active notice with no TOP limit, so the
            // announcement count can be larger than the four rows shown.
            sb.AppendLine("SELECT COUNT(*) ");
            sb.AppendLine("FROM NOTICE ");
            sb.AppendLine("WHERE  START_DATE <=  GETDATE() ");
            sb.AppendLine("\tAND   END_DATE >= GETDATE() ");

            System.Data.DataSet dataSet = new System.Data.DataSet();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dataSet))
            {
                if (dataSet.Tables[1].Rows[0][0] != null)
                {
                    // The announcement label shows the localized caption followed by the total
                    // count in parentheses, for example "(6)" when six notices are active.
                    this.lblAnnouncement.Text = ZENMETOR.Util.clsConfig.getmsg("5142") + " (" + dataSet.Tables[1].Rows[0][0].ToString() + ")";
                }

                int intLabelCount = 0, intTickCount = 0;
                // Notice k uses LBL[2k] for its type prefix and LBL[2k+1] for its title, plus
                // TICKS[k]. For example, the third row writes LBL[4], LBL[5] and possibly
                // TICKS[2].
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    // Only an EMERGENCY value of exactly "1" colors both labels of the pair red.
                    // Any other value, including empty, uses navy.
                    if (dr["EMERGENCY"].ToString() == "1")
                        this.LBL[intLabelCount].ForeColor = this.LBL[intLabelCount + 1].ForeColor = Color.Red;
                    else
                        this.LBL[intLabelCount].ForeColor = this.LBL[intLabelCount + 1].ForeColor = Color.Navy;

                    // NAME comes from the left-joined BAS_D row. When no type row matches, NAME is
                    // empty and the notice falls into the last branch with the "[E.N.]" prefix.
                    if (dr["NAME"].ToString() == "GENERAL ANNOUNCEMENT")
                    {
                        this.LBL[intLabelCount].Text = "[G.A.]";
                        this.LBL[intLabelCount + 1].Text = dr["TITLE"].ToString();
                    }
                    else if (dr["NAME"].ToString() == "TABLE NOTIFY")
                    {
                        // Only the "TABLE NOTIFY" type shows its tick, and the tick carries the
                        // notice ID in its Tag.
                        this.TICKS[intTickCount].Tag = dr["ID"].ToString();
                        this.TICKS[intTickCount].Visible = true;

                        this.LBL[intLabelCount].Text = "[T.N.]";
                        this.LBL[intLabelCount + 1].Text = dr["TITLE"].ToString();
                    }
                    else if (dr["NAME"].ToString() == "COST INFORMATION")
                    {
                        this.LBL[intLabelCount].Text = "[C.I.]";
                        this.LBL[intLabelCount + 1].Text = dr["TITLE"].ToString();
                    }
                    else
                    {
                        this.LBL[intLabelCount].Text = "[E.N.]";
                        this.LBL[intLabelCount + 1].Text = dr["TITLE"].ToString();
                    }

                    // The trimmed ID is put on both labels so that a click on either one opens the
                    // same notice.
                    this.LBL[intLabelCount].Tag = dr["ID"].ToString().Trim();
                    this.LBL[intLabelCount + 1].Tag = dr["ID"].ToString().Trim();

                    // Both counters advance for every row, including rows that show no tick, so
                    // tick slot k always lines up with label pair k.
                    intLabelCount += 2;
                    intTickCount++;
                }
            }
        }

        private void lbl_notice_Click(object sender, EventArgs e)
        {
            // The global timer is stopped while the modal notice form is open and restarted
            // afterward, whether or not a form was shown.
            StopGlobalTimer();
            System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)sender;

            // A cleared slot has empty text, so clicking it opens nothing. Otherwise the trimmed
            // Tag set by FN_NOTICE is passed as the notice ID.
            if (lbl.Text.Trim() != "")
            {
                using (F_MAIN_NOTICE fNotice = new F_MAIN_NOTICE(lbl.Tag.ToString().Trim()))
                {
                    fNotice.ShowDialog();
                }
            }

            RestartGlobalTimer();
        }

        private void FN_TimeCard_EmpCheck()
        {

            // The prompt can end in three ways. OK treats the input as a password, Ignore treats
            // it as a card value, and any other result simply returns. Every failed lookup
            // re-opens the prompt through a recursive call, so each retry adds one stack frame.
            using (ZENMETOR.Util.F_BAS_QTY f = new ZENMETOR.Util.F_BAS_QTY(ZENMETOR.Util.clsConfig.getmsg("5080") + " / " + ZENMETOR.Util.clsConfig.getmsg("5081"), ZENMETOR.Util.clsConfig.getmsg("5101"), ZENMETOR.Util.BASQTY.NO_UD_FD, ZENMETOR.Util.BASICON.PASSWORD))
            {
                System.Windows.Forms.DialogResult dResult = f.ShowDialog();

                // This check comes before the dialog result is examined. An empty or whitespace
                // Result re-opens the prompt whichever button closed it, while a null Result skips
                // the check.
                if (f.Result != null && f.Result.Trim() == "")
                {
                    FN_TimeCard_EmpCheck();
                    return;
                }


                if (dResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The password is resolved to an employee code for this POS. An empty code
                    // shows a message and prompts again.
                    string strEmpCode = ZENMETOR.Util.clsUtil.GetEmployeeCodeByPassword(f.Result, ZENMETOR.Util.clsUtil.getposid());

                    if (strEmpCode.Trim() == "")
                    {
                        this.fMsg = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("5378"), ZENMETOR.Util.clsConfig.getmsg("5377"));
                        this.fMsg.ShowDialog();
                        this.fMsg.Dispose();
                        f.Dispose();

                        FN_TimeCard_EmpCheck();
                        return;
                    }

                    // A resolved code goes through FN_TimeCard, which can still refuse to open the
                    // timecard form.
                    FN_TimeCard(strEmpCode, f.Result);

                    return;
                }

                if (dResult == System.Windows.Forms.DialogResult.Ignore)
                {
                    // Single quotes in the card value are doubled so the value stays inside the
                    // SQL string literal. Only rows with HIDE = '0' can match.
                    string strEmpCode = ZENMETOR.Util.clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE FROM EMPLOYEE WHERE HIDE = '0' AND EMPLOYEE_CARD = '" + (f.Result ?? string.Empty).Replace("'", "''") + "' ", true);

                    if (strEmpCode.Trim() == "")
                    {
                        this.fMsg = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("1745"));
                        this.fMsg.ShowDialog();
                        this.fMsg.Dispose();
                        f.Dispose();

                        FN_TimeCard_EmpCheck();
                        return;
                    }

                    // The card path opens the timecard form directly, without the CF118 check that
                    // FN_TimeCard applies to the password path.
                    using (F_MAIN_TIMECARD_N fTimeCard = new F_MAIN_TIMECARD_N(strEmpCode))
                    {
                        fTimeCard.ShowDialog();
                        return;
                    }
                }

            }
        }

        private void FN_TimeCard(string employeeCode, string passWord)
        {

            #region CF118 Using Timecard

            // The value starts as "1" so that when the CF118 setting is off, the check below is
            // skipped and the form always opens.
            string strREND_DATE = "1";
            if (ZENMETOR.Util.clsConfig.codevals("CF118", 13) == "1")
            {
                // @hdate is the first eight characters of the F_HDATEHNO result. The query counts
                // timecard rows on that date with a null REND_DATE whose employee security code is
                // SC102 or SC103. When that count is 0, it returns 1 if the signing-in employee
                // has one of those codes and 0 otherwise.
                string strSQL = " DECLARE @hfulldate char(12) " + Environment.NewLine +
                " DECLARE @hdate char(8),@hno char(4)  " + Environment.NewLine +

                "  SELECT @hfulldate=dbo.F_HDATEHNO('EMPLOYEE_TIMECARD','00:00')  " + Environment.NewLine +

                " SELECT @hdate = left(@hfulldate,8) " + Environment.NewLine +

                " SELECT CASE WHEN COUNT(*) = 0 THEN  " + Environment.NewLine +
                " (SELECT CASE WHEN E.BASH_SC IN ('SC102','SC103') " + Environment.NewLine +
                " THEN 1 ELSE 0 END  FROM EMPLOYEE_SECURITY E  WHERE E.EMPLOYEE_CODE = '" + employeeCode + "') " + Environment.NewLine +
                " ELSE COUNT(*) END " + Environment.NewLine +
                " FROM EMPLOYEE_TIMECARD ET  " + Environment.NewLine +
                " JOIN EMPLOYEE_SECURITY ES ON ET.EMPLOYEE_CODE = ES.EMPLOYEE_CODE " + Environment.NewLine +
                " WHERE ES.BASH_SC IN ('SC102','SC103') AND ET.HDATE = @hdate AND ET.REND_DATE IS NULL ";


                strREND_DATE =
                    ZENMETOR.Util.clsDBProcess.DBSelect(strSQL, true);

                // A result of 0 shows a message and returns without opening the timecard form. For
                // example, no open rows plus an employee coded SC104 gives 0, so the form is
                // blocked.
                if (ZENMETOR.Util.clsUtil.str2float(strREND_DATE, false) == 0)
                {
                    fMsg = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("5080"), ZENMETOR.Util.clsConfig.getmsg("5550"));
                    fMsg.ShowDialog();

                    return;
                }
            }
            #endregion

            using (F_MAIN_TIMECARD_N fTimeCard = new F_MAIN_TIMECARD_N(employeeCode))
            {
                fTimeCard.ShowDialog();
            }
        }

        private void ResetMainControls()
        {
            // The four caption labels are emptied and all four main buttons are hidden and
            // disabled. The chained assignment sets all eight Visible and Enabled properties to
            // false.
            this.lblMainText0.Text = string.Empty;
            this.lblMainText1.Text = string.Empty;
            this.lblMainText2.Text = string.Empty;
            this.lblMainText3.Text = string.Empty;

            this.mainButton1.Visible = this.mainButton1.Enabled =
            this.mainButton2.Visible = this.mainButton2.Enabled =
            this.mainButton3.Visible = this.mainButton3.Enabled =
            this.mainButton4.Visible = this.mainButton4.Enabled = false;

        }

        private void ResetSideControls()
        {
            // Side buttons 2 through 11 are disabled and their text, three icon images and Tag are
            // cleared. Any slot the current page does not fill then stays blank instead of showing
            // a previous page's button.
            this.sideButton2.Enabled = this.sideButton3.Enabled =
            this.sideButton4.Enabled = this.sideButton5.Enabled =
            this.sideButton6.Enabled = this.sideButton7.Enabled =
            this.sideButton8.Enabled = this.sideButton9.Enabled =
            this.sideButton10.Enabled = this.sideButton11.Enabled = false;

            this.sideButton2.Text =
            this.sideButton3.Text =
            this.sideButton4.Text =
            this.sideButton5.Text =
            this.sideButton6.Text =
            this.sideButton7.Text =
            this.sideButton8.Text =
            this.sideButton9.Text =
            this.sideButton10.Text =
            this.sideButton11.Text = string.Empty;

            this.sideButton2.IconImage =
            this.sideButton3.IconImage =
            this.sideButton4.IconImage =
            this.sideButton5.IconImage =
            this.sideButton6.IconImage =
            this.sideButton7.IconImage =
            this.sideButton8.IconImage =
            this.sideButton9.IconImage =
            this.sideButton10.IconImage =
            this.sideButton11.IconImage = null;

            this.sideButton2.DownIconImage =
            this.sideButton3.DownIconImage =
            this.sideButton4.DownIconImage =
            this.sideButton5.DownIconImage =
            this.sideButton6.DownIconImage =
            this.sideButton7.DownIconImage =
            this.sideButton8.DownIconImage =
            this.sideButton9.DownIconImage =
            this.sideButton10.DownIconImage =
            this.sideButton11.DownIconImage = null;

            this.sideButton2.DisableIconImage =
            this.sideButton3.DisableIconImage =
            this.sideButton4.DisableIconImage =
            this.sideButton5.DisableIconImage =
            this.sideButton6.DisableIconImage =
            this.sideButton7.DisableIconImage =
            this.sideButton8.DisableIconImage =
            this.sideButton9.DisableIconImage =
            this.sideButton10.DisableIconImage =
            this.sideButton11.DisableIconImage = null;

            this.sideButton2.Tag =
            this.sideButton3.Tag =
            this.sideButton4.Tag =
            this.sideButton5.Tag =
            this.sideButton6.Tag =
            this.sideButton7.Tag =
            this.sideButton8.Tag =
            this.sideButton9.Tag =
            this.sideButton10.Tag =
            this.sideButton11.Tag = null;
        }

        #region Dynamic Button Layout

        public void SetButtonLayout()
        {
            // Main buttons are built before side buttons. Both methods end with DisableStaffBank,
            // so it runs twice per layout.
            SetMainButtons();
            SetSideButtons();
        }

        public void SetSideButtons()
        {
            try
            {
                // The list is rebuilt on every call so that index 0 is sideButton2 and index 9 is
                // sideButton11, which matches the LOCY slot numbers.
                ResetSideControls();
                this.sideButtons.Clear();
                this.sideButtons.AddRange(new MainSideButton[] { this.sideButton2, this.sideButton3, this.sideButton4, this.sideButton5, this.sideButton6, this.sideButton7, this.sideButton8, this.sideButton9, this.sideButton10, this.sideButton11 });
                // Side-button rows are the ones with a blank LOCX, a non-blank LOCY used as the
                // slot number, and LOCZ equal to SidePage. A LOCY that is not an integer, or one
                // outside 0 to 9, throws in the loop. The outer catch then stops placement, so
                // later rows stay unplaced and DisableStaffBank is skipped.
                DataRow[] dataArray = ZENMETOR.Util.clsConfig.GetBtnLayoutInfo("FM", "G", "0").Where(m => { return string.IsNullOrWhiteSpace(m["LOCX"]?.ToString()) && !string.IsNullOrWhiteSpace(m["LOCY"]?.ToString()) && (ZENMETOR.Util.clsUtil.str2int32(m["LOCZ"]?.ToString()) == this.SidePage); }).ToArray();
                System.Windows.Forms.Control[] controls = new System.Windows.Forms.Control[]
                {
                    this.sideButtons[0],
                    this.sideButtons[1],
                    this.sideButtons[2],
                    this.sideButtons[3],
                    this.sideButtons[4],
                    this.sideButtons[5],
                    this.sideButtons[6],
                    this.sideButtons[7],
                    this.sideButtons[8],
                    this.sideButtons[9]
                };
                // Files in this folder override the embedded icons. When the folder does not
                // exist, only resources are used.
                string imagePath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Image", "Buttons");

                foreach (DataRow dr in dataArray)
                {
                    int index = int.Parse(dr["LOCY"].ToString());
                    string buttonCode = dr["CODE"].ToString();
                    MainSideButton mainSideButton = controls[index] as MainSideButton;

                    string serviceProviderCode = dr["serviceProviderCode"].ToString();
                    // With a service provider code X, the icon names are "online_shopping_small",
                    // "ServiceProvider_X_small_on" and "ServiceProvider_X_small_die". Without one,
                    // button code 104 gives "BL104_small_off", "BL104_small_on" and
                    // "BL104_small_die".
                    string iconImageResourceName = !string.IsNullOrEmpty(serviceProviderCode) ? "online_shopping_small" : $"BL{buttonCode}_small_off";
                    string downIconImageResourceName = !string.IsNullOrEmpty(serviceProviderCode) ? $"ServiceProvider_{serviceProviderCode}_small_on" : $"BL{buttonCode}_small_on";
                    string disableIconImageResourceName = !string.IsNullOrEmpty(serviceProviderCode) ? $"ServiceProvider_{serviceProviderCode}_small_die" : $"BL{buttonCode}_small_die";

                    // ResourceManager.GetObject returns null for a name it does not hold, so a
                    // missing icon leaves that image empty rather than throwing.
                    Image iconImage = (Image)IconResource.ResourceManager.GetObject(iconImageResourceName);
                    Image downIconImage = (Image)IconResource.ResourceManager.GetObject(downIconImageResourceName);
                    Image disableIconImage = (Image)IconResource.ResourceManager.GetObject(disableIconImageResourceName);

                    string[] iconImagePath = null, downIconImagePath = null, disableImagePath = null;

                    if (System.IO.Directory.Exists(imagePath))
                    {
                        // The pattern name + ".*" matches any extension, and the first file
                        // returned is used. Directory.GetFiles does not promise an order, so with
                        // several extensions of one name the chosen file is not fixed.
                        iconImagePath = System.IO.Directory.GetFiles(imagePath, iconImageResourceName + ".*");
                        downIconImagePath = System.IO.Directory.GetFiles(imagePath, downIconImageResourceName + ".*");
                        disableImagePath = System.IO.Directory.GetFiles(imagePath, disableIconImageResourceName + ".*");
                    }

                    if (iconImagePath != null && iconImagePath.Length > 0)
                    {
                        // A file that cannot be loaded as an image falls back to the resource of
                        // the same name. Image.FromFile keeps the file open while the image is in
                        // use.
                        try { iconImage = Image.FromFile(iconImagePath[0]); }
                        catch { iconImage = (Image)IconResource.ResourceManager.GetObject(iconImageResourceName.ToString()); }
                    }

                    if (downIconImagePath != null && downIconImagePath.Length > 0)
                    {
                        try { downIconImage = Image.FromFile(downIconImagePath[0]); }
                        catch { downIconImage = (Image)IconResource.ResourceManager.GetObject(downIconImageResourceName.ToString()); }
                    }

                    if (disableImagePath != null && disableImagePath.Length > 0)
                    {
                        try { disableIconImage = Image.FromFile(disableImagePath[0]); }
                        catch { disableIconImage = (Image)IconResource.ResourceManager.GetObject(disableIconImageResourceName.ToString()); }
                    }

                    mainSideButton.IconImage = iconImage;
                    mainSideButton.DownIconImage = downIconImage;
                    mainSideButton.DisableIconImage = disableIconImage;

                    // Code 101 in the TXP app type replaces all three icons with fixed resources,
                    // which overrides any file in the image folder.
                    if (buttonCode == "101" && ZENMETOR.Util.clsConfig.appType == ZENMETOR.Util.clsConfig.AppType.TXP)
                    {
                        mainSideButton.IconImage = (Image)IconResource.ResourceManager.GetObject("shopping_enabled");
                        mainSideButton.DownIconImage = (Image)IconResource.ResourceManager.GetObject("shopping_clicked");
                        mainSideButton.DisableIconImage = (Image)IconResource.ResourceManager.GetObject("shopping_disabled");
                    }

                    // FILED20 is used as a message id. When it has no localized text, the caption
                    // comes from column index 4 of the row, so that column's position matters.
                    if (ZENMETOR.Util.clsConfig.getmsg(dr["FILED20"].ToString()) != "")
                    {
                        mainSideButton.Text = ZENMETOR.Util.clsConfig.getmsg(dr["FILED20"].ToString());
                    }
                    else
                    {
                        mainSideButton.Text = dr[4].ToString();
                    }

                    // CenterIconX 30 is the default offset, and Tag must be set before
                    // SetButtonsImageLocation because that method reads the code from Tag.
                    mainSideButton.CenterIconX = 30;
                    mainSideButton.Tag = dr["CODE"].ToString();
                    mainSideButton.Enabled = true;
                    this.SetButtonsImageLocation(ref mainSideButton);

                    // Codes in this group are disabled only when posType is 0 and the cashier
                    // check fails, so any other posType leaves them enabled.
                    if (buttonCode == "100" || buttonCode == "101" || buttonCode == "103" || buttonCode == "193" || buttonCode == "194" || buttonCode == "198" || buttonCode == "199")
                    {
                        if (this.posType == 0 && !this.FN_Cashier_Check())
                        {
                            mainSideButton.Enabled = false;
                        }
                    }
                    else if (buttonCode == "104" || buttonCode == "105" || buttonCode == "106" || buttonCode == "107" || buttonCode == "114")
                    {
                        // Codes 104 to 107 and 114 stay enabled only when posType is 0, the
                        // cashier check passes and cashier security passes. Because &&
                        // short-circuits, CheckCashierSecurity is not called once an earlier test
                        // fails.
                        if (!(this.posType == 0 && this.FN_Cashier_Check() && PME_Common.CheckCashierSecurity()))
                        {
                            mainSideButton.Enabled = false;
                        }
                    }
                    else if (buttonCode == "196" || buttonCode == "197")
                    {
                        // Each 196 or 197 row clears both cashier button fields. If such a row
                        // comes after the 104 or 105 row in the data, the reference captured
                        // earlier is lost.
                        this.cashierinButton = null;
                        this.cashieroutButton = null;
                        // Enablement of 196 and 197 depends only on CF155, regardless of posType
                        // or cashier checks.
                        if (ZENMETOR.Util.clsConfig.codevals("CF155", 10) == "1")
                        {
                            mainSideButton.Enabled = true;
                        }
                        else
                        {
                            mainSideButton.Enabled = false;
                        }
                    }

                    // The 104 and 105 buttons are kept in shared fields so other form code can
                    // reach the cashier-in and cashier-out buttons directly.
                    if (buttonCode == "104")
                        cashierinButton = mainSideButton;
                    else if (buttonCode == "105")
                        cashieroutButton = mainSideButton;
                }

                this.DisableStaffBank();

            }
            catch (Exception exception)
            {
                // Errors are only logged, so a half-built side bar stays on screen.
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Loadin Side Buttons in Main Screen", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, exception);
            }
        }

        private void SetMainButtons()
        {
            try
            {
                this.ResetMainControls();

                // LastPage is the highest LOCZ among main-button rows, which are the rows with a
                // blank LOCY. If there are none, Max throws on the empty sequence and the outer
                // catch leaves the main area blank after the reset. The Next button shows only
                // when LastPage is above 0.
                this.LastPage = ZENMETOR.Util.clsConfig.GetBtnLayoutInfo("FM", "G", "0").Where(m => { return string.IsNullOrWhiteSpace(m["LOCY"]?.ToString()); }).Max(m => ZENMETOR.Util.clsUtil.str2int32(m["LOCZ"]?.ToString()));

                if (LastPage == 0)
                {
                    this.btnNext.Visible = false;
                }
                else
                {
                    this.btnNext.Visible = true;
                }

                // Main-button rows have a blank LOCY, a LOCX below 4 used as the slot number, and
                // LOCZ equal to CurrentPage. Slot n maps to mainButton(n+1) and to label
                // lblMainText n.
                DataRow[] dataArray = ZENMETOR.Util.clsConfig.GetBtnLayoutInfo("FM", "G", "0").Where(m => { return ZENMETOR.Util.clsUtil.str2int32(m["LOCX"]?.ToString()) < 4 && string.IsNullOrWhiteSpace(m["LOCY"]?.ToString()) && (ZENMETOR.Util.clsUtil.str2int32(m["LOCZ"]?.ToString()) == this.CurrentPage); }).ToArray();
                System.Windows.Forms.Control[] controls = new System.Windows.Forms.Control[]
                {
                    this.mainButton1,
                    this.mainButton2,
                    this.mainButton3,
                    this.mainButton4
                };

                string imagePath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Image", "Buttons");

                foreach (DataRow dr in dataArray)
                {
                    int index = int.Parse(dr["LOCX"].ToString());
                    string buttonCode = dr["CODE"].ToString();
                    MainButton mainButton = controls[index] as MainButton;

                    string ServiceProviderCode = dr["ServiceProviderCode"]?.ToString();

                    // The image named by bottomIconResourceName is assigned to CenterIcon, and the
                    // image named by centerIconResourceName to BottomIcon. Follow the variables
                    // rather than their names when changing this. With provider X, the names are
                    // "online_shopping" and "ServiceProvider_X_img".
                    string bottomIconResourceName = !string.IsNullOrWhiteSpace(ServiceProviderCode) ? "online_shopping": $"BL{buttonCode}_big";
                    string centerIconResourceName = !string.IsNullOrWhiteSpace(ServiceProviderCode) ? $"ServiceProvider_{ServiceProviderCode}_img" : $"BL{buttonCode}_img";

                    Image centerIcon = (Image)IconResource.ResourceManager.GetObject(bottomIconResourceName);
                    Image bottomIcon = (Image)IconResource.ResourceManager.GetObject(centerIconResourceName);
                    string[] centerIconPath = null, bottomIconPath = null;

                    if (System.IO.Directory.Exists(imagePath))
                    {
                        centerIconPath = System.IO.Directory.GetFiles(imagePath, bottomIconResourceName + ".*");
                        bottomIconPath = System.IO.Directory.GetFiles(imagePath, centerIconResourceName + ".*");
                    }

                    // As with the side buttons, a loadable file in the image folder replaces the
                    // resource image. A file that cannot be loaded falls back to the resource.
                    if (centerIconPath != null && centerIconPath.Length > 0)
                    {
                        try { centerIcon = Image.FromFile(centerIconPath[0]); }
                        catch { centerIcon = (Image)IconResource.ResourceManager.GetObject(bottomIconResourceName); }
                    }

                    if (bottomIconPath != null && bottomIconPath.Length > 0)
                    {
                        try { bottomIcon = Image.FromFile(bottomIconPath[0]); }
                        catch { bottomIcon = (Image)IconResource.ResourceManager.GetObject(centerIconResourceName); }
                    }

                    mainButton.CenterIcon = centerIcon;
                    mainButton.BottomIcon = bottomIcon;

                    // In the TXP app type, code 101 gets fixed resource icons, whatever was loaded
                    // above.
                    if (buttonCode == "101" && ZENMETOR.Util.clsConfig.appType == ZENMETOR.Util.clsConfig.AppType.TXP)
                    {
                        mainButton.CenterIcon = (Image)IconResource.ResourceManager.GetObject("shopping_cart");
                        mainButton.BottomIcon = (Image)IconResource.ResourceManager.GetObject("money");
                    }

                    // The caption label is found by name in the main button panel. The font change
                    // below is applied only when it is found.
                    ZENMETOR.Util.POSLabel lbl = (ZENMETOR.Util.POSLabel)this.pnlMainButtons.Controls["lblMainText" + index.ToString()];

                    string label;

                    if (ZENMETOR.Util.clsConfig.getmsg(dr["FILED20"].ToString()) != "")
                    {
                        label = ZENMETOR.Util.clsConfig.getmsg(dr["FILED20"].ToString());
                    }
                    else
                    {
                        label = dr[4].ToString();
                    }

                    
                    // The font shrinks for long captions. A 21-character label gets 12, while a
                    // 25-character label passes both checks and ends at 11. Shorter labels keep
                    // 14.25.
                    float _fontsize = 14.25f;

                    if (label.Length >= 20)
                    {
                        _fontsize = 12f;
                    }

                    if (label.Length >= 22)
                    {
                        _fontsize = 11f;
                    }

                    if (lbl != null)
                    {
                        var boldFont = new Font("Tahoma", _fontsize, FontStyle.Bold);
                        lbl.Font = boldFont;
                    }


                    // The panel is indexed by the same control name again to set the caption text.
                    this.pnlMainButtons.Controls["lblMainText" + index.ToString()].Text = label;
                    mainButton.Tag = dr["CODE"].ToString();
                    // The FILED20 message id is kept on the button along with the code in Tag.
                    mainButton.LanguageID = dr["FILED20"].ToString();
                    mainButton.Visible = true;
                    mainButton.Enabled = true;

                    // The first matching test decides. Code 192, for example, matches this first
                    // list, so it is disabled only when posType is 0 and the cashier check fails.
                    if (buttonCode == "100" || buttonCode == "101" || buttonCode == "103" || buttonCode == "192" || buttonCode == "193" || buttonCode == "194" || buttonCode == "198" || buttonCode == "199")
                    {
                        if (this.posType == 0 && !this.FN_Cashier_Check())
                        {
                            mainButton.Enabled = false;
                        }
                    }
                    else if (buttonCode == "104" || buttonCode == "105" || buttonCode == "106" || buttonCode == "107" || buttonCode == "114" || buttonCode == "192" || buttonCode == "196" || buttonCode == "197" || buttonCode == "198")
                    {
                        // Buttons in this list need posType 0, a passing cashier check and passing
                        // cashier security to stay enabled. CheckCashierSecurity runs only when
                        // the first two tests pass.
                        if (!(this.posType == 0 && this.FN_Cashier_Check() && PME_Common.CheckCashierSecurity()))
                        {
                            mainButton.Enabled = false;
                        }
                    }
                    else if (buttonCode == "196" || buttonCode == "197")
                    {
                        this.cashierinButton = null;
                        this.cashieroutButton = null;
                        if (ZENMETOR.Util.clsConfig.codevals("CF155", 10) == "1")
                        {
                            mainButton.Enabled = true;
                        }
                        else
                        {
                            mainButton.Enabled = false;
                        }
                    }

                    if (buttonCode == "104")
                        cashierinButton = mainButton;
                    else if (buttonCode == "105")
                        cashieroutButton = mainButton;
                }

                // Badges are loaded only after every main button for the page is placed, and only
                // when CF171 is "1".
                if (ZENMETOR.Util.clsConfig.codevals("CF171", 20) == "1")
                {
                    //load badge
                    BadgeLoad();
                }

                this.DisableStaffBank();
            }
            catch (Exception exception)
            {
                // As with the side bar, failures are logged only, and the layout stays as it was
                // when the exception hit.
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Loadin Main Buttons in Main Screen", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, exception);
            }
        }
        #endregion


        private void SetButtonsImageLocation(ref MainSideButton button)
        {
            // Tag must already hold the button code. Only code 120 gets custom icon offsets and
            // text margin, and every other button keeps the CenterIconX of 30 set before this
            // call.
            string buttoncode = button.Tag.ToString();

            if(buttoncode == "120")
            {
                button.CenterIconY = 13;
                button.CenterIconX = 35;
                button.Margin_IconText = 20;
            }           
        }
    }
}
