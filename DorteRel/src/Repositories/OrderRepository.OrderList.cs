/*
 * Static data-access methods for orders. Each one builds T-SQL text and runs it through
 * clsDBProcess. The work covers listing open orders (optionally with recent closed sales), reading
 * payments and points, moving orders between tables, logging gratuity, and handling orders from an
 * external source (status, pending check, rejection). Orders are keyed by SALEDATE plus CHECK_NO,
 * sometimes with TAB_CODE. Most caller values are embedded as quoted literals escaped by SqlText
 * or ToSqlLiteral, while GetOrderList and InsertGratuityLog bind SqlCommand parameters.
 * Multi-statement batches go in one DBExec call so variables declared at their top stay in scope.
 * Methods that edit a whole Order load it with OrderHelper.GenerateOrderFromExistsRecord, change
 * it, rerun CalcTotal, then persist through UpdateOrder.
 */
using Models;
using Models.CSharp;
using Models.Enum;
using DorteRel.Helper;
using DorteRel.Repositories.Bundle;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Welnetec.Models;
using Welnetec.Models.Enum;
using ZENMETOR.Util;
using Order = Models.Order;

namespace DorteRel.Repositories
{
    public partial class OrderRepository : BaseRepository
    {
        public static void MarkCourseAsPrinted(string saledate, string checkNo, string course)
        {
            var sb = new StringBuilder();
            sb.AppendLine("DECLARE @tabCode char(4)");
            sb.AppendLine("SELECT @tabCode = TAB_CODE FROM ORDER_H WHERE SALEDATE = '" + SqlText(saledate) + "' AND CHECK_NO = '" + SqlText(checkNo) + "'");
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM ORDER_H_FIRED_COURSES WHERE TAB_CODE = @tabCode AND SALEDATE = '" + SqlText(saledate) + "' AND CHECK_NO = '" + SqlText(checkNo) + "' AND Course = '" + course.ToSqlString() + "')");
            sb.AppendLine("BEGIN");
            sb.AppendLine("    INSERT INTO ORDER_H_FIRED_COURSES (TAB_CODE, SALEDATE, CHECK_NO, Course, REG_DATE)");
            sb.AppendLine("    SELECT @tabCode, '" + SqlText(saledate) + "', '" + SqlText(checkNo) + "', '" + course.ToSqlString() + "', GETDATE()");
            sb.AppendLine("END");
            // The DECLARE and the IF/INSERT must travel in one batch, otherwise @tabCode would not
            // exist when the insert runs.
            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        /// <summary>
        /// Writes status as quoted text into SOURCE_STATUS of every ORDER_RECEIVED row whose
        /// ORDER_H header (joined on SALEDATE and CHECK_NO) has this SOURCE_ID. A null sourceId
        /// interpolates as nothing, so the filter becomes SOURCE_ID = ''.
        /// </summary>
        public static void UpdateSourceStatusBySourceId(string sourceId, int status)
        {
            clsDBProcess.DBExceWithoutTran($"UPDATE H SET H.SOURCE_STATUS = '{status}' FROM ORDER_RECEIVED H INNER JOIN ORDER_H O ON O.SALEDATE = H.SALEDATE AND O.CHECK_NO = H.CHECK_NO WHERE O.SOURCE_ID = '{sourceId?.Replace("'", "''")}' ");
        }

        /// <summary>
        /// Returns one row per listed order. Derived table A holds open ORDER_H headers and, when
        /// showReadyOrders is set, SALE_H sales from the last 24 hours. The outer query adds
        /// customer, delivery and catering columns, drops hidden rows and applies the optional age
        /// filters.
        /// </summary>
        public static DataTable GetOrderList(Boolean showOnlyExceededPeriod, string tabCode, string saleDate, string checkNo, bool showReadyOrders, PosTypeEnum posType)
        {
            var sqlCommand = new SqlCommand();
            var query = new StringBuilder();
            // @OrdersPeriod is declared only under the same flag that later uses it at the
            // exceeded-period filter, so both blocks must keep sharing this condition.
            if (showOnlyExceededPeriod)
            {
                query.AppendLine("DECLARE @OrdersPeriod INT;");
                query.AppendLine("");
                // The value is treated as days further down, since it is multiplied by 24 * 60. If
                // no BAS_D row matches, the variable stays NULL, the later comparison is unknown
                // for every row, and nothing is returned.
                query.AppendLine("SELECT @OrdersPeriod = FILED16 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='155'");
            }
            query.AppendLine("SELECT A.TAB_CODE, A.SERVER_EMPCODE, A.FIRST_DATE, A.SALEDATE, A.CHECK_NO ");
            query.AppendLine("\t , A.NAME ");
            query.AppendLine("\t , A.TotalAmt, A.AMOUNT, A.TOTAL_TAX, A.TPAY_AMT, A.DEL_CHARGE, A.DC_ALL, A.SURCHARGE ");
            query.AppendLine("\t , A.EMPNAME, A.BUSI_TYPE, A.CUSTOMERNAME, A.CUSTOMER_CODE ");
            query.AppendLine("\t , A.PAGER_NO ");
            query.AppendLine("\t , A.BRANCH_CODE ");
            query.AppendLine("\t , A.SOURCE_TYPE ");
            query.AppendLine("\t , A.HIDE ");
            // IsDelivery is 1 when an ORDER_DEL row exists for the order's SALEDATE and CHECK_NO,
            // and 0 otherwise.
            query.AppendLine("\t , C.PHONE AS PHONE, C.MOBILE AS MOBILE, C.LASTNAME AS CUSTNAME, IsSale,CAR_NUMBER, NOTE, CASE WHEN DL.SALEDATE IS NOT NULL THEN 1 ELSE 0 END AS IsDelivery,DL.DEL_EMPCODE,DL.[STATE] DelStatus, A.SPROVIDER_CODE ");
            query.AppendLine("     , A.BranchName, A.BranchCheckNo, CA.CollectDate");
            query.AppendLine("\t , A.DEL_CHARGE_TAX ");
            query.AppendLine("\t , A.DEL_CHARGE_TAX_INCLUSIVE ");
            query.AppendLine("\t , A.SURCHARGE_TAX ");
            query.AppendLine("\t , A.SURCHARGE_TAX_INCLUSIVE ");
            query.AppendLine("\t , PAID, A.EventLinkID, A.ORDER_LASTSTATUS, A.SURCHARGE_RATE");
            // The two SELECTs inside A are combined by UNION ALL, which matches columns by
            // position and takes names from the first branch. Any column added to one branch needs
            // a matching column in the same place in the other.
            query.AppendLine("FROM (");
            query.AppendLine("	SELECT ORDER_H.TAB_CODE, ORDER_H.SERVER_EMPCODE, ORDER_H.FIRST_DATE, ORDER_H.SALEDATE, ORDER_H.CHECK_NO ");
            // Known BUSI_TYPE letters are shown as a localized label from clsConfig.getmsg, with
            // quotes doubled because the label sits inside an N'...' literal. Any other type falls
            // back to the table name.
            query.AppendLine("		 , CASE WHEN ORDER_H.BUSI_TYPE = 'R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN ORDER_H.BUSI_TYPE = 'C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + "'");
            query.AppendLine("WHEN ORDER_H.BUSI_TYPE = 'A' THEN N'" + clsConfig.getmsg("6660").Replace("'", "''") + "' WHEN ORDER_H.BUSI_TYPE = 'E' THEN N'" + clsConfig.getmsg("5451").Replace("'", "''") + "' WHEN ORDER_H.BUSI_TYPE='T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + "' ELSE TAB.NAME END AS NAME");
            // Worked example: AMT 100, DC_ALL 10, TAX 13.5, TABLE_CHARGE NULL (becomes 0),
            // SURCHARGE 5, DEL_CHARGE 0 and ROUND_OFF 0.5 give 109. Only TABLE_CHARGE is wrapped
            // in ISNULL, so a NULL in any other term makes TotalAmt NULL.
            query.AppendLine("         , (ORDER_H.AMT - ORDER_H.DC_ALL + ORDER_H.TAX ");
            query.AppendLine("         + ISNULL(ORDER_H.TABLE_CHARGE,0) + ORDER_H.SURCHARGE + ORDER_H.DEL_CHARGE + ORDER_H.ROUND_OFF) AS TotalAmt");
            query.AppendLine("		 , ORDER_H.AMT, ORDER_H.TAX, ORDER_H.DC_ALL ");
            query.AppendLine("		 , ORDER_H.TIP_AMT, ORDER_H.SURCHARGE, DBO.F_GETEMPNAME(ORDER_H.SERVER_EMPCODE) AS EMPNAME ");
            query.AppendLine("		 , ORDER_H.BUSI_TYPE, ORDER_H.CUSTOMERNAME, ORDER_H.CUSTOMER_CODE ");
            query.AppendLine("		 , ORDER_H.DEL_CHARGE");
            query.AppendLine("		 , ORDER_H.PAGER_NO ");
            query.AppendLine("	     , ORDER_H.BRANCH_CODE ");
            query.AppendLine("	     , ORDER_H.SOURCE_TYPE ");
            query.AppendLine("	     , ORDER_H.HIDE ");
            query.AppendLine("	     , ORDER_H.DEL_CHARGE_TAX ");
            query.AppendLine("	     , ORDER_H.DEL_CHARGE_TAX_INCLUSIVE ");
            query.AppendLine("	     , ORDER_H.SURCHARGE_TAX ");
            // TAX and AMT are repeated as TOTAL_TAX and AMOUNT because the outer SELECT reads
            // those aliases from A.
            query.AppendLine("	     , ORDER_H.SURCHARGE_TAX_INCLUSIVE ,ORDER_H.REG_EMPCODE,ORDER_H.TPAY_AMT, ORDER_H.TAX AS TOTAL_TAX, ORDER_H.AMT AS AMOUNT , ORDER_H.SURCHARGE_RATE");
            query.AppendLine("		 , 0 AS IsSale,CAR_NUMBER, NOTE, ORDER_H.SPROVIDER_CODE, B.[NAME] BranchName, M.REMOTE_CHECKNO BranchCheckNo, M.ORDER_LASTSTATUS ");
            query.AppendLine("	 , PAID");
            // Takes EventLinkID from a detail row that has one. TOP 1 has no ORDER BY, so when
            // several rows carry different links, which one is returned is not fixed.
            query.AppendLine("     , (SELECT TOP 1 EventLinkID FROM ORDER_D WITH (NOLOCK) WHERE TAB_CODE=ORDER_H.TAB_CODE AND SALEDATE=ORDER_H.SALEDATE AND CHECK_NO=ORDER_H.CHECK_NO AND EventLinkID IS NOT NULL) AS EventLinkID");
            query.AppendLine("	FROM ORDER_H WITH (NOLOCK)");
            query.AppendLine("	JOIN TAB WITH (NOLOCK)");
            query.AppendLine("	ON TAB.TAB_CODE = ORDER_H.TAB_CODE ");
            query.AppendLine("    LEFT JOIN BRANCHES B WITH (NOLOCK) ON B.BRANCH_CODE=ORDER_H.BRANCH_CODE");
            query.AppendLine("    LEFT JOIN ORDER_MAPPING M WITH (NOLOCK) ON M.LOCAL_TABCODE=ORDER_H.TAB_CODE AND M.LOCAL_SALEDATE=ORDER_H.SALEDATE AND M.LOCAL_CHECKNO=ORDER_H.CHECK_NO");
            // Only headers whose STATE is NULL or empty count as open orders.
            query.AppendLine("	WHERE ISNULL(ORDER_H.STATE, '') = '' ");

            // The single-order filter applies only when all three keys are non-blank. If any one
            // is blank, all open orders are listed. Parameters are added only here, matching the
            // only SQL that references them.
            if (!string.IsNullOrWhiteSpace(tabCode) && !string.IsNullOrWhiteSpace(saleDate) && !string.IsNullOrWhiteSpace(checkNo))
            {
                query.AppendLine("	AND (ORDER_H.TAB_CODE = @TabCode AND ORDER_H.SALEDATE = @SaleDate AND ORDER_H.CHECK_NO = @CheckNo) ");
                sqlCommand.Parameters.Add("@TabCode", SqlDbType.VarChar).Value = tabCode;
                sqlCommand.Parameters.Add("@SaleDate", SqlDbType.VarChar).Value = saleDate;
                sqlCommand.Parameters.Add("@CheckNo", SqlDbType.VarChar).Value = checkNo;
            }

            // The sales branch is appended after the ORDER_H WHERE clause, so the single-order
            // filter above does not restrict SALE_H rows.
            if (showReadyOrders)
            {
                query.AppendLine("	UNION ALL");
                query.AppendLine("	SELECT SALE_H.TAB_CODE, SALE_H.SERVER_EMPCODE, SALE_H.FIRST_DATE");
                // CHECK_LINK is split by position: characters 1–8 become SALEDATE and the last 5
                // become CHECK_NO. The outer joins on those two columns depend on this split.
                query.AppendLine("	 , LEFT(SALE_H.CHECK_LINK, 8) AS SALEDATE, RIGHT(SALE_H.CHECK_LINK, 5) AS CHECK_NO");
                query.AppendLine("	 , CASE WHEN SALE_H.BUSI_TYPE = 'R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN SALE_H.BUSI_TYPE = 'C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + "' ELSE TAB.NAME END AS NAME ");
                query.AppendLine("	 , SALE_H.TAMT AS TotalAmt, SALE_H.AMT,SALE_H.TAX, SALE_H.DC_AMT");
                query.AppendLine("	 , SALE_H.TIP_AMT, SALE_H.SURCHARGE, DBO.F_GETEMPNAME(SALE_H.SERVER_EMPCODE) AS EMPNAME ");
                // Customer code 10000000 is blanked here and excluded from the CUSTOMER join
                // below, so such sales show an empty customer. The column has no alias and takes
                // its name from the first branch.
                query.AppendLine("	 , SALE_H.BUSI_TYPE, ISNULL(CUSTOMER.LASTNAME, '') AS CUSTOMERNAME, CASE WHEN SALE_H.CUSTOMER_CODE = 10000000 THEN '' ELSE SALE_H.CUSTOMER_CODE END");
                query.AppendLine("	 , SALE_H.DEL_CHARGE ");
                query.AppendLine("	 , SALE_H.PAGER_NO ");
                // These constants keep the column positions aligned. HIDE 0 lets every sale pass
                // the outer A.HIDE = 0 filter, and IsSale 1 separates SALE_H rows from ORDER_H
                // rows, which carry 0.
                query.AppendLine("	 , NULL AS BRANCH_CODE ");
                query.AppendLine("	 , 0 AS SOURCE_TYPE");
                query.AppendLine("	 , 0 AS HIDE");
                query.AppendLine("	 , SALE_H.DEL_CHARGE_TAX ");
                query.AppendLine("	 , SALE_H.DEL_CHARGE_TAX_INCLUSIVE ");
                query.AppendLine("	 , SALE_H.SURCHARGE_TAX ");
                query.AppendLine("	 , SALE_H.SURCHARGE_TAX_INCLUSIVE, SALE_H.REG_EMPCODE,0 AS TPAY_AMT, SALE_H.TAX AS TOTAL_TAX, SALE_H.AMT AS AMOUNT , 0 AS SURCHARGE_RATE ");
                query.AppendLine("	 , 1 AS IsSale,CAR_NUMBER, NOTE, SALE_H.SPROVIDER_CODE, NULL BranchName, RIGHT(SALE_H.CHECK_LINK, 5) BranchCheckNo ");
                query.AppendLine("     , NULL AS ORDER_LASTSTATUS");
                query.AppendLine("	 , PAID");
                query.AppendLine("     , (SELECT TOP 1 EventLinkID FROM SALE_D WITH (NOLOCK) WHERE HDATE=SALE_H.HDATE AND HNO=SALE_H.HNO AND EventLinkID IS NOT NULL) AS EventLinkID");
                query.AppendLine("	    FROM SALE_H WITH (NOLOCK)");
                query.AppendLine("	 	JOIN TAB WITH (NOLOCK) ON TAB.TAB_CODE = SALE_H.TAB_CODE ");
                query.AppendLine("		LEFT JOIN CUSTOMER WITH (NOLOCK) ON CUSTOMER.CUSTOMER_CODE = SALE_H.CUSTOMER_CODE AND SALE_H.CUSTOMER_CODE <> 10000000");
                query.AppendLine("		LEFT JOIN SALE_TAX ST WITH (NOLOCK)");
                query.AppendLine("	ON ST.HDATE = SALE_H.HDATE");
                query.AppendLine("	AND ST.HNO = SALE_H.HNO");
                query.AppendLine("	AND ST.TAXTYPE = '2'");
                // Limits sales to a FIRST_DATE within the previous 24 hours up to the current
                // server time.
                query.AppendLine("	WHERE SALE_H.FIRST_DATE > DATEADD(HOUR, -24, GETDATE()) AND  SALE_H.FIRST_DATE <= GETDATE()");
            }

            // The outer joins use only SALEDATE and CHECK_NO, not TAB_CODE.
            query.AppendLine(") A ");
            query.AppendLine("LEFT JOIN CUSTOMER AS C WITH (NOLOCK) ON A.CUSTOMER_CODE = C.CUSTOMER_CODE ");
            query.AppendLine("LEFT JOIN ORDER_DEL DL WITH (NOLOCK) ON DL.SALEDATE=A.SALEDATE AND DL.CHECK_NO=A.CHECK_NO");
            query.AppendLine("LEFT JOIN ORDER_CATERING CA WITH (NOLOCK) ON CA.SALEDATE=A.SALEDATE AND CA.CHECK_NO=A.CHECK_NO");
            query.AppendLine("WHERE A.HIDE = 0 ");

            if (showOnlyExceededPeriod)
            {
                // Compares minutes since FIRST_DATE against the configured days times 1440. With
                // @OrdersPeriod = 2 the limit is 2880 minutes, so an order 3000 minutes old is
                // listed and one 2000 minutes old is not. Catering orders are always excluded in
                // this mode, using the BUSI_TYPE code from OrderHelper.FromProcType.
                query.AppendLine($"AND DATEDIFF(MINUTE,FIRST_DATE,GETDATE()) > (@OrdersPeriod * 24 * 60) AND A.BUSI_TYPE!='{OrderHelper.FromProcType(Order.OrderTypeEnum.Catering)}'");
            }

            if (posType == PosTypeEnum.Edfaly)
            {
                // For this POS type, orders whose SOURCE_TYPE is Self are kept only while at most
                // 1440 minutes old. For example, a Self order 1500 minutes old is dropped, while
                // other source types are unaffected.
                query.AppendLine($"AND (A.SOURCE_TYPE!={Convert.ToInt32(SourceTypeEnum.Self)} OR (A.SOURCE_TYPE={Convert.ToInt32(SourceTypeEnum.Self)} AND DATEDIFF(MINUTE,FIRST_DATE,GETDATE()) <= (24 * 60)))");
            }

            sqlCommand.CommandText = query.ToString();
            var dt = new DataTable();
            clsDBProcess.DBSelect(sqlCommand, dt, true);
            return dt;
        }

        /// <summary>
        /// Returns the PAY_TYPE and AMT rows from ORDER_AC for one order; the table is empty when
        /// the order has no payment rows.
        /// </summary>
        public static DataTable GetOrderACBySaleDateAndCheckNo(string saledate, string checkNo)
        {
            var dt = new DataTable();
            var query = new StringBuilder();
            query.AppendLine("SELECT PAY_TYPE,AMT  FROM ORDER_AC WHERE SALEDATE='" + SqlText(saledate) + "' AND CHECK_NO='" + SqlText(checkNo) + "'");
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Same lookup as GetOrderACBySaleDateAndCheckNo, but returns every ORDER_AC column.
        /// </summary>
        public static DataTable GetOrderPayments(String saledate, String checkNo)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT *");
            query.AppendLine("FROM ORDER_AC");
            query.AppendLine("WHERE SALEDATE = '" + SqlText(saledate) + "' AND CHECK_NO = '" + SqlText(checkNo) + "'");

            var dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);
            return dt;
        }
        /// <summary>
        /// Counts non-hidden ORDER_H headers for a service provider. The WHERE on SP.SPROVIDER_CODE
        /// discards unmatched rows, so the LEFT JOIN acts as an inner join. The text result is
        /// converted with clsUtil.str2int32.
        /// </summary>
        public static int GetServiceProviderOrdersCount(string code)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT COUNT(*) FROM ORDER_H H");
            query.AppendLine("LEFT JOIN SERVICE_PROVIDER SP ON H.SPROVIDER_CODE = SP.SPROVIDER_CODE");
            query.AppendLine("WHERE SP.SPROVIDER_CODE = '" + SqlText(code) + "' AND H.hide = 0");
            return clsUtil.str2int32(clsDBProcess.DBSelect(query.ToString(), true));
        }

        /// <summary>
        /// Moves the given orders from one table to another in a single batch, then recomputes the
        /// table charge of the target. The per-order split lookups run immediately, while all
        /// updates are queued into sqlth and executed together.
        /// </summary>
        public static void MoveOrders(string sourceTabCode, string targetTabCode, OrderCheckBase[] orders, bool moveTableCharge, string empCode = null)
        {
            // When no employee is passed, the mover defaults to clsUtil.getempno.
            empCode = empCode ?? clsUtil.getempno();

            // Builds the IN lists by quoting each value with ToSqlLiteral. For example, two orders
            // give "'d1', 'd2'".
            var yyyyMMddParams = string.Join(", ", orders.Select(m => ToSqlLiteral(m.SaleDate)));
            var checkNoParams = string.Join(", ", orders.Select(m => ToSqlLiteral(m.CheckNo)));

            var sqlth = new StringBuilder();
            // Both variables are read before any update, because moving the orders changes
            // ORDER_H.TAB_CODE and would alter the target count used later.
            sqlth.AppendLine("DECLARE @OldSourceState int");
            sqlth.AppendLine("DECLARE @OldTargetTableCheckCount int");
            sqlth.AppendLine("SELECT @OldSourceState = STATE FROM TAB WITH (NOLOCK) WHERE TAB_CODE = '" + SqlText(sourceTabCode) + "'");
            sqlth.AppendLine("SELECT @OldTargetTableCheckCount = COUNT(*) FROM ORDER_H WHERE TAB_CODE = '" + SqlText(targetTabCode) + "'");

            // Kitchen-display headers are moved in the same batch so they keep matching their
            // orders.
            sqlth.AppendLine("UPDATE ORDER_KDS_H SET TAB_CODE = '" + SqlText(targetTabCode) + "'");
            sqlth.AppendLine("WHERE TAB_CODE = '" + SqlText(sourceTabCode) + "'");
            sqlth.AppendLine("AND (SALEDATE IN (" + yyyyMMddParams + "))");
            sqlth.AppendLine("AND (CHECK_NO IN (" + checkNoParams + "))");

            sqlth.AppendLine("");
            // TAB_OLD and CHECKNO_OLD record where the order came from, and REG_EMPCODE records
            // who moved it.
            sqlth.AppendLine("UPDATE ORDER_H SET TAB_CODE = '" + SqlText(targetTabCode) + "', ");
            sqlth.AppendLine("TAB_OLD = '" + SqlText(sourceTabCode) + "', ");
            sqlth.AppendLine("CHECKNO_OLD = CHECK_NO ,");
            sqlth.AppendLine("REG_EMPCODE = '" + SqlText(empCode) + "' ");
            sqlth.AppendLine("WHERE TAB_CODE = '" + SqlText(sourceTabCode) + "'");
            sqlth.AppendLine("AND (SALEDATE IN (" + yyyyMMddParams + "))");
            sqlth.AppendLine("AND (CHECK_NO IN (" + checkNoParams + "))");

            // Each order adds its own table-charge statements to the batch. The OrgSplitCheckNo
            // lookup runs now, before the batch, so it reads the row as it was before the move.
            foreach (var order in orders)
            {
                var ordSaleDate = order.SaleDate;
                var ordCheckNo = order.CheckNo;

                //Enable table charge once move is happened if it is a split order 
                var origSplitCheckNo = clsDBProcess.DBSelect("SELECT OrgSplitCheckNo FROM ORDER_H WITH (NOLOCK) WHERE SALEDATE='" + SqlText(ordSaleDate) + "' AND CHECK_NO='" + SqlText(ordCheckNo) + "'", true);
                // A non-blank OrgSplitCheckNo marks a split order, and for those the enabling
                // statement from DineInRepository is appended.
                if (!string.IsNullOrWhiteSpace(origSplitCheckNo))
                {
                    sqlth.AppendLine(DineInRepository.AppendEnableTableCharge(ordSaleDate, ordCheckNo));
                }

                // The caller chooses whether the charge follows the order to the new table or is
                // cancelled on the source table.
                if (moveTableCharge)
                {
                    sqlth.AppendLine(DineInRepository.AppendMoveTableChargeQuery(sourceTabCode, ordSaleDate, ordCheckNo));
                }
                else
                {
                    sqlth.AppendLine(DineInRepository.AppendCancelTableChargeOnMove(sourceTabCode, ordSaleDate, ordCheckNo));
                }
            }

            // If the target had no orders before the move, it takes the source's old state;
            // otherwise it gets 1. For example, an empty target and a source in state 2 give the
            // target state 2, while a target that already had 3 orders gets 1.
            sqlth.AppendLine("UPDATE TAB SET STATE = CASE WHEN @OldTargetTableCheckCount = 0 THEN @OldSourceState ELSE 1 END");
            sqlth.AppendLine("WHERE TAB_CODE = '" + SqlText(targetTabCode) + "'");
            sqlth.AppendLine("");
            // The source is reset to 0 only when no ORDER_H rows remain on it, so a partial move
            // leaves its state unchanged.
            sqlth.AppendLine("UPDATE TAB SET STATE = 0");
            sqlth.AppendLine("WHERE TAB_CODE = '" + SqlText(sourceTabCode) + "' AND (SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE='" + SqlText(sourceTabCode) + "')=0");

            // One DBExec call keeps the declared variables in scope for every statement.
            clsDBProcess.DBExec(sqlth.ToString(), true, false);

            // Runs after the batch so the recalculation sees the moved orders on the target table.
            DineInRepository.UpdateTableCharge(targetTabCode);
        }

        /// <summary>
        /// Inserts one gratuity log row with bound parameters. REG_DATE comes from the server's
        /// GETDATE.
        /// </summary>
        public static void InsertGratuityLog(GratuityLog log)
        {
            var query = new StringBuilder();
            query.AppendLine("INSERT INTO GratuityLogs");
            query.AppendLine("(");
            query.AppendLine("SALEDATE, CHECK_NO, ApplyType, PreviousAmount, AppliedAmount, OrderAmount, POS_ID, REG_DATE, REG_EMPCODE, AUTH_EMPCODE");
            query.AppendLine(")");
            query.AppendLine("VALUES");
            query.AppendLine("(");
            query.AppendLine("@SaleDate, @CheckNo, @ApplyType, @PreviousAmount, @AppliedAmount, @OrderAmount, @PosId, GETDATE(), @RegEmployee, @AuthEmployee");
            query.AppendLine(")");

            var sqlCommand = new SqlCommand();
            sqlCommand.Parameters.AddWithValue("@SaleDate", SqlDbType.NVarChar).Value = log.SaleDate;
            sqlCommand.Parameters.AddWithValue("@CheckNo", SqlDbType.NVarChar).Value = log.CheckNo;
            sqlCommand.Parameters.AddWithValue("@ApplyType", SqlDbType.Int).Value = (int)log.ApplyType;
            sqlCommand.Parameters.AddWithValue("@PreviousAmount", SqlDbType.Decimal).Value = log.PreviousAmount;
            sqlCommand.Parameters.AddWithValue("@AppliedAmount", SqlDbType.Decimal).Value = log.AppliedAmount;
            sqlCommand.Parameters.AddWithValue("@OrderAmount", SqlDbType.Decimal).Value = log.OrderAmount;
            sqlCommand.Parameters.AddWithValue("@PosId", SqlDbType.Char).Value = log.PosId;
            sqlCommand.Parameters.AddWithValue("@RegEmployee", SqlDbType.Char).Value = log.RegEmployeeCode;
            // A null or blank authorizing employee is stored as an empty string, not NULL.
            sqlCommand.Parameters.AddWithValue("@AuthEmployee", SqlDbType.Char).Value = string.IsNullOrWhiteSpace(log.AuthEmployeeCode) ? string.Empty : log.AuthEmployeeCode;
            sqlCommand.CommandText = query.ToString();

            clsDBProcess.DBExec(sqlCommand);
        }

        /// <summary>
        /// Reads the rows returned by the table-valued function GetOrderItemPoints for one order.
        /// </summary>
        public static DataTable GetOrderItemPoints(string saledate, string checkNo)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT * FROM GetOrderItemPoints('" + SqlText(saledate) + "', '" + SqlText(checkNo) + "')");

            var dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);
            return dt;

        }

