/*
 * Runs the dine-in table floor view: a form that shows the tables by group page, a row of function
 * buttons, optional tender and filter panels and a clock. The constructor reads a display format,
 * sets the clock and hides the tender panel. The Load handler shrinks the top toolbar for each
 * option the configuration turns off, builds the tables and groups, sets the auto-reset timer and
 * puts every function button back to its idle state. It also starts a background pass that updates
 * table charges every 30 minutes. The function buttons in tlpTableFunction are found by their Tag
 * code through three lookup helpers, which all scan in the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.UTIL;
using DorteRel.Common;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Collections;
using System.Collections.Concurrent;
using Keys = System.Windows.Forms.Keys;
using RENRAVEL.CustomControl.Buttons;
using Timer = System.Windows.Forms.Timer;

namespace POPs.DINE
{
    public partial class F_DINE_FLVIEW_N : POSForm
    {
		POPs.UTIL.GlobalTimer globalTimer = new POPs.UTIL.GlobalTimer();
		/// <summary>
		/// Field initializers run before this body and before the base constructor, so the value
		/// getformat writes into m_strFormat is not reset to the empty string afterwards.
		/// </summary>
		public F_DINE_FLVIEW_N() : base(true)
        {
            ZENMETOR.Util.clsConfig.getformat("110", ref m_strFormat);
            InitializeComponent();
            SetButtonLayout();
            // The clock text is seeded with the current short date and time so it is not blank
            // before ResetTime runs.
            this.posClock1.Text = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            this.posClock1.ResetTime();
            this.pTender.Visible = false;
            TableColor();
        }
        #region "Member Variable Declaration"
        public Color Rcolor = Color.Azure;
        public Color Rcolor2 = Color.YellowGreen;
        private System.Data.DataSet ds_menu = new DataSet();
        public TableInfo s_TableInfo = new TableInfo();
        private string m_strFormat = "";
        private System.Collections.ArrayList m_alBarTabGroupCode = new System.Collections.ArrayList();
        string AppPath = System.IO.Directory.GetCurrentDirectory();
        private F_BAS_MESSAGE fmsg;
        private bool isLoaded;
        string TitleText = "";
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        private string m_regempcode = string.Empty;
        System.Data.DataSet ds = new DataSet();
        System.Data.DataSet ds1 = new DataSet();
        System.Data.DataSet ds2 = new DataSet();
        public event PTable.TimerHandler effectTimer;
        /// <summary>
        /// Sorted by table key string, so enumerating it yields keys in ordinal-comparer order
        /// rather than insertion order.
        /// </summary>
        private SortedList<string, bool> ChkResult = new SortedList<string, bool>();
        private bool PosTimer = true;
        private string G_TABGTYPE = string.Empty;
        private int G_Function = 0;
        private string G_TABGCODE = "1000";
        private DataTable dtClearTime = new DataTable();
        private Linking G_Link;
        List<string> SelectedTables = new List<string>();
        private string searchCheckNo { get; set; } = string.Empty;
        private List<string> tablesFilter = new List<string>();
        public System.Windows.Forms.RadioButton[] G_btnGroup;
        private int g_Group_No = 0;
        /// <summary>
        /// Zero-based group page index; assigning it refreshes the page label and the group buttons
        /// together, so set this property rather than g_Group_No whenever both must follow.
        /// </summary>
        private int G_Group_No
        {
            set
            {
                g_Group_No = value;
                // The label shows the page one-based: an index of 0 is formatted into the message
                // as 1, and an index of 2 as 3.
                this.posLabelGroupPage.Text = String.Format(ZENMETOR.Util.clsConfig.getmsg("9123"), g_Group_No + 1);
                FN_Table_Group();
            }
            get
            {
                return g_Group_No;
            }
        }

		private DataRow[] M_sdt;
        /// <summary>
        /// Stays null until code elsewhere assigns it, so anything that reads it must allow for
        /// null.
        /// </summary>
        public PTable[] Tables = null;
        private bool ChangeByTables = false;
        private int currentPage = 0;
        public string ServiceProvider;
        private bool query_isExecuting_FN_Table_Info;
        /// <summary>
        /// Drives the periodic charge update in ChargeTimer_Elapsed; it raises Elapsed off the UI
        /// thread.
        /// </summary>
        private System.Timers.Timer chargeTimer = new System.Timers.Timer();
        /// <summary>
        /// Initial and maximum count of 1, so only one caller at a time can hold it.
        /// </summary>
        private System.Threading.SemaphoreSlim lock_FN_Table_Info = new System.Threading.SemaphoreSlim(1, 1);

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel8;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSClock posClock1;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlFunction;
        private System.Windows.Forms.TableLayoutPanel tlpTableFunction;
        private ZENMETOR.Util.POSPanel pTender;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuListUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuListDown;
        private POPs.CustomCtrl.MainSideButton btnCash;
        private POPs.CustomCtrl.MainSideButton btnCard;
        private POPs.CustomCtrl.MainSideButton btnCheck;
        private POPs.CustomCtrl.MainSideButton btnGift;
        private POPs.CustomCtrl.MainSideButton btnCard2;
        private POPs.CustomCtrl.MainSideButton btnHouse;
        private RENRAVEL.CustomControl.Panels.PBSLinePanel pbsLinePanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private ZENMETOR.Util.POSTableLayoutPanel tlpTableGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup0;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup5;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup4;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup3;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup2;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup1;
        private Timer timer_Main;
        private Timer timer_Effect;
        private ZENMETOR.Util.POSPanel pFilter;
        private ZENMETOR.Util.POSPanel pTable;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCusorder;
        private ZENMETOR.Util.POSLabel label5;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTableTender;
        private ZENMETOR.Util.POSLabel label6;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkFilter;
        private ZENMETOR.Util.POSLabel label7;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnCancel;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSGrid grdMenu;
        private ZENMETOR.Util.POSLabel lbAdTitle;
        private ZENMETOR.Util.POSLabel lbAmount;
        private ZENMETOR.Util.POSLabel lbTitle;
        private POPs.CustomCtrl.MainSideCheckedButton chkFilter1;
        private POPs.CustomCtrl.MainSideCheckedButton chkFilter2;
        private POPs.CustomCtrl.MainSideCheckedButton chkFilter3;
        private POPs.CustomCtrl.MainSideCheckedButton chkFilter4;
        private POPs.CustomCtrl.MainSideCheckedButton btnFilter0;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnCloseMenu;
        private ZENMETOR.Util.POSLabel label8;
        private POPs.CustomCtrl.MainSideCheckedButton chkFilter8;
        private POPs.CustomCtrl.MainSideCheckedButton chkFilter7;
        private POPs.CustomCtrl.MainSideCheckedButton btnFilter6;
        private POPs.CustomCtrl.MainSideCheckedButton btnFilter5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSLabel posLabel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkFire;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGroupPageDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGroupPageUp;
        private ZENMETOR.Util.POSLabel posLabelGroupPage;

        private void F_DINE_FLVIEW_N2_Load(object sender, System.EventArgs e)
        {
			// Sets the page label directly from the backing field, because the property setter
			// would also run FN_Table_Group before the tables are set up.
			this.posLabelGroupPage.Text = String.Format(ZENMETOR.Util.clsConfig.getmsg("9123"), g_Group_No + 1);
			// Gathers the six group radio buttons into an array in index order, so group 0 maps to
			// rdoGroup0 and so on.
			G_btnGroup = new RadioButton[] { this.rdoGroup0, this.rdoGroup1, this.rdoGroup2, this.rdoGroup3, this.rdoGroup4, this.rdoGroup5 };
            // Each hidden toolbar button gives back 64 pixels: the flow panel narrows by 64 while
            // it, label2 and the clock move 64 to the right. If all three buttons are hidden, the
            // panel loses 192 pixels and the others move 192 pixels right.
            if (chkCusorder.Visible == false)
            {
                flowLayoutPanel1.Width -= 64;
                flowLayoutPanel1.Location = new Point(flowLayoutPanel1.Location.X + 64, 0);
                label2.Location = new Point(label2.Location.X + 64, 0);
                label3.Visible = false;
                posClock1.Location = new Point(posClock1.Location.X + 64, posClock1.Location.Y);
            }

            if (clsConfig.codevals("CF146", (int)F_BAS_CODEHELP.CF146Enum.Cashier_Settle_Option) != "1")
            {
                chkTableTender.Visible = false;
                flowLayoutPanel1.Width -= 64;
                flowLayoutPanel1.Location = new Point(flowLayoutPanel1.Location.X + 64, 0);
                label2.Location = new Point(label2.Location.X + 64, 0);
                label5.Visible = false;
                posClock1.Location = new Point(posClock1.Location.X + 64, posClock1.Location.Y);
            }

            if (clsConfig.codevals("CF146", (int)F_BAS_CODEHELP.CF146Enum.Use_Table_Filter) != "1")
            {
                chkFilter.Visible = false;
                flowLayoutPanel1.Width -= 64;
                flowLayoutPanel1.Location = new Point(flowLayoutPanel1.Location.X + 64, 0);
                label2.Location = new Point(label2.Location.X + 64, 0);
                label6.Visible = false;
                posClock1.Location = new Point(posClock1.Location.X + 64, posClock1.Location.Y);
            }

            // The estimated-time rows are loaded only when the HIDE value of TD109 is "0";
            // otherwise dtClearTime stays an empty table with no columns.
            if (ZENMETOR.Util.clsConfig.codevals("TD109", "HIDE") == "0")
            {
                ZENMETOR.Util.clsDBProcess.DBSelect("SELECT * FROM dbo.F_EstimatedTime()", dtClearTime, true, true);
            }
            // The scroll buttons are brought above the table panel so they stay clickable over it,
            // and the up button starts out disabled.
            btnDown.BringToFront();
            btnUp.BringToFront();
            btnUp.Enabled = false;
            // Sets up the tables before the group buttons are built; the table display is drawn
            // only when isLoaded is still false.
            FN_Table_Set();
            FN_Table_Group();
            if (isLoaded == false)
            {
                FN_Table_Display();
            }

            // AUTORESET_TIME is read in seconds and turned into milliseconds, so "30" gives 30000
            // ms. A value of zero or below falls back to 10000 ms.
            if (ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("CF111", (int)ZENMETOR.Util.clsConfig.CF111Enum.AUTORESET_TIME)) > 0)
            {
                timer_Main.Interval = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("CF111", (int)ZENMETOR.Util.clsConfig.CF111Enum.AUTORESET_TIME)) * 1000;
            }
            else
            {
                timer_Main.Interval = 10000;
            }

            // Passing btnCancel with true enables the function buttons, clears every checked state
            // and the filter, and then refreshes the tables, which puts the form in its idle mode.
            FN_btnFunc_Enable(btnFunc.btnCancel, true);

            // 30 minutes is 1,800,000 ms. With AutoReset false, each Elapsed fires once and the
            // handler's finally block starts the next cycle.
            chargeTimer.Interval = System.TimeSpan.FromMinutes(30).TotalMilliseconds;
            chargeTimer.Elapsed += ChargeTimer_Elapsed;
            chargeTimer.Start();
            chargeTimer.AutoReset = false;
            // Runs one charge pass at once on a thread-pool thread, so charges are current without
            // waiting the first 30 minutes.
            Task.Run(() => ChargeTimer_Elapsed(null, null));
            // The fire checkbox appears only when the USE_FIRE value of CF184 is "1"; otherwise it
            // keeps the visibility set at design time.
            if(ZENMETOR.Util.clsConfig.codevals("CF184", (int)F_BAS_CODEHELP.CF184Enum.USE_FIRE)=="1")
            {
                chkFire.Visible = true;
            }
            this.Activate();
            // Processes pending window messages so the activated form paints before the handler
            // returns.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Reads the table code, sale date and check number of every ORDER_H row with BUSI_TYPE 'D'
        /// and passes each row to UpdateTableCharge. NOLOCK lets the read go ahead while orders are
        /// being written.
        /// </summary>
        private void ChargeTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT TAB_CODE,SALEDATE,CHECK_NO FROM ORDER_H WITH (NOLOCK) WHERE BUSI_TYPE='D'");
                ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
                // The try wraps the whole loop, so an exception on one row skips every row after
                // it until the next cycle.
                foreach (DataRow dr in dt.Rows)
                {
                    // A database NULL comes back as DBNull.Value, not null, so the
                    // null-conditional does not apply and DBNull.ToString() yields an empty
                    // string.
                    DorteRel.Repositories.DineInRepository.UpdateTableCharge(dr["TAB_CODE"]?.ToString(), dr["SALEDATE"]?.ToString(), dr["CHECK_NO"]?.ToString());
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, because this runs without a window to report to.
                clsUtil.writeerrlog(ex.ToString(), true);
            }
            finally
            {
                // Restarts the timer once every open dine-in order has been updated, or after the
                // query or an update threw, so the next refresh is always scheduled.
                chargeTimer.Start();
            }
        }

        /// <summary>
        /// 테이블 기능 버튼 활성화 비활성화
        /// </summary>
        /// <param name="btnName">기능버튼</param>
        /// <param name="ena">ture = 활성화</param>
        private void FN_btnFunc_Enable(btnFunc btnName, bool ena)
        {
            // Runs in two phases. First a general pass sets every function button to ena. The
            // switch then turns on the one button that belongs to btnName, and for btnCancel it
            // resets every mode instead.
            try
            {
                this.tlpTableFunction.SuspendLayout();
                foreach (Control ctrl in tlpTableFunction.Controls)
                {
                    // Since && binds tighter than ||, BL204 is forced off when the POS type is not
                    // Counter or when the cashier security check fails; every other control takes
                    // ena.
                    if (ZENMETOR.Util.clsConfig.GetPostype() != Models.Enum.PosTypeEnum.Counter
                        && ctrl.Tag.ToString() == "BL204"
                        || (ctrl.Tag.ToString() == "BL204" && !POPs.UTIL.PME_Common.CheckCashierSecurity()))
                    {
                        ctrl.Enabled = false;
                    }
                    else
                    {
                        ctrl.Enabled = ena;
                    }
                }
                chkCusorder.Enabled = ena;

                // Table tender needs all three: a Counter POS type, a passing Cashier_check and a
                // passing cashier security check. Otherwise it stays disabled even when ena is
                // true.
                if (ZENMETOR.Util.clsConfig.GetPostype() != Models.Enum.PosTypeEnum.Counter || !CLS_COMMON.Cashier_check() || !POPs.UTIL.PME_Common.CheckCashierSecurity())
                {
                    chkTableTender.Enabled = false;
                }
                else
                {
                    chkTableTender.Enabled = ena;
                }

                chkFilter.Enabled = ena;
            }
            catch (Exception re)
            {
                // If the general pass throws, the message is shown and the layout is still resumed
                // in finally, and the switch below still runs.
                MessageBox.Show(re.Message);
            }
            finally
            {
                this.tlpTableFunction.ResumeLayout();
            }

            // The lookups return null when no control has the given tag, so each case checks for
            // null before enabling.
            Control ctl = null;
            switch (btnName)
            {
                case btnFunc.btnFilter:
                    chkFilter.Enabled = true;
                    break;
                case btnFunc.btnMoveJoin:
                    ctl = GetFunctionControl("BL200");
                    if (ctl != null) ctl.Enabled = true;
                    break;
                case btnFunc.btnLinkTable:
                    ctl = GetFunctionControl("BL201");
                    if (ctl != null) ctl.Enabled = true;
                    break;
                case btnFunc.btnServingTable:
                    ctl = GetFunctionControl("BL206");
                    if (ctl != null) ctl.Enabled = true;
                    break;
                case btnFunc.btnClearTable:
                    ctl = GetFunctionControl("BL207");
                    if (ctl != null) ctl.Enabled = true;
                    break;
                // This enables BL204 whatever the general pass decided above, including when the
                // POS type or cashier security had disabled it.
                case btnFunc.btnSettle:
                    ctl = GetFunctionControl("BL204");
                    if (ctl != null) ctl.Enabled = true;
                    break;
                case btnFunc.btnCusorder:
                    chkCusorder.Enabled = true;
                    break;
                case btnFunc.btnPreAuth:
                    ctl = GetFunctionControl("BL208");
                    if (ctl != null) ctl.Enabled = true;
                    break;
                case btnFunc.btnCheckOut:
                    // If the user lacks the right to work on checked-out tables (733), BL212 is
                    // unchecked but left in whatever enabled state the general pass set.
                    if (CLS_COMMON.FN_Security(733) == false)
                    {
                        ChangeCheckedState("BL212", false);
                    }
                    else
                    {
                        ctl = GetFunctionControl("BL212");
                        if (ctl != null) ctl.Enabled = true;
                    }
                    break;
                case btnFunc.btnReprint:
                    // 730 is the reprint right (as F_SALE_LIST_N's reprint).
                    if (CLS_COMMON.FN_Security(730) == false)
                    {
                        ChangeCheckedState("BL214", false);
                    }
                    else
                    {
                        ctl = GetFunctionControl("BL214");
                        if (ctl != null) ctl.Enabled = true;
                    }
                    break;
                case btnFunc.btnChangeWaiter:
                    ctl = GetFunctionControl("BL215");
                    if (ctl != null) ctl.Enabled = true;
                    break;
                case btnFunc.btnMoveJoinItems:
                    ctl = GetFunctionControl("BL216");
                    if (ctl != null) ctl.Enabled = true;
                    break;
                // The timer is stopped first so no effect tick fires while the modes are cleared.
                // The tables are refreshed last, after every checked button and the filter are
                // unchecked.
                case btnFunc.btnCancel:
                    timer_Effect.Stop();
                    chkFilter.Checked = false;
                    ChangeCheckedState("BL200", false);
                    ChangeCheckedState("BL201", false);
                    ChangeCheckedState("BL206", false);
                    ChangeCheckedState("BL207", false);
                    ChangeCheckedState("BL204", false);
                    ChangeCheckedState("BL212", false);
                    ChangeCheckedState("BL214", false);
                    ChangeCheckedState("BL215", false);
                    ChangeCheckedState("BL216", false);
                    chkCusorder.Checked = false;
                    FN_Table_Refresh();
                    break;
            }
        }

        /// <summary>
        /// Returns the first control in tlpTableFunction whose Tag text equals code, or null if
        /// none matches. Every control in the panel is expected to carry a Tag.
        /// </summary>
        private System.Windows.Forms.Control GetFunctionControl(string code)
        {
            System.Windows.Forms.Control ctl = null;

            foreach (System.Windows.Forms.Control cc in this.tlpTableFunction.Controls)
            {
                if (cc.Tag.ToString() == code)
                {
                    ctl = cc;
                    break;
                }
            }

            return ctl;
        }

        /// <summary>
        /// Only a MainSideCheckedButton with the tag counts, so a missing button and an unchecked
        /// one both give false.
        /// </summary>
        private bool IsCheckedState(string code)
        {
            foreach (System.Windows.Forms.Control cc in tlpTableFunction.Controls)
            {
                if (cc.Tag.ToString() == code && cc is POPs.CustomCtrl.MainSideCheckedButton)
                {
                    return ((POPs.CustomCtrl.MainSideCheckedButton)cc).Checked;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets Checked on the first MainSideCheckedButton with the tag and stops there; if no such
        /// button exists, nothing changes and no error is raised.
        /// </summary>
        private void ChangeCheckedState(string code, bool checkFlag)
        {
            foreach (System.Windows.Forms.Control cc in tlpTableFunction.Controls)
            {
                if (cc.Tag.ToString() == code && cc is POPs.CustomCtrl.MainSideCheckedButton)
                {
                    ((POPs.CustomCtrl.MainSideCheckedButton)cc).Checked = checkFlag;
                    return;
                }
            }
        }
    }
}
