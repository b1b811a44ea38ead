/*
 * Runs a refund-or-void dialog for one finished sale and turns the operator's choice into a queued
 * list of SQL statements plus printed receipts. On load, initdisp reads the sale header with its
 * live payment rows, the item lines and the bill discount. It fills the payment grid and the item
 * grid, and hides item rows that are cancellations or were cancelled. On Finish, a void reverses
 * card payments through the settlement module, while a refund copies the ticked item lines with
 * negated amounts through COPYSALEINFO and hands the totals to F_CALC_MAIN2 for the payout.
 * Nothing is executed here: every statement goes into m_retsql, which the caller takes through
 * getQuery together with the @reason parameter and must run in order as one batch.
 */
using System;
using System.Data;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using POPs.Settle;
using ZENMETOR.Util;
using static POPs.Program;
using Models.Enum;
using DorteRel.Common;
using DorteRel.Repositories;
using Models.CSharp;
using POPs.ORDER;
using DorteRel.Helper;

namespace PrinoVio
{
    /// <summary>
    /// Modal form derived from POSForm that keeps all intermediate state in fields. m_retsql is
    /// only appended to and never cleared, so a second Finish on the same instance adds a second
    /// set of statements.
    /// </summary>
    public class F_REFUND : POSForm
    {
        /// <summary>
        /// Set by the constructors from _isclosed. True sends Finish down the item-refund path and
        /// makes grdDetail editable; false sends it down the card-void path with a read-only grid.
        /// </summary>
        bool m_isrefund = false; //환불일경우 true;
        /// <summary>
        /// Set by initdisp when any live payment row has PAY_TYPE "PY101" with APPTYPE "1". Only
        /// then does the void path call ProcessVoid; otherwise the void branch queues no
        /// statements.
        /// </summary>
        bool m_needvoid = false;
        /// <summary>
        /// TOTALTAX of the last payment row read in initdisp. Header columns repeat on every joined
        /// payment row, so any row gives the same value; it is passed unchanged to F_CALC_MAIN2.
        /// </summary>
        decimal decTax = 0;
        double m_dcdrate = 0;
        double m_dcdcash = 0;
        /// <summary>
        /// Bill-level DC_AMT from SALE_H, kept only when non-zero. It is added to the discount
        /// totals passed to F_CALC_MAIN2.
        /// </summary>
        double m_dccash = 0;
        /// <summary>
        /// Set from F_CALC_MAIN2 only after its dialog returns OK; it stays 0 for a void or a
        /// cancelled calculation.
        /// </summary>
        double _returnAmount = 0;
        /// <summary>
        /// Tip to hand back. It is filled only on the path where every visible item is ticked, and
        /// only when clsConfig.codevals("CF118", 8) returns "1".
        /// </summary>
        double _returnTipAmount = 0;
        /// <summary>
        /// Wherever the code needs the sale key, the first 8 characters are split off as hdate and
        /// the next 4 as hno. The value must therefore be at least 12 characters long or Substring
        /// throws.
        /// </summary>
        string m_recno = ""; //=환불대상 매출번호 + 환불번호(ex:20091020100010001=환불번호)
        /// <summary>
        /// Payment SNO in SALE_AC. When given, initdisp restricts the header query to that payment;
        /// in every case initdisp then overwrites it with the SNO of the first returned payment
        /// row.
        /// </summary>
        string m_orgsno = "";
        /// <summary>
        /// Tables[0] of m_ds: one row per payment, each repeating the SALE_H header columns because
        /// of the join.
        /// </summary>
        DataTable m_hinfo = new DataTable();
        /// <summary>
        /// Tables[1] of m_ds: one row per item line with lno = 0, carrying selling price, tax
        /// split, discount, surcharge and cancel link.
        /// </summary>
        DataTable m_dinfo = new DataTable();
        /// <summary>
        /// Tables[2] of m_ds: the SALE_H bill discount, normally a single row.
        /// </summary>
        DataTable m_dcinfo = new DataTable();
        DataSet m_ds = new DataSet();
        /// <summary>
        /// Number format loaded for code "110". Prices shown in the grids use it, and the refund
        /// math parses that text back with str2float.
        /// </summary>
        string m_pformat = "";
        clsConfig.TAXINFOS m_conf = clsConfig.getTaxinfo();
        /// <summary>
        /// APPNO of the last payment row read in initdisp; passed to F_CALC_MAIN2.
        /// </summary>
        string strToken = "";
        /// <summary>
        /// Employee code forwarded to F_CALC_MAIN2. COPYSALEINFO stamps copied lines with
        /// clsUtil.getempno() directly, not with this field.
        /// </summary>
        string m_regempcode = string.Empty;
        /// <summary>
        /// Ordered SQL script built by Finish and COPYSALEINFO. Later statements refer to variables
        /// and table variables declared by earlier ones, so the order must be kept.
        /// </summary>
        ArrayList m_retsql = new ArrayList();
        ArrayList m_errorbill = new ArrayList();
        /// <summary>
        /// Read on load. On the void path, a failed card reversal prints its void slip only when
        /// this is not PrintModeEnum.None.
        /// </summary>
        PrintModeEnum printMode;
        /// <summary>
        /// Amount F_CALC_MAIN2 reported after a confirmed refund; 0 in every other case.
        /// </summary>
        public double GetRefundAmount
        {
            get
            {
                return _returnAmount;
            }
        }
        /// <summary>
        /// Tip total included in the refund; non-zero only on the all-items path.
        /// </summary>
        public double GetRefundTipAmount
        {
            get
            {
                return _returnTipAmount;
            }
        }

        #region "### 생성자 ###"
        /// <summary>
        /// Opens the form for a whole sale; _isclosed picks the refund (true) or void (false) path.
        /// With m_orgsno empty, initdisp loads every payment that is neither a cancellation nor
        /// cancelled. regempcode must not be null because its Length is read; an empty string falls
        /// back to clsUtil.getempno().
        /// </summary>
        public F_REFUND(string _strrecno, bool _isclosed, string regempcode)
        {
            InitializeComponent();
            m_recno = _strrecno;
            m_isrefund = _isclosed;
            if (regempcode.Length > 0)
            {
                m_regempcode = regempcode;
            }
            else
            {
                m_regempcode = clsUtil.getempno();
            }
        }

        /// <summary>
        /// Works like the other constructor but pins the header query to the payment whose SNO is
        /// _orgsno. That query has no cancel filter, so the payment is shown even if it was since
        /// cancelled.
        /// </summary>
        public F_REFUND(string _strorgrecno, string _orgsno, bool _isclosed, string regempcode)
        {
            InitializeComponent();
            m_recno = _strorgrecno;
            m_isrefund = _isclosed;
            m_orgsno = _orgsno;
            if (regempcode.Length > 0)
            {
                m_regempcode = regempcode;
            }
            else
            {
                m_regempcode = clsUtil.getempno();
            }
        }

        /// <summary>
        /// Rows for the items chosen in a refund, with columns SNO, HDATE, HNO, PRICE, NAME, QTY,
        /// TAX and Calories added on load. Rows are added positionally from a seven-element array,
        /// so Calories stays empty and the order of Columns.Add must match that array.
        /// </summary>
        DataTable m_DBData = new DataTable(); 

        #endregion

        #region "### Form Load ###"
        /// <summary>
        /// Prepares m_DBData's columns and enables grid editing only for refunds. It then loads the
        /// price format and the sale data, and finally hooks the on-screen keyboard to this form.
        /// </summary>
        private void F_REFUND_Load(object sender, System.EventArgs e)
        {
            printMode = Util.GetPrintMode(PrintTo.SalePrinter);
            m_DBData.Columns.Add("SNO");
            m_DBData.Columns.Add("HDATE");
            m_DBData.Columns.Add("HNO");
            m_DBData.Columns.Add("PRICE");
            m_DBData.Columns.Add("NAME");
            m_DBData.Columns.Add("QTY");
            m_DBData.Columns.Add("TAX");
            m_DBData.Columns.Add("Calories");
            if (m_isrefund == false)
            {
                grdDetail.AllowEditing = false;
            }
            else
            {
                grdDetail.AllowEditing = true;
            }
            clsConfig.getformat("110", ref m_pformat);
            initdisp();

            pbVirtualKeyboard1.StartHook(this);

        }

