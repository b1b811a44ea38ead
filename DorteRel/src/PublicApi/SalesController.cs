/*
 * Turns POS sale records for a date range into sale DTOs, and separately lists sale payments.
 * GetSalesPrivate loads the header rows once, along with header-level and line-level tax rows for
 * the whole range. For each sale it then fetches discount data and, when details are wanted, the
 * line and modifier rows. It filters the preloaded tax tables in memory with DataTable.Select and
 * passes the matches to GetSaleInfo, GetSaleDetail and PopulateTaxesModel. The static
 * isDiscountOnGross flag is set at the start of every GetSalesPrivate call and read by
 * GetSaleInfo, so GetSaleInfo relies on that call having run first.
 */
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
using System.Text;
using Util = DorteRel.Helper.Util;
using TaxFlag = Models.Enum.TaxFlag;

namespace DorteRel.PublicApi
{
	/// <summary>
	/// Holds only static members. Callers use GetSales, GetSalesWithDetails and GetSalesPayments,
	/// and the private helpers build the DTOs from DataRows.
	/// </summary>
	public class SalesController
	{
		/// <summary>
		/// Static and shared by every caller. GetSalesPrivate refreshes it on each call before any
		/// GetSaleInfo runs, and every SaleDTO copies it into IsDiscountCalculatedOnGrossSales.
		/// </summary>
		private static bool isDiscountOnGross;

		/// <summary>
		/// Internal, so code outside this assembly cannot create instances; all useful members are
		/// static anyway.
		/// </summary>
		internal SalesController()
		{
		}

		/// <summary>
		/// Shared body of GetSales and GetSalesWithDetails. The tax tables are queried once for the
		/// whole range rather than once per sale, and withDetails decides whether line items and
		/// modifiers are also loaded. Any exception is rethrown as a plain Exception whose message
		/// starts with "Cannot get data, ".
		/// </summary>
		private static List<SaleDTO> GetSalesPrivate(DateTime from, DateTime to, TransactionFilterDTO filter = null, bool withDetails = false)
		{
			try
			{
				// Must run before the loops below, because GetSaleInfo reads the static field for
				// every sale built here.
				isDiscountOnGross = clsConfig.codevals("SR111", 2) == "1";
				var sales = new List<SaleDTO>();
				var collection = new QueryFilterCollection();
				// Only ReceiptNumber of the filter is used, as an exact-match invoice number
				// filter; a null filter leaves the collection empty.
				if (filter != null)
				{
					collection.AddFilter(new InvoiceNumberQueryFilter(filter.ReceiptNumber.ToSqlString()) { MustEqual = true });
				}
				DataTable dataTable = ReportsRepository.REP_SalesDetail2_Header(from.ToSQLDateTime(), to.ToSQLDateTime(), collection, false, true, false);
				// Header-level taxes for the range, excluding TaxFor 0. Each sale later picks its
				// own rows by HDATE and HNO.
				DataTable taxes = GetSaleChargesTaxes(from.ToSQLDateTime(), to.ToSQLDateTime());
				// Line-level taxes for the range, matched to each line below by HDATE, HNO, SNO
				// and LNO.
				DataTable detailsTaxes = GetSaleDetailTaxes(from.ToSQLDateTime(), to.ToSQLDateTime());
				if (withDetails)
				{
					foreach (DataRow row in dataTable.Rows)
					{
						// Table 0 of this DataSet holds the sale's lines and table 1 holds
						// modifier rows, judging by how they are read below.
						DataSet sale = ReportsRepository.REP_SalesDetail2_Details(row["HDATE"].ToString(), row["HNO"].ToString(), null, true);
						var discountData = SalesRepository.GetSaleDiscounts(new SaleID(row["HDATE"].ToString(), row["HNO"].ToString()));
						var details = new List<SaleDetailsDTO>();
						foreach (DataRow drow in sale.Tables[0].Rows)
						{
							// A modifier row belongs to a line only when all four keys match as
							// strings.
							var details2 = sale.Tables[1].Rows.OfType<DataRow>().Where(x => x["HDATE"].ToString() == row["HDATE"].ToString() && x["HNO"].ToString() == row["HNO"].ToString() && x["SNO"].ToString() == drow["SNO"].ToString() && x["LNO"].ToString() == drow["LNO"].ToString()).ToList();
							var modifiers = new List<ModifierDTO>();
							// Lines without modifiers keep an empty list rather than null, so the
							// modifier Sum in GetSaleDetail gives 0.
							if(details2.Any())
						{
								modifiers = GetSaleModifiers(details2);
							}

							// The line's tax rows are chosen by its four keys and tagged as Item
							// taxes before the detail DTO is built.
							details.Add(GetSaleDetail(drow, modifiers, PopulateTaxesModel(detailsTaxes.Select(string.Format("HDATE = '{0}' AND HNO = '{1}' AND SNO = '{2}' AND LNO = '{3}'", drow["HDATE"], drow["HNO"], drow["SNO"], drow["LNO"])), DetailsTaxesTaxValuesFor.Item), row));
						}
						// The header tax rows for this sale are chosen by HDATE and HNO only;
						// GetSaleInfo splits them by TaxFor.
						sales.Add(GetSaleInfo(row, details, taxes.Select(string.Format("HDATE = '{0}' AND HNO = '{1}' ", row["HDATE"], row["HNO"])), discountData));
					}
				}
				else
				{
					// Same as above but without lines, so each SaleDTO.Details is null.
					foreach (DataRow row in dataTable.Rows)
					{
						var discountData = SalesRepository.GetSaleDiscounts(new SaleID(row["HDATE"].ToString(), row["HNO"].ToString()));
						sales.Add(GetSaleInfo(row, null, taxes.Select(string.Format("HDATE = '{0}' AND HNO = '{1}' ", row["HDATE"], row["HNO"])), discountData));
					}
				}

				return sales;
			}
			catch (Exception ex)
			{
				throw new Exception("Cannot get data, " + ex.Message);
			}
		}

