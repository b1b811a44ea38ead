/*
 * Handles editor events for the table layout settings form. Most handlers get the
 * ISelectionService from designSurface and act only when its primary selection is a PTable,
 * copying an edited value onto that table or its TableInfo tag. A table-group click clears the
 * selection and fills the SelectPOSMachine drop-down from the POS rows in dsData.Tables[6]. The
 * two insert methods read that drop-down or TableRecords, build one batch of DELETE then INSERT
 * statements, and run it with a single DBExec call. Paging buttons change page counters and redraw
 * the tables of the checked group.
 */
using ZENMETOR.Util;
using Models.Enum;
using POPs.OPERATING.Settings.UserControls;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TABLE_N : POSForm
    {
        /// <summary>
        /// Shows or hides the fee controls for the chosen charge type and, when a PTable is
        /// selected, stores that type in the table's TableInfo tag.
        /// </summary>
        private void cboChargeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            ISelectionService selectionService = (ISelectionService)designSurface.GetService(typeof(ISelectionService));

            // Values of type DataRowView are skipped, since they are whole rows and not a number
            // that can be read as a charge type.
            if (cbo.SelectedValue != null && cbo.SelectedValue.GetType() != typeof(DataRowView))
            {
                // The value text is parsed to an int and cast to the enum, so "2" becomes
                // (TableChargeType)2.
                TableChargeType chargeType = (TableChargeType)clsUtil.str2int32(cbo.SelectedValue?.ToString());

                POSPanel pnlChargeFee = null;

                // With a table selected the table panel is edited; otherwise, for example after a
                // group click has cleared the selection, the group panel pnlChargeFeesF is edited.
                if (selectionService.PrimarySelection is PTable)
                {
                    pnlChargeFee = pnlChargeFees;
                }
                else
                {
                    pnlChargeFee = pnlChargeFeesF;
                }

                // Each lookup accepts two control names, one per panel, so the same code serves
                // both panels.
                POSLabel lbChargeFee =
                                pnlChargeFee.Controls
                                .OfType<POSLabel>()
                                .Where(m => m.Name == "lblChargeF" || m.Name == "lblCharge")
                                .FirstOrDefault();
                POSLabel lbAllowPeriod =
                                pnlChargeFee.Controls
                                .OfType<POSLabel>()
                                .Where(m => m.Name == "lblAllowedPerF" || m.Name == "lblAllowedPer")
                                .FirstOrDefault();
                POSLabel lbAllowHour2 =
                                pnlChargeFee.Controls
                                .OfType<POSLabel>()
                                .Where(m => m.Name == "lblAllowedPer2F" || m.Name == "lblAllowedPer2")
                                .FirstOrDefault();

                POSLabel lbMinutes =
                                pnlChargeFee.Controls
                                .OfType<POSLabel>()
                                .Where(m => m.Name == "posLabel8" || m.Name == "label27")
                                .FirstOrDefault();

                POSMaskEdit txtFree =
                                pnlChargeFee.Controls
                                .OfType<POSMaskEdit>()
                                .Where(m => m.Name == "txtChargeF" || m.Name == "txtCharge")
                                .FirstOrDefault();
                POSMaskEdit txtTime =
                                pnlChargeFee.Controls
                                .OfType<POSMaskEdit>()
                                .Where(m => m.Name == "txtAllowedPeriodF" || m.Name == "txtAllowedPeriod")
                                .FirstOrDefault();

                // display drives the fee label, minutes label and fee box; isVisibleAllowHour2
                // drives the allowed-period box and its two labels. Only FixedCharge sets both to
                // true.
                bool display = false;
                bool isVisibleAllowHour2 = false;

                switch (chargeType)
                {
                    // NoCharge hides the whole panel, and display stays false, so the inner
                    // controls are hidden as well.
                    case TableChargeType.NoCharge:
                        pnlChargeFee.Visible = false;
                        break;
                    case TableChargeType.FixedCharge:
                        lbChargeFee.Text = clsConfig.getmsg("6634");
                        pnlChargeFee.Visible = true;

                        display = true;
                        isVisibleAllowHour2 = true;

                        break;
                    case TableChargeType.FREE:
                        lbChargeFee.Text = clsConfig.getmsg("6635");
                        pnlChargeFee.Visible = true;

                        display = true;
                        isVisibleAllowHour2 = false;

                        break;
                    case TableChargeType.HAS_CHARGE:
                        lbChargeFee.Text = clsConfig.getmsg("6474");

                        pnlChargeFee.Visible = true;
                        display = true;
                        isVisibleAllowHour2 = false;

                        break;
                    // This case does not set pnlChargeFee.Visible, so the panel keeps the
                    // visibility left by the previous charge type.
                    case TableChargeType.NO_LESS_THAN:
                        lbChargeFee.Text = clsConfig.getmsg("6189");

                        display = true;
                        isVisibleAllowHour2 = false;
                        break;
                }

                lbChargeFee.Visible = display;
                lbMinutes.Visible = display;

                txtFree.Enabled = display;
                txtFree.Visible = display;

                // One bool is assigned to both txtTime.Visible and lbAllowHour2.Visible in a
                // chained assignment.
                txtTime.Visible = lbAllowHour2.Visible = isVisibleAllowHour2;
                txtTime.Enabled = isVisibleAllowHour2;
                lbAllowPeriod.Visible = isVisibleAllowHour2;

                // The charge type is saved only for a selected table; a group-level choice is not
                // written anywhere in this handler.
                if (selectionService.PrimarySelection is PTable curTable)
                {
                    TableInfo tagTableInfo = (curTable.Tag as TableInfo);

                    tagTableInfo.ChargeType = chargeType;
                }
            }
        }

        /// <summary>
        /// Runs on each text change and stores the parsed value, so typing "15" writes 1 and then
        /// 15 to AllowedPeriod.
        /// </summary>
        private void txtAllowedPeriod_TextChanged(object sender, EventArgs e)
        {
            ISelectionService selectionService = (ISelectionService)designSurface.GetService(typeof(ISelectionService));

            if (selectionService.PrimarySelection is PTable)
            {
                var table = selectionService.PrimarySelection as PTable;

                TableInfo tagTableInfo = (table.Tag as TableInfo);

                tagTableInfo.AllowedPeriod = clsUtil.str2int32(txtAllowedPeriod.Text);
            }
        }

        /// <summary>
        /// Switches to the group view for the clicked group and resets the group charge type to 0.
        /// </summary>
        private void rdoGroup_MouseClick(object sender, MouseEventArgs e)
        {
            if (IsViewByPOS)
            {
                ((POPs.OPERATING.Settings.UserControls.SelectPOSMachine)rcbTableGroupAssignPOS.DropDownControl).SetDefault();
            }

            this.ShowPanel(tgrpMenuGroup);

            ISelectionService selectionService = (ISelectionService)designSurface.GetService(typeof(ISelectionService));

            // Clearing the selection first means anything triggered by the reset below sees no
            // selected PTable and targets the group panel.
            selectionService.SetSelectedComponents(null);

            cboChargeTypeF.SelectedValue = 0;

            if (IsViewByPOS)
            {
                // The group code comes from the DataRow in the clicked button's Tag; it is null
                // when the sender or its Tag has another type.
                var tableGroupCode = ((sender as PBImgRadioButton)?.Tag as DataRow)?["TABG_CODE"]?.ToString();
                var posMappings = dsData.Tables[6].Select($"TABG_CODE = '{tableGroupCode}'");

                var posMachines = ((POPs.OPERATING.Settings.UserControls.SelectPOSMachine)rcbTableGroupAssignPOS.DropDownControl);
                // SetData runs before SelectPOS so that the POS ticks apply to the newly loaded
                // group.
                posMachines.SetData(new POPs.OPERATING.Settings.UserControls.SelectPOSMachine.TableGroupPOSInputData() { GroupCode = tableGroupCode });

                foreach (var posMapping in posMappings)
                {
                    posMachines.SelectPOS(posMapping["POS_ID"].ToString());
                }

                rcbTableGroupAssignPOS.DropDownControl = posMachines;
            }
        }

        private void pnlTable_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void txtTableNo_TextChanged(object sender, EventArgs e)
        {
            ISelectionService selectionService = (ISelectionService)designSurface.GetService(typeof(ISelectionService));

            if (selectionService.PrimarySelection is PTable)
            {
                var table = selectionService.PrimarySelection as PTable;

                table.TableNo = clsUtil.str2int32(txtTableNo.Text);
            }
        }

        /// <summary>
        /// Moves one page forward only when the design surface has controls; no upper limit is
        /// checked here. For example, currentPage 2 becomes 3 and the checked group is redrawn.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (designRootComponent.Controls.Count > 0)
            {
                currentPage++;

                var rdoGroup = tlpTableGroup.Controls.OfType<PBImgRadioButton>().Where(m => m.Checked).FirstOrDefault();

                if (rdoGroup != null)
                {
                    var drTableGroup = rdoGroup.Tag as DataRow;
                    var tabgCode = drTableGroup["TABG_CODE"].ToString();

                    DrawTables(tabgCode);
                }
            }
        }

        /// <summary>
        /// Stops at page 0, then redraws the checked group on the earlier page.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            if (currentPage > 0)
            {
                currentPage--;

                var rdoGroup = tlpTableGroup.Controls.OfType<PBImgRadioButton>().Where(m => m.Checked).FirstOrDefault();

                if (rdoGroup != null)
                {
                    var drTableGroup = rdoGroup.Tag as DataRow;
                    var tabgCode = drTableGroup["TABG_CODE"].ToString();

                    DrawTables(tabgCode);
                }

            }
        }

        /// <summary>
        /// Reads numSort.Text rather than Value and parses it the same way as the other boxes.
        /// </summary>
        private void numSort_ValueChanged(object sender, EventArgs e)
        {
            ISelectionService selectionService = (ISelectionService)designSurface.GetService(typeof(ISelectionService));

            if (selectionService.PrimarySelection is PTable)
            {
                var table = selectionService.PrimarySelection as PTable;

                table.Sort = clsUtil.str2int32(numSort.Text);
            }
        }

        /// <summary>
        /// Clears pending table edits, rebuilds the group buttons, then replays the checked-changed
        /// handler for the checked group with null event args.
        /// </summary>
        private void cboViewPOS_SelectedIndexChanged(object sender, EventArgs e)
        {
            TableEdits.Clear();
            DrawTableGroupButton();
            rdoGroup_CheckedChanged(GetCheckedGroupButton(), null);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, so A'B becomes
        /// A''B. Null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// With applyAll, every table in the drop-down's group gets the drop-down's POS set.
        /// Otherwise each TableRecords entry replaces the POS list of its own table.
        /// </summary>
        private void InsertTablePOSMachines(bool applyAll = false)
        {
            StringBuilder sql = new StringBuilder();

            if (applyAll)
            {
                var posMachineControl = (rcbTableGroupAssignPOS.DropDownControl as POPs.OPERATING.Settings.UserControls.SelectPOSMachine);

                string tableGroupCode = (posMachineControl.Data as POPs.OPERATING.Settings.UserControls.SelectPOSMachine.TableGroupPOSInputData)?.GroupCode;

                var posMachines = posMachineControl?.GetSelectedPOS();

                // The group's old rows are removed first. Each selected POS then adds one row per
                // table in the group through INSERT SELECT, so 2 POS and 5 tables give 10 rows.
                sql.AppendLine("DELETE FROM TAB_INFORMATION_POS WHERE TAB_CODE IN (SELECT TAB_CODE FROM TAB_INFORMATION WHERE TABG_CODE = '" + EscapeSql(tableGroupCode) + "')");
                sql.AppendLine();

                foreach (var posMachine in posMachines)
                {
                    sql.AppendLine("INSERT INTO TAB_INFORMATION_POS (TAB_CODE, POS_ID)");
                    sql.AppendLine("SELECT TAB_CODE, '" + EscapeSql(Convert.ToString(posMachine.PosId)) + "' FROM TAB_INFORMATION");
                    sql.AppendLine("WHERE TABG_CODE = '" + EscapeSql(tableGroupCode) + "'");
                    sql.AppendLine();
                }
            }
            else
            {
                foreach (var tableRecord in TableRecords)
                {
                    // The DELETE is added for every key, but the INSERT only for a non-blank key
                    // with a non-empty list, so an empty list clears that table's assignments.
                    sql.AppendLine("DELETE FROM TAB_INFORMATION_POS WHERE TAB_CODE = '" + EscapeSql(tableRecord.Key) + "'");

                    if (!string.IsNullOrWhiteSpace(tableRecord.Key))
                    {
                        if (tableRecord.Value.Count != 0)
                        {
                            sql.AppendLine("INSERT INTO TAB_INFORMATION_POS (TAB_CODE, POS_ID) VALUES ");
                            // Builds one multi-row VALUES list; key T1 with POS 1 and 2 gives
                            // ('T1', '1'), ('T1', '2') on separate lines.
                            sql.AppendLine(string.Join("," + Environment.NewLine, tableRecord.Value.Select(m => "('" + EscapeSql(tableRecord.Key) + "', " + "'" + EscapeSql(m) + "')").ToArray()));
                            sql.AppendLine();
                        }
                    }
                }
            }

            // The whole batch, deletes before inserts, is sent in one DBExec call.
            clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        /// <summary>
        /// Replaces the TAB_GROUP_POS rows of the drop-down's group with one row for each POS
        /// selected in that drop-down.
        /// </summary>
        private void InsertTableGroupPOSMachines()
        {
            StringBuilder sql = new StringBuilder();

            var posMachineControl = (rcbTableGroupAssignPOS.DropDownControl as POPs.OPERATING.Settings.UserControls.SelectPOSMachine);

            string tableGroupCode = (posMachineControl.Data as POPs.OPERATING.Settings.UserControls.SelectPOSMachine.TableGroupPOSInputData)?.GroupCode;

            var posMachines = (rcbTableGroupAssignPOS.DropDownControl as POPs.OPERATING.Settings.UserControls.SelectPOSMachine)?.GetSelectedPOS();

            sql.AppendLine("DELETE FROM TAB_GROUP_POS WHERE TABG_CODE = '" + EscapeSql(tableGroupCode) + "'");
            sql.AppendLine();
            foreach (var posMachine in posMachines)
            {
                sql.AppendLine("INSERT INTO TAB_GROUP_POS (TABG_CODE, POS_ID)");
                sql.AppendLine("VALUES ('" + EscapeSql(tableGroupCode) + "', " + "'" + EscapeSql(Convert.ToString(posMachine.PosId)) + "')");
                sql.AppendLine();
            }

            clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        /// <summary>
        /// Lowers the group page by one and keeps it at 0 or above.
        /// </summary>
        private void btnGroupPageUp_MouseClick(object sender, MouseEventArgs e)
        {
            if (CurrentTableGroupPage > 0)
            {
                CurrentTableGroupPage--;
            }
        }

        /// <summary>
        /// Raises the group page with no upper limit checked here.
        /// </summary>
        private void btnGroupPageDown_MouseClick(object sender, MouseEventArgs e)
        {
            CurrentTableGroupPage++;
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
