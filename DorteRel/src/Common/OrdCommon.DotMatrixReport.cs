/*
 * Builds the data for a dot-matrix receipt and prints labels for orders, sales and single items.
 * MakeDotMatrixReportObject reads a DataSet in which table 0 holds the bill header row, table 1
 * the item lines, table 5 optional card data, and named tables hold modifiers, taxes, payments,
 * customer and header data. It formats numbers into display strings and adds database lookups for
 * custom header entries, customer details and, for sales, per-account discounts and QR codes.
 * Three local functions turn the modifier, tax and payment tables into lists. MakeLabel loads an
 * order or sale bill and prints labels from it, while MakeItemLabel passes item fields straight to
 * the item-label printer.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using DorteRel.Helper;
using DorteRel.Repositories;
using PrintXP.Object;
using PrintXP.POSPrinter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
		/// <summary>
		/// Fills a ReportObject from a loaded bill DataSet. Table 0 and the HeaderTbl table must
		/// each have at least one row. CustomEntries must return one row for a sale and two rows
		/// otherwise. For a sale, CustomerTbl needs a row. Table 5 may be empty. For a sale, hdate
		/// and hno select the SALE_D rows used for discounts and QR codes.
		/// </summary>
		public ReportObject MakeDotMatrixReportObject(DataSet da, bool isSale, string hdate, string hno)
		{
			string format = "";
			// The logo path is cleared when the file is missing, so the report gets an empty
			// string instead of a path to nothing.
			string logoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image", "logo", "printlogo.jpg");
			// This format is applied only to the TotalDue string passed to the invoicing QR call;
			// every other amount uses Util.GetPriceFormat.
			clsConfig.getformat("110", ref format);
			if (!File.Exists(logoPath))
				logoPath = string.Empty;
			StringBuilder customEntriesQuery = new StringBuilder();
			// Row 0 of the result supplies the sale headers and row 1 the non-sale headers (see
			// particular1 and particular2 below).
			customEntriesQuery.AppendLine("SELECT * FROM CustomEntries WHERE TypeCode='DM'");
			DataSet customEntries = new DataSet();
			clsDBProcess.DBSelect(customEntriesQuery.ToString(), customEntries);
			// A 1-based display counter that runs in table order, separate from the SNO and LNO
			// keys copied from each row.
			int lineNo = 1;
			List<ItemLines> list = new List<ItemLines>();
			foreach (DataRow itemRow in da.Tables[1].Rows)
			{
				ItemLines item = new ItemLines
				{
					Name1 = itemRow["NAME1"].ToString(),
					Name2 = itemRow["NAME2"].ToString(),
					Unit = clsConfig.codevals("UN" + itemRow["UnitCode"].ToString(), "NAME"),
					No = lineNo,
					Sno = clsUtil.str2int32(itemRow["SNO"]),
					Lno = clsUtil.str2int32(itemRow["LNO"]),
					Qty = clsUtil.str2float(itemRow["QTY"].ToString()).ToString(Util.GetQtyFormat(true)),
					QtyFormat = Util.GetUnitFormat(itemRow["UNIT"].ToString())
				};
				// The unit price is OriginalPrice unless the item is weighed (WEIGHTCHK is "1")
				// and OriginalPrice is 0. In that case it is derived from the line total: Price
				// 6.00 with Qty 1.5 gives 4.00.
				item.UnitPrice = itemRow["WEIGHTCHK"]?.ToString() != "1" || clsUtil.str2float(itemRow["OriginalPrice"]) != 0
					? clsUtil.str2float(itemRow["OriginalPrice"]).ToString(Util.GetPriceFormat(true))
					: (clsUtil.str2float(itemRow["Price"]) / clsUtil.str2float(itemRow["Qty"])).ToString(Util.GetPriceFormat(true));

				item.Discount = clsUtil.str2float(itemRow["DC_AMT"].ToString()).ToString(Util.GetPriceFormat(true));
				item.ItemPrice = clsUtil.str2float(itemRow["PRICE"].ToString()).ToString(Util.GetPriceFormat(true));
				list.Add(item);
				lineNo++;
			}
			// Modifiers carry the same SNO and LNO values as item lines, so the report can attach
			// each modifier to its item.
			List<ItemModifier> itemModifiers = GetItemModifiers(da.Tables["ModifiersTbl"]);
			List<TaxInfo> taxDetails = GetTaxDetails(da.Tables["TaxSummaryTbl"]);
			// An empty customer code falls back to "10000000", so the customer lookup always
			// receives a code.
			string customerCode = string.IsNullOrWhiteSpace(da.Tables[0].Rows[0]["CUSTOMER_CODE"].ToString()) ? "10000000" : da.Tables[0].Rows[0]["CUSTOMER_CODE"].ToString();
			Models.IntegratorsDTOs.CustomerDTO customerDTO = CustomerRepository.GetCustomerDTO(customerCode);
			List<UserDefinedDiscountInfo> userDefinedDiscounts = new List<UserDefinedDiscountInfo>();
			string qrCode = string.Empty;
			string kangarooRewardQrCode = string.Empty;
			if (isSale)
			{
				StringBuilder discountQuery = new StringBuilder();
				// Sums the line discounts of this sale per account NAME2. HAVING drops accounts
				// whose discount total is not positive.
				discountQuery.AppendLine("SELECT A.NAME2 AS USER_DEFINED, sum(SD.DC_AMT) AS DISCOUNT FROM SALE_D SD");
				discountQuery.AppendLine("LEFT JOIN ITEM I ON SD.ITEM_CODE = I.ITEM_CODE");
				discountQuery.AppendLine("JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE = I.CATEGORY_CODE");
				discountQuery.AppendLine("INNER JOIN ACCOUNT A ON A.ACCOUNT_CODE = I.ACCOUNT_CODE");
				// Single quotes in hdate and hno are doubled so they stay inside the SQL string
				// literals.
				discountQuery.AppendLine("WHERE SD.HDATE = '" + hdate?.Replace("'", "''") + "' AND SD.HNO = '" + hno?.Replace("'", "''") + "'");
				discountQuery.AppendLine("GROUP BY A.NAME2");
				discountQuery.AppendLine("HAVING sum(SD.DC_AMT)>0");
				DataTable discounts = new DataTable();
				clsDBProcess.DBSelect(discountQuery.ToString(), discounts);
				foreach (DataRow discountRow in discounts.Rows)
				{
					UserDefinedDiscountInfo item = new UserDefinedDiscountInfo
					{
						DiscountName = discountRow["USER_DEFINED"].ToString(),
						DiscountAmount = clsUtil.str2float(discountRow["DISCOUNT"].ToString()).ToString(Util.GetPriceFormat(true)),
					};
					userDefinedDiscounts.Add(item);
				}

				// The builder only serves as the target for the QR helper calls. It is not used
				// afterwards; only the returned QR strings reach the report.
				ReceiptBuilder<DocumentPrinter> printer = new ReceiptBuilder<DocumentPrinter>(new System.Collections.ArrayList());
				string TotalDue = (clsUtil.str2float(da.Tables[0].Rows[0]["TOTALDUE"].ToString()).ToString(format));
				List<Models.TaxValues> taxValues = Models.TaxValues.FromDataTableToTaxValues(da.Tables["TaxSummaryTbl"]);
				DateTime hDate = DateTime.Parse(da.Tables[0].Rows[0]["FIRST_DATE"].ToString());
				qrCode = this.TryPrintEnvoicingQR(hdate, hno, printer, TotalDue, taxValues, hDate, true);
				kangarooRewardQrCode = this.TryPrintKangarooRewardsQR(isSale, hdate, hno, printer, true);
			}
			List<PaymentLine> paymentLines = GetPaymentLines(da.Tables["AccountTbl"]);
			// A sale subtracts DC_AMT and an order subtracts DC_ALL. For example, GrossSales 100
			// and DC_AMT 10 give 90.
			double netAmount = isSale ? (clsUtil.str2float(da.Tables[0].Rows[0]["GrossSales"].ToString()) - clsUtil.str2float(da.Tables[0].Rows[0]["DC_AMT"].ToString())) : (clsUtil.str2float(da.Tables[0].Rows[0]["GrossSales"].ToString()) - clsUtil.str2float(da.Tables[0].Rows[0]["DC_ALL"].ToString()));
			string deliveryAddress = isSale ? da.Tables["CustomerTbl"].Rows[0]["Address"].ToString() : "";
			string street = isSale ? da.Tables["CustomerTbl"].Rows[0]["Street"].ToString() : "";
			string state = isSale ? da.Tables["CustomerTbl"].Rows[0]["State"].ToString() : "";
			string city = isSale ? da.Tables["CustomerTbl"].Rows[0]["City"].ToString() : "";
			string zip = isSale ? da.Tables["CustomerTbl"].Rows[0]["Zip"].ToString() : "";
			string _strReportType = isSale ? da.Tables[0].Rows[0]["SALETYPE"].ToString() : "CO";
			// Sums APPAMT over every payment row, including rows GetPaymentLines also turns into
			// lines.
			double appliedAmount = clsUtil.str2float(da.Tables["AccountTbl"].AsEnumerable().Sum(m => clsUtil.str2float(m["APPAMT"].ToString())));
			// Change is TOTALDUE minus the applied total, so TOTALDUE 50 with 60 applied gives
			// -10. For a non-sale it is 0.
			double change = isSale ? (clsUtil.str2float(da.Tables[0].Rows[0]["TOTALDUE"].ToString()) - appliedAmount) : 0;
			// For a sale, the config value CF172 at position 8 chooses RefNumber when it is "1";
			// otherwise the bill number hno is used.
			string checkNo = isSale ? (clsConfig.codevals("CF172", 8) == "1" ? da.Tables[0].Rows[0]["RefNumber"].ToString() : hno) : hno;
			string particular1 = isSale ? customEntries.Tables[0].Rows[0]["Custom1"].ToString() : customEntries.Tables[0].Rows[1]["Custom1"].ToString();
			string particular2 = isSale ? customEntries.Tables[0].Rows[0]["Custom2"].ToString() : customEntries.Tables[0].Rows[1]["Custom2"].ToString();
			// The flag is inverted when assigned to ShowHeader below.
			bool showHeader = isSale ? clsConfig.codevals("172", 7).ToBool() : clsConfig.codevals("CF173", 7).ToBool();
			// Parses the already formatted payment amounts back to numbers. Balance is filled only
			// when this sum is above zero.
			double payAmount = paymentLines.Sum(m => clsUtil.str2float(m.PaymentAmount));
			double totalAmount = clsUtil.str2float(da.Tables[0].Rows[0]["TOTALDUE"].ToString());
			// CustomerName joins the first name, middle initial and last name with no separators.
			// The address is the first entry, or empty when there are none. The phone falls back
			// to MOBILE when PHONE is blank. CardNo takes COMPANYNO from table 5 with a trailing
			// space, or empty when that table has no rows.
			return new ReportObject(list, itemModifiers, userDefinedDiscounts, taxDetails, paymentLines)
			{
				QRCode = qrCode,
				KangarooRewardQRCode = kangarooRewardQrCode,
				FooterMessage = da.Tables[0].Rows[0]["NOTE"].ToString(),
				CustomerCode = customerCode,
				CustomerName = customerDTO.FIRSTNAME + customerDTO.MIDDLEINITIAL + customerDTO.LASTNAME,
				CustomerAddress = customerDTO.Addresses.Count > 0 ?  customerDTO.Addresses[0].Address:"",
				CustomerPhone = (string.IsNullOrWhiteSpace(customerDTO.PHONE) ? customerDTO.MOBILE : customerDTO.PHONE),
				CustomerTRN = customerDTO.TRN,
				CardNo = da.Tables[5].Rows.Count > 0 ? (da.Tables[5].Rows[0]["COMPANYNO"].ToString() + " ") : "",
				Change = change.ToString(Util.GetPriceFormat(true)),
				CheckNo = checkNo,
				SaleDate = da.Tables[0].Rows[0]["FIRST_DATE"].ToString(),
				DiscountTotal = clsUtil.str2float(da.Tables[0].Rows[0]["DC_AMT"].ToString()).ToString(Util.GetPriceFormat(true)),
				ServiceCharge = clsUtil.str2float(da.Tables[0].Rows[0]["SURCHARGE"].ToString()).ToString(Util.GetPriceFormat(true)),
				SubTotal = clsUtil.str2float(da.Tables[0].Rows[0]["SUB_TOTAL"].ToString()).ToString(Util.GetPriceFormat(true)),
				AmountDue = clsUtil.str2float(da.Tables[0].Rows[0]["TOTALDUE"].ToString()).ToString(Util.GetPriceFormat(true)),
				Gratuity = clsUtil.str2float(da.Tables[0].Rows[0]["TIP_AMT"].ToString()).ToString(Util.GetPriceFormat(true)),
				ItemCount = da.Tables[1].Rows.Cast<DataRow>().Sum(m => clsUtil.str2float(m["QTY"].ToString())),
				NetAmount = netAmount.ToString(Util.GetPriceFormat(true)),
				TotalAmount = totalAmount.ToString(Util.GetPriceFormat(true)),
				PayAmount = payAmount.ToString(Util.GetPriceFormat(true)),
				Balance = payAmount > 0 ? (totalAmount - payAmount).ToString(Util.GetPriceFormat(true)) : "",
				EmployeeName = da.Tables[0].Rows[0]["EMPNAME"].ToString(),
				LogoPath = logoPath,
				ShowHeader = !showHeader,
				TotalTax = clsUtil.str2float(da.Tables[0].Rows[0]["TAX"].ToString()).ToString(Util.GetPriceFormat(true)),
				PrimaryHeader = particular1,
				SecondaryHeader = particular2,
				StoreTRN = OtherRepository.GetStoreTRN(),
				DeliveryAddress = deliveryAddress,
				City = city,
				State = state,
				Street = street,
				Zip = zip,
				ReportType = _strReportType,
				CarNumber = da.Tables[0].Rows[0]["CAR_NUMBER"].ToString(),
				ServiceProvider = !string.IsNullOrWhiteSpace(da.Tables[0].Rows[0]["SPROVIDER_CODE"].ToString()) ? ServiceProviderRepository.GetNameByServiceProvider(da.Tables[0].Rows[0]["SPROVIDER_CODE"].ToString()) : "",
				TableName = da.Tables["HeaderTbl"].Rows[0]["TABLENAME"].ToString()
			};

			// No and Sno both come from SNO. LNO identifies the line within that SNO, matching the
			// item lines.
			List<ItemModifier> GetItemModifiers(DataTable dt)
			{
				List<ItemModifier> modifiers = new List<ItemModifier>();
				foreach (DataRow modifierRow in dt.Rows)
				{
					ItemModifier modifier = new ItemModifier
					{
						No = clsUtil.str2int32(modifierRow["SNO"]),
						Sno = clsUtil.str2int32(modifierRow["SNO"]),
						Lno = clsUtil.str2int32(modifierRow["LNO"]),
						ModifierName = modifierRow["NAME"].ToString(),
						SecondModifierName = modifierRow["NAME2"].ToString(),
						ModifierPrice = clsUtil.str2float(modifierRow["PRICE"].ToString()).ToString(Util.GetPriceFormat(true))
					};
					modifiers.Add(modifier);
				}
				return modifiers;
			}

			// Rows whose TaxAmount parses to 0 are skipped, so only non-zero taxes appear on the
			// receipt.
			List<TaxInfo> GetTaxDetails(DataTable dt)
			{
				List<TaxInfo> taxes = new List<TaxInfo>();
				foreach (DataRow taxRow in dt.Rows)
				{
					double taxAmount = clsUtil.str2float(taxRow["TaxAmount"].ToString());
					if (taxAmount != 0.0)
					{
						TaxInfo tax = new TaxInfo
						{
							TaxName = taxRow["SnapshotTaxName"].ToString(),
							SecondTaxName = taxRow["SnapshotTaxName2"].ToString(),
							TaxAmount = taxAmount.ToString(Util.GetPriceFormat(true))
						};
						taxes.Add(tax);
					}
				}
				return taxes;
			}

			// When FILED20 is set, its integer value is a [LANGUAGE] row ID, and the ENG and ARA
			// texts are read from that row. A blank English text falls back to NAME.
			// SecondPaymentName stays null when no ID is given.
			List<PaymentLine> GetPaymentLines(DataTable dt)
			{
				List<PaymentLine> lines = new List<PaymentLine>();
				foreach (DataRow paymentRow in dt.Rows)
				{
					string name = paymentRow["NAME"].ToString();
					string englishName = name;
					string arabicName = null;
					if (!string.IsNullOrWhiteSpace(paymentRow["FILED20"].ToString()))
					{
						englishName = clsDBProcess.DBSelect($"SELECT ENG FROM [LANGUAGE] WHERE ID={clsUtil.str2int32(paymentRow["FILED20"])}", true);
						arabicName = clsDBProcess.DBSelect($"SELECT ARA FROM [LANGUAGE] WHERE ID={clsUtil.str2int32(paymentRow["FILED20"])}", true);
					}
					PaymentLine paymentLine = new PaymentLine
					{
						PaymentName = ((!string.IsNullOrWhiteSpace(englishName)) ? englishName : name),
						SecondPaymentName = arabicName,
						CardName = paymentRow["CARDCOMPANY_NAME"].ToString(),
						PayType = paymentRow["PAY_TYPE"].ToString(),
						CashPaid = clsUtil.str2float(paymentRow["CASH_PAID"]).ToString(Util.GetPriceFormat(true)),
						CashChange = clsUtil.str2float(paymentRow["CASH_CHANGE"]).ToString(Util.GetPriceFormat(true)),
						CardNo = paymentRow["IDSTR"].ToString(),
						PaymentAmount = clsUtil.str2float(paymentRow["APPAMT"].ToString()).ToString(Util.GetPriceFormat(true))
					};
					lines.Add(paymentLine);
				}
				return lines;
			}
		}

		/// <summary>
		/// Returns null in every case. A cnt of 0 returns before any database access. isSale picks
		/// the SALE or ORDER table with its date and number column names. Labels are printed from
		/// the loaded DataSet and the item print table, and the DataSet is disposed afterwards.
		/// </summary>
		public object MakeLabel(string _strsaledate, string _check_no, int cnt, string posID, string portName, ReceiptTypeEnum receiptType = ReceiptTypeEnum.Reprint, bool isSale = false)
		{
			if (cnt == 0)
				return null;
			string tableName = isSale ? "SALE" : "ORDER";
			string saleDateCol = isSale ? "HDATE" : "SALEDATE";
			string checkNoCol = isSale ? "HNO" : "CHECK_NO";
			DataSet orderBillDataSet = GetOrderBillDataSet(isSale, saleDateCol, checkNoCol, tableName, _strsaledate, _check_no);
			DirectPrint_Label(orderBillDataSet, Item_Print_Table());
			orderBillDataSet.Dispose();
			return null;
		}

		public object MakeItemLabel(string _itemname, string _itemprice, string _itembarcode, string _productionDate, string _expirationDate, int _numcopy, string _posID)
		{
			// The printer port comes from clsConfig.GetPORT with key "K03" and the POS id. The
			// method always returns null.
			DirectPrint_ItemLabel(_itemname, _itemprice, _itembarcode, _productionDate, _expirationDate, _numcopy, _posID, clsConfig.GetPORT("K03", _posID));
			return null;
		}
	}
}
