/*
 * Loads the store option screen's controls from stored settings: each region picks one row of
 * m_dtOptionData by BASH_CODE and BASD_CODE and copies its FILEDn text columns into checkboxes,
 * radio buttons, text boxes, pickers and checked lists. A flag column counts as on only when its
 * text is exactly "1", and multi-choice columns are mapped by a switch or if-chain to one radio
 * button. A few values come from elsewhere: four direct BAS_D queries, the enterprise payment
 * method table and the floors table. Later steps depend on earlier ones: customer-info radios are
 * cleared after they are set, and the disable-ordering flag overrides the kitchen-after-payment
 * checkbox. m_dtOptionData must already hold every row named here before this runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Models.Enum;
using RENRAVEL.CustomControl.CheckedButtons;
using ZENMETOR.Util;
using Models.CSharp;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_STOREOPTION_N : POSForm, IWizardForm
    {
        private void SetOptionData()
        {
            // One DataRow variable is reassigned at the start of each region, so each block reads
            // only the row it just selected; cnt is likewise reused as both a list position and a
            // parsed mode value.
            DataRow drow = null;//변수재사용을 위해서 선언만 한 후 지역으로 선언해서 사용한다.
            int cnt = 0;

            #region Quinck Serve
            // Select returns every matching row and only the first is used; if no row matches,
            // indexing [0] throws, so the cached table must contain a row for each code read in
            // this method. The same holds for every Select below.
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '110'")[0];
            // A DBNull column gives an empty string from ToString, so a blank value in the
            // database shows as the default of 30 here.
            txtHoldReservation.Text = drow["FILED15"].ToString() == string.Empty ? "30" : drow["FILED15"].ToString();
            chkDisplayChangeAfterTender.Checked = drow["FILED17"].ToString() == "1";    //2016-02-18 enhance
            chkPrintingKitchenOrder.Checked = drow["FILED20"].ToString() == "1";        //2016-02-19 enhance
            // FILED19 chooses between two radio buttons: "1" selects the estimated amount option,
            // and any other value, blank included, selects sort by currency.
            if (drow["FILED19"].ToString() == "1")    //2016-02-22 enhance
            {
                rdoEstimatedAmount.Checked = true;
            }
            else
            {
                rdoSortByCurrency.Checked = true;
            }
            #endregion
            #region 냄비밥
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '118'")[0];
            // Only FILED17 of row 118 is used by this screen.
            this.chkDefaultModifierType.Checked = drow["FILED17"].ToString() == "1";
            #endregion
            #region DiningOption
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '111'")[0];
            // Rows 111 and 112 share column meanings for the dining and quick-serve variants of
            // the same options, as the _d and _q control pairs show, although row 112 has no
            // employee-tip or guest columns read here.
            this.chkManualTip_d.Checked = drow["FILED18"].ToString() == "1";
            this.chkEmployeeTip_d.Checked = drow["FILED20"].ToString() == "1";
            this.chkPersonOrdering_d.Checked = drow["FILED3"].ToString() == "1";
            this.chkInputGuest_d.Checked = drow["FILED4"].ToString() == "1";
            this.chkInputQuantity_d.Checked = drow["FILED5"].ToString() == "1";
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d.Checked = drow["FILED6"].ToString() == "1";
            this.chkPersionAcceptingPayment_d.Checked = drow["FILED9"].ToString() == "1";
            #endregion
            #region QuickServe
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '112'")[0];
            this.chkManualTip_q.Checked = drow["FILED18"].ToString() == "1";
            this.chkPersonOrdering_q.Checked = drow["FILED3"].ToString() == "1";
            this.chkInputQuantity_q.Checked = drow["FILED5"].ToString() == "1";
            this.chkPersionAcceptingPayment_q.Checked = drow["FILED9"].ToString() == "1";
            //2021-01-28 start
            this.chkCustomerInfoQS.Checked = drow["FILED10"]?.ToString() == "1";
            // The two radios come from the same column: "1" selects mandatory, "0" selects
            // optional, and any other value leaves both unchecked. They may be cleared again
            // further down if customer info is off.
            this.rdoCustomerMandatoryQS.Checked = drow["FILED11"]?.ToString() == "1";
            this.rdoCustomerOptionalQS.Checked = drow["FILED11"]?.ToString() == "0";
            this.chkCustomerRecentOrderQS.Checked = drow["FILED12"].ToString() == "1";
            // "1" and "2" select the two explicit close behaviours; any other value, including
            // blank, falls to close-after-payment, so a row with no value still has one radio
            // selected. The Drive-Thru, Dine-in and Delivery switches below follow the same
            // pattern.
            switch (drow["FILED13"].ToString())
            {
                case "1":
                    this.rdoQServeCloseEvenIfBalance.Checked = true;
                    break;
                case "2":
                    this.rdoQServeDontCloseOrders.Checked = true;
                    break;
                default:
                    this.rdoQServeCloseAfterPaymentOrders.Checked = true;
                    break;
            }
            chQServeAutoCloseOpenOrders.Checked = drow["FILED14"].ToString() == "1";
            // The period goes through clsUtil.str2int32 before setvalue, unlike the int.Parse
            // calls in row 152, which throw on a blank or non-numeric value.
            tbQSeveAutoClosePeriod.setvalue(clsUtil.str2int32(drow["FILED15"].ToString()));
            //2021-01-28 end
            #endregion
            #region KitchenMemo
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '115'")[0];
            this.chkConfirmCustomer.Checked = drow["FILED18"].ToString() == "1";
            // A blank FILED19 shows as 5 in the seconds box.
            this.txtSecond.Text = drow["FILED19"].ToString() == "" ? "5" : drow["FILED19"].ToString();
            this.chkDisplayChangeProgress.Checked = drow["FILED20"].ToString() == "1";
            //2016-02-09
            this.chkSumQty_Reciept.Checked = clsDBProcess.DBSelect("SELECT FILED10 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='120'", true) == "1";
            this.chkSumQty_Order.Checked = clsDBProcess.DBSelect("SELECT FILED10 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='121'", true) == "1";
            this.chkSumQty_Kitchen.Checked = clsDBProcess.DBSelect("SELECT FILED10 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='122'", true) == "1";
            this.chkPrintKitchenAfterPayment.Checked = clsDBProcess.DBSelect("SELECT FILED19 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='122'", true) == "1";
            #endregion
            #region 영업시간 및 기타 설정
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '142'")[0];
            this.chkOpen.Checked = drow["FILED1"].ToString() == "1";
            this.chkClose.Checked = drow["FILED3"].ToString() == "1";
            // The custom format "00:00" treats the colon as a literal and pads to four digits, so
            // a stored value of 930 shows as 09:30 and 1730 as 17:30.
            this.dtpOpen.Text = string.Format("{0:00:00}", clsUtil.str2float(drow["FILED2"]));
            this.dtpClose.Text = string.Format("{0:00:00}", clsUtil.str2float(drow["FILED4"]));
            this.chkLoginScreen.Checked = drow["FILED19"].ToString() == "1";
            // FILED20 of row 142 is held in this local variable only to supply the fallback for
            // the login-screen field read from row 149.
            string chectAutoLoginScreanFinitio = drow["FILED20"].ToString();
            #endregion
            #region 옵션설정
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '146'")[0];
            this.chkCashierIn.Checked = drow["FILED1"].ToString() == "1";
            this.chkCashierOut.Checked = drow["FILED2"].ToString() == "1";
            this.chkTimeCardStarts.Checked = drow["FILED3"].ToString() == "1";
            this.chkTimeCardEnds.Checked = drow["FILED4"].ToString() == "1";
            // FILED5 "1" selects recent-first; anything else, blank included, selects
            // oldest-first.
            if (drow["FILED5"].ToString() == "1")
            { this.rdoRecentOrderFirst.Checked = true; }
            else
            { this.rdoOldestOrderFirst.Checked = true; }
            this.chkUseStoreLogo.Checked = drow["FILED6"].ToString() == "1";
            this.chkBusinessSchedule.Checked = drow["FILED13"].ToString() == "1";
            this.chkStaffMeal.Checked = drow["FILED14"].ToString() == "1";
            this.chkQuickSettlement.Checked = drow["FILED16"].ToString() == "1";
            this.chkTableSearch.Checked = drow["FILED17"].ToString() == "1";
            // "1" and "2" pick the return and shutdown radios; any other value, blank included,
            // selects rdoSelect.
            if (drow["FILED18"].ToString() == "1")
            {
                this.rdoReturnToWindows.Checked = true;
            }
            else if (drow["FILED18"].ToString() == "2")
            {
                this.rdoShudownWindows.Checked = true;
            }
            else
            {
                this.rdoSelect.Checked = true;
            }

            this.chkConvRateRecipe.Checked = drow["FILED20"].ToString() == "1";
            #endregion
            #region 옵션설정
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '149'")[0];
            this.chkUseClearTable.Checked = drow["FILED1"].ToString() == "1";
            this.chkMainWindow.Checked = drow["FILED3"].ToString() == "1";
            // SelectedValue is set from raw text, so it only finds an item when cboMainWindow's
            // bound value matches that string.
            this.cboMainWindow.SelectedValue = drow["FILED4"].ToString();
            // When FILED5 is blank, the value falls back to row 142's FILED20 multiplied by 60, or
            // to 30 if that is blank too. For example FILED5 "" and FILED20 "2" gives "120".
            // Convert.ToInt32 throws if FILED20 holds non-numeric text.
            this.posMaskEditLoginScreen.Text = drow["FILED5"].ToString() == "" ? (chectAutoLoginScreanFinitio == string.Empty ? "30" : (Convert.ToInt32(chectAutoLoginScreanFinitio) * 60).ToString()) : drow["FILED5"].ToString();
            this.chkDiscountLimit.Checked = drow["FILED8"].ToString() == "1";
            this.chkShowModifier.Checked = drow["FILED9"].ToString() == "1";
            this.chkEnableCashierSecurity.Checked = drow["FILED10"].ToString() == "1";
            this.chkDisablePartialPay.Checked = drow["FILED11"].ToString() == "1";
            this.chkMandatoryDisc.Checked = drow["FILED12"].ToString() == "1";
            this.chkPrintStartup.Checked = drow["FILED13"].ToString() == "1";
            this.chkCheckKitPrinters.Checked = drow["FILED14"].ToString() == "1";
            this.chkPayClockInOut.Checked = drow["FILED16"].ToString() == "1";
            this.chkHideTerminalSales.Checked = drow["FILED17"].ToString() == "1";
            #endregion
            #region KDS 설정

            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '151'")[0];

            this.chkKDSEnable.Checked = drow["FILED1"].ToString() == "1";
            // FILED2 holds a count of seconds added to today's midnight, so "90" shows as 00:01:30
            // in the picker; double.Parse throws if the column is blank.
            this.picker_autodelete.Value = DateTime.Now.Date.AddSeconds(double.Parse(drow["FILED2"].ToString()));


            #endregion

            #region 주문재전송주기 자동속도
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '152'")[0];
            this.ck_Resend.Checked = drow["FILED1"].ToString() == "1";
            // int.Parse and double.Parse in this region throw on blank or non-numeric text, so all
            // of FILED2, FILED3 and FILED4 of row 152 must hold numbers.
            this.tb_sendCount.Value = int.Parse(drow["FILED2"].ToString());
            this.pk_resendTime.Value = DateTime.Now.Date.AddSeconds(double.Parse(drow["FILED3"].ToString()));
            this.tbTimeout.Value = int.Parse(drow["FILED4"].ToString());
            this.ckBeeb.Checked = drow["FILED5"].ToString() == "1";
            // Blank or "0" selects the call-center radio and "1" the branch radio; any other value
            // leaves both as they were.
            if (string.IsNullOrWhiteSpace(drow["FILED6"].ToString()) || drow["FILED6"].ToString() == "0")
            {
                this.rdoCallCenterCheckNo.Checked = true;
            }
            else if (drow["FILED6"].ToString() == "1")
            {
                this.rdoBranchCheckNo.Checked = true;
            }
            #endregion
            #region  SMS설정
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '153'")[0];
            this.chkSMS.Checked = drow["FILED1"].ToString() == "1";
            // FILED2 is a comma-separated list of numeric SourceTypeEnum values, for example
            // "1,,3", where empty entries are skipped.
            var selectionArr = drow["FILED2"]?.ToString().Split(',');
            if(selectionArr!= null && selectionArr.Length > 0)
            {
                foreach(var item in selectionArr)
                {
                    if (item == "")
                        continue;
                    // Only numbers defined in SourceTypeEnum are used; int.Parse still throws on
                    // an entry that is not an integer.
                    if(Enum.IsDefined(typeof(SourceTypeEnum), int.Parse(item)))
                    {
                        SourceTypeEnum sourceType = (SourceTypeEnum)int.Parse(item);
                        if (pendingList.Contains(sourceType))
                        {
                            pendingList[sourceType] = true;
                            // The key's position in pendingList's key order is used as the item
                            // index in list_pendingOrderList, so the checked list must hold its
                            // items in the same order as pendingList's keys.
                            int index = pendingList.Keys.OfType<SourceTypeEnum>().ToList().FindIndex(p => p == sourceType);
                            if (index > -1)
                            {
                                list_pendingOrderList.SetItemChecked(index, true);
                            }
                        }
                    }
                }
            }
            #endregion 


            #region 드라이브스루
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '154'")[0];
            this.chkDriveQty.Checked = drow["FILED1"].ToString() == "1";
            this.chkDriveCarNumber.Checked = drow["FILED2"].ToString() == "1";
            this.chkDriveKitchenMemo.Checked = drow["FILED3"].ToString() == "1";
            #region KD161221----------
            switch (drow["FILED4"].ToString())
            {
                case "1":
                    this.rdoDriveThruCloseEvenIfBalance.Checked = true;
                    break;
                case "2":
                    this.rdoDriveThruDontCloseOrders.Checked = true;
                    break;
                default:
                    this.rdoDriveThruCloseAfterPaymentOrders.Checked = true;
                    break;
            }
            chkDriveThruAutoCloseOpenOrders.Checked = drow["FILED5"].ToString() == "1";
            tbDriveThruAutoClosePeriod.setvalue(clsUtil.str2int32(drow["FILED6"].ToString()));

			#region 레스토랑 주문세부 아이템상태변경
			drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '155'")[0];
            // The ?. on these reads never changes the result, since a DataRow indexer returns
            // DBNull rather than null and DBNull.ToString gives an empty string.
            this.chkChangeItemStatus.Checked = drow["FILED1"]?.ToString() == "1";
            this.chkChangeItemStatusNoQty.Checked = drow["FILED2"]?.ToString() == "1";
            chkDisplayItemQty.Checked = drow["FILED3"]?.ToString() == "1";
			chkMessageFromMobile.Checked = drow["FILED4"]?.ToString() == "1";
			this.chkMainScreenSecurity.Checked = drow["FILED6"]?.ToString() == "1";
            this.chkPrintBeforeCashierout.Checked = drow["FILED7"]?.ToString() == "1";
			this.chkAutoCalcMenuCost.Checked = drow["FILED8"]?.ToString() == "1";
            this.chkComplimentrayProcess.Checked = drow["FILED9"]?.ToString() == "1";
            this.chkEnableStaffBank.Checked = drow["FILED10"]?.ToString() == "1";
            /* 주문방식 */
            this.chkRefNoServiceProvider.Checked = drow["FILED11"]?.ToString() == "1";
            this.chkOpenOrderBeforeCustomer.Checked = drow["FILED12"]?.ToString() == "1";
            #region FILED13
            // The CheckedChanged handler is detached while the stored value is applied and
            // attached again afterwards, so loading the screen does not run
            // ChkSwitchMenu_CheckedChanged.
            this.chkSwitchMenu.CheckedChanged -= ChkSwitchMenu_CheckedChanged;
            this.chkSwitchMenu.Checked = drow["FILED13"]?.ToString() == "1";
            this.chkSwitchMenu.CheckedChanged += ChkSwitchMenu_CheckedChanged;
            #endregion
            this.chkAskUserPBXCaller.Checked = drow["FILED15"]?.ToString() == "1";
            // FILED16 and FILED18 are copied as-is, with no default when they are blank.
            txtOrdersPeriod.Text = drow["FILED16"].ToString();
            this.chkRemoveHoldOrders.Checked = drow["FILED17"]?.ToString() == "1";
            txtHoldOrderRemovalInterval.Text = drow["FILED18"]?.ToString();
            this.chkVerifyCustomerPointsPayment.Checked = drow["FILED19"]?.ToString() == "1";
            #endregion
            #endregion
            #region 매장별-다인시간설정
            // Row 156 holds the dine-in settings, read in the same flag and close-mode layout as
            // rows 112 and 163.
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '156'")[0];

            this.chkDineInMinOrdAmt.Checked = drow["FILED1"].ToString() == "1";
            txtDefaultAllowedPeriod.Text = drow["FILED2"]?.ToString();
            chkDEnablePassChangeWaiter.Checked = drow["FILED3"].ToString() == "1";
            chkRestrictServerTables.Checked = drow["FILED4"].ToString() == "1";
            switch (drow["FILED5"].ToString())
            {
                case "1":
                    this.rdoDineinCloseEvenIfBalance.Checked = true;
                    break;
                case "2":
                    this.rdoDineinDontCloseOrders.Checked = true;
                    break;
                default:
                    this.rdoDineinCloseAfterPaymentOrders.Checked = true;
                    break;
            }
            chDineinAutoCloseOpenOrders.Checked = drow["FILED6"].ToString() == "1";
            tbDineinAutoClosePeriod.setvalue(clsUtil.str2int32(drow["FILED7"].ToString()));
            #endregion

            #region 매장별-배달설정
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '163'")[0];
            this.chkAvailableDriver.Checked = drow["FILED1"].ToString() == "1";
            this.chkEditOrdersOnTheWay.Checked = drow["FILED2"].ToString() == "1";
            this.chkAllowTender.Checked = drow["FILED4"].ToString() == "1";
			this.EnableminimumChargeTax.Checked = drow["FILED8"].ToString() == "1";
            switch (drow["FILED5"].ToString())
            {
                case "1":
                    this.rdoDeliveryCloseEvenIfBalance.Checked = true;
                    break;
                case "2":
                    this.rdoDeliveryDontCloseOrders.Checked = true;
                    break;
                default:
                    this.rdoDeliveryCloseAfterPaymentOrders.Checked = true;
                    break;
            }
            chkDeliveryAutoCloseOpenOrders.Checked = drow["FILED6"].ToString() == "1";
            tbDeliveryAutoClosePeriod.setvalue(clsUtil.str2int32(drow["FILED7"].ToString()));

            //2021-01-28 start
            if (!chkCustomerInfoQS.Checked)
            {
                this.rdoCustomerMandatoryQS.Checked = false;
                this.rdoCustomerOptionalQS.Checked = false;
            }
            //2021-01-28 end


            #region 매장별 추가 주소항목

            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '164'")[0];
            // Takes the first N columns whose names contain "FILED", in the table's column order,
            // where N is the number of items in lstExtendedAddress. Item i is then checked from
            // column i of row 164, so list items and columns pair up by position.
            ExtendedAddressColumns = m_dtOptionData.Columns.OfType<DataColumn>().Where(m => m.ColumnName.Contains("FILED")).Take(lstExtendedAddress.Items.Count).ToArray();
            foreach (DataColumn column in ExtendedAddressColumns)
            {
                // Array.IndexOf gives the column's position in the array, which is the same as its
                // loop position.
                lstExtendedAddress.SetItemChecked(Array.IndexOf(ExtendedAddressColumns, column), drow[column].ToString() == "1");
            }


            #endregion

            #endregion


            #region 정산옵션설정

            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '165'")[0];
            this.chkRefundPeriodLimitation.Checked = drow["FILED1"].ToString() == "1";
            // A blank refund limit shows as 5, and a blank cashier-out value below shows as 25.
            txtRefundPeriodLimitation.Text = string.IsNullOrWhiteSpace(drow["FILED2"]?.ToString()) ? "5" : drow["FILED2"]?.ToString();

            #endregion
            #region 캐셔마감설정
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '168'")[0];
            this.chkMandatoryCashieroutAfter.Checked = drow["FILED1"].ToString() == "1";
            txtCashieroutHours.Text = string.IsNullOrWhiteSpace(drow["FILED2"]?.ToString()) ? "25" : drow["FILED2"]?.ToString();

            #endregion

            #region 주문유형변경
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '170'")[0];
            // Each FILEDn of row 170 is a comma-separated list of "1"/"0" flags matched to list
            // items by position. For "1,0,1" and four items, items 0 and 2 are checked, item 1 is
            // unchecked and item 3 is left unchanged. Extra flags beyond the item count are
            // ignored. The same applies to the three lists below.
            cnt = 0;
            foreach (var item in drow["FILED1"].ToString().Split(','))
            {
                if (this.list_DineInAllowChangingOrderType.Items.Count > cnt)
                {
                    // Trim allows spaces around commas, so "1, 0" still reads as on and off.
                    this.list_DineInAllowChangingOrderType.SetItemChecked(cnt++, item.Trim() == "1");
                }
            }
            cnt = 0;
            foreach (var item in drow["FILED2"].ToString().Split(','))
            {
                if (this.list_QServeAllowChangingOrderType.Items.Count > cnt)
                {
                    this.list_QServeAllowChangingOrderType.SetItemChecked(cnt++, item.Trim() == "1");
                }
            }
            cnt = 0;
            foreach (var item in drow["FILED3"].ToString().Split(','))
            {
                if (this.list_DeliveryAllowChangingOrderType.Items.Count > cnt)
                {
                    this.list_DeliveryAllowChangingOrderType.SetItemChecked(cnt++, item.Trim() == "1");
                }
            }
            cnt = 0;
            foreach (var item in drow["FILED4"].ToString().Split(','))
            {
                if (this.list_DriveThruAllowChangingOrderType.Items.Count > cnt)
                {
                    this.list_DriveThruAllowChangingOrderType.SetItemChecked(cnt++, item.Trim() == "1");
                }
            }
            #endregion
            #region 기타설정2

            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '171'")[0];
            this.chkSelectedComplimentary.Checked = drow["FILED1"].ToString() == "1";
            this.chkHoldTimeReminder.Checked = drow["FILED2"].ToString() == "1";
            // Blank hold-time minutes shows as 10.
            txtHoldTimeMinutes.Text = string.IsNullOrWhiteSpace(drow["FILED3"]?.ToString()) ? "10" : drow["FILED3"]?.ToString();
            // "1", "2" and "3" pick daily, weekly or monthly; any other value, blank included,
            // falls back to daily.
            switch (drow["FILED4"]?.ToString())
            {
                case "1":
                    this.rdoWhatsNewDaily.Checked = true;
                    break;
                case "2":
                    this.rdoWhatsNewWeekly.Checked = true;
                    break;
                case "3":
                    this.rdoWhatsNewMonthly.Checked = true;
                    break;
                default:
                    this.rdoWhatsNewDaily.Checked = true;
                    break;
            }
            this.chkDontShowComboWindow.Checked = drow["FILED5"].ToString() == "1";
            chkMandetoryBarcode.Checked = drow["FILED6"].ToString() == "1";
            this.chkEnableReasonItemCancel.Checked = drow["FILED7"].ToString() == "1";
            // The handler is detached around this assignment for the same reason as chkSwitchMenu
            // above, so loading does not trigger chkDisableDiscountHappyTime_CheckedChanged.
            this.chkDisableDiscountHappyTime.CheckedChanged -= this.chkDisableDiscountHappyTime_CheckedChanged;
            this.chkDisableDiscountHappyTime.Checked = drow["FILED8"].ToString() == "1";
            this.chkDisableDiscountHappyTime.CheckedChanged += this.chkDisableDiscountHappyTime_CheckedChanged;
            this.chkRefreshOrderList.Checked = drow["FILED9"].ToString() == "1";
            // Blank refresh interval shows as 30 seconds.
            this.txtRefreshOrdersSeconds.Text = string.IsNullOrWhiteSpace(drow["FILED10"]?.ToString()) ? "30" : drow["FILED10"]?.ToString();
            //2019-11-20
            chkUseMenuDiffPOS.Checked = drow["FILED11"].ToString() == "1";
            chkHideUnusedPaymentMethods.Checked = drow["FILED12"].ToString() == "1";
            //2020-02-11
            chkEnableEmaarIntegration.Checked = drow["FILED13"].ToString() == "1";
            // "0" and any value other than "1" or "2", blank included, both select rdoSalemanNone.
            switch (drow["FILED14"]?.ToString())
            {
                case "0":
                    this.rdoSalemanNone.Checked = true;
                    break;
                case "1":
                    this.rdoSalemanOrderServer.Checked = true;
                    break;
                case "2":
                    this.rdoSalemanEmployeePlaced.Checked = true;
                    break;
                default:
                    this.rdoSalemanNone.Checked = true;
                    break;
            }
            //2020-08-04
            chkDirectServiceProviderPayment.Checked = drow["FILED17"].ToString() == "1";
            chkDirectMenuSizes.Checked = drow["FILED18"].ToString() == "1";
            chkDirectComboItems.Checked = drow["FILED19"].ToString() == "1";
            //2020-11-03
            chkOrderBadgeCount.Checked = drow["FILED20"].ToString() == "1";

            // Both flags are reset to false each time the settings are loaded, whatever they held
            // before.
            this.insertMenuToCurrentPOS = false;
            this.deleteMenuOtherPOS = false;
            #endregion

            #region 매장별-카테링설정
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '174'")[0];
            this.chkPrintKitchenCatering.Checked = drow["FILED1"].ToString() == "1";
            this.chkDisplayRecentOrdersCatering.Checked = drow["FILED2"].ToString() == "1";
            this.chkPrintCustomerOrder.Checked = drow["FILED3"].ToString() == "1";
            #endregion

            #region 영업상태 판매내역 표시 설정
            // This row uses BASH_CODE 'SR' instead of 'CF', the only such row in this method.
            drow = m_dtOptionData.Select("BASH_CODE = 'SR' AND BASD_CODE = '111'")[0];
            // Every radio in the group is assigned, so exactly one is checked for FILED1 values 0
            // to 3, for example "2" checks only rdoNetSales; a value outside 0 to 3 leaves all
            // four unchecked. FILED2 works the same way for its two radios.
            cnt = clsUtil.str2int32(drow["FILED1"]?.ToString());
            this.rdoItemsPricesMinusDiscount.Checked = cnt == 0;
            this.rdoItemsPrices.Checked = cnt == 1;
            this.rdoNetSales.Checked = cnt == 2;
            this.rdoGrossSales.Checked = cnt == 3;
            cnt = clsUtil.str2int32(drow["FILED2"]?.ToString());
            this.rdoCalcDiscountOnPrice.Checked = cnt == 0;
            this.rdoCalcDiscountOnGross.Checked = cnt == 1;
            #endregion

            #region 코트관리
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '184'")[0];

            // The stored number is used directly as the combo index, so it must be a valid
            // position in cboTrackingPageConfig, or setting SelectedIndex throws.
            this.cboTrackingPageConfig.SelectedIndex = clsUtil.str2int32(drow["FILED1"].ToString());

            this.chkEnableCourses.Checked = drow["FILED2"].ToString() == "1";
            this.tbNumberOfCourses.setvalue(clsUtil.str2int32(drow["FILED3"].ToString()));
            this.chkDontPrintItemsUnderCourses.Checked = drow["FILED4"].ToString() == "1";

            // Looks up the payment method whose Code is "10007" in m_enteprisePaymentMethods; the
            // checkbox is only ever set to true here, when that row exists and its Hide value is
            // false, and is otherwise left as it was.
            DataRow house_row = this.m_enteprisePaymentMethods.Rows.OfType<DataRow>().FirstOrDefault(x => x["Code"].ToString() == "10007");
            if (house_row != null)
            {
                if (!clsUtil.str2Bool(house_row["Hide"]?.ToString()))
                {
                    this.chkEnterpriseHouseAccount.Checked = true;
                }
            }
            #endregion

            #region 20200318 Qty 모드 설정

            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '189'")[0];

            // A blank FILED2 selects the combo item whose value is "0".
            if (string.IsNullOrWhiteSpace(drow["FILED2"].ToString()))
            {
                this.comboSumQty.SelectedValue = "0";
            }
            else
            {
                this.comboSumQty.SelectedValue = drow["FILED2"].ToString();
            }

            this.chkShowOrdersInOrderScreen.Checked = clsUtil.str2Bool(drow["FILED3"].ToString());
            this.chkViewTableByPOS.Checked = drow["FILED4"].ToString().ToBool();
            this.chkAllowVoidFromDiffPOS.Checked = drow["FILED5"].ToString().ToBool();
            this.chkDisableOrdering.Checked = drow["FILED6"].ToString().ToBool();
            this.chkPublishOrderNotification.Checked = drow["FILED7"].ToString().ToBool();
            this.chkPublishItemNotification.Checked = drow["FILED8"].ToString().ToBool();

            // This must come after the row 122 query: when ordering is disabled,
            // kitchen-after-payment is forced on and locked regardless of the value loaded there,
            // and otherwise the checkbox is enabled again.
            if (this.chkDisableOrdering.Checked == true)
            {
                this.chkPrintKitchenAfterPayment.Checked = true;
                this.chkPrintKitchenAfterPayment.Enabled = false;
            }
            else
            {
                this.chkPrintKitchenAfterPayment.Enabled = true;
            }


            #endregion



            #region 20210322-Reason Settings
            drow = m_dtOptionData.Select("BASH_CODE = 'CF' AND BASD_CODE = '193'")[0];
            chkMustEnterReason.Checked = clsUtil.str2Bool(drow["FILED1"]?.ToString());
            chkSelectOnlyPredefinedReasons.Checked = clsUtil.str2Bool(drow["FILED2"]?.ToString());
            // As with the tracking page combo, the stored number is used as a list position, so it
            // must fall within cboOutOfStockAction's items.
            cboOutOfStockAction.SelectedIndex = clsUtil.str2int32(drow["FILED3"]?.ToString());

            #endregion


            #region Floors configurations
            // Items are cleared first so that calling this method again does not add each floor
            // twice.
            this.cboFloor.Items.Clear();
            this.cboFloor.AllCheckedText = clsConfig.getmsg("6383");
            foreach (DataRow item in this.m_dtFloors.Rows)
            {
                // Each floor row becomes one item: NAME is its text, IsActiveCourse sets its
                // checked state, and TABG_CODE is kept in Tag.
                this.cboFloor.Items.Add(new CheckComboBox.CheckComboBoxItem(item["NAME"].ToString(), clsUtil.str2Bool(item["IsActiveCourse"].ToString()))
                {
                    Tag = item["TABG_CODE"].ToString()
                });
            }
            #endregion
            #endregion
        }
    }
}
