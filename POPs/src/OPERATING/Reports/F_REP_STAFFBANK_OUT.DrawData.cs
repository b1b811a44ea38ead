/*
 * Fills a staff bank-out (cashier-out) report screen and lets the user pick a foreign currency to
 * open its unit breakdown. initData writes localized titles and zero placeholders, and drawData
 * then overwrites the values from the model that MakeReportsData returns. The currency part is
 * separate. LoadCurrency loads the currencies recorded for hdatehno into currencytb and works out
 * max_pagenum. disppage shows one page of those rows on the poschkButton radio buttons, and the
 * Next/Prev handlers move cu_pagenum. Clicking a button opens F_REP_FOREIGNCURRENCY_UNITS_OUT with
 * the CURRENCYINFO stored in that button's Tag.
 */
using System;
using System.Windows.Forms;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Data.SqlClient;
using System.Data;
using RENRAVEL.CustomControl;
using ZENMETOR.Util;
using Models;
using System.Linq;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// F_REP_STAFFBANK에 대한 요약 설명입니다.
    /// </summary>
    public partial class F_REP_STAFFBANK_OUT : POSForm
    {
        #region 산출형식
        /* ID	TITLE				GROUP			SUM			POS			HIDE	AUTH	ORDER
         * ************************************************************************************
         * 010	BASIC				ABC	
         * 020	Issue Time															
         * 021	Cash Out Time														
         * 022	Beginning Balance													본마감에서 투입한 금액
         * 023	Cash Total													
         * 024	Cash From Cashier In												투입한 시재금 금액
         * 025	Cash From Sales 												Cashier In부터마감까지 현금 매출	
         * 026	Cash From Safe 													투입한 시재금을 뽑아간 현금 금액	
         * 027	Cash Over/Short 												금고에 넣어야할 현금과 실제로 넣은 현금의 차이
         * 028	Cash Over/Short Delivery 										배달 마감시 발생한 초과 시재 금액
         * 
         * 030	Sales Summary 		RestaurantSales														
         * 031	Item Sale Total		RestaurantSales													
         * 032	Item Discount		RestaurantSales													
         * 033	Surcharge			RestaurantSales													
         * 034	Tax					RestaurantSales													
         * 035	DeliveryCharge		RestaurantSales													
         * 
         * 060	House Account Count															
         * 061	House Account Amount
         * 
         * 070	Service Provider Sales		
         * 071	Service Provider 1 code													
         * 072	Service Provider 1 Sales Count														
         * 073	Service Provider 1 Sales Amount														
         * 074	Service Provider 2													
         * 075	Service Provider 2 Sales Count														
         * 076	Service Provider 2 Sales Amount														
         * 									
         * ...............	계속							추가	+X		
         * 078	Service Provider Total												
         * ************************************************************************************
         */
        #endregion
        private void drawData()
        {
            // The whole report comes from this one model; every label below only formats a field
            // of it and does no arithmetic of its own.
            StaffBankOutReport_N model;
            model = MakeReportsData();

            // 010	BASIC				ABC	
            // 020	Issue Time															//lbCashinDate	lbCashOutDate
            lbCashinDate.Text = model.CashierIn;
            lbCashOutDate.Text = model.CashierOut;

            // 022	Beginning Balance													본마감에서 투입한 금액	//lbABeginningBalance
            // 023	Cash Total															//lbACashTotal
            // 024	Cash From Cashier In												투입한 시재금 금액		//lbATotalCashinRegister
            // 026	Cash From Safe 													투입한 시재금을 뽑아간 현금 금액			// lbACashierOut
            // 027	Cash Over/Short 												금고에 넣어야할 현금과 실제로 넣은 현금의 차이			//lbACashOverShort
            lbABeginningBalance.Text = cmm.FN_Qty_Display(model.cashinamt, BASQTY.IpgumAmt, false);
            lbACashTotal.Text = cmm.FN_Qty_Display(model.CashTotal, BASQTY.IpgumAmt, false);
            lbATotalCashinRegister.Text = cmm.FN_Qty_Display(model.CashRegister, BASQTY.IpgumAmt, false);
            lbACashierOut.Text = cmm.FN_Qty_Display(model.CashOutAmt, BASQTY.IpgumAmt, false);
            lbACashOverShort.Text = cmm.FN_Qty_Display(model.CashDifAmt, BASQTY.IpgumAmt, false);
            lblDelCashOver.Text = cmm.FN_Qty_Display(model.CashDelShort, BASQTY.IpgumAmt, false);


            // 031	Item Sale Total		RestaurantSales													
            // 032	Item Discount		RestaurantSales													
            // 034	Tax					RestaurantSales													
            // 033	Surcharge			RestaurantSales													
            // 035	DeliveryCharge		RestaurantSales													
            lbBSalesTotal.Text = cmm.FN_Qty_Display(model.SalesTotal, BASQTY.IpgumAmt, false); // Sale Total
            lbBItemSaleTotalAmount.Text = cmm.FN_Qty_Display(model.itemTotal, BASQTY.IpgumAmt, false);
            // The discount is wrapped in parentheses to match the "(…)" title and the "(0.00)"
            // placeholder that initData sets.
            lbBItemDiscount.Text = "(" + cmm.FN_Qty_Display(model.itemDC, BASQTY.IpgumAmt, false) + ")";
            lbBTax1.Text = cmm.FN_Qty_Display(model.tax, BASQTY.IpgumAmt, false);
            lbBDiscount.Text = cmm.FN_Qty_Display(model.discount, BASQTY.IpgumAmt, false);
            lbBSurcharge.Text = cmm.FN_Qty_Display(model.surcharge, BASQTY.IpgumAmt, false);
            lbBDeliveryCharge.Text = cmm.FN_Qty_Display(model.delcharge, BASQTY.IpgumAmt, false);
            lblRoundoff.Text = cmm.FN_Qty_Display(model.roundoff, BASQTY.IpgumAmt, false);


            // 024	abc Total
            // 026	Cash from Sales 												Cashier In부터마감까지 원화 매출	abc Total
            lbCTenderedfromSales.Text = cmm.FN_Qty_Display(model.saletotal, BASQTY.IpgumAmt, false); // 24
            lbCabcTotal.Text = cmm.FN_Qty_Display(model.abctotal, BASQTY.IpgumAmt, false);


            // 060	House Account Count															
            // 061	House Account Amount

            lblHouseCashCount.Text = cmm.FN_Qty_Display(model.housecashcnt, BASQTY.POSQty, false);
            lblHouseCash.Text = cmm.FN_Qty_Display(model.housecash, BASQTY.IpgumAmt, false);
            lblHouseCardCount.Text = cmm.FN_Qty_Display(model.housecardcnt, BASQTY.POSQty, false);
            lblHouseCard.Text = cmm.FN_Qty_Display(model.housecard, BASQTY.IpgumAmt, false);
            lblHouseCheckCount.Text = cmm.FN_Qty_Display(model.housecheckcnt, BASQTY.POSQty, false);
            lblHouseCheck.Text = cmm.FN_Qty_Display(model.housecheck, BASQTY.IpgumAmt, false);

            // 070	Service Provider Sales		
            // 071	Service Provider 1 code													
            // 072	Service Provider 1 Sales Count														
            // 073	Service Provider 1 Sales Amount														
            // 074	Service Provider 2													
            // 075	Service Provider 2 Sales Count														
            // 076	Service Provider 2 Sales Amount														
            // ...............	계속
            // 078	Service Provider Total												

            int abc = 97;

            // Only the first two providers in model.providerSales are drawn. The title letter
            // starts at 'a' ((char)97) and moves on once per provider, giving "a. name" and then
            // "b. name".
            foreach (var d in model.providerSales.Take(2))
            {
                // The provider ID is the suffix that ties a provider to its labels, so the labels
                // are chosen by ID and not by the loop position.
                var id = d.ID;
                var name = d.ProviderName;
                var count = d.OrdersCnt;
                var amount = d.OrdersAmt;

                // Labels are looked up by exact name inside panel6. A provider whose ID has no
                // designer labels is skipped silently, but its letter is still used up.
                var titlel = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServiceTitle" + id).FirstOrDefault();
                var countl = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServiceCnt" + id).FirstOrDefault();
                var amountl = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblService" + id).FirstOrDefault();
                var deli = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDelivery" + id).FirstOrDefault();
                var credit = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCredit" + id).FirstOrDefault();
                var debit = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebit" + id).FirstOrDefault();
                var cash = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCash" + id).FirstOrDefault();

                // All three of title, count and amount must exist before any of them is filled and
                // shown, so a half-present set stays hidden.
                if (titlel != null && countl != null && amountl != null)
                {
                    titlel.Text = (char)abc + ". " + name;
                    countl.Text = cmm.FN_Qty_Display(count, BASQTY.POSQty, false);
                    amountl.Text = cmm.FN_Qty_Display(amount, BASQTY.IpgumAmt, false);
                    titlel.Visible = countl.Visible = amountl.Visible = true;

                }
                // These sub-row title labels only become visible here; their text was already set
                // by the title branches of initData.
                if (deli != null)
                   deli.Visible = true;
                if (credit != null)
                    credit.Visible = true;
                if (debit != null)
                    debit.Visible = true;
                if (cash != null)
                    cash.Visible = true;

                // Each payment kind (delivery, credit, debit, SP cash) follows the same pattern:
                // its count and amount label pair is filled and shown only when both labels exist
                // for this ID.
                var deliCnt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDeliveryCnt" + id).FirstOrDefault();
                var deliAmt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDeliveryAmt" + id).FirstOrDefault();
                if (deliCnt != null && deliAmt != null)
                {
                    deliCnt.Text = cmm.FN_Qty_Display(d.PaidCnt, BASQTY.POSQty, false);
                    deliAmt.Text = cmm.FN_Qty_Display(d.PaidDelivery, BASQTY.IpgumAmt, false);
                    deliCnt.Visible = deliAmt.Visible = true;
                }
                var creditCnt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCreditCnt" + id).FirstOrDefault();
                var creditAmt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCreditAmt" + id).FirstOrDefault();
                if (creditCnt != null && creditAmt != null)
                {
                    creditCnt.Text = cmm.FN_Qty_Display(d.CreditCnt, BASQTY.POSQty, false);
                    creditAmt.Text = cmm.FN_Qty_Display(d.PaidCredit, BASQTY.IpgumAmt, false);
                    creditCnt.Visible = creditAmt.Visible = true;
                }
                var debitCnt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebitCnt" + id).FirstOrDefault();
                var debitAmt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebitAmt" + id).FirstOrDefault();
                if (debitCnt != null && debitAmt != null)
                {
                    debitCnt.Text = cmm.FN_Qty_Display(d.DebitCnt, BASQTY.POSQty, false);
                    debitAmt.Text = cmm.FN_Qty_Display(d.PaidDebit, BASQTY.IpgumAmt, false);
                    debitCnt.Visible = debitAmt.Visible = true;
                }
                var cashCnt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCashCnt" + id).FirstOrDefault();
                var cashAmt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCashAmt" + id).FirstOrDefault();
                if (cashCnt != null && cashAmt != null)
                {
                    cashCnt.Text = cmm.FN_Qty_Display(d.SPCashCnt, BASQTY.POSQty, false);
                    cashAmt.Text = cmm.FN_Qty_Display(d.PaidSPCash, BASQTY.IpgumAmt, false);
                    cashCnt.Visible = cashAmt.Visible = true;
                }
                // The letter advances even if no labels were found, so the second provider is
                // always lettered 'b'.
                abc++;
            }
            // The provider totals come straight from the model and are not summed from the rows
            // above, so they also cover providers beyond the first two.
            lblServiceProviderTotal.Text = cmm.FN_Qty_Display(model.ServiceTotal, BASQTY.IpgumAmt, false);
            lblSProviderPaidOnDelivery.Text = cmm.FN_Qty_Display(model.SproviderPaidOnDeliveryTotal, BASQTY.IpgumAmt, false);
            lblSProviderPaidCredit.Text = cmm.FN_Qty_Display(model.SproviderPaidCreditTotal, BASQTY.IpgumAmt, false);
            lblSProviderPaidDebit.Text = cmm.FN_Qty_Display(model.SproviderPaidDebitTotal, BASQTY.IpgumAmt, false);
            lblSProviderPaidSPCash.Text = cmm.FN_Qty_Display(model.SproviderPaidSPCashTotal, BASQTY.IpgumAmt, false);
        }

        /// <summary>
        /// Must run before drawData. It sets every title from clsConfig.getmsg message codes and
        /// every value to a zero placeholder, so labels the model does not fill still read "0.00"
        /// or "0".
        /// </summary>
        private void initData()
        {
            ABC = 64;

            #region 화면 초기값 설정
            lbCashinDate.Text = string.Empty;
            lbCashOutDate.Text = string.Empty;

            // Each section checkbox carries a letter prefix (A, B, C, D, H) in front of its
            // localized heading.
            chkACashInOut.Text = "A. " + clsConfig.getmsg("5186");
            lbABeginningBalanceTitle.Text = "- " + clsConfig.getmsg("5399");   // Shift Begin
            lbACashTotalTitle.Text = "- " + clsConfig.getmsg("5406");   // 4222 : Cash Total
            lbATotalCashinRegisterTitle.Text = "- " + clsConfig.getmsg("5392");   // Cash from Cashier In
            lbAStaffBankOutTitle.Text = "- " + clsConfig.getmsg("6770");   // 4630 : Cash Drop
            lbACashOverShortTitle.Text = "- " + clsConfig.getmsg("6008");   // 3276 : Cash Over/Short
            lblDeliveryShortTitle.Text = "- " + clsConfig.getmsg("6596");   // 3276 : Cash Over/Short

            chkBSalesTotal.Text = "B. " + clsConfig.getmsg("5271");   // Sales Total
            lbBItemSaleTotalAmountTitle.Text = "- " + clsConfig.getmsg("5461");   // item Total
            lbBItemDiscountTitle.Text = "(" + clsConfig.getmsg("5443") + ")";   // Discount
            lbBTax1Title.Text = "- " + clsConfig.getmsg("1360");   // Tax
            lbBDiscountTitle.Text = "- " + clsConfig.getmsg("1612");   // dc
            lbBSurchargeTitle.Text = "- " + clsConfig.getmsg("1376");
            lbBDeliveryChargeTitle.Text = "- " + clsConfig.getmsg("1517");
            lblRoundoffTitle.Text = "- " + clsConfig.getmsg("8151");

            chkCTenderedfromSales.Text = "C. " + clsConfig.getmsg("5402");   // 4648 : Tendered from Sales
            // The abc total title is built from a literal prefix and suffix around one localized
            // word.
            lbCabcTotalTitle.Text = "abc " + clsConfig.getmsg("1585") + " (a+b+c+Gratuity)";   // 3316 : Total

            chkDServiceProvider.Text = "D. " + clsConfig.getmsg("6701");
            chkEHouseAccountSummary.Text = "H. " + clsConfig.getmsg("6002");
            lblHouseCashTitle.Text = "a. " + clsConfig.getmsg("1584");
            lblHouseCardTitle.Text = "b. " + clsConfig.getmsg("5198");
            lblHouseCheckTitle.Text = "c. " + clsConfig.getmsg("5186");

            lblHousePayTypeTitle.Text = clsConfig.getmsg("1778"); // paytype항목
            lblHouseCountTitle.Text = clsConfig.getmsg("1102");    // orders
            lblHouseAmountTitle.Text = clsConfig.getmsg("1148");
            #endregion

            #region 화면 초기값 0 설정
            // These placeholders are plain strings, so they show "0.00" whatever FN_Qty_Display
            // would produce for zero.
            lbABeginningBalance.Text = "0.00";   // ok
            lbACashTotal.Text = "0.00";   // ok
            lbATotalCashinRegister.Text = "0.00";   // ok
            lbACashierOut.Text = "0.00";   // ok
            lbACashOverShort.Text = "0.00";   // ok


            lbBSalesTotal.Text = "0.00";   // SalesTotal
            lbBItemSaleTotalAmount.Text = "0.00";
            lbBItemDiscount.Text = "(0.00)";
            lbBTax1.Text = "0.00";
            lbBDiscount.Text = "0.00";
            lbBSurcharge.Text = "0.00";
            lbBDeliveryCharge.Text = "0.00";
            lblRoundoff.Text = "0.00";

            lbCTenderedfromSales.Text = "0.00";   // ok
            lbCabcTotal.Text = "0.00";   // ok
            lbCPayType.Text = "0.00";   // ok

            // The lowercase comparison matches "lblservice" and "title" case-insensitively.
            // Service title labels are therefore left out and keep their text until drawData
            // writes the provider name.
            var cons = panel6.Controls.OfType<POSLabel>().Where(m => m.Name.ToLower().StartsWith("lblservice") && !m.Name.ToLower().Contains("title"));

            foreach (var item in cons)
            {
                // Order matters here: "Cnt" is tested first, so a label such as
                // lblServicePaidDeliveryCnt1 gets "0" rather than the "Paid for Delivery" title. A
                // label like lblServicePaidDelivery1 falls through to its title text, and amount
                // labels end up as "0.00".
                if (item.Name.Contains("Cnt"))
                    item.Text = "0";
                else if (item.Name.Contains("lblServicePaidDelivery"))
                    item.Text = "- " + clsConfig.getmsg("6672");    // Paid for Delivery
                else if (item.Name.Contains("lblServicePaidCredit"))
                    item.Text = "- " + clsConfig.getmsg("6854");    // Paid for Credit
                else if (item.Name.Contains("lblServicePaidDebit"))
                    item.Text = "- " + clsConfig.getmsg("6855");    // Paid for Debit      
                else if (item.Name.Contains("lblServicePaidSPCash"))
                    item.Text = "- " + clsConfig.getmsg("7450");    // Paid by Cash
                else if (item.Name.Contains("Cnt"))
                    item.Text = "0";
                else if (item.Name.Contains("Amt"))
                    item.Text = "0.00";
                else
                    item.Text = "0.00";
            }

            // These are the titles and zero values for the provider-total rows that drawData fills
            // at its end.
            lblSProviderPaidOnDeliveryTitle.Text = "- " + clsConfig.getmsg("6776");
            lblSProviderPaidCreditTitle.Text = "- " + clsConfig.getmsg("6777");
            lblSProviderPaidDebitTitle.Text = "- " + clsConfig.getmsg("6851");
            lblSProviderPaidSPCashTitle.Text = "- " + clsConfig.getmsg("7450");

            lblSProviderPaidOnDelivery.Text = "0.00";
            lblSProviderPaidCredit.Text = "0.00";
            lblSProviderPaidDebit.Text = "0.00";
            lblSProviderPaidSPCash.Text = "0.00";
            #endregion
        }

        //외화 받아오기
        private void LoadCurrency(string _condition)
        {
            // Builds the list of foreign currencies recorded for the current cashier session. Each
            // row carries a code made of BASH_CODE plus BASD_CODE and a display name.
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("SELECT B.BASH_CODE + CONVERT(varchar, B.BASD_CODE) AS CURRENCYCODE");
            sql.AppendLine(", B.NAME AS CURRENCYNAME");
            sql.AppendLine("FROM BAS_D B");
            sql.AppendLine("INNER JOIN CASHIER_FOREIGNCASHUNIT CF");
            // Only rows that are not hidden and that belong to the 'FC' header qualify. These
            // conditions sit in the join's ON clause, so they limit which pairs match.
            sql.AppendLine("ON B.HIDE = '0' AND B.BASH_CODE = 'FC'");
            sql.AppendLine("AND B.BASD_CODE <> '100'"); // FCK 다운스 태운 후 수집액iD 에 에러 발생으로 제외처리
            sql.AppendLine("AND CF.Currency = B.BASH_CODE + CONVERT(varchar, B.BASD_CODE)");
            // The session key is compared as HDATE joined with HNO. A null hdatehno becomes an
            // empty string, and single quotes are doubled so the value stays inside the SQL
            // literal.
            sql.AppendLine("AND CF.HDATE + CONVERT(varchar, CF.HNO) = '" + (hdatehno ?? string.Empty).Replace("'", "''") + "'");
            // Grouping by currency turns many CASHIER_FOREIGNCASHUNIT rows for the same currency
            // into one button row.
            sql.AppendLine("GROUP BY CF.Currency, B.BASH_CODE, B.BASD_CODE, B.NAME");

            // The rows go into currencytb through the COMMON database; nothing below runs when
            // SelectQuery returns false.
            DBManager dB = cGlobal.GetDBManager("COMMON");
            if (dB.SelectQuery(sql.ToString(), currencytb))
            {
                // Page count from row count. With a page size of 25: 30 rows gives mod 5 and mok
                // 1, so max_pagenum is 1 (pages 0 and 1). 25 rows gives mod 0 and mok 1, so
                // max_pagenum is 0. With 0 rows neither branch runs, and max_pagenum keeps its
                // previous value.
                int mod = currencytb.Rows.Count % M_PAGEBASE;
                int mok = currencytb.Rows.Count / M_PAGEBASE;

                if (mod == 0 && currencytb.Rows.Count != 0) max_pagenum = mok - 1;
                if (mod != 0) max_pagenum = mok;

                // Next is offered only when a second page exists. Prev starts disabled because
                // paging begins at page 0.
                if (max_pagenum != 0)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                }

                // This only hides and clears all buttons; nothing appears until disppage is
                // called. cu_pagenum is not reset here.
                ResetAllControl();
            }
        }

        /// <summary>
        /// Unchecks the visible buttons so that no currency stays selected after a choice is made.
        /// </summary>
        private void ResetColors()
        {
            // 버튼 값 초기화
            for (int i = 1; i < M_PAGEBASE + 1; i++)
            {
                // Buttons are found by name, poschkButton1 up to poschkButton{M_PAGEBASE}, in
                // tpEmps. Each of these must exist, or the cast yields null and the next line
                // throws.
                var tpbtn = (PBRadioButton)this.tpEmps.Controls["poschkButton" + i.ToString()];

                if (tpbtn.Visible == true)
                {
                    tpbtn.Checked = false;
                }
            }
        }

        /// <summary>
        /// Returns every page button to a blank state: hidden, with no Tag, empty text and
        /// unchecked. A button keeps nothing from an earlier page.
        /// </summary>
        private void ResetAllControl()
        {
            // Uses the same 1-based button range as ResetColors, so both methods rely on the same
            // set of designer buttons.
            for (int i = 1; i < M_PAGEBASE + 1; i++)
            {
                var tpbtn = (PBRadioButton)this.tpEmps.Controls["poschkButton" + i.ToString()];

                tpbtn.Visible = false;
                tpbtn.Tag = null;
                tpbtn.Text = "";
                tpbtn.Checked = false;
            }
        }

        /// <summary>
        /// Shows one page of currencytb on the buttons after clearing them all. Rows past the
        /// page's content leave their buttons hidden.
        /// </summary>
        private void disppage(int _page)
        {
            ResetAllControl();

            // l_MAXCNT is the first and l_MINCNT the last 1-based row number of the page. For page
            // 1 with a page size of 25 these are 26 and 50, and l_MINCNT is then cut down to the
            // row count, so 30 rows gives 26..30.
            var l_MAXCNT = (_page * M_PAGEBASE) + 1;
            var l_MINCNT = (_page * M_PAGEBASE) + M_PAGEBASE;
            if (currencytb.Rows.Count < l_MINCNT) l_MINCNT = currencytb.Rows.Count;

            for (int i = l_MAXCNT; i < l_MINCNT + 1; i++)
            {
                {
                    DataRow dr = currencytb.Rows[i - 1];

                    // The row number is turned back into a button number by subtracting the
                    // current page times 25. Rows 26..30 on page 1 therefore land on buttons 1..5.
                    var tpbtn = (PBRadioButton)this.tpEmps.Controls["poschkButton" + (i - (cu_pagenum * 25)).ToString()];
                    // The code and name are kept in the Tag, because the click handler reads them
                    // from there and not from the button text.
                    CURRENCYINFO remem = new CURRENCYINFO();
                    tpbtn.Text = dr["currencyname"].ToString().Trim();
                    remem.currencycode = dr["currencycode"].ToString().Trim();
                    remem.currencyname = dr["currencyname"].ToString().Trim();

                    tpbtn.Visible = true;
                    tpbtn.Tag = remem;
                }
            }
        }

        /// <summary>
        /// Moves one page forward, stopping at max_pagenum, and redraws the page.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The page number never goes past max_pagenum, so a late click on the last page only
            // redraws that page.
            if (cu_pagenum < max_pagenum)
                cu_pagenum++;

            // Both branches draw the same page; together they cover any cu_pagenum up to
            // max_pagenum.
            if (cu_pagenum == max_pagenum)
            {
                disppage(cu_pagenum);
            }
            else if (cu_pagenum < max_pagenum)
            {
                disppage(cu_pagenum);
            }

            // After a forward move a previous page always exists, so Prev is enabled. Next stays
            // enabled only while more pages remain.
            btnPrev.Enabled = true;
            if (cu_pagenum < max_pagenum) btnNext.Enabled = true;
            else btnNext.Enabled = false;
        }

        /// <summary>
        /// Moves one page back, stopping at 0, and redraws the page.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (cu_pagenum > 0)
                cu_pagenum--;
            // Reaching page 0 disables Prev. Next is enabled afterwards in every case, because a
            // later page is now there.
            if (cu_pagenum == 0)
            {
                disppage(cu_pagenum);
                btnPrev.Enabled = false;
            }
            else if (cu_pagenum > 0)
            {
                disppage(cu_pagenum);
            }

            btnNext.Enabled = true;
        }

        /// <summary>
        /// Handles a currency button click. The sender is cast to PBRadioButton, and its Tag must
        /// hold the CURRENCYINFO that disppage stored.
        /// </summary>
        private void poschkButton1_Click(object sender, EventArgs e)
        {
            PBRadioButton chkbtn = sender as PBRadioButton;

            // Only the checking click acts, so a click that leaves the button unchecked opens
            // nothing.
            if (chkbtn.Checked)
            {
                // Unchecking happens before the dialog opens, so the clicked button is cleared as
                // well, and clicking the same currency again reopens it.
                ResetColors();
                var chkcls = ((CURRENCYINFO)chkbtn.Tag);
                // The dialog gets the session key, POS id, cash box and the chosen currency code
                // and name. It is shown modally and disposed when it closes.
                using (var frm = new F_REP_FOREIGNCURRENCY_UNITS_OUT(hdatehno, pos_id, cashbox, chkcls.currencycode, chkcls.currencyname))
                {
                    frm.ShowDialog();
                }
            }
        }
    }
}
