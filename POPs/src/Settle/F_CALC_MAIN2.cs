/*
 * Runs a refund settlement screen for one recorded sale. The constructor stores the totals passed
 * in twice: negated for refund arithmetic, and as given for display. On load, the form looks up
 * the sale's service provider and payment status in SALE_H and SERVICE_PROVIDER, fills the item
 * grid, and loads the button layout for this POS from BTNLOCATION/BAS_D. It then enables each
 * payment button by combining a settle-button config flag with that provider and status. A click
 * on a payment button dispatches on the code stored in the button's Tag.
 */
#region namespace

using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Helper;
using RENRAVEL.CustomControl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Windows.Forms;
using POPs.CustomCtrl;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.GroupBoxs;
using RENRAVEL.Utils.SQLBackup;
using System.Data;

#endregion

namespace POPs.Settle
{
    public partial class F_CALC_MAIN2 : POSForm
    {
        #region field

        /// <summary>
        /// Check number and token as passed by the caller; they are only stored here.
        /// </summary>
        string m_CheckNo = "", m_Token = "";
        /// <summary>
        /// Sale lines for the order being refunded; Load reads HDATE and HNO from its rows, and
        /// Grid_Refresh reads PRICE, NAME and QTY.
        /// </summary>
        System.Data.DataTable m_dt = new System.Data.DataTable();

        /// <summary>
        /// Customer code read from SALE_H on load and passed to DISPCustomer.
        /// </summary>
        string customercode = "";
        /// <summary>
        /// Receipt key matched against the concatenation HDATE+HNO in SALE_H queries.
        /// </summary>
        string m_orgrecno = "";
        string m_sno = "";
        /// <summary>
        /// Numeric display format, filled by clsConfig.getformat("110") in the constructor and used
        /// for every ToString of an amount.
        /// </summary>
        string m_strformat = "";

        System.Collections.ArrayList m_retsql = new System.Collections.ArrayList();
        System.Collections.ArrayList m_cubillinfo = new System.Collections.ArrayList();

        decimal m_Tax;
        private System.Data.DataTable dtFunction;

        // 할인된 총 구매가격(VAT 포함)
        double m_nettotal = 0.0d;
        /// <summary>
        /// Refund-side values are the constructor arguments times -1, so a 10.00 tax becomes -10.00
        /// here while m_taxtotal_view keeps 10.00.
        /// </summary>
        double m_taxtotal = 0.0d;
        double m_tiptotal = 0.0d;

        double m_nettotal_view = 0.0d;	//VAT 제외
        double m_taxtotal_view = 0.0d;	//부가세만
        double m_tiptotal_view = 0.0d;

        /// <summary>
        /// Balance and discount follow the same sign rule: the plain fields are negated and the
        /// _view fields keep the caller's sign.
        /// </summary>
        double m_balance = 0.0d;
        double m_payed = 0.0d;
        double m_dcall = 0.0d;
        double m_dcall_view = 0.0d;
        double m_balance_view = 0.0d;

        /// <summary>
        /// The charges are stored with the sign the caller gave; unlike the totals above, they are
        /// not negated.
        /// </summary>
        double TableCharge = 0.0d;
        double Surcharge = 0.0d;
        double DelCharge = 0d;

        /// <summary>
        /// Caps passed in by the caller, stored unchanged.
        /// </summary>
        double MaxDiscount = 0.0d;
        double MaxSurcharge = 0.0d;
        double MaxTableCharge = 0.0d;
        private readonly double totalPrice = 0.0d;

        /// <summary>
        /// Exposes m_payed to the caller after the dialog closes; nothing in the constructor or
        /// Load sets it.
        /// </summary>
        public double GetRefundAmount
        {
            get
            {
                return m_payed;
            }
        }

