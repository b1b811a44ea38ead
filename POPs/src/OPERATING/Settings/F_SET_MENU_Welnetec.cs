/*
 * Lets staff choose which menu items take part in the Welnetec integration and then push the
 * chosen items there if they wish. On load, and on each keystroke in either filter box, GetItems
 * queries menu items with their item and group data into ItemsDt. LoadItems then rebuilds the
 * grid, putting each DataRow in its grid row's UserData and hosting a visibility combo whose
 * drop-down is a SelectBoolean. Saving compares grid values with those DataRows, writes changed
 * item flags in one SQL batch, copies the changes into ItemsDt, can upload the flagged rows, and
 * then reloads. ItemsDt and _gridControlsBuffer are shared by all of these steps.
 */
using ZENMETOR.Util;
using POPs.CustomCtrl;
using POPs.OPERATING.Settings.UserControls;
using POPs.UTIL;
using DorteRel.Exceptions;
using RENRAVEL.CustomControl.ETC;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_Welnetec : POSForm
    {
        /// <summary>
        /// Holds the rows of the last query. Grid rows point into it through UserData, and saving
        /// both updates it and uploads from it.
        /// </summary>
        DataTable ItemsDt = new DataTable();
        /// <summary>
        /// Tracks the controls hosted in the grid's Visibility column so LoadItems can clear them
        /// before it adds new rows.
        /// </summary>
        HostedControlArrayList _gridControlsBuffer;
        public F_SET_MENU_Welnetec()
        {
            InitializeComponent();
        }

        private async void F_SET_MENU_Welnetec_Load(object sender, EventArgs e)
        {
            // The buffer must exist before the first load, because LoadItems clears it before it
            // fills the grid.
            _gridControlsBuffer = new HostedControlArrayList(grdReport);
            await RefreshData();
        }

        /// <summary>
        /// Builds and runs the item query, adding each filter box that has text. On failure it logs
        /// and shows a dialog but does not throw, so LoadItems goes on with whatever ItemsDt then
        /// holds.
        /// </summary>
        void GetItems()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT M.GROUP_CODE, M.ITEM_CODE, I.ITEMTYPE, I.NAME1 ItemName, COALESCE(NULLIF(I.NAME2,''), I.NAME1) AS ItemName2");
                sb.AppendLine(", G.NAME1 CategoryName, COALESCE(NULLIF(G.NAME2,''),G.NAME1) AS CategoryName2, I.PRICE AS PRICE, I.DELIVERYPRICE");
                sb.AppendLine(", g.ShowInWelnetecIntegration AS ShowWelnetecMenuGroup, i.ShowInWelnetecIntegration AS ShowWelnetecItem, I.WelnetecEnName, I.WelnetecArName, I.WelnetecImgUrl");
                // IsVisible takes the text after the first '|' in WelnetecId and is 1 only when that
                // text is exactly "1". With no '|', CHARINDEX returns 0, so the whole value is
                // compared (for example "1" gives 1 and "1234" gives 0). A NULL WelnetecId gives 0.
                sb.AppendLine(", I.WelnetecId, CASE WHEN SUBSTRING(I.WelnetecId, CHARINDEX('|', I.WelnetecId) + 1, LEN(I.WelnetecId)) = '1' THEN 1 ELSE 0 END AS IsVisible");
                sb.AppendLine("FROM MENU_ITEM M");
                sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=M.ITEM_CODE");
                sb.AppendLine("INNER JOIN MENU_GROUP G ON G.GROUP_CODE=M.GROUP_CODE");
                // Leaves out items with a set WEIGHTCHK or HIDE flag (NULL counts as 0) and keeps
                // only items whose USECHK is 0.
                sb.AppendLine("WHERE ISNULL(I.WEIGHTCHK, 0) = 0 AND I.USECHK=0 AND ISNULL(I.HIDE,0)=0");
                if (!string.IsNullOrEmpty(txtGroupFilter.Text))
                {
                    // Matches by prefix on the group's primary name, with single quotes doubled.
                    // For example, typing Dr'nk produces LIKE N'Dr''nk%'.
                    sb.AppendLine("AND G.NAME1 like N'" + txtGroupFilter.Text.Trim().Replace("'", "''") + "%'");
                }
                if (!string.IsNullOrEmpty(txtFilterItem.Text))
                {
                    sb.AppendLine("AND I.NAME1 like N'" + txtFilterItem.Text.Trim().Replace("'", "''") + "%'");
                }
                // Ordering by group then item keeps the rows of one group together in the grid.
                sb.AppendLine("ORDER BY G.NAME1, I.NAME1");

                clsDBProcess.DBSelect(sb.ToString(), ItemsDt, true, true);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }
        /// <summary>
        /// Has no await, so it runs to completion on the calling thread before its task is
        /// returned.
        /// </summary>
        async Task LoadItems()
        {
            try
            {
                GetItems();

                // Clearing the hosted controls and setting Rows.Count to 1 keeps only the fixed
                // header row, so every reload starts empty.
                _gridControlsBuffer.Clear();
                grdReport.Rows.Count = 1;
                // Drawing is switched off while rows are added, and the finally block turns it
                // back on even when loading fails.
                grdReport.Redraw = false;
                if (ItemsDt.Rows.Count > 0)
                {
                    for (int iRow = 0; iRow < ItemsDt.Rows.Count; iRow++)
                    {
                        var row = grdReport.Rows.Add();
                        // Saving and the apply handlers use this DataRow as the original values
                        // the grid is compared against.
                        row.UserData = ItemsDt.Rows[iRow];
                        var isVisibile = clsUtil.str2Bool(ItemsDt.Rows[iRow]["IsVisible"]?.ToString());
                        row["MenuName"] = ItemsDt.Rows[iRow]["CategoryName"]?.ToString();
                        row["ItemName"] = ItemsDt.Rows[iRow]["ItemName"]?.ToString();
                        row["ShowInWelnetecMenu"] = clsUtil.str2Bool(ItemsDt.Rows[iRow]["ShowWelnetecMenuGroup"]?.ToString());
                        row["ShowInWelnetecItem"] = clsUtil.str2Bool(ItemsDt.Rows[iRow]["ShowWelnetecItem"]?.ToString());
                        // The grid column index is iRow + 1 because row 0 is the header. For
                        // example, the third data row (iRow 2) sits at grid row 3.
                        row["Visibility"] = new HostedControl(grdReport, this.Control_Options(ref row, isVisibile), iRow + 1, grdReport.Cols.IndexOf("Visibility"));

                        _gridControlsBuffer.Add(row["Visibility"] as HostedControl);
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                grdReport.Redraw = true;
            }
        }

        /// <summary>
        /// Wraps the load in the please-wait indicator, which the finally block always hides.
        /// </summary>
        private async Task RefreshData()
        {
            try
            {
                DorteRel.Helper.Util.ShowPleaseWait();

                await LoadItems();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                DorteRel.Helper.Util.HidePleaseWait();
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // The upload question is asked before any work starts; the answer only decides
                // whether the upload step runs after the database write.
                bool saveToWelnetec = PME_Common.ShowYesNoDialog(9044);
                using (var loadingFrom = new F_LOADING(start: 0, end: 100))
                {
                    loadingFrom.Show();
                    for (int hRow = 1; hRow < grdReport.Rows.Count; hRow++)
                    {
                        var row = grdReport.Rows[hRow];
                        var item = row.UserData as System.Data.DataRow;
                        if (item != null)
                        {
                            // Only rows whose Show-item checkbox differs from the loaded value add
                            // an UPDATE. For example, ticking an item loaded with 0 adds a
                            // statement setting ShowInWelnetecIntegration to '1', because
                            // Convert.ToInt32 turns the bool into 1 or 0.
                            if (clsUtil.str2Bool(item["ShowWelnetecItem"]?.ToString()) != clsUtil.str2Bool(row["ShowInWelnetecItem"]?.ToString()))
                            {
                                sb.AppendLine("UPDATE Item SET");
                                sb.AppendLine(string.Format("ShowInWelnetecIntegration = '{0}'", Convert.ToInt32(row["ShowInWelnetecItem"])));
                                sb.AppendLine(string.Format("WHERE ITEM_CODE = '{0}'", item["ITEM_CODE"].ToString().Replace("'", "''")));

                                // The new flag is copied into ItemsDt so the upload filter further
                                // down sees what the user chose, before any reload happens. The
                                // first row with the same item code receives it.
                                var itemRow = ItemsDt.Rows.OfType<DataRow>().Where(x => x["ITEM_CODE"].ToString() == item["ITEM_CODE"].ToString()).FirstOrDefault();
                                if (itemRow != null)
                                {
                                    itemRow["ShowWelnetecItem"] = row["ShowInWelnetecItem"];
                                }
                            }

                            var visibleCtrl = row["Visibility"] as HostedControl;
                            var visibleValue = ((visibleCtrl._ctl as RichComboBox).DropDownControl as SelectBoolean).GetSelectedValue();
                            // A changed visibility choice is stored only in ItemsDt's IsVisible
                            // column; it reaches Welnetec through the upload table and is not part
                            // of the SQL batch.
                            if (visibleValue != clsUtil.str2Bool(item["IsVisible"]?.ToString()))
                            {
                                var itemRow = ItemsDt.Rows.OfType<DataRow>().Where(x => x["ITEM_CODE"].ToString() == item["ITEM_CODE"].ToString()).FirstOrDefault();
                                if (itemRow != null)
                                {
                                    itemRow["IsVisible"] = visibleValue;
                                }
                            }
                        }
                    }

                    if (sb.Length > 0)
                    {
                        // All UPDATE statements built in the loop are sent together as one batch,
                        // and only if at least one row changed.
                        clsDBProcess.DBExec(sb.ToString(), true, false);
                    }

                    if (saveToWelnetec)
                    {
                        // Selects every ItemsDt row whose Show-item flag is now true, including
                        // the changes copied in above.
                        var itemsToSaveInWelnetec = ItemsDt.Rows.OfType<DataRow>().Where(x => clsUtil.str2Bool(x["ShowWelnetecItem"]?.ToString()));
                        if (itemsToSaveInWelnetec.Any())
                        {
                            // Progress<double> raises its callback on the context it was created
                            // on, here the UI thread, so the loading form can be updated directly.
                            await DorteRel.Initializer.WelnetecController.UploadMenuByDatatable(itemsToSaveInWelnetec.CopyToDataTable(), null, new Progress<double>(val =>
                            {
                                loadingFrom.SetTitle("Uploading Menu...");
                                loadingFrom.SetValue((int)val);
                            }));
                        }
                    }

                    loadingFrom.SetValue(100);
                    loadingFrom.Close();

                    // Reloading from the database makes the grid show the stored flags. An
                    // exception skips this reload and the success dialog, and the using block
                    // still disposes the loading form.
                    await RefreshData();

                    PME_Common.ShowSaveSucessfulDialog();
                }
            }
            catch (NotInitallizedException ex)
            {
                // Initialization and Welnetec errors only show their message; any other exception
                // is also written to the error log.
                PME_Common.ShowMessageDialog(ex.Message);
            }
            catch (DorteRel.Exceptions.WelnetecException ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        /// <summary>
        /// Builds the cell editor: a drop-down list whose pop-up is a SelectBoolean starting at
        /// isVisible.
        /// </summary>
        private Control Control_Options(ref C1.Win.C1FlexGrid.Row hRow, bool isVisible)
        {
            var cmb = new RichComboBox()
            {
                AllowResizeDropDown = false,
                DisplayMember = "Name",
                DropDownStyle = ComboBoxStyle.DropDownList,
                DropDownSizeMode = RichComboBox.SizeMode.Custom,
                Font = new Font("Tahoma", 12.5f)
            };

            var control = new SelectBoolean(cmb, isVisible);
            // The tag links the selector to its source DataRow and combo, so the apply handlers
            // can find the group code and close the right drop-down.
            control.Tag = new Tuple<DataRow, RichComboBox>((DataRow)hRow.UserData, cmb);
            control.ApplyToAll += Control_ApplyToAll;
            control.ApplyToGroup += Control_ApplyToGroup;
            control.ApplyToCurrent += (s, e) =>
            {
                cmb.HideDropDown();
            };

            // Layout of the pop-up resumes each time the drop-down opens.
            cmb.DropDown += (s, e) => control.ResumeLayout();

            cmb.DropDownControl = control;

            return cmb;
        }

        /// <summary>
        /// Copies the sender's choice to every other grid row whose GROUP_CODE text matches that of
        /// the sender's row.
        /// </summary>
        private void Control_ApplyToGroup(object sender, EventArgs e)
        {
            var control = (sender as SelectBoolean);
            var tag = control.Tag as Tuple<DataRow, RichComboBox>;
            var parentRow = tag.Item1;
            var comboBox = tag.Item2;

            comboBox.HideDropDown();

            for (var hRow = 1; hRow < grdReport.Rows.Count; hRow++)
            {
                var row = grdReport.Rows[hRow];
                var item = row.UserData as System.Data.DataRow;

                // The sender's own row is skipped by reference, because its value is already set.
                if (parentRow != item && parentRow["GROUP_CODE"].ToString() == item["GROUP_CODE"].ToString())
                {
                    var rowCombo = (row["Visibility"] as HostedControl);
                    ((rowCombo._ctl as RichComboBox).DropDownControl as SelectBoolean).SetSelectedValue((sender as SelectBoolean).GetSelectedValue());
                }
            }
        }

        /// <summary>
        /// Copies the sender's choice to every data row, the sender's own row included.
        /// </summary>
        private void Control_ApplyToAll(object sender, EventArgs e)
        {
            var control = (sender as SelectBoolean);
            var tag = control.Tag as Tuple<DataRow, RichComboBox>;
            var comboBox = tag.Item2;

            comboBox.HideDropDown();

            for (var hRow = 1; hRow < grdReport.Rows.Count; hRow++)
            {
                var row = grdReport.Rows[hRow];

                var rowCombo = (row["Visibility"] as HostedControl);
                ((rowCombo._ctl as RichComboBox).DropDownControl as SelectBoolean).SetSelectedValue((sender as SelectBoolean).GetSelectedValue());
            }
        }

        /// <summary>
        /// Every edit of the group filter queries again and rebuilds the grid. Errors are only
        /// logged here, since GetItems and LoadItems already show their own dialogs.
        /// </summary>
        private async void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                await FilterData();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
            }
        }
        private async void txtFilterItem_TextChanged(object sender, EventArgs e)
        {
            try
            {
                await FilterData();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
            }
        }
        private async Task FilterData()
        {
            await LoadItems();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown as a modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Opens the on-screen touch keyboard for typing into the filter boxes.
            clsConfig.RunOSK(clsConfig.OSKType.TouchScreenKeyboard);
        }
    }
}
