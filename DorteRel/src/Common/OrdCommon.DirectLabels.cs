/*
 * Prints order and product labels and can append a delivery-address block to an existing print
 * command list. For each unit of each order item flagged for labels, DirectPrint_Label takes one
 * of two paths. It either lays the label out with ReceiptBuilder and sends it through a
 * DocumentPrinter on the "K03" port, or it fills placeholders in a raw template file from the
 * Labels folder and sends that text to the same port. Both paths read the CF179 setting: its
 * second value is the number of copies sent per label, and its third value names the template.
 * DirectPrint_ItemLabel prints one product label with price, optional barcode and dates.
 * InsertAddress looks up the delivery address for a check and appends its lines to the caller's
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Models;
using ZENMETOR.Util;
using PrintXP;
using System.Data;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Web;

using System.Drawing;
using Utility = ZENMETOR.Util.clsUtil;
using Configuration = ZENMETOR.Util.clsConfig;
using DbProc = ZENMETOR.Util.clsDBProcess;
using Laguage = Models.Enum;
using System.Management;
using System.Xml.Serialization;
using BarcodeLib;
using DorteRel.Helper;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        #region "PRINT-LABELS"

        /// <summary>
        /// Label eligibility comes from dtPrint: an item qualifies when dtPrint has a row with the
        /// same ITEM_CODE and BAS_PT "PT103". The DataSet must hold at least ten tables, and table
        /// 0 must have at least one row, since the check number and note are read from its first
        /// row.
        /// </summary>
        public static void DirectPrint_Label(DataSet ds, DataTable dtPrint)
        {
            // A fresh list is created for every printed unit, so each print job carries only one
            // label's commands.
            List<object[]> arrprint = null;

            // Eight spaces are used both to indent size rows and to separate the check number from
            // the page marker in the header.
            string tab = new string(' ', 8);

            ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> bb;

            DataTable dtham = ds.Tables[0];
            DataTable dtitm = ds.Tables[1];
            DataTable dtitms = ds.Tables[2];
            DataTable dtKitchenMemo = ds.Tables[9];
            // Sorting modifiers by SNO then LNO keeps each item's modifiers in line order, so
            // adjacent rows that share a LEVEL_NAME can be grouped below.
            ds.Tables[3].DefaultView.Sort = "SNO, LNO ASC";
            DataTable dtitmmdfs = ds.Tables[3].DefaultView.ToTable();
            DataTable dtitmmdfpos = ds.Tables[4].DefaultView.ToTable();
            DataTable dtPrintItem = dtPrint;

            // Each body row has three columns: a right-aligned caption, a short separator column,
            // and a star column that takes the remaining width for the value.
            ColumnDefinitions[] columns = new ColumnDefinitions[3];
            columns[0] = new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Far);
            columns[1] = new ColumnDefinitions(ColumnDefinitions.WidthTypes.SharedAuto, StringAlignment.Near);
            columns[2] = new ColumnDefinitions(ColumnDefinitions.WidthTypes.Star, StringAlignment.Near);

            string orderId = dtham.Rows[0]["CHECK_NO"].ToString();
            int itemsCount = 0;
            int itemPosition = 0;

            // The first pass totals the quantity of every eligible item so each label can show its
            // position in the order. For example, eligible items with quantities 2 and 1 give
            // itemsCount 3 and labels numbered 1/3, 2/3, 3/3.
            foreach (DataRow dr in dtitm.Rows)
            {
                if (dtPrintItem.AsEnumerable().Where(row => row["ITEM_CODE"].ToString() == dr["ITEM_CODE"].ToString() && row["BAS_PT"].ToString() == "PT103").Count() > 0)
                {
                    itemsCount += (clsUtil.str2int32(dr["QTY"].ToString()));
                }
            }
            

            foreach (DataRow dr in dtitm.Rows)
            {
                // The quantity decides how many labels this item gets; zero or a negative value
                // prints none.
                int qty = clsUtil.str2int32(dr["QTY"].ToString());
                if (dtPrintItem.AsEnumerable().Where(row => row["ITEM_CODE"].ToString() == dr["ITEM_CODE"].ToString() && row["BAS_PT"].ToString() == "PT103").Count() > 0)
                {
                    // The Labels folder is listed again for every eligible item, and only file
                    // names (not full paths) are compared with the configured template name.
                    string[] files = Directory.GetFiles(Path.Combine(clsUtil.m_path, "Labels"));

                    // When CF179's third value is blank or names no file in Labels, the label is
                    // drawn with ReceiptBuilder; otherwise the template branch below is used.
                    if (String.IsNullOrWhiteSpace(Configuration.codevals("CF179", 2)) ||
                        !files.Select(m => Path.GetFileName(m)).Contains(Configuration.codevals("CF179", 2)))
                    {

                        for (int j = 0; j < qty; j++)
                        {
                            // The running position counts printed units across all items in this
                            // branch and feeds the "n/total" part of the header.
                            itemPosition++;

                            arrprint = new List<object[]>();

                            bb = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(arrprint);

                            // The header lambda captures itemPosition as a variable, so it reads
                            // the value current at print time. This works because the label is
                            // printed further down in the same loop pass, before the next
                            // increment.
                            bb.SetHeader((page) =>
                            {
                                List<object[]> dt = new List<object[]>();
                                ReceiptBuilder <PrintXP.POSPrinter.DocumentPrinter> bb3 = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(dt);


                                bb3.AddDoubleAlignmentRichString(Configuration.getprintmsg("6056") + ".:" + orderId + tab + "L" + page, itemPosition + "/" + itemsCount);
                                return dt;
                            });

                            // On a page break the printer receives a right-aligned continuation
                            // marker, the next page number followed by ">>", e.g. page 1 yields "2
                            // >>".
                            bb.SetOnNextPageDelegate((page) =>
                            {
                                List<object[]> dt = new List<object[]>();
                                ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> bb3 = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(dt);


                                bb3.AddDoubleAlignmentRichString("", (page + 1) + " >>");
                                return dt;
                            });

                            //header part
                            string itemH = dr["NAME1"].ToString();
                            bb.AddRichString(itemH, null, 1, DorteRel.Helper.Alignment.Left);

                            // Every table 2 row with this item's SNO is printed indented under the
                            // item name.
                            foreach (DataRow drr in dtitms.Select("SNO = " + dr["SNO"]?.ToString()))
                            {
                                bb.AddRichString(tab + drr["NAME"].ToString(), 1, 1, DorteRel.Helper.Alignment.Left);
                            }

                            string _prev = string.Empty;
                            int cnt = 0;
                            // A modifier's LEVEL_NAME is printed only when it differs from the
                            // previous row's. For example, rows (Sauce, Mayo) and (Sauce, Ketchup)
                            // print "Sauce - Mayo" and then " - Ketchup".
                            foreach (DataRow drr in dtitmmdfs.Select("SNO = " + dr["SNO"]?.ToString()))
                            {
                                if (_prev != drr["LEVEL_NAME"].ToString())
                                {
                                    bb.AddStringsInColumns(columns, new string[] { (drr["LEVEL_NAME"].ToString()), "-", drr["NAME1"].ToString() });
                                }
                                else
                                {
                                    bb.AddStringsInColumns(columns, new string[] { null, "-", drr["NAME1"].ToString() });
                                }

                                _prev = drr["LEVEL_NAME"].ToString();
                                cnt++;

                                // The grouping state is reset for each modifier, so TNAME grouping
                                // restarts under every modifier line.
                                string _prev1 = string.Empty;
                                int cnt1 = 0;
                                // Table 4 rows whose SNO and LNO match this modifier are printed
                                // directly beneath it.
                                foreach (DataRow drr2 in dtitmmdfpos.Select("SNO = " + dr["SNO"]?.ToString() + string.Format(" AND LNO = {0}", drr["LNO"])))
                                {
                                    if (_prev1 != drr2["TNAME"].ToString())
                                    {
                                        bb.AddStringsInColumns(columns, new string[] { (drr2["TNAME"].ToString()), "-", drr2["INAME"].ToString() });
                                    }
                                    else
                                    {
                                        bb.AddStringsInColumns(columns, new string[] { null, "-", drr2["INAME"].ToString() });
                                    }
                                    _prev1 = drr2["TNAME"].ToString();
                                    cnt1++;
                                }
                            }

                            string _prev2 = string.Empty;
                            int cnt2 = 0;
                            // Table 4 rows with LNO 0 belong to the item itself and are printed
                            // after all modifiers, with the same TNAME grouping.
                            foreach (DataRow drr in dtitmmdfpos.Select("SNO = " + dr["SNO"]?.ToString() + " AND LNO = 0"))
                            {
                                if (_prev2 != drr["TNAME"].ToString())
                                {
                                    bb.AddStringsInColumns(columns, new string[] { (drr["TNAME"].ToString()), "-", drr["INAME"].ToString() });
                                }
                                else
                                {
                                    bb.AddStringsInColumns(columns, new string[] { null, "-", drr["INAME"].ToString() });
                                }
                                _prev2 = drr["TNAME"].ToString();
                                cnt2++;
                            }

                            // The note comes from the order header, so the same text appears on
                            // every label of the order.
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["NOTE"].ToString())) {
                                bb.AddStringsInColumns(columns, new string[] { Configuration.getprintmsg("1456"), "-", ds.Tables[0].Rows[0]["NOTE"].ToString() });
                            }

                            // For each kitchen memo row with this SNO and LNO 0, the second
                            // colon-separated segment is shown in the first column. For example,
                            // "K:No onion" prints "No onion".
                            foreach (DataRow drr in dtKitchenMemo.Select("SNO = " + dr["SNO"]?.ToString() + " AND LNO = 0"))
                            {
                                string[] aa = drr["KITCHENMEMO"].ToString().Split(':');
                                bb.AddStringsInColumns(columns, new string[] { aa[1], "", "" });
                            }

                            // CF179's second value is the number of times each label is sent to
                            // the printer.
                            int totalPrinter = Convert.ToInt32(Configuration.codevals("CF179", 1));

                            for (int i = 0; i < totalPrinter; i++)
                            {
                                // A new DocumentPrinter is created and disposed for every copy,
                                // using the port configured for "K03" and these fixed paper and
                                // label sizes.
                                SizeF defaultPaperSize = new SizeF(218f, 160f);
                                SizeF labelSize = new SizeF(140f, 218f);
                                PrintXP.POSPrinter.DocumentPrinter prn = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", Configuration.GetPORT("K03")), PRINTHILL.clsPOSPrint.PRINTTYPE.RECEIPT, "K03", defaultPaperSize, labelSize);
                                prn.SetPageBreaker(140, 210);
                                prn.PrintData(arrprint, 1);
                                prn.Dispose();
                            }
                        }
                    }
                    else {
                        // First() finds a match here because this branch runs only when the
                        // configured name was found among the listed files.
                        string source = files.Where(m => Path.GetFileName(m).Equals(Configuration.codevals("CF179", 2))).First() ;

                        for (int j = 0; j < qty; j++)
                        {

                            string itemSize = null;
                            // The size text is looked up only when the item's ItemSize column is
                            // non-blank, taking Name from the first table 2 row with the same SNO.
                            // Otherwise itemSize stays null, and Replace with a null value removes
                            // "{ItemSize}" from the template.
                            if (!string.IsNullOrWhiteSpace(dr["ItemSize"]?.ToString())) { 
                                itemSize = dtitms.Select("SNO = "+dr["SNO"]?.ToString()).FirstOrDefault()?["Name"]?.ToString();
                            }

                            string itemName = dr["NAME1"].ToString();
                            string itemSecondaryName = dr["NAME2"].ToString();
                            string categoryName = dr["CATEGORY_NAME"].ToString();

                            // Only template lines starting with "^" are kept, and the file is read
                            // again for every unit printed.
                            var lines = File.ReadAllLines(source).Where(m => m.StartsWith("^")).ToArray();
                            // Placeholders are exact, case-sensitive tokens; any token not listed
                            // here is sent to the printer unchanged.
                            var content = string.Join(Environment.NewLine, lines).Replace("{ItemName}", itemName).Replace("{CategoryName}", categoryName).Replace("{ItemSecondaryName}", itemSecondaryName)
                                .Replace("{ItemSize}", itemSize);


                            int totalPrinter = Convert.ToInt32(Configuration.codevals("CF179", 1));

                            for (int i = 0; i < totalPrinter; i++)
                            {

                                // The filled template goes to the port as raw text, with no layout
                                // by DocumentPrinter; this branch does not advance itemPosition.
                                PrintXP.POSPrinter.RawPrinterHelper.SendStringToPrinter(string.Format("{0}", Configuration.GetPORT("K03")), content, null);
                            }
                        }
                    }
                }  
            }
        }

        /// <summary>        
        /// Function to print an item label        
        /// </summary>        
        /// <param name="_itemName">Item Name</param>           
        /// <param name="_itemPrice">Item Price</param>           
        /// <param name="_itemBarcode">Item Barcode</param>           
        /// <param name="_productionDate">Production Date</param>                      
        /// <param name="_expirationDate">Expiration Date</param>                      
        /// <param name="_numcopy">Number of copy</param>                              
        /// <param name="posID">Point Of Sales ID</param>           
        /// <param name="portName">Printer Port Name</param>        
        public void DirectPrint_ItemLabel(string _itemName, string _itemPrice, string _itemBarcode, string _productionDate, string _expirationDate, int _numcopy, string posID, string portName)
        {
            string itemprice = "";
            // Format code "110" supplies the numeric format string applied to the parsed price
            // below.
            Configuration.getformat("110", ref itemprice);

            List<string[]> arr = new List<string[]>();
            arr.Clear();

            ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> doc = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(arr);
            // The name and price are written straight into arr, so they come before every line the
            // builder adds afterwards. The price is parsed to a float, formatted with the "110"
            // format and then passed through WrapAmountValue.
            PrintDoubleLineInTwoLanguages(arr, _itemName, "  " + WrapAmountValue(Laguage.PrintTo.Prnter, clsUtil.str2float(_itemPrice, false).ToString(itemprice)), font: 2);
            doc.AddEmptyLine();
            // With a barcode, two extra blank lines come before a centred CODE128 image and its
            // human-readable text; without one, a single blank line keeps some spacing.
            if (!string.IsNullOrEmpty(_itemBarcode))
            {
                doc.AddEmptyLine();
                doc.AddEmptyLine();
                // The barcode is drawn 200 by 30 and the "Y:5" argument is passed through as
                // given.
                doc.AddBarcode(_itemBarcode, false, BarcodeLib.TYPE.CODE128, BarcodeLib.AlignmentPositions.CENTER, 200, 30, "Y:5");
                doc.AddRichString(_itemBarcode, null, 2, DorteRel.Helper.Alignment.Middle);
            }
            else
            {
                doc.AddEmptyLine();
            }
            doc.AddEmptyLine();

            if (!string.IsNullOrEmpty(_productionDate))
            {
                doc.AddRichString("  Production Date: " + _productionDate, 1, 1, DorteRel.Helper.Alignment.Left);
            }

            if (!string.IsNullOrEmpty(_expirationDate))
            {
                doc.AddRichString("  Expiration Date: " + _expirationDate, 1, 1, DorteRel.Helper.Alignment.Left);
            }

            SizeF defaultPaperSize = new SizeF(226f, 151f);
            SizeF labelSize = new SizeF(226f, 151f);
            PrintXP.POSPrinter.DocumentPrinter prn = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", portName), PRINTHILL.clsPOSPrint.PRINTTYPE.RECEIPT,
                "B00", defaultPaperSize, labelSize);

            // All requested copies are printed from the same command list in one call, and the
            // printer is disposed right after.
            prn.PrintData(arr, _numcopy);
            prn.Dispose();
        }

        /// <summary>
        /// Counts only the entries whose first element is the "STR" tag, so other command types in
        /// the list are skipped; an empty list returns 0.
        /// </summary>
        private static int CheckLinesNo(List<string[]> arr)
        {
            int noOfLines = 0;
            foreach (string[] line in arr)
            {
                if (line[0] == "STR")
                {
                    noOfLines++;
                }
            }
            return noOfLines;
        }

        /// <summary>
        /// Appends the delivery address of one check to the caller's print list, and appends
        /// nothing if the lookup fails or finds no row.
        /// </summary>
        private void InsertAddress(List<string[]> arr, string strSaleDate, string strCheckNum)
        {
            // arrCopy refers to the same list as arr, so every line added below lands in the
            // caller's list.
            List<string[]> arrCopy = arr;

            string format = "";
            Configuration.getformat("110", ref format);

            // LOCAL VARIABLE DECLARATION
            DataTable dt = new DataTable();

            // GET DELIVERY ADDRESS
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT OH.CHECK_NO");
            sb.AppendLine("    , CA.Address,CA.City, CA.State, CA.Zip, CA.Street,CA.[Floor],CA.Department,CA.Extension,CA.ContactPerson,CA.Branch");
            sb.AppendLine("    , CC.DELPHONE AS CUSTOMERPHONE");
            sb.AppendLine("    , dbo.F_GETCUSTOMERNAME(CT.CUSTOMER_CODE) AS NAME");
            sb.AppendLine("    , OD.DEL_MEMO, CC.DELAREA");
            sb.AppendLine("FROM ORDER_H OH");
            sb.AppendLine("INNER JOIN ORDER_DEL OD");
            sb.AppendLine("ON OH.CHECK_NO = OD.CHECK_NO");
            sb.AppendLine("INNER JOIN CUSTOMER CT");
            sb.AppendLine("ON OH.CUSTOMER_CODE = CT.CUSTOMER_CODE");
            sb.AppendLine("INNER JOIN CUSTOMER_ADDRESS CA");
            sb.AppendLine("ON OD.ADDRESS_CODE = CA.ADDRESS_CODE");
            sb.AppendLine("INNER JOIN CUSTOMER_CRM CC");
            sb.AppendLine("ON OH.CUSTOMER_CODE = CC.CUSTOMER_CODE");
            // Single quotes in both values are doubled before being placed inside the SQL
            // literals, and a null value is treated as an empty string.
            sb.AppendLine("WHERE OH.SALEDATE = '" + (strSaleDate ?? "").Replace("'", "''") + "'");
            sb.AppendLine("AND OH.CHECK_NO = '" + (strCheckNum ?? "").Replace("'", "''") + "'");

            // A nonzero result from DBSelect is treated as failure: an error is logged and the
            // method returns without adding any lines.
            if (DbProc.DBSelect(sb.ToString(), dt, true, true) != 0)
            {
                Utility.writeerrlog("Error", true);
                return;
            }

            // Only the first returned row is used for all address fields.
            if (dt.Rows.Count == 0)
                return;

            string addressWhole = dt.Rows[0]["Address"].ToString();
            string zipcode = dt.Rows[0]["Zip"].ToString();
            string city = dt.Rows[0]["City"].ToString();
            string state = dt.Rows[0]["State"].ToString();
            string phone_no = dt.Rows[0]["CUSTOMERPHONE"].ToString();            
            string persongotaddr = dt.Rows[0]["NAME"].ToString();            
            string delmemo = dt.Rows[0]["DEL_MEMO"].ToString();
            string street = dt.Rows[0]["Street"].ToString();
            string floor = dt.Rows[0]["Floor"].ToString();
            string department = dt.Rows[0]["Department"].ToString();
            string extension = dt.Rows[0]["Extension"].ToString();
            string contactPerson = dt.Rows[0]["ContactPerson"].ToString();
            string branch = dt.Rows[0]["Branch"].ToString();            

            ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> sb2 = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(arrCopy);
            // A separator line and a blank line set the address block apart from the existing
            // content.
            sb2.AddLine();
            sb2.AddEmptyLine();
            // The main address line goes through PrintDoubleLineInPrimaryLanguage, while city,
            // street, state and zip are added only when non-empty, as two-sided caption/value
            // lines.
            if (!string.IsNullOrEmpty(addressWhole))
            {
                PrintDoubleLineInPrimaryLanguage(arrCopy, Configuration.getprintmsg("1263"), " : " + addressWhole);
            }

            if (!string.IsNullOrEmpty(city))
            {
                sb2.AddDoubleAlignmentRichString("   - " + Configuration.getprintmsg("1264"), city);
            }

            if (!string.IsNullOrEmpty(street))
            {
                sb2.AddDoubleAlignmentRichString("   - " + Configuration.getprintmsg("5442"), street);
            }

            if (!string.IsNullOrEmpty(state))
            {
                sb2.AddDoubleAlignmentRichString("   - " + Configuration.getprintmsg("1265"), state);
            }

            if (!string.IsNullOrEmpty(zipcode))
            {
                sb2.AddDoubleAlignmentRichString("   - " + Configuration.getprintmsg("5441"), zipcode);
            }

            // The optional fields each depend on their own CF164 flag: floor uses the fourth
            // value, department the second, extension the fifth, contact person the third and
            // branch the sixth. Each flag must equal "1" and the field must be non-empty.
            if (Configuration.codevals("CF164", 3) == "1" && !string.IsNullOrEmpty(floor))
            {
                sb2.AddDoubleAlignmentRichString("   - " + Configuration.getprintmsg("6947"), floor);
            }

            if (Configuration.codevals("CF164", 1) == "1" && !string.IsNullOrEmpty(department))
            {
                sb2.AddDoubleAlignmentRichString("   - " + Configuration.getprintmsg("6946"), department);
            }

            if (Configuration.codevals("CF164", 4) == "1" && !string.IsNullOrEmpty(extension))
            {
                sb2.AddDoubleAlignmentRichString("   - " + Configuration.getprintmsg("6950"), extension);
            }

            if (Configuration.codevals("CF164", 2) == "1" && !string.IsNullOrEmpty(contactPerson))
            {
                sb2.AddDoubleAlignmentRichString("   - " + Configuration.getprintmsg("6948"), contactPerson);
            }

            if (Configuration.codevals("CF164", 5) == "1" && !string.IsNullOrEmpty(branch))
            {
                sb2.AddDoubleAlignmentRichString("   - " + Configuration.getprintmsg("6956"), branch);
            }

            // Phone and customer name are always appended, even when empty, in which case only the
            // caption and " : " appear.
            PrintDoubleLineInPrimaryLanguage(arrCopy, Configuration.getprintmsg("6053"), " : " + phone_no);
            PrintDoubleLineInPrimaryLanguage(arrCopy, Configuration.getprintmsg("5163"), " : " + persongotaddr);            
        }
        #endregion

    }
}
