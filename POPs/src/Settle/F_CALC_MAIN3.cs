/*
 * Runs the settlement screen for one sale, keyed by the concatenated HDATE+HNO value passed as the
 * receipt number. The constructor first loads the settle-button layout (LoadFunction) and draws
 * page 0 of it (SetButtonLayout). It then reads the sale header, its payments and its table
 * settings, and works out a table charge for dine-in sales. The Load handler shows the amounts
 * through calc, fills the item grid, shows the customer and registers the eight prepay buttons.
 * The m_ amount fields are set once in the constructor and only displayed by calc.
 * _currentPageTlpSettle decides which page of buttons SetButtonLayout draws.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using POPs;
using POPs.CustomCtrl;
using POPs.UTIL;
using DorteRel.Helper;
using PrintXP;
using ZENMETOR.Util;
using NResource = POPs.NResource;

using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;


using Models.Enum;
using GlobalUTIL = ZENMETOR.Util;
using RENRAVEL.CustomControl.GroupBoxs;
using System.Windows.Forms.VisualStyles;
using System.Web;
using System.Drawing.Printing;
using System.Linq.Expressions;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN3 : POSForm
    {
        /// <summary>
        /// Number format string used for every amount shown on the form. The constructor fills it
        /// from format code "110".
        /// </summary>
        private string m_strformat = string.Empty;
        private double m_payed;
        private double m_pay;
        private double m_nettotal;
        private double m_taxtotal;
        private double m_tip;
        private double m_alltotal;
        private double m_balance;
        private double m_totalamt;
        private double m_dc_all;
        private double TableCharge;
        /// <summary>
        /// Points already set aside in prepayments. DISPCustomer subtracts them from the customer's
        /// balance before showing it.
        /// </summary>
        private double m_SumPointPrepaid = 0;
        /// <summary>
        /// Button-layout rows loaded by LoadFunction. SetButtonLayout only places buttons when this
        /// is non-null, so LoadFunction must run first.
        /// </summary>
        private DataTable dtFunction = null;
        /// <summary>
        /// List handed to callers through GetQuery.
        /// </summary>
        private ArrayList m_retsql = new ArrayList ();
        /// <summary>
        /// Holds btnPrepayed1 to btnPrepayed8 in that order once Load has run. InitPrepayedBtn
        /// walks this list, so it does nothing before Load.
        /// </summary>
        private ArrayList alPrepayedBtn = new ArrayList();
        /// <summary>
        /// Gets its COUNT (int), TYPE (string) and VALUE (double) columns in the Load handler, not
        /// here.
        /// </summary>
        private DataTable dtPartial = new DataTable();
        private int m_intPrepayedCnt = 0;
        private int intPageCount = 0;
        private BILLPRINTOPT m_billprtopt;
        private PrintModeEnum printMode;

        private System.ComponentModel.IContainer components;
        private POSLabel lblmempoint;
        private MainSideButton mainSideButton1;
        private POSLabel lbl_memname;
        private POSLabel lbllastvisitday;
        private POSLabel lblstcutime;
        private PBBImgButton btnClose;
        private PBBImgButton btnEvenAmtSplit;
        private POSLabel lbltdiff;
        private PBBImgButton btnGratuity;
        private POSLabel lblvisitednum;
        private PBImgRadioButton rdoViewOrderSum;
        private POSPanel posPanel3;
        private PBBImgButton btnMem;
        private POSPanel posPanel5;
        private POSLabel posLabel7;
        private POSLabel posLabel4;
        private POSLabel posLabel3;
        private PBBImgButton btnPrint;
        private MainSideButton mainSideButton7;
        private MainSideButton mainSideButton6;
        private MainSideButton mainSideButton5;
        private MainSideButton mainSideButton4;
        private MainSideButton mainSideButton3;
        private MainSideButton mainSideButton2;
        private MainSideButton mainSideButton8;
        private TableLayoutPanel tlpSettleButton;
        private POSPanel posPanel2;
        private PBImgRadioButton rdoViewTotal;
        private POSPanel pnlDetail;
        private POSLabel lblBalnace;
        private POSLabel label20;
        private POSLabel lblTotalRecv;
        private POSLabel label26;
        private POSLabel lblTotalDue;
        private POSLabel label27;
        private POSLabel lblGrautity;
        private POSLabel label28;
        private POSLabel lblAMTValue;
        private POSLabel label29;
        private POSGrid grdOrd;
        private POSPanel posPanel1;
        private POSLabel label10;
        private PBIconButton btnCancel;
        private POSLabel label9;
        private POSLabel label8;
        private POSClock posClock1;
        private POSLabel lblState;
        private Panel pnTop;
        private POSLabel label1;
        private POSTableLayoutPanel posTableLayoutPanel1;
        private SettlePrepayButton btnPrepayed8;
        private SettlePrepayButton btnPrepayed7;
        private SettlePrepayButton btnPrepayed6;
        private SettlePrepayButton btnPrepayed5;
        private SettlePrepayButton btnPrepayed4;
        private SettlePrepayButton btnPrepayed3;
        private SettlePrepayButton btnPrepayed2;
        private SettlePrepayButton btnPrepayed1;
        private POSPanel posPanel6;
        private PBImgButton btnRight;
        private PBImgButton btnLeft;
        private PBTitleGroupBox pnlStat;
        private POSMaskEdit txtTableCharge;
        private POSLabel posLabel1;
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
        private POSLabel label15;
        private POSLabel label14;
        private POSLabel label13;
        private POSLabel label12;
        private POSLabel label11;
        private POSLabel label7;
        private POSLabel label5;
        private POSLabel label3;
        private POSLabel label2;
        private POSPanel posPanel4;
        private TableLayoutPanel tlpPagging;
        private PBIconButton tlpSattleNext;
        private PBIconButton tlpSattlePrev;
        private Panel panel1;
        private Panel panel2;
        private MainSideButton btnComplete;
        private POSLabel posLabel2;
        private POSMaskEdit txtRoundOff;

        private int _currentPageTlpSettle = 0;
        /// <summary>
        /// Setting this only updates the paging arrows: Next is disabled on TlpSettleMaxPage and
        /// Prev on page 0, each with its disabled icon. It does not redraw the buttons, so
        /// SetButtonLayout must be called separately after a page change.
        /// </summary>
        private int CurrentPageTlpSettle
        {
            get
            {
                return _currentPageTlpSettle;
            }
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

        /// <summary>
        /// Pages run from 0 to this value, so there are two pages of settle buttons (0 and 1).
        /// </summary>
        private readonly int TlpSettleMaxPage = 1;
        /// <summary>
        /// _totalval becomes the balance as given and is not recomputed from the sale. _recno is
        /// the HDATE+HNO key used in every query. A non-empty regempcode is kept; otherwise the
        /// current employee number is used.
        /// </summary>
        public F_CALC_MAIN3(double _totalval,string _recno,string regempcode) : base(true)
        {
            
            this.InitializeComponent();

            
#pragma warning disable CA1031 // Do not catch general exception types
            // LoadFunction throws when its query fails. The catch only rethrows, so a failed
            // layout load aborts construction of the form.
            try
            {
                this.LoadFunction();
            }
            catch
            {
                throw;
            }
#pragma warning restore CA1031 // Do not catch general exception types

            // The journal mode comes from position 6 of config CF120: "1" gives EJOURNAL, any
            // other value gives PAPERJOURNAL.
            if (ZENMETOR.Util.clsConfig.codevals("CF120", 6) == "1")
                this.m_billprtopt = BILLPRINTOPT.EJOURNAL;
            else
                this.m_billprtopt = BILLPRINTOPT.PAPERJOURNAL;

            printMode = Util.GetPrintMode(PrintTo.OrderScreen);

            // Must follow LoadFunction because it reads dtFunction. At this point
            // _currentPageTlpSettle is 0, so the first page is drawn.
            SetButtonLayout();

            this.pnTop.Controls.Add(this.posClock1);
            this.m_balance = _totalval;
            this.m_recno = _recno;
            clsConfig.getformat("110", ref this.m_strformat);
            DataSet ds = new DataSet();
            ArrayList sql = new ArrayList();
            // Single quotes are escaped once here and the result is reused in every query string
            // below.
            string recnoLiteral = SqlLiteral(_recno);
            
            // The four queries fill ds.Tables[0] to [3] in order: header amounts, payments, table
            // settings and business type. The code below indexes them by that position.
            sql.Add("SELECT AMT-DC_AMT AS NETAMT,TAX AS TAXTOTAL,TAMT,TIP_AMT, AMT, DC_AMT, ROUND_OFF FROM SALE_H " + Environment.NewLine +
                "WHERE HDATE+HNO='" + recnoLiteral + "'");
            // Payments of APPTYPE 1 or 3 add and all others subtract. Each currency-rate group is
            // divided by its rate, with a missing rate treated as 1. Example: type 1 for 50 and
            // type 2 for 10 with no rate gives 40.
            sql.Add("SELECT SUM(CASE WHEN APPTYPE = 1 OR APPTYPE = 3 THEN APPAMT ELSE APPAMT * -1 END) / ISNULL(CurrencyConvRate, 1) AS PAYED FROM SALE_AC " + Environment.NewLine +
                "WHERE HDATE+HNO = '" + recnoLiteral + "' GROUP BY CurrencyConvRate");
            sql.Add("SELECT CHARGETYPE,CHARGE,ALLOWED_PERIOD FROM TAB_INFORMATION WHERE TAB_CODE= (SELECT TAB_CODE FROM SALE_H WHERE HDATE+HNO='" + recnoLiteral + "')");
            sql.Add("SELECT BUSI_TYPE FROM SALE_H WHERE HDATE+HNO='" + recnoLiteral + "'");
            GlobalUTIL.clsDBProcess.DBSelect(sql, ds);
            // Rows[0] assumes the header row exists. NETAMT is AMT minus DC_AMT, so an AMT of 120
            // with a DC_AMT of 20 gives 100.
            this.m_nettotal = GlobalUTIL.clsUtil.str2float(ds.Tables[0].Rows[0]["NETAMT"].ToString(), false);
            this.m_taxtotal = GlobalUTIL.clsUtil.str2float(ds.Tables[0].Rows[0]["TAXTOTAL"].ToString(), false);
            this.m_alltotal = GlobalUTIL.clsUtil.str2float(ds.Tables[0].Rows[0]["TAMT"].ToString(), false);
            this.m_tip = GlobalUTIL.clsUtil.str2float(ds.Tables[0].Rows[0]["TIP_AMT"].ToString(), false);
            // There is one row per currency rate. They are summed here, so mixed-currency payments
            // end up in a single paid total.
            this.m_payed = ds.Tables[1].Rows.Cast<DataRow>().Sum(r => GlobalUTIL.clsUtil.str2float(r["PAYED"].ToString(), false));
            this.txtRoundOff.Text = GlobalUTIL.clsUtil.str2float(ds.Tables[0].Rows[0]["ROUND_OFF"]?.ToString() ?? "0", false).ToString(this.m_strformat);
            this.m_totalamt = GlobalUTIL.clsUtil.str2float(ds.Tables[0].Rows[0]["AMT"].ToString(), false);
            this.m_dc_all = GlobalUTIL.clsUtil.str2float(ds.Tables[0].Rows[0]["DC_AMT"].ToString(), false);

            // string.Compare treats a null BUSI_TYPE as not equal to "D", so such sales take the
            // zero-charge branch.
            if (string.Compare(ds.Tables[3].Rows[0]["BUSI_TYPE"]?.ToString(), "D") == 0)
            {
                // The charge is only worked out when position 1 of CF156 is "1". Otherwise dine-in
                // sales also get 0. This branch reads ds.Tables[2].Rows[0], so the sale's table
                // must have a TAB_INFORMATION row.
                if (GlobalUTIL.clsConfig.codevals("CF156", 1) == "1")
                {
                    string tabCode = GlobalUTIL.clsDBProcess.DBSelect("SELECT TAB_CODE FROM SALE_H WHERE HDATE+HNO='" + recnoLiteral + "'", true);
                    TableChargeType chargeType = (TableChargeType)GlobalUTIL.clsUtil.str2int32(ds.Tables[2].Rows[0]["CHARGETYPE"]?.ToString());
                    // The percentage and overflow rules are based on the net amount after
                    // discount, excluding tax.
                    double totalAmt = this.m_nettotal;
                    double charge = GlobalUTIL.clsUtil.str2float(ds.Tables[2].Rows[0]["CHARGE"]?.ToString(), false);
                    switch (chargeType)
                    {
                        case TableChargeType.FREE:
                            txtTableCharge.setvalue(0);
                            break;
                        case TableChargeType.HourlyCharge:
                            // An ALLOWED_PERIOD of 0 falls back to position 2 of CF156.
                            int allowMinute = GlobalUTIL.clsUtil.str2int32(ds.Tables[2].Rows[0]["ALLOWED_PERIOD"]?.ToString());
                            if (allowMinute == 0)
                                allowMinute = GlobalUTIL.clsUtil.str2int32(GlobalUTIL.clsConfig.codevals("CF156", 2));
                            // Minutes since the earliest SALE_D registration for this table and
                            // sale.
                            int useMinute = GlobalUTIL.clsUtil.str2int32(GlobalUTIL.clsDBProcess.DBSelect("SELECT DATEDIFF(MINUTE,MIN(REG_DATE),GETDATE()) FROM SALE_D WHERE TAB_CODE='" + SqlLiteral(tabCode) + "' AND HDATE+HNO='" + recnoLiteral + "'", true));
                            // Integer division drops the remainder. With 130 minutes and a
                            // 5-minute allowance, 130 % 60 = 10 > 5, so hour = 3. With 125 minutes
                            // the remainder 5 is not above 5, and hour stays 2. Any value under 60
                            // bills 1 hour, and exactly 60 falls through with 60 / 60 = 1.
                            double hour = useMinute / 60;
                            if ((useMinute > 60) && ((useMinute % 60) > allowMinute))
                                hour = (useMinute / 60) + 1;
                            else if ((useMinute > 60) && ((useMinute % 60) < allowMinute))
                                hour = useMinute / 60;
                            else if (useMinute < 60)
                                hour = 1;
                            txtTableCharge.setvalue(hour * charge);
                            break;
                        case TableChargeType.FixedCharge:
                            txtTableCharge.setvalue(charge);
                            break;
                        case TableChargeType.PercentageCharge:
                            // CHARGE is a percent here. A CHARGE of 10 on a net of 200 gives 20.
                            txtTableCharge.setvalue((charge / 100) * totalAmt);
                            break;
                        case TableChargeType.OVERFLOW:
                            // This tops the net amount up to a minimum. A CHARGE of 50 with a net
                            // of 30 sets 20. When the net is already at or above CHARGE, setvalue
                            // is never called and the field keeps its current value.
                            if (charge > 0 && totalAmt < charge)
                            {
                                txtTableCharge.setvalue(Math.Abs(charge - totalAmt));
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    this.txtTableCharge.setvalue(0);
                }
            }
            else
            {
                this.txtTableCharge.setvalue(0);
            }
            GlobalUTIL.clsConfig.getformat("110", ref this.m_format);
            // The early return skips getempno when a caller supplied an employee code.
            if (regempcode.Length > 0)
            {
                this.m_regempcode = regempcode;
                return;
            }
            this.m_regempcode = GlobalUTIL.clsUtil.getempno();
        }

        /// <summary>
        /// Runs after the constructor has filled the amount fields. The order calc, LoadGrid,
        /// customer display and then prepay registration fills the visible data before the prepay
        /// list is built.
        /// </summary>
        private void F_CALC_MAIN3_Load(object sender, EventArgs e)
        {
            // In FASTORDER mode only the BL400 and BL404 buttons are placed (see SetButtonLayout).
            // The page arrows are hidden here to match.
            if (PME_Common.CurrentMode == ModeTypeEnum.FASTORDER)
            {
                tlpSattleNext.Visible = tlpSattlePrev.Visible = false;
            }
            this.posClock1.ResetTime();
            this.pnlStat.Left = this.pnlDetail.Left;
            this.pnlStat.Top = this.pnlStat.Top;
            // The summary panel is shown in place of the detail panel, which takes its left
            // position.
            this.pnlDetail.Visible = false;
            this.pnlStat.Visible = true;
            // These buttons start disabled whatever the sale's state.
            this.btnEvenAmtSplit.Enabled = false;
            this.btnGratuity.Enabled = false;
            this.btnPrint.Enabled = false;
            this.lblstcutime.Visible = false;
            this.lbltdiff.Visible = false;
            this.btnMem.Enabled = false;
            this.calc();
            this.LoadGrid();
            // Sends the formatted balance that calc has just written into txtBAL1, so it must come
            // after calc.
            Program.clsOrdCommon.WriteCDP("BALANCE : ", this.txtBAL1.Text, string.Empty, string.Empty);
            // The customer code is read separately from the sale header. An empty result leaves
            // the customer labels blank in DISPCustomer.
            m_customercode = GlobalUTIL.clsDBProcess.DBSelect($"SELECT CUSTOMER_CODE FROM SALE_H WHERE HDATE+HNO = '{SqlLiteral(m_recno)}'", true);
            this.DISPCustomer(m_customercode);

            alPrepayedBtn.Add(btnPrepayed1);
            alPrepayedBtn.Add(btnPrepayed2);
            alPrepayedBtn.Add(btnPrepayed3);
            alPrepayedBtn.Add(btnPrepayed4);
            alPrepayedBtn.Add(btnPrepayed5);
            alPrepayedBtn.Add(btnPrepayed6);
            alPrepayedBtn.Add(btnPrepayed7);
            alPrepayedBtn.Add(btnPrepayed8);

            // The Load handler adds the columns. Any code that fills dtPartial must therefore run
            // after Load.
            DataColumn column = new DataColumn("COUNT", typeof(System.Int32));
            DataColumn column1 = new DataColumn("TYPE", typeof(System.String));
            DataColumn column2 = new DataColumn("VALUE", typeof(System.Double));
            dtPartial.Columns.Add(column);
            dtPartial.Columns.Add(column1);
            dtPartial.Columns.Add(column2);
        }

        /// <summary>
        /// Rebuilds the order grid with one row per item name for lines with lno '0'. Items sharing
        /// name1 are merged. PRICE is the sum of sprice*qty, each term rounded to 2 places: 2 ×
        /// 3.255 becomes 6.51.
        /// </summary>
        private void LoadGrid()
        {
            ArrayList itemList = new ArrayList ();
            string qry = "select sum(SD.qty),item.name1,sum(ROUND(SD.sprice*SD.qty,2)) from sale_d SD " + Environment.NewLine +
                "join ITEM on ITEM.item_code = SD.item_submenu" + Environment.NewLine +
                "where SD.hdate+SD.hno = '" + SqlLiteral(this.m_recno) + "' and lno = '0' group by item.name1";
            GlobalUTIL.clsDBProcess.DBSelect(qry, itemList, true, false);
            // Setting the count to 1 drops the rows added by an earlier call and keeps the first
            // row. The rows added below follow it.
            this.grdOrd.Rows.Count = 1;
            // Each entry from DBSelect is a string array in the column order of the select:
            // quantity, name, amount.
            foreach (string[] item in itemList)
            {
                var row = this.grdOrd.Rows.Add();
                row["QTY"] = GlobalUTIL.clsUtil.str2float(item[0], false);
                row["NAME"] = item[1];
                row["PRICE"] = GlobalUTIL.clsUtil.str2float(item[2], false).ToString(this.m_strformat);
            }
            this.grdOrd.AutoSizeRows();
        }

        /// <summary>
        /// Copies SNO, HDATE, HNO, SPRICE, NAME1 and QTY into a string table, renaming SPRICE to
        /// PRICE and NAME1 to NAME. A row that throws while being read is skipped. A failure
        /// outside the loop returns whatever rows were copied so far.
        /// </summary>
        private DataTable dbdata(DataTable m_dt)
        {
            DataTable dataTable = new DataTable();
#pragma warning disable CA1031 // Do not catch general exception types
            try
            {
                dataTable.Columns.Add("SNO");
                dataTable.Columns.Add("HDATE");
                dataTable.Columns.Add("HNO");
                dataTable.Columns.Add("PRICE");
                dataTable.Columns.Add("NAME");
                dataTable.Columns.Add("QTY");
                for (int i = 0; i < m_dt.Rows.Count; i++)
                {
                    // The array order must match the column order added above, because Rows.Add
                    // maps values by position.
                    string[] rowValues = new string[6];
                    try
                    {
                        rowValues[0] = m_dt.Rows[i]["SNO"].ToString();
                        rowValues[1] = m_dt.Rows[i]["HDATE"].ToString();
                        rowValues[2] = m_dt.Rows[i]["HNO"].ToString();
                        rowValues[3] = m_dt.Rows[i]["SPRICE"].ToString();
                        rowValues[4] = m_dt.Rows[i]["NAME1"].ToString();
                        rowValues[5] = m_dt.Rows[i]["QTY"].ToString();
                        dataTable.Rows.Add(rowValues);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
#pragma warning restore CA1031 // Do not catch general exception types
            return dataTable;
        }

        /// <summary>
        /// Writes the same amounts to the detail labels and to the summary text fields. Amount due
        /// is net plus tax: a net of 100 and tax of 8 shows 108. Total received is the paid total
        /// from the database plus m_pay.
        /// </summary>
        private void calc()
        {

            double totalRecv = this.m_payed + this.m_pay;
            this.lblBalnace.Text = this.m_balance.ToString(this.m_strformat);
            this.lblGrautity.Text = this.m_tip.ToString(this.m_strformat);
            this.lblAMTValue.Text = (this.m_nettotal + this.m_taxtotal).ToString(this.m_strformat);
            this.lblTotalDue.Text = this.m_alltotal.ToString(this.m_strformat);
            this.lblTotalRecv.Text = totalRecv.ToString(this.m_strformat);
            this.txtTAMT1.Text = this.m_nettotal.ToString(this.m_strformat);
            this.txtTAXALL1.Text = this.m_taxtotal.ToString(this.m_strformat);
            this.txtBAL1.Text = this.m_balance.ToString(this.m_strformat);
            this.txtGRAT1.Text = this.m_tip.ToString(this.m_strformat);
            this.txtAMTDUE1.Text = (this.m_nettotal + this.m_taxtotal).ToString(this.m_strformat);
            this.txtTOTALDUE1.Text = this.m_alltotal.ToString(this.m_strformat);
            this.txtTOTALRECV1.Text = totalRecv.ToString(this.m_strformat);
            this.txtTotalAmt1.Text = this.m_totalamt.ToString(this.m_strformat);
            this.txtDC_ALL1.Text = this.m_dc_all.ToString(this.m_strformat);
        }

        /// <summary>
        /// Returns the field's own list, so additions by the caller or the form are seen by both.
        /// </summary>
        public ArrayList GetQuery()
        {
            return this.m_retsql;
        }

        /// <summary>
        /// Like GetQuery, this returns the held list itself rather than a copy.
        /// </summary>
        public ArrayList GetBillInfo()
        {
            return this.m_cubill;
        }
        private string m_recno = string.Empty;
        private string m_format = string.Empty;
        private string m_customercode = string.Empty;
        private string m_regempcode = string.Empty;
        private ArrayList m_cubill = new ArrayList();

        /// <summary>
        /// Clears the labels first, so an unknown or excluded customer leaves them blank. Only
        /// customertype '0' customers are matched, and code '10000000' is excluded.
        /// </summary>
        private void DISPCustomer(string _customercode)
        {
            this.lbl_memname.Text = string.Empty;
            this.lblmempoint.Text = string.Empty;
            this.lblvisitednum.Text = string.Empty;
            this.lbllastvisitday.Text = string.Empty;

            DataTable dtCustomer = new DataTable();
            // The details are shown only when DBSelect returns 0. If several rows came back, the
            // last one's values would remain.
            if (clsDBProcess.DBSelect("SELECT dbo.F_GETCUSTOMERNAME(CUSTOMER_CODE) AS CUSTOMERNAME, Convert(varchar(80), lastvisitdate) as lastvisit," + Environment.NewLine +
                "(ADDPOINT-USEPOINT) as POINT,isnull(VISIT,0) as VISIT" + Environment.NewLine +
                "from customer where customertype='0' and (not customer_code='10000000') and customer_code = '" + SqlLiteral(_customercode) + "'", dtCustomer, true, true) ==
                0)
            {
                foreach (DataRow row in dtCustomer.Rows)
                {
                    this.lbl_memname.Text = row["CUSTOMERNAME"].ToString().Trim();

                    // Available points are ADDPOINT minus USEPOINT, minus the points already held
                    // by prepayments, with a floor of 0. For 500 − 120 = 380 with 600 prepaid, the
                    // label shows 0.
                    double usePoint = clsUtil.str2float(row["POINT"].ToString(), false) - m_SumPointPrepaid;
                    if (usePoint <= 0) usePoint = 0;

                    this.lblmempoint.Text = clsUtil.str2float(usePoint, false).ToString();
                    this.lblvisitednum.Text = row["VISIT"].ToString();
                    // The column alias is lastvisit. DataRow lookup is case-insensitive, so
                    // "LASTVISIT" finds it. An empty value shows as blank instead of being parsed.
                    this.lbllastvisitday.Text = (string.IsNullOrEmpty(row["LASTVISIT"].ToString()) ) ? "" : DateTime.Parse(row["LASTVISIT"].ToString()).ToShortDateString();
                }
            }
        }

        /// <summary>
        /// First disables every control in the button grid except posPanel4, then clears all
        /// MainSideButtons. Next, it fills the cells listed in dtFunction for the current page
        /// where HIDE is "0".
        /// </summary>
        private void SetButtonLayout()
        {
            foreach (Control control in tlpSettleButton.Controls)
            {
                if (control != posPanel4)
                {
                    control.Enabled = false;
                }
            }

            this.ResetButtonLayout();

            if (dtFunction != null)
            {
                var btnCnt = 0;

                foreach (DataRow row in dtFunction.Rows.Cast<DataRow>().Where(o => o["HIDE"].ToString() == "0" && GlobalUTIL.clsUtil.str2int32(o["LOCZ"]?.ToString()) == _currentPageTlpSettle))
                {
                    var bas_btn = row["BAS_BTN"].ToString();
                    // In FASTORDER mode every code except BL400 and BL404 is skipped.
                    if (PME_Common.CurrentMode == ModeTypeEnum.FASTORDER && 
                        !bas_btn.Equals("BL400", StringComparison.OrdinalIgnoreCase) &&
                        !bas_btn.Equals("BL404", StringComparison.OrdinalIgnoreCase
                        )) continue;

                    // At most 8 buttons are placed per page. Further matching rows are ignored.
                    if (btnCnt >= 8) break;
                    // LOCX and LOCY must be integer text naming a cell that holds a
                    // MainSideButton. Otherwise int.Parse throws, or the as-cast yields null and
                    // the property assignments below throw.
                    int l_x = int.Parse(row["LOCX"].ToString());
                    int l_y = int.Parse(row["LOCY"].ToString());
                    string name = GlobalUTIL.clsConfig.getmsg(row["FILED20"].ToString());
                    MainSideButton button = tlpSettleButton.GetControlFromPosition(l_x, l_y) as MainSideButton;
                    button.Text = name;
                    // The normal and pressed icons both use the "<code>_on" resource, for example
                    // "BL400_on".
                    button.IconImage = (Image)IconResource.ResourceManager.GetObject($"{bas_btn}_on");
                    button.DownIconImage = (Image)IconResource.ResourceManager.GetObject($"{bas_btn}_on");
                    button.DisableBackgroundImage = button.BackgroundImage;
                    // The button keeps its code, such as "BL400", in Tag. ResetButtonLayout sets
                    // Tag back to null.
                    button.Tag = bas_btn;
                    button.Enabled = true;
                    btnCnt++;
                }
            }
        }

        /// <summary>
        /// Walks every cell of the grid and blanks text, icons and Tag on each MainSideButton, then
        /// disables it. Cells holding other controls are left as they are.
        /// </summary>
        private void ResetButtonLayout()
        {
            for (int y = 0; y < tlpSettleButton.RowCount; y++)
            {
                for (int x = 0; x < tlpSettleButton.ColumnCount; x++)
                {
                    Control control = tlpSettleButton.GetControlFromPosition(x, y);
                    if (control is MainSideButton)
                    {
                        MainSideButton button = tlpSettleButton.GetControlFromPosition(x, y) as MainSideButton;
                        button.Text = null;
                        button.IconImage = null;
                        button.DownIconImage = null;
                        button.DisableBackgroundImage = null;
                        button.Tag = null;
                        button.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one batch of SQL. It uses this POS's 'FC' layout when BTNLOCATION has any such
        /// row, and otherwise the layout stored under POS_ID '00'.
        /// </summary>
        private void LoadFunction()
        {
            StringBuilder strQry = new StringBuilder();
            strQry.AppendLine("DECLARE @POSID VARCHAR(2)");
            strQry.AppendLine($"IF (SELECT COUNT(*) FROM BTNLOCATION WHERE POS_ID = '{clsUtil.getposid()}' AND FORMTYPE = 'FC') > 0");
            strQry.AppendLine("\tBEGIN");
            strQry.AppendLine($"\t\tSET @POSID = '{clsUtil.getposid()}'");
            strQry.AppendLine("\tEND");
            strQry.AppendLine("ELSE");
            strQry.AppendLine("\tBEGIN");
            strQry.AppendLine("\t\tSET @POSID = '00'");
            strQry.AppendLine("\tEND");
            strQry.AppendLine("");
            strQry.AppendLine("\tSELECT BD.BASH_CODE");
            strQry.AppendLine("\t\t , BD.BASD_CODE");
            // BAS_BTN joins BASH_CODE and BASD_CODE: 'BL' and 400 give "BL400". SetButtonLayout
            // matches codes and icon names on this value.
            strQry.AppendLine("\t\t , BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) AS BAS_BTN");
            strQry.AppendLine("\t\t , BD.NAME");
            strQry.AppendLine("\t\t , BD.FILED1");
            strQry.AppendLine("\t\t , BD.FILED2");
            strQry.AppendLine("\t\t , BD.FILED20");
            strQry.AppendLine("\t\t , BD.HIDE");
            strQry.AppendLine("\t\t , BL.POS_ID");
            strQry.AppendLine("\t\t , BL.FORMTYPE");
            strQry.AppendLine("\t\t , BL.BUSI_TYPE");
            strQry.AppendLine("\t\t , BL.LOCX");
            strQry.AppendLine("\t\t , BL.LOCY");
            strQry.AppendLine("\t\t , BL.LOCZ");
            strQry.AppendLine("\t  FROM BAS_D BD");
            strQry.AppendLine("\t  INNER JOIN ( SELECT POS_ID");
            strQry.AppendLine("\t\t\t\t\t\t\t , BUSI_TYPE");
            strQry.AppendLine("\t\t\t\t\t\t\t , FORMTYPE");
            strQry.AppendLine("\t\t\t\t\t\t\t , BAS_BTN");
            strQry.AppendLine("\t\t\t\t\t\t\t , LOCX");
            strQry.AppendLine("\t\t\t\t\t\t\t , LOCY");
            strQry.AppendLine("\t\t\t\t\t\t\t , LOCZ");
            strQry.AppendLine("\t\t\t\t\t\t  FROM BTNLOCATION");
            strQry.AppendLine("\t\t\t\t\t\t WHERE POS_ID = @POSID");
            strQry.AppendLine("\t\t\t\t\t\t   AND FORMTYPE = 'FC'");
            strQry.AppendLine("\t\t\t\t\t   ) BL");
            strQry.AppendLine("\t\tON BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) = BL.BAS_BTN");
            strQry.AppendLine("\t WHERE BD.BASH_CODE = 'BL'");
            // Only BL codes from 400 to 499 are loaded.
            strQry.AppendLine("\t   AND ( BASD_CODE >= 400 AND BASD_CODE < 500)");

            // Function
            DBManager dbManager = new DBManager();
            dtFunction = new DataTable();
            // A failed select throws a plain Exception. The constructor rethrows it.
            if (!dbManager.SelectQuery(strQry.ToString(), dtFunction))
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '…' SQL literal: "a'b" becomes
        /// "a''b". Null becomes an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Hides every registered prepay button and clears its Tag. Before Load fills
        /// alPrepayedBtn, the loop has nothing to visit.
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
    }
}
