/*
 * A form for creating or editing a buy-and-get-free item promotion. The constructors fill the
 * dates, counts, promotion type and order-type boxes, either from a stored promotion or from
 * defaults. On Load, a BackgroundWorker reads the menu categories and hands them to DrawItemList
 * on the UI thread, which builds a grid of category nodes with item rows under them. Mouse
 * handlers tick items, expand or collapse categories, and use a one-second hold timer to tick or
 * clear a whole category. Save checks the inputs and passes a Promotions object to
 * SettingsRepository.InsertPromotion.
 */
using POPs.UTIL;
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;

using System.Windows.Forms;
using System.Threading;

using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using RENRAVEL.CustomControl.CheckedButtons;
using DorteRel.Repositories;
using Models.Enum;
using Models;

namespace POPs.OPERATING.Settings
{
    public partial class F_ADD_MENU_PROM : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Taken around each category row and each item row in DrawItemList while they are added to
        /// the grid.
        /// </summary>
        readonly object WorkerLock = new object();
        /// <summary>
        /// Long-press timer. grdItem_MouseDown starts it on a category row and grdItem_MouseUp
        /// stops it. If it reaches the interval set on Load, grdItem_Hold runs.
        /// </summary>
        System.Windows.Forms.Timer hold = new System.Windows.Forms.Timer();
        /// <summary>
        /// Null or empty for a new promotion. This decides whether item queries join ItemPromotionD
        /// and whether save sends a PromotionID.
        /// </summary>
        private String PromID;
        private CellStyle HeaderStyle;
        /// <summary>
        /// Kept so btnClose can cancel it. DrawItemList checks its CancellationPending between
        /// rows.
        /// </summary>
        BackgroundWorker worker;
        System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;


