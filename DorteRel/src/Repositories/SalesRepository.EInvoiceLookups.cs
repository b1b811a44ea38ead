/*
 * Builds the payloads and lookups for the Egypt, KSA and MRA e-invoice flows, and writes payment
 * rows to the sale and order ledgers. Seller data comes from configuration rows (BAS_D,
 * clsConfig.codevals). GetMRAInvoice joins a loaded invoice with customer, exchange-rate, refund
 * and previous-hash lookups to fill one MRA invoice. The ledger writers reverse a payment by
 * inserting a negated copy, or insert a gift-card payment and update that card's used balance in
 * the same batch. Most queries are built as strings with each value passed through EscapeSqlValue.
 * The POS id from clsUtil.getposid scopes the MRA queries.
 */
using EInvoice.Models.KSAModels;
using DorteRel.Common;
using System.Data;
using ZENMETOR.Util;
using System.Text;
using System.Security.Cryptography;
using MR_EInvoice.Models.Enums;
using Models;
using DorteRel.Helper;
using Newtonsoft.Json;
using DorteRel.Repositories;
using MR_EInvoice.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Models.Enum;
using static EygptEInvoice.EgyptModels.SubmitReceiptModels.SubmitReceipt;
using Models.CSharp;
using TaxCode = MR_EInvoice.Models.Enums.TaxCode;

