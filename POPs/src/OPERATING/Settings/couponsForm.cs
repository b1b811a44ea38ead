/*
 * Lists coupons from the Coupons table in a grid on a settings form, filtered by date range,
 * active flag, group and coupon type, and lets staff add, edit, toggle active, move in-process
 * coupons to not-used, and import or export coupons through Excel. Each filter change calls
 * LoadData, whose BackgroundWorker marshals LoadCoupons back onto the UI thread. LoadCoupons
 * builds a SELECT from the current control states, and DrawCoupons fills the grid and stores each
 * source DataRow as the row's UserData. The edit, toggle and process handlers read that UserData,
 * so they act on the data as of the last load. Import and export run on their own threads and
 * handle three sheets, groups, coupons and items, in that order, because coupon rows look up group
 * IDs by name.
 */
using System.Linq;
using Models.CSharp;

namespace POPs.OPERATING.Settings
{
    public class couponsForm : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Set by every LoadData call. LoadCoupons and DrawCoupons read its CancellationPending,
        /// btnClose_Click cancels it, and the completion handler disposes whatever worker it holds
        /// at that moment.
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker;
        /// <summary>
        /// Decides what the next click on the header check cell does: false checks every row, true
        /// unchecks every row. It is not reset when the grid reloads.
        /// </summary>
        private bool selectAll = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        /// <summary>
        /// Row 0 is the header row. Column 0 holds the per-row check box that the toggle and
        /// process handlers scan, and the other columns are addressed by the keys DrawCoupons
        /// writes.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdCoupons;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnToggle;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEdit;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnStartDate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEndDate;
        private ZENMETOR.Util.POSLabel lblStartDate;
        private ZENMETOR.Util.POSLabel lblEndDate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnImport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExcelTemplate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkFreeItems;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDiscountTotalBill;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkFixedAmount;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDiscountSpecificItems;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowDeleted;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel dotGenerateCouponNo;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnProcess;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel posLabel8;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGroup;
        /// <summary>
        /// It has no handler of its own. LoadCoupons reads only rdoShowAll.Checked, so the date
        /// conditions apply whenever Show All is not checked.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoByDateRange;
        /// <summary>
        /// Text shows the chosen group name and Tag holds its ID as a string. LoadCoupons filters
        /// on the Tag, and btnGroup_Click decides between picking and clearing by looking at the
        /// Text.
        /// </summary>
        private System.Windows.Forms.TextBox txtGroupName;
        private ZENMETOR.Util.POSLabel posLabel9;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoShowAll;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        /// <summary>
        /// Taken around each row that DrawCoupons adds, together with the cancellation check for
        /// that row.
        /// </summary>
        private readonly object WorkerLock = new object();

