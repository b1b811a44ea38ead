/*
 * Reads and writes the coupon tables, meaning coupons, coupon groups, the items a coupon applies
 * to, returns and notes, by building SQL text and passing it to clsDBProcess.
 * InsertGroupsAndCoupons makes sure each group exists and stamps its ID on the group's coupons,
 * then hands each coupon to InsertCoupons. InsertCoupons sends one T-SQL batch per call that
 * inserts or updates every coupon number and rebuilds its item rows. CheckCoupon validates a
 * coupon either through CloudRepository or through a chain of local count queries. Its result is a
 * Coupons object, a message string or null.
 */
using ZENMETOR.Util;
using DorteRel.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Models;
using Models.Enum;

namespace DorteRel.Repositories
{
    public class CouponRepository : BaseRepository
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, so it's
        /// becomes it''s. A null input stays null and is interpolated as empty text.
        /// </summary>
        private static string SqlEscape(string value) => value?.Replace("'", "''");

        /// <summary>
        /// Both SELECTs go in one batch, so the DataSet holds two tables in order. The first holds
        /// coupons with their group name, and the LEFT JOIN keeps ungrouped coupons with a null
        /// name. The second holds coupon items with the item name, and the INNER JOIN drops items
        /// whose code has no ITEM row.
        /// </summary>
        public static DataSet GetCouponsWithGroups()
        {
            var sb = new StringBuilder();

            sb.AppendLine("SELECT C.*,G.GroupName FROM Coupons C");
            sb.AppendLine("LEFT JOIN CouponsGroups G ON G.ID=C.GroupID");
            sb.AppendLine();
            sb.AppendLine("SELECT C.*,I.NAME1 FROM CouponsItems C");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=C.ITEM_CODE");

            var ds = new DataSet();
            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);
            return ds;
        }

        /// <summary>
        /// The result is always true, whatever the inserts return. A group with a blank name is not
        /// created, and its coupons keep whatever GroupID they already carry.
        /// </summary>
        public static bool InsertGroupsAndCoupons(List<CouponsGroup> groups)
        {
                foreach (var group in groups)
                {
                    if (!string.IsNullOrWhiteSpace(group.GroupName))
                    {
                        // The group is created before the lookup so the SELECT finds its ID
                        // whether the name is new or already stored.
                        InsertCouponGroup(group.GroupName, group.Hide, clsUtil.getempno());
                        var command = new SqlCommand("SELECT ID FROM CouponsGroups WHERE GroupName=@groupName");
                        command.Parameters.AddWithValue("@groupName", group.GroupName);
                        var groupId = clsDBProcess.DBSelect(command, true);
                        foreach (var coupon in group.Coupons)
                            coupon.GroupID = groupId;
                    }
                    foreach (var coupon in group.Coupons)
                    {
                        // Each coupon is sent alone, with its own number as the only generated
                        // number.
                        InsertCoupons(coupon, new[] { coupon.CouponNo });
                    }
                }

            return true;
        }

        /// <summary>
        /// The IF NOT EXISTS guard makes a repeated name a no-op rather than a second row. Hide is
        /// written as 1 or 0. The method returns true only when DBExec returns 0.
        /// </summary>
        public static bool InsertCouponGroup(string groupName, bool hide, string empCode)
        {
            var sb = new StringBuilder();
            sb.AppendLine($"IF NOT EXISTS (SELECT ID FROM CouponsGroups WHERE GroupName=N'{SqlEscape(groupName)}')");
            sb.AppendLine("BEGIN");
            sb.AppendLine("INSERT INTO CouponsGroups(GroupName, Hide, EmployeeCode, RegDate)");
            sb.AppendLine($"VALUES(N'{SqlEscape(groupName)}', '{(hide?1:0)}', '{SqlEscape(empCode)}', GETDATE())");
            sb.AppendLine("END");

            return clsDBProcess.DBExec(sb.ToString()) == 0;
        }

        public static bool InsertCoupons(Coupons coupon, string[] generatedCoupons)
        {
            var sbQuery = new StringBuilder();

            sbQuery.AppendLine($"DECLARE @CouponID INT;");
            sbQuery.AppendLine($"DECLARE @Status INT;");
            sbQuery.AppendLine("DECLARE @ID TABLE (ID INT)");
            foreach (var number in generatedCoupons)
            {
                sbQuery.AppendLine("IF NOT EXISTS (SELECT ID FROM Coupons WHERE CouponNo=N'" + SqlEscape(number) + "')");
                sbQuery.AppendLine("BEGIN");
                sbQuery.AppendLine("INSERT INTO Coupons (CouponNo, GroupID, CouponType, StartDate, EndDate, Percentage, Amount, Status, Active, EmployeeCode, RegDate, [Source], Qty, Unlimited)");
                sbQuery.AppendLine($"OUTPUT INSERTED.ID into @ID");
                sbQuery.AppendLine($"SELECT '{SqlEscape(number)}', {coupon.GroupID}, '{(int)coupon.couponType}', CONVERT(datetime,'{clsUtil.ToSQLDatetime(coupon.StartDate)}'), CONVERT(datetime,'{clsUtil.ToSQLDatetime(coupon.EndDate)}'),");
                sbQuery.AppendLine($"'{coupon.Percentage}', '{coupon.Amount}', '{(int)coupon.Status}', '{coupon.Active}', '{clsUtil.getempno()}', GETDATE(), {(int)coupon.Source}, '{coupon.Qty}', '{Convert.ToInt32(coupon.Unlimited)}'");
                sbQuery.AppendLine();

                // @CouponID must be set before ReInsertItems' statements run, because they delete
                // and insert by that variable.
                sbQuery.AppendLine("SELECT @CouponID = ID FROM @ID");

                // Reset Items
                sbQuery.AppendLine();
                // ReInsertItems adds its statements to this same batch, so they run inside the
                // BEGIN block for the new coupon.
                ReInsertItems();

                sbQuery.AppendLine("END");
                sbQuery.AppendLine("ELSE");
                sbQuery.AppendLine("BEGIN");
                // Status and ID are read from the stored row, because the OUTPUT table is only
                // filled on the insert path.
                sbQuery.AppendLine("SELECT @Status = [Status] FROM Coupons WHERE CouponNo=N'" + SqlEscape(number) + "'");
                sbQuery.AppendLine("SELECT @CouponID = ID FROM Coupons WHERE CouponNo=N'" + SqlEscape(number) + "'");
                sbQuery.AppendLine("IF (@Status = 0 OR @Status = 2)");
                sbQuery.AppendLine("BEGIN");
                sbQuery.AppendLine("UPDATE Coupons");
                sbQuery.AppendLine($"SET CouponType='{(int)coupon.couponType}', GroupID={coupon.GroupID}");
                sbQuery.AppendLine($", StartDate=CONVERT(datetime,'" + clsUtil.ToSQLDatetime(coupon.StartDate) + "'), EndDate=CONVERT(datetime,'" + clsUtil.ToSQLDatetime(coupon.EndDate) + "')");
                sbQuery.AppendLine($", Percentage='{coupon.Percentage}', Amount='{coupon.Amount}', Status='{(int)coupon.Status}'");
                sbQuery.AppendLine($", Active='{coupon.Active}', EmployeeCode='{clsUtil.getempno()}', RegDate=GETDATE(), [Source]={(int)coupon.Source}");
                sbQuery.AppendLine($", Qty='{coupon.Qty}', Unlimited='{Convert.ToInt32(coupon.Unlimited)}'");
                sbQuery.AppendLine("WHERE CouponNo=N'" + SqlEscape(number) + "'");


                // The item reset sits inside the IF on @Status, so a coupon with any other status
                // keeps both its fields and its items.
                sbQuery.AppendLine();
                // Reset Items
                ReInsertItems();


                // The first END closes the status check and the second closes the ELSE branch.
                sbQuery.AppendLine("END");
                sbQuery.AppendLine("END");
            }

            // This is a local function that writes into the enclosing sbQuery, which is why it can
            // be called above its declaration. It always deletes the existing item rows. When
            // Items is null or empty, the coupon is left with no item rows.
            void ReInsertItems()
            {
                sbQuery.AppendLine($"DELETE FROM CouponsItems WHERE CouponID=@CouponID");
                sbQuery.AppendLine();

                if (coupon.Items != null && coupon.Items.Count > 0)
                {
                    foreach (string Item in coupon.Items)
                    {
                        sbQuery.AppendLine("INSERT INTO CouponsItems SELECT");
                        sbQuery.AppendLine($"@CouponID,N'{SqlEscape(Item)}'");
                        sbQuery.AppendLine($"");
                    }
                }
            }

            return clsDBProcess.DBExec(sbQuery.ToString()) == 0;
        }

        /// <summary>
        /// Any result other than the text "0" is read as true.
        /// </summary>
        public static bool IsCouponsGroupExists(string groupName)
        {
            return clsDBProcess.DBSelect($"SELECT COUNT(*) FROM CouponsGroups WHERE GroupName=N'{SqlEscape(groupName)}'", true) != "0";
        }

        public static bool IsCouponExists(string couponNo)
        {
            return clsDBProcess.DBSelect($"SELECT COUNT(*) FROM Coupons WHERE CouponNo=N'{SqlEscape(couponNo)}'", true) != "0";
        }

        /// <summary>
        /// Takes one use off UsedQty. When coupons are managed online, the same batch also records
        /// the number in CouponsReturns.
        /// </summary>
        public static void ReturnCoupon(string copoun)
        {
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE Coupons");
            sb.AppendLine("SET UsedQty=UsedQty-1");
            sb.AppendLine($"WHERE CouponNo=N'{ SqlEscape(copoun) }'");

            if (CloudRepository.ManageCouponsOnline)
            {
                sb.AppendLine();
                sb.AppendLine("INSERT INTO CouponsReturns(CouponNo)");
                sb.AppendLine($"VALUES ('{SqlEscape(copoun)}')");
            }

            clsDBProcess.DBExec(sb.ToString());
        }

        /// <summary>
        /// The returned flag is stored in Status as 1 or 0, and the employee comes from
        /// clsUtil.getempno().
        /// </summary>
        public static void InsertCouponNotes(string copoun, string checkLink, string couponNotes, bool returned)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO CouponsNotes (CouponNo, Notes, RegDate, RegEmp, CHECK_LINK, [Status])");
            sb.AppendLine("VALUES (");
            sb.AppendLine($"N'{SqlEscape(copoun)}', N'{SqlEscape(couponNotes)}', GETDATE(), '{clsUtil.getempno()}', '{SqlEscape(checkLink)}', '{Convert.ToInt32(returned)}'");
            sb.AppendLine(")");

            clsDBProcess.DBExec(sb.ToString());
        }

        /// <summary>
        /// If you dont specify showMessage, It will return message string in result if exists
        /// </summary>
        /// <param name="couponNo">Coupon Number</param>
        /// <param name="showMessage">True: It will show messages with MessageBox directly</param>
        /// <returns></returns>
        public static object CheckCoupon(string couponNo, bool showMessage = false)
        {
            /*
             * Status :
             * 0: Active
             * 1: UsedButNoBalance
             * 2 : Expired
             */
            Coupons coupon = null;

            // The online path replaces all of the local checks below. When it throws, the error is
            // logged and coupon stays null. With showMessage, the wait indicator is always hidden
            // in finally.
            if (CloudRepository.ManageCouponsOnline)
            {
                if (showMessage)
                    Util.ShowPleaseWait();
                try
                {
                    coupon = CloudRepository.CheckCoupon(couponNo, showMessage);
                }
                catch (Exception excp)
                {
                    clsUtil.writeerrlog(excp.ToString(), true);
                    if (showMessage)
                    {
                        Util.ShowMessageDialog(7677);
                    }
                    else
                    {
                        return clsConfig.getmsg(7677);
                    }
                }
                finally
                {
                    if (showMessage)
                        Util.HidePleaseWait();
                }
            }
            else
            {
                // Only active rows count, so an inactive coupon is treated the same as an unknown
                // number.
                var isFound = clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM Coupons WHERE CouponNo = N'{SqlEscape(couponNo)}' AND Active=1", true));

                if (isFound == 0)
                {
                    if (showMessage)
                    {
                        Util.ShowMessageDialog(7203);
                    }
                    else
                    {
                        return clsConfig.getmsg(7203);
                    }
                }


                else if (clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM Coupons WHERE CouponNo = N'{SqlEscape(couponNo)}' AND (Status = '{(int)UsageStatusEnum.NotUsed}' OR UsedQty<Qty OR Unlimited=1) AND StartDate <= GETDATE() AND EndDate >= GETDATE() AND Active=1", true)) != 0)
                {
                    // Usable means not used, below its quantity, or unlimited, and also inside its
                    // start and end dates. The branches are tested in order, so a coupon reaching
                    // the next one has already failed this test.
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("SELECT * FROM Coupons");
                        sb.AppendLine("WHERE CouponNo = '" + SqlEscape(couponNo) + "'");
                        DataTable dt = new DataTable();
                        if (clsDBProcess.DBSelect(sb.ToString(), dt, true) == 0)
                        {
                            // Each row replaces coupon, so if more than one row matched, the last
                            // one is returned.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                coupon = new Coupons();
                                coupon.ID = dt.Rows[i]["ID"].ToString();
                                coupon.CouponNo = dt.Rows[i]["CouponNo"].ToString();
                                coupon.couponType = (CouponTypeEnum)dt.Rows[i]["CouponType"];
                                coupon.Amount = clsUtil.str2float(dt.Rows[i]["Amount"].ToString());
                                coupon.Percentage = clsUtil.str2float(dt.Rows[i]["Percentage"].ToString());
                                // Percentage is clamped to 0 to 100, so a stored 150 becomes 100
                                // and -5 becomes 0.
                                if (coupon.Percentage > 100)
                                    coupon.Percentage = 100;
                                else if (coupon.Percentage < 0)
                                    coupon.Percentage = 0;
                                // Item codes are loaded only for these two coupon types. For other
                                // types Items is left as the Coupons default.
                                if (coupon.couponType == CouponTypeEnum.DiscountOnSpecificItems || coupon.couponType == CouponTypeEnum.DiscountOnTotalBill)
                                {
                                    DataTable dt_items = new DataTable();
                                    clsDBProcess.DBSelect("SELECT ITEM_CODE FROM CouponsItems WHERE CouponID = '" + coupon.ID + "'", dt_items, true);
                                    List<string> Items = new List<string>();
                                    for (int j = 0; j < dt_items.Rows.Count; j++)
                                    {
                                        Items.Add(dt_items.Rows[j][0].ToString());
                                    }
                                    coupon.Items = Items;
                                }
                            }
                        }
                        else
                        {
                            if (showMessage)
                            {
                                Util.ShowMessageDialog("Cannot load coupon from DB");
                            }
                            else
                            {
                                return "Cannot load coupon from DB";
                            }
                        }
                    }
                    catch (Exception excp)
                    {
                        // With showMessage the dialog is shown and coupon is returned, which may
                        // still be null or partly filled.
                        clsUtil.L4NLogger.AppendLog($"Error While loading Coupon", Log4NetLogger.LogType.ERROR, excp);

                        if (showMessage)
                        {
                            Util.ShowMessageDialog(5644);
                        }
                        else
                        {
                            return clsConfig.getmsg(5644);
                        }
                    }
                }


                else if (clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM Coupons WHERE CouponNo = N'{SqlEscape(couponNo)}' AND (Status = '{(int)UsageStatusEnum.Used}' OR UsedQty>=Qty OR Unlimited=0)  AND Active=1", true)) != 0)
                {
                    // This is reached only after the usable test failed. A matching coupon with
                    // Unlimited=0 lands here even when it is outside its dates, before the Expired
                    // check below.
                    if (showMessage)
                    {
                        Util.ShowMessageDialog(7201);
                    }
                    else
                    {
                        return clsConfig.getmsg(7201);
                    }
                }



                else if (clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM Coupons WHERE CouponNo = N'{SqlEscape(couponNo)}' AND Status = '{(int)UsageStatusEnum.Expired}'  AND Active=1", true)) != 0)
                {
                    // This matches only coupons whose stored Status is the Expired value.
                    if (showMessage)
                    {
                        Util.ShowMessageDialog(7202);
                    }
                    else
                    {
                        return clsConfig.getmsg(7202);
                    }
                }


                else
                {
                    // This is the fallback for active coupons that match none of the branches
                    // above.
                    if (showMessage)
                    {
                        Util.ShowMessageDialog(7205);
                    }
                    else
                    {
                        return clsConfig.getmsg(7205);
                    }
                }
            }

            // When showMessage is true, each message branch falls through to here, so callers get
            // the loaded coupon or null rather than a string.
            return coupon;
        }
    }
}