        /// <summary>
        /// Set on each mouse-down and cleared when a hold fires, so a long press that ticked a
        /// whole category does not also expand or collapse it on mouse-up.
        /// </summary>
        bool Expand = false; //allow to expand the node.
        /// <summary>
        /// Load promotion data into new Promotion screen
        /// </summary>
        /// <param name="PromotionID"></param>
        public F_ADD_MENU_PROM(string PromotionID)
        {
            // The controls are created here, so this must run before any of them is filled.
            InitializeComponent();

            this.PromID = PromotionID;

            // A blank or whitespace ID leaves every control as the designer set it.
            if (!string.IsNullOrWhiteSpace(PromotionID))
            {
                var _promData = SettingsRepository.GetPromotionHeader(PromotionID);
                var _promOrdType = SettingsRepository.GetPromotionOrdType(PromotionID);

                if (_promData.Rows.Count > 0)
                {
                    // Values pass through str2datetime and str2int32, so the labels show text that
                    // btnSave_Click later parses back with the same helpers.
                    lblStartDate.Text = clsUtil.str2datetime(_promData.Rows[0]["StartDate"]?.ToString()).ToString();
                    lblEndDate.Text = clsUtil.str2datetime(_promData.Rows[0]["EndDate"]?.ToString()).ToString();

                    txtBuyCount.Text = clsUtil.str2int32(_promData.Rows[0]["BuyCount"]?.ToString()).ToString();
                    txtFreeCount.Text = clsUtil.str2int32(_promData.Rows[0]["FreeCount"]?.ToString()).ToString();

                    // Any other stored value leaves the radios as designed, with Same Items
                    // checked.
                    switch ((PromTypeEnum)clsUtil.str2int32(_promData.Rows[0]["PromType"].ToString()))
                    {
                        case PromTypeEnum.SameItems:
                            rdoSameItems.Checked = true;
                            rdoSelectedItems.Checked = false;
                            break;
                        case PromTypeEnum.SelectedItems:
                            rdoSelectedItems.Checked = true;
                            rdoSameItems.Checked = false;
                            break;
                    }
                }
                
                if (_promOrdType.Rows.Count > 0)
                {
                    // All four boxes are cleared first, so only the stored types end up checked.
                    // With no stored rows, the designer default of all four checked stays.
                    chkDineIn.Checked = chkQServe.Checked = chkDelivery.Checked = chkDriveThru.Checked = false;

                    foreach (var item in _promOrdType.Rows)
                    {
                        if (((System.Data.DataRow)(item))["BUSI_TYPE"].ToString() == "D")
                        {
                            chkDineIn.Checked = true;
                            continue;
                        }
                        if (((System.Data.DataRow)(item))["BUSI_TYPE"].ToString() == "T")
                        {
                            chkQServe.Checked = true;
                            continue;
                        }
                        // "E" checks the same Quick Serve box as "T", and save writes both codes
                        // for that box.
                        if (((System.Data.DataRow)(item))["BUSI_TYPE"].ToString() == "E")
                        {
                            chkQServe.Checked = true;
                            continue;
                        }
                        if (((System.Data.DataRow)(item))["BUSI_TYPE"].ToString() == "R")
                        {
                            chkDelivery.Checked = true;
                            continue;
                        }
                        if (((System.Data.DataRow)(item))["BUSI_TYPE"].ToString() == "C")
                        {
                            chkDriveThru.Checked = true;
                            continue;
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// New promotion: it starts now and ends a day later. Both counts are zero, which save
        /// rejects, so the user must enter them.
        /// </summary>
        public F_ADD_MENU_PROM()
        {
            InitializeComponent();
            lblStartDate.Text = DateTime.Now.ToString();
            lblEndDate.Text = DateTime.Now.AddDays(1).ToString();
            txtBuyCount.Text = "0";
            txtFreeCount.Text = "0";
        }

        private void F_ADD_MENU_PROM_Load(object sender, EventArgs e)
        {
            try
            {
                // One second of holding counts as a long press.
                hold.Interval = 1000;
                hold.Tick += grdItem_Hold;
                LoadData();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading New Promotion Page", Log4NetLogger.LogType.Error, ex);
            }
        }

        private void LoadData()
        {
            //preparation of selection of category code using JoinData
            worker = new BackgroundWorker();
            // Needed so btnClose_Click can call CancelAsync.
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here through e.Error instead of being thrown,
            // so it is logged here. The worker is disposed whether or not there was an error.
            if (e.Error != null) clsUtil.L4NLogger.AppendLog("Error Loading New Promotion Page", Log4NetLogger.LogType.Error, e.Error);
            if (worker != null) worker.Dispose();
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Only the repository read happens there, and drawing is
            // sent back through Invoke.
            LoadItemCategory();

        }

        private void LoadItemCategory()
        {
            // For a new promotion this stays null, so GetMenuSet gets no extra joins.
            List<MenuJoin> _workers = null;
            if (!string.IsNullOrEmpty(PromID))
            {
                _workers = new List<MenuJoin>();
                // Adds a Selected column that is '1' when an ItemPromotionD row matches the item's
                // code.
                _workers.Add(new MenuJoin()  //mainly used to filter CategoryCode from this table
                {
                    joinType = Models.Enum.JoinType.LeftJoin,
                    tableJoin = $"ItemPromotionD",
                    JoinColumns = new string[] {"ITEM_CODE", "I.ITEM_CODE"},
                    SelectColumns = new string[] { $"CASE WHEN A0.ITEM_CODE IS NOT NULL THEN '1' ELSE '0' END AS Selected" }
                });

                _workers.Add(new MenuJoin()  //mainly used for joining purpose - no meaning
                {
                    joinType = Models.Enum.JoinType.LeftJoin,
                    tableJoin = $"ItemPromotionH",
                    JoinColumns = new string[] { "PromID", "A0.PromID" }
                });
            }

            var dsResult = SettingsRepository.GetMenuSet(_workers, PromID, Models.Enum.CategoryType.MenuCategory);
            // Invoke blocks this worker until DrawItemList returns on the UI thread, so all grid
            // building, including each category's LoadItemList query, runs on the UI thread.
            this.Invoke(new Action(() => DrawItemList(dsResult)));
        }

        /// <summary>
        /// Returns one category's items that have ITEMTYPE other than 1 and HIDE unset or '0',
        /// ordered by NAME1. Selected is '1' for items listed in ItemPromotionD under this PromID.
        /// Single quotes are doubled before being put into the SQL text.
        /// </summary>
        private System.Data.DataTable LoadItemList(string categoryCode)
        {
            StringBuilder strSql = new StringBuilder();

            //selected value indicate if this item is found in ItemPromotionD table, and if found - its selected = True
            if (!string.IsNullOrWhiteSpace(PromID))
            {
                strSql.AppendLine("SELECT I.ITEM_CODE, CATEGORY_CODE, NAME1, CASE WHEN ID.ITEM_CODE IS NOT NULL THEN '1' ELSE '0' END AS Selected");
                strSql.AppendLine("FROM ITEM I");
                // The PromID test sits in the ON clause, not in WHERE, so items outside the
                // promotion still come back with Selected '0'.
                strSql.AppendLine("LEFT JOIN ItemPromotionD ID ON I.ITEM_CODE=ID.ITEM_CODE AND ID.PromID='" + PromID.Replace("'", "''") + "'");
            }
            else
            {
                strSql.AppendLine("SELECT I.ITEM_CODE, CATEGORY_CODE, NAME1,'0' AS Selected");
                strSql.AppendLine("FROM ITEM I");
            }
            
            strSql.AppendLine("WHERE CATEGORY_CODE = '" + categoryCode?.Replace("'", "''") + "' AND ITEMTYPE <> 1 AND ISNULL(HIDE,'0') = '0'");

            if (!string.IsNullOrWhiteSpace(PromID))
            {
                // Collapses repeats from the left join: an item listed twice under the same
                // promotion still gives one row.
                strSql.AppendLine("GROUP BY I.ITEM_CODE, CATEGORY_CODE, NAME1, ID.ITEM_CODE");
            }
            
            strSql.AppendLine("ORDER BY NAME1");

            DBManager DBManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            clsDBProcess.DBSelect(strSql.ToString(), dtResult, true, true);

            return dtResult;
        }

        #region Grid ItemList
        /// <summary>
        /// Resets the grid to its header row. Each category not marked hidden gets a node row
        /// holding its DataRow, followed by its item rows. Each item row holds a boolean in column
        /// 0, NAME1 in column 1 and the item's DataRow in UserData. The hold and save code later
        /// read CATEGORY_CODE and ITEM_CODE from that DataRow.
        /// </summary>
        private void DrawItemList(DataSet dsResult)
        {
            grdItem.Rows.Count = 1;

            if (dsResult.Tables.Count > 0)
            {
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    lock (WorkerLock)
                    {
                        //do not display hidden categories
                        if (dsResult.Tables[0].Rows[i]["HIDE"]?.ToString() == "1")
                        {
                            continue;
                        }
                        
                        // Stops drawing as soon as Close has asked the worker to cancel.
                        if (worker.CancellationPending) return;

                        Row _cr = grdItem.Rows.Add();
                        // Sets the tree column and creates the Category style before the row's
                        // style is assigned from it.
                        ApplyTree(0);
                        _cr.Style = grdItem.Styles["Category"];
                        // Category rows never get a value in column 0. The mouse-up and save code
                        // rely on that null to tell them apart from items.
                        _cr[1] = dsResult.Tables[0].Rows[i]["CATEGORY_NAME"].ToString();
                        _cr.UserData = dsResult.Tables[0].Rows[i];
                        _cr.IsNode = true;
                        _cr.Node.Level = 0;

                        DataTable _table = LoadItemList(dsResult.Tables[0].Rows[i]["CATEGORY_CODE"].ToString());

                        foreach (DataRow item in _table.Rows)
                        {
                            lock (WorkerLock)
                            {
                                if (worker.CancellationPending) return;

                                // Keeps each category collapsed while its items are added.
                                _cr.Node.Expanded = false;
                                Row cr = grdItem.Rows.Add();
                                // Pre-ticks items that already belong to the promotion being
                                // edited.
                                cr[0] = item["Selected"].ToString() == "1" ? true : false;
                                cr[1] = item["NAME1"].ToString();
                                cr.UserData = item;
                                cr.IsNode = false;
                                cr.Node.Level = 0;
                            }
                        }
                    }
                }

                //save button is enabled only when an item is selected
                btnSave.Enabled = grdItem.Rows.Cast<Row>().SkipWhile(m => m.Index == 0).Any(m => m[0] != null && (bool)m[0]);

            }
        }

        /// <summary>
        /// With TreeStyleFlags.None no expand symbols are drawn, so categories open and close only
        /// through grdItem_MouseUp toggling Node.Expanded.
        /// </summary>
        private void ApplyTree(int Col)
        {
            grdItem.Tree.Style = TreeStyleFlags.None;
            grdItem.Tree.Column = Col;
            HeaderStyle = grdItem.Styles.Add("Category");
            HeaderStyle.BackColor = Color.Gray; // color of category header
            HeaderStyle.ForeColor = Color.White; // font color of category header
            HeaderStyle.Font = new Font(grdItem.Font, FontStyle.Bold);
        }
        #endregion Grid ItemMenu

        #region Button Event

        private void btnClose_Click(object sender, EventArgs e)
        {
            //stop the loading worker
            if (worker != null && worker.IsBusy) worker.CancelAsync();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {

            // Opens the on-screen keyboard for touch input.
            clsConfig.RunOSK(clsConfig.OSKType.Metro);
        }

        /// <summary>
        /// Checks run in order, and each failure shows a message and returns with the form left
        /// open. For example, Buy 3 and Free 1 pass, while Buy 2 and Free 3 fail the last check.
        /// Counts are compared as floats but saved as int32.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!chkDineIn.Checked && !chkQServe.Checked && !chkDelivery.Checked && !chkDriveThru.Checked)
                {
                    PME_Common.ShowMessageDialog(5493); //Please Select At least One Of the Order Type
                    return;
                }

                // Only equal times are rejected here. A start later than the end is already pulled
                // back by RefreshDate, which makes the two equal.
                if (clsUtil.str2datetime(lblStartDate.Text).CompareTo(clsUtil.str2datetime(lblEndDate.Text)) == 0)
                {
                    PME_Common.ShowMessageDialog(1543); //Start Date and ExpiryDate Cannot Be Same
                    return;
                }

                if (clsUtil.str2float(txtBuyCount.Text) <= 0)
                {
                    PME_Common.ShowMessageDialog(7038); //Buy Count Cannot Be Zero
                    return;
                }

                if (clsUtil.str2float(txtFreeCount.Text) <= 0)
                {
                    PME_Common.ShowMessageDialog(7039); //Free Count Cannot Be Zero
                    return;
                }

                if (clsUtil.str2float(txtFreeCount.Text) > clsUtil.str2float(txtBuyCount.Text))
                {
                    PME_Common.ShowMessageDialog(7040); //Free Count Cannot Be Bigger Than Buy Count
                    return;
                }

                // Defaults to Same Items, and Selected Items wins when its radio is checked.
                PromTypeEnum _promType = PromTypeEnum.SameItems;
                if (rdoSameItems.Checked)
                {
                    _promType = PromTypeEnum.SameItems;
                }
                if(rdoSelectedItems.Checked)
                {
                    _promType = PromTypeEnum.SelectedItems;
                }

                Promotions _workers = new Promotions();
                if (!string.IsNullOrEmpty(PromID)) _workers.PromotionID = PromID; //for update purpose
                _workers.StartTime = clsUtil.str2datetime(lblStartDate.Text);
                _workers.EndTime = clsUtil.str2datetime(lblEndDate.Text);
                _workers.BuyCount = clsUtil.str2int32(txtBuyCount.Text);
                _workers.FreeCount = clsUtil.str2int32(txtFreeCount.Text);
                _workers.promType = _promType;
                // Keeps the ITEM_CODE of rows whose column 0 holds a true boolean. The header row
                // is skipped by index, and category rows drop out because their column 0 is null.
                _workers.Items = grdItem.Rows.Cast<Row>().Where(m => m.Index != 0 && m[0] != null && m[0].GetType() == typeof(Boolean) && (Boolean)m[0]).Select(m => ((DataRow)m.UserData)["ITEM_CODE"].ToString()).ToArray();

                if (chkDineIn.Checked) _workers.OrderType.Add("D");
                // The one Quick Serve box is stored as both "T" and "E", matching how the
                // constructor reads them back.
                if (chkQServe.Checked) _workers.OrderType.AddRange(new string[] { "T", "E" });
                if (chkDelivery.Checked) _workers.OrderType.Add("R");
                if (chkDriveThru.Checked) _workers.OrderType.Add("C");

                var _saveSuccessful = SettingsRepository.InsertPromotion(_workers);
                // Setting DialogResult on a modal form closes it. If the repository returns false,
                // no message is shown and the form stays open.
                if (_saveSuccessful)
                {
                    PME_Common.ShowSaveSucessfulDialog();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from parsing or from the repository are logged and reported as a
                // failed save.
                clsUtil.L4NLogger.AppendLog("Error Saving Promotion", Log4NetLogger.LogType.Error, ex);
                PME_Common.ShowSaveFailedDialog();
            }
        }

        private void lblStartDate_Click(object sender, EventArgs e)
        {
            // An empty result means the picker was cancelled, so the old text is kept. RefreshDate
            // runs in either case.
            String SelectedDate = ReturnDate(lblStartDate.Text);
            if (!String.IsNullOrEmpty(SelectedDate))
            {
                lblStartDate.Text = SelectedDate;
            }
            RefreshDate();
        }

        private void lblEndDate_Click(object sender, EventArgs e)
        {
            String SelectedDate = ReturnDate(lblEndDate.Text);
            if (!String.IsNullOrEmpty(SelectedDate))
            {
                lblEndDate.Text = SelectedDate;
            }
            RefreshDate();
        }

        /// <summary>
        /// If the start is later than the end, the start is set to the end. For example, a start of
        /// 10:00 the next day against an end of 09:00 today becomes 09:00 today. Parses with
        /// DateTime.Parse under the current culture, like the ToString calls that wrote the labels.
        /// </summary>
        private void RefreshDate()
        {
            if (DateTime.Parse(lblStartDate.Text) > DateTime.Parse(lblEndDate.Text))
            {
                lblStartDate.Text = lblEndDate.Text;
            }
        }

        /// <summary>
        /// This returns an empty string if the date picker is cancelled, and callers then keep the
        /// old text. If the date is chosen but the time picker is cancelled, it returns the chosen
        /// date.
        /// </summary>
        private String ReturnDate(String CurrDate)
        {
            String Result = "";
            // The date picker opens on the label's current value.
            using (F_SEL_DATE F_SEL_DATE = new F_SEL_DATE(clsUtil.str2datetime(CurrDate)))
            {
                if (F_SEL_DATE.ShowDialog() == DialogResult.OK)
                {
                    Result = F_SEL_DATE.Result;
                    using (F_SEL_TIME F_SEL_TIME = new F_SEL_TIME(clsUtil.str2datetime(Result)))
                    {
                        if (F_SEL_TIME.ShowDialog() == DialogResult.OK)
                        {
                            // The chosen time goes through str2datetime and ToString, so it is in
                            // the same text form as the other label values.
                            Result = clsUtil.str2datetime(F_SEL_TIME.g_dt.ToString()).ToString();
                        }
                        else
                        {
                            Result = clsUtil.str2datetime(Result).ToString();
                        }
                    }
                }
            }

            return Result;
        }

        #endregion Button Event

        #region GridMenu

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Scrolls the grid by five rows per press. btnUp does the same in the other direction.
            grdItem.TopRow += 5;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            grdItem.TopRow -= 5;
        }

        private void grdItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Row is negative when the press is not on a row.
            if (grdItem.Row < 0) return;
            if (grdItem.Rows[grdItem.Row].IsNode)
            {
                hold.Start();
            }
            // Set for item rows too. Mouse-up uses it only when the row is a category.
            Expand = true;
        }

        //When user hold long on the category, then select/deselect all.
        private void grdItem_Hold(object sender, EventArgs e)
        {
            // Stopping here makes the hold fire once per press.
            hold.Stop();

            Expand = false;

            // grdItem.Row still points to the pressed category row, whose UserData is the
            // category's DataRow.
            var categoryCode = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["CATEGORY_CODE"].ToString();

            var totalCountOfItems = grdItem.Rows.Cast<Row>()
                      .SkipWhile(m => m.Index == 0)
                      .Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString() == categoryCode).Count();

            var currentSelectedCount = grdItem.Rows.Cast<Row>()
                          .SkipWhile(m => m.Index == 0)
                          .Where(m =>
                          {
                              if (!m.IsNode)
                              {
                                  return ((DataRow)m.UserData)["CATEGORY_CODE"].ToString() == categoryCode && m[0] != null && m[0].GetType() == typeof(Boolean) && (Boolean)m[0];
                              }
                              return false;
                          }).Count();

            // totalCountOfItems is an int, so this is integer division. With 5 items, halfpoint is
            // 2: 3 ticked items clear the whole category, while 2 tick all of them.
            double halfpoint = totalCountOfItems / 2;

            foreach (var item in grdItem.Rows.Cast<Row>()
                      .SkipWhile(m => m.Index == 0)
                      .Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString() == categoryCode))
            {
                // Every item of the category gets the same value, whether or not the category is
                // expanded.
                if (currentSelectedCount > halfpoint) item[0] = false; else item[0] = true;
            }
        }

