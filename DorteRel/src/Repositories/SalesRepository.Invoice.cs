/*
 * Loads sales invoice data from the database by building raw SQL text and reading the result sets
 * back by position. GetInvoice sends one batch of eight SELECT statements for a single invoice key
 * (HDATE plus HNO) and maps the tables into a POPsInvoice with its header fields, grouped taxes,
 * payments, items with their modifiers and item taxes, and bill discounts split by tax.
 * GetGroupDiscount runs one grouped query that totals discounts per item category for a POS and a
 * date range. Both methods escape their string inputs before putting them into quoted SQL literals
 * and pass the finished text to clsDBProcess.DBSelect.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using Models.Fenravan;
using DorteRel.Helper;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class SalesRepository
    {
        /// <summary>
        /// The result's fields are set inside a loop over the header rows, so if no SALE_H row
        /// matches, the method returns a POPsInvoice that still has all its default values. If
        /// there are several header rows, the scalar fields end up with the last row's values,
        /// while items, payments and bill discounts are added again for each row.
        /// </summary>
        public static POPsInvoice GetInvoice(string hdate, string hno)
        {
            var result = new POPsInvoice();
            DataSet ds = new DataSet();

            // A null key becomes an empty string, and each single quote is doubled so the value
            // stays inside its quoted SQL literal: O'B becomes O''B.
            hdate = (hdate ?? string.Empty).Replace("'", "''");
            hno = (hno ?? string.Empty).Replace("'", "''");

            // The order of the SELECT statements in this batch sets the table indexes read below
            // (header 0, items 1, modifiers 2, discounts 3, invoice taxes 4, item taxes 5,
            // payments 6, bill discount by tax 7). If a statement is added or moved, those indexes
            // have to change with it.
            var query = new StringBuilder();
            query.AppendLine("SELECT H.*");
            query.AppendLine("	, H.TotalDiscount AS TOTAL_DC");
            query.AppendLine(", H.GrossSales AS GROSS_SALES");
            query.AppendLine(", H.RefNumber");
            query.AppendLine("	FROM SALE_H H");
            query.AppendLine("WHERE H.HDATE = '" + hdate + "' AND H.HNO = '" + hno + "'");
            // TOTAL_DC for a line adds the line's own discount to its share of the bill discount.
            // The item mapping later uses it to get NetSales.
            query.AppendLine("SELECT D.*, dbo.[F_CALC_ITEM_TOTALPRICE_SALE](D.QTY, D.SPRICE, D.Surcharge) AS TOTALPRICE");
            query.AppendLine("			, D.GrossSales AS GROSS_SALES");
            query.AppendLine(", I.WEIGHTCHK, I.NAME1");
            query.AppendLine(", D.TotalAmount");
            query.AppendLine(", D.DC_AMT + D.DCAMT_BY_BILL AS TOTAL_DC");
            query.AppendLine(", M.MPRICE");
            query.AppendLine(", I.ETaxSubType");
            query.AppendLine(", T.EGYPT_ETAX");
            query.AppendLine("FROM SALE_D D");
            // Because this is an INNER JOIN, a sale line whose ITEM_SUBMENU has no ITEM row is
            // left out of the items table entirely.
            query.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU");
            query.AppendLine("LEFT JOIN Taxes T ON T.Id = I.TaxId");
            // OUTER APPLY keeps lines that have no modifier rows. For those lines, SUM over no
            // rows gives a NULL MPRICE.
            query.AppendLine("OUTER APPLY (SELECT SUM(MPRICE) AS MPRICE FROM SALE_M WHERE HDATE = D.HDATE AND HNO = D.HNO AND SNO = D.SNO AND LNO = D.LNO) M");
            query.AppendLine("WHERE D.HDATE = '" + hdate + "' AND D.HNO = '" + hno + "'");
            query.AppendLine("SELECT * FROM SALE_M WHERE HDATE = '" + hdate + "' AND HNO = '" + hno + "'");
            query.AppendLine("SELECT * FROM SALE_DC WHERE HDATE = '" + hdate + "' AND HNO = '" + hno + "'");
            query.AppendLine("SELECT SHT.*,T.EGYPT_ETAX FROM SALE_H_TAXES SHT");
            query.AppendLine("LEFT JOIN Taxes T ON T.Id = SHT.SnapshotTaxId");
            query.AppendLine("WHERE HDATE = '" + hdate + "' AND HNO = '" + hno + "'");
            query.AppendLine("SELECT SDT.*,T.EGYPT_ETAX,T.MRATaxType FROM SALE_D_TAXES SDT");
            query.AppendLine("LEFT JOIN Taxes T ON T.Id = SDT.SnapshotTaxId");
            query.AppendLine("WHERE HDATE = '" + hdate + "' AND HNO = '" + hno + "'");
            query.AppendLine("SELECT * FROM SALE_AC WHERE HDATE = '" + hdate + "' AND HNO = '" + hno + "'");
            // Totals the bill-level discount for each snapshot tax of the lines. Lines with no
            // SALE_D_TAXES row fall into a NULL SnapshotTaxId group. A line with several tax rows
            // has its DCAMT_BY_BILL counted once for each of those rows. HAVING drops groups whose
            // total is exactly zero.
            query.AppendLine("SELECT T.SnapshotTaxId, SnapshotFlag AS TaxFlag, SUM(D.DCAMT_BY_BILL) AS DiscountAmt");
            query.AppendLine("FROM SALE_D D");
            query.AppendLine("LEFT JOIN SALE_D_TAXES T ON T.HDATE = D.HDATE AND T.HNO = D.HNO AND T.SNO = D.SNO AND T.LNO = D.LNO");
            query.AppendLine("WHERE D.HDATE = '" + hdate + "' AND D.HNO = '" + hno + "'");
            query.AppendLine("GROUP BY SnapshotTaxId, SnapshotFlag");
            query.AppendLine("HAVING SUM(D.DCAMT_BY_BILL) != 0");

            clsDBProcess.DBSelect(query.ToString(), ds, true, true);

            var headerDataTable = ds.Tables[0];
            var itemDataTable = ds.Tables[1];
            var modifiersDataTable = ds.Tables[2];
            var discountsDataTable = ds.Tables[3];
            var invoiceTaxesDataTable = ds.Tables[4];
            var itemTaxesDataTable = ds.Tables[5];
            var paymentsDataTable = ds.Tables[6];
            var invoiceDiscountDataTable = ds.Tables[7];

            foreach (DataRow invoiceRow in headerDataTable.Rows)
            {
                result.BillDiscountAmount = clsUtil.str2decimal(invoiceRow["DC_AMT"].ToString());
                result.CarNumber = invoiceRow["CAR_NUMBER"].ToString();
                result.Cashbox = invoiceRow["CASHBOX"].ToString();
                result.CheckLink = invoiceRow["CHECK_LINK"].ToString();
                result.CheckNumber = invoiceRow["CHECK_LINK"].ToString().Right(5);
                result.Coupon = invoiceRow["Coupon"].ToString();
                // DateTime.Parse throws if REG_DATE is empty or doesn't parse, and the text is
                // read with the current culture.
                result.CreatedAt = DateTime.Parse(invoiceRow["REG_DATE"].ToString());
                result.CustomerCode = invoiceRow["CUSTOMER_CODE"].ToString();
                result.GrossSales = clsUtil.str2decimal(invoiceRow["GROSS_SALES"].ToString());
                // NetSales is gross minus total discount. For example, GROSS_SALES 100 and
                // TOTAL_DC 15 give 85.
                result.NetSales = clsUtil.str2decimal(invoiceRow["GROSS_SALES"].ToString()) - clsUtil.str2decimal(invoiceRow["TOTAL_DC"].ToString());
                result.Hdate = invoiceRow["HDATE"].ToString();
                result.Hno = invoiceRow["HNO"].ToString();
                result.RefNumber = invoiceRow["RefNumber"].ToString();
                // OrderType is converted only when BUSI_TYPE is exactly one character long. An
                // empty or longer value leaves it null.
                result.OrderType = invoiceRow["BUSI_TYPE"].ToString().Length == 1 ? (OrderTypeEnum?)OrderHelper.ToProcType(invoiceRow["BUSI_TYPE"].ToString()) : null;

                // A SALE_DC row whose SALE_DID is "0" is treated as the invoice-level discount.
                // The BAS_DC of the first such row decides Percent or Amount. When there is no
                // such row, InvoiceLevelDiscountType keeps its default.
                if (discountsDataTable.Rows.OfType<DataRow>().Any(x => x["SALE_DID"].ToString() == "0"))
                {
                    if (OrderHelper.IsPercentageItemDiscount(discountsDataTable.Rows.OfType<DataRow>().First(x => x["SALE_DID"].ToString() == "0")["BAS_DC"].ToString()))
                        result.InvoiceLevelDiscountType = SalesInvoiceDiscountType.Percent;
                    else
                        result.InvoiceLevelDiscountType = SalesInvoiceDiscountType.Amount;
                }
                result.IsNoSurcharge = clsUtil.str2Bool(invoiceRow["NoSurcharge"].ToString());
                result.IsNoTax = clsUtil.str2Bool(invoiceRow["NOTAX"].ToString());
                result.NumberOfGuests = clsUtil.str2int32(invoiceRow["PERSON"].ToString());
                result.OrderCodeSpiltedFrom = invoiceRow["OrgSplitCheckNo"].ToString();
                result.OrderNote = invoiceRow["NOTE"].ToString();
                result.PlacingEmployeeCode = invoiceRow["REG_EMPCODE"].ToString();
                result.PosId = invoiceRow["POS_ID"].ToString();
                result.ServingEmployeeCode = invoiceRow["SERVER_EMPCODE"].ToString();
                result.TableCode = invoiceRow["TAB_CODE"].ToString();
                result.TaxAmount = clsUtil.str2decimal(invoiceRow["TAX"].ToString());
                result.TicketNumber = invoiceRow["TicketNumber"].ToString();
                result.TotalAmount = clsUtil.str2decimal(invoiceRow["TAMT"].ToString());
                result.TotalDiscountAmount = clsUtil.str2decimal(invoiceRow["TOTAL_DC"].ToString());
                result.Surcharge = clsUtil.str2decimal(invoiceRow["Surcharge"].ToString());
                // The invoice tax rows are split by TaxFor: 1 feeds the surcharge, 2 the delivery
                // charge and 3 the table charge. int.Parse throws if a row's TaxFor is empty or
                // not numeric.
                result.SurchargeTaxValues = TaxValues.FromDataRowsToTaxValues(invoiceTaxesDataTable.Rows.OfType<DataRow>().Where(x => int.Parse(x["TaxFor"].ToString()) == 1));
                result.SurchargeTax = clsUtil.str2decimal(invoiceRow["Surcharge_TAX"].ToString());
                result.IsSurchargeTaxIncluded = clsUtil.str2Bool(invoiceRow["Surcharge_TAX_INCLUSIVE"].ToString());
                result.DeliveryCharge = clsUtil.str2decimal(invoiceRow["DEL_CHARGE"].ToString());
                result.DeliveryChargeTax = clsUtil.str2decimal(invoiceRow["DEL_CHARGE_TAX"].ToString());
                result.DeliveryChargeTaxValues = TaxValues.FromDataRowsToTaxValues(invoiceTaxesDataTable.Rows.OfType<DataRow>().Where(x => int.Parse(x["TaxFor"].ToString()) == 2));
                result.IsDeliveryChargeIncluded = clsUtil.str2Bool(invoiceRow["DEL_CHARGE_TAX_INCLUSIVE"].ToString());
                result.TableCharge = clsUtil.str2decimal(invoiceRow["TABLE_CHARGE"].ToString());
                result.TableChargeTax = clsUtil.str2decimal(invoiceRow["TABLE_CHARGE_TAX"].ToString());
                result.TableChargeTaxValues = TaxValues.FromDataRowsToTaxValues(invoiceTaxesDataTable.Rows.OfType<DataRow>().Where(x => int.Parse(x["TaxFor"].ToString()) == 3));
                result.IsTableChargeIncluded = clsUtil.str2Bool(invoiceRow["TABLE_CHARGE_TAX_INCLUSIVE"].ToString());
                result.Tip = clsUtil.str2decimal(invoiceRow["TIP_AMT"].ToString());
                result.RoundOff = clsUtil.str2decimal(invoiceRow["ROUND_OFF"].ToString());

                // An invoice counts as refunded only when SALETYPE is V or R and REFUND_LINK is
                // blank.
                result.IsRefunded = ((invoiceRow["SALETYPE"].ToString() == "V" || invoiceRow["SALETYPE"].ToString() == "R") && string.IsNullOrWhiteSpace(invoiceRow["REFUND_LINK"].ToString()));

                result.PayStatus = clsUtil.str2Bool(invoiceRow["PAID"].ToString()) ? PayStatusEnum.Paid : PayStatusEnum.Unpaid;

                if (result.PayStatus == PayStatusEnum.Paid)
                {
                    // PayCard is read only for paid invoices. For unpaid ones it keeps its
                    // default.
                    result.PayCard = (PayCardType)clsUtil.str2int32(invoiceRow["PAYCARD"].ToString());
                }

                // Invoice tax rows are grouped by SnapshotTaxId. The descriptive fields come from
                // the first row of each group, and the taxable and tax amounts are summed and then
                // rounded. For example, two rows for the same tax with taxable amounts 100 and 50
                // become one entry with 150.
                var taxTages = TaxValues.FromDataTableToTaxValues(invoiceTaxesDataTable);

                result.Taxes = taxTages.GroupBy(x => x.SnapshotTaxId).Select(x => new TaxValues
                {
                    SnapshotCode = x.First().SnapshotCode,
                    SnapshotFlag = x.First().SnapshotFlag,
                    SnapshotIsIncluded = x.First().SnapshotIsIncluded,
                    SnapshotTaxId = x.First().SnapshotTaxId,
                    SnapshotRate = x.First().SnapshotRate,
                    SnapshotTaxName = x.First().SnapshotTaxName,
                    SnapshotTaxName2 = x.First().SnapshotTaxName2,
                    ValueFor = x.First().ValueFor,
                    TaxableAmount = clsUtil.clsRound(x.Sum(y => y.TaxableAmount)),
                    TaxAmount = clsUtil.clsRound(x.Sum(y => y.TaxAmount)),
                    EgyptTypeCode = x.First().EgyptTypeCode,
                    MRATaxType = x.First().MRATaxType
                }).ToList();

                // A paid invoice gets a single payment of the full TotalAmount, and the SALE_AC
                // rows are not read. Only unpaid invoices take their payments from SALE_AC.
                if (result.PayStatus == PayStatusEnum.Paid)
                {
                    // POSTransaction maps to POSTransaction, InvitationByCard maps to CREDIT_CARD,
                    // and every other PayCard value becomes CASH.
                    if (result.PayCard == PayCardType.POSTransaction || result.PayCard == PayCardType.InvitationByCard)
                    {
                        result.Payments.Add(new POPsInvoicePayment { Amount = clsUtil.str2decimal(result.TotalAmount), PaymentMethod = result.PayCard == PayCardType.POSTransaction ? PaymentMethodsEnum.POSTransaction : PaymentMethodsEnum.CREDIT_CARD });
                    }
                    else
                    {
                        result.Payments.Add(new POPsInvoicePayment { Amount = clsUtil.str2decimal(result.TotalAmount), PaymentMethod = PaymentMethodsEnum.CASH });
                    }
                }
                else
                {
                    foreach (DataRow payRow in paymentsDataTable.Rows)
                    {
                        var paymentType = PaymentMethodsEnum.Unknown;

                        // Pay types not listed here stay Unknown, and the row is still added with
                        // its APPAMT.
                        switch (payRow["PAY_TYPE"].ToString())
                        {
                            case "PY100":
                                paymentType = PaymentMethodsEnum.CASH;
                                break;
                            case "PY101":
                                paymentType = PaymentMethodsEnum.POSTransaction;
                                break;
                            case "PY102":
                                paymentType = PaymentMethodsEnum.PaymentLink;
                                break;
                            case "PY104":
                                paymentType = PaymentMethodsEnum.TableCharge;
                                break;
                            default:
                                break;
                        }

                        result.Payments.Add(new POPsInvoicePayment
                        {
                            Amount = clsUtil.str2decimal(payRow["APPAMT"]?.ToString()),
                            PaymentMethod = paymentType
                        });
                    }
                }

                foreach (DataRow itemRow in itemDataTable.Rows)
                {
                    // A line with LNO 0 is a main item and any other LNO is a sub-item. SNO
                    // becomes Sort and is used, together with LNO, to match the line's tax and
                    // modifier rows.
                    var item = new POPsInvoiceItem
                    {
                        LineType = itemRow["LNO"].ToString() == "0" ? SalesInvoiceItemType.Item : SalesInvoiceItemType.SubItem,
                        Sort = clsUtil.str2int32(itemRow["SNO"].ToString()),
                        AddedByEmployeeCode = itemRow["REG_EMPCODE"].ToString(),
                        DiscountAmount = clsUtil.str2decimal(itemRow["DC_AMT"].ToString()),
                        DiscountAmountByBill = clsUtil.str2decimal(itemRow["DCAMT_BY_BILL"].ToString()),
                        TotalDiscountAmount = clsUtil.str2decimal(itemRow["TOTAL_DC"].ToString()),
                        DiscountType = OrderHelper.IsPercentageItemDiscount(itemRow["DC_BAS"]?.ToString()) ? SalesInvoiceDiscountType.Percent : SalesInvoiceDiscountType.Amount,
                        DiscountIntegeratorRef = itemRow["DC_BAS"].ToString(),
                        GrossSales = clsUtil.str2decimal(itemRow["GROSS_SALES"].ToString()),
                        NetSales = clsUtil.str2decimal(itemRow["GROSS_SALES"].ToString()) - clsUtil.str2decimal(itemRow["TOTAL_DC"].ToString()),
                        IsCancelled = clsUtil.str2Bool(itemRow["IsCancelled"].ToString()),
                        IsWeightItem = clsUtil.str2Bool(itemRow["WEIGHTCHK"].ToString()),
                        ItemCode = itemRow["ITEM_SUBMENU"].ToString(),
                        Name = itemRow["NAME1"].ToString(),
                        OriginalPrice = clsUtil.str2decimal(itemRow["OriginalPrice"].ToString()),
                        Price = clsUtil.str2decimal(itemRow["PRICE"].ToString()),
                        PriceNoTaxIncluded = clsUtil.str2Bool(itemRow["WEIGHTCHK"].ToString()) ? clsUtil.str2decimal(itemRow["GROSS_SALES"].ToString()) : clsUtil.str2decimal(itemRow["GROSS_SALES"].ToString()) / clsUtil.str2decimal(itemRow["QTY"].ToString()),
                        TotalModifiersPrice = clsUtil.str2decimal(itemRow["MPRICE"].ToString()),
                        Qty = clsUtil.str2float(itemRow["QTY"].ToString()),
                        SurchargeIncludedValue = clsUtil.str2decimal(itemRow["Surcharge"].ToString()),
                        TaxAmount = clsUtil.str2decimal(itemRow["TAX"].ToString()),
                        TaxId = string.IsNullOrWhiteSpace(itemRow["TaxId"]?.ToString()) ? (int?)null : clsUtil.str2int32(itemRow["TaxId"].ToString()),
                        TaxRecordType = string.IsNullOrWhiteSpace(itemRow["TaxType"]?.ToString()) ? (TaxRecordEnum?)null : (TaxRecordEnum)(clsUtil.str2int32(itemRow["TaxType"].ToString())),
                        TotalAmount = clsUtil.str2decimal(itemRow["TotalAmount"].ToString()),
                        Taxes = TaxValues.FromDataRowsToTaxValues(itemTaxesDataTable.Rows.OfType<DataRow>().Where(x => x["SNO"].ToString() == itemRow["SNO"].ToString() && x["LNO"].ToString() == itemRow["LNO"].ToString())),
                        EgyptTaxSubTypeCode = itemRow["ETaxSubType"]?.ToString().Trim(),
                    };

                    // The item is added before its modifiers are attached. The modifiers are added
                    // to the same object afterwards, so they still show up in result.Items.
                    result.Items.Add(item);

                    // Modifier rows are matched to this line by both SNO and LNO.
                    foreach (DataRow modifierRow in modifiersDataTable.Rows.OfType<DataRow>().Where(x => x["SNO"].ToString() == itemRow["SNO"].ToString() && x["LNO"].ToString() == itemRow["LNO"].ToString()))
                    {
                        // The stored entity name is used when it isn't blank. Otherwise the name
                        // is looked up from the item code and the modifier's ECODE, HCODE and
                        // additional code. Qty is fixed at 1, and both Price and GrossSales take
                        // the row's MPRICE.
                        item.Modifiers.Add(new POPsInvoiceChoice
                        {
                            Name = !string.IsNullOrWhiteSpace(modifierRow["MODIFIER_ENTITY_UNAME"]?.ToString())
                                ? modifierRow["MODIFIER_ENTITY_UNAME"]?.ToString()
                                : DorteRel.Helper.Util.GetModifierName(item.ItemCode, modifierRow["MODIFIER_ECODE"]?.ToString(), modifierRow["MODIFIER_HCODE"]?.ToString(), modifierRow["ADDITIONAL_CODE"]?.ToString()),
                            Price = clsUtil.str2decimal(modifierRow["MPRICE"].ToString()),
                            GrossSales = clsUtil.str2decimal(modifierRow["MPRICE"].ToString()),
                            Qty = 1,
                        });
                    }
                }

                foreach (DataRow dRow in invoiceDiscountDataTable.Rows)
                {
                    // The SQL HAVING clause removes exact zeros only. A group that rounds to zero
                    // is skipped here, so no zero-amount entry is added.
                    var DiscountAmt = clsUtil.clsRound(clsUtil.str2decimal(dRow["DiscountAmt"].ToString()));

                    if (DiscountAmt == decimal.Zero) continue;

                    // A group with a snapshot tax id keeps that id and its flag. The NULL group,
                    // which holds lines without tax rows, is recorded as NoTax with no TaxId.
                    if (!string.IsNullOrWhiteSpace(dRow["SnapshotTaxId"].ToString()))
                    {
                        result.InvoiceDiscountByTax.Add(new POPsDiscount
                        {
                            DiscountAmount = DiscountAmt,
                            TaxId = int.Parse(dRow["SnapshotTaxId"].ToString()),
                            TaxFlag = (TaxFlag)clsUtil.str2int32(dRow["TaxFlag"]?.ToString()),
                        });
                    }
                    else
                    {
                        result.InvoiceDiscountByTax.Add(new POPsDiscount
                        {
                            DiscountAmount = DiscountAmt,
                            TaxFlag = TaxFlag.NoTax,
                        });
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns one row per item category, with NAME and summed DC_AMT columns, for SALE_DC
        /// discounts whose GroupDiscountType is 0. Only main lines (LNO 0) of the given POS are
        /// counted, and HDATE must fall between the two bounds.
        /// </summary>
        public static DataTable GetGroupDiscount(int posId, string hdate_from, string hdate_to)
        {
            DataTable dt = new DataTable();

            // Only the date strings are escaped. posId is an int, so its text form has no quotes
            // to double.
            hdate_from = (hdate_from ?? string.Empty).Replace("'", "''");
            hdate_to = (hdate_to ?? string.Empty).Replace("'", "''");

            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT IG.CATEGORY_NAME AS NAME,SUM(DC.DC_AMT) AS DC_AMT FROM SALE_DC DC");
            // Discount rows are joined to their sale line by HNO, HDATE and SNO, and limited to
            // main lines. Unlike GetInvoice, the item is looked up by D.ITEM_CODE, not
            // ITEM_SUBMENU.
            query.AppendLine("  INNER JOIN SALE_D D ON DC.HNO = D.HNO AND DC.HDATE = D.HDATE AND LNO = 0 AND DC.SNO = D.SNO");
            query.AppendLine("  INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_CODE AND LNO = 0");
            query.AppendLine("  INNER JOIN ITEM_CATEGORY IG ON I.CATEGORY_CODE = IG.CATEGORY_CODE");
            // BETWEEN includes both bounds, and the dates are compared in the form they are stored
            // in HDATE.
            query.AppendLine($"  WHERE DC.GroupDiscountType = 0 AND D.POS_ID = '{posId}' AND D.HDATE BETWEEN '{hdate_from}' AND '{hdate_to}'");
            query.AppendLine("  GROUP BY IG.CATEGORY_NAME");

            clsDBProcess.DBSelect(query.ToString(), dt, true, true);

            return dt;
        }
    }
}
