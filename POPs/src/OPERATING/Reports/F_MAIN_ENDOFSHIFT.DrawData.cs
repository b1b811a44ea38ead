/*
 * Fills the end-of-shift report form from a single repository call. That call returns a summary
 * model and also hands back a DataSet through the out parameter `ds`. Most labels take a formatted
 * value straight from the model. Some positional tables of `ds` feed the payment-method row
 * controls, the complimentary and catering figures, and the item list. The per-provider, per-item
 * and staff-bank sections find labels by composing their names from a prefix plus an ID or index.
 * A section is filled and made visible only when its labels exist, and this method only ever sets
 * `Visible` to true.
 */
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ZENMETOR;
using ZENMETOR.Util;
using POPs;
using POPs.UTIL;
using C1.Win.C1FlexGrid;
using DorteRel.Repositories;
using DorteRel.Helper;

namespace POPs.OPERATING.Reports
{
    public partial class F_MAIN_ENDOFSHIFT : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Reads the current shift fields (`hdate_from`, `hno`, `pos_id`, `cashbox`) and writes
        /// only to controls and to `ds`, so it can be called once those fields are set.
        /// </summary>
        private void drawData()
        {
            // `ds` is a form field, not a local, so the tables loaded here stay available to the
            // rest of the form after this method returns. Every later table access is by position
            // (5, 11–16), so the order of tables is fixed by what `MakeReportsData` returns.
            Models.CashierOutReport_N cashOutReport = CashierRepository.MakeReportsData(hdate_from, hno, pos_id, cashbox, out ds, false);
            // Each payment-method row control receives two tables as a pair: 13 and 14 for the
            // first, 15 and 16 for the second.
            paymentMethodsRows1.SetDataFilter(ds.Tables[13], ds.Tables[14]);
            paymentMethodsRows2.SetDataFilter(ds.Tables[15], ds.Tables[16]);
            // `FN_Qty_Display` with `BASQTY.AMOUNT` formats a money value and with `BASQTY.QTY`
            // formats a count. Every label in this method goes through one of those two modes,
            // except the item and staff-bank amounts further down.
            lbABeginningBalance.Text = cmm.FN_Qty_Display(cashOutReport.cashinamt, ZENMETOR.Util.BASQTY.AMOUNT);
            lbACashTotal.Text = cmm.FN_Qty_Display(cashOutReport.CashTotal, ZENMETOR.Util.BASQTY.AMOUNT);
            lbACashPaymentIn.Text = cmm.FN_Qty_Display(cashOutReport.CashPayIn, ZENMETOR.Util.BASQTY.AMOUNT);
            lbACashPaymentOut.Text = cmm.FN_Qty_Display(cashOutReport.CashPayOut, ZENMETOR.Util.BASQTY.AMOUNT);
            lblVendorPayment.Text = cmm.FN_Qty_Display(cashOutReport.VendorPayment, ZENMETOR.Util.BASQTY.AMOUNT);
            lblVendorPaymentCash.Text = cmm.FN_Qty_Display(cashOutReport.VendorPaymentCash, ZENMETOR.Util.BASQTY.AMOUNT);
            lblCharityAccount.Text = cmm.FN_Qty_Display(cashOutReport.CharityAmt, ZENMETOR.Util.BASQTY.AMOUNT);
            lblTotalCashCollections.Text = cmm.FN_Qty_Display(cashOutReport.CashCollections, ZENMETOR.Util.BASQTY.AMOUNT);
            // The staff-bank totals shown here are written again to
            // `lblStaffBankIn`/`lblStaffBankOut` in the staff-bank section at the end, so the same
            // two figures appear in two places.
            lblTotalStaffBankIn.Text = cmm.FN_Qty_Display(cashOutReport.StaffBankDetails.TotalStaffBankIn, ZENMETOR.Util.BASQTY.AMOUNT);
            lblTotalStaffBankOut.Text = cmm.FN_Qty_Display(cashOutReport.StaffBankDetails.TotalStaffBankOut, ZENMETOR.Util.BASQTY.AMOUNT);
            lblSalesCommissionPayment.Text = cmm.FN_Qty_Display(cashOutReport.SalesCommissionCashPayment, ZENMETOR.Util.BASQTY.AMOUNT);
            lbATotalCashinRegister.Text = cmm.FN_Qty_Display(cashOutReport.CashRegister, ZENMETOR.Util.BASQTY.AMOUNT);
            lbACashierOut.Text = cmm.FN_Qty_Display(cashOutReport.CashOutAmt, ZENMETOR.Util.BASQTY.AMOUNT);
            lbACashOverShort.Text = cmm.FN_Qty_Display(cashOutReport.CashDifAmt, ZENMETOR.Util.BASQTY.AMOUNT);
            lblDelCashOver.Text = cmm.FN_Qty_Display(cashOutReport.CashDelShort, ZENMETOR.Util.BASQTY.AMOUNT);

            lbBSalesTotal.Text = cmm.FN_Qty_Display(cashOutReport.SalesTotal, ZENMETOR.Util.BASQTY.AMOUNT);
            lbBItemSaleTotalAmount.Text = cmm.FN_Qty_Display(cashOutReport.itemTotal, ZENMETOR.Util.BASQTY.AMOUNT);
            // The item discount is wrapped in parentheses so it reads as a deduction from the item
            // total. Only this line and the tip adjustment get that treatment.
            lbBItemDiscount.Text = "(" + cmm.FN_Qty_Display(cashOutReport.itemDC, ZENMETOR.Util.BASQTY.AMOUNT) + ")";
            lbBTax1.Text = cmm.FN_Qty_Display(cashOutReport.tax, ZENMETOR.Util.BASQTY.AMOUNT);
            lbBDiscount.Text = cmm.FN_Qty_Display(cashOutReport.discount, ZENMETOR.Util.BASQTY.AMOUNT);
            lbBSurcharge.Text = cmm.FN_Qty_Display(cashOutReport.surcharge, ZENMETOR.Util.BASQTY.AMOUNT);
            lbBDeliveryCharge.Text = cmm.FN_Qty_Display(cashOutReport.delcharge, ZENMETOR.Util.BASQTY.AMOUNT);
            lbBTableCharge.Text = cmm.FN_Qty_Display(cashOutReport.tableCharge, ZENMETOR.Util.BASQTY.AMOUNT);
            lblRoundoff.Text = cmm.FN_Qty_Display(cashOutReport.roundoff, ZENMETOR.Util.BASQTY.AMOUNT);
            // `saletotal` (tendered from sales) is a different model member from `SalesTotal` used
            // above. The two are separate figures despite the similar names.
            lbCTenderedfromSales.Text = cmm.FN_Qty_Display(cashOutReport.saletotal, ZENMETOR.Util.BASQTY.AMOUNT);

            lbCabcTotal.Text = cmm.FN_Qty_Display(cashOutReport.abctotal, ZENMETOR.Util.BASQTY.AMOUNT);
            lbDPartialPaid.Text = cmm.FN_Qty_Display(cashOutReport.pre_saletotal, ZENMETOR.Util.BASQTY.AMOUNT);
            lbBGratuity.Text = cmm.FN_Qty_Display(cashOutReport.tip, ZENMETOR.Util.BASQTY.AMOUNT);
            // The tip adjustment is shown in parentheses like the item discount, marking it as a
            // deduction.
            lbBTipAdjustment.Text = "(" + cmm.FN_Qty_Display(cashOutReport.tip_adj, ZENMETOR.Util.BASQTY.AMOUNT) + ")";

            // These totals are converted with `ToString()` before formatting, while their
            // neighbours are passed as-is. Either way they are displayed in amount mode.
            lbEPaidTotal.Text = cmm.FN_Qty_Display(cashOutReport.tpaidtotal.ToString(), ZENMETOR.Util.BASQTY.AMOUNT);
            lbERefundTotal.Text = cmm.FN_Qty_Display(cashOutReport.trefundtotal.ToString(), ZENMETOR.Util.BASQTY.AMOUNT);
            lbEVoidTotal.Text = cmm.FN_Qty_Display(cashOutReport.tvoidtotal.ToString(), ZENMETOR.Util.BASQTY.AMOUNT);
            lblECancelledTotal.Text = cmm.FN_Qty_Display(cashOutReport.tcancelledtotal, ZENMETOR.Util.BASQTY.AMOUNT);
            lbEHouseAccountTotal.Text = cmm.FN_Qty_Display(cashOutReport.thousetotal.ToString(), ZENMETOR.Util.BASQTY.AMOUNT);
            // The cash commission payment already filled `lblSalesCommissionPayment` above. Here
            // it is shown again alongside its card and check counterparts.
            lblCashSalesCommissionPayment.Text = cmm.FN_Qty_Display(cashOutReport.SalesCommissionCashPayment.ToString(), ZENMETOR.Util.BASQTY.AMOUNT);
            lblCardSalesCommissionPayment.Text = cmm.FN_Qty_Display(cashOutReport.SalesCommissionCardPayment.ToString(), ZENMETOR.Util.BASQTY.AMOUNT);
            lblCheckSalesCommissionPayment.Text = cmm.FN_Qty_Display(cashOutReport.SalesCommissionCheckPayment.ToString(), ZENMETOR.Util.BASQTY.AMOUNT);

            // Both values default to zero, so the complimentary labels show zero when table 11 has
            // no rows. Only the first row is read; any further rows are ignored.
            int ii_qty = 0;
            double id_amt = 0;
            if (ds.Tables[11].Rows.Count > 0)
            {
                // The cells are read as text and parsed with the `clsUtil` helpers rather than
                // cast, so a column typed differently in the DataSet still works.
                ii_qty = ZENMETOR.Util.clsUtil.str2int32(ds.Tables[11].Rows[0]["Cnt"].ToString());
                id_amt = ZENMETOR.Util.clsUtil.str2float(ds.Tables[11].Rows[0]["Amount"].ToString());
            }
            lblEComplimentaryCount.Text = cmm.FN_Qty_Display(ii_qty, ZENMETOR.Util.BASQTY.QTY);
            lblEComplimentaryAmount.Text = cmm.FN_Qty_Display(id_amt, ZENMETOR.Util.BASQTY.AMOUNT);

            // Table 12 supplies only an `Amount`, taken from its first row, with zero when the
            // table is empty.
            double id_amt1 = 0;
            if (ds.Tables[12].Rows.Count > 0)
            {
                id_amt1 = ZENMETOR.Util.clsUtil.str2float(ds.Tables[12].Rows[0]["Amount"].ToString());
            }
            lblECateringCollectedAmt.Text = cmm.FN_Qty_Display(id_amt1, ZENMETOR.Util.BASQTY.AMOUNT);

            lbFGiftCardActivation.Text = cmm.FN_Qty_Display(cashOutReport.giftAct, ZENMETOR.Util.BASQTY.AMOUNT);
            lbFGiftCardRecharge.Text = cmm.FN_Qty_Display(cashOutReport.giftAdd, ZENMETOR.Util.BASQTY.AMOUNT);
            lbFGiftCardSales.Text = cmm.FN_Qty_Display(cashOutReport.salegift, ZENMETOR.Util.BASQTY.AMOUNT);
            lbFGiftCardActivationCount.Text = cmm.FN_Qty_Display(cashOutReport.giftActcnt, ZENMETOR.Util.BASQTY.QTY);
            lbFGiftCardRechargeCount.Text = cmm.FN_Qty_Display(cashOutReport.giftAddcnt, ZENMETOR.Util.BASQTY.QTY);
            lbFGiftCardSalesCount.Text = cmm.FN_Qty_Display(cashOutReport.salegiftcnt, ZENMETOR.Util.BASQTY.QTY);


            lblHouseCashCount.Text = cmm.FN_Qty_Display(cashOutReport.housecashcnt, ZENMETOR.Util.BASQTY.QTY);
            lblHouseCash.Text = cmm.FN_Qty_Display(cashOutReport.housecash, ZENMETOR.Util.BASQTY.AMOUNT);
            lblHouseCardCount.Text = cmm.FN_Qty_Display(cashOutReport.housecardcnt, ZENMETOR.Util.BASQTY.QTY);
            lblHouseCard.Text = cmm.FN_Qty_Display(cashOutReport.housecard, ZENMETOR.Util.BASQTY.AMOUNT);
            lblHouseCheckCount.Text = cmm.FN_Qty_Display(cashOutReport.housecheckcnt, ZENMETOR.Util.BASQTY.QTY);
            lblHouseCheck.Text = cmm.FN_Qty_Display(cashOutReport.housecheck, ZENMETOR.Util.BASQTY.AMOUNT);
            lblServiceProviderTotal.Text = cmm.FN_Qty_Display(cashOutReport.ServiceTotal, ZENMETOR.Util.BASQTY.AMOUNT);
            lblSProviderPaidOnDelivery.Text = cmm.FN_Qty_Display(cashOutReport.SproviderPaidOnDeliveryTotal, ZENMETOR.Util.BASQTY.AMOUNT);
            lblSProviderPaidCredit.Text = cmm.FN_Qty_Display(cashOutReport.SproviderPaidCreditTotal, ZENMETOR.Util.BASQTY.AMOUNT);
            lblSProviderPaidDebit.Text = cmm.FN_Qty_Display(cashOutReport.SproviderPaidDebitTotal, ZENMETOR.Util.BASQTY.AMOUNT);
            lblSProviderPaidSPCash.Text = cmm.FN_Qty_Display(cashOutReport.SproviderPaidSPCashTotal, ZENMETOR.Util.BASQTY.AMOUNT);

            // At most two providers are shown, taken in the order the model's list has them. With
            // one or none, the loop runs that many times and the other provider labels are left
            // untouched.
            var topServiceProviders = cashOutReport.providerSales.Take(2);
            // The provider number is cast to `char` to letter the titles. 97 is 'a' in ASCII, so
            // the first provider's title reads "a. Name" and the second "b. Name".
            int chartID = 97;
            foreach (Models.ServiceProviderSales sps in topServiceProviders)
            {
                string id = sps.ID;
                string Name = sps.ProviderName;
                int Cnt = sps.OrdersCnt;
                double Amt = sps.OrdersAmt;

                // Label names end with the provider's `ID`, not with a loop index. A provider
                // whose ID has no matching labels on `panel1` gets nulls here and is silently
                // skipped.
                POSLabel lblTitle = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServiceTitle" + id).FirstOrDefault();
                POSLabel lblCnt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServiceCnt" + id).FirstOrDefault();
                POSLabel lblAmt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblService" + id).FirstOrDefault();
                POSLabel lblFormDelivery = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDelivery" + id).FirstOrDefault();
                POSLabel lblFormCredit = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCredit" + id).FirstOrDefault();
                POSLabel lblFormDebit = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebit" + id).FirstOrDefault();
                POSLabel lblFormSPCash = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCash" + id).FirstOrDefault();

                // Title, count and amount are filled together, and only when all three labels
                // exist.
                if (lblTitle != null && lblCnt != null && lblAmt != null)
                {
                    lblTitle.Text = (char)chartID + ". " + Name;
                    lblCnt.Text = cmm.FN_Qty_Display(Cnt, ZENMETOR.Util.BASQTY.QTY);
                    lblAmt.Text = cmm.FN_Qty_Display(Amt, ZENMETOR.Util.BASQTY.AMOUNT);
                    lblCnt.Visible = lblAmt.Visible = lblTitle.Visible = true;
                }
                // The four payment-type header labels are shown independently of each other and of
                // the title check. They carry no data; each is just made visible if it exists.
                if (lblFormDelivery != null)
                    lblFormDelivery.Visible = true;
                if (lblFormCredit != null)
                    lblFormCredit.Visible = true;
                if (lblFormDebit != null)
                    lblFormDebit.Visible = true;
                if (lblFormSPCash != null)
                    lblFormSPCash.Visible = true;

                // Each payment type has a count/amount pair, and a pair is filled and shown only
                // when both of its labels exist. The delivery, credit, debit and SP-cash blocks
                // below all follow this same pattern.
                POSLabel lblFormDeliveryCnt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDeliveryCnt" + id).FirstOrDefault();
                POSLabel lblFormDeliveryAmt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDeliveryAmt" + id).FirstOrDefault();
                if (lblFormDeliveryCnt != null && lblFormDeliveryAmt != null)
                {
                    lblFormDeliveryCnt.Text = cmm.FN_Qty_Display(sps.PaidCnt, ZENMETOR.Util.BASQTY.QTY);
                    lblFormDeliveryAmt.Text = cmm.FN_Qty_Display(sps.PaidDelivery, ZENMETOR.Util.BASQTY.AMOUNT);
                    lblFormDeliveryCnt.Visible = lblFormDeliveryAmt.Visible = true;
                }
                POSLabel lblFormPaidCreditCnt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCreditCnt" + id).FirstOrDefault();
                POSLabel lblFormPaidCreditAmt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCreditAmt" + id).FirstOrDefault();
                if (lblFormPaidCreditCnt != null && lblFormPaidCreditAmt != null)
                {
                    lblFormPaidCreditCnt.Text = cmm.FN_Qty_Display(sps.CreditCnt, ZENMETOR.Util.BASQTY.QTY);
                    lblFormPaidCreditAmt.Text = cmm.FN_Qty_Display(sps.PaidCredit, ZENMETOR.Util.BASQTY.AMOUNT);
                    lblFormPaidCreditCnt.Visible = lblFormPaidCreditAmt.Visible = true;
                }
                POSLabel lblFormPaidDebitCnt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebitCnt" + id).FirstOrDefault();
                POSLabel lblFormPaidDebitAmt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebitAmt" + id).FirstOrDefault();
                if (lblFormPaidDebitCnt != null && lblFormPaidDebitAmt != null)
                {
                    lblFormPaidDebitCnt.Text = cmm.FN_Qty_Display(sps.DebitCnt, ZENMETOR.Util.BASQTY.QTY);
                    lblFormPaidDebitAmt.Text = cmm.FN_Qty_Display(sps.PaidDebit, ZENMETOR.Util.BASQTY.AMOUNT);
                    lblFormPaidDebitCnt.Visible = lblFormPaidDebitAmt.Visible = true;
                }
                POSLabel lblFormPaidSPCashCnt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCashCnt" + id).FirstOrDefault();
                POSLabel lblFormPaidSPCashAmt = panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCashAmt" + id).FirstOrDefault();
                if (lblFormPaidSPCashCnt != null && lblFormPaidSPCashAmt != null)
                {
                    lblFormPaidSPCashCnt.Text = cmm.FN_Qty_Display(sps.SPCashCnt, ZENMETOR.Util.BASQTY.QTY);
                    lblFormPaidSPCashAmt.Text = cmm.FN_Qty_Display(sps.PaidSPCash, ZENMETOR.Util.BASQTY.AMOUNT);
                    lblFormPaidSPCashCnt.Visible = lblFormPaidSPCashAmt.Visible = true;
                }
                // The letter advances once per provider even when that provider's labels were
                // missing. The second provider is therefore always 'b'.
                chartID++;
            }

            // Item labels are numbered from 0 (`lblItemName0`, `lblItemCnt0`, …), matching the row
            // position within table 5.
            int i = 0;
            if (ds.Tables.Count > 4)
            {

                // Only the first 15 rows are used. `i` is advanced for every row, even when its
                // labels are missing, so row n always maps to labels suffixed n.
                foreach (DataRow dr in ds.Tables[5].Rows.OfType<DataRow>().Take(15))
                {
                    // `SingleOrDefault` returns null when no label has the name. It throws if two
                    // controls on `panel2` share the same name.
                    POSLabel LblName = (from POSLabel m in panel2.Controls.OfType<POSLabel>() where m.Name == "lblItemName" + i.ToString() select m).SingleOrDefault();
                    POSLabel lblCnt = (from POSLabel m in panel2.Controls.OfType<POSLabel>() where m.Name == "lblItemCnt" + i.ToString() select m).SingleOrDefault();
                    POSLabel lblAmt = (from POSLabel m in panel2.Controls.OfType<POSLabel>() where m.Name == "lblItemAmt" + i.ToString() select m).SingleOrDefault();
                    if (LblName != null && lblCnt != null && lblAmt != null)
                    {
                        LblName.Text = dr["NAME"]?.ToString();
                        // The count cell depends on `ITEM_CODE`. For "999999" and "0" the count is
                        // blank. For "999998" the raw count is shown with up to five decimals and
                        // the amount is blank. Any other code gets a count formatted for its unit.
                        if (dr["ITEM_CODE"].ToString() == "999999")
                            lblCnt.Text = "";
                        else if (dr["ITEM_CODE"]?.ToString() == "999998")
                        {
                            // Up to five decimals, trailing zeros dropped: a count of 2.5 shows
                            // "2.5" and a count of 3 shows "3".
                            lblCnt.Text = clsUtil.str2float(dr["CNT"]?.ToString()).ToString("0.#####");

                        }
                        else if (dr["ITEM_CODE"]?.ToString() != "0")
                        {
                            // Only the part of `UNIT` from its third character onward is kept:
                            // "XYZ" becomes "Z". An empty or null unit becomes "", and that string
                            // is what `GetUnitFormat` receives.
                            string unit = string.IsNullOrEmpty(dr["UNIT"]?.ToString()) ? "" : dr["UNIT"].ToString().Substring(2);
                            lblCnt.Text = clsUtil.str2float(dr["CNT"]?.ToString()).ToString(Util.GetUnitFormat(unit));
                        }
                        else
                            lblCnt.Text = "";

                        // Every item except code "999998" shows its amount in the shared price
                        // format, including codes "999999" and "0", whose count is blank.
                        if (dr["ITEM_CODE"]?.ToString() != "999998")
                            lblAmt.Text = clsUtil.str2float(dr["AMOUNT"]?.ToString()).ToString(PME_Common.PriceFormat);
                        else
                            lblAmt.Text = "";
                        LblName.Visible = lblCnt.Visible = lblAmt.Visible = true;
                    }
                    i++;
                }
            }

            // Staff-bank labels are numbered from 1 (`lblDriverName1`, …), unlike the item labels,
            // which start at 0.
            i = 1;
            lblStaffBankIn.Text = cmm.FN_Qty_Display(cashOutReport.StaffBankDetails.TotalStaffBankIn, ZENMETOR.Util.BASQTY.AMOUNT);
            lblStaffBankOut.Text = cmm.FN_Qty_Display(cashOutReport.StaffBankDetails.TotalStaffBankOut, ZENMETOR.Util.BASQTY.AMOUNT);
            // The staff-bank list has no cap. Entries beyond the labels that exist in
            // `pnlStaffBankDetails` find no labels and are skipped, while `i` still advances for
            // each entry.
            foreach (var details in cashOutReport.StaffBankDetails.StaffBankDetails)
            {
                POSLabel lblName = (from POSLabel m in pnlStaffBankDetails.Controls.OfType<POSLabel>() where m.Name == "lblDriverName" + i.ToString() select m).SingleOrDefault();
                POSLabel lblIn = (from POSLabel m in pnlStaffBankDetails.Controls.OfType<POSLabel>() where m.Name == "lblDriverIn" + i.ToString() select m).SingleOrDefault();
                POSLabel lblOut = (from POSLabel m in pnlStaffBankDetails.Controls.OfType<POSLabel>() where m.Name == "lblDriverOut" + i.ToString() select m).SingleOrDefault();
                if (lblName != null && lblIn != null && lblOut != null)
                {
                    lblName.Text = details.DriverName;
                    // These amounts use `PME_Common.PriceFormat` directly instead of
                    // `FN_Qty_Display`, the same format as the item amounts above.
                    lblIn.Text = details.InAmount.ToString(PME_Common.PriceFormat);
                    lblOut.Text = details.OutAmount.ToString(PME_Common.PriceFormat);

                    lblOut.Visible = lblIn.Visible = lblName.Visible = true;
                }
                i++;
            }
        }
    }
}
