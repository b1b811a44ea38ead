/*
 * Builds a non-fiscal invoice from one stored sale or one stored order. GetDataSet runs a single
 * SQL batch of six SELECTs against either the SALE_* or the ORDER_* tables. BuildFisicalInvoice
 * reads the results by table index. It turns detail rows into named items with tax labels, then
 * adds charge and discount lines, sets the payment type and applies the invoice-number prefix for
 * the print intent. The two public methods differ only in the table family and key columns, and
 * they stamp their key values onto the result afterwards.
 */
using ZENMETOR.Util;
using Models.SDC.Fiji;
using Models.Enum;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DorteRel.Pipe.Apps {
    public static class SDCAppDataBuilder {
        /// <summary>
        /// Uses the SALE_* tables keyed by HDATE and HNO. The plain invoice number is taken from
        /// the header's CHECK_LINK column.
        /// </summary>
        public static NonFisicalInvoice BuildNonFisicalInvoiceFromSale(string hdate, string hno, Models.SDC.Fiji.NonFisicalInvoiceBundle bundle, PrintIntentEnum printingIntnet) {
            var nfi = BuildFisicalInvoice(GetDataSet(Tuple.Create(hdate, hno), true), bundle, printingIntnet, true);
            nfi.Hdate = hdate;
            nfi.Hno = hno;
            nfi.IsCreatedFromOrderH = false;

            return nfi;
        }

        /// <summary>
        /// Uses the ORDER_* tables keyed by SALEDATE and CHECK_NO. The plain invoice number is the
        /// two key values joined: "A" and "17" give "A17".
        /// </summary>
        public static NonFisicalInvoice BuildNonFisicalInvoiceFromOrder(string saledate, string checkNo, Models.SDC.Fiji.NonFisicalInvoiceBundle bundle, PrintIntentEnum printingIntnet) {
            var nfi = BuildFisicalInvoice(GetDataSet(Tuple.Create(saledate, checkNo), false), bundle, printingIntnet, false);
            nfi.Saledate = saledate;
            nfi.CheckNo = checkNo;
            nfi.IsCreatedFromOrderH = true;

            return nfi;
        }

        /// <summary>
        /// Table indexes follow the SELECT order in GetDataSet: 0 header, 1 detail lines, 2 pay
        /// types, 3 modifiers, 4 line taxes, 5 header taxes. Reordering those queries breaks every
        /// lookup here. Rows[0] of the header must exist.
        /// </summary>
        private static NonFisicalInvoice BuildFisicalInvoice(DataSet ds, Models.SDC.Fiji.NonFisicalInvoiceBundle bundle, PrintIntentEnum printingIntnet, bool fromSaleH) {
            var saleRow = ds.Tables[0].Rows[0];

            var nfi = new NonFisicalInvoice();
            nfi.DateAndTimeOfIssue = DateTime.Now;
            nfi.Cashier = clsUtil.getempname();
            nfi.BD = $"{clsUtil.getPosName()}/{clsUtil.getposid()}";
            nfi.PAC = GetPAC();
            nfi.Options.OmitQRCodeGen = "1";
            nfi.Options.OmitTextualRepresentation = "0";

            string dateColumn = "";
            string counterColumn = "";
            string invoiceNumber = "";

            // dateColumn and counterColumn are later used to match tax rows in tables 4 and 5 to
            // the current line or header.
            if (fromSaleH) {
                dateColumn = "HDATE";
                counterColumn = "HNO";
                invoiceNumber = saleRow["CHECK_LINK"]?.ToString();
            } else {
                dateColumn = "SALEDATE";
                counterColumn = "CHECK_NO";
                invoiceNumber = saleRow["SALEDATE"]?.ToString() + saleRow["CHECK_NO"]?.ToString();
            }

            foreach (DataRow row in ds.Tables[1].Rows) {
                // When the bundle lists item codes, lines whose ITEM_SUBMENU is not listed are
                // skipped. A null bundle or a null list keeps every line.
                if (bundle?.IncludedItemsCodes != null && !bundle.IncludedItemsCodes.Contains(row["ITEM_SUBMENU"]?.ToString()))
                    continue;

                var name = row["NAME1"]?.ToString();

                var unitPrice = 0.0;
                var qty = clsUtil.str2float(row["QTY"]?.ToString());
                
                // Rows with LNO other than 0 are sub-items of the LNO 0 row with the same SNO.
                // Their quantity is multiplied by that top row's quantity (TOP_ITEM_QTY), and a
                // zero or missing value counts as 1. A sub-item QTY 2 under a top QTY 3 gives 6.
                if (row["LNO"].ToString() != "0")
                    qty = clsUtil.str2float(row["QTY"]?.ToString()) * (clsUtil.str2float(row["TOP_ITEM_QTY"]?.ToString()) == 0 ? 1 : clsUtil.str2float(row["TOP_ITEM_QTY"]?.ToString()));

                // For sales, a top row's price is PRICE plus the summed modifier price MPRICE from
                // the subquery, while sub-items use SPRICE. The line's DC_AMT is then taken off
                // the unit price: PRICE 10, MPRICE 1.5 and DC_AMT 2 give 9.5.
                if (fromSaleH) {
                    if (row["LNO"].ToString() == "0")
                        unitPrice = clsUtil.str2float(row["PRICE"]?.ToString()) + clsUtil.str2float(row["MPRICE"]?.ToString());
                    else
                        unitPrice = clsUtil.str2float(row["SPRICE"]?.ToString());

                    unitPrice -= clsUtil.str2float(row["DC_AMT"]?.ToString());
                } else {
                    // The order query adds no MPRICE subquery, so here MPRICE must come from
                    // ORDER_D's own columns in D.*.
                    unitPrice = clsUtil.str2float(row["PRICE"]?.ToString()) + clsUtil.str2float(row["MPRICE"]?.ToString());
                    unitPrice -= clsUtil.str2float(row["DC_AMT"]?.ToString());
                }

                // Labels are the non-empty SnapshotCode values of line-tax rows with this line's
                // key, SNO and LNO. They are not deduplicated.
                var labels = ds.Tables[4].Rows.OfType<DataRow>()
                    .Where(x => x[dateColumn]?.ToString() == row[dateColumn].ToString() && x[counterColumn]?.ToString() == row[counterColumn].ToString() && x["SNO"]?.ToString() == row["SNO"].ToString() && x["LNO"]?.ToString() == row["LNO"].ToString() && !string.IsNullOrEmpty(x["SnapshotCode"]?.ToString()))
                    .Select(x => x["SnapshotCode"]?.ToString())
                    .ToList();

                // Prefix item name with ItemSize name if present
                string sizeName = string.IsNullOrWhiteSpace(row["ItemSize"]?.ToString()) ? null : ItemRepository.GetSizeNameByCode(row["ItemSize"]?.ToString());
                
                // Modifiers are matched on the joined date, counter and SNO strings, without LNO.
                // Every line sharing an SNO therefore gets the same modifier names.
                var modifiers = ds.Tables[3].Rows.OfType<DataRow>()
                    .Where(x => !fromSaleH ? x["SALEDATE"].ToString() + x["CHECK_NO"].ToString() + x["SNO"].ToString() == row["SALEDATE"].ToString() + row["CHECK_NO"].ToString() + row["SNO"].ToString()
                    : x["HDATE"].ToString() + x["HNO"].ToString() + x["SNO"].ToString() == row["HDATE"].ToString() + row["HNO"].ToString() + row["SNO"].ToString())
                    .Select(x => Helper.Util.GetModifierName(x["ITEM_CODE"].ToString(), x["MODIFIER_ECODE"].ToString(), x["MODIFIER_HCODE"].ToString(), x["ADDITIONAL_CODE"].ToString()))
                    .ToArray();
                if (modifiers.Length > 0) {
                    name = $"{name} [{string.Join(", ", modifiers)}]";
                }

                // The size goes in front of the name after the modifiers are added, giving "Size -
                // Name [Mod1, Mod2]".
                if (!string.IsNullOrWhiteSpace(sizeName)) {
                    name = $"{sizeName} - {name}";
                }
                
                var line = AddNonFiscalInvoiceLine(nfi, row, name, qty, unitPrice, labels);
                line.IsMenuItem = true;
            }

            // The header discount column differs by source: DC_AMT for sales, DC_ALL for orders.
            var dcAmt = clsUtil.str2float(fromSaleH ? saleRow["DC_AMT"]?.ToString() : saleRow["DC_ALL"]?.ToString());
            var surcharge = clsUtil.str2float(saleRow["SURCHARGE"]?.ToString());
            var deliveryCharge = clsUtil.str2float(saleRow["DEL_CHARGE"]?.ToString());
            var tipAmt = clsUtil.str2float(saleRow["TIP_AMT"]?.ToString());
            var tableCharge = clsUtil.str2float(saleRow["TABLE_CHARGE"]?.ToString());
            // Taken before any charge lines are added, so it holds the distinct labels of menu
            // items only. The table-charge and discount lines reuse it.
            var allMenuLabels = nfi.Items.Where(x => x.IsMenuItem).SelectMany(x => x.Labels).Distinct().ToList();

            // Header tax rows are told apart by TaxFor: 1 for the surcharge and 2 for delivery.
            // Each charge line has quantity 1, so its total equals the charge amount.
            if (surcharge > 0) {
                var surchargeLabels = ds.Tables[5].Rows.OfType<DataRow>()
                    .Where(x => x[dateColumn]?.ToString() == saleRow[dateColumn].ToString() && x[counterColumn]?.ToString() == saleRow[counterColumn].ToString() && x["TaxFor"].ToString() == "1")
                    .Select(x => x["SnapshotCode"]?.ToString())
                    .Distinct()
                    .ToList();
                AddNonFiscalInvoiceLine(nfi, saleRow, clsConfig.getprintmsg("1376"), 1, surcharge, surchargeLabels);
            }

            if (deliveryCharge > 0) {
                var deliveryCharges = ds.Tables[5].Rows.OfType<DataRow>()
                    .Where(x => x[dateColumn]?.ToString() == saleRow[dateColumn].ToString() && x[counterColumn]?.ToString() == saleRow[counterColumn].ToString() && x["TaxFor"].ToString() == "2")
                    .Select(x => x["SnapshotCode"]?.ToString())
                    .Distinct()
                    .ToList();
                AddNonFiscalInvoiceLine(nfi, saleRow, clsConfig.getprintmsg("1517"), 1, deliveryCharge, deliveryCharges);
            }

            // The tip line carries an empty label list.
            if (tipAmt > 0) {
                AddNonFiscalInvoiceLine(nfi, saleRow, clsConfig.getprintmsg("1836"), 1, tipAmt, new List<string>());
            }

            if (tableCharge > 0) {
                var tableCharges = ds.Tables[5].Rows.OfType<DataRow>()
                    .Where(x => x[dateColumn]?.ToString() == saleRow[dateColumn].ToString() && x[counterColumn]?.ToString() == saleRow[counterColumn].ToString() && x["TaxFor"].ToString() == "3")
                    .Select(x => x["SnapshotCode"]?.ToString())
                    .Distinct()
                    .ToList();
                // The table-charge line carries the labels of all menu items.
                AddNonFiscalInvoiceLine(nfi, saleRow, clsConfig.getprintmsg("6631"), 1, tableCharge, allMenuLabels);
            }

            // The discount becomes one line with a negative unit price, so a dcAmt of 5 gives a
            // total of -5.
            if (dcAmt > 0) {
                AddNonFiscalInvoiceLine(nfi, saleRow, clsConfig.getprintmsg("1612"), 1, -dcAmt, allMenuLabels);
            }

            // Counts only payment rows whose PAY_TYPE is not blank. Anything other than
            // exactly one counts as mixed or unknown and is sent as "other". The single row is
            // then read from Rows[0] as a raw code.
            if (ds.Tables[2].Rows.OfType<DataRow>().Where(x => !string.IsNullOrWhiteSpace(x["PAY_TYPE"]?.ToString())).Count() != 1)
                nfi.PaymentType = "other";
            else
                switch (ds.Tables[2].Rows[0]["PAY_TYPE"]?.ToString()) {
                    case "PY100":
                        nfi.PaymentType = "cash";
                        break;
                    case "PY101":
                        nfi.PaymentType = "card";
                        break;
                    case "PY102":
                        nfi.PaymentType = "check";
                        break;
                    case "PY106":
                        nfi.PaymentType = "voucher";
                        break;
                    default:
                        nfi.PaymentType = "other";
                        break;
                }

            // Reprint, refund and void get the prefixes "C-", "R-" and "V-" plus a referent
            // document number. A void is sent with the "refund" transaction type. Any other intent
            // leaves InvoiceNumber unset.
            switch (printingIntnet) {
                case PrintIntentEnum.Sale:
                    nfi.InvoiceNumber = invoiceNumber;
                    nfi.IT = "Normal";
                    nfi.TT = "sale";
                    break;

                case PrintIntentEnum.RePrintSale:
                    nfi.InvoiceNumber = $"C-{invoiceNumber}";
                    nfi.ReferentDocumentNumber = GetReferentDocumentNumber(saleRow, fromSaleH);
                    nfi.IT = "Copy";
                    nfi.TT = "sale";
                    break;

                case PrintIntentEnum.Refund:
                    nfi.InvoiceNumber = $"R-{invoiceNumber}";
                    nfi.ReferentDocumentNumber = GetReferentDocumentNumber(saleRow, fromSaleH);
                    nfi.IT = "Normal";
                    nfi.TT = "refund";
                    break;

                case PrintIntentEnum.Void:
                    nfi.InvoiceNumber = $"V-{invoiceNumber}";
                    nfi.ReferentDocumentNumber = GetReferentDocumentNumber(saleRow, fromSaleH);
                    nfi.IT = "Normal";
                    nfi.TT = "refund";
                    break;
                default:
                    break;
            }

            // The hash is taken from the final, prefixed number, so each intent gives a different
            // hash for the same sale.
            nfi.Hash = Util.GetMD5Hash(nfi.InvoiceNumber);
            return nfi;
        }
        /// <summary>
        /// Unit price and total are rounded separately to Util.Round decimals, away from zero, and
        /// the total uses the unrounded unit price. With 2 decimals, unitPrice 0.125 and qty 3 give
        /// UnitPrice 0.13 but TotalAmount 0.38, not 0.39.
        /// </summary>
        private static NonFisicalInvoice.Item AddNonFiscalInvoiceLine(NonFisicalInvoice nonFisicalInvoice, DataRow row, string name, double qty, double unitPrice, List<string> labels) {
            var item = new NonFisicalInvoice.Item();
            item.Name = name;
            item.Quantity = qty;
            item.UnitPrice = Math.Round(unitPrice, Util.Round, MidpointRounding.AwayFromZero);
            item.TotalAmount = Math.Round((qty * unitPrice), Util.Round, MidpointRounding.AwayFromZero);
            item.Labels = labels;

            nonFisicalInvoice.Items.Add(item);

            return item;
        }

        /// <summary>
        /// For a sale, the referent number is read from SALE_FIJI for this sale's key as one value.
        /// For an order, it is rebuilt as SALEDATE plus CHECK_NO, the same as the order's plain
        /// invoice number.
        /// </summary>
        private static string GetReferentDocumentNumber(DataRow saleRow, bool fromSaleH) {
            if (fromSaleH) {
                var sb = new StringBuilder();
                sb.AppendLine("SELECT F.INVOICE_NUMBER FROM SALE_FIJI F");
                sb.AppendLine($"WHERE F.HDATE = '{SqlText(saleRow["HDATE"]?.ToString())}' AND F.HNO = '{SqlText(saleRow["HNO"]?.ToString())}'");

                return clsDBProcess.DBSelect(sb.ToString());
            } else {
                return saleRow["SALEDATE"]?.ToString() + saleRow["CHECK_NO"]?.ToString();
            }
        }

        /// <summary>
        /// Builds one batch whose result-set order fixes the table indexes read by
        /// BuildFisicalInvoice. Key values pass through SqlText before being placed in quoted
        /// literals. Returns null when no header row matches.
        /// </summary>
        private static DataSet GetDataSet(Tuple<string, string> id, bool fromSaleH) {
            var table = fromSaleH ? "SALE" : "ORDER";
            var dateColumn = fromSaleH ? "HDATE" : "SALEDATE";
            var counterColumn = fromSaleH ? "HNO" : "CHECK_NO";
            var date = SqlText(id.Item1);
            var counter = SqlText(id.Item2);

            var ds = new DataSet();

            var sb = new StringBuilder();
            sb.AppendLine("DECLARE @ROUND INT");
            // @ROUND lets the MPRICE subquery round each modifier price to the same decimals used
            // by the C# rounding.
            sb.AppendLine($"SET @ROUND = {Util.Round}");
            sb.AppendLine($"SELECT * FROM {table}_H WHERE {dateColumn} = '{date}' AND {counterColumn} = '{counter}'");
            sb.AppendLine($@"SELECT D.*, I.NAME1, DD.QTY AS TOP_ITEM_QTY");
            if (fromSaleH)
                sb.AppendLine(" , (SELECT ISNULL(SUM(ROUND(MPRICE, @round)), 0) FROM SALE_M WHERE HDATE = D.HDATE AND HNO = D.HNO AND SNO = D.SNO AND LNO = D.LNO) AS MPRICE ");
            sb.AppendLine($"FROM {table}_D D");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU");
            // The self-join finds the LNO 0 row of the same SNO, only for sub-item rows (D.LNO >
            // 0), and exposes its QTY as TOP_ITEM_QTY. For top rows the value is NULL.
            sb.AppendLine($"LEFT JOIN {table}_D DD ON D.{dateColumn} = DD.{dateColumn} AND D.{counterColumn} = DD.{counterColumn} AND D.SNO = DD.SNO AND DD.LNO = 0 AND D.LNO > 0");
            sb.AppendLine($"WHERE D.{dateColumn} = '{date}' AND D.{counterColumn} = '{counter}'");

            sb.AppendLine($"SELECT AC.PAY_TYPE FROM {table}_AC AC");
            sb.AppendLine($"WHERE AC.{dateColumn} = '{date}' AND AC.{counterColumn} = '{counter}'");
            // GROUP BY returns one row per distinct pay type, so the single-type check counts
            // types, not payments. Two cash payments still count as one.
            sb.AppendLine("GROUP BY AC.PAY_TYPE");
            sb.AppendLine($"SELECT M.* FROM {table}_M M");
            sb.AppendLine($"WHERE M.{dateColumn} = '{date}' AND M.{counterColumn} = '{counter}'");
            sb.AppendLine($"SELECT * FROM {table}_D_TAXES");
            sb.AppendLine($"WHERE {dateColumn} = '{date}' AND {counterColumn} = '{counter}'");
            sb.AppendLine($"SELECT * FROM {table}_H_TAXES");
            sb.AppendLine($"WHERE {dateColumn} = '{date}' AND {counterColumn} = '{counter}'");

            clsDBProcess.DBSelect(sb.ToString(), ds);

            if (ds.Tables[0].Rows.Count == 0)
                return null;

            return ds;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal. Null stays
        /// null and interpolates as an empty string.
        /// </summary>
        private static string SqlText(string value) {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Two-step lookup in BAS_D. The inner query reads FILED1 of the row with BASH_CODE 'SD'
        /// and BASD_CODE '100'. That value is matched against another row's BASH_CODE joined with
        /// its BASD_CODE, and that row's FILED3 is returned.
        /// </summary>
        private static string GetPAC() {
            return clsDBProcess.DBSelect("SELECT FILED3 FROM BAS_D WHERE BASH_CODE + CAST(BASD_CODE AS VARCHAR) = (SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'SD' AND BASD_CODE = '100')");
        }
    }
}
