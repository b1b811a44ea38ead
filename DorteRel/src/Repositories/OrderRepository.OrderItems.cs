/*
 * Builds and runs T-SQL text against the order tables to cancel order lines, save line items and
 * read cancel and hold state. CancelItem reloads a stored order, flags the lines with one serial
 * number as cancelled, recalculates totals and saves the order again through InsertOrder.
 * HandleAppsUponCancelOrders reads a cancelled header row and passes the cancellation on to the
 * channel the order came from and to its delivery provider. AppenedOrderItem adds to a shared
 * StringBuilder the insert for one order_d row, its modifiers, its kitchen memos (through
 * AddQueryKitchenMemo), its tax rows and, recursively, its sub-items. The script it writes uses
 * the variables @tmCode, @taxId, @taxType, @taxRate, @tno and @RegDate, which the script that runs
 * it has to declare. Quoted text values go through SqlText, which doubles single quotes.
 */
using ZENMETOR.Util;
using MenuTreeClientWs;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Pipe.WebApps;
using DorteRel.Repositories.Bundle;
using DorteRel.Services;
using DorteRel.Services.Interfaces;
using RestSharp.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using Models;

using Models.Enum;
using DORTEREL.SupportedApiFunctions.UpdateOrdersContent;

namespace DorteRel.Repositories
{
    public partial class OrderRepository : BaseRepository
    {
        #region "Handle App Order"

        /// <summary>
        /// Reads the cancelled header row for the given table code, sale date and check number,
        /// then tells the source channel and the delivery provider about the cancellation. Nothing
        /// can await it because it returns void, so its catch block handles every failure by
        /// logging it and showing message 8299.
        /// </summary>
        private static async void HandleAppsUponCancelOrders(string tabCode, string saledate, string checkno, string cancelReason)
        {
            try
            {
                // The indexes read below follow the order of the SELECT list, so any change to
                // that list must keep the column order.
                var appOrderData = clsDBProcess
                    .DBSelectOneRow($@"SELECT SOURCE_ID, SOURCE_TYPE, BRANCH_CODE, DeliveryProviderId, RemoteId, TaskRelation FROM ORDER_H_CANCELED WHERE TAB_CODE = '{SqlText(tabCode)}' AND SALEDATE = '{SqlText(saledate)}' AND CHECK_NO = '{SqlText(checkno)}'", true);

                var appOrderId = appOrderData[0];
                // The numeric SOURCE_TYPE is cast to SourceTypeEnum, and that value chooses which
                // channel receives the cancellation.
                var sourceType = (SourceTypeEnum)clsUtil.str2int32(appOrderData[1]);
                var branchCode = appOrderData[2];
                // The provider block below takes 0 to mean the order has no delivery provider.
                var deliveryProviderId = clsUtil.str2int32(appOrderData[3]);
                var remoteId = appOrderData[4];
                var taskRelation = appOrderData[5];

                if (sourceType == SourceTypeEnum.FromDeliverect)
                {
                    // The receipt id comes from GetReceiptId, built from the sale date and check
                    // number.
                    await DeliverectController.Instance.ChangeStatus(appOrderId, Deliverect.Enum.OrderStatus.CANCELED, "Cancelled by POS", DeliverectController.GetReceiptId(saledate, checkno));
                }
                else if (sourceType == SourceTypeEnum.MyPoPSApp && !string.IsNullOrWhiteSpace(branchCode))
                {
                    // The remote order key is the sale date and check number joined: sale date S
                    // and check C give the key S+C. Orders without a branch code skip this call.
                    await ORD_SENDER.CancelOrder(branchCode, saledate + checkno);
                }

                #region "Handle Delivery Provider"

                // This runs whichever source branch ran above, so one cancellation can reach both
                // the source app and the delivery provider.
                if (deliveryProviderId != 0)
                {
                    IOrderService orderSrv = new OrderService();
                    // Only the provider id, remote id and task relation are set on this Order, and
                    // those fields are what the cancel request is built from.
                    var result = await orderSrv.CancelOrder(new Models.Order { DeliveryProviderId = deliveryProviderId, RemoteId = remoteId, TaskRelation = taskRelation }, cancelReason);
                    // The service returns a non-blank string as the error text. A blank or empty
                    // result counts as success.
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        // notify error
                        clsUtil.TryShowMessageBox("Error", $@"Error Cancelling Order ({saledate}-{checkno}) In Delivery Provider: {Environment.NewLine}{result}");
                    }
                }

                #endregion "Handle Delivery Provider"
            }
            catch (Exception ex)
            {
                // The full exception goes to the error log. The user sees only the configured
                // message 8299.
                clsUtil.writeerrlog(ex.ToString(), true);
                clsUtil.TryShowMessageBox("Error", clsConfig.getmsg("8299"));
            }
        }
        #endregion "Handle App Order"

        #region Methods

