using System;
using System.Data;
using System.Linq;
using ZENMETOR.Util;
using POPs.UTIL;

namespace PrinoVio
{
    partial class F_MAIN_ENDDAY : POSForm
    {
        private void drawData()
        {
            string s_date = dt.Rows[0]["HDATE"].ToString();
            string s_no = dt.Rows[0]["HNO"].ToString();
            int i_cash_no = 0;
            string s_mac = "";
            System.Data.DataSet ds = new System.Data.DataSet();
            POPs.OPERATING.Reports.F_REP_ENDOFDAY frm = new POPs.OPERATING.Reports.F_REP_ENDOFDAY();
            frm.DrawEndOfDay(s_date, s_no, i_cash_no, s_mac, false, "");
            ca = DorteRel.Repositories.CashierRepository.MakeReportsData(s_date, s_no, i_cash_no, s_mac, out ds, false);

            paymentMethodsRows1.SetDataFilter(ds.Tables[13], ds.Tables[14]);
            paymentMethodsRows2.SetDataFilter(ds.Tables[15], ds.Tables[16]);

            lbTray.Text = string.Empty;
            lbCashier.Text = string.Empty;
            lbCashinDate.Text = ca.CashierIn;
            lbCashOutDate.Text = DateTime.Now.ToString();
            lbABeginningBalance.Text = cmm.FN_Qty_Display(ca.cashinamt, BASQTY.PRICE);
            lbACashTotal.Text = cmm.FN_Qty_Display(ca.CashTotal, BASQTY.PRICE);
            lbACashPaymentIn.Text = cmm.FN_Qty_Display(ca.CashPayIn, BASQTY.PRICE);
            lbACashPaymentOut.Text = cmm.FN_Qty_Display(ca.CashPayOut, BASQTY.PRICE);
            lblVendorPayment.Text = cmm.FN_Qty_Display(ca.VendorPayment, BASQTY.PRICE);
            lblVendorPaymentCash.Text = cmm.FN_Qty_Display(ca.VendorPaymentCash, BASQTY.PRICE);
            lblCharityAmt.Text = cmm.FN_Qty_Display(ca.CharityAmt, BASQTY.PRICE);
            lblTotalCashCollections.Text = cmm.FN_Qty_Display(ca.CashCollections, BASQTY.PRICE);
            lblTotalStaffBankIn.Text = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankIn, BASQTY.PRICE);
            lblTotalStaffBankOut.Text = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankOut, BASQTY.PRICE);
            lblSalesCommissionPayment.Text = cmm.FN_Qty_Display(ca.SalesCommissionCashPayment, BASQTY.PRICE);
            lbATotalCashinRegister.Text = cmm.FN_Qty_Display(ca.CashRegister, BASQTY.PRICE);
            lbACashierOut.Text = cmm.FN_Qty_Display(ca.CashOutAmt, BASQTY.PRICE);
            lbACashOverShort.Text = cmm.FN_Qty_Display(ca.CashDifAmt, BASQTY.PRICE);
            lblDelCashOver.Text = cmm.FN_Qty_Display(ca.CashDelShort, BASQTY.PRICE);
            lbBSalesTotal.Text = cmm.FN_Qty_Display(ca.SalesTotal, BASQTY.PRICE);
            lbBItemSaleTotalAmount.Text = cmm.FN_Qty_Display(ca.itemTotal, BASQTY.PRICE);
            lbBItemDiscount.Text = "(" + cmm.FN_Qty_Display(ca.itemDC, BASQTY.PRICE) + ")";
            lbBTax1.Text = cmm.FN_Qty_Display(ca.tax, BASQTY.PRICE);
            lbBDiscount.Text = cmm.FN_Qty_Display(ca.discount, BASQTY.PRICE);
            lbBSurcharge.Text = cmm.FN_Qty_Display(ca.surcharge, BASQTY.PRICE);
            lbBDeliveryCharge.Text = cmm.FN_Qty_Display(ca.delcharge, BASQTY.PRICE);
            lbBTableCharge.Text = cmm.FN_Qty_Display(ca.tableCharge, BASQTY.PRICE);
            lbBGratuity.Text = cmm.FN_Qty_Display(ca.tip, BASQTY.PRICE);
            lbBTipAdjustment.Text = "(" + cmm.FN_Qty_Display(ca.tip_adj, BASQTY.PRICE) + ")";
            lblRoundoff.Text = cmm.FN_Qty_Display(ca.roundoff, BASQTY.PRICE);
            lbCTenderedfromSales.Text = cmm.FN_Qty_Display(ca.saletotal, BASQTY.PRICE);
            lbCabcTotal.Text = cmm.FN_Qty_Display(ca.abctotal, BASQTY.PRICE);
            lbDPartialPaid.Text = cmm.FN_Qty_Display(ca.pre_saletotal, BASQTY.PRICE);
            lbEPaidTotal.Text = cmm.FN_Qty_Display(ca.tpaidtotal.ToString(), BASQTY.PRICE);
            lbERefundTotal.Text = cmm.FN_Qty_Display(ca.trefundtotal.ToString(), BASQTY.PRICE);
            lbEVoidTotal.Text = cmm.FN_Qty_Display(ca.tvoidtotal.ToString(), BASQTY.PRICE);
            lblECancelledTotal.Text = cmm.FN_Qty_Display(ca.tcancelledtotal, BASQTY.PRICE);
            lbEHouseAccountTotal.Text = cmm.FN_Qty_Display(ca.thousetotal.ToString(), BASQTY.PRICE);
            lblCashSalesCommissionPayment.Text = cmm.FN_Qty_Display(ca.SalesCommissionCashPayment.ToString(), BASQTY.PRICE);
            lblCardSalesCommissionPayment.Text = cmm.FN_Qty_Display(ca.SalesCommissionCardPayment.ToString(), BASQTY.PRICE);
            lblCheckSalesCommissionPayment.Text = cmm.FN_Qty_Display(ca.SalesCommissionCheckPayment.ToString(), BASQTY.PRICE);