        /// <summary>
        /// Returns true only when the order has at least one ORDER_AC row and its header has PAID =
        /// 1. A paid header without payment rows gives false.
        /// </summary>
        public static bool IsOrderPaidByORDER_AC(string saledate, string checkNo)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT TOP 1 1 FROM ORDER_AC AC");
            query.AppendLine("INNER JOIN ORDER_H H ON AC.SALEDATE = H.SALEDATE AND AC.CHECK_NO = H.CHECK_NO");
            query.AppendLine("WHERE AC.SALEDATE = '" + SqlText(saledate) + "' AND AC.CHECK_NO = '" + SqlText(checkNo) + "' AND H.PAID = 1");
            return clsDBProcess.DBSelect(query.ToString(), true) == "1";
        }

        public static void UpdateORDER_ACRecords(string saledate, string checkNo, string posID, string cashBox)
        {
            var query = new StringBuilder();
            query.AppendLine("UPDATE ORDER_AC SET POS_ID = " + Util.GetValueOrNULL(posID, false) + ", CASHBOX = " + Util.GetValueOrNULL(cashBox, false));
            query.AppendLine("WHERE SALEDATE = '" + SqlText(saledate) + "' AND CHECK_NO = '" + SqlText(checkNo) + "'");

            clsDBProcess.DBExec(query.ToString(), true, false);
        }

