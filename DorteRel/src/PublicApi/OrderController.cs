/*
 * Reads the orders settled in a date range and maps them into OrderInfoDTO objects, optionally
 * with their line items, modifiers and taxes. Both public methods go through GetOrdersPrivate. It
 * loads the header rows, then loads the header-level and line-level tax tables once for the whole
 * range and matches them to each order in memory by HDATE and HNO, and for lines also by SNO and
 * LNO. The static isDiscountOnGross is set at the start of each call and read by GetOrderInfo, so
 * GetOrderInfo needs GetOrdersPrivate to run first.
 */
namespace DorteRel.PublicApi
{
    using ZENMETOR.Util;
    using Models;
    using Models.CSharp;
    using Models.Enum;
    using Models.IntegratorsDTOs;
    using DorteRel.Repositories;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Every member that does work is static, so instances hold no state; the internal constructor
    /// keeps creation inside this assembly.
    /// </summary>
    public class OrderController
	{

        #region Initialize Controller
        /// <summary>
        /// OrderController Constructor
        /// </summary>
        internal OrderController()
        {
        }
        #endregion

        /// <summary>
        /// Shared by all callers of the class. It is overwritten from configuration on every
        /// GetOrdersPrivate call and copied into each OrderInfoDTO as
        /// IsDiscountCalculatedOnGrossSales.
        /// </summary>
        static bool isDiscountOnGross;