        string m_regempcode = string.Empty;
        string m_refundreason = string.Empty;
        private readonly bool isTaxInclusive;
        /// <summary>
        /// Stays Unpaid unless Load finds a service provider code for the sale and reads its PAID
        /// column.
        /// </summary>
        private PayStatusEnum payStatus = PayStatusEnum.Unpaid;
        /// <summary>
        /// Stays Restaurant unless Load finds a service provider for the sale. CheckSettleBtn
        /// enables payment buttons only when this is Restaurant or payStatus is Unpaid.
        /// </summary>
        private ChargeCollector RefundProcessor = ChargeCollector.Restaurant;
        string SPCode = string.Empty;

        int _currentPageTlpSettle;
        /// <summary>
        /// Pages run from 0 to this value, so with 1 there are two pages of settle buttons.
        /// </summary>
        private readonly int TlpSettleMaxPage = 1;
        /// <summary>
        /// Round-off text passed in by the caller; when null it becomes zero formatted with
        /// m_strformat.
        /// </summary>
        readonly string ROUND_OFF;

        /// <summary>
        /// The setter syncs the paging arrows with the page. For example, setting 1 (the max)
        /// disables Next with its grey icon and enables Prev; setting 0 does the reverse.
        /// SetButtonLayout reads the backing field directly, so assigning the field alone skips
        /// this arrow update.
        /// </summary>
        private int CurrentPageTlpSettle
        {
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
            get
            {
                return _currentPageTlpSettle;
            }
        }
        
        /// <summary>
        /// Static hook shared across instances; Load resets it to null each time the form opens.
        /// </summary>
        public static Action<string> PrintDelegate {get; set;}
        #endregion

        #region controls

        private System.ComponentModel.IContainer components;
        private POSLabel label20;
        private Panel panel8;
        private POSLabel label30;
        private PBIconCheckedButton chkRepceipt;
        private POSLabel label10;
        private PBIconButton btnCancel;
        private POSLabel label9;
        private POSLabel label8;
        private POSLabel label6;
        private POSClock posClock1;
        private POSLabel lblChkNo;
        private POSLabel lblTablename;
        private POSLabel lblState;
        private POSLabel label1;
        private POSLabel lblTotalRecv;
        private PBTitleGroupBox pnlStat;
        private POSMaskEdit txtBAL1;
        private POSMaskEdit txtTOTALRECV1;
        private POSMaskEdit txtTOTALDUE1;
        private POSLabel lblEMPNAME;
        private POSMaskEdit txtGRAT1;
        private POSMaskEdit txtDeliveryCharge;
        private POSLabel label25;
        private POSLabel label24;
        private POSMaskEdit txtAMTDUE1;
        private POSLabel label23;
        private POSLabel label22;
        private POSLabel label21;
        private POSMaskEdit txtTAXALL1;
        private POSMaskEdit txtTotalAmt1;
        private POSMaskEdit txtTAMT1;
        private POSMaskEdit txtSurcharge;
        private POSLabel label19;
        private POSMaskEdit txtDC_ALL1;
        private POSLabel label18;
        private POSLabel label17;
        private POSLabel label16;
        private PBIconCheckedButton chkDelCharge;
        private PBIconCheckedButton chkTip;
        private POSLabel label13;
        private PBIconCheckedButton chkTax;
        private POSLabel label11;
        private PBIconCheckedButton chkSurcharge;
        private POSLabel label5;
        private POSLabel label3;
        private POSLabel label2;
        private POSLabel label26;
        private POSLabel lblBalnace;
        private POSLabel posLabel7;
        private PBImgRadioButton rdoViewTotal;
        private POSPanel pnlDetail;
        private POSLabel lblTotalDue;
        private POSLabel label27;
        private POSLabel lblGrautity;
        private POSLabel label28;
        private POSLabel lblAMTValue;
        private POSLabel label29;
        private POSGrid grdOrd;
        private POSLabel posLabel4;
        private POSLabel posLabel3;
        private POSPanel posPanel3;
        private POSLabel lblstcutime;
        private POSLabel lbltdiff;
        private PBImgRadioButton rdoViewOrderSum;
        private POSLabel lbl_memname;
        private PBBImgButton btnClose;
        private PBBImgButton btnEvenAmtSplit;
        private PBBImgButton btnGratuity;
        private PBBImgButton btnMem;
        private POSPanel posPanel5;
        private POSLabel lblmempoint;
        private POSLabel lblvisitednum;
        private POSLabel lbllastvisitday;
        private PBBImgButton btnPrint;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tlpSettleButton;
        private MainSideButton mainSideButton7;
        private MainSideButton mainSideButton6;
        private MainSideButton mainSideButton5;
        private MainSideButton mainSideButton4;
        private MainSideButton mainSideButton3;
        private MainSideButton mainSideButton1;
        private MainSideButton mainSideButton2;
        private MainSideButton mainSideButton8;
        private POSMaskEdit txtTableCharge;
        private PBIconCheckedButton chkTableCharge;
        private POSPanel posPanel4;
        private TableLayoutPanel tlpPagging;
        private PBIconButton tlpSattleNext;
        private PBIconButton tlpSattlePrev;
        private Panel panel1;
        private Panel panel2;
        private MainSideButton btnComplete;
        private POSLabel posLabel2;
        private POSMaskEdit txtRoundOff;