        /// <summary>
        /// Loads the sale with one DBSelect call carrying four statements, then fills both grids. A
        /// DBSelect result of 0 means success; any other value only writes an error log, and the
        /// grids keep their single header row.
        /// </summary>
        private void initdisp()
        {
            ArrayList strTemp = new ArrayList();
            // Without a payment SNO, the query keeps payments whose CANCEL_SNO is null or '0' and
            // whose own SNO is not named as CANCEL_SNO by another payment of the same sale. Both
            // halves of a cancelled payment therefore drop out.
            if (string.IsNullOrEmpty(m_orgsno))
            {
                
                string strTemp2 = "";
                strTemp2 += " SELECT SH.hdate+SH.hno as recno,SH.reg_date,SH.TAMT,SAC.PAY_TYPE,SAC.APPTYPE,SAC.APPNO,SAC.sno,SAC.appamt, SH.BUSI_TYPE , SH.SURCHARGE, SH.SURCHARGE_TAX, SH.TABLE_CHARGE_TAX, SH.DEL_CHARGE, SH.DEL_CHARGE_TAX, SH.TIP_AMT, TAX AS TOTALTAX, TAX1, TAX2, TAX3, SH.TABLE_CHARGE, ROUND_OFF " + Environment.NewLine;
                strTemp2 += " FROM   SALE_H SH INNER JOIN SALE_AC SAC " + Environment.NewLine;
                strTemp2 += "        ON SH.hdate = SAC.hdate and SH.hno = SAC.hno" + Environment.NewLine;
                strTemp2 += " WHERE  SH.hdate+SH.hno = '" + m_recno + "' " + Environment.NewLine;
                strTemp2 += " AND ISNULL(CANCEL_SNO, '0') = '0' " + Environment.NewLine;
                strTemp2 += " AND SNO NOT IN (SELECT CANCEL_SNO FROM SALE_AC " + Environment.NewLine;
                strTemp2 += "\t\t\t        WHERE hdate+hno = '" + m_recno + "')";
                
                strTemp.Add(strTemp2);
            }
            else
            {
                strTemp.Add("select SH.hdate+SH.hno as recno,SH.reg_date,SH.TAMT,SAC.PAY_TYPE,SAC.APPTYPE,SAC.APPNO,SAC.sno,SAC.APPAMT, SH.BUSI_TYPE , SH.SURCHARGE, SH.SURCHARGE_TAX, SH.TABLE_CHARGE_TAX, SH.DEL_CHARGE, SH.DEL_CHARGE_TAX, SH.TIP_AMT,\tTAX AS TOTALTAX, TAX1, TAX2, TAX3,SH.TABLE_CHARGE, ROUND_OFF " + Environment.NewLine +
                " from sale_h SH " + Environment.NewLine +
                "join sale_ac SAC on SH.hdate = SAC.hdate and SH.hno = SAC.hno" + Environment.NewLine +
                "where SH.hdate+SH.hno = '" + m_recno + "' and SAC.sno = '" + m_orgsno + "'");
            }
     
            // SELECT ... INTO #Result returns no result set, so the rows of the next statement
            // become Tables[1] and the SALE_H discount becomes Tables[2]. Lines with lno other
            // than 0 are not listed, yet COPYSALEINFO copies every line of a chosen SNO.
            strTemp.Add("select '1' as bsel,SD.qty,ITEM.name1,dbo.GetSaleItemPrice(SD.HDATE,SD.HNO,SD.SNO,SD.LNO,SD.ITEM_CODE) as sprice,sd.cancel_sno," + Environment.NewLine +
            "SD.hdate,SD.hno,SD.sno,SD.item_submenu,(SD.price * SD.qty) as price," + Environment.NewLine +
            "SD.TAX,SD.TaxState,SD.TAX1,SD.TAX2,SD.TAX3,SD.DC_AMT, ITEM.Calories, SD.Surcharge, SD.DCAMT_BY_BILL" + Environment.NewLine +
            "INTO #Result from sale_d SD join ITEM " + Environment.NewLine +
            "on SD.item_submenu = ITEM.item_code" + Environment.NewLine +
            "left outer join sale_dc sdc" + Environment.NewLine +
            "on SDC.hdate = SD.hdate and SDC.hno = SD.hno and SDC.sno = SD.sno" + Environment.NewLine +
            "where SD.hdate+SD.hno = '" + m_recno + "' and SD.lno = 0 ");

            // Adds a Surcharge value from SALE_SURCHARGE. With SUR_RATE 10, sprice 10 and DC_AMT 2
            // it gives (10 - 2) * 0.10 = 0.8; without a positive rate it gives 0.
            strTemp.Add("SELECT *,CASE WHEN SR.SUR_RATE IS NOT NULL AND SR.SUR_RATE > 0 THEN (R.sprice - R.DC_AMT) * (SR.SUR_RATE / 100) ELSE 0 END Surcharge FROM #Result R" + Environment.NewLine
            + "LEFT JOIN SALE_SURCHARGE SR ON SR.HDATE=R.HDATE AND SR.HNO=R.HNO");

            strTemp.Add("SELECT DC_AMT FROM SALE_H" + Environment.NewLine + "WHERE HDATE + HNO = '" + m_recno + "'");

            if (clsDBProcess.DBSelect(strTemp, m_ds) == 0)
            {
                m_hinfo = m_ds.Tables[0];
                m_dinfo = m_ds.Tables[1];
                m_dcinfo = m_ds.Tables[2];

                // If several rows come back, the last non-zero DC_AMT wins; zero rows leave
                // m_dccash at 0.
                foreach (DataRow drTemp in m_dcinfo.Rows)
                {
                    if (clsUtil.str2float(drTemp["DC_AMT"].ToString(), false) != 0)
                    {
                        m_dccash = clsUtil.str2float(drTemp["DC_AMT"].ToString(), false);
                    }
                }

                // The sale's CHECK_LINK is shown as the receipt number.
                lblRepNo.Text = clsDBProcess.DBSelect("SELECT CHECK_LINK FROM SALE_H WHERE HDATE+HNO='" + m_recno + "'", true);

                // Keeps only the fixed header row before adding one row per payment.
                grdPayCount.Rows.Count = 1;
                foreach (DataRow dr1 in m_hinfo.Rows)
                {
                    C1.Win.C1FlexGrid.Row newrow = grdPayCount.Rows.Add();
                    newrow["PAY_TYPE"] = clsConfig.codeval(dr1["PAY_TYPE"].ToString());
                    newrow["APPAMT"] = clsUtil.str2float(dr1["APPAMT"], false).ToString(m_pformat);
                    // A single matching payment is enough to mark the sale as needing a card void.
                    if (dr1["PAY_TYPE"].ToString() == "PY101" && dr1["APPTYPE"].ToString() == "1")
                    {
                        m_needvoid = true;
                    }
                    strToken = dr1["APPNO"].ToString();
                    decTax = clsUtil.str2decimal(dr1["TOTALTAX"].ToString());
                }

                // With an empty header result, this Rows[0] access throws.
                lbSaleDate.Text = Convert.ToDateTime(m_hinfo.Rows[0]["REG_DATE"]).ToString("G");

                // From here on m_orgsno is the SNO of the first payment row; the void path appends
                // it to m_recno as the reversal reference.
                m_orgsno = m_hinfo.Rows[0]["SNO"].ToString();

                grdDetail.Rows.Count = 1;

                // Collects every CANCEL_SNO value that item lines point to, so lines cancelled by
                // another line can be recognised.
                var cancelledSno = m_dinfo.Rows.OfType<DataRow>().Where(x => !String.IsNullOrWhiteSpace(x["CANCEL_SNO"]?.ToString())).Select(x => x["CANCEL_SNO"]?.ToString() ).ToList();

                // Each line is added and pre-selected, and cancelled or cancelling lines are
                // hidden afterwards. Every later pass (Finish, COPYSALEINFO, CancelledItems) skips
                // hidden rows.
                foreach (DataRow drTemp in m_dinfo.Rows)
                {
                    C1.Win.C1FlexGrid.Row newrow = grdDetail.Rows.Add();
                    // PRICE holds the selling price computed by dbo.GetSaleItemPrice, and ORGPRICE
                    // holds price * qty from SALE_D. The refund math starts from PRICE and the
                    // panel service amount from ORGPRICE.
                    newrow["PRICE"] = clsUtil.str2float(drTemp["SPRICE"], false).ToString(m_pformat);
                    newrow["ORGPRICE"] = clsUtil.str2float(drTemp["PRICE"], false).ToString(m_pformat);
                    newrow["QTY"] = clsUtil.str2float(drTemp["QTY"], false);
                    newrow["NAME"] = drTemp["NAME1"];
                    newrow["SELECT"] = true;
                    newrow["HDATE"] = drTemp["HDATE"].ToString();
                    newrow["HNO"] = drTemp["HNO"].ToString();
                    newrow["SNO"] = drTemp["SNO"].ToString();
                    newrow["ITEM_CODE"] = drTemp["item_submenu"].ToString();
                    newrow["TAX"] = drTemp["TAX"].ToString();
                    newrow["TAX1"] = drTemp["TAX1"].ToString();
                    newrow["TAX2"] = drTemp["TAX2"].ToString();
                    newrow["TAX3"] = drTemp["TAX3"].ToString();
                    newrow["DC_AMT"] = drTemp["DC_AMT"].ToString();
                    newrow["Surcharge"] = drTemp["Surcharge"].ToString();
                    newrow["TaxState"] = drTemp["TaxState"].ToString();
                    newrow["Calories"] = drTemp["Calories"]?.ToString();
                    newrow["DCAMT_BY_BILL"] = drTemp["DCAMT_BY_BILL"]?.ToString();
                  
                    if (String.IsNullOrWhiteSpace(drTemp["CANCEL_SNO"]?.ToString()))
                    {
                        if (!cancelledSno.Contains(drTemp["SNO"]?.ToString()))
                        {
                            continue;
                        }
                    }
                    
                    newrow.Visible = false;
                  

                }
            }
            else
            {
                clsUtil.writeerrlog("DB Error", true);
            }
        }

