using DorteRel.Common;
using System;
using System.Linq;

namespace POPs.OPERATING.Reports {
    public partial class F_REP_ENDOFDAY :ZENMETOR.Util.POSForm {
        private System.Data.DataSet ds;
        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSLabel lbFrom;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkACashInOut;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBSalesTotal;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCTenderedfromSales;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDServiceProvider;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDPartialPaid;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEOtherActivity;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkFGiftCardSummary;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkGHouseAccountSummary;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkItemList;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkJStaffBankDetails;
        private POPs.CustomCtrl.PaymentMethodsRows paymentMethodsRows1;
        private POPs.CustomCtrl.PaymentMethodsRows paymentMethodsRows2;

        private void btnExcel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            System.Data.DataSet dsExport = new System.Data.DataSet();
            System.Collections.Generic.List<string> lstTitle = new System.Collections.Generic.List<string>();

            #region Cash in Cash Out 
            System.Data.DataTable dtCashInCoutHeder = new System.Data.DataTable();
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(5399));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(5406));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(5413));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(5414));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7290));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7778));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(6211));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(6283));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7784));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7785));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(5392));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1348));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(6008));
            dtCashInCoutHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(8211));
            System.Data.DataRow drCashInCout = dtCashInCoutHeder.NewRow();

            drCashInCout[0] = cmm.FN_Qty_Display(ca.cashinamt, ZENMETOR.Util.BASQTY.TWO, false);
            drCashInCout[1] = cmm.FN_Qty_Display(ca.CashTotal, ZENMETOR.Util.BASQTY.TWO, false);
            drCashInCout[2] = cmm.FN_Qty_Display(ca.CashPayIn, ZENMETOR.Util.BASQTY.TWO, false);
            drCashInCout[3] = cmm.FN_Qty_Display(ca.CashPayOut, ZENMETOR.Util.BASQTY.TWO, false);
            drCashInCout[4] = cmm.FN_Qty_Display(ca.VendorPayment, ZENMETOR.Util.BASQTY.TWO, false);
            drCashInCout[5] = cmm.FN_Qty_Display(ca.VendorPaymentCash, ZENMETOR.Util.BASQTY.TWO, false);
            drCashInCout[6] = cmm.FN_Qty_Display(ca.CharityAmt, ZENMETOR.Util.BASQTY.TWO, false);
            drCashInCout[7] = cmm.FN_Qty_Display(ca.CashCollections, ZENMETOR.Util.BASQTY.TWO, false);
            
            drCashInCout[8] = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankIn, ZENMETOR.Util.BASQTY.TWO, false);
            drCashInCout[9] = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankOut, ZENMETOR.Util.BASQTY.TWO, false);
            
            drCashInCout[10] = cmm.FN_Qty_Display(ca.CashRegister, ZENMETOR.Util.BASQTY.TWO, false);
            drCashInCout[11] = cmm.FN_Qty_Display(ca.CashOutAmt, ZENMETOR.Util.BASQTY.TWO, false);
            drCashInCout[12] = cmm.FN_Qty_Display(ca.CashDifAmt, ZENMETOR.Util.BASQTY.TWO, false);
            drCashInCout[13] = cmm.FN_Qty_Display(ca.CashDelShort, ZENMETOR.Util.BASQTY.TWO, false);
            dtCashInCoutHeder.Rows.Add(drCashInCout);
            if (this.chkACashInOut.Checked) {
                dsExport.Tables.Add(dtCashInCoutHeder);
                lstTitle.Add(ZENMETOR.Util.clsConfig.getmsg(5125));
            }
            #endregion

            #region Sales Total
            System.Data.DataTable dtSalestHeder = new System.Data.DataTable();
            dtSalestHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(5461));
            dtSalestHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(5443));
            dtSalestHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1701));//Tax
            dtSalestHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1612));
            dtSalestHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1376));
            dtSalestHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1517));
            dtSalestHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(6631));
            dtSalestHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(8151));
            System.Data.DataRow drSalestHeder = dtSalestHeder.NewRow();

            drSalestHeder[0] = cmm.FN_Qty_Display(ca.itemTotal, ZENMETOR.Util.BASQTY.TWO, false);//ItemTotal
            drSalestHeder[1] = "(" + cmm.FN_Qty_Display(ca.itemDC, ZENMETOR.Util.BASQTY.TWO, false) + ")";//ItemDetailCharge
            drSalestHeder[2] = cmm.FN_Qty_Display(ca.tax, ZENMETOR.Util.BASQTY.TWO, false);//Tax
            drSalestHeder[3] = cmm.FN_Qty_Display(ca.discount, ZENMETOR.Util.BASQTY.TWO, false);//Disc
            drSalestHeder[4] = cmm.FN_Qty_Display(ca.surcharge, ZENMETOR.Util.BASQTY.TWO, false);//Surcharge
            drSalestHeder[5] = cmm.FN_Qty_Display(ca.delcharge, ZENMETOR.Util.BASQTY.TWO, false);//DelCharge
            drSalestHeder[6] = cmm.FN_Qty_Display(ca.tableCharge, ZENMETOR.Util.BASQTY.TWO, false);//TableCharge
            drSalestHeder[7] = cmm.FN_Qty_Display(ca.roundoff, ZENMETOR.Util.BASQTY.TWO, false);//RoundOff    
            dtSalestHeder.Rows.Add(drSalestHeder);
            if (this.chkBSalesTotal.Checked) {
                dsExport.Tables.Add(dtSalestHeder);
                lstTitle.Add(ZENMETOR.Util.clsConfig.getmsg(5271) + ": " + cmm.FN_Qty_Display(ca.SalesTotal, ZENMETOR.Util.BASQTY.TWO, false));
            }
            #endregion

            #region Tendered from Sales
            System.Data.DataTable dtTenderedHeder = new System.Data.DataTable();
            dtTenderedHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1778));
            dtTenderedHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1102));
            dtTenderedHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1523));
            dtTenderedHeder.Columns.Add(" ");
            dtTenderedHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(8213));


            #region Payment Type
            System.Windows.Forms.Control.ControlCollection cp = this.paymentMethodsRows1.Controls[0].Controls;
            int len = cp.Count / 3;
            int c = 0;
            for (int i = 0; i < len; i++) {
                System.Data.DataRow drTenderedHeder = dtTenderedHeder.NewRow();
                if (c == 0) {
                    drTenderedHeder[4] = cmm.FN_Qty_Display(ca.abctotal, ZENMETOR.Util.BASQTY.TWO, false);
                }
                drTenderedHeder[0] = cp[c].Text.ToString();
                c++;
                drTenderedHeder[1] = cp[c].Text.ToString();
                c++;
                drTenderedHeder[2] = cp[c].Text.ToString();
                c++;
                dtTenderedHeder.Rows.Add(drTenderedHeder);
            }
            #endregion


            if (this.chkCTenderedfromSales.Checked && cp.Count > 0) {
                dsExport.Tables.Add(dtTenderedHeder);

                lstTitle.Add(ZENMETOR.Util.clsConfig.getmsg(5402) + ": " + cmm.FN_Qty_Display(ca.saletotal, ZENMETOR.Util.BASQTY.TWO, false));
            }
            #endregion

            #region Service Provider
            System.Data.DataTable dtServiceHeder = new System.Data.DataTable();
            dtServiceHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(6099));
            dtServiceHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1102));
            dtServiceHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1523));
            dtServiceHeder.Columns.Add(" ");
            dtServiceHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(6776));
            dtServiceHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(6777));
            dtServiceHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(6851));
            dtServiceHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7450));
            int c1 = 0;
            foreach (Models.ServiceProviderSales o in ca.providerSales) {
                System.Data.DataRow drServisHeder = dtServiceHeder.NewRow();
                drServisHeder[0] = o.ProviderName.ToString();
                drServisHeder[1] = o.OrdersCnt.ToString();
                drServisHeder[2] = o.OrdersAmt.ToString();

                #region Total Amount
                if (c1 == 0) {
                    drServisHeder[4] = cmm.FN_Qty_Display(ca.SproviderPaidOnDeliveryTotal, ZENMETOR.Util.BASQTY.TWO, false);
                    drServisHeder[5] = cmm.FN_Qty_Display(ca.SproviderPaidCreditTotal, ZENMETOR.Util.BASQTY.TWO, false);
                    drServisHeder[6] = cmm.FN_Qty_Display(ca.SproviderPaidDebitTotal, ZENMETOR.Util.BASQTY.TWO, false);
                    drServisHeder[7] = cmm.FN_Qty_Display(ca.SproviderPaidSPCashTotal, ZENMETOR.Util.BASQTY.TWO, false);
                }
                #endregion

                dtServiceHeder.Rows.Add(drServisHeder);

                drServisHeder = dtServiceHeder.NewRow();
                drServisHeder[0] = ZENMETOR.Util.clsConfig.getmsg(6672);
                drServisHeder[1] = cmm.FN_Qty_Display(o.PaidCnt, ZENMETOR.Util.BASQTY.ZERO, false);
                drServisHeder[2] = cmm.FN_Qty_Display(o.PaidDelivery, ZENMETOR.Util.BASQTY.TWO, false);
                dtServiceHeder.Rows.Add(drServisHeder);

                drServisHeder = dtServiceHeder.NewRow();
                drServisHeder[0] = ZENMETOR.Util.clsConfig.getmsg(6854);
                drServisHeder[1] = cmm.FN_Qty_Display(o.CreditCnt, ZENMETOR.Util.BASQTY.ZERO, false);
                drServisHeder[2] = cmm.FN_Qty_Display(o.PaidCredit, ZENMETOR.Util.BASQTY.TWO, false);
                dtServiceHeder.Rows.Add(drServisHeder);

                drServisHeder = dtServiceHeder.NewRow();
                drServisHeder[0] = ZENMETOR.Util.clsConfig.getmsg(6855);
                drServisHeder[1] = cmm.FN_Qty_Display(o.DebitCnt, ZENMETOR.Util.BASQTY.ZERO, false);
                drServisHeder[2] = cmm.FN_Qty_Display(o.PaidDebit, ZENMETOR.Util.BASQTY.TWO, false);
                dtServiceHeder.Rows.Add(drServisHeder);

                drServisHeder = dtServiceHeder.NewRow();
                drServisHeder[0] = ZENMETOR.Util.clsConfig.getmsg(7447);
                drServisHeder[1] = cmm.FN_Qty_Display(o.SPCashCnt, ZENMETOR.Util.BASQTY.ZERO, false);
                drServisHeder[2] = cmm.FN_Qty_Display(o.PaidSPCash, ZENMETOR.Util.BASQTY.TWO, false);
                dtServiceHeder.Rows.Add(drServisHeder);

                dtServiceHeder.Rows.Add();

                c1++;
            }
            if (this.chkDServiceProvider.Checked && ca.providerSales.Count() > 0) {
                dsExport.Tables.Add(dtServiceHeder);
                lstTitle.Add(ZENMETOR.Util.clsConfig.getmsg(6701) + ": " + cmm.FN_Qty_Display(ca.ServiceTotal, ZENMETOR.Util.BASQTY.TWO, false));
            }
            #endregion

            #region Partial Payments
            System.Data.DataTable dtPartialHeder = new System.Data.DataTable();
            dtPartialHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1778));
            dtPartialHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1102));
            dtPartialHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1523));
            dtPartialHeder.Columns.Add(" ");

            #region Payment Type
            System.Windows.Forms.Control.ControlCollection cpt = this.paymentMethodsRows2.Controls[0].Controls;
            int len1 = cpt.Count / 3;
            int c2 = 0;
            for (int i = 0; i < len1; i++) {
                System.Data.DataRow drpartialHeder = dtPartialHeder.NewRow();
                drpartialHeder[0] = cpt[c2].Text.ToString();
                c2++;
                drpartialHeder[1] = cpt[c2].Text.ToString();
                c2++;
                drpartialHeder[2] = cpt[c2].Text.ToString();
                c2++;
                dtPartialHeder.Rows.Add(drpartialHeder);
            }
            #endregion

            if (this.chkDPartialPaid.Checked && cpt.Count > 0) {
                dsExport.Tables.Add(dtPartialHeder);
                lstTitle.Add(ZENMETOR.Util.clsConfig.getmsg(6003) + ": " + cmm.FN_Qty_Display(ca.pre_saletotal, ZENMETOR.Util.BASQTY.TWO, false));
            }
            #endregion

            #region Other Activity
            System.Data.DataTable dtOtherHeder = new System.Data.DataTable();
            dtOtherHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(6068));
            dtOtherHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1052));
            dtOtherHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(5997));
            dtOtherHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(5998));
            dtOtherHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(5999));
            dtOtherHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7073));
            dtOtherHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(8216));
            dtOtherHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(6750));
            dtOtherHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7035));
            dtOtherHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7740));
            System.Data.DataRow drotherHeder = dtOtherHeder.NewRow();

            drotherHeder[0] = cmm.FN_Qty_Display(ca.tip, ZENMETOR.Util.BASQTY.TWO, false);
            drotherHeder[1] = "(" + cmm.FN_Qty_Display(ca.tip_adj, ZENMETOR.Util.BASQTY.TWO, false) + ")";
            drotherHeder[2] = cmm.FN_Qty_Display(ca.tpaidtotal.ToString(), ZENMETOR.Util.BASQTY.TWO, false);
            drotherHeder[3] = cmm.FN_Qty_Display(ca.trefundtotal.ToString(), ZENMETOR.Util.BASQTY.TWO, false);
            drotherHeder[4] = cmm.FN_Qty_Display(ca.tvoidtotal.ToString(), ZENMETOR.Util.BASQTY.TWO, false);
            drotherHeder[5] = cmm.FN_Qty_Display(ca.tcancelledtotal, ZENMETOR.Util.BASQTY.TWO, false);
            drotherHeder[6] = cmm.FN_Qty_Display(ca.thousetotal.ToString(), ZENMETOR.Util.BASQTY.TWO, false);
            drotherHeder[7] = cmm.FN_Qty_Display(ZENMETOR.Util.clsUtil.str2int32(ds.Tables[11].Rows[0]["Cnt"].ToString()), ZENMETOR.Util.BASQTY.ZERO, false);
            drotherHeder[8] = cmm.FN_Qty_Display(ZENMETOR.Util.clsUtil.str2float(ds.Tables[11].Rows[0]["Amount"].ToString()), ZENMETOR.Util.BASQTY.TWO, false);
            drotherHeder[9] = cmm.FN_Qty_Display(ZENMETOR.Util.clsUtil.str2float(ds.Tables[12].Rows[0]["Amount"].ToString()), ZENMETOR.Util.BASQTY.TWO, false);
            dtOtherHeder.Rows.Add(drotherHeder);

            if (this.chkEOtherActivity.Checked) {
                dsExport.Tables.Add(dtOtherHeder);
                lstTitle.Add(ZENMETOR.Util.clsConfig.getmsg(8214));
            }
            #endregion

            #region Gift Card Summary
            System.Data.DataTable dtGiftHeder = new System.Data.DataTable();
            dtGiftHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1149));
            dtGiftHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1102));
            dtGiftHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1523));
            System.Data.DataRow drGiftHeder = dtGiftHeder.NewRow();

            drGiftHeder[0] = ZENMETOR.Util.clsConfig.getmsg(6005);
            drGiftHeder[1] = cmm.FN_Qty_Display(ca.giftActcnt, ZENMETOR.Util.BASQTY.ZERO, false);
            drGiftHeder[2] = cmm.FN_Qty_Display(ca.giftAct, ZENMETOR.Util.BASQTY.TWO, false);
            dtGiftHeder.Rows.Add(drGiftHeder);

            drGiftHeder = dtGiftHeder.NewRow();
            drGiftHeder[0] = ZENMETOR.Util.clsConfig.getmsg(6006);
            drGiftHeder[1] = cmm.FN_Qty_Display(ca.giftAddcnt, ZENMETOR.Util.BASQTY.ZERO, false);
            drGiftHeder[2] = cmm.FN_Qty_Display(ca.giftAdd, ZENMETOR.Util.BASQTY.TWO, false);
            dtGiftHeder.Rows.Add(drGiftHeder);

            drGiftHeder = dtGiftHeder.NewRow();
            drGiftHeder[0] = ZENMETOR.Util.clsConfig.getmsg(6007);
            drGiftHeder[1] = cmm.FN_Qty_Display(ca.salegiftcnt, ZENMETOR.Util.BASQTY.ZERO, false);
            drGiftHeder[2] = cmm.FN_Qty_Display(ca.salegift, ZENMETOR.Util.BASQTY.TWO, false);
            dtGiftHeder.Rows.Add(drGiftHeder);

            if (this.chkFGiftCardSummary.Checked) {
                dsExport.Tables.Add(dtGiftHeder);
                lstTitle.Add(ZENMETOR.Util.clsConfig.getmsg(6004));
            }
            #endregion

            #region House Account Summary
            System.Data.DataTable dtHouseHeder = new System.Data.DataTable();
            dtHouseHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1778));
            dtHouseHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1102));
            dtHouseHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1523));
            System.Data.DataRow drHouseHeder = dtHouseHeder.NewRow();

            drHouseHeder[0] = ZENMETOR.Util.clsConfig.getmsg(1584);
            drHouseHeder[1] = cmm.FN_Qty_Display(ca.housecashcnt, ZENMETOR.Util.BASQTY.ZERO, false);
            drHouseHeder[2] = cmm.FN_Qty_Display(ca.housecash, ZENMETOR.Util.BASQTY.TWO, false);
            dtHouseHeder.Rows.Add(drHouseHeder);

            drHouseHeder = dtHouseHeder.NewRow();
            drHouseHeder[0] = ZENMETOR.Util.clsConfig.getmsg(5198);
            drHouseHeder[1] = cmm.FN_Qty_Display(ca.housecardcnt, ZENMETOR.Util.BASQTY.ZERO, false);
            drHouseHeder[2] = cmm.FN_Qty_Display(ca.housecard, ZENMETOR.Util.BASQTY.TWO, false);
            dtHouseHeder.Rows.Add(drHouseHeder);

            drHouseHeder = dtHouseHeder.NewRow();
            drHouseHeder[0] = ZENMETOR.Util.clsConfig.getmsg(5186);
            drHouseHeder[1] = cmm.FN_Qty_Display(ca.housecheckcnt, ZENMETOR.Util.BASQTY.ZERO, false);
            drHouseHeder[2] = cmm.FN_Qty_Display(ca.housecheck, ZENMETOR.Util.BASQTY.TWO, false);
            dtHouseHeder.Rows.Add(drHouseHeder);

            if (this.chkGHouseAccountSummary.Checked) {
                dsExport.Tables.Add(dtHouseHeder);
                lstTitle.Add(ZENMETOR.Util.clsConfig.getmsg(6002));
            }
            #endregion

            #region Items
            System.Data.DataTable dtItemsHeder = new System.Data.DataTable();
            dtItemsHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(5011));
            dtItemsHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1102));
            dtItemsHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1523));

            foreach (System.Data.DataRow dr in ds.Tables[5].Rows.OfType<System.Data.DataRow>()) {
                System.Data.DataRow drItemsHeder = dtItemsHeder.NewRow();
                drItemsHeder[0] = dr["NAME"]?.ToString();
                if (dr["ITEM_CODE"].ToString() == "999999") {
                    drItemsHeder[1] = "";
                } else if (dr["ITEM_CODE"]?.ToString() == "999998") {
                    drItemsHeder[1] = ZENMETOR.Util.clsUtil.str2float(dr["CNT"]?.ToString()).ToString("0.#####");
                } else if (dr["ITEM_CODE"]?.ToString() == "0") {
                    drItemsHeder[1] = "";
                } else {
                    string unit = string.IsNullOrEmpty(dr["UNIT"]?.ToString()) ? "" : dr["UNIT"].ToString().Substring(2);
                    drItemsHeder[1] = ZENMETOR.Util.clsUtil.str2float(dr["CNT"]?.ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unit));
                }
                if (dr["ITEM_CODE"]?.ToString() == "999998") {
                    drItemsHeder[2] = "";
                } else {
                    drItemsHeder[2] = ZENMETOR.Util.clsUtil.str2float(dr["AMOUNT"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                }
                dtItemsHeder.Rows.Add(drItemsHeder);
            }
            if (this.chkItemList.Checked && ds.Tables[5].Rows.OfType<System.Data.DataRow>().Count() > 0) {
                dsExport.Tables.Add(dtItemsHeder);
                lstTitle.Add(ZENMETOR.Util.clsConfig.getmsg(1153));
            }
            #endregion

            #region Staff Bank Activity
            System.Data.DataTable dtStaffBankHeder = new System.Data.DataTable();
            dtStaffBankHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(1837));
            dtStaffBankHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7788));
            dtStaffBankHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7789));
            dtStaffBankHeder.Columns.Add(" ");
            dtStaffBankHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7784));
            dtStaffBankHeder.Columns.Add(ZENMETOR.Util.clsConfig.getmsg(7785));
            int c3 = 0;
            foreach (Models.StaffBankDetails staffBank in ca.StaffBankDetails.StaffBankDetails) {
                System.Data.DataRow drStaffBankHeder = dtStaffBankHeder.NewRow();

                #region Total Amount
                if (c3 == 0) {
                    drStaffBankHeder[4] = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankIn, ZENMETOR.Util.BASQTY.TWO, false);
                    drStaffBankHeder[5] = cmm.FN_Qty_Display(ca.StaffBankDetails.TotalStaffBankOut, ZENMETOR.Util.BASQTY.TWO, false);
                }
                #endregion

                drStaffBankHeder[0] = staffBank.DriverName;
                drStaffBankHeder[1] = staffBank.InAmount.ToString(POPs.UTIL.PME_Common.PriceFormat);
                drStaffBankHeder[2] = staffBank.OutAmount.ToString(POPs.UTIL.PME_Common.PriceFormat);
                dtStaffBankHeder.Rows.Add(drStaffBankHeder);

                c3++;
            }
            if (this.chkJStaffBankDetails.Checked && ca.StaffBankDetails.StaffBankDetails.Count > 0) {
                dsExport.Tables.Add(dtStaffBankHeder);
                lstTitle.Add(ZENMETOR.Util.clsConfig.getmsg(7786));
            }
            #endregion
            MenuUtil.SaveDataSetToFiles(dsExport, lstTitle.ToArray(), ZENMETOR.Util.clsConfig.getmsg("5393") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, ZENMETOR.Util.clsConfig.getmsg("5393"), this.lbFrom.Text, "", false);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
