/*
 * Lets the user pick a menu source in cboSource and then either pull a menu into the local
 * database or push the local menu out. For "Call Center" (index 0), the product key is first
 * checked over one SignalR manager. A second manager then asks that branch for its menu, matched
 * by business phone. Most local menu tables are wiped, and each returned table is written back
 * through MargeTable. "Ordering Platform" (index 1) downloads or uploads through its controller;
 * for the third source, download clears its remote menu and upload clears and then re-uploads.
 * cboSource_SelectedIndexChanged decides which inputs and buttons show for each source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZENMETOR.Util;
using PrinoVio;
using POPs.OPERATING.Codes;
using POPs.UTIL;
using DorteRel.Common;
using RENRAVEL.CustomControl;
using DorteRel.Pipe.WebApps;
using static DorteRel.Initializer;
using DorteRel.Exceptions;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_GetMENU : POSForm
    {
        public F_CODE_GetMENU()
        {
            InitializeComponent();

            // Setting index 0 after InitializeComponent moves the selection off -1, so
            // cboSource_SelectedIndexChanged fires here and lays out the call-center inputs before
            // the form is shown.
            this.cboSource.SelectedIndex = 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Default);
        }

        /// <summary>
        /// Index 2 only clears its remote menu and returns before the backup prompt. The other
        /// sources go through the backup prompt and then their own download. The form closes only
        /// after a successful download; on any failure it stays open so the user can try again.
        /// </summary>
        private async void btnDownload_Click(object sender, EventArgs e)
        {
            if (cboSource.SelectedIndex == 2)
            {
                if (await ClearWelnetecMenu())
                {
                    PME_Common.ShowMessageDialog("Menu cleared successfully");
                }
                return;
            }

            // The backup is optional. The ignore action is empty, so the sync continues whichever
            // button is chosen, unless a chosen backup fails.
            bool backupFailed = false;
            // backupFailed is read right after this call, so the code relies on the dialog running
            // the chosen action before it returns.
            PME_Common.ShowMessageDialog("Caution: You may take a backup before doing sync process", "Take backup", "Igonre"
                , () =>
                {
                    // Only a null result stops the sync; the error out value is not read. A
                    // non-null result is shown to the user as the backup location.
                    var res = F_MAIN_N.backupProcess("M", out bool error);
                    if (res == null)
                    {
                        backupFailed = true;
                        return;
                    }
                    PME_Common.ShowMessageDialog("Backup saved in: " + res);
                }
                , () => { });

            if (backupFailed)
            {
                return;
            }


            // Each branch below either sets getMenu or returns, so the success message and Close
            // run only after a download succeeded.
            bool getMenu = false;

            if (cboSource.SelectedIndex == 0)
            {
                var success = await CallCenterDownloadProcess();
                if (success)
                {
                    getMenu = true;
                }
                else
                {
                    return;
                }


            }
            else
            {
                // Only index 1 reaches this branch, because index 2 returned at the top.
                var success = await DeliverectDownloadProcess();
                if (success)
                {
                    getMenu = true;
                }
                else
                {
                    return;
                }
            }

            if (getMenu)
            {
                PME_Common.ShowMessageDialog("Menu downloaded successfully");
                this.Close();
            }
        }

        /// <summary>
        /// Returns true only when the user confirms and ClearMenu completes. The using block
        /// disposes the loading form on every path, including the early returns from the catch
        /// blocks. Expected exception types show their own message; anything else is logged and a
        /// generic dialog is shown.
        /// </summary>
        private async Task<bool> ClearWelnetecMenu()
        {

            // Nothing is cleared unless the user confirms. A declined prompt returns false.
            if (PME_Common.ShowYesNoDialog(8883))
            {
                using (F_LOADING loadingFrom = new F_LOADING(0, 100))
                {
                    loadingFrom.Show();
                    try
                    {
                        // The Progress instance is created on the UI thread, so its lambda runs
                        // there. The double is truncated by the cast, so a report of 42.9 shows as
                        // 42.
                        await DorteRel.Initializer.WelnetecController.ClearMenu(
                            new Progress<double>(val => { loadingFrom.SetTitle("Clear Previous Menu..."); loadingFrom.SetValue((int)val); })
                            );
                    }
                    catch (NotInitallizedException ex)
                    {
                        PME_Common.ShowMessageDialog(ex.Message);
                        return false;
                    }
                    catch (WelnetecException ex)
                    {
                        PME_Common.ShowMessageDialog(ex.Message);
                        return false;
                    }
                    catch (Exception ex)
                    {
                        clsUtil.writeerrlog(ex.ToString(), true);
                        PME_Common.ShowDataProcessErrorDialog();
                        return false;
                    }

                    // The bar is forced to 100 before closing, whatever value was last reported.
                    loadingFrom.SetValue(100);
                    loadingFrom.Close();
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs two phases, each with its own SignalR manager: a reachability check for the target
        /// branch, then the menu fetch. Returns true only when the check reports Connected and
        /// GetMenuCallCenter succeeds. Every false path has already shown a message, either here or
        /// inside GetMenuCallCenter.
        /// </summary>
        private async Task<bool> CallCenterDownloadProcess()
        {
            try
            {
                // The key is trimmed, passed through GetKeyWithSlashes and uppercased once, so the
                // check and the later request both address the same form of the key.
                var productKey = RegistrationHelpers.KeysGenerator.GetKeyWithSlashes(tbProduct.Text.Trim()).ToUpper();
                var busiPhone = tbBusiPhone.Text.Trim();
                var canSync = false;

                // Declared outside the try so the finally can dispose it; it stays null if
                // GetNewSignalRManager throws.
                RenneRix.SignalRManager clinet = null;
                try
                {
                    PME_Common.ShowPleaseWait();

                    // Check if the target branch is reachable
                    clinet = await Program.PopsManagementServer.GetNewSignalRManager();
                    var res = await ORD_SENDER.CheckBranchByProductKey(productKey, 10, clinet);
                    // Only Connected allows the sync. VersionOld and every other result show a
                    // message and leave canSync false.
                    if (res == ORD_SENDER.ConnectionEnum.Connected)
                    {
                        PME_Common.HidePleaseWait();
                        canSync = true;
                    }
                    else if (res == ORD_SENDER.ConnectionEnum.VersionOld)
                    {
                        PME_Common.HidePleaseWait();
                        PME_Common.ShowMessageDialog("Please update the target branch");
                    }
                    else
                    {
                        PME_Common.HidePleaseWait();
                        PME_Common.ShowMessageDialog("Cannot connect to target branch");
                    }
                }
                catch
                {
                    // Any exception during connection or checking is reported as an unreachable
                    // branch rather than rethrown.
                    PME_Common.HidePleaseWait();
                    PME_Common.ShowMessageDialog("Cannot connect to the target branch");
                }
                finally
                {
                    clinet?.Dispose();
                }

                if (canSync)
                {
                    try
                    {
                        PME_Common.ShowPleaseWait();
                        // The wait indicator is hidden on both outcomes. A false result has
                        // already been reported inside GetMenuCallCenter, so nothing more is shown
                        // here.
                        var success = await GetMenuCallCenter(productKey, busiPhone);
                        PME_Common.HidePleaseWait();
                        if (success)
                        {
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        PME_Common.HidePleaseWait();
                        MessageBox.Show(ex.Message);
                    }
                }

                return false;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sends a "get_menu" request carrying the business phone to the product key and reads the
        /// string result. An empty or null result means "Cannot sync menu", "-" means the phone was
        /// rejected, and anything else is parsed as a DataSet. That DataSet replaces the local menu
        /// tables.
        /// </summary>
        private async Task<bool> GetMenuCallCenter(string productKey, string busiPhone)
        {
            RenneRix.SignalRManager clinet = null;
            try
            {
                clinet = await Program.PopsManagementServer.GetNewSignalRManager();
                var res = await clinet.SendAndWaitForResponse(productKey, new RenneRix.Models.Request("get_menu", new object[] { busiPhone }, "POPs"));

                // A null CommandResult becomes null through the ?. operator, so it falls into the
                // "Cannot sync menu" branch below.
                var targetMenuJson = res.CommandResult?.ToString();

                if (!string.IsNullOrEmpty(targetMenuJson))
                {
                    if (targetMenuJson == "-")
                    {
                        PME_Common.ShowMessageDialog("Phone number is incorrect");
                        return false;
                    }

                    try
                    {
                        // The JSON is read with the DataSetDataTableConverter, so each named table
                        // in it becomes a DataTable that MargeTable can look up by name.
                        var targetMenu = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(targetMenuJson, new Models.JsonConverters.DataSetDataTableConverter());
                        var query = new StringBuilder();

                        #region Execute the delete queries

                        // All statements go to the database in one DBExec call before any merging.
                        // ITEM rows are not deleted; only their TM_CODE is set to null. ITEM rows,
                        // like ITEM_CATEGORY, are later merged over the surviving local rows.
                        query.AppendLine("DELETE FROM ITEM_SUBMENUTM ");
                        query.AppendLine("DELETE FROM SERVICE_PROVIDER_ITEMSUBMENU");
                        query.AppendLine("DELETE FROM ITEM_SUBMENU ");
                        query.AppendLine("DELETE FROM ITEM_SUBMENU_LEVEL ");
                        query.AppendLine("DELETE FROM SUBMENUTM_D ");
                        query.AppendLine("DELETE FROM SUBMENUTM_H ");
                        query.AppendLine("DELETE FROM ITEM_MODIFIER_ADDITIONAL ");
                        query.AppendLine("DELETE FROM ITEM_MODIFIER_H ");
                        query.AppendLine("DELETE FROM ITEM_MODIFIER ");
                        query.AppendLine("DELETE FROM MODIFIER_ENTITYLOCATION ");
                        query.AppendLine("DELETE FROM ITEM_SIZE");
                        query.AppendLine("UPDATE ITEM SET TM_CODE = null ");
                        query.AppendLine("DELETE FROM TEMPLET_LOCATION");
                        query.AppendLine("DELETE FROM TEMPLET_MODIFIER");
                        query.AppendLine("DELETE FROM TEMPLET_D");
                        query.AppendLine("DELETE FROM TEMPLET_H");
                        query.AppendLine("DELETE FROM MODIFIER_ENTITY_ADDITIONAL");
                        query.AppendLine("DELETE FROM MODIFIER_D");
                        query.AppendLine("DELETE FROM MODIFIER_H");
                        query.AppendLine("DELETE FROM MODIFIER_ENTITY");
                        query.AppendLine("DELETE FROM ItemPromotionH");
                        query.AppendLine("DELETE FROM ItemPromotionD ");
                        query.AppendLine("DELETE FROM ITEM_PRINT");
                        // Only BAS_D rows under BASH_CODE 'MS', and under 'MA' except BASD_CODE
                        // '999', are removed. Other BAS_D rows stay and meet the incoming BAS_D
                        // rows during the merge.
                        query.AppendLine("DELETE FROM BAS_D WHERE (BASH_CODE = 'MA' AND BASD_CODE <> '999') OR BASH_CODE = 'MS'");
                        query.AppendLine("DELETE FROM MENU_ITEM");
                        query.AppendLine("DELETE FROM MENU_GROUP");
                        query.AppendLine("DELETE FROM ITEM_SUBMENU "); // This as well executed twice
                        clsDBProcess.DBExec(query.ToString(), true, false);

                        #endregion

                        // Each MargeTable call writes to the database on its own. If a later table
                        // throws, the deletes and earlier merges are already applied, which is why
                        // the catch below advises restoring a backup.
                        MargeTable("ITEM_CATEGORY", targetMenu);
                        MargeTable("MODIFIER_H", targetMenu);
                        MargeTable("MODIFIER_ENTITY", targetMenu);
                        MargeTable("MODIFIER_D", targetMenu);
                        MargeTable("MODIFIER_ENTITY_ADDITIONAL", targetMenu);
                        MargeTable("TEMPLET_MODIFIER", targetMenu);
                        MargeTable("TEMPLET_H", targetMenu);
                        MargeTable("TEMPLET_D", targetMenu);
                        MargeTable("TEMPLET_LOCATION", targetMenu);
                        MargeTable("ITEM", targetMenu);
                        MargeTable("ITEM_MODIFIER", targetMenu);
                        MargeTable("ITEM_MODIFIER_H", targetMenu);
                        MargeTable("ITEM_MODIFIER_ADDITIONAL", targetMenu);
                        MargeTable("MODIFIER_ENTITYLOCATION", targetMenu);
                        MargeTable("MENU_GROUP", targetMenu);
                        MargeTable("MENU_ITEM", targetMenu);
                        MargeTable("BAS_D", targetMenu);
                        MargeTable("ITEM_PRINT", targetMenu);
                        MargeTable("ITEM_SIZE", targetMenu);
                        MargeTable("SUBMENUTM_H", targetMenu);
                        MargeTable("SUBMENUTM_D", targetMenu);
                        MargeTable("ITEM_SUBMENU_LEVEL", targetMenu);
                        MargeTable("ITEM_SUBMENU", targetMenu);
                        MargeTable("SERVICE_PROVIDER_ITEMSUBMENU", targetMenu);
                        MargeTable("ITEM_SUBMENUTM", targetMenu);

                        return true;
                    }
                    catch (Exception ex2)
                    {
                        // The exception text is shown first, then the restore advice, as two
                        // separate dialogs.
                        PME_Common.ShowMessageDialog(ex2.Message);
                        PME_Common.ShowMessageDialog("Important: Error has been occured, We advise you to restore the latest backup");
                        return false;
                    }

                }
                else
                {
                    PME_Common.ShowMessageDialog("Cannot sync menu");
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                clinet?.Close();
            }
        }

        /// <summary>
        /// Does nothing when the DataSet has no table by this name. Otherwise it loads the whole
        /// local table with its key schema and merges the incoming rows into it. Incoming rows
        /// whose primary key already exists are merged into that row; the rest are appended. Update
        /// then writes the changes with the builder's INSERT and UPDATE commands.
        /// </summary>
        private void MargeTable(string table, DataSet targetMenu)
        {
            // Lists the columns in UNIQUE constraints on the named table from information_schema.
            // Single quotes are doubled so the name stays inside the SQL literal, and a null name
            // becomes empty. Returns an empty array when there are no such constraints.
            string[] GetUniqueConstraint(string tablename)
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine("select CC.Column_Name from information_schema.table_constraints TC ");
                query.AppendLine("inner join information_schema.constraint_column_usage CC on TC.Constraint_Name = CC.Constraint_Name");
                query.AppendLine("where TC.constraint_type = 'Unique' and CC.TABLE_NAME = '" + (tablename ?? string.Empty).Replace("'", "''") + "'");

                DataTable result = new DataTable();
                clsDBProcess.DBSelect(query.ToString(), result, true, true);

                return result.Rows.OfType<DataRow>()
                             .Select(o => o["Column_Name"].ToString())
                             .ToArray();
            }

            if (targetMenu.Tables.Contains(table))
            {
                DataTable dt = targetMenu.Tables[table];
                DataTable originDt = new DataTable();
                var sqlda = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM " + dt.TableName, clsDBProcess.GetConnectionString());
                // AddWithKey copies the primary key into originDt during Fill. Without it, Merge
                // could not match incoming rows to existing ones and would append duplicates.
                sqlda.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                var scb = new System.Data.SqlClient.SqlCommandBuilder(sqlda);
                sqlda.InsertCommand = scb.GetInsertCommand();
                sqlda.UpdateCommand = scb.GetUpdateCommand();
                // The commands are generated before Fill, and Fill reads the current table
                // contents, including rows that survived the delete batch.
                sqlda.Fill(originDt);
                originDt.Merge(dt);

                var uniqueCols = GetUniqueConstraint(originDt.TableName);
                if (uniqueCols != null && uniqueCols.Length > 0)
                {
                    // A row is kept only when some unique column has no case-insensitive match
                    // among rows already kept. For example, a local "Pizza" row comes first and is
                    // kept, so an incoming "PIZZA" row for a unique NAME column is skipped and
                    // never written. ImportRow keeps each row's state, so kept Added or Modified
                    // rows still produce INSERT or UPDATE commands.
                    DataTable updated = originDt.Clone();
                    Dictionary<string, DataRow> insertedUniqueCols = new Dictionary<string, DataRow>();

                    foreach (DataRow row in originDt.Rows)
                    {
                        foreach (var uniqueCol in uniqueCols)
                        {
                            if(!updated.Rows.OfType<DataRow>().Any(o => o[uniqueCol].ToString().Equals(row[uniqueCol].ToString(), StringComparison.OrdinalIgnoreCase)))
                            {
                                updated.ImportRow(row);
                            }
                        }
                    }

                    sqlda.Update(updated);
                }
                else
                {
                    sqlda.Update(originDt);
                }
            }
        }

        /// <summary>
        /// Hands the whole incoming table to clsDBProcess.DBExec under the given name, and does
        /// nothing when the DataSet lacks that table.
        /// </summary>
        private void InsertToTable(string table, DataSet targetMenu)
        {
            if (targetMenu.Tables.Contains(table))
            {
                clsDBProcess.DBExec(targetMenu.Tables[table], table);
            }
        }

        /// <summary>
        /// Shows the wait indicator and then asks for a source branch id; a blank answer is passed
        /// through unchanged. Returns true only when DownloadAndApplyMenu completes. Failures are
        /// logged, a message is shown, and false is returned. The finally hides the wait indicator
        /// on every path, success included.
        /// </summary>
        private async Task<bool> DeliverectDownloadProcess()
        {
            try
            {
                PME_Common.ShowPleaseWait();
                var code = PME_Common.ShowInputDialog("Enter the source branch id, or leave it blank to download the menu from the current branch");
                await DeliverectController.Instance.DownloadAndApplyMenu(code);
                return true;
            }
            catch (NotInitallizedException ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog(ex.Message);
            }
            catch (BusinessException ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog(ex.Message);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }

            return false;
        }

        /// <summary>
        /// The download text is reset on every change, so moving away from index 2 restores it. The
        /// call-center panel shows only for index 0, and the upload button shows for indices 1 and
        /// 2. btnDownload is never hidden here, so it stays visible for every source.
        /// </summary>
        private void cboSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDownload.Text = clsConfig.getmsg(8316);
            if (cboSource.SelectedIndex == 0) // Call center
            {
                pnlCallCenter.Visible = true;

                btnUpload.Visible = false;
            }
            else if(cboSource.SelectedIndex == 2) // Welnetec
            {
                pnlCallCenter.Visible = false;

                btnDownload.Visible = true;
                btnDownload.Text = clsConfig.getmsg(6137);
                btnUpload.Visible = true;
            }
            else // Ordering platform
            {
                pnlCallCenter.Visible = false;

                btnUpload.Visible = true;
            }
        }

        /// <summary>
        /// Index 1 uploads through the ordering-platform controller. Index 2 needs codevalsCF(192,
        /// 1) to equal "1"; otherwise it shows a message and returns. Index 0 throws
        /// NotSupportedException, which the catch below logs and reports like any other failure.
        /// The success message appears only when the chosen upload returned true.
        /// </summary>
        private async void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                bool publishRes = false;

                if (cboSource.SelectedIndex == 1)
                {
                    var success = await DeliverectUploadProcess();
                    publishRes = success;
                }
                else if (cboSource.SelectedIndex == 2) // Welnetec
                {
                    if (clsConfig.codevalsCF(192, 1) == "1")
                    {
                        var success = await WelnetecUploadProcess();
                        publishRes = success;
                    }
                    else
                    {
                        PME_Common.ShowMessageDialog(8886);
                        return;
                    }
                }
                else
                {
                    throw new NotSupportedException("Menu upload is not supported for this source");
                }

                if (publishRes)
                {
                    PME_Common.ShowMessageDialog(8317);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog(8318);
            }
        }

        private async Task<bool> DeliverectUploadProcess()
        {
            // This returns true when the user confirms and the upload completes. Upload errors are
            // reported inside and return false.
            if (PME_Common.ShowYesNoDialog(8319))
            {
                using (F_LOADING loadingFrom = new F_LOADING(0, 100))
                {
                    loadingFrom.Show();
                    try
                    {
                        // Both reporters drive the same bar. The title switches to whichever phase
                        // reported last, and the value is truncated to an int.
                        await DeliverectController.Instance.UploadMenu(
                            new Progress<double>(val => { loadingFrom.SetTitle("Uploading Images..."); loadingFrom.SetValue((int)val); }),
                            new Progress<double>(val => { loadingFrom.SetTitle("Uploading Menu..."); loadingFrom.SetValue((int)val); })
                            );
                    }
                    catch (NotInitallizedException ex)
                    {
                        PME_Common.ShowMessageDialog(ex.Message);
                        return false;
                    }
                    catch (Exception ex)
                    {
                        clsUtil.writeerrlog(ex.ToString(), true);
                        PME_Common.ShowDataProcessErrorDialog();
                        return false;
                    }

                    // The bar is forced to 100 before closing, whatever either phase last
                    // reported.
                    loadingFrom.SetValue(100);
                    loadingFrom.Close();
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same confirmation prompt as ClearWelnetecMenu. ClearMenu and UploadMenu run in
        /// one try, so a failed clear skips the upload. Application.StartupPath is passed to
        /// UploadMenu. Returns true only when the user confirms and both calls complete.
        /// </summary>
        private async Task<bool> WelnetecUploadProcess()
        {
            if (PME_Common.ShowYesNoDialog(8883))
            {
                using (F_LOADING loadingFrom = new F_LOADING(0, 100))
                {
                    loadingFrom.Show();
                    try
                    {
                        await DorteRel.Initializer.WelnetecController.ClearMenu(
                            new Progress<double>(val => { loadingFrom.SetTitle("Clear Previous Menu..."); loadingFrom.SetValue((int)val); })
                            );

                        await DorteRel.Initializer.WelnetecController.UploadMenu(
                            new Progress<double>(val => { loadingFrom.SetTitle("Uploading Images..."); loadingFrom.SetValue((int)val); }),
                            new Progress<double>(val => { loadingFrom.SetTitle("Uploading Menu..."); loadingFrom.SetValue((int)val); }),
                            Application.StartupPath
                            );
                    }
                    catch (NotInitallizedException ex)
                    {
                        PME_Common.ShowMessageDialog(ex.Message);
                        return false;
                    }
                    catch (WelnetecException ex)
                    {
                        PME_Common.ShowMessageDialog(ex.Message);
                        return false;
                    }
                    catch (Exception ex)
                    {
                        clsUtil.writeerrlog(ex.ToString(), true);
                        PME_Common.ShowDataProcessErrorDialog();
                        return false;
                    }

                    // As with the other uploads, the bar is set to 100 before the loading form
                    // closes.
                    loadingFrom.SetValue(100);
                    loadingFrom.Close();
                }

                return true;
            }

            return false;
        }
    }
}
