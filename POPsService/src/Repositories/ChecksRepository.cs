/*
 * Reads restaurant checks from the order tables and turns each row into a Check, with its taxes,
 * payments, customer and delivery details. It also settles or partly pays a check, and updates
 * delivery state, driver and payment cancellations. GetInternal builds one batch of three SELECTs
 * (checks, grouped taxes, payments) and relies on their order to index the returned tables. Tender
 * reloads the check through GetCheckAsync, inserts a payment, and only when the amount covers the
 * balance calls InsertFinalPay and reads the resulting sale back. Every statement is built as
 * text, with values passed through SqlEscape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using static Models.Order;
using DorteRel.Exceptions;
using DorteRel.Helper;
using static DorteRel.Initializer;
using DorteRel.Repositories;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using SourceType = POPsService.WebAPI.EnterpriseApi.DtoModels.Enums.SourceType;
using OrderPayment = POPsService.WebAPI.EnterpriseApi.ApiModels.OrderPayment;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
	public class ChecksRepository : BaseRepository
	{
		/// <summary>
		/// Integer values of every defined SourceType member, computed once; GetInternal uses it to
		/// replace any source type outside this set.
		/// </summary>
		private static readonly int[] sourceTypeIntegers = Enum.GetValues(typeof(SourceType)).Cast<int>().ToArray();

		/// <summary>
		/// Supplies the payment method catalogue used to map stored PAY_TYPE codes in GetInternal
		/// and to resolve the tendered method in Tender.
		/// </summary>
		private readonly PaymentMethodsRepository paymentMethodsRepository;

		public ChecksRepository(PaymentMethodsRepository paymentMethodsRepository)
		{
			this.paymentMethodsRepository = paymentMethodsRepository;
		}

		/// <summary>
		/// Doubles each single quote so a value can sit inside a quoted SQL literal; null comes
		/// back as null.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return value?.Replace("'", "''");
		}

		/// <exception cref="OrderNotExistsException">Order not exists</exception>
		public async Task<Check> GetCheckAsync(string orderCode)
		{
			// An order code that is too short or blank yields an empty list, so it also lands on
			// the exception below.
			var check = (await GetInternal(orderCode)).FirstOrDefault();
			if (check == null)
			{
				throw new OrderNotExistsException();
			}
			return check;
		}

		/// <summary>
		/// Lists checks, optionally limited to the given order types and to one business date; both
		/// filters combine with AND.
		/// </summary>
		public Task<List<Check>> GetChecksAsync(OrderTypeEnum[] bringOnlyOrderType = null, string businessDate = null)
		{
			return GetInternal(bringOnlyOrderType: bringOnlyOrderType, businessDate: businessDate);
		}

		private async Task<List<Check>> GetInternal(string orderCode = null, OrderTypeEnum[] bringOnlyOrderType = null, string businessDate = null)
		{
			var checks = new List<Check>();
			// An order code of 13 or more characters splits into an 8-character sale date and the
			// remaining check number, e.g. 13 characters give 8 + 5.
			var saledate = string.IsNullOrWhiteSpace(orderCode) || orderCode.Length < 13 ? null : orderCode.Substring(0, 8);
			var checkNo = string.IsNullOrWhiteSpace(orderCode) || orderCode.Length < 13 ? null : orderCode.Substring(8);
			// A non-null order code that could not be split (blank or under 13 characters) matches
			// nothing, so the query is skipped entirely.
			if (orderCode != null && saledate == null)
			{
				return checks;
			}

			var paymentMethods = await paymentMethodsRepository.GetPaymentMethods();

			var sql = new StringBuilder();

			sql.AppendLine("SELECT H.CHECK_NO AS CheckNumber");
			// Grand total is net of the whole-check discount: AMT 100, DC_ALL 10, TAX 9 and all
			// other charges 0 give 99. TABLE_CHARGE is the only term with a null guard.
			sql.AppendLine("	, (H.AMT - H.DC_ALL + H.TAX + ISNULL(H.TABLE_CHARGE,0) + H.SURCHARGE + H.DEL_CHARGE + H.ROUND_OFF + H.TIP_AMT) AS TotalAmount");
			sql.AppendLine("	, H.BUSI_TYPE");
			sql.AppendLine("	, H.FIRST_DATE AS CreatedDateTime");
			sql.AppendLine("	, H.LAST_DATE AS UpdatedDateTime");
			sql.AppendLine("	, H.CUSTOMER_CODE");
			sql.AppendLine("	, C.LASTNAME");
			sql.AppendLine("	, ISNULL(C.PHONE, C.MOBILE) AS PHONE");
			sql.AppendLine("	, A.Address, A.Street, A.City, A.Zip, A.State AS DelState, A.Department, A.Floor, A.Extension, A.Branch");
			sql.AppendLine("	, DBO.F_GETEMPNAME(H.SERVER_EMPCODE) AS ServingEmployeeName");
			sql.AppendLine("	, H.SERVER_EMPCODE AS ServingEmployeeCode");
			sql.AppendLine("	, H.CAR_NUMBER AS CarNumber");
			sql.AppendLine("	, T.NAME AS TableName");
			sql.AppendLine("	, T.TAB_CODE AS TableCode");
			sql.AppendLine("	, H.SALEDATE + H.CHECK_NO AS OrderCode");
			sql.AppendLine("	, H.SALEDATE AS BusinessDate");
			sql.AppendLine("	, H.SURCHARGE");
			sql.AppendLine("	, H.DEL_CHARGE");
			sql.AppendLine("	, H.TABLE_CHARGE");
			sql.AppendLine("	, H.TIP_AMT");
			sql.AppendLine("	, H.ROUND_OFF");
			sql.AppendLine("	, H.TAX");
			sql.AppendLine("	, H.DC_ALL");
			sql.AppendLine("	, H.TicketNumber");
			// Subtotal sums only LNO = 0 lines, each rounded to 3 decimals. Weighed items use
			// PRICE*QTY + MPRICE, others (PRICE + MPRICE + SPRICE)*QTY; PRICE 2, QTY 3, MPRICE 1,
			// SPRICE 0 gives 7 or 9.
			sql.AppendLine(@", (SELECT SUM(ROUND(CASE WHEN I.WEIGHTCHK = 1 THEN (OD.PRICE * OD.QTY) + OD.MPRICE
				    ELSE (OD.PRICE + OD.MPRICE + OD.SPRICE) * OD.QTY END, 3))
				    FROM ORDER_D OD WITH (NOLOCK)
					JOIN ITEM I WITH (NOLOCK) ON I.ITEM_CODE = OD.ITEM_SUBMENU
					WHERE OD.SALEDATE = H.SALEDATE AND CHECK_NO = H.CHECK_NO AND OD.LNO = 0
  )  AS GROSS_SALES");
			sql.AppendLine("	, H.PAID");
			sql.AppendLine("	, H.SPROVIDER_CODE");
			sql.AppendLine("	, D.DEL_MEMO");
			sql.AppendLine("	, D.DEP_DATE");
			sql.AppendLine("	, D.DEL_EMPCODE");
			sql.AppendLine("	, dbo.F_GETEMPNAME(D.DEL_EMPCODE) AS DEL_EMPNAME");
			sql.AppendLine("	, H.SOURCE_TYPE");
			sql.AppendLine("	, D.STATE AS DEL_STATE");
			sql.AppendLine("	, H.HIDE");
			sql.AppendLine("FROM ORDER_H H WITH (NOLOCK)");
			// Inner join: a check whose TAB_CODE has no TAB row is not returned at all.
			sql.AppendLine("INNER JOIN TAB T ON T.TAB_CODE = H.TAB_CODE");
			sql.AppendLine("LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE = H.CUSTOMER_CODE");
			sql.AppendLine("LEFT JOIN ORDER_DEL D ON D.SALEDATE = H.SALEDATE AND D.CHECK_NO = H.CHECK_NO");
			sql.AppendLine("LEFT JOIN CUSTOMER_ADDRESS A ON A.ADDRESS_CODE = D.ADDRESS_CODE");
			// The constant condition lets each optional filter below start with AND.
			sql.AppendLine("WHERE 1=1");
			if (businessDate != null)
			{
				sql.AppendLine("AND H.SALEDATE = '" + SqlEscape(businessDate) + "'");
			}
			if (saledate != null)
			{
				sql.AppendLine("AND H.SALEDATE = '" + SqlEscape(saledate) + "' AND H.CHECK_NO = '" + SqlEscape(checkNo) + "'");
			}
			if (bringOnlyOrderType != null)
			{
				sql.AppendLine("AND H.BUSI_TYPE IN (" + string.Join(", ", bringOnlyOrderType.Select(m => "'" + OrderHelper.FromProcType(m) + "'")) + ")");
			}
			sql.AppendLine("ORDER BY H.FIRST_DATE");
			sql.AppendLine();
			// Second result set: tax amounts summed per order and per snapshot tax name and rate,
			// filtered the same way as the checks.
			sql.AppendLine("SELECT T.SALEDATE + T.CHECK_NO As OrderCode, T.SnapshotTaxName, T.SnapshotRate, SUM(T.TaxAmount) As TaxAmount");
			sql.AppendLine("FROM ORDER_H_TAXES T");
			sql.AppendLine("INNER JOIN ORDER_H H ON H.SALEDATE = T.SALEDATE AND H.CHECK_NO = T.CHECK_NO");
			sql.AppendLine("WHERE 1=1");
			if (businessDate != null)
			{
				sql.AppendLine("AND H.SALEDATE = '" + SqlEscape(businessDate) + "'");
			}
			if (saledate != null)
			{
				sql.AppendLine("AND T.SALEDATE = '" + SqlEscape(saledate) + "' AND T.CHECK_NO = '" + SqlEscape(checkNo) + "'");
			}
			if (bringOnlyOrderType != null)
			{
				sql.AppendLine("AND H.BUSI_TYPE IN (" + string.Join(", ", bringOnlyOrderType.Select(m => "'" + OrderHelper.FromProcType(m) + "'")) + ")");
			}
			sql.AppendLine("GROUP BY T.SALEDATE, T.CHECK_NO, T.SnapshotTaxName, T.SnapshotRate");
			sql.AppendLine();
			// Appends the third result set; when listing, businessDate is used and checkNo is
			// null, when fetching one order the split sale date and check number are used.
			OrderRepository.AppendPaymentsQuery(sql, bringOnlyOrderType, SqlEscape(businessDate ?? saledate), SqlEscape(checkNo));

			var ds = new DataSet();
			clsDBProcess.DBSelect(sql.ToString(), ds, true, true, false);

			// Tables are taken by position, so the three query blocks above must stay in this
			// order.
			var dtChecks = ds.Tables[0];
			var dtTaxes = ds.Tables[1];
			var dtPayments = ds.Tables[2];

			foreach (DataRow rowCheck in dtChecks.Rows)
			{
				// Tax and payment rows are matched to the check by the concatenated OrderCode
				// column built in each query.
				var taxRows = dtTaxes.Select($"OrderCode = '{rowCheck["OrderCode"]}'");
				var paymentRows = dtPayments.Select($"OrderCode = '{rowCheck["OrderCode"]}'");

				var check = new Check
				{
					CheckNumber = rowCheck["CheckNumber"].ToString(),
					TicketNumber = rowCheck["TicketNumber"].ToString(),
					TotalAmount = clsUtil.str2decimal(rowCheck["TotalAmount"].ToString()),
					CreatedDateTime = DateTime.Parse(rowCheck["CreatedDateTime"].ToString()),
					UpdatedDateTime = DateTime.Parse(rowCheck["UpdatedDateTime"].ToString()),
					Customer = string.IsNullOrWhiteSpace(rowCheck["CUSTOMER_CODE"].ToString()) ? null : new CheckCustomer
					{
						CustomerCode = rowCheck["CUSTOMER_CODE"].ToString(),
						Name = rowCheck["LASTNAME"].ToString(),
						Phone = rowCheck["PHONE"].ToString().NullIfEmpty(),
						Address = BuildDeliveryAddress(
							rowCheck["Address"].ToString(),
							rowCheck["Street"].ToString(),
							rowCheck["City"].ToString(),
							rowCheck["Zip"].ToString(),
							rowCheck["DelState"].ToString(),
							rowCheck["Department"].ToString(),
							rowCheck["Floor"].ToString(),
							rowCheck["Extension"].ToString(),
							rowCheck["Branch"].ToString())
					},
					BusinessDate = rowCheck["BusinessDate"].ToString(),
					CarNumber = rowCheck["CarNumber"].ToString().NullIfEmpty(),
					OrderCode = rowCheck["OrderCode"].ToString(),
					OrderType = OrderHelper.ToProcType(char.Parse(rowCheck["BUSI_TYPE"].ToString())),
					ServingEmployeeCode = rowCheck["ServingEmployeeCode"].ToString(),
					ServingEmployeeName = rowCheck["ServingEmployeeName"].ToString(),
					TableCode = rowCheck["TableCode"].ToString(),
					TableName = rowCheck["TableName"].ToString().NullIfEmpty(),
					Surcharge = clsUtil.str2decimal(rowCheck["SURCHARGE"].ToString()),
					DeliveryCharge = clsUtil.str2decimal(rowCheck["DEL_CHARGE"].ToString()),
					TableCharge = clsUtil.str2decimal(rowCheck["TABLE_CHARGE"].ToString()),
					Gratuity = clsUtil.str2decimal(rowCheck["TIP_AMT"].ToString()),
					Discount = clsUtil.str2decimal(rowCheck["DC_ALL"].ToString()),
					SubTotal = clsUtil.str2decimal(rowCheck["GROSS_SALES"].ToString()),
					RoundOff = clsUtil.str2decimal(rowCheck["ROUND_OFF"].ToString()),

					TotalTax = clsUtil.str2decimal(rowCheck["TAX"].ToString()),
					Taxes = taxRows.Select(x => new CheckTax
					{
						Name = x["SnapshotTaxName"].ToString(),
						Percent = clsUtil.str2float(x["SnapshotRate"].ToString(), false),
						Amount = clsUtil.str2decimal(x["TaxAmount"].ToString())
					}).ToList(),
					Payments = SelectPaymenyMethod(false, paymentRows, paymentMethods),
					PartialPaymentsAmount = paymentRows.Sum(x => clsUtil.str2decimal(x["APPAMT"].ToString())),
					IsPaid = clsUtil.str2Bool(rowCheck["PAID"].ToString()),
					ServiceProviderCode = rowCheck["SPROVIDER_CODE"].ToString().NullIfWhiteSpace(),
					Memo = rowCheck["DEL_MEMO"].ToString().NullIfWhiteSpace(),
					LeavingDateTime = string.IsNullOrWhiteSpace(rowCheck["DEP_DATE"]?.ToString()) ? (DateTimeOffset?)null : DateTime.Parse(rowCheck["DEP_DATE"].ToString()),
					DriverCode = rowCheck["DEL_EMPCODE"].ToString().NullIfWhiteSpace(),
					DriverName = rowCheck["DEL_EMPNAME"].ToString().NullIfWhiteSpace(),
					SourceType = (SourceType)(Enum.IsDefined(typeof(SourceType), clsUtil.str2int32(rowCheck["SOURCE_TYPE"].ToString())) ? clsUtil.str2int32(rowCheck["SOURCE_TYPE"].ToString()) : 0),
					DeliveryStatus = (DeliveryStatus)(clsUtil.str2int32(rowCheck["DEL_STATE"].ToString())),
					Hide = clsUtil.str2Bool(rowCheck["HIDE"].ToString())
				};
				// Paid checks owe nothing; otherwise the rounded difference, e.g. total 50 with 20
				// already paid gives 30.
				check.AmountDue = check.IsPaid ? 0 : clsUtil.clsRound(check.TotalAmount - check.PartialPaymentsAmount);
				// Mirrors IsPaid.
				check.PaidByServiceProvider = check.IsPaid;

				// A stored value that is not a defined member was already cast to 0 above; if 0 is
				// not defined either, it ends here as POPsRestaurant.
				if (!sourceTypeIntegers.Contains((int)check.SourceType))
				{
					check.SourceType = SourceType.POPsRestaurant;
				}

				checks.Add(check);
			}

			return checks;
		}

		/// <summary>
		/// Joins the non-blank parts with single spaces in argument order; the call above passes
		/// the Zip column as the fourth argument. All blank gives an empty string, not null.
		/// </summary>
		private string BuildDeliveryAddress(string address, string street, string city, string state, string delState, string department, string floor, string extension, string branch)
		{
			var addressParts = new List<string>();
			if (!string.IsNullOrWhiteSpace(address)) addressParts.Add(address);
			if (!string.IsNullOrWhiteSpace(street)) addressParts.Add(street);
			if (!string.IsNullOrWhiteSpace(city)) addressParts.Add(city);
			if (!string.IsNullOrWhiteSpace(state)) addressParts.Add(state);
			if (!string.IsNullOrWhiteSpace(delState)) addressParts.Add(delState);
			if (!string.IsNullOrWhiteSpace(department)) addressParts.Add(department);
			if (!string.IsNullOrWhiteSpace(floor)) addressParts.Add(floor);
			if (!string.IsNullOrWhiteSpace(extension)) addressParts.Add(extension);
			if (!string.IsNullOrWhiteSpace(branch)) addressParts.Add(branch);
			return string.Join(" ", addressParts);
		}

		public async Task<TenderCheckResponse> Tender(TenderCheckRequest payment, bool isQlub = false)
		{
			// Loaded with the isQlub flag so the payments returned in the response are mapped
			// against the same catalogue.
			var paymentMethods = await paymentMethodsRepository.GetPaymentMethods(null, isQlub);

			// Throws OrderNotExistsException when the order code finds no check.
			var check = await GetCheckAsync(payment.OrderCode);

			PaymentMethod paymentMethod = null;
			// For an already paid check no method is resolved, so no payment row is inserted below
			// and partialResult stays empty.
			if (!check.IsPaid)
			{
				paymentMethod = (await paymentMethodsRepository.GetPaymentMethods(payment.PaymentCode, isQlub)).FirstOrDefault();
			}

			var partialResult = "";
			// Any amount below the balance is partial, e.g. due 30 and paid 20; paying 30 or more
			// settles the check.
			var isPartialPayment = check.AmountDue > payment.PaidAmount;

			var payinfo = new PAYINFO();
			var schkinfo = new SCHKINFO()
			{
				tab_code = check.TableCode,
				saledate = check.OrderCode.ExtractSaledate(),
				check_num = check.OrderCode.ExtractCheckNo(),
				customercode = payment.CustomerCode,
				regempcode = payment.EmployeeCode
			};

			if (paymentMethod != null)
			{
				string paymentMethodTypeCode = null;
				string paymentMethodTypeName = null;
				// Paid minus due: paid 50 on 30 gives 20 stored as both cash over and change; paid
				// 20 on 30 gives -10 cash over and 0 change.
				var cashchange = (double)(payment.PaidAmount - check.AmountDue);
				switch (paymentMethod.Method)
				{
					case PayMethod.Cash:
						partialResult = "CASH";
						break;
					case PayMethod.Card:
						partialResult = "CARD";
						if (!string.IsNullOrWhiteSpace(payment.TypeCode))
						{
							// First throws when the supplied TypeCode is not among the method's
							// types, so an unknown card type aborts the tender before anything is
							// written.
							var paymentMethodType = paymentMethod.Types.First(x => x.Code == payment.TypeCode);
							paymentMethodTypeCode = paymentMethodType.Code;
							paymentMethodTypeName = paymentMethodType.Name;
						}
						break;
					case PayMethod.ComplimentaryPayment:
						partialResult = "Complimentary Payment";
						break;
					case PayMethod.Qlub:
						partialResult = "Qlub Payment";
						break;
				}

				payinfo = new PAYINFO
				{
					shortage = 0,
					dpayed = (double)payment.PaidAmount,

					cashover = cashchange,
					dchange = cashchange > 0 ? cashchange : 0,

					dorgbal = (double)check.AmountDue,
					strcodeCP = paymentMethodTypeCode,
					strcpname = paymentMethodTypeName,
					strcustomercode = payment.CustomerCode
				};
				
				if (payment.CardDetails != null)
				{
					payinfo.strcardno = payment.CardDetails.Last4Digits;
					payinfo.strappno = payment.CardDetails.Approval;
				}

				// The payment is written before the final settlement, so a partial tender ends
				// here and the final-pay branch is skipped.
				PaymentMethodsRepository.InsertPayment(payment.PosId, payment.CashBox, payment.CustomerCode, payment.EmployeeCode, paymentMethod, payinfo, schkinfo, false);
			}

			if (!isPartialPayment)
			{
				var print = payment.Print;

				// Bitmap unless the caller asked for at least one receipt image.
				var receiptType = ReceiptTypeEnum.Bitmap;
				if (payment.BringReceiptSlipAsImage != null && payment.BringReceiptSlipAsImage.Any())
				{
					receiptType = ReceiptTypeEnum.Image;
				}

				if (payment.OpenCashDrawer)
				{
					// The drawer opens before InsertFinalPay runs, based on the payment types
					// already recorded for the order.
					clsOrdCommon.CASHOPEN_Immediate(payment.PosId, DorteRel.Helper.Util.GetTypesOfPaid(schkinfo.saledate, schkinfo.check_num));
				}

				// The table is kept unless ClearTable is true, or ClearTable is null and the
				// stored setting is on.
				var result = DorteRel.Repositories.SalesRepository.InsertFinalPay(new List<SCHKINFO>
				{
					schkinfo
				}, partialResult, SettleType.Order, OrderHelper.FromProcTypeToStrProcess(check.OrderType), isPartialPayment, dontClearTable: !(payment.ClearTable ?? IsClearTableEnabled()), print, true, payinfo, 0, "", (double)check.TotalAmount, receiptType, out List<KeyValuePair<string, string>> saledates, payment.PosId, payment.CashBox, imagesWidths: payment.BringReceiptSlipAsImage?.Select(x => x.Width).ToArray());

				// A failed final pay surfaces as a generic exception after the payment above has
				// already been inserted.
				if (!result.Item1)
				{
					throw new Exception("Payment Failed");
				}

				// Images are returned positionally; a request slot with no matching or non-image
				// result keeps no Base64 data.
				if (payment.BringReceiptSlipAsImage != null)
				{
					for (var i = 0; i < payment.BringReceiptSlipAsImage.Length; i++)
					{
						if (result.Item2.Count > i)
						{
							var imageResult = result.Item2[i] as System.Drawing.Image;
							if (imageResult != null)
							{
								payment.BringReceiptSlipAsImage[i].ImageResponseAsBase64 = Convert.ToBase64String(Util.ImageToByte(imageResult));
							}
						}
					}
				}

				// The sale code is the first key and value of the returned pair list concatenated,
				// and is used to read the new sale header and its payments.
				var salecode = saledates.Select(x => x.Key + x.Value).FirstOrDefault();
				var saleCodeInfo = GetSaleRow(salecode);
				var saleRowItems = GetSalePayments(salecode).Rows.OfType<DataRow>().ToArray();
				return new TenderCheckResponse
				{
					IsFullyPaid = true,
					SaleCode = salecode,
					AmountDue = 0,
					PaidAmount = payment.PaidAmount,
					TotalAmount = check.TotalAmount,
					OrderCode = check.OrderCode,
					TicketNumber = saleCodeInfo["TicketNumber"].ToString(),
					OrderDate = check.CreatedDateTime,
					SattelmentDate = DateTimeOffset.Parse(saleCodeInfo["REG_DATE"].ToString()),
					ReferenceNumber = saleCodeInfo["SEQ"].ToString(),
					QRFatooraKSA = KSAEInvoiceUtils.BuildQR(saleCodeInfo["HDATE"].ToString(), saleCodeInfo["HNO"].ToString()),
					ReceiptSlipImages = payment.BringReceiptSlipAsImage,
					Payments = SelectPaymenyMethod(true, saleRowItems, paymentMethods)
				};
			}
			else
			{
				// For a partial tender the response comes from the order tables; AmountDue is the
				// balance read before this tender was inserted.
				var saleCodeInfo = GetOrderRow(check.OrderCode);
				var orderRowItems = GetOrderPayments(check.OrderCode).Rows.OfType<DataRow>().ToArray();
				return new TenderCheckResponse
				{
					IsFullyPaid = false,
					SaleCode = null,
					AmountDue = check.AmountDue,
					PaidAmount = payment.PaidAmount,
					TotalAmount = check.TotalAmount,
					OrderCode = check.OrderCode,
					TicketNumber = saleCodeInfo["TicketNumber"].ToString(),
					ReferenceNumber = null,
					OrderDate = check.CreatedDateTime,
					SattelmentDate = null,
					QRFatooraKSA = null,
					ReceiptSlipImages = null,
					Payments = SelectPaymenyMethod(false, orderRowItems, paymentMethods)
				};
			}
		}

		/// <summary>
		/// Returns all SALE_AC rows of one sale, locating it by the date and number parts extracted
		/// from the sale code.
		/// </summary>
		public DataTable GetSalePayments(string salecode)
		{
			var sql = new StringBuilder();
			sql.AppendLine("SELECT *");
			sql.AppendLine("FROM SALE_AC");
			sql.AppendLine("WHERE HDATE = '" + SqlEscape(salecode.ExtractSalesHdate()) + "' AND HNO = '" + SqlEscape(salecode.ExtractSalesHno()) + "'");
			var dt = new DataTable();
			clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
			return dt;
		}

		/// <summary>
		/// Returns all ORDER_AC payment rows of one open order, using the order code's date and
		/// check number.
		/// </summary>
		public DataTable GetOrderPayments(string orderCode)
		{
			var sql = new StringBuilder();
			sql.AppendLine("SELECT *");
			sql.AppendLine("FROM ORDER_AC");
			sql.AppendLine("WHERE SALEDATE = '" + SqlEscape(orderCode.ExtractSaledate()) + "' AND CHECK_NO = '" + SqlEscape(orderCode.ExtractCheckNo()) + "'");
			var dt = new DataTable();
			clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
			return dt;
		}

		/// <summary>
		/// Sale header joined with its sequence view row; REG_DATE, SEQ, HDATE and HNO feed the
		/// tender response and QR code.
		/// </summary>
		public DataRow GetSaleRow(string salecode)
		{
			var sql = new StringBuilder();
			sql.AppendLine("SELECT * FROM SALE_H H");
			sql.AppendLine("LEFT JOIN VIEW_SALE_SEQUENCE V ON H.HDATE = V.HDATE AND H.HNO = V.HNO");
			sql.AppendLine("WHERE H.HDATE = '" + SqlEscape(salecode.ExtractSalesHdate()) + "' AND H.HNO = '" + SqlEscape(salecode.ExtractSalesHno()) + "'");
			return clsDBProcess.DBSelectOneRow2(sql.ToString(), true);
		}

		/// <summary>
		/// Order header row used for the ticket number of a partially paid check.
		/// </summary>
		public DataRow GetOrderRow(string orderCode)
		{
			var sql = new StringBuilder();
			sql.AppendLine("SELECT * FROM ORDER_H H");
			sql.AppendLine("WHERE H.SALEDATE = '" + SqlEscape(orderCode.ExtractSaledate()) + "' AND H.CHECK_NO = '" + SqlEscape(orderCode.ExtractCheckNo()) + "'");
			return clsDBProcess.DBSelectOneRow2(sql.ToString(), true);
		}

		private bool IsClearTableEnabled()
		{
			// Reads FILED1 of the BAS_D row with these codes and converts it with str2Bool; the
			// result is the default when the request leaves ClearTable unset.
			return clsUtil.str2Bool(clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = 149", true));
		}

		/// <summary>
		/// Payment rows come in two kinds: a row with CANCEL_SNO above 0 records the cancellation
		/// of the row whose SNO equals it, and every other row is a payment. Only payments are
		/// returned, each flagged with its cancellation if one exists.
		/// </summary>
		public static List<OrderPayment> SelectPaymenyMethod(bool isSale, DataRow[] paymentRows, List<PaymentMethod> paymentMethods)
		{
			// Keyed by the CANCEL_SNO text; two cancellation rows naming the same SNO make
			// ToDictionary throw, and keys must match SNO text exactly.
			var cancelledPayments = paymentRows.Where(y => !string.IsNullOrWhiteSpace(y["CANCEL_SNO"].ToString()) && clsUtil.str2int32(y["CANCEL_SNO"].ToString()) > 0).ToDictionary(y => y["CANCEL_SNO"].ToString(), y => new CancelledPayment
			{
				Sno = y["SNO"].ToString(),
				CancelledEmployee = y["REG_EMPCODE"].ToString(),
				CancelDateTime = DateTime.Parse(y["REG_DATE"].ToString()),
				CancelledCashBox = y["CASHBOX"].ToString(),
				CancelledPOSID = y["POS_ID"].ToString()
			});
			var orderPayments = new List<OrderPayment>();

			foreach (var row in paymentRows.Where(x => string.IsNullOrWhiteSpace(x["CANCEL_SNO"].ToString()) || clsUtil.str2int32(x["CANCEL_SNO"].ToString()) == 0))
			{
				// Sale rows carry HDATE/HNO, order rows SALEDATE/CHECK_NO, so isSale must match
				// the table the rows came from.
				var hdateSaleDate = isSale ? row["HDATE"].ToString() : row["SALEDATE"].ToString();
				var hnoCheckNo = isSale ? row["HNO"].ToString() : row["CHECK_NO"].ToString();
				var sno = row["SNO"].ToString();
				var amount = clsUtil.str2decimal(row["APPAMT"].ToString());
				var payType = row["PAY_TYPE"].ToString();
				var cardCompanyCode = row["CARDCOMPANY_CODE"].ToString();
				var change = clsUtil.str2decimal(row["CASH_CHANGE"].ToString());
				var paidAmount = clsUtil.str2decimal(row["CASH_PAID"].ToString());
				var last4Digits = row["IDSTR"].ToString();
				var approveal = row["APPNO"].ToString();

				// An unknown PAY_TYPE maps to Other with an empty payment code and a fixed Other
				// name and translations.
				var methodObj = paymentMethods.FirstOrDefault(y => y.PayType == payType);

				var isCanceled = cancelledPayments.ContainsKey(sno) ? cancelledPayments[sno] : (CancelledPayment?)null;

				orderPayments.Add(new OrderPayment
				{
					Id = MakePaymentId(hdateSaleDate, hnoCheckNo, sno),
					PaymentCode = methodObj?.PaymentCode ?? "",
					TypeCode = string.IsNullOrWhiteSpace(cardCompanyCode) ? null : methodObj?.Types?.FirstOrDefault(x => x.Code == cardCompanyCode)?.Code,
					Method = methodObj?.Method ?? PayMethod.Other,
					Name = methodObj?.Name ?? "Other",
					NameTranslations = methodObj?.NameTranslations ?? new TextTranslation("Other", "اخر"),
					Amount = Math.Abs(amount),
					Change = Math.Abs(change),
					PaidAmount = Math.Abs(paidAmount),
					CardDetails = methodObj?.Method == global::POPsService.WebAPI.EnterpriseApi.DtoModels.Enums.PayMethod.Card ? new CardDetails
					{
						Last4Digits = last4Digits,
						Approval = approveal,
					} : null,
					IsCancelled = isCanceled != null,
					CancelledByEmployeeId = isCanceled != null ? isCanceled.Value.CancelledEmployee : null,
					CancelledByPosId = isCanceled != null ? isCanceled.Value.CancelledPOSID : null,
					CancelledCashBox = isCanceled != null ? isCanceled.Value.CancelledCashBox : null,
					CancelTimestamp = isCanceled != null ? (DateTimeOffset?)isCanceled.Value.CancelDateTime : null
				});
			}
			return orderPayments;
		}

		/// <summary>
		/// Joins the three keys with hyphens, e.g. A, B and 3 give A-B-3; ExtractPaymentId reverses
		/// it.
		/// </summary>
		public static string MakePaymentId(string hdate, string hno, string sno)
		{
			return hdate + "-" + hno + "-" + sno;
		}

		/// <summary>
		/// Splits on hyphens and fills the parts in order, so X-Y gives X, Y and null and extra
		/// parts are ignored. A key containing a hyphen does not round-trip, and a null id throws.
		/// </summary>
		public static Tuple<string, string, string> ExtractPaymentId(string paymentId)
		{
			string hdate = null;
			string hno = null;
			string sno = null;
			var parts = paymentId.Split('-');
			if (parts.Length >= 1) { hdate = parts[0]; }
			if (parts.Length >= 2) { hno = parts[1]; }
			if (parts.Length >= 3) { sno = parts[2]; }
			return Tuple.Create(hdate, hno, sno);
		}

		internal async Task ChangeDeliveryStatus(string orderCode, DeliveryStatus deliveryStatus, string departureDriverCode, DateTimeOffset statusDateTime)
		{
			var sql = new StringBuilder();
			sql.AppendLine("UPDATE ORDER_DEL");
			// The status is written as its integer value.
			sql.AppendLine($"SET STATE = '{(int)deliveryStatus}'");
			// Only these two statuses stamp a time: OnTheWay sets the departure time and
			// DeliveryCompleted the arrival time.
			if (deliveryStatus == DeliveryStatus.OnTheWay)
			{
				sql.AppendLine(", DEP_DATE = '" + statusDateTime.ToSQLDateTime() + "'");
			}
			else if (deliveryStatus == DeliveryStatus.DeliveryCompleted)
			{
				sql.AppendLine(", ARR_DATE = '" + statusDateTime.ToSQLDateTime() + "'");
			}
			// A blank driver code leaves the assigned driver unchanged.
			if (!string.IsNullOrWhiteSpace(departureDriverCode))
			{
				sql.AppendLine(", DEL_EMPCODE = '" + SqlEscape(departureDriverCode) + "'");
			}
			// Affects the delivery row of the order found by the order code's date and check
			// number.
			sql.AppendLine("WHERE SALEDATE = '" + SqlEscape(orderCode.ExtractSaledate()) + "' AND CHECK_NO = '" + SqlEscape(orderCode.ExtractCheckNo()) + "'");
			await clsDBProcess.DBExceWithoutTranAsync(sql.ToString());
		}

		internal async Task ChangeDriver(string orderCode, string driverCode)
		{
			var sql = new StringBuilder();
			sql.AppendLine("UPDATE ORDER_DEL");
			// Unlike ChangeDeliveryStatus, the driver column is always overwritten.
			sql.AppendLine("SET DEL_EMPCODE = '" + SqlEscape(driverCode) + "'");
			sql.AppendLine("WHERE SALEDATE = '" + SqlEscape(orderCode.ExtractSaledate()) + "' AND CHECK_NO = '" + SqlEscape(orderCode.ExtractCheckNo()) + "'");
			await clsDBProcess.DBExceWithoutTranAsync(sql.ToString());
		}

		internal Task CancelPayment(string hdate, string hno, string sno, DateTimeOffset cancelledTimestamp, string cancelledByEmployeeId, string cancelledPosId, string cancelledCashbox)
		{
			// Runs synchronously, passing the timestamp converted to local time, and the method
			// returns an already completed task.
			DorteRel.Repositories.SalesRepository.CancelPartialPayment(hdate, hno, sno, cancelledTimestamp.LocalDateTime, cancelledByEmployeeId, cancelledPosId, cancelledCashbox);
			return Task.FromResult(0);
		}
	}
}