		/// <summary>
		/// Maps tax rows to DTOs, stamping each with valuesFor. int.Parse throws on an empty or
		/// non-numeric SnapshotTaxId, and that exception reaches the catch in GetSalesPrivate. An
		/// empty input gives an empty list.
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
				TaxAmount = clsUtil.str2float(x["TaxAmount"]?.ToString()),
				TaxableAmount = clsUtil.str2float(x["TaxableAmount"]?.ToString())
			}).ToList();
		}

		/// <summary>
		/// Fetches every line-level tax row whose HDATE is within from..to inclusive (SQL BETWEEN).
		/// Both bounds arrive already formatted by ToSQLDateTime.
		/// </summary>
		private static DataTable GetSaleDetailTaxes(string from, string to)
		{
			var sb = new StringBuilder();
			sb.AppendLine("SELECT [HDATE]");
			sb.AppendLine(",[HNO]");
			sb.AppendLine(",[SNO]");
			sb.AppendLine(",[LNO]");
			sb.AppendLine(",[SnapshotTaxId]");
			sb.AppendLine(",[SnapshotTaxName]");
			sb.AppendLine(",[SnapshotCode]");
			sb.AppendLine(",[SnapshotIsIncluded]");
			sb.AppendLine(",[SnapshotRate]");
			sb.AppendLine(",[TaxableAmount]");
			sb.AppendLine(",[TaxAmount]");
			sb.AppendLine("FROM SALE_D_TAXES");
			sb.AppendLine("WHERE HDATE BETWEEN '" + from + "' AND '" + to + "'");
			System.Data.DataTable dta = new System.Data.DataTable();
			clsDBProcess.DBSelect(sb.ToString(), dta, true);
			return dta;
		}

		/// <summary>
		/// Like GetSaleDetailTaxes but for header-level taxes. Rows with TaxFor 0 are left out, so
		/// only charge taxes (TaxFor 1, 2, 3 as used in GetSaleInfo) remain.
		/// </summary>
		private static DataTable GetSaleChargesTaxes(string from, string to)
		{
			var sb = new StringBuilder();
			sb.AppendLine("SELECT [HDATE]");
			sb.AppendLine(",[HNO]");
			sb.AppendLine(",[SnapshotTaxId]");
			sb.AppendLine(",[SnapshotTaxName]");
			sb.AppendLine(",[SnapshotCode]");
			sb.AppendLine(",[SnapshotIsIncluded]");
			sb.AppendLine(",[SnapshotRate]");
			sb.AppendLine(",[TaxableAmount]");
			sb.AppendLine(",[TaxAmount]");
			sb.AppendLine(",[TaxFor]");
			sb.AppendLine("FROM SALE_H_TAXES");
			sb.AppendLine("WHERE HDATE BETWEEN '" + from + "' AND '" + to + "' AND TaxFor != 0");
			System.Data.DataTable dta = new System.Data.DataTable();
			clsDBProcess.DBSelect(sb.ToString(), dta, true);
			return dta;
		}

		/// <summary>
		/// Builds one SaleDTO from a header row. details is null when lines were not requested,
		/// taxesRows holds this sale's header tax rows only, and discountData is turned into
		/// DiscountBreakdown.
		/// </summary>
		private static SaleDTO GetSaleInfo(DataRow row, List<SaleDetailsDTO> details, DataRow[] taxesRows, DataSet discountData)
		{
			var sale = new SaleDTO
			{
				HDATE = row["HDATE"]?.ToString(),
				HNO = row["HNO"]?.ToString(),
				SaleId = row["Id"]?.ToString(),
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
				TaxTotal = clsUtil.str2decimal(row["TAX"]?.ToString())};
			// True when any header charge tax was included in price; with no tax rows it is false.
			// Item-level taxes are not consulted here.
			sale.IsTaxInclusive = taxesRows.Any(x => x["SnapshotIsIncluded"]?.ToString() == "1");
			sale.Tip = clsUtil.str2decimal(row["TIP_AMT"]?.ToString());
			sale.ServiceCharge = clsUtil.str2decimal(row["SURCHARGE"]?.ToString());
			sale.DeliveryCharge = clsUtil.str2decimal(row["DEL_CHARGE"]?.ToString());
			sale.TableCharge = clsUtil.str2decimal(row["TABLE_CHARGE"]?.ToString());
			sale.TotalAmount = clsUtil.str2decimal(row["TAMT"]?.ToString());
			sale.CASHAMT = clsUtil.str2decimal(row["CASHAMT"]?.ToString());
			sale.CARDAMT =clsUtil. str2decimal(row["CARDAMT"]?.ToString());
			sale.CHECKAMT =clsUtil. str2decimal(row["CHECKAMT"]?.ToString());
			sale.GIFTAMT = clsUtil.str2decimal(row["GIFTAMT"]?.ToString());
			sale.HOUSEACCOUNTAMT = clsUtil.str2decimal(row["HOUSEACCOUNTAMT"]?.ToString());
			sale.POINTAMT = clsUtil.str2decimal(row["POINTAMT"]?.ToString());
			sale.OTHERTAMT = clsUtil.str2decimal(row["OTHERTAMT"]?.ToString());
			sale.OrderCreatedTime = clsUtil.str2datetime(row["FIRST_DATE"]?.ToString());
			sale.OrgSplitCheckNo = row["OrgSplitCheckNo"]?.ToString();
			sale.CollectDate = row["CollectDate"]?.ToString();
			sale.IsDelivery = row["IsDelivery"]?.ToString();
			sale.FijiInvoiceNumber = row["FIJI_INV"]?.ToString();
			sale.EmployeeServer = row["EmployeeServer"]?.ToString();
			sale.EmployeeSettled = row["EmployeeSettled"]?.ToString();
			sale.EmployeeServerCode = row["SERVER_EMPCODE"]?.ToString();
			sale.EmployeeSettledCode = row["REG_EMPCODE"]?.ToString();
			sale.CustomerCode = row["CUSTOMER_CODE"]?.ToString();
			sale.CarNumber = row["CAR_NUMBER"]?.ToString();
			sale.RoundOff = clsUtil.str2decimal(row["ROUND_OFF"]?.ToString());
			sale.NetAmount =clsUtil.str2decimal(row["NetAmount"]?.ToString());
			sale.POSID = row["POS_ID"].ToString();
			sale.ShiftLink = row["ShiftLink"].ToString();
			sale.DiscountBreakdown = PopulateDiscountInfo(discountData);
			// Null when the bill discount DC_AMT is 0. Otherwise, for example DC_AMT "5" with
			// IsDiscountPercentage "1", the type is Percent, and any other flag value gives
			// Amount.
			sale.DiscountType = clsUtil.str2decimal(row["DC_AMT"]?.ToString()) == 0 ? (DiscountType?)null : row["IsDiscountPercentage"].ToString() == "1" ? DiscountType.Percent : DiscountType.Amount;
			sale.DiscountPercentage = clsUtil.str2float(row["DiscountPercentage"]);
			// Copies the static flag set at the start of GetSalesPrivate.
			sale.IsDiscountCalculatedOnGrossSales = isDiscountOnGross;
			// A blank or whitespace-only code becomes null rather than an empty string.
			sale.ServiceProviderCode = !string.IsNullOrWhiteSpace(row["SPROVIDER_CODE"].ToString()) ?  row["SPROVIDER_CODE"]?.ToString() :null;
			sale.IsPaidToServiceProvider = row["PAID"].ToString().ToBool() ;
			// TaxFor 1 rows become service charge taxes, 2 delivery charge taxes and 3 table
			// charge taxes. Rows with any other value are not placed in any of these lists.
			sale.ServiceChargeTaxes = PopulateTaxesModel(taxesRows.Where(x => clsUtil.str2int32(x["TaxFor"]) == 1), DetailsTaxesTaxValuesFor.Surcharge);
			sale.DeliveryChargeTaxes = PopulateTaxesModel(taxesRows.Where(x => clsUtil.str2int32(x["TaxFor"]) == 2), DetailsTaxesTaxValuesFor.DeleveryCharge);
			sale.TableChargeTaxes = PopulateTaxesModel(taxesRows.Where(x => clsUtil.str2int32(x["TaxFor"]) == 3), DetailsTaxesTaxValuesFor.TableCharge);
			sale.Details = details;

			var model = sale;
			// PaidToServiceProviderBy is set only when PAYCARD is non-blank; otherwise it keeps
			// its default. The integer is cast straight to PayCardType.
			if(!string.IsNullOrWhiteSpace(row["PAYCARD"].ToString()))
			{
				model.PaidToServiceProviderBy = (PayCardType?)(clsUtil.str2int32(row["PAYCARD"]));
			}

			return model;
		}

		/// <summary>
		/// Builds one line DTO. UnitPrice is PRICE plus the sum of the modifier prices, each
		/// rounded with clsRound before summing and the total rounded again; with no modifiers it
		/// is just clsRound of PRICE. DiscountAmountByBill is null when DCAMT_BY_BILL is 0.
		/// </summary>
		private static SaleDetailsDTO GetSaleDetail(DataRow row, List<ModifierDTO> modifiers, List<DetailsTaxesDTO> taxes, DataRow headerRow)
		{
			// Drives the item discount fields: when ItemDiscount is 0, the amount, type and
			// percentage are all null and IsApplyingItemDiscount is false.
			bool isDiscountAdded = clsUtil.str2float(row["ItemDiscount"]) != 0;
			var detail = new SaleDetailsDTO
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
				UnitPrice =clsUtil. clsRound(clsUtil.str2float(row["PRICE"]?.ToString()) + modifiers.Sum(x => clsUtil.clsRound(x.Price))),
				Unit = row["Unit"]?.ToString(),
				TaxTotal = clsUtil.str2float(row["TAX"]?.ToString()),
				POSID = row["POS_ID"].ToString(),
				IsApplyingItemDiscount = isDiscountAdded,
				ItemDiscountAmount = !isDiscountAdded ? (double?)null : clsUtil.str2float(row["ItemDiscount"]),
				ItemDiscountType = !isDiscountAdded ? (DiscountType?)null : (row["IsDiscountPercentage"].ToString() == "1" ? DiscountType.Percent : DiscountType.Amount),
				ItemDiscountPercentage = !isDiscountAdded ? (double?)null : clsUtil.str2float(row["DiscountPercentage"]?.ToString()),
				DiscountAmountByBill = clsUtil.str2float(row["DCAMT_BY_BILL"].ToString()) != 0 ? clsUtil.str2float(row["DCAMT_BY_BILL"].ToString()) : (double?)null,
				Modifiers = modifiers,
				Taxes = taxes
			};

			return detail;
		}

		/// <summary>
		/// One ModifierDTO per row, in row order; an empty list gives an empty result.
		/// </summary>
		private static List<ModifierDTO> GetSaleModifiers(List<DataRow> rows)
		{
			List<ModifierDTO> list = new List<ModifierDTO>();
			foreach (DataRow row in rows)
			{
				ModifierDTO item = new ModifierDTO
				{
					Name = row["Name"]?.ToString(),
					Price = clsUtil.str2float(row["MPRICE"]?.ToString())
				};
				list.Add(item);
			}

			return list;
		}

		/// <summary>
		/// Header-level sales only; each SaleDTO.Details is null.
		/// </summary>
		public static List<SaleDTO> GetSales(DateTime from, DateTime to, TransactionFilterDTO filter = null)
		{
			return GetSalesPrivate(from, to, filter);
		}

		/// <summary>
		/// Same as GetSales but also loads lines, modifiers and line taxes, which costs one detail
		/// and one discount lookup per sale.
		/// </summary>
		public static List<SaleDTO> GetSalesWithDetails(DateTime from, DateTime to, TransactionFilterDTO filter = null)
		{
			return GetSalesPrivate(from, to, filter, withDetails: true);
		}

		/// <summary>
		/// Returns one DTO per payment row in the range and is independent of GetSalesPrivate.
		/// Exceptions are not wrapped here.
		/// </summary>
		public static List<SalePaymentDTO> GetSalesPayments(DateTime from, DateTime to)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("SELECT A.*, B.NAME AS PAY_BY, sh.CHECK_LINK AS OrderId, A.HDATE+A.HNO AS SaleId FROM [POPSR].[dbo].[VIEW_SALE_AC] A");
			// PAY_BY comes from BAS_D, matched on the first two and last three characters of
			// PAY_TYPE. Being an inner join, payments with no matching BAS_D row are dropped.
			sb.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE = LEFT(A.PAY_TYPE, 2) AND B.BASD_CODE = RIGHT(A.PAY_TYPE, 3)");
			// A left join, so a payment without a matching SALE_H row is kept and its OrderId
			// converts to an empty string.
			sb.AppendLine("LEFT JOIN SALE_H sh ON A.HDATE = sh.HDATE AND A.HNO = sh.HNO AND A.POS_ID = sh.POS_ID");
			// The date condition on A.HDATE and A.REG_DATE is produced by Util.FromToClause from
			// the two DateTimes.
			sb.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", from, to));
			System.Data.DataTable dta = new System.Data.DataTable();
			clsDBProcess.DBSelect(sb.ToString(), dta , true);
			List<SalePaymentDTO> list = new List<SalePaymentDTO>();
			foreach (DataRow row in dta.Rows)
			{
				var m = new SalePaymentDTO
				{
					HDATE = row["HDATE"]?.ToString(),
					HNO = row["HNO"]?.ToString(),
					SNO = clsUtil.str2int32(row["SNO"]?.ToString()),
					POS_ID = row["POS_ID"]?.ToString(),
					CASHBOX = row["CASHBOX"]?.ToString(),
					PAY_GUBUN = row["PAY_GUBUN"]?.ToString(),
					PAY_TYPE = row["PAY_TYPE"]?.ToString(),
					PAY_BY = row["PAY_BY"]?.ToString(),
					CardTypeCode = row["CARDCOMPANY_CODE"]?.ToString(),
					CardTypeName = row["CARDCOMPANY_NAME"]?.ToString(),
					APPTYPE = row["APPTYPE"]?.ToString(),
					CASHAMT = clsUtil.str2decimal(row["CASHAMT"]?.ToString()),
					CARDAMT = clsUtil.str2decimal(row["CARDAMT"]?.ToString()),
					CHECKAMT = clsUtil.str2decimal(row["CHECKAMT"]?.ToString()),
					GIFTAMT = clsUtil.str2decimal(row["GIFTAMT"]?.ToString()),
					HOUSEACCOUNTAMT = clsUtil.str2decimal(row["HOUSEACCOUNTAMT"]?.ToString()),
					POINTAMT = clsUtil.str2decimal(row["POINTAMT"]?.ToString()),
					COUPONAMT = clsUtil.str2decimal(row["COUPONAMT"]?.ToString()),
					AMT = clsUtil.str2decimal(row["AMT"]?.ToString()),
					TIP_AMT = clsUtil.str2decimal(row["TIP_AMT"]?.ToString()),
					TAPPAMT = clsUtil.str2decimal(row["TAPPAMT"]?.ToString()),
					EXPDATE = row["EXPDATE"]?.ToString(),
					INMM = clsUtil.str2decimal(row["INMM"]?.ToString()),
					REG_EMPCODE = row["REG_EMPCODE"]?.ToString(),
					REG_DATE = clsUtil.str2datetime(row["REG_DATE"]?.ToString()),
					CASH_PAID = clsUtil.str2decimal(row["CASH_PAID"]?.ToString()),
					CASH_CHANGE = clsUtil.str2decimal(row["CASH_CHANGE"]?.ToString()),
					OrderId = row["OrderId"]?.ToString(),
					SaleId = row["SaleId"]?.ToString(),
				};
				list.Add(m);
			}

			return list;
		}

		/// <summary>
		/// Collapses discount rows into DiscountInfo entries. Table 0 holds item discounts (DC_AMT,
		/// Rate) and the optional table 1 holds bill discounts (DiscountAmt, SnapshotRate). Amounts
		/// that round to 0 are skipped. Rows with a TaxId are grouped by tax id, type, flag, rate
		/// and source, and each group is summed into one entry. Rows without a TaxId add to one
		/// non-taxable entry. Example: item rows 2.00 and 3.00 with the same tax give one "Taxable
		/// Item Discount" of 5.00.
		/// </summary>
		private static DiscountInfo[] PopulateDiscountInfo(DataSet discountData)
		{
			var discounts = new List<DiscountInfo>();
			var detailsTaxes = new List<Tuple<int, TaxRecordEnum, decimal, TaxFlag, double, string>>();
			decimal admountToBeAdded = 0;
			foreach (DataRow row in discountData.Tables[0].Rows)
			{
				var amount = clsUtil.clsRound(clsUtil.str2decimal(row["DC_AMT"].ToString()));
				if (amount == 0)
				{
					continue;
				}

				if (!string.IsNullOrWhiteSpace(row["TaxId"].ToString()))
				{
					detailsTaxes.Add(Tuple.Create(clsUtil.str2int32(row["TaxId"].ToString()), (TaxRecordEnum)clsUtil.str2int32(row["TaxType"].ToString()), amount, (TaxFlag)clsUtil.str2int32(row["TaxFlag"]?.ToString()), clsUtil.str2float(row["Rate"].ToString()), "Item"));
				}
				else
				{
					admountToBeAdded += amount;
				}
			}
			// Table 1 is optional, so its rows are read only when the DataSet has at least two
			// tables.
			if (discountData.Tables.Count >=2)
			{
				foreach (DataRow row in discountData.Tables[1].Rows)
				{
					var amount = clsUtil.clsRound(clsUtil.str2decimal(row["DiscountAmt"].ToString()));
					if (amount == 0)
					{
						continue;
					}

					if (!string.IsNullOrWhiteSpace(row["TaxId"].ToString()))
					{
						detailsTaxes.Add(Tuple.Create(clsUtil.str2int32(row["TaxId"].ToString()), (TaxRecordEnum)clsUtil.str2int32(row["TaxType"].ToString()), amount, (TaxFlag)clsUtil.str2int32(row["TaxFlag"]?.ToString()), clsUtil.str2float(row["SnapshotRate"].ToString()), "Bill"));
					}
					else
					{
						admountToBeAdded += amount;
					}
				}
			}

			if(detailsTaxes.Any())
			{
				// Item and bill rows never share a group, because the source tag is part of the
				// key.
				foreach (var grps in detailsTaxes.GroupBy(x => new { Id = x.Item1, Type = x.Item2, TaxFlag = x.Item4, TaxRate = x.Item5, TranType = x.Item6 }, x => new { Amount = x.Item3 }))
				{
					var amount = grps.Sum(x => x.Amount);
					// Only the Id of this TaxCode is passed on.
					var tax = new TaxCode(grps.Key.Id, grps.Key.Type);
					discounts.Add(new DiscountInfo(amount, tax.Id, grps.Key.TaxRate, grps.Key.TranType == "Bill" ? "Taxable Bill-wise Discount" :  "Taxable Item Discount"));
				}
			}
			// Any nonzero untaxed total, including a negative one, becomes a single trailing
			// entry. When there is neither a taxed nor an untaxed entry the result is null, not an
			// empty array.
			if (admountToBeAdded != 0)
				discounts.Add(new DiscountInfo(admountToBeAdded, null, null, "Non-Taxable discount"));

			else if (discounts.Count == 0)
				return null;
			return discounts.ToArray();
		}
	}
}
