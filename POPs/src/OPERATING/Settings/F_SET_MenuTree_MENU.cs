/*
 * Loads the order-screen menu from ItemRepository and shows it as a two-level tree of categories
 * and items. It can then upload the menu through MenuTreeController and store the integration
 * codes that come back in the ITEM and ITEM_Size tables. Loading runs on a BackgroundWorker that
 * hands drawing to the UI thread with Invoke. The form's dsMenu dataset is shared by the grid and
 * the upload. The upload button is enabled only after rows are drawn and the registration check
 * passes. After each upload the codes are written back and the same load sequence runs again.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZENMETOR.Util;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using POPs.ETC;
using POPs.UTIL;
using DorteRel;
using DorteRel.Pipe.WebApps;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MenuTree_MENU : POSForm
    {
        /// <summary>
        /// Last dataset read from the repository. Tables 0 and 1 fill the grid, and tables 0, 2 and
        /// 3 are sent on upload; each load replaces it.
        /// </summary>
        DataSet dsMenu = new DataSet();

        CellStyle HeaderStyle;
        public F_SET_MenuTree_MENU()
        {
            InitializeComponent();
        }

        private void F_SET_MenuTree_MENU_Load(object sender, EventArgs e)
        {
            try
            {
                btnUpload.Enabled = false;
                LoadData();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading New Items Page", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Replaced on every LoadData call; btnClose_Click cancels it and DrawItemList polls its
        /// CancellationPending.
        /// </summary>
        BackgroundWorker worker;
        private readonly object WorkerLock = new object();

        /// <summary>
        /// Starts loading without blocking the form; the work is in Worker_DoWork, and the worker
        /// disposes itself on completion.
        /// </summary>
        private void LoadData()
        {
            worker = new BackgroundWorker()
            {
                WorkerSupportsCancellation = true
            };
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (worker != null)
            {
                worker.Dispose();
            }
        }

        /// <summary>
        /// Runs on the worker thread. LoadItemCategory blocks inside Invoke until the grid is
        /// drawn, so the registration check only narrows an Enabled value that DrawItemList has
        /// already set.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadItemCategory();
            MenuTreeController controller = new MenuTreeController();

            // The upload button is re-enabled only when the controller reports a registration.
            // This runs after DrawItemList and is combined with the row-count check made there.
            bool registered = controller.IsRegistered;
            Invoke((MethodInvoker)(() => btnUpload.Enabled = btnUpload.Enabled && registered));
        }

        /// <summary>
        /// The repository call runs on the worker thread, but grid drawing must happen on the UI
        /// thread, hence the Invoke.
        /// </summary>
        private void LoadItemCategory()
        {
            dsMenu = ItemRepository.GetOrderScreenMenu();
            DataSet ds = dsMenu;
            Invoke((MethodInvoker)(() => DrawItemList(ds)));
        }

        /// <summary>
        /// Rebuilds the grid from table 0 (categories) and table 1 (items, matched by GROUP_CODE),
        /// adding each item directly under its category row.
        /// </summary>
        private void DrawItemList(DataSet dsResult)
        {
            // Setting the count to 1 drops every row except the fixed header row, and Redraw is
            // held off until all rows are added.
            grdItem.Rows.Count = 1;
            grdItem.Redraw = false;

            if (dsResult.Tables.Count > 0)
            {
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    lock (WorkerLock)
                    {
                        // Lets a close request stop filling between rows, since btnClose_Click
                        // calls CancelAsync on this worker.
                        if (worker.CancellationPending)
                        {
                            return;
                        }

                        Row Header = grdItem.Rows.Add();
                        // Sets column 0 as the tree column and registers the "Category" style that
                        // the next lines look up.
                        ApplyTree(0);

                        Header.Style = grdItem.Styles["Category"];
                        Header["MenuName"] = dsResult.Tables[0].Rows[i]["CategoryName"].ToString();
                        Header["SecondaryName"] = dsResult.Tables[0].Rows[i]["NAME2"]?.ToString();
                        Header.UserData = dsResult.Tables[0].Rows[i];
                        Header.IsNode = true;
                        Header.Node.Level = 0;

                        // Selects the items of this category with a DataTable filter expression,
                        // quoting the group code as a string literal.
                        DataRow[] dr = dsResult.Tables[1].Select("GROUP_CODE = '" + dsResult.Tables[0].Rows[i]["GROUP_CODE"].ToString() + "'");

                        foreach (DataRow tr in dr)
                        {
                            lock (WorkerLock)
                            {
                                if (worker.CancellationPending)
                                {
                                    return;
                                }

                                // Only categories that receive at least one item are explicitly
                                // expanded here.
                                Header.Node.Expanded = true;
                                Row dtl = grdItem.Rows.Add();
                                dtl["MenuName"] = tr["ItemNameWithSize"].ToString();
                                dtl["SecondaryName"] = tr["ItemSecondaryNameWithSize"]?.ToString();
                                dtl["MenuTreeIntegrationCode"] = tr["MenuTreeIntegrationCode"]?.ToString();
                                // The price is parsed with clsUtil.str2float and reformatted with
                                // the shared price format.
                                dtl["Price"] = (clsUtil.str2float(tr["PRICE"])).ToString(PME_Common.PriceFormat);
                                dtl.UserData = tr;
                                dtl.IsNode = false;
                                dtl.Node.Level = 1;
                            }
                        }
                    }
                }
                // Counts rows after skipping the header at index 0 and needs more than one. One
                // category with one item gives 2 rows and enables upload; a category with no items
                // gives 1 row and leaves it disabled.
                btnUpload.Enabled = grdItem.Rows.Cast<Row>().SkipWhile(m => m.Index == 0).Count() > 1;
            }
            grdItem.Redraw = true;
        }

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
        /// Cancels a running load before closing, so DrawItemList stops at its next row check.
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
            clsConfig.RunOSK(clsConfig.OSKType.Normal);
        }

        /// <summary>
        /// Asks for confirmation first. On Yes it uploads categories, and only if that succeeds
        /// uploads items, then saves the returned codes. The please-wait indicator is hidden in
        /// finally on every path, including the early return.
        /// </summary>
        private async void btnUpload_Click(object sender, EventArgs e)
        {
            using (F_UPLOAD_MENU_MENUTREE frm = new F_UPLOAD_MENU_MENUTREE())
            {
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    try
                    {
                        PME_Common.ShowPleaseWait();

                        MenuTreeController controller = new MenuTreeController();

                        ResponseResult response;

                        ResponseResult response1 = await controller.UploadCategories(dsMenu.Tables[0]);

                        response = response1;

                        if (response.Succedded)
                        {
                            // Length-exceeded notes from both uploads are joined and shown
                            // together in one message built from text 7865.
                            var categoriesLengthExceeded = response.NoteType == NoteType.LengthExceeded;

                            string notes = response.Notes;

                            ResponseResult response2 = await controller.UploadItems(dsMenu.Tables[2], dsMenu.Tables[3]);

                            response = response2;
                            MenuTreeAPIItemModel[] list = response.ItemList;

                            // Called whether or not the item upload succeeded; the success check
                            // below refers to this item response.
                            UpdateDatabaseIntegrationCode(list);

                            var itemsLengthExceeded = response.NoteType == NoteType.LengthExceeded;

                            notes += response.Notes;

                            if (categoriesLengthExceeded || itemsLengthExceeded)
                            {
                                PME_Common.ShowMessageDialog(
                                    string.Format(
                                        clsConfig.getmsg(7865),
                                        25,
                                        50,
                                        20,
                                        notes
                                    ));
                            }
                        }
                        else
                        {
                            try
                            {
                                // Flattens an error body shaped like {"errors":{"Name":["a","b"]}}
                                // into the lines a and b. Any body that does not parse this way is
                                // shown as raw text instead.
                                List<string> messages = JObject.Parse(response.Errors)["errors"].Children().SelectMany(x => x.Children<JArray>().SelectMany(y => y.Values<string>())).ToList();
                                PME_Common.ShowMessageDialog(string.Join(Environment.NewLine, messages));
                            }
                            catch
                            {
                                PME_Common.ShowMessageDialog(response.Errors);
                            }

                            return;
                        }

                        PME_Common.HidePleaseWait();

                        if (response.Succedded)
                        {
                            PME_Common.ShowMessageDialog(7854);
                        }
                        else
                        {
                            try
                            {
                                List<string> messages = JObject.Parse(response.Errors)["errors"].Children().SelectMany(x => x.Children<JArray>().SelectMany(y => y.Values<string>())).ToList();
                                PME_Common.ShowMessageDialog(string.Join(Environment.NewLine, messages));
                            }
                            catch
                            {
                                PME_Common.ShowMessageDialog(response.Errors);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsUtil.L4NLogger.AppendLog("Error Uploading Menu to MenuTree", Log4NetLogger.LogType.Error, ex);
                        clsUtil.writeerrlog(ex.ToString());
                    }
                    finally
                    {
                        PME_Common.HidePleaseWait();
                    }
                }
            }
        }

        /// <summary>
        /// Builds one batch of UPDATE statements and runs it in a single call, then reloads the
        /// grid so the new codes appear. A null list produces an empty batch.
        /// </summary>
        public void UpdateDatabaseIntegrationCode(MenuTreeAPIItemModel[] list)
        {
            StringBuilder sql = new StringBuilder();

            if(list != null)
            {
                foreach (MenuTreeAPIItemModel model in list)
                {
                    // The item row is updated only when both the source item code and the returned
                    // code are non-blank.
                    if (!string.IsNullOrWhiteSpace(model.SourceItemCode))
                    {
                        if (!string.IsNullOrWhiteSpace(model.MenutreeIntegrationCode?.Trim()))
                        {
                            sql.AppendLine("UPDATE ITEM SET MenuTreeIntegrationCode = '" + SqlText(model.MenutreeIntegrationCode) + "'");
                            sql.AppendLine("WHERE ITEM_CODE = '" + SqlText(model.SourceItemCode) + "'");
                        }
                    }

                    // Size updates are keyed by the parent model's SourceItemCode together with
                    // the size's SourceSizeCode. Sizes are still walked when the parent code is
                    // blank.
                    foreach (MenuTreeApiItemSize itemSize in model.Sizes)
                    {
                        if(!string.IsNullOrWhiteSpace(itemSize.SourceItemCode) && !string.IsNullOrWhiteSpace(itemSize.SourceSizeCode))
                        {
                            if (!string.IsNullOrWhiteSpace(itemSize.MenuTreeIntegrationCode?.Trim()))
                            {
                                sql.AppendLine("UPDATE ITEM_Size SET MenuTreeIntegrationCode = '" + SqlText(itemSize.MenuTreeIntegrationCode) + "'"); 
                                sql.AppendLine("WHERE SizeCode = '" + SqlText(itemSize.SourceSizeCode) + "' AND ITEMCODE = '" + SqlText(model.SourceItemCode) + "'");
                            }
                        }
                    }
                }
            }

            clsDBProcess.DBExec(sql.ToString());

            LoadData(); //REload Data. We don't need to re-download from server. We just need to render again probably.
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal, so Chef's Special
        /// becomes Chef''s Special. Null is returned as null, and string concatenation then adds it
        /// as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Scrolls the grid by five rows per press; btnUp_Click scrolls the same amount the other
        /// way.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            grdItem.TopRow += 5;

        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            grdItem.TopRow -= 5;
        }

        /// <summary>
        /// Toggles expansion when a category row is current; a negative Row means no row is
        /// current.
        /// </summary>
        private void grdItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (grdItem.Row < 0)
            {
                return;
            }

            if (grdItem.Rows[grdItem.Row].IsNode)
            {
                grdItem.Rows[grdItem.Row].Node.Expanded = !grdItem.Rows[grdItem.Row].Node.Expanded;
            }

            // Recomputes the upload button from the row count alone, without the registration
            // check made in Worker_DoWork.
            btnUpload.Enabled = grdItem.Rows.Cast<Row>().SkipWhile(m => m.Index == 0).Count() > 1;
        }

        /// <summary>
        /// Closes without setting DialogResult or cancelling the worker, unlike btnClose_Click.
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
