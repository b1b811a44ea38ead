/*
 * Lets the user pick which menu items belong to a coupon from a tree grid of categories and their
 * items, then saves the choice. On load a background worker fetches the category set, and the grid
 * is filled on the UI thread, running one item query per category to mark items already linked to
 * the coupon. A tap on an item row toggles its check, a tap on a category row expands or collapses
 * it, and holding a category for a second selects or clears all its items. Save copies the checked
 * item codes into the coupon, then either hands it to the generate form for a new coupon or
 * rewrites the coupon and its item links in one SQL batch.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_ADD_COUPON_ITEMS : POSForm
    {
        /// <summary>
        /// The flag picks the save button's text key and, in btnSave_Click, whether saving opens
        /// the generate form or updates the existing coupon row.
        /// </summary>
        public F_ADD_COUPON_ITEMS(Coupons coupon, bool newCoupon)
        {
            InitializeComponent();

            this.newCoupon = newCoupon;
            this.coupon = coupon;

            if (!newCoupon)
            {
                btnSave.LanguageID = "1006";
            }
            else
            {
                btnSave.LanguageID = "2242";
            }
        }

        /// <summary>
        /// Leaves coupon null and newCoupon true.
        /// </summary>
        public F_ADD_COUPON_ITEMS()
        {
            InitializeComponent();
        }

        #region Parameters
        bool newCoupon = true;
        Coupons coupon;
        private CellStyle HeaderStyle;
        private BackgroundWorker worker;
        private readonly object WorkerLock = new object();
        /// <summary>
        /// One-second timer started on mouse down over a category row; if it fires before mouse up,
        /// the press counts as a hold.
        /// </summary>
        System.Windows.Forms.Timer hold = new System.Windows.Forms.Timer();
        /// <summary>
        /// Set on mouse down and cleared by a hold, so mouse up only expands or collapses a
        /// category after a short tap.
        /// </summary>
        bool Expand;
        CultureInfo culture = CultureInfo.CurrentCulture;
        #endregion

        #region Control Event
        private void F_ADD_COUPON_ITEMS_Load(object sender, EventArgs e)
        {
            try
            {
                // The timer is wired here rather than in the designer, once per form load.
                hold.Interval = 1000;
                hold.Tick += new EventHandler(grdItem_Hold);
                LoadData();
            }
            catch (Exception Ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading New Items Page", Log4NetLogger.LogType.Error, Ex);
            }
        }
        private void LoadData()
        {
            // A new worker is created per load; Worker_RunWorkerCompleted disposes it, and
            // btnClose_Click cancels it if still busy.
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);

            worker.RunWorkerAsync();
        }
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading New Items Page", Log4NetLogger.LogType.Error, e.Error);
            }

            if (worker != null)
            {
                worker.Dispose();
            }
        }
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadItemCategory();
        }
        /// <summary>
        /// Runs on the worker thread; only the category fetch happens here, and the grid is built
        /// through Invoke because the grid belongs to the UI thread.
        /// </summary>
        private void LoadItemCategory()
        {
            List<MenuJoin> lstMenu = null;
            if (coupon != null)
            {
                lstMenu = null;
            }
            DataSet result = SettingsRepository.GetMenuSet(lstMenu, coupon.ID);
            this.Invoke(new Action(() => DrawItemList(result)));
        }
        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal, e.g. a'b becomes
        /// a''b.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value)?.Replace("'", "''");
        }
        /// <summary>
        /// Returns one row per visible item in the category with Selected set to '1' when a
        /// CouponsItems row links it to this coupon, ordered by NAME1.
        /// </summary>
        private DataTable LoadItemList(string categoryCode)
        {
            StringBuilder sb = new StringBuilder();
            if (coupon != null && coupon.ID != null)
            {
                sb.AppendLine("SELECT I.ITEM_CODE, I.CATEGORY_CODE, I.NAME1, CASE WHEN CI.ITEM_CODE IS NOT NULL THEN '1' ELSE '0' END AS Selected");
                sb.AppendLine("FROM ITEM I");
                sb.AppendLine("LEFT JOIN CouponsItems CI ON CI.CouponID='" + EscapeSql(coupon.ID) + "' AND CI.ITEM_CODE = I.ITEM_CODE");
            }
            else
            {
                sb.AppendLine("SELECT I.ITEM_CODE, I.CATEGORY_CODE, I.NAME1,'0' AS Selected");
                sb.AppendLine("FROM ITEM I");
            }

            sb.AppendLine("WHERE I.CATEGORY_CODE = '" + EscapeSql(categoryCode) + "' AND I.ITEMTYPE <> 1 AND ISNULL(I.HIDE,'0') = '0'");
            
            // Grouping collapses duplicate rows the LEFT JOIN would produce if an item were linked
            // to the coupon more than once.
            if (!string.IsNullOrWhiteSpace(coupon.ID))
            {
                sb.AppendLine("GROUP BY I.ITEM_CODE, I.CATEGORY_CODE, I.NAME1, CI.ITEM_CODE");
            }

            sb.AppendLine("ORDER BY I.NAME1");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            return dt;
        }
        /// <summary>
        /// Runs on the UI thread; row 0 is the header, so resetting the count to 1 clears earlier
        /// content before each category row is added, followed by its item rows.
        /// </summary>
        private void DrawItemList(DataSet dsResult)
        {
            grdItem.Rows.Count = 1;
            if (dsResult.Tables.Count > 0)
            {
                for (int c = 0; c < dsResult.Tables[0].Rows.Count; c++)
                {
                    lock (WorkerLock)
                    {
                        // Categories whose HIDE column is "1" get no row and their items are not
                        // queried.
                        if(dsResult.Tables[0].Rows[c]["HIDE"]?.ToString() == "1")
                        {
                            continue;
                        }

                        // Cancellation from btnClose_Click is checked before each category and
                        // each item, so the grid can stop half filled.
                        if (worker.CancellationPending)
                        {
                            return;
                        }

                        Row rCategory = grdItem.Rows.Add();
                        ApplyTree(0);

                        rCategory.Style = grdItem.Styles["Category"];
                        // Category rows leave column 0 empty; grdItem_MouseUp relies on that null
                        // to tell a category row from an item row.
                        rCategory[1] = dsResult.Tables[0].Rows[c]["CATEGORY_NAME"].ToString();
                        // The source DataRow is kept as UserData so later handlers can read
                        // CATEGORY_CODE and ITEM_CODE from any row.
                        rCategory.UserData = dsResult.Tables[0].Rows[c];
                        rCategory.IsNode = true;
                        rCategory.Node.Level = 0;

                        // One database query per category, run on the UI thread inside the Invoke.
                        DataTable dt = LoadItemList(dsResult.Tables[0].Rows[c]["CATEGORY_CODE"].ToString());
                        foreach (DataRow dr in dt.Rows)
                        {
                            lock (WorkerLock)
                            {
                                if (worker.CancellationPending)
                                {
                                    return;
                                }

                                // Each category starts collapsed once it has at least one item.
                                rCategory.Node.Expanded = false;
                                
                                Row rItem = grdItem.Rows.Add();
                                rItem[0] = dr["Selected"].ToString() == "1" ? true : false;
                                rItem[1] = dr["NAME1"].ToString();
                                rItem.UserData = dr;
                                rItem.IsNode = false;
                                rItem.Node.Level = 0;
                            }
                        }
                    }
                }

                // Save is enabled only when at least one item row is checked; SkipWhile drops the
                // leading header row.
                btnSave.Enabled = grdItem.Rows.Cast<Row>().SkipWhile(m => m.Index == 0).Any(m => m[0] != null && (bool)m[0]);
            }
        }
        /// <summary>
        /// Switches the grid to tree mode on the given column and sets up the bold gray-on-white
        /// style applied to category rows.
        /// </summary>
        private void ApplyTree(int Col)
        {
            grdItem.Tree.Style = TreeStyleFlags.None;
            grdItem.Tree.Column = Col;
            HeaderStyle = grdItem.Styles.Add("Category");
            HeaderStyle.BackColor = Color.Gray;
            HeaderStyle.ForeColor = Color.White;
            HeaderStyle.Font = new Font(grdItem.Font, FontStyle.Bold);
        }
        /// <summary>
        /// Cancels any running load so DrawItemList stops adding rows, then closes with Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (worker != null && worker.IsBusy)
            {
                worker.CancelAsync();
            }

            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Flexible);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects ITEM_CODE from every checked item row; category rows drop out because
                // their column 0 is null.
                coupon.Items = grdItem.Rows.OfType<Row>()
                    .Where(m => m.Index != 0 && m[0] != null && m[0].GetType() == typeof(bool) && (bool)m[0])
                    .Select(m => ((DataRow)m.UserData)["ITEM_CODE"]?.ToString()).ToList();

                // For a new coupon this form closes with OK only when the generate form returns
                // OK; otherwise it stays open.
                if (newCoupon)
                {
                    using (F_ADD_COUPON_GENERATE popUpCfx = new F_ADD_COUPON_GENERATE(coupon, newCoupon))
                    {
                        if (popUpCfx.ShowDialog() == DialogResult.OK)
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                }
                else
                {
                    // Any exception from the update lands in the catch, which logs it and shows
                    // the save failed dialog while this form stays open.
                    UpdateCoupon();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception Ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Saving Coupon", Log4NetLogger.LogType.Error, Ex);
                POPs.UTIL.PME_Common.ShowSaveFailedDialog();
            }
        }
        /// <summary>
        /// Scrolls the grid by five rows per press.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            grdItem.TopRow = grdItem.TopRow + 5;
        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            grdItem.TopRow = grdItem.TopRow - 5;
        }
        /// <summary>
        /// A hold is timed only when the press lands on a category row; item rows just set Expand.
        /// </summary>
        private void grdItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (grdItem.Row < 0)
                return;

            if (grdItem.Rows[grdItem.Row].IsNode)
            {
                hold.Start();
            }

            Expand = true;
        }
        /// <summary>
        /// Selects or clears every item in the held category at once, and clears Expand so the
        /// following mouse up does not also toggle expansion.
        /// </summary>
        private void grdItem_Hold(object sender, EventArgs e)
        {
            hold.Stop();

            Expand = false;

            string CategoryCode = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["CATEGORY_CODE"]?.ToString();
            int itemTotal = grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode).Count();
            int itemCount = grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m =>
            {
                if (!m.IsNode)
                {
                    if (((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode && m[0] != null && m[0].GetType() == typeof(bool))
                    {
                        return (bool)m[0];
                    }
                }

                return false;
            }).Count();

            // Integer division: with 5 items check is 2, so 3 or more checked clears all five,
            // while 2 or fewer checks all five.
            double check = itemTotal / 2;

            foreach (var m in grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode))
            {
                if (itemCount > check)
                    m[0] = false;
                else
                    m[0] = true;
            }
        }
        /// <summary>
        /// Stopping the timer first means a release within a second never counts as a hold.
        /// </summary>
        private void grdItem_MouseUp(object sender, MouseEventArgs e)
        {
            hold.Stop();

            if (grdItem.Row < 0)
                return;

            if (grdItem.Rows.Count > 1)
            {
                if (grdItem.Rows[grdItem.Row][0] != null)
                {
                    // A tap outside column 0 flips the stored bool directly; a tap on the check
                    // box column flips it through the grid's check state.
                    if (grdItem.Col != 0)
                    {
                        if ((bool)grdItem.Rows[grdItem.Row][0])
                        {
                            grdItem.Rows[grdItem.Row][0] = false;
                        }
                        else
                        {
                            grdItem.Rows[grdItem.Row][0] = true;
                        }
                    }
                    else
                    {
                        if (grdItem.GetCellCheck(grdItem.Row, grdItem.Col) == CheckEnum.Unchecked)
                        {
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Checked);
                        }
                        else
                        {
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Unchecked);
                        }
                    }
                }
                else
                {
                    // Only a category row, whose column 0 is null, reaches here, and it toggles
                    // expansion only after a short tap.
                    if (Expand)
                    {
                        if (grdItem.Rows[grdItem.Row].IsNode)
                        {
                            grdItem.Rows[grdItem.Row].Node.Expanded = !grdItem.Rows[grdItem.Row].Node.Expanded;
                        }
                    }
                }
            }

            // Recomputed after every tap so Save tracks whether any item is checked.
            btnSave.Enabled = grdItem.Rows.Cast<Row>().SkipWhile(m => m.Index == 0).Any(m => m[0] != null && (bool)m[0]);
        }
        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Builds one batch: update the coupon row, delete all of its item links, then insert one
        /// link per checked item, sent in a single DBExec call.
        /// </summary>
        private void UpdateCoupon()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE Coupons");
            // Dates use the invariant sortable format, e.g. 2024-03-01T00:00:00, so the string
            // does not depend on the machine culture.
            sql.AppendLine(string.Format(CultureInfo.InvariantCulture, "SET CouponNo = '{0}', CouponType = '{1}', StartDate = '{2:s}', EndDate = '{3:s}'", EscapeSql(coupon.CouponNo), (int)coupon.couponType, coupon.StartDate, coupon.EndDate));
            sql.AppendLine(string.Format(", Percentage = '{0}', Amount = '{1}', Active = '{2}'", coupon.Percentage, coupon.Amount, coupon.Active));
            // EmployeeCode becomes the current employee, and Unlimited is written as 1 or 0.
            sql.AppendLine(string.Format(CultureInfo.InvariantCulture, ", EmployeeCode = '{0}', RegDate = '{1:s}', Qty='{2}', Unlimited='{3}'", EscapeSql(clsUtil.getempno()), clsUtil.str2datetime(coupon.RegDate), coupon.Qty, Convert.ToInt32(coupon.Unlimited)));
            sql.AppendLine("WHERE ID = N'" + EscapeSql(coupon.ID) + "'");
            sql.AppendLine();
            sql.AppendLine("DELETE FROM CouponsItems WHERE CouponID = '" + EscapeSql(coupon.ID) + "'");
            sql.AppendLine();
            // With no checked items only the delete runs, leaving the coupon with no linked items.
            if (coupon.Items != null && coupon.Items.Count > 0)
            {
                foreach (var item in coupon.Items)
                {
                    sql.AppendLine("INSERT INTO CouponsItems (CouponID, ITEM_CODE)");
                    sql.AppendLine("VALUES ('" + EscapeSql(coupon.ID) + "','" + EscapeSql(item) + "')");
                    sql.AppendLine("");
                }
            }

            clsDBProcess.DBExec(sql.ToString(), true, false);
        }
        #endregion
    }
}
