/*
 * Builds the dine-in floor view for the selected table group, setting each table's labels, colours
 * and state from the database. FN_Table_Info first runs two UPDATE statements that bring TAB.STATE
 * into line with ORDER_H. It then selects one row per open check from a bar or table view and
 * rebuilds every PTable's view units from those rows. After that it calls FN_Table_Refresh to
 * apply state colours and link names, and loads the group's background picture. CreateViewUnit
 * turns rows of tableDesign into ViewUnit layouts, and FN_DefaultTable picks the group shown on
 * start-up.
 */
using DorteRel;

namespace POPs.DINE
{

    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using ZENMETOR.Util;

    using NPOI.SS.Formula.Functions;

    using DorteRel;


    public partial class F_DINE_FLVIEW_N : POSForm
    {
        /// <summary>
        /// Re-entry is guarded twice. The query_isExecuting flag makes a call return at once while
        /// the database query is running, and the SemaphoreSlim makes any other call wait until the
        /// previous pass has finished updating the controls. The early return sits before the try,
        /// so it skips the finally and does not release a lock it never took.
        /// </summary>
        private async Task FN_Table_Info()
        {
            if (query_isExecuting_FN_Table_Info)
            {
                return;
            }
            try
            {
                // Every path after this point runs through the finally block, which releases this
                // lock. That includes the return taken when the query fails.
                await this.lock_FN_Table_Info.WaitAsync();
                DataTable dtInfo = new DataTable();
                StringBuilder strQuery = new StringBuilder();

                // Sets STATE from 0 to 1 for each table that still has an order header, except the
                // one TAB_CODE excluded here. Because it runs before the SELECT in the same batch,
                // the SELECT already sees the corrected state.
                strQuery.AppendLine("UPDATE T");
                strQuery.AppendLine("SET T.[STATE]=1");
                strQuery.AppendLine("FROM ORDER_H H WITH (NOLOCK)");
                strQuery.AppendLine("LEFT JOIN TAB T ON T.TAB_CODE=H.TAB_CODE");
                strQuery.AppendLine("WHERE H.TAB_CODE!='1000' AND T.[STATE]='0'");
                strQuery.AppendLine();

                // Sets STATE from 4 back to 0 for tables whose LEFT JOIN to ORDER_H finds no row,
                // which shows up as a null SALEDATE.
                strQuery.AppendLine("UPDATE T");
                strQuery.AppendLine("SET T.[STATE]=0");
                strQuery.AppendLine("FROM TAB T WITH (NOLOCK)");
                strQuery.AppendLine("LEFT JOIN ORDER_H H ON T.TAB_CODE=H.TAB_CODE");
                strQuery.AppendLine("WHERE H.SALEDATE IS NULL AND T.[STATE]='4'");
                strQuery.AppendLine();

                // Bar groups read VIEW_TABLE_BAR, which has fewer columns. RESERVATION_AMT is a
                // constant 0 there, and there are no employee, reservation or ItemsCount columns,
                // so the bar branches below must not read those names.
                if (this.m_alBarTabGroupCode.Contains(G_TABGCODE))
                {
                    strQuery.AppendLine("SELECT TAB_CODE, TABG_CODE, NAME, STATE, LOCK, TAB_LINK, LINKNAME");
                    strQuery.AppendLine("     , CHECK_NO, PERSON, TOT_AMT");
                    strQuery.AppendLine("     , FIRST_DATE, DATEDIFF(MINUTE, FIRST_DATE, GETDATE()) AS DATEFF");
                    strQuery.AppendLine("     , LAST_DATE, DC_RATE, CUSTOMER_NAME, 0 AS RESERVATION_AMT, TPAY_AMT, REMIND_AMT");
                    strQuery.AppendLine("FROM VIEW_TABLE_BAR WITH (NOLOCK)");
                    // Single quotes in the group code are doubled so the literal stays well
                    // formed. If the code is null, the concatenation produces an empty literal.
                    strQuery.AppendLine("WHERE TABG_CODE = '" + G_TABGCODE?.Replace("'", "''") + "'");
                }
                else
                {
                    strQuery.AppendLine("SELECT TAB_CODE, TABG_CODE, NAME, STATE, LOCK, TAB_LINK, LINKNAME, CHECK_NO, PERSON, TOT_AMT,");
                    strQuery.AppendLine(" FIRST_EMPCODE AS EMPCODE, EMPLOYEE_NAME AS EMPNAME, ");
                    strQuery.AppendLine(" FIRST_DATE , DATEDIFF(MINUTE, FIRST_DATE, GETDATE()) DATEFF, LAST_DATE, NAME1 AS MENUNAME, DC_RATE, ");
                    strQuery.AppendLine(" RESERVATION_DATE, RESERVATION_TYPE, HDATE, HNO ");
                    strQuery.AppendLine(" , PARTYNAME, CUSTOMER_NAME, RESERVATION_AMT, ISNULL(APPAMT, 0) AS APPAMT,ItemsCount ");
                    strQuery.AppendLine(" FROM  VIEW_TABLE_ORDER2 WITH (NOLOCK)");
                    strQuery.AppendLine(" WHERE     (TABG_CODE = '" + G_TABGCODE?.Replace("'", "''") + "') ");
                }

                dtInfo.Clear();
                // The flag is true only while the query runs, and the finally block clears it
                // again if the query throws.
                query_isExecuting_FN_Table_Info = true;
                // Task.Run keeps the query off the UI thread. The await then resumes on the
                // WinForms context, so the control updates that follow run on the UI thread.
                bool tableListResult =
                    await Task.Run(() =>
                        cGlobal.GetDBManager("TABLE").SelectQuery(strQuery.ToString(), dtInfo));
                query_isExecuting_FN_Table_Info = false;
                if (!tableListResult)
                {
                    return;
                }

                // G_Tables maps a group code to its PTable array. The same array is walked below,
                // so updating a PTable here updates the controls shown for this group.
                this.Tables = (PTable[])G_Tables[this.G_TABGCODE];

                // Layout stays suspended until the finally block resumes it, so the many view-unit
                // changes are laid out in one pass.
                this.pTable.SuspendLayout(); // Bulk changes start. So, don't draw now.

                foreach (PTable pTable1 in (PTable[])G_Tables[G_TABGCODE])
                {
                    // All view units are removed first because each branch below adds the units it
                    // needs. Without this, units from the previous refresh would stay on the
                    // table.
                    pTable1.RemoveViewUnit();

                    // BAR
                    if (this.m_alBarTabGroupCode.Contains(G_TABGCODE))
                    {
                        // For bar seats the Time unit shows the seat name until an open check
                        // replaces it with the NAME column below.
                        pTable1.InTime = pTable1.TableName;
                        pTable1.AddViewUnit(ViewUnitType.Time, this.CreateViewUnit(ViewUnitType.Time));
                    }
                    // TABLE
                    else
                    {
                        if (pTable1.TableImage == null)
                        {
                            pTable1.AddViewUnit(ViewUnitType.TableName, this.CreateViewUnit(ViewUnitType.TableName));
                            pTable1.AddViewUnit(ViewUnitType.BarOrderBarman, this.CreateViewUnit(ViewUnitType.BarOrderBarman));
                        }
                        else
                        {
                            var vu1 = this.CreateViewUnit(ViewUnitType.TableName);
                            if (vu1 != null)
                            {
                                vu1.Align = "MiddleCenter";
                            }

                            pTable1.AddViewUnit(ViewUnitType.TableName, vu1);

                            var vu2 = this.CreateViewUnit(ViewUnitType.BarOrderBarman, 0, 12);

                            if (vu2 != null)
                            {
                                vu2.Align = "MiddleCenter";
                            }

                            pTable1.AddViewUnit(ViewUnitType.BarOrderBarman, vu2);
                        }
                    }

                    // Resets every table to the empty look before its rows are read. A table with
                    // no row in dtInfo keeps StateCode 0 and the base colours.
                    pTable1.Lock = string.Empty;
                    pTable1.Link = string.Empty;
                    pTable1.LinkName = string.Empty;
                    pTable1.StateCode = "0";
                    pTable1.BaseColor = Bcolor;
                    pTable1.StrokeColor = GetSumColor(Bcolor, -60);
                    pTable1.IsDrawImage = true;

                    // Finds the table's open checks by code. Zero rows leave the defaults, one row
                    // is an ordinary check or reservation, and more than one row is a split table
                    // handled further down.
                    DataRow[] dr = dtInfo.Select("TAB_CODE = '" + pTable1.Code + "'");

                    // BAR
                    if (this.m_alBarTabGroupCode.Contains(this.G_TABGCODE))
                    {
                        // A bar seat with more than one row keeps the empty look, because only the
                        // single-row case is handled.
                        if (dr.GetLength(0) == 1)
                        {
                            foreach (DataRow drItem in dr)
                            {
                                pTable1.InTime = drItem["NAME"].ToString();
                                pTable1.AddViewUnit(ViewUnitType.Time, this.CreateViewUnit(ViewUnitType.Time));
                                pTable1.CustomerCnt = drItem["CUSTOMER_NAME"].ToString();
                                pTable1.AddViewUnit(ViewUnitType.CustomerCount, this.CreateViewUnit(ViewUnitType.CustomerCount));
                                // The OrderEmployee slot is used here to show REMIND_AMT, and the
                                // Price slot shows TPAY_AMT, both formatted with m_strFormat.
                                pTable1.OrderEmployee = clsUtil.str2float(drItem["REMIND_AMT"].ToString()).ToString(m_strFormat);
                                pTable1.AddViewUnit(ViewUnitType.OrderEmployee, this.CreateViewUnit(ViewUnitType.OrderEmployee));
                                pTable1.Amount = clsUtil.str2float(drItem["TPAY_AMT"].ToString()).ToString(m_strFormat);
                                pTable1.AddViewUnit(ViewUnitType.Price, this.CreateViewUnit(ViewUnitType.Price));

                                pTable1.StateCode = "1";

                                pTable1.IsDrawImage = false;
                            }

                        }
                    }
                    // TABLE
                    else
                    {
                        if (dr.GetLength(0) == 1)
                        {
                            foreach (DataRow drItem in dr)
                            {
                                // RESERVATION_TYPE 0 gets the timed reservation display, type 1
                                // gets a fixed reservation colour, and any other value is treated
                                // as a seated order.
                                if (drItem["RESERVATION_TYPE"].ToString() == "0")
                                {
                                    // This parse sits outside the inner try. A RESERVATION_DATE
                                    // that DateTime.Parse rejects therefore ends the whole refresh
                                    // in the outer catch, which shows a message box.
                                    DateTime dt = DateTime.Parse(drItem["RESERVATION_DATE"].ToString());
                                    // The label is the reservation date and time, followed by
                                    // party name, customer name and the localized amount caption
                                    // with RESERVATION_AMT, one per line. Its first 19 characters
                                    // are later parsed back as the reservation time.
                                    string reserveTime = $"{dt.Date.ToShortDateString()} {dt.TimeOfDay}"
                                                         + Environment.NewLine
                                                         + drItem["PARTYNAME"].ToString().Trim()
                                                         + Environment.NewLine
                                                         + drItem["CUSTOMER_NAME"].ToString().Trim()
                                                         + Environment.NewLine
                                                         + clsConfig.getmsg(1289) + ": "
                                                         + clsUtil.str2float(drItem["RESERVATION_AMT"])
                                                             .ToString(POPs.UTIL.PME_Common.PriceFormat);

                                    try
                                    {
                                        // Time until the reservation, read back from the start of
                                        // the label. It comes out negative once the reservation
                                        // time has passed. If the label is shorter than 19
                                        // characters or does not parse, the catch shows the
                                        // message and moves on to the next table.
                                        TimeSpan diff = DateTime.Parse(reserveTime.Substring(0, 19)) - DateTime.Now;

                                        // The lead time defaults to 30 minutes and can be
                                        // overridden by the CF110 config value at index 15. For
                                        // example, with the default of 30, a reservation 20
                                        // minutes away passes the check below, while one 45
                                        // minutes away keeps the plain table image.
                                        double dSetUp = 30;

                                        if (clsConfig.codevals("CF110", 15) != "")
                                        {
                                            dSetUp = double.Parse(clsConfig.codevals("CF110", 15));
                                        }

                                        // This also holds for any past reservation, because diff
                                        // is then negative.
                                        if (diff.TotalMinutes < dSetUp)
                                        {
                                            pTable1.MenuName = reserveTime;

                                            pTable1.AddViewUnit(ViewUnitType.Menu,
                                                                this.CreateViewUnit(ViewUnitType.Menu));
                                            pTable1.AddViewUnit(ViewUnitType.TableName,
                                                                this.CreateViewUnit(ViewUnitType.TableName));
                                            pTable1.AddViewUnit(ViewUnitType.BarOrderBarman, this.CreateViewUnit(ViewUnitType.BarOrderBarman));
                                            // StateCode 7 makes FN_Table_Refresh re-check the time
                                            // from MenuName on every refresh. The Tag stores HDATE
                                            // followed by HNO for this reservation.
                                            pTable1.StateCode = "7";
                                            pTable1.Tag = drItem["HDATE"].ToString() + drItem["HNO"].ToString();
                                            // A reservation already past its time is drawn red.
                                            // One still ahead within the lead time uses Rcolor.
                                            if (diff.TotalSeconds < 0)
                                            {
                                                pTable1.BaseColor = Color.Red;
                                                pTable1.StrokeColor = GetSumColor(Color.Red, -60);
                                            }
                                            else
                                            {
                                                pTable1.BaseColor = Rcolor;
                                                pTable1.StrokeColor = GetSumColor(Rcolor, -60);
                                            }

                                            pTable1.IsDrawImage = false;
                                        }
                                        else
                                        {
                                            pTable1.IsDrawImage = true;
                                        }

                                        // Skips the type-1 and seated-order code below for this
                                        // row.
                                        continue;
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message.ToString());
                                        continue;
                                    }
                                }
                                if (drItem["RESERVATION_TYPE"].ToString() == "1")
                                {
                                    // Type-1 reservations get StateCode 8 and Rcolor2 whatever
                                    // their time, and the Tag is set the same way as for type 0.
                                    pTable1.StateCode = "8";
                                    pTable1.BaseColor = Rcolor2;
                                    pTable1.StrokeColor = GetSumColor(Rcolor2, -60);
                                    pTable1.Tag = drItem["HDATE"].ToString() + drItem["HNO"].ToString();
                                    pTable1.IsDrawImage = false;
                                }
                                else
                                {
                                    try
                                    {
                                        // A null database value converts to an empty string, so a
                                        // table without a first or last order time just gets no
                                        // Time or LastOrderTime unit.
                                        if (drItem["FIRST_DATE"].ToString() != string.Empty)
                                        {
                                            DateTime first = Convert.ToDateTime(drItem["FIRST_DATE"].ToString());
                                            pTable1.InTime = first.ToString("HH:mm");
                                            pTable1.AddViewUnit(ViewUnitType.Time, this.CreateViewUnit(ViewUnitType.Time));
                                        }

                                        if (drItem["LAST_DATE"].ToString() != string.Empty)
                                        {
                                            DateTime last = Convert.ToDateTime(drItem["LAST_DATE"].ToString());
                                            pTable1.LastOrderTime = last.ToString("HH:mm");
                                            pTable1.AddViewUnit(ViewUnitType.LastOrderTime,
                                                                this.CreateViewUnit(ViewUnitType.LastOrderTime));
                                        }

                                        // DATEFF is the number of whole minutes from FIRST_DATE to
                                        // the database server's current time, computed in the
                                        // query.
                                        pTable1.ElapsTime = drItem["DATEFF"].ToString();
                                        pTable1.AddViewUnit(ViewUnitType.ElapsTime, this.CreateViewUnit(ViewUnitType.ElapsTime));

                                    }
                                    catch
                                    {
                                        // ignored
                                    }
                                    pTable1.AddViewUnit(ViewUnitType.TableName, this.CreateViewUnit(ViewUnitType.TableName));
                                    pTable1.AddViewUnit(ViewUnitType.BarOrderBarman, this.CreateViewUnit(ViewUnitType.BarOrderBarman));
                                    pTable1.MenuName = drItem["MENUNAME"].ToString();
                                    pTable1.AddViewUnit(ViewUnitType.Menu, this.CreateViewUnit(ViewUnitType.Menu));
                                    pTable1.OrderEmployee = drItem["EMPNAME"].ToString();
                                    pTable1.AddViewUnit(ViewUnitType.OrderEmployee, this.CreateViewUnit(ViewUnitType.OrderEmployee));
                                    pTable1.CustomerCnt = drItem["PERSON"].ToString();
                                    pTable1.AddViewUnit(ViewUnitType.CustomerCount, this.CreateViewUnit(ViewUnitType.CustomerCount));
                                    pTable1.Amount = cmm.FN_Qty_Display(drItem["TOT_AMT"].ToString(), false);
                                    pTable1.AddViewUnit(ViewUnitType.Price, this.CreateViewUnit(ViewUnitType.Price));

                                    // These fields override the defaults set before the lookup.
                                    // FN_Table_Refresh later reads StateCode for the colour and
                                    // Link and LinkName for the displayed name.
                                    pTable1.StateCode = drItem["STATE"].ToString();
                                    pTable1.Lock = drItem["LOCK"].ToString();
                                    pTable1.Link = drItem["TAB_LINK"].ToString();
                                    pTable1.LinkName = drItem["LINKNAME"].ToString();
                                    pTable1.TableName = drItem["NAME"].ToString();

                                    string myPerson = drItem["PERSON"]?.ToString();

                                    string myItemsCount = drItem["ItemsCount"]?.ToString();

                                    // A PERSON of zero, or a value that does not convert, is
                                    // looked up as one person in dtClearTime.
                                    if (clsUtil.str2int32(myPerson) == 0)
                                    {
                                        myPerson = "1";
                                    }
                                    int est = 0;

                                    #region EstimatedTimeToClear

                                    // The clear-time estimate is skipped for rows whose STATE
                                    // compares equal to "3".
                                    if (!drItem["STATE"].Equals("3"))
                                    {
                                        // When TD109 HIDE is not "0", est stays 0 and the clamped
                                        // result shows "0 min".
                                        if (clsConfig.codevals("TD109", "HIDE") == "0")
                                        {
                                            // An exact match on both PERSON and item count uses
                                            // the first matching ClearTime. Otherwise the
                                            // ClearTime values for the same PERSON are averaged.
                                            if (dtClearTime.Rows.OfType<DataRow>().Any((m) => m["PERSON"]?.ToString() == myPerson && m["QTY"]?.ToString() == myItemsCount))
                                            {
                                                est = dtClearTime.Rows.OfType<DataRow>()
                                                    .Where(m => m["PERSON"]?.ToString() == myPerson && m["QTY"]?.ToString() == myItemsCount).Select(m => clsUtil.str2int32(m["ClearTime"]?.ToString())).FirstOrDefault();
                                            }
                                            else
                                            {
                                                // DefaultIfEmpty makes the average 0 when no row
                                                // matches the person count, instead of throwing on
                                                // an empty sequence. The cast truncates, so
                                                // ClearTimes of 20 and 25 give 22.
                                                est = (int)dtClearTime.Rows.OfType<DataRow>()
                                                    .Where(m => m["PERSON"]?.ToString() == myPerson).Select(m => clsUtil.str2int32(m["ClearTime"]?.ToString())).DefaultIfEmpty().Average();
                                            }
                                        }

                                        // The time left is the estimate minus the minutes already
                                        // seated. For example, an estimate of 22 with DATEFF 30
                                        // gives -8, which is shown as "0 min".
                                        int intEstTime = est - clsUtil.str2int32(drItem["DATEFF"].ToString());

                                        pTable1.EstimatedTimeToClear = (intEstTime < 0 ? 0 : intEstTime).ToString() + " min";

                                        pTable1.AddViewUnit(ViewUnitType.EstimatedTimeToClear, this.CreateViewUnit(ViewUnitType.EstimatedTimeToClear));
                                    }

                                    #endregion

                                    try
                                    {
                                        pTable1.DC_RATE = clsUtil.str2float(drItem["DC_RATE"].ToString());
                                    }
                                    catch
                                    {
                                        pTable1.DC_RATE = 0;
                                    }

                                    // A state-3 table that has both images is drawn as its image,
                                    // with centred name and barman units. The amount is cleared
                                    // for this case.
                                    if (pTable1.StateCode == "3" && pTable1.TableImage != null && pTable1.NeedArrangeImage != null)
                                    {
                                        var vu1 = this.CreateViewUnit(ViewUnitType.TableName);
                                        if (vu1 != null)
                                        {
                                            vu1.Align = "MiddleCenter";
                                        }
                                        pTable1.AddViewUnit(ViewUnitType.TableName, vu1);

                                        // The barman unit is placed at a fixed offset of 0,12 in
                                        // place of the layout's position, and it is added only
                                        // when the design does not hide it.
                                        var vu2 = this.CreateViewUnit(ViewUnitType.BarOrderBarman, 0, 12);

                                        if (vu2 != null)
                                        {
                                            vu2.Align = "MiddleCenter";
                                            pTable1.AddViewUnit(ViewUnitType.BarOrderBarman, vu2);
                                        }
                                        pTable1.Amount = "";
                                        pTable1.IsDrawImage = true;
                                    }
                                    else
                                    {
                                        pTable1.IsDrawImage = false;
                                    }
                                }
                            }
                        }
                        else if (dr.GetLength(0) > 1)
                        {
                            // For several rows, a non-empty RESERVATION_TYPE on the first row
                            // selects the reservation colouring. Otherwise the table is shown as a
                            // split check.
                            if (dr[0]["RESERVATION_TYPE"].ToString() != "")
                            {
                                try
                                {
                                    // MenuName still holds whatever the previous refresh left on
                                    // this table, because the reset above does not clear it. If it
                                    // does not parse as a date, the catch falls back to Rcolor.
                                    if (((DateTime.Parse(pTable1.MenuName))
                                         - DateTime.Now).TotalSeconds < 0)
                                    {
                                        pTable1.BaseColor = Color.Red;
                                        pTable1.StrokeColor = GetSumColor(Color.Red, -60);
                                    }
                                    else
                                    {
                                        pTable1.BaseColor = Rcolor;
                                        pTable1.StrokeColor = GetSumColor(Rcolor, -60);
                                    }
                                }
                                catch
                                {
                                    pTable1.BaseColor = Rcolor;
                                    pTable1.StrokeColor = GetSumColor(Rcolor, -60);
                                }

                                // Each pass overwrites MenuName, so after the loop it holds the
                                // last row's RESERVATION_DATE followed by a newline.
                                foreach (DataRow drItem in dr)
                                {
                                    pTable1.MenuName = drItem["RESERVATION_DATE"] + Environment.NewLine;
                                }

                                pTable1.StateCode = "7";
                                pTable1.Tag = dr[0]["HDATE"] + dr[0]["HNO"].ToString();
                            }
                            else
                            {
                                pTable1.MenuName = string.Empty;
                                pTable1.SplitInfo = string.Empty;
                                // Clears the units again so the split table shows only its name,
                                // barman, menu or split list and price.
                                pTable1.RemoveViewUnit();
                                pTable1.AddViewUnit(ViewUnitType.TableName, this.CreateViewUnit(ViewUnitType.TableName));
                                pTable1.AddViewUnit(ViewUnitType.BarOrderBarman, this.CreateViewUnit(ViewUnitType.BarOrderBarman));

                                foreach (DataRow drItem in dr)
                                {
                                    // Each check adds one line of CHECK_NO, amount and EMPNAME.
                                    // The same text is built into MenuName and SplitInfo, so
                                    // either unit can show it.
                                    pTable1.MenuName += drItem["CHECK_NO"] + " - $" + cmm.FN_Qty_Display(drItem["TOT_AMT"].ToString(), BASQTY.AMT, false) + "-" + drItem["EMPNAME"] + Environment.NewLine;

                                    pTable1.SplitInfo += drItem["CHECK_NO"] + " - $" + cmm.FN_Qty_Display(drItem["TOT_AMT"].ToString(), BASQTY.AMT, false) + "-" + drItem["EMPNAME"] + Environment.NewLine;
                                }

                                // When the layout hides the Menu unit or has no single row for it,
                                // the Split unit is used. CreateViewUnit never returns null for
                                // Split, because it skips the design lookup and keeps the
                                // defaults: position 0,0, font size 8, black.
                                var vu1 = this.CreateViewUnit(ViewUnitType.Menu);

                                if (vu1 != null)
                                {
                                    vu1.Align = "MiddleCenter";
                                    pTable1.AddViewUnit(ViewUnitType.Menu, vu1);
                                }
                                else
                                {
                                    vu1 = this.CreateViewUnit(ViewUnitType.Split);
                                    vu1.Align = "MiddleCenter";
                                    pTable1.AddViewUnit(ViewUnitType.Split, vu1);
                                }

                                // State, lock and link come from the first row only, while the
                                // amount below is summed over all rows.
                                pTable1.StateCode = dr[0]["STATE"].ToString();

                                pTable1.Lock = dr[0]["LOCK"].ToString();

                                pTable1.Link = dr[0]["TAB_LINK"].ToString();
                                pTable1.LinkName = dr[0]["LINKNAME"].ToString();

                                double total_amt = 0;

                                // For example, rows with TOT_AMT 12.5 and 7.5 give a displayed
                                // total of 20.
                                for(int i = 0; i < dr.Length; i++)
                                {
                                    total_amt = total_amt +
                                           clsUtil.str2float(dr[i]["TOT_AMT"].ToString());
                                }

                                pTable1.Amount = cmm.FN_Qty_Display(total_amt, BASQTY.AMT, false);

                                pTable1.AddViewUnit(ViewUnitType.Price, this.CreateViewUnit(ViewUnitType.Price));

                                try
                                {
                                    pTable1.DC_RATE = clsUtil.str2float(dr[0]["DC_RATE"].ToString());
                                }
                                catch
                                {
                                    pTable1.DC_RATE = 0;
                                }

                                pTable1.IsDrawImage = false;
                            }
                        }
                    }
                }

                // Table Refresh Run
                this.FN_Table_Refresh();

                // If the group has no row in G_Table_Group, M_sdt[0] throws, and the catch below
                // only logs it, leaving the background unchanged.
                this.M_sdt = G_Table_Group.Select("TABG_CODE = '" + this.G_TABGCODE + "'");

                try
                {
                    // A PICTURE_BACK path that exists as stored is used directly.
                    if (System.IO.File.Exists(this.M_sdt[0]["PICTURE_BACK"].ToString()))
                    {
                        this.pTable.BackgroundImage =
                            clsUtil.GetCopyOfImage(this.M_sdt[0]["PICTURE_BACK"].ToString());
                        this.pTable.BackgroundImageLayout = ImageLayout.None;
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(this.M_sdt[0]["PICTURE_BACK"].ToString()))
                        {
                            var paintingPath = string.Empty;

                            // A rooted path that does not exist is cut to start at its first
                            // "image" segment, matched case-insensitively, and resolved under the
                            // application folder. For example, C:\old\Images\floor.png becomes
                            // Images\floor.png under the startup path. If it has no such segment
                            // it stays rooted, and Path.Combine then returns it unchanged.
                            if (System.IO.Path.IsPathRooted(
                                this.M_sdt[0]["PICTURE_BACK"].ToString()))
                            {
                                string Filedirectory = this.M_sdt[0]["PICTURE_BACK"].ToString().Trim();

                                if (this.M_sdt[0]["PICTURE_BACK"].ToString().Trim().ToLower().IndexOf("image") > -1)
                                {
                                    Filedirectory = this.M_sdt[0]["PICTURE_BACK"].ToString().Trim()
                                        .Substring(this.M_sdt[0]["PICTURE_BACK"].ToString().Trim().ToLower()
                                            .IndexOf("image"));
                                }

                                paintingPath = System.IO.Path.Combine(Application.StartupPath, Filedirectory);
                            }
                            else
                            {
                                paintingPath = System.IO.Path.Combine(Application.StartupPath,
                                    this.M_sdt[0]["PICTURE_BACK"].ToString());
                            }

                            if (System.IO.File.Exists(paintingPath))
                            {
                                this.pTable.BackgroundImage = clsUtil.GetCopyOfImage(paintingPath);
                                this.pTable.BackgroundImageLayout = ImageLayout.None;
                            }
                            else
                            {
                                // Falls back to the built-in background, tiled, when the resolved
                                // file is missing.
                                this.pTable.BackgroundImage = NResource.defaultBack;
                                this.pTable.BackgroundImageLayout = ImageLayout.Tile;
                            }

                            // Shadows are turned off for tables drawn over a configured picture,
                            // but set to light grey on the default background below.
                            foreach (PTable pTable in (PTable[])G_Tables[this.G_TABGCODE])
                            {
                                pTable.ShadowColor = Color.Transparent;
                            }
                        }
                        else
                        {
                            this.pTable.BackgroundImage = NResource.defaultBack;
                            this.pTable.BackgroundImageLayout = ImageLayout.Tile;

                            foreach (PTable pTable in (PTable[])G_Tables[this.G_TABGCODE])
                            {
                                pTable.ShadowColor = Color.FromArgb(224, 224, 224);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    clsUtil.L4NLogger.AppendLog("Erorr Loading Tables Images", Log4NetLogger.LogType.Error, ex);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Clears the flag even when the query threw, so later calls are not turned away
                // for good.
                query_isExecuting_FN_Table_Info = false;
                lock_FN_Table_Info.Release();
                this.pTable.ResumeLayout(); // Bulk change end.
            }
        }

        /// <summary>
        /// Runs after FN_Table_Info has set StateCode, Link, LinkName and MenuName on every PTable
        /// of the current group. It turns those values into the displayed name and colours and then
        /// makes each table visible. The empty catch means an exception stops the loop, leaving the
        /// remaining tables as they were.
        /// </summary>
        private void FN_Table_Refresh()
        {
            try
            {
                foreach (PTable pTable1 in (PTable[])G_Tables[G_TABGCODE])
                {
                    // Any non-empty Link adds the link name in brackets after OrgTableName. An
                    // empty Link restores the plain name, so each refresh starts from OrgTableName
                    // and the bracketed name does not grow.
                    if (pTable1.Link == pTable1.Code
                        || pTable1.Link != "")
                    {
                        pTable1.TableName = pTable1.OrgTableName + "(" + pTable1.LinkName + ")";
                    }
                    else
                    {
                        pTable1.TableName = pTable1.OrgTableName;
                    }

                    // Each state code picks a base colour, and the stroke is always that colour
                    // darkened by 60. Codes that are not listed, including 6, keep whatever colour
                    // FN_Table_Info set.
                    switch (pTable1.StateCode)
                    {
                        case "0":
                            pTable1.BaseColor = Bcolor;
                            pTable1.StrokeColor = GetSumColor(Bcolor, -60);
                            break;
                        case "1":
                            {
                                pTable1.BaseColor = Ocolor;
                                pTable1.StrokeColor = GetSumColor(Ocolor, -60);
                            }

                            break;
                        case "2":
                            {
                                pTable1.BaseColor = Scolor;
                                pTable1.StrokeColor = GetSumColor(Scolor, -60);
                            }

                            break;
                        case "3":
                            {
                                pTable1.BaseColor = Ccolor;
                                pTable1.StrokeColor = GetSumColor(Ccolor, -60);
                            }

                            break;
                        case "4":
                            {
                                pTable1.BaseColor = Fcolor;
                                pTable1.StrokeColor = GetSumColor(Fcolor, -60);
                            }

                            break;
                        case "5":
                            {
                                pTable1.BaseColor = HColor;
                                pTable1.StrokeColor = GetSumColor(HColor, -60);
                            }

                            break;
                        case "7":
                            {
                                try
                                {
                                    // Only the first 19 characters of MenuName are parsed as the
                                    // reservation time, matching the label built in FN_Table_Info.
                                    // A past time turns red, and text that does not parse falls
                                    // back to Rcolor.
                                    if ((DateTime.Parse(pTable1.MenuName.Substring(0, 19))
                                         - DateTime.Now).TotalSeconds < 0)
                                    {
                                        pTable1.BaseColor = Color.Red;
                                        pTable1.StrokeColor = GetSumColor(Color.Red, -60);
                                    }
                                    else
                                    {
                                        pTable1.BaseColor = Rcolor;
                                        pTable1.StrokeColor = GetSumColor(Rcolor, -60);
                                    }
                                }
                                catch
                                {
                                    pTable1.BaseColor = Rcolor;
                                    pTable1.StrokeColor = GetSumColor(Rcolor, -60);
                                }
                            }
                            break;
                        case "8":
                            {
                                pTable1.BaseColor = Rcolor2;
                                pTable1.StrokeColor = GetSumColor(Rcolor2, -60);
                            }
                            break;
                    }

                    // In G_Function mode 4, tables in the currently selected link group G_Link get
                    // link colours that override the state colour. The table whose Code equals the
                    // link code gets LMcolor, and the other members get Lcolor.
                    if (this.G_Function == 4)
                    {
                        // leader table
                        if (this.G_Link.LinkCode == pTable1.Link && pTable1.Code == pTable1.Link)
                        {
                            pTable1.BaseColor = LMcolor;
                            pTable1.StrokeColor = GetSumColor(LMcolor, -60);
                        }
                        else if (pTable1.Link != "" && (this.G_Link.LinkCode == pTable1.Link))
                        {
                            pTable1.BaseColor = Lcolor;
                            pTable1.StrokeColor = GetSumColor(Lcolor, -60);
                        }
                    }

                    pTable1.Visible = true;

                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Builds the layout for one label kind from the tableDesign row whose BASD_CODE matches
        /// the kind. It returns null when there is not exactly one such row or the row is marked
        /// HIDE, so callers that set Align must check for null first. The optional custLocX and
        /// custLocY replace only the stored position. Split has no design row and always gets
        /// default values. A ViewUnitType not listed leaves baseType empty, which then needs a row
        /// with an empty BASD_CODE. Non-numeric LOCX, LOCY or FONTSIZE values make int.Parse throw.
        /// </summary>
        private ViewUnit CreateViewUnit(ViewUnitType type, int? custLocX = null, int? custLocY = null)
        {
            int myLocX = 0;
            int myLocY = 0;
            string alignCode = string.Empty;
            int myFontSize = 8;
            Color myForeColor = Color.Black;
            bool isBaseOn = false;
            string baseType = string.Empty;

            switch (type)
            {
                case ViewUnitType.TableName:
                    baseType = "100";
                    break;
                case ViewUnitType.Time:
                    baseType = "101";
                    break;
                case ViewUnitType.ElapsTime:
                    baseType = "102";
                    break;
                case ViewUnitType.Menu:
                    baseType = "103";
                    break;
                case ViewUnitType.OrderEmployee:
                    baseType = "104";
                    break;
                case ViewUnitType.CustomerCount:
                    baseType = "105";
                    break;
                case ViewUnitType.Price:
                    baseType = "106";
                    break;
                case ViewUnitType.Reservation:
                    baseType = "107";
                    break;
                case ViewUnitType.LastOrderTime:
                    baseType = "108";
                    break;
                case ViewUnitType.EstimatedTimeToClear:
                    baseType = "109";
                    break;
                case ViewUnitType.BarOrderBarman:
                    baseType = "110";
                    break;
                case ViewUnitType.Split:
                    baseType = "999";
                    break;
            }

            if (baseType != "999")
            {
                DataRow[] rows = tableDesign.Select(String.Format("BASD_CODE = '{0}'", baseType));
                if (rows.Length != 1)
                    return null;

                if (rows[0]["HIDE"].ToString() == "1")
                    return null;

                myLocX = custLocX == null ? int.Parse(rows[0]["LOCX"].ToString()) : custLocX.Value;
                myLocY = custLocY == null ? int.Parse(rows[0]["LOCY"].ToString()) : custLocY.Value;
                alignCode = rows[0]["ALIGN"].ToString();
                myFontSize = int.Parse(rows[0]["FONTSIZE"].ToString());
                myForeColor = ConvertHexStringToColor(rows[0]["FORECOLOR"].ToString());
                isBaseOn = rows[0]["BASEON"].ToString() == "1" ? true : false;
            }
            ViewUnit vu = new ViewUnit(myLocX, myLocY, alignCode, myFontSize, myForeColor, isBaseOn);

            return vu;
        }

        /// <summary>
        /// Reads the first six characters as red, green and blue hex pairs, so "FF8000" gives 255,
        /// 128, 0 with full opacity. A string shorter than six characters throws, as does a leading
        /// '#', since the pairs are parsed without skipping it.
        /// </summary>
        private Color ConvertHexStringToColor(string hexString)
        {
            int r = int.Parse(hexString.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int g = int.Parse(hexString.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int b = int.Parse(hexString.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

            Color color = Color.FromArgb(r, g, b);

            return color;
        }

        /// <summary>
        /// Picks the table group to show first and checks its button.
        /// </summary>
        private void FN_DefaultTable()
        {
            var sb = new StringBuilder();

            // ISNULL uses the POS row's USE_TABLEGROUP when that group still exists in TAB_GROUP.
            // Otherwise it falls back to the first TAB_GROUP code the query returns.
            sb.AppendLine($"SELECT ISNULL((SELECT USE_TABLEGROUP FROM POS WITH (NOLOCK)");

            sb.AppendLine(
                $"\tWHERE POS_ID = '' AND EXISTS(SELECT * FROM TAB_GROUP WITH (NOLOCK) WHERE TABG_CODE = USE_TABLEGROUP)");

            sb.AppendLine($"), (SELECT TOP 1 TABG_CODE FROM TAB_GROUP WITH (NOLOCK)))");

            this.G_TABGCODE = cGlobal.GetDBManager("DINE").SelectQuery(sb.ToString());

            bool isInit = false;

            // Checks the button whose Tag matches the chosen group code and stops at the first
            // match. Null buttons or tags are skipped.
            for (int i = 0; i < this.G_btnGroup.GetLength(0); i++)
            {
                if (this.G_btnGroup[i]?.Tag?.ToString() == this.G_TABGCODE)
                {
                    this.G_btnGroup[i].Checked = true;
                    isInit = true;
                    break;
                }
            }

            // If no button matches, the first button is checked so that some group is always
            // selected when buttons exist.
            if (isInit == false && this.G_btnGroup.Length > 0)
            {
                this.G_btnGroup[0].Checked = true;
            }
        }
    }
}
