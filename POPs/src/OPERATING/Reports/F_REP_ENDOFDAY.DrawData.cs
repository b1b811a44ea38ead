/*
 * Fills the end-of-day cashier report form from one call to CashierRepository.MakeReportsData,
 * which returns the summary object kept in ca and fills the DataSet kept in ds. Summary totals go
 * through cmm.FN_Qty_Display into fixed labels. Tables of ds feed the two payment method row
 * controls, the complimentary and catering figures, and an item list. Repeated slots for service
 * providers, items and staff bank entries are looked up by name inside their panels, and a slot is
 * filled and shown only when its labels exist. hdate_from, hno, pos_id and cashbox must be set
 * before drawData runs, since they pick the data loaded.
 */
using ZENMETOR.Util;
using DorteRel.Helper;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_ENDOFDAY : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Leaves labels whose slot finds no data as they are, so only slots with data are made
        /// visible.
        /// </summary>
        private void drawData()
        {
            // Every later line reads ca or ds. The table indexes used below (5 and 11 to 16) rely
            // on the table order that MakeReportsData puts into ds.
            ca = DorteRel.Repositories.CashierRepository.MakeReportsData(hdate_from, hno, pos_id, cashbox, out ds, false);
            // Tables are handed over in pairs: 13 with 14 to the first payment method control, and
            // 15 with 16 to the second.
            paymentMethodsRows1.SetDataFilter(ds.Tables[13], ds.Tables[14]);
            paymentMethodsRows2.SetDataFilter(ds.Tables[15], ds.Tables[16]);

            // Cash-in and cash-out values are assigned straight to Text, with no number
            // formatting.
            lbCashinDate.Text = ca.CashierIn;
            lbCashOutDate.Text = ca.CashierOut;
            // Section A shows the opening balance first, then cash movements, then the register
            // totals and the over/short amount.
            lbABeginningBalance.Text = cmm.FN_Qty_Display(ca.cashinamt);

            lbACashTotal.Text = cmm.FN_Qty_Display(ca.CashTotal);
            lbACashPaymentIn.Text = cmm.FN_Qty_Display(ca.CashPayIn);
            lbACashPaymentOut.Text = cmm.FN_Qty_Display(ca.CashPayOut);
            lblVendorPayment.Text = cmm.FN_Qty_Display(ca.VendorPayment);
            lblVendorPaymentCash.Text = cmm.FN_Qty_Display(ca.VendorPaymentCash);
            lblCharityAmt.Text = cmm.FN_Qty_Display(ca.CharityAmt);

            lblTotalCashCollections.Text = cmm.FN_Qty_Display(ca.CashCollections);
            lblTotalStaffBankIn.Text = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankIn);
            lblTotalStaffBankOut.Text = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankOut);
            lblSalesCommissionPayment.Text = cmm.FN_Qty_Display(ca.SalesCommissionCashPayment);
            lbATotalCashinRegister.Text = cmm.FN_Qty_Display(ca.CashRegister);
            lbACashierOut.Text = cmm.FN_Qty_Display(ca.CashOutAmt);
            lbACashOverShort.Text = cmm.FN_Qty_Display(ca.CashDifAmt);

            //BRANCH DEL COLLECTION
            lblDelCashOver.Text = cmm.FN_Qty_Display(ca.CashDelShort);

            // B
            lbBSalesTotal.Text = cmm.FN_Qty_Display(ca.SalesTotal);
            lbBItemSaleTotalAmount.Text = cmm.FN_Qty_Display(ca.itemTotal);
            // The item discount is wrapped in parentheses, so a value formatted as 5.00 shows as
            // (5.00).
            lbBItemDiscount.Text = "(" + (cmm.FN_Qty_Display(ca.itemDC)) + ")";
            lbBTax1.Text = cmm.FN_Qty_Display(ca.tax);
            lbBDiscount.Text = cmm.FN_Qty_Display(ca.discount);
            lbBSurcharge.Text= cmm.FN_Qty_Display(ca.surcharge);
            lbBDeliveryCharge.Text = cmm.FN_Qty_Display(ca.delcharge);
            lbBTableCharge.Text = cmm.FN_Qty_Display(ca.tableCharge);
            lblRoundoff.Text = cmm.FN_Qty_Display(ca.roundoff);

            //C
            lbCTenderedfromSales.Text = cmm.FN_Qty_Display(ca.saletotal);
            lbCabcTotal.Text = cmm.FN_Qty_Display(ca.abctotal);

            //D
            lbDPartialPaid.Text = cmm.FN_Qty_Display(ca.pre_saletotal);

            //E
            lbBGratuity.Text = cmm.FN_Qty_Display(ca.tip);
            // The tip adjustment uses the same parentheses display as the item discount.
            lbBTipAdjustment.Text = "(" + cmm.FN_Qty_Display(ca.tip_adj) + ")";
            // These totals are turned into strings before formatting, so FN_Qty_Display gets text
            // here and not a number.
            lbEPaidTotal.Text = cmm.FN_Qty_Display(ca.tpaidtotal.ToString());
            lbERefundTotal.Text = cmm.FN_Qty_Display(ca.trefundtotal.ToString());
            lbEVoidTotal.Text = cmm.FN_Qty_Display(ca.tvoidtotal.ToString());
            lblECancelledTotal.Text = cmm.FN_Qty_Display(ca.tcancelledtotal);
            lbEHouseAccountTotal.Text = cmm.FN_Qty_Display(ca.thousetotal.ToString());

            lblCashSalesCommissionPayment.Text = cmm.FN_Qty_Display(ca.SalesCommissionCashPayment.ToString());
            lblCardSalesCommissionPayment.Text = cmm.FN_Qty_Display(ca.SalesCommissionCardPayment.ToString());
            lblCheckSalesCommissionPayment.Text = cmm.FN_Qty_Display(ca.SalesCommissionCheckPayment.ToString());

            // Both values default to zero, so the labels still show a formatted zero when table 11
            // has no rows.
            var complimentaryCount = 0;
            var complimentaryAmt = 0.0;
            if (ds.Tables[11].Rows.Count > 0)
            {
                // Only the first row is read. Its Cnt and Amount cells are parsed from their text
                // by clsUtil.
                complimentaryCount = clsUtil.str2int32(ds.Tables[11].Rows[0]["Cnt"].ToString());
                complimentaryAmt = clsUtil.str2float(ds.Tables[11].Rows[0]["Amount"].ToString());
            }
            // Counts are passed with BASQTY.INTEGER, while amounts use the default formatting.
            lblEComplimentaryCount.Text = cmm.FN_Qty_Display(complimentaryCount, BASQTY.INTEGER);
            lblEComplimentaryAmount.Text = cmm.FN_Qty_Display(complimentaryAmt);

            var cateringAmt = 0.0;
            // Same pattern as the complimentary block: table 12 gives one Amount from its first
            // row, with 0.0 when the table is empty.
            if (ds.Tables[12].Rows.Count > 0)
            {
                cateringAmt = clsUtil.str2float(ds.Tables[12].Rows[0]["Amount"].ToString());
            }
            lblECateringCollectedAmt.Text = cmm.FN_Qty_Display(cateringAmt);

            // F
            lbFGiftCardActivation.Text = cmm.FN_Qty_Display(ca.giftAct);
            lbFGiftCardRecharge.Text = cmm.FN_Qty_Display(ca.giftAdd);
            lbFGiftCardSales.Text = cmm.FN_Qty_Display(ca.salegift);
            // Gift card and house account counts use BASQTY.INTEGER, and their amounts use default
            // formatting.
            lbFGiftCardActivationCount.Text = cmm.FN_Qty_Display(ca.giftActcnt, BASQTY.INTEGER);
            lbFGiftCardRechargeCount.Text = cmm.FN_Qty_Display(ca.giftAddcnt, BASQTY.INTEGER);
            lbFGiftCardSalesCount.Text = cmm.FN_Qty_Display(ca.salegiftcnt, BASQTY.INTEGER);
            lblHouseCashCount.Text = cmm.FN_Qty_Display(ca.housecashcnt, BASQTY.INTEGER);
            lblHouseCash.Text = cmm.FN_Qty_Display(ca.housecash);
            lblHouseCardCount.Text = cmm.FN_Qty_Display(ca.housecardcnt, BASQTY.INTEGER);
            lblHouseCard.Text = cmm.FN_Qty_Display(ca.housecard);
            lblHouseCheckCount.Text = cmm.FN_Qty_Display(ca.housecheckcnt, BASQTY.INTEGER);
            lblHouseCheck.Text = cmm.FN_Qty_Display(ca.housecheck);

            //G
            lblServiceProviderTotal.Text = cmm.FN_Qty_Display(ca.ServiceTotal);
            // The provider totals in section G are fixed labels. Per-provider figures are filled
            // by the loop below.
            lblSProviderPaidOnDelivery.Text = cmm.FN_Qty_Display(ca.SproviderPaidOnDeliveryTotal);
            lblSProviderPaidCredit.Text = cmm.FN_Qty_Display(ca.SproviderPaidCreditTotal);
            lblSProviderPaidDebit.Text = cmm.FN_Qty_Display(ca.SproviderPaidDebitTotal);
            lblSProviderPaidSPCash.Text = cmm.FN_Qty_Display(ca.SproviderPaidSPCashTotal);

            // i2 starts at the character code of 'a', so the first provider title reads "a. " plus
            // its name and the second reads "b. " plus its name.
            int i2 = 97;
            // Only the first two providers are shown. Any further entries in providerSales are
            // ignored.
            foreach (var item in ca.providerSales.Take(2))
            {
                var sid = item.ID;
                var spname = item.ProviderName;
                var pcnt = item.OrdersCnt;
                var pamt = item.OrdersAmt;

                // Labels are matched by name plus the provider ID, not by loop position. A
                // provider whose ID has no matching labels in panel6 gets null lookups and shows
                // nothing.
                var lblSName = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServiceTitle" + sid).FirstOrDefault();
                var lblSCnt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServiceCnt" + sid).FirstOrDefault();
                var lblSAmt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblService" + sid).FirstOrDefault();
                var lblSAmtPaidOnDelivery = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDelivery" + sid).FirstOrDefault();
                var lblSAmtPaidCredit = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCredit" + sid).FirstOrDefault();
                var lblSAmtPaidDebit = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebit" + sid).FirstOrDefault();
                var lblSAmtPaidSPCash = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCash" + sid).FirstOrDefault();
                // Title, count and amount are filled and shown only when all three labels exist.
                if (lblSName != null && lblSCnt != null && lblSAmt != null) {
                    lblSName.Text = ((char)i2) + ". " + spname;
                    lblSCnt.Text = cmm.FN_Qty_Display(pcnt, BASQTY.INTEGER);
                    lblSAmt.Text = cmm.FN_Qty_Display(pamt);
                    lblSName.Visible = lblSCnt.Visible = lblSAmt.Visible = true;
                }
                // These four labels are only made visible here. Their Text is not set in this
                // method.
                if (lblSAmtPaidOnDelivery != null)
                    lblSAmtPaidOnDelivery.Visible = true;
                if (lblSAmtPaidCredit != null)
                    lblSAmtPaidCredit.Visible = true;
                if (lblSAmtPaidDebit != null)
                    lblSAmtPaidDebit.Visible = true;
                if (lblSAmtPaidSPCash != null)
                    lblSAmtPaidSPCash.Visible = true;

                // Each payment breakdown below needs both its count label and its amount label, or
                // that pair is skipped.
                var lblPaidOnDelCount = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDeliveryCnt" + sid).FirstOrDefault();
                var lblPaidOnDelAmt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDeliveryAmt" + sid).FirstOrDefault();
                if (lblPaidOnDelCount != null && lblPaidOnDelAmt != null) {
                    lblPaidOnDelCount.Text = cmm.FN_Qty_Display(item.PaidCnt, BASQTY.INTEGER);
                    lblPaidOnDelAmt.Text = cmm.FN_Qty_Display(item.PaidDelivery);
                    lblPaidOnDelCount.Visible = lblPaidOnDelAmt.Visible = true;
                }
                var lblPaidCreditCount = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCreditCnt" + sid).FirstOrDefault();
                // Despite its name, this variable holds the label named lblServicePaidCreditAmt,
                // and it receives PaidCredit.
                var lblPaidDebitAmt = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCreditAmt" + sid).FirstOrDefault();
                if (lblPaidCreditCount != null && lblPaidDebitAmt != null)
                {
                    lblPaidCreditCount.Text = cmm.FN_Qty_Display(item.CreditCnt, BASQTY.INTEGER);
                    lblPaidDebitAmt.Text = cmm.FN_Qty_Display(item.PaidCredit);
                    lblPaidCreditCount.Visible =lblPaidDebitAmt.Visible = true;
                }
                var lblPaidDebitCount = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebitCnt" + sid).FirstOrDefault();
                var lblPaidDebitAmtDebit = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebitAmt" + sid).FirstOrDefault();
                if (lblPaidDebitCount != null && lblPaidDebitAmtDebit != null)
                {
                    lblPaidDebitCount.Text = cmm.FN_Qty_Display(item.DebitCnt, BASQTY.INTEGER);
                    lblPaidDebitAmtDebit.Text = cmm.FN_Qty_Display(item.PaidDebit);
                    lblPaidDebitCount.Visible = lblPaidDebitAmtDebit.Visible = true;
                }
                var lblPaidSPCashCount = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCashCnt" + sid).FirstOrDefault();
                var lblPaidSPCashAmtSPCash = panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCashAmt" + sid).FirstOrDefault();
                if (lblPaidSPCashCount != null && lblPaidSPCashAmtSPCash != null)
                {
                    lblPaidSPCashCount.Text = cmm.FN_Qty_Display(item.SPCashCnt, BASQTY.INTEGER);
                    lblPaidSPCashAmtSPCash.Text = cmm.FN_Qty_Display(item.PaidSPCash);
                    lblPaidSPCashCount.Visible = lblPaidSPCashAmtSPCash.Visible = true;
                }

                // i2 moves on for every provider, even when its labels were missing, so letters
                // follow the order of providerSales.
                i2++;
            }

            // Item slots are zero-based, matching labels lblItemName0, lblItemCnt0, lblItemAmt0
            // and so on.
            var ii3 = 0;
            if (ds.Tables.Count > 4)
            {
                // At most 15 rows of table 5 are shown.
                foreach (DataRow _row in ds.Tables[5].Rows.OfType<DataRow>().Take(15))
                {
                    // SingleOrDefault throws if two labels in panel1 share the same name, and
                    // returns null if there is none.
                    var lblName = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblItemName" + ii3.ToString()).SingleOrDefault();
                    var lblItemCnt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblItemCnt" + ii3.ToString()).SingleOrDefault();
                    var lblItemAmt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblItemAmt" + ii3.ToString()).SingleOrDefault();
                    if (lblName != null && lblItemCnt != null && lblItemAmt != null)
                    {
                        lblName.Text = _row["NAME"]?.ToString();
                        // Item codes choose the count display. 999999 and 0 leave the count blank.
                        // 999998 shows the count with up to five decimals and a blank amount. Any
                        // other code formats the count by its unit.
                        if (_row["ITEM_CODE"].ToString() == "999999")
                        {
                            lblItemCnt.Text = "";
                        }
                        else if (_row["ITEM_CODE"]?.ToString() == "999998")
                        {
                            // For example, a CNT of "2.50000" parses to 2.5 and shows as "2.5".
                            lblItemCnt.Text = clsUtil.str2float(_row["CNT"]?.ToString()).ToString("0.#####");
                        }
                        else if (_row["ITEM_CODE"]?.ToString() != "0")
                        {
                            // A non-empty UNIT has its first two characters dropped before
                            // Util.GetUnitFormat picks the count format. An empty or null UNIT
                            // passes "".
                            var unit = string.IsNullOrEmpty(_row["UNIT"]?.ToString()) ? "" : _row["UNIT"].ToString().Substring(2);
                            lblItemCnt.Text = clsUtil.str2float(_row["CNT"]?.ToString()).ToString(Util.GetUnitFormat(unit));
                        }
                        else
                        {
                            lblItemCnt.Text = "";
                        }

                        // The amount uses PME_Common.PriceFormat for every code except 999998.
                        if (_row["ITEM_CODE"]?.ToString() != "999998")
                        {
                            lblItemAmt.Text = clsUtil.str2float(_row["AMOUNT"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                        }
                        else {
                            lblItemAmt.Text = "";
                        }
                        lblName.Visible = lblItemCnt.Visible = lblItemAmt.Visible = true;
                    }

                    // The slot index moves on for every row, so row n always lands in slot n, even
                    // when that slot's labels are missing.
                    ii3++;
                }
            }

            // Staff bank slots are numbered from 1 (lblDriverName1 and so on), unlike the
            // zero-based item slots.
            ii3 = 1;
            


            // The same staff bank totals shown in section A also appear in the staff bank panel.
            lblStaffBankIn.Text = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankIn);
            lblStaffBankOut.Text = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankOut);
            // The number of entries is not capped. Entries beyond the label slots that exist find
            // null lookups and are skipped.
            foreach (var item in ca.StaffBankDetails.StaffBankDetails) {
                var lblDriverName = pnlStaffBankDetails.Controls.OfType<POSLabel>().Where(m => m.Name == "lblDriverName" + ii3.ToString()).SingleOrDefault();
                var lblDriverIn = pnlStaffBankDetails.Controls.OfType<POSLabel>().Where(m => m.Name == "lblDriverIn" + ii3.ToString()).SingleOrDefault();
                var lblDriverOut = pnlStaffBankDetails.Controls.OfType<POSLabel>().Where(m => m.Name == "lblDriverOut" + ii3.ToString()).SingleOrDefault();
                if (lblDriverName != null && lblDriverIn != null && lblDriverOut != null) {
                    lblDriverName.Text = item.DriverName;
                    // Driver amounts are formatted directly with PriceFormat, not through
                    // FN_Qty_Display.
                    lblDriverIn.Text = item.InAmount.ToString(POPs.UTIL.PME_Common.PriceFormat);
                    lblDriverOut.Text = item.OutAmount.ToString(POPs.UTIL.PME_Common.PriceFormat);
                    lblDriverName.Visible = lblDriverIn.Visible = lblDriverOut.Visible = true;
                }
                ii3++;
            }
        }
    }
}
