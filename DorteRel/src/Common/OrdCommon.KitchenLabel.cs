/*
 * Builds kitchen tickets for orders and records which items went to which kitchen printer.
 * Label_Kitchen merges the per-printer item lists, groups the string-array entries by table key
 * and turns each group into printer commands made by DocumentPrinter.GetContent. It then sends
 * each group to the kitchen port of the current key. InsertKitchenPrintLog writes one
 * ORDER_KITCHEN_PRINT row per item in a single SQL batch, using EscapeSqlText to double the quotes
 * in the values it embeds. TryPrintPrimaryOrSecondaryOrBothNames picks the primary name, the
 * secondary name or both from a kitchen setting, and AddChangePrintMsg adds a banner for edited
 * order lines.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel.Helper;
using Models.Enum;
using PrintXP.POSPrinter;
using Models.KitchenMemo;
using Models.CSharp;
using Models;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, so O'Brien
        /// becomes O''Brien. A null value comes back as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Builds one T-SQL batch that logs the items routed to printerId and runs it in a single
        /// call. Values are concatenated into the text, so every string that lands inside quotes
        /// goes through EscapeSqlText first.
        /// </summary>
        private void InsertKitchenPrintLog(ArrayList list, string saleDate, string checkNo, bool isReprint, bool allCancelled, bool isRush
            , bool isUpdate, string printerId, string empNo, string posId, DateTime printTime, int printNo)
        {
            // Any exception, whether from building the batch or from the database, is logged and
            // swallowed. A failed log write therefore never stops the printing flow that called
            // this.
            try
            {
                saleDate = EscapeSqlText(saleDate);
                checkNo = EscapeSqlText(checkNo);
                StringBuilder queryBuilder = new StringBuilder();
                queryBuilder.AppendLine($"DECLARE @tabCode char(4)");
                queryBuilder.AppendLine($"DECLARE @ItemCode char(6)");
                queryBuilder.AppendLine($"DECLARE @PrintNo int;");
                // The table code is looked up once per batch. Every INSERT below reuses @tabCode
                // instead of repeating the lookup.
                queryBuilder.AppendLine($"SELECT @tabCode = TAB_CODE FROM ORDER_H WHERE SALEDATE = '{saleDate}' AND CHECK_NO = '{checkNo}'");
                queryBuilder.AppendLine($"SET @PrintNo = {printNo}");
                // Only entries whose PORT value equals printerId are logged. The comparison is
                // exact and case-sensitive.
                var items = list.OfType<NameValueCollection>().Where(m => m["PORT"]?.ToString() == printerId);
                var printerPort = DocumentPrinter.GetKitchenPrintPort(printerId,posId);
                var printerName = clsConfig.codevals(printerId, "NAME");

                // A blank printerId selects the entries that have no PORT at all. Port and name
                // are then cleared, so those rows carry no printer details.
                if (string.IsNullOrWhiteSpace(printerId))
                {
                    items = list.OfType<NameValueCollection>().Where(m => string.IsNullOrWhiteSpace(m["PORT"]?.ToString()));
                    printerPort = printerName = string.Empty;
                }

                posId = EscapeSqlText(posId);
                empNo = EscapeSqlText(empNo);

                foreach (var item in items)
                {
                    var sno = EscapeSqlText(item["SNO"]?.ToString());
                    // Stored LNO is the incoming LNO minus one whenever it is positive. For
                    // example, "1" becomes 0 and "3" becomes 2, while 0 stays 0.
                    var lno = clsUtil.str2int32(item["LNO"]?.ToString()) > 0 ? clsUtil.str2int32(item["LNO"]?.ToString()) - 1 : clsUtil.str2int32(item["LNO"]?.ToString());
                    var tnoitem = EscapeSqlText(item["TNO"]?.ToString());
                    var qty = clsUtil.str2float(item["QTY"], false);
                    var name = EscapeSqlText(item["NAME"]?.ToString());
                    var name2 = EscapeSqlText(item["NAME2"]?.ToString());
                    var type = "Item";
                    var unit = item["UnitCode"]?.ToString();
                    // Default quantity text is the plain numeric form of QTY. Below it is replaced
                    // by the unit format when there is a unit or a weight flag.
                    string req_qty = clsUtil.str2float(qty.ToString(), false).ToString();

                    if ((!string.IsNullOrWhiteSpace(unit)) || ((item["WEIGHTCHK"]) == "1"))
                    {
                        // A unit format is applied only when QTY is present and nonzero, so zero
                        // or missing quantities keep the plain text.
                        if ((!string.IsNullOrEmpty(item["QTY"])) && (qty != 0) )
                        {
                            req_qty = qty.ToString(Util.GetUnitFormat(unit));
                        }
                    }

                    // Type is compared after ToLower, so both "m" and "M" mark a modifier.
                    if (item["Type"]?.ToString().ToLower() == "m")
                    {
                        type = "Modifier";
                    }

                    else
                    {
                        type = "Item";
                    }

                    // A positive stored LNO overrides the Modifier or Item type. LNO "2" gives lno
                    // 1 and type SubItem, while LNO "1" gives lno 0 and keeps the earlier type.
                    if (lno > 0)
                    {
                        type = "SubItem";
                    }

                    // A negative quantity marks the row as cancelled. allCancelled forces every
                    // row in this batch to cancelled whatever its quantity.
                    bool isItemCancelled = (qty < 0);
                    if (allCancelled) isItemCancelled = true;
                    // Each row first reads ITEM_SUBMENU from the matching ORDER_D line into
                    // @ItemCode, which the INSERT that follows then uses.
                    queryBuilder.AppendLine($"SELECT @ItemCode = ITEM_SUBMENU FROM ORDER_D WHERE SALEDATE='{saleDate}' AND CHECK_NO='{checkNo}' AND SNO='{sno}' AND LNO='{lno}'");
                    queryBuilder.AppendLine($"INSERT INTO ORDER_KITCHEN_PRINT");
                    queryBuilder.AppendLine($"(");
                    queryBuilder.AppendLine($"Id, TAB_CODE, SALEDATE, CHECK_NO, SNO, LNO, TNO, PrinterPort, PrintNo, POS_ID, QTY, ITEM_SUBMENU");
                    queryBuilder.AppendLine($", Name, Name2, Type, IsCancelled, IsReprint, IsUpdate, IsRush");
                    queryBuilder.AppendLine($", SectionName, PrinterName, REG_EMPCODE, PrintTime");
                    queryBuilder.AppendLine($")");
                    queryBuilder.AppendLine($"VALUES");
                    queryBuilder.AppendLine($"(");
                    // Each row gets a freshly generated GUID as its Id, so logging the same item
                    // twice creates two rows.
                    queryBuilder.AppendLine($"'{Guid.NewGuid().ToString()}', @tabCode, '{saleDate}', '{checkNo}', '{sno}', '{lno}'");
                    queryBuilder.AppendLine($", '{tnoitem}', {Util.GetValueOrNULL(printerId, false)}, @PrintNo, '{posId}'");
                    queryBuilder.AppendLine($", '{req_qty}', @ItemCode, N'{name}', N'{name2}', N'{type}', '{Convert.ToInt32(isItemCancelled)}'");
                    queryBuilder.AppendLine($", '{Convert.ToInt32(isReprint)}', '{Convert.ToInt32(isUpdate)}', '{Convert.ToInt32(isRush)}'");
                    queryBuilder.AppendLine($", {Util.GetValueOrNULL(printerName.Take(250), true)}, {Util.GetValueOrNULL(printerPort.Take(250), true)}, '{empNo}', '{clsUtil.ToSQLDatetime(printTime)}'");
                    queryBuilder.AppendLine($")");
                }
                // The whole batch runs once. If items is empty, only the declarations and the tab
                // code lookup are executed.
                clsDBProcess.DBExceWithoutTran(queryBuilder.ToString());
            }
            catch(Exception ex)
            {
                clsUtil.writeerrlog("Error Logging Kitchen Print Items" + Environment.NewLine + ex.ToString(), true);
            }
        }

        /// <summary>
        /// Calls action once or twice with the name to print; its flag is true only for a secondary
        /// name printed after the primary. When secondaryName is blank, the primary name is printed
        /// and the kitchen setting is never read.
        /// </summary>
        private void TryPrintPrimaryOrSecondaryOrBothNames(IList cual,object arr,string primaryName,string secondaryName, Action<string,bool> action, PrintTo printTo)
        {
            if (!string.IsNullOrWhiteSpace(secondaryName))
            {
                var keySecondaryDualLang = 0;
                // Only kitchen output is supported. Any other target throws, but only when a
                // secondary name exists.
                if (printTo == PrintTo.Kitchen)
                {
                    // If the setting cannot be parsed, TryParse leaves 0, which means primary name
                    // only.
                    int.TryParse(clsConfig.codevals("CF161", 8), out keySecondaryDualLang);
                }
                else
                    throw new NotSupportedException(nameof(TryPrintPrimaryOrSecondaryOrBothNames));

                if (keySecondaryDualLang == 0)
                {
                    action(primaryName, false);
                    return;
                }
                else if (keySecondaryDualLang == 1)
                {
                    // With setting 1, the secondary name replaces the primary only when the two
                    // differ, the secondary is not just "-" and the primary is not blank.
                    // Otherwise the primary name is printed.
                    if (primaryName != secondaryName && !string.IsNullOrWhiteSpace(secondaryName) && secondaryName.Trim() != "-" && !string.IsNullOrWhiteSpace(primaryName))
                    {
                        action(secondaryName, false);
                        return;
                    }
                    else
                    {
                        action(primaryName, false);
                        return;
                    }
                }
                else
                {
                    // Any setting other than 0 or 1 prints both names when the same checks pass.
                    // For example, with setting 2, "Soup" and "Sopa" give action("Soup", false)
                    // then action("Sopa", true).
                    action(primaryName, false);
                    if (primaryName != secondaryName && !string.IsNullOrWhiteSpace(secondaryName) && secondaryName.Trim() != "-" && !string.IsNullOrWhiteSpace(primaryName))
                    {
                        action(secondaryName, true);
                        return;
                    }
                }
            }else
                action(primaryName, false);
        }

        /// <summary>
        /// Renders one kitchen ticket per table group and prints all of them on the kitchen port
        /// for _cukey. Each entry in the item lists must be a string[]; entries that reach the
        /// modifier or item branches are read up to index 9.
        /// </summary>
        public void Label_Kitchen(SortedList _retsl, int _makeoption, string _tablename, string _saledate, string _check_no, string _custinfo, bool _Rush, OrderList _ordList, string _sqtyformat, string _unit, bool _kitchenDualLang, string _cukey, bool isReprint, bool isUpdate)
        {
            // 프린터별로 나눠서 저장.
            ArrayList arrayAllData = new ArrayList();

            List<string[]> arr = new List<string[]>();
            arr.Clear();

            SortedList slTable = new SortedList();

            // The other keys' lists are appended to the list object stored under _cukey, so that
            // list inside _retsl itself grows.
            ArrayList list = (ArrayList)_retsl[_cukey];
            if (_retsl.OfType<DictionaryEntry>().Where(m=> m.Key.ToString() != _cukey).Select(m=>m.Value).Count()  > 0)
            {
                list.AddRange(_retsl.OfType<DictionaryEntry>().Where(m => m.Key.ToString() != _cukey).Select(m => m.Value).Cast<ArrayList>().SelectMany(m => m.Cast<object>()).ToArray());
            }

            foreach (var item in list)
            {
                // 프린트마다 order에서 구분지어 해당 프린터에서 table별로 출력
                if (_saledate == string.Empty)
                {
                    // Without a sale date, the group key joins elements 10, 11 and 3, so those
                    // entries need at least twelve elements. SortedList keeps keys ordered, and
                    // tickets come out in key order.
                    if (!slTable.ContainsKey(((string[])item)[10] + ((string[])item)[11] + ((string[])item)[3]))
                    {
                        ArrayList ar = new ArrayList();
                        ar.Add(item);
                        slTable.Add(((string[])item)[10] + ((string[])item)[11] + ((string[])item)[3], ar);
                    }
                    else
                    {
                        ((ArrayList)slTable[((string[])item)[10] + ((string[])item)[11] + ((string[])item)[3]]).Add(item);
                    }
                }
                else
                {
                    // With a sale date, entries are grouped by element 3 alone.
                    if (!slTable.ContainsKey(((string[])item)[3]))
                    {
                        ArrayList ar = new ArrayList();
                        ar.Add(item);
                        slTable.Add(((string[])item)[3], ar);
                    }
                    else
                    {
                        ((ArrayList)slTable[((string[])item)[3]]).Add(item);
                    }
                }
            }

            foreach (string key in slTable.Keys)
            {
                // A new command list per group lets each group become its own print job.
                arr = new List<string[]>();
                ArrayList groupEntries = (ArrayList)slTable[key];

                arr.Add(DocumentPrinter.GetContent("STR", "", ""));

                #region 고객이름

                // The customer lookup depends only on sale date and check number. It returns the
                // same result for every group and is repeated once per group.
                StringBuilder custQuery = new StringBuilder();
                custQuery.AppendLine("SELECT dbo.F_GETCUSTOMERNAME(CUSTOMER_CODE) AS NAME");
                custQuery.AppendLine("FROM ORDER_H");
                custQuery.AppendLine("WHERE SALEDATE + CHECK_NO = '" + EscapeSqlText(_saledate + _check_no) + "'");

                string custCode = clsDBProcess.DBSelect(custQuery.ToString(),true);
                // The customer line is printed only when the query returns a non-empty name.
                if (custCode != string.Empty)
                {
                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));

                    arr.Add(DocumentPrinter.GetContent("STR", "MEMO", clsConfig.getprintmsg("6030") + ": " + custCode));
                    arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                }
                #endregion
                arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                foreach (string[] entry in groupEntries)
                {
                    double dquantity = 0;
                    string scquantity = "";
                    string space = "";
                    // A non-empty element 8 adds " *" after the item name on normal item lines.
                    if (entry.Length > 8)
                    {
                        if (!(string.IsNullOrEmpty(entry[8])))
                        {
                            space = " *";
                        }
                    }
                    // A quantity that parses to zero leaves the text empty, so no number is
                    // printed.
                    if (!string.IsNullOrEmpty(entry[1]))
                    {
                        dquantity = clsUtil.str2float(entry[1], false);
                        if (dquantity != 0)
                        {
                            scquantity = dquantity.ToString();
                        }
                    }

                    //개인 check
                    if (entry.Length == 10 || entry.Length == 13)
                    {
                        if (!string.IsNullOrEmpty(entry[entry.Length - 3]))
                        {
                            //개인 무게 체크
                            if (entry[entry.Length - 3] == "1")
                            {
                                if (dquantity != 0)
                                {
                                    scquantity = dquantity.ToString(_sqtyformat);
                                }
                                if (!(string.IsNullOrEmpty(_unit)) && (_unit != ""))
                                {
                                    scquantity = scquantity + " " + _unit;
                                }
                            }
                        }
                    }


                    // An entry with no name is printed as a remark, using the text in element 5.
                    if (string.IsNullOrEmpty(entry[2]))
                    {
                        //타이틀 설정 -> Remark 출력
                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "MEMO", "    " + entry[5]));
                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    }
                    else if (entry[4] == "0")//modifier
                    {
                        if (string.IsNullOrEmpty(scquantity))
                        {
                            scquantity = "    ";
                        }

                        arr.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                        // The name is split at "[[": the part before drops the character just
                        // before the marker, and the part after skips the marker plus one more
                        // character. For example, "Beef [[ 12" prints "12" after the labelled
                        // number and then the quantity line for "Beef".
                        if (entry[2].IndexOf("[[") >= 0) // 재료인 경우
                        {
                            string i = entry[2].Substring(0, entry[2].IndexOf("[[") - 1);
                            string j = entry[2].Substring(entry[2].IndexOf("[[") + 3);

                            arr.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                            arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("2451") + "#: " + j));

                            arr.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                            arr.Add(DocumentPrinter.GetContent("STR", "", RecpForm(scquantity, i, true)));

                            // The second-language name from element 9 is printed only when
                            // dual-language kitchen output is on and the value is not empty.
                            if (!(string.IsNullOrEmpty(entry[9])) & _kitchenDualLang) //명칭2
                            {
                                arr.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                arr.Add(DocumentPrinter.GetContent("STR", "", RecpForm("  ", entry[9], true)));
                            }
                        }
                        else
                        {
                            arr.Add(DocumentPrinter.GetContent("STR", "", RecpForm(scquantity, entry[2], true)));
                            if (!(string.IsNullOrEmpty(entry[9])) & _kitchenDualLang) //명칭2
                            {
                                arr.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                arr.Add(DocumentPrinter.GetContent("STR", "", RecpForm("  ", entry[9], true)));
                            }
                        }

                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    }
                    else//item or submenu
                    {

                        if (!(entry[2] == null) && (entry[2] != ""))
                        {

                            string listrowblank = "    ";
                            string stitemBlank = entry[2];

                            // Element 4 set to "1" prints the name as a heading in angle brackets,
                            // with no quantity.
                            if (entry[4] == "1")
                            {
                                // For a heading that contains "[[", the element 9 name and the
                                // text after the marker are printed first, and the heading keeps
                                // only the part before the marker.
                                if (entry[2].IndexOf("[[") >= 0) // 재료인 경우
                                {
                                    string k = entry[2].Substring(entry[2].IndexOf("[[") + 3);
                                    arr.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                    arr.Add(DocumentPrinter.GetContent("STR", "", RecpForm("  ", entry[9], true)));
                                    arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("2451") + "#: " + k));

                                    stitemBlank = entry[2].Substring(0, entry[2].IndexOf("[[") - 1);
                                }
                                    arr.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                    arr.Add(DocumentPrinter.GetContent("STR", "", "< " + stitemBlank + " >"));

                                if (!(string.IsNullOrEmpty(entry[9])) & _kitchenDualLang)//명칭2
                                {
                                    arr.Add(DocumentPrinter.GetContent("STR", "", "< " + entry[9] + " >"));
                                }
                            }
                            else
                            {

                                if (entry[2].IndexOf("[[") >= 0) // 재료인 경우
                                {
                                    arr.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                    string j = entry[2].Substring(0, entry[2].IndexOf("[[") - 1);
                                    arr.Add(DocumentPrinter.GetContent("STR", "", listrowblank + scquantity + " " + j + space));

                                    if (!(string.IsNullOrEmpty(entry[9])) & _kitchenDualLang)  //명칭2
                                    {
                                        arr.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                        arr.Add(DocumentPrinter.GetContent("STR", "", listrowblank + "  " + entry[9]));
                                    }
                                }
                                else
                                {
                                    arr.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                    // Element 6 must be numeric. Values above 1 widen the gap
                                    // between quantity and name from one space to three.
                                    if (Convert.ToInt32(entry[6]) > 1)
                                    {
                                        arr.Add(DocumentPrinter.GetContent("STR", "", listrowblank + scquantity + "   " + entry[2] + space));
                                    }
                                    else
                                    {
                                        arr.Add(DocumentPrinter.GetContent("STR", "", listrowblank + scquantity + " " + entry[2] + space));
                                    }
                                    if (!(string.IsNullOrEmpty(entry[9])) & _kitchenDualLang) //명칭2
                                    {
                                        arr.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                        arr.Add(DocumentPrinter.GetContent("STR", "", listrowblank + "  " + entry[9]));
                                    }
                                }
                            }
                        }
                        else
                        {
                            arr.Add(DocumentPrinter.GetContent("STR", "", scquantity + " " + entry[2]));
                            if (!(string.IsNullOrEmpty(entry[9])) & _kitchenDualLang) //명칭2
                            {
                                arr.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                arr.Add(DocumentPrinter.GetContent("STR", "", "  " + entry[9]));
                            }
                        }
                        arr.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                    }
                }
                // InsertTail receives the group's command list together with the customer, table,
                // sale date, check and reprint details before the list is queued for printing.
                InsertTail(arr, _custinfo, _tablename, _saledate, _check_no, isReprint);
                arrayAllData.Add(arr);
            }

            foreach (List<string[]> row in arrayAllData)
            {
                // Each group gets its own DocumentPrinter on the kitchen port resolved for _cukey,
                // and it is disposed once its commands are printed.
                DocumentPrinter dp = new DocumentPrinter($"{DocumentPrinter.GetKitchenPrintPort(_cukey)}", PRINTHILL.clsPOSPrint.PRINTTYPE.Noprint, "K00");

                // 출력
                dp.PrintData(row);
                dp.Dispose();
            }
        }

        /// <summary>
        /// Adds a reversed message banner when the order line matching res is marked as edited.
        /// res[3] and res[4] are the values at positions 3 and 4 of the collection, compared with
        /// SNO and LNO.
        /// </summary>
        private void AddChangePrintMsg(List<string[]> _arr, NameValueCollection res, OrderList ordList, string FontColorVoid)
        {
            // Without an order list there is nothing to match, so nothing is added.
            if (ordList == null)
                return;
            try
            {
                foreach (var order in ordList.Orders)
                {
                    var product = order.GetMenuItem;
                    // Sub-menu items are skipped, so only a main line can match. The search stops
                    // at the first match whether or not that line was edited.
                    if (product.SNO.Equals(res[3]) && product.LNO.Equals(res[4]) && !(product is SubMenuItem))
                    {
                        if (product.IsEdit)
                        {
                            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                            _arr.Add(DocumentPrinter.GetContent("STR", "REVR", clsConfig.getprintmsg("2194")));
                            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        }
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while reading the order list are logged and swallowed, and _arr keeps
                // whatever was added before the failure.
                clsUtil.writeerrlog("Kitchen Memo print Change Insert Error : " + ex.ToString() + Environment.NewLine + " AddChangePrintMsg ", true);
            }
        }
    }
}