            int iCount = 0;
            double iAmount = 0.0;

            if (ds.Tables[11].Rows.Count > 0)
            {
                iCount = clsUtil.str2int32(ds.Tables[11].Rows[0]["Cnt"].ToString());
                iAmount = clsUtil.str2float(ds.Tables[11].Rows[0]["Amount"].ToString());
            }

            lblEComplimentaryCount.Text = cmm.FN_Qty_Display((double)iCount, BASQTY.ORDERQTY);
            lblEComplimentaryAmount.Text = cmm.FN_Qty_Display((double)iAmount, BASQTY.PRICE);

            iAmount = 0.0;

            if (ds.Tables[12].Rows.Count > 0)
            {
                iAmount = clsUtil.str2float(ds.Tables[12].Rows[0]["Amount"].ToString());
            }
            lblECateringCollectedAmt.Text = cmm.FN_Qty_Display((double)iAmount, BASQTY.PRICE);

            lbFGiftCardActivation.Text = cmm.FN_Qty_Display(ca.giftAct, BASQTY.PRICE);
            lbFGiftCardRecharge.Text = cmm.FN_Qty_Display(ca.giftAdd, BASQTY.PRICE);
            lbFGiftCardSales.Text = cmm.FN_Qty_Display(ca.salegift, BASQTY.PRICE);

            lbFGiftCardActivationCount.Text = cmm.FN_Qty_Display(ca.giftActcnt, BASQTY.ORDERQTY);
            lbFGiftCardRechargeCount.Text = cmm.FN_Qty_Display(ca.giftAddcnt, BASQTY.ORDERQTY);
            lbFGiftCardSalesCount.Text = cmm.FN_Qty_Display(ca.salegiftcnt, BASQTY.ORDERQTY);

            lblHouseCashCount.Text = cmm.FN_Qty_Display(ca.housecashcnt, BASQTY.ORDERQTY);
            lblHouseCash.Text = cmm.FN_Qty_Display(ca.housecash, BASQTY.PRICE);
            lblHouseCardCount.Text = cmm.FN_Qty_Display(ca.housecardcnt, BASQTY.ORDERQTY);
            lblHouseCard.Text = cmm.FN_Qty_Display(ca.housecard, BASQTY.PRICE);
            lblHouseCheckCount.Text = cmm.FN_Qty_Display(ca.housecheckcnt, BASQTY.ORDERQTY);
            lblHouseCheck.Text = cmm.FN_Qty_Display(ca.housecheck, BASQTY.PRICE);

