/*
 * Reads and changes sales stored in the SALE_* tables: it checks whether a sale exists or is
 * voided, reprints or voids an invoice, builds invoice summaries and swaps a payment on a sale.
 * Every public method takes a sale code, which it splits into a business date (HDATE) and a sale
 * number (HNO) that key the SQL filters. SQL is built as text, with every string value passed
 * through EscapeSql first. ChangePayment builds on GetInvoiceSummary, which in turn calls
 * GetSalePayments once for each sale row. Both take the list of payment methods from the injected
 * PaymentMethodsRepository. Voiding, reprinting and payment cancellation are passed on to DorteRel
 * and clsOrdCommon routines.
 */
using ZENMETOR.Util;
using static DorteRel.Initializer;
using DorteRel.Repositories;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.Converters;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Models.CSharp;
using Models.Enum;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    /// <summary>
    /// Methods return Tasks, but all the database work runs synchronously before the Task is
    /// created; only the payment method lookups are actually awaited.
    /// </summary>
    public class SalesRepository : BaseRepository
    {
        /// <summary>
        /// Supplies the payment method list used to map SALE_AC rows and to check and insert
        /// payments in ChangePayment.
        /// </summary>
        private readonly PaymentMethodsRepository paymentMethodsRepository;
        /// <summary>
        /// Turns the raw OrderItem list of each sale into the converted items stored on
        /// InvoiceSummary.OrderItems.
        /// </summary>
        private readonly ToEnterpriseOrderConverter toEnterpriseOrderConverter;

        public SalesRepository(PaymentMethodsRepository paymentMethodsRepository, ToEnterpriseOrderConverter toEnterpriseOrderConverter)
        {
            this.paymentMethodsRepository = paymentMethodsRepository;
            this.toEnterpriseOrderConverter = toEnterpriseOrderConverter;
        }

        /// <summary>
        /// Doubles each single quote so the value cannot end the quoted SQL literal it is placed
        /// in; for example O'Neil becomes O''Neil. A null input gives null, which interpolates as
        /// an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// The query selects the constant 1 for at most one matching SALE_H row, so the scalar text
        /// is "1" only when the sale header exists.
        /// </summary>
        public Task<bool> IsSaleExists(string saleCode)
        {
            // The sale code holds both keys; the date part and the number part are taken out
            // separately and used together in every lookup.
            var salesHdate = saleCode.ExtractSalesHdate();
            var salesHno = saleCode.ExtractSalesHno();

            return Task.FromResult(clsDBProcess.DBSelect($"SELECT TOP 1 1 FROM SALE_H WHERE HDATE='{EscapeSql(salesHdate)}' AND HNO='{EscapeSql(salesHno)}'") == "1");
        }

        /// <summary>
        /// Looks up the sale's SALETYPE to pick the print type, then asks clsOrdCommon to reprint
        /// the check; the result object is returned unchanged.
        /// </summary>
        public Task<object> ReprintInvoice(string saleCode, string posId, int? imageWidth = null)
        {
            var salesHdate = saleCode.ExtractSalesHdate();
            var salesHno = saleCode.ExtractSalesHno();
            var orderType = clsDBProcess.DBSelect($"SELECT SALETYPE FROM SALE_H WHERE HDATE='{EscapeSql(salesHdate)}' AND HNO='{EscapeSql(salesHno)}'");
            // Any imageWidth value, even 0, selects an image receipt; only null gives a normal
            // one.
            ReceiptTypeEnum receiptType = imageWidth == null ? ReceiptTypeEnum.Normal : ReceiptTypeEnum.Image;
            PrintTypeEnum printType = PrintTypeEnum.CheckOriginal;

            // SALETYPE "R" reprints as a refund and "V" as a void. Any other value, including no
            // matching row, keeps CheckOriginal.
            switch (orderType)
            {
                case "R":
                    printType = PrintTypeEnum.CheckRefund;
                    break;
                case "V":
                    printType = PrintTypeEnum.CheckVoid;
                    break;
            }

            return Task.FromResult(clsOrdCommon.RePrintChecks(salesHdate, salesHno, printType, posId, receiptType, imageWidth));
        }

        /// <summary>
        /// Hands the whole void to the DorteRel sales repository and returns a completed task once
        /// it has finished. Exceptions thrown by that call reach the caller directly and are not
        /// wrapped in the task.
        /// </summary>
        public Task VoidInvoice(string saleCode, string reason, string employeeCode, string cashDrawerCode, string posId,
          bool returnCoupon,
          string returnCouponReason,
          bool printKitchen)
        {
            var salesHdate = saleCode.ExtractSalesHdate();
            var salesHno = saleCode.ExtractSalesHno();

            DorteRel.Repositories.SalesRepository.Void(salesHdate, salesHno, reason, employeeCode, cashDrawerCode, posId, returnCoupon, returnCouponReason, printKitchen);

            return Task.FromResult(0);
        }

        public Task<bool> IsSaleVoided(string saleCode)
        {
            var salesHdate = saleCode.ExtractSalesHdate();
            var salesHno = saleCode.ExtractSalesHno();

            // Both "V" (void) and "R" (refund) headers count as voided, so a refunded sale also
            // returns true.
            var result = clsDBProcess.DBSelect($"SELECT TOP 1 1 FROM SALE_H WHERE HDATE = '{EscapeSql(salesHdate)}' AND HNO = '{EscapeSql(salesHno)}' AND SALETYPE IN ('V', 'R') ");

            return Task.FromResult(result == "1");
        }

        /// <summary>
        /// Fetches eight result sets in a single batch for one business date, optionally narrowed
        /// to one sale. It then assembles one InvoiceSummary per qualifying header row, with
        /// payments, items, modifiers, kitchen memos, sizes and points matched to it in memory.
        /// </summary>
        public async Task<List<InvoiceSummary>> GetInvoiceSummary(string saleCode = null, string businessDate = null)
        {
            var hdate = string.Empty;
            // When both are given, the sale code wins and businessDate is ignored; ChangePayment
            // passes both.
            if (saleCode != null)
            {
                hdate = saleCode.ExtractSalesHdate();
            }
            else if (businessDate != null)
            {
                hdate = businessDate;
            }

            hdate = EscapeSql(hdate);

            StringBuilder cmd = new StringBuilder();
            cmd.AppendLine($"SELECT H.HDATE, H.HNO, H.CHECK_LINK, H.TicketNumber, H.RefNumber, H.FIRST_DATE AS OrderDate, H.REG_DATE SaleDate");
            cmd.AppendLine($", H.TAB_CODE, T.[NAME] AS TableName, H.PERSON, H.TAMT, H.Coupon, CASE WHEN H.REFUND_LINK IS NULL THEN 0 ELSE 1 END AS IsAlreadyVoided");
            cmd.AppendLine($",H.DEL_CHARGE,H.SURCHARGE,H.TIP_AMT,H.TABLE_CHARGE");
            cmd.AppendLine("FROM SALE_H H");
            cmd.AppendLine("INNER JOIN TAB T ON T.TAB_CODE=H.TAB_CODE");
            // Only headers with a non-negative total are summarised, so detail rows of
            // negative-total sales are fetched but never matched.
            cmd.AppendLine("WHERE TAMT >= 0");
            cmd.AppendLine($"AND H.HDATE='{hdate}'");

            if (saleCode != null)
            {
                // Each filter line begins with a space because AppendLine puts it on its own line;
                // the same applies to every optional HNO filter below.
                cmd.AppendLine($" AND H.HNO='{EscapeSql(saleCode.ExtractSalesHno())}'");
            }
            // The batch holds eight SELECT statements in a fixed order. DataSet tables 0 to 7 are
            // read by position below, so any SELECT added or moved here must match those indexes.
            cmd.AppendLine("SELECT D.*, I.NAME1 AS ITEM_NAME, I.WEIGHTCHK, I.DISCOUNTCHK, I.TM_CODE, B.NAME AS SizeName");
            cmd.AppendLine("FROM SALE_D D");
            cmd.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_SUBMENU");
            // ItemSize is split into a two-character group code and a numeric code from its last
            // three characters; for example AB007 joins BASH_CODE AB with BASD_CODE 7.
            cmd.AppendLine("LEFT JOIN BAS_D B ON BASH_CODE = LEFT(D.ItemSize, 2) AND BASD_CODE = CAST(RIGHT(D.ItemSize, 3) AS Int)");
            cmd.AppendLine($"WHERE D.HDATE = '{hdate}'");

            if (saleCode != null)
            {
                cmd.AppendLine($" AND D.HNO = '{EscapeSql(saleCode.ExtractSalesHno())}'");
            }

            cmd.AppendLine("ORDER BY D.SNO, D.LNO");
            cmd.AppendLine($"SELECT * FROM SALE_M WHERE HDATE = '{hdate}'");

            if (saleCode != null)
            {
                cmd.AppendLine($" AND HNO = '{EscapeSql(saleCode.ExtractSalesHno())}'");
            }

            // Kitchen memo rows join BAS_D by joining the group code to the numeric code as text;
            // for example AB and 7 give AB7, which must equal SALE_K.BAS_KM. Memos whose BAS_KM
            // finds no match keep null BAS_D columns.
            cmd.AppendLine($"SELECT * FROM SALE_K LEFT JOIN BAS_D ON BAS_D.BASH_CODE+CAST(BASD_CODE AS VARCHAR) = SALE_K.BAS_KM WHERE HDATE = '{hdate}'");

            if (saleCode != null)
            {
                cmd.AppendLine($" AND HNO = '{EscapeSql(saleCode.ExtractSalesHno())}'");
            }

            cmd.AppendLine($"SELECT TOP 1 * FROM SALE_DEL WHERE HDATE = '{hdate}'");

            if (saleCode != null)
            {
                cmd.AppendLine($" AND HNO = '{EscapeSql(saleCode.ExtractSalesHno())}'");
            }

            cmd.AppendLine($"SELECT TOP 1 * FROM SALE_CATERING WHERE HDATE = '{hdate}'");

            if (saleCode != null)
            {
                cmd.AppendLine($" AND HNO = '{EscapeSql(saleCode.ExtractSalesHno())}'");
            }


            cmd.AppendLine($"SELECT * FROM SALE_H_TAXES WHERE HDATE = '{hdate}'");

            if (saleCode != null)
            {
                cmd.AppendLine($" AND HNO = '{EscapeSql(saleCode.ExtractSalesHno())}'");
            }


            cmd.AppendLine($"SELECT HNO, ITEM_SNO, USEDPOINTS FROM SALE_AC_POINTS WHERE HDATE = '{hdate}'");

            if (saleCode != null)
            {
                cmd.AppendLine($" AND HNO = '{EscapeSql(saleCode.ExtractSalesHno())}'");
            }

            var ds = new DataSet();
            // The single call fills ds with one DataTable per SELECT, in the order the statements
            // appear above.
            clsDBProcess.DBSelect(cmd.ToString(), ds);

            var dt = ds.Tables[0];
            var details = ds.Tables[1];
            var modifiers = ds.Tables[2];
            var kMemo = ds.Tables[3];
            // Delivery and catering queries use TOP 1, so at most one row is kept for the whole
            // date, or null when there is none.
            var deliveryTableData = ds.Tables[4].Rows.Count > 0 ? ds.Tables[4].Rows[0] : null;
            var cateringTableData = ds.Tables[5].Rows.Count > 0 ? ds.Tables[5].Rows[0] : null;
            var taxTable = ds.Tables[6];
            var pointsTbl = ds.Tables[7];

            var paymentMethods = await paymentMethodsRepository.GetPaymentMethods();

            // Tax settings are read once and passed to the converter for every invoice.
            var taxInfo = DorteRel.Helper.Util.GetTaxInfo(true);
            var result = new List<InvoiceSummary>();

            foreach (DataRow row in dt.Rows)
            {
                // Runs one extra SALE_AC query for each header row, rebuilding the sale code from
                // HDATE and HNO.
                var payments = GetSalePayments($"{row["HDATE"]}{row["HNO"]}");
                var paymentsRow = payments.Rows.OfType<DataRow>().ToArray();
                var invoice = new InvoiceSummary
                {
                    SaleCode = $"{row["HDATE"]}{row["HNO"]}",
                    BusinessDate = row["HDATE"]?.ToString(),
                    ReceiptNumber = row["CHECK_LINK"].ToString(),
                    CheckNumber = row["CHECK_LINK"].ToString().Right(5),
                    TicketNumber = clsUtil.str2int32(row["TicketNumber"]),
                    RefNumber = row["RefNumber"].ToString(),
                    Guests = clsUtil.str2int32(row["PERSON"]),
                    OrderCreatedDateTime = clsUtil.str2datetime(row["OrderDate"].ToString()),
                    SalesDateTime = clsUtil.str2datetime(row["SaleDate"].ToString()),
                    TableCode = row["TAB_CODE"].ToString(),
                    TableName = row["TableName"].ToString(),
                    TotalAmount = clsUtil.str2decimal(row["TAMT"]),
                    HasCoupon = !string.IsNullOrWhiteSpace(row["Coupon"]?.ToString()),
                    IsAlreadyVoided = row["IsAlreadyVoided"]?.ToString() == "1",
                    DeliceryCharge = clsUtil.str2decimal(row["DEL_CHARGE"]?.ToString()),
                    SurCharge = clsUtil.str2decimal(row["SURCHARGE"]?.ToString()),
                    Tips = clsUtil.str2decimal(row["TIP_AMT"]?.ToString()),
                    TableCharge = clsUtil.str2decimal(row["TABLE_CHARGE"]?.ToString()),
                    Payments = ChecksRepository.SelectPaymenyMethod(true, paymentsRow, paymentMethods),
                };

                var items = new List<Models.OrderItem>();

                // Detail rows are matched to the current header by both HDATE and HNO, compared as
                // strings.
                foreach (DataRow dRow in details.Rows.OfType<DataRow>().Where(x => x["HDATE"]?.ToString() == row["HDATE"]?.ToString() && x["HNO"]?.ToString() == row["HNO"]?.ToString()))
                {
                    // A row with CANCEL_SNO set cancels another line and is not turned into an
                    // item itself.
                    if (string.IsNullOrWhiteSpace(dRow["CANCEL_SNO"]?.ToString()))
                    {
                        Models.OrderItem item = null;

                        // Only rows whose LNO is "0" are added to items and so reach the
                        // converter.
                        if (dRow["LNO"]?.ToString() == "0")
                        {
                            item = new Models.OrderItem();
                            items.Add(item);
                        }
                        else
                        {
                            item = new Models.OrderItem();
                        }

                        // Marks the item cancelled when another row of the same sale points its
                        // CANCEL_SNO at this item's SNO. For example, a row with CANCEL_SNO 3
                        // cancels the row with SNO 3.
                        item.Cancelled = details.Rows.OfType<DataRow>().Any(o => o["HNO"].ToString() == dRow["HNO"].ToString() && o["CANCEL_SNO"].ToString() == dRow["SNO"].ToString());
                        item.DCAmt = clsUtil.str2float(dRow["DC_AMT"]?.ToString());
                        item.DCBas = string.IsNullOrEmpty(dRow["DC_BAS"]?.ToString()) ? null : dRow["DC_BAS"]?.ToString();
                        item.DiscountAuth = string.IsNullOrEmpty(dRow["DC_Auth"]?.ToString()) ? null : dRow["DC_Auth"]?.ToString();
                        item.IsFree = dRow["IsEntertainer"]?.ToString() == "1";
                        item.ItemCode = dRow["ITEM_SUBMENU"].ToString();
                        item.Name = dRow["ITEM_NAME"].ToString();
                        item.OverridePrice = clsUtil.clsRound(dRow["PRICE"]?.ToString());
                        item.Qty = clsUtil.str2float(dRow["QTY"]?.ToString());
                        item.Saleman = dRow["SALEMAN"]?.ToString();
                        // Blank SEAT_NO, TaxId and TaxType become null instead of a parsed zero.
                        item.SeatNo = !string.IsNullOrWhiteSpace(dRow["SEAT_NO"]?.ToString()) ? clsUtil.str2int32(dRow["SEAT_NO"]?.ToString()) : default(int?);
                        item.TaxId = !string.IsNullOrWhiteSpace(dRow["TaxId"]?.ToString()) ? clsUtil.str2int32(dRow["TaxId"]?.ToString()) : default(int?);
                        item.TaxType = !string.IsNullOrWhiteSpace(dRow["TaxType"]?.ToString()) ? (Models.Enum.TaxRecordEnum)(clsUtil.str2int32(dRow["TaxType"]?.ToString())) : (Models.Enum.TaxRecordEnum?)null;
                        item.OriginalPrice = clsUtil.str2float(dRow["OriginalPrice"]);
                        item.PrintOriginalPrice = dRow["PrintOriginalPrice"].ToString().ToBool();
                        item.ItemEventType = clsUtil.str2int32(dRow["ItemEventType"]);
                        item.ItemEventAmount = clsUtil.str2float(dRow["ItemEventAmount"]);
                        item.EventLinkID = string.IsNullOrWhiteSpace(dRow["EventLinkID"]?.ToString()) ? null : dRow["EventLinkID"].ToString();

                        item.IsHalf = dRow["Half"].ToString().ToBool();

                        item.CancelReason = string.IsNullOrWhiteSpace(dRow["CANCEL_REASON"]?.ToString()) ? null : dRow["CANCEL_REASON"].ToString();
                        item.IsWeightItem = dRow["WEIGHTCHK"]?.ToString() == "1";
                        item.SNO = clsUtil.str2int32(dRow["SNO"]);
                        item.LNO = clsUtil.str2int32(dRow["LNO"]);
                        item.CanApplyDiscount = dRow["DISCOUNTCHK"]?.ToString() == "1";
                        item.OldLink = string.IsNullOrWhiteSpace(dRow["OLD_LINK"]?.ToString()) ? null : dRow["OLD_LINK"].ToString();

                        if (!string.IsNullOrWhiteSpace(dRow["OldSNO"]?.ToString()))
                        {
                            item.OldSno = clsUtil.str2int32(dRow["OldSNO"]);
                        }

                        if (!string.IsNullOrWhiteSpace(dRow["OldLNO"]?.ToString()))
                        {
                            item.OldLno = clsUtil.str2int32(dRow["OldLNO"]);
                        }


                        item.SurchargeIncludedValue = clsUtil.str2float(dRow["SURCHARGE"].ToString()); 
                        item.ItemCourse = dRow["Course"].ToString();
                        item.ManualDCValue = clsUtil.str2float(dRow["ManualDC"].ToString());
                        item.PosId = string.IsNullOrWhiteSpace(dRow["POS_ID"].ToString()) ? null : dRow["POS_ID"].ToString();
                        item.TmCode = dRow["TM_CODE"].ToString().NullIfEmpty();
                        // DateTime.Parse throws on an empty or unparsable REG_DATE, which aborts
                        // the whole summary.
                        item.RegDate = DateTime.Parse(dRow["REG_DATE"].ToString());
                        item.EmpCode = dRow["REG_EMPCODE"].ToString().NullIfEmpty();
                        item.DCPercentage = clsUtil.str2float(dRow["ManualDC"].ToString());
                        item.PointPrice = clsUtil.str2float(dRow["PointPrice"].ToString());
                        item.DisableInventoryDeduction = clsUtil.str2Bool(dRow["DisableInventoryDeduction"]?.ToString());
                        // Tax values are loaded by a separate query for each item, keyed by the
                        // header's date and number and the item's SNO and LNO.
                        item.TaxValues = DorteRel.Repositories.SalesRepository.GetTaxValuesForItem(row["HDATE"]?.ToString(), row["HNO"]?.ToString(), dRow["SNO"].ToString(), dRow["LNO"].ToString());


                        // A staff meal is recorded only when the StaffMeal employee column is not
                        // blank.
                        if (!string.IsNullOrWhiteSpace(dRow["StaffMeal"]?.ToString()))
                        {
                            item.staffMeal = new Models.StaffMeal
                            {
                                AuthorizedBy = dRow["StaffMealBy"]?.ToString(),
                                EmpCode = dRow["StaffMeal"]?.ToString()
                            };
                        }

                        // The cell is unboxed straight to the enum; if the stored type does not
                        // match, the cast throws and the value is set to null instead of failing
                        // the summary.
                        try
                        {
                            if (!string.IsNullOrWhiteSpace(dRow["GroupDiscountType"]?.ToString()))
                            {
                                item.GroupDiscountType = (Models.Enum.Group_Discount_Type)dRow["GroupDiscountType"];
                            }
                        }
                        catch
                        {
                            item.GroupDiscountType = null;
                        }

                        // Modifiers are matched on HNO, SNO and LNO and sorted by TNO as a number,
                        // so 10 sorts after 2. Each one counts as quantity 1. When a modifier has
                        // no stored name, it is looked up from its item and modifier codes.
                        foreach (var modifier in modifiers.Rows.OfType<DataRow>().Where(x => x["HNO"].ToString() == dRow["HNO"].ToString() && x["SNO"].ToString() == dRow["SNO"].ToString() && x["LNO"].ToString() == dRow["LNO"].ToString()).OrderBy(x => clsUtil.str2int32(x["TNO"])))
                        {
                            item.Modifiers.Add(new Models.Modifier
                            {
                                Qty = 1,
                                ModifierHCode = modifier["MODIFIER_HCODE"].ToString(),
                                ModifierECode = modifier["MODIFIER_ECODE"].ToString(),
                                AdditionalCode = modifier["ADDITIONAL_CODE"].ToString(),
                                OverridePrice = clsUtil.str2float(modifier["MPRICE"].ToString()),
                                Name = !string.IsNullOrWhiteSpace(modifier["MODIFIER_ENTITY_UNAME"].ToString()) ? modifier["MODIFIER_ENTITY_UNAME"].ToString() : DorteRel.Helper.Util.GetModifierName(modifier["ITEM_CODE"].ToString(), modifier["MODIFIER_ECODE"].ToString(), modifier["MODIFIER_HCODE"].ToString(), modifier["ADDITIONAL_CODE"].ToString())
                            });
                        }

                        foreach (var memo in kMemo.Rows.OfType<DataRow>().Where(x => x["HNO"].ToString() == dRow["HNO"].ToString() && x["SNO"].ToString() == dRow["SNO"].ToString() && x["LNO"].ToString() == dRow["LNO"].ToString()).OrderBy(x => clsUtil.str2int32(x["TNO"])))
                        {
                            // A memo without a BAS_KM code is free text typed by the user; coded
                            // memos take their text from the joined BAS_D columns.
                            if (string.IsNullOrWhiteSpace(memo["BAS_KM"].ToString()))
                            {
                                item.KitchenMemos.Add(new Models.KitchenMemo.KitchenMemos
                                {
                                    IsUserInput = true,
                                    GetKitchenMemo = memo["USEMEMO"].ToString()
                                });
                            }
                            else
                            {
                                item.KitchenMemos.Add(new Models.KitchenMemo.KitchenMemos(memo["BAS_KM"].ToString(), memo["FILED1"].ToString(), memo["NAME"].ToString(), true));
                            }
                        }

                        // A size is attached only when ItemSize is set, with SizeName coming from
                        // the BAS_D join at the top of the batch.
                        if (!string.IsNullOrWhiteSpace(dRow["ItemSize"]?.ToString()))
                        {
                            item.Size = new Models.ItemSize
                            {
                                OriginalPrice = item.OriginalPrice,
                                Name = dRow["SizeName"].ToString(),
                                SizeCode = dRow["ItemSize"]?.ToString(),
                                Price = clsUtil.str2float(dRow["SizePrice"]?.ToString())
                            };
                        }

                        // A DCBas value of DC995 marks the item as paid by points even when it has
                        // no points row.
                        if (item.DCBas == "DC995")
                        {
                            item.PaidByPoints = true;
                        }

                        // Points rows are matched by HNO and ITEM_SNO only, not by LNO. When
                        // several rows have non-zero USEDPOINTS, the last one read sets
                        // PointPrice.
                        foreach (var point in pointsTbl.Rows.OfType<DataRow>().Where(x => x["HNO"].ToString() == dRow["HNO"].ToString() && x["ITEM_SNO"].ToString() == dRow["SNO"].ToString()))
                        {
                            if (clsUtil.str2float(point["USEDPOINTS"]) != 0)
                            {
                                item.PaidByPoints = true;
                                item.PointPrice = clsUtil.str2float(point["USEDPOINTS"]);
                            }
                        }
                    }
                }

                // The converter output is ordered by its Sort value before being stored on the
                // invoice.
                invoice.OrderItems = toEnterpriseOrderConverter.PopulateOrderItems(items, taxInfo, null).OrderBy(x => x.Sort).ToList();
                result.Add(invoice);
            }

            // The list is already complete, so wrapping it in Task.FromResult only returns it.
            return await Task.FromResult(result);
        }

        /// <summary>
        /// Returns every SALE_AC row for one sale, meaning all payment lines whatever their state,
        /// as an untyped DataTable.
        /// </summary>
        public DataTable GetSalePayments(string salecode)
        {
            var cmd = new StringBuilder();
            cmd.AppendLine("SELECT *");
            cmd.AppendLine($"FROM SALE_AC");
            cmd.AppendLine($"WHERE HDATE = '{EscapeSql(salecode.ExtractSalesHdate())}' AND HNO = '{EscapeSql(salecode.ExtractSalesHno())}'");

            var result = new DataTable();
            clsDBProcess.DBSelect(cmd.ToString(), result);

            return result;
        }

        /// <summary>
        /// Replaces one payment on a sale. It checks the new payments against the known methods,
        /// cancels the payment named by CanceledPaymentId, then inserts each new payment.
        /// Cancellation always runs before any insert.
        /// </summary>
        public async Task ChangePayment(ChangePaymentRequest changePaymentRequest)
        {
            var invoices = await GetInvoiceSummary(changePaymentRequest.SaleCode, changePaymentRequest.SaleCode.ExtractSalesHdate());
            // First throws when the sale has no summary, for example a sale with a negative total
            // or an unknown code, and this happens before anything is changed.
            var invoice = invoices.First();
            var paymentMethods = await paymentMethodsRepository.GetPaymentMethods();
            // A payment code or card type that names no method is refused before the existing
            // payment is cancelled, so the sale keeps it.
            if (changePaymentRequest.Payments.Any(p => p.PaymentCode != null && !paymentMethods.Any(m => m.PaymentCode == p.PaymentCode && (m.Method != PayMethod.Card || string.IsNullOrWhiteSpace(p.TypeCode) || m.Types.Any(t => t.Code == p.TypeCode)))))
            {
                throw new NotSupportedException("Payment Method is not exists");
            }
            // First cancel the existing payment
            var performedTime = DateTime.Now;
            // CanceledPaymentId must contain at least three dash-separated parts; for example
            // A-B-C gives link A, account B and method C. With fewer parts, indexing throws before
            // anything is cancelled.
            var cancelPaymentParameters = changePaymentRequest.CanceledPaymentId.Split('-');
            var restAcLink = cancelPaymentParameters[0];
            var restAc = cancelPaymentParameters[1];
            var payMethod = cancelPaymentParameters[2];

            DorteRel.Repositories.SalesRepository.CancelPartialPayment(restAcLink, restAc, payMethod, performedTime, changePaymentRequest.EmployeeCode, changePaymentRequest.PosId, changePaymentRequest.CashDrawerCode, true);

            // Add the new payment
            foreach (var payment in changePaymentRequest.Payments)
            {
                // The method is looked up again for each payment by its code, and the first match
                // is used.
                var pm = (await paymentMethodsRepository.GetPaymentMethods(payment.PaymentCode)).FirstOrDefault();
                Models.PAYINFO payInfo = default(Models.PAYINFO);

                var paymentInfo = new Models.SCHKINFO
                {
                    tab_code = invoice.TableCode,
                    saledate = changePaymentRequest.SaleCode.ExtractSalesHdate(),
                    check_num = changePaymentRequest.SaleCode.ExtractSalesHno(),
                    customercode = changePaymentRequest.CustomerCode,
                    regempcode = changePaymentRequest.EmployeeCode
                };
                if (pm != null)
                {
                    string strcpname = null;
                    string strcode = null;
                    // Change is converted to double once and used for both change fields below.
                    var change = (double)payment.Change;
                    switch (pm.Method)
                    {
                        case PayMethod.Cash: break;
                        case PayMethod.Card:
                            if (!string.IsNullOrWhiteSpace(payment.TypeCode))
                            {
                                // First throws if the method has no type with this code.
                                var pmType = pm.Types.First(x => x.Code == payment.TypeCode);
                                strcode = pmType.Code;
                                strcpname = pmType.Name;
                            }
                            break;
                        case PayMethod.ComplimentaryPayment: break;
                    }

                    // cashover keeps the signed change, while dchange only keeps a positive
                    // amount. For example, a change of -2 gives cashover -2 and dchange 0, and a
                    // change of 5 sets both to 5.
                    payInfo = new Models.PAYINFO
                    {
                        shortage = 0,
                        dpayed = (double)payment.PaidAmount,
                        cashover = change,
                        dchange = change > 0 ? change : 0,
                        dorgbal = (double)payment.Amount,
                        strcodeCP = strcode,
                        strcpname = strcpname,
                        strcustomercode = changePaymentRequest.CustomerCode
                    };

                    // The card number and approval code are copied only when card details were
                    // sent; otherwise they keep their default values.
                    if (payment.CardDetails != null)
                    {
                        payInfo.strcardno = payment.CardDetails.Last4Digits;
                        payInfo.strappno = payment.CardDetails.Approval;
                    }

                    PaymentMethodsRepository.InsertPayment(changePaymentRequest.PosId, changePaymentRequest.CashDrawerCode, changePaymentRequest.CustomerCode, changePaymentRequest.EmployeeCode, pm, payInfo, paymentInfo);
                }
                else
                {
                    // When no method is found here, the exception comes after the cancellation and
                    // any earlier payments in this loop have already been written.
                    throw new NotSupportedException("Payment Method is not exists");
                }
            }
        }

    }
}
