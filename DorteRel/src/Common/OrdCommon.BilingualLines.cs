/*
 * Appends receipt lines to a caller-supplied print list by wrapping that same list in short-lived
 * ReceiptBuilder objects, so output order is exactly the order of calls. When
 * PrintTranslation.CanPrintInSecondLanguage is true, most helpers emit a secondary-language line
 * first and then the primary-language line. Several helpers split "label : value" text at the
 * colon. Per-target configuration read through clsConfig.codevals decides which header columns,
 * separator lines, tax lines, guest counts and barcodes appear. PrintOrderHeader sets the Hide
 * flags on the shared itemColsDef collection, and TryPrintItemTax later lays out its rows against
 * whatever flags were last set there.
 */
using ZENMETOR.Util;

using DorteRel.Helper;

using PrintXP.POSPrinter;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// printing sale header,contains column names
        /// Col.NoOfItems Col_Item Col.ItemPrice Col.ItemAmount
        /// </summary>
        /// <param name="printTo">from where printing today</param>
        private void PrintOrderHeader(IList arr,
            Models.Enum.PrintTo printTo, int priceColId)
        {
            // The builder appends into arr, so header rows land after anything the caller already
            // added.
            var printOrderHeaderBuilder = new ReceiptBuilder<DocumentPrinter>(arr);
            List<object> output = new List<object>();
            // These strings are primary-language words from message lookups and are translated
            // again below. The discount and VAT labels stay numeric ids and go through the int
            // overloads of the translation calls.
            string qtyWord = clsConfig.getprintmsg("6030");
            string itemsWord = clsConfig.getprintmsg("1344");
            string itemCodeWord = clsConfig.getprintmsg("7404");
            string salePriceWord = clsConfig.getprintmsg("7941");
            int discountWordId = 8511;
            int vatWord = 8399;
            bool PrintItemCode = false;
            bool printSalePrice = false;
            bool printVATAmt = false;
            bool printItemDiscount = false;
            bool isRestricted2Tax = false;
            bool isKSAEInvoiceEnabled = Util.IsKSAEInvoiceEnabled();
            bool printTaxItem = false;

            // Each target reads its own configuration keys. KDS sets only the item-code flag, and
            // any other target leaves every flag false.
            switch (printTo)
            {
                case Models.Enum.PrintTo.Printer:
                    printSalePrice = clsConfig.codevals("CF159", 15) == "1"; // print sales from CF159
                    PrintItemCode = clsConfig.codevals("CF159", 8) == "1";
                    printVATAmt = clsConfig.codevals("CF159", 9) == "1"; // print vat from CF159
                    isRestricted2Tax = !clsUtil.str2Bool(clsConfig.codevals("CF182", 7));
                    printTaxItem = clsConfig.codevals("CF178", 8) == "1";
                    break;
                case Models.Enum.PrintTo.Curtain:
                    PrintItemCode = clsConfig.codevals("CF159", 8) == "1";
                    printVATAmt = clsConfig.codevals("CF159", 9) == "1";
                    printTaxItem = clsConfig.codevals("CF178", 8) == "1";
                    break;
                case Models.Enum.PrintTo.KSC:
                    PrintItemCode = clsConfig.codevals("CF160", 8) == "1";
                    printSalePrice = clsConfig.codevals("CF160", 13) == "1";
                    printVATAmt = clsConfig.codevals("CF160", 9) == "1";
                    isRestricted2Tax = !clsUtil.str2Bool(clsConfig.codevals("CF185", 3));
                    printTaxItem = clsConfig.codevals("CF185", 5) == "1";
                    break;
                case Models.Enum.PrintTo.KDS:
                    PrintItemCode = clsConfig.codevals("CF161", 7) == "1";
                    break;
                default:
                    break;
            }

            // On the Printer target with e-invoicing, VAT and discount printing are forced on. The
            // VAT column still needs isRestricted2Tax, so forcing printVATAmt alone does not show
            // it.
            if (isKSAEInvoiceEnabled && printTo == Models.Enum.PrintTo.Printer)
            {
                printVATAmt = true; //force enable vat printing
                printItemDiscount = true;
            }

            if (printTaxItem)
            {
                printItemDiscount = false;
            }

            //Initializing the column collection.
            foreach (var column in itemColsDef)
            {
                // itemColsDef is shared state that keeps Hide flags from the previous call, so
                // every column is made visible again before the per-flag hiding below.
                column.Hide = false;
            }

            // Column 3 holds VAT, column 4 the sale price and column 5 the discount. These indexes
            // must match the positions of the values added to output below.
            if (!printVATAmt || !isRestricted2Tax)
            {
                itemColsDef[3].Hide = true;
            }

            if (!printSalePrice)
            {
                itemColsDef[4].Hide = true;
            }

            if (!printItemDiscount)
            {
                itemColsDef[5].Hide = true;
            }

            //load column values
            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                // The seven values map by position to the seven itemColsDef entries. A disabled
                // column gets null, while the item-code column (index 0) is never hidden, only
                // left empty.
                output.Add(PrintItemCode ? PrintTranslation.GetWordBySecondaryLanguage(itemCodeWord) : null);
                output.Add(PrintTranslation.GetWordBySecondaryLanguage(itemsWord));
                output.Add(PrintTranslation.GetWordBySecondaryLanguage(qtyWord));
                output.Add((printVATAmt & isRestricted2Tax) ? PrintTranslation.GetWordBySecondaryLanguage(vatWord) : null);
                output.Add(printSalePrice ? PrintTranslation.GetWordBySecondaryLanguage(salePriceWord) : null);
                output.Add(printItemDiscount ? PrintTranslation.GetWordBySecondaryLanguage(discountWordId) : null);
                output.Add(PrintTranslation.GetWordBySecondaryLanguage(priceColId));
                // Cast<string> passes null entries through unchanged, so the hidden columns reach
                // the builder as null.
                printOrderHeaderBuilder.AddStringsInColumns(itemColsDef,
                    output.Cast<string>().ToArray(), false, 1, 1, null, 5);
            }

            //printing primary language
            output.Clear();
            // The list is cleared and refilled in the same order. The primary-language header row
            // therefore always follows the optional secondary row.
            output.Add(PrintItemCode ? PrintTranslation.GetWordByPrimaryLanguage(itemCodeWord) : null);
            output.Add(PrintTranslation.GetWordByPrimaryLanguage(itemsWord));
            output.Add(PrintTranslation.GetWordByPrimaryLanguage(qtyWord));
            output.Add((printVATAmt & isRestricted2Tax) ? PrintTranslation.GetWordByPrimaryLanguage(vatWord) : null);
            output.Add(printSalePrice ? PrintTranslation.GetWordByPrimaryLanguage(salePriceWord) : null);
            output.Add(printItemDiscount ? PrintTranslation.GetWordByPrimaryLanguage(discountWordId) : null);
            output.Add(PrintTranslation.GetWordByPrimaryLanguage(priceColId));
            printOrderHeaderBuilder.AddStringsInColumns(itemColsDef,
                output.Cast<string>().ToArray(), false, 1, 1, null, 5);

            // When an item code is printed, a continuous rule closes the header; otherwise a plain
            // line is added.
            if (PrintItemCode)
            {
                printOrderHeaderBuilder.AddContinuousLine(1, 2f, 0f, 0f, true);
            }
            else
            {
                printOrderHeaderBuilder.AddLine();
            }
        }

        //----get item's price from sale_d using ds_saleid in pd or selected row
        private string GetPrintPrice(string qty, string _tablename, string menuItem, string saleDate, string check_no, string sno, string lno)
        {
            // If qty is null or empty, the method returns an empty string and does not query the
            // price.
            string result = string.Empty;

            if (!string.IsNullOrEmpty(qty))
            {
                // The price is found from the sale date, check number, sno and lno alone.
                result = DorteRel.Helper.Util.GetItemPrice(saleDate, check_no, sno, lno);
            }

            return result;
        }

        /// <summary>
        /// print the received string in both languages.
        /// </summary>
        /// <param name="arr">arraylist to hold the print keys.</param>
        /// <param name="word">string to print</param>
        public void PrintLineInTwoLanguages(
            IList arr,
            string word,
            int? font = null,
            int? bold = null,
            DorteRel.Helper.Alignment alignment = DorteRel.Helper.Alignment.Left)
        {
            // The same font, bold flag and alignment apply to both language lines. Only the word
            // is translated.
            var printBuilder = new ReceiptBuilder<DocumentPrinter>(arr);
            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                printBuilder.AddRichString(
                     PrintTranslation.GetWordBySecondaryLanguage(word), font, bold, alignment);
            }
            printBuilder.AddRichString(PrintTranslation.GetWordByPrimaryLanguage(word), font, bold, alignment);
        }

        /// <summary>
        /// print the received string in both languages.
        /// </summary>
        ///<param name="arr">arraylist to hold the print keys.</param>
        ///<param name="word">string to print</param>
        ///<param name="sperator">character between the string and value</param>
        ///<param name="value">string to print</param>
        public void PrintLineInTwoLanguages(
            IList arr,
            string word,
            string sperator,
            string value,
            int? font = null,
            int? bold = null,
            DorteRel.Helper.Alignment alignment = DorteRel.Helper.Alignment.Left)
        {
            var printBuilder = new ReceiptBuilder<DocumentPrinter>(arr);
            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                // Only the label is translated. The separator and value are appended unchanged to
                // both lines.
                printBuilder.AddRichString(
                    PrintTranslation.GetWordBySecondaryLanguage(word) +
                                                  sperator + value, font, bold, alignment);
            }
            printBuilder.AddRichString(
                PrintTranslation.GetWordByPrimaryLanguage(word) + sperator +
                value, font, bold, alignment);
        }

        /// <summary>
        /// print the received string in both languages.
        /// </summary>
        ///<param name="arr">arraylist to hold the print keys.</param>
        ///<param name="word">string to print</param>
        ///<param name="value">string to print</param>
        public void PrintLineInTwoLanguages(
            IList arr,
            string word,
            string value,
            int? font = null,
            int? bold = null,
            DorteRel.Helper.Alignment alignment = DorteRel.Helper.Alignment.Left)
        {
            var merger = new ReceiptBuilder<DocumentPrinter>(arr);
            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                // No separator is inserted, so the caller must put one in word or value. For
                // example, word "Total" and value ": 5" give the translated "Total" followed by ":
                // 5".
                merger.AddRichString(
                    PrintTranslation.GetWordBySecondaryLanguage(word) + value, font, bold, alignment);
            }
            merger.AddRichString(
                PrintTranslation.GetWordByPrimaryLanguage(word) + value, font, bold, alignment);
        }

        public void PrintLineInPrimaryLanguage(IList arr, string word, int? font = null, int? bold = null, DorteRel.Helper.Alignment alignment = DorteRel.Helper.Alignment.Left)
        {
            var merger = new ReceiptBuilder<DocumentPrinter>(arr);
            string sperator = "";
            string wordToPrint = word;
            string valToPrint = "";

            // The text is split at colons. The part before the first colon is translated, and only
            // the text between the first and second colon is kept as the value, with its leading
            // space. For example, "Table: 12" gives the translated "Table" + " : " + " 12".
            if (word.Trim().Contains(":"))
            {
                sperator = " : ";
                wordToPrint = word.Split(':')[0].Trim();
                valToPrint = word.Split(':')[1];
            }
            merger.AddRichString(
                PrintTranslation.GetWordByPrimaryLanguage(wordToPrint) + sperator + valToPrint, font, bold, alignment);
        }


        public void PrintLineInSecondaryLanguage(IList arr, string word, int? font = null, int? bold = null, DorteRel.Helper.Alignment alignment = DorteRel.Helper.Alignment.Left)
        {
            // The builder is created even when nothing is printed. With the second language off,
            // the method adds no output.
            var merger = new ReceiptBuilder<DocumentPrinter>(arr);
            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                string sperator = "";
                string wordToPrint = word;
                string valToPrint = "";

                if (word.Trim().Contains(":"))
                {
                    sperator = " : ";
                    wordToPrint = word.Split(':')[0].Trim();
                    valToPrint = word.Split(':')[1];
                }

                merger.AddRichString(
                    PrintTranslation.GetWordBySecondaryLanguage(wordToPrint) +
                    sperator + valToPrint, font, bold, alignment);
            }
        }

        /// <summary>
        /// print the received string in both languages.
        /// </summary>
        /// <param name="arr">arraylist to hold the print keys.</param>
        /// <param name="word">string to print</param>
        /// <param name="second">string which needs to be aligned to right</param>
        public void PrintDoubleLineInTwoLanguages(IList arr,
            string word,
            string second,
            int? font = null,
            int? bold = null,
            bool isDateTime = false
            )
        {
            var merger = new ReceiptBuilder<DocumentPrinter>(arr);
            string sperator = "";

            // The value part is detected only when second starts with a colon after trimming.
            // Without isDateTime, Split keeps only the text up to the next colon, so ": 10:30"
            // becomes " 10".
            if (second.Trim().StartsWith(":"))
            {
                sperator = " : ";
                if (!isDateTime)
                {
                    second = second.Split(':')[1];
                }
                else
                {
                    // For date-times, only the first colon is removed and leading spaces are
                    // trimmed. This keeps the time intact: ": 10:30" becomes "10:30".
                    second = second.Substring(0, second.IndexOf(':')) + second.Substring(second.IndexOf(':') + 1);
                    second = second.TrimStart();
                }
            }

            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                var secondarySrtSecond = second;
                // EndsWith("") is true for any string, so the Length check is what routes an empty
                // primary symbol to the else branch. Replace swaps every occurrence of the symbol,
                // not just the trailing one. For example, "12.50$" with secondary "€" becomes
                // "12.50€".
                if (second.EndsWith(Util.GetCurrencySymbol()) && Util.GetCurrencySymbol().Length > 0)
                {
                    secondarySrtSecond = second.Replace(Util.GetCurrencySymbol(), Util.GetSecondaryCurrencySymbol());
                }
                else if (Util.GetCurrencySymbol().Length == 0 && Util.GetSecondaryCurrencySymbol().Length > 0)
                {
                    // If there is no primary symbol but a secondary one exists, the secondary
                    // symbol is appended only on the secondary-language line.
                    secondarySrtSecond = second + Util.GetSecondaryCurrencySymbol();
                }

                merger.AddDoubleAlignmentRichString(
                        PrintTranslation.GetWordBySecondaryLanguage(word) + sperator, secondarySrtSecond, font, bold
                     );
            }
            // The primary line always prints, using the original value with the primary currency
            // symbol.
            merger.AddDoubleAlignmentRichString(
                PrintTranslation.GetWordByPrimaryLanguage(word) + sperator, second, font, bold
                );
        }

        /// <summary>
        /// print the received string in the primary language.
        /// </summary>
        /// <param name="arr">arraylist to hold the print keys.</param>
        /// <param name="word">string to print</param>
        /// <param name="second">string which needs to be aligned to right</param>
        public void PrintDoubleLineInTwoLanguages(IList arr,
            string word,
            string sperator,
            string second,
            int? font = null,
            int? bold = null)
        {
            // Despite the shared name, this overload emits only a primary-language line. It uses
            // the caller's separator as given and does no colon parsing or currency swap.
            var merger = new ReceiptBuilder<DocumentPrinter>(arr);

            merger.AddDoubleAlignmentRichString(
                    PrintTranslation.GetWordByPrimaryLanguage(word) + sperator, second, font, bold
                 );
        }

        public void PrintDoubleLineInTwoLanguages(IList arr,
            int langID,
            string second,
            int? font = null,
            int? bold = null
            )
        {
            // This overload matches the string-word version without the date-time branch. Both
            // labels come from the numeric message id.
            var merger = new ReceiptBuilder<DocumentPrinter>(arr);
            string sperator = "";

            if (second.Trim().StartsWith(":"))
            {
                sperator = " : ";
                second = second.Split(':')[1];
            }

            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                var secondarySrtSecond = second;
                if (second.EndsWith(Util.GetCurrencySymbol()) && Util.GetCurrencySymbol().Length > 0)
                {
                    secondarySrtSecond = second.Replace(Util.GetCurrencySymbol(), Util.GetSecondaryCurrencySymbol());
                }
                else if (Util.GetCurrencySymbol().Length == 0 && Util.GetSecondaryCurrencySymbol().Length > 0)
                {
                    secondarySrtSecond = second + Util.GetSecondaryCurrencySymbol();
                }

                merger.AddDoubleAlignmentRichString(
                        PrintTranslation.GetWordBySecondaryLanguage(langID) + sperator, secondarySrtSecond, font, bold
                     );
            }
            merger.AddDoubleAlignmentRichString(
                PrintTranslation.GetWordByPrimaryLanguage(langID) + sperator, second, font, bold
                );
        }

        public void PrintDoubleLineInPrimaryLanguage(IList arr,
            string word,
            string second,
            int? font = null,
            int? bold = null)
        {
            var merger = new ReceiptBuilder<DocumentPrinter>(arr);
            string sperator = "";

            // Same colon handling as the two-language overload, but only one line is emitted and
            // currency symbols are left unchanged.
            if (second.Trim().StartsWith(":"))
            {
                sperator = " : ";
                second = second.Split(':')[1];
            }

            merger.AddDoubleAlignmentRichString(
                                PrintTranslation.GetWordByPrimaryLanguage(word) + sperator, second, font, bold
                                );
        }


        /// <summary>
        /// print the received string in the second language.
        /// </summary>
        /// <param name="arr">arraylist to hold the print keys.</param>
        /// <param name="word">string to print</param>
        /// <param name="second">string which needs to be aligned to right</param>
        public void PrintDoubleLineInSecoundLanguage(IList arr,
            string word,
            string second,
            int? font = null,
            int? bold = null)
        {
            // Everything, including the builder, is skipped when the second language is off.
            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                var merger = new ReceiptBuilder<DocumentPrinter>(arr);
                string sperator = "";

                if (second.Trim().StartsWith(":"))
                {
                    sperator = " : ";
                    second = second.Split(':')[1];
                }

                var secondarySrtSecond = second;
                if (second.EndsWith(Util.GetCurrencySymbol()) && Util.GetCurrencySymbol().Length > 0)
                {
                    secondarySrtSecond = second.Replace(Util.GetCurrencySymbol(), Util.GetSecondaryCurrencySymbol());
                }
                else if (Util.GetCurrencySymbol().Length == 0 && Util.GetSecondaryCurrencySymbol().Length > 0)
                {
                    secondarySrtSecond = second + Util.GetSecondaryCurrencySymbol();
                }

                merger.AddDoubleAlignmentRichString(
                            PrintTranslation.GetWordBySecondaryLanguage(word) + sperator, secondarySrtSecond, font, bold
                            );
            }
        }

        //print the 2nd language with 'langID' from command files
        public void PrintDoubleLineInUSRLanguage(IList arr,
            string langID,
            string second,
            int? font = null,
            int? bold = null)
        {
            // The label comes straight from getprintmsg, not from PrintTranslation. Output only happens when the second language is enabled.
            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                var merger = new ReceiptBuilder<DocumentPrinter>(arr);
                string sperator = "";

                // Colon and currency handling match PrintDoubleLineInSecoundLanguage. The value
                // after the first colon is cut at the next colon.
                if (second.Trim().StartsWith(":"))
                {
                    sperator = " : ";
                    second = second.Split(':')[1];
                }

                var secondarySrtSecond = second;
                if (second.EndsWith(Util.GetCurrencySymbol()) && Util.GetCurrencySymbol().Length > 0)
                {
                    secondarySrtSecond = second.Replace(Util.GetCurrencySymbol(), Util.GetSecondaryCurrencySymbol());
                }
                else if (Util.GetCurrencySymbol().Length == 0 && Util.GetSecondaryCurrencySymbol().Length > 0)
                {
                    secondarySrtSecond = second + Util.GetSecondaryCurrencySymbol();
                }

                merger.AddDoubleAlignmentRichString(
                            clsConfig.getprintmsg(langID) + sperator, secondarySrtSecond, font, bold
                            );
            }
        }

        //----print second name of the item
        public void PrintSecondNameOfItem(IList arr, string item)
        {
            var merger = new ReceiptBuilder<DocumentPrinter>(arr);
            // The second name is printed only when either the current or the secondary POS
            // language is ARA.
            if (PrintTranslation.Current2ndPOSLanguage == "ARA" || PrintTranslation.CurrentPOSLanguage == "ARA")
            {
                // Single quotes in the item name are doubled before being concatenated into the
                // query. The match is on NAME1 exactly, and the first NAME2 result is used.
                string itemname = clsDBProcess.DBSelect("select NAME2 from ITEM where NAME1='" + item?.Replace("'", "''") + "'", true);

                // Nothing is printed for a blank second name. A non-blank name is indented by four
                // spaces and given an empty right-hand part.
                if (!string.IsNullOrEmpty(itemname.Trim()))
                {
                    merger.AddDoubleAlignmentRichString(
                            "    " + itemname, "", 2, 3
                        );
                }
            }
        }

        /// <summary>
        /// Each element of lists must be a string[] of at least four entries; index 3 is compared
        /// with sno.
        /// </summary>
        public int HasModifier(ArrayList lists, string itemName, string sno)
        {
            int result = 0;
            foreach (string[] line in lists)
            {
                if (line[3] == sno)
                {
                    result += 1;
                }
            }

            // The count includes the item's own line, so one is subtracted. With an item line and
            // two modifier lines sharing sno "4", the result is 3 - 1 = 2. With no matching line,
            // it is -1.
            return result - 1;
        }

        private void TryPrintItemSperateLine(IList _arr, Models.Enum.PrintTo target)
        {
            var printer = new ReceiptBuilder<DocumentPrinter>(_arr);
            var key = "";

            // Printer and Curtain share CF159. Any target not listed keeps the empty key when the
            // flag is read.
            switch (target)
            {
                case Models.Enum.PrintTo.Printer:
                case Models.Enum.PrintTo.Curtain:
                    key = "CF159";
                    break;
                case Models.Enum.PrintTo.KSC:
                    key = "CF160";
                    break;
                case Models.Enum.PrintTo.KDS:
                    key = "CF161";
                    break;
            }

            // Position 2 of the target's key decides whether a short separator line follows the
            // item.
            if (clsConfig.codevals(key, 2) == "1") // print sperate lines
            {
                printer.AddSmallLine();
            }
        }

        private void TryPrintItemSperateLine(
            NameValueCollection item,
            ArrayList list,
            IList _arr,
            Models.Enum.PrintTo target)
        {
            // Output matches the three-argument overload: the same key choice and the same flag at
            // position 2.
            var key = "";

            switch (target)
            {
                case Models.Enum.PrintTo.Printer:
                case Models.Enum.PrintTo.Curtain:
                    key = "CF159";
                    break;
                case Models.Enum.PrintTo.KSC:
                    key = "CF160";
                    break;
                case Models.Enum.PrintTo.KDS:
                    key = "CF161";
                    break;
            }

            var printer = new ReceiptBuilder<DocumentPrinter>(_arr);
            if (clsConfig.codevals(key, 2) == "1") // print sperate lines
            {
                printer.AddSmallLine();
            }
        }

        private void TryPrintItemTax(DataSet ds, DataRow curow, IList _arr, Models.Enum.PrintTo printTo, string strEmpty, bool isCancelled, bool printSno)
        {
            bool printTaxItem = false;
            // Only Printer, Curtain and KSC can enable tax lines. Every other target returns
            // without output.
            switch (printTo)
            {
                case Models.Enum.PrintTo.Printer:
                case Models.Enum.PrintTo.Curtain:
                    printTaxItem = clsUtil.str2Bool(clsConfig.codevals("CF178", 8));
                    break;
                case Models.Enum.PrintTo.KSC:
                    printTaxItem = clsUtil.str2Bool(clsConfig.codevals("CF185", 5));
                    break;
            }
            if (!printTaxItem)
            {
                return;
            }

            if (ds.Tables["ItemTaxesTbl"] != null)
            {
                // The row's sno is parsed as an integer and compared as text. A row sno of "05"
                // therefore matches only tax rows whose SNO reads "5". A non-numeric sno prints
                // nothing.
                if (int.TryParse(curow["sno"].ToString(), out int sno))
                {
                    foreach (var taxRow in ds.Tables["ItemTaxesTbl"].Rows.OfType<DataRow>().Where(m => m["SNO"].ToString() == sno.ToString()))
                    {
                        // Tax rows whose amount is zero are skipped, whatever their sign. Negative
                        // amounts still print.
                        if (Math.Abs(clsUtil.str2float(taxRow["TaxAmount"]?.ToString(), false)) > 0)
                        {
                            var printBuilder = new ReceiptBuilder<DocumentPrinter>(_arr);
                            // The amount is formatted once and reused for both language lines.
                            var taxAmtStr = clsUtil.str2float(taxRow["TaxAmount"]?.ToString(), false).ToString(Util.GetPriceFormat(true));

                            if (PrintTranslation.CanPrintInSecondLanguage)
                            {
                                // The secondary line is added only when the secondary tax name is
                                // non-blank. Otherwise only the primary line prints.
                                if (!string.IsNullOrWhiteSpace(taxRow["SnapshotTaxName2"]?.ToString()))
                                {
                                    // Name and amount go in column 2, and every later column is
                                    // null. Column 0 is an empty string only when printSno is set,
                                    // so it lines up with item rows that print a serial number.
                                    // isCancelled is passed through to the builder.
                                    printBuilder.AddStringsInColumns(itemColsDef,
                                        new string[] {
                                            printSno ? "" : null,
                                            "",
                                            Util.ReverseTextIfFirstTextIsNotASCII(
                                                taxRow["SnapshotTaxName2"].ToString(),
                                                " : ",
                                                taxAmtStr),
                                            null,
                                            null,
                                            null,
                                            null},
                                        isCancelled, 1, 1, 1, 5);
                                }
                            }

                            printBuilder.AddStringsInColumns(itemColsDef,
                                new string[] {
                                    printSno ? "" : null,
                                    "",
                                    Util.ReverseTextIfFirstTextIsNotASCII(
                                        taxRow["SnapshotTaxName"].ToString(),
                                        " : ",
                                        taxAmtStr),
                                    null,
                                    null,
                                    null,
                                    null},
                                isCancelled, 1, 1, 1, 5);
                        }
                    }
                }
            }
        }

        private bool TryPrintGuests(IList arr, string businessType, Tuple<string, string> id, Models.Enum.PrintTo target)
        {
            // Guest counts apply only to business type "D", compared without regard to case. Other
            // types return false at once.
            if (!businessType.Equals("D", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            int? guests = null;
            
            // The Printer target reads SALE_H by HDATE and HNO behind CF159. Every other target
            // reads ORDER_H by SALEDATE and CHECK_NO behind CF160. id.Item1 holds the date and
            // id.Item2 the bill number, with quotes doubled before concatenation.
            if (target == Models.Enum.PrintTo.Printer)
            {
                if (clsConfig.codevals("CF159", 3) == "1")
                {
                    var saleDate = id.Item1?.Replace("'", "''");
                    var billNo = id.Item2?.Replace("'", "''");
                    guests = clsUtil.str2int32(
                        clsDBProcess.DBSelect("SELECT PERSON FROM SALE_H WHERE HDATE = '" + saleDate + "' AND HNO = '" + billNo + "'", true));
                }
            }
            else
            {
                if (clsConfig.codevals("CF160", 3) == "1")
                {
                    var saleDate = id.Item1?.Replace("'", "''");
                    var billNo = id.Item2?.Replace("'", "''");
                    guests = clsUtil.str2int32(
                        clsDBProcess.DBSelect("SELECT PERSON FROM ORDER_H WHERE SALEDATE = '" + saleDate + "' AND CHECK_NO = '" + billNo + "'", true));
                }
            }

            // guests is set only when the flag allowed the query. The line is then printed with
            // whatever number the conversion returned, and true tells the caller a line was added.
            if (guests != null)
            {
                PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("6927"), ": ", guests.ToString());
                return true;
            }
            return false;
        }

        private void TryPrintItemBarcode(DataSet da, DataRow curow, List<string[]> arr, Models.Enum.PrintTo target)
        {
            // Barcodes are produced only for the Curtain target.
            if (target != Models.Enum.PrintTo.Curtain)
            {
                return;
            }

            var barcodeToPrint = "";
            // The size table is taken by position, so da must hold at least three tables; this is
            // read even for rows with no size.
            DataTable itemsizeTbl = da.Tables[2];

            var PV_WIEGTHED_PLU_DEPARTMENT = clsConfig.codevals("CF176", 4);
            var PV_NON_WIEGTHED_PLU_DEPARTMENT = clsConfig.codevals("CF176", 6);

            if (!string.IsNullOrWhiteSpace(curow["ItemSize"]?.ToString()))
            {
                // For a sized item, the size row must match both ITEM_CODE and ItemSize. If no row
                // matches, no barcode is chosen.
                var itemRow = itemsizeTbl.AsEnumerable()
                            .Where(x =>
                                x["ItemCode"]?.ToString() == curow["ITEM_CODE"]?.ToString() &&
                                x["SizeCode"]?.ToString() == curow["ItemSize"]?.ToString())
                            .FirstOrDefault();
                if (itemRow != null && (!string.IsNullOrWhiteSpace(itemRow["PLU_DEPARTMENT"]?.ToString()) || !string.IsNullOrWhiteSpace(itemRow["PLU_ITEMCODE"]?.ToString())))
                {
                    var unit = "UN101";
                    // PLU fields take priority over a plain barcode. The department prefix is
                    // chosen by WEIGHTCHK == "1", and sized items always pass the fixed unit
                    // "UN101".
                    barcodeToPrint = Util.GeneratePLUBarcode(curow["WEIGHTCHK"]?.ToString() == "1" ? PV_WIEGTHED_PLU_DEPARTMENT : PV_NON_WIEGTHED_PLU_DEPARTMENT, itemRow["PLU_DEPARTMENT"]?.ToString(), itemRow["PLU_ITEMCODE"]?.ToString(), curow["QTY"].ToString(), unit);
                }
                else if (itemRow != null && !string.IsNullOrWhiteSpace(itemRow["BARCODE"]?.ToString()))
                {
                    // The check is on the size row's BARCODE, and the value printed comes from
                    // the size row's BARCODE too.
                    barcodeToPrint = itemRow["BARCODE"]?.ToString();
                }
            }
            else
            {
                // Unsized items follow the same order, PLU first and then BARCODE, but use the
                // row's own PLU fields and UNIT.
                if (!string.IsNullOrWhiteSpace(curow["PLU_DEPARTMENT"]?.ToString()) || !string.IsNullOrWhiteSpace(curow["PLU_ITEMCODE"]?.ToString()))
                {
                    barcodeToPrint = Util.GeneratePLUBarcode(curow["WEIGHTCHK"]?.ToString() == "1" ? PV_WIEGTHED_PLU_DEPARTMENT : PV_NON_WIEGTHED_PLU_DEPARTMENT, curow["PLU_DEPARTMENT"]?.ToString(), curow["PLU_ITEMCODE"]?.ToString(), curow["QTY"].ToString(), curow["UNIT"].ToString());
                }
                else if (!string.IsNullOrWhiteSpace(curow["BARCODE"]?.ToString()))
                {
                    barcodeToPrint = curow["BARCODE"]?.ToString();
                }
            }
            
            var printBuilder = new ReceiptBuilder<DocumentPrinter>(arr);
            if (!string.IsNullOrWhiteSpace(barcodeToPrint))
            {
                // Only barcodes of 2 to 30 characters are printed, as a blank line, the barcode
                // and its text centred below. Other lengths are only logged, and nothing is added
                // to the receipt.
                if (barcodeToPrint.Length >= 2 && barcodeToPrint.Length <= 30)
                {
                    printBuilder.AddEmptyLine();
                    printBuilder.AddBarcode(barcodeToPrint);
                    printBuilder.AddRichString(barcodeToPrint, null, 2, Alignment.Middle);
                }
                else
                {
                    clsUtil.writeinfolog("Barcode length is not supported (" + barcodeToPrint + ")");
                }
            }
            else
            {
                // An item with no barcode still gets a blank line and a "[No Barcode]"
                // placeholder.
                printBuilder.AddEmptyLine();
                printBuilder.AddRichString("[No Barcode]", null, 2, Alignment.Middle);
            }
        }

        private bool TryPrintCateringCollectDate(IList arr, string businessType, string collectDate, bool isDelivery)
        {
            // Only business type "A", compared without regard to case, prints this line and
            // returns true. Any other type returns false.
            if (businessType.Equals("A", StringComparison.OrdinalIgnoreCase))
            {
                string key = string.Empty;
                if (isDelivery)
                {
                    key = clsConfig.getprintmsg("5050");// Delivery Date
                }
                else
                {
                    key = clsConfig.getprintmsg("6662");// Due Date
                }

                // The label and the converted date are joined first and passed as one word. The
                // combined text therefore goes through translation for both language lines.
                PrintLineInTwoLanguages(arr, key + ": " + clsUtil.str2datetime(collectDate));
                return true;
            }

            return false;
        }
    }
}