            lblServiceProviderTotal.Text = cmm.FN_Qty_Display(ca.ServiceTotal, BASQTY.PRICE);
            lblSProviderPaidOnDelivery.Text = cmm.FN_Qty_Display(ca.SproviderPaidOnDeliveryTotal, BASQTY.PRICE);
            lblSProviderPaidCredit.Text = cmm.FN_Qty_Display(ca.SproviderPaidCreditTotal, BASQTY.PRICE);
            lblSProviderPaidDebit.Text = cmm.FN_Qty_Display(ca.SproviderPaidDebitTotal, BASQTY.PRICE);
            lblSProviderPaidSPCash.Text = cmm.FN_Qty_Display(ca.SproviderPaidSPCashTotal, BASQTY.PRICE);

            int name_index = 97;
            foreach (var item in ca.providerSales.Take(2))
            {
                var SpID = item.ID;
                string name = item.ProviderName;
                int cnt = item.OrdersCnt;
                double amt = item.OrdersAmt;

                if (panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServiceTitle" + SpID).FirstOrDefault() is POSLabel lblServiceTitle
                    && panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServiceCnt" + SpID).FirstOrDefault() is POSLabel lblServiceCnt
                    && panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblService" + SpID).FirstOrDefault() is POSLabel lblService)
                {
                    lblServiceTitle.Text = ((char)name_index).ToString() + ". " + name;
                    lblServiceCnt.Text = cmm.FN_Qty_Display(cnt, BASQTY.ORDERQTY);
                    lblService.Text = cmm.FN_Qty_Display(amt, BASQTY.PRICE);
                    lblServiceTitle.Visible = lblServiceCnt.Visible = lblService.Visible = true;
                }

                // Service Provider Paid On Delivery
                if (panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDelivery" + SpID).FirstOrDefault() is POSLabel lblServicePaidDelivery)
                {
                    lblServicePaidDelivery.Visible = true;
                }

                // Service Provider Paid Credit
                if (panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCredit" + SpID).FirstOrDefault() is POSLabel lblServicePaidCredit)
                {
                    lblServicePaidCredit.Visible = true;
                }

                // Service Provider Paid Debit
                if (panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebit" + SpID).FirstOrDefault() is POSLabel lblServicePaidDebit)
                {
                    lblServicePaidDebit.Visible = true;
                }

                // Service Provider Paid SP Cash
                if (panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCash" + SpID).FirstOrDefault() is POSLabel lblServicePaidSPCash)
                {
                    lblServicePaidSPCash.Visible = true;
                }

                // Paid On Delivery Count & Amount
                if (panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDeliveryCnt" + SpID).FirstOrDefault() is POSLabel lblServicePaidDeliveryCnt
                    && panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDeliveryAmt" + SpID).FirstOrDefault() is POSLabel lblServicePaidDeliveryAmt)
                {
                    lblServicePaidDeliveryCnt.Text = cmm.FN_Qty_Display(item.PaidCnt, BASQTY.ORDERQTY);
                    lblServicePaidDeliveryAmt.Text = cmm.FN_Qty_Display(item.PaidDelivery, BASQTY.PRICE);

                    lblServicePaidDeliveryAmt.Visible = lblServicePaidDeliveryCnt.Visible = true;
                }

                // Paid Credit Count & Amount
                if (panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCreditCnt" + SpID).FirstOrDefault() is POSLabel lblServicePaidCreditCnt
                    && panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidCreditAmt" + SpID).FirstOrDefault() is POSLabel lblServicePaidCreditAmt)
                {
                    lblServicePaidCreditCnt.Text = cmm.FN_Qty_Display(item.CreditCnt, BASQTY.ORDERQTY);
                    lblServicePaidCreditAmt.Text = cmm.FN_Qty_Display(item.PaidCredit, BASQTY.PRICE);

                    lblServicePaidCreditAmt.Visible = lblServicePaidCreditCnt.Visible = true;
                }

                // Paid Debit Count & Amount
                if (panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebitCnt" + SpID).FirstOrDefault() is POSLabel lblServicePaidDebitCnt
                    && panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidDebitAmt" + SpID).FirstOrDefault() is POSLabel lblServicePaidDebitAmt)
                {
                    lblServicePaidDebitCnt.Text = cmm.FN_Qty_Display(item.DebitCnt, BASQTY.ORDERQTY);
                    lblServicePaidDebitAmt.Text = cmm.FN_Qty_Display(item.PaidDebit, BASQTY.PRICE);

                    lblServicePaidDebitAmt.Visible = lblServicePaidDebitCnt.Visible = true;
                }

                // Paid SP Cash Count & Amount
                if (panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCashCnt" + SpID).FirstOrDefault() is POSLabel lblServicePaidSPCashCnt
                    && panel6.Controls.OfType<POSLabel>().Where(m => m.Name == "lblServicePaidSPCashAmt" + SpID).FirstOrDefault() is POSLabel lblServicePaidSPCashAmt)
                {
                    lblServicePaidSPCashCnt.Text = cmm.FN_Qty_Display(item.SPCashCnt, BASQTY.ORDERQTY);
                    lblServicePaidSPCashAmt.Text = cmm.FN_Qty_Display(item.PaidSPCash, BASQTY.PRICE);

                    lblServicePaidSPCashAmt.Visible = lblServicePaidSPCashCnt.Visible = true;
                }
                name_index += 1;
            }

            int i = 0;
            if (ds.Tables[5].Rows.Count > 1)
            {
                foreach (DataRow row in ds.Tables[5].Rows.Cast<DataRow>().Take(15))
                {
                    if (panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblItemName" + i.ToString()).SingleOrDefault() is POSLabel itemName
                        && panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblItemCnt" + i.ToString()).SingleOrDefault() is POSLabel itemCnt
                        && panel1.Controls.OfType<POSLabel>().Where(m => m.Name == "lblItemAmt" + i.ToString()).SingleOrDefault() is POSLabel itemAmt)
                    {
                        itemName.Text = row["NAME"]?.ToString();

                        if (row["ITEM_CODE"].ToString() == "999999")
                        {
                            itemCnt.Text = "";
                        }
                        else if (row["ITEM_CODE"]?.ToString() == "999998")
                        {
                            itemCnt.Text = clsUtil.str2float(row["CNT"]?.ToString()).ToString("0.#####");
                        }
                        else if (row["ITEM_CODE"]?.ToString() != "0")
                        {
                            string unit = string.IsNullOrEmpty(row["UNIT"]?.ToString()) ? "" : row["UNIT"].ToString().Substring(2);
                            itemCnt.Text = clsUtil.str2float(row["CNT"]?.ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unit));
                        }
                        else
                        {
                            itemCnt.Text = "";
                        }

                        if (row["ITEM_CODE"]?.ToString() == "999998")
                        {
                            itemAmt.Text = "";
                        }
                        else
                        {
                            itemAmt.Text = clsUtil.str2float(row["AMOUNT"]?.ToString()).ToString(PME_Common.PriceFormat);
                        }

                        itemName.Visible = itemCnt.Visible = itemAmt.Visible = true;
                    }

                    i++;
                }

            }
            i = 1;
            lblStaffBankIn.Text = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankIn, BASQTY.PRICE);
            lblStaffBankOut.Text = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankOut, BASQTY.PRICE);
            foreach (var item in ca.StaffBankDetails.StaffBankDetails)
            {
                if (pnlStaffBankDetails.Controls.OfType<POSLabel>().Where(m => m.Name == "lblDriverName" + i.ToString()).SingleOrDefault() is POSLabel driverName
                    && pnlStaffBankDetails.Controls.OfType<POSLabel>().Where(m => m.Name == "lblDriverIn" + i.ToString()).SingleOrDefault() is POSLabel driverIn
                    && pnlStaffBankDetails.Controls.OfType<POSLabel>().Where(m => m.Name == "lblDriverOut" + i.ToString()).SingleOrDefault() is POSLabel driverOut)
                {
                    driverName.Text = item.DriverName;
                    driverIn.Text = item.InAmount.ToString(PME_Common.PriceFormat);
                    driverOut.Text = item.OutAmount.ToString(PME_Common.PriceFormat);

                    driverName.Visible = driverIn.Visible = driverOut.Visible = true;
                }

                i++;
            }
        }
    }
}