        /// <summary>
        /// Marks each order item whose SNO equals Sno as cancelled with the given reason,
        /// recalculates the totals and saves the order again under the same sale date and check
        /// number. The kitchen print is on and the order print is off. A non-numeric Sno makes
        /// int.Parse throw.
        /// </summary>
        public static void CancelItem(string SaleDate, string CheckNo, string Sno, string CancelReason)
        {
            var sb = new System.Text.StringBuilder();
            var order = Helper.OrderHelper.GenerateOrderFromExistsRecord(SaleDate, CheckNo);
            foreach (var item in order.OrderItems.Where(x => x.SNO == int.Parse(Sno)))
            {
                item.Cancelled = true;
                item.CancelReason = CancelReason;
            }
            // Totals are recalculated after the cancel flags are set, so CalcTotal works on the
            // updated items.
            Helper.OrderHelper.CalcTotal(order);
            // The existing SaleDate and CheckNo are passed so the save writes to the same check
            // instead of opening a new one.
            InsertOrder(order, new InsertOrderBundle()
            {
                PrintOrder = false,
                PrintKitchen = true,
                PosID = clsUtil.getposid()
            },
                SourceTypeEnum.Self,
                null,
                SaleDate,
                CheckNo,
                "",
                true
            );
        }

        /// <summary>
        /// Compares the number of main-line (LNO = 0) cancellation rows, which have CANCEL_SNO set,
        /// with the number of main lines that have no CANCEL_SNO. Three ordered items and three
        /// cancellation rows give 1, which means true. Three items and two cancellation rows give
        /// 0. A check with no lines gives 0 = 0 and also returns true.
        /// </summary>
        public static bool IsAllItemsCancelled(string SaleDate, string CheckNo)
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine(" IF (SELECT COUNT(*) FROM ORDER_D WITH (NOLOCK) WHERE SALEDATE = '" + SqlText(SaleDate) + "' AND CHECK_NO = '" + SqlText(CheckNo) + "' AND LNO = 0 AND CANCEL_SNO IS NOT NULL) = ");
            sb.AppendLine("	   (SELECT COUNT(*) FROM ORDER_D WITH (NOLOCK) WHERE SALEDATE = '" + SqlText(SaleDate) + "' AND CHECK_NO = '" + SqlText(CheckNo) + "' AND LNO = 0 AND CANCEL_SNO IS NULL)");
            sb.AppendLine(" SELECT 1");
            sb.AppendLine(" ELSE");
            sb.AppendLine(" SELECT 0");

