/*
 * Saves an incoming order to the ORDER_* tables, either as a new check or as a rewrite of an
 * existing one identified by saledate and check number. It first validates the tax data. It then
 * either reserves a new check number or copies the existing detail rows into the _OLD tables and
 * deletes them. Next it builds one SQL batch holding the header (through ConvertOrderHToQuery),
 * tax rows, item rows (AppenedOrderItem), payments, and delivery, catering and received rows.
 * After that batch runs, a second batch updates coupons and table state, and on updates the old
 * and new ORDER_D contents are compared so unchanged lines keep their original registration data.
 * Printing, WhatsApp, SMS and delivery-provider sends then run as background tasks, and the saved
 * key is returned as an OrderID.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Newtonsoft.Json;
using POPs;
using DorteRel.Exceptions;
using DorteRel.Helper;
using DorteRel.Repositories.Bundle;
using DorteRel.Services;
using DorteRel.Services.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ApiOrder = Models.Order;
using static DorteRel.Initializer;
using DORTEREL.SupportedApiFunctions.UpdateOrdersContent;

namespace DorteRel.Repositories
{
    public partial class OrderRepository : BaseRepository
    {
        /// <summary>
        /// The order is treated as an update only when saledate and checkno are both non-blank,
        /// bundle.ReOrder is false and ORDER_H already has that key; otherwise a new check number
        /// is allocated. cancelReason is used only on the cancel paths. When deleteKdsDetails is
        /// true, an update also removes ORDER_KDS_D rows whose SNO no longer exists in ORDER_D.
        /// </summary>
        public static OrderID InsertOrder(ApiOrder order, InsertOrderBundle bundle, SourceTypeEnum sourceType, string sourceID, string saledate = null, string checkno = null, string cancelReason = "", bool deleteKdsDetails = true)
        {
 			// Accumulates the SQL batch text; it is declared outside the try so the catch block
 			// can write whatever has been built into the error log.
 			var sqlCmd = new StringBuilder();

            // This instance never survives: the code later either replaces it with order.TableInfo
            // or throws when TableInfo is null.
            TABLEINFO m_tinfo = new TABLEINFO();
            var isUpdate = false;

            // These snapshot lists are filled only when an existing order is rewritten without
            // IsTableChargeUpdating, and are read only under isUpdate after the save; for new
            // orders they stay null.
            List<OrderItemContent> previousContents = null;
            List<OrderItemContent> newContents = null;
            List<OrderItemContent> previousContents_k = null;
            List<OrderItemContent> previousContents_m = null;
            List<OrderItemContent> currentContents = null;
            List<OrderItemContent> oldContents_k = null;
            List<OrderItemContent> oldContents_m = null;
            // Holds the CANCEL_SNO and REG_DATE of the existing cancel lines; it is passed by ref
            // into AppenedOrderItem for every appended line.
            List<CancelledOrderItemDate> cancelledOrderItemDates = null;

            try
            {
                // An item that carries tax values must also name its tax id and type; one
                // offending item rejects the whole order before anything touches the database.
                var invalidItemIncludesTax = 
                    order.OrderItems.Where(x => x.TaxValues != null && x.TaxValues.Count > 0).Where(x => !x.TaxId.HasValue || !x.TaxType.HasValue);

                if (invalidItemIncludesTax.Any())
                {
                    throw new Exception("[TaxId] & [TaxType] cannot be null when [TaxValues] is set.");
                }

                // Each of the surcharge, delivery charge and table charge passes two checks when
                // its tax amount is non-zero: it needs a tax breakdown list (this block and the
                // next two) and a tax id and type (the three after). The lists feed ORDER_H_TAXES,
                // and the id and type drive the rate lookups further down.
                if (order.TableInfo != null && order.TableInfo.dSurcharge_Tax != 0)
                {
                    if (order.TableInfo.SurchargeTaxes == null || order.TableInfo.SurchargeTaxes.Count == 0)
                    {
                        throw new Exception("[SurchargeCharge TaxValues] cannot be null when [SurchargeChargeTax] is set.");
                    }
                }

                if (order.TableInfo != null && order.TableInfo.dDelChargeTax != 0)
                {
                    if (order.TableInfo.DeliveryChargeTaxes == null || order.TableInfo.DeliveryChargeTaxes.Count == 0)
                    {
                        throw new Exception("[DeliveryCharge TaxValues] cannot be null when [DeliveryChargeTax] is set.");
                    }
                }

                if (order.TableInfo != null && order.TableInfo.dTableChargeTax != 0)
                {
                    if (order.TableInfo.TableChargeTaxes == null || order.TableInfo.TableChargeTaxes.Count == 0)
                    {
                        throw new Exception("[TableCharge TaxValues] cannot be null when [TableChargeTax] is set.");
                    }
                }

                if (order.TableInfo != null && order.TableInfo.dSurcharge_Tax != 0)
                {
                    if (!order.TableInfo.dSurcharge_TaxId.HasValue || !order.TableInfo.dSurcharge_TaxType.HasValue)
                    {
                        throw new Exception("[TaxId] & [TaxType] cannot be null when [Surcharge TaxValues] is set.");
                    }
                }

                if (order.TableInfo != null && order.TableInfo.dDelChargeTax != 0)
                {
                    if (!order.TableInfo.dDelCharge_TaxId.HasValue || !order.TableInfo.dDelCharge_TaxType.HasValue)
                    {
                        throw new Exception("[TaxId] & [TaxType] cannot be null when [DelCharge TaxValues] is set.");
                    }
                }

                if (order.TableInfo != null && order.TableInfo.dTableChargeTax != 0)
                {
                    if (!order.TableInfo.dTableCharge_TaxId.HasValue || !order.TableInfo.dTableCharge_TaxType.HasValue)
                    {
                        throw new Exception("[TaxId] & [TaxType] cannot be null when [TableCharge TaxValues] is set.");
                    }
                }

                // Only top-level items and their direct SubItems get a missing ItemCode filled.
                // This must happen before the item rows are appended, because the code passes
                // ItemCode straight into AppenedOrderItem.
                foreach (var itemOrSubItem in order.OrderItems.Concat(order.OrderItems.SelectMany(x => x.SubItems)))
                {
                    if (itemOrSubItem.ItemCode == null)
                    {
                        OrderHelper.SetDBItemCode(itemOrSubItem);
                    }
                }

                previousContents = null;
                newContents = null;
                currentContents = null;
                oldContents_k = null;
                oldContents_m = null;
                previousContents_k = null;
                previousContents_m = null;
                cancelledOrderItemDates = null;

                // bundle is dereferenced here without a null check, so callers must always pass a
                // bundle even though later lines use bundle?.
                string posID = bundle.PosID ?? clsUtil.getposid();
 				string first_date = null;

                // An empty customercode means no customer. Delivery code later replaces it with
                // '10000000', and it also decides whether the WhatsApp bill is sent.
                string customercode = order.Customer == null ? "" : OrderHelper.GetOrInsertCustomer(order.Customer);
                string customername = order.Customer == null ? "" : order.Customer.LastName;
                string customerphone = order.Customer == null ? "" : order.Customer.Phone;

                var serviceProvider = order.ServiceProvider;
                // The provider name is turned into a code only when no code was supplied; a blank
                // result leaves PAID at 0 and PAYCARD at NULL in the header.
                if (string.IsNullOrWhiteSpace(serviceProvider) && !string.IsNullOrWhiteSpace(order.ServiceProviderName))
                {
                    serviceProvider = OrderHelper.GetOrInsertProvider(order.ServiceProviderName);
                }

                // The header AMT and TAX come from the override totals rather than from summing
                // items, and amt is also the base for the tip rules below.
                var amt = order.OverrideAmt;
                var tax = (double)order.OverrideSumTax;
                var empcode = !string.IsNullOrWhiteSpace(order.ServerEmpCode) ? order.ServerEmpCode : clsUtil.getempno();

                // Stays false unless the order comes from an external source type that is not in
                // the auto-accept list read further down.
                var isPending = false;           //processing state..
				var ticketNumber = "";

                // 세금정보 가져오기
                var taxInfo = Util.GetTaxInfo(true);

                // printOrder is recomputed after the save; these are only the starting values.
                var printKitchen = bundle?.PrintKitchen ?? true;
                var printOrder =  true;
                var printLabel = bundle?.PrintLabel ?? false;
                var deleteOrder = false;
                // This path runs for an existing key when every item is cancelled; Enumerable.All
                // also returns true for an order with no items. With CF160 option 19 set to "1",
                // the order is saved normally and cancelled near the end with printing suppressed
                // in between. Otherwise the order is cancelled now and the method returns without
                // writing anything else.
                if(!string.IsNullOrWhiteSpace(saledate) && !string.IsNullOrWhiteSpace(checkno))
                {
                    if(order.OrderItems.All(o => o.Cancelled))
                    {
                        if(clsConfig.codevals("CF160", 19) == "1")
                        {
                            deleteOrder = true;
                        }
                        else
                        {
                            CancelOrder(order.TableCode, saledate, checkno, cancelReason, true, null, posID, false);
                            return new OrderID(saledate, checkno);
                        }
                    }
                }

                // The opening-time string is what dbo.F_CHECKNO receives when a new check number
                // is reserved.
                string strTmOpenDate = Util.GetOpenningTime();

                // strTakeOutDinein is reused as BUSI_TYPE, as the argument to AppenedOrderItem,
                // and to decide whether a WhatsApp slip may be sent.
                var strTakeOutDinein = OrderHelper.FromProcType(order.OrderType).ToString();

                #region( 초기 쿼리 정리 )

                // This writes shared static state on Initializer.clsOrdCommon, so it is visible to
                // any other code reading m_takeProcess.
                Initializer.clsOrdCommon.m_takeProcess = Initializer.clsOrdCommon.convprocess(strTakeOutDinein);

                // m_tinfo becomes the same object as order.TableInfo. Every later assignment to
                // saledate, check_num, tablecode or TipAmt therefore also shows in
                // order.TableInfo, which is serialized into ORDER_MODEL and used in the delivery
                // error messages.
                if (order.TableInfo != null)
                {
                    m_tinfo = order.TableInfo;
                    m_tinfo.tablecode = order.TableCode;
                    m_tinfo.CarNumber = order.CarNumber;
                    if (string.IsNullOrWhiteSpace(m_tinfo.EmpCode))
                    {
                        m_tinfo.EmpCode = !string.IsNullOrWhiteSpace(order.OrderingEmployee) ? order.OrderingEmployee : clsUtil.getempno();
                    }
                }
                else
                {
                    throw new NotSupportedException("This is not supported anymore");
                }

                var isExistedOrder = false;

                // A ReOrder always allocates a new check, even when saledate and checkno are
                // supplied.
                if (!bundle.ReOrder && !string.IsNullOrWhiteSpace(saledate) && !string.IsNullOrWhiteSpace(checkno))
                {
                    isExistedOrder = !string.IsNullOrWhiteSpace(clsDBProcess.DBSelect($"SELECT TOP 1 SALEDATE FROM [ORDER_H] WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'"));
                }


                /*
                 * (!!)
                 * 주문 진행시, 기존 주문이 잔류해 있을수 있기 때문에, '_OLD' 로 복제후 삭제
                 * - this will archive existed order with new table and check no
                 */
                string tableCode;
                string previousCoupon = null;

                // New check path: the script below reserves a check number and returns two result
                // sets, the key and the ticket number.
                if (!isExistedOrder)
                {
                    tableCode = order.TableCode;

                    var newCheckNoCmd = new StringBuilder();
                    // dbo.F_CHECKNO returns a 13-character key whose first 8 characters are the
                    // sale date and last 5 the check number. The pair is inserted into check_num
                    // to reserve it, then selected as the first result set.
                    newCheckNoCmd.AppendLine("declare @cucheckno char(5),@ckey char(13) ");
                    newCheckNoCmd.AppendLine("declare @cudate char(8) ");
                    newCheckNoCmd.AppendLine($"select @ckey = dbo.F_CHECKNO('{strTmOpenDate}') ");
                    newCheckNoCmd.AppendLine("select @cudate = left(@ckey,8) ");
                    newCheckNoCmd.AppendLine("select @cucheckno = right(@ckey,5) ");
                    newCheckNoCmd.AppendLine("insert into check_num select @cudate,@cucheckno ");
                    newCheckNoCmd.AppendLine("select @cudate as SALEDATE ,@cucheckno as CHECK_NO ");

                    // The second result set is the display ticket number. With CF162 option 1 set
                    // to "1", it is the largest check number of that date minus 10000; for
                    // example, a maximum of "10023" gives 23, and a date with no rows defaults to
                    // 10001, giving 1. Otherwise it is the count of all CHECK_NUM rows, via the
                    // highest ROW_NUMBER.
                    if (clsConfig.codevals("CF162", 1) == "1")
                    {
                        newCheckNoCmd.AppendLine("SELECT (ISNULL(MAX(CAST(CHECK_NO AS INT)), 10001) - 10000) AS CNT FROM CHECK_NUM WHERE SALEDATE = @cudate");
                    }
                    else
                    {
                        newCheckNoCmd.AppendLine(";WITH NumberedChecks AS (");
                        newCheckNoCmd.AppendLine("SELECT CHECK_NO, ROW_NUMBER() OVER (ORDER BY SALEDATE, CHECK_NO) AS TicketNumber");
                        newCheckNoCmd.AppendLine("FROM CHECK_NUM");
                        newCheckNoCmd.AppendLine(")");
                        newCheckNoCmd.AppendLine("SELECT MAX(TicketNumber) AS CNT");
                        newCheckNoCmd.AppendLine("FROM NumberedChecks");
                    }

                    var dsTicketNo = new DataSet();

                    bool isDone = false;
                    // Every attempt that returns -2 reruns the whole script, including the insert
                    // into check_num, and there is no retry limit.
                    while (!isDone)
                    {
                        if (clsDBProcess.DBSelect(newCheckNoCmd.ToString(), dsTicketNo, true) == -2)
                        {
                            isDone = false;
                        }
                        else
                        {
                            isDone = true;
                        }
                    }

                    // The first result set has one row; if several came back, the last one would
                    // win.
                    foreach (DataRow dr in dsTicketNo.Tables[0].Rows)
                    {
                        m_tinfo.saledate = dr[0].ToString();
                        m_tinfo.check_num = dr[1].ToString();
                    }
                    // Reads the second result set, so the column alias CNT must match the one in
                    // both script variants.
                    ticketNumber = dsTicketNo.Tables[1].Rows[0]["CNT"].ToString();
                    dsTicketNo.Dispose();

                    // Removes leftover _OLD rows under the newly reserved key, so the archive
                    // tables hold nothing stale for this check.
                    sqlCmd.AppendLine($"DELETE FROM ORDER_K_OLD WHERE SALEDATE = '{m_tinfo.saledate}' AND CHECK_NO = '{m_tinfo.check_num}' AND TAB_CODE='{SqlText(tableCode)}'" );
                    sqlCmd.AppendLine($"DELETE FROM ORDER_M_OLD WHERE SALEDATE = '{m_tinfo.saledate}' AND CHECK_NO = '{m_tinfo.check_num}' AND TAB_CODE='{SqlText(tableCode)}'");
                    sqlCmd.AppendLine($"DELETE FROM ORDER_D_OLD WHERE SALEDATE = '{m_tinfo.saledate}' AND CHECK_NO = '{m_tinfo.check_num}' AND TAB_CODE='{SqlText(tableCode)}'");
                }
                else
                {
                    // Existing order path: the header is updated in place, and detail rows are
                    // rebuilt unless only the table charge changes.
                    isUpdate = true;

                    // Prepares includeColsWhenCompareOldAndNewOrder, which both the before and
                    // after snapshots of ORDER_D use so they compare the same columns.
                    InitIncludeColsForCompare();

                    m_tinfo.saledate = saledate;
                    m_tinfo.check_num = checkno;

                    // For an existing order the table code comes from the stored header rather
                    // than the request; a blank value is later replaced with "1000" for
                    // non-dine-in orders.
                    tableCode = clsDBProcess.DBSelect($"SELECT TAB_CODE FROM ORDER_H WITH(NOLOCK) WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");
                    // If only the table charge is being updated, do not remove and insert ORDER_M ORDER_K ORDER_D
                    if (!(bundle?.IsTableChargeUpdating ?? false))
                    {
                        cancelledOrderItemDates = new List<CancelledOrderItemDate>();
                        ArrayList canceld = new ArrayList();
                        // Reads the existing cancel lines (LNO = 0) so their CANCEL_SNO and
                        // REG_DATE can be handed to AppenedOrderItem. int.Parse throws if
                        // CANCEL_SNO is not numeric, and the catch logs and rethrows it.
                        clsDBProcess.DBSelect($"SELECT CANCEL_SNO, REG_DATE FROM ORDER_D WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}' AND CANCEL_SNO IS NOT NULL AND LNO = 0", canceld, true, false);

                        foreach (string[] dr in canceld)
                        {
                            cancelledOrderItemDates.Add(new CancelledOrderItemDate(int.Parse(dr[0]), dr[1]));
                        }

                    
                        // For ORDER_K, ORDER_M and ORDER_D in turn, the _OLD copy is cleared, the
                        // current rows are copied into it and the current rows are deleted. The
                        // new rows can then be inserted fresh while _OLD keeps the previous
                        // version for the SNO remapping further down. These statements are only
                        // queued; they run with the rest of the batch.
                        sqlCmd.AppendLine($"DELETE FROM ORDER_K_OLD WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");
                        sqlCmd.AppendLine("INSERT INTO ORDER_K_OLD (TAB_CODE, SALEDATE, CHECK_NO, SNO, LNO, TNO, BAS_KM, USEMEMO, MODIFIER_TNO, KM_TYPE)");
                        sqlCmd.AppendLine("SELECT TAB_CODE, SALEDATE, CHECK_NO, SNO, LNO, TNO, BAS_KM, USEMEMO, MODIFIER_TNO, KM_TYPE FROM ORDER_K");
                        sqlCmd.AppendLine($"WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");
                        sqlCmd.AppendLine($"DELETE FROM ORDER_K WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");

                        sqlCmd.AppendLine($"DELETE FROM ORDER_M_OLD WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");
                        sqlCmd.AppendLine("INSERT INTO ORDER_M_OLD (TAB_CODE, SALEDATE, CHECK_NO, SNO, LNO, TNO, ITEM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, MPRICE, MODIFIER_ENTITY_UNAME)");
                        sqlCmd.AppendLine("SELECT TAB_CODE, SALEDATE, CHECK_NO, SNO, LNO, TNO, ITEM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, MPRICE, MODIFIER_ENTITY_UNAME");
                        sqlCmd.AppendLine($"FROM ORDER_M WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");
                        sqlCmd.AppendLine($"DELETE FROM ORDER_M WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");


                        sqlCmd.AppendLine($"DELETE FROM ORDER_D_OLD WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");
                        sqlCmd.AppendLine("INSERT INTO ORDER_D_OLD (TAB_CODE, SALEDATE, CHECK_NO, SNO, LNO, STATE, POS_ID, ORDER_TYPE, ITEM_CODE, ITEM_SUBMENU");
                        sqlCmd.AppendLine(", QTY, PRICE, SPRICE, MPRICE, TAX1, TAX2, TAX3, DC_AMT, DC_BAS, DC_Auth, OLD_LINK, BUSI_TYPE");
                        sqlCmd.AppendLine(", CANCEL_SNO, CANCEL_REASON, HOLDTIME, REG_EMPCODE, REG_DATE, TM_CODE, SEAT_NO, ItemSize, SizePrice");
                        sqlCmd.AppendLine(", IsEntertainer, SALEMAN, StaffMeal, StaffMealBy, HoldTimeTerm, HoldTimeSort, HoldTimeView, HOLDTIME_REGDATE, Course)");

                        sqlCmd.AppendLine("SELECT TAB_CODE, SALEDATE, CHECK_NO, SNO, LNO, STATE, POS_ID, ORDER_TYPE, ITEM_CODE, ITEM_SUBMENU");
                        sqlCmd.AppendLine(", QTY, PRICE, SPRICE, MPRICE, TAX1, TAX2, TAX3, DC_AMT, DC_BAS, DC_Auth, OLD_LINK, BUSI_TYPE");
                        sqlCmd.AppendLine(", CANCEL_SNO, CANCEL_REASON, HOLDTIME, REG_EMPCODE, REG_DATE, TM_CODE, SEAT_NO, ItemSize, SizePrice");
                        sqlCmd.AppendLine(", IsEntertainer, SALEMAN, StaffMeal, StaffMealBy, HoldTimeTerm, HoldTimeSort, HoldTimeView, HOLDTIME_REGDATE, Course");
                        sqlCmd.AppendLine($"FROM ORDER_D WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");
                        sqlCmd.AppendLine($"DELETE FROM ORDER_D WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");

                        // The snapshots are read now, before the batch executes, so they reflect
                        // the rows as they were before this save. The _k snapshot uses the
                        // comparison column set; the _m snapshot compares only REG_DATE and
                        // REG_EMPCODE.
                        previousContents = new List<OrderItemContent>();
                        newContents = new List<OrderItemContent>();

                        previousContents_k = OrderHelper.GetContentStringOfOrderD(saledate, checkno, includeColsWhenCompareOldAndNewOrder.ToArray(), true);
                        previousContents_m = OrderHelper.GetContentStringOfOrderD(saledate, checkno, new string[] { "REG_DATE", "REG_EMPCODE" }, false);

                    }

                    // Tax rows are rebuilt from scratch from orderTaxValues later in the same
                    // batch.
                    sqlCmd.AppendLine($"DELETE FROM ORDER_H_TAXES WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");
                    // The original FIRST_DATE is kept so the header and ORDER_RECEIVED.TIME_PLACED
                    // keep the first placement time across updates.
                    first_date = clsDBProcess.DBSelect($"SELECT FIRST_DATE FROM ORDER_H WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}'");
                    // The previous coupon is compared after the save, so a coupon is counted as
                    // used again only when it changes.
                    var couponCommand = new SqlCommand("SELECT Coupon FROM ORDER_H WHERE SALEDATE = @saledate AND CHECK_NO = @checkno");
                    couponCommand.Parameters.AddWithValue("@saledate", saledate);
                    couponCommand.Parameters.AddWithValue("@checkno", checkno);
                    previousCoupon = clsDBProcess.DBSelect(couponCommand);
                }

                // Non-dine-in orders without a table code are filed under "1000", and the order
                // object is changed to match so later calls using order.TableCode see the same
                // code.
                if (order.OrderType != ApiOrder.OrderTypeEnum.DineIn)
                {
                    if (string.IsNullOrWhiteSpace(tableCode))
                        tableCode = "1000";

                    m_tinfo.tablecode = tableCode;
                    order.TableCode = tableCode;
                }


                // Collects tax values from non-cancelled items plus the three charge breakdowns;
                // they are grouped into ORDER_H_TAXES rows after the header statement.
                var orderTaxValues = new List<TaxValues>();
                if (order.OrderItems.Any(x => x.TaxValues != null && x.TaxValues.Count > 0))
                {
                    orderTaxValues.AddRange(order.OrderItems.Where(x => x.TaxValues != null && !x.Cancelled).SelectMany(x => x.TaxValues));
                }

                if (m_tinfo.SurchargeTaxes != null)
                {
                    orderTaxValues.AddRange(m_tinfo.SurchargeTaxes);
                }

                if (m_tinfo.DeliveryChargeTaxes != null)
                {
                    orderTaxValues.AddRange(m_tinfo.DeliveryChargeTaxes);
                }

                if (m_tinfo.TableChargeTaxes != null)
                {
                    orderTaxValues.AddRange(m_tinfo.TableChargeTaxes);
                }

                // T-SQL does not allow a variable to be declared twice in one batch, so these are
                // declared once here, ahead of everything appended below.
                sqlCmd.AppendLine("DECLARE @tmCode varchar(max)");
                sqlCmd.AppendLine("declare @tno int");

                sqlCmd.AppendLine("declare @taxId int");
                sqlCmd.AppendLine("declare @taxType int");
                sqlCmd.AppendLine("declare @taxRate decimal(18, 5)");

                // For delivery and catering orders with IsDelivery, @CUSTOMERCODE is set to
                // customercode when one exists and to '10000000' when it does not. Every other
                // order gets customercode as given, which can be ''. The header refers to it
                // through the CUSTOMER_CODE entry.
                if ((order.OrderType == ApiOrder.OrderTypeEnum.Delivery || order.OrderType == ApiOrder.OrderTypeEnum.Catering) && order.IsDelivery)
                {
                    sqlCmd.AppendLine("DECLARE @CUSTOMERCODE CHAR(8)");
                    if (!string.IsNullOrWhiteSpace(customercode))
                    {
                        sqlCmd.AppendLine("IF '" + customercode + "' = ''");
                        sqlCmd.AppendLine("\tBEGIN");
                        sqlCmd.AppendLine("\t\tSELECT @CUSTOMERCODE = ISNULL(MAX(CUSTOMER_CODE) , '10000000') + 1 FROM CUSTOMER WITH (NOLOCK)");
                        sqlCmd.AppendLine("\tEND");
                        sqlCmd.AppendLine("ELSE");
                        sqlCmd.AppendLine("\t\tSET @CUSTOMERCODE = '" + customercode + "'");
                        sqlCmd.AppendLine("");
                    }
                    else
                    {
                        sqlCmd.AppendLine("SET @CUSTOMERCODE = '10000000'");
                    }
                }
                else
                {
                    sqlCmd.AppendLine("DECLARE @CUSTOMERCODE CHAR(8)");
                    sqlCmd.AppendLine("SET @CUSTOMERCODE = '" + customercode + "'");
                    sqlCmd.AppendLine("");
                }
                #endregion( 초기 쿼리 정리 )

                #region(팀)
                //팁계산..
                if (!string.IsNullOrEmpty(clsConfig.codevals("CF118", 15)) &&
                    clsConfig.codevals("CF118", 15) != "0")
                {
                    var strCF118G16 = clsConfig.codevals("CF118", 9);
                    var strCF118G17 = clsConfig.codevals("CF118", 10);
                    switch (clsConfig.codevals("CF118", 15))
                    {
                        case "1":
                            // 손님수 
                            if (clsUtil.str2int32(m_tinfo.numguest) >= clsUtil.str2int32(strCF118G16))
                            {

                                m_tinfo.TipAmt = (amt * clsUtil.str2float(strCF118G17) * 0.01);
                            }
                            break;
                        case "2":
                            {
                                m_tinfo.TipAmt = (amt * clsUtil.str2float(strCF118G17) * 0.01);
                            }
                            break;
                        case "3":
                            if (amt >= clsUtil.str2float(strCF118G16))
                            {
                                m_tinfo.TipAmt = (amt * clsUtil.str2float(strCF118G17) * 0.01);
                            }
                            break;
                        default:
                            break;
                    }
                }
                #endregion(팀)

                // Maps ORDER_H column names to SQL text that is placed as-is: quoted strings or
                // NULL from Util.GetValueOrNULL, numbers, and raw expressions such as GETDATE()
                // and @CUSTOMERCODE. Dictionary.Add throws on a repeated key, so each column may
                // be added only once.
                var dict = new Dictionary<string, object>();
                // The pay card is written only when a service provider is set; otherwise PAYCARD
                // is the literal NULL.
                var intPayCard = order.PayCard == null ? "NULL" : ((int)order.PayCard).ToString();
                var busiType = strTakeOutDinein;

                string edited_empcode = clsUtil.getempno();

                // On update, the column name FIRST_EMPCODE is passed as raw SQL text in place of
                // the current employee code; a new order records the current employee.
                if (isUpdate)
                {
                     edited_empcode = "FIRST_EMPCODE";

                }
                dict.Add("TAB_CODE", Util.GetValueOrNULL(m_tinfo.tablecode, false));
                dict.Add("SALEDATE", m_tinfo.saledate);
                dict.Add("CHECK_NO", m_tinfo.check_num);
                dict.Add("PERSON", string.IsNullOrWhiteSpace(m_tinfo.numguest) ? "0" : m_tinfo.numguest);
                dict.Add("AMT", amt);
                dict.Add("TAX", tax);
                dict.Add("DC_RATE", m_tinfo.dcrate);
                dict.Add("DC_AMT", m_tinfo.dcprice);
                dict.Add("DC_ALL", m_tinfo.dcall);
                dict.Add("FIRST_EMPCODE", edited_empcode);
                dict.Add("DEL_CHARGE", m_tinfo.dDelCharge);
                dict.Add("DEL_CHARGE_TAX", m_tinfo.dDelChargeTax);
                dict.Add("DEL_CHARGE_TAX_INCLUSIVE", m_tinfo.dDelChargeTaxInclusive ? 1 : 0);
                dict.Add("DC_Auth", Util.GetValueOrNULL(m_tinfo.DiscountBy, true));

                if (order.OrderType != ApiOrder.OrderTypeEnum.Delivery || order.OrderType != ApiOrder.OrderTypeEnum.Catering)
                {
                    dict.Add("CUSTOMERNAME", Util.GetValueOrNULL(customername == "" ? null : customername, true));
                    dict.Add("CUSTOMERPHONE", Util.GetValueOrNULL(customerphone == "" ? null : customerphone, true));
                }

                dict.Add("SURCHARGE_RATE", m_tinfo.dSurcharge_Rate);
                dict.Add("SURCHARGE", m_tinfo.dSurcharge);
                dict.Add("SURCHARGE_TAX", m_tinfo.dSurcharge_Tax);
                dict.Add("SURCHARGE_TAX_INCLUSIVE", m_tinfo.dSurcharge_Tax_Inclusive ? 1 : 0);

                dict.Add("TABLE_CHARGE", m_tinfo.dTableCharge);
                dict.Add("TABLE_CHARGE_TAX", m_tinfo.dTableChargeTax);
                dict.Add("TABLE_CHARGE_TAX_INCLUSIVE", m_tinfo.dTableChargeTaxInclusive ? 1 : 0);


                dict.Add("SURCHARGE_RATE_BAS", Util.GetValueOrNULL(m_tinfo.strSurcharge_Rate_Bas, false));
                dict.Add("NOTAX", order.NoTax ? "1" : "0");
                dict.Add("NOSURCHARGE", order.IsNoSurcharge ? "1" : "0");
				// The tip is formatted through the price-format rule before being stored.
				dict.Add("TIP_AMT", clsConfig.clacformatapply_price("110", m_tinfo.TipAmt));
                dict.Add("SERVER_EMPCODE", Util.GetValueOrNULL(empcode, false)); // 서버 empcode.

                // An update re-sends the stored first date as a quoted SQL datetime, while a new
                // order uses the server clock.
                dict.Add("FIRST_DATE", isUpdate ? $"'{clsUtil.ToSQLDatetime(first_date)}'" : "GETDATE()");

				// LAST_DATE is refreshed only when the bundle is not a table-charge-only update.
				// It is read back after the save to confirm that the header exists and to fill the
				// returned OrderID.
				if (bundle?.IsTableChargeUpdating == false)
				{
					dict.Add("LAST_DATE", "GETDATE()");
				}

                dict.Add("DC_RATE_BAS", Util.GetValueOrNULL(m_tinfo.dc_ratebas, false));
                dict.Add("BUSI_TYPE", "'" + busiType + "'");

                // Source type and id are set only when the order is created.
                if (!isUpdate)
                {
                    dict.Add("SOURCE_TYPE", (int)sourceType);
                    dict.Add("SOURCE_ID", Util.GetValueOrNULL(sourceID, true));
                }

                // Only call-center orders record a branch; every other source writes NULL.
                dict.Add("BRANCH_CODE", sourceType == SourceTypeEnum.CallCenterSender ? m_tinfo.branch : "NULL");

                dict.Add("NOTE", Util.GetValueOrNULL(order.Note, true));
                dict.Add("CUSTOMER_CODE", "@CUSTOMERCODE");

                // Held orders get STATE 'R'; other orders add no STATE entry.
                if(order.HoldOrder)
                {
                    dict.Add("STATE", "'R'");
                }

				dict.Add("SPROVIDER_CODE", Util.GetValueOrNULL(serviceProvider, false));
				// Payment status and card apply only to provider orders; without a provider PAID
				// is 0 and PAYCARD is NULL.
				dict.Add("PAID", string.IsNullOrWhiteSpace(serviceProvider) ? 0 : (int)order.PayStatus);
				dict.Add("PAYCARD", !string.IsNullOrWhiteSpace(serviceProvider) ? intPayCard : "NULL");
				dict.Add("PAGER_NO", Util.GetValueOrNULL(m_tinfo.PagerNo, true));
				dict.Add("Coupon", Util.GetValueOrNULL(m_tinfo.Copoun, true));
				dict.Add("CAR_NUMBER", Util.GetValueOrNULL(m_tinfo.CarNumber, true));
				// HIDE starts at '0' and is set to its final value by the ORDER_MODEL update at
				// the end of the batch.
				dict.Add("HIDE", '0');
                dict.Add("REG_EMPCODE", m_tinfo.EmpCode);
				dict.Add("DISABLE_TABLE_CHARGE", order.IsDisableTableCharge ? 1 : 0);
                // The ticket number is computed only on the new-check path, so it is sent only for
                // new orders.
                if (!isUpdate)
                {
                    dict.Add("TicketNumber", ticketNumber);
                }
                dict.Add("SP_RefNo", Util.GetValueOrNULL(order.SpRefNo, true));
                dict.Add("ROUND_OFF", m_tinfo.roundOff);


                // The rate comes from TaxItems when the tax type is 0 and from TaxGroups
                // otherwise, matched by id. An id missing from the catalogue makes Find return
                // null and .Rate throw, which aborts the save through the catch.
                if (m_tinfo.dSurcharge_Tax > 0)
                {
                    dict.Add("SURCHARGE_TaxId", m_tinfo.dSurcharge_TaxId);
                    dict.Add("SURCHARGE_TaxType", (int)m_tinfo.dSurcharge_TaxType);
                    dict.Add("SURCHARGE_TaxRate", m_tinfo.dSurcharge_TaxType == 0 ? taxInfo.TaxItems.Find(x => x.Id == m_tinfo.dSurcharge_TaxId).Rate : taxInfo.TaxGroups.Find(x => x.Id == m_tinfo.dSurcharge_TaxId).Rate);
                }
                else
                {
                    dict.Add("SURCHARGE_TaxId", "NULL");
                    dict.Add("SURCHARGE_TaxType", "NULL");
                    dict.Add("SURCHARGE_TaxRate", "NULL");
                }

                if (m_tinfo.dDelChargeTax > 0)
                {
                    dict.Add("DEL_CHARGE_TaxId", m_tinfo.dDelCharge_TaxId);
                    dict.Add("DEL_CHARGE_TaxType", (int)m_tinfo.dDelCharge_TaxType);
                    dict.Add("DEL_CHARGE_TaxRate", m_tinfo.dDelCharge_TaxType == 0 ? taxInfo.TaxItems.Find(x => x.Id == m_tinfo.dDelCharge_TaxId).Rate : taxInfo.TaxGroups.Find(x => x.Id == m_tinfo.dDelCharge_TaxId).Rate);
                }
                else
                {
                    dict.Add("DEL_CHARGE_TaxId", "NULL");
                    dict.Add("DEL_CHARGE_TaxType", "NULL");
                    dict.Add("DEL_CHARGE_TaxRate", "NULL");
                }

                if (m_tinfo.dTableChargeTax > 0)
                {
                    dict.Add("TABLE_CHARGE_TaxId", m_tinfo.dTableCharge_TaxId);
                    dict.Add("TABLE_CHARGE_TaxType", (int)m_tinfo.dTableCharge_TaxType);
                    dict.Add("TABLE_CHARGE_TaxRate", m_tinfo.dTableCharge_TaxType == 0 ? taxInfo.TaxItems.Find(x => x.Id == m_tinfo.dTableCharge_TaxId).Rate : taxInfo.TaxGroups.Find(x => x.Id == m_tinfo.dTableCharge_TaxId).Rate);
                }
                else
                {
                    dict.Add("TABLE_CHARGE_TaxId", "NULL");
                    dict.Add("TABLE_CHARGE_TaxType", "NULL");
                    dict.Add("TABLE_CHARGE_TaxRate", "NULL");
                }

                // Split checks record the check they came from.
                if (!string.IsNullOrWhiteSpace(order.OrgSplitCheckNo))
                {
                    dict.Add("OrgSplitCheckNo", Util.GetValueOrNULL(order.OrgSplitCheckNo, false));
                }

                if (order.SourceInfo != null)
                {
                    dict.Add("SOURCE_INVOICE_ID", Util.GetValueOrNULL(order.SourceInfo.SourceOrderNumber, true));
                    dict.Add("SOURCE_DATA", Util.GetValueOrNULL(order.SourceInfo.SourceData, true));
                }


                dict.Add("GrossSales", order.GrossSales);
                dict.Add("NetSales", order.NetSales);
                dict.Add("TotalDiscount", order.TotalDiscount);
                dict.Add("TotalAmount", order.TotalAmount);
                dict.Add("DC_Type_Name", Util.GetValueOrNULL(m_tinfo.dcTypeName, true));
                dict.Add("GrossSalesTaxIncluded", order.GrossSalesTaxIncluded);
                dict.Add("TotalCharges", order.TotalCharges);
                dict.Add("TotalChargesTaxes", order.TotalChargesTaxes);
                
                // ConvertOrderHToQuery turns the dictionary into the ORDER_H statement, choosing
                // insert or update from isUpdate.
                sqlCmd.Append(ConvertOrderHToQuery(m_tinfo, isUpdate, dict, tableCode));
                sqlCmd.AppendLine();

                // 세금 insert

                foreach (var grouppedByForId in orderTaxValues.GroupBy(x => x.ValueFor))
                {
                    foreach (var grouppedBy in grouppedByForId.GroupBy(x => x.SnapshotTaxId))
                    {
                        var first = grouppedBy.First();
                        sqlCmd.AppendLine("  INSERT INTO ORDER_H_TAXES");
                        sqlCmd.AppendLine("  (");
                        sqlCmd.AppendLine("\t    TAB_CODE");
                        sqlCmd.AppendLine("\t   , SALEDATE");
                        sqlCmd.AppendLine("\t   , CHECK_NO");
                        sqlCmd.AppendLine("\t   , SnapshotTaxId");
                        sqlCmd.AppendLine("\t   , SnapshotTaxName");
                        sqlCmd.AppendLine("\t   , SnapshotTaxName2");
                        sqlCmd.AppendLine("\t   , SnapshotCode");
                        sqlCmd.AppendLine("\t   , SnapshotIsIncluded");
                        sqlCmd.AppendLine("\t   , SnapshotRate");
                        sqlCmd.AppendLine("\t   , TaxableAmount");
                        sqlCmd.AppendLine("\t   , TaxAmount");
                        sqlCmd.AppendLine("\t   , TaxFor");
                        sqlCmd.AppendLine("\t   , SnapshotFlag");
                        sqlCmd.AppendLine("  )");
                        sqlCmd.AppendLine("  VALUES");
                        sqlCmd.AppendLine("  (");
                        sqlCmd.AppendLine("\t '" + SqlText(m_tinfo.tablecode) + "'");
                        sqlCmd.AppendLine("\t, '" + m_tinfo.saledate + "'");
                        sqlCmd.AppendLine("\t, '" + m_tinfo.check_num + "'");
                        sqlCmd.AppendLine($"\t, '{first.SnapshotTaxId}'");
                        sqlCmd.AppendLine("\t, N'" + first.SnapshotTaxName?.Replace("'", "''") + "'");
                        sqlCmd.AppendLine("\t, N'" + first.SnapshotTaxName2?.Replace("'", "''") + "'");
                        sqlCmd.AppendLine("\t, N'" + first.SnapshotCode?.Replace("'", "''") + "'");
                        sqlCmd.AppendLine($"\t, '{(first.SnapshotIsIncluded ? 1 : 0)}'");
                        sqlCmd.AppendLine($"\t, '{first.SnapshotRate}'");
                        sqlCmd.AppendLine($"\t, '{clsUtil.clsRound(grouppedBy.Sum(x => x.TaxableAmount))}'");
                        sqlCmd.AppendLine($"\t, '{clsUtil.clsRound(grouppedBy.Sum(x => x.TaxAmount))}'");
                        sqlCmd.AppendLine($"\t, '{(grouppedByForId.Key.HasValue ? (int)grouppedByForId.Key : 0)}'");
                        sqlCmd.AppendLine($"\t, '{(int)first.SnapshotFlag}'");
                        sqlCmd.AppendLine("  )");
                    }
                }

                // A table-charge-only update stops here: the header and taxes run immediately and
                // the method returns without touching items, printing or notifications, and
                // without a last date in the OrderID.
                if (bundle?.IsTableChargeUpdating ?? false)
                {
                    clsDBProcess.DBExec(sqlCmd.ToString(), false, false);
                    return new OrderID(m_tinfo.saledate, m_tinfo.check_num, m_tinfo.tablecode);
                }
                
                #region( 실제 Item 처리하는 부분 )
                var counter = 0;

                // 주문 타임 쿼리 처리
                // 모든 Order Detail 에서 처리하기 위함.
                sqlCmd.AppendLine("DECLARE @RegDate datetime;");
                sqlCmd.AppendLine("SELECT @RegDate = GETDATE()");
                sqlCmd.AppendLine();

                // Every item is appended with the last flag false, including cancelled ones. Then
                // each cancelled item is appended a second time with the flag true, with counter
                // continuing. For example, with three items where the second is cancelled, the
                // counters are 1, 2, 3 and then 4.
                foreach (var item in order.OrderItems)
                {
                    counter += 1;
                    AppenedOrderItem(sqlCmd, order, item.ItemCode, item.ItemCode, counter, 0, posID, m_tinfo, item, isUpdate, ref cancelledOrderItemDates, strTakeOutDinein, false);
                }

                foreach (var item in order.OrderItems.Where(i => i.Cancelled))
                {
                    counter += 1;
                    AppenedOrderItem(sqlCmd, order, item.ItemCode, item.ItemCode, counter, 0, posID, m_tinfo, item, isUpdate, ref cancelledOrderItemDates, strTakeOutDinein, true);
                }

                // With several payment methods, all ORDER_AC rows of the check are cleared first.
                // With a single method of one of the three listed types, only that pay type's rows
                // are cleared. Any other single method clears nothing, and each method is then
                // appended.
                if (order.PaymemtMethods != null && order.PaymemtMethods.Count > 0)
                {
                    if (order.PaymemtMethods.Count > 1)
                    {
                        sqlCmd.AppendLine($"DELETE FROM ORDER_AC WHERE SALEDATE = '{m_tinfo.saledate}' AND CHECK_NO = '{m_tinfo.check_num}' AND TAB_CODE='{SqlText(tableCode)}'");
                    }
                    else if (order.PaymemtMethods.Count == 1 && order.PaymemtMethods.FirstOrDefault().PayType == PaymentMethodsEnum.TabbyCredit)
                    {
                        sqlCmd.AppendLine($"DELETE FROM ORDER_AC WHERE SALEDATE = '{m_tinfo.saledate}' AND CHECK_NO = '{m_tinfo.check_num}' AND TAB_CODE='{SqlText(tableCode)}' AND PAY_TYPE='PY111'");
                    }
                    else if (order.PaymemtMethods.Count == 1 && order.PaymemtMethods.FirstOrDefault().PayType == PaymentMethodsEnum.MEAndMPGS)
                    {
                        sqlCmd.AppendLine($"DELETE FROM ORDER_AC WHERE SALEDATE = '{m_tinfo.saledate}' AND CHECK_NO = '{m_tinfo.check_num}' AND TAB_CODE='{SqlText(tableCode)}' AND PAY_TYPE='PY100'");
                    }
                    else if (order.PaymemtMethods.Count == 1 && order.PaymemtMethods.FirstOrDefault().PayType == PaymentMethodsEnum.Tabby)
                    {
                        sqlCmd.AppendLine($"DELETE FROM ORDER_AC WHERE SALEDATE = '{m_tinfo.saledate}' AND CHECK_NO = '{m_tinfo.check_num}' AND TAB_CODE='{SqlText(tableCode)}' AND PAY_TYPE='PY101'");
                    }
                    foreach (var m in order.PaymemtMethods)
                    {
                        AppenedOrderPayment(sqlCmd, order, posID, m);
                    }
                }

                // After the new ORDER_D rows exist, cancel lines are matched between ORDER_D_OLD
                // and ORDER_D by CANCEL_SNO, and the archived rows are renumbered to the new SNO.
                // This happens only when the old line count does not exceed the new one.
                // ORDER_K_OLD and ORDER_M_OLD are updated first because they join through the old
                // SNO still stored in ORDER_D_OLD; renumbering ORDER_D_OLD first would break those
                // joins.
                if (isExistedOrder)
                {
                    sqlCmd.AppendLine($"IF (SELECT COUNT(SALEDATE) FROM [ORDER_D_OLD] WHERE TAB_CODE = '{SqlText(m_tinfo.tablecode)}' AND SALEDATE='{saledate}' AND CHECK_NO='{checkno}') <= (SELECT COUNT(SALEDATE) FROM [ORDER_D] WHERE TAB_CODE = '{SqlText(m_tinfo.tablecode)}' AND SALEDATE='{saledate}' AND CHECK_NO='{checkno}')");
                    sqlCmd.AppendLine("BEGIN");
                    sqlCmd.AppendLine();
                    //if exsits update cancel sno in _old tables when it updateds with new order

                    sqlCmd.AppendLine("UPDATE K");
                    sqlCmd.AppendLine("SET K.SNO=D.SNO");
                    sqlCmd.AppendLine("FROM [ORDER_K_OLD] K");
                    sqlCmd.AppendLine("INNER JOIN [ORDER_D_OLD] OD WITH (NOLOCK) ON OD.TAB_CODE = K.TAB_CODE AND OD.SALEDATE = K.SALEDATE and OD.CHECK_NO = K.CHECK_NO AND OD.SNO = K.SNO AND OD.LNO=K.LNO");
                    sqlCmd.AppendLine("INNER JOIN [ORDER_D] D WITH (NOLOCK) ON D.TAB_CODE = OD.TAB_CODE AND D.SALEDATE = OD.SALEDATE and D.CHECK_NO = OD.CHECK_NO AND D.CANCEL_SNO = OD.CANCEL_SNO");
                    sqlCmd.AppendLine($"WHERE K.SALEDATE = '{saledate}' AND K.CHECK_NO = '{checkno}' AND K.TAB_CODE = '{SqlText(m_tinfo.tablecode)}' AND OD.CANCEL_SNO IS NOT NULL AND OD.CANCEL_SNO!=''");
                    sqlCmd.AppendLine();

                    sqlCmd.AppendLine("UPDATE M");
                    sqlCmd.AppendLine("SET M.SNO=D.SNO");
                    sqlCmd.AppendLine("FROM [ORDER_M_OLD] M");
                    sqlCmd.AppendLine("INNER JOIN [ORDER_D_OLD] OD WITH (NOLOCK) ON OD.TAB_CODE = M.TAB_CODE AND OD.SALEDATE = M.SALEDATE and OD.CHECK_NO = M.CHECK_NO AND OD.SNO = M.SNO AND OD.LNO=M.LNO");
                    sqlCmd.AppendLine("INNER JOIN [ORDER_D] D WITH (NOLOCK) ON D.TAB_CODE = OD.TAB_CODE AND D.SALEDATE = OD.SALEDATE and D.CHECK_NO = OD.CHECK_NO AND D.CANCEL_SNO = OD.CANCEL_SNO");
                    sqlCmd.AppendLine($"WHERE M.SALEDATE = '{saledate}' AND M.CHECK_NO = '{checkno}' AND M.TAB_CODE = '{SqlText(m_tinfo.tablecode)}' AND OD.CANCEL_SNO IS NOT NULL AND OD.CANCEL_SNO!=''");
                    sqlCmd.AppendLine();

                    // DS covers every archived ORDER_D_OLD row sharing the cancel line's old SNO,
                    // so all its LNO rows move to the new SNO together.
                    sqlCmd.AppendLine("UPDATE DS");
                    sqlCmd.AppendLine("SET DS.SNO=D.SNO");
                    sqlCmd.AppendLine("FROM [ORDER_D_OLD] OLD WITH (NOLOCK)");
                    sqlCmd.AppendLine("INNER JOIN [ORDER_D] D WITH (NOLOCK) ON D.TAB_CODE = OLD.TAB_CODE AND D.SALEDATE = OLD.SALEDATE and D.CHECK_NO = OLD.CHECK_NO AND D.CANCEL_SNO = OLD.CANCEL_SNO");
                    sqlCmd.AppendLine("LEFT JOIN [ORDER_D_OLD] DS ON DS.TAB_CODE = OLD.TAB_CODE AND DS.SALEDATE = OLD.SALEDATE and DS.CHECK_NO = OLD.CHECK_NO AND DS.SNO=OLD.SNO");
                    sqlCmd.AppendLine($"WHERE OLD.SALEDATE = '{saledate}' and OLD.CHECK_NO = '{checkno}' AND OLD.TAB_CODE = '{SqlText(m_tinfo.tablecode)}' AND OLD.CANCEL_SNO IS NOT NULL AND OLD.CANCEL_SNO!=''");
                    sqlCmd.AppendLine();

                    // Renumbers the archived cancel lines themselves, matched again by CANCEL_SNO
                    // against the new ORDER_D rows.
                    sqlCmd.AppendLine("UPDATE OLD");
                    sqlCmd.AppendLine("SET OLD.SNO=D.SNO");
                    sqlCmd.AppendLine("FROM [ORDER_D_OLD] OLD");
                    sqlCmd.AppendLine("INNER JOIN [ORDER_D] D WITH (NOLOCK) ON D.TAB_CODE = OLD.TAB_CODE AND D.SALEDATE = OLD.SALEDATE and D.CHECK_NO = OLD.CHECK_NO AND D.CANCEL_SNO = OLD.CANCEL_SNO");
                    sqlCmd.AppendLine($"WHERE OLD.SALEDATE = '{saledate}' AND OLD.CHECK_NO = '{checkno}' AND OLD.TAB_CODE = '{SqlText(m_tinfo.tablecode)}' AND OLD.CANCEL_SNO IS NOT NULL AND OLD.CANCEL_SNO!=''");
                    sqlCmd.AppendLine();
                    sqlCmd.AppendLine("END");
                }

                if (order.OrderType == ApiOrder.OrderTypeEnum.Delivery || order.OrderType == ApiOrder.OrderTypeEnum.Catering)
                {
                    // The delivery row is replaced rather than updated. The address code is
                    // resolved against the customer, falling back to '10000000' when no customer
                    // code exists.
                    if (order.IsDelivery && order.DeliveryInfo != null)
                    {
                        // delete the old one, and create new one
                        sqlCmd.AppendLine($"DELETE FROM ORDER_DEL WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}' AND TAB_CODE = '{SqlText(tableCode)}'");
                        sqlCmd.AppendLine("INSERT INTO ORDER_DEL( TAB_CODE, SALEDATE");
                        sqlCmd.AppendLine("\t\t\t\t\t , CHECK_NO, DEL_EMPCODE");
                        sqlCmd.AppendLine("\t\t\t\t\t , STATE, DEP_DATE");
                        sqlCmd.AppendLine("\t\t\t\t\t , ARR_DATE, DEL_CHARGE");
                        sqlCmd.AppendLine("\t\t\t\t\t , DEL_COMP, DEL_MEMO ");
                        sqlCmd.AppendLine("\t\t\t\t\t , ADDRESS_CODE)");
                        sqlCmd.AppendLine("VALUES ( '" + SqlText(tableCode) + "', '" + m_tinfo.saledate + "'");
                        sqlCmd.AppendLine("\t\t , '" + m_tinfo.check_num + "', null");
                        sqlCmd.AppendLine("\t\t , 0, null");
                        sqlCmd.AppendLine("\t\t , null, " + m_tinfo.dDelCharge.ToString());
                        sqlCmd.AppendLine("\t\t , " + order.DeliveryInfo.DeliveryComp.ToString());
                        sqlCmd.AppendLine("\t\t , " + Util.GetValueOrNULL(order.DeliveryInfo.DeliveryMemo, true));
                        sqlCmd.AppendLine("\t\t , '" + OrderHelper.GetOrInsertCustomerAddressCode(order.DeliveryInfo, string.IsNullOrWhiteSpace(customercode) ? "10000000" : customercode) + "')");
                        sqlCmd.AppendLine("");
                    }
                }

                // Catering orders replace their collect-date row on every save.
                if (order.OrderType == ApiOrder.OrderTypeEnum.Catering)
                {
                    sqlCmd.AppendLine($"DELETE FROM ORDER_CATERING WHERE SALEDATE = '{saledate}' AND CHECK_NO = '{checkno}' AND TAB_CODE = '{SqlText(tableCode)}'");
                    sqlCmd.AppendLine("INSERT INTO ORDER_CATERING( TAB_CODE, SALEDATE, CHECK_NO, CollectDate)");
                    sqlCmd.AppendLine("VALUES ('" + SqlText(tableCode) + "', '" + m_tinfo.saledate + "'");
                    sqlCmd.AppendLine(", '" + m_tinfo.check_num + "', '" + clsUtil.ToSQLDatetime(m_tinfo.CollectDate) + "')");
                    sqlCmd.AppendLine("");
                }
                // SourceType CallCenterSender-1 and Self-0
                if (sourceType != SourceTypeEnum.Self && sourceType != SourceTypeEnum.CallCenterSender)
                {
                    var StatusAutoAccept = clsConfig.codevals("CF153", 2)?.Split(',').Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => (SourceTypeEnum)int.Parse(p.ToString())) ?? new List<SourceTypeEnum>();
                    if (StatusAutoAccept.Contains(sourceType))
                    {
                        isPending = false;
                    }
                    else
                    {
                        isPending = true;
                    }

                    sqlCmd.AppendLine($"DELETE FROM ORDER_RECEIVED WHERE SALEDATE = '{m_tinfo.saledate}' AND CHECK_NO = '{m_tinfo.check_num}' AND TAB_CODE='{SqlText(m_tinfo.tablecode)}'");
                    sqlCmd.AppendLine($"INSERT INTO ORDER_RECEIVED ");
                    sqlCmd.AppendLine(" (");
                    sqlCmd.AppendLine("      TAB_CODE");
                    sqlCmd.AppendLine("    , SALEDATE");
                    sqlCmd.AppendLine("    , CHECK_NO");
                    sqlCmd.AppendLine("    , TIME_PLACED");
                    sqlCmd.AppendLine("    , CUSTOMER_CODE");
                    sqlCmd.AppendLine("    , STATUS");
                    sqlCmd.AppendLine("    , SOURCE_TYPE");
                    sqlCmd.AppendLine(", SOURCE_ORDER_ID");
                    sqlCmd.AppendLine(" )");
                    sqlCmd.AppendLine("VALUES");
                    sqlCmd.AppendLine(" (");
                    sqlCmd.AppendLine("      '" + SqlText(m_tinfo.tablecode) + "'");
                    sqlCmd.AppendLine("    , '" + m_tinfo.saledate + "'");
                    sqlCmd.AppendLine("    , '" + m_tinfo.check_num + "'");
                    sqlCmd.AppendLine("    , " + (isUpdate ? Util.GetValueOrNULL(clsUtil.ToSQLDatetime(first_date), false) : "GETDATE()"));
                    sqlCmd.AppendLine("    , " + Util.GetValueOrNULL(customercode, false));
                    sqlCmd.AppendLine($"    , '{(isPending ? 0 : 1)}'");
                    sqlCmd.AppendLine($"    , '{(int)sourceType}'");
                    sqlCmd.AppendLine($", {Util.GetValueOrNULL(order.SourceInfo?.SourceOrderNumber, true)}");
                    sqlCmd.AppendLine(" )");
                }
                sqlCmd.AppendLine();
                // The trigger is disabled around this update so that writing ORDER_MODEL and HIDE
                // does not fire UpdateLog_ORDER_H. The serialized order already carries the
                // saledate and check number assigned above, because m_tinfo is the order's own
                // TableInfo.
                sqlCmd.AppendLine("ALTER TABLE ORDER_H DISABLE TRIGGER UpdateLog_ORDER_H;");
                sqlCmd.AppendLine("UPDATE ORDER_H ");
                sqlCmd.AppendLine("SET ORDER_MODEL = " + Util.GetValueOrNULL(JsonConvert.SerializeObject(order), true));
                sqlCmd.AppendLine($", HIDE = '{(isPending || order.HoldOrder ? "1" : "0")}'");
                // Only QServeTakout orders have their customer name and phone written directly
                // here, with quotes doubled.
                if (order.OrderType == ApiOrder.OrderTypeEnum.QServeTakout)
                {
                    sqlCmd.AppendLine(", CUSTOMERNAME = N'" + customername?.Replace("'", "''") + "'");
                    sqlCmd.AppendLine(", CUSTOMERPHONE = '" + customerphone?.Replace("'", "''") + "' ");
                }
                sqlCmd.AppendLine($"WHERE SALEDATE = '{m_tinfo.saledate}'");
                sqlCmd.AppendLine("AND CHECK_NO = '" + m_tinfo.check_num + "' AND TAB_CODE = '" + SqlText(m_tinfo.tablecode) + "'");
                sqlCmd.AppendLine("ALTER TABLE ORDER_H ENABLE TRIGGER UpdateLog_ORDER_H;");

                // Up to here everything was only text; this one call runs the whole batch. If it
                // fails, the catch logs the full script.
                clsDBProcess.DBExec(sqlCmd.ToString(), false, false);

                // The builder is reused for the second batch, so a later failure logs only that
                // batch.
                sqlCmd.Clear();

                // The coupon is counted when the order is new or its coupon differs from the
                // stored one after trimming. An update that keeps the same coupon is not counted
                // again, and an unknown coupon number leaves @CouponId NULL so no row changes.
                if (!string.IsNullOrWhiteSpace(m_tinfo.Copoun) && (!isUpdate || previousCoupon?.Trim() != m_tinfo.Copoun.Trim()))
                {
                    sqlCmd.AppendLine("DECLARE @CouponId int;");
                    sqlCmd.AppendLine($"SELECT @CouponId = ID FROM Coupons WITH(NOLOCK) WHERE CouponNo='{m_tinfo.Copoun.Replace("'", "''")}'");
                    sqlCmd.AppendLine("UPDATE Coupons");
                    sqlCmd.AppendLine($"SET Status = '{(int)UsageStatusEnum.Used}', UsedQty = UsedQty + 1");
                    sqlCmd.AppendLine("WHERE ID = @CouponId");
                }

                // Items paid by points are turned into a full discount equal to their total price
                // and marked DC995. The filter skips marked items, so a later save of the same
                // order does not redo them. When any item changes, totals are recalculated and the
                // order is saved again through UpdateOrder with printing off.
                var redeemedPointItem = order.OrderItems.Where(x => x.PaidByPoints && x.DCBas != "DC995");

                var hasChanged = false;
                foreach (var item in redeemedPointItem)
                {
                    var localItem = item;
                    if (localItem != null)
                    {
                        localItem.DCAmt = OrderHelper.CalculateTotalPrice(item);
                        localItem.DCBas = "DC995";
                        hasChanged = true;
                    }
                }

                if (hasChanged)
                {
                    OrderHelper.CalcTotal(order);
                    // For new orders, saledate and checkno are null, so the key just allocated is
                    // used.
                    UpdateOrder(saledate ?? m_tinfo.saledate, checkno ?? m_tinfo.check_num, order, new InsertOrderBundle() { PrintOrder = false, PrintKitchen = false, PosID = posID });
                }

                // Marks the order's table as occupied and appends the reset of unused tables; this
                // runs together with the coupon statements queued above.
                sqlCmd.AppendLine("UPDATE TAB ");
                sqlCmd.AppendLine("SET STATE = '1'");
                sqlCmd.AppendLine(", REG_DATE = GETDATE() ");
                sqlCmd.AppendLine("WHERE TAB_CODE = '" + SqlText(m_tinfo.tablecode) + "'");
                sqlCmd.AppendLine("");
                sqlCmd.AppendLine(DineInRepository.AppendResetUnusedTablesStatus());
                clsDBProcess.DBExceWithoutTran(sqlCmd.ToString());


                // The LAST_DATE read-back confirms that the header row exists. A blank result
                // falls through to DataProcessException even though the statements above have
                // already run.
                var orderResult = clsDBProcess.DBSelect($"SELECT LAST_DATE FROM ORDER_H WITH(NOLOCK) WHERE SALEDATE = '{m_tinfo.saledate}' AND CHECK_NO = '{m_tinfo.check_num}'");

                if (!string.IsNullOrWhiteSpace(orderResult))
                {
                    // 추가 작업..
                    // order items compare.. to get new items ...
                    if (isUpdate)
                    {
                        currentContents = OrderHelper.GetContentStringOfOrderD(saledate, checkno, includeColsWhenCompareOldAndNewOrder.ToArray(), true);
                        oldContents_k = OrderHelper.GetContentStringOfOrderD(saledate, checkno, new string[] { "REG_DATE", "REG_EMPCODE" }, false);

                        foreach (var oldContent in previousContents_k)
                        {
                            var newContent = currentContents.FirstOrDefault(x => x.Sno == oldContent.Sno && x.Lno == oldContent.Lno);
                            if (oldContent.Equals(newContent))
                            {
                                previousContents.Add(oldContent);
                            }
                            else
                            {
                                newContents.Add(oldContent);
                            }
                        }

                        oldContents_m = new List<OrderItemContent>();

                        // oldContents_m keeps only the lines whose REG_DATE and REG_EMPCODE
                        // snapshot matches the current rows; these get their employee code
                        // rewritten below.
                        foreach (var oldContent in previousContents_m)
                        {
                            var newContent = oldContents_k.FirstOrDefault(x => x.Sno == oldContent.Sno && x.Lno == oldContent.Lno);
                            if (oldContent.Equals(newContent))
                            {
                                oldContents_m.Add(oldContent);
                            }
                        }

                        var sql = new StringBuilder();

                        if (!bundle.ReOrder)
                        {
                            // The trigger is disabled so these restore updates do not fire
                            // UpdateLog_ORDER_D. The WHERE clauses match by SNO only, so every LNO
                            // row of that SNO is updated.
                            sql.AppendLine("ALTER TABLE ORDER_D DISABLE TRIGGER UpdateLog_ORDER_D; ");
                            foreach (var prevContent in previousContents)
                            {
                                sql.AppendLine($"UPDATE ORDER_D");
                                sql.AppendLine($"SET REG_DATE = '{clsUtil.ToSQLDatetime(prevContent.RegDate)}'");
                                sql.AppendLine($", OLD_LINK={Util.GetValueOrNULL(prevContent.OldLink, false)}");
                                sql.AppendLine($"WHERE SALEDATE = '{prevContent.Saledate}' AND CHECK_NO = '{prevContent.CheckNo}' AND SNO = '{prevContent.Sno}'");
                            }
                            foreach (var prevContent in oldContents_m)
                            {
                                sql.AppendLine($"UPDATE ORDER_D SET REG_EMPCODE='{prevContent.EmpCode}' WHERE SALEDATE = '{prevContent.Saledate}' AND CHECK_NO = '{prevContent.CheckNo}' AND SNO = '{prevContent.Sno}'");
                            }

                            // A forced reprint sets REG_DATE to the header's LAST_DATE on every
                            // live line: one that is not a cancel line and has no cancel line
                            // pointing at its SNO.
                            if (bundle?.ForceRePrintWholeOrderInKitchen ?? false)
                            {
                                sql.AppendLine("UPDATE D SET D.REG_DATE = H.LAST_DATE FROM ORDER_D D");
                                sql.AppendLine("INNER JOIN ORDER_H H WITH(NOLOCK) ON H.TAB_CODE = D.TAB_CODE AND H.SALEDATE = D.SALEDATE AND H.CHECK_NO = D.CHECK_NO");
                                sql.AppendLine("WHERE D.CANCEL_SNO IS NULL");
                                sql.AppendLine("AND(SELECT COUNT(*) FROM ORDER_D WITH(NOLOCK) WHERE TAB_CODE = H.TAB_CODE AND SALEDATE = H.SALEDATE AND CHECK_NO = H.CHECK_NO AND CANCEL_SNO = D.SNO) = 0");
                                sql.AppendLine($"AND H.SALEDATE = '{m_tinfo.saledate}' AND H.CHECK_NO = '{m_tinfo.check_num}'");
                            }
                            // The KDS header is set back to status 1 with a fresh LAST_DATE on
                            // every update.
                            sql.AppendLine("UPDATE ORDER_KDS_H SET LAST_DATE = GETDATE(),  KDS_STATUS = 1  WHERE SALEDATE = '" + m_tinfo.saledate + "' AND CHECK_NO = '" + m_tinfo.check_num + "'");
                            if (deleteKdsDetails == true)
                            {
                                sql.AppendLine($"DELETE FROM ORDER_KDS_D WHERE TAB_CODE='{SqlText(m_tinfo.tablecode)}' AND SALEDATE = '{m_tinfo.saledate}' AND CHECK_NO = '{m_tinfo.check_num}' AND  SNO NOT IN (SELECT SNO FROM ORDER_D WHERE SALEDATE = '{m_tinfo.saledate}' AND CHECK_NO = '{m_tinfo.check_num}')");
                            }
                            sql.AppendLine("ALTER TABLE ORDER_D ENABLE TRIGGER UpdateLog_ORDER_D; ");
                            clsDBProcess.DBExceWithoutTran(sql.ToString());
                        }
                    }

                    sqlCmd.Clear();
                    // Writes the ORDER_D log for this check and clears its TMP_ORDER_D rows.
                    AppendOrderDLog(sqlCmd, m_tinfo.saledate, m_tinfo.check_num);
                    sqlCmd.AppendLine($"DELETE FROM TMP_ORDER_D WHERE SALEDATE='{m_tinfo.saledate}' AND CHECK_NO='{m_tinfo.check_num}'");
                    clsDBProcess.DBExceWithoutTran(sqlCmd.ToString());

                    // Dine-in table charges are recalculated after the items are saved, unless the
                    // order disables them.
                    if (order.OrderType == ApiOrder.OrderTypeEnum.DineIn && !order.IsDisableTableCharge)
                    {
                        DineInRepository.UpdateTableCharge(m_tinfo.tablecode, m_tinfo.saledate, m_tinfo.check_num);
                    }

                    if (!isPending)
                    {
                        // 키친 프린트..
                        if (isUpdate && (bundle?.ForceRePrintWholeOrderInKitchen ?? false) && newContents.Count == 0 && currentContents.Count == previousContents_k.Count)
                        {
                            printOrder = false;
                        }
                        else
                        {
                            printOrder = bundle?.PrintOrder ?? true;
                        }

                        // An order saved only to be cancelled prints nothing here; CancelOrder
                        // below does its own printing.
                        if (deleteOrder)
                        {
                            printKitchen = false;
                            printOrder = false;
                            printLabel = false;
                        }

                        var skipOrderPrint = false;
                        // When WhatsApp can be used and a provider is valid, a customer with a
                        // code gets the bill image. The paper order print is skipped even if
                        // neither send condition holds. UltraMsg is tried first and the Meta
                        // controller otherwise.
                        if (Util.CanUseWhatsApp(out var whatsappSecret))
                        {
                            if (UltraMsgController.valid || DorteRel.Pipe.WebApps.MetaWhatsAppController.IsValid)
                            {
                                if (!string.IsNullOrWhiteSpace(customercode))
                                {
                                    skipOrderPrint = true;
                                    Bitmap bitmap = (Bitmap)OrderHelper.GetOrderBill(new OrderID(m_tinfo.saledate, m_tinfo.check_num), posID, ReceiptTypeEnum.CompanyAllWithDetailAndAmount);
                                    if (UltraMsgController.valid && DorteRel.Pipe.WebApps.UltraMsgController.CanSendOrderSlip(strTakeOutDinein) && !UltraMsgController.IsPrint)
                                    {
                                        UltraMsgController.SendWhatsapp(customercode, m_tinfo.check_num, bitmap, false, strTakeOutDinein);
                                    }
                                    else if (DorteRel.Pipe.WebApps.MetaWhatsAppController.IsValid && DorteRel.Pipe.WebApps.MetaWhatsAppController.CanSendCustomerOrder(strTakeOutDinein))
                                    {
                                        MetaWhatsAppController.SendWhatsapp(customercode, m_tinfo.check_num, bitmap, false, strTakeOutDinein);
                                    }
                                }
                            }
                        }

                        // Each print runs as an unstarted Task that is registered in PrintTasks
                        // and removed by a continuation when it finishes, while faults are written
                        // to the error log. TryAdd runs before Start, so the removal cannot happen
                        // before the task is registered.
                        if (printOrder && !skipOrderPrint)
                        {
                            var printRunningTaskOrder = new Task(() =>
                            {
                                OrderHelper.PrintOrder(m_tinfo.saledate, m_tinfo.check_num, posID, 0);
                            });
                            printRunningTaskOrder.ContinueWith(o => { PrintTasks.TryRemove(printRunningTaskOrder, out var taskValue); });
                            printRunningTaskOrder.ContinueWith(o =>
                                clsUtil.writeerrlog("[Place Order Print Error]: " + o.Exception, true), TaskContinuationOptions.OnlyOnFaulted);
                            PrintTasks.TryAdd(printRunningTaskOrder, null);
                            printRunningTaskOrder.Start();
                        }


                        if (printKitchen)
                        {
                            var printRunningTaskKitchen = new Task(() =>
                            {
                                OrderHelper.PrintKitchen(m_tinfo.saledate, m_tinfo.check_num, isUpdate, posID, false, null, bundle?.IsRushOrder ?? false);
                            });
                            printRunningTaskKitchen.ContinueWith(o => { PrintTasks.TryRemove(printRunningTaskKitchen, out var taskValue); });
                            printRunningTaskKitchen.ContinueWith(o =>
                                clsUtil.writeerrlog("[Place Order kitchen Print Error]: " + o.Exception, true), TaskContinuationOptions.OnlyOnFaulted);
                            PrintTasks.TryAdd(printRunningTaskKitchen, null);
                            printRunningTaskKitchen.Start();
                        }

                        if (printLabel)
                        {
                            var printRunningTaskOrder = new Task(() =>
                            {
                                OrderHelper.PrintLabel(m_tinfo.saledate, m_tinfo.check_num, posID);
                            });
                            printRunningTaskOrder.ContinueWith(o => { PrintTasks.TryRemove(printRunningTaskOrder, out var taskValue); });
                            printRunningTaskOrder.ContinueWith(o =>
                                clsUtil.writeerrlog("[Place Label Print Error]: " + o.Exception, true), TaskContinuationOptions.OnlyOnFaulted);
                            PrintTasks.TryAdd(printRunningTaskOrder, null);
                            printRunningTaskOrder.Start();
                        }

                        // With CF153 option 1 set to "1", a status SMS goes out in the background
                        // to the customer's phone; failures do not reach the caller.
                        if (clsConfig.codevals("CF153", 1) == "1" && !string.IsNullOrWhiteSpace(customerphone))
                        {
                            Task.Run(() =>
                            {
                                OrderHelper.SendStatusSMS(customerphone, m_tinfo.check_num, "In Process");
                            });
                        }
                    }

                    // printOrder is forced back to true and printKitchen to the bundle value, so
                    // cancel printing depends only on the order not being pending.
                    if (deleteOrder)
                    {
                        printKitchen = bundle?.PrintKitchen ?? true;
                        printOrder = true;
                        CancelOrder(order.TableCode, saledate, checkno, cancelReason, !isPending && printKitchen, null, posID, !isPending && printOrder);
                    }

                    // DateTime.Parse throws if LAST_DATE comes back in a format the current
                    // culture cannot read, and the catch logs it.
                    var dtLast = DateTime.Parse(orderResult);

                    // Orders are sent to delivery subscribers only when the header has no
                    // DeliveryProviderId (it reads as 0), the order is neither pending nor held,
                    // and it is a delivery or catering order with delivery info. The send runs in
                    // the background; errors are shown and logged, not thrown.
                    if (clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT DeliveryProviderId FROM ORDER_H WHERE SALEDATE='{saledate}' AND CHECK_NO='{checkno}'")) == 0)
                    {
                        if (!isPending && !order.HoldOrder)
                        {
                            if (order.OrderType == ApiOrder.OrderTypeEnum.Delivery || order.OrderType == ApiOrder.OrderTypeEnum.Catering)
                            {
                                if (order.IsDelivery && order.DeliveryInfo != null)
                                {
                                    Task.Run(async () =>
                                    {
                                        try
                                        {
                                            var resultErrorMsg = await new OrderService().TrySendToSubscribers(order);
                                            if (!string.IsNullOrWhiteSpace(resultErrorMsg))
                                            {
                                                clsUtil.TryShowMessageBox("Error", $"Error Sending Order ({order.TableInfo.saledate}-{order.TableInfo.check_num}) To Delivery Provider:{Environment.NewLine}{resultErrorMsg}");
                                            }
                                        }
                                        catch(Exception ex)
                                        {
                                            clsUtil.TryShowMessageBox("Error", $"Error Sending Order ({order.TableInfo.saledate}-{order.TableInfo.check_num}) To Delivery Provider");
                                            clsUtil.writeerrlog($"Error trying send order to delivery provider{Environment.NewLine}{ex}", true);
                                        }
                                    });
                                }
                            }
                        }
                    }

                    // IsNew is the inverse of isUpdate, and IsInPendingState reports whether the
                    // external order awaits acceptance.
                    return new OrderID(m_tinfo.saledate, m_tinfo.check_num, dtLast, m_tinfo.tablecode) { IsInPendingState = isPending, IsNew = !isUpdate, SourceId = sourceID };
                    #endregion( 실제 Item 처리하는 부분 )
                }
                throw new DataProcessException("Order Process Error (G)");
            }
            catch (Exception ex)
            {
                // Logs the exception together with the SQL text built so far, then rethrows with
                // the original stack trace.
                clsUtil.writeerrlog($"[Place Order Error]Exception:{ex}\nQuery: {sqlCmd.ToString()}", true);
                throw;
            }
        }
    }
}
