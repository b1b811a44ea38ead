/*
 * Settlement screen for one check or for several delivery checks. The constructors take the checks
 * and treat the first one as the main check. They read per-process configuration (guest minimum,
 * auto tip rate, tip display flag, print options, card track delimiters), set which buttons are
 * visible and fill the header labels. The Load handler then adds point payments, recalculates the
 * tip, locks the check or closes if it is already locked, fills the grid and customer display,
 * checks delivery addresses and settles the Complete button state. The order of these steps
 * matters, because later checks read text boxes and labels that earlier steps fill.
 */
using DatabaseHelper;
using ZENMETOR.Util;
using Models;
using POP.ETC;
using POPs;
using POPs.CustomCtrl;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using DorteRel.Services;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.GroupBoxs;
using RegistrationHelpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static System.Windows.Forms.Control;
using Util = DorteRel.Helper.Util;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN_N : ZENMETOR.Util.POSForm
    {
        #region Global

        #region members variable

        /// <summary>
        /// Chosen in the constructor from field 6 of CF120: "1" gives WHEN_CHECK_A_PRINT and any
        /// other value gives NO_AUTO_PRINT.
        /// </summary>
        BILLPRINTOPT m_billprtopt;

        ArrayList m_outcheck = new ArrayList();
        ArrayList alcheck = new ArrayList();

        readonly DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        Models.Enum.PrintModeEnum printMode;

        bool m_useedittip = true;

        /// <summary>
        /// Filled by reference from clsConfig.getformat("110", ...) during construction.
        /// </summary>
        string m_format = string.Empty;

        private int page_base;

        private int parial_payment_count;

        private double prarial_payment_total;

        private double TableCharge;

        private Models.Enum.SettleType _settleType;

        private double m_SumPointPrepaid;

        private DataTable dtFunction;

        private bool IsFromOrderScreenAndNew;

        private DataTable dtItemPoints;

        private bool isFromWelnetec;

        #endregion

        #region Common

        /// <summary>
        /// Static pass-through to Program.clsOrdCommon.boolTerminal, so every instance reads and
        /// writes that one shared flag.
        /// </summary>
        public static bool boolTerminal { get => Program.clsOrdCommon.boolTerminal; set => Program.clsOrdCommon.boolTerminal = value; }

        #endregion

        #region Card

        List<KeyValuePair<Models.SCHKINFO, string>> moneyCollection = new List<KeyValuePair<Models.SCHKINFO, string>>();

        /// <summary>
        /// Set in the constructor to the second '|' segment of the M00 value 1, or empty when there
        /// is no '|'. For example "A|B|C" yields "B", and later segments are ignored.
        /// </summary>
        string track2start = string.Empty;

        string track2end = string.Empty;

        string strmembercard = string.Empty;

        #endregion

        #region Paging TableLayoutPanel Settle

        /// <summary>
        /// The eight settle prepay buttons in order 1 to 8, added in the constructor.
        /// InitPrepayedBtn walks this list by index.
        /// </summary>
        private ArrayList alPrepayedBtn = new ArrayList();
        /// <summary>
        /// Highest page index for the settle button paging, so pages run from 0 to this value.
        /// </summary>
        private readonly int TlpSettleMaxPage = 1;

        private int _currentPageTlpSettle;
        #endregion

        #region Pressed Items
        private readonly List<string> paidItems = new List<string>();

        #endregion

        #region Property

        private bool m_bIsFromBartab;

        private Models.SCHKINFO m_chkinfo;

        public Models.SCHKINFO[] checksInfo;

        private string m_strprocess;

        private PAYTYPE m_paytype;

        public bool Print { get => chkRepceipt.Checked; set => chkRepceipt.Checked = value; }

        private int m_minguestnum;

        private double m_minamount;

        private double m_autotiprate;

        private bool m_usetipmandisp;

        private int m_currentguest;

        private double m_currentAmount;

        public string AuthorizedEmpCode { get; set; }


        #endregion

        #region Controls

        private POSPanel pnlDetail;
        private POSMaskEdit txtTableCharge;
        private POSMaskEdit txtRoundOff;

        #endregion

        #endregion

        /// <summary>
        /// The setter keeps the paging arrows in step with the page. With the maximum of 1, page 0
        /// disables Prev and enables Next, and page 1 does the reverse. The value is not clamped,
        /// so any other number enables both arrows.
        /// </summary>
        private int CurrentPageTlpSettle
        {
            get => _currentPageTlpSettle;
            set
            {
                _currentPageTlpSettle = value;
                if (_currentPageTlpSettle == TlpSettleMaxPage)
                {
                    tlpSattleNext.Enabled = false;
                    tlpSattleNext.Icon = NResource.down_arrow__disable;
                }
                else
                {
                    tlpSattleNext.Enabled = true;
                    tlpSattleNext.Icon = NResource.down_arrow;
                }

                if (_currentPageTlpSettle == 0)
                {
                    tlpSattlePrev.Enabled = false;
                    tlpSattlePrev.Icon = NResource.up_arrow__disable;
                }
                else
                {
                    tlpSattlePrev.Enabled = true;
                    tlpSattlePrev.Icon = NResource.up_arrow;
                }
            }
        }

        #region Constructor

        /// <summary>
        /// Wraps the single check in an array and runs the array constructor first, including its
        /// own ForWelnetecOrder call. The bar-tab override then replaces the process switch's
        /// button choices, showing partial payment and hiding and unchecking table state.
        /// ForWelnetecOrder runs a second time at the end.
        /// </summary>
        public F_CALC_MAIN_N(Models.SCHKINFO _chkinfo, PAYTYPE _paytype, bool _bIsFromBartab, bool isFromOrderScreenAndNew):this(new Models.SCHKINFO[] {_chkinfo},_paytype)
        {
            m_bIsFromBartab = _bIsFromBartab;
            IsFromOrderScreenAndNew = isFromOrderScreenAndNew;

            if (m_bIsFromBartab)
            {
                btnPartialPayment.Visible = true;
                btnTableState.Visible = false;
                btnTableState.Checked = false;
            }
            ForWelnetecOrder();
        }

        public F_CALC_MAIN_N(Models.SCHKINFO[] checks, PAYTYPE _paytype) : base(true)
        {
            InitializeComponent();

            // The first check becomes the main check, and the single-check logic below (process,
            // table name, configuration codes, first-order time, server name) uses it.
            if (checks.Length > 0)
            {
                m_chkinfo = checks[0];
            }

            // The process is copied here. The switch below and the Load handler test this copy.
            m_strprocess = m_chkinfo.strprocess;

            m_paytype = _paytype;
            checksInfo = checks;
            try
            {
                LoadFunction();
            }
            catch
            {
                throw;
            }
            SetButtonLayout();

            if (m_chkinfo.strprocess == "DELIVERY")
            {
                lblTablename.Text = "Delivery";
            }
            else
            {
                lblTablename.Text = clsConfig.getTableName(m_chkinfo.tab_code);
            }

            pnlDetail.Top = pnlStat.Top;
            pnlDetail.Left = pnlStat.Left;

            string codeval = string.Empty;

            // The process selects the configuration code whose fields 16 to 18 are read below. It
            // also decides which buttons show. A process not listed leaves codeval empty, so the
            // lookups are made with an empty code.
            switch (m_strprocess)
            {
                case "DINEIN":
                    codeval = "CF111";
                    btnPartialPayment.Visible = false;
                    break;
                case "GIFTCARD":
                case "TAKEOUT":
                    codeval = "CF112";
                    btnTableState.Visible = false;
                    btnPartialPayment.Visible = false;
                    break;
                case "DRIVETHRU":
                    codeval = "CF113";
                    btnTableState.Visible = false;
                    btnPartialPayment.Visible = false;
                    break;
                case "DELIVERY":
                    codeval = "CF114";
                    btnTableState.Visible = false;
                    btnPartialPayment.Visible = true;

                    btnLeft.Visible = false;
                    btnRight.Visible = false;
                    break;
            }


            // A blank field gives 0. A non-blank field must be an integer, or Convert.ToInt32
            // throws out of the constructor.
            if (clsConfig.codevals(codeval, 16) == "")
            {
                m_minguestnum = 0;
            }
            else
            {
                m_minguestnum = Convert.ToInt32(clsConfig.codevals(codeval, 16));
            }
            if (clsConfig.codevals(codeval, 17) == "")
            {
                m_autotiprate = 0;
            }
            else
            {
                m_autotiprate = clsUtil.str2float(clsConfig.codevals(codeval, 17), false);
            }
            // Only "1" turns the manual tip display on. Otherwise the field keeps its default of
            // false.
            if (clsConfig.codevals(codeval, 18) == "1")
            {
                m_usetipmandisp = true;
            }
            clsConfig.getformat("110", ref m_format);
            SetPayTypeBtnState();



            // Both panels start hidden. The Load handler shows pnlStat again.
            pnlDetail.Visible = false;
            pnlStat.Visible = false;

            try
            {
                // Reads the check's first order time. Single quotes in the sale date and check
                // number are doubled by SqlEscape before they go into the literals. Any failure,
                // such as no row or an unparseable date, leaves both labels blank.
                string firstdate = cGlobal.GetDBManager("TENDER").SelectQuery("select first_date from order_h where saledate = '" + SqlEscape(m_chkinfo.saledate) + "' and check_no ='" + SqlEscape(m_chkinfo.check_num) + "'");
                lblstcutime.Text = (DateTime.Parse(firstdate).ToShortDateString() + " " + DateTime.Parse(firstdate).ToShortTimeString() + " ~ " + System.DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                System.TimeSpan difftime = System.DateTime.Now.Subtract(DateTime.Parse(firstdate));
                // Whole days are folded into hours, so 1 day 2 hours 5 minutes shows as 26 hours
                // and 5 minutes. Seconds are dropped.
                lbltdiff.Text = "(" + Convert.ToString(difftime.Hours + difftime.Days * 24) + " " + clsConfig.getmsg("1903") + " " + difftime.Minutes + " " + clsConfig.getmsg("5286") + ")";
            }
            catch
            {
                lblstcutime.Text = "";
                lbltdiff.Text = "";
            }

            // If the server's employee code gives an empty name, the name of the current employee
            // is shown instead.
            string empname = clsUtil.getempname(m_chkinfo.serverempcode);
            if (empname == "")
            {
                lblEMPNAME.Text = clsUtil.getempname(clsUtil.getempno());
            }
            else
            {
                lblEMPNAME.Text = empname;
            }




            if (clsConfig.codevals("CF120", 6) == "1")
            {
                this.m_billprtopt = BILLPRINTOPT.WHEN_CHECK_A_PRINT;
            }
            else
            {
                this.m_billprtopt = BILLPRINTOPT.NO_AUTO_PRINT;
            }

            printMode = Util.GetPrintMode(Models.Enum.PrintTo.LocalPrinter);

            // Index 1 is read only after the split is shown to have at least two parts, so a value
            // without '|' cannot raise an index error.
            if (clsConfig.GetValue(
                "M00",
                1).Split('|').Length > 1)
            {
                track2start = clsConfig.GetValue(
                "M00",
                1).Split('|')[1];
            }
            else
            {
                track2start = string.Empty;
            }

            if (clsConfig.GetValue(
                "M00",
                2).Split('|').Length > 1)
            {
                track2end = clsConfig.GetValue(
                "M00",
                2).Split('|')[1];
            }
            else
            {
                track2end = string.Empty;
            }

            alPrepayedBtn = new ArrayList();
            alPrepayedBtn.Add(settlePrepayButton1);
            alPrepayedBtn.Add(settlePrepayButton2);
            alPrepayedBtn.Add(settlePrepayButton3);
            alPrepayedBtn.Add(settlePrepayButton4);
            alPrepayedBtn.Add(settlePrepayButton5);
            alPrepayedBtn.Add(settlePrepayButton6);
            alPrepayedBtn.Add(settlePrepayButton7);
            alPrepayedBtn.Add(settlePrepayButton8);

            // Field 9 of CF120 set to "1" starts with the receipt unchecked. The Print property
            // reads and writes this same checkbox.
            if (clsConfig.codevals("CF120", 9) == "1")
            {
                this.chkRepceipt.Checked = false;

            }
            else
            {
                this.chkRepceipt.Checked = true;

            }


            LoadCardType();

            ForWelnetecOrder();
        }
        #endregion

        /// <summary>
        /// Converts the value to text and doubles each single quote, so O'Neil becomes O''Neil, for
        /// use inside quoted SQL literals.
        /// </summary>
        private static string SqlEscape(object value)
        {
            return Convert.ToString(value)?.Replace("'", "''");
        }

        /// <summary>
        /// The steps run in this order: point payments are inserted, the tip is recalculated, and
        /// then the lock is tested. The order is locked only when the lock test returns an empty
        /// string. Otherwise the form closes before it locks or fills anything.
        /// </summary>
        private void F_CALC_MAIN_N_Load(object sender, EventArgs e)
        {
            clsUtil.L4NLogger.Enabled = true;
            clsUtil.L4NLogger.AppendLog($" Loading {nameof(F_CALC_MAIN_N)} ", Log4NetLogger.LogType.Debug);

            posClock1.ResetTime();
            pnlStat.Visible = true;

            if (!string.IsNullOrEmpty(clsConfig.GetPORT("W00")) &&
                !string.IsNullOrEmpty(clsConfig.GetMODEL("W00")))
            {
                // When W00 has both a port and a model, the QTY column caption is replaced with
                // message 1344.
                grdOrd.Cols["QTY"].Caption = clsConfig.getmsg("1344");
            }

            if (PME_Common.CurrentMode == Models.Enum.ModeTypeEnum.Training)
            {
                tlpSattleNext.Visible = tlpSattlePrev.Visible = false;
            }

            // Gift card checks are skipped, and every other check gets TryInsertPointPayment.
            foreach (var chk in checksInfo)
            {
                if (chk.strprocess != "GIFTCARD")
                {
                    SalesRepository.TryInsertPointPayment(chk);
                }
            }

            if (!IsMultiDelivery() && m_chkinfo.strprocess != "GIFTCARD")
            {
                ReCalculateTip();
            }

            if (CLS_COMMON.FN_LockCheck(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num,
                2, DorteRel.Common.OrdCommon.TableCheckLockType.Both) != "")
            {
                clsSattleCommonHelper.ShowFullMedia();
                this.Close();
                return;
            }

            CLS_COMMON.FN_LockOrder(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num);

            // Multi-delivery fills from all checks. Otherwise the fill uses the main check's
            // table, date and number.
            if (IsMultiDelivery())
            {
                filldata_delivery();
            }
            else
            {
                filldata(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num);
            }

            if (m_strprocess == "DINEIN" || m_strprocess == "TAKEOUT" ||
                m_strprocess == "GIFTCARD")
            {
                // The figures are parsed back from the form's text boxes, so this must run after
                // the fill step above.
                clsSattleCommonHelper.Setinfo(clsUtil.str2float(txtTOTALDUE1.Text, false),
                    clsUtil.str2float(txtTOTALRECV1.Text, false), 0, clsUtil.str2float(txtDC_ALL1.Text,
                        false), clsUtil.str2float(txtSurcharge.Text, false),
                    clsUtil.str2float(txtDeliveryCharge.Text, false),
                    clsUtil.str2float(txtDC_ALL1.Text, false), clsUtil.str2float(txtGRAT1.Text,
                        false), clsUtil.str2float(txtTotalAmt1.Text, false),
                    clsUtil.str2float(txtTAXALL1.Text, false));
                clsSattleCommonHelper.SetCheckInfo(m_chkinfo.saledate, m_chkinfo.check_num);
            }

            if (m_strprocess != "DELIVERY")
            {
                Program.clsOrdCommon.WriteCDP("BALANCE : ", txtBAL1.Text, "", "");
            }

            // Field 1 of CF149 set to "0" checks the table state button. Any other value unchecks
            // it and writes "0" to USECLEAR in the USERCONF section of the ini file.
            if (clsConfig.codevals("CF149", 1) == "0")
            {
                this.btnTableState.Checked = true;
            }
            else
            {
                this.btnTableState.Checked = false;
                clsUtil.writeini("USERCONF", "USECLEAR", "0");
            }

            #region For Take out or Gifcard

            if (m_strprocess == "TAKEOUT" || m_strprocess == "GIFTCARD")
            {
                this.rdoViewOrderSum.Text = clsConfig.getmsg("1647");
                // Runs the order summary button handler directly, with a null sender and null
                // event args.
                posButton5_Click(null, null);
            }
            #endregion

            #region For Delivery
            if (m_strprocess == "DELIVERY")
            {
                List<string> adNFChecksNo = new List<string>();

                foreach (var chk in checksInfo)
                {
                    // For each delivery check that has no address, the form shows message 9025
                    // with the check number and offers the address picker. The check is recorded
                    // here if the picker is cancelled or the update fails.
                    if (!DeliveryRepository.DeliveryOrderHasAddress(chk.saledate, chk.check_num))
                    {
                        PME_Common.ShowMessageDialog(string.Format(ZENMETOR.Util.clsConfig.getmsg(9025), chk.check_num));
                        bool bNSel = TryChanageCustomerAddress(chk);

                        if (bNSel == false)
                        {
                            adNFChecksNo.Add(chk.check_num);
                        }
                    }
                }

                if (adNFChecksNo.Count > 0)
                {
                    string strNFchecks = string.Join(",", adNFChecksNo);
                    PME_Common.ShowMessageDialog(string.Format(ZENMETOR.Util.clsConfig.getmsg(9026), strNFchecks));
                    // Close is requested, but the method does not return, so the remaining Load
                    // steps still run.
                    this.Close();
                }

                if (IsMultiDelivery())
                {
                    // True when any check is not provider-paid. In that case, buttons with a Tag
                    // are enabled. Untagged buttons, and all buttons when every check is
                    // provider-paid, are disabled.
                    bool allPaid = checksInfo.OfType<Models.SCHKINFO>().Any(m => !m.IsProviderPaid);

                    foreach (Control control in tlpSettleButton.Controls)
                    {
                        if (control.Tag != null && allPaid)
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }

                    posPanel4.Enabled = true;
                }

                // For delivery the Complete button is hidden and disabled here; only the
                // provider-paid or Welnetec branches further down can bring it back.
                btnComplete.Visible = false;
                btnComplete.Enabled = false;
            }
            else
            {
                // For orders that are not delivery, Complete shows only when GetPrepayedList
                // succeeds, returns at least one row and the balance label parses to 0. For
                // example, two prepay rows with a balance of 0.00 show it, and a balance of 5
                // hides it.
                DataTable dt = new DataTable();
                if (GetPrepayedList(m_chkinfo.saledate, m_chkinfo.check_num, m_chkinfo.tab_code, dt))
                {
                    if (dt.Rows.Count is not 0 && clsUtil.str2float(lblBalnace.Text, false) is 0)
                    {
                        btnComplete.Visible = true;
                    }
                    else
                    {
                        btnComplete.Visible = false;
                    }
                }
                else
                {
                    btnComplete.Visible = false;
                }
            }
            #endregion

            m_customercode = m_chkinfo.customercode;
            // The customer code is stored before the display step, so later steps see the same
            // code the screen shows.
            DISPCustomer(m_chkinfo.customercode);
            clsUtil.L4NLogger.AppendLog($" Loaded {nameof(F_CALC_MAIN_N)} ", Log4NetLogger.LogType.Debug);
            if (rdoViewTotal.Checked)
            {
                pnlStat.Visible = true;
                pnlDetail.Visible = false;
            }

            // The cashier label uses the name for the check's register employee code, not the
            // server employee code.
            lblCashier.Text = clsConfig.getmsg("5375") + " : " + clsUtil.getempname(m_chkinfo.regempcode);

            // One check resets the prepay buttons before filling them. Multi-delivery passes
            // false, so the buttons are not reset between checks.
            if (!IsMultiDelivery())
            {
                SetPrepayedBtn(m_chkinfo, true);
            }
            else
            {
                foreach (var chk in checksInfo)
                {
                    SetPrepayedBtn(chk, false);

                }
            }


            // With manual tip display on and a card pay type, the gratuity handler runs at load
            // with null arguments.
            if (m_usetipmandisp && m_paytype == PAYTYPE.CARD)
            {
                btnGratuity_Click(null, null);
            }

            // Any provider-paid check makes Complete visible and enabled again, after the delivery
            // branch hid it. It also hides posTableLayoutPanel1.
            if (checksInfo.Any(x => x.IsProviderPaid))
            {
                btnComplete.Visible = true;
                btnComplete.Enabled = true;
                this.posTableLayoutPanel1.Visible = false;
            }


            // At a zero balance, a CATERING or "A" process (case-insensitive) unchecks the
            // receipt, overriding the constructor's CF120 choice.
            if (clsUtil.str2float(txtBAL1.Text, false) == 0)
            {
                if (m_strprocess.Equals("CATERING", StringComparison.OrdinalIgnoreCase) || m_strprocess.Equals("A", StringComparison.OrdinalIgnoreCase))
                    this.chkRepceipt.Checked = false;
            }

            // Field 19 of CF122 set to "1" disables Print for a new order opened from the order
            // screen, unless the process is DINEIN.
            if (clsConfig.codevals("CF122", 19) == "1" && IsFromOrderScreenAndNew && !m_chkinfo.strprocess.Equals("DINEIN", StringComparison.OrdinalIgnoreCase))
            {
                btnPrint.Enabled = false;
            }


            // Runs last so that a Welnetec order always ends with Complete shown and enabled,
            // whatever the earlier delivery or balance checks decided.
            if (isFromWelnetec)
            {
                btnComplete.Enabled = true;
                btnComplete.Visible = true;
            }
        }

        /// <summary>
        /// Opens the address picker for the check's customer. On OK it writes the chosen address
        /// code to ORDER_DEL for this table, date and check. It returns true only when DBExec
        /// returns 0. It returns false on cancel, on any other result, or on an exception, whose
        /// message goes to the error log.
        /// </summary>
        private bool TryChanageCustomerAddress(Models.SCHKINFO checkInfo)
        {
            bool bSel = false;

            try
            {
                using (F_SEL_MEM_ADDRESS f = new POP.ETC.F_SEL_MEM_ADDRESS())
                {
                    f.CustomerCode = checkInfo.customercode;

                    if (f.ShowDialog() == DialogResult.OK)
                    {

                        StringBuilder sql = new StringBuilder();
                        sql.AppendLine("UPDATE ORDER_DEL");
                        sql.AppendLine("SET ADDRESS_CODE = '" + SqlEscape(f.CustAdd.Address_Code) + "'");
                        sql.AppendLine("WHERE TAB_CODE = '" + SqlEscape(checkInfo.tab_code) + "' AND SALEDATE = '" + SqlEscape(checkInfo.saledate) + "' AND CHECK_NO = '" + SqlEscape(checkInfo.check_num) + "';");

                        // A return value of 0 from DBExec is taken as success.
                        if (clsDBProcess.DBExec(sql.ToString()) == 0)
                        {
                            bSel = true;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.Message);
                return false;
            }
            return bSel;
        }

        #region Settle 영역

        /// <summary>
        /// Hides every prepay button and clears its Tag, so no earlier check's payment stays
        /// attached.
        /// </summary>
        private void InitPrepayedBtn()
        {
            for (int i = 0; i < alPrepayedBtn.Count; i++)
            {
                SettlePrepayButton btn = (SettlePrepayButton)alPrepayedBtn[i];
                btn.Tag = null;
                btn.Visible = false;
            }
        }

        /// <summary>
        /// Returns the amount that PrepayedProcess gives for the check. When init is true, all
        /// buttons are reset first, and callers that pass false keep the current button state.
        /// </summary>
        private double SetPrepayedBtn(Models.SCHKINFO _chkinfo, bool init = true)
        {
            double prepayed = 0d;

            if (init)
                InitPrepayedBtn();

            prepayed = PrepayedProcess(_chkinfo);


            return prepayed;
        }




        #endregion
    }
}