namespace DorteRel.Repositories
{
    public partial class SalesRepository
    {
        /// <summary>
        /// Maps one configuration row (BASH_CODE 'SR', BASD_CODE 115) onto the Egyptian seller,
        /// cutting each FILED column to a fixed length. The country is always "EG", the trade name
        /// is the store name and the serial comes from Initializer. If the row is missing, indexing
        /// a null row throws, and any exception returns null, so callers must check for null.
        /// </summary>
        public static EygptEInvoice.EgyptModels.SubmitReceiptModels.SubmitReceipt.Seller GetEgyptCompanyInfo()
        {
            try
            {
                var egyptRow = clsDBProcess.DBSelectOneRow2("SELECT * FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = 115");
                var result = new EygptEInvoice.EgyptModels.SubmitReceiptModels.SubmitReceipt.Seller()
                {
                    rin = egyptRow["FILED9"]?.ToString().Truncate(30),
                    activityCode = egyptRow["FILED10"]?.ToString().Truncate(10),
                    branchAddress = new BranchAddress()
                    {
                        country = "EG",
                        regionCity = egyptRow["FILED5"]?.ToString().Truncate(100),
                        governate = egyptRow["FILED3"]?.ToString().Truncate(100),
                        street = egyptRow["FILED6"]?.ToString().Truncate(200),
                        buildingNumber = egyptRow["FILED4"]?.ToString().Truncate(100),
                        postalCode = egyptRow["FILED7"]?.ToString().Truncate(30),
                        room = egyptRow["FILED12"]?.ToString().Truncate(100),
                        floor = egyptRow["FILED11"]?.ToString().Truncate(100),
                        landmark = egyptRow["FILED13"]?.ToString().Truncate(500),
                        additionalInformation = egyptRow["FILED14"]?.ToString().Truncate(500)
                    },
                    companyTradeName = Helper.Util.GetStoreName().Truncate(200),
                    branchCode = egyptRow["FILED2"]?.ToString().Truncate(50),
                    deviceSerialNumber = Initializer.EGYPTInvoice.posserial,
                };

                return result;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The returned array follows the SELECT order, so element 0 is HDATE and element 1 is HNO.
        /// </summary>
        public static string[] GetHdateHnoWithRefNumber(string refNumber)
        {
            return clsDBProcess.DBSelectOneRow($"SELECT HDATE,HNO FROM SALE_H WHERE RefNumber = '{EscapeSqlValue(refNumber)}'");
        }

        /// <summary>
        /// Cancels partial payment by making another record that invalidates previous payment
        /// </summary>
        /// <param name="hdate">Check's hdate</param>
        /// <param name="hno">Check's hno</param>
        /// <param name="sno">SNO of payment to cancel</param>
        /// <param name="regDate">Cancel's date</param>
        /// <param name="cancelledByEmployeeId">Employee's id that cancelled this payment</param>
        /// <param name="cancelledPosId">Pos id that cancelled this payment</param>
        /// <param name="cancelledCashbox">Cashbox of the pos that cancelled this payment</param>
        public static void CancelPartialPayment(string hdate,
                                                string hno,
                                                string sno,
                                                DateTime regDate,
                                                string cancelledByEmployeeId,
                                                string cancelledPosId,
                                                string cancelledCashbox, bool isSale = false)
        {
            // Sale and order ledgers use different key names: SALE_AC is keyed by HDATE/HNO and
            // ORDER_AC by SALEDATE/CHECK_NO, so all three names switch together.
            var saleOrOrder = isSale ? "SALE" : "ORDER";
            var saleOrOrderDateNme = isSale ? "HDATE" : "SALEDATE";
            var saleOrOrderHNo = isSale ? "HNO" : "CHECK_NO";

            StringBuilder query = new StringBuilder();
            // Copies the payment row into a temp table so a reversed copy can be inserted while
            // the original row stays unchanged.
            query.AppendLine($"SELECT * INTO #TMP FROM {saleOrOrder}_AC WHERE {saleOrOrderDateNme} = '" + EscapeSqlValue(hdate) + "' AND " + saleOrOrderHNo + " = '" + EscapeSqlValue(hno) + "' AND SNO = '" + EscapeSqlValue(sno) + "'");
            query.AppendLine();
            query.AppendLine("UPDATE #TMP ");
            // In one UPDATE, SQL Server evaluates each right-hand side against the row's values
            // before the update, so CANCEL_SNO receives the old SNO even though SNO is reassigned
            // in the same statement.
            query.AppendLine("SET CANCEL_SNO = SNO");
            // The new SNO is the check's highest SNO plus one. Example: payments 1, 2 and 3 exist
            // and 2 is cancelled, so the copy gets SNO 4 with CANCEL_SNO 2.
            query.AppendLine($", SNO = (SELECT MAX(SNO) + 1 FROM {saleOrOrder}_AC WHERE {saleOrOrderDateNme} = '" + EscapeSqlValue(hdate) + "' AND " + saleOrOrderHNo + " = '" + EscapeSqlValue(hno) + "')");
            query.AppendLine(", POS_ID = '" + EscapeSqlValue(cancelledPosId) + "'");
            query.AppendLine(", CASHBOX = '" + EscapeSqlValue(cancelledCashbox) + "'");
            query.AppendLine(", REG_DATE = '" + regDate.ToSQLDateTime() + "'");
            query.AppendLine(", REG_EMPCODE = '" + EscapeSqlValue(cancelledByEmployeeId) + "'");
            // Both amounts are negated so the original and the reversal sum to zero. Example:
            // APPAMT 50 becomes -50.
            query.Append(", APPAMT = APPAMT * -1").AppendLine();
            query.AppendLine(", AMT = AMT * -1");
            query.AppendLine();
            query.AppendLine($"INSERT INTO {saleOrOrder}_AC");
            query.AppendLine("SELECT * FROM #TMP");

            // The whole script runs as one batch, so #TMP exists for the SELECT INTO, the UPDATE
            // and the INSERT.
            clsDBProcess.DBExec(query.ToString());
        }

        public static string GetPaymentType(string hdate, string hno)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @TYPE CHAR(5)");
            query.AppendLine($"SELECT @TYPE = PAY_TYPE FROM SALE_AC WHERE HDATE = '" + EscapeSqlValue(hdate) + "' AND HNO = '" + EscapeSqlValue(hno) + "'");
            query.AppendLine("SELECT NAME FROM BAS_D WHERE BASH_CODE+CAST(BASD_CODE AS CHAR(3)) = @TYPE");
            // Returns "" when the query gives no row.
            return clsDBProcess.DBSelectOneRow(query.ToString())?[0];
        }
        #region KSA

        /// <summary>
        /// The KSA describer is stored as JSON text in SALE_EINVOICE_KSA and is deserialised here.
        /// A blank or missing value returns null.
        /// </summary>
        public static InvoiceDescriber GetKSAInvoiceDescriber(string hdate, string hno)
        {
            var res = clsDBProcess.DBSelect($"SELECT InvDescriper FROM SALE_EINVOICE_KSA WHERE HDATE = '{EscapeSqlValue(hdate)}' AND HNO = '{EscapeSqlValue(hno)}'");
            if (!string.IsNullOrWhiteSpace(res))
                return JsonConvert.DeserializeObject<InvoiceDescriber>(res);
            else
                return null;
        }

        #endregion KSA

        #region MRA

        /// <summary>
        /// Holds counts of MRA invoices that failed reporting or are still waiting. IsAllSynced is
        /// true only when both counts are zero.
        /// </summary>
        public struct EInvoiceNotReportedDescription
        {
            public int FailedReportedCount
            { get; set; }
            public int WaitingForReportingCount
            { get; set; }

            public bool IsAllSynced => FailedReportedCount == 0 && WaitingForReportingCount == 0;

            public EInvoiceNotReportedDescription(int failedReportedCount, int waitingForReportingCount)
            {
                FailedReportedCount = failedReportedCount;
                WaitingForReportingCount = waitingForReportingCount;
            }
        }

    /// <summary>
    /// Assembles one MRA invoice from the stored invoice. It reads the seller from configuration,
    /// builds the buyer from the customer, maps every item line, then fills the totals, chaining
    /// fields and refund fields.
    /// </summary>
    public static MR_EInvoice.Models.Invoice GetMRAInvoice(string hdate, string hno)
    {
        var ret = new MR_EInvoice.Models.Invoice();
        var seller = GetMRACompanyInfo();
        var invoice = SalesRepository.GetInvoice(hdate, hno);

        string deliveryAddress = null;
        // A delivery address is looked up only for the two delivery order types. Other invoices
        // send a null BusinessAddress.
        if (invoice.OrderType == Models.Fenravan.OrderTypeEnum.Delivery || invoice.OrderType == Models.Fenravan.OrderTypeEnum.ZALMAT_DELIVERY)
        {
            deliveryAddress = GetDeliveryAddress(hdate, hno);
        }

        var buyer = new MR_EInvoice.Models.Buyer()
        {
            Name = CustomerRepository.GetCustomerNameByCode(invoice.CustomerCode),
            TAN = CustomerRepository.GetCustomerTRNByCode(invoice.CustomerCode),
            BusinessAddress = deliveryAddress,
        };

        // A buyer with a non-blank TAN is sent as VATR, otherwise as NVTR.
        buyer.BuyerType = string.IsNullOrWhiteSpace(buyer.TAN) ? BuyerType.NVTR.ToString() : BuyerType.VATR.ToString();

        ret.Currency = OtherRepository.GetStoreCurrency();
        ret.Seller = seller;
        ret.Buyer = buyer;
        ret.ItemList = new List<MR_EInvoice.Models.Item>();

        foreach (var item in invoice.Items)
        {
            // Each amount is rounded and sent as a string. The MUR amount is the net sale times
            // the MUR rate, so a net of 100 at rate 45 gives 4500. TaxCode takes the first tax
            // with a non-blank MRATaxType and falls back to CHRG when there is no such tax or no
            // taxes at all.
            var mraItem = new MR_EInvoice.Models.Item()
            {
                ItemNo = item.Sort.ToString(),
                ItemDesc = item.Name,
                Nature = ItemNature.GOODS.ToString(),
                Quantity = (item.Qty).RoundValue().ToString(),
                ProductCodeOwn = item.ItemCode,
                ProductCodeMra = ItemRepository.GetMRAItemCode(item.ItemCode),
                UnitPrice = item.PriceNoTaxIncluded.RoundValue().ToString(),
                AmtWoVatCur = item.NetSales.RoundValue().ToString(),
                AmtWoVatMur = (GetExchangeRate("MUR") * item.NetSales).RoundValue().ToString(),
                TotalPrice = item.TotalAmount.RoundValue().ToString(),
                VatAmt = item.TaxAmount.RoundValue().ToString(),
                Discount = item.TotalDiscountAmount.RoundValue().ToString(),
                DiscountedValue = item.NetSales.RoundValue().ToString(),
                TaxCode = item.Taxes.Count > 0 ? item.Taxes.FirstOrDefault(m => !string.IsNullOrWhiteSpace(m.MRATaxType))?.MRATaxType ?? TaxCode.CHRG.ToString() : TaxCode.CHRG.ToString()
            };

            ret.ItemList.Add(mraItem);
        }

        // The issue time uses the same "yyyyMMdd HH:mm:ss" layout that GetPreviousInvoiceHash
        // reads back from RegDate.
        ret.DateTimeInvoiceIssued = invoice.CreatedAt.ToString("yyyyMMdd HH:mm:ss");
        ret.InvoiceCounter = GetMRAEInvoiceNextCounter(hdate + hno).ToString();
        ret.InvoiceIdentifier = hdate + hno;
        // A refund points to another invoice through GetOriginalCheckLink and is typed CRN. Normal
        // sales have no reference and are typed STD.
        ret.InvoiceRefIdentifier = invoice.IsRefunded ? GetOriginalCheckLink(invoice.CheckLink) : null;
        ret.InvoiceTypeDesc = invoice.IsRefunded ? InvoiceTypeDesc.CRN.ToString() : InvoiceTypeDesc.STD.ToString();
        // Reads seller.TAN, so a null seller from GetMRACompanyInfo throws here.
        ret.PersonType = !string.IsNullOrWhiteSpace(seller.TAN) ? PersonType.VATR.ToString() : PersonType.NVTR.ToString();
        // Only the first payment decides the transaction type, so the invoice needs at least one
        // payment or indexing throws.
        ret.SalesTransactionType = ConvertToMRAPayment(invoice.Payments[0].PaymentMethod);
        ret.PreviousNoteHash = GetPreviousInvoiceHash(hdate + hno);
        string stated = null;
        if (invoice.IsRefunded)
            stated = GetRefundReason(hdate, hno);
        // A refund with a blank reason gets a fixed text. Non-refunds send null.
        ret.ReasonStated = invoice.IsRefunded ? string.IsNullOrWhiteSpace(stated) ? "No Reason Was Provided" : stated : null;
        ret.TotalAmtPaid = invoice.Payments.Sum(m => m.Amount).RoundValue().ToString();
        // Amount without VAT is total minus tax. Example: total 115 and tax 15 give 100, which is
        // then converted to MUR with the same rate as the items.
        ret.TotalAmtWoVatCur = (invoice.TotalAmount - invoice.TaxAmount).RoundValue().ToString();
        ret.TotalAmtWoVatMur = (GetExchangeRate("MUR") * (invoice.TotalAmount - invoice.TaxAmount)).RoundValue().ToString();
        ret.TotalVatAmount = invoice.TaxAmount.RoundValue().ToString();
        ret.TransactionType = TransactionType.B2C.ToString();
        ret.InvoiceTotal = invoice.TotalAmount.RoundValue().ToString();
        ret.DiscountTotalAmount = invoice.TotalDiscountAmount.RoundValue().ToString();

        return ret;
    }

    /// <summary>
    /// Refund reasons are keyed by HDATE_LINK, which is the date and number concatenated into one
    /// string.
    /// </summary>
    public static string GetRefundReason(string hdate, string hno)
    {
        StringBuilder query = new StringBuilder();
        query.AppendLine("SELECT NOTE FROM REASON_H");
        query.AppendLine("WHERE HDATE_LINK = '" + EscapeSqlValue(hdate + hno) + "'");

        return clsDBProcess.DBSelect(query.ToString());
    }

    /// <summary>
    /// Builds the chaining hash from the newest earlier MRA invoice of this POS. Returns "0" when
    /// none exists.
    /// </summary>
    public static string GetPreviousInvoiceHash(string hdate_link)
    {
        string res = string.Empty;
        StringBuilder query = new StringBuilder();
        query.AppendLine("SELECT TOP 1 FORMAT(RegDate,'yyyyMMdd HH:mm:ss') AS InvoiceDate,CAST(InvoiceTotal AS VARCHAR) AS InvoiceAmount,HDATE+HNO as InvoiceId FROM SALE_EINVOICE_MRA");
        // HDATE+HNO is cast to bigint and compared with the given id, so ids compare numerically.
        // This relies on both parts being digits.
        query.AppendLine("WHERE POS_ID = '" + EscapeSqlValue(clsUtil.getposid()) + "' AND CAST(HDATE+HNO AS bigint) < '" + EscapeSqlValue(hdate_link) + "'");
        // Sorting by HDATE then HNO descending makes TOP 1 the latest invoice before the given
        // one.
        query.AppendLine("ORDER BY HDATE DESC, HNO DESC");

        var previousInvoice = clsDBProcess.DBSelectOneRow2(query.ToString());

        if (previousInvoice == null)
            return "0";

        // The hash input is the date, amount, BRN (SR117 field 3, the same value GetMRACompanyInfo
        // sends) and invoice id, concatenated with no separators, then SHA-256 hashed and Base64
        // encoded.
        res = previousInvoice["InvoiceDate"].ToString() + previousInvoice["InvoiceAmount"].ToString() + clsConfig.codevals("SR117", 3) + previousInvoice["InvoiceId"].ToString();
        var data = Encoding.UTF8.GetBytes(res);

        SHA256 shaM = new SHA256Managed();
        data = shaM.ComputeHash(data);

        return Convert.ToBase64String(data);
    }

    /// <summary>
    /// Only cash, credit card and gift card have MRA equivalents. Every other method is reported as
    /// CASH.
    /// </summary>
    public static string ConvertToMRAPayment(PaymentMethodsEnum popsPaymentMethod)
    {
        switch (popsPaymentMethod)
        {
            case PaymentMethodsEnum.CASH:
                return SalesTransactionType.CASH.ToString();

            case PaymentMethodsEnum.CREDIT_CARD:
                return SalesTransactionType.CARD.ToString();

            case PaymentMethodsEnum.GIFTCARD:
                return SalesTransactionType.GIFT.ToString();

            default:
                return SalesTransactionType.CASH.ToString();
        }
    }

    /// <summary>
    /// Returns HDATE+HNO of the SALE_H row that has the given CHECK_LINK and a non-empty
    /// REFUND_LINK.
    /// </summary>
    public static string GetOriginalCheckLink(string refundedCheckLink)
    {
        StringBuilder query = new StringBuilder();
        query.AppendLine("SELECT HDATE+HNO FROM SALE_H");
        query.AppendLine("WHERE CHECK_LINK = '" + EscapeSqlValue(refundedCheckLink) + "' AND (REFUND_LINK <> '' AND REFUND_LINK IS NOT NULL)");

        return clsDBProcess.DBSelect(query.ToString());
    }

    /// <summary>
    /// Rates live in BAS_D rows with BASH_CODE 'FC', looked up by currency name, with the rate in
    /// FILED1.
    /// </summary>
    public static decimal GetExchangeRate(string currencyName)
    {
        return clsUtil.str2decimal(clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'FC' AND NAME = '" + EscapeSqlValue(currencyName) + "'"));
    }

    /// <summary>
    /// The address is reached through the sale's delivery row, whose ADDRESS_CODE joins to
    /// CUSTOMER_ADDRESS.
    /// </summary>
    public static string GetDeliveryAddress(string hdate, string hno)
    {
        StringBuilder query = new StringBuilder();
        query.AppendLine("SELECT CA.ADDRESS FROM CUSTOMER_ADDRESS CA");
        query.AppendLine("INNER JOIN SALE_DEL SD ON SD.ADDRESS_CODE = CA.ADDRESS_CODE");
        query.AppendLine("WHERE SD.HDATE = '" + EscapeSqlValue(hdate) + "' AND SD.HNO = '" + EscapeSqlValue(hno) + "'");

        return clsDBProcess.DBSelect(query.ToString());
    }

    /// <summary>
    /// Gets seller's information from config
    /// </summary>
    public static MR_EInvoice.Models.Seller GetMRACompanyInfo()
    {
        // Reads seller fields from configuration codes SR117, CF100 and CF178, plus the current
        // employee and POS. Errors are written to the error log and null is returned.
        try
        {
            var ret = new MR_EInvoice.Models.Seller
            {
                BRN = clsConfig.codevals("SR117", 3),
                CashierID = clsUtil.getempno(),
                EBSCounterNo = clsUtil.getposid(),
                BusinessAddress = clsConfig.codevals("CF100", 4),
                BusinessPhoneNo = clsConfig.codevals("CF100", 2),
                Name = clsConfig.codevals("CF100", 3),
                TradeName = clsConfig.codevals("CF100", 1),
                TAN = clsConfig.codevals("CF178", 6)
            };

            return ret;
        }
        catch (Exception ex)
        {
            clsUtil.writeerrlog(ex.Message);
            return null;
        }
    }

    /// <summary>
    /// A blank or missing stored QR returns null instead of an empty string.
    /// </summary>
    public static string GetKSAQR(string hdate, string hno)
    {
        var res = clsDBProcess.DBSelect($"SELECT QR FROM SALE_EINVOICE_KSA WHERE HDATE = '{EscapeSqlValue(hdate)}' AND HNO = '{EscapeSqlValue(hno)}'");
        if (!string.IsNullOrWhiteSpace(res))
            return res;
        else
            return null;
    }

    /// <summary>
    /// The MRA QR lookup is also filtered by the current POS id, unlike the KSA lookup.
    /// </summary>
    public static string GetMRAQR(string hdate, string hno)
    {
        StringBuilder query = new StringBuilder();
        query.AppendLine("SELECT QR FROM SALE_EINVOICE_MRA");
        query.AppendLine("WHERE HDATE = '" + EscapeSqlValue(hdate) + "' AND HNO = '" + EscapeSqlValue(hno) + "' AND POS_ID = '" + EscapeSqlValue(clsUtil.getposid()) + "'");

        return clsDBProcess.DBSelect(query.ToString());
    }

    #endregion
    /// <summary>
    /// Inserts a gift-card payment row and adds its amount to the card's used balance in one
    /// parameterised batch. Sales and orders use different tables and key columns.
    /// </summary>
    public static void InsertGiftPayment(PAYINFO payInfo, string appType, SCHKINFO m_chkinfo, string cardNo, string posId, string cashBox, string employeeCode, bool isSale = false)
    {
        var saleOrOrder = isSale ? "SALE" : "ORDER";
        var saleOrOrderDateNme = isSale ? "HDATE" : "SALEDATE";
        var saleOrOrderHNo = isSale ? "HNO" : "CHECK_NO";

        #region Insert Gift Payment

        StringBuilder query = new StringBuilder();
        query.AppendLine("DECLARE @nextsno INT");
        // ISNULL makes the first payment on a check SNO 1. Later payments get the highest existing
        // SNO plus one.
        query.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
        query.AppendLine($" FROM {saleOrOrder}_AC");
        query.AppendLine($" WHERE {saleOrOrderDateNme} = @{saleOrOrderDateNme.ToLower()}");
        query.AppendLine($" AND {saleOrOrderHNo} = @{saleOrOrderHNo.ToLower()}");
        // Order payments are also scoped by table code, so the SNO sequence is computed per table
        // as well.
        if (!isSale)
            query.AppendLine(" AND TAB_CODE = @tab_code");
        query.AppendLine("");

        var sqlCmd = new System.Data.SqlClient.SqlCommand();

        //get the cashbox of the employee if exist, otherwise use the given cashbox
        var empCashBox = CashDrawerRepository.GetStaffBankCodeByEmpCode(m_chkinfo.DelEmpCode, true);
        // A cashbox found for the check's delivery employee takes priority over the one passed in.
        var cashBoxToUse = string.IsNullOrEmpty(empCashBox) ? cashBox : empCashBox;

        // TAB_CODE is listed only for orders, and the VALUES line below drops @tab_code the same
        // way so the columns stay aligned.
        query.AppendLine($" INSERT INTO {saleOrOrder}_AC ({(isSale ? "" : "TAB_CODE,")} {saleOrOrderDateNme}, {saleOrOrderHNo}, SNO");
        query.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
        query.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
        query.AppendLine(", APPTYPE, IDSTR, APPNO, CASH_PAID, CASH_CHANGE");
        query.AppendLine(") ");
        query.AppendLine(" VALUES ( ");
        query.AppendLine($" {(isSale ? "" : "@tab_code,")} @{saleOrOrderDateNme.ToLower()}, @{saleOrOrderHNo.ToLower()}, @nextsno");
        // PAY_GUBUN is fixed to '0' and PAY_TYPE to 'PY103'. VAT, tip, cash paid and change are
        // stored as zero.
        query.AppendLine(", @pos_id, @cashbox, '0', 'PY103'");
        query.AppendLine(", @appamt, @amt, '0', '0', @reg_empcode, GETDATE()");
        query.Append(", '" + EscapeSqlValue(appType) + "', @idstr, @appno, '0', '0'").AppendLine();
        query.AppendLine(" )");
        query.AppendLine("");
        // The paid amount is added to the card's used amount US_AMT.
        query.AppendLine("UPDATE CREDIT ");
        query.AppendLine("SET US_AMT = US_AMT + @appamt ");
        query.AppendLine("WHERE CREDIT_NO = @idstr");
        query.AppendLine("");
        query.AppendLine("DECLARE @res int ");
        // Checks whether the card is still in state '0', has some use and is not fully used.
        // Example: IS_AMT 100 with a 30 payment leaves US_AMT 30, so the state becomes '2'. A 100
        // payment makes IS_AMT equal US_AMT and leaves state '0'.
        query.AppendLine("SELECT @res = COUNT(CREDIT_NO) FROM CREDIT ");
        query.AppendLine("WHERE CREDIT_NO = @idstr");
        query.AppendLine(" AND STATE = '0' AND US_AMT != 0 AND IS_AMT != US_AMT ");
        query.AppendLine("IF @res = 1 ");
        query.AppendLine("UPDATE CREDIT SET STATE = '2' ");
        query.AppendLine("WHERE CREDIT_NO = @idstr");

        // Each null value is sent as DBNull.Value so the column receives SQL NULL.
        sqlCmd.Parameters.AddWithValue("@tab_code", DbType.AnsiString).Value = m_chkinfo.tab_code != null ? m_chkinfo.tab_code : (object)DBNull.Value;
        sqlCmd.Parameters.AddWithValue($"@{saleOrOrderDateNme.ToLower()}", DbType.AnsiString).Value = m_chkinfo.saledate != null ? m_chkinfo.saledate : (object)DBNull.Value;
        sqlCmd.Parameters.AddWithValue($"@{saleOrOrderHNo.ToLower()}", DbType.AnsiString).Value = m_chkinfo.check_num != null ? m_chkinfo.check_num : (object)DBNull.Value;
        sqlCmd.Parameters.AddWithValue("@pos_id", DbType.AnsiString).Value = posId != null ? posId : (object)DBNull.Value;
        sqlCmd.Parameters.AddWithValue("@cashbox", DbType.AnsiString).Value = cashBoxToUse != null ? cashBoxToUse : (object)DBNull.Value;
        sqlCmd.Parameters.AddWithValue("@appamt", DbType.Decimal).Value = payInfo.dpayed;
        sqlCmd.Parameters.AddWithValue("@amt", DbType.Decimal).Value = payInfo.dpayed;
        // A blank or whitespace employee code is also stored as NULL, not as an empty string.
        sqlCmd.Parameters.AddWithValue("@reg_empcode", DbType.AnsiString).Value = !string.IsNullOrWhiteSpace(employeeCode) ? employeeCode : (object)DBNull.Value;
        sqlCmd.Parameters.AddWithValue("@idstr", DbType.String).Value = cardNo != null ? cardNo : (object)DBNull.Value;
        sqlCmd.Parameters.AddWithValue("@appno", DbType.AnsiString).Value = payInfo.AuthCode != null ? payInfo.AuthCode : (object)DBNull.Value;
        sqlCmd.CommandText = query.ToString();

        clsDBProcess.DBExec(sqlCmd);

        #endregion Insert Gift Payment
    }

        #region Tax
        /// <summary>
        /// Returns the tax rows of one sale line, keyed by date, number, SNO and LNO, converted by
        /// TaxValues.FromDataTableToTaxValues.
        /// </summary>
        public static List<TaxValues> GetTaxValuesForItem(string hdate, string hno, string sno, string lno)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT * FROM SALE_D_TAXES");
            query.AppendLine("WHERE HDATE='" + EscapeSqlValue(hdate) + "' AND HNO='" + EscapeSqlValue(hno) + "' AND SNO='" + EscapeSqlValue(sno) + "' AND LNO='" + EscapeSqlValue(lno) + "'");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt);

            return TaxValues.FromDataTableToTaxValues(dt);
        }
        #endregion
    }
}