        #endregion

        #region "####### 버튼 클릭 이벤트 #######"

        /// <summary>
        /// Commits the operator's choice. Both paths only queue SQL into m_retsql, print receipts
        /// and set DialogResult; execution is left to whoever calls getQuery.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {

            // Refunds need a reason whenever Util.IsMRAInvoiceEnabled() is true. The check runs
            // before Hide, so the form stays open for the operator to type one.
            if (m_isrefund && Util.IsMRAInvoiceEnabled() && string.IsNullOrWhiteSpace(txtReason.Text))
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("Notiece", "Refund reason is mandetory when MRA E-Invoicing is enabled"))
                    fBasMessage.ShowDialog();
                return;
            }

            string strpoint = "";

            Hide();
            if(!m_isrefund)
            {
                // Void path: reverses the card payment for the amount in grid row 1 (the first
                // payment), using m_recno + m_orgsno as the reference. payInfo is filled by the
                // call and reused for printing.
                if (m_needvoid == true)
                {
                    DialogResult dlgr = default(DialogResult);
                    Models.PAYINFO payInfo = new Models.PAYINFO();
                    bool bknock = false;
                    dlgr = POPs.Program.clsSattleCommon.ProcessVoid(clsUtil.str2float(grdPayCount.Rows[1]["APPAMT"].ToString(),false), m_recno + m_orgsno, false, ref payInfo, ref bknock, F_VOID.showCardFormHandler);

                    // After a successful reversal, the queued statement copies each payment of the
                    // original sale that has no recall_end and a positive appamt into the new
                    // sale, with amounts, VAT and tip negated and APPTYPE '2'. The failure branch
                    // below queues the same copy with APPTYPE '4'. @newhdate and @newhno are not
                    // assigned anywhere in this class, so the batch runner has to set them before
                    // these statements run.
                    if (dlgr == DialogResult.OK)
                    {
                        //취소승인을 정상수행한경우::카드사승인취소sql추가
                        m_retsql.Add("" +
                            "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                            "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +
                            "insert into sale_ac " + Environment.NewLine +
                            "(hdate,hno,sno," + Environment.NewLine +
                            "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                            "pay_type,idtype,apptype," + Environment.NewLine +
                            "appno,appdate,appamt" + Environment.NewLine +
                            ",amt,vat,tip_amt," + Environment.NewLine +
                            "expdate,reg_empcode,reg_date," + Environment.NewLine +
                            "idstr,settle_end, cardswip)" + Environment.NewLine +
                            "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                            "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                            ",pay_type,idtype,'2'," + Environment.NewLine +
                            "appno,getdate(),appamt*(-1),amt*(-1)" + Environment.NewLine +
                            ",vat*(-1),tip_amt*(-1),expdate,reg_empcode," + Environment.NewLine +
                            "getdate(),idstr,'0', cardswip" + Environment.NewLine +
                            "from sale_ac where hdate = '" + m_recno.Substring(0, 8) + "' and hno = '" + m_recno.Substring(8, 4) + "' and recall_end is null and appamt > 0");

                        // A receipt for m_recno + "1" is printed only when the R00 port has a
                        // working print driver; DialogResult is OK either way.
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) == true)
                        {    
                            clsOrdCommon.Direct_MakeSaleBill(m_recno + "1", true, PrintTypeEnum.SalesInvoice,payInfo);//환불결재처리후 환불영수증발행
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                        }

                        this.Close();
                    }
                    else
                    {
                        //환불시 취소와 결재를 동시에 한경우 환불승인은 실패했으나 카드사 승인취소는 수행해야함
                        //취소거래 추가
                        m_retsql.Add("" +
                            "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                            "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +
                            "insert into sale_ac " + Environment.NewLine +
                            "(hdate,hno,sno," + Environment.NewLine +
                            "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                            "pay_type,idtype,apptype," + Environment.NewLine +
                            "appno,appdate,appamt" + Environment.NewLine +
                            ",amt,vat,tip_amt," + Environment.NewLine +
                            "expdate,reg_empcode,reg_date," + Environment.NewLine +
                            "idstr,settle_end, cardswip)" + Environment.NewLine +
                            "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                            "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                            ",pay_type,idtype,'4'," + Environment.NewLine +
                            "appno,getdate(),appamt*(-1),amt*(-1)" + Environment.NewLine +
                            ",vat*(-1),tip_amt*(-1),expdate,reg_empcode," + Environment.NewLine +
                            "getdate(),idstr,'0', cardswip" + Environment.NewLine +
                            "from sale_ac where hdate = '" + m_recno.Substring(0, 8) + "' and hno = '" + m_recno.Substring(8, 4) + "' and recall_end is null and appamt > 0 ");
                        // The void slip additionally requires printMode to be something other than
                        // None.
                        if ((PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) == true) && (printMode != PrintModeEnum.None))
                        {    
                    
                            clsOrdCommon.Direct_MakeCardVoidBill(m_recno.Substring(0, 8), m_recno.Substring(8, 4), payInfo);

                        }
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }

                    // Reached after either branch. It records the reason as type 'V' keyed by the
                    // original sale number, with the text bound later through @reason in getQuery.
                    m_retsql.Add(""+
                        "insert into reason_h" + Environment.NewLine +
                        "(hdate_link, htype, note)" + Environment.NewLine +
                        "values ('" + m_recno + "' , " + Environment.NewLine +
                        "'V', @reason)" + Environment.NewLine);

                    //Void Reason 추가

                    this.DialogResult = DialogResult.OK;
                    this.Close();

                }

            }
            else
            {
                //환불건일경우 선택한 항목만 환불처리
                bool is_po = false;
                double total = 0;
                double total_return = 0;//전체 환급총액
                double dctotal = 0;//할인건 총액
                double dccash = 0; //할인건현금 총액
                double dcrate = 0;
                double tip = 0;
                double CustomerPanelBasedServiceAmount = 0;
                double CustomerPanelBasedStaffPromoAmount = 0;
                double CustomerPanelBasedHappyHourAmount = 0;
                double billSurcharge = 0;
                double tableCharge = 0;
                double _taxtotal = 0;
                double surcharge = 0;
                bool hasTaxIncluded = false;



                // True when every visible row is ticked, and also when no row is visible. True
                // selects the whole-sale handling below, which refunds the header surcharge, tip,
                // charges and rounding; false takes the selected-lines handling.
                bool isPartialRefund = grdDetail.Rows.OfType<C1.Win.C1FlexGrid.Row>().Skip(1).Where(x => x.Visible).All(x => clsUtil.str2Bool(x["SELECT"]?.ToString()));
                
                // Row 0 is the grid header. Take a ticked row with PRICE 11.00, TAX 1.00, TaxState
                // "2", DC_AMT 0.50 and Surcharge 0.80, with all rows ticked: subtotal = 11 - 1 -
                // 0.5 - 0.8 = 8.7. total then grows by 8.7 + 0.5 = 9.2, because the line discount
                // is added back.
                for (int i = 1; i <= grdDetail.Rows.Count - 1; i++)
                {
                    if (Convert.ToBoolean(grdDetail.Rows[i]["SELECT"]) == true && grdDetail.Rows[i].Visible)
                    {
                        is_po = true;
                        // Element order must match m_DBData's columns: SNO, HDATE, HNO, PRICE,
                        // NAME, QTY, TAX.
                        string[] strselectitem = { grdDetail.Rows[i]["SNO"].ToString(), grdDetail.Rows[i]["HDATE"].ToString(), grdDetail.Rows[i]["HNO"].ToString(), grdDetail.Rows[i]["PRICE"].ToString(), grdDetail.Rows[i]["NAME"].ToString(), grdDetail.Rows[i]["QTY"].ToString(), grdDetail.Rows[i]["TAX"].ToString() };
                        double subtotal = clsUtil.str2float(grdDetail.Rows[i]["PRICE"].ToString(),false);
                        double orgprice = clsUtil.str2float(grdDetail.Rows[i]["ORGPRICE"].ToString(), false);
                        double tmpdcrate = 0;
                        double itemTax = clsUtil.str2float(grdDetail.Rows[i]["TAX"]?.ToString(),false);
                        double itemSurcharge = clsUtil.str2float(grdDetail.Rows[i]["SURCHARGE"]?.ToString(), false);
                        // For TaxState "2" the tax is removed from PRICE, and hasTaxIncluded is
                        // raised for F_CALC_MAIN2.
                        if (grdDetail.Rows[i]["TaxState"]?.ToString() == "2")
                        {
                            hasTaxIncluded = true;
                            subtotal = subtotal - itemTax;
                        }

                        //기존 할인금액 포함 해서 계산
                        if (!string.IsNullOrEmpty(grdDetail.Rows[i]["DC_AMT"].ToString()))
                        {
                            tmpdcrate = clsUtil.str2float(grdDetail.Rows[i]["DC_AMT"].ToString(),false);
                            subtotal = subtotal - tmpdcrate;
                        }
                        else
                        {
                            // Without a line discount, a rate-based discount is derived from
                            // dcrate and rounded with format "110".
                            tmpdcrate = clsConfig.clacformatapply("110", subtotal * dcrate);
                            subtotal = subtotal - tmpdcrate;
                        }

                        // The bill-level discount share is summed only when some visible row is
                        // unticked. When all rows are ticked, the line surcharge is removed
                        // instead and the bill discount comes from m_dccash further down.
                        if(!isPartialRefund)
                        {
                            dctotal += clsUtil.str2float(grdDetail.Rows[i]["DCAMT_BY_BILL"].ToString(),false);
                        }
                        else
                        {
                            subtotal -= itemSurcharge;
                        }

                        total = total + subtotal + tmpdcrate;
                        // strpoint ends up as CHECK_LINK without its first 8 characters. Every
                        // ticked row belongs to the same sale, so each query yields the same
                        // value; Substring throws if CHECK_LINK is shorter than 8 characters.
                        strpoint = clsDBProcess.DBSelect("select CHECK_LINK " + Environment.NewLine + "from sale_h " + Environment.NewLine + "where hdate = '" + strselectitem[1] + "' and hno = '" + strselectitem[2] + "'", true);
                        strpoint = strpoint.Substring(8);

                        // The panel service amount uses the undiscounted price * qty minus the
                        // line discount.
                        CustomerPanelBasedServiceAmount += (orgprice - tmpdcrate);
                        m_DBData.Rows.Add(strselectitem);

                    }
                }

                // Nothing ticked: shows a message and returns with nothing queued.
                if (!is_po)
                {
                    using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1850")))
                        fBasMessage.ShowDialog();
                    return;
                }

                if (isPartialRefund)
                {

                    _taxtotal = 0;
                    surcharge = 0;
                    // Header columns repeat on every payment row of the join, so only the first
                    // row is read before the loop breaks; reading more rows would count tax,
                    // surcharge and charges once per payment. ROUND_OFF is added to total here.
                    foreach (DataRow dr1 in m_hinfo.Rows)
                    {
                        _taxtotal += clsUtil.str2float(dr1["TOTALTAX"].ToString(), false);
                        if (clsConfig.codevals("CF118", 8) == "1")
                        {
                            tip += clsUtil.str2float(dr1["TIP_AMT"].ToString(), false);
                        }
                        surcharge += clsUtil.str2float(dr1["SURCHARGE"].ToString(), false);
                        CustomerPanelBasedStaffPromoAmount += clsUtil.str2float(dr1["TABLE_CHARGE"].ToString(), false);
                        CustomerPanelBasedHappyHourAmount += clsUtil.str2float(dr1["DEL_CHARGE"].ToString(), false);
                        total += clsUtil.str2float(dr1["ROUND_OFF"].ToString(), false);
                        break;
                    }
                    dctotal = dctotal + m_dccash + m_dcdcash;
                    dccash = m_dccash + m_dcdcash;
                    _returnTipAmount = tip;
                }
                else
                {
                    // Selected-lines handling: surcharge is still 0 at this point, so any header
                    // surcharge goes to F_CALC_MAIN2 separately as billSurcharge. Table charges
                    // are summed over all payment rows, and tax is the sum of the ticked rows' TAX
                    // column instead of the header total.
                    double totalSurcharge = m_hinfo.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["SURCHARGE"], false));
                    if (surcharge == 0 && totalSurcharge > 0)
                    {
                        billSurcharge = totalSurcharge;
                    }
                    CustomerPanelBasedStaffPromoAmount = 0;

                    tableCharge = m_hinfo.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TABLE_CHARGE"], false));

                    if (m_dccash + m_dcdcash > 0)
                    {
                        dccash = m_dccash + m_dcdcash;
                    }
                    _taxtotal = _taxtotal + m_DBData.Rows.OfType<DataRow>().Sum(x => clsUtil.str2float(x["TAX"]?.ToString(), false));
                }
                // Rounds the tax with format "110" before COPYSALEINFO bakes it into the SALE_H
                // update. After that it is reformatted with PriceFormat for F_CALC_MAIN2.
                _taxtotal = clsConfig.clacformatapply("110", _taxtotal);
                // The third argument is true when some visible row is unticked, which makes
                // COPYSALEINFO write 0 surcharge on the copied lines.
                COPYSALEINFO(_taxtotal, dctotal, !isPartialRefund);
                string reason = txtReason.Text.Trim();
                _taxtotal = clsUtil.str2float(_taxtotal.ToString(POPs.UTIL.PME_Common.PriceFormat), false);
                // F_CALC_MAIN2 receives the rounded total, the selected rows in m_DBData and every
                // charge computed above. _taxtotal fills two of its parameters, and the first
                // header row's ROUND_OFF is passed as formatted text.
                using (F_CALC_MAIN2 fcalc2 = new F_CALC_MAIN2(clsUtil.clsRound(total), total_return, m_DBData, m_recno, m_orgsno, _taxtotal, dctotal, dccash, tip, strpoint, strToken, decTax, m_regempcode, reason, CustomerPanelBasedHappyHourAmount, surcharge, billSurcharge, CustomerPanelBasedStaffPromoAmount, tableCharge, _taxtotal, CustomerPanelBasedServiceAmount, hasTaxIncluded, clsUtil.str2float(m_hinfo.Rows[0]["ROUND_OFF"]?.ToString() ?? "0", false).ToString(m_pformat)))
                {
                    var refundCalcRes = fcalc2.ShowDialog();
                    if (refundCalcRes == DialogResult.OK)
                    {
                        _returnAmount = fcalc2.GetRefundAmount;

                        // Local function, run only when IsOrderEligibleToRefund returns 0. Without
                        // cloud integration it queues an update marking the sale's vouchers
                        // Deleted. With it, the voucher is disabled by RefNo at once; on an
                        // exception the error is shown and the function returns before printing,
                        // while the refund still proceeds.
                        void CancelVoucher()
                        {
                            var hdate = m_recno.Substring(0, 8);
                            var hno = m_recno.Substring(8, 4);

                            string LoyaltyVoucherIntegration = clsConfig.codevals("CF169", 3);
                            bool IsLoyaltyVoucherIntegration = LoyaltyVoucherIntegration.ToBool();
                            if (!IsLoyaltyVoucherIntegration)
                            {
                                // Local
                                // UPDATE SALE_VOUCHER
                                m_retsql.Add($"UPDATE SALE_VOUCHER SET [State]='{(int)Models.Enum.SaleVoucherStateEnum.Deleted}' WHERE HDATE='{hdate}' AND HNO='{hno}'");
                            }
                            else
                            {
                                // Cloud
                                var refno = clsDBProcess.DBSelect("SELECT RefNo FROM SALE_VOUCHER WHERE HDATE='" + hdate + "' AND HNO='" + hno + "'", true);
                                try
                                {
                                    CloudRepository.DisableVoucher(refno, ((int)Models.Enum.SaleVoucherStateEnum.Deleted).ToString());
                                }
                                catch(Exception ex)
                                {
                                    POPs.UTIL.PME_Common.ShowMessageDialog(ex.Message);
                                    return;
                                }
                            }

                            clsOrdCommon.PrintCancelVoucher(hdate, hno);
                        }

                        // A result of 0 cancels the voucher; 1 and 2 leave it alone.
                        int res = IsOrderEligibleToRefund(fcalc2, _taxtotal, surcharge);

                        if(res == 0)
                        {
                            CancelVoucher();
                        }

                        // The calculator's statements go after COPYSALEINFO's, followed by the 'R'
                        // reason row keyed by the new sale number @newhdate + @newhno.
                        foreach (var query in fcalc2.GetQuery())
                        {
                            m_retsql.Add(query);
                        }

                        m_retsql.Add("" +
                        "insert into reason_h" + Environment.NewLine +
                        "(hdate_link, htype, note)" + Environment.NewLine +
                        "values (@newhdate + @newhno , " + Environment.NewLine +
                        "'R', @reason)" + Environment.NewLine);

                        // Prints the refund bill, then notifies the server with the receipt key
                        // and the refunded amount.
                        clsOrdCommon.Printout(fcalc2.GetBillinfo());

                        DorteRel.Initializer.CommonucationCenter?.NotifyServer.SendNotify(POPsManagemntNotificationType.CancelledOrder, new object[] { "0", strpoint, _returnAmount });

                        this.DialogResult = DialogResult.OK;
                    }
                    // Closes whether or not the calculator confirmed; DialogResult is OK only if
                    // it did.
                    this.Close();
                }

            }
        }

        #endregion

        #region "### Button Close 클릭 이벤트 ###"
        /// <summary>
        /// Returns Abort to the caller; setting DialogResult on a modal form closes it.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        #endregion

        #region "## 전표 COPY및 SQL 저장 Method ###"
        /// <summary>
        /// Queues statements that create a negated copy of each ticked item in the new sale and
        /// then update the new SALE_H totals. discount is written as the negated dc_amt and
        /// _taxtotal is added into tamt.
        /// </summary>
        private void COPYSALEINFO(double _taxtotal, double discount, bool isPartialRefund)
        {
            // Plain and table variables exist only for one batch, so these declarations and every
            // statement below that uses them have to run in the same batch.
            m_retsql.Add("declare @salesno int");
            m_retsql.Add("declare @I int");
            m_retsql.Add("declare @J int");
            // @SALED_TMP mirrors the SALE_D columns being copied; T_IDX numbers its rows 1..n for
            // the WHILE loop.
            m_retsql.Add(" DECLARE @SALED_TMP TABLE " + Environment.NewLine +
                         " ( " + Environment.NewLine +
                         " T_IDX INT IDENTITY, " + Environment.NewLine +
                         " T_SNO INT, " + Environment.NewLine +
                         " T_LNO INT, " + Environment.NewLine +
                         " T_POS_ID CHAR(2), " + Environment.NewLine +
                         " T_ORDER_TYPE CHAR(1), " + Environment.NewLine +
                         " T_ITEM_CODE CHAR(6), " + Environment.NewLine +
                         " T_ITEM_SUBMENU CHAR(6), " + Environment.NewLine +
                         " T_QTY NUMERIC(10,3), " + Environment.NewLine +
                         " T_COST NUMERIC(11,3), " + Environment.NewLine +
                         " T_PRICE NUMERIC(11,3), " + Environment.NewLine +
                         " T_SPRICE NUMERIC(11,3), " + Environment.NewLine +
                         " T_TAX1 NUMERIC(11,3), " + Environment.NewLine +
                         " T_TAX2 NUMERIC(11,3), " + Environment.NewLine +
                         " T_TAX3 NUMERIC(11,3), " + Environment.NewLine +
                         " T_BUSI_TYPE CHAR(1), " + Environment.NewLine +
                         " T_REG_EMPCODE CHAR(6), " + Environment.NewLine +
                         " T_REG_DATE DATETIME, " + Environment.NewLine +
                         " T_REFUND_LINK varchar(12)," + Environment.NewLine +
                         " T_TAX1CHK CHAR(1)," + Environment.NewLine +
                         " T_TAX2CHK CHAR(1)," + Environment.NewLine +
                         " T_TAX3CHK CHAR(1)," + Environment.NewLine +
                         " T_ItemSize CHAR(5)," + Environment.NewLine +
                         " T_SizePrice DECIMAL(18, 5)," + Environment.NewLine +
                         " T_IsEntertainer BIT," + Environment.NewLine +
                         " T_SALEMAN CHAR(6)," + Environment.NewLine +
                         " T_StaffMeal CHAR(6)," + Environment.NewLine +
                         " T_REFUND_SNO int" + Environment.NewLine +
                         " ,T_TAX DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_TaxState int " + Environment.NewLine +
                         " ,T_TaxId int " + Environment.NewLine +
                         " ,T_TaxType int " + Environment.NewLine +
                         " ,T_TaxRate DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_SURCHARGE DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_DCAMT_BY_BILL DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_Course NVARCHAR(50) " + Environment.NewLine +
                         " ,T_DC_AMT DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_DC_BAS CHAR(5) " + Environment.NewLine +
                         " ,T_SEAT_NO CHAR(2) " + Environment.NewLine +
                         " ,T_OriginalPrice DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_PrintOriginalPrice int " + Environment.NewLine +
                         " ,T_ItemEventType int " + Environment.NewLine +
                         " ,T_EventLinkID varchar(20) " + Environment.NewLine +
                         " ,T_ManualDC DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_IsCancelled CHAR(1) " + Environment.NewLine +
                         " ,T_PointPrice DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_RewardPrice DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_GrossSales DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_NetSales DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_TotalDiscount DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_TotalAmount DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_GrossSalesTaxIncluded DECIMAL(18, 5) " + Environment.NewLine +
                         " ,T_DisableInventoryDeduction CHAR(1) " + Environment.NewLine +
                         " ,T_DC_Type_Name NVARCHAR(50)" + Environment.NewLine +
                         " ) ");

            // @SALEM_TMP plays the same role for SALE_M rows.
            m_retsql.Add(" DECLARE @SALEM_TMP TABLE " + Environment.NewLine +
                        " ( " + Environment.NewLine +
                        " T_IDX INT IDENTITY, " + Environment.NewLine +
                        " T_SNO INT, " + Environment.NewLine +
                        " T_LNO INT, " + Environment.NewLine +
                        " T_TNO INT, " + Environment.NewLine +
                        " T_ITEM_CODE CHAR(6), " + Environment.NewLine +
                        " T_MODIFIER_HCODE CHAR(4), " + Environment.NewLine +
                        " T_MODIFIER_ECODE CHAR(6), " + Environment.NewLine +
                        " T_ADDITIONAL_CODE CHAR(5), " + Environment.NewLine +
                        " T_MPRICE NUMERIC(11,3), " + Environment.NewLine +
                        " T_MODIFIER_ENTITY_UNAME NVARCHAR(64) " + Environment.NewLine +
                        " ) ");

            // Each ticked visible row yields one statement that copies that item into the new sale
            // under the next free SNO, followed by a kitchen display cleanup.
            for (int i = 1; i <= grdDetail.Rows.Count - 1; i++)
            {
                // The temp table is cleared first because it is reused for every item. QTY, TAX,
                // gross/net/total amounts and the bill discount share are negated, and SURCHARGE
                // becomes 0 when isPartialRefund is true or is negated otherwise. REFUND_LINK is
                // the source hdate+hno and REFUND_SNO the source SNO. @newsno is max(sno)+1 of the
                // new sale, so with SNO 1 and 2 already copied the next item becomes 3, and its
                // SALE_M and sale_dc rows attach to that number with discounts negated.
                if (Convert.ToBoolean(grdDetail.Rows[i]["SELECT"]) && grdDetail.Rows[i].Visible)
                {
                    //이전거 지우고
                    m_retsql.Add("DELETE FROM @SALED_TMP");
                    //임시테이블에 넣자
                    m_retsql.Add("INSERT INTO @SALED_TMP(T_SNO, T_LNO, T_POS_ID, T_ORDER_TYPE," + Environment.NewLine +
                        "           T_ITEM_CODE, T_ITEM_SUBMENU, T_QTY, T_COST, T_PRICE, T_SPRICE, T_TAX1, T_TAX2, T_TAX3," + Environment.NewLine +
                        "           T_BUSI_TYPE, T_REG_EMPCODE, T_REG_DATE, T_REFUND_LINK, T_REFUND_SNO, T_TAX1CHK, T_TAX2CHK, T_TAX3CHK, T_ItemSize, T_SizePrice, T_IsEntertainer, T_SALEMAN, T_StaffMeal, T_TAX, T_TaxState, T_TaxId, T_TaxType, T_TaxRate, T_SURCHARGE, T_DCAMT_BY_BILL, T_Course, T_DC_AMT, T_DC_BAS, T_SEAT_NO, T_OriginalPrice, T_PrintOriginalPrice, T_ItemEventType, T_EventLinkID, T_ManualDC, T_IsCancelled, T_PointPrice, T_RewardPrice, T_GrossSales, T_NetSales, T_TotalDiscount, T_TotalAmount, T_GrossSalesTaxIncluded, T_DisableInventoryDeduction, T_DC_Type_Name) "+ Environment.NewLine +
                        "SELECT D.SNO, D.LNO, D.POS_ID, D.ORDER_TYPE, D.ITEM_CODE, D.ITEM_SUBMENU," + Environment.NewLine +
                        "       D.QTY * -1, D.COST, D.PRICE, D.SPRICE, 0,0,0, D.BUSI_TYPE, '" + clsUtil.getempno() + "', D.REG_DATE, " + Environment.NewLine +
                        "      '" + grdDetail.Rows[i]["HDATE"].ToString() + grdDetail.Rows[i]["HNO"].ToString() + "', '" + grdDetail.Rows[i]["SNO"].ToString() + "'," + Environment.NewLine +
                        "I.TAX1CHK, I.TAX2CHK, I.TAX3CHK, D.ItemSize, D.SizePrice, D.IsEntertainer, D.SALEMAN, D.StaffMeal, TAX * -1, D.TaxState, D.TaxId, D.TaxType, D.TaxRate, "+ (isPartialRefund ? "0" : "D.SURCHARGE * -1") +", D.DCAMT_BY_BILL * -1, D.Course, D.DC_AMT, D.DC_BAS, D.SEAT_NO, D.OriginalPrice, D.PrintOriginalPrice, D.ItemEventType, D.EventLinkID, D.ManualDC, D.IsCancelled, D.PointPrice, D.RewardPrice, D.GrossSales * -1, D.NetSales * -1, D.TotalDiscount * -1, D.TotalAmount * -1, D.GrossSalesTaxIncluded * -1, D.DisableInventoryDeduction, D.DC_Type_Name" + Environment.NewLine + 
                        "FROM   SALE_D D" + Environment.NewLine +
                        "LEFT JOIN ITEM I ON D.ITEM_CODE = I.ITEM_CODE" + Environment.NewLine +
                        "WHERE  HDATE ='" + grdDetail.Rows[i]["HDATE"].ToString() + "' AND HNO ='" + grdDetail.Rows[i]["HNO"].ToString() + "' AND SNO ='" + grdDetail.Rows[i]["SNO"].ToString() + "'" + Environment.NewLine +





                        "select @newsno=isnull(max(sno),0)+1 from sale_d where hdate = @newhdate and hno =@newhno " + Environment.NewLine +
                        "SELECT @I=1, @J=MAX(T_IDX) FROM @SALED_TMP " + Environment.NewLine +
                        "WHILE @I<=@J " + Environment.NewLine +
                        "  BEGIN " + Environment.NewLine +
                        "  INSERT INTO SALE_D (HDATE,HNO,SNO,LNO,POS_ID,ORDER_TYPE,ITEM_CODE,ITEM_SUBMENU,QTY," + Environment.NewLine +
                        "            COST,PRICE,SPRICE,TAX1,TAX2,TAX3,BUSI_TYPE,REG_EMPCODE,REG_DATE, REFUND_LINK, REFUND_SNO, TAXTYPE1, TAXTYPE2, TAXTYPE3, ItemSize, SizePrice, IsEntertainer, SALEMAN, StaffMeal, TAX, TaxState, TaxId, TaxType, TaxRate, SURCHARGE, DCAMT_BY_BILL, D.Course, D.DC_AMT, D.DC_BAS, D.SEAT_NO, D.OriginalPrice, D.PrintOriginalPrice, D.ItemEventType, D.EventLinkID, D.ManualDC, D.IsCancelled, D.PointPrice, D.RewardPrice, D.GrossSales, D.NetSales, D.TotalDiscount, D.TotalAmount, D.GrossSalesTaxIncluded, D.DisableInventoryDeduction, D.DC_Type_Name) " + Environment.NewLine +
                        "  SELECT @newhdate,@newhno,@newsno, " + Environment.NewLine +
                        "         T_LNO, T_POS_ID, T_ORDER_TYPE, T_ITEM_CODE, T_ITEM_SUBMENU,  " + Environment.NewLine +
                        "         T_QTY, T_COST, T_PRICE, T_SPRICE, T_TAX1, T_TAX2, T_TAX3, T_BUSI_TYPE, T_REG_EMPCODE, T_REG_DATE, " + Environment.NewLine +
                        "         T_REFUND_LINK, T_REFUND_SNO, T_TAX1CHK, T_TAX2CHK, T_TAX3CHK, T_ItemSize, T_SizePrice, T_IsEntertainer, T_SALEMAN, T_StaffMeal, T_TAX, T_TaxState, T_TaxId, T_TaxType, T_TaxRate, T_SURCHARGE, T_DCAMT_BY_BILL, T_Course, T_DC_AMT, T_DC_BAS, T_SEAT_NO, T_OriginalPrice, T_PrintOriginalPrice, T_ItemEventType, T_EventLinkID, T_ManualDC, T_IsCancelled, T_PointPrice, T_RewardPrice, T_GrossSales, T_NetSales, T_TotalDiscount, T_TotalAmount, T_GrossSalesTaxIncluded, T_DisableInventoryDeduction, T_DC_Type_Name" + Environment.NewLine +
                        "  FROM   @SALED_TMP " + Environment.NewLine +
                        "  WHERE  T_IDX = @I " + Environment.NewLine +
                        "  SET @I=@I + 1 " + Environment.NewLine +
                        " END  " + Environment.NewLine +

                        //MODIFIER
                        "DELETE FROM @SALEM_TMP " + Environment.NewLine +
                        "INSERT INTO @SALEM_TMP(T_SNO,T_LNO,T_TNO,T_ITEM_CODE,T_MODIFIER_HCODE,T_MODIFIER_ECODE, " + Environment.NewLine +
                        "          T_ADDITIONAL_CODE, T_MPRICE, T_MODIFIER_ENTITY_UNAME) " + Environment.NewLine +
                        "SELECT SNO, LNO, TNO, ITEM_CODE, MODIFIER_HCODE, " + Environment.NewLine +
                        "    MODIFIER_ECODE, ADDITIONAL_CODE, MPRICE, MODIFIER_ENTITY_UNAME " + Environment.NewLine +
                        "FROM   SALE_M " + Environment.NewLine +
                        "WHERE  HDATE ='" + grdDetail.Rows[i]["HDATE"].ToString() + "' AND HNO ='" + grdDetail.Rows[i]["HNO"].ToString() + "' AND SNO ='" + grdDetail.Rows[i]["SNO"].ToString() + "'" + Environment.NewLine +
                        "SELECT @I=1, @J=MAX(T_IDX) FROM @SALEM_TMP " + Environment.NewLine +
                        "WHILE @I<=@J " + Environment.NewLine +
                        "BEGIN " + Environment.NewLine +
                        " INSERT INTO SALE_M (HDATE, HNO, SNO, LNO, TNO, ITEM_CODE, MODIFIER_HCODE, " + Environment.NewLine +
                        "           MODIFIER_ECODE, ADDITIONAL_CODE, MPRICE, MODIFIER_ENTITY_UNAME) " + Environment.NewLine +
                        " SELECT @newhdate,@newhno,@newsno, T_LNO, T_TNO, T_ITEM_CODE, T_MODIFIER_HCODE, " + Environment.NewLine +
                        "     T_MODIFIER_ECODE, T_ADDITIONAL_CODE, T_MPRICE, T_MODIFIER_ENTITY_UNAME " + Environment.NewLine +
                        " FROM   @SALEM_TMP " + Environment.NewLine +
                        " WHERE  T_IDX  = @I " + Environment.NewLine +
                        " SET @I = @I+1 " + Environment.NewLine +
                        "END " + Environment.NewLine +

                        "select @salesno = isnull(max(sno),0)+1 from sale_dc where hdate = @newhdate and hno=@newhno" + Environment.NewLine +
                        "insert into sale_dc (hdate,hno,sno,bas_dc,dc_amt,sale_did,GroupDiscountType)" + Environment.NewLine +
                        "select @newhdate,@newhno,@salesno,bas_dc,dc_amt * -1,@newsno,GroupDiscountType" + Environment.NewLine +
                        "from sale_dc " + Environment.NewLine +
                        "where hdate='" + grdDetail.Rows[i]["HDATE"].ToString() + "' and hno='" + grdDetail.Rows[i]["HNO"].ToString() + "' and sale_did='" + grdDetail.Rows[i]["SNO"].ToString() + "'");
                    // Removes the item's kitchen display lines, matched through the original
                    // sale's CHECK_LINK (SALEDATE + CHECK_NO) and the item SNO.
                    m_retsql.Add(String.Format("DELETE KDS FROM ORDER_KDS_D KDS INNER JOIN SALE_H H ON H.CHECK_LINK = KDS.SALEDATE + KDS.CHECK_NO WHERE H.HDATE = '{0}' AND H.HNO = '{1}' AND KDS.SNO = '{2}'", grdDetail.Rows[i]["HDATE"], grdDetail.Rows[i]["HNO"], grdDetail.Rows[i]["SNO"]));
                }
            }

            // Runs after all items are copied: @amt is the dbo.GetSalePrice result for the new
            // sale, and tamt adds the tax, both negated. For example, @amt 20 and tax 1.5 give amt
            // -20 and tamt -21.5. GrossSales and NetSales are sums of the copied lines, which are
            // already negated.
            m_retsql.Add("declare @amt numeric(11,5);" + Environment.NewLine +
                         "select @amt=dbo.GetSalePrice(HDATE,HNO) from sale_d where hdate =@newhdate and hno=@newhno and lno = '0'" + Environment.NewLine +
                         "declare @grossSales numeric(11,5);" + Environment.NewLine +
                         "select @grossSales=SUM(GrossSales) from sale_d where hdate=@newhdate and hno=@newhno and lno = '0'" + Environment.NewLine +
                         "declare @netSales numeric(11,5);" + Environment.NewLine +
                         "select @netSales=SUM(NetSales) from sale_d where hdate=@newhdate and hno=@newhno and lno = '0'" + Environment.NewLine +
                         "update sale_h " + Environment.NewLine +
                         "set amt=@amt*(-1),tamt = @amt*(-1) + " + _taxtotal + "*(-1),dc_amt=" + discount.ToString() + "*(-1), GrossSales=@grossSales, NetSales=@netSales where hdate=@newhdate and hno=@newhno");


        }

        public ArrayList getQuery(ref System.Data.SqlClient.SqlCommand com)
        {
            com.Parameters.AddWithValue("@reason", System.Data.SqlDbType.NVarChar).Value = txtReason.Text;
            return m_retsql;
        }

        #endregion
       

        /// <summary>
        /// Returns the SNO of every visible data row (Index 0 is the header) whose column 0 check
        /// is Checked. Rows hidden as cancelled are never included.
        /// </summary>
        public string[] CancelledItems()
        {
            var cancelledItems = grdDetail.Rows.OfType<C1.Win.C1FlexGrid.Row>().Where(m => m.Index > 0 && m.Visible && grdDetail.GetCellCheck(m.Index, 0) == C1.Win.C1FlexGrid.CheckEnum.Checked ).Select(m => m["SNO"]?.ToString()).ToArray();
            return cancelledItems;
        }
        /// <summary>
        /// Same filter as CancelledItems, but returns ITEM_CODE, which initdisp filled from
        /// item_submenu.
        /// </summary>
        public string[] CancelledItemsCodes()
        {
            var cancelledItems = grdDetail.Rows.OfType<C1.Win.C1FlexGrid.Row>().Where(m => m.Index > 0 && m.Visible && grdDetail.GetCellCheck(m.Index, 0) == C1.Win.C1FlexGrid.CheckEnum.Checked ).Select(m => m["ITEM_CODE"]?.ToString()).ToArray();
            return cancelledItems;
        }
        
        /// <summary>
        /// Decides what to do with a voucher tied to the sale. It returns 2 when CancelAfterRefund
        /// is set but the sale has no voucher, 1 when the setting is off or the remaining amount is
        /// still enough, and 0 when the remainder falls below the minimum. Example: AMT - DC_AMT of
        /// 50 with a 20 refund leaves 30, which goes to IsOrderLessThanMin together with the tax
        /// and surcharge.
        /// </summary>
        private int IsOrderEligibleToRefund(F_CALC_MAIN2 fcalc2, double totalTax, double surcharge)
        {
            var hdate = m_recno.Substring(0, 8);
            var hno = m_recno.Substring(8, 4);

            // A null voucher setting counts as false.
            if (DorteRel.Repositories.OffersRepository.GetVoucher()?.CancelAfterRefund ?? false)
            {
                if (DorteRel.Repositories.OffersRepository.IsOrderHasVoucher(hdate, hno))
                {
                    var total = 0.0;
                    var originalTotal = clsUtil.str2float(clsDBProcess.DBSelect("SELECT AMT-DC_AMT FROM SALE_H WHERE HDATE='" + hdate + "' AND HNO='" + hno + "'", true), false);
                    total = originalTotal - fcalc2.GetRefundAmount;
                    if (DorteRel.Repositories.OffersRepository.IsOrderLessThanMin(hdate, hno, total, totalTax, surcharge))
                    {
                        return 0;
                    }
                    return 1;
                }
                return 2;
            }
            return 1;
        }

        /// <summary>
        /// Disposes the designer components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the fixed 1024x768 borderless layout: payment grid, receipt and date labels on
        /// the left, item grid on the right, reason box and on-screen keyboard below. The Search
        /// button is kept hidden, and both grids take their column layout from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REFUND));
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbSaleDate = new ZENMETOR.Util.POSLabel();
            this.lblRepNo = new ZENMETOR.Util.POSLabel();
            this.txtReason = new ZENMETOR.Util.POSTextBox();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.grdPayCount = new ZENMETOR.Util.POSGrid();
            this.pbVirtualKeyboard1 = new ZENMETOR.Util.BASE.PBVirtualKeyboard();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.posTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayCount)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnFinish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinish.DisableForeColor = System.Drawing.Color.White;
            this.btnFinish.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFinish.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnFinish.LanguageID = "2251";
            this.btnFinish.Location = new System.Drawing.Point(895, 17);
            this.btnFinish.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFinish.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(112, 58);
            this.btnFinish.TabIndex = 20022;
            this.btnFinish.Text = "Finish";
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 329;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(1003, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 687);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 687);
            this.posPanel8.TabIndex = 2;
            this.posPanel8.WidthPercent = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 704);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1020, 17);
            this.posPanel4.TabIndex = 1;
            this.posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(986, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(1003, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(1020, 17);
            this.pnlCenterTop.TabIndex = 0;
            this.pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(986, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(1003, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdDetail);
            this.pnlCenter.Controls.Add(this.btnFinish);
            this.pnlCenter.Controls.Add(this.posTableLayoutPanel1);
            this.pnlCenter.Controls.Add(this.lbSaleDate);
            this.pnlCenter.Controls.Add(this.lblRepNo);
            this.pnlCenter.Controls.Add(this.txtReason);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.grdPayCount);
            this.pnlCenter.Controls.Add(this.pbVirtualKeyboard1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(3, 46);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1020, 721);
            this.pnlCenter.TabIndex = 330;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDetail.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDetail.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDetail.BackColor = System.Drawing.Color.White;
            this.grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDetail.BRightSearch = true;
            this.grdDetail.ColumnInfo = resources.GetString("grdDetail.ColumnInfo");
            this.grdDetail.Export = false;
            this.grdDetail.ExtendLastCol = true;
            this.grdDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grdDetail.IncludeFilter = false;
            this.grdDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDetail.Location = new System.Drawing.Point(546, 17);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 30;
            this.grdDetail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grdDetail.SheetName = null;
            this.grdDetail.ShowSort = false;
            this.grdDetail.Size = new System.Drawing.Size(343, 271);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 337;
            this.grdDetail.TabStop = false;
            this.grdDetail.Tag = "1125|1344|1700|1523";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Column = 0;
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.ColumnCount = 1;
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.posTableLayoutPanel1.Controls.Add(this.btnSearch, 0, 0);
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(419, 17);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 1;
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(121, 58);
            this.posTableLayoutPanel1.TabIndex = 340;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.DisableForeColor = System.Drawing.Color.White;
            this.btnSearch.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSearch.LanguageID = "1776";
            this.btnSearch.Location = new System.Drawing.Point(3, 3);
            this.btnSearch.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSearch.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(115, 52);
            this.btnSearch.TabIndex = 335;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search by Receipt";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Visible = false;
            // 
            // lbSaleDate
            // 
            this.lbSaleDate.Export = false;
            this.lbSaleDate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbSaleDate.IsFlexible = false;
            this.lbSaleDate.Location = new System.Drawing.Point(181, 78);
            this.lbSaleDate.Name = "lbSaleDate";
            this.lbSaleDate.Size = new System.Drawing.Size(229, 34);
            this.lbSaleDate.TabIndex = 351;
            this.lbSaleDate.Text = "2009-01-01 13:30:00";
            this.lbSaleDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRepNo
            // 
            this.lblRepNo.Export = false;
            this.lblRepNo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblRepNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRepNo.IsFlexible = false;
            this.lblRepNo.Location = new System.Drawing.Point(181, 34);
            this.lblRepNo.Name = "lblRepNo";
            this.lblRepNo.Size = new System.Drawing.Size(229, 34);
            this.lblRepNo.TabIndex = 350;
            this.lblRepNo.Text = "2009010110001";
            this.lblRepNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReason
            // 
            this.txtReason.BASDCODE = "";
            this.txtReason.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReason.Location = new System.Drawing.Point(17, 322);
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.NoEnter = false;
            this.txtReason.Size = new System.Drawing.Size(872, 102);
            this.txtReason.TabIndex = 0;
            // 
            // posLabel6
            // 
            this.posLabel6.AutoSize = true;
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(23, 292);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(154, 23);
            this.posLabel6.TabIndex = 347;
            this.posLabel6.Tag = "1777";
            this.posLabel6.Text = "Refund Reason";
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(20, 117);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(395, 1);
            this.posLabel1.TabIndex = 346;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.BackColor = System.Drawing.Color.Transparent;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(23, 83);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(100, 23);
            this.posLabel2.TabIndex = 344;
            this.posLabel2.Tag = "1779";
            this.posLabel2.Text = "Sale Date";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(20, 73);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(395, 1);
            this.posLabel5.TabIndex = 343;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.BackColor = System.Drawing.Color.Transparent;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.Red;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(23, 39);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(164, 23);
            this.posLabel3.TabIndex = 341;
            this.posLabel3.Tag = "1719";
            this.posLabel3.Text = "Receipt Number";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdPayCount
            // 
            this.grdPayCount.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdPayCount.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdPayCount.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdPayCount.BackColor = System.Drawing.Color.White;
            this.grdPayCount.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdPayCount.BRightSearch = false;
            this.grdPayCount.ColumnInfo = resources.GetString("grdPayCount.ColumnInfo");
            this.grdPayCount.Export = false;
            this.grdPayCount.ExtendLastCol = true;
            this.grdPayCount.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdPayCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPayCount.IncludeFilter = false;
            this.grdPayCount.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdPayCount.Location = new System.Drawing.Point(18, 123);
            this.grdPayCount.Name = "grdPayCount";
            this.grdPayCount.RowNumber = 0;
            this.grdPayCount.Rows.Count = 1;
            this.grdPayCount.Rows.DefaultSize = 18;
            this.grdPayCount.Rows.MinSize = 30;
            this.grdPayCount.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdPayCount.SheetName = null;
            this.grdPayCount.Size = new System.Drawing.Size(397, 165);
            this.grdPayCount.StyleInfo = resources.GetString("grdPayCount.StyleInfo");
            this.grdPayCount.TabIndex = 338;
            this.grdPayCount.TabStop = false;
            this.grdPayCount.Tag = "5339|5340";
            this.grdPayCount.TagEx = null;
            this.grdPayCount.UseAutoSizeCol = false;
            this.grdPayCount.UserData2 = null;
            this.grdPayCount.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdPayCount.WidthPercent = 0;
            // 
            // pbVirtualKeyboard1
            // 
            this.pbVirtualKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.pbVirtualKeyboard1.BackgroundImage = global::POPs.R_Resource.KeyboardBack;
            this.pbVirtualKeyboard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbVirtualKeyboard1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbVirtualKeyboard1.Location = new System.Drawing.Point(18, 430);
            this.pbVirtualKeyboard1.Name = "pbVirtualKeyboard1";
            this.pbVirtualKeyboard1.Size = new System.Drawing.Size(989, 274);
            this.pbVirtualKeyboard1.TabIndex = 336;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(518, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "1766";
            this.label1.Text = "Refund";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_REFUND
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_REFUND";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_REFUND_Load);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.posTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPayCount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFinish;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        /// <summary>
        /// Hooked to this form in the Load handler for touch input.
        /// </summary>
        private ZENMETOR.Util.BASE.PBVirtualKeyboard pbVirtualKeyboard1;
        /// <summary>
        /// One row per payment shown by initdisp; row 1 is the first payment and supplies the void
        /// amount.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdPayCount;
        /// <summary>
        /// Item grid whose SELECT, SNO, HDATE, HNO, PRICE, ORGPRICE, TAX, TaxState, DC_AMT,
        /// Surcharge and DCAMT_BY_BILL columns drive both the refund math and the SQL copy.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdDetail;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSTextBox txtReason;
        private ZENMETOR.Util.POSLabel lbSaleDate;
        private ZENMETOR.Util.POSLabel lblRepNo;
    }

}
