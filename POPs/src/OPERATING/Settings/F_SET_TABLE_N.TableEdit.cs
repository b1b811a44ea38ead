/*
 * Handles the editing actions of a table-layout settings form. It saves table groups (floors),
 * picks floor and table images, adds, deletes and saves tables placed on a design surface, and
 * copies panel values into the selected table. The surface's ISelectionService supplies the
 * current PTable, whose Tag holds a TableInfo. The property handlers change that TableInfo in
 * memory, and btnTableApply_Click later writes every table through TableRepository.SaveTableInfo.
 * Group save and table save share TableEdits, TableRecords and dsData, and the group save also
 * runs the table save when edits are pending. After a write, the code usually calls LoadData and
 * re-raises rdoGroup_CheckedChanged for the checked group button so the surface is redrawn from
 * fresh data.
 */
using ZENMETOR.Util;
using Models.Enum;
using Models.OPERTATING.Settings;
using POPs.UTIL;
using DorteRel.Repositories;
using DorteRel.Services;
using RENRAVEL.CustomControl.ETC;
using RENRAVEL.CustomControl.GroupBoxs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POPs.OPERATING.Settings.UserControls;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TABLE_N : POSForm
    {
        /// <summary>
        /// 그룹 정보 추가, 수정, 그룹 내에 있는 Table 전체 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenuGroupApply_Click(object sender, EventArgs e)
        {
            // applyAll becomes true only in the edit branch, in POS view, when the user agrees to
            // push the group's POS assignment down to its tables.
            bool applyAll = false;

            try
            {
                // Without a checked group button there is no slot to save into, so the user sees
                // message 6277 and nothing is written.
                if (GetCheckedGroupButton() == null)
                {
                    using (var message = new F_BAS_MESSAGE("", clsConfig.getmsg("6277")))
                    {
                        message.ShowDialog();
                        return;
                    }
                }

                // A null Tag on the checked button marks an empty slot, so this branch creates a
                // new group. A non-null Tag means the slot already holds a group, and the else
                // branch updates it by its code.
                if (GetCheckedGroupButton().Tag == null)
                {
                    // The name is trimmed before the check, so a name made only of spaces is
                    // rejected the same as an empty one, and focus returns to the name box.
                    if (string.IsNullOrEmpty(this.txtGroupName.Text.Trim()))
                    {
                        using (var message = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                        {
                            message.ShowDialog();
                        }

                        this.txtGroupName.Focus();
                        return;
                    }
                    else
                    {
                        bool changeFloor = false;

                        // The Yes/No answer only sets changeFloor, which is passed as the third
                        // argument of SaveTableGroup. Answering No still saves the group.
                        using (var msg = new F_BAS_MESSAGE(clsConfig.getmsg("6631"), clsConfig.getmsg("6827"), MsgBtn.YesNo))
                        {
                            if (msg.ShowDialog() == DialogResult.OK)
                            {
                                changeFloor = true;
                            }
                        }

                        // A new group carries no Code. Its position comes from the checked button
                        // and its floor number from the current group page. The allowed period and
                        // charge are parsed from text, and ChargeType is cast from the combo's
                        // selected value, which may be null when nothing is selected.
                        var floor = new Floors()
                        {
                            Position = GetCheckedGroupButtonPosition(),
                            FloorNumber = CurrentTableGroupPage,
                            Name = txtGroupName.Text.Trim(),
                            ImagePath = txtTabGroupImage.Text.Trim(),
                            AllowedPeriod = clsUtil.str2int32(txtAllowedPeriodF.Text),
                            Charge = clsUtil.str2float(txtChargeF.Text),
                            ChargeType = (TableChargeType)clsUtil.str2int32(cboChargeTypeF.SelectedValue?.ToString())
                        };
                        // The second argument is true here and false in the edit branch, which
                        // tells SaveTableGroup whether it is inserting or updating.
                        TableRepository.SaveTableGroup(floor, true, changeFloor);

                        if (IsViewByPOS)
                        {
                            // POS machine assignments for the group are written only when the form
                            // is viewing by POS.
                            InsertTableGroupPOSMachines();
                        }

                        // Data is reloaded before the group buttons are redrawn, so the buttons
                        // reflect what was just saved. Re-raising the checked-group handler then
                        // shows that group's tables.
                        LoadData();
                        DrawTableGroupButton();
                        rdoGroup_CheckedChanged(GetCheckedGroupButton(), null);
                    }
                }
                else
                {
                    // In the edit branch the floor question comes before the name check, so with
                    // an empty name the user answers it and then gets message 1301 with nothing
                    // saved.
                    bool changeFloor = false;
                    using (var msg = new F_BAS_MESSAGE(clsConfig.getmsg("6631"), clsConfig.getmsg("6827"), MsgBtn.YesNo))
                    {
                        if (msg.ShowDialog() == DialogResult.OK)
                        {
                            changeFloor = true;
                        }
                    }

                    if (string.IsNullOrEmpty(this.txtGroupName.Text.Trim()))
                    {
                        using (var message = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                        {
                            message.ShowDialog();
                        }

                        return;
                    }

                    if (IsViewByPOS)
                    {
                        // Asks (message 9077) whether the group's POS selection should also apply
                        // to every table in the group. The answer is acted on only after the group
                        // itself is saved.
                        using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("9077"), MsgBtn.YesNo))
                        {
                            if (msg.ShowDialog() == DialogResult.OK)
                            {
                                applyAll = true;
                            }
                        }
                    }

                    // Including the checked group's Code makes SaveTableGroup update the existing
                    // group instead of adding a new one.
                    var floor = new Floors()
                    {
                        Code = GetCheckedGroupCode(),
                        Position = GetCheckedGroupButtonPosition(),
                        FloorNumber = CurrentTableGroupPage,
                        Name = txtGroupName.Text.Trim(),
                        ImagePath = txtTabGroupImage.Text.Trim(),
                        AllowedPeriod = clsUtil.str2int32(txtAllowedPeriodF.Text),
                        Charge = clsUtil.str2float(txtChargeF.Text),
                        ChargeType = (TableChargeType)clsUtil.str2int32(cboChargeTypeF.SelectedValue?.ToString())
                    };
                    TableRepository.SaveTableGroup(floor, false, changeFloor);

                    if (IsViewByPOS)
                    {
                        // The group-level POS rows are written first. Only then, if the user
                        // agreed, are the table-level rows written with
                        // InsertTablePOSMachines(true).
                        InsertTableGroupPOSMachines();
                        if (applyAll)
                        {
                            InsertTablePOSMachines(true);
                        }
                    }

                    // Pending table edits are saved through the table-apply handler with null
                    // arguments. That handler shows its own messages and may return early on a
                    // duplicate number, but the group save still continues to the reload below.
                    if (TableEdits.Count >= 1)
                    {
                        btnTableApply_Click(null, null);
                    }

                    LoadData();
                    DrawTableGroupButton();
                    rdoGroup_CheckedChanged(GetCheckedGroupButton(), null);
                }
            }
            catch (Exception)
            {
                // Any exception from the steps above ends in message 1240. The exception itself is
                // neither logged nor rethrown here.
                using (var message = new F_BAS_MESSAGE("", clsConfig.getmsg("1240")))
                {
                    message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 취소
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting Cancel before closing lets the caller tell this exit apart from a confirmed
            // one.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 배경화면 이미지를 불러옴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGLoad_Click(object sender, EventArgs e)
        {
            // Floor images are browsed from IMAGE\Floor Map under the startup folder. An empty
            // result (dialog cancelled or image too large) leaves the text box unchanged.
            var filePath = this.GetOpenFilePath(this.txtTabGroupImage.Text, Path.Combine(Application.StartupPath, @"IMAGE\Floor Map"), true);
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            this.txtTabGroupImage.Text = filePath;
        }

        /// <summary>
        /// 테이블 이미지를 불러옴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTLoad_Click(object sender, EventArgs e)
        {
            // Table images are browsed from IMAGE\table under the startup folder.
            var filePath = this.GetOpenFilePath(this.txtTableImage.Text, Path.Combine(System.Windows.Forms.Application.StartupPath, @"IMAGE\table"), false);
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            // The path is also written to the primary-selected PTable so the surface shows the new
            // image at once. With no PTable selected, only the text box changes.
            var selectionService = (ISelectionService)this.designSurface.GetService(typeof(ISelectionService));
            if (selectionService.PrimarySelection is PTable)
            {
                var table = selectionService.PrimarySelection as PTable;
                table.TableImagePath = filePath;
            }

            this.txtTableImage.Text = filePath;
        }

        /// <summary>
        /// 이미지 파일 경로 선택
        /// </summary>
        /// <param name="orgPath"></param>
        /// <param name="initPath"></param>
        /// <returns></returns>
        private string GetOpenFilePath(string orgPath, string initPath, bool isFloor)
        {
            // The dialog opens in the folder of the current image when that file exists, and
            // otherwise in initPath.
            System.IO.DirectoryInfo sourceDirectory = null;
            var openFileDialog = new OpenFileDialog();

            // File.Exists returns false for an empty or missing path, so those cases fall through
            // to initPath.
            if (File.Exists(orgPath))
            {
                sourceDirectory = Directory.GetParent(orgPath);
            }

            if (sourceDirectory != null && Directory.Exists(sourceDirectory.FullName))
            {
                openFileDialog.InitialDirectory = Directory.GetParent(orgPath).FullName;
            }
            else
            {
                // Any exception from setting InitialDirectory is swallowed, and the dialog then
                // opens in its default folder.
                try
                {
                    openFileDialog.InitialDirectory = initPath;
                }
                catch
                {

                }
            }
            openFileDialog.Multiselect = false;
            openFileDialog.Filter = "Pictures|*.jpg;*.jpeg;*.bmp;*.png;*.gif";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The image is loaded only to check its size. It is rejected with message 6439 and
                // a null result when the width exceeds 1024 or the height exceeds 768. For
                // example, 1280×720 is rejected because of its width, while 1024×768 is accepted.
                var image = Image.FromFile(openFileDialog.FileName);
                if (image.Width > 1024 || image.Height > 768)
                {
                    PME_Common.ShowMessageDialog(6439);
                    image.Dispose();
                    return null;
                }
                return openFileDialog.FileName;
            }
            return null;
        }

        /// <summary>
        /// 테이블 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTableDelete_Click(object sender, EventArgs e)
        {
            // Only the first PTable among the selected components is deleted. Other selected
            // components are ignored, and nothing happens if no PTable is selected.
            var ss = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            ICollection currentSelection = ss.GetSelectedComponents();
            IEnumerator selectedComponents = currentSelection.GetEnumerator();
            PTable selectedTable = null;
            while (selectedComponents.MoveNext())
                if (selectedComponents.Current is PTable)
                {
                    selectedTable = selectedComponents.Current as PTable;
                    break;
                }

            if (selectedTable is null)
            {
                return;
            }

            // An empty Code means the table was never saved to the database. It is therefore only
            // removed from the surface, the info panel is cleared, and the selection is reset.
            if (string.IsNullOrEmpty(selectedTable.Code))
            {
                this.designRootComponent.Controls.Remove(selectedTable);
                InitTableInformation();
                ss.SetSelectedComponents(null);
                return;
            }

            // A table reported in use by IsUsingTable cannot be deleted, and the user sees message
            // 5637.
            if (IsUsingTable(selectedTable.Code))
            {
                using (var message = new F_BAS_MESSAGE("", clsConfig.getmsg("5637")))
                {
                    message.ShowDialog();
                }
                return;
            }

            using (var msg = new F_BAS_MESSAGE("", $"{clsConfig.getmsg("5962")}\r\n\r\n{clsConfig.getmsg("5038")}", MsgBtn.YesNo))
            {
                if (msg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // Single quotes are doubled so the code can sit inside the SQL string literals below.
            // For example, A'1 becomes A''1.
            var tableCode = selectedTable.Code.Replace("'", "''");
            StringBuilder sb = new StringBuilder();
            // The script counts order and sale headers that reference the table. If any exist, the
            // table is only marked hidden (HIDE = '1' in TAB_INFORMATION); otherwise its TAB row
            // is deleted. A table with history therefore stays in the database.
            sb.AppendLine(string.Format("IF ((SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE = '{0}')", tableCode));
            sb.AppendLine(string.Format("  + (SELECT COUNT(*) FROM SALE_H WHERE TAB_CODE = '{0}')) > 0", tableCode));
            sb.AppendLine(string.Format("    UPDATE TAB_INFORMATION SET HIDE = '1' WHERE TAB_CODE = '{0}'", tableCode));
            sb.AppendLine("ELSE");
            sb.AppendLine(string.Format("    DELETE TAB WHERE TAB_CODE = '{0}'", tableCode));

            // The script runs on the COMMON connection, and ExecuteQuery's boolean result chooses
            // between the success message (5174) and the failure message (5175).
            ZENMETOR.Util.DBManager db = cGlobal.GetDBManager("COMMON");
            if (db.ExecuteQuery(sb.ToString()))
            {
                // Dropping the table from pending edits stops a later apply from saving it again
                // or counting it in the duplicate-number check.
                TableEdits.Remove(selectedTable);

                LoadData();
                rdoGroup_CheckedChanged(GetCheckedGroupButton(), null);
                // The archived-table list is refreshed along with the main data, since the script
                // may have hidden the table rather than deleted it.
                LoadArchivedTables();

                using (var message = new F_BAS_MESSAGE("", clsConfig.getmsg("5174")))
                {
                    message.ShowDialog();
                }
            }
            else
            {
                using (var message = new F_BAS_MESSAGE("", clsConfig.getmsg("5175")))
                {
                    message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 테이블 정보 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTableApply_Click(object sender, EventArgs e)
        {
            // Tables are saved under a group, so a checked group button is required, the same as
            // for a group save.
            if (GetCheckedGroupButton() == null)
            {
                using (var message = new F_BAS_MESSAGE("", clsConfig.getmsg("6277")))
                {
                    message.ShowDialog();
                }
                return;
            }

            var code = GetCheckedGroupCode();
            ISelectionService ss = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            PTable selectedTable = ss.PrimarySelection as PTable;
            // selectedTable may be null when no PTable is the primary selection.
            string nTableCode = selectedTable?.Code;
            // nTableNo holds the database TableNo of the selected table. It is used to put the
            // text box back to the stored value when a duplicate is found. With no PTable selected
            // it stays empty and the query is not run.
            string nTableNo = string.Empty;

            StringBuilder sbTable = new StringBuilder();
            sbTable.AppendLine(string.Format("select TableNo from TAB where TAB_CODE = '{0}'", nTableCode?.Replace("'", "''")));
            nTableNo = selectedTable == null ? string.Empty : clsDBProcess.DBSelect(sbTable.ToString(), true).ToString();
            try
            {
                // Every PTable on the surface is checked and saved in turn. The first failure
                // returns immediately, and tables earlier in the loop stay saved.
                foreach (Control control in designRootComponent.Controls)
                {
                    if (control is PTable)
                    {
                        var table = control as PTable;

                        var tableInfo = table.Tag as TableInfo;
                        // A TableNo of 0 means no number was assigned, so the whole apply stops
                        // with message 7259.
                        if (table.TableNo == 0)
                        {
                            PME_Common.ShowMessageDialog(7259);
                            return;
                        }

                        #region 같은 TableNo 체크
                        var tables = new List<string>();
                        // Finds other tables in the database rows (dsData.Tables[1]) with the same
                        // TableNo. Rows whose code is in TableEdits are skipped because their
                        // pending value replaces the stored one. Example: table A has number 5,
                        // and stored table B also has 5 with no pending edit, so B is reported as
                        // a clash.
                        var dbTableNos = dsData.Tables[1].Rows.OfType<DataRow>().Where(m => !m["TAB_CODE"].ToString().Equals(table.Code) && m["TableNo"].ToString().Equals(table.TableNo.ToString()) && !TableEdits.Any(x => x.Code == m["TAB_CODE"]?.ToString())).Select(m => m?["NAME"]?.ToString()).ToList();
                        tables.AddRange(dbTableNos);
                        // Pending edits of other tables that use the same number are added to the
                        // clash list.
                        tables.AddRange(TableEdits.Where(m => m.Code != table.Code && m.TableNo == table.TableNo).Select(m => m.TableName).ToList());
                        if (tables.Count > 0)
                        {
                            // The current table's name is appended so the message lists every
                            // clashing table, one name per line.
                            tables.Add(table.TableName.ToString());
                            txtTableNo.Text = nTableNo;
                            PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg("9182"), string.Join(Environment.NewLine, tables.ToArray())));
                            return;
                        }
                        #endregion

                        // SaveTableInfo returns the table's code, which for a table that had no
                        // code is the newly created one.
                        string retTableCode = TableRepository.SaveTableInfo(code, tableInfo, table, table.Visible, currentPage);
                        // In POS view, a table saved without a code has the group's selected POS
                        // ids recorded under its returned code, unless that code already has an
                        // entry.
                        if (string.IsNullOrWhiteSpace(table.Code) && IsViewByPOS && !TableRecords.ContainsKey(retTableCode))
                        {
                            TableRecords.Add(retTableCode, (rcbTableGroupAssignPOS.DropDownControl as SelectPOSMachine).GetSelectedPOS().Select(m => m.PosId).ToList());
                        }
                    }
                }

                // Pending edits are cleared only after every table passes the duplicate check.
                // Clearing them earlier would hide clashes with other unsaved tables.
                TableEdits.Clear();

                if (IsViewByPOS)
                {
                    // Table-level POS rows are written only when a PTable is the primary
                    // selection.
                    var selectedTableService = ss.PrimarySelection as PTable;
                    if (selectedTableService != null)
                    {
                        InsertTablePOSMachines(false);
                    }
                }

                LoadData();
                rdoGroup_CheckedChanged(GetCheckedGroupButton(), null);

                using (var message = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    message.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // The full exception is logged before the user sees message 1001. Tables saved
                // earlier in the loop are not rolled back.
                clsUtil.writeerrlog(ex.ToString(), true);
                using (var message = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 테이블 추가
        /// </summary>
        /// <param name="pointX"></param>
        /// <param name="pointY"></param>
        private void AddTableProc(int pointX, int pointY)
        {
            // A table can be added only to a group that already has a code, so an unsaved group
            // slot adds nothing.
            var groupCode = GetCheckedGroupCode();
            if (string.IsNullOrWhiteSpace(groupCode))
            {
                return;
            }

            // The table is created through the designer host so the design surface tracks it as a
            // component and can select it.
            var newTable = (this.idesignRootComponent.CreateComponent(typeof(PTable))) as PTable;
            var baseColor = Color.White;
            // The default colors come from the first row of dsData.Tables[2] (TABLECOLOR) and
            // dsData.Tables[3] (FORECOLOR). White and black are used when those tables are empty.
            if (dsData.Tables[2].Rows.Count > 0)
            {
                baseColor = ConvertHexStringToColor(dsData.Tables[2].Rows[0]["TABLECOLOR"].ToString());
            }


            var foreColor = Color.Black;
            if (dsData.Tables[3].Rows.Count > 0)
            {
                foreColor = ConvertHexStringToColor(dsData.Tables[3].Rows[0]["FORECOLOR"].ToString());
            }

            newTable.BaseColor = baseColor;
            newTable.ShadowColor = Color.Transparent;
            // The outline color is the base color offset by -40 through GetSumColor.
            newTable.StrokeColor = GetSumColor(baseColor, -40);

            Point pos = new Point(pointX, pointY);
            // A new table is 120×120 and placed at the given point.
            newTable.Width = 120;
            newTable.Height = 120;
            newTable.Location = pos;
            // The name candidate is based on the current control count. With three controls it
            // starts as Table-4, and getTableName replaces it if that name is taken.
            newTable.TableName = getTableName(string.Format("Table-{0}", designRootComponent.Controls.Count + 1), 0);
            newTable.TableNo = getLastTableNo();
            newTable.Sort = GetMaxSortPerGroup();

            // The new table gets a single centred name label, size 9, in the default fore color.
            newTable.AddViewUnit(ViewUnitType.CenterName, new ViewUnit(0, 0, "MIDDLECENTER", 9, foreColor, false));
            newTable.Tag = new TableInfo();
            designRootComponent.Controls.Add(newTable);
            newTable.BringToFront();

            var ss = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            // The new table becomes the selection so the property panel edits apply to it.
            ss.SetSelectedComponents(new Control[] { newTable }); //현재 추가한 PTable가 속한 focus

            // The table is saved at once as visible, so it gets a code right away and later
            // deletes go through the database path.
            string retTableCode = TableRepository.SaveTableInfo(groupCode, newTable.Tag as TableInfo, newTable, true, currentPage);
            if (IsViewByPOS)
            {
                // In POS view, the table's POS picker is set to the group's selected machines, and
                // TableRecords stores that list under the table code, replacing any earlier entry.
                var table = (rcbTableAssignPOS.DropDownControl as SelectPOSMachine);
                var selectedPOS = (rcbTableGroupAssignPOS.DropDownControl as SelectPOSMachine).GetSelectedPOS().Select(m => m.PosId).ToList();
                table.SelectPOS(selectedPOS);
                if (TableRecords.ContainsKey(retTableCode))
                {
                    TableRecords[retTableCode] = selectedPOS;
                }
                else
                {
                    TableRecords.Add(retTableCode, selectedPOS);
                }
            }

            LoadData();
            rdoGroup_CheckedChanged(GetCheckedGroupButton(), null);
        }

        /// <summary>
        /// 테이블 이름 가져옴
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="initNumber"></param>
        /// <returns></returns>
        private string getTableName(string tableName, int initNumber)
        {
            // With an initNumber of 0, as passed by the shown caller, this branch is taken only
            // when the surface is empty, which gives Table-1.
            if (initNumber == designRootComponent.Controls.Count)
            {
                return "Table-" + (initNumber + 1);
            }

            // Every control is cast to PTable, so the surface is expected to hold only PTable
            // controls. When a name matches the candidate, the method recurses with Table-(i+1).
            // Example: the surface holds Table-1 and Table-3 and the candidate is Table-3. The
            // name matches at i=1, so the method retries with Table-2, which is free.
            for (int i = 0; i < designRootComponent.Controls.Count; ++i)
            {
                if (((PTable)designRootComponent.Controls[i]).TableName == tableName)
                {
                    tableName = getTableName("Table-" + (i + 1).ToString(), 0);
                }
            }

            return tableName;
        }

        /// <summary>
        /// 마지막 테이블 넘버 가져옴
        /// </summary>
        /// <returns></returns>
        private int getLastTableNo()
        {
            // The next number is one more than the highest positive TableNo on the surface or in
            // the database rows, whichever is larger. DefaultIfEmpty makes an empty side count as
            // 0. Example: surface max 4 and database max 7 give 8, and empty data on both sides
            // gives 1.
            var maxRealTableNo = designRootComponent.Controls.OfType<PTable>().Where(m => m.TableNo > 0).Select(m => m.TableNo).DefaultIfEmpty().Max() + 1;
            var maxDBTableNo = dsData.Tables[1].Rows.OfType<DataRow>().Where(m => clsUtil.str2int32(m["TableNo"]) > 0).Select(m => clsUtil.str2int32(m["TableNo"])).DefaultIfEmpty().Max() + 1;

            if (maxRealTableNo < maxDBTableNo)
            {
                return maxDBTableNo;
            }

            return maxRealTableNo;
        }

        /// <summary>
        /// 흡연 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSmoking_CheckedChanged(object sender, EventArgs e)
        {
            // Like the handlers below, this writes straight into the selected table's TableInfo,
            // which AddTableProc places in the Tag. Nothing reaches the database until table
            // apply.
            ISelectionService ss = (ISelectionService)designSurface.GetService(typeof(ISelectionService));

            if (ss.PrimarySelection is PTable)
            {
                PTable selectedTable = ss.PrimarySelection as PTable;
                TableInfo tableInfo = selectedTable.Tag as TableInfo;
                tableInfo.Smoking = chkSmoking.Checked;
            }
        }

        /// <summary>
        /// 창문 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkWindow_CheckedChanged(object sender, EventArgs e)
        {
            ISelectionService ss = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            if (ss.PrimarySelection is PTable)
            {
                PTable selectedTable = ss.PrimarySelection as PTable;
                TableInfo tableInfo = selectedTable.Tag as TableInfo;
                tableInfo.Windows = chkWindow.Checked;
            }
        }

        /// <summary>
        /// Booth 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkBooth_CheckedChanged(object sender, EventArgs e)
        {
            ISelectionService ss = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            if (ss.PrimarySelection is PTable)
            {
                PTable selectedTable = ss.PrimarySelection as PTable;
                TableInfo tableInfo = selectedTable.Tag as TableInfo;
                tableInfo.Booth = chkBooth.Checked;
            }
        }

        /// <summary>
        /// private 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPrivate_CheckedChanged(object sender, EventArgs e)
        {
            ISelectionService ss = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            if (ss.PrimarySelection is PTable)
            {
                PTable selectedTable = ss.PrimarySelection as PTable;
                TableInfo tableInfo = selectedTable.Tag as TableInfo;
                tableInfo.Privacy = chkPrivate.Checked;
            }
        }

        /// <summary>
        /// Seat max 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSeat_TextChanged(object sender, EventArgs e)
        {
            ISelectionService ss = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            if (ss.PrimarySelection is PTable)
            {
                PTable selectedTable = ss.PrimarySelection as PTable;
                TableInfo tableInfo = selectedTable.Tag as TableInfo;
                // MaxGuest is stored as the raw text of the box, without parsing.
                tableInfo.MaxGuest = this.txtSeat.Text;
            }
        }

        /// <summary>
        /// 소형 테이블 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsSmallTable_CheckedChanged(object sender, EventArgs e)
        {
            ISelectionService ss = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            if (ss.PrimarySelection is PTable)
            {
                PTable selectedTable = ss.PrimarySelection as PTable;
                TableInfo tableInfo = selectedTable.Tag as TableInfo;
                tableInfo.IsSmallTable = chkIsSmallTable.Checked;
            }
        }


        /// <summary>
        /// 화상 키보드 open
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the on-screen keyboard through clsConfig.
            clsConfig.RunOSK(clsConfig.OSKType.CoreKeyboard);
        }

        /// <summary>
        /// 패널 표시
        /// </summary>
        /// <param name="pnlToShow"></param>
        private void ShowPanel(RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pnlToShow)
        {

            // Toggles the two panels by control name. Any other name leaves both panels as they
            // are.
            var name = pnlToShow.Name;
            if (name == "tgrpMenuGroup")
            {
                this.tgrpMenuGroup.Visible = true;
                this.pbTitleGroupBox1.Visible = false;
            }
            else if (name == "pbTitleGroupBox1")
            {
                this.tgrpMenuGroup.Visible = false;
                this.pbTitleGroupBox1.Visible = true;
            }
        }

        /// <summary>
        /// 최소 주문 금액변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMinOrderAmt_TextChanged(object sender, EventArgs e)
        {
            ISelectionService ss = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            if (ss.PrimarySelection is PTable)
            {
                PTable selectedTable = ss.PrimarySelection as PTable;
                TableInfo tableInfo = selectedTable.Tag as TableInfo;
                // Parses txtCharge with str2float and stores the result as the selected table's
                // Charge.
                tableInfo.Charge = clsUtil.str2float(this.txtCharge.Text);
            }
        }

        private void txtCharge_TextChanged(object sender, EventArgs e)
        {
            // Parses the charge text with str2float and stores it in the selected table's
            // TableInfo, to be saved on table apply.
            ISelectionService ss = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            if (ss.PrimarySelection is PTable)
            {
                PTable selectedTable = ss.PrimarySelection as PTable;
                TableInfo tableInfo = selectedTable.Tag as TableInfo;
                tableInfo.Charge = clsUtil.str2float(this.txtCharge.Text);
            }
        }
    }
}
