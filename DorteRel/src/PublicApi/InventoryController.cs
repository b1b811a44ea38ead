/*
 * Builds inventory reports for the public API by running SQL or report queries and mapping each
 * result row into a DTO list. Status, usage and beginning-balance reports map rows one-for-one
 * from ReportsRepository calls. Transfers and adjustments share one header/detail query,
 * GetInventoryChangeQuery, filtered by document type. Its rows are grouped into one group per
 * document, and each group becomes one DTO through GetInventoryTransfer or GetInventoryAdjustment.
 * Every public list method wraps any failure in a new Exception whose message starts with "Cannot
 * get data, ".
 */
using ZENMETOR.Util;
using Models;
using Models.IntegratorsDTOs;
using Models.OPERTATING.Operations;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DorteRel.PublicApi
{
    /// <summary>
    /// Holds only static members, so callers use the class name and never need an instance.
    /// </summary>
    public class InventoryController
    {
        /// <summary>
        /// The internal constructor means code outside this assembly cannot create instances;
        /// inside the assembly an instance would expose nothing, since every member is static.
        /// </summary>
        internal InventoryController()
        {
        }

        /// <summary>
        /// Returns one InventoryStatusDTO per report row, in the report's row order, with IV,
        /// SAFEIV and SHORTIV converted from text to decimal.
        /// </summary>
        public static List<InventoryStatusDTO> GetInventoryStatuses()
        {
            try
            {
                DataTable db = ReportsRepository.F_REP_INVENTORYCNT("", "");
                List<InventoryStatusDTO> outlet = new List<InventoryStatusDTO>();
                foreach (DataRow i in db.Rows)
                {
                    InventoryStatusDTO invStatus = new InventoryStatusDTO()
                    {
                        ITEMCODE = i["ITEMCODE"]?.ToString(),
                        CATEGORYNAME = i["CATEGORYNAME"]?.ToString(),
                        BARCODE = i["BARCODE"]?.ToString(),
                        NAME = i["NAME"]?.ToString(),
                        SIZE = i["SIZE"]?.ToString(),
                        IV = clsUtil.str2decimal(i["IV"]?.ToString()),
                        SAFEIV = clsUtil.str2decimal(i["SAFEIV"]?.ToString()),
                        SHORTIV = clsUtil.str2decimal(i["SHORTIV"]?.ToString()),

                    };
                    outlet.Add(invStatus);
                }
                return outlet;
            }
            catch (Exception ex)
            {
                // Only the original message is kept; the original exception is not attached as the
                // inner exception, so its type and stack trace do not reach the caller.
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        public static List<InventoryUsageDTO> GetInventoryUsage(DateTime from, DateTime to)
        {
            try
            {
                // Both bounds are turned into SQL date-time text before the report call, and the
                // report decides how the range is applied.
                DataTable db = ReportsRepository.REP_InvUsageSummary(from.ToSQLDateTime(), to.ToSQLDateTime());
                List<InventoryUsageDTO> outlet = new List<InventoryUsageDTO>();
                foreach (DataRow i in db.Rows)
                {
                    InventoryUsageDTO invUsage = new InventoryUsageDTO()
                    {
                        InvCategoryCode = i["InvCategoryCode"]?.ToString(),
                        InvCategoryName = i["InvCategoryName"]?.ToString(),
                        InvCode = i["InvCode"]?.ToString(),
                        InvItem = i["InvItem"]?.ToString(),
                        InvQty = clsUtil.str2decimal(i["InvQty"]?.ToString()),
                        SPRICE = clsUtil.str2decimal(i["SPRICE"]?.ToString()),
                        Cost = clsUtil.str2decimal(i["Cost"]?.ToString())
                    };
                    outlet.Add(invUsage);
                }
                return outlet;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// Returns one transfer per document, covering both directions between branches. When
        /// includeDetails is false, each transfer still gets its total Qty but an empty item list.
        /// </summary>
        public static List<InventoryTransferDTO> GetInventoryTransfers(DateTime from, DateTime to, bool includeDetails)
        {
            try
            {
                List<InventoryTransferDTO> outlet = new List<InventoryTransferDTO>();
                // Only these two document types are fetched, so other document types in the same
                // tables never appear as transfers.
                List<Models.OPERTATING.Operations.PurchaseType> transTypes = new List<Models.OPERTATING.Operations.PurchaseType>()
                {
                   Models.OPERTATING.Operations.PurchaseType.TransferToAnotherBranch,
                   Models.OPERTATING.Operations.PurchaseType.TransferFromAnotherBranch
                };
                DataTable db = new DataTable();
                db = GetInventoryChangeQuery(new DateTimePair(from, to), transTypes);
                // When no rows match, the result is an empty list rather than null.
                if (db != null && db.Rows.Count > 0)
                {
                    // Rows are grouped per document by the key HTYPE + "/" + HDATE + HNO. For
                    // example, HTYPE 3, HDATE "A" and HNO "12" give the key "3/A12". HDATE and HNO
                    // must be string columns, because Field<string> throws on other types. Each
                    // group is non-empty, which GetInventoryTransfer relies on when it reads
                    // rows[0].
                    foreach (List<DataRow> rsl in db.AsEnumerable().GroupBy(row => row["HTYPE"] + "/" + row.Field<string>("HDATE") + row.Field<string>("HNO")).Select(g => g.ToList()).ToList())
                    {
                        outlet.Add(GetInventoryTransfer(rsl, includeDetails));
                    }
                }
                return outlet;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// Same flow as GetInventoryTransfers, but it fetches Adjust and Dispose documents and
        /// builds InventoryAdjustmentDTOs.
        /// </summary>
        public static List<InventoryAdjustmentDTO> GetInventoryAdjustments(DateTime from, DateTime to, bool includeDetails)
        {
            try
            {
                List<InventoryAdjustmentDTO> outlet = new List<InventoryAdjustmentDTO>();
                List<Models.OPERTATING.Operations.PurchaseType> adjTypes = new List<Models.OPERTATING.Operations.PurchaseType>()
                {
                    Models.OPERTATING.Operations.PurchaseType.Adjust,
                    Models.OPERTATING.Operations.PurchaseType.Dispose
                };
                DataTable db = new DataTable();
                db = GetInventoryChangeQuery(new DateTimePair(from, to), adjTypes);
                if (db != null && db.Rows.Count > 0)
                {
                    // Uses the same per-document grouping key as the transfer query, so each
                    // adjustment document produces exactly one DTO.
                    foreach (List<DataRow> rsl in db.AsEnumerable().GroupBy(row => row["HTYPE"] + "/" + row.Field<string>("HDATE") + row.Field<string>("HNO")).Select(g => g.ToList()).ToList())
                    {
                        outlet.Add(GetInventoryAdjustment(rsl, includeDetails));
                    }
                }
                return outlet;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// Turns all detail rows of one document into a single transfer. rows must contain at least
        /// one row, because the header fields are read from rows[0]. On an empty list, rows[0]
        /// throws.
        /// </summary>
        public static InventoryTransferDTO GetInventoryTransfer(List<DataRow> rows, bool includeDetails)
        {
            List<InventoryItemChangeDTO> InventoryItems = new List<InventoryItemChangeDTO>();
            // Item lines are built only on request. The header totals below are computed either
            // way.
            if (includeDetails)
            {
                foreach (DataRow dr in rows)
                {
                    InventoryItemChangeDTO invChange = new InventoryItemChangeDTO()
                    {
                        ITEM_CODE = dr["ITEM_CODE"]?.ToString(),
                        Name = dr["NAME1"]?.ToString(),
                        Note = dr["NOTE"]?.ToString(),
                        OnHandQty = clsUtil.str2decimal(dr["OnHandQty"]?.ToString()),
                        ProccessedQty = clsUtil.str2decimal(dr["ProcessedQty"]?.ToString()),
                        TotalQty = clsUtil.str2decimal(dr["TotalQty"]?.ToString()),
                        TotalCost = clsUtil.str2decimal(dr["TotalCost"]?.ToString()),
                        UnitCost = clsUtil.str2decimal(dr["UnitPrice"]?.ToString())
                    };
                    InventoryItems.Add(invChange);
                }
            }
            // Every row carries the same joined header, so rows[0] supplies HDATE, HNO,
            // AdjustedBy, Memo and TotalAMT. Qty is the sum of ProcessedQty over all rows. Type is
            // the PurchaseType name for the numeric HTYPE; a number that is not a defined member
            // prints as the number itself.
            return new InventoryTransferDTO()
            {
                HDATE = rows[0]["HDATE"]?.ToString(),
                HNO = rows[0]["HNO"]?.ToString(),
                InventoryItems = InventoryItems,
                AdjustedBy = rows[0]["AdjustedBy"]?.ToString(),
                Note = rows[0]["Memo"]?.ToString(),
                Qty = rows.Sum(m => clsUtil.str2decimal(m["ProcessedQty"]?.ToString())),
                Price = clsUtil.str2decimal(rows[0]["TotalAMT"]?.ToString()),
                Type = ((Models.OPERTATING.Operations.PurchaseType)clsUtil.str2int32(rows[0]["HTYPE"]?.ToString())).ToString()
            };
        }

        /// <summary>
        /// Same as GetInventoryTransfer, except that Type is mapped to a TransactionAdjustmentType
        /// through GetInventoryAdjustmentType instead of the enum name. rows must also be non-empty
        /// here.
        /// </summary>
        public static InventoryAdjustmentDTO GetInventoryAdjustment(List<DataRow> rows, bool includeDetails)
        {
            List<InventoryItemChangeDTO> InventoryItems = new List<InventoryItemChangeDTO>();
            if (includeDetails)
            {
                foreach (DataRow dr in rows)
                {
                    InventoryItemChangeDTO invChange = new InventoryItemChangeDTO()
                    {
                        ITEM_CODE = dr["ITEM_CODE"]?.ToString(),
                        Name = dr["NAME1"]?.ToString(),
                        Note = dr["NOTE"]?.ToString(),
                        OnHandQty = clsUtil.str2decimal(dr["OnHandQty"]?.ToString()),
                        ProccessedQty = clsUtil.str2decimal(dr["ProcessedQty"]?.ToString()),
                        TotalQty = clsUtil.str2decimal(dr["TotalQty"]?.ToString()),
                        TotalCost = clsUtil.str2decimal(dr["TotalCost"]?.ToString()),
                        UnitCost = clsUtil.str2decimal(dr["UnitPrice"]?.ToString())
                    };
                    InventoryItems.Add(invChange);
                }
            }
            return new InventoryAdjustmentDTO()
            {
                HDATE = rows[0]["HDATE"]?.ToString(),
                HNO = rows[0]["HNO"]?.ToString(),
                InventoryItems = InventoryItems,
                AdjustedBy = rows[0]["AdjustedBy"]?.ToString(),
                Note = rows[0]["Memo"]?.ToString(),
                Qty = rows.Sum(m => clsUtil.str2decimal(m["ProcessedQty"]?.ToString())),
                Price = clsUtil.str2decimal(rows[0]["TotalAMT"]?.ToString()),
                Type = GetInventoryAdjustmentType((Models.OPERTATING.Operations.PurchaseType)clsUtil.str2int32(rows[0]["HTYPE"]?.ToString()))
            };
        }

        /// <summary>
        /// Returns one row per document line. Each row pairs the SAH header columns with its SAD
        /// detail line and the item name. The htype list is placed in the WHERE clause, so callers
        /// must pass it.
        /// </summary>
        public static DataTable GetInventoryChangeQuery(DateTimePair datetime, List<Models.OPERTATING.Operations.PurchaseType> htype = null)
        {
            DataTable db = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT H.HTYPE");
            sb.AppendLine(", H.HDATE");
            sb.AppendLine(", H.HNO");
            sb.AppendLine(", H.AMT as TotalAMT");
            sb.AppendLine(", H.REMa as Memo");
            sb.AppendLine(", H.REG_EMPCODE AdjustedBy");
            sb.AppendLine(", A.ITEM_CODE");
            sb.AppendLine(", A.NAME1");
            sb.AppendLine(", A.ProcessedQTY");
            sb.AppendLine(", A.OnHandQTY");
            sb.AppendLine(", A.TotalQTY");
            sb.AppendLine(", A.PRICE as UnitPrice");
            sb.AppendLine(", A.AMT as TotalCost");
            sb.AppendLine(", A.NOTE");
            sb.AppendLine("FROM SAH H");
            // The cross join with derived table A, combined with the equality filter on HTYPE,
            // HDATE and HNO added below, yields only detail lines that belong to their header.
            sb.AppendLine("CROSS JOIN (");
            sb.AppendLine("SELECT D.HTYPE,D.HDATE,D.HNO,D.ITEM_CODE,I.NAME1,D.QTY AS ProcessedQTY,D.Onhand AS OnHandQTY,D.AMT,D.CountedQty AS TotalQTY,D.PRICE,D.NOTE");
            sb.AppendLine("FROM SAD D");
            // These are inner joins, so a detail line whose item is missing from ITEM, or whose
            // item's category is missing from ITEM_CATEGORY, is left out, along with its
            // quantities and cost.
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            sb.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            sb.AppendLine(") A");
            // Each type is written as its integer value in quotes and joined with commas, giving
            // an IN list such as '1','2' for two types.
            sb.AppendLine("WHERE H.HTYPE IN (" + string.Join(",", htype.Select(m => String.Format("'{0}'", (int)m)).ToArray()) + ")");
            sb.AppendLine("AND A.HTYPE = H.HTYPE AND A.HDATE = H.HDATE AND A.HNO = H.HNO");
            // Appends the range condition, starting with AND, over H.HDATE and H.REG_DATE, using
            // the pair's From and To formatted by DateTime.ToString.
            sb.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "H.HDATE", "H.REG_DATE", datetime.From.ToString(), datetime.To.ToString()));
            // Fills db with the result and returns it. The callers then group its rows per
            // document.
            ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), db);
            return db;
        }

        /// <summary>
        /// Maps each beginning-inventory row to an item code with its quantity, unit amount and
        /// total amount, each converted to float.
        /// </summary>
        public static List<InventoryBegDTO> GetInventoryBeginning(DateTime from, DateTime to)
        {
            try
            {
                DataTable db = ReportsRepository.REP_INV_BEG(from.ToSQLDateTime(), to.ToSQLDateTime());
                List<InventoryBegDTO> outlet = new List<InventoryBegDTO>();
                foreach (DataRow i in db.Rows)
                {
                    InventoryBegDTO invBegDTO = new InventoryBegDTO()
                    {
                        ItemCode = i["ITEM_CODE"]?.ToString(),
                        BeginningQty = clsUtil.str2float(i["QTY"]?.ToString(), false),
                        BeginningAmount = clsUtil.str2float(i["PRICE"]?.ToString(), false),
                        BeginningTotalAmount = clsUtil.str2float(i["BIV_AMT"]?.ToString(), false)
                    };
                    outlet.Add(invBegDTO);
                }
                return outlet;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// Maps a document type to the adjustment kind reported by the API.
        /// </summary>
        private static TransactionAdjustmentType GetInventoryAdjustmentType(Models.OPERTATING.Operations.PurchaseType htype)
        {
            switch (htype)
            {
                case Models.OPERTATING.Operations.PurchaseType.Adjust:
                    return TransactionAdjustmentType.Adjust;
                case Models.OPERTATING.Operations.PurchaseType.Dispose:
                    return TransactionAdjustmentType.Dispose;
                // Any other document type is reported as Adjust. Only Adjust and Dispose documents
                // are queried, so only Dispose takes the other branch.
                default:
                    return TransactionAdjustmentType.Adjust;
            }
        }
    }
}