        /// <summary>
        /// Marks the listed items as paid by points and applies DCBas "DC995" to them, then
        /// recalculates totals, saves the order and reloads it. SNO values are matched as text, so
        /// "3" matches item 3 but "03" does not. Items not listed are left unchanged.
        /// </summary>
        public static Order UpdateOrderPaidPointItems(string saleDate, string checkNo, IEnumerable<PointAppliedItem> pointItems, bool printOrder = false, bool printKitchen = false)
        {
            var itemSNOs = pointItems.Select(m => m.SNO).ToArray();
            var order = OrderHelper.GenerateOrderFromExistsRecord(saleDate, checkNo);
            foreach (var item in order.OrderItems.Where(m => itemSNOs.Contains(m.SNO.ToString())))
            {
                item.PaidByPoints = true;
                item.DCBas = "DC995";
            }

            OrderHelper.CalcTotal(order);
            UpdateOrder(saleDate, checkNo, order, new InsertOrderBundle { PrintOrder = printOrder, PrintKitchen = printKitchen, PosID = clsUtil.getposid() }, "");

            // The order is reread after saving so the caller receives the stored state rather than
            // the object edited in memory.
            order = OrderHelper.GenerateOrderFromExistsRecord(saleDate, checkNo);
            return order;
        }

        /// <summary>
        /// Returns the service provider name for one order. The inner join yields no row when the
        /// header has no matching provider.
        /// </summary>
        public static string GetsProviderName(string saledate, string checkno)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT TOP 1 S.NAME FROM ORDER_H H");
            query.AppendLine("INNER JOIN SERVICE_PROVIDER S ON S.SPROVIDER_CODE = H.SPROVIDER_CODE");
            query.AppendLine("WHERE H.SALEDATE = '" + SqlText(saledate) + "' AND H.CHECK_NO = '" + SqlText(checkno) + "'");
            return clsDBProcess.DBSelect(query.ToString(), true);
        }

        /// <summary>
        /// Returns true when an ORDER_RECEIVED row with this source order id and source type has
        /// status Pending and its ORDER_H header still exists.
        /// </summary>
        public static bool IsOrderStillInPending(string orderWelnetecOrderId)
        {

            var sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("SELECT count(*) FROM ORDER_RECEIVED P");
            sqlQuery.AppendLine("JOIN ORDER_H H ON H.SALEDATE = P.SALEDATE AND H.CHECK_NO = P.CHECK_NO");
            sqlQuery.AppendLine("WHERE P.STATUS = '" + ((int)OrderStatusEnum.Pending) + "'");
            sqlQuery.AppendLine("AND P.SOURCE_ORDER_ID = '" + orderWelnetecOrderId?.Replace("'", "''") + "' AND P.SOURCE_TYPE = '" + (int)SourceTypeEnum.FromWelnetec + "'");

            return clsDBProcess.DBSelect(sqlQuery.ToString(), true) != "0";
        }
        /// <summary>
        /// Rejects one externally sourced order in a single batch. The batch looks up its tab, date
        /// and check, runs PROC_ORDER_TO_REJECTED, marks ORDER_RECEIVED as Rejected, sets the
        /// table's state to 0 and deletes the header. The header delete comes last, after every
        /// step that uses the captured keys. If no row matches, the variables stay NULL and the
        /// UPDATE and DELETE statements match nothing.
        /// </summary>
        public static void MoveOrderToRejectedTable(string orderWelnetecOrderId)
        {
            var sql = new StringBuilder();

            sql.AppendLine("DECLARE @tabCode CHAR(4), @saleDate CHAR(8), @checkNo CHAR(5);");

            sql.AppendLine("SELECT @tabCode = P.TAB_CODE, @saleDate = P.SALEDATE, @checkNo = P.CHECK_NO");
            sql.AppendLine("FROM ORDER_RECEIVED P");
            sql.AppendLine("JOIN ORDER_H H ON H.SALEDATE = P.SALEDATE AND H.CHECK_NO = P.CHECK_NO");
            sql.AppendLine("WHERE P.SOURCE_ORDER_ID = '" + orderWelnetecOrderId?.Replace("'", "''") + "';");

            // Move order data in the POS database to other table for rejected orders
            sql.AppendLine("EXEC [PROC_ORDER_TO_REJECTED] @tabCode, @saleDate, @checkNo;");

            sql.AppendLine("UPDATE ORDER_RECEIVED");
            sql.AppendLine($"SET STATUS = {(int)OrderStatusEnum.Rejected}");
            sql.AppendLine("WHERE SALEDATE = @saleDate AND CHECK_NO = @checkNo;");

            sql.AppendLine("UPDATE tab");
            sql.AppendLine("SET state = '0'");
            sql.AppendLine("WHERE tab_code = @tabCode;");

            sql.AppendLine("DELETE FROM ORDER_H");
            sql.AppendLine("WHERE SALEDATE = @saleDate AND CHECK_NO = @checkNo;");

            clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        /// <summary>
        /// Sends the SELECT and the SOURCE_STATUS update as one batch, and DBSelectOneRow returns
        /// the first row of the SELECT. The found order is reloaded, its payment fields are set
        /// from the payment method, totals are recalculated, and it is saved without printing. The
        /// returned object is the in-memory one, not a reread.
        /// </summary>
        public static Order UpdateWelnetecOrder(OrderUpdate orderUpdated)
        {
            var sql = new StringBuilder();
            var welnetecOrderId = Convert.ToString(orderUpdated.WelnetecOrderId)?.Replace("'", "''");

            sql.AppendLine("SELECT oh.SALEDATE, oh.CHECK_NO FROM ORDER_H oh");
            sql.AppendLine($"WHERE oh.SOURCE_TYPE={Convert.ToInt32(SourceTypeEnum.FromWelnetec)} AND oh.SOURCE_INVOICE_ID='{welnetecOrderId}'");
                        
            sql.AppendLine($"UPDATE H SET H.SOURCE_STATUS = '{orderUpdated.Status}' FROM ORDER_RECEIVED H INNER JOIN ORDER_H O ON O.SALEDATE = H.SALEDATE AND O.CHECK_NO = H.CHECK_NO WHERE O.SOURCE_ID = '{welnetecOrderId}' ");
            var saleDate_CheckNo = clsDBProcess.DBSelectOneRow(sql.ToString(), true);
            // Handles both an empty result array and a blank first value as "order not found" and
            // returns null.
            if (saleDate_CheckNo.Length == 0 || saleDate_CheckNo[0] == "") return null;

            var order = OrderHelper.GenerateOrderFromExistsRecord(saleDate_CheckNo[0], saleDate_CheckNo[1]);
            switch (orderUpdated.PaymentMethod)
            {
                // The five card and wallet methods listed here mark the order as paid with PayCard
                // PAY. Every other method gives DELIVERY and Unpaid.
                case Welnetec.Models.Enum.PaymentMethod.POS_MADA:
                case Welnetec.Models.Enum.PaymentMethod.POS_CREDIT_CARD:
                case Welnetec.Models.Enum.PaymentMethod.APPLE_PAY_CREDIT_CARD: case Welnetec.Models.Enum.PaymentMethod.APPLE_PAY_MADA:
                case Welnetec.Models.Enum.PaymentMethod.STC_Pay:
                    order.PayCard = PayCardType.PAY;
                    order.PayStatus = PayStatusEnum.Paid;
                    break;
                default:
                    order.PayCard = PayCardType.DELIVERY;
                    order.PayStatus = PayStatusEnum.Unpaid;
                    break;
            }

            OrderHelper.CalcTotal(order);

            UpdateOrder(saleDate_CheckNo[0], saleDate_CheckNo[1], order, new InsertOrderBundle { PrintOrder = false, PrintKitchen = false, PosID = clsUtil.getposid() }, "");

            return order;
        }

        /// <summary>
        /// Returns true when an ORDER_H header with these keys has the external source type.
        /// </summary>
        public static bool IsWelnetecOrder(string saleDate, string checkNo)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT COUNT(*) FROM ORDER_H");
            sql.AppendLine($"WHERE SALEDATE = '{SqlText(saleDate)}' AND CHECK_NO = '{SqlText(checkNo)}' AND SOURCE_TYPE = {(int)SourceTypeEnum.FromWelnetec}");

            return clsDBProcess.DBSelect(sql.ToString(), true) != "0";
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal, for example O'Brien
        /// becomes O''Brien. Null stays null, and concatenation then renders it as nothing between
        /// the quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Strips one surrounding pair of quotes if present, then escapes the text and wraps it in
        /// quotes. 'AB' becomes 'AB' again, and A'B becomes 'A''B'. A lone ' is not stripped
        /// because its length is 1, so it becomes ''''. value must be non-null.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            var text = value.Length > 1 && value.StartsWith("'") && value.EndsWith("'") ? value.Substring(1, value.Length - 2) : value;
            return "'" + text.Replace("'", "''") + "'";
        }
    }
}
