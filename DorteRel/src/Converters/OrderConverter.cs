/*
 * Rebuilds one saved order, identified by sale date and check number, into an Order object with
 * its header settings, customer, delivery address, charges, items, sub-items, modifiers, kitchen
 * memos, point payments and tax summaries. ToOrder sends one batch of SELECT statements and reads
 * the result tables by position. It then makes extra lookups for the customer, the address, the
 * order-level and per-item tax values and modifier names. String values placed into the SQL text
 * first pass through EscapeSql, which doubles single quotes. The header row drives everything, and
 * no header row means an exception.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using KitchenMemo = Models.KitchenMemo;
using DorteRel.Exceptions;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DorteRel.Converters
{
    /// <summary>
    /// Stateless apart from its private helper; ToOrder is virtual, so a subclass can replace the
    /// whole loading step.
    /// </summary>
    public class OrderConverter
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL string literal, for
        /// example O'Neil becomes O''Neil; a null input gives null back.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Loads the order whose SALEDATE and CHECK_NO equal the given strings, comparing them as
        /// quoted text, and throws OrderNotExistsException when no ORDER_H row matches.
        /// </summary>
        public virtual Order ToOrder(string saledate, string checkNo)
        {
            // The same instance is returned and filled in place by every step below.
            Order order = new Order();
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            // The escaped copies are used only for the SQL text; the repository calls further down
            // get the raw saledate and checkNo.
            string saledateSql = EscapeSql(saledate);
            string checkNoSql = EscapeSql(checkNo);
            // The statements below must stay in this order, because each result table is read back
            // by its index, from 0 for ORDER_H to 7 for ORDER_AC_POINTS.
            sb.AppendLine("SELECT * FROM ORDER_H WHERE SALEDATE = '" + saledateSql + "' AND CHECK_NO = '" + checkNoSql + "'");
            sb.AppendLine("SELECT D.*, I.NAME1 AS ITEM_NAME, I.WEIGHTCHK, I.DISCOUNTCHK, I.TM_CODE, B.NAME AS SizeName");
            sb.AppendLine("FROM ORDER_D D");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_SUBMENU");
            // ItemSize holds a two-character BAS header code followed by a three-digit number, so
            // a value such as AB007 joins to BASH_CODE AB and BASD_CODE 7. The LEFT JOIN leaves
            // SizeName empty when nothing matches.
            sb.AppendLine("LEFT JOIN BAS_D B ON BASH_CODE = LEFT(D.ItemSize, 2) AND BASD_CODE = CAST(RIGHT(D.ItemSize, 3) AS Int)");
            sb.AppendLine("WHERE D.SALEDATE = '" + saledateSql + "' AND D.CHECK_NO = '" + checkNoSql + "'");
            // Sorting by SNO and then LNO puts each line-0 main row ahead of its sub-rows, which
            // the item loop below depends on.
            sb.AppendLine("ORDER BY D.SNO, D.LNO");
            sb.AppendLine("SELECT * FROM ORDER_M WHERE SALEDATE = '" + saledateSql + "' AND CHECK_NO = '" + checkNoSql + "'");
            // BAS_KM is matched against the header code joined to the detail number as text, so
            // BASH_CODE KM with BASD_CODE 5 matches KM5. Memo rows without a match still come back
            // with empty BAS_D columns.
            sb.AppendLine("SELECT * FROM ORDER_K LEFT JOIN BAS_D ON BAS_D.BASH_CODE+CAST(BASD_CODE AS VARCHAR) = ORDER_K.BAS_KM WHERE SALEDATE = '" + saledateSql + "' AND CHECK_NO = '" + checkNoSql + "'");
            sb.AppendLine("SELECT TOP 1 * FROM ORDER_DEL WHERE SALEDATE = '" + saledateSql + "' AND CHECK_NO = '" + checkNoSql + "'");
            sb.AppendLine("SELECT TOP 1 * FROM ORDER_CATERING WHERE SALEDATE = '" + saledateSql + "' AND CHECK_NO = '" + checkNoSql + "'");
            sb.AppendLine("SELECT * FROM ORDER_H_TAXES WHERE SALEDATE = '" + saledateSql + "' AND CHECK_NO = '" + checkNoSql + "'");
            sb.AppendLine("SELECT ITEM_SNO, USEDPOINTS FROM ORDER_AC_POINTS WHERE SALEDATE = '" + saledateSql + "' AND CHECK_NO = '" + checkNoSql + "'");

            // One round trip fills ds, and the indexes that follow assume one table for each
            // statement in the batch, in order.
            clsDBProcess.DBSelect(sb.ToString(), ds);

            DataTable dtOrderH = ds.Tables[0];
            DataTable dtOrderD = ds.Tables[1];
            DataTable dtOrderM = ds.Tables[2];
            DataTable dtOrderK = ds.Tables[3];
            // The delivery and catering tables hold at most one row, because of TOP 1; a null here
            // means the order has no such record.
            DataRow dtOrderDel = ds.Tables[4].Rows.Count > 0 ? ds.Tables[4].Rows[0] : null;
            DataRow dtOrderCatering = ds.Tables[5].Rows.Count > 0 ? ds.Tables[5].Rows[0] : null;
            DataTable dtOrderHTaxes = ds.Tables[6];
            DataTable dtOrderDTaxPoints = ds.Tables[7];

            // The check runs only after the whole batch has been read, so a missing order still
            // costs the full query.
            if (dtOrderH.Rows.Count == 0)
            {
                throw new OrderNotExistsException("Order not found");
            }

            // Order-level tax values are fetched once and split further down into surcharge,
            // delivery-charge and table-charge lists.
            var orderTaxes = OrderRepository.GetTaxValuesForOrder(saledate, checkNo);

            // The loop runs once for each header row. The header fields keep the values of the
            // last row, while each pass appends its own items.
            foreach (DataRow dr in dtOrderH.Rows)
            {
                // Empty or NULL columns are stored as null instead of an empty string, here and in
                // the similar assignments below.
                order.CarNumber = string.IsNullOrEmpty(dr["CAR_NUMBER"]?.ToString()) ? null : dr["CAR_NUMBER"]?.ToString();
                order.HoldOrder = dr["STATE"]?.ToString() == "R";
                // char.Parse throws unless BUSI_TYPE is exactly one character long.
                order.OrderType = OrderHelper.ToProcType(char.Parse(dr["BUSI_TYPE"].ToString()));
                // Delivery is decided by whether an ORDER_DEL row exists, not by any header
                // column.
                order.IsDelivery = dtOrderDel != null;
                order.IsDisableTableCharge = dr["DISABLE_TABLE_CHARGE"]?.ToString() == "1";
                order.NoTax = dr["NOTAX"]?.ToString() == "1";
                order.IsNoSurcharge = dr["NOSURCHARGE"]?.ToString() == "1";
                order.Note = string.IsNullOrEmpty(dr["Note"]?.ToString()) ? null : dr["Note"]?.ToString();
                order.OverrideAmt = clsUtil.str2float(dr["AMT"].ToString());
                order.OverrideSumTax = clsUtil.str2float(dr["TAX"].ToString());
                order.OrderingEmployee = dr["REG_EMPCODE"].ToString();
                // A blank PAYCARD gives null, and any other value must parse as an integer,
                // because int.Parse throws otherwise.
                order.PayCard = string.IsNullOrWhiteSpace(dr["PAYCARD"]?.ToString()) ? (PayCardType?)null : (PayCardType)int.Parse(dr["PAYCARD"].ToString());
                // PayStatus is filled from the PAID column, but only when SPROVIDER_CODE is not
                // blank; without a service provider it stays null.
                order.PayStatus = string.IsNullOrWhiteSpace(dr["SPROVIDER_CODE"]?.ToString()) ? (PayStatusEnum?)null : (PayStatusEnum)clsUtil.str2int32(dr["PAID"]?.ToString());
                order.ServerEmpCode = dr["SERVER_EMPCODE"]?.ToString();
                order.ServiceProvider = string.IsNullOrWhiteSpace(dr["SPROVIDER_CODE"]?.ToString()) ? null : dr["SPROVIDER_CODE"]?.ToString();
                order.SpRefNo = string.IsNullOrWhiteSpace(dr["SP_RefNo"]?.ToString()) ? null : dr["SP_RefNo"]?.ToString();
                order.TableCode = dr["TAB_CODE"].ToString();
                order.OrgSplitCheckNo = string.IsNullOrWhiteSpace(dr["OrgSplitCheckNo"]?.ToString()) ? null : dr["OrgSplitCheckNo"]?.ToString();
                order.CreateDate = clsUtil.str2datetime(dr["FIRST_DATE"].ToString());
                order.RemoteId = dr["RemoteId"].ToString();
                order.DeliveryProviderId = clsUtil.str2int32(dr["DeliveryProviderId"]);
                order.TaskRelation = dr["TaskRelation"].ToString();
                order.GrossSales = clsUtil.str2float(dr["GrossSales"].ToString());
                order.GrossSalesTaxIncluded = clsUtil.str2float(dr["GrossSalesTaxIncluded"].ToString());
                order.NetSales = clsUtil.str2float(dr["NetSales"].ToString());
                order.TotalAmount = clsUtil.str2float(dr["TotalAmount"].ToString());

                // SourceInfo is created when either the invoice id or the source data is present,
                // so one of its two fields may be empty.
                if (!string.IsNullOrWhiteSpace(dr["SOURCE_INVOICE_ID"]?.ToString()) || !string.IsNullOrWhiteSpace(dr["SOURCE_DATA"]?.ToString()))
                {
                    order.SourceInfo = new SourceInfo
                    {
                        SourceOrderNumber = dr["SOURCE_INVOICE_ID"]?.ToString(),
                        SourceData = dr["SOURCE_DATA"]?.ToString()
                    };
                }

                if (!string.IsNullOrWhiteSpace(dr["CUSTOMER_CODE"]?.ToString()))
                {
                    // Customer code 10000000 gets no customer lookup, so Order.Customer stays
                    // unset for it.
                    if (dr["CUSTOMER_CODE"]?.ToString() != "10000000")
                    {
                        // The columns of the returned row are read by position, in the order of
                        // this SELECT list, so index 3 is CUSTOMER_CODE.
                        var customer = clsDBProcess.DBSelectOneRow("SELECT FIRSTNAME, LASTNAME, PHONE, CUSTOMER_CODE, CUSTOMER_CARD FROM CUSTOMER WHERE CUSTOMER_CODE = '" + EscapeSql(dr["CUSTOMER_CODE"].ToString()) + "'");
                        // A customer row with an empty CUSTOMER_CODE is treated as no match.
                        if (customer != null && customer[3] != "")
                        {
                            order.Customer = new CustomerInfo
                            {
                                FirstName = customer[0],
                                LastName = customer[1],
                                Phone = customer[2],
                                CustomerCode = customer[3],
                                CustomerCard = customer[4]
                            };
                        }
                    }
                }

                // Both checks hold together, since IsDelivery was set from dtOrderDel above; the
                // address code comes from the delivery row.
                if (dtOrderDel != null && order.IsDelivery)
                {
                    var addressArr = clsDBProcess.DBSelectOneRow("SELECT Address, City, State, Street, Zip, ContactPerson, Floor, Branch, Department, Extension, Longitude, Latitude FROM CUSTOMER_ADDRESS WHERE ADDRESS_CODE = '" + EscapeSql(dtOrderDel["ADDRESS_CODE"].ToString()) + "'");

                    // The address is kept if any of its twelve columns is non-empty. Indexes 10
                    // and 11, longitude and latitude, are parsed as numbers, while the charge,
                    // compensation and memo come from the ORDER_DEL row instead.
                    if (addressArr != null && addressArr.Any(a => a != ""))
                    {
                        order.DeliveryInfo = new DeliveryInfo
                        {
                            AddressCode = dtOrderDel["ADDRESS_CODE"].ToString(),
                            Address = addressArr[0],
                            City = addressArr[1],
                            State = addressArr[2],
                            Street = addressArr[3],
                            Zip = addressArr[4],
                            ContactPerson = addressArr[5],
                            Floor = addressArr[6],
                            Branch = addressArr[7],
                            Department = addressArr[8],
                            Extension = addressArr[9],
                            DeliveryCharge = clsUtil.str2float(dtOrderDel["DEL_CHARGE"].ToString()),
                            DeliveryComp = clsUtil.str2float(dtOrderDel["DEL_COMP"]?.ToString()),
                            DeliveryMemo = dtOrderDel["DEL_MEMO"].ToString(),
                            Longitude = clsUtil.str2float(addressArr[10]),
                            Latitude = clsUtil.str2float(addressArr[11])
                        };
                    }
                }

                // TABLEINFO holds the header's charge, discount and guest data. CarNumber copies
                // order.CarNumber, so it must be built after that field is set.
                POPs.TABLEINFO tableInfo = new POPs.TABLEINFO
                {
                    serviceProvider = string.IsNullOrWhiteSpace(dr["SPROVIDER_CODE"]?.ToString()) ? null : dr["SPROVIDER_CODE"]?.ToString(),
                    branch = dr["BRANCH_CODE"].ToString(),
                    sourceType = (SourceTypeEnum)clsUtil.str2int32(dr["SOURCE_TYPE"]),
                    tablecode = dr["TAB_CODE"].ToString(),
                    check_num = dr["CHECK_NO"].ToString(),
                    saledate = dr["SALEDATE"].ToString(),
                    dcrate = clsUtil.str2float(dr["DC_RATE"].ToString()),
                    dcprice = clsUtil.str2float(dr["DC_AMT"].ToString()),
                    strSurcharge_Rate_Bas = dr["SURCHARGE_RATE_BAS"].ToString(),
                    dc_ratebas = dr["DC_RATE_BAS"].ToString(),
                    numguest = dr["PERSON"].ToString(),
                    PagerNo = string.IsNullOrEmpty(dr["PAGER_NO"]?.ToString()) ? null : dr["PAGER_NO"]?.ToString(),
                    Copoun = string.IsNullOrEmpty(dr["Coupon"]?.ToString()) ? null : dr["Coupon"]?.ToString(),
                    DiscountBy = string.IsNullOrEmpty(dr["DC_Auth"]?.ToString()) ? null : dr["DC_Auth"]?.ToString(),
                    CarNumber = order.CarNumber,
                    roundOff = clsUtil.str2float(dr["ROUND_OFF"]),
                    dSurcharge_Rate = clsUtil.str2float(dr["SURCHARGE_RATE"]),
                    dSurcharge = clsUtil.str2float(dr["SURCHARGE"]),
                    dSurcharge_Tax = clsUtil.str2float(dr["SURCHARGE_TAX"]),
                    dSurcharge_Tax_Inclusive = dr["SURCHARGE_TAX_INCLUSIVE"].ToString().ToBool(),
                    dDelCharge = clsUtil.str2float(dr["DEL_CHARGE"].ToString()),
                    dDelChargeTax = clsUtil.str2float(dr["DEL_CHARGE_TAX"]),
                    dDelChargeTaxInclusive = dr["DEL_CHARGE_TAX_INCLUSIVE"].ToString().ToBool(),
                    dTableCharge = clsUtil.str2float(dr["TABLE_CHARGE"]),
                    dTableChargeTax = clsUtil.str2float(dr["TABLE_CHARGE_TAX"]),
                    dTableChargeTaxInclusive = dr["TABLE_CHARGE_TAX_INCLUSIVE"].ToString().ToBool(),
                    CustomerName = dr["CUSTOMERNAME"].ToString(),
                    CustomerPhone = dr["CUSTOMERPHONE"].ToString(),
                    CustomerCode = dr["CUSTOMER_CODE"].ToString(),
                    TipAmt = clsUtil.str2float(dr["TIP_AMT"]),
                    EmpCode = dr["REG_EMPCODE"].ToString(),
                    TicketNo = dr["TicketNumber"].ToString()
                };

                // Each optional tax id or type is assigned only when its column is not blank, so
                // TABLEINFO keeps its own default otherwise; the same applies to the five checks
                // that follow.
                if (!string.IsNullOrWhiteSpace(dr["SURCHARGE_TaxId"]?.ToString()))
                {
                    tableInfo.dSurcharge_TaxId = clsUtil.str2int32(dr["SURCHARGE_TaxId"]);
                }
                if (!string.IsNullOrWhiteSpace(dr["SURCHARGE_TaxType"]?.ToString()))
                {
                    tableInfo.dSurcharge_TaxType = (TaxRecordEnum)clsUtil.str2int32(dr["SURCHARGE_TaxType"]);
                }
                if (!string.IsNullOrWhiteSpace(dr["DEL_CHARGE_TaxId"]?.ToString()))
                {
                    tableInfo.dDelCharge_TaxId = clsUtil.str2int32(dr["DEL_CHARGE_TaxId"]);
                }
                if (!string.IsNullOrWhiteSpace(dr["DEL_CHARGE_TaxType"]?.ToString()))
                {
                    tableInfo.dDelCharge_TaxType = (TaxRecordEnum)clsUtil.str2int32(dr["DEL_CHARGE_TaxType"]);
                }
                if (!string.IsNullOrWhiteSpace(dr["TABLE_CHARGE_TaxId"]?.ToString()))
                {
                    tableInfo.dTableCharge_TaxId = clsUtil.str2int32(dr["TABLE_CHARGE_TaxId"]);
                }
                if (!string.IsNullOrWhiteSpace(dr["TABLE_CHARGE_TaxType"]?.ToString()))
                {
                    tableInfo.dTableCharge_TaxType = (TaxRecordEnum)clsUtil.str2int32(dr["TABLE_CHARGE_TaxType"]);
                }

                // The collect date is taken only from a catering row, when one exists.
                if (dtOrderCatering != null)
                {
                    tableInfo.CollectDate = clsUtil.str2datetime(dtOrderCatering["CollectDate"].ToString());
                }

                // This call needs OverrideAmt, dcrate and dcprice, so it has to come after all
                // three are assigned.
                tableInfo.dcall = OrderHelper.CalculateDCALL(order.OverrideAmt, tableInfo.dcrate, tableInfo.dcprice);

                // Each charge gets the subset of the order-level tax values tagged for it; values
                // for other purposes are not kept on TABLEINFO here.
                tableInfo.SurchargeTaxes = orderTaxes.Where(m => m.ValueFor == TaxValuesFor.Surcharge).ToList();
                tableInfo.DeliveryChargeTaxes = orderTaxes.Where(m => m.ValueFor == TaxValuesFor.DeleveryCharge).ToList();
                tableInfo.TableChargeTaxes = orderTaxes.Where(m => m.ValueFor == TaxValuesFor.TableCharge).ToList();

                order.TableInfo = tableInfo;


                // Holds the most recent line-0 item, so later rows with the same SNO and a
                // non-zero LNO become its SubItems. A non-zero LNO row that arrives before any
                // line-0 row would hit a null here.
                OrderItem mainOrderItem = null;
                foreach (DataRow dRow in dtOrderD.Rows)
                {
                    // Rows with a CANCEL_SNO are cancellation records rather than items. They are
                    // skipped here and only mark the line they point to.
                    if (string.IsNullOrWhiteSpace(dRow["CANCEL_SNO"]?.ToString()))
                    {
                        OrderItem orderItem = null;
                        if (dRow["LNO"]?.ToString() == "0")
                        {
                            orderItem = new OrderItem();
                            order.OrderItems.Add(orderItem);
                            mainOrderItem = orderItem;
                        }
                        else
                        {
                            orderItem = new OrderItem();
                            mainOrderItem.SubItems.Add(orderItem);
                        }
                        // An item counts as cancelled when any detail row names its SNO in
                        // CANCEL_SNO. For example, a row with SNO 5 and CANCEL_SNO 2 marks item
                        // SNO 2 cancelled, and row 5 itself never becomes an item.
                        orderItem.Cancelled = dtOrderD.Rows.OfType<DataRow>().Any(o => o["CANCEL_SNO"].ToString() == dRow["SNO"].ToString());
                        orderItem.DCAmt = clsUtil.str2float(dRow["DC_AMT"]?.ToString());
                        orderItem.DCBas = string.IsNullOrEmpty(dRow["DC_BAS"]?.ToString()) ? null : dRow["DC_BAS"]?.ToString();
                        orderItem.DiscountAuth = string.IsNullOrEmpty(dRow["DC_Auth"]?.ToString()) ? null : dRow["DC_Auth"]?.ToString();
                        // HOLDTIME is parsed as an integer and stored as a double, while a blank
                        // value gives null.
                        orderItem.HoldTimeInMinute = string.IsNullOrEmpty(dRow["HOLDTIME"]?.ToString()) ? (double?)null : clsUtil.str2int32(dRow["HOLDTIME"]?.ToString());
                        orderItem.IsFree = dRow["IsEntertainer"]?.ToString() == "1";
                        orderItem.ItemCode = dRow["ITEM_SUBMENU"].ToString();
                        orderItem.Name = dRow["ITEM_NAME"].ToString();
                        // The stored PRICE is rounded through clsRound before being used as the
                        // item's override price.
                        orderItem.OverridePrice = clsUtil.clsRound(dRow["PRICE"]?.ToString());
                        orderItem.Qty = clsUtil.str2float(dRow["QTY"]?.ToString());
                        orderItem.Saleman = dRow["SALEMAN"]?.ToString();
                        orderItem.SeatNo = string.IsNullOrWhiteSpace(dRow["SEAT_NO"]?.ToString()) ? (int?)null : clsUtil.str2int32(dRow["SEAT_NO"]?.ToString());
                        orderItem.TaxId = string.IsNullOrWhiteSpace(dRow["TaxId"]?.ToString()) ? (int?)null : clsUtil.str2int32(dRow["TaxId"]?.ToString());
                        orderItem.TaxType = string.IsNullOrWhiteSpace(dRow["TaxType"]?.ToString()) ? (TaxRecordEnum?)null : (TaxRecordEnum)clsUtil.str2int32(dRow["TaxType"]?.ToString());
                        orderItem.HoldTimeSort = string.IsNullOrWhiteSpace(dRow["HoldTimeSort"]?.ToString()) ? (int?)null : clsUtil.str2int32(dRow["HoldTimeSort"]?.ToString());
                        orderItem.HoldTimeTerm = string.IsNullOrWhiteSpace(dRow["HoldTimeTerm"]?.ToString()) ? null : dRow["HoldTimeTerm"].ToString();
                        orderItem.HoldTimeView = string.IsNullOrWhiteSpace(dRow["HoldTimeView"]?.ToString()) ? null : dRow["HoldTimeView"].ToString();
                        orderItem.OriginalPrice = clsUtil.str2float(dRow["OriginalPrice"]);
                        orderItem.PrintOriginalPrice = dRow["PrintOriginalPrice"].ToString().ToBool();
                        orderItem.ItemEventType = clsUtil.str2int32(dRow["ItemEventType"]);
                        orderItem.ItemEventAmount = clsUtil.str2float(dRow["ItemEventAmount"]);
                        orderItem.EventLinkID = string.IsNullOrWhiteSpace(dRow["EventLinkID"]?.ToString()) ? null : dRow["EventLinkID"].ToString();
                        orderItem.IsHalf = dRow["Half"].ToString().ToBool();
                        orderItem.CouponID = string.IsNullOrWhiteSpace(dRow["CouponID"]?.ToString()) ? null : dRow["CouponID"].ToString();
                        orderItem.CancelReason = string.IsNullOrWhiteSpace(dRow["CANCEL_REASON"]?.ToString()) ? null : dRow["CANCEL_REASON"].ToString();
                        // WEIGHTCHK and DISCOUNTCHK come from the joined ITEM row, not from
                        // ORDER_D.
                        orderItem.IsWeightItem = dRow["WEIGHTCHK"]?.ToString() == "1";
                        orderItem.SNO = clsUtil.str2int32(dRow["SNO"]);
                        orderItem.LNO = clsUtil.str2int32(dRow["LNO"]);
                        orderItem.LevelCode = string.IsNullOrWhiteSpace(dRow["LevelCode"]?.ToString()) ? null : dRow["LevelCode"].ToString();
                        orderItem.CanApplyDiscount = dRow["DISCOUNTCHK"]?.ToString() == "1";
                        orderItem.OldLink = string.IsNullOrWhiteSpace(dRow["OLD_LINK"]?.ToString()) ? null : dRow["OLD_LINK"].ToString();
                        // OldSno and OldLno are assigned only when present, so they keep their
                        // defaults otherwise.
                        if (!string.IsNullOrWhiteSpace(dRow["OldSNO"]?.ToString()))
                        {
                            orderItem.OldSno = clsUtil.str2int32(dRow["OldSNO"]);
                        }
                        if (!string.IsNullOrWhiteSpace(dRow["OldLNO"]?.ToString()))
                        {
                            orderItem.OldLno = clsUtil.str2int32(dRow["OldLNO"]);
                        }
                        orderItem.SurchargeIncludedValue = clsUtil.str2float(dRow["SURCHARGE"].ToString());
                        orderItem.ItemCourse = dRow["Course"].ToString();
                        // ManualDC feeds both ManualDCValue and DCPercentage, which therefore
                        // always hold the same number here.
                        orderItem.ManualDCValue = clsUtil.str2float(dRow["ManualDC"].ToString());
                        orderItem.PosId = string.IsNullOrWhiteSpace(dRow["POS_ID"].ToString()) ? null : dRow["POS_ID"].ToString();
                        orderItem.TmCode = dRow["TM_CODE"].ToString().NullIfEmpty();
                        // DateTime.Parse throws on a blank or unparseable REG_DATE, unlike the
                        // str2datetime conversion used for the header dates.
                        orderItem.RegDate = DateTime.Parse(dRow["REG_DATE"].ToString());
                        orderItem.EmpCode = dRow["REG_EMPCODE"].ToString().NullIfEmpty();
                        orderItem.DCPercentage = clsUtil.str2float(dRow["ManualDC"].ToString());
                        orderItem.PointPrice = clsUtil.str2float(dRow["PointPrice"].ToString());
                        orderItem.IsSoldAsCombo = dRow["IsSoldAsCombo"]?.ToString() == "1";
                        orderItem.DisableInventoryDeduction = clsUtil.str2Bool(dRow["DisableInventoryDeduction"]?.ToString());

                        // One repository call is made for each non-cancel detail row, keyed by
                        // sale date, check number, SNO and LNO.
                        orderItem.TaxValues = OrderRepository.GetTaxValuesForItem(
                            saledate,
                            checkNo,
                            dRow["SNO"].ToString(),
                            dRow["LNO"].ToString()
                        );

                        // A staff meal is recorded whenever the StaffMeal employee column is
                        // filled; the authorizer may be empty.
                        if (!string.IsNullOrWhiteSpace(dRow["StaffMeal"]?.ToString()))
                        {
                            orderItem.staffMeal = new StaffMeal
                            {
                                AuthorizedBy = dRow["StaffMealBy"]?.ToString(),
                                EmpCode = dRow["StaffMeal"]?.ToString()
                            };
                        }

                        try
                        {
                            // The boxed database value is cast straight to the enum. The cast
                            // throws when the stored type differs from the enum's underlying type,
                            // and any failure leaves GroupDiscountType null.
                            if (!string.IsNullOrWhiteSpace(dRow["GroupDiscountType"]?.ToString()))
                                orderItem.GroupDiscountType = (Group_Discount_Type)dRow["GroupDiscountType"];
                        }
                        catch
                        {
                            orderItem.GroupDiscountType = null;
                        }



                        // Modifiers are matched on both SNO and LNO and ordered numerically by
                        // TNO, so TNO 10 comes after TNO 2. Each one is added with quantity 1, and
                        // its name falls back to a lookup when MODIFIER_ENTITY_UNAME is blank.
                        foreach (DataRow dr1 in dtOrderM.Rows.OfType<DataRow>()
                            .Where(x => x["SNO"].ToString() == dRow["SNO"].ToString() && x["LNO"].ToString() == dRow["LNO"].ToString())
                            .OrderBy(x => clsUtil.str2int32(x["TNO"])))
                        {
                            orderItem.Modifiers.Add(new Modifier
                            {
                                Qty = 1,
                                ModifierHCode = dr1["MODIFIER_HCODE"].ToString(),
                                ModifierECode = dr1["MODIFIER_ECODE"].ToString(),
                                AdditionalCode = dr1["ADDITIONAL_CODE"].ToString(),
                                OverridePrice = clsUtil.str2float(dr1["MPRICE"].ToString()),
                                Name = !string.IsNullOrWhiteSpace(dr1["MODIFIER_ENTITY_UNAME"].ToString()) ? dr1["MODIFIER_ENTITY_UNAME"].ToString() : Util.GetModifierName(dr1["ITEM_CODE"].ToString(), dr1["MODIFIER_ECODE"].ToString(), dr1["MODIFIER_HCODE"].ToString(), dr1["ADDITIONAL_CODE"].ToString())
                            });
                        }

                        // Memos are matched and ordered the same way as the modifiers. A blank
                        // BAS_KM means free text typed in USEMEMO; otherwise the memo is built
                        // from the code and the joined BAS_D columns.
                        foreach (DataRow dr1 in dtOrderK.Rows.OfType<DataRow>()
                            .Where(x => x["SNO"].ToString() == dRow["SNO"].ToString() && x["LNO"].ToString() == dRow["LNO"].ToString())
                            .OrderBy(x => clsUtil.str2int32(x["TNO"])))
                        {
                            if (string.IsNullOrWhiteSpace(dr1["BAS_KM"].ToString()))
                            {
                                orderItem.KitchenMemos.Add(new KitchenMemo.KitchenMemos
                                {
                                    IsUserInput = true,
                                    GetKitchenMemo = dr1["USEMEMO"].ToString()
                                });
                            }
                            else
                            {
                                orderItem.KitchenMemos.Add(new KitchenMemo.KitchenMemos(dr1["BAS_KM"].ToString(), dr1["FILED1"].ToString(), dr1["NAME"].ToString(), true));
                            }
                        }

                        // SizeName and SizePrice come from the detail query, and the size also
                        // carries the item's OriginalPrice assigned above.
                        if (!string.IsNullOrWhiteSpace(dRow["ItemSize"]?.ToString()))
                        {
                            orderItem.Size = new ItemSize
                            {
                                OriginalPrice = orderItem.OriginalPrice,
                                Name = dRow["SizeName"].ToString(),
                                SizeCode = dRow["ItemSize"]?.ToString(),
                                Price = clsUtil.str2float(dRow["SizePrice"]?.ToString())
                            };
                        }

                        // A DC_BAS of DC995 marks the item as paid by points even when no
                        // ORDER_AC_POINTS row exists for it.
                        if (orderItem.DCBas == "DC995")
                        {
                            orderItem.PaidByPoints = true;
                        }

                        // Point rows are matched on SNO only, so a main item and its sub-items
                        // with the same SNO all pick up the same points. When several non-zero
                        // rows match, the last one sets PointPrice, and zero-point rows change
                        // nothing.
                        foreach (DataRow drItem in dtOrderDTaxPoints.Rows.OfType<DataRow>().Where(x => x["ITEM_SNO"].ToString() == dRow["SNO"].ToString()))
                        {
                            double points = clsUtil.str2float(drItem["USEDPOINTS"]);

                            if (points != 0)
                            {
                                orderItem.PaidByPoints = true;
                                orderItem.PointPrice = points;
                            }
                        }
                    }
                }

                // The header's own tax rows are kept as they are in OrderHTaxes, and the grouped
                // totals are built from them next.
                var hTaxes = TaxValues.FromDataTableToTaxValues(dtOrderHTaxes);
                tableInfo.OrderHTaxes = hTaxes;
                tableInfo.GroupedByTaxes = new List<TaxValues>();

                // The first pass groups by ValueFor and then by SnapshotTaxId, rounding each
                // summed amount and taking names, rate and flags from the first row of each group.
                foreach (var group in hTaxes.GroupBy(x => x.ValueFor))
                {
                    foreach (var taxGroup in group.GroupBy(x => x.SnapshotTaxId))
                    {
                        var taxInfo = taxGroup.First();
                        tableInfo.GroupedByTaxes.Add(new TaxValues
                        {
                            SnapshotTaxId = taxInfo.SnapshotTaxId,
                            SnapshotTaxName = taxInfo.SnapshotTaxName,
                            SnapshotTaxName2 = taxInfo.SnapshotTaxName2,
                            SnapshotCode = taxInfo.SnapshotCode,
                            SnapshotIsIncluded = taxInfo.SnapshotIsIncluded,
                            SnapshotRate = taxInfo.SnapshotRate,
                            TaxableAmount = clsUtil.clsRound(taxGroup.Sum(x => x.TaxableAmount)),
                            TaxAmount = clsUtil.clsRound(taxGroup.Sum(x => x.TaxAmount)),
                            SnapshotFlag = taxInfo.SnapshotFlag
                        });
                    }
                }

                // The second pass merges entries with the same SnapshotTaxId across all ValueFor
                // groups and replaces the first-pass list. For example, tax 5 with surcharge
                // taxable amounts 10 and 20 and a table-charge amount of 7 gives 30 and 7 after
                // pass one, then a single entry of 37, rounded again.
                tableInfo.GroupedByTaxes = tableInfo.GroupedByTaxes.GroupBy(x => x.SnapshotTaxId).Select((taxes) =>
                {
                    var taxInfo = taxes.First();

                    return new TaxValues
                    {
                        SnapshotTaxId = taxInfo.SnapshotTaxId,
                        SnapshotTaxName = taxInfo.SnapshotTaxName,
                        SnapshotTaxName2 = taxInfo.SnapshotTaxName2,
                        SnapshotCode = taxInfo.SnapshotCode,
                        SnapshotIsIncluded = taxInfo.SnapshotIsIncluded,
                        SnapshotRate = taxInfo.SnapshotRate,
                        TaxableAmount = clsUtil.clsRound(taxes.Sum(x => x.TaxableAmount)),
                        TaxAmount = clsUtil.clsRound(taxes.Sum(x => x.TaxAmount)),
                        SnapshotFlag = taxInfo.SnapshotFlag
                    };
                }).ToList();
            }

            // The header fields, TableInfo and items are always filled, because an order with no
            // header row has already thrown above.
            return order;
        }
    }
}
