/*
 * Writes every print option on the settings form back to the database in one pass.
 * LocalSaveProcess reads the form's check boxes, radio buttons, combo boxes and text boxes and
 * appends one UPDATE per BAS_D row (BASH_CODE 'CF', selected by BASD_CODE) into a single
 * StringBuilder. It also appends updates to CustomEntries and POS, plus a delete and re-insert of
 * NOTIFY_PRINT_FALIED. Most flags are inlined as quoted 0/1 literals, while free text goes through
 * named parameters on one SqlCommand, and the whole batch runs in one ExecuteQuery call. After
 * that batch, a separate clsDBProcess.DBExec call updates the BAS_D row with BASD_CODE 178.
 */
using POPs.OPERATING.Settings.UserControls;
namespace POPs.OPERATING.Settings
{
    using ZENMETOR.Util;
    using System;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using RENRAVEL;
    using DorteRel.Helper;
    using Models.Enum;

    public partial class F_SET_PRINTOPTION_N : ZENMETOR.Util.POSForm, IWizardForm
    {

        /// <summary>
        /// Builds one multi-statement SQL batch from the current control states, runs it, then runs
        /// one more single update. It returns true whenever it reaches the end. Nothing here
        /// catches exceptions, so a failure in the batch or the later DBExec propagates to the
        /// caller instead of returning false.
        /// </summary>
        private bool LocalSaveProcess()
        {
            // Collects every statement in order. The @-names referenced here are bound near the
            // end, so each one used in the text needs a matching parameter before CommandText is
            // assigned.
            StringBuilder sb = new StringBuilder();

            #region GOR_CF_GLOBALOPTION

            // Row 120 takes the unsuffixed receipt controls. Convert.ToInt32 on a bool gives 1 for
            // checked and 0 for unchecked, so a checked chkPrintLogo becomes N'1'.
            sb.AppendLine("UPDATE BAS_D");
            // Flags are inlined as quoted text such as N'1', so the FILED columns receive string
            // values, not numbers.
            sb.AppendLine("   SET FILED1 = N'" + Convert.ToInt32(this.chkPrintLogo.Checked) + "'");
            // The print quantity is bound as the @printQuantity parameter and stored exactly as
            // typed, not converted to a number here.
            sb.AppendLine("     , FILED3 = @printQuantity");
            sb.AppendLine("     , FILED4 = N'" + Convert.ToInt32(this.chkSugestedTip.Checked) + "'");
            // Stores the text of the selected item, so cboNumberCreditReceipt must have a
            // selection when this runs; calling ToString on a null SelectedItem throws.
            sb.AppendLine("     , FILED5 = N'" + this.cboNumberCreditReceipt.SelectedItem.ToString() + "'");
            sb.AppendLine("     , FILED6 = N'" + Convert.ToInt32(this.rdoFinalTender.Checked) + "'");
            sb.AppendLine("     , FILED7 = @signExempt");
            // Inverted mapping: a checked chkTipLine stores '0' and an unchecked one stores '1'.
            sb.AppendLine("     , FILED8 = N'" + (this.chkTipLine.Checked ? "0" : "1") + "'");
            sb.AppendLine("     , FILED13 = N'" + Convert.ToInt32(this.pbIconCheckedButtonRecBarcode.Checked) + "'");

            sb.AppendLine("     , FILED15 = N'" + Convert.ToInt32(this.chkReceiptMenuName.Checked) + "'"); // Print menu name
            sb.AppendLine("     , FILED17 = N'" + Convert.ToInt32(this.chkReceiptCardHolderName.Checked) + "'"); // Print cardholder's name on receipt

            // Also inverted through the negation: checking chkPrintReceiptNumber stores '0'.
            sb.AppendLine("     , FILED19 = N'" + Convert.ToInt32(!this.chkPrintReceiptNumber.Checked) + "'"); // Print receipt number

            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '120'");

            // Row 121 takes the controls suffixed _cop, with its own quantity parameter and a
            // separate set of FILED columns.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("   SET FILED1 = N'" + Convert.ToInt32(this.chkPrintLogo_cop.Checked) + "'");
            sb.AppendLine("     , FILED3 = @printQuantityCop");
            sb.AppendLine("     , FILED5 = N'" + Convert.ToInt32(this.chkPrintCombineMove_cop.Checked) + "'");
            sb.AppendLine("     , FILED6 = N'" + Convert.ToInt32(this.chkDueAmount.Checked) + "'");
            sb.AppendLine("     , FILED13 = N'" + Convert.ToInt32(this.pbIconCheckedButtonCustBarcode.Checked) + "'");
            sb.AppendLine("     , FILED15 = N'" + Convert.ToInt32(this.chkOrderMenuName.Checked) + "'"); // Print menu name
            // Stores '1' only when rdoWhenOrder is checked; any other radio choice in its group
            // stores '0'.
            sb.AppendLine("     , FILED16 = N'" + (this.rdoWhenOrder.Checked ? "1" : "0") + "'");

            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '121'");

            // Row 122 takes the controls suffixed _kop, together with the kitchen check boxes.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("   SET FILED1 = N'" + Convert.ToInt32(this.chkPrintLogo_kop.Checked) + "'");
            sb.AppendLine("     , FILED3 = @printQuantityKop");
            sb.AppendLine("     , FILED4 = N'" + Convert.ToInt32(this.chkKitchenTotalItemsPrice.Checked) + "'");
            sb.AppendLine("     , FILED5 = N'" + Convert.ToInt32(this.chkPrintCombineMove_kop.Checked) + "'");
            sb.AppendLine("     , FILED6 = N'" + Convert.ToInt32(this.rdoByOrder.Checked) + "'");
            sb.AppendLine("     , FILED7 = N'" + Convert.ToInt32(this.chkPrintInRed.Checked) + "'");

            sb.AppendLine("     , FILED11 = N'" + Convert.ToInt32(this.rdoCustInfoPrintYes.Checked) + "'");
            sb.AppendLine("     , FILED12 = N'" + Convert.ToInt32(this.chkGuests.Checked) + "'");
            // Inverted: rdoHeader checked stores '0', and any other choice in the group stores
            // '1'.
            sb.AppendLine("     , FILED14 = N'" + (this.rdoHeader.Checked ? "0" : "1") + "'");

            sb.AppendLine("     , FILED15 = N'" + Convert.ToInt32(this.chkKitchenMenuName.Checked) + "'"); // Print menu name
            sb.AppendLine("     , FILED16 = N'" + Convert.ToInt32(this.chkKitchenPrice.Checked) + "'");
            sb.AppendLine("     , FILED17 = N'" + Convert.ToInt32(this.chkAddress.Checked) + "'"); // Print address
            sb.AppendLine("     , FILED18 = N'" + Convert.ToInt32(this.chkOtherItems_kop.Checked) + "'"); // Print others
            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '122'");

            // Row 123 holds a logo flag and a free-text note; the note goes through @waitMessage,
            // so quotes in it need no escaping.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("   SET FILED1 = N'" + Convert.ToInt32(this.chkWaitLogo.Checked) + "'");
            sb.AppendLine("     , FILED20 = @waitMessage");
            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '123'");

            // Turns chkPrintSalesItem into "1" or "0", which gives the same result as
            // Convert.ToInt32. The same check box is also written to row 158 FILED10, so one
            // control drives two rows.
            string stdPrintSalesItem = string.Empty;
            if (this.chkPrintSalesItem.Checked)
            {
                stdPrintSalesItem = "1";
            }
            else
            {
                stdPrintSalesItem = "0";
            }

            // Row 124 mixes cashier-out report flags, font offsets and the label combo selections.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("   SET FILED1  = N'" + Convert.ToInt32(this.chkPrintGratuityReportAfterCashierOut.Checked) + "'");
            sb.AppendLine("     , FILED2  = N'" + Convert.ToInt32(this.chkPrintDiscountReportAfterCashierOut.Checked) + "'");
            sb.AppendLine("     , FILED3  = N'" + stdPrintSalesItem + "'");
            // Negative font offsets are clamped to 0 before storing, so -2 becomes '0' and 3 stays
            // '3'. addOrderFont and addKitchenFont below follow the same rule.
            sb.AppendLine("     , FILED4  = N'" + (addReceiptFont < 0 ? 0 : addReceiptFont) + "'"); // addReceiptFont
            sb.AppendLine("     , FILED5  = N'" + Convert.ToInt32(this.chkPrintPayInOut.Checked) + "'");
            sb.AppendLine("     , FILED6  = N'" + Convert.ToInt32(this.chkReceiptMenuItems.Checked) + "'");
            sb.AppendLine("     , FILED7  = N'" + Convert.ToInt32(this.rdoServer.Checked) + "'");
            sb.AppendLine("     , FILED8  = N'" + (addOrderFont < 0 ? 0 : addOrderFont) + "'"); // addOrderFont
            sb.AppendLine("     , FILED9  = N'" + (addKitchenFont < 0 ? 0 : addKitchenFont) + "'"); // addKitchenFont
            sb.AppendLine("     , FILED10 = N'" + Convert.ToInt32(this.chkPrintCashUnitAfterCashierOut.Checked) + "'");
            // Inverted: chkReceiptTakeOutEatIn checked stores '0'.
            sb.AppendLine("     , FILED11 = N'" + (this.chkReceiptTakeOutEatIn.Checked ? "0" : "1") + "'");
            sb.AppendLine("     , FILED12 = N'" + Convert.ToInt32(this.chkLabelItem.Checked) + "'");
            // With nothing selected in cboLabelItem an empty string is stored; otherwise the
            // selected value's text goes in unchanged. cboLabelAddress below follows the same
            // rule.
            sb.AppendLine("     , FILED13 = N'" + (this.cboLabelItem.SelectedValue == null ? string.Empty : this.cboLabelItem.SelectedValue.ToString()) + "'");
            sb.AppendLine("     , FILED14 = N'" + Convert.ToInt32(this.chkLabelAddress.Checked) + "'");
            sb.AppendLine("     , FILED15 = N'" + (this.cboLabelAddress.SelectedValue == null ? string.Empty : this.cboLabelAddress.SelectedValue.ToString()) + "'");
            sb.AppendLine("     , FILED16 = N'" + Convert.ToInt32(this.cboPrintNormalRecipt.Checked) + "'");

            sb.AppendLine("     , FILED17 = N'" + Convert.ToInt32(this.chkPrintCompCashierOut.Checked) + "'");

            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '124'");

            // Row 118 gets only FILED2 in this method, so its other columns keep their current
            // values.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("   SET FILED2 = N'" + Convert.ToInt32(this.chkPrintClockInOut.Checked) + "'");
            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '118'");

            // Row 157 stores five counts, each passed through clsUtil.str2int32 and then written
            // inside quotes.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("   SET FILED1 = N'" + clsUtil.str2int32(this.txtDineCount.Text) + "'");
            sb.AppendLine("     , FILED2 = N'" + clsUtil.str2int32(this.txtTakeCount.Text) + "'");
            sb.AppendLine("     , FILED3 = N'" + clsUtil.str2int32(this.txtEatCount.Text) + "'");
            sb.AppendLine("     , FILED4 = N'" + clsUtil.str2int32(this.txtDeliveryCount.Text) + "'");
            sb.AppendLine("     , FILED5 = N'" + clsUtil.str2int32(this.txtDriveThruCount.Text) + "'");
            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '157'");

            // Row 158 holds the cashier-out section flags, including the second copy of
            // chkPrintSalesItem in FILED10.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("   SET FILED1  = N'" + Convert.ToInt32(this.chkCashInOut.Checked) + "'");
            sb.AppendLine("     , FILED2  = N'" + Convert.ToInt32(this.chkForeignCurrencyDetails.Checked) + "'");
            sb.AppendLine("     , FILED3  = N'" + Convert.ToInt32(this.chkSalesTotal.Checked) + "'");
            sb.AppendLine("     , FILED4  = N'" + Convert.ToInt32(this.chkTenderedFromSales.Checked) + "'");
            sb.AppendLine("     , FILED5  = N'" + Convert.ToInt32(this.chkSalesByServiceProvider.Checked) + "'");
            sb.AppendLine("     , FILED6  = N'" + Convert.ToInt32(this.chkPartialPaid.Checked) + "'");
            sb.AppendLine("     , FILED7  = N'" + Convert.ToInt32(this.chkOtherActivity.Checked) + "'");
            sb.AppendLine("     , FILED8  = N'" + Convert.ToInt32(this.chkGiftCard.Checked) + "'");
            sb.AppendLine("     , FILED9  = N'" + Convert.ToInt32(this.chkHouseAccountSummary.Checked) + "'");
            sb.AppendLine("     , FILED10 = N'" + Convert.ToInt32(this.chkPrintSalesItem.Checked) + "'");
            sb.AppendLine("     , FILED11 = N'" + Convert.ToInt32(this.chkHideCashierOutDetails.Checked) + "'");
            sb.AppendLine("     , FILED12 = N'" + Convert.ToInt32(this.ChkPrintCashierOutDiscount.Checked) + "'");
            sb.AppendLine("     , FILED13 = N'" + Convert.ToInt32(this.rdoUserDefinedDiscount.Checked) + "'");

            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '158'");

            // Row 159 holds twenty per-line receipt content flags, FILED1 through FILED20.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("   SET FILED1  = N'" + Convert.ToInt32(this.chkReceiptOrderCounter.Checked) + "'");
            sb.AppendLine("     , FILED2  = N'" + Convert.ToInt32(this.chkReceiptLineSperate.Checked) + "'");
            sb.AppendLine("     , FILED3  = N'" + Convert.ToInt32(this.chkReceiptGuest.Checked) + "'");
            sb.AppendLine("     , FILED4  = N'" + Convert.ToInt32(this.chkReceiptKitchenMemo.Checked) + "'");
            sb.AppendLine("     , FILED5  = N'" + Convert.ToInt32(this.chkReceiptInstantNote.Checked) + "'");
            sb.AppendLine("     , FILED6  = N'" + Convert.ToInt32(this.chkReceiptModifierPrice.Checked) + "'");
            sb.AppendLine("     , FILED7  = N'" + Convert.ToInt32(this.chkReceiptStationNo.Checked) + "'");
            sb.AppendLine("     , FILED8  = N'" + Convert.ToInt32(this.chkReceiptPrintSN.Checked) + "'");
            sb.AppendLine("     , FILED9  = N'" + Convert.ToInt32(this.chkReceiptUnitPrice.Checked) + "'");
            sb.AppendLine("     , FILED10 = N'" + Convert.ToInt32(this.chkReceiptPrintCurrencySymbol.Checked) + "'");
            sb.AppendLine("     , FILED11 = N'" + Convert.ToInt32(this.chkReceiptHideSubTotal.Checked) + "'");
            sb.AppendLine("     , FILED12 = N'" + Convert.ToInt32(this.chkPrintOrderDate.Checked) + "'");
            sb.AppendLine("     , FILED13 = N'" + Convert.ToInt32(this.chkPrintSattlementDate.Checked) + "'");
            sb.AppendLine("     , FILED14 = N'" + Convert.ToInt32(this.chkReceiptComplimentaryOrgPrice.Checked) + "'");
            sb.AppendLine("     , FILED15 = N'" + Convert.ToInt32(this.chkReceiptPrintVatSummary.Checked) + "'");
            sb.AppendLine("     , FILED16 = N'" + Convert.ToInt32(this.chkRcpPrintStaffBankReceipts.Checked) + "'");
            sb.AppendLine("     , FILED17 = N'" + Convert.ToInt32(this.chkReceiptCombinedKeyword.Checked) + "'");
            sb.AppendLine("     , FILED18 = N'" + Convert.ToInt32(this.chkReciptTaxesBreakdown.Checked) + "'");
            sb.AppendLine("     , FILED19 = N'" + Convert.ToInt32(this.chkReciptTaxesBreakdownDisplayAmtBeforeTax.Checked) + "'");
            sb.AppendLine("     , FILED20 = N'" + Convert.ToInt32(this.chkReceiptCalories.Checked) + "'");

            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '159'");

            // Row 160 is the customer-order counterpart of row 159. Columns do not line up one to
            // one: the calories flag is FILED20 in row 159 but FILED18 here.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("   SET FILED1  = N'" + Convert.ToInt32(this.chkCutomerOrderCounter.Checked) + "'");
            sb.AppendLine("     , FILED2  = N'" + Convert.ToInt32(this.chkCustomerLineSperate.Checked) + "'");
            sb.AppendLine("     , FILED3  = N'" + Convert.ToInt32(this.chkCustomerGuest.Checked) + "'");
            sb.AppendLine("     , FILED4  = N'" + Convert.ToInt32(this.chkCustomerKitchenMemo.Checked) + "'");
            sb.AppendLine("     , FILED5  = N'" + Convert.ToInt32(this.chkCustomerInstantNote.Checked) + "'");
            sb.AppendLine("     , FILED6  = N'" + Convert.ToInt32(this.chkCutomerOrderModifierPrice.Checked) + "'");
            sb.AppendLine("     , FILED7  = N'" + Convert.ToInt32(this.chkCustomerOrderStationNo.Checked) + "'");
            sb.AppendLine("     , FILED8  = N'" + Convert.ToInt32(this.chkCustomerOrderPrintSN.Checked) + "'");
            sb.AppendLine("     , FILED9  = N'" + Convert.ToInt32(this.chkCustomerOrderPrintUnitPrice.Checked) + "'");
            sb.AppendLine("     , FILED10 = N'" + Convert.ToInt32(this.chkCustomerOrderPrintCurrencySymbol.Checked) + "'");
            sb.AppendLine("     , FILED11 = N'" + Convert.ToInt32(this.chkCustomerOrderHideSubTotal.Checked) + "'");
            sb.AppendLine("     , FILED12 = N'" + Convert.ToInt32(this.chkOrderComplimentaryOrgPrice.Checked) + "'");
            sb.AppendLine("     , FILED13 = N'" + Convert.ToInt32(this.chkOrderPrintVatSummary.Checked) + "'");
            sb.AppendLine("     , FILED14 = N'" + Convert.ToInt32(this.chkOrdPrintAmtAndBarcodeOnly.Checked) + "'");
            sb.AppendLine("     , FILED15 = N'" + Convert.ToInt32(this.chkOrderCombinedKeyword.Checked) + "'");
            sb.AppendLine("     , FILED16 = N'" + Convert.ToInt32(this.chkCustomerTaxesBreakdown.Checked) + "'");
            sb.AppendLine("     , FILED17 = N'" + Convert.ToInt32(this.chkCustomerTaxesBreakdownDisplayAmtBeforeTax.Checked) + "'");
            sb.AppendLine("     , FILED18 = N'" + Convert.ToInt32(this.chkOrderCalories.Checked) + "'");
            sb.AppendLine("     , FILED19 = N'" + Convert.ToInt32(this.chkOrderUponCancellation.Checked) + "'");
            sb.AppendLine("     , FILED20 = N'" + Convert.ToInt32(this.chkOrderPrintMenuItemsSize.Checked) + "'");

            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '160'");

            // Row 161 holds the kitchen content flags, a three-way kitchen print choice and the
            // discount footer type.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("   SET FILED1  = N'" + Convert.ToInt32(this.chkKitchenOrderCounter.Checked) + "'");
            sb.AppendLine("     , FILED2  = N'" + Convert.ToInt32(this.chkKitchenLineSperate.Checked) + "'");
            sb.AppendLine("     , FILED3  = N'" + Convert.ToInt32(this.chkKitchenPrintMenuRecipe.Checked) + "'");
            sb.AppendLine("     , FILED4  = N'" + Convert.ToInt32(this.chkClassificationKitchen.Checked) + "'");
            sb.AppendLine("     , FILED5  = N'" + Convert.ToInt32(this.chkPrintKitchenOldContent.Checked) + "'");
            sb.AppendLine("     , FILED6  = N'" + Convert.ToInt32(this.chkKitchenModifierPrice.Checked) + "'");
            sb.AppendLine("     , FILED7  = N'" + Convert.ToInt32(this.chkKitchenPrintSN.Checked) + "'");

            // FILED8 is written as a bare number rather than a quoted literal. 0 means primary, 1
            // means secondary, and 2 is stored whenever neither of those two radio buttons is
            // checked.
            if (this.rdoPrintKitchenPrimary.Checked)
                sb.AppendLine(" , FILED8 = 0");
            else if (this.rdoPrintKitchenSecondary.Checked)
                sb.AppendLine(" , FILED8 = 1");
            else
                sb.AppendLine(" , FILED8 = 2");

            sb.AppendLine("     , FILED9  = N'" + Convert.ToInt32(this.chkKitchenPrintSymbolCurrency.Checked) + "'");
            sb.AppendLine("     , FILED10  = N'" + Convert.ToInt32(this.chNotifyPrintFailed.Checked) + "'");

            sb.AppendLine("     , FILED11 = N'" + Convert.ToInt32(this.chkKitchenPrintPlacedBy.Checked) + "'");
            sb.AppendLine("     , FILED12 = N'" + Convert.ToInt32(this.chkKitchenPrintTableGroup.Checked) + "'");
            sb.AppendLine("     , FILED13 = N'" + Convert.ToInt32(this.chkOrderPrintItemDiscountPerLine.Checked) + "'"); // Print item discount per line
            sb.AppendLine("     , FILED14 = N'" + Convert.ToInt32(this.chkOrderPrintDiscountDetailsInFooter.Checked) + "'"); // Print discount details in receipt footer

            // Stays null when none of the three order discount radio buttons is checked. The first
            // checked button in this order wins.
            DicountFooterPrintType? footerPrintValue = null;
            if (this.rdoOrderDiscountName.Checked)
                footerPrintValue = DicountFooterPrintType.DicountName;
            else if (this.rdoOrderUserDefinedType.Checked)
                footerPrintValue = DicountFooterPrintType.UserDefinedType;
            else if (this.rdoOrderCategoryName.Checked)
                footerPrintValue = DicountFooterPrintType.Category;

            // Stores the enum's integer value as text. When no radio button was chosen, an empty
            // string is stored instead of a number.
            string strFooterPrintType = footerPrintValue.HasValue ? ((int)footerPrintValue.Value).ToString() : "";
            sb.AppendLine(", FILED15 = N'" + strFooterPrintType + "'");

            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '161'");

            // Row 162 holds counter, second-language, trimming, table keyword and reference number
            // flags.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("   SET FILED1  = N'" + Convert.ToInt32(this.chkResetCounter.Checked) + "'");
            sb.AppendLine("     , FILED2  = N'" + Convert.ToInt32(this.chkTablePrintSecondLang.Checked) + "'");
            sb.AppendLine("     , FILED3  = N'" + Convert.ToInt32(this.chkTrimDate.Checked) + "'");
            sb.AppendLine("     , FILED4  = N'" + Convert.ToInt32(this.chkTrimInsignificant.Checked) + "'");
            // These two columns use plain quotes with no N prefix. Since the value is always 0 or
            // 1, the stored text is the same either way.
            sb.AppendLine(", FILED5='" + Convert.ToInt32(this.chkPrintTableKeyword.Checked) + "'");
            sb.AppendLine(", FILED6='" + Convert.ToInt32(this.chkPrintReferenceNo.Checked) + "'");

            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '162'");

            // Rows 166 and 167 store the same five table-time fields, for customer orders and for
            // receipts.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("SET FILED1 = N'" + Convert.ToInt32(this.chkCustomerPrintCheckInTime.Checked) + "'");
            sb.AppendLine(", FILED2 = N'" + Convert.ToInt32(this.chkCustomerPrintCheckOutTime.Checked) + "'");
            sb.AppendLine(", FILED3 = N'" + Convert.ToInt32(this.chkCustomerPrintTableChargeType.Checked) + "'");
            sb.AppendLine(", FILED4 = N'" + Convert.ToInt32(this.chkCustomerPrintFreeTime.Checked) + "'");
            sb.AppendLine(", FILED5 = N'" + Convert.ToInt32(this.chkCustomerPrintTableGroup.Checked) + "'");

            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '166'");

            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("SET FILED1 = N'" + Convert.ToInt32(this.chkReceiptPrintCheckInTime.Checked) + "'");
            sb.AppendLine(", FILED2 = N'" + Convert.ToInt32(this.chkReceiptPrintCheckOutTime.Checked) + "'");
            sb.AppendLine(", FILED3 = N'" + Convert.ToInt32(this.chkReceiptPrintTableChargeType.Checked) + "'");
            sb.AppendLine(", FILED4 = N'" + Convert.ToInt32(this.chkReceiptPrintFreeTime.Checked) + "'");
            sb.AppendLine(", FILED5 = N'" + Convert.ToInt32(this.chkReceiptPrintTableGroup.Checked) + "'");

            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '167'");

            #endregion

            // Works out the receipt dot-matrix display mode, which defaults to "0". A numeric
            // selected value is cast to PageSizeEnum: PortraitA4 and SizeByPixel give "1",
            // LandscapeA4 gives "0", and any other number keeps "0". A non-numeric value gives "1"
            // only when it names a file that exists. A null selection keeps "0".
            string stdMatrixSaveReceiptDisplayMode = "0";

            if (cboMatrixPageSizeRcp.SelectedValue != null)
            {
                int matrixProtrait_LandscapeIndex = 0;
                if (int.TryParse(cboMatrixPageSizeRcp.SelectedValue.ToString(), out matrixProtrait_LandscapeIndex))
                {
                    switch ((PageSizeEnum)matrixProtrait_LandscapeIndex)
                    {
                        case PageSizeEnum.PortraitA4:
                            stdMatrixSaveReceiptDisplayMode = "1";
                            break;
                        case PageSizeEnum.LandscapeA4:
                            stdMatrixSaveReceiptDisplayMode = "0";
                            break;
                        case PageSizeEnum.SizeByPixel:
                            stdMatrixSaveReceiptDisplayMode = "1";
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Non-numeric selections are treated as a file path. A path that does not
                    // exist on disk leaves the mode at "0".
                    if (File.Exists(cboMatrixPageSizeRcp.SelectedValue.ToString()))
                    {
                        stdMatrixSaveReceiptDisplayMode = "1";
                    }
                }
            }

            // Row 172 holds the receipt dot-matrix copy count, footer, margins, page size and
            // mode.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("SET FILED1 = N'" + clsUtil.str2int32(this.txtMatrixCopyCntRcp.Text) + "'");
            // Single quotes are doubled before inlining, so a footer typed as Bob's is sent as
            // N'Bob''s' and the literal stays closed. Surrounding whitespace is then trimmed.
            sb.AppendLine(", FILED2 = N'" + this.txtMatrixFooterMsgRcp.Text.Replace("'", "''").Trim() + "'");
            sb.AppendLine(", FILED3 = N'" + clsUtil.str2float(this.txtMatrixTopMarginRcp.Text, false) + "'");
            sb.AppendLine(", FILED4 = N'" + clsUtil.str2float(this.txtMatrixBottomMarginRcp.Text, false) + "'");
            // The helper's result is appended with no quotes around it, so whatever text it
            // returns becomes the SQL expression for FILED5 as is.
            sb.AppendLine(", FILED5 = "+ DorteRel.Helper.Util.GetValueOrNULL(cboMatrixPageSizeRcp.SelectedValue?.ToString()));
            // Uses the mode worked out above from the same combo box, so FILED5 and FILED6 always
            // come from one selection.
            sb.AppendLine(", FILED6 = N'" + stdMatrixSaveReceiptDisplayMode + "'");
            sb.AppendLine(", FILED7 = N'" + Convert.ToInt32(this.chkDotMatrixPrintOnHeadLetterReceipt.Checked) + "'");
            sb.AppendLine(", FILED8 = N'" + Convert.ToInt32(this.chkDotNetMatrixPrintSeqNumber.Checked) + "'");
            sb.AppendLine(", FILED9 = N'" + Convert.ToInt32(this.chkPrintUserDefinedDiscountGroups.Checked) + "'");
            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '172'");

            sb.AppendLine();
            // Receipt dot-matrix headers are stored in CustomEntries under TypeCode 'DM' and
            // TypeId 1, through parameters; the order headers use TypeId 2.
            sb.AppendLine("UPDATE CustomEntries");
            sb.AppendLine("SET Custom1=@receiptPrimaryHeader");
            sb.AppendLine(", Custom2=@receiptSecondaryHeader");
            sb.AppendLine("WHERE TypeCode='DM' AND TypeId=1");
            sb.AppendLine();

            #region MATRIX SAVE ORDER DISPLAY 

            // Same display-mode rule as the receipt block, applied to cboMatrixPageSizeOrd. A
            // change to one block does not carry over to the other.
            string stdMatrixSaveOrderDisplayMode = "0";

            if (cboMatrixPageSizeOrd.SelectedValue != null)
            {
                int matrixProtrait_LandscapeIndex = 0;
                if (int.TryParse(cboMatrixPageSizeOrd.SelectedValue.ToString(), out matrixProtrait_LandscapeIndex))
                {
                    switch ((PageSizeEnum)matrixProtrait_LandscapeIndex)
                    {
                        case PageSizeEnum.PortraitA4:
                            stdMatrixSaveOrderDisplayMode = "1";
                            break;
                        case PageSizeEnum.LandscapeA4:
                            stdMatrixSaveOrderDisplayMode = "0";
                            break;
                        case PageSizeEnum.SizeByPixel:
                            stdMatrixSaveOrderDisplayMode = "1";
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    if (File.Exists(cboMatrixPageSizeOrd.SelectedValue.ToString()))
                    {
                        stdMatrixSaveOrderDisplayMode = "1";
                    }
                }
            }

            // The selected label design is read through dynamic, so the item must be non-null and
            // expose a Value member when this line runs. The lookup is only bound at runtime.
            dynamic designerLabel = cboLabelDesign.SelectedItem;
            string designXml = designerLabel.Value;

            // Row 179 stores the label copy count and the design text, which is bound as
            // @labelDesign and falls back to an empty string when designXml is null.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("SET FILED1 = N'" + clsUtil.str2int32(this.txtLabelCopyCntRcp.Text) + "'");
            sb.AppendLine(", FILED2 = @labelDesign");
            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '179'");

            // Row 173 is the order counterpart of row 172, with the same quote doubling on the
            // footer. It has no sequence-number or discount-group columns.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("SET FILED1 = N'" + clsUtil.str2int32(this.txtMatrixCopyCntOrd.Text) + "'");
            sb.AppendLine(", FILED2 = N'" + this.txtMatrixFooterMsgOrd.Text.Replace("'", "''").Trim() + "'");
            sb.AppendLine(", FILED3 = N'" + clsUtil.str2float(this.txtMatrixTopMarginOrd.Text, false) + "'");
            sb.AppendLine(", FILED4 = N'" + clsUtil.str2float(this.txtMatrixBottomMarginOrd.Text, false) + "'");
            sb.AppendLine(", FILED5 = " + DorteRel.Helper.Util.GetValueOrNULL(cboMatrixPageSizeOrd.SelectedValue?.ToString()));
            sb.AppendLine(", FILED6 = N'" + stdMatrixSaveOrderDisplayMode + "'");
            sb.AppendLine(", FILED7 = N'" + Convert.ToInt32(this.chkDotMatrixPrintOnHeadLetterOrder.Checked) + "'");
            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '173'");

            sb.AppendLine();
            sb.AppendLine("UPDATE CustomEntries");
            sb.AppendLine("SET Custom1=@orderPrimaryHeader");
            sb.AppendLine(", Custom2=@orderSecondaryHeader");
            sb.AppendLine("WHERE TypeCode='DM' AND TypeId=2");
            sb.AppendLine();
            #endregion


            #region Print Barcode Save Changes
            // Row 176 stores the barcode print quantity, the payment choice (rdoPayment checked
            // gives '1') and the barcode format fields.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("SET FILED1 = N'" + clsUtil.str2int32(this.txtPrintBarcodeQuantity.Text) + "'");
            sb.AppendLine(", FILED3 = N'" + (this.rdoPayment.Checked ? "1" : "0") + "'");
            // FILED4 is only in the SET list when a weight format is typed, so a blank entry
            // leaves the stored format unchanged. The parameter is still bound later, and an
            // unreferenced parameter has no effect on the batch.
            if (!string.IsNullOrWhiteSpace(cbWeightBarcodeFormat.Text))
            {
                sb.AppendLine(", FILED4 = @weightBarcodeFormat");
            }
            // The price format is taken from the combo's text and converted by clsUtil.str2int32,
            // not from its SelectedValue.
            sb.AppendLine(", FILED5 = N'" + clsUtil.str2int32(cbFormatPrice.Text) + "'");
            // Same rule as FILED4: a blank non-weight format keeps the existing FILED6.
            if (!string.IsNullOrWhiteSpace(cboNotWeightBarcodeFormat.Text))
            {
                sb.AppendLine(", FILED6 = @notWeightBarcodeFormat");
            }
            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '176'");

            // Clears the whole notification table every time. Unchecking chNotifyPrintFailed
            // therefore leaves it empty, and checking it rebuilds one row per selected POS.
            sb.AppendLine("DELETE FROM NOTIFY_PRINT_FALIED");
            if (chNotifyPrintFailed.Checked)
            {
                // The drop-down hosts a SelectPOSMachine whose GetSelectedPOS supplies the
                // machines to insert. Each PosId is inlined in quotes.
                foreach (var pos in (cboNotifyOn.DropDownControl as SelectPOSMachine).GetSelectedPOS())
                {
                    sb.AppendLine("INSERT INTO NOTIFY_PRINT_FALIED (POS_ID) VALUES ('" + pos.PosId + "')");
                }
            }

            // Updates the language columns of the POS row whose POS_ID comes from
            // clsUtil.getposid.
            sb.AppendLine("UPDATE POS ");
            // cboLanguageList must have a selected value, because ToString is called on it
            // directly.
            sb.AppendLine(string.Format("SET LANGUAGE = '{0}' ", cboLanguageList.SelectedValue.ToString()));
            // When the second-language combo shows "None", an empty string is stored; otherwise
            // its selected value is used.
            sb.AppendLine(string.Format(", SECOUNDLANGUAGE = '{0}' ", cboSecondLang.Text == "None" ? "" : cboSecondLang.SelectedValue.ToString()));
            sb.AppendLine(string.Format("WHERE POS_ID = '{0}' ", clsUtil.getposid()));
            #endregion

            #region Receipt and order part One
            // Row 182 holds receipt settings that continue past the earlier receipt rows.
            sb.AppendLine("UPDATE BAS_D");
            // Stores the combo's selected index, not a value, so no selection gives -1 and the
            // first entry gives 0.
            sb.AppendLine("SET FILED1 = N'" + Convert.ToInt32(this.cboReceiptEinvoiceQrSize.SelectedIndex) + "'");
            sb.AppendLine(", FILED2 = N'" + Convert.ToInt32(this.chkReciptPrintMenuItemsSize.Checked) + "'");
            sb.AppendLine(", FILED3 = N'" + Convert.ToInt32(this.chkReciptPrintItemDiscountPerLine.Checked) + "'"); // Print item discount per line
            sb.AppendLine(", FILED4 = N'" + Convert.ToInt32(this.chkReciptPrintDiscountDetailsInFooter.Checked) + "'"); // Print discount details in receipt footer

            // Reset before the receipt radio buttons are read, so the order choice made for row
            // 161 cannot carry into this row.
            footerPrintValue = null;
            if (this.rdoReciptDiscountName.Checked)
                footerPrintValue = DicountFooterPrintType.DicountName;
            else if (this.rdoReciptUserDefinedType.Checked)
                footerPrintValue = DicountFooterPrintType.UserDefinedType;
            else if (this.rdoReciptCategoryName.Checked)
                footerPrintValue = DicountFooterPrintType.Category;

            // Same conversion as for row 161: the enum's integer as text, or an empty string when
            // no receipt option is checked.
            strFooterPrintType = footerPrintValue.HasValue ? ((int)footerPrintValue.Value).ToString() : "";
            sb.AppendLine(", FILED5 = N'" + strFooterPrintType + "'");
            sb.AppendLine(", FILED6 = N'" + Convert.ToInt32(this.chkReceiptComboItemsAdditionalPrice.Checked) + "'"); // Print prices of items added as part of a combo
            sb.AppendLine(", FILED7 = N'" + Convert.ToInt32(this.chkReceiptPrintUnitPriceBellowItemName.Checked) + "'");
            sb.AppendLine(", FILED8 = N'" + Convert.ToInt32(this.chkReceiptUnitPriceWithoutTaxes.Checked) + "'"); // Print unit price without taxes
            sb.AppendLine(", FILED9 = N'" + Convert.ToInt32(this.chkReciptaddressindinin.Checked) + "'"); // addressindinin
            sb.AppendLine(", FILED10 = N'" + Convert.ToInt32(this.chkReciptaddressinquickserve.Checked) + "'"); // addressinquickserve
            sb.AppendLine(", FILED11 = N'" + Convert.ToInt32(this.chkReciptreprintaddress.Checked) + "'"); // reprintaddress
            sb.AppendLine(", FILED12 = N'" + Convert.ToInt32(this.chkReceiptPrintHouseAccountBalance.Checked) + "'");
            sb.AppendLine(", FILED13 = N'" + Convert.ToInt32(this.chkAdjustEInvoiceQRMSG.Checked) + "'");
            sb.AppendLine(", FILED14 = N'" + Convert.ToInt32(this.rdoPrintCustMsg.Checked) + "'");
            // The custom QR message is bound as @customQrMessage and, unlike most text here, is
            // not trimmed.
            sb.AppendLine(", FILED15 = @customQrMessage");
            sb.AppendLine(", FILED16 = N'" + Convert.ToInt32(this.chkPrintReceiptDriverName.Checked) + "'");

            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '182'");
            #endregion

            #region Receipt and order part two

            // Row 185 holds order-side counterparts of several row 182 flags, such as combo
            // prices, unit price placement and house account balance.
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("SET FILED1 = N'" + Convert.ToInt32(this.chkOrderRaffleQR.Checked) + "'");
            sb.AppendLine(",FILED2 = N'" + Convert.ToInt32(this.chkCustomerComboItemsAdditionalPrice.Checked) + "'");
            sb.AppendLine(",FILED3 = N'" + Convert.ToInt32(this.chkCustomerPrintUnitPriceBellowItemName.Checked) + "'");
            sb.AppendLine(",FILED4 = N'" + Convert.ToInt32(this.chkOrderUnitPriceWithoutTaxes.Checked) + "'");
            sb.AppendLine(",FILED5 = N'" + Convert.ToInt32(this.chkOrderItemTaxesBreakdown.Checked) + "'");
            sb.AppendLine(",FILED6 = N'" + Convert.ToInt32(this.chkCustomerPrintHouseAccountBalance.Checked) + "'");
            sb.AppendLine(",FILED7 = N'" + Convert.ToInt32(this.chkPrintOrderDriverName.Checked) + "'");
            sb.AppendLine(" WHERE BASH_CODE = 'CF'");
            sb.AppendLine("   AND BASD_CODE = '185'");

            // Print messages go to CustomEntries under typecode 'PM' and typeid 1, with the
            // receipt message in Custom1 and the order message in Custom2.
            sb.AppendLine("Update CustomEntries");
            sb.AppendLine("set Custom1 = @receiptMessage");
            sb.AppendLine(", Custom2 = @orderMessage");
            sb.AppendLine("where typecode = N'PM' and typeid=1");

            // One command carries the whole batch. Each @-name in the text gets its value here as
            // NVarChar text, and these lines must cover every name the batch uses or execution
            // fails.
            var cmd = new System.Data.SqlClient.SqlCommand();
            // Messages and headers are trimmed before binding, so leading or trailing spaces typed
            // in those boxes are not saved.
            cmd.Parameters.AddWithValue("@receiptMessage", SqlDbType.NVarChar).Value = this.txtMessagePrint.Text.Trim();
            cmd.Parameters.AddWithValue("@orderMessage", SqlDbType.NVarChar).Value = this.txtMessagePrint_cop.Text.Trim(); ;
            cmd.Parameters.AddWithValue("@waitMessage", SqlDbType.NVarChar).Value = this.txtWaitNote.Text.Trim(); ;
            cmd.Parameters.AddWithValue("@signExempt", SqlDbType.NVarChar).Value = this.txtSignExempt.Text.Trim();
            cmd.Parameters.AddWithValue("@receiptPrimaryHeader", SqlDbType.NVarChar).Value = this.txtDotMatrixPrimaryHeaderReceipt.Text.Trim();
            cmd.Parameters.AddWithValue("@receiptSecondaryHeader", SqlDbType.NVarChar).Value = this.txtDotMatrixSecondaryHeaderReceipt.Text.Trim();
            cmd.Parameters.AddWithValue("@labelDesign", SqlDbType.NVarChar).Value = designXml ?? string.Empty;
            cmd.Parameters.AddWithValue("@orderPrimaryHeader", SqlDbType.NVarChar).Value = this.txtDotMatrixPrimaryHeaderOrder.Text.Trim();
            cmd.Parameters.AddWithValue("@orderSecondaryHeader", SqlDbType.NVarChar).Value = this.txtDotMatrixSecondaryHeaderOrder.Text.Trim();
            cmd.Parameters.AddWithValue("@customQrMessage", SqlDbType.NVarChar).Value = tbCustomQRMessage.Text;
            // The three print quantities are bound as raw text, with no trimming or numeric
            // conversion, unlike the counts on row 157.
            cmd.Parameters.AddWithValue("@printQuantity", SqlDbType.NVarChar).Value = txtPrintQuantity.Text;
            cmd.Parameters.AddWithValue("@printQuantityCop", SqlDbType.NVarChar).Value = txtPrintQuantity_cop.Text;
            cmd.Parameters.AddWithValue("@printQuantityKop", SqlDbType.NVarChar).Value = txtPrintQuantity_kop.Text;
            // Both barcode format parameters are always bound, even when the SET list left out
            // their columns because the text was blank.
            cmd.Parameters.AddWithValue("@weightBarcodeFormat", SqlDbType.NVarChar).Value = cbWeightBarcodeFormat.Text ?? string.Empty;
            cmd.Parameters.AddWithValue("@notWeightBarcodeFormat", SqlDbType.NVarChar).Value = cboNotWeightBarcodeFormat.Text ?? string.Empty;
            // CommandText is set only after every statement is appended, so any statement added
            // after this line would not be sent with the batch.
            cmd.CommandText = sb.ToString();
            // Sends the entire batch through the "COMMON" database manager in a single call.
            cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd);

            // Row 178 FILED8 is written by its own statement after the batch, holding 1 or 0 for
            // chkReceiptItemTaxesBreakdown. It runs only if the batch call returned without
            // throwing.
            clsDBProcess.DBExec(string.Format("UPDATE BAS_D SET FILED8 = '{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = 178", this.chkReceiptItemTaxesBreakdown.Checked ? 1 : 0), true);
            #endregion
            // Reached only when no call above threw, so the result is true on every path that
            // returns.
            return true;
        }
    }
}
