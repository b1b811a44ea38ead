/*
 * Runs the table-layout editor on a design surface. LoadData fills dsData, and the code reads its
 * tables by index: 0 holds groups, 1 tables, 2 and 3 colours, 5 table-to-POS links and 6
 * group-to-POS links. DrawTableGroupButton puts the groups of the current group page into six
 * radio slots and checks one, and rdoGroup_CheckedChanged then redraws that group's PTable
 * components through DrawTables and CreateTable, filtered by the POS chosen in cboViewPOS.
 * SetTableInformation and txtTableName_TextChanged move values between the selected PTable and the
 * detail fields. Deleting a group checks for tables in use, hides or removes the group, then
 * reloads the data and draws again in that same order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel.Design;
using System.IO;
using System.Text;
using ZENMETOR.Util;
using POPs.UTIL;
using POPs.OPERATING.Settings.UserControls;
using Models.Enum;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using DorteRel.Repositories;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TABLE_N : POSForm
    {
        /// <summary>
        /// Event after change name table
        /// </summary>
        private void txtTableName_TextChanged(object sender, EventArgs e)
        {
            // The name is written back only while the box has focus, so text that code fills in
            // while focus is elsewhere does not rename a table.
            if (txtTableName.Focused)
            {
                ISelectionService svcSelectionService = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
                // PrimarySelection can be another component or null, and in both cases the `is`
                // test fails and nothing is written.
                if (svcSelectionService.PrimarySelection is PTable)
                {
                    var selectedTable = svcSelectionService.PrimarySelection as PTable;
                    // The name is trimmed and the selected design component changes on every
                    // keystroke, not only on apply.
                    selectedTable.TableName = txtTableName.Text.Trim();
                }
            }
        }
        
        private void SetTableInformation(PTable selectedTable)
        {
            // Tag is expected to hold the TableInfo that CreateTable attached, and if it holds
            // anything else, info is null and the reads below throw.
            var info = selectedTable.Tag as TableInfo;

            txtTableName.Text = selectedTable.TableName;
            txtTableNo.Text = selectedTable.TableNo.ToString();
            txtTableImage.Text = selectedTable.TableImagePath;
            numSort.Text = selectedTable.Sort.ToString();
            chkSmoking.Checked = info.Smoking;
            chkWindow.Checked = info.Windows;
            chkBooth.Checked = info.Booth;
            chkPrivate.Checked = info.Privacy;
            txtSeat.Text = info.MaxGuest;
            chkIsSmallTable.Checked = info.IsSmallTable;
            // The combo holds integer values, so the enum is cast to int before it is selected.
            cboChargeType.SelectedValue = (int)info.ChargeType;
            txtCharge.Text = info.Charge.ToString(PME_Common.PriceFormat);
            txtAllowedPeriod.Text = info.AllowedPeriod.ToString();
        }

        private void InitTableInformation()
        {
            txtTableName.Text = string.Empty;
            txtTableImage.Text = string.Empty;
            txtTableNo.Text = string.Empty;

            // A new table defaults to the next sort number from GetMaxSortPerGroup, while charge
            // type, charge, allowed period and the small-table box are not touched here.
            numSort.Text = GetMaxSortPerGroup().ToString();
            chkSmoking.Checked = false;
            chkWindow.Checked = false;
            chkBooth.Checked = false;
            chkPrivate.Checked = false;
            txtSeat.Text = string.Empty;

        }

        /// <summary>
        /// Returns the larger of two candidates: the database value, which is the group's highest
        /// Sort plus one (or 1 when the group has no rows), and the highest Sort among PTables now
        /// on the surface. Example: database maximum 4 gives 5, surface sorts 3 and 7 give 7, and
        /// the result is 7.
        /// </summary>
        private int GetMaxSortPerGroup()
        {
            string groupCode = this.GetCheckedGroupCode();
            // Single quotes are doubled inside the SQL literal, and when no group is checked the
            // code is empty and only rows with an empty TABG_CODE count.
            int maxSortByDB = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT ISNULL(MAX(Sort), 0) + 1 FROM TAB_INFORMATION WHERE TABG_CODE = '" + groupCode.Replace("'", "''") + "'", true));
            // DefaultIfEmpty(1) keeps Max from throwing when the surface holds no tables.
            int maxSortByModel = this.designRootComponent.Controls.OfType<PTable>().Select(x => x.Sort).DefaultIfEmpty(1).Max();

            if (maxSortByDB > maxSortByModel)
            {
                return maxSortByDB;
            }
            else
            {
                return maxSortByModel;
            }
        }
        #region Load data

        private void LoadData()
        {
            // The whole DataSet is replaced, and every later index into dsData.Tables depends on
            // the order in which the repository returns its tables.
            this.dsData = TableRepository.LoadTables();
        }

        /// <summary>
        /// Counts rows for this code that are in STATE '0', have an empty, null or 'N' lock and are
        /// not code '1000', then returns true only when that count is zero. A failed query or a
        /// non-numeric result throws a bare Exception.
        /// </summary>
        private bool IsUsingTable(string tableCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT COUNT(*)");
            sb.AppendLine("FROM TAB");
            sb.AppendLine("WHERE STATE = '0'");
            sb.AppendLine("AND (ISNULL(LOCK, '') = '' OR LOCK = 'N')");
            sb.AppendLine("AND TAB_CODE != '1000'");
            // A null code becomes an empty literal, because String.Format writes null arguments as
            // empty text.
            sb.AppendLine(string.Format("AND TAB_CODE = '{0}'", tableCode?.Replace("'", "''")));

            DBManager dbManger = cGlobal.GetDBManager("COMMON");

            string count = string.Empty;
            if (dbManger.SelectQuery(sb.ToString(), ref count))
            {
                int iCount = 0;
                if (int.TryParse(count, out iCount))
                {
                    if (iCount == 0)
                        return true;
                    else
                        return false;
                }
                else
                    throw new Exception();
            }
            else
                throw new Exception();
        }

        /// <summary>
        /// get using table data
        /// </summary>
        private DataTable GetUsingTableData()
        {
            // Selects every TAB row whose state is not '0' or whose lock is neither 'N' nor empty;
            // under SQL rules a NULL lock fails both lock tests, so such rows match only by state.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT *");
            sb.AppendLine("FROM TAB");
            sb.AppendLine("WHERE STATE <> '0' OR (LOCK != 'N' AND LOCK != '')");

            DBManager dbManger = cGlobal.GetDBManager("COMMON");
            DataTable dtData = new DataTable();
            if (dbManger.SelectQuery(sb.ToString(), dtData))
            {
                return dtData;
            }
            else
                throw new Exception();
        }

        /// <summary>
        /// get using table data
        /// </summary>
        private DataTable GetUsingTableData(string groupCode)
        {
            // This overload limits the same in-use test to one group through TAB_INFORMATION,
            // leaves out code '1000', and returns only code and name; the delete handler uses it
            // to refuse deleting a group.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.TAB_CODE, A.NAME");
            sb.AppendLine("  FROM TAB A");
            sb.AppendLine(" INNER JOIN TAB_INFORMATION B");
            sb.AppendLine("    ON A.TAB_CODE = B.TAB_CODE");
            sb.AppendLine(" WHERE (A.STATE <> '0' OR (A.LOCK != 'N' AND A.LOCK != ''))");
            sb.AppendLine("   AND A.TAB_CODE != '1000'");
            sb.AppendLine(string.Format("   AND B.TABG_CODE = '{0}'", groupCode?.Replace("'", "''")));

            DBManager dbManger = cGlobal.GetDBManager("COMMON");
            DataTable dtData = new DataTable();
            if (dbManger.SelectQuery(sb.ToString(), dtData))
            {
                return dtData;
            }
            else
                throw new Exception();
        }

        #region Draw table group button
        /// <summary>
        /// draw table group button
        /// </summary>
        private void DrawTableGroupButton()
        {
            try
            {
                // Holds the first slot that receives a group, so that slot can be checked at the
                // end.
                PBImgRadioButton checkToButton = null;
                // Every slot is cleared first, so no group from the previous page or POS filter is
                // left behind.
                foreach (var ctrl in this.tlpTableGroup.Controls.OfType<PBImgRadioButton>())
                {
                    ctrl.Tag = null;
                    ctrl.Text = string.Empty;
                    ctrl.Checked = false;
                }

                // The six slots are rdoGroup0 to rdoGroup5, and slot i shows the group whose LOCZ
                // is the current group page and whose LOCX is i.
                for (int i = 0; i < 6; i++)
                {
                    DataRow[] drTableGroup = this.dsData.Tables[0].Select(string.Format("LOCZ = '{0}' AND LOCX = '{1}'", CurrentTableGroupPage, i));
                    PBImgRadioButton ctrl = (PBImgRadioButton)this.tlpTableGroup.Controls["rdoGroup" + i.ToString()];
                    if (drTableGroup.Length >= 1)
                    {
                        // When a POS other than the first combo entry is chosen and the group has
                        // no link to it in table 6, the slot stays empty.
                        var mappingPos = dsData.Tables[6].Select($"TABG_CODE = '{drTableGroup[0]["TABG_CODE"]?.ToString()}' AND POS_ID = '{cboViewPOS.SelectedValue?.ToString()}'");
                        if (mappingPos.Count() == 0 && cboViewPOS.SelectedIndex != 0)
                        {
                            ctrl.Tag = null;
                        }
                        else
                        {
                            ctrl.Tag = drTableGroup[0];
                            ctrl.Text = drTableGroup[0]["NAME"].ToString();
                            ctrl.Checked = false;

                            if (checkToButton == null)
                                checkToButton = ctrl;
                        }
                    }
                    else
                    {
                        ctrl.Tag = null;
                        ctrl.Text = string.Empty;
                        ctrl.Checked = false;
                    }
                }

                // All slots were unchecked above, so setting Checked here changes the state and
                // raises CheckedChanged, which leads to the tables being drawn; cell (0,0) is the
                // fallback when no slot got a group.
                if (checkToButton == null)
                    ((PBImgRadioButton)this.tlpTableGroup.GetControlFromPosition(0, 0)).Checked = true;
                else
                    checkToButton.Checked = true;
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and not rethrown.
                MessageBox.Show(ex.Message, clsConfig.getmsg("1309"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void SelectedFirstTableGroup()
        {
            PBImgRadioButton ctrl = null;
            // Checks the first slot from 0 to 5 that holds a group and does nothing when all are
            // empty.
            for (int i = 0; i < 6; i++)
            {
                ctrl = (PBImgRadioButton)this.tlpTableGroup.Controls["rdoGroup" + i.ToString()];
                if (ctrl.Tag != null)
                {
                    ctrl.Checked = true;
                    return;
                }
            }
            
        }
        #region Radion button event
        private void rdoGroup_CheckedChanged(object sender, EventArgs e)
        {
            PBImgRadioButton rdo = sender as PBImgRadioButton;
            // Table paging restarts at page 0 whenever a group is chosen.
            currentPage = 0;

            ShowPanel(this.tgrpMenuGroup);

            // An empty slot is handled in two ways: while filtering by a specific POS with another
            // slot filled, the first filled slot is checked instead, which runs this handler
            // again; otherwise the form switches to new-group mode.
            if (rdo.Tag == null)
            {
                if (cboViewPOS.SelectedIndex != 0)
                {
                    if (this.tlpTableGroup.Controls.OfType<PBImgRadioButton>().Any(m => m.Tag != null))
                    {
                        this.tlpTableGroup.Controls.OfType<PBImgRadioButton>().Where(m => m.Tag != null).FirstOrDefault().Checked = true;
                        return;
                    }
                }

                pbTitleGroupBox1.Visible = false;
                txtGroupName.Text = string.Empty;
                txtTabGroupImage.Text = string.Empty;
                btnMenuGroupDelete.Visible = false;

                // In new-group mode the apply button shows message 1138 and the delete button is
                // hidden, and in edit mode the apply button shows 1162 and delete is visible.
                btnMenuGroupApply.Text = clsConfig.getmsg("1138");

                designRootComponent.BackgroundImage = NResource.defaultBack;
                designRootComponent.BackgroundImageLayout = ImageLayout.Tile;

                // An empty group code matches only table rows without a group.
                this.DrawTables(string.Empty);
            }
            else
            {
                DataRow drGroup = rdo.Tag as DataRow;

                string tableGroupCode = drGroup["TABG_CODE"].ToString();

                txtGroupName.Text = drGroup["NAME"].ToString();
                btnMenuGroupDelete.Visible = true;

                btnMenuGroupApply.Text = clsConfig.getmsg("1162");

                // Tables are drawn before the background is resolved, so a failure with the image
                // does not prevent drawing them.
                this.DrawTables(tableGroupCode);

                #region Select table group background image
                // Exceptions while loading the background are swallowed, leaving whatever image
                // was set before the failure.
                try
                {
                    // An existing path is used as stored. Otherwise a rooted path is rebased from
                    // its first "image" text onto the startup folder, a relative path is combined
                    // with the startup folder, and anything still missing falls back to the tiled
                    // default.
                    if (!string.IsNullOrEmpty(drGroup["PICTURE_BACK"].ToString()))
                    {
                        string pictureBackFile = drGroup["PICTURE_BACK"].ToString();
                        if (File.Exists(pictureBackFile))
                        {
                            this.designRootComponent.BackgroundImage = Image.FromFile(pictureBackFile);
                            this.designRootComponent.BackgroundImageLayout = ImageLayout.Center;
                            this.txtTabGroupImage.Text = pictureBackFile;
                        }
                        else
                        {
                            // A rooted path with no "image" text keeps its original missing value,
                            // so the existence check below fails and the default is used.
                            if (Path.IsPathRooted(drGroup["PICTURE_BACK"].ToString()))
                            {
                                if (drGroup["PICTURE_BACK"].ToString().Trim().ToLower().IndexOf("image") != -1)
                                {
                                    // Example: "D:\old\Images\back.png" finds "image" at index 7,
                                    // so the file looked for is the startup folder plus
                                    // "Images\back.png".
                                    string start_image_folder = drGroup["PICTURE_BACK"].ToString().Trim().Substring(drGroup["PICTURE_BACK"].ToString().Trim().ToLower().IndexOf("image"));
                                    pictureBackFile = Path.Combine(Application.StartupPath, start_image_folder);
                                }
                            }
                            else
                            {
                                pictureBackFile = Path.Combine(Application.StartupPath, drGroup["PICTURE_BACK"].ToString());
                            }

                            if (File.Exists(pictureBackFile))
                            {
                                this.designRootComponent.BackgroundImage = Image.FromFile(pictureBackFile);
                                this.designRootComponent.BackgroundImageLayout = ImageLayout.Center;
                                this.txtTabGroupImage.Text = pictureBackFile;
                            }
                            else
                            {
                                this.designRootComponent.BackgroundImage = NResource.defaultBack;
                                this.designRootComponent.BackgroundImageLayout = ImageLayout.Tile;
                                this.txtTabGroupImage.Text = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        this.designRootComponent.BackgroundImage = NResource.defaultBack;
                        this.designRootComponent.BackgroundImageLayout = ImageLayout.Tile;
                        this.txtTabGroupImage.Text = string.Empty;
                    }
                }
                catch (Exception ex)
                {
                }
                #endregion

                ISelectionService selectionService = (ISelectionService)this.designSurface.GetService(typeof(ISelectionService));
                // Selection is cleared so that the detail fields are not left showing a table from
                // the previous group, and InitTableInformation then resets them.
                selectionService.SetSelectedComponents(null);

                InitTableInformation();

                if (IsViewByPOS)
                {
                    // The group code is taken again from the sender's DataRow and passed to the
                    // SelectPOSMachine drop-down so it can show that group's POS links.
                    string groupCode = ((rdo as PBImgRadioButton)?.Tag as DataRow)?["TABG_CODE"]?.ToString();
                    DataRow[] assignedPos = this.dsData.Tables[6].Select($"TABG_CODE = '{groupCode}'");

                    var uc = rcbTableGroupAssignPOS.DropDownControl as SelectPOSMachine;

                    uc.SetData(new Settings.UserControls.SelectPOSMachine.TableGroupPOSInputData
                    {
                        GroupCode = groupCode,
                    });

                    rcbTableGroupAssignPOS.DropDownControl = uc;
                }
            }
        }
        #endregion

        private void DrawTables(string groupCode)
        {
            try
            {
                // The surface is cleared and layout is suspended, and the finally block resumes
                // layout even on the early return below.
                designRootComponent.SuspendLayout();
                designRootComponent.Controls.Clear();

                // The group code and page are placed into the DataTable.Select filter without
                // escaping.
                DataRow[] drTables = dsData.Tables[1].Select(string.Format("TABG_CODE = '{0}' AND LOCZ = '{1}'", groupCode, currentPage));
                DataRow[] posMap = dsData.Tables[6].Select($"TABG_CODE = '{groupCode}'");

                Color tableColor = Color.White;
                if (dsData.Tables[2].Rows.Count > 0)
                {
                    // Tables 2 and 3 give one table colour and one text colour as hex strings,
                    // with white and black used when those tables are empty.
                    tableColor = ConvertHexStringToColor(dsData.Tables[2].Rows[0]["TABLECOLOR"].ToString());
                }

                Color foreColor = Color.Black;
                if (dsData.Tables[3].Rows.Count > 0)
                {
                    foreColor = ConvertHexStringToColor(dsData.Tables[3].Rows[0]["FORECOLOR"].ToString());
                }

                this.btnDown.BringToFront();
                this.btnUp.BringToFront();

                // When a specific POS is chosen and the group is not linked to it, the surface
                // stays empty.
                if (posMap.Count() == 0 && cboViewPOS.SelectedIndex != 0)
                {
                    // Not map to any pos, so we don't have to render any tables
                    return;
                }

                foreach (DataRow drData in drTables)
                {
                    PTable designTable;

                    // A PTable already in TableEdits with the same code is reused instead of being
                    // rebuilt from the row, so its in-memory state is shown, and for such tables
                    // the POS filter below is not applied.
                    if (this.TableEdits.Any(m => m.Code == drData["TAB_CODE"]?.ToString()))
                    {
                        designTable = this.TableEdits.Where(m => m.Code == drData["TAB_CODE"]?.ToString()).First();
                    }
                    else
                    {
                        // if user need view by pos, we will check table has been mapping to pos or not.
                        DataRow[] tablePosMaps = dsData.Tables[5].Select($"TAB_CODE = '{drData["TAB_CODE"]?.ToString()}'");

                        // Tables with no link in table 5 to the chosen POS are skipped, and the
                        // first combo entry shows every table.
                        if (cboViewPOS.SelectedIndex != 0 && tablePosMaps?.Where(m => (string)m["POS_ID"]?.ToString() == (string)cboViewPOS.SelectedValue?.ToString())?.Count() == 0)
                        {
                            continue;
                        }

                        string picturePath = drData["PICTURE"].ToString();
                        designTable = CreateTable(drData, tableColor, foreColor);
                    }

                    designRootComponent.Controls.Add(designTable);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                designRootComponent.ResumeLayout();
            }
        }

        private PTable CreateTable(DataRow drData, Color tableColor, Color foreColor, Point? locationPoint = null)
        {
            // Tables are made through CreateComponent on idesignRootComponent rather than with
            // new, so the design surface knows them and can select them.
            PTable designTable = this.idesignRootComponent.CreateComponent(typeof(PTable)) as PTable;

            if (locationPoint.HasValue)
            {
                designTable.Location = new Point(locationPoint.Value.X, locationPoint.Value.Y);
            }
            else
            {
                // LOCX, LOCY, WIDTH and HEIGHT go through int.Parse and throw on non-numeric text,
                // while Sort, TableNo and the charge columns go through clsUtil conversions.
                int locationX = int.Parse(drData["LOCX"].ToString());
                int locationY = int.Parse(drData["LOCY"].ToString());
                designTable.Location = new Point(locationX, locationY);
            }

            int width = int.Parse(drData["WIDTH"].ToString());
            int height = int.Parse(drData["HEIGHT"].ToString());
            designTable.Size = new Size(width, height);
            designTable.TableName = drData["NAME"].ToString();
            designTable.Sort = clsUtil.str2int32(drData["Sort"].ToString());
            designTable.TableNo = clsUtil.str2int32(drData["TableNo"]);
            designTable.Code = drData["TAB_CODE"].ToString();

            designTable.AddViewUnit(ViewUnitType.Name, new ViewUnit(0, 0, "MIDDLECENTER", 9, foreColor));
            designTable.BaseColor = tableColor;
            designTable.ShadowColor = Color.Transparent;
            // The border is 40 darker on each channel than the fill, so white (255,255,255) gives
            // (215,215,215).
            designTable.StrokeColor = GetSumColor(tableColor, -40);

            #region Load table image
            // The PICTURE path is resolved by the same rules as the group background, and any
            // exception leaves TableImagePath unset.
            try
            {
                if (drData["PICTURE"] != null
                    && !string.IsNullOrEmpty(drData["PICTURE"].ToString()))
                {
                    string tableImageFile = drData["PICTURE"].ToString();

                    if (File.Exists(tableImageFile))
                    {
                        designTable.TableImagePath = tableImageFile;
                    }
                    else
                    {
                        if (Path.IsPathRooted(drData["PICTURE"].ToString()))
                        {
                            if (drData["PICTURE"].ToString().Trim().ToLower().IndexOf("image") != -1)
                            {
                                string start_image_folder = drData["PICTURE"].ToString().Trim().Substring(drData["PICTURE"].ToString().Trim().ToLower().IndexOf("image"));
                                tableImageFile = Path.Combine(Application.StartupPath, start_image_folder);
                            }
                        }
                        else
                        {
                            tableImageFile = Path.Combine(Application.StartupPath, drData["PICTURE"].ToString());
                        }

                        if (File.Exists(tableImageFile))
                        {
                            designTable.TableImagePath = tableImageFile;
                        }
                        else
                        {
                            designTable.TableImagePath = string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            #endregion
            // The flag columns are converted with ConvertStringToBoolean and the result is stored
            // in Tag, where SetTableInformation reads it back.
            TableInfo info = new TableInfo();

            info.UseTime = drData["USETIME"].ToString();
            info.MaxGuest = drData["MAXGUEST"].ToString();
            info.Smoking = info.ConvertStringToBoolean(drData["SMOKING"].ToString());
            info.Windows = info.ConvertStringToBoolean(drData["WINDOW"].ToString());
            info.Booth = info.ConvertStringToBoolean(drData["BOOTH"].ToString());
            info.Privacy = info.ConvertStringToBoolean(drData["PRIVACY"].ToString());
            info.Employee = drData["TAB_EMP"].ToString();
            info.IsSmallTable = info.ConvertStringToBoolean(drData["IS_SMALLTABLE"].ToString());
            // The numeric CHARGETYPE is cast straight to TableChargeType with no check that it
            // matches a defined member.
            info.ChargeType = (TableChargeType)clsUtil.str2int32(drData["CHARGETYPE"]?.ToString());
            info.Charge = clsUtil.str2float(drData["CHARGE"]?.ToString());
            info.AllowedPeriod = clsUtil.str2int32(drData["ALLOWED_PERIOD"]?.ToString());
            designTable.Tag = info;

            return designTable;
        }

        /// <summary>
        /// Adds the same amount to each channel and clamps only in the direction of the sign: a
        /// positive amount caps at 255, and any other amount floors at 0. Example: (30,100,200)
        /// with -40 gives (0,60,160), with alpha 255 from FromArgb.
        /// </summary>
        private Color GetSumColor(Color _enmColor, int _intValue)
        {
            int red = _enmColor.R + _intValue;
            int green = _enmColor.G + _intValue;
            int blue = _enmColor.B + _intValue;

            if (_intValue > 0)
            {
                return Color.FromArgb((red > 255 ? 255 : red), (green > 255 ? 255 : green), (blue > 255 ? 255 : blue));
            }
            else
            {
                return Color.FromArgb((red < 0 ? 0 : red), (green < 0 ? 0 : green), (blue < 0 ? 0 : blue));
            }
        }

        #region Convert color
        /// <summary>
        /// Expects at least six hex digits in RRGGBB order with no leading '#', and characters
        /// after the sixth are ignored. "FF8000" gives (255,128,0); a shorter string throws, and so
        /// does a '#' prefix.
        /// </summary>
        private Color ConvertHexStringToColor(string hexString)
        {
            int r = int.Parse(hexString.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int g = int.Parse(hexString.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int b = int.Parse(hexString.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

            return Color.FromArgb(r, g, b);
        }
        #endregion


        private PBImgRadioButton GetCheckedGroupButton()
        {
            PBImgRadioButton rdoGroup = null;

            // Every control in tlpTableGroup is taken to be a PBImgRadioButton, and the first
            // checked one is returned, or null when none is checked.
            foreach (Control ctrl in this.tlpTableGroup.Controls)
            {
                rdoGroup = ctrl as PBImgRadioButton;
                if (rdoGroup.Checked)
                {
                    return rdoGroup;
                }
            }

            return null;
        }

        private int GetCheckedGroupButtonPosition()
        {
            PBImgRadioButton rdoGroup = GetCheckedGroupButton();

            // Gives the table-layout column of the checked slot, which matches the LOCX a group
            // occupies.
            return this.tlpTableGroup.GetCellPosition(rdoGroup).Column;
        }

        private string GetCheckedGroupCode()
        {
            PBImgRadioButton rdoGroup = GetCheckedGroupButton();
            // Returns an empty code both when no slot is checked and when the checked slot is
            // empty.
            if (rdoGroup == null)
                return string.Empty;

            if (rdoGroup.Tag == null)
                return string.Empty;
            else
            {
                DataRow drGroup = rdoGroup.Tag as DataRow;
                return drGroup["TABG_CODE"].ToString();
            }
        }

        #endregion

        private void btnMenuGroupDelete_Click(object sender, EventArgs e)
        {
            string tableGroupCode = GetCheckedGroupCode();
            string sqlGroupCode = tableGroupCode.Replace("'", "''");
            // The POS id and group code are quote-escaped for the SQL built below.
            string sqlPosId = clsUtil.getposid()?.Replace("'", "''");

            DBManager commanDBManager = cGlobal.GetDBManager("COMMON");
            // Reads which group this POS uses, so that setting can be cleared if that group is
            // removed.
            string assignedGroup = commanDBManager.SelectQuery("SELECT USE_TABLEGROUP FROM POS WHERE POS_ID = '" + sqlPosId + "'");

            DataTable dtData = GetUsingTableData(tableGroupCode);
            // A group with any table in use or locked cannot be deleted, and message 5637 is shown
            // instead.
            if (dtData.Rows.Count > 0)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5637")))
                {
                    f.ShowDialog();
                }
                return;
            }
            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5038"), MsgBtn.YESNO))
            {
                // Only an OK result from the yes/no box continues, and any other result cancels.
                if (f.ShowDialog() != DialogResult.OK)
                    return;
            }

            var sb = new StringBuilder();

            // A group that still has TAB_INFORMATION rows is hidden with HIDE '1' and keeps its
            // rows, and a group without them is deleted outright; both run as one batch with the
            // POS update.
            sb.AppendLine($"IF (SELECT COUNT(*) FROM TAB_INFORMATION WHERE TABG_CODE = '{sqlGroupCode}') > 0");
            sb.AppendLine($"    UPDATE TAB_GROUP SET HIDE = '1' WHERE TABG_CODE = '{sqlGroupCode}'");
            sb.AppendLine("ELSE");
            sb.AppendLine($"    DELETE TAB_GROUP WHERE TABG_CODE = '{sqlGroupCode}'");
            if (tableGroupCode == assignedGroup)
                sb.AppendLine("UPDATE POS SET USE_TABLEGROUP = '' WHERE POS_ID = '" + sqlPosId + "'");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.ExecuteQuery(sb.ToString()))
            {
                this.LoadData();

                DrawTableGroupButton();
                // After the reload the handler is also called directly with the now-checked slot,
                // so the detail fields and tables come from the fresh data.
                rdoGroup_CheckedChanged(this.GetCheckedGroupButton(), null);

                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5174")))
                {
                    f.ShowDialog();
                }
            }
            else
            {
                // On a failed batch nothing is reloaded and message 5175 is shown.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5175")))
                {
                    f.ShowDialog();
                }
            }
        }
    }
}
