/*
 * Runs the inventory queries: vendor and purchase-policy lookups, item quantity by name, inventory
 * adjustment reasons, and creating stock requests. Creating a request takes two steps.
 * InsertStockRequestWithDetails first inserts the header, which returns a 12-character key. It
 * then splits that key into HDATE and request number and inserts each detail line under it. Within
 * each request, detail lines are numbered inside the INSERT itself, as the current highest SNO
 * plus one.
 */
using Models;
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DorteRel.Helper;

namespace DorteRel.Repositories
{
    public class InventoryRepository : BaseRepository
    {
        /// <summary>
        /// Returns every CUSTOMER row whose CUSTOMER_GROUP contains CT anywhere in the text.
        /// </summary>
        public static DataTable GetVendors(string ITEM_CODE = null)
        {
            DataTable dtbl = new DataTable();

            clsDBProcess.DBSelect("SELECT * FROM CUSTOMER WHERE CUSTOMER_GROUP LIKE '%CT%'", dtbl);

            return dtbl;
        }

        public static DataTable GetPurchasePolicy()
        {
            var dtbl = new DataTable();

            clsDBProcess.DBSelect("SELECT * FROM PURCHASE_I", dtbl);

            return dtbl;
        }

        /// <summary>
        /// The header insert accepts null members, but request itself must not be null, because
        /// assigning request.Hdate would throw. A blank key from the header insert is raised as a
        /// NullReferenceException. The key is split by position: the first eight characters become
        /// Hdate and characters 8 to 11 become Hno. A key shorter than 12 characters makes
        /// Substring throw.
        /// </summary>
        public static void InsertStockRequestWithDetails(StockRequest request)
        {
            var hdatehno = InsertStockRequestHeader(request?.RequestDate?.ToShortDateString(), request?.RequestedBy, request?.Notes);
            if (string.IsNullOrWhiteSpace(hdatehno)) {
                throw new NullReferenceException("An Error Occurred While Inserting New Stock Request");
            }
            var hdate = hdatehno.Substring(0, 8);
            var hno = hdatehno.Substring(8, 4);
            request.Hdate = hdate;
            request.Hno = hno;
            InsertStockRequestItem(request.Hdate, request.Hno, request.StockRequestDetails);
        }
        /// <summary>
        /// Builds one batch that does four things: takes the next key from dbo.F_HDATEHNO for
        /// StockRequestH and the opening time, reads CloudManage from a BAS_D setting (0 when
        /// empty), inserts the header, and returns the key through OUTPUT. A non-blank requestDate
        /// is first rewritten as yyyyMMdd. A blank empCode stores a NULL RegDate and sets GenAuto
        /// to 1. Otherwise RegDate is GETDATE() and GenAuto is 0.
        /// </summary>
        public static string InsertStockRequestHeader(string requestDate = null, string empCode = null, string notes = null)
        {
            StringBuilder sbQuery = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(requestDate))
            {
                requestDate = clsUtil.str2datetime(requestDate).ToString("yyyyMMdd");
            }
            sbQuery.AppendLine("DECLARE @HDATEHNO CHAR(12);");
            sbQuery.AppendLine("DECLARE @CloudManage varchar(2);");
            sbQuery.AppendLine("");
            sbQuery.AppendLine($"SELECT @HDATEHNO = dbo.F_HDATEHNO('StockRequestH','{Util.GetOpenningTime()}')");
            sbQuery.AppendLine("SELECT @CloudManage = CASE WHEN FILED4 IS NULL OR FILED4 = '' THEN 0 ELSE FILED4 END FROM BAS_D WHERE BASH_CODE='SR' and BASD_CODE='105'");
            sbQuery.AppendLine("");
            sbQuery.AppendLine("INSERT INTO StockRequestH(HDATE,RequestNo,RequestDate,RegEmp,RegDate,GenAuto,Notes,CloudManage)");
            sbQuery.AppendLine("OUTPUT @HDATEHNO");
            // SQL SUBSTRING counts from 1, so SUBSTRING(@HDATEHNO,0,9) gives the first eight
            // characters and SUBSTRING(@HDATEHNO,9,4) the next four. This matches the split in
            // InsertStockRequestWithDetails.
            sbQuery.AppendLine($"VALUES (SUBSTRING(@HDATEHNO,0,9),SUBSTRING(@HDATEHNO,9,4),{Util.GetValueOrNULL(requestDate)},{Util.GetValueOrNULL(empCode)}");
            sbQuery.AppendLine($",{ (!string.IsNullOrWhiteSpace(empCode) ? "GETDATE()" : "NULL")}, { (!string.IsNullOrWhiteSpace(empCode) ? "0" : "1") },{Util.GetValueOrNULL(notes , true)}, @CloudManage)");
            return clsDBProcess.DBSelect(sbQuery.ToString());
        }
        /// <summary>
        /// Builds one INSERT…SELECT per detail and sends them all in a single DBExec. The
        /// statements run in order, so each one sees the rows added before it. Three items on a new
        /// request therefore get SNO 1, 2 and 3, and ISNULL handles the first line when no row
        /// exists yet. A null list throws in the foreach.
        /// </summary>
        private static void InsertStockRequestItem(string hdate, string requestNo, List<StockRequestDetails> stockDetails)
        {
            hdate = hdate?.Replace("'", "''");
            requestNo = requestNo?.Replace("'", "''");
            StringBuilder sbQuery = new StringBuilder();
            foreach (var item in stockDetails)
            {
                var itemCode = item.ItemCode?.Replace("'", "''");
                var qty = $"{item.Qty}".Replace("'", "''");
                var unit = item.Unit?.Replace("'", "''");
                sbQuery.AppendLine("INSERT INTO StockRequestD(HDATE,RequestNo,SNO,ItemCode,Qty,Unit)");
                sbQuery.AppendLine($"SELECT '{hdate}','{requestNo}',ISNULL(MAX(SNO),0)+1,'{itemCode}','{qty}','{unit}' FROM StockRequestD");
                sbQuery.AppendLine($"WHERE HDATE='{hdate}' AND RequestNo='{requestNo}'");
            }
            clsDBProcess.DBExec(sbQuery.ToString(), true, false);
        }
        /// <summary>
        /// A single-line version of the same numbering rule. Here qty is converted with
        /// clsUtil.str2float before it is written.
        /// </summary>
        public static void InsertStockRequestItem(string hdate, string requestNo, string itemCode, string qty, string unit)
        {
            hdate = hdate?.Replace("'", "''");
            requestNo = requestNo?.Replace("'", "''");
            itemCode = itemCode?.Replace("'", "''");
            unit = unit?.Replace("'", "''");
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("INSERT INTO StockRequestD(HDATE,RequestNo,SNO,ItemCode,Qty,Unit)");
            sbQuery.AppendLine($"SELECT '{hdate}','{requestNo}',ISNULL(MAX(SNO),0)+1,'{itemCode}','{clsUtil.str2float(qty)}','{unit}' FROM StockRequestD");
            sbQuery.AppendLine($"WHERE HDATE='{hdate}' AND RequestNo='{requestNo}'");
            clsDBProcess.DBExec(sbQuery.ToString(), true, false);
        }
        /// <summary>
        /// Looks up the item whose NAME1 matches exactly and whose ITEMTYPE is 1 or 2. It then
        /// reads that item's QTY from IV and converts the returned text with clsUtil.str2float.
        /// </summary>
        public static double GetItemQtyByName(string itemName)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @ItemCode CHAR(6);");
            query.AppendLine();
            query.AppendLine($"SELECT @ItemCode = ITEM_CODE FROM ITEM WHERE NAME1=N'{itemName?.Replace("'", "''")}' AND ITEMTYPE IN (1,2)");
            query.AppendLine();
            query.AppendLine("SELECT QTY FROM IV WHERE ITEM_CODE=@ItemCode");
            return clsUtil.str2float(clsDBProcess.DBSelect(query.ToString()));
        }
        /// <summary>
        /// Reads the same IR rows from CustomEntries as GetInvAdjustmentReasons. The only
        /// difference is that the third column is named UsedFor here instead of Type.
        /// </summary>
        public static DataTable GetInvAdjustmentReasonsWithStat()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT ce.TypeId AS Id,ce.Custom1 AS Reason,ce.Custom2 AS UsedFor FROM CustomEntries ce");
            query.AppendLine("WHERE ce.TypeCode='IR'");

            DataTable dtbl = new DataTable();

            clsDBProcess.DBSelect(query.ToString(), dtbl);


            return dtbl;
        }

        public static DataTable GetInvAdjustmentReasons()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT ce.TypeId AS Id, ce.Custom1 AS Reason, ce.Custom2 AS Type FROM CustomEntries ce");
            query.AppendLine("WHERE ce.TypeCode='IR'");

            DataTable dtbl = new DataTable();

            clsDBProcess.DBSelect(query.ToString(), dtbl);

            return dtbl;
        }
    }
}
