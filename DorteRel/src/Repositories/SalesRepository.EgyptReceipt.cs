/*
 * Builds an e-receipt model for one stored sale, found by date, number and POS id, from the
 * invoice, the item, customer and sale-header tables, and configuration. GetEgyptEReceipt turns
 * each invoice line into an item record with quantity, price, discount and taxes. It then adds one
 * flat item each for surcharge, table charge and delivery charge. Finally it sums taxes by type
 * and fills the header, seller, buyer and totals. The two mapping methods convert local units and
 * payment kinds into receipt codes, and EscapeSqlValue prepares values that are spliced into SQL
 * text.
 */
using EygptEInvoice.EgyptModels.enums;
using static EygptEInvoice.EgyptModels.SubmitReceiptModels.SubmitReceipt;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class SalesRepository
    {
        /// <summary>
        /// Returns null when company info or the sale header is missing. Any exception is logged
        /// and also gives null, so callers cannot tell the causes apart.
        /// </summary>
        public static EygptEInvoice.EgyptModels.SubmitReceiptModels.SubmitReceipt.Receipt GetEgyptEReceipt(string hdate, string hno, string posid)
        {
            try
            {
                // The company is checked first, so a missing seller stops the method before any
                // invoice or database work.
                var company = GetEgyptCompanyInfo();
                if (company == null) return null;
                var inv = GetInvoice(hdate, hno);
                // Chains receipts by taking the UUID of a validated receipt with a non-empty UUID,
                // newest first by HDATE then HNO. The filter uses the terminal from
                // clsUtil.getposid(), not the posid argument.
                var previousUUID = clsDBProcess.DBSelect($"SELECT UUID FROM SALE_EINVOICE_EGYPT WHERE ValidationStatus = '1' AND POS_ID_SignedBy = '{EscapeSqlValue(clsUtil.getposid())}' AND NULLIF(UUID,'') IS NOT NULL ORDER BY HDATE desc , HNO desc");
                // Normalises a null or blank result to an empty string before it goes into the
                // header.
                if (string.IsNullOrWhiteSpace(previousUUID)) previousUUID = string.Empty;
                string referenceUUID = null;

                // Three rounding precisions, in decimal places, are read from configuration. fm110
                // rounds line and sale totals, fm101 rounds unit prices, and fm103 rounds tax
                // amounts.
                int fm110 = clsUtil.str2int32(clsConfig.codevals("FM110", 3));
                int fm101 = clsUtil.str2int32(clsConfig.codevals("FM101", 3));
                int fm103 = clsUtil.str2int32(clsConfig.codevals("FM103", 3));
                
                // For a refund, the header must reference the UUID of the receipt that the refund
                // points at.
                if (inv.IsRefunded)
                {
                    var refundSql = new StringBuilder();
                    refundSql.AppendLine("SELECT E.UUID FROM SALE_EINVOICE_EGYPT E");
                    refundSql.AppendLine("LEFT JOIN SALE_H H ON H.HDATE = E.HDATE AND H.HNO = E.HNO");
                    // The link key is hdate and hno joined in SQL. For hdate "A1" and hno "B2",
                    // the row must have REFUND_LINK "A1B2".
                    refundSql.AppendLine("WHERE ('" + EscapeSqlValue(hdate) + "'+'" + EscapeSqlValue(hno) + "') = H.REFUND_LINK");
                    referenceUUID = clsDBProcess.DBSelect(refundSql.ToString()).ToString();
                }

                var itemsDataRecords = new List<ItemData>();
                foreach (var item in inv.Items)
                {
                    //skip cancelled item
                    if (item.IsCancelled)
                        continue;


                    // Columns come back in select order: 0 is the GS1 code, 1 the EGS code, 2 the
                    // unit code. An empty unit code falls back to "UN101".
                    string[] DBResponse = clsDBProcess.DBSelectOneRow("SELECT GS1ItemCode,EGSItemCode,UNIT From ITEM WHERE ITEM_CODE = '" + EscapeSqlValue(item.ItemCode) + "'");
                    if (string.IsNullOrWhiteSpace(DBResponse[2]))
                        DBResponse[2] = "UN101";

                    // The unit code is resolved to its configured NAME, lower-cased and cut to 30
                    // chars. A null name becomes an empty string, which GetUnitOfMeasurement maps
                    // to "EA".
                    var UnitName = clsConfig.codevals(DBResponse[2].ToString()?.Trim(), "NAME");
                    string unit = UnitName?.ToLower().Truncate(30) ?? string.Empty;
                    // Millilitres are reported as litres. Quantity is scaled by 0.001 and price by
                    // 1000, so the line value is unchanged. Example: 500 ml at 0.02 gives qty 0.5
                    // and price 20, still 10. Abs turns refund negatives positive.
                    decimal qty = (decimal)Math.Abs((unit.Equals("ml") ? 0.001 : 1) * Math.Abs(item.Qty));
                    decimal price = Math.Abs(unit.Equals("ml") ? item.Price * 1000 : item.Price);
                    // Tax-inclusive prices are divided by each included rate in turn, rounding
                    // after each step. Example: 114 with 14% included gives 114 / 1.14 = 100.
                    if (item.Taxes.Any(m => m.SnapshotIsIncluded))
                    {
                        foreach (var tax in item.Taxes.Where(m => m.SnapshotIsIncluded))
                        {
                            price = Math.Round(price / (decimal)(1.0 + tax.SnapshotRate / 100.0), fm101);
                        }
                    }
                    decimal unitPrice = price;
                    // When no tax was included the price has not been rounded yet, so it is
                    // rounded here to fm101 places.
                    unitPrice = Math.Round(unitPrice, fm101);

                    var discountType = item.DiscountType;

                    // A percent-type discount is treated as a per-unit amount and multiplied by
                    // qty. For ml it is also multiplied by 1000 to undo the scaling. Any other
                    // type uses the amount as is. The bill-level share is added in both cases.
                    // Example: percent type, amount 2, qty 3, bill share 1 gives 7.
                    decimal discountAmount = (discountType == SalesInvoiceDiscountType.Percent ? (unit == "ml" ? (Math.Abs(item.DiscountAmount) * qty * 1000) : (Math.Abs(item.DiscountAmount) * qty)) : Math.Abs(item.DiscountAmount)) + item.DiscountAmountByBill;
                    // Net and total are taken as stored on the invoice line, not recomputed from
                    // qty and unitPrice. Only totalSale is derived here.
                    decimal netSale = item.NetSales;
                    decimal total = item.TotalAmount;

                    // itemCode prefers the GS1 code and falls back to the EGS code, and itemType
                    // is set to match. The description appends modifiers as "qty name" pairs and
                    // is cut to 500 chars.
                    var itemData = new ItemData
                    {
                        internalCode = item.ItemCode.Truncate(50),
                        description = (item.Name + (item.Modifiers.Count > 0 ? $", Modifiers: {string.Join(",", item.Modifiers.Select(m => m.Qty.ToString() +" " + m.Name))}" : "")).Truncate(500),
                        quantity = qty,
                        unitType = GetUnitOfMeasurement(unit),
                        unitPrice = unitPrice,
                        netSale = Math.Round(netSale, fm110),
                        totalSale = Math.Round(qty * unitPrice, fm110),
                        total = Math.Round(total, fm110),
                        commercialDiscountData = new Discount[]
                        {
                            new Discount()
                            {
                                // A zero discount is still sent as one entry, described "none".
                                description = discountAmount > 0 ? "total item Discount" : "none",
                                amount = Math.Round(discountAmount, fm110)
                            }
                        },
                        itemDiscountData = new Discount[] { new Discount() { amount = 0, description = "none" } },
                        valueDifference = 0.0M,
                        itemCode = string.IsNullOrWhiteSpace(DBResponse[0]) ? DBResponse[1].ToString().Truncate(100) : DBResponse[0].ToString().Truncate(100), //egyptCode
                        itemType = string.IsNullOrWhiteSpace(DBResponse[0]) ? "EGS" : "GS1",
                    };

                    var taxables = new List<TaxableItem>();
                    foreach (var tax in item.Taxes)
                    {
                        // Only taxes with a type code become entries. The code is parsed into
                        // E_TAXTypeCODE and its enum name is sent. The rate is sent only when the
                        // line carries some tax.
                        if (!string.IsNullOrWhiteSpace(tax.EgyptTypeCode))
                        {
                            taxables.Add(new TaxableItem
                            {
                                taxType = Enum.GetName(typeof(E_TAXTypeCODE), tax.EgyptTypeCode.ToEnum<E_TAXTypeCODE>()),
                                subType = item.EgyptTaxSubTypeCode,
                                amount = Math.Round(Math.Abs((decimal)tax.TaxAmount), fm103),
                                rate = Math.Abs(item.TaxAmount)>0 ? (decimal)tax.SnapshotRate : 0.0M
                            });
                        }
                    }
                    itemData.taxableItems = taxables.ToArray();
                    // Entries whose rounded amount is zero are dropped, so an item can end with no
                    // taxable entries.
                    itemData.taxableItems = itemData.taxableItems.Where(m => m.amount > 0).ToArray();
                    itemsDataRecords.Add(itemData);
                }

                // A surcharge is sent as its own item with quantity 1 and one "T9" entry. The
                // subtype is SC01 when taxed at a nonzero rate, SC02 when taxed at a zero rate,
                // and SC01 when untaxed. SurchargeTaxValues[0] is read only when tax is nonzero.
                // Its total is rounded to 5 places.
                if (inv.Surcharge > 0)
                {
                    var itemData = new ItemData
                    {
                        commercialDiscountData = new Discount[] { new Discount() { amount = 0, description = "none" } },
                        itemDiscountData = new Discount[] { new Discount() { amount = 0, description = "none" } },
                        unitPrice = Math.Round(Math.Abs(inv.Surcharge), fm101),
                        quantity = 1,
                        totalSale = Math.Round(Math.Abs(inv.Surcharge), fm110),
                        total = Math.Round(Math.Abs(inv.Surcharge) + Math.Abs(inv.SurchargeTax), 5),
                        netSale = Math.Round(Math.Abs(inv.Surcharge), fm110),
                        description = "Service Charges",
                        internalCode = "001",
                        itemCode = "10007596",
                        itemType = "GS1",
                        taxableItems = new TaxableItem[]
                        {
                            new TaxableItem
                            {
                                taxType = "T9",
                                subType = Math.Abs(inv.SurchargeTax) > 0 ? (Math.Abs(inv.SurchargeTaxValues[0].SnapshotRate) > 0 ? "SC01" : "SC02") : "SC01",
                                amount = Math.Round(Math.Abs(inv.SurchargeTax), fm103),
                                rate = Math.Abs(inv.SurchargeTax) > 0 ? (decimal) Math.Abs(inv.SurchargeTaxValues[0].SnapshotRate) : 0.0M
                            }
                        },
                        unitType = "EA",
                        valueDifference = 0.0M
                    };
                    // An untaxed charge carries an empty taxable list instead of a zero-amount
                    // entry.
                    if (itemData.taxableItems[0].amount == 0)
                    {
                        itemData.taxableItems = new TaxableItem[0];
                    }
                    itemsDataRecords.Add(itemData);
                }

                // Table charge follows the surcharge pattern with internal code "002" and its own
                // tax values.
                if (inv.TableCharge > 0)
                {
                    var itemData = new ItemData
                    {
                        commercialDiscountData = new Discount[] { new Discount() { amount = 0, description = "none" } },
                        itemDiscountData = new Discount[] { new Discount() { amount = 0, description = "none" } },
                        unitPrice = Math.Round(Math.Abs(inv.TableCharge), fm101),
                        quantity = 1,
                        totalSale = Math.Round(Math.Abs(inv.TableCharge), fm110),
                        total = Math.Round(Math.Abs(inv.TableCharge) + Math.Abs(inv.TableChargeTax), fm110),
                        netSale = Math.Round(Math.Abs(inv.TableCharge), fm110),
                        description = "Table Charges",
                        internalCode = "002",
                        itemCode = "10007596",
                        itemType = "GS1",
                        taxableItems = new TaxableItem[]
                        {
                            new TaxableItem
                            {
                                taxType = "T9",
                                subType =  (Math.Abs(inv.TableChargeTax) > 0 ? (Math.Abs(inv.TableChargeTaxValues[0].SnapshotRate) > 0 ? "SC01" : "SC02") : "SC01"),
                                amount = Math.Round(Math.Abs(inv.TableChargeTax), fm103),
                                rate = (Math.Abs(inv.TableChargeTax) > 0 ? (decimal) Math.Abs(inv.TableChargeTaxValues[0].SnapshotRate) : 0.0M)
                            }
                        },
                        unitType = "EA",
                        valueDifference = 0.0M
                    };
                    // Same empty-list rule as the surcharge when the rounded tax is zero.
                    if (itemData.taxableItems[0].amount == 0)
                    {
                        itemData.taxableItems = new TaxableItem[0];
                    }
                    itemsDataRecords.Add(itemData);
                }

                // Delivery charge follows the same pattern with internal code "003".
                if (inv.DeliveryCharge > 0)
                {
                    var itemData = new ItemData
                    {
                        commercialDiscountData = new Discount[] { new Discount() { amount = 0, description = "none" } },
                        itemDiscountData = new Discount[] { new Discount() { amount = 0, description = "none" } },
                        unitPrice = Math.Round(Math.Abs(inv.DeliveryCharge), fm101),
                        quantity = 1,
                        totalSale = Math.Round(Math.Abs(inv.DeliveryCharge), fm110),
                        total = Math.Round(Math.Abs(inv.DeliveryCharge) + Math.Abs(inv.DeliveryChargeTax), fm110),
                        netSale = Math.Round(Math.Abs(inv.DeliveryCharge), fm110),
                        description = "Delivery Charges",
                        internalCode = "003",
                        itemCode = "10007596",
                        itemType = "GS1",
                        taxableItems = new TaxableItem[]
                        {
                            new TaxableItem
                            {
                                taxType = "T9",
                                subType =  (Math.Abs(inv.DeliveryChargeTax) > 0 ? (Math.Abs(inv.DeliveryChargeTaxValues[0].SnapshotRate) > 0 ? "SC01" : "SC02") : "SC01"),
                                amount = Math.Round(Math.Abs(inv.DeliveryChargeTax), fm103),
                                rate = (Math.Abs(inv.DeliveryChargeTax) > 0 ? (decimal) Math.Abs(inv.DeliveryChargeTaxValues[0].SnapshotRate) : 0.0M)
                            }
                        },
                        unitType = "EA",
                        valueDifference = 0.0M
                    };
                    if (itemData.taxableItems[0].amount == 0)
                    {
                        itemData.taxableItems = new TaxableItem[0];
                    }
                    itemsDataRecords.Add(itemData);
                }

                // Reads the header for the exact sale, including POS id. Column 0 becomes the
                // issue time and column 1 chooses the delivery mode.
                string[] invHeaderInfo = clsDBProcess.DBSelectOneRow("SELECT REG_DATE,BUSI_TYPE,SALETYPE FROM SALE_H WHERE HDATE = '" + EscapeSqlValue(hdate) + "' AND HNO = '" + EscapeSqlValue(hno) + "' AND POS_ID = '" + EscapeSqlValue(posid) + "'");

                // Null is returned only when both date and business type are blank, which covers a
                // missing row.
                if (string.IsNullOrWhiteSpace(invHeaderInfo[0]) && string.IsNullOrWhiteSpace(invHeaderInfo[1]))
                    return null;

                // The buyer id is sent only when ePortal_ID is exactly 14 characters, otherwise it
                // is empty. A missing name or phone is replaced by the literals "name" and
                // "number". Each customer lookup runs separately per field.
                var buyer = new Buyer
                {
                    type = "P",
                    id = CustomerRepository.GetCustomer(inv.CustomerCode)?["ePortal_ID"].ToString().Length == 14 ? CustomerRepository.GetCustomer(inv.CustomerCode)?["ePortal_ID"].ToString() : "",
                    name = string.IsNullOrWhiteSpace(CustomerRepository.GetCustomerLastName(inv.CustomerCode)) ? "name" : CustomerRepository.GetCustomerLastName(inv.CustomerCode).Truncate(200),
                    mobileNumber = string.IsNullOrWhiteSpace(CustomerRepository.GetPhoneByCustomerCode(inv.CustomerCode)) ? "number" : CustomerRepository.GetPhoneByCustomerCode(inv.CustomerCode).Truncate(30),
                    paymentNumber = "0",
                };

                var taxTotal = new List<TaxTotals>();
                // Tax totals are built per enum name, summing matching entries across all items
                // case-insensitively and rounding to fm103 places. Types that total zero are not
                // added.
                foreach (var type in Enum.GetNames(typeof(E_TAXTypeCODE)))
                {
                    decimal data = Math.Round(Math.Abs(itemsDataRecords.Sum(m => m.taxableItems.Where(x => x.taxType != null && x.taxType.Equals(type, StringComparison.InvariantCultureIgnoreCase)).Sum(x => x.amount))), fm103);
                    if (data > 0)    
                        taxTotal.Add(new TaxTotals
                        {
                            amount = data,
                            taxType = type
                        });
                }

                // DateTime.Parse gives an unspecified-kind time, which the DateTimeOffset
                // conversion treats as local. UtcDateTime then shifts it to UTC for the header.
                DateTimeOffset issuedDate = DateTime.Parse(invHeaderInfo[0]);

                // The header is sent with an empty uuid. Delivery mode is Delivery when BUSI_TYPE
                // is "R", otherwise Cash. totalSales sums qty × unitPrice while netAmount sums the
                // stored net values. totalItemsDiscount sums entries that are all zero here.
                // Several payments are sent as "O", and a single payment is mapped.
                var receipt = new EygptEInvoice.EgyptModels.SubmitReceiptModels.SubmitReceipt.Receipt
                {
                    header = new Header
                    {
                        dateTimeIssued = issuedDate.UtcDateTime.ToString(DATETIME_FORMAT),
                        uuid = "",
                        previousUUID = previousUUID,
                        receiptNumber = inv.RefNumber.Truncate(50),
                        exchangeRate = 0.0M,
                        currency = "EGP",
                        orderdeliveryMode = invHeaderInfo[1] == "R" ? OrderDeliveryModel.OrderDeliveryModelEnum.Delivery.ToString() : OrderDeliveryModel.OrderDeliveryModelEnum.Cash.ToString(),
                        referenceUUID = referenceUUID,
                        referenceOldUUID = "",
                        sOrderNameCode = "sOrderNameCode"
                    },
                    seller = company,
                    buyer = buyer,

                    adjustment = 0.0M,
                    feesAmount = 0.0M,
                    itemData = itemsDataRecords,
                    documentType = new DocumentType
                    {
                        typeVersion = "1.2",
                        receiptType = inv.IsRefunded ? "RC" : "SC",
                    },
                    totalSales = itemsDataRecords.Sum(m => m.totalSale),
                    totalCommercialDiscount = Math.Abs(inv.TotalDiscountAmount),
                    totalItemsDiscount = Math.Abs(itemsDataRecords.Sum(m => m.itemDiscountData[0].amount)),
                    extraReceiptDiscountData = new Discount[] { new Discount() { amount = 0, description = "none" } },
                    netAmount = Math.Round(itemsDataRecords.Sum(m => m.netSale), 5),
                    taxTotals = taxTotal,
                    totalAmount = Math.Round(Math.Abs(inv.TotalAmount), 5),
                    paymentMethod = inv.Payments.Count > 1 ? "O" : GetPaymentMethod(inv.Payments[0].PaymentMethod), //"C" is for cash, O is for others
                };
                receipt.taxTotals = receipt.taxTotals.Where(m => m.amount > 0).ToList();
                return receipt;
            }
            catch (Exception ex)
            {
                // Only the message is written, with no stack trace, before returning null.
                clsUtil.writeerrlog(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted SQL literal, for example ab'c
        /// becomes ab''c. Null passes through as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// VISA and ELECTRONIC share the "CD" code. Any kind not listed maps to "O", the same code
        /// used for mixed payments.
        /// </summary>
        public static string GetPaymentMethod(PaymentMethodsEnum paymentMethod)
        {
            switch (paymentMethod)
            {
                case PaymentMethodsEnum.CASH:
                    return PaymentMethods.PaymentMethodsEnums.C.ToString();
                case PaymentMethodsEnum.VISA:
                case PaymentMethodsEnum.ELECTRONIC:
                    return PaymentMethods.PaymentMethodsEnums.CD.ToString();
                case PaymentMethodsEnum.CHECK:
                    return PaymentMethods.PaymentMethodsEnums.CHG.ToString();
                case PaymentMethodsEnum.WIRETRANSFER:
                    return PaymentMethods.PaymentMethodsEnums.EWT.ToString();
                case PaymentMethodsEnum.MASTERCARD:
                    return PaymentMethods.PaymentMethodsEnums.CC.ToString();
                default:
                    return PaymentMethods.PaymentMethodsEnums.O.ToString();
            }
        }
        /// <summary>
        /// Expects a lower-cased name, which the caller provides. Both "ml" and "l" map to litres,
        /// matching the ml-to-litre scaling of quantity and price. Unknown or empty names fall back
        /// to "EA".
        /// </summary>
        public static string GetUnitOfMeasurement(string unit)
        {
            switch (unit)
            {
                case "oz":
                    return "ONZ";
                case "g":
                    return "GRM";
                case "gal":
                    return "GLL";
                case "ml":
                case "l":
                    return "LTR";
                case "lb":
                    return "LB";
                case "kg":
                    return "KGM";
                case "ea":
                default:
                    return "EA";
            }
        }

    }
}