        /// <summary>
        /// Stopping the timer first means a short press never reaches grdItem_Hold. On an item row,
        /// a click in column 0 toggles the cell's check state, and a click in another column flips
        /// the boolean. On a category row, column 0 is null, so the row is expanded or collapsed
        /// only when no hold fired.
        /// </summary>
        private void grdItem_MouseUp(object sender, MouseEventArgs e)
        {

            hold.Stop();
            if (grdItem.Row < 0) return;
            if (grdItem.Rows.Count > 1)
            {
                if (grdItem.Rows[grdItem.Row][0] != null)
                {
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
                else if (Expand)
                {
                    if (grdItem.Rows[grdItem.Row].IsNode)
                    {
                        grdItem.Rows[grdItem.Row].Node.Expanded = (grdItem.Rows[grdItem.Row].Node.Expanded) ? false : true;

                    }
                }
            }

            // Save is enabled only while at least one row past the header is ticked.
            btnSave.Enabled = grdItem.Rows.Cast<Row>().SkipWhile(m => m.Index == 0).Any(m => m[0] != null && (bool)m[0]);
        }

        #endregion GridMenu

        private void chkOrdType_CheckedChanged(object sender, EventArgs e)
        {
            var PCB = sender as PBIconCheckedButton;
        }
    }
}
