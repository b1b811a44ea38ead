/*
 * Builds purchase order and purchase return DTOs for a date range, optionally with line details,
 * each carrying its tax breakdown. The four public methods only choose the LoadPurchaseDataIntent
 * and the details flag, then delegate to GetPurchasesPrivate. That method reads the headers
 * through ReportsRepository and loads all header taxes from SAH_TAXES and all line taxes from
 * SAD_TAXES for the same range, once each. It then matches tax rows to each header or line in
 * memory with DataTable.Select. Line details need one extra REP_Purchase_Details query per header,
 * and failures surface as an Exception prefixed "Cannot get data, ".
 */
using System.Text;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using Models.IntegratorsDTOs;
using DorteRel.Helper;
using DorteRel.Repositories;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DorteRel.PublicApi
{
    public class PurchasesController
    {
        public PurchasesController()
        {

        }

        /// <summary>
        /// Returns order headers only; the WithDetails variant also fills each Details list.
        /// </summary>
        public static List<PurchaseDTO> GetPurchaseOrders(DateTime from, DateTime to)
        {
            return GetPurchasesPrivate(from, to, LoadPurchaseDataIntent.PurchaseOrder);
        }

        public static List<PurchaseDTO> GetPurchaseOrdersWithDetails(DateTime from, DateTime to)
        {
            return GetPurchasesPrivate(from, to, LoadPurchaseDataIntent.PurchaseOrder, true);
        }

        public static List<PurchaseDTO> GetPurchaseReturn(DateTime from, DateTime to)
        {
            return GetPurchasesPrivate(from, to, LoadPurchaseDataIntent.PurchaseReturn);
        }
        public static List<PurchaseDTO> GetPurchaseReturnWithDetails(DateTime from, DateTime to)
        {
            return GetPurchasesPrivate(from, to, LoadPurchaseDataIntent.PurchaseReturn, true);
        }

        /// <summary>
        /// withDetails defaults to false, which leaves each PurchaseDTO.Details null rather than an
        /// empty list.
        /// </summary>
        private static List<PurchaseDTO> GetPurchasesPrivate(DateTime from, DateTime to, LoadPurchaseDataIntent purchaseType, bool withDetails = false)
        {
            try
            {
                var models = new List<PurchaseDTO>();

                DataTable data = ReportsRepository.REP_Purchase_Header(from.ToSQLDateTime(), to.ToSQLDateTime(), purchaseType);

                // The tax tables are filtered with the ToHdateFormat text of the bounds, while the
                // header report receives the ToSQLDateTime form.
                var fromStr = from.ToHdateFormat();
                var toStr = to.ToHdateFormat();

                // Both tax tables are loaded once for the whole range and for every HTYPE, and
                // each header and line later takes its own rows by key, so no per-document tax
                // query is needed.
                DataTable dataTaxes = GetPurchaseTaxes(fromStr, toStr);
                DataTable dataDetailsTaxes = GetPurchaseDetailTaxes(fromStr, toStr);

                if (withDetails)
                {
                    foreach (DataRow row in data.Rows)
                    {
                        // Each header costs one detail query, keyed by its HDATE, its HNO and the
                        // requested intent.
                        DataTable details = ReportsRepository.REP_Purchase_Details(row["HDATE"].ToString(), row["HNO"].ToString(), purchaseType);

                        var detailsModel = new List<PurchaseDetailsDTO>();
                        foreach (DataRow d in details.Rows)
                        {
                            // A line's taxes are the rows with its HDATE, HNO, SNO and HTYPE, so
                            // HNO 7 and SNO 2 give a filter containing HNO = '7' AND SNO = '2';
                            // all of these taxes are labelled as Item taxes.
                            detailsModel.Add(
                                GetPurchaseDetail(d,
                                    PopulateTaxesModel(
                                        dataDetailsTaxes.Select($"HDATE = '{d["HDATE"]}' AND HNO = '{d["HNO"]}' AND SNO = '{d["SNO"]}' AND HTYPE = '{d["HTYPE"]}'"),
                                    DetailsTaxesTaxValuesFor.Item)));
                        }

                        // Header tax rows are matched on HDATE, HNO and HTYPE only, so they cover
                        // every TaxFor value, and GetPurchaseInfo splits them.
                        models.Add(
                            GetPurchaseInfo(row,
                            detailsModel,
                            dataTaxes.Select($"HDATE = '{row["HDATE"]}' AND HNO = '{row["HNO"]}' AND HTYPE = '{row["HTYPE"]}'")));
                    }
                    return models;
                }
                else
                {
                    foreach (DataRow row in data.Rows)
                    {
                        models.Add(
                            GetPurchaseInfo(row,
                            null,
                            dataTaxes.Select($"HDATE = '{row["HDATE"]}' AND HNO = '{row["HNO"]}' AND HTYPE = '{row["HTYPE"]}'")));
                    }

                    return models;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }
        /// <summary>
        /// Returns raw header tax rows whose HDATE lies between the two bounds, inclusive, with the
        /// bounds inserted as quoted text.
        /// </summary>
        private static DataTable GetPurchaseTaxes(string from, string to)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT [HDATE]");
            query.AppendLine(",[HNO]");
            query.AppendLine(",[HTYPE]");
            query.AppendLine(",[SnapshotTaxId]");
            query.AppendLine(",[SnapshotTaxName]");
            query.AppendLine(",[SnapshotCode]");
            query.AppendLine(",[SnapshotIsIncluded]");
            query.AppendLine(",[SnapshotRate]");
            query.AppendLine(",[TaxableAmount]");
            query.AppendLine(",[TaxAmount]");
            query.AppendLine(",[TaxFor]");
            query.AppendLine("FROM SAH_TAXES");
            query.AppendLine("WHERE HDATE BETWEEN '" + from + "' AND '" + to + "'");

            var data = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), data, true);

            return data;
        }
        /// <summary>
        /// Works like GetPurchaseTaxes but reads the line-level SAD_TAXES table, which adds SNO and
        /// has no TaxFor column.
        /// </summary>
        private static DataTable GetPurchaseDetailTaxes(string from, string to)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT [HDATE]");
            query.AppendLine(",[HNO]");
            query.AppendLine(",[SNO]");
            query.AppendLine(",[HTYPE]");
            query.AppendLine(",[SnapshotTaxId]");
            query.AppendLine(",[SnapshotTaxName]");
            query.AppendLine(",[SnapshotCode]");
            query.AppendLine(",[SnapshotIsIncluded]");
            query.AppendLine(",[SnapshotRate]");
            query.AppendLine(",[TaxableAmount]");
            query.AppendLine(",[TaxAmount]");
            query.AppendLine("FROM SAD_TAXES");
            query.AppendLine("WHERE HDATE BETWEEN '" + from + "' AND '" + to + "'");

            var data = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), data, true);

            return data;
        }

        /// <summary>
        /// Maps tax rows to DTOs and stamps every one with valuesFor, where SnapshotIsIncluded "1"
        /// means included and amounts are rounded with clsRound. int.Parse throws on an empty or
        /// non-numeric SnapshotTaxId, and the caller's catch rewraps that error.
        /// </summary>
        private static List<DetailsTaxesDTO> PopulateTaxesModel(IEnumerable<DataRow> dtaxes, DetailsTaxesTaxValuesFor valuesFor)
        {
            return dtaxes.Select(x => new DetailsTaxesDTO
            {
                TaxId = int.Parse(x["SnapshotTaxId"]?.ToString()),
                WasTaxIncludedInPrice = x["SnapshotIsIncluded"]?.ToString() == "1",
                Code = x["SnapshotCode"]?.ToString(),
                Name = x["SnapshotTaxName"]?.ToString(),
                Rate = clsUtil.str2float(x["SnapshotRate"]?.ToString()),
                TaxFor = valuesFor,
                TaxAmount = clsUtil.clsRound(clsUtil.str2float(x["TaxAmount"]?.ToString())),
                TaxableAmount = clsUtil.clsRound(clsUtil.str2float(x["TaxableAmount"]?.ToString()))
            }).ToList();
        }

        /// <summary>
        /// details may be null. IsTaxInclusive is true when any header tax row, of any TaxFor, was
        /// included in the price, but Taxes keeps only rows whose TaxFor is 0. A blank InvNo
        /// becomes null, DiscType 0 maps to Percent and any other value to Amount, and
        /// DateTime.Parse throws if CreatedDate is empty.
        /// </summary>
        private static PurchaseDTO GetPurchaseInfo(DataRow row,
            List<PurchaseDetailsDTO> details,
            DataRow[] taxesRows)
        {
            return new PurchaseDTO
            {
                HDATE = row["HDATE"]?.ToString(),
                HNO = row["HNO"]?.ToString(),
                CustomerCode = row["CUSTOMER_CODE"]?.ToString(),
                InvoiceNumber = (!string.IsNullOrWhiteSpace(row["InvNo"]?.ToString())) ? row["InvNo"]?.ToString() : null,
                GrossAmount = clsUtil.str2float(row["AMT"]?.ToString()),
                NetAmount = clsUtil.str2float(row["NetAmount"]?.ToString()),
                TotalAmount = clsUtil.str2float(row["TOTALAMT"]?.ToString()),
                DiscountType = (clsUtil.str2int32(row["DiscType"]?.ToString()) == 0) ? DiscountType.Percent : DiscountType.Amount,
                TotalDiscount = clsUtil.str2float(row["DISCOUNT"]?.ToString()),
                TotalTax = clsUtil.str2float(row["VAT"]?.ToString()),
                TotalPaidAmount = clsUtil.str2float(row["PaidAmount"]?.ToString()),
                CreatedDate = DateTime.Parse(row["CreatedDate"]?.ToString()),
                POS_ID = row["POS_ID"]?.ToString(),
                IsTaxInclusive = taxesRows.Any(x => x["SnapshotIsIncluded"]?.ToString() == "1"),
                Taxes = PopulateTaxesModel(taxesRows.Where(x => clsUtil.str2int32(x["TaxFor"]) == 0), DetailsTaxesTaxValuesFor.Item),

                Details = details
            };
        }

        /// <summary>
        /// Maps one detail row, rounding AMT, NetAmount and VAT with clsRound while keeping QTY,
        /// PRICE, TOTALAMT and DISCOUNT as parsed.
        /// </summary>
        private static PurchaseDetailsDTO GetPurchaseDetail(DataRow row, List<DetailsTaxesDTO> taxes)
        {
            return new PurchaseDetailsDTO
            {
                SNO = clsUtil.str2int32(row["SNO"]?.ToString()),
                ItemCode = row["ITEM_CODE"]?.ToString(),
                ItemName = row["NAME1"]?.ToString(),
                Packsize = clsUtil.str2float(row["PACKSIZE"]?.ToString()),
                Qty = clsUtil.str2float(row["QTY"]?.ToString()),
                ItemUnitPrice = clsUtil.str2float(row["PRICE"]?.ToString()),
                TaxRate = clsUtil.str2float(row["TAXRATE"]?.ToString()),
                GrossAmount = clsUtil.clsRound(clsUtil.str2float(row["AMT"]?.ToString())),
                NetAmount = clsUtil.clsRound(clsUtil.str2float(row["NetAmount"]?.ToString())),
                TotalAmount = clsUtil.str2float(row["TOTALAMT"]?.ToString()),
                TotalDiscount = clsUtil.str2float(row["DISCOUNT"]?.ToString()),
                TotalTax = clsUtil.clsRound(clsUtil.str2float(row["VAT"]?.ToString())),
                Taxes = taxes
            };
        }
    }
}