        public couponsForm()
        {
            // This must run first, because it creates the date labels that the next lines
            // overwrite.
            InitializeComponent();
            // The default range covers the last 30 days, ending now.
            lblStartDate.Text = System.DateTime.Now.AddDays(-30).ToString();
            // Both labels hold DateTime.ToString() text in the current culture. ReportDateTime and
            // DateTime.Parse in RefreshDate read it back, so any text written here must stay in a
            // format those parses accept.
            lblEndDate.Text = System.DateTime.Now.ToString();
        }
        /// <summary>
        /// The first load runs on Load rather than in the constructor. Worker_DoWork calls Invoke,
        /// which needs the form's window handle, and that handle exists by the time Load fires.
        /// </summary>
        private void F_SET_COUPONS_Load(object sender, System.EventArgs e)
        {
            LoadData();
        }
        /// <summary>
        /// Each load creates a new worker, and the handler disposes it when the load completes. The
        /// worker field always points at the most recent load, which is the one Close cancels.
        /// </summary>
        private void LoadData()
        {
            worker = new System.ComponentModel.BackgroundWorker();
            // Without this flag, the CancelAsync call in btnClose_Click would throw
            // InvalidOperationException.
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            // RunWorkerAsync returns at once. The grid is filled later on the UI thread, so a
            // caller such as btnNew_Click returns before the list has changed.
            worker.RunWorkerAsync();
        }
        private void Worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This disposes the worker the field points to when completion runs. That is the most
            // recent one started, not necessarily the sender.
            if (worker != null)
            {
                worker.Dispose();
            }
        }
        private void Worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The background thread only marshals LoadCoupons to the UI thread and blocks until it
            // returns. The query and the grid fill therefore both run on the UI thread.
            Invoke((System.Action)LoadCoupons);
        }
        /// <summary>
        /// Builds one SELECT from the filter controls, runs it through DBSelect and passes the
        /// result set to DrawCoupons. A non-zero DBSelect result is turned into an exception, so a
        /// failed query and a thrown error both reach the same dialog and log entry.
        /// </summary>
        private void LoadCoupons()
        {
            try
            {
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                // The column names selected here are the keys that DrawCoupons and btnEdit_Click
                // read from each DataRow. Renaming one breaks those lookups.
                strSQL.AppendLine("SELECT C.ID, C.CouponNo, C.CouponType, C.GroupID, ISNULL(CG.GroupName, '') AS GroupName, C.StartDate, C.EndDate, C.Percentage, C.Amount, C.Status, C.Active, C.EmployeeCode, C.RegDate, C.[Source]");
                strSQL.AppendLine(", C.Qty, C.UsedQty, C.Unlimited");
                strSQL.AppendLine("FROM Coupons C");
                strSQL.AppendLine("LEFT JOIN CouponsGroups CG ON CG.ID = C.GroupID");
                // "1=1" lets every optional filter below start with AND, whichever of them are
                // added.
                strSQL.AppendLine("WHERE 1=1");

                if (!rdoShowAll.Checked)
                {
                    // The date range is formatted to the minute. A coupon is listed only if its
                    // whole period lies inside the range.
                    strSQL.AppendLine("AND C.StartDate >= CONVERT(DATETIME,'" + ReportDateTime(lblStartDate.Text).ToString("yyyy-MM-dd HH:mm") + "')");
                    strSQL.AppendLine("AND C.EndDate <= CONVERT(DATETIME,'" + ReportDateTime(lblEndDate.Text).ToString("yyyy-MM-dd HH:mm") + "')");
                }
                if (!chkShowDeleted.Checked)
                {
                    strSQL.AppendLine("AND C.Active = '1'");
                }
                // The Tag is null until a group has been chosen or cleared once. After that it is
                // either a trimmed ID string or string.Empty.
                if (txtGroupName.Tag != null && !string.IsNullOrEmpty(txtGroupName.Tag.ToString()))
                {
                    // The group filter uses the ID kept in the Tag. An empty Tag means all groups
                    // are shown.
                    strSQL.AppendLine("AND C.GroupID = " + txtGroupName.Tag.ToString());
                }
                // The type filter opens with a clause that is always false and ORs in one clause
                // per checked type box. If no type box is checked, no row matches and the grid is
                // left empty.
                strSQL.AppendLine("AND (1 = 2");
                if (chkDiscountSpecificItems.Checked)
                {
                    strSQL.AppendLine(string.Format("OR C.CouponType = {0}", (int)Models.Enum.CouponTypeEnum.DiscountOnSpecificItems));
                }
                if (chkDiscountTotalBill.Checked)
                {
                    strSQL.AppendLine(string.Format("OR C.CouponType = {0}", (int)Models.Enum.CouponTypeEnum.DiscountOnTotalBill));
                }
                if (chkFixedAmount.Checked)
                {
                    strSQL.AppendLine(string.Format("OR C.CouponType = {0}", (int)Models.Enum.CouponTypeEnum.FixedAmount));
                }
                if (chkFreeItems.Checked)
                {
                    strSQL.AppendLine(string.Format("OR C.CouponType = {0}", (int)Models.Enum.CouponTypeEnum.FreeItems));
                }
                strSQL.AppendLine(")");

                strSQL.AppendLine("ORDER BY C.StartDate, C.EndDate");
                System.Data.DataSet dsCoupons = new System.Data.DataSet();

                // A return value of 0 from DBSelect is treated as success. Any other value takes
                // the exception path below.
                if (ZENMETOR.Util.clsDBProcess.DBSelect(strSQL.ToString(), dsCoupons) == 0)
                {
                    // If btnClose_Click has already cancelled this worker, the result set is
                    // dropped and the grid keeps its previous rows.
                    if (!worker.CancellationPending)
                        DrawCoupons(dsCoupons);
                }
                else
                {
                    // This is thrown inside the try, so it ends up in the catch below with the
                    // other load failures.
                    throw new System.Exception("Cannot load coupons from DB");
                }
            }
            catch (System.Exception ex)
            {
                // A load failure shows the same save-failed dialog that the write handlers use,
                // and then logs the exception.
                POPs.UTIL.PME_Common.ShowSaveFailedDialog();
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error While loading Coupon", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Copies each row of the first result table into grdCoupons by column key. Numbers go
        /// through the clsUtil parsers, and a row style is picked from Active and Status.
        /// </summary>
        private void DrawCoupons(System.Data.DataSet dsResult)
        {
            System.Data.DataTable dt = dsResult.Tables[0];
            // Setting the row count to 1 keeps only the header row, so every load starts from an
            // empty list.
            grdCoupons.Rows.Count = 1;
            // Repainting is switched off during the fill so the grid paints once, when Redraw is
            // set back to true after the loop.
            grdCoupons.Redraw = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Cancellation is checked before each row is added. The fill runs on the UI
                // thread, so only a close made before it starts is seen, and no row is added.
                lock (WorkerLock)
                {
                    if (worker.CancellationPending)
                    {
                        return;
                    }
                    C1.Win.C1FlexGrid.Row newRow = grdCoupons.Rows.Add();
                    newRow["CouponNo"] = dt.Rows[i]["CouponNo"].ToString();
                    newRow["StartTime"] = dt.Rows[i]["StartDate"].ToString();
                    newRow["EndTime"] = dt.Rows[i]["EndDate"].ToString();
                    newRow["CouponGroup"] = dt.Rows[i]["GroupName"].ToString();

                    // This unboxes the CouponType column directly into the enum. The column must
                    // therefore arrive boxed as the enum's underlying type, or the cast throws
                    // InvalidCastException.
                    Models.Enum.CouponTypeEnum type = (Models.Enum.CouponTypeEnum)dt.Rows[i]["CouponType"];
                    // This turns the enum name into words by putting a space before each capital
                    // letter and trimming the leading space. For example, DiscountOnTotalBill
                    // becomes "Discount On Total Bill".
                    newRow["CouponType"] = string.Concat(type.ToString().Select(x => char.IsUpper(x) ? " " + x.ToString() : x.ToString())).TrimStart(' ');

                    // Both Percentage and Amount are shown with PriceFormat. str2float is given
                    // the raw column object.
                    newRow["Percentage"] = ZENMETOR.Util.clsUtil.str2float(dt.Rows[i]["Percentage"], false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    newRow["Amount"] = ZENMETOR.Util.clsUtil.str2float(dt.Rows[i]["Amount"], false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    // Qty and UsedQty are parsed with str2int32 and shown as plain integers.
                    // Unlimited is stored as a bool taken from the column's text.
                    newRow["Qty"] = ZENMETOR.Util.clsUtil.str2int32(dt.Rows[i]["Qty"]).ToString();
                    newRow["QtyUsed"] = ZENMETOR.Util.clsUtil.str2int32(dt.Rows[i]["UsedQty"]).ToString();
                    newRow["Unlimited"] = dt.Rows[i]["Unlimited"].ToString().ToBool();
                    // Any Active value other than "false" counts as active, in any letter case.
                    // Only active rows get the InProcess or Used style. Inactive rows always get
                    // the Deleted style.
                    if (dt.Rows[i]["Active"].ToString().ToLower() != "false")
                    {
                        // An active row whose status is neither InProcess nor Used, for example
                        // NotUsed, keeps the grid's default style. Status is unboxed like
                        // CouponType above.
                        if ((Models.Enum.UsageStatusEnum)dt.Rows[i]["Status"] == Models.Enum.UsageStatusEnum.InProcess)
                        {
                            newRow.Style = grdCoupons.Styles["InProcess"];
                        }
                        else if ((Models.Enum.UsageStatusEnum)dt.Rows[i]["Status"] == Models.Enum.UsageStatusEnum.Used)
                        {
                            newRow.Style = grdCoupons.Styles["Used"];
                        }
                    }
                    else
                    {
                        newRow.Style = grdCoupons.Styles["Deleted"];
                    }
                    // The source DataRow is stored on the grid row. The edit, toggle and process
                    // handlers read the ID, Source, Active and other fields from it.
                    newRow.UserData = dt.Rows[i];
                }
            }
            grdCoupons.Redraw = true;
        }
        /// <summary>
        /// Any click that leaves a data row selected enables Edit, Toggle and Process. Nothing in
        /// this form disables them again after a reload.
        /// </summary>
        private void grdCoupons_Click(object sender, System.EventArgs e)
        {
            try
            {
                // grdCoupons.Row is -1 when no row is selected.
                if (grdCoupons.Row < 0)
                {
                    return;
                }
                // The toggle button's caption follows the selected row's Active value. A value
                // other than "true" or "false" leaves the caption unchanged.
                string active = ((System.Data.DataRow)grdCoupons.Rows[grdCoupons.Row].UserData)["Active"].ToString();
                if (active.ToLower() == "false")
                {
                    btnToggle.Text = ZENMETOR.Util.clsConfig.getmsg("6135");
                }
                else if (active.ToLower() == "true")
                {
                    btnToggle.Text = ZENMETOR.Util.clsConfig.getmsg("1160");                 //Delete
                }
                // These buttons start disabled in InitializeComponent and are enabled only here.
                btnEdit.Enabled = true;
                btnToggle.Enabled = true;
                btnProcess.Enabled = true;
            }
            catch
            {
                // no-op
            }
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // This cancels only a load that is still running. The grid fill, which runs on the
            // UI thread, sees it only if it has not started yet.
            if (worker != null && worker.IsBusy)
            {
                worker.CancelAsync();
            }
            // A caller waiting on ShowDialog gets Cancel back.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        private void btnKeyboard_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ZENMETOR.Util.clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.Normal);
        }
        /// <summary>
        /// F_ADD_COUPON is opened with no argument for a new coupon. btnEdit_Click passes a filled
        /// Coupons model instead.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // The using block disposes the dialog before LoadData runs.
            using (F_ADD_COUPON F = new F_ADD_COUPON())
            {
                F.ShowDialog();
            }
            // The list is reloaded after the dialog closes, whether or not a coupon was saved.
            LoadData();
        }
        /// <summary>
        /// Edits the coupon in the focused grid row, not the checked rows. Any exception, including
        /// a missing or wrong-typed column, goes to the save-failed dialog and the log.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Data.DataRow dr = (System.Data.DataRow)grdCoupons.Rows[grdCoupons.Row].UserData;
                // Coupons whose source is ServiceCharge are never opened for editing.
                if (ZENMETOR.Util.clsUtil.str2int32(dr["Source"]) == (int)Models.Enum.CouponSourceEnum.ServiceCharge)
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(7659);
                    return;
                }
                // The model is filled from the DataRow kept at the last load, not from a fresh
                // database read. Each column goes through the same parser used for display.
                Models.Coupons coupon = new Models.Coupons();
                coupon.ID = dr["ID"].ToString();
                coupon.CouponNo = dr["CouponNo"].ToString();
                coupon.GroupID = dr["GroupID"].ToString();
                // CouponType and Status are unboxed straight into their enums, as in DrawCoupons.
                coupon.couponType = (Models.Enum.CouponTypeEnum)dr["CouponType"];
                coupon.StartDate = ZENMETOR.Util.clsUtil.str2datetime(dr["StartDate"].ToString());
                coupon.EndDate = ZENMETOR.Util.clsUtil.str2datetime(dr["EndDate"].ToString());
                coupon.Percentage = ZENMETOR.Util.clsUtil.str2float(dr["Percentage"].ToString(), false);
                coupon.Amount = ZENMETOR.Util.clsUtil.str2float(dr["Amount"].ToString(), false);
                coupon.Status = (Models.Enum.UsageStatusEnum)dr["Status"];
                coupon.Active = dr["Active"].ToString().ToBool();
                coupon.RegDate = dr["RegDate"].ToString();
                coupon.Qty = ZENMETOR.Util.clsUtil.str2int32(dr["Qty"]);
                coupon.Unlimited = dr["Unlimited"].ToString().ToBool();
                coupon.QtyUsed = ZENMETOR.Util.clsUtil.str2int32(dr["UsedQty"]);
                // The coupon model is passed to the dialog's constructor, and the list is reloaded
                // after it closes.
                using (F_ADD_COUPON F = new F_ADD_COUPON(coupon))
                {
                    F.ShowDialog();
                }
                LoadData();
            }
            catch (System.Exception ex)
            {
                POPs.UTIL.PME_Common.ShowSaveFailedDialog();
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error While Editing Coupon", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Wired to btnToggle. It acts on every checked row, not on the focused one, and the
        /// grdCoupons.Row check only needs some row to have been selected.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            bool showErr = false;
            if (grdCoupons.Row < 0)
            {
                return;
            }
            // The loop starts at 1 to skip the header row. Column 0 holds the check box that
            // selects the rows to act on.
            for (int i = 1; i < grdCoupons.Rows.Count; i++)
            {
                if (grdCoupons.GetCellCheck(i, 0) == C1.Win.C1FlexGrid.CheckEnum.Checked)
                {
                    try
                    {
                        System.Data.DataRow dr = (System.Data.DataRow)grdCoupons.Rows[i].UserData;
                        // A ServiceCharge coupon stops the whole batch. Rows earlier in the loop
                        // stay changed, and the grid is not reloaded.
                        if (ZENMETOR.Util.clsUtil.str2int32(dr["Source"]) == (int)Models.Enum.CouponSourceEnum.ServiceCharge)
                        {
                            POPs.UTIL.PME_Common.ShowMessageDialog(7659);
                            return;
                        }
                        // Despite its name, this variable holds the ID column, and that is what
                        // the WHERE clause matches.
                        string couponNo = dr["ID"].ToString();
                        System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                        string active = dr["Active"].ToString();
                        // This is a toggle, not only a delete. "true" becomes '0' and any other
                        // value becomes '1', which re-enables deleted coupons.
                        strSQL.AppendLine("UPDATE Coupons SET Active='" + (active.ToLower() == "true" ? "0" : "1") + "'" +
                           " WHERE ID='" + couponNo + "'");

                        // showErr is set only in the catch below, so a row counts as failed only
                        // when DBExec throws.
                        ZENMETOR.Util.clsDBProcess.DBExec(strSQL.ToString());
                    }
                    catch (System.Exception ex)
                    {
                        showErr = true;
                        // Each failing row shows its own dialog, so three failing rows show three
                        // dialogs before the loop ends.
                        POPs.UTIL.PME_Common.ShowSaveFailedDialog();
                        ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error While Changing status of coupon", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
                    }
                }
            }

            // The success dialog and the reload happen only when no row failed.
            if (!showErr)
            {
                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
                LoadData();
            }
        }
        /// <summary>
        /// Copies the bundled template from the Template folder under the startup path to the
        /// desktop, then tells the user where the copy was placed.
        /// </summary>
        private void BtnExcelTemplate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If the template is missing, nothing happens and no message is shown. The desktop
                // copy overwrites any earlier "Coupons Template.xlsx".
                string tempPath = System.Windows.Forms.Application.StartupPath + "\\Template\\Coupons.xlsx";
                if (System.IO.File.Exists(tempPath))
                {
                    string NewPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\Coupons Template.xlsx";
                    System.IO.File.Copy(tempPath, NewPath, true);
                    // The message text's {0} and {1} placeholders are replaced with the desktop
                    // folder and the file name.
                    using (ZENMETOR.Util.F_BAS_MESSAGE F = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("6207"),
                  ZENMETOR.Util.clsConfig.getmsg("6208").Replace("{0}", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop)).Replace("{1}", "Coupons Template.xlsx")))
                    {
                        F.ShowDialog();
                    }
                }
            }
            catch (System.Exception ex)
            {
                POPs.UTIL.PME_Common.ShowSaveFailedDialog();
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error While importing coupons", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Lets the user pick an Excel file. On a new thread it then inserts groups, coupons and
        /// coupon-item links, one SQL batch per sheet row, and asks what to do about coupon numbers
        /// that already exist.
        /// </summary>
        private void BtnImport_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.FileDialog file = new System.Windows.Forms.OpenFileDialog();
            file.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            file.Filter = "Excel files (*.xlsx;*.xls)|*.xlsx;*.xls";
            System.Windows.Forms.DialogResult result = file.ShowDialog();
            // The file is checked again after the dialog closes, so a name typed for a file that
            // does not exist does nothing.
            if (result == System.Windows.Forms.DialogResult.OK && System.IO.File.Exists(file.FileName))
            {
                string extension = System.IO.Path.GetExtension(file.FileName);
                // The extension check is case-sensitive, so ".XLSX" is silently ignored.
                if (extension == ".xls" || extension == ".xlsx")
                {
                    // The import runs on a background thread so the form stays responsive, and the
                    // process does not wait for it on exit.
                    System.Threading.Thread t = new System.Threading.Thread(() =>
                    {
                        try
                        {
                            // Shared by all three sheet loops. Each loop recomputes it from the
                            // current row's cell before using it.
                            int? length;
                            // The wait indicator is shown from the import thread. The finally
                            // block hides it even when the import throws or returns early.
                            POPs.UTIL.PME_Common.ShowPleaseWait();
                            POPs.UTIL.ExcelHelper excelHelper = new POPs.UTIL.ExcelHelper();
                            // ReadExcel gives one DataTable per sheet, and the loops below find
                            // each table by its name.
                            System.Data.DataTable[] dataTables = excelHelper.ReadExcel(file.FileName);
                            // One ConflictManager covers the whole coupons sheet, so an "all"
                            // choice made on one row carries over to every later row.
                            POPs.UTIL.ConflictManager conflict = new POPs.UTIL.ConflictManager();
                            // An empty workbook skips everything. No message is shown and the grid
                            // is not reloaded.
                            if (dataTables.Length > 0)
                            {
                                // Cleared by any statement, on any of the three sheets, whose
                                // DBExec result is non-zero.
                                bool success = true;
                                // Each sheet is chosen by a case-insensitive table-name match: the
                                // name must contain "groups" and must not contain "filter". A
                                // workbook with two matching sheets makes SingleOrDefault throw.
                                // With none, the null result throws on .Rows. Either way the
                                // exception ends the whole import and its message is shown.
                                foreach (System.Data.DataRow row in dataTables.Cast<System.Data.DataTable>().Where(m => m.TableName.ToLower().Contains("groups") && !m.TableName.ToLower().Contains("filter")).SingleOrDefault().Rows)
                                {
                                    System.Text.StringBuilder strSQLGroups = new System.Text.StringBuilder();
                                    // The first cell's length is capped at 64. It is null when the
                                    // cell is null and 0 when it is empty, and both cases skip the
                                    // row. For example, a 70-character cell gives 64.
                                    length = 64 < row[0]?.ToString().Length ? 64 : row[0]?.ToString().Length;
                                    if (length != 0 && length != null)
                                    {
                                        // The group name is trimmed and has its quotes doubled,
                                        // but it is not cut to 64 characters. The capped length
                                        // only decides whether the row is skipped.
                                        string groupName = row[0]?.ToString().Trim().Replace("'", "''");
                                        // The count check turns an existing group name into a
                                        // no-op, so importing the same workbook twice adds no
                                        // duplicate groups.
                                        strSQLGroups.AppendLine("IF (SELECT COUNT(*) FROM CouponsGroups WHERE GroupName=N'" + groupName + "') = 0 ");
                                        strSQLGroups.AppendLine("BEGIN ");
                                        strSQLGroups.AppendLine();
                                        strSQLGroups.AppendLine("INSERT INTO CouponsGroups");
                                        strSQLGroups.AppendLine("(GroupName, Hide, EmployeeCode, RegDate) ");
                                        strSQLGroups.AppendLine("VALUES");
                                        strSQLGroups.AppendLine("(N'" + groupName + "'");
                                        // Hide is set to '0', which is also the condition
                                        // BtnExport_Click uses to export groups. The employee
                                        // number comes from getempno.
                                        strSQLGroups.AppendLine(", '0', '" + ZENMETOR.Util.clsUtil.getempno() + "',GETDATE()) ");
                                        strSQLGroups.AppendLine("END ");
                                        strSQLGroups.AppendLine();
                                        strSQLGroups.AppendLine();
                                        if (ZENMETOR.Util.clsDBProcess.DBExec(strSQLGroups.ToString()) != 0)
                                        {
                                            success = false;
                                        }
                                    }
                                }
                                // Same selection rule with "coupons". A sheet named
                                // "CouponsGroups" would match both this filter and the groups
                                // filter.
                                foreach (System.Data.DataRow row in dataTables.Cast<System.Data.DataTable>().Where(m => m.TableName.ToLower().Contains("coupons") && !m.TableName.ToLower().Contains("filter")).SingleOrDefault().Rows)
                                {
                                    System.Text.StringBuilder strSQLCoupons = new System.Text.StringBuilder();
                                    length = 64 < row[0]?.ToString().Length ? 64 : row[0]?.ToString().Length;
                                    if (length != 0 && length != null)
                                    {
                                        // The coupon number is cut to the capped length before
                                        // quotes are doubled. A 70-character number keeps its
                                        // first 64 characters, so two numbers that share their
                                        // first 64 characters collide.
                                        string couponNo = row[0]?.ToString().Substring(0, length.Value).Replace("'", "''");      //Ensure coupon No not to larger than 64 characters
                                        // Columns are read by position: 0 number, 1 group name, 2
                                        // type, 3 start, 4 end, 5 percentage, 6 amount. The
                                        // coupons SELECT in BtnExport_Click returns them in the
                                        // same order.
                                        string groupName = row[1]?.ToString().Replace("'", "''");
                                        string couponType = row[2]?.ToString();
                                        // The percentage is parsed by str2percentage into an int,
                                        // and the amount by str2float into a double.
                                        int percentage = ZENMETOR.Util.clsUtil.str2percentage(row[5]?.ToString());
                                        double amount = ZENMETOR.Util.clsUtil.str2float(row[6]?.ToString(), false);
                                        // A coupon type that is not an integer returns from the
                                        // whole import thread, not just this row. Later rows and
                                        // the items sheet are not processed, and no success
                                        // message is shown.
                                        if (!int.TryParse(couponType, out int typeValue))
                                        {
                                            return;
                                        }
                                        // An existing coupon number is a conflict. The staff
                                        // member's choice decides whether to skip the row or
                                        // overwrite the coupon with the sheet's values.
                                        bool isConflict = DorteRel.Repositories.CouponRepository.IsCouponExists(couponNo);
                                        if (isConflict)
                                        {
                                            // Once an "all" option has been chosen, the dialog is
                                            // not shown again, and LastSelection decides the rest
                                            // of the rows.
                                            if (!conflict.IsSkipAllOrOverwrtieAllSelected())
                                            {
                                                // The conflict dialog is raised from the import
                                                // thread. Its message text is formatted with the
                                                // coupon number.
                                                switch (conflict.ShowConflictMessage(string.Format(ZENMETOR.Util.clsConfig.getmsg("7353"), couponNo)))
                                                {
                                                    // Both skip options only move to the next row here.
                                                    // The ConflictManager is what remembers SKIPALL for
                                                    // later rows.
                                                    case Models.Enum.ConflictOptionsEnum.Skip:
                                                        continue;
                                                    case Models.Enum.ConflictOptionsEnum.SkipAll:
                                                        continue;
                                                    // An overwrite goes through UpdateCoupon and then
                                                    // continues, so the insert script below is never
                                                    // built for a conflicting row.
                                                    case Models.Enum.ConflictOptionsEnum.Overwrite:
                                                        // Overwrites do not touch the success flag, whatever
                                                        // DBExec returns.
                                                        ZENMETOR.Util.clsDBProcess.DBExec(UpdateCoupon(row, groupName, couponType, percentage, amount, couponNo));
                                                        continue;
                                                    case Models.Enum.ConflictOptionsEnum.OverwriteAll:
                                                        ZENMETOR.Util.clsDBProcess.DBExec(UpdateCoupon(row, groupName, couponType, percentage, amount, couponNo));
                                                        continue;
                                                }
                                            }
                                            else
                                            {
                                                // Under a remembered "all" choice, only OVERWRITEALL
                                                // writes. Any other remembered choice skips the row.
                                                if (conflict.LastSelection == Models.Enum.ConflictOptionsEnum.OverwriteAll)
                                                {
                                                    // Rows skipped or overwritten under a remembered
                                                    // choice never reach the insert script below.
                                                    ZENMETOR.Util.clsDBProcess.DBExec(UpdateCoupon(row, groupName, couponType, percentage, amount, couponNo));
                                                }
                                                continue;
                                            }
                                        }
                                        // The insert is wrapped in a count check so that a coupon
                                        // number already in the table is never inserted twice,
                                        // even if it appeared after the conflict check ran.
                                        strSQLCoupons.AppendLine("IF (SELECT COUNT(*) FROM Coupons WHERE CouponNo=N'" + couponNo + "') = 0 ");
                                        strSQLCoupons.AppendLine("BEGIN ");
                                        strSQLCoupons.AppendLine();
                                        strSQLCoupons.AppendLine("DECLARE @GroupID INT;");
                                        // The group is looked up by name at insert time. This is
                                        // why the groups sheet is processed before the coupons
                                        // sheet.
                                        strSQLCoupons.AppendLine("SELECT @GroupID = ID FROM CouponsGroups WHERE GroupName = N'" + groupName + "'");
                                        strSQLCoupons.AppendLine("INSERT INTO Coupons");
                                        strSQLCoupons.AppendLine("(CouponNo, GroupID, CouponType, StartDate, EndDate, Percentage, Amount, Status, Active, EmployeeCode, RegDate) ");
                                        strSQLCoupons.AppendLine("VALUES");
                                        // A group name with no matching group gives a NULL
                                        // @GroupID, which is stored as GroupID 0.
                                        strSQLCoupons.AppendLine("(N'" + couponNo + "', ISNULL(@GroupID,0), '" + couponType + "','" + EscapeSqlLiteral(ZENMETOR.Util.clsUtil.ToSQLDatetime(row[3]?.ToString(), false)) + "'");
                                        // Imported coupons always start with the InProcess status
                                        // and are always set to Active '1'.
                                        strSQLCoupons.AppendLine($", '{EscapeSqlLiteral(ZENMETOR.Util.clsUtil.ToSQLDatetime(row[4]?.ToString(), false))}','{percentage}', '{amount}', {(int)Models.Enum.UsageStatusEnum.InProcess}");
                                        strSQLCoupons.AppendLine(", '1', '" + ZENMETOR.Util.clsUtil.getempno() + "',GETDATE()) ");
                                        strSQLCoupons.AppendLine("END ");
                                        strSQLCoupons.AppendLine();
                                        strSQLCoupons.AppendLine();
                                        // A failed statement only clears the success flag. Rows
                                        // that come after it are still imported.
                                        if (ZENMETOR.Util.clsDBProcess.DBExec(strSQLCoupons.ToString()) != 0)
                                        {
                                            success = false;
                                        }
                                    }
                                }

                                // Each items row links one coupon number in column 0 to one item
                                // named by NAME1 in column 1. The same sheet-selection rule
                                // applies, this time with "items".
                                foreach (System.Data.DataRow row in dataTables.Cast<System.Data.DataTable>().Where(m => m.TableName.ToLower().Contains("items") && !m.TableName.ToLower().Contains("filter")).SingleOrDefault().Rows)
                                {
                                    System.Text.StringBuilder strSQLItems = new System.Text.StringBuilder();
                                    // Each row is sent as its own batch, so the variables are
                                    // declared again for every row.
                                    strSQLItems.AppendLine("DECLARE @ItemCode varchar(10);");
                                    strSQLItems.AppendLine("DECLARE @CouponID INT;");
                                    length = 64 < row[0]?.ToString().Length ? 64 : row[0]?.ToString().Length;
                                    // An empty cell gives a length of 0 and an empty number, and
                                    // the check below skips that row.
                                    string couponNo = row[0]?.ToString().Substring(0, length.Value).Replace("'", "''");
                                    string itemname = row[1]?.ToString().Replace("'", "''");
                                    if (length != 0 && length != null)
                                    {
                                        // This counts existing links between this coupon number
                                        // and any item with this NAME1, through the two joins.
                                        strSQLItems.AppendLine("IF (SELECT COUNT(*) FROM CouponsItems CI");
                                        strSQLItems.AppendLine("INNER JOIN Coupons C ON CI.CouponID = C.ID");
                                        strSQLItems.AppendLine("INNER JOIN Item I ON CI.Item_code = I.Item_Code");
                                        // An item link is inserted only when no link already
                                        // exists between this coupon number and an item with this
                                        // exact NAME1.
                                        strSQLItems.AppendLine("AND I.NAME1=N'" + itemname + "' AND C.CouponNo='" + couponNo + "') = 0 ");
                                        strSQLItems.AppendLine("BEGIN");
                                        // If no coupon has this number, @CouponID stays NULL in
                                        // this batch.
                                        strSQLItems.AppendLine("SELECT @CouponID = ID FROM Coupons WHERE CouponNo = N'" + couponNo + "'");
                                        // If no item has this NAME1, @ItemCode stays NULL. If
                                        // several do, the SELECT leaves one of their codes in the
                                        // variable.
                                        strSQLItems.AppendLine("SELECT @ItemCode = ITEM_CODE FROM ITEM WHERE NAME1 = N'" + itemname + "'");
                                        strSQLItems.AppendLine();
                                        // The item-name length is checked separately. An empty
                                        // item name means nothing is sent for this row.
                                        length = 64 < row[1]?.ToString().Length ? 64 : row[1]?.ToString().Length;
                                        if (length != 0 && length != null)
                                        {
                                            strSQLItems.AppendLine("INSERT INTO CouponsItems");
                                            strSQLItems.AppendLine("(CouponID, ITEM_CODE)");
                                            strSQLItems.AppendLine("VALUES");
                                            strSQLItems.AppendLine("(@CouponID, @ItemCode)");
                                            // END is added only together with the INSERT, so BEGIN
                                            // and END stay paired in every batch that is actually
                                            // sent.
                                            strSQLItems.AppendLine("END");
                                            strSQLItems.AppendLine();
                                            if (ZENMETOR.Util.clsDBProcess.DBExec(strSQLItems.ToString()) != 0)
                                            {
                                                success = false;
                                            }
                                        }
                                    }
                                }
                                // The success message and the grid reload happen only when every
                                // statement returned 0.
                                if (success)
                                {
                                    // The success dialog and the reload run on the import thread.
                                    // LoadData's DoWork still marshals the grid fill to the UI
                                    // thread through Invoke.
                                    using (ZENMETOR.Util.F_BAS_MESSAGE M = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("6108"), ZENMETOR.Util.clsConfig.getmsg("7183")))
                                    {
                                        // The wait indicator is hidden before the dialog opens,
                                        // and the finally block calls HidePleaseWait a second
                                        // time.
                                        POPs.UTIL.PME_Common.HidePleaseWait();
                                        M.ShowDialog();
                                        LoadData();
                                    }
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Any exception, including the sheet-lookup failures above, ends the
                            // import and shows its raw message.
                            POPs.UTIL.PME_Common.ShowMessageDialog(ex.Message);
                        }
                        finally
                        {
                            POPs.UTIL.PME_Common.HidePleaseWait();
                        }
                    });
                    t.IsBackground = true;
                    t.Start();
                }
            }
        }
        /// <summary>
        /// Reads groups, active coupons and their items in one batch and names the three tables. It
        /// copies the template to a dated file in the startup folder, then on a new thread writes
        /// the data and a same-named copy on the desktop.
        /// </summary>
        private void BtnExport_Click(object sender, System.EventArgs e)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            // Three result sets are returned in order: groups, coupons and items. The table names
            // set below match the sheet-name filter used by the import, so an exported file can be
            // imported back.
            strSQL.AppendLine("SELECT GroupName");
            strSQL.AppendLine("FROM CouponsGroups");
            strSQL.AppendLine("WHERE Hide = 0");
            strSQL.AppendLine();
            // The unaliased ISNULL column is fine, because the import reads coupon columns by
            // position. Changing the column order would change what the import reads.
            strSQL.AppendLine("SELECT C.CouponNo, ISNULL(CG.GroupName, ''), C.CouponType, C.StartDate, C.EndDate, C.Percentage, C.Amount");
            strSQL.AppendLine("FROM Coupons C");
            strSQL.AppendLine("LEFT JOIN CouponsGroups CG ON CG.ID = C.GroupID");
            // Only active coupons, and only items of active coupons, are exported. Groups are
            // exported when Hide is 0.
            strSQL.AppendLine("WHERE Active = 1");
            strSQL.AppendLine();
            strSQL.AppendLine("SELECT C.CouponNo, I.Name1");
            strSQL.AppendLine("FROM CouponsItems CI");
            strSQL.AppendLine("INNER JOIN Coupons C ON C.ID = CI.CouponID");
            strSQL.AppendLine("INNER JOIN Item I ON I.Item_code = CI.Item_code");
            strSQL.AppendLine("WHERE C.Active = 1");
            // Item links are sorted by coupon ID, so each coupon's items sit together in the
            // sheet.
            strSQL.AppendLine("ORDER BY CI.CouponID");

            ZENMETOR.Util.clsDBProcess.DBSelect(strSQL.ToString(), ds);
            ds.Tables[0].TableName = "Groups";
            ds.Tables[1].TableName = "Coupons";
            ds.Tables[2].TableName = "Items";
            // Without the template file, nothing is exported and no message is shown.
            string tempPath = System.Windows.Forms.Application.StartupPath + "\\Template\\Coupons.xlsx";
            if (System.IO.File.Exists(tempPath))
            {
                try
                {
                    // The file name carries only the day, so a second export on the same day
                    // overwrites the first, both in the startup folder and on the desktop.
                    string NewPath = System.Windows.Forms.Application.StartupPath + "\\Coupons" + System.DateTime.Now.ToString("yyyyMMdd") + ".xlsx";
                    System.IO.File.Copy(tempPath, NewPath, true);

                    // The helper, the DataSet and NewPath are captured by the thread's lambda.
                    POPs.UTIL.ExcelHelper excel = new POPs.UTIL.ExcelHelper();
                    System.Threading.Thread t = new System.Threading.Thread(() =>
                    {
                        try
                        {
                            // The wait form is hidden in finally, so it closes even when the
                            // export throws.
                            Program.fwait.FN_Show();
                            // ExportXLS receives the startup-folder copy first and the desktop
                            // path second. Only a true result shows the location dialog.
                            if (excel.ExportXLS(NewPath, System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\Coupons" + System.DateTime.Now.ToString("yyyyMMdd") + ".xlsx", ds))
                            {
                                using (ZENMETOR.Util.F_BAS_MESSAGE M = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("6207"),
                              ZENMETOR.Util.clsConfig.getmsg("6208").Replace("{0}", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop)).Replace("{1}", "Coupons" + System.DateTime.Now.ToString("yyyyMMdd") + ".xlsx")))
                                {
                                    M.ShowDialog();
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            POPs.UTIL.PME_Common.ShowSaveFailedDialog();
                            ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error While exporting coupons", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
                        }
                        finally
                        {
                            Program.fwait.Hide();
                        }
                    });
                    t.IsBackground = true;
                    t.Start();
                }
                catch (System.Exception ex)
                {
                    // This catch covers only the template copy and the thread start. Failures
                    // inside the thread are caught by the thread's own handler.
                    POPs.UTIL.PME_Common.ShowSaveFailedDialog();
                    ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error While exporting coupons", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
                }
            }
        }
        /// <summary>
        /// Also wired to lblStartDate.Click, so tapping the label opens the same picker.
        /// </summary>
        private void BtnStartDate_Click(object sender, System.EventArgs e)
        {
            string selectedDate = ReturnDate(lblStartDate.Text);
            if (!string.IsNullOrEmpty(selectedDate))
            {
                lblStartDate.Text = selectedDate;
            }
            // RefreshDate runs even when the picker was cancelled, so the list reloads anyway.
            RefreshDate();
        }
        /// <summary>
        /// Also wired to lblEndDate.Click.
        /// </summary>
        private void BtnEndDate_Click(object sender, System.EventArgs e)
        {
            string selectedDate = ReturnDate(lblEndDate.Text);
            if (!string.IsNullOrEmpty(selectedDate))
            {
                lblEndDate.Text = selectedDate;
            }
            RefreshDate();
        }
        /// <summary>
        /// Shared by both date handlers, so the start is clamped whichever end was changed. For
        /// example, a start of 10:00 and an end of 09:00 on the same day sets both labels to the
        /// 09:00 text.
        /// </summary>
        private void RefreshDate()
        {
            // If the start is later than the end, the start is moved to the end, so the range is
            // never inverted. Label text that does not parse throws here.
            if (System.DateTime.Parse(lblStartDate.Text) > System.DateTime.Parse(lblEndDate.Text))
            {
                lblStartDate.Text = lblEndDate.Text;
            }
            // The grid reloads even under Show All, where the dates do not change the query.
            LoadData();
        }
        /// <summary>
        /// This returns "" when the date picker is cancelled, so the caller keeps the old label. If
        /// the date is chosen but the time is cancelled, it returns the current time instead of the
        /// chosen date.
        /// </summary>
        private string ReturnDate(string CurrDate)
        {
            string result = "";
            // The picker opens on the date currently in the label, parsed by str2datetime.
            using (ZENMETOR.Util.F_SEL_DATE F = new ZENMETOR.Util.F_SEL_DATE(ZENMETOR.Util.clsUtil.str2datetime(CurrDate)))
            {
                if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    result = F.Result;
                    using (ZENMETOR.Util.F_SEL_TIME T = new ZENMETOR.Util.F_SEL_TIME(ZENMETOR.Util.clsUtil.str2datetime(result)))
                    {
                        if (T.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The chosen time is round-tripped through str2datetime and ToString,
                            // so the label ends up in the current culture's default date and time
                            // format.
                            result = ZENMETOR.Util.clsUtil.str2datetime(T.g_dt.ToString()).ToString();
                        }
                        else
                        {
                            result = System.DateTime.Now.ToString();
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Shared by the four coupon-type boxes and chkShowDeleted. Any change to them reloads the
        /// list.
        /// </summary>
        private void Chks_CheckedChanged(object sender, System.EventArgs e)
        {
            LoadData();
        }
        /// <summary>
        /// This parses any format TryParse accepts. An eight-character string is read as yyyyMMdd.
        /// Anything else, including input that makes the eight-character parse throw, gives the
        /// current time.
        /// </summary>
        public static System.DateTime ReportDateTime(string str)
        {
            return Models.CSharp.StringExtensions.ToHdateDateTime(str);
        }
        /// <summary>
        /// Scans the checked rows like btnDelete_Click, but sends one conditional UPDATE per row
        /// that moves InProcess to NotUsed.
        /// </summary>
        private void BtnProcess_Click(object sender, System.EventArgs e)
        {
            bool showErr = false;
            if (grdCoupons.Row < 0)
            {
                return;
            }
            for (int i = 1; i < grdCoupons.Rows.Count; i++)
            {
                if (grdCoupons.GetCellCheck(i, 0) == C1.Win.C1FlexGrid.CheckEnum.Checked)
                {
                    try
                    {
                        System.Data.DataRow dr = (System.Data.DataRow)grdCoupons.Rows[i].UserData;
                        // As with the toggle, a ServiceCharge coupon ends the batch and leaves
                        // earlier rows already updated.
                        if (ZENMETOR.Util.clsUtil.str2int32(dr["Source"]) == (int)Models.Enum.CouponSourceEnum.ServiceCharge)
                        {
                            POPs.UTIL.PME_Common.ShowMessageDialog(7659);
                            return;
                        }
                        // This holds the ID column, which is matched by the WHERE clause below.
                        string couponNo = dr["ID"].ToString();
                        System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                        // The status condition in the WHERE clause means only InProcess coupons
                        // are moved to NotUsed. Coupons in any other status are left unchanged but
                        // still count toward the success message.
                        strSQL.AppendLine(string.Format("UPDATE Coupons SET Status='{0}' WHERE ID='{1}' AND [Status]='{2}'", (int)Models.Enum.UsageStatusEnum.NotUsed, couponNo, (int)Models.Enum.UsageStatusEnum.InProcess));
                        // As with the toggle, only an exception from DBExec marks a row as failed.
                        ZENMETOR.Util.clsDBProcess.DBExec(strSQL.ToString());
                    }
                    catch (System.Exception ex)
                    {
                        showErr = true;
                        POPs.UTIL.PME_Common.ShowSaveFailedDialog();
                        ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error While Changing status of coupon", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
                    }
                }
            }

            if (!showErr)
            {
                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
                LoadData();
            }
        }
        private void GrdCoupons_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // HitTest turns the click position into a grid cell. Clicks outside column 0 change no
            // check boxes, and the Click handler still handles row selection.
            C1.Win.C1FlexGrid.HitTestInfo pt = grdCoupons.HitTest(e.X, e.Y);
            // A click on the header check cell checks or unchecks every row, depending on
            // selectAll, and then flips selectAll. A click on a row's check cell toggles only that
            // row.
            if (pt.Row == 0 && pt.Column == 0)
            {
                for (int i = 1; i < grdCoupons.Rows.Count; i++)
                {
                    if (selectAll)
                    {
                        grdCoupons.SetCellCheck(i, 0, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    }
                    else
                    {
                        grdCoupons.SetCellCheck(i, 0, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }
                }
                // For example, the first header click checks every row and sets selectAll to true,
                // and the second click unchecks them all.
                selectAll = !selectAll;
            }
            else if (pt.Row > 0 && pt.Column == 0)
            {
                if (grdCoupons.GetCellCheck(pt.Row, 0) != C1.Win.C1FlexGrid.CheckEnum.Checked)
                {
                    grdCoupons.SetCellCheck(pt.Row, 0, C1.Win.C1FlexGrid.CheckEnum.Checked);
                }
                else
                {
                    grdCoupons.SetCellCheck(pt.Row, 0, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                }
            }
        }
        private void btnGroup_Click(object sender, System.EventArgs e)
        {
            // If a group is already selected, this button clears it. Otherwise it opens the
            // picker, and cancelling the picker also clears the filter.
            if (string.IsNullOrEmpty(txtGroupName.Text))
            {
                using (POP.ETC.F_SELECT_COUPONS_GROUPS F = new POP.ETC.F_SELECT_COUPONS_GROUPS())
                {
                    F.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        txtGroupName.Text = F.GetSelGroupName().Trim();
                        // The group ID is stored as a trimmed string and later placed unquoted in
                        // LoadCoupons' WHERE clause.
                        txtGroupName.Tag = F.GetSelGroupID().Trim();
                        btnGroup.Text = ZENMETOR.Util.clsConfig.getmsg("6137");
                    }
                    else
                    {
                        txtGroupName.Text = string.Empty;
                        txtGroupName.Tag = string.Empty;
                        btnGroup.Text = ZENMETOR.Util.clsConfig.getmsg("7380");          //Select Group
                    }
                }
            }
            else
            {
                txtGroupName.Text = string.Empty;
                txtGroupName.Tag = string.Empty;
                btnGroup.Text = ZENMETOR.Util.clsConfig.getmsg("7380");          //Select Group
            }
            LoadData();
        }
        /// <summary>
        /// Reloads whenever Show All's checked state changes. LoadCoupons then adds or drops the
        /// date conditions.
        /// </summary>
        private void rdoShowAll_CheckedChanged(object sender, System.EventArgs e)
        {
            LoadData();
        }
        /// <summary>
        /// An overwrite changes only the group, type, dates, percentage and amount. Status, Active,
        /// quantities and the employee code are left as they are.
        /// </summary>
        private static string UpdateCoupon(System.Data.DataRow row, string groupName, string couponType, int percentage, double amount, string couponNo)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            strSQL.AppendLine("DECLARE @GroupID INT;");
            // groupName arrives from the import with its quotes already doubled.
            strSQL.AppendLine("SELECT @GroupID = ID FROM CouponsGroups WHERE GroupName = N'" + groupName + "'");
            strSQL.AppendLine("UPDATE Coupons SET");
            // As with inserts, a group name with no match stores GroupID 0.
            strSQL.AppendLine("    GroupID = ISNULL(@GroupID,0)");
            strSQL.AppendLine("  , CouponType = '" + couponType + "'");
            strSQL.AppendLine("  , StartDate = '" + EscapeSqlLiteral(ZENMETOR.Util.clsUtil.ToSQLDatetime(row[3]?.ToString(), false)) + "'");
            strSQL.AppendLine("  , EndDate = '" + EscapeSqlLiteral(ZENMETOR.Util.clsUtil.ToSQLDatetime(row[4]?.ToString(), false)) + "'");
            strSQL.AppendLine($"  , Percentage = '{percentage}'");
            strSQL.AppendLine($"  , Amount = '{amount}'");
            // The match is on coupon number, so every coupon row with this number is updated.
            strSQL.AppendLine("WHERE CouponNo = '" + couponNo + "'");
            return strSQL.ToString();
        }
        /// <summary>
        /// This doubles single quotes so a value can be placed inside a SQL string literal. A null
        /// value becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            string text = System.Convert.ToString(value);
            return text == null ? string.Empty : text.Replace("'", "''");
        }
        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every control, wires the event handlers used above, including btnToggle to
        /// btnDelete_Click and both date labels to the date handlers, and loads grdCoupons' columns
        /// and styles from resource strings. Rows.Count is 1, the header row that DrawCoupons keeps
        /// on every reload.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(couponsForm));
            pnlCenter = new ZENMETOR.Util.POSPanel();
            posPanel11 = new ZENMETOR.Util.POSPanel();
            posLabel8 = new ZENMETOR.Util.POSLabel();
            btnGroup = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            rdoByDateRange = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            txtGroupName = new System.Windows.Forms.TextBox();
            posLabel9 = new ZENMETOR.Util.POSLabel();
            rdoShowAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            label10 = new ZENMETOR.Util.POSLabel();
            label11 = new ZENMETOR.Util.POSLabel();
            btnProcess = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            posLabel7 = new ZENMETOR.Util.POSLabel();
            posLabel6 = new ZENMETOR.Util.POSLabel();
            posLabel5 = new ZENMETOR.Util.POSLabel();
            posLabel4 = new ZENMETOR.Util.POSLabel();
            posLabel3 = new ZENMETOR.Util.POSLabel();
            posLabel2 = new ZENMETOR.Util.POSLabel();
            posLabel1 = new ZENMETOR.Util.POSLabel();
            dotGenerateCouponNo = new ZENMETOR.Util.POSLabel();
            chkShowDeleted = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            chkFreeItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            chkDiscountTotalBill = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            chkFixedAmount = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            chkDiscountSpecificItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            btnExport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnImport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnExcelTemplate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            lblEndDate = new ZENMETOR.Util.POSLabel();
            lblStartDate = new ZENMETOR.Util.POSLabel();
            btnEndDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnStartDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnToggle = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnEdit = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            grdCoupons = new ZENMETOR.Util.POSGrid();
            pnlTopLine = new System.Windows.Forms.Panel();
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            label17 = new ZENMETOR.Util.POSLabel();
            label1 = new ZENMETOR.Util.POSLabel();
            pnlCenter.SuspendLayout();
            posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdCoupons).BeginInit();
            pnlTopLine.SuspendLayout();
            SuspendLayout();
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(posPanel11);
            pnlCenter.Controls.Add(btnProcess);
            pnlCenter.Controls.Add(posLabel7);
            pnlCenter.Controls.Add(posLabel6);
            pnlCenter.Controls.Add(posLabel5);
            pnlCenter.Controls.Add(posLabel4);
            pnlCenter.Controls.Add(posLabel3);
            pnlCenter.Controls.Add(posLabel2);
            pnlCenter.Controls.Add(posLabel1);
            pnlCenter.Controls.Add(dotGenerateCouponNo);
            pnlCenter.Controls.Add(chkShowDeleted);
            pnlCenter.Controls.Add(chkFreeItems);
            pnlCenter.Controls.Add(chkDiscountTotalBill);
            pnlCenter.Controls.Add(chkFixedAmount);
            pnlCenter.Controls.Add(chkDiscountSpecificItems);
            pnlCenter.Controls.Add(btnExport);
            pnlCenter.Controls.Add(btnImport);
            pnlCenter.Controls.Add(btnExcelTemplate);
            pnlCenter.Controls.Add(lblEndDate);
            pnlCenter.Controls.Add(lblStartDate);
            pnlCenter.Controls.Add(btnEndDate);
            pnlCenter.Controls.Add(btnStartDate);
            pnlCenter.Controls.Add(btnToggle);
            pnlCenter.Controls.Add(btnEdit);
            pnlCenter.Controls.Add(btnNew);
            pnlCenter.Controls.Add(grdCoupons);
            pnlCenter.Export = false;
            pnlCenter.Location = new System.Drawing.Point(6, 54);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new System.Drawing.Size(1013, 705);
            pnlCenter.TabIndex = 20055;
            pnlCenter.WidthPercent = 0;
            // 
            // posPanel11
            // 
            posPanel11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            posPanel11.ColumnsPerRow = 0;
            posPanel11.Controls.Add(posLabel8);
            posPanel11.Controls.Add(btnGroup);
            posPanel11.Controls.Add(rdoByDateRange);
            posPanel11.Controls.Add(txtGroupName);
            posPanel11.Controls.Add(posLabel9);
            posPanel11.Controls.Add(rdoShowAll);
            posPanel11.Controls.Add(label10);
            posPanel11.Controls.Add(label11);
            posPanel11.Export = false;
            posPanel11.Location = new System.Drawing.Point(430, 3);
            posPanel11.Name = "posPanel11";
            posPanel11.Row = 0;
            posPanel11.Size = new System.Drawing.Size(576, 68);
            posPanel11.TabIndex = 20102;
            posPanel11.WidthPercent = 0;
            // 
            // posLabel8
            // 
            posLabel8.BackColor = System.Drawing.Color.Red;
            posLabel8.Export = false;
            posLabel8.Location = new System.Drawing.Point(266, 15);
            posLabel8.Name = "posLabel8";
            posLabel8.Size = new System.Drawing.Size(4, 4);
            posLabel8.TabIndex = 20123;
            // 
            // btnGroup
            // 
            btnGroup.BackColor = System.Drawing.Color.Transparent;
            btnGroup.BackgroundImage = NResource._1btnON_116x58;
            btnGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnGroup.DisableForeColor = System.Drawing.Color.White;
            btnGroup.DisableImage = NResource._1btnOFF_116x58;
            btnGroup.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnGroup.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnGroup.LanguageID = "7380";
            btnGroup.Location = new System.Drawing.Point(469, 5);
            btnGroup.MouseDownForeColor = System.Drawing.Color.White;
            btnGroup.MouseDownImage = NResource._1btnCLICK_116x58;
            btnGroup.Name = "btnGroup";
            btnGroup.Size = new System.Drawing.Size(104, 58);
            btnGroup.TabIndex = 20127;
            btnGroup.Tag = "7380";
            btnGroup.Text = "Select Group";
            btnGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnGroup.Click += btnGroup_Click;
            // 
            // rdoByDateRange
            // 
            rdoByDateRange.BackColor = System.Drawing.Color.Transparent;
            rdoByDateRange.CheckedBackgroundImage = null;
            rdoByDateRange.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            rdoByDateRange.CheckedIcon = NResource.Radio_on;
            rdoByDateRange.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rdoByDateRange.Icon = NResource.Radio_off;
            rdoByDateRange.LanguageID = "7237";
            rdoByDateRange.Location = new System.Drawing.Point(124, 32);
            rdoByDateRange.Name = "rdoByDateRange";
            rdoByDateRange.Size = new System.Drawing.Size(123, 28);
            rdoByDateRange.TabIndex = 20126;
            rdoByDateRange.Tag = "";
            rdoByDateRange.Text = "By Date Range";
            rdoByDateRange.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            rdoByDateRange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            rdoByDateRange.UseVisualStyleBackColor = true;
            // 
            // txtGroupName
            // 
            txtGroupName.BackColor = System.Drawing.Color.FromArgb(228, 242, 247);
            txtGroupName.Enabled = false;
            txtGroupName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtGroupName.Location = new System.Drawing.Point(267, 29);
            txtGroupName.MaxLength = 16;
            txtGroupName.Name = "txtGroupName";
            txtGroupName.Size = new System.Drawing.Size(184, 30);
            txtGroupName.TabIndex = 20126;
            // 
            // posLabel9
            // 
            posLabel9.Export = false;
            posLabel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            posLabel9.ForeColor = System.Drawing.Color.Red;
            posLabel9.Location = new System.Drawing.Point(275, 5);
            posLabel9.Name = "posLabel9";
            posLabel9.Size = new System.Drawing.Size(176, 21);
            posLabel9.TabIndex = 20125;
            posLabel9.Tag = "1031";
            posLabel9.Text = "Group Name";
            posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoShowAll
            // 
            rdoShowAll.BackColor = System.Drawing.Color.Transparent;
            rdoShowAll.Checked = true;
            rdoShowAll.CheckedBackgroundImage = null;
            rdoShowAll.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            rdoShowAll.CheckedIcon = NResource.Radio_on;
            rdoShowAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rdoShowAll.Icon = NResource.Radio_off;
            rdoShowAll.LanguageID = "5547";
            rdoShowAll.Location = new System.Drawing.Point(23, 32);
            rdoShowAll.Name = "rdoShowAll";
            rdoShowAll.Size = new System.Drawing.Size(123, 28);
            rdoShowAll.TabIndex = 20125;
            rdoShowAll.TabStop = true;
            rdoShowAll.Tag = "";
            rdoShowAll.Text = "Show All";
            rdoShowAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            rdoShowAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            rdoShowAll.UseVisualStyleBackColor = true;
            rdoShowAll.CheckedChanged += rdoShowAll_CheckedChanged;
            // 
            // label10
            // 
            label10.Export = false;
            label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.Color.Navy;
            label10.Location = new System.Drawing.Point(24, 8);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(243, 21);
            label10.TabIndex = 20127;
            label10.Tag = "7291";
            label10.Text = "Filtering";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.Navy;
            label11.Export = false;
            label11.Location = new System.Drawing.Point(15, 17);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(4, 4);
            label11.TabIndex = 20128;
            // 
            // btnProcess
            // 
            btnProcess.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnProcess.BackColor = System.Drawing.Color.Transparent;
            btnProcess.BackgroundImage = NResource._1btnON_116x58;
            btnProcess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnProcess.DisableForeColor = System.Drawing.Color.White;
            btnProcess.DisableImage = NResource._1btnOFF_116x58;
            btnProcess.Enabled = false;
            btnProcess.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnProcess.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnProcess.LanguageID = "7198";
            btnProcess.Location = new System.Drawing.Point(899, 408);
            btnProcess.MouseDownForeColor = System.Drawing.Color.White;
            btnProcess.MouseDownImage = NResource._1btnCLICK_116x58;
            btnProcess.Name = "btnProcess";
            btnProcess.Size = new System.Drawing.Size(107, 60);
            btnProcess.TabIndex = 20101;
            btnProcess.TabStop = false;
            btnProcess.Tag = "7198";
            btnProcess.Text = "Process";
            btnProcess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnProcess.Click += BtnProcess_Click;
            // 
            // posLabel7
            // 
            posLabel7.Export = false;
            posLabel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            posLabel7.Location = new System.Drawing.Point(915, 162);
            posLabel7.Name = "posLabel7";
            posLabel7.Size = new System.Drawing.Size(88, 20);
            posLabel7.TabIndex = 20100;
            posLabel7.Tag = "7049";
            posLabel7.Text = "Deleted";
            posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel6
            // 
            posLabel6.Export = false;
            posLabel6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            posLabel6.Location = new System.Drawing.Point(915, 133);
            posLabel6.Name = "posLabel6";
            posLabel6.Size = new System.Drawing.Size(88, 20);
            posLabel6.TabIndex = 20099;
            posLabel6.Tag = "6386";
            posLabel6.Text = "In Process";
            posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel5
            // 
            posLabel5.Export = false;
            posLabel5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            posLabel5.Location = new System.Drawing.Point(915, 104);
            posLabel5.Name = "posLabel5";
            posLabel5.Size = new System.Drawing.Size(88, 20);
            posLabel5.TabIndex = 20098;
            posLabel5.Tag = "7197";
            posLabel5.Text = "Used";
            posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel4
            // 
            posLabel4.Export = false;
            posLabel4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            posLabel4.Location = new System.Drawing.Point(915, 74);
            posLabel4.Name = "posLabel4";
            posLabel4.Size = new System.Drawing.Size(88, 20);
            posLabel4.TabIndex = 20097;
            posLabel4.Tag = "2276";
            posLabel4.Text = "Not Used";
            posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel3
            // 
            posLabel3.BackColor = System.Drawing.Color.OrangeRed;
            posLabel3.Export = false;
            posLabel3.Location = new System.Drawing.Point(899, 162);
            posLabel3.Name = "posLabel3";
            posLabel3.Size = new System.Drawing.Size(10, 20);
            posLabel3.TabIndex = 20096;
            // 
            // posLabel2
            // 
            posLabel2.BackColor = System.Drawing.Color.DarkBlue;
            posLabel2.Export = false;
            posLabel2.Location = new System.Drawing.Point(899, 133);
            posLabel2.Name = "posLabel2";
            posLabel2.Size = new System.Drawing.Size(10, 20);
            posLabel2.TabIndex = 20095;
            // 
            // posLabel1
            // 
            posLabel1.BackColor = System.Drawing.Color.Gray;
            posLabel1.Export = false;
            posLabel1.Location = new System.Drawing.Point(899, 104);
            posLabel1.Name = "posLabel1";
            posLabel1.Size = new System.Drawing.Size(10, 20);
            posLabel1.TabIndex = 20094;
            // 
            // dotGenerateCouponNo
            // 
            dotGenerateCouponNo.BackColor = System.Drawing.Color.Black;
            dotGenerateCouponNo.Export = false;
            dotGenerateCouponNo.Location = new System.Drawing.Point(899, 74);
            dotGenerateCouponNo.Name = "dotGenerateCouponNo";
            dotGenerateCouponNo.Size = new System.Drawing.Size(10, 20);
            dotGenerateCouponNo.TabIndex = 20093;
            // 
            // chkShowDeleted
            // 
            chkShowDeleted.BackColor = System.Drawing.Color.Transparent;
            chkShowDeleted.Checked = false;
            chkShowDeleted.CheckedBackgroundImage = null;
            chkShowDeleted.CheckedIcon = NResource.ChkBtn_on;
            chkShowDeleted.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkShowDeleted.DisableImage = null;
            chkShowDeleted.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkShowDeleted.ForeColor = System.Drawing.Color.Red;
            chkShowDeleted.Icon = NResource.ChkBtn_off;
            chkShowDeleted.LanguageID = "7188";
            chkShowDeleted.Location = new System.Drawing.Point(748, 74);
            chkShowDeleted.Name = "chkShowDeleted";
            chkShowDeleted.Size = new System.Drawing.Size(145, 28);
            chkShowDeleted.TabIndex = 20069;
            chkShowDeleted.TagEx = null;
            chkShowDeleted.Text = "Show Deleted";
            chkShowDeleted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkShowDeleted.CheckedChanged += Chks_CheckedChanged;
            // 
            // chkFreeItems
            // 
            chkFreeItems.BackColor = System.Drawing.Color.Transparent;
            chkFreeItems.Checked = true;
            chkFreeItems.CheckedBackgroundImage = null;
            chkFreeItems.CheckedIcon = NResource.ChkBtn_on;
            chkFreeItems.CheckState = System.Windows.Forms.CheckState.Checked;
            chkFreeItems.DisableImage = null;
            chkFreeItems.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkFreeItems.ForeColor = System.Drawing.Color.Red;
            chkFreeItems.Icon = NResource.ChkBtn_off;
            chkFreeItems.LanguageID = "7150";
            chkFreeItems.Location = new System.Drawing.Point(379, 74);
            chkFreeItems.Name = "chkFreeItems";
            chkFreeItems.Size = new System.Drawing.Size(132, 28);
            chkFreeItems.TabIndex = 20068;
            chkFreeItems.TagEx = null;
            chkFreeItems.Text = "Free Items";
            chkFreeItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkFreeItems.CheckedChanged += Chks_CheckedChanged;
            // 
            // chkDiscountTotalBill
            // 
            chkDiscountTotalBill.BackColor = System.Drawing.Color.Transparent;
            chkDiscountTotalBill.Checked = true;
            chkDiscountTotalBill.CheckedBackgroundImage = null;
            chkDiscountTotalBill.CheckedIcon = NResource.ChkBtn_on;
            chkDiscountTotalBill.CheckState = System.Windows.Forms.CheckState.Checked;
            chkDiscountTotalBill.DisableImage = null;
            chkDiscountTotalBill.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkDiscountTotalBill.ForeColor = System.Drawing.Color.Red;
            chkDiscountTotalBill.Icon = NResource.ChkBtn_off;
            chkDiscountTotalBill.LanguageID = "7151";
            chkDiscountTotalBill.Location = new System.Drawing.Point(504, 74);
            chkDiscountTotalBill.Name = "chkDiscountTotalBill";
            chkDiscountTotalBill.Size = new System.Drawing.Size(212, 28);
            chkDiscountTotalBill.TabIndex = 20067;
            chkDiscountTotalBill.TagEx = null;
            chkDiscountTotalBill.Text = "Discount on Total Bill";
            chkDiscountTotalBill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkDiscountTotalBill.CheckedChanged += Chks_CheckedChanged;
            // 
            // chkFixedAmount
            // 
            chkFixedAmount.BackColor = System.Drawing.Color.Transparent;
            chkFixedAmount.Checked = true;
            chkFixedAmount.CheckedBackgroundImage = null;
            chkFixedAmount.CheckedIcon = NResource.ChkBtn_on;
            chkFixedAmount.CheckState = System.Windows.Forms.CheckState.Checked;
            chkFixedAmount.DisableImage = null;
            chkFixedAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkFixedAmount.ForeColor = System.Drawing.Color.Red;
            chkFixedAmount.Icon = NResource.ChkBtn_off;
            chkFixedAmount.LanguageID = "7146";
            chkFixedAmount.Location = new System.Drawing.Point(228, 74);
            chkFixedAmount.Name = "chkFixedAmount";
            chkFixedAmount.Size = new System.Drawing.Size(145, 28);
            chkFixedAmount.TabIndex = 20066;
            chkFixedAmount.TagEx = null;
            chkFixedAmount.Text = "Fixed Amount";
            chkFixedAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkFixedAmount.CheckedChanged += Chks_CheckedChanged;
            // 
            // chkDiscountSpecificItems
            // 
            chkDiscountSpecificItems.BackColor = System.Drawing.Color.Transparent;
            chkDiscountSpecificItems.Checked = true;
            chkDiscountSpecificItems.CheckedBackgroundImage = null;
            chkDiscountSpecificItems.CheckedIcon = NResource.ChkBtn_on;
            chkDiscountSpecificItems.CheckState = System.Windows.Forms.CheckState.Checked;
            chkDiscountSpecificItems.DisableImage = null;
            chkDiscountSpecificItems.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkDiscountSpecificItems.ForeColor = System.Drawing.Color.Red;
            chkDiscountSpecificItems.Icon = NResource.ChkBtn_off;
            chkDiscountSpecificItems.LanguageID = "7152";
            chkDiscountSpecificItems.Location = new System.Drawing.Point(10, 74);
            chkDiscountSpecificItems.Name = "chkDiscountSpecificItems";
            chkDiscountSpecificItems.Size = new System.Drawing.Size(212, 28);
            chkDiscountSpecificItems.TabIndex = 20065;
            chkDiscountSpecificItems.TagEx = null;
            chkDiscountSpecificItems.Text = "Discount on Specific Items";
            chkDiscountSpecificItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkDiscountSpecificItems.CheckedChanged += Chks_CheckedChanged;
            // 
            // btnExport
            // 
            btnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnExport.BackColor = System.Drawing.Color.Transparent;
            btnExport.BackgroundImage = NResource._1btnON_116x58;
            btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnExport.DisableForeColor = System.Drawing.Color.White;
            btnExport.DisableImage = NResource._1btnOFF_116x58;
            btnExport.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnExport.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnExport.LanguageID = "2222";
            btnExport.Location = new System.Drawing.Point(899, 622);
            btnExport.MouseDownForeColor = System.Drawing.Color.White;
            btnExport.MouseDownImage = NResource._1btnCLICK_116x58;
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(107, 60);
            btnExport.TabIndex = 20064;
            btnExport.TabStop = false;
            btnExport.Text = "Export";
            btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnExport.Click += BtnExport_Click;
            // 
            // btnImport
            // 
            btnImport.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnImport.BackColor = System.Drawing.Color.Transparent;
            btnImport.BackgroundImage = NResource._1btnON_116x58;
            btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnImport.DisableForeColor = System.Drawing.Color.White;
            btnImport.DisableImage = NResource._1btnOFF_116x58;
            btnImport.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnImport.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnImport.LanguageID = "2221";
            btnImport.Location = new System.Drawing.Point(899, 556);
            btnImport.MouseDownForeColor = System.Drawing.Color.White;
            btnImport.MouseDownImage = NResource._1btnCLICK_116x58;
            btnImport.Name = "btnImport";
            btnImport.Size = new System.Drawing.Size(107, 60);
            btnImport.TabIndex = 20063;
            btnImport.TabStop = false;
            btnImport.Text = "Import";
            btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnImport.Click += BtnImport_Click;
            // 
            // btnExcelTemplate
            // 
            btnExcelTemplate.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnExcelTemplate.BackColor = System.Drawing.Color.Transparent;
            btnExcelTemplate.BackgroundImage = NResource._1btnON_116x58;
            btnExcelTemplate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnExcelTemplate.DisableForeColor = System.Drawing.Color.White;
            btnExcelTemplate.DisableImage = NResource._1btnOFF_116x58;
            btnExcelTemplate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnExcelTemplate.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnExcelTemplate.LanguageID = "6207";
            btnExcelTemplate.Location = new System.Drawing.Point(899, 490);
            btnExcelTemplate.MouseDownForeColor = System.Drawing.Color.White;
            btnExcelTemplate.MouseDownImage = NResource._1btnCLICK_116x58;
            btnExcelTemplate.Name = "btnExcelTemplate";
            btnExcelTemplate.Size = new System.Drawing.Size(107, 60);
            btnExcelTemplate.TabIndex = 20062;
            btnExcelTemplate.TabStop = false;
            btnExcelTemplate.Text = "Excel Template";
            btnExcelTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnExcelTemplate.Click += BtnExcelTemplate_Click;
            // 
            // lblEndDate
            // 
            lblEndDate.Export = false;
            lblEndDate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            lblEndDate.Location = new System.Drawing.Point(229, 9);
            lblEndDate.Name = "lblEndDate";
            lblEndDate.Size = new System.Drawing.Size(125, 58);
            lblEndDate.TabIndex = 20061;
            lblEndDate.Text = "05-21-2019";
            lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblEndDate.Click += BtnEndDate_Click;
            // 
            // lblStartDate
            // 
            lblStartDate.Export = false;
            lblStartDate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            lblStartDate.Location = new System.Drawing.Point(9, 8);
            lblStartDate.Name = "lblStartDate";
            lblStartDate.Size = new System.Drawing.Size(125, 58);
            lblStartDate.TabIndex = 20060;
            lblStartDate.Text = "05-21-2019";
            lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblStartDate.Click += BtnStartDate_Click;
            // 
            // btnEndDate
            // 
            btnEndDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnEndDate.BackColor = System.Drawing.Color.Transparent;
            btnEndDate.BackgroundImage = NResource.btnCal_on;
            btnEndDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnEndDate.DisableForeColor = System.Drawing.Color.White;
            btnEndDate.DisableImage = NResource._1btnOFF_116x58;
            btnEndDate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnEndDate.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnEndDate.LanguageID = "";
            btnEndDate.Location = new System.Drawing.Point(366, 9);
            btnEndDate.MouseDownForeColor = System.Drawing.Color.White;
            btnEndDate.MouseDownImage = NResource.btnCal_click;
            btnEndDate.Name = "btnEndDate";
            btnEndDate.Size = new System.Drawing.Size(58, 58);
            btnEndDate.TabIndex = 20059;
            btnEndDate.TabStop = false;
            btnEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnEndDate.Click += BtnEndDate_Click;
            // 
            // btnStartDate
            // 
            btnStartDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnStartDate.BackColor = System.Drawing.Color.Transparent;
            btnStartDate.BackgroundImage = NResource.btnCal_on;
            btnStartDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnStartDate.DisableForeColor = System.Drawing.Color.White;
            btnStartDate.DisableImage = NResource._1btnOFF_116x58;
            btnStartDate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnStartDate.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnStartDate.LanguageID = "";
            btnStartDate.Location = new System.Drawing.Point(141, 9);
            btnStartDate.MouseDownForeColor = System.Drawing.Color.White;
            btnStartDate.MouseDownImage = NResource.btnCal_click;
            btnStartDate.Name = "btnStartDate";
            btnStartDate.Size = new System.Drawing.Size(58, 58);
            btnStartDate.TabIndex = 20058;
            btnStartDate.TabStop = false;
            btnStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnStartDate.Click += BtnStartDate_Click;
            // 
            // btnToggle
            // 
            btnToggle.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnToggle.BackColor = System.Drawing.Color.Transparent;
            btnToggle.BackgroundImage = NResource._1btnON_116x58;
            btnToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnToggle.DisableForeColor = System.Drawing.Color.White;
            btnToggle.DisableImage = NResource._1btnOFF_116x58;
            btnToggle.Enabled = false;
            btnToggle.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnToggle.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnToggle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnToggle.LanguageID = "1160";
            btnToggle.Location = new System.Drawing.Point(899, 342);
            btnToggle.MouseDownForeColor = System.Drawing.Color.White;
            btnToggle.MouseDownImage = NResource._1btnCLICK_116x58;
            btnToggle.Name = "btnToggle";
            btnToggle.Size = new System.Drawing.Size(107, 60);
            btnToggle.TabIndex = 20057;
            btnToggle.TabStop = false;
            btnToggle.Text = "Delete";
            btnToggle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnToggle.Click += btnDelete_Click;
            // 
            // btnEdit
            // 
            btnEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnEdit.BackColor = System.Drawing.Color.Transparent;
            btnEdit.BackgroundImage = NResource._1btnON_116x58;
            btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnEdit.DisableForeColor = System.Drawing.Color.White;
            btnEdit.DisableImage = NResource._1btnOFF_116x58;
            btnEdit.Enabled = false;
            btnEdit.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnEdit.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnEdit.LanguageID = "1007";
            btnEdit.Location = new System.Drawing.Point(899, 276);
            btnEdit.MouseDownForeColor = System.Drawing.Color.White;
            btnEdit.MouseDownImage = NResource._1btnCLICK_116x58;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(107, 60);
            btnEdit.TabIndex = 20056;
            btnEdit.TabStop = false;
            btnEdit.Text = "Edit";
            btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnEdit.Click += btnEdit_Click;
            // 
            // btnNew
            // 
            btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnNew.BackColor = System.Drawing.Color.Transparent;
            btnNew.BackgroundImage = NResource._1btnON_116x58;
            btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnNew.DisableForeColor = System.Drawing.Color.White;
            btnNew.DisableImage = NResource._1btnOFF_116x58;
            btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnNew.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnNew.LanguageID = "1098";
            btnNew.Location = new System.Drawing.Point(899, 210);
            btnNew.MouseDownForeColor = System.Drawing.Color.White;
            btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(107, 60);
            btnNew.TabIndex = 20055;
            btnNew.TabStop = false;
            btnNew.Text = "New";
            btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnNew.Click += btnNew_Click;
            // 
            // grdCoupons
            // 
            grdCoupons.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grdCoupons.AllowEditing = false;
            grdCoupons.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            grdCoupons.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grdCoupons.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            grdCoupons.BackColor = System.Drawing.Color.White;
            grdCoupons.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            grdCoupons.BRightSearch = false;
            grdCoupons.busepos = true;
            grdCoupons.ColumnInfo = resources.GetString("grdCoupons.ColumnInfo");
            grdCoupons.Export = false;
            grdCoupons.ExtendLastCol = true;
            grdCoupons.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            grdCoupons.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grdCoupons.IncludeFilter = false;
            grdCoupons.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            grdCoupons.Location = new System.Drawing.Point(10, 109);
            grdCoupons.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grdCoupons.Name = "grdCoupons";
            grdCoupons.RowNumber = 0;
            grdCoupons.Rows.Count = 1;
            grdCoupons.Rows.DefaultSize = 18;
            grdCoupons.Rows.MinSize = 42;
            grdCoupons.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grdCoupons.Size = new System.Drawing.Size(883, 573);
            grdCoupons.StyleInfo = resources.GetString("grdCoupons.StyleInfo");
            grdCoupons.TabIndex = 20051;
            grdCoupons.Tag = "1125|7142|1200|1201|7379|7143|6670|1148|1344|7970|1754";
            grdCoupons.TagEx = null;
            grdCoupons.UseAutoSizeCol = false;
            grdCoupons.UserData2 = null;
            grdCoupons.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            grdCoupons.WidthPercent = 0;
            grdCoupons.Click += grdCoupons_Click;
            grdCoupons.MouseClick += GrdCoupons_MouseClick;
            // 
            // pnlTopLine
            // 
            pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            pnlTopLine.Controls.Add(btnClose);
            pnlTopLine.Controls.Add(btnKeyboard);
            pnlTopLine.Controls.Add(label17);
            pnlTopLine.Controls.Add(label1);
            pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTopLine.Location = new System.Drawing.Point(0, 0);
            pnlTopLine.Name = "pnlTopLine";
            pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            btnClose.LanguageID = "";
            btnClose.Location = new System.Drawing.Point(964, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(60, 42);
            btnClose.TabIndex = 342;
            btnClose.Text = "pbIconButton1";
            btnClose.Click += btnClose_Click;
            // 
            // btnKeyboard
            // 
            btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            btnKeyboard.LanguageID = "";
            btnKeyboard.Location = new System.Drawing.Point(905, 3);
            btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            btnKeyboard.Name = "btnKeyboard";
            btnKeyboard.Size = new System.Drawing.Size(32, 32);
            btnKeyboard.TabIndex = 434;
            btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnKeyboard.MouseClick += btnKeyboard_MouseClick;
            // 
            // label17
            // 
            label17.Export = false;
            label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            label17.Location = new System.Drawing.Point(963, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(1, 43);
            label17.TabIndex = 205;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Export = false;
            label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(11, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(729, 32);
            label1.TabIndex = 341;
            label1.Tag = "7133";
            label1.Text = "Coupons";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // couponsForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            ClientSize = new System.Drawing.Size(1024, 768);
            Controls.Add(pnlCenter);
            Controls.Add(pnlTopLine);
            Font = new System.Drawing.Font("Tahoma", 9F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "couponsForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += F_SET_COUPONS_Load;
            pnlCenter.ResumeLayout(false);
            posPanel11.ResumeLayout(false);
            posPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdCoupons).EndInit();
            pnlTopLine.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