        /// <summary>
        /// Issues three queries for the range: headers, charge taxes and line taxes. With
        /// withDetails it adds one REP_SalesDetail2_Details call per header row. The result holds
        /// one OrderInfoDTO per header row, in the order the header table returns them.
        /// </summary>
        private static List<OrderInfoDTO> GetOrdersPrivate(DateTime from, DateTime to, TransactionFilterDTO filter = null, bool withDetails = false)
        {
            try
            {
                // This must run before any GetOrderInfo call, because GetOrderInfo reads the field
                // rather than taking it as a parameter. Only the exact string "1" turns it on.
                isDiscountOnGross = clsConfig.codevals("SR111", 2) == "1";
                List<OrderInfoDTO> model = new List<OrderInfoDTO>();
                QueryFilterCollection Filters = new QueryFilterCollection();
                // Only the filter's ReceiptNumber is used, as an exact-match invoice filter. With
                // a null filter the collection stays empty and every header in the range is
                // returned.
                if (filter != null)
                {
                    Filters.AddFilter(new InvoiceNumberQueryFilter(filter.ReceiptNumber.ToSqlString()) { MustEqual = true });
                }
                DataTable dataTable = ReportsRepository.REP_SalesDetail2_Header(from.ToSQLDateTime(), to.ToSQLDateTime(), Filters);

                // These two tables cover the whole from..to range, and per-order rows are picked
                // from them below with DataTable.Select. That avoids one tax query per order, but
                // the HDATE and HNO text must match the header rows exactly.
                var chargesTaxes = GetOrderChargesTaxes(from.ToSQLDateTime(), to.ToSQLDateTime());
                var detailTaxes = GetOrderDetailTaxes(from.ToSQLDateTime(), to.ToSQLDateTime());

                if (withDetails)
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        var details = new List<OrderDetailsDTO>();
                        // The code reads table 0 as the order's lines and table 1 as the modifier
                        // rows for those lines.
                        DataSet ds = ReportsRepository.REP_SalesDetail2_Details(row["HDATE"].ToString(), row["HNO"].ToString());

                        foreach (DataRow drow in ds.Tables[0].Rows)
                        {
                            // Modifiers are matched on all four keys compared as strings. For
                            // example, a line with SNO 1 and LNO 2 takes only the modifier rows of
                            // the same check that also carry SNO 1 and LNO 2.
                            var modifierRows = ds.Tables[1].Rows.OfType<DataRow>().Where(x =>
                                x["HDATE"].ToString() == row["HDATE"].ToString()
                                && x["HNO"].ToString() == row["HNO"].ToString()
                                && x["SNO"].ToString() == drow["SNO"].ToString()
                                && x["LNO"].ToString() == drow["LNO"].ToString()).ToList();

                            var modifiers = new List<ModifierDTO>();
                            // A line with no matching modifier rows keeps an empty list, not null,
                            // so GetOrderDetail can sum modifier prices without a null check.
                            if (modifierRows.Any())
                            {
                                modifiers = GetOrderModifiers(modifierRows);
                            }
                            // This filter expression quotes each key value taken from the detail
                            // row, so only the tax rows of this exact line are selected. The
                            // matched rows are tagged as item taxes.
                            var taxesRows = detailTaxes.Select($"HDATE = '{drow["HDATE"]}' AND HNO = '{drow["HNO"]}' AND SNO = '{drow["SNO"]}' AND LNO = '{drow["LNO"]}'");
                            details.Add(GetOrderDetail(drow, modifiers, PopulateTaxesModel(taxesRows, DetailsTaxesTaxValuesFor.Item), row));
                        }

                        // Get chages and taxes
                        var taxChargesRows = chargesTaxes.Select($"HDATE = '{row["HDATE"]}' AND HNO = '{row["HNO"]}' ");
                        // taxChargesRows holds this order's header-level tax rows. GetOrderInfo
                        // uses them for IsTaxInclusive and splits them by TaxFor into the three
                        // charge-tax lists.
                        model.Add(GetOrderInfo(row, details, taxChargesRows));
                    }
                }
                else
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // Get chages and taxes
                        var taxChargesRows = chargesTaxes.Select($"HDATE = '{row["HDATE"]}' AND HNO = '{row["HNO"]}' ");
                        // In this branch no detail queries run and Details is set to null, not to
                        // an empty list.
                        model.Add(GetOrderInfo(row, null, taxChargesRows));
                    }
                } return model;
            }
            catch (Exception ex)
            {
                // Any failure in the queries or the parsing reaches the caller as a plain
                // Exception whose message is prefixed with "Cannot get data, ". Only the original
                // message text is carried over.
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }
        /// <summary>
        /// Returns a <see cref="List{T}"/> of <see cref="DetailsTaxesDTO"/> with the specified <paramref name="valuesFor"/>.
        /// </summary>
        private static List<DetailsTaxesDTO> PopulateTaxesModel(IEnumerable<DataRow> dtaxes, DetailsTaxesTaxValuesFor valuesFor)
        {
            // An empty input yields an empty list. TaxId uses int.Parse, so a null or non-numeric
            // SnapshotTaxId throws, and that surfaces through GetOrdersPrivate's catch.
            // WasTaxIncludedInPrice is true only for the text "1".
            return dtaxes.Select(x => new DetailsTaxesDTO
            {
                TaxId = int.Parse(x["SnapshotTaxId"]?.ToString()),
                WasTaxIncludedInPrice = (x["SnapshotIsIncluded"]?.ToString() == "1"),
                Code = x["SnapshotCode"]?.ToString(),
                Name = x["SnapshotTaxName"]?.ToString(),
                Rate = clsUtil.str2float(x["SnapshotRate"]?.ToString()),
                TaxFor = valuesFor,
                TaxAmount = clsUtil.str2float(x["TaxAmount"]?.ToString()),
                TaxableAmount = clsUtil.str2float(x["TaxableAmount"]?.ToString())
            }).ToList();
        }

        /// <summary>
        /// SALEDATE and CHECK_NO are aliased to HDATE and HNO so the Select filters in
        /// GetOrdersPrivate can use the same column names as the header rows. SNO and LNO tie each
        /// tax row to one order line.
        /// </summary>
        private static DataTable GetOrderDetailTaxes(string from, string to)
        {
            var sb = new StringBuilder();

            sb.AppendLine("SELECT SALEDATE AS HDATE");
            sb.AppendLine(",CHECK_NO AS HNO");
            sb.AppendLine(",[SNO]");
            sb.AppendLine(",[LNO]");
            sb.AppendLine(",[SnapshotTaxId]");
            sb.AppendLine(",[SnapshotTaxName]");
            sb.AppendLine(",[SnapshotCode]");
            sb.AppendLine(",[SnapshotIsIncluded]");
            sb.AppendLine(",[SnapshotRate]");
            sb.AppendLine(",[TaxableAmount]");
            sb.AppendLine(",[TaxAmount]");
            sb.AppendLine("FROM ORDER_D_TAXES");
            sb.AppendLine("WHERE SALEDATE BETWEEN '" + from + "' AND '" + to + "'");

            DataTable dataTable = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns one or more tax rows per check at header level, with no line keys. Rows whose
        /// TaxFor is 0 are excluded by the WHERE clause.
        /// </summary>
        private static DataTable GetOrderChargesTaxes(string from, string to)
        {
            var sb = new StringBuilder();

            sb.AppendLine("SELECT SALEDATE AS HDATE");
            sb.AppendLine(",CHECK_NO AS HNO");
            sb.AppendLine(",[SnapshotTaxId]");
            sb.AppendLine(",[SnapshotTaxName]");
            sb.AppendLine(",[SnapshotCode]");
            sb.AppendLine(",[SnapshotIsIncluded]");
            sb.AppendLine(",[SnapshotRate]");
            sb.AppendLine(",[TaxableAmount]");
            sb.AppendLine(",[TaxAmount]");
            sb.AppendLine("FROM ORDER_H_TAXES");
            sb.AppendLine("WHERE SALEDATE BETWEEN '" + from + "' AND '" + to + "' AND TaxFor != 0");

            DataTable dataTable = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dataTable);
            return dataTable;
        }

        /// <summary>
        /// Maps one header row plus its charge-tax rows. If taxesRows is empty, IsTaxInclusive is
        /// false and all three charge-tax lists are empty.
        /// </summary>
        private static OrderInfoDTO GetOrderInfo(DataRow row, List<OrderDetailsDTO> details, DataRow[] taxesRows)
        {
            // DiscountType is null when DC_AMT parses to 0; otherwise it is Percent when
            // IsDiscountPercentage is "1" and Amount for any other value. ServiceProviderCode and
            // PaidToServiceProviderBy are null when their columns are blank, and PAYCARD is cast
            // to PayCardType from its integer value. TaxFor 1, 2 and 3 feed the service, delivery
            // and table charge tax lists.
            return new OrderInfoDTO()
            {
                HDATE = row["HDATE"]?.ToString(),
                HNO = row["HNO"]?.ToString(),
                OrderId = row["Id"]?.ToString(),
                SattleTime = clsUtil.str2datetime(row["REG_DATE"]?.ToString()),
                ReceiptNumber = row["RECEIPT_NUMBER"]?.ToString(),
                TicketNumber = clsUtil.str2int32(row["TICKET_NUMBER"]?.ToString()),
                RefNumber = row["RefNumber"]?.ToString(),
                OrderTypeName = row["NAME"]?.ToString(),
                OrderType = row["BUSI_TYPE"]?.ToString(),
                NetSales = clsUtil.str2decimal(row["NetSales"]?.ToString()),
                GrossSales = clsUtil.str2decimal(row["GrossSales"]?.ToString()),
                BillDiscount = clsUtil.str2decimal(row["DC_AMT"]?.ToString()),
                TotalDiscount = clsUtil.str2decimal(row["TotalDiscount"]?.ToString()),
                Guests = clsUtil.str2decimal(row["Person"]?.ToString()),
                TaxTotal = clsUtil.str2decimal(row["TAX"]?.ToString()),
                IsTaxInclusive = taxesRows.Any(x => x["SnapshotIsIncluded"]?.ToString() == "1"),
                Tip = clsUtil.str2decimal(row["TIP_AMT"]?.ToString()),
                ServiceCharge = clsUtil.str2decimal(row["SURCHARGE"]?.ToString()),
                DeliveryCharge = clsUtil.str2decimal(row["DEL_CHARGE"]?.ToString()),
                TableCharge = clsUtil.str2decimal(row["TABLE_CHARGE"]?.ToString()),
                TotalAmount = clsUtil.str2decimal(row["TAMT"]?.ToString()),
                CASHAMT = clsUtil.str2decimal(row["CASHAMT"]?.ToString()),
                CARDAMT = clsUtil.str2decimal(row["CARDAMT"]?.ToString()),
                CHECKAMT = clsUtil.str2decimal(row["CHECKAMT"]?.ToString()),
                GIFTAMT = clsUtil.str2decimal(row["GIFTAMT"]?.ToString()),
                HOUSEACCOUNTAMT = clsUtil.str2decimal(row["HOUSEACCOUNTAMT"]?.ToString()),
                POINTAMT = clsUtil.str2decimal(row["POINTAMT"]?.ToString()),
                OTHERTAMT = clsUtil.str2decimal(row["OTHERTAMT"]?.ToString()),
                OrderCreatedTime = clsUtil.str2datetime(row["FIRST_DATE"]?.ToString()),
                OrgSplitCheckNo = row["OrgSplitCheckNo"]?.ToString(),
                CollectDate = row["CollectDate"]?.ToString(),
                IsDelivery = row["IsDelivery"]?.ToString(),
                FijiInvoiceNumber = row["FIJI_INV"]?.ToString(),
                EmployeeServer = row["EmployeeServer"]?.ToString(),
                EmployeeSettled = row["EmployeeSettled"]?.ToString(),
                EmployeeServerCode = row["SERVER_EMPCODE"]?.ToString(),
                EmployeeSettledCode = row["REG_EMPCODE"]?.ToString(),
                CustomerCode = row["CUSTOMER_CODE"]?.ToString().Trim(),
                CarNumber = row["CAR_NUMBER"]?.ToString(),
                RoundOff = clsUtil.str2decimal(row["ROUND_OFF"]?.ToString()),
                NetAmount = clsUtil.str2decimal(row["NetAmount"]?.ToString()),
                Balance = clsUtil.str2decimal(row["Balance"]?.ToString()),
                POSID = row["POS_ID"].ToString(),
                ShiftLink = row["ShiftLink"].ToString(),
                DiscountType = clsUtil.str2decimal(row["DC_AMT"]?.ToString()) == 0 ? (DiscountType?)null : row["IsDiscountPercentage"].ToString() == "1" ? DiscountType.Percent : DiscountType.Amount,
                DiscountPercentage = clsUtil.str2float(row["DiscountPercentage"]),
                IsDiscountCalculatedOnGrossSales = isDiscountOnGross,
                ServiceProviderCode = !string.IsNullOrWhiteSpace(row["SPROVIDER_CODE"].ToString()) ? row["SPROVIDER_CODE"]?.ToString() : null,
                PaidToServiceProviderBy = !string.IsNullOrWhiteSpace(row["PAYCARD"].ToString()) ? (PayCardType)clsUtil.str2int32(row["PAYCARD"]) : (PayCardType?)null,
                IsPaidToServiceProvider = row["PAID"].ToString().ToBool(),
                ServiceChargeTaxes = PopulateTaxesModel(taxesRows.Where(x => clsUtil.str2int32(x["TaxFor"]) == 1), DetailsTaxesTaxValuesFor.Surcharge),
                DeliveryChargeTaxes = PopulateTaxesModel(taxesRows.Where(x => clsUtil.str2int32(x["TaxFor"]) == 2), DetailsTaxesTaxValuesFor.DeleveryCharge),
                TableChargeTaxes = PopulateTaxesModel(taxesRows.Where(x => clsUtil.str2int32(x["TaxFor"]) == 3), DetailsTaxesTaxValuesFor.TableCharge),
                Details = details
            };
        }

        /// <summary>
        /// Maps one line row. Its taxes come from PopulateTaxesModel and its modifiers from
        /// GetOrderModifiers, both built by the caller for this line.
        /// </summary>
        private static OrderDetailsDTO GetOrderDetail(DataRow row, List<ModifierDTO> modifiers, List<DetailsTaxesDTO> taxes, DataRow headerRow)
        {
            // The item-discount amount, type and percentage are filled only when ItemDiscount is
            // nonzero. Otherwise all three stay null and IsApplyingItemDiscount is false.
            var isItemDiscountApplied = clsUtil.str2float(row["ItemDiscount"]) != 0;
        
            // UnitPrice rounds each modifier price, adds them to PRICE, then rounds the total; for
            // example, PRICE 10 with modifiers 1.5 and 0.75 gives clsRound(12.25). ItemUnitPrice
            // keeps the bare PRICE. DiscountAmountByBill is null when DCAMT_BY_BILL is 0.
            return new OrderDetailsDTO()
            {
                SNO = clsUtil.str2int32(row["SNO"]?.ToString()),
                LNO = clsUtil.str2int32(row["LNO"]?.ToString()),
                MenuName = row["MENU"]?.ToString(),
                ItemCode = row["ITEM_CODE"]?.ToString(),
                Size = row["SIZE"]?.ToString(),
                Qty = clsUtil.str2float(row["QTY"]?.ToString()),
                TotalAmount = clsUtil.str2float(row["AMT"]?.ToString()),
                TotalDiscount = clsUtil.str2float(row["TotalDiscount"]?.ToString()),
                GrossSales = clsUtil.str2float(row["GrossSales"]?.ToString()),
                NetSales = clsUtil.str2float(row["NetSales"]?.ToString()),
                ItemUnitPrice = clsUtil.str2float(row["PRICE"]?.ToString()),
                UnitPrice = clsUtil.clsRound(clsUtil.str2float(row["PRICE"]?.ToString()) + modifiers.Sum(x => clsUtil.clsRound(x.Price))),
                Unit = row["Unit"]?.ToString(),
                TaxTotal = clsUtil.str2float(row["TAX"]?.ToString()),
                POSID = row["POS_ID"].ToString(),
                Modifiers = modifiers,
                Taxes = taxes,

                IsApplyingItemDiscount = isItemDiscountApplied,
                ItemDiscountAmount = isItemDiscountApplied ? clsUtil.str2float(row["ItemDiscount"]) : (double?)null,
                ItemDiscountType = isItemDiscountApplied ? (row["IsDiscountPercentage"].ToString() == "1" ? DiscountType.Percent : DiscountType.Amount) : (DiscountType?)null,
                ItemDiscountPercentage = isItemDiscountApplied ? clsUtil.str2float(row["DiscountPercentage"]?.ToString()) : (double?)null,
                DiscountAmountByBill = (clsUtil.str2float(row["DCAMT_BY_BILL"].ToString()) != 0) ? clsUtil.str2float(row["DCAMT_BY_BILL"].ToString()) : (double?)null
            };
        }

        /// <summary>
        /// Builds one ModifierDTO per row, in input order, taking only the name and MPRICE.
        /// GetOrdersPrivate calls it only when at least one modifier row matched the line.
        /// </summary>
        private static List<ModifierDTO> GetOrderModifiers(List<DataRow> rows)
        {
            var modifiers = new List<ModifierDTO>();

            foreach (DataRow row in rows)
            {
                var model = new ModifierDTO()
                {
                    Name = row["Name"]?.ToString(),
                    Price = clsUtil.str2float(row["MPRICE"]?.ToString())
                };
                modifiers.Add(model);
            }

            return modifiers;
        }

        /// <summary>
        /// Get all orders
        /// </summary>
        public static List<OrderInfoDTO> GetOrders(DateTime from, DateTime to, TransactionFilterDTO filter = null)
        {
            // Returns header-level data only, so each order's Details is null.
            return GetOrdersPrivate(from, to, filter);
        }

        /// <summary>
        /// Get all orders with details
        /// </summary>
        public static List<OrderInfoDTO> GetOrdersWithDetails(DateTime from, DateTime to, TransactionFilterDTO filter = null)
        {
            // Fills Details for every order at the cost of one extra repository query per order in
            // the range.
            return GetOrdersPrivate(from, to, filter, true);
        }

    }
}