        #endregion

        /// <summary>
        /// Each total is split into a negated working value and a display value. For example,
        /// _totalval 25.50 gives m_nettotal -25.50 and m_nettotal_view 25.50.
        /// </summary>
        public F_CALC_MAIN2(double _totalval, double _balance, System.Data.DataTable _dt,
                            string _orgrecno, string m_orgsno, double _taxtotal, double _dcall, double _maxDiscount, double _tip,
                            string strCheckNo, string strToken, decimal decTax, string regempcode, string strReason, double _delCharge,
                            double _surcharge, double _maxSurcharge, double _tableCharge, double _maxTableCharge, double tax, double totalPrice, bool isTaxInclusive, string ROUND_OFF)
            : base(true)
        {
            InitializeComponent();

            m_CheckNo = strCheckNo;
            m_Token = strToken;
            m_Tax = decTax;

            m_orgrecno = _orgrecno;
            m_sno = m_orgsno;
            m_refundreason = strReason;

            m_dt = _dt;
            m_nettotal = _totalval * -1;
            m_nettotal_view = _totalval;

            m_balance = _balance * -1;
            m_balance_view = _balance;

            // Must run before ROUND_OFF is defaulted below, since that default is formatted with
            // m_strformat.
            clsConfig.getformat("110", ref m_strformat);

            m_taxtotal = _taxtotal * -1;
            m_taxtotal_view = _taxtotal;

            m_dcall = _dcall * -1;
            m_dcall_view = _dcall;

            m_tiptotal = _tip * -1;
            m_tiptotal_view = _tip;

            TableCharge = _tableCharge;
            Surcharge = _surcharge;
            DelCharge = _delCharge;

            MaxDiscount = _maxDiscount;
            MaxSurcharge = _maxSurcharge;
            MaxTableCharge = _maxTableCharge;
            this.totalPrice = totalPrice;
            this.isTaxInclusive = isTaxInclusive;

            // Shifts the status label and clock when UsedNTep is set and the background image file
            // exists under the startup folder.
            if (clsConfig.UsedNTep && System.IO.File.Exists(Application.StartupPath + @"\IMAGE\box_top_cal_bg.png"))
            {
                lblState.Location = new Point(lblState.Location.X - 10, lblState.Location.Y + 10);
                posClock1.Location = new Point(posClock1.Location.X - 100, posClock1.Location.Y + 10);
            }

            // An empty regempcode falls back to the current employee from clsUtil.getempno().
            if (regempcode.Length > 0)
            {
                this.m_regempcode = regempcode;
            }
            else
            {
                this.m_regempcode = clsUtil.getempno();
            }
            this.ROUND_OFF = ROUND_OFF ?? 0.ToString(this.m_strformat);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null stays null and is interpolated as an empty string.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Order matters here. RefundProcessor and payStatus must be set, and LoadFunction must
        /// fill dtFunction, before SetButtonLayout runs, because CheckSettleBtn and the layout
        /// depend on them.
        /// </summary>
        private void F_CALC_MAIN_Load(object sender, EventArgs e)
        {
            // Eat-in mode hides both paging arrows, so only the first button page is reachable
            // there.
            if (PME_Common.CurrentMode == ModeTypeEnum.EatIn)
            {
                this.tlpSattleNext.Visible = this.tlpSattlePrev.Visible = false;
            }
            // Uses the first distinct HDATE and HNO from the sale lines. If m_dt has no rows, both
            // are null and the queries compare against empty strings.
            var dtSale = m_dt.Rows.OfType<DataRow>().Select(m => m["HDATE"]?.ToString()).Distinct().FirstOrDefault();
            var hno = m_dt.Rows.OfType<DataRow>().Select(m => m["HNO"]?.ToString()).Distinct().FirstOrDefault();
            SPCode = clsDBProcess.DBSelect($"SELECT SPROVIDER_CODE FROM SALE_H WHERE HDATE='{SqlValue(dtSale)}' AND HNO='{SqlValue(hno)}'");
            // Without a provider code, the defaults (Restaurant, Unpaid) remain in force and the
            // buttons are judged on config flags alone.
            if (!string.IsNullOrEmpty(SPCode))
            {
                // The stored RefundProcessor number is cast straight to ChargeCollector after
                // str2int32 parses it.
                RefundProcessor = (ChargeCollector)ZENMETOR.Util.clsUtil.str2int32(
                    clsDBProcess.DBSelect($"SELECT RefundProcessor FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE='{SqlValue(SPCode)}'")
                    );
                var paid = clsDBProcess.DBSelect($"SELECT PAID FROM SALE_H WHERE HDATE='{SqlValue(dtSale)}' AND HNO='{SqlValue(hno)}'");
                payStatus = DorteRel.Helper.Util.GetOrdPaymentStatus(paid);
            }

            this.txtDC_ALL1.Text = m_dcall_view.ToString(m_strformat);

            txtSurcharge.Text = Surcharge.ToString(this.m_strformat);

            pnlDetail.Visible = false;
            pnlStat.Visible = true;
            posClock1.ResetTime();
            Grid_Refresh();
            calc();

            LoadFunction();
            SetButtonLayout();

            customercode = cGlobal.GetDBManager("COMMON").SelectQuery("SELECT CUSTOMER_CODE FROM SALE_H WHERE HDATE+HNO = '" + SqlValue(m_orgrecno) + "'");
            DISPCustomer(customercode);

            lblTablename.Visible = false;
            lblChkNo.Visible = false;
            lblstcutime.Visible = false;
            lbltdiff.Visible = false;

            chkRepceipt.Visible = false;

            // Membership, split, gratuity and print actions are always disabled in the refund
            // flow.
            btnMem.Enabled = false;
            btnEvenAmtSplit.Enabled = false;
            btnGratuity.Enabled = false;
            btnPrint.Enabled = false;

            // Complete is only switched on here for a provider-collected refund. In every other
            // case it keeps whatever state the designer gave it.
            if (RefundProcessor == ChargeCollector.ServiceProvider)
            {
                btnComplete.Enabled = true;
            }

            PrintDelegate = null;
        }

        /// <summary>
        /// First disables every control in the button table except the paging panel, then clears
        /// all buttons. It then places the visible BL rows for the current page at their LOCX/LOCY
        /// cells.
        /// </summary>
        private void SetButtonLayout()
        {
            foreach (Control item in this.tlpSettleButton.Controls)
            {
                if (item != posPanel4)
                {
                    item.Enabled = false;
                }
            }
            this.ResetButtonLayout();
            if (this.dtFunction != null)
            {
                int i = 0;
                // Keeps rows with HIDE "0" whose LOCZ equals the current page number; a missing
                // LOCZ parses via str2int32.
                IEnumerable<DataRow> dtFucntion_Current = dtFunction.Rows.Cast<DataRow>()
                    .Where(o => o["HIDE"].ToString() == "0" && clsUtil.str2int32(o["LOCZ"]?.ToString()) == this._currentPageTlpSettle);
                foreach (var dr in dtFucntion_Current)
                {
                    string barcodeID = dr["BAS_BTN"].ToString();
                    // In eat-in mode only BL400 and BL404 are placed; every other code is skipped
                    // before it counts toward the limit.
                    if (PME_Common.CurrentMode == ModeTypeEnum.EatIn && !barcodeID.Equals("BL400", StringComparison.OrdinalIgnoreCase)
                                                                     && !barcodeID.Equals("BL404", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    // At most eight buttons are placed per page. Any further matching rows are
                    // ignored because the method returns.
                    if (i >= 8)
                    {
                        return;
                    }
                    // LOCX and LOCY are parsed with int.Parse, so a non-numeric value throws.
                    var x = int.Parse(dr["LOCX"].ToString());
                    var y = int.Parse(dr["LOCY"].ToString());
                    string name = clsConfig.getmsg(dr["FILED20"].ToString());
                    var bb = this.tlpSettleButton.GetControlFromPosition(x, y) as MainSideButton;
                    bb.Text = name;
                    // Icons are looked up by name as the code plus "_on", e.g. BL401_on, for both
                    // normal and pressed images.
                    bb.IconImage = (Image)IconResource.ResourceManager.GetObject($"{barcodeID}_on");
                    bb.DownIconImage = (Image)IconResource.ResourceManager.GetObject($"{barcodeID}_on");
                    bb.DisableBackgroundImage = bb.BackgroundImage;
                    // The code in Tag is what settleButton_Click switches on.
                    bb.Tag = barcodeID;
                    bb.Enabled = CheckSettleBtn(barcodeID);
                    i++;
                }
            }
        }

        /// <summary>
        /// Blanks text, images and Tag on every MainSideButton in the grid and disables it. Cells
        /// holding other controls are left alone.
        /// </summary>
        private void ResetButtonLayout()
        {
            for (int i = 0; i < tlpSettleButton.RowCount; i++)
            {
                for (int j = 0; j < tlpSettleButton.ColumnCount; j++)
                {
                    var ctrl = this.tlpSettleButton.GetControlFromPosition(i, j);
                    if (ctrl is MainSideButton)
                    {
                        var bb = this.tlpSettleButton.GetControlFromPosition(i, j) as MainSideButton;
                        bb.Text = null;
                        bb.IconImage = null;
                        bb.DownIconImage = null;
                        bb.DisableBackgroundImage = null;
                        bb.Tag = null;
                        bb.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the config flag for the code is "1" and the refund is
        /// restaurant-collected or unpaid. Some codes add further checks.
        /// </summary>
        bool CheckSettleBtn(string code)
        {
            var isEnable = false;
            // SETTLE_BTN is a comma list of flags. Codes map to positions: BL400/409/410/411 use
            // index 0; BL401/404/407/412/413 use 1; BL402 uses 2; BL406 uses 3; BL403 uses 4;
            // BL405 uses 6.
            string[] arr = clsConfig.GetSETTLE_BTN().Split(',');

            // Counts sale headers for this receipt that have a real customer. The value 10000000
            // is excluded. Only BL405 and BL406 use the count, yet the query runs for every code.
            var hcount = cGlobal.GetDBManager("COMMON").SelectQuery("SELECT COUNT(*) FROM SALE_H WHERE HDATE+HNO ='" + SqlValue(m_orgrecno) + "' AND CUSTOMER_CODE <> '10000000' AND CUSTOMER_CODE is not null ");
            switch (code)
            {
                case "BL400":
                    if (arr[0] == "1")
                        if (RefundProcessor == ChargeCollector.Restaurant || payStatus == PayStatusEnum.Unpaid)
                            isEnable = true;
                    break;
                case "BL401":
                    if (arr[1] == "1")
                        if (RefundProcessor == ChargeCollector.Restaurant || payStatus == PayStatusEnum.Unpaid)
                            isEnable = true;
                    break;
                case "BL402":
                    if (arr[2] == "1")
                        if (RefundProcessor == ChargeCollector.Restaurant || payStatus == PayStatusEnum.Unpaid)
                            isEnable = true;
                    break;
                case "BL403":
                    if (arr[4] == "1")
                        if (RefundProcessor == ChargeCollector.Restaurant || payStatus == PayStatusEnum.Unpaid)
                            isEnable = true;
                    break;
                case "BL404":
                    if (arr[1] == "1")
                        if (RefundProcessor == ChargeCollector.Restaurant || payStatus == PayStatusEnum.Unpaid)
                            isEnable = true;
                    break;
                case "BL405":
                    if (arr[6] == "1")
                        if (RefundProcessor == ChargeCollector.Restaurant || payStatus == PayStatusEnum.Unpaid)
                            if (hcount != "0")
                                isEnable = true;

                    break;
                case "BL406":
                    if (arr[3] == "1")
                        if (RefundProcessor == ChargeCollector.Restaurant || payStatus == PayStatusEnum.Unpaid)
                            if (hcount != "0")
                                isEnable = true;
                    break;

                case "BL407":
                    if (arr[1] == "1")
                        if (RefundProcessor == ChargeCollector.Restaurant || payStatus == PayStatusEnum.Unpaid)
                            isEnable = true;
                    break;
                case "BL408":
                    // BL408 ignores the SETTLE_BTN flags. It needs this POS's postype to be "0".
                    if (RefundProcessor == ChargeCollector.Restaurant || payStatus == PayStatusEnum.Unpaid)
                    {
                        string posType = clsDBProcess.DBSelect($"select postype from pos where pos_id = '{SqlValue(clsUtil.getposid())}'");
                        if (posType == "0")
                            isEnable = true;
                        else isEnable = false;
                    }
                    break;
                case "BL409":
                case "BL410":
                case "BL411":
                    if (arr[0] == "1")
                        if (RefundProcessor == ChargeCollector.Restaurant || payStatus == PayStatusEnum.Unpaid)
                            isEnable = true;
                    break;
                case "BL412":
                case "BL413":
                    if (arr[1] == "1")
                        if (RefundProcessor == ChargeCollector.Restaurant || payStatus == PayStatusEnum.Unpaid)
                            isEnable = true;
                    break;
                // Any code not listed stays disabled.
                default:
                    break;
            }

            return isEnable;
        }

        /// <summary>
        /// Replaces dtFunction with the settle-button rows for form type FC. The layout is this
        /// POS's own if BTNLOCATION has any FC row for it, otherwise the layout stored under POS_ID
        /// '00'.
        /// </summary>
        private void LoadFunction()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine($"DECLARE @POSID VARCHAR(2)");
            query.AppendLine($"IF (SELECT COUNT(*) FROM BTNLOCATION WHERE POS_ID = '{SqlValue(clsUtil.getposid())}' AND FORMTYPE = 'FC') > 0");
            query.AppendLine("	BEGIN");
            query.AppendLine($"		SET @POSID = '{SqlValue(clsUtil.getposid())}'");
            query.AppendLine("	END");
            query.AppendLine("ELSE");
            query.AppendLine("	BEGIN");
            query.AppendLine("        SET @POSID = '00'");
            query.AppendLine("	END");
            query.AppendLine("");
            query.AppendLine("	SELECT BD.BASH_CODE");
            query.AppendLine("		 , BD.BASD_CODE");
            // Builds the button code by joining header and detail, e.g. 'BL' and 401 give BL401,
            // which is also the join key to BTNLOCATION.BAS_BTN.
            query.AppendLine("		 , BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) AS BAS_BTN");
            query.AppendLine("		 , BD.NAME");
            query.AppendLine("		 , BD.FILED1");
            query.AppendLine("		 , BD.FILED2");
            query.AppendLine("		 , BD.HIDE");
            query.AppendLine("		 , BD.FILED20");
            query.AppendLine("		 , BL.POS_ID");
            query.AppendLine("		 , BL.FORMTYPE");
            query.AppendLine("		 , BL.BUSI_TYPE");
            query.AppendLine("		 , BL.LOCX");
            query.AppendLine("		 , BL.LOCY");
            query.AppendLine("		 , BL.LOCZ");
            query.AppendLine("	  FROM BAS_D BD");
            query.AppendLine("	  INNER JOIN ( SELECT POS_ID");
            query.AppendLine("							 , BUSI_TYPE");
            query.AppendLine("							 , FORMTYPE");
            query.AppendLine("							 , BAS_BTN");
            query.AppendLine("							 , LOCX");
            query.AppendLine("							 , LOCY");
            query.AppendLine("							 , LOCZ");
            query.AppendLine("						  FROM BTNLOCATION");
            query.AppendLine("						 WHERE POS_ID = @POSID");
            query.AppendLine("						   AND FORMTYPE = 'FC'");
            query.AppendLine("					   ) BL");
            query.AppendLine("		ON BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) = BL.BAS_BTN");
            query.AppendLine("	 WHERE BD.BASH_CODE = 'BL'");
            // Limits the codes to BL400 through BL499.
            query.AppendLine("	   AND ( BASD_CODE >= 400 AND BASD_CODE < 500)");

            DBManager dbMan = new DBManager();
            this.dtFunction = new DataTable();
            // A failed query throws, which aborts Load before the buttons are laid out.
            if (!dbMan.SelectQuery(query.ToString(), this.dtFunction))
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Rebuilds the order grid from m_dt, one row per sale line.
        /// </summary>
        private void Grid_Refresh()
        {
            // Truncating to a single row drops previous lines, so repeated calls do not duplicate
            // items.
            grdOrd.Rows.Count = 1;

            foreach (System.Data.DataRow c_row in m_dt.Rows)
            {
                C1.Win.C1FlexGrid.Row row = grdOrd.Rows.Add();

                row["PRICE"] = c_row["PRICE"].ToString();
                row["NAME"] = c_row["NAME"];
                // QTY goes through str2float, so the grid holds a number rather than the raw text.
                row["QTY"] = clsUtil.str2float(c_row["QTY"].ToString());
            }

            grdOrd.AutoSizeRows();
        }

        /// <summary>
        /// Dispatches on the code that SetButtonLayout stored in the button's Tag. BL409–BL411 only
        /// show a message, and codes not listed here, such as BL413, do nothing.
        /// </summary>
        void settleButton_Click(object sender, EventArgs e)
        {
            MainSideButton btn = sender as MainSideButton;

            switch (btn.Tag.ToString())
            {
                case "BL400": ProcessSettle_Cash(); break;
                case "BL401": ProcessSettle_Credit(); break;
                case "BL402": ProcessSettle_Check(); break;
                case "BL403": ProcessSettle_Gift(); break;
                case "BL404": ProcessSettle_ManualCredit(); break;
                case "BL405": ProcessSettle_HouseAccount(); break;
                case "BL406": ProcessSettle_Point(); break;
                case "BL407": ProcessSettle_Coupon(); break;
                case "BL408": ProcessSettle_Debit(); break;
                case "BL412": ProcessSettle_CreditNote(); break;
                case "BL409":
                case "BL410":
                case "BL411": POPs.UTIL.PME_Common.ShowMessageDialog("Not supported"); break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens COM5 at 9600 baud, writes a fixed five-character sequence and closes the port.
        /// </summary>
        void OpenCashDrawer()
        {
            SerialPort sp = new SerialPort();

            sp.PortName = "COM5";
            sp.BaudRate = 9600;

            // Any failure in opening or writing is swallowed, so the caller gets no signal. If the
            // write throws, Close is not reached.
            try
            {
                if (!sp.IsOpen)
                {
                    sp.Open();
                }

                sp.Write(new char[] { (char)27, (char)112, (char)0, (char)25, (char)250 }, 0, 5);

                sp.Close();
            }
            catch
            {

            }
        }
    }
}
