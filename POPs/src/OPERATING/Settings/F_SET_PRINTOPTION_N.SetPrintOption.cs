/*
 * Fills the print option screen's controls from stored settings. Most values come from
 * dtPrintOption, whose rows are keyed by BASD_CODE and carry generic FILED1 to FILED20 columns. A
 * few values come from dtCustomEntries and from direct clsDBProcess queries. Each section takes
 * one row and maps its columns onto check boxes, radio pairs, text boxes, combo selections and the
 * addReceiptFont, addOrderFont and addKitchenFont fields. Both tables must already be filled and
 * hold every code selected here. Last, the Enabled state of dependent controls is synced to their
 * parent check boxes and OverrideOptionValues runs.
 */
using ZENMETOR.Util;
using Models.CSharp;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
	public partial class F_SET_PRINTOPTION_N : ZENMETOR.Util.POSForm, ZENMETOR.Util.IWizardForm
	{
        #region [DATA LOADING]
        /// <summary>
        /// Set values to print option screen
        /// </summary>
        private void SetPrintOption()
		{
			// dr is reused for every section. Each Select(...)[0] needs a matching row: if a code
			// has no row, an IndexOutOfRangeException stops the method and every control after it
			// keeps its previous state. If a code has several rows, only the first is used.
			DataRow dr = null;
			DataRow drCustomEntries = null;
			// Read straight from the database rather than from dtPrintOption, so it reflects the
			// stored value at the moment the screen loads.
			chkReceiptItemTaxesBreakdown.Checked = clsDBProcess.DBSelect("SELECT FILED8 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = 178", true).ToBool();
			/******* RECEIPT ********/
			dr = dtPrintOption.Select("BASD_CODE = '120'")[0];
			// Most flags below follow one rule: only a column holding exactly "1" checks the box.
			// Anything else leaves it unchecked, including the empty string that a database null
			// turns into through DBNull.ToString().
			chkPrintLogo.Checked = dr["FILED1"].ToString() == "1";
			txtPrintQuantity.Text = dr["FILED3"].ToString();
			chkSugestedTip.Checked = dr["FILED4"].ToString() == "1";
			cboNumberCreditReceipt.SelectedItem = dr["FILED5"].ToString();
			// Exactly one of the two tender radios is always set: "1" gives final tender, and any
			// other value, empty included, gives each tender.
			if (dr["FILED6"].ToString() == "1")
			{
				rdoFinalTender.Checked = true;
			}
			else
			{
				rdoEachTender.Checked = true;
			}

			// An empty value falls back to "0.00" so the box is never blank. A non-empty value is
			// shown as stored, with no reformatting.
			if (string.IsNullOrEmpty(dr["FILED7"].ToString()))
			{
				txtSignExempt.Text = "0.00";
			}
			else
			{
				txtSignExempt.Text = dr["FILED7"].ToString();
			}

			chkTipLine.Checked = dr["FILED8"].ToString() != "1";	//Tip line output is inverted
			pbIconCheckedButtonRecBarcode.Checked = dr["FILED13"].ToString() == "1";
			chkReceiptMenuName.Checked = dr["FILED15"].ToString() == "1";
			chkReceiptCardHolderName.Checked = dr["FILED17"].ToString() == "1";
            // This flag is inverted the other way from the tip line: only "0" checks it. Here "1"
            // and empty both leave it unchecked, while on the tip line an empty value checks the
            // box.
            chkPrintReceiptNumber.Checked = dr["FILED19"].ToString() == "0";
            // The caption is built at load time from two message ids. The same pattern is used for
            // the order and kitchen menu-name boxes, where the kitchen box uses a different second
            // id.
            chkReceiptMenuName.Text = clsConfig.getmsg("5838") + " (" + clsConfig.getmsg("1108") + ")";
			// The receipt message is column Custom1 of the CustomEntries row with typecode PM and
			// typeid 1. The customer order message below reads Custom2 of that same row.
			txtMessagePrint.Text = clsDBProcess.DBSelect("select Custom1 from CustomEntries where typecode = N'PM' and typeid=1", true);

            /******* CUSTOMER ORDER ********/
            dr = dtPrintOption.Select("BASD_CODE = '121'")[0];

			chkPrintLogo_cop.Checked = dr["FILED1"].ToString() == "1";
			txtPrintQuantity_cop.Text = dr["FILED3"].ToString();
			chkPrintCombineMove_cop.Checked = dr["FILED5"].ToString() == "1";
			chkDueAmount.Checked = dr["FILED6"].ToString() == "1";
			pbIconCheckedButtonCustBarcode.Checked = dr["FILED13"].ToString() == "1";
			chkOrderMenuName.Checked = dr["FILED15"].ToString() == "1";
			// Any value other than "1", empty included, selects the check-out radio, so one of the
			// pair is always set.
			if (dr["FILED16"].ToString() == "1")
			{
				rdoWhenOrder.Checked = true;
			}
			else
			{
				rdoWhenCheckOut.Checked = true;
			}
			chkOrderMenuName.Text = clsConfig.getmsg("5838") + " (" + clsConfig.getmsg("1108") + ")";
			txtMessagePrint_cop.Text = clsDBProcess.DBSelect("select Custom2 from CustomEntries where typecode = N'PM' and typeid=1", true);

            /******* KICHEN ORDER ********/
            dr = dtPrintOption.Select("BASD_CODE = '122'")[0];

			chkPrintLogo_kop.Checked = dr["FILED1"].ToString() == "1";
			txtPrintQuantity_kop.Text = dr["FILED3"].ToString();
			chkKitchenTotalItemsPrice.Checked = dr["FILED4"].ToString() == "1";
			chkPrintCombineMove_kop.Checked = dr["FILED5"].ToString() == "1";

			// Kitchen print mode: "1" selects by order, anything else selects by item.
			if (dr["FILED6"].ToString() == "1")
			{
				rdoByOrder.Checked = true;
			}
			else
			{
				rdoByItem.Checked = true;
			}
			// Customer info printing follows the same two-way rule: "1" means yes, any other value
			// means no.
			if(dr["FILED11"].ToString() == "1")
			{
				rdoCustInfoPrintYes.Checked = true;
			}
			else
			{
				rdoCustInfoPrintNo.Checked = true;
			}

			chkPrintInRed.Checked = dr["FILED7"].ToString() == "1";
			chkKitchenPrice.Checked = dr["FILED16"].ToString() == "1";
			chkAddress.Checked = dr["FILED17"].ToString() == "1";
			chkGuests.Checked = dr["FILED12"].ToString() == "1";

			// The test here is reversed from the other radio pairs: anything but "1" selects
			// header, so a missing value defaults to header and only "1" gives footer.
			if (dr["FILED14"].ToString() != "1")
			{
				rdoHeader.Checked = true;
			}
			else
			{
				rdoFooter.Checked = true;
			}

            chkKitchenMenuName.Checked = dr["FILED15"].ToString() == "1";
            chkKitchenMenuName.Text = clsConfig.getmsg("5838") + " (" + clsConfig.getmsg("2051") + ")"; ;

			chkOtherItems_kop.Checked = dr["FILED18"].ToString() == "1";

            /******* WAIT LIST PRINTER ********/
            dr = dtPrintOption.Select("BASD_CODE = '123'")[0];
			// The wait list row uses only two columns: a logo flag and a free-text note taken from
			// FILED20.
			chkWaitLogo.Checked = dr["FILED1"].ToString() == "1";
			txtWaitNote.Text = dr["FILED20"].ToString();

            /******* CASHIER OUT PRINT ********/
            dr = dtPrintOption.Select("BASD_CODE = '124'")[0];

			// The cashier out row mixes flags, radio choices, font offsets and label combo values
			// across FILED1 to FILED17.
			chkPrintGratuityReportAfterCashierOut.Checked = dr["FILED1"].ToString() == "1";
			chkPrintDiscountReportAfterCashierOut.Checked = dr["FILED2"].ToString() == "1";
			cboPrintNormalRecipt.Checked = dr["FILED16"].ToString() == "1";
			// An empty font column means no extra size (0).
			if (string.IsNullOrEmpty(dr["FILED4"].ToString()))
			{
				addReceiptFont = 0;
			}
			else
			{
				// A non-numeric value makes Convert.ToInt32 throw a FormatException, which ends
				// loading here. The same holds for the order and kitchen font columns below.
				addReceiptFont = Convert.ToInt32(dr["FILED4"].ToString());
			}

			chkPrintPayInOut.Checked = dr["FILED5"].ToString() == "1";
			chkReceiptMenuItems.Checked = dr["FILED6"].ToString() == "1";

			// "1" selects server, any other value selects cashier.
			if (dr["FILED7"].ToString() == "1")
			{
				rdoServer.Checked = true;
			}
			else
			{
				rdoCashier.Checked = true;
			}

			if (string.IsNullOrEmpty(dr["FILED8"].ToString()))
			{
				addOrderFont = 0;
			}
			else
			{
				addOrderFont = Convert.ToInt32(dr["FILED8"].ToString());
			}

			if (string.IsNullOrEmpty(dr["FILED9"].ToString()))
			{
				addKitchenFont = 0;
			}
			else
			{
				addKitchenFont = Convert.ToInt32(dr["FILED9"].ToString());
			}

			chkPrintCashUnitAfterCashierOut.Checked = dr["FILED10"].ToString() == "1";
			chkReceiptTakeOutEatIn.Checked = dr["FILED11"].ToString() != "1";	//Take out/Eat in tag output is inverted
			chkLabelItem.Checked = dr["FILED12"].ToString() == "1";
			// The label combos are matched by SelectedValue, so the stored text must equal a value
			// in the combo's data source.
			cboLabelItem.SelectedValue = dr["FILED13"].ToString();
			chkLabelAddress.Checked = dr["FILED14"].ToString() == "1";
			cboLabelAddress.SelectedValue = dr["FILED15"].ToString();
			// The null-conditional does not change the result: a database null is DBNull, whose
			// ToString is empty, so the box stays unchecked.
			chkPrintCompCashierOut.Checked = dr["FILED17"]?.ToString() == "1";

			/******* CLOCKING IN/OUT PRINT ********/
			dr = dtPrintOption.Select("BASD_CODE = '118'")[0];
			// Only FILED2 of the clock in/out row is used on this screen.
			chkPrintClockInOut.Checked = dr["FILED2"].ToString() == "1";

			/******* ORDER NUMBER START COUNT PRINT ********/
			dr = dtPrintOption.Select("BASD_CODE = '157'")[0];
			// Start counts are copied as raw text with no numeric check. A database null shows as
			// an empty box.
			txtDineCount.Text = dr["FILED1"]?.ToString();
			txtTakeCount.Text = dr["FILED2"]?.ToString();
			txtEatCount.Text = dr["FILED3"]?.ToString();
			txtDeliveryCount.Text = dr["FILED4"]?.ToString();
			txtDriveThruCount.Text = dr["FILED5"]?.ToString();

            /******* CASHIER OUT SUMMARY PRINT ********/
            dr = dtPrintOption.Select("BASD_CODE = '158'")[0];
			chkCashInOut.Checked = dr["FILED1"].ToString() == "1";
			chkForeignCurrencyDetails.Checked = dr["FILED2"]?.ToString() == "1";
			chkSalesTotal.Checked = dr["FILED3"].ToString() == "1";
			chkTenderedFromSales.Checked = dr["FILED4"].ToString() == "1";
			chkSalesByServiceProvider.Checked = dr["FILED5"].ToString() == "1";
			chkPartialPaid.Checked = dr["FILED6"].ToString() == "1";
			chkOtherActivity.Checked = dr["FILED7"].ToString() == "1";
			chkGiftCard.Checked = dr["FILED8"].ToString() == "1";
			chkHouseAccountSummary.Checked = dr["FILED9"].ToString() == "1";
			chkPrintSalesItem.Checked = dr["FILED10"]?.ToString() == "1";
			chkHideCashierOutDetails.Checked = dr["FILED11"]?.ToString() == "1";
			ChkPrintCashierOutDiscount.Checked = dr["FILED12"].ToString() == "1";
			// The discount grouping radios are assigned only when discount printing is on;
			// otherwise they keep their current state. When it is on, empty or "0" gives group and
			// "1" gives user defined. Any other value, such as "2", sets both to false.
			if(ChkPrintCashierOutDiscount.Checked)
			{
                rdoGroupDiscount.Checked = dr["FILED13"].ToString() == "0" || string.IsNullOrWhiteSpace(dr["FILED13"]?.ToString());
                rdoUserDefinedDiscount.Checked = dr["FILED13"].ToString() == "1";
            }

            /******* RECEIPT ATTRIBUTE ********/
            dr = dtPrintOption.Select("BASD_CODE = '159'")[0];
			// Receipt attribute columns FILED1 to FILED20 each map one to one onto a receipt check
			// box.
			chkReceiptOrderCounter.Checked = dr["FILED1"].ToString() == "1";
			chkReceiptLineSperate.Checked = dr["FILED2"].ToString() == "1";
			chkReceiptGuest.Checked = dr["FILED3"].ToString() == "1";
			chkReceiptKitchenMemo.Checked = dr["FILED4"].ToString() == "1";
			chkReceiptInstantNote.Checked = dr["FILED5"].ToString() == "1";
			chkReceiptModifierPrice.Checked = dr["FILED6"].ToString() == "1";
			chkReceiptStationNo.Checked = dr["FILED7"].ToString() == "1";
			chkReceiptPrintSN.Checked = dr["FILED8"].ToString() == "1";
			chkReceiptUnitPrice.Checked = dr["FILED9"].ToString() == "1";
			chkReceiptPrintCurrencySymbol.Checked = dr["FILED10"].ToString() == "1";
			chkReceiptHideSubTotal.Checked = dr["FILED11"].ToString() == "1";
			chkPrintOrderDate.Checked = dr["FILED12"].ToString() == "1";
			chkPrintSattlementDate.Checked = dr["FILED13"].ToString() == "1";
			chkReceiptComplimentaryOrgPrice.Checked = dr["FILED14"].ToString() == "1";
			chkReceiptPrintVatSummary.Checked = dr["FILED15"].ToString() == "1";
			chkRcpPrintStaffBankReceipts.Checked = dr["FILED16"].ToString() == "1";
			chkReceiptCombinedKeyword.Checked = dr["FILED17"].ToString() == "1";
			chkReciptTaxesBreakdown.Checked = dr["FILED18"].ToString() == "1";
			chkReciptTaxesBreakdownDisplayAmtBeforeTax.Checked = dr["FILED19"].ToString() == "1";
			chkReceiptCalories.Checked = dr["FILED20"].ToString() == "1";

            /******* KITCHEN2 ATTRIBUTE ********/
            dr = dtPrintOption.Select("BASD_CODE = '160'")[0];
			// The rows for codes 160 and 161 mirror the receipt attribute layout for the order
			// printers, though their column order differs from receipt code 159.
			chkCutomerOrderCounter.Checked = dr["FILED1"].ToString() == "1";
			chkCustomerLineSperate.Checked = dr["FILED2"].ToString() == "1";
			chkCustomerGuest.Checked = dr["FILED3"].ToString() == "1";
			chkCustomerKitchenMemo.Checked = dr["FILED4"].ToString() == "1";
			chkCustomerInstantNote.Checked = dr["FILED5"].ToString() == "1";
			chkCutomerOrderModifierPrice.Checked = dr["FILED6"].ToString() == "1";
			chkCustomerOrderStationNo.Checked = dr["FILED7"].ToString() == "1";
			chkCustomerOrderPrintSN.Checked = dr["FILED8"].ToString() == "1";
			chkCustomerOrderPrintUnitPrice.Checked = dr["FILED9"].ToString() == "1";
			chkCustomerOrderPrintCurrencySymbol.Checked = dr["FILED10"].ToString() == "1";
			chkCustomerOrderHideSubTotal.Checked = dr["FILED11"].ToString() == "1";
			chkOrderComplimentaryOrgPrice.Checked = dr["FILED12"].ToString() == "1";
			chkOrderPrintVatSummary.Checked = dr["FILED13"].ToString() == "1";
			chkOrdPrintAmtAndBarcodeOnly.Checked = dr["FILED14"].ToString() == "1";
			chkOrderCombinedKeyword.Checked = dr["FILED15"].ToString() == "1";
			chkCustomerTaxesBreakdown.Checked = dr["FILED16"].ToString() == "1";
			chkCustomerTaxesBreakdownDisplayAmtBeforeTax.Checked = dr["FILED17"].ToString() == "1";
			chkOrderCalories.Checked = dr["FILED18"].ToString() == "1";
			chkOrderUponCancellation.Checked = dr["FILED19"].ToString() == "1";
			chkOrderPrintMenuItemsSize.Checked = dr["FILED20"].ToString() == "1";

            /******* KITCHEN1 ATTRIBUTE ********/
            dr = dtPrintOption.Select("BASD_CODE = '161'")[0];
			chkKitchenOrderCounter.Checked = dr["FILED1"].ToString() == "1";
			chkKitchenLineSperate.Checked = dr["FILED2"].ToString() == "1";
			chkKitchenPrintMenuRecipe.Checked = dr["FILED3"].ToString() == "1";
			chkClassificationKitchen.Checked = dr["FILED4"].ToString() == "1";
			chkPrintKitchenOldContent.Checked = dr["FILED5"].ToString() == "1";
			chkKitchenModifierPrice.Checked = dr["FILED6"].ToString() == "1";
			chkKitchenPrintSN.Checked = dr["FILED7"].ToString() == "1";
            // A three-way choice: empty, whitespace or "0" gives primary, "1" gives secondary, and
            // any other value, for example "2", gives both.
            if (string.IsNullOrWhiteSpace(dr["FILED8"].ToString()) || dr["FILED8"].ToString() == "0")
            {
                rdoPrintKitchenPrimary.Checked = true;
            }
            else if (dr["FILED8"].ToString() == "1")
            {
                rdoPrintKitchenSecondary.Checked = true;
            }
            else
            {
                rdoPrintKitchenBoth.Checked = true;
            }

            chkKitchenPrintSymbolCurrency.Checked = dr["FILED9"].ToString() == "1";
			chNotifyPrintFailed.Checked = dr["FILED10"].ToString() == "1";
			chkKitchenPrintPlacedBy.Checked = dr["FILED11"].ToString() == "1";
			chkKitchenPrintTableGroup.Checked = dr["FILED12"].ToString() == "1";
			chkOrderPrintItemDiscountPerLine.Checked = dr["FILED13"].ToString() == "1";
			chkOrderPrintDiscountDetailsInFooter.Checked = dr["FILED14"].ToString() == "1";
            // A non-numeric value or a number outside 0 to 2 matches no case and leaves all three
            // radios as they were.
            if (int.TryParse(dr["FILED15"]?.ToString(), out var OrdDiscType))
            {
                switch (OrdDiscType)
                {
                    case 0:
                        rdoOrderDiscountName.Checked = true;
                        break;
                    case 1:
                        rdoOrderUserDefinedType.Checked = true;
                        break;
                    case 2:
                        rdoOrderCategoryName.Checked = true;
                        break;
                }
            }
            // The discount-detail radios are usable only while footer discount details is ticked.
            // The same assignment is made again near the end.
            rdoOrderUserDefinedType.Enabled = rdoOrderCategoryName.Enabled = rdoOrderDiscountName.Enabled = chkOrderPrintDiscountDetailsInFooter.Checked;

            /******* SYSTEM ATTRIBUTE ********/
            dr = dtPrintOption.Select("BASD_CODE = '162'")[0];
			// System attribute flags FILED1 to FILED6 map directly; the other columns of this row
			// are not read here.
			chkResetCounter.Checked = dr["FILED1"].ToString() == "1";
			chkTablePrintSecondLang.Checked = dr["FILED2"].ToString() == "1";
			chkTrimDate.Checked = dr["FILED3"].ToString() == "1";
			chkTrimInsignificant.Checked = dr["FILED4"].ToString() == "1";
			chkPrintTableKeyword.Checked = dr["FILED5"].ToString() == "1";
			chkPrintReferenceNo.Checked = dr["FILED6"].ToString() == "1";

            /******* KITCHEN2 ATTRIBUTE ********/
            dr = dtPrintOption.Select("BASD_CODE = '166'")[0];
			// Codes 166 and 167 share one five-column layout of check-in, check-out, charge type,
			// free time and table group, for the customer order and the receipt.
			chkCustomerPrintCheckInTime.Checked = dr["FILED1"].ToString() == "1";
			chkCustomerPrintCheckOutTime.Checked = dr["FILED2"].ToString() == "1";
			chkCustomerPrintTableChargeType.Checked = dr["FILED3"].ToString() == "1";
			chkCustomerPrintFreeTime.Checked = dr["FILED4"].ToString() == "1";
			chkCustomerPrintTableGroup.Checked = dr["FILED5"].ToString() == "1";

            /******* RECEIPT ATTRIBUTE ********/
            dr = dtPrintOption.Select("BASD_CODE = '167'")[0];
			chkReceiptPrintCheckInTime.Checked = dr["FILED1"].ToString() == "1";
			chkReceiptPrintCheckOutTime.Checked = dr["FILED2"].ToString() == "1";
			chkReceiptPrintTableChargeType.Checked = dr["FILED3"].ToString() == "1";
			chkReceiptPrintFreeTime.Checked = dr["FILED4"].ToString() == "1";
			chkReceiptPrintTableGroup.Checked = dr["FILED5"].ToString() == "1";

            /******* RECEIPT DOT MATRIX ********/
            dr = dtPrintOption.Select("BASD_CODE = '172'")[0];
			// The copy count goes through clsUtil.str2int32 and back to text, so the box shows a
			// number rather than the raw column text.
			txtMatrixCopyCntRcp.Text = ZENMETOR.Util.clsUtil.str2int32(dr["FILED1"]).ToString();
			txtMatrixFooterMsgRcp.Text = dr["FILED2"].ToString().Trim();
			// Margins are shown with three decimals through "f3", for example 0.5 becomes "0.500".
			txtMatrixTopMarginRcp.Text = ZENMETOR.Util.clsUtil.str2float(dr["FILED3"]).ToString("f3");
			txtMatrixBottomMarginRcp.Text = ZENMETOR.Util.clsUtil.str2float(dr["FILED4"]).ToString("f3");
			// Any exception while assigning the stored page size is caught, and the combo is left
			// with no selection instead of ending the load.
			try
			{
				cboMatrixPageSizeRcp.SelectedValue = dr["FILED5"]?.ToString();
			}
			catch
			{
				cboMatrixPageSizeRcp.SelectedIndex = -1;
			}
			// FILED6 of this row is not read on this screen.
			chkDotMatrixPrintOnHeadLetterReceipt.Checked = dr["FILED7"]?.ToString() == "1";
			chkDotNetMatrixPrintSeqNumber.Checked = dr["FILED8"]?.ToString() == "1";
			chkPrintUserDefinedDiscountGroups.Checked = dr["FILED9"]?.ToString() == "1";

			// The dot matrix header text for receipts comes from the dtCustomEntries row with
			// TypeId 1, and for orders from the row with TypeId 2. Each of these rows must exist,
			// just as the dtPrintOption rows must.
			drCustomEntries = dtCustomEntries.Select("TypeId = 1")[0];
			txtDotMatrixPrimaryHeaderReceipt.Text = drCustomEntries["Custom1"]?.ToString();
			txtDotMatrixSecondaryHeaderReceipt.Text = drCustomEntries["Custom2"]?.ToString();


			// Label Option
			dr = dtPrintOption.Select("BASD_CODE = '179'")[0];
			// The label copy count is loaded between the receipt and kitchen dot matrix sections
			// and uses the same integer conversion.
			txtLabelCopyCntRcp.Text = ZENMETOR.Util.clsUtil.str2int32(dr["FILED1"]).ToString();

			/******* KITCHEN DOT MATRIX ********/
			dr = dtPrintOption.Select("BASD_CODE = '173'")[0];
			// The kitchen dot matrix row uses the same column meanings as the receipt one for
			// FILED1 to FILED5 and FILED7.
			txtMatrixCopyCntOrd.Text = ZENMETOR.Util.clsUtil.str2int32(dr["FILED1"]).ToString();
			txtMatrixFooterMsgOrd.Text = dr["FILED2"].ToString().Trim();
			txtMatrixTopMarginOrd.Text = ZENMETOR.Util.clsUtil.str2float(dr["FILED3"]).ToString("f3");
			txtMatrixBottomMarginOrd.Text = ZENMETOR.Util.clsUtil.str2float(dr["FILED4"]).ToString("f3");
			try
			{
				cboMatrixPageSizeOrd.SelectedValue = dr["FILED5"]?.ToString();
			}
			catch
			{
				cboMatrixPageSizeOrd.SelectedIndex = -1;
			}
			chkDotMatrixPrintOnHeadLetterOrder.Checked = dr["FILED7"]?.ToString() == "1";
			drCustomEntries = dtCustomEntries.Select("TypeId = 2")[0];
			txtDotMatrixPrimaryHeaderOrder.Text = drCustomEntries["Custom1"]?.ToString();
			txtDotMatrixSecondaryHeaderOrder.Text = drCustomEntries["Custom2"]?.ToString();
			
			// The logo path is fixed under the application base directory. If the file is absent,
			// pbLogo and txtLogoPath keep whatever they held.
			FileInfo fi = new FileInfo(AppDomain.CurrentDomain.BaseDirectory + @"\IMAGE\logo\printlogo.jpg");
			if (fi.Exists)
			{
				pbLogo.ImageLocation = txtLogoPath.Text = fi.FullName;
			}

            /******* BARCODE OPTIONS ********/
            dr = dtPrintOption.Select("BASD_CODE = '176'")[0];
			txtPrintBarcodeQuantity.Text = ZENMETOR.Util.clsUtil.str2int32(dr["FILED1"]).ToString();
			// "1" selects payment and any other value selects order.
			if (dr["FILED3"].ToString() == "1")
			{
				rdoPayment.Checked = true;
			}
			else
			{
				rdoOrder.Checked = true;
			}
			// HandlePLUBarcode receives both the combo and the stored format, and its return value
			// becomes the combo text. The non-weight format below goes through the same call.
			cbWeightBarcodeFormat.Text = HandlePLUBarcode(cbWeightBarcodeFormat, dr["FILED4"].ToString());
			cbFormatPrice.Text = dr["FILED5"].ToString().Trim();
			cboNotWeightBarcodeFormat.Text = HandlePLUBarcode(cboNotWeightBarcodeFormat, dr["FILED6"].ToString());

			/******* RECEIPT E INVOICE OPTIONS ********/
			dr = dtPrintOption.Select("BASD_CODE = '182'")[0];
			// A blank column defaults to "2", so the QR size combo selects index 2. A stored "0"
			// selects the first entry.
			cboReceiptEinvoiceQrSize.SelectedIndex = ZENMETOR.Util.clsUtil.str2int32(string.IsNullOrWhiteSpace(dr["FILED1"]?.ToString()) ? "2" : dr["FILED1"]?.ToString());
			chkReciptPrintMenuItemsSize.Checked = dr["FILED2"].ToString() == "1";
            chkReciptPrintItemDiscountPerLine.Checked = dr["FILED3"].ToString() == "1";
            chkReciptPrintDiscountDetailsInFooter.Checked = dr["FILED4"].ToString() == "1";
            // As with the order discount type, only 0, 1 and 2 select a radio; other values leave
            // the radios untouched.
            if (int.TryParse(dr["FILED5"]?.ToString(), out var RcpDiscType))
            {
                switch (RcpDiscType)
                {
                    case 0:
                        rdoReciptDiscountName.Checked = true;
                        break;
                    case 1:
                        rdoReciptUserDefinedType.Checked = true;
                        break;
                    case 2:
                        rdoReciptCategoryName.Checked = true;
                        break;
                }
            }
            // From here on, flags are read with ToBool rather than by comparing to "1", so the
            // values they accept depend on that extension.
            chkReceiptComboItemsAdditionalPrice.Checked = dr["FILED6"].ToString().ToBool();
            chkReceiptPrintUnitPriceBellowItemName.Checked = dr["FILED7"].ToString().ToBool();
            chkReceiptUnitPriceWithoutTaxes.Checked = dr["FILED8"].ToString().ToBool();
            chkReciptaddressindinin.Checked = dr["FILED9"].ToString().ToBool();
            chkReciptaddressinquickserve.Checked = dr["FILED10"].ToString().ToBool();
            chkReciptreprintaddress.Checked = dr["FILED11"].ToString().ToBool();
            chkReceiptPrintHouseAccountBalance.Checked = dr["FILED12"].ToString().ToBool();
            chkAdjustEInvoiceQRMSG.Checked = dr["FILED13"].ToString().ToBool();
            // The two message radios are set as opposites, so exactly one of them is checked
            // whatever the column holds.
            rdoDontPrintMsg.Checked = !dr["FILED14"].ToString().ToBool();
            rdoPrintCustMsg.Checked = !rdoDontPrintMsg.Checked;
            tbCustomQRMessage.Text = dr["FILED15"].ToString();
            chkPrintReceiptDriverName.Checked = dr["FILED16"].ToString().ToBool();

            // Enabled states are derived from the check boxes just loaded, so these lines must
            // stay after all the values they read.
            rdoDontPrintMsg.Enabled = rdoPrintCustMsg.Enabled = tbCustomQRMessage.Enabled = chkAdjustEInvoiceQRMSG.Checked;
            rdoReciptDiscountName.Enabled = rdoReciptUserDefinedType.Enabled = rdoReciptCategoryName.Enabled = chkReciptPrintDiscountDetailsInFooter.Checked;
            rdoOrderDiscountName.Enabled = rdoOrderUserDefinedType.Enabled = rdoOrderCategoryName.Enabled = chkOrderPrintDiscountDetailsInFooter.Checked;

            /******** CUSTOMER EINVOICE RECEIPT OPTIONS*********/
            dr = dtPrintOption.Select("BASD_CODE = '185'")[0];
			// The customer e-invoice row covers FILED1 to FILED7, all read through ToBool.
			chkOrderRaffleQR.Checked = dr["FILED1"].ToString().ToBool();
            chkCustomerComboItemsAdditionalPrice.Checked = dr["FILED2"].ToString().ToBool();
            chkCustomerPrintUnitPriceBellowItemName.Checked = dr["FILED3"].ToString().ToBool();
            chkOrderUnitPriceWithoutTaxes.Checked = dr["FILED4"].ToString().ToBool();
            chkOrderItemTaxesBreakdown.Checked = dr["FILED5"].ToString().ToBool();
			chkCustomerPrintHouseAccountBalance.Checked = dr["FILED6"].ToString().ToBool();
			chkPrintOrderDriverName.Checked = dr["FILED7"].ToString().ToBool();
            // Runs last, so any value it assigns replaces the one loaded above.
            OverrideOptionValues();
        }
        #endregion
    }
}