            // DBSelect returns the single scalar as text, and only "1" counts as all cancelled.
            return clsDBProcess.DBSelect(sb.ToString(), true) == "1";
        }

        /// <summary>
        /// Builds one insert per question, and runs them all as a single batch. QuesID, Answer and
        /// Customer_Code are parallel arrays, so Answer and Customer_Code must be at least as long
        /// as QuesID. Returns true when DBExec returns 0.
        /// </summary>
        public static bool AddQueryEvaluation(int[] QuesID, string[] Answer, int[] Customer_Code)
        {
            var sb = new System.Text.StringBuilder();
            for (var i = 0; i < QuesID.Length; i++)
            {
                sb.AppendLine("insert into CUSTOMER_EVALUATION (ID,QuesID,Answer,Customer_Code,Reg_Date) ");
                // Each ID is the current maximum plus one, or 100 when the table is empty, because
                // ISNULL turns a missing maximum into 99. The inserts run in order, so one batch
                // on an empty table writes 100, 101, 102 and so on.
                sb.AppendLine("SELECT ISNULL(MAX(ID),99)+1");
                sb.AppendLine(", '" + QuesID[i] + "'");
                // The answer is written as a Unicode literal with its quotes doubled. A null
                // answer becomes N''.
                sb.AppendLine(", N'" + Answer[i]?.Replace("'", "''") + "'");
                sb.AppendLine(", '" + Customer_Code[i] + "'");
                sb.AppendLine(", GETDATE() FROM CUSTOMER_EVALUATION WITH (NOLOCK)");
                sb.AppendLine("");
            }
            return clsDBProcess.DBExec(sb.ToString(), true, false) == 0;
        }

        #endregion Methods

        /// <summary>
        /// Reads STATUS from ORDER_RECEIVED and casts it to OrderStatusEnum. A missing or blank
        /// value gives RECEIVED. Any exception, including a non-numeric status, also gives
        /// RECEIVED.
        /// </summary>
        public static OrderStatusEnum GetReceivedOrderStatus(string saledate, string checkNo)
        {
            try
            {
                var sb = new System.Text.StringBuilder();
                sb.AppendLine("SELECT STATUS FROM ORDER_RECEIVED WITH (NOLOCK) WHERE SALEDATE = '" + SqlText(saledate) + "' AND CHECK_NO = '" + SqlText(checkNo) + "'");
                var status = clsDBProcess.DBSelect(sb.ToString(), true);
                if (!string.IsNullOrWhiteSpace(status))
                    return (OrderStatusEnum)int.Parse(status);
                else
                    return OrderStatusEnum.RECEIVED;
            }
            catch
            {
                return OrderStatusEnum.RECEIVED;
            }
        }

        /// <summary>
        /// Reads the hold and manual-hold flags from the database functions OrderHasHold and
        /// OrderHasManualHold. It then lists in snoHold the SNOs of held lines that are neither
        /// cancellation rows nor cancelled by another row. Returns true when either flag is set. If
        /// the first query returns no row, snoHold stays null rather than empty.
        /// </summary>
        public static bool IsOrderHasHold(string saleDate, string checkNo, out bool isHold, out bool isManualHold, out string[] snoHold)
        {
            // Out parameters must be assigned on every path, including the one where the first
            // query returns no row.
            isHold = isManualHold = default;
            snoHold = null;
            var dataTable = new DataTable();
            clsDBProcess.DBSelect("SELECT dbo.OrderHasHold('" + SqlText(saleDate) + "','" + SqlText(checkNo) + "') HasHold,dbo.OrderHasManualHold('" + SqlText(saleDate) + "','" + SqlText(checkNo) + "') HasManualHold", dataTable, true, true);
            if (dataTable.Rows.Count > 0)
            {
                // Only the text "1" sets a flag, and a NULL function result gives false.
                isManualHold = dataTable.Rows[0]["HasManualHold"]?.ToString() == "1";
                isHold = dataTable.Rows[0]["HasHold"]?.ToString() == "1";
                // A new table is used because the second query returns different columns from the
                // first.
                dataTable = new DataTable();
                var strQuery = new System.Text.StringBuilder();
                strQuery.AppendLine("SELECT SNO FROM ORDER_D WITH (NOLOCK)");
                strQuery.AppendLine($"WHERE SALEDATE = '{SqlText(saleDate)}' AND CHECK_NO = '{SqlText(checkNo)}' AND HOLDTIME IS NOT NULL AND CANCEL_SNO IS NULL ");
                // Removes any line whose SNO appears as the CANCEL_SNO of a cancellation row, so
                // cancelled held items are left out.
                strQuery.AppendLine($"AND SNO NOT IN (SELECT CANCEL_SNO FROM ORDER_D WITH (NOLOCK) WHERE SALEDATE = '{SqlText(saleDate)}' AND CHECK_NO = '{SqlText(checkNo)}' AND CANCEL_SNO IS NOT NULL)");
                clsDBProcess.DBSelect(strQuery.ToString(), dataTable, true, true);
                snoHold = dataTable.AsEnumerable().Select(x => x["SNO"].ToString()).ToArray();
            }
            return isManualHold || isHold;
        }

        #region "Appenend Order Item" - POPs Middle East

        /// <summary>
        /// Adds to sbQuery the insert for one order_d row, then its order_m, order_k and
        /// ORDER_D_TAXES rows, then its sub-items. Nothing runs here; the caller runs the built
        /// script. primaryItemCode goes to ITEM_CODE for the main row and for every sub-item row,
        /// and dbItemCode goes to ITEM_SUBMENU. When doCancel is set, the row reverses the line:
        /// quantity and amounts are negated, and CANCEL_SNO points at the original SNO.
        /// </summary>
        private static void AppenedOrderItem(System.Text.StringBuilder sbQuery, Models.Order order, string primaryItemCode, string dbItemCode, int sno, int lno, string posID, POPs.TABLEINFO m_tinfo, Models.OrderItem item, bool isUpdate,
            ref List<CancelledOrderItemDate> cancelledItemsDates, string busiType, bool doCancel = false)
        {
            string regDate = null;
            int? cancelSno = null;
            // The salesman is the item's EmpCode, or the order's ordering employee when that is
            // blank. On cancel it becomes CancelledBy.
            var SalemanCode = !string.IsNullOrWhiteSpace(item.EmpCode) ? item.EmpCode : order.OrderingEmployee;
            if (doCancel)
            {
                cancelSno = item.SNO;
                // A reversal row reuses the registration date stored for the cancelled SNO, and
                // other rows use @RegDate. SingleOrDefault throws if two entries share the same
                // CancelSno.
                if (cancelledItemsDates != null && cancelledItemsDates.Any(o => o.CancelSno == cancelSno))
                    regDate = cancelledItemsDates.SingleOrDefault(o => o.CancelSno == cancelSno).RegDate;
                SalemanCode = item.CancelledBy;
            }
            // Writes 1 or 0 to the PrintOriginalPrice column.
            var originalPrice = 0;
            if (item.PrintOriginalPrice)
                originalPrice = 1;
            // The tax is the absolute value of the summed TaxAmount values. Amounts 1.5 and -0.5
            // give 1.0, and a single -2 gives 2. The sign is applied later from doCancel.
            var taxValue = Math.Abs((item.TaxValues == null || item.TaxValues.Count == 0) ? 0 : item.TaxValues.Select(x => x.TaxAmount).DefaultIfEmpty(0).Sum());

            // A tax state of 0 skips the lookup of the item's tax template.
            var taxState = Models.TaxValues.DetermineTasStateFromTaxValues(item.TaxValues);

            // The item's TM_CODE is read into @tmCode, with NULL turned into '', and the order_d
            // insert below uses it.
            sbQuery.AppendLine("SELECT @tmCode = ISNULL(TM_CODE, '') FROM ITEM WHERE ITEM_CODE = '" + SqlText(dbItemCode) + "'");

            // tax template on order_d 
            if (taxState != 0)
            {
                // TaxType 0 takes the rate from Taxes and TaxType 1 from TaxGroups. Any other type
                // leaves @taxRate unassigned by these lines.
                sbQuery.AppendLine("SELECT @taxId = TaxId FROM ITEM WHERE ITEM_CODE = '" + SqlText(dbItemCode) + "'");
                sbQuery.AppendLine("SELECT @taxType = TaxType FROM ITEM WHERE ITEM_CODE = '" + SqlText(dbItemCode) + "'");
                sbQuery.AppendLine("IF @taxType = 0");
                sbQuery.AppendLine("   SELECT @taxRate = Rate FROM Taxes WHERE Id = @taxId");
                sbQuery.AppendLine("ELSE IF @taxType = 1");
                sbQuery.AppendLine("   SELECT @taxRate = Rate FROM TaxGroups WHERE Id = @taxId");
            }
            else
            {
                // The variables are reset to NULL so a value set for an earlier item in the same
                // script is not carried into this row.
                sbQuery.AppendLine("SELECT @taxId = NULL");
                sbQuery.AppendLine("SELECT @taxType = NULL");
                sbQuery.AppendLine("SELECT @taxRate = NULL");
            }

            // The column list and the values list must stay in step. Each optional column
            // (OLD_LINK, OldSNO, OldLNO, GroupDiscountType, PointPrice) is added under the same
            // condition and in the same position in both lists.
            sbQuery.AppendLine("insert into order_d");
            sbQuery.AppendLine("(");
            sbQuery.AppendLine("  TAB_CODE, SALEDATE, CHECK_NO");
            sbQuery.AppendLine(", SNO, LNO, STATE");
            sbQuery.AppendLine(", POS_ID, ORDER_TYPE, ITEM_CODE");
            sbQuery.AppendLine(", ITEM_SUBMENU, QTY");
            sbQuery.AppendLine(", PRICE, SPRICE");
            sbQuery.AppendLine(", MPRICE, BUSI_TYPE");
            sbQuery.AppendLine(", CANCEL_SNO");
            sbQuery.AppendLine(", REG_EMPCODE, REG_DATE");
            sbQuery.AppendLine(", DC_AMT, DC_BAS");
            sbQuery.AppendLine(", HOLDTIME");
            sbQuery.AppendLine(", TM_CODE");
            sbQuery.AppendLine(", SEAT_NO");
            sbQuery.AppendLine(", DC_Auth ");
            sbQuery.AppendLine(", ItemSize");
            sbQuery.AppendLine(", SizePrice");
            sbQuery.AppendLine(", IsEntertainer");
            sbQuery.AppendLine(", SALEMAN, StaffMeal, StaffMealBy");
            sbQuery.AppendLine(", HoldTimeTerm");
            sbQuery.AppendLine(", HoldTimeSort");
            sbQuery.AppendLine(", HoldTimeView");
            sbQuery.AppendLine(", HOLDTIME_REGDATE");
            sbQuery.AppendLine(", OriginalPrice");
            sbQuery.AppendLine(", PrintOriginalPrice");
            sbQuery.AppendLine(", ItemEventType");
            sbQuery.AppendLine(", ItemEventAmount");
            sbQuery.AppendLine(", Half");
            sbQuery.AppendLine(", CouponID");
            sbQuery.AppendLine(", CANCEL_REASON");
            sbQuery.AppendLine(", EventLinkID");
            sbQuery.AppendLine(", TAX");
            sbQuery.AppendLine(", TaxState");
            sbQuery.AppendLine(", TaxId");
            sbQuery.AppendLine(", TaxType");
            sbQuery.AppendLine(", TaxRate");

            // OLD_LINK is listed only when the item has an old link. The matching value is added
            // under the same test further down.
            if (!string.IsNullOrWhiteSpace(item.OldLink))
            {
                sbQuery.AppendLine(", OLD_LINK");
            }

            sbQuery.AppendLine(", SURCHARGE");

            sbQuery.AppendLine(", DCAMT_BY_BILL");

            sbQuery.AppendLine(", Course");
            sbQuery.AppendLine(", ManualDC");
            sbQuery.AppendLine(", IsCancelled");

            if (item.OldSno != null)
            {
                sbQuery.AppendLine(", OldSNO");
            }
            if (item.OldLno != null)
            {
                sbQuery.AppendLine(", OldLNO");
            }
            if (item.GroupDiscountType != null)
            {
                sbQuery.AppendLine(", GroupDiscountType");
            }

            sbQuery.AppendLine(", LevelCode");
            // PointPrice is listed only when it is positive. The value list uses the same test.
            if (item.PointPrice > 0)
                sbQuery.AppendLine(", PointPrice");

            sbQuery.AppendLine(", IsSoldAsCombo");
            sbQuery.AppendLine(", GrossSales");
            sbQuery.AppendLine(", NetSales");
            sbQuery.AppendLine(", TotalDiscount");
            sbQuery.AppendLine(", TotalAmount");
            sbQuery.AppendLine(", GrossSalesTaxIncluded");
            sbQuery.AppendLine(", DisableInventoryDeduction");
            sbQuery.AppendLine(", DC_Type_Name");
            sbQuery.AppendLine(")");
            // EmpCode becomes the trimmed Saleman. When Saleman is blank, the configuration value
            // decides the source. The result is concatenated unquoted further down, so
            // GetValueOrNULL's output must already be the SQL literal.
            string EmpCode = Helper.Util.GetValueOrNULL(item.Saleman?.Trim());
            string GetSaleman = clsConfig.codevals("CF171", 14);
            // With a blank Saleman, the value "1" uses the order's ServerEmpCode, "2" uses
            // OrderingEmployee, and "0" or any other value keeps Saleman.
            if (string.IsNullOrWhiteSpace(item.Saleman?.Trim()))
            {

                switch (GetSaleman)
                {
                    //0	Saleman
                    case "0":
                        EmpCode = Helper.Util.GetValueOrNULL(item.Saleman?.Trim()); break;
                    //1	OrderedBy
                    case "1":
                        EmpCode = Helper.Util.GetValueOrNULL(order.ServerEmpCode?.Trim()); break;
                    // 2 SubmittedBy
                    case "2":
                        EmpCode = Helper.Util.GetValueOrNULL(order.OrderingEmployee?.Trim()); break;
                    // others: Saleman
                    default:
                        EmpCode = Helper.Util.GetValueOrNULL(item.Saleman?.Trim()); break;
                }
            }

            sbQuery.AppendLine("values ");
            sbQuery.AppendLine("(");
            sbQuery.AppendLine("'" + SqlText(m_tinfo.tablecode) + "', '" + SqlText(m_tinfo.saledate) + "', '" + SqlText(m_tinfo.check_num) + "'");
            // STATE and ORDER_TYPE are always written as '1'.
            sbQuery.AppendLine(", '" + sno.ToString() + "', '" + lno.ToString() + "', '1'");
            sbQuery.AppendLine(",'" + SqlText(posID) + "', '1', '" + SqlText(primaryItemCode) + "'");
            // A reversal row stores the negated quantity, so quantity 2 is written as -2.
            sbQuery.AppendLine(",'" + SqlText(dbItemCode) + "', " + (!doCancel ? item.Qty : 0 - item.Qty).ToString());
            sbQuery.AppendLine(", " + OrderHelper.CalculatePrice(item).ToString() + ", " + OrderHelper.CalculateSprice(item).ToString());
            sbQuery.AppendLine(", " + OrderHelper.CalculateMprice(item).ToString() + ", '" + SqlText(busiType) + "'");
            // CANCEL_SNO is set only on the main line of a reversal, and sub-item reversal rows
            // get NULL. IsAllItemsCancelled and IsOrderHasHold count rows by this column.
            sbQuery.AppendLine(", " + (doCancel && lno == 0 ? cancelSno.ToString() : "NULL"));
            // REG_EMPCODE gets the resolved salesman. REG_DATE is the reused cancel date when one
            // was found, otherwise @RegDate.
            sbQuery.AppendLine(", '" + SqlText(SalemanCode) + "', " + (regDate != null ? ("'" + SqlText(regDate.ToSQLDatetime(false)) + "'") : "@RegDate"));
            sbQuery.AppendLine(", " + OrderHelper.CalculateDcAmt(item, doCancel).ToString() + ", '" + SqlText(item.DCBas) + "'");
            // The hold time is the server time plus the item's minutes, so 15 gives 15 minutes
            // after the insert. With no value it is NULL.
            sbQuery.AppendLine(", " + (!item.HoldTimeInMinute.HasValue ? "null" : "dateadd(minute," + item.HoldTimeInMinute.ToString() + ", getdate())"));
            sbQuery.AppendLine(", @tmCode");
            sbQuery.AppendLine(", " + (item.SeatNo != null ? "'" + SqlText(item.SeatNo) + "'" : "''"));
            sbQuery.AppendLine(", " + (string.IsNullOrWhiteSpace(item.DiscountAuth) ? "null" : "'" + SqlText(item.DiscountAuth) + "'"));
            // The size code and size price are NULL when no size is chosen.
            sbQuery.AppendLine(", " + (item.Size == null ? "null" : "'" + SqlText(item.Size.SizeCode) + "'"));
            sbQuery.AppendLine(", " + (item.Size == null ? "null" : ("'" + SqlText(item.Size.Price) + "'")));
            // IsEntertainer gets 1 for a free item.
            sbQuery.AppendLine(string.Format(", '{0}'", item.IsFree ? 1 : 0));
            // The three values are SQL literals or NULL and go in unquoted.
            sbQuery.AppendLine("," + EmpCode +
                "," + Helper.Util.GetValueOrNULL(item.staffMeal?.EmpCode) + "," + Helper.Util.GetValueOrNULL(item.staffMeal?.AuthorizedBy));

            sbQuery.AppendLine(", " + Helper.Util.GetValueOrNULL(item.HoldTimeTerm));
            sbQuery.AppendLine(", " + Helper.Util.GetValueOrNULL(item.HoldTimeSort?.ToString()));
            sbQuery.AppendLine(", " + Helper.Util.GetValueOrNULL(item.HoldTimeView));
            sbQuery.AppendLine(", GETDATE()");
            // The original price comes from the size when the item has one, otherwise from the
            // item.
            sbQuery.AppendLine(string.Format(", '{0}'", item.Size == null ? item.OriginalPrice : item.Size.OriginalPrice));
            sbQuery.AppendLine(string.Format(", '{0}'", originalPrice));
            sbQuery.AppendLine(string.Format(", '{0}'", item.ItemEventType));
            sbQuery.AppendLine(string.Format(", '{0}'", item.ItemEventAmount));
            sbQuery.AppendLine(string.Format(", '{0}'", Convert.ToInt32(item.IsHalf)));
            sbQuery.AppendLine(", " + Helper.Util.GetValueOrNULL(item.CouponID));
            sbQuery.AppendLine(", " + Helper.Util.GetValueOrNULL(item.CancelReason, true));
            sbQuery.AppendLine(", " + Helper.Util.GetValueOrNULL(item.EventLinkID));
            // Tax 1.0 is written as -1.0 on a reversal row.
            sbQuery.AppendLine(string.Format(", '{0}'", doCancel ? -taxValue : taxValue));
            sbQuery.AppendLine(string.Format(", '{0}'", taxState));
            sbQuery.AppendLine(", @taxId");        // insert tax id from select query
            sbQuery.AppendLine(", @taxType");        // insert tax type from select query
            sbQuery.AppendLine(", @taxRate");        // insert tax rate from select query

            if (!string.IsNullOrWhiteSpace(item.OldLink))
            {
                sbQuery.AppendLine(", '" + SqlText(item.OldLink) + "'");
            }

            // Surcharge and bill discount are negated on reversal rows, like the sales amounts
            // below, so the original and reversal rows sum to zero.
            sbQuery.AppendLine(string.Format(", {0}", doCancel ? -item.SurchargeIncludedValue : item.SurchargeIncludedValue));

            sbQuery.AppendLine(string.Format(", {0}", doCancel ? -item.DCAmtByBill : item.DCAmtByBill));

            sbQuery.AppendLine(", " + Helper.Util.GetValueOrNULL(item.ItemCourse, true));
            // The ManualDC column gets the item's discount percentage.
            sbQuery.AppendLine(string.Format(", {0}", item.DCPercentage));
            sbQuery.AppendLine(string.Format(", {0}", item.Cancelled ? 1 : 0));

            if (item.OldSno != null)
            {
                sbQuery.AppendLine(string.Format(", {0}", item.OldSno.Value));
            }
            if (item.OldLno != null)
            {
                sbQuery.AppendLine(string.Format(", {0}", item.OldLno.Value));
            }
            if (item.GroupDiscountType != null)
            {
                sbQuery.AppendLine(string.Format(", {0}", (byte)item.GroupDiscountType.Value));
            }

            sbQuery.AppendLine(", " + Helper.Util.GetValueOrNULL(item.LevelCode?.Trim()));
            if (item.PointPrice > 0)
                sbQuery.AppendLine(string.Format(", {0}", item.PointPrice));
            sbQuery.AppendLine(string.Format(", '{0}'", item.IsSoldAsCombo ? 1 : 0));
            sbQuery.AppendLine(string.Format(", {0}", doCancel ? -item.GrossSales : item.GrossSales));
            sbQuery.AppendLine(string.Format(", {0}", doCancel ? -item.NetSales : item.NetSales));
            sbQuery.AppendLine(string.Format(", {0}", doCancel ? -item.TotalDiscountAmount : item.TotalDiscountAmount));
            sbQuery.AppendLine(string.Format(", {0}", doCancel ? -item.TotalAmount : item.TotalAmount));
            sbQuery.AppendLine(string.Format(", {0}", doCancel ? -item.GrossSalesTaxIncluded : item.GrossSalesTaxIncluded));
            // Writes the character 1 or 0 unquoted.
            sbQuery.AppendLine(string.Format(", {0}", item.DisableInventoryDeduction ? '1' : '0'));
            sbQuery.AppendLine(", " + Helper.Util.GetValueOrNULL(item.DCTypeName?.Trim()));

            sbQuery.AppendLine(")");

            //order_m
            foreach (var m in item.Modifiers)
            {
                // TNO is one more than the highest TNO for this check, SNO and LNO. Each modifier
                // is numbered just before its insert, so they get 1, 2, 3 and so on.
                sbQuery.AppendLine("select @tno=isnull(max(tno),0)+1 ");
                sbQuery.AppendLine("from order_m ");
                sbQuery.AppendLine("where tab_code = '" + SqlText(m_tinfo.tablecode) + "' and saledate = '" + SqlText(m_tinfo.saledate) + "'");
                sbQuery.AppendLine("    and check_no = '" + SqlText(m_tinfo.check_num) + "' and sno = " + sno.ToString());
                sbQuery.AppendLine("    and lno = " + lno.ToString());
                sbQuery.AppendLine("");

                sbQuery.AppendLine("insert into order_m");
                sbQuery.AppendLine("(TAB_CODE, SALEDATE, CHECK_NO");
                sbQuery.AppendLine(", SNO, LNO, TNO");
                sbQuery.AppendLine(", ITEM_CODE, MODIFIER_HCODE");
                sbQuery.AppendLine(", MODIFIER_ECODE, ADDITIONAL_CODE");
                sbQuery.AppendLine(", MPRICE");
                sbQuery.AppendLine(", MODIFIER_ENTITY_UNAME)");
                sbQuery.AppendLine("values(");
                sbQuery.AppendLine("'" + SqlText(m_tinfo.tablecode) + "', '" + SqlText(m_tinfo.saledate) + "', '" + SqlText(m_tinfo.check_num) + "'");
                sbQuery.AppendLine(", '" + sno.ToString() + "', '" + lno.ToString() + "', @tno");
                sbQuery.AppendLine(", '" + SqlText(dbItemCode) + "', '" + SqlText(m.ModifierHCode) + "'");
                sbQuery.AppendLine(", '" + SqlText(m.ModifierECode) + "', '" + SqlText(m.AdditionalCode) + "'");
                // Modifiers of free or complimentary items are priced at 0, and other modifiers
                // use OverridePrice.
                sbQuery.AppendLine(", " + ((item.IsFree || item.IsComplimentry) ? "0" : ("" + m.OverridePrice.ToString())));
                // The modifier name is stored only for the HCode and ECode pair shown here. Other
                // modifiers get NULL.
                sbQuery.AppendLine(", " + "CASE WHEN '" + SqlText(m.ModifierHCode) + "' = '9999'");
                sbQuery.AppendLine("        AND '" + SqlText(m.ModifierECode) + "' = '999999'");
                sbQuery.AppendLine("        THEN N'" + m.Name?.Replace("'", "''") + "'");
                sbQuery.AppendLine("        ELSE NULL END )");
                sbQuery.AppendLine("");
            }
            int flg = 0;
            // A memo is skipped when both its text and its code are blank. The counter goes up
            // only for memos that are written.
            foreach (var memo in item.KitchenMemos)
            {
                if (!string.IsNullOrWhiteSpace(memo.GetKitchenMemo) || !string.IsNullOrWhiteSpace(memo.GetKitchenMemoCode))
                    AddQueryKitchenMemo(ref sbQuery, flg++, m_tinfo, sno.ToString(), lno.ToString(), memo);
            }

            // order_d_taxes
            if (item.TaxValues != null)
            {
                // Each tax amount is taken as an absolute value and then given its sign from
                // doCancel. A TaxableAmount of -10 is written as 10 on a normal row and as -10 on
                // a reversal row.
                foreach (var taxValue2 in item.TaxValues)
                {
                    sbQuery.AppendLine("  INSERT INTO ORDER_D_TAXES");
                    sbQuery.AppendLine("  (");
                    sbQuery.AppendLine("	    TAB_CODE");
                    sbQuery.AppendLine("	   , SALEDATE");
                    sbQuery.AppendLine("	   , CHECK_NO");
                    sbQuery.AppendLine("	   , SNO");
                    sbQuery.AppendLine("	   , LNO");
                    sbQuery.AppendLine("	   , SnapshotTaxId");
                    sbQuery.AppendLine("	   , SnapshotTaxName");
                    sbQuery.AppendLine("	   , SnapshotTaxName2");
                    sbQuery.AppendLine("	   , SnapshotCode");
                    sbQuery.AppendLine("	   , SnapshotIsIncluded");
                    sbQuery.AppendLine("	   , SnapshotRate");
                    sbQuery.AppendLine("	   , TaxableAmount");
                    sbQuery.AppendLine("	   , TaxAmount");
                    sbQuery.AppendLine("	   , SnapshotFlag");
                    sbQuery.AppendLine("  )");
                    sbQuery.AppendLine("  VALUES");
                    sbQuery.AppendLine("  (");
                    sbQuery.AppendLine("	 '" + SqlText(m_tinfo.tablecode) + "'");
                    sbQuery.AppendLine("	, '" + SqlText(m_tinfo.saledate) + "'");
                    sbQuery.AppendLine("	, '" + SqlText(m_tinfo.check_num) + "'");
                    sbQuery.AppendLine($"	, '{sno}'");
                    sbQuery.AppendLine($"	, '{lno}'");
                    sbQuery.AppendLine($"	, '{SqlText(taxValue2.SnapshotTaxId)}'");
                    sbQuery.AppendLine("	, N'" + SqlText(taxValue2.SnapshotTaxName) + "'");
                    sbQuery.AppendLine("	, N'" + SqlText(taxValue2.SnapshotTaxName2) + "'");
                    sbQuery.AppendLine("	, N'" + SqlText(taxValue2.SnapshotCode) + "'");
                    sbQuery.AppendLine($"	, '{(taxValue2.SnapshotIsIncluded ? 1 : 0)}'");
                    sbQuery.AppendLine($"	, '{taxValue2.SnapshotRate}'");
                    sbQuery.AppendLine($"	, '{(doCancel ? -Math.Abs(taxValue2.TaxableAmount) : Math.Abs(taxValue2.TaxableAmount))}'");
                    sbQuery.AppendLine($"	, '{(doCancel ? -Math.Abs(taxValue2.TaxAmount) : Math.Abs(taxValue2.TaxAmount))}'");
                    sbQuery.AppendLine($"	, '{(byte)taxValue2.SnapshotFlag}'");
                    sbQuery.AppendLine("  )");
                }
            }

            // sub items
            item.SNO = sno;
            // The assigned numbers are written back to the item so the caller's model matches the
            // saved rows.
            item.LNO = lno;
            // Only the main line expands its sub-items, which take LNO 1, 2, 3 and so on under the
            // same SNO. Sub-item calls run with lno above 0, so sub-items of sub-items are not
            // written. lno is a local copy, so the caller's value does not change.
            if (lno == 0)
                foreach (var subItem in item.SubItems)
                {
                    lno++;
                    AppenedOrderItem(sbQuery, order, primaryItemCode, subItem.ItemCode, sno, lno, posID, m_tinfo, subItem, isUpdate,
                        ref cancelledItemsDates, busiType, doCancel);
                }
        }

        /// <summary>
        /// Adds an order_k insert for one memo, numbered one above the current highest TNO for the
        /// line. User-typed text goes to usememo and a memo code goes to bas_km.
        /// </summary>
        private static void AddQueryKitchenMemo(ref System.Text.StringBuilder sb, int counter, POPs.TABLEINFO tinfo, string sno, string lno, Models.KitchenMemo.KitchenMemos memo)
        {
            sb.AppendLine("select @tno = isnull(max(tno),0)+1 ");
            sb.AppendLine("from order_k WITH (NOLOCK)");
            sb.AppendLine("where tab_code = '" + SqlText(tinfo.tablecode) + "' ");
            sb.AppendLine("and saledate = '" + SqlText(tinfo.saledate) + "' ");
            sb.AppendLine("and check_no = '" + SqlText(tinfo.check_num) + "' ");
            sb.AppendLine("and sno= " + sno + " ");
            sb.AppendLine("and lno= " + lno);
            sb.AppendLine("");
            sb.AppendLine("insert into order_k (tab_code, saledate, check_no, sno, lno, tno, " + (memo.IsUserInput ? "usememo" : "bas_km") + ") ");
            sb.AppendLine("values ('" + SqlText(tinfo.tablecode) + "'");
            sb.AppendLine(", '" + SqlText(tinfo.saledate) + "'");
            sb.AppendLine(", '" + SqlText(tinfo.check_num) + "'");
            sb.AppendLine(", '" + sno + "'");
            sb.AppendLine(", '" + lno + "'");
            sb.AppendLine(", @tno");
            sb.AppendLine(", " + (memo.IsUserInput ? Helper.Util.GetValueOrNULL(memo.GetKitchenMemo, true) : Helper.Util.GetValueOrNULL(memo.GetKitchenMemoCode, true)) + ")");
            sb.AppendLine("");
        }

        /// <summary>
        /// Turns the value into text with single quotes doubled, so O'Neil becomes O''Neil. Null
        /// gives null, which adds nothing when concatenated.
        /// </summary>
        private static string SqlText(object value)
        {
            return value?.ToString().Replace("'", "''");
        }

        #endregion "Appenend Order Item" - POPs Middle East
    }
}
