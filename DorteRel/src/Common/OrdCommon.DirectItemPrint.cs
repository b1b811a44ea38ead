/*
 * Renders the item section of an order receipt into the print command list `_arr`. It reads the
 * item rows of table 1 in the DataSet, tax rows from ItemTaxesTbl, and child rows from tables 2, 3
 * and 4. Per-target switches are read first, identical plain lines may be merged, and rows are
 * ordered by SNO then LNO. Each row then emits its main line, second-language text, modifiers,
 * sub-modifiers, memo, discount and barcode, plus tax and calorie lines after the last row of its
 * sequence number. Lines go either straight into `_arr` through DocumentPrinter.GetContent or
 * through a ReceiptBuilder created over the same list, and the builder is closed after the last
 * item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PrintXP.POSPrinter;
using ZENMETOR.Util;
using Models.CSharp;
using DorteRel.Helper;
using Models.Enum;
using Models;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {

        /// <summary>
        /// Prints every item of table 1 for one target. When merging is on it overwrites QTY and
        /// PRICE of the kept rows inside `da` itself, so callers see the combined values
        /// afterwards. `printer` is compared only with "O" and "R" to decide whether second names
        /// are shown. `forceBlackRectangle` forces the builder's red/black flag on every line.
        /// </summary>
        public void Item_Print(DataSet da,
            List<string[]> _arr,
            PrintTypeEnum _enmPrintType,
            string printer,
            PrintTo target,
            string id,
            TaxInfoEx taxesInfo,
            bool forceBlackRectangle = false)
        {
            // The builder is given the same `_arr` list that the direct GetContent calls append
            // to, so column lines and plain text lines interleave in the order they are produced
            // below.
            ReceiptBuilder<DocumentPrinter> receiptBuilder = new ReceiptBuilder<DocumentPrinter>(_arr);
            // These two switches only matter together with `printer`: cashier names need "O" and
            // kitchen names need "R".
            bool showInKitchen = (clsConfig.codevals("CF120", 15) == "1") ? true : false;
            bool showInCashier = (clsConfig.codevals("CF121", 15) == "1") ? true : false;
            string strformat = "";
            // `strformat` is filled from format "110" and is then used for every money and tax
            // string in this method.
            clsConfig.getformat("110", ref strformat);
            string strSeatNo = "";
            string strSeatName = "";
            // These defaults stay in force for any target the switch does not set. Printer3, for
            // example, keeps PrintIteminCashier, printUnitPrice, printQuantityDiscountXMinOrder
            // and printItemSubItemsPrice true and PrintSecondLanguage false.
            bool PrintIteminCashier = true;
            bool PrintModifierInCashier = true;
            bool PrintSecondLanguage = false;
            bool PrintKitchenMemo = false;
            // `spacestr` is never changed here, so the RecpForm prefixes below are just a single
            // space.
            string spacestr = "";
            bool showItemDiscountSeperaLines = false;
            bool isNullPriceKP = false;
            bool isSno = false;
            bool printUnitPrice = true;
            bool printQuantityDiscountXMinOrder = true;
            bool printItemSubItemsPrice = true;
            bool printQuantityDiscount = false;
            // For printing without taxes.
            bool isPrintUnitPriceExcludedTaxes = false;
            // Only passed on to GetItemTaxCode when sequence numbers are printed.
            bool hasMRA = Util.IsMRAInvoiceEnabled();

            switch (target)
            {
                // Printer1 and Kitchen read the same configuration entries (CF159, CF182).
                // Printer2 reads CF160, CF161 and CF185 instead.
                case PrintTo.Printer1:
                case PrintTo.Kitchen:
                    PrintIteminCashier = (clsConfig.codevals("CF159", 4) == "1") ? true : false; // CF159: CF120,CF121,         4,CF_KP_MEMO,1,Show In KP
                    PrintModifierInCashier = (clsConfig.codevals("CF159", 6) == "1") ? true : false; // CF159: CF120,CF121,6,CF_KP_MEMO,3,Modifier 
                    PrintSecondLanguage = (clsConfig.codevals("CF159", 9) == "1") ? true : false; // CF159: CF120,CF121,9,CF_KP_MEMO,6,Secondaru 
                    isNullPriceKP = (clsConfig.codevals("CF159", 14) == "1") ? true : false; // CF159: CF120,CF121,14,CF_KP_MEMO,11,Null Price Show
                    isSno = (clsConfig.codevals("CF159", 15) == "1") ? true : false; // CF159: CF120,CF121,15,CF_KP_MEMO,12,Sequence No
                    // Separate-line merging is possible only when CF189 position 2 equals "2". The
                    // per-target entry (CF120, CF121 or CF122 position 10) then decides.
                    showItemDiscountSeperaLines = (clsConfig.codevals("CF189", 2) == "2") ? (clsUtil.str2Bool(clsConfig.codevals("CF120", 10))) : false;
                    PrintKitchenMemo = (clsConfig.codevals("CF159", 8) == "1") ? true : false; // CF159: CF120,CF121,8,CF_KP_MEMO,5,KItchen Memo
                    printUnitPrice = (clsConfig.codevals("CF182", 2) == "1") ? true : false;
                    printQuantityDiscountXMinOrder = (clsConfig.codevals("CF182", 3) == "1") ? true : false;
                    printItemSubItemsPrice = (clsConfig.codevals("CF182", 6) == "1") ? true : false;
                    // Inverted on purpose: a stored "1" turns printQuantityDiscount off, and a
                    // false value is what lets the quantity x unit price summary line print
                    // further down.
                    printQuantityDiscount = !clsUtil.str2Bool(clsConfig.codevals("CF182", 7));
                    isPrintUnitPriceExcludedTaxes = clsUtil.str2Bool(clsConfig.codevals("CF182", 8));
                    break;
                case PrintTo.Printer2:
                    PrintIteminCashier = (clsConfig.codevals("CF160", 4) == "1") ? true : false;
                    PrintModifierInCashier = (clsConfig.codevals("CF160", 6) == "1") ? true : false;
                    PrintSecondLanguage = (clsConfig.codevals("CF160", 9) == "1") ? true : false;
                    isNullPriceKP = (clsConfig.codevals("CF160", 12) == "1") ? true : false;
                    isSno = (clsConfig.codevals("CF160", 13) == "1") ? true : false;
                    showItemDiscountSeperaLines = (clsConfig.codevals("CF189", 2) == "2") ? (clsUtil.str2Bool(clsConfig.codevals("CF121", 10))) : false;
                    PrintKitchenMemo = (clsConfig.codevals("CF160", 8) == "1") ? true : false;
                    printUnitPrice = (clsConfig.codevals("CF160", 20) == "1") ? true : false;
                    printQuantityDiscountXMinOrder = (clsConfig.codevals("CF161", 13) == "1") ? true : false;
                    printItemSubItemsPrice = (clsConfig.codevals("CF185", 2) == "1") ? true : false;
                    printQuantityDiscount = !clsUtil.str2Bool(clsConfig.codevals("CF185", 3));
                    isPrintUnitPriceExcludedTaxes = clsUtil.str2Bool(clsConfig.codevals("CF185", 4));
                    break;
                case PrintTo.Printer3:
                    PrintModifierInCashier = (clsConfig.codevals("CF161", 6) == "1") ? true : false;
                    showItemDiscountSeperaLines = (clsConfig.codevals("CF189", 2) == "2") ? (clsUtil.str2Bool(clsConfig.codevals("CF122", 10))) : false;
                    PrintKitchenMemo = (clsConfig.codevals("CF161", 7) == "1") ? true : false;
                    break;
            }

            bool isKSA = Util.IsKSAEInvoiceEnabled();

            // For KSA e-invoicing on the main printer, second language is always printed and
            // modifier prices are never subtracted or shown, whatever the configuration says.
            if (isKSA && target == PrintTo.Printer1)
            {
                PrintSecondLanguage = true;
                printItemSubItemsPrice = false;
            }


            // The header message code depends on the same KSA/Printer1 condition as above.
            PrintOrderHeader(_arr, target, isKSA && target == PrintTo.Printer1 ? 8510 : 1148);

            // Sets near alignment before the first item line.
            _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));

            // Deferred enumeration over the item rows. It may be narrowed by Except below, but the
            // DataTable keeps every row.
            IEnumerable<DataRow> itemsRows = da.Tables[1].Rows.OfType<DataRow>();
            List<KeyValuePair<DataRow, DataRow[]>> groupedItems = new List<KeyValuePair<DataRow, DataRow[]>>();

            // Loop over all items. It will found item's that are same multiple lines in receipt and will join them to one item.
            if (showItemDiscountSeperaLines)
            {
                // Only plain base lines (LNO "0" with no modifier, memo or combo) are candidates.
                // They merge when quantity, item code, size and price text all match exactly.
                var groupedItemsSameList = itemsRows
                    .Where(x =>
                        x["LNO"].ToString() == "0"
                        && x["HasModifier"]?.ToString() == "0" // No modifiers
                        && x["HasKitchenMemo"]?.ToString() == "0" // No memos
                        && x["HasCombo"]?.ToString() == "0" // Combos will be handled separately, don't join these items.
                        )
                    .GroupBy(x => new { Qty = x["QTY"].ToString(), Code = x["ITEM_CODE"].ToString(), Size = x["ItemSize"].ToString(), Price = x["PRICE"].ToString() });
                List<DataRow> groupedRowsToRemove = new List<DataRow>();

                foreach (var rowGroup in groupedItemsSameList)
                {
                    // find every row has the same data
                    if (rowGroup.Count() > 1)
                    {
                        // Match found.
                        // Modify the first line to include the first one and the match
                        // then remove the items from DataTable

                        DataRow itemToKeep = rowGroup.First();
                        // Every row after the first in a group is dropped from printing. Its TAX
                        // and tax rows are still added to the kept row further down.
                        DataRow[] itemsToRemove = rowGroup.Skip(1).ToArray();

                        // Update value in itemsToKeep
                        itemToKeep["QTY"] = rowGroup.Sum(z => clsUtil.str2float(z["QTY"], false));
                        itemToKeep["PRICE"] = rowGroup.Sum(z => clsUtil.str2float(z["PRICE"], false));

                        groupedRowsToRemove.AddRange(itemsToRemove);
                        // Remembers which rows were folded into the kept row so that its tax total
                        // can include theirs.
                        groupedItems.Add(new KeyValuePair<DataRow, DataRow[]>(itemToKeep, itemsToRemove));
                    }
                }
                // Removes the folded rows from the print sequence only. Reference equality on
                // DataRow is enough here.
                itemsRows = itemsRows.Except(groupedRowsToRemove);
            }

            // Sort items by their SNO(Sequence Number) and their LNO(Line number).
            var sortedRows = itemsRows.OrderBy(x => clsUtil.str2int32(x["SNO"].ToString()))
                .ThenBy(x => clsUtil.str2int32(x["LNO"].ToString()))
                .ToList();


            // Loop over all items.
            foreach (DataRow curow in sortedRows)
            {
                // Gather all sum of qty for this item if there is any
                // This will be empty if there is didn't find groups that can group this item,
                //   which will be the case of weighted items for example <- only grouping order lines in cashier server
                List<DataRow> sumOfQtyRows = new List<DataRow>();
                // Non-empty only for a row that kept a merged group. Weighted or modified items
                // never get here, because they were excluded from grouping.
                if (groupedItems.Any(x => x.Key == curow))
                {
                    sumOfQtyRows.AddRange(groupedItems.Where(x => x.Key == curow).SelectMany(x => x.Value).ToArray());
                }

                // Default quantity text. It is reformatted below for unit or weight items and
                // later indented for seated rows.
                string qty = clsUtil.str2float(curow["QTY"].ToString()).ToString();
                double tax = clsUtil.str2float(curow["TAX"].ToString());
                // `&&` binds before `||`. A negative quantity forces the flag on Printer2 only,
                // while forceBlackRectangle forces it on every target.
                bool forceRedBlack = forceBlackRectangle || target == PrintTo.Printer2 && clsUtil.str2float(curow["QTY"].ToString()) < 0;
                List<TaxValues> taxVaues;

                // Only the item's own tax rows (ITEM_SUB_LNO "0") with the same SNO and LNO are
                // collected.
                taxVaues = TaxValues.FromDataRowsToTaxValues(da.Tables["ItemTaxesTbl"].Rows.OfType<DataRow>().Where(x => clsUtil.str2float(x["ITEM_SNO"]) == clsUtil.str2float(curow["SNO"]) && clsUtil.str2float(x["ITEM_LNO"]) == clsUtil.str2float(curow["LNO"]) && x["ITEM_SUB_LNO"].ToString() == 0.ToString()));
                
                bool isTaxState = curow["TaxState"].ToString() == "1";
                bool printTaxForKSA = isKSA && isTaxState;
                bool isWeightItem = curow["WEIGHTCHK"].ToString().ToBool();

                // For a merged row, the folded rows' TAX is added, and tax rows of the kept row
                // and of every folded row are gathered again in one list.
                if (sumOfQtyRows?.Any() == true)
                {
                    // Add all tax amounts
                    tax += sumOfQtyRows.Sum(x => clsUtil.str2float(x["TAX"].ToString()));

                    // Add taxes for this line and all similar lines
                    taxVaues = TaxValues.FromDataRowsToTaxValues(da.Tables["ItemTaxesTbl"].Rows.OfType<DataRow>().Where(x =>
                                            (clsUtil.str2float(x["ITEM_SNO"]) == clsUtil.str2float(curow["SNO"])
                                            && clsUtil.str2float(x["ITEM_LNO"]) == clsUtil.str2float(curow["LNO"])
                                            && x["ITEM_SUB_LNO"].ToString() == "0")
                                            || sumOfQtyRows.Any(y => clsUtil.str2float(x["ITEM_SNO"]) == clsUtil.str2float(y["SNO"])
                                            && clsUtil.str2float(x["ITEM_LNO"]) == clsUtil.str2float(y["LNO"])
                                            && x["ITEM_SUB_LNO"].ToString() == "0")
                                            ));
                }

                // Voided tax entries are left out of the printed tax column. Summing over the
                // collected list is what makes merged lines show their combined tax.
                string strTax = taxVaues.Where(x => x.SnapshotFlag != TaxFlag.taxVoided).Sum(x => x.TaxAmount).ToString(strformat); // Calculate taxes correctly for lines that were joined.

                // Items with a unit code or a weight flag get a unit-specific decimal format for
                // quantity.
                if (!string.IsNullOrWhiteSpace(curow["UnitCode"]?.ToString()) || curow["weightchk"]?.ToString() == "1")
                {
                    qty = clsUtil.str2float(curow["QTY"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(curow["UnitCode"]?.ToString()));
                }

                string name1 = curow["name1"].ToString();
                string name2 = curow["name2"].ToString();
                double nPrice = clsUtil.str2float(curow["PRICE"]);
                // Total divided by quantity. After merging this is 9.00 / 2 = 4.50, the same unit
                // price as each single line.
                double unitPrice = clsUtil.str2float(curow["PRICE"]) / clsUtil.str2float(curow["QTY"]);

                string unitPriceExcludeTaxes = "";

                if (PrintModifierInCashier)
                {
                    // Only the line total is reduced by MPRICE. The unit price is left as computed
                    // above.
                    nPrice -= clsUtil.str2float(curow["MPRICE"].ToString()); // Take off quantity discount
                }

                // A seat heading is printed only when the seat number or name differs from the
                // previous seated row, so consecutive rows of one seat share one heading. Seated
                // quantities are indented by two spaces.
                if ((curow.Table.Columns.Contains("seat_no") && !string.IsNullOrEmpty(curow["seat_no"].ToString()) && curow["seat_no"].ToString().Trim().Length > 0) ||
                    (curow.Table.Columns.Contains("seat_name") && !string.IsNullOrEmpty(curow["seat_name"].ToString()) && curow["seat_name"].ToString().Trim().Length > 0))
                {
                    if (strSeatNo != curow["seat_no"].ToString() || strSeatName != curow["seat_name"].ToString())
                    {
                        _arr.Add(DocumentPrinter.GetContent("STR", "", $"{clsConfig.getprintmsg("2451")} #: {curow["seat_no"].ToString()}{(!string.IsNullOrEmpty(curow["seat_name"].ToString()) ? $" - {curow["seat_name"].ToString()}" : string.Empty)}"));
                    }
                    qty = $"  {qty.TrimStart()}";
                    strSeatNo = curow["seat_no"].ToString();
                    strSeatName = curow["seat_name"].ToString();
                }

                if (printItemSubItemsPrice)
                {
                    // Take off item's modifiers price to show only item's original price.
                    nPrice -= SumSubItemPrice(da.Tables[3].Select($"sno = {curow["SNO"].ToString()}"));
                    unitPrice = unitPrice - SumSubItemUnitPrice(da.Tables[3].Select($"sno = {curow["SNO"].ToString()}"));
                }

                if (printTaxForKSA)
                {
                    // KSA tax-flagged items print a tax-inclusive total. `tax` already includes
                    // the folded rows for merged lines.
                    nPrice += tax;
                }

                if (isPrintUnitPriceExcludedTaxes && taxVaues.Any())
                {
                    // Uses the taxable amount of the first tax entry only, divided by the
                    // formatted quantity text. For example, taxable 10.00 with qty "2" gives 5.00.
                    unitPriceExcludeTaxes = (taxVaues.First().TaxableAmount / clsUtil.str2float(qty)).ToString(strformat);
                }

                string barcodeNo;
                // With memo printing off, the first column is null here and in every continuation
                // line below. With it on, continuation lines pass "" so the columns stay aligned.
                string barcodeTitle = PrintKitchenMemo ? GetSnoToPrint(curow, id, qty, target, out barcodeNo) : null;
                // A tax code column is filled only when sequence numbers are enabled. The same
                // code is repeated on modifier lines.
                string taxCode = isSno ? GetItemTaxCode(da.Tables["ItemTaxesTbl"], curow, taxesInfo, hasMRA) : null;

                string eventAmount = string.Empty;
                // Event type "0" is a fixed amount shown as money.
                if (curow["ItemEventType"].ToString() == "0")
                {
                    var amount = clsUtil.str2float(curow["ItemEventAmount"].ToString());
                    eventAmount = amount.ToString(strformat) ?? "";
                }
                else if (curow["ItemEventType"].ToString() == "1")
                {
                    // Event type "1" stores a fraction. 0.15 becomes 15 and prints as "15%".
                    var amount = clsUtil.str2float(curow["ItemEventAmount"].ToString()) * 100;
                    eventAmount = $"{amount.ToString()}%";
                }

                // Original-price mode prints the undiscounted price first, then a second line
                // showing the event and the negative difference.
                if (curow["PrintOriginalPrice"].ToString() == "1")
                {
                    double nOriginalPrice, nOriginalPriceWithDiscount;
                    if (!string.IsNullOrWhiteSpace(curow["ItemSize"].ToString()))
                    {
                        if (curow["ItemEventType"]?.ToString() == "1")
                        {
                            // A percentage event is undone by dividing the stored price by (1 -
                            // fraction). An OriginalPrice of 90 with 0.1 gives 100.
                            nOriginalPrice = clsUtil.str2float(curow["OriginalPrice"].ToString()) / (1 - clsUtil.str2float(curow["ItemEventAmount"].ToString()));
                        }
                        else
                        {
                            // A fixed event is undone by adding its amount back to the line total.
                            // Amount 2 plus nPrice 8 gives 10.
                            nOriginalPrice = clsUtil.str2float(curow["ItemEventAmount"].ToString()) + clsUtil.str2float(nPrice);
                        }

                        nOriginalPriceWithDiscount = clsUtil.str2float(curow["OriginalPrice"].ToString());
                    }
                    else
                    {
                        // Without a size, the original total is the unit original price times
                        // quantity, and the discounted total is the already adjusted nPrice. For
                        // example, 5 x 2 = 10 against an nPrice of 8.
                        nOriginalPrice = clsUtil.str2float(curow["OriginalPrice"].ToString()) * clsUtil.str2float(curow["QTY"]);
                        nOriginalPriceWithDiscount = clsUtil.str2float(nPrice);
                    }

                    // The original price fills both the unit and total columns of this line.
                    receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { barcodeTitle, qty, name1, nOriginalPrice.ToString(strformat), taxCode, strTax, nOriginalPrice.ToString(strformat) }, forceRedBlack, 1, 1, null, 5);

                    string print_text2 = "<< " + eventAmount + " >>";
                    // The discount line carries the difference as a negative total. (10 - 8) * -1
                    // prints as -2.00, so the two lines add up to the charged price.
                    receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, "", print_text2, "", "", "", ((nOriginalPrice - clsUtil.str2float(nOriginalPriceWithDiscount)) * -1).ToString(strformat) }, forceRedBlack, 1, 1, null, 5);
                }
                else if (curow["PrintOriginalPrice"].ToString() != "1" & isNullPriceKP && clsUtil.str2float(nPrice) == 0)
                {
                    // Zero-priced lines with null-price display on print the original value and
                    // then cancel it on a second line under message 7398. OriginalPrice 3 at QTY 2
                    // shows 6.00 and then -6.00, netting to zero.
                    double orignalPriceValue = clsUtil.str2float(curow["OriginalPrice"]) * clsUtil.str2float(curow["QTY"].ToString());

                    receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { barcodeTitle, qty, name1, unitPrice.ToString(strformat), taxCode, strTax, orignalPriceValue.ToString(strformat) }, forceRedBlack, 1, 1, null, 5);

                    string print_text3 = "<<" + clsConfig.getprintmsg("7398") + ">>";
                    receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, "", print_text3, "", "", "", (orignalPriceValue * -1).ToString(strformat) }, forceRedBlack, 1, 1, null, 5);
                }
                else
                {
                    // Regular line: unit price and adjusted total as computed above.
                    receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { barcodeTitle, qty, name1, unitPrice.ToString(strformat), taxCode, strTax, nPrice.ToString(strformat) }, forceRedBlack, 1, 1, null, 5);
                }

                if (name2 != "")
                {
                    // Read as (showInCashier and printer "O") or (showInKitchen and printer "R").
                    // Any other printer code never prints name2.
                    if (showInCashier && printer == "O" || showInKitchen && printer == "R")
                    {
                        _arr.Add(DocumentPrinter.GetContent("STR", "", RecpForm(" ", name2)));
                    }
                }

                // Any failure in this block, such as a missing table or column, is swallowed.
                // These lines are then skipped and the rest of the item still prints.
                try
                {
                    if (printUnitPrice)
                    {
                        // Table 2 rows matching both SNO and LNO print as indented text under the
                        // item, each followed by its NAME2 when secondary names are allowed for
                        // this target.
                        foreach (DataRow nrow in da.Tables[2].Select($" sno = {curow["SNO"].ToString()}and lno = {curow["LNO"].ToString()}"))
                        {
                            _arr.Add(DocumentPrinter.GetContent("STR", "", RecpForm(spacestr + " ", "  " + nrow["NAME"].ToString())));
                            if (PrintTranslation.CanPrintSecondaryName(target) && !string.IsNullOrWhiteSpace(nrow["NAME2"].ToString()))
                            {
                                _arr.Add(DocumentPrinter.GetContent("STR", "", RecpForm(spacestr + " ", "  " + nrow["NAME2"].ToString())));
                            }
                        }
                    }
                }
                catch { }
                
                // The summary line: quantity x unit price (without taxes when that switch is on);
                // the second-language line shows the secondary currency symbol.
                string[] SumItemLine(bool secondLanguage)
                {
                    // Prefers the tax-excluded unit price when that switch is on and a value was
                    // computed. Otherwise it uses the unit price after any modifier subtraction.
                    string price = isPrintUnitPriceExcludedTaxes && unitPriceExcludeTaxes != "" ? unitPriceExcludeTaxes : unitPrice.ToString(strformat);
                    if (secondLanguage && Util.GetCurrencySymbol().Length > 0)
                    {
                        // Only the currency symbol is swapped. Nothing is replaced when no primary
                        // symbol is configured.
                        price = price.Replace(Util.GetCurrencySymbol(), Util.GetSecondaryCurrencySymbol());
                    }
                    return new string[] { qty.Trim(), " x ", price };
                }

                // SumItemLine reads `unitPrice` when called, so these calls must stay above the
                // modifier loop, which overwrites `unitPrice` with each modifier's price.
                if (PrintSecondLanguage && (!printQuantityDiscount || isPrintUnitPriceExcludedTaxes))
                {
                    if (PrintTranslation.CanPrintInSecondLanguage)
                    {
                        // The second-language summary comes first and only when translation
                        // printing is available. The primary-language summary always follows.
                        receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, "", Util.ReverseTextIfFirstTextIsNotASCII(SumItemLine(true)), null, null, null, null }, forceRedBlack, 1, 1, 1, 5);
                    }
                    receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, "", Util.ReverseTextIfFirstTextIsNotASCII(SumItemLine(false)), null, null, null, null }, forceRedBlack, 1, 1, 1, 5);
                }

                try
                {
                    // Modifiers are matched on SNO alone, so every table 3 row of the sequence
                    // number prints under this item line.
                    foreach (DataRow mrow in da.Tables[3].Select($"sno = {curow["SNO"].ToString()}"))
                    {
                        string modQty;
                        bool isWeightmod = mrow["weightchk"]?.ToString() == "1";
                        string modUnitCode = mrow["UnitCode"]?.ToString();
                        modQty = clsUtil.str2float(mrow["QTY"].ToString()).ToString();

                        // In case of weighted item, a decimal quantity is accepted
                        if (!string.IsNullOrWhiteSpace(modUnitCode) | isWeightmod)
                        {
                            // Weighted or unit-coded modifiers keep decimals in their own unit
                            // format. Others keep the plain number text.
                            modQty = clsUtil.str2float(mrow["QTY"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(modUnitCode));
                        }

                        double curQty = clsUtil.str2float(curow["QTY"].ToString());
                        // The modifier total scales by the item quantity. A price of 1.50 with
                        // modifier qty 2 on an item of qty 3 gives 9.00.
                        nPrice = clsUtil.str2float(mrow["PRICE"].ToString()) * (clsUtil.str2float(modQty) * curQty);
                        unitPrice = clsUtil.str2float(mrow["PRICE"].ToString());

                        // Don't print the quantity when it is blank or 1
                        if (string.IsNullOrWhiteSpace(modQty) || clsUtil.str2int32(modQty) == 1)
                        {
                            // A quantity of one is left blank on the modifier line.
                            modQty = " ";
                        }
                        
                        // The total column stays empty unless sub-item prices are enabled. This
                        // matches the subtraction done on the main line.
                        receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, modQty, $"{indent}{mrow["NAME1"].ToString()}", unitPrice.ToString(strformat), taxCode, null, printItemSubItemsPrice ? nPrice.ToString(strformat) : "" }, forceRedBlack, 1, 1, null, 5);

                        if (mrow["NAME2"] != null && mrow["NAME2"].ToString() != "") // Print Second Langauge in cashier and Kitchen.
                        {
                            if (showInCashier && printer == "O" || showInKitchen && printer == "R")
                            {
                                receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, "", $"{indent}{mrow["NAME2"].ToString()}", null, null, null, null }, forceRedBlack, 1, 1, null, 5);
                            }
                        }


                        try
                        {
                            // CF121 position 11 must be "0" for any sub-modifier to print, both
                            // here and in the item-level block below.
                            if (clsConfig.codevals("CF121", 11) == "0")
                            {
                                // Sub-modifiers nest under the current modifier, matched on that
                                // modifier's own lno and sno.
                                foreach (DataRow sub_crow in da.Tables[4].Select($"lno = {mrow["lno"].ToString()}and sno = {mrow["sno"].ToString()}"))
                                {
                                    if (PrintModifierInCashier)
                                    {
                                        nPrice = clsUtil.str2float(sub_crow["PRICE"]);
                                        unitPrice = 0;
                                        // Sub-modifier prices appear in parentheses, for example
                                        // (0.50), and only when sub-item prices are enabled.
                                        // Otherwise the total column gets two spaces.
                                        string mprice = $"({nPrice.ToString(strformat)})";
                                        receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, "", $"{indent}{indent}{sub_crow["NAME"].ToString()}", "", taxCode, null, printItemSubItemsPrice ? mprice : "  " }, forceRedBlack, 1, 1, null, 5);
                                    }
                                    else
                                    {
                                        receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, "", $"{indent}{indent}{sub_crow["NAME"].ToString()}", null, null, null, null }, forceRedBlack, 1, 1, null, 5);
                                    }

                                    if (PrintTranslation.CanPrintSecondaryName(target) && !string.IsNullOrWhiteSpace(sub_crow["NAME2"].ToString()))
                                    {
                                        receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, "", $"{indent}{indent}{sub_crow["NAME2"].ToString()}", null, null, null, null }, forceRedBlack, 1, 1, null, 5);
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
                catch { }

                try
                {
                    // Modifier of mods.
                    if (clsConfig.codevals("CF121", 11) == "0")
                    {
                        // Table 4 rows tied directly to this item's SNO and LNO print at a single
                        // indent, separate from the nested ones above.
                        foreach (DataRow msrow in da.Tables[4].Select($" sno = {curow["SNO"].ToString()}and lno = {curow["LNO"].ToString()}"))
                        {
                            if (PrintModifierInCashier)
                            {
                                nPrice = clsUtil.str2float(msrow["PRICE"]);
                                unitPrice = clsUtil.str2float(msrow["MPRICE"]);
                                receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, "", $"{indent}{msrow["NAME"].ToString()}", null, taxCode, null, nPrice.ToString(strformat) }, forceRedBlack, 1, 1, null, 5);
                            }
                            else
                            {
                                receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, "", $"{indent}{msrow["NAME"].ToString()}", null, null, null, null }, forceRedBlack, 1, 1, null, 5);
                            }

                            if (PrintTranslation.CanPrintSecondaryName(target) && !string.IsNullOrWhiteSpace(msrow["NAME2"].ToString()))
                            {
                                receiptBuilder.AddStringsInColumns(itemColsDef, new string[] { PrintKitchenMemo ? "" : null, "", $"{indent}{msrow["NAME2"].ToString()}", null, null, null, null }, forceRedBlack, 1, 1, null, 5);
                            }
                        }
                    }
                }
                catch { }

                // Print kitchen memo
                try
                {
                    // Kitchen memo lines depend on the PrintIteminCashier switch, not on
                    // PrintKitchenMemo.
                    if (PrintIteminCashier)
                    {
                        // A null table means there are no memos. Rows are then matched by this
                        // item's SNO and LNO.
                        DataTable mytablekitchen = GetKitchenQueryDataTable(da);
                        if (mytablekitchen != null)
                        {
                            foreach (DataRow krow in mytablekitchen.Select($" sno = {curow["SNO"].ToString()}and lno = {curow["LNO"].ToString()}"))
                            {
                                _arr.Add(DocumentPrinter.GetContent("STR", "", RecpForm(spacestr + " ", "  " + krow["KITCHENMEMO"].ToString())));
                            }
                        }
                    }
                }
                catch { }

                // An empty DC_AMT counts as zero. The discount line appears only for a nonzero
                // amount when the quantity-discount switch is on, and it shows the amount with a
                // leading minus sign after the item NAME.
                if (clsUtil.str2float(string.IsNullOrEmpty(curow["DC_AMT"].ToString()) ? "0" : curow["DC_AMT"].ToString()) != 0 && printQuantityDiscountXMinOrder)
                {
                    string sTest = "";
                    if (curow["WEIGHTCHK"].ToString() == "1")
                    {
                        _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(spacestr + "                " + curow["NAME"].ToString() + "  " + sTest, "-" + clsUtil.str2float(curow["DC_AMT"]).ToString(strformat))));
                    }
                    else
                    {
                        _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(spacestr + "                " + curow["NAME"].ToString() + "  " + sTest, "-" + clsUtil.str2float(curow["DC_AMT"]).ToString(strformat))));
                    }
                }

                // The barcode is attempted for every row, after the discount line and before the
                // per-sequence footer.
                TryPrintItemBarcode(da, curow, _arr, target);

                // Print Item taxes if needed at the end of the item
                bool last = false;
                // The tax and calorie footer is printed once per sequence number, after its last
                // sorted row.
                if (IsThisLastRowInTheSNO(sortedRows, curow, out last))
                {
                    TryPrintItemTax(da, curow, _arr, target, spacestr, forceRedBlack, PrintKitchenMemo);
                    // Print if item's calories
                    TryPrintItemCalories(curow, _arr, target);

                    // A separator line follows the footer only while the `last` out flag is false.
                    if (!last)
                    {
                        TryPrintItemSperateLine(_arr, target);
                    }
                }
            }

            // Closes a vertical line the builder left open, so the item block does not stay
            // unterminated.
            if (receiptBuilder.IsVerticalLineBegon)
            {
                receiptBuilder.EndVerticalLine();
            }

            // The builder's shared cache is cleared once, after all items have been added.
            receiptBuilder.ClearSharedAutoCache();
        }
    }
}
