/*
 * Handles the menu-settings screen's item and group buttons: selecting a menu cell fills the edit
 * panel from the in-memory menu table, and dragging item or group buttons writes new positions to
 * the MENU_ITEM and MENU_GROUP tables. After every successful write the handlers reload the menu,
 * group and printer data and redraw, so on-screen buttons always reflect the database. Drags start
 * in MouseMove only after MouseDown on a button that has a Tag has set IsMenuMouseDown or
 * IsMenuGroupMouseDown. For groups, tempGroupCode carries the dragged group's code from DragEnter
 * to DragDrop and is cleared when the drag ends. The remaining handlers page through groups,
 * subgroups and items and rebind the category, subcategory and item lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using System.Drawing.Drawing2D;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Buttons;
using C1.Win.C1FlexGrid;
using DorteRel.Repositories;

namespace POPs.OPERATING.Settings
{ 
	public partial class F_SET_MENU_N : ZENMETOR.Util.POSForm {
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
		/// O'Neil becomes O''Neil; a null value gives null.
		/// </summary>
		private static string SqlText(object value)
		{
			return value?.ToString().Replace("'", "''");
		}
		private void menuRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			PMenuRadioButton menuRadioButton = sender as PMenuRadioButton;
			if (!menuRadioButton.Checked)
			{
				return;
			}
			lblSelectedMenu.Text = menuRadioButton.MenuName;

			TableLayoutPanelCellPosition cellPosition = GetCheckedMenuButtonPosition();
			string checkedMenuGroupCode = GetCheckedMenuGroupCode();
			string subGroupCode = GetCheckedSubGroupCode();
			string itemCode = menuRadioButton.Tag?.ToString();
			// An untagged button is an empty cell and yields a null row; otherwise the first menu
			// row matching group, item, cell column and row, current page and subgroup is used,
			// with a null subgroup compared as ''.
			var row = itemCode == null ? null : dtMenu.Select(string.Format("GROUP_CODE = '{0}' AND ITEM_CODE = '{1}' AND LOCX = '{2}' AND LOCY = '{3}' AND LOCZ = '{4}' AND ISNULL(SUBGROUP_CODE, '') = '{5}'",
				checkedMenuGroupCode, itemCode, cellPosition.Column, cellPosition.Row, CurrentMenuPage, subGroupCode))[0];
			// An empty cell opens the panel for adding, so loading an existing item is allowed,
			// delete is off and the action button uses message 1138.
			if (row == null)
            {
				cboNewCategoryList.Enabled = true;
				rdoLoadItem.Enabled = true;
				btnDeleteMenu.Enabled = false;
				btnAddMenu_New.Text = clsConfig.getmsg("1138");
				BindingCombo_ItemCategory(cboNewCategoryList, dtMenuCategories);
			}
            else
            {
				rdoNewItem.Checked = true;
				cboNewCategoryList.Enabled = true;
				rdoLoadItem.Enabled = false;
				btnDeleteMenu.Enabled = true;
				btnAddMenu_New.Text = clsConfig.getmsg("1162");
				// Items recognised as inventory items get the inventory category list instead of
				// the menu category list.
				if(DorteRel.Repositories.ItemRepository.IsInventoryItem(row?["NAME1"].ToString()))
                {
					BindingCombo_ItemCategory(cboNewCategoryList, dtInvCategories);
                }
				else
                {
					BindingCombo_ItemCategory(cboNewCategoryList, dtMenuCategories);
				}
			}
			txtNewMenuName.Text = row?["NAME1"].ToString();
			txtBarcode.Text = row?["BARCODE"].ToString();
			txtDepartment.Text = row?["PLU_DEPARTMENT"].ToString();
			txtItemCode.Text = row?["PLU_ITEMCODE"].ToString();
			txtBarcode.Text = row?["BARCODE"].ToString();
			chkWeight.Checked = row?["WEIGHTCHK"].ToString()=="1";
			// An empty cell takes the screen's OpenPrice default, where 1 means checked.
			chkOpenPrice.Checked = row == null ? OpenPrice == 1 : row?["OPENCHK"].ToString() =="1";
			// A blank or missing unit falls back to the first unit in the list.
			if (!string.IsNullOrWhiteSpace(row?["UNIT"]?.ToString()))
			{
				cboInventoryUnit.Text = clsConfig.codeval(row?["UNIT"]?.ToString());
			}
            else
            {
				cboInventoryUnit.SelectedIndex = 0;
			}
			txtNewMenuPrice.setvalue(clsUtil.str2float(row?["PRICE"].ToString(), false));

			string itemImage = row?["PICTURE"].ToString().Trim();
			try
			{
				// Resolves the stored picture path: an existing file is kept as is, and a missing
				// one is rebuilt under the application folder. Example: a rooted path
				// X:\Old\Images\a.png is cut from "Images" on, giving StartupPath\Images\a.png,
				// while a relative path is simply combined with StartupPath.
				if (row?["PICTURE"] != null)
				{
					if (!string.IsNullOrEmpty(row?["PICTURE"].ToString()))
					{
						if (!File.Exists(itemImage))
						{
							if (Path.IsPathRooted(row["PICTURE"].ToString()))
							{
								if (row["PICTURE"].ToString().Trim().ToLower().IndexOf("image") != -1)
								{
									string imageFolder = row["PICTURE"].ToString().Trim().Substring(row["PICTURE"].ToString().Trim().ToLower().IndexOf("image"));
									itemImage = Path.Combine(Application.StartupPath, imageFolder);
								}
							}
							else
							{
								itemImage = Path.Combine(Application.StartupPath, row["PICTURE"].ToString());
							}

							// If the rebuilt path still does not exist, the picture box is left
							// empty rather than pointing at a missing file.
							if (!File.Exists(itemImage))
							{
								itemImage = string.Empty;
							}
						}
					}
                    else
                    {
						itemImage = string.Empty;
					}
				}
                else
                {
					itemImage = string.Empty;
				}
			}
			catch { }
			txtNewMenuPicture.Text = itemImage;

			if (row != null)
			{
				// The tax combo is set only for existing items; an empty cell keeps its current
				// tax selection.
				TaxesRepository.SelectTaxCombo(cboTax, row, "TaxId", "TaxType");
			}
			
			// Each meal-period flag is true unless the stored value is exactly "0", so an empty
			// cell sets all four flags to true.
			_showDefault = row?["DEFUALT"]?.ToString()=="0" ? false : true;
			_showBreakFast = row?["BREAKFAST"]?.ToString() == "0" ? false : true;
			_showLunch = row?["LUNCH"]?.ToString() == "0" ? false : true;
			_showDinner = row?["DINNER"]?.ToString() == "0" ? false : true;
			// For a new item in multi-menu mode the period flags are then taken from the period
			// combobox.
			if (row==null && isMultiMenu)
            {
				SetBusinessPeriodBasedOnCombobox();
			}

			// New items default to allowing discount.
			if(row == null || row?["DISCOUNTCHK"].ToString() == "1")
            {
				rodNewDiscountYes.Checked = true;
            }
			else
            {
				rodNewDiscountNo.Checked = true;
			}

			// The kitchen printer comes from dtItemPrint; with no match, or an empty cell where
			// the filter becomes ITEM_CODE = '', the selection is cleared.
			var dtItemPrintRow = dtItemPrint.Select(string.Format("ITEM_CODE = '{0}'", itemCode));
			if(dtItemPrintRow.Length > 0)
            {
				cboNewPrinterList.SelectedValue = dtItemPrintRow[0]["BAS_PT"].ToString();
            }
            else
            {
				cboNewPrinterList.SelectedValue = string.Empty;
			}

			lblMessage.Text = clsConfig.getmsg("5659");
			try
			{
				//for loading the selected item category combobox value

				if (row != null)
				{
					cboGroupList.SelectedValue = row?["CATEGORY_CODE"]?.ToString();
					cboSubCategoryList.SelectedValue = row["SUBLEVEL_CODE"]?.ToString();
				}
				else { 
					// For an empty cell, the group whose CATEGORY_NAME matches the checked menu
					// group's caption, ignoring case, is preselected, and then the subgroup
					// likewise.
					var selectedCategory = cboGroupList.Items.OfType<DataRowView>().FirstOrDefault(x =>  x["CATEGORY_NAME"]?.ToString()?.ToLower() == this.GetCheckedMenuGroup()?.Text?.ToLower());
					if (selectedCategory != null)
					{
						cboGroupList.SelectedValue = selectedCategory["CATEGORY_CODE"];

						var selectedSubCategory = cboSubCategoryList.Items.OfType<DataRowView>().FirstOrDefault(x => x["CATEGORY_NAME"]?.ToString()?.ToLower() == this.GetCheckedSubGroup()?.Text?.ToLower());
						if (selectedSubCategory != null)
						{
							cboSubCategoryList.SelectedValue = selectedSubCategory["SUBLEVEL_CODE"];
						}
						else
						{
							cboSubCategoryList.SelectedValue = "";
							// The handler is called directly so the item grid reloads for the
							// selected group even with no subcategory match.
							cboSubCategoryList_SelectedValueChanged(null, null);
						}
					}
				}
				if (cboGroupList.SelectedValue != null)
				{
					cboNewCategoryList.SelectedValue = cboGroupList.SelectedValue;
				}
				// The new-item category combos copy the browse combos so an item saved from this
				// panel lands in the same category.
				cboNewSubCategoryList.SelectedValue = cboSubCategoryList.SelectedValue;
			}
			catch { }

			// Shows the menu-item editor and hides the group and subgroup editors.
			tgrpMenu.Visible = true;
			tgrpMenuGroup.Visible = false;
			tgrpSubMenu.Visible = false;
		}
		private void btnMenuGroupPrev_Click(object sender, EventArgs e)
		{
			// Paging back stops at page 0, while paging forward has no upper bound checked in
			// these handlers.
			if (CurrentMenuGroupPage > 0)
			{
				CurrentMenuGroupPage--;
			}
		}
		private void btnMenuGroupNext_Click(object sender, EventArgs e) 
		{ 
			CurrentMenuGroupPage++;
		}
		private void btnSubGroupPrev_Click(object sender, EventArgs e)
		{
			if (CurrentSubGroupPage > 0)
			{
				CurrentSubGroupPage--;
			}
		}
		private void btnSubGroupNext_Click(object sender, EventArgs e)
		{
			CurrentSubGroupPage++;
		}
		private void btnMenuPrev_Click(object sender, EventArgs e)
		{ 
			if (CurrentMenuPage > 0)
			{ 
				CurrentMenuPage--;
			}
		}
		private void btnMenuNext_Click(object sender, EventArgs e)
		{ 
			CurrentMenuPage++;
		}
		/// <summary>
		/// Moves a dragged item button to the cell it is dropped on: an empty cell gets a guarded
		/// move, and an occupied cell swaps the two items' positions.
		/// </summary>
		private void menuRadioButton_DragDrop(object sender, DragEventArgs e)
		{ 
			PMenuRadioButton sourceButton = e.Data.GetData(typeof(PMenuRadioButton)) as PMenuRadioButton;
			PMenuRadioButton targetButton = sender as PMenuRadioButton;

			string sourceTag = sourceButton.Tag.ToString();
			string groupCode = GetCheckedMenuGroupCode();
			string subGroupCode = GetCheckedSubGroupCode();
			// An untagged target is an empty cell.
			if (targetButton.Tag == null)
			{
				TableLayoutPanelCellPosition posTar = tlpMenu.GetCellPosition(targetButton);
				DBManager dbMgr = cGlobal.GetDBManager("COMMON");
				StringBuilder sqlCommand = new StringBuilder();
				// One batch checks that no item of this group and subgroup already sits at the
				// target cell on the current page before moving the source there; only LOCX and
				// LOCY change. If the cell is occupied, RAISERROR is raised instead of the update.
				sqlCommand.AppendLine(string.Format("IF (SELECT COUNT(*) FROM MENU_ITEM WHERE LOCX = '{0}' AND LOCY = '{1}' AND LOCZ = '{2}' AND GROUP_CODE = '{3}' AND ISNULL(SUBGROUP_CODE, '')='{4}' ) = 0",
					posTar.Column, posTar.Row, CurrentMenuPage, SqlText(groupCode), SqlText(subGroupCode)));
				sqlCommand.AppendLine(string.Format("    UPDATE MENU_ITEM SET LOCX = '{0}', LOCY = '{1}' WHERE GROUP_CODE = '{2}' AND ITEM_CODE = '{3}' AND ISNULL(SUBGROUP_CODE, '')='{4}'",
					posTar.Column, posTar.Row, SqlText(groupCode), SqlText(sourceTag), SqlText(subGroupCode)));
				sqlCommand.AppendLine("ELSE");
				sqlCommand.AppendLine("RAISERROR (50001,");
				sqlCommand.AppendLine("    10, -- Severity.");
				sqlCommand.AppendLine("    1, -- State.");
				sqlCommand.AppendLine("    '', -- First substitution argument.");
				sqlCommand.AppendLine("    '')");
				// When the batch reports failure, message 1001 is shown and the menu is reloaded
				// and redrawn so the buttons match the database again.
				if (!dbMgr.ExecuteQuery(sqlCommand.ToString()))
				{
					using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
					{
						frmMsg.ShowDialog();
						try
						{
							LoadMenu();
							LoadItemPrint();

							DrawMenu();
							return;
						}
						catch (Exception ex)
						{
							using (F_BAS_MESSAGE frmMsg2 = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
							{
								frmMsg2.ShowDialog();

								clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", Log4NetLogger.LogType.ERROR, ex);

								return;
							}
						}
					}
				}

				try
				{
					LoadMenu();
					LoadItemPrint();
				}
				catch (Exception ex)
				{
					using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
					{
						frmMsg.ShowDialog();

						clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", Log4NetLogger.LogType.ERROR, ex);

						return;
					}
				}
				DrawMenu();
				// Checking the target raises CheckedChanged, which reloads the edit panel for the
				// moved item.
				targetButton.Checked = true;
				IsMenuMouseDown = false;
			}
			else
			{
				string targetTag = targetButton.Tag.ToString();
				// Dropping a button on itself changes nothing.
				if (sourceTag.Equals(targetTag))
				{
					IsMenuMouseDown = false;
					return;
				}
				TableLayoutPanelCellPosition posTar = tlpMenu.GetCellPosition(targetButton);
				TableLayoutPanelCellPosition posSrc = tlpMenu.GetCellPosition(sourceButton);
				List<string> querys = new List<string>();
				// Swap example: source at column 1, row 0 and target at column 3, row 2 swap, so
				// the source item gets (3,2) and the target item (1,0); both updates are passed to
				// ExecuteQuery together.
				querys.Add(string.Format("UPDATE MENU_ITEM SET LOCX = '{0}', LOCY = '{1}' WHERE GROUP_CODE = '{2}' AND ITEM_CODE = '{3}' AND ISNULL(SUBGROUP_CODE, '')='{4}'", posTar.Column, posTar.Row, SqlText(groupCode), SqlText(sourceTag), SqlText(subGroupCode)));
				querys.Add(string.Format("UPDATE MENU_ITEM SET LOCX = '{0}', LOCY = '{1}' WHERE GROUP_CODE = '{2}' AND ITEM_CODE = '{3}' AND ISNULL(SUBGROUP_CODE, '')='{4}'", posSrc.Column, posSrc.Row, SqlText(groupCode), SqlText(targetTag), SqlText(subGroupCode)));
				DBManager dbMgr = cGlobal.GetDBManager("COMMON");
				if (!dbMgr.ExecuteQuery(querys))
				{
					using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
					{
						frmMsg.ShowDialog();
					}
					return;
				}

				try
				{
					LoadMenu();
					LoadItemPrint();
				}
				catch (Exception ex)
				{
					using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
					{
						frmMsg.ShowDialog();

						clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", Log4NetLogger.LogType.ERROR, ex);

						return;
					}
				}
				DrawMenu();
				targetButton.Checked = true;
				IsMenuMouseDown = false;
			}
		}
		/// <summary>
		/// Draws a 4-pixel inset blue border straight onto the hovered button as drop feedback;
		/// DragLeave invalidates the button to erase it.
		/// </summary>
		private void menuRadioButton_DragEnter(object sender, DragEventArgs e)
		{ 
			PMenuRadioButton sourceButton = e.Data.GetData(typeof(PMenuRadioButton)) as PMenuRadioButton;
			PMenuRadioButton targetButton = sender as PMenuRadioButton;
			e.Effect = DragDropEffects.Move;
			Graphics g = targetButton.CreateGraphics();
			Rectangle rctTag = targetButton.ClientRectangle; 
			rctTag.X += 1; 
			rctTag.Width -= 1;
			using (Pen pen = new Pen(Color.FromArgb(50, 86, 236), 4))
			{
				pen.Alignment = PenAlignment.Inset;
				g.DrawRectangle(pen, rctTag);
			}
		}
		private void menuRadioButton_DragLeave(object sender, EventArgs e)
		{ 
			PMenuRadioButton targetButton = sender as PMenuRadioButton;
			targetButton.Invalidate();
		}
		/// <summary>
		/// Only buttons holding an item, meaning a non-null Tag, arm a drag; pressing any menu
		/// button also hides the subcategory panel and its paging buttons.
		/// </summary>
		private void menuRadioButton_MouseDown(object sender, MouseEventArgs e)
		{
			PMenuRadioButton menuRadioButton = sender as PMenuRadioButton;
			if (menuRadioButton.Tag != null)
			{
				IsMenuMouseDown = true;
			}
			else
			{
				IsMenuMouseDown = false;
			}
			tlpSubCategory.Visible = btnSubCategoryNext.Visible = btnSubCategoryPrev.Visible = false;
		}
		private void menuRadioButton_MouseUp(object sender, MouseEventArgs e)
		{
			IsMenuMouseDown = false;
		}
		/// <summary>
		/// While the mouse is held on an item button, moving it checks the button and starts a move
		/// drag; DoDragDrop does not return until the drop finishes.
		/// </summary>
		private void menuRadioButton_MouseMove(object sender, MouseEventArgs e)
		{
			if (IsMenuMouseDown)
			{
				PMenuRadioButton menuRadioButton = sender as PMenuRadioButton;
				if (menuRadioButton.Tag == null)
				{ 
					IsMenuMouseDown = false;
					return;	
				}
				menuRadioButton.Checked = true;
				menuRadioButton.DoDragDrop(menuRadioButton, DragDropEffects.Move);
			}
		}
		/// <summary>
		/// Moves a dragged menu group to the target row on the current group page, either into an
		/// empty slot or by swapping with the group already there.
		/// </summary>
		private void chkMenuGroup_DragDrop(object sender, DragEventArgs e)
		{
			PBImgRadioButton sourceButton = e.Data.GetData(typeof(PBImgRadioButton)) as PBImgRadioButton;
			PBImgRadioButton targetButton = sender as PBImgRadioButton;
			string sourceTag;
			// tempGroupCode, filled on the first DragEnter, wins over the source button's Tag so
			// the dragged group is still known if the page is changed mid-drag.
			if(tempGroupCode == "")
            {
				sourceTag = sourceButton.Tag.ToString();
			}
            else
            {
				sourceTag = tempGroupCode;
			}
			tempGroupCode = "";
			// Groups are placed by row only (LOCY) and page (LOCZ); the column is not used.
			int rowIndex = tlpMenuGroup.GetCellPosition(targetButton).Row; 
			StringBuilder cmd = new StringBuilder();
			cmd.AppendLine("SELECT G.LOCY FROM MENU_GROUP G");
			// With separate POS machines, only groups assigned to the selected POS count as
			// occupying the slot.
			if (diffPosMachine)
			{
				cmd.AppendLine("INNER JOIN MENU_GROUP_POS P ON P.GROUP_CODE = G.GROUP_CODE");
			}
			cmd.AppendLine(String.Format("WHERE G.LOCZ = '{0}' AND G.LOCY = '{1}'", currentMenuGroupPage, rowIndex));

			if (diffPosMachine)
			{
				cmd.AppendLine("AND P.POS_ID = '" + SqlText(cboPosList.SelectedValue) + "'");
			}
			// In multi-menu mode, only groups with the same four meal-period flags as the current
			// selection count as occupying the slot.
			if (isMultiMenu)
			{
				cmd.AppendLine(string.Format("AND BREAKFAST = '{0}' AND LUNCH = '{1}' AND DINNER = '{2}' AND DEFUALT = '{3}'",
					Convert.ToInt32(_showBreakFast), Convert.ToInt32(_showLunch), Convert.ToInt32(_showDinner), Convert.ToInt32(_showDefault)));
			}
			// An empty result means the slot is free; the group is moved there unless
			// CheckIsOtherGroupExistsInLocation reports that the slot is taken.
			if (clsDBProcess.DBSelect(cmd.ToString(), true) == "")
			{
				if (CheckIsOtherGroupExistsInLocation(rowIndex))
				{
					return;
				}

				DBManager dbMgr = cGlobal.GetDBManager("COMMON");
				if (dbMgr.ExecuteQuery(String.Format("UPDATE MENU_GROUP SET LOCY = '{0}', LOCZ = '{1}' WHERE GROUP_CODE = '{2}'", rowIndex, currentMenuGroupPage, SqlText(sourceTag))))
				{
					try
					{
						LoadMenuGroup();
						LoadMenu();
						LoadItemPrint();
					}
					catch (Exception ex)
					{
						using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
						{
							frmMsg.ShowDialog();

							clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", Log4NetLogger.LogType.ERROR, ex);

							return;
						}
					}
					DrawMenuGroup(sourceTag);

					IsMenuGroupMouseDown = false;
				}
				else
				{
					using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
					{
						frmMsg.ShowDialog();
					}
				}
			}
			else
			{
				// An occupied slot whose button has no Tag is left unchanged.
				if (targetButton.Tag != null)
				{
					string targetTag = targetButton.Tag.ToString();
					if (sourceTag.Equals(targetTag))
					{
						IsMenuGroupMouseDown = false;
						return;
					}
					int targetPosition = tlpMenuGroup.GetCellPosition(targetButton).Row;
					int sourcePosition = tlpMenuGroup.GetCellPosition(sourceButton).Row;

					// Each group's page is read from the database because the two groups may sit
					// on different pages.
					string oldgroupPage = clsDBProcess.DBSelect("SELECT LOCZ FROM MENU_GROUP WHERE GROUP_CODE = '" + SqlText(sourceTag) + "'", true);
					string newgroupPage = clsDBProcess.DBSelect("SELECT LOCZ FROM MENU_GROUP WHERE GROUP_CODE = '" + SqlText(targetTag) + "'", true);

					List<string> querys = new List<string>();
					// Groups swap both row and page. Example: group A at row 2 on page 0 and group
					// B at row 5 on page 1 end with A at row 5 on page 1 and B at row 2 on page 0.
					querys.Add(String.Format("UPDATE MENU_GROUP SET LOCY = '{0}', LOCZ = '{1}' WHERE GROUP_CODE = '{2}'", targetPosition, SqlText(newgroupPage), SqlText(sourceTag)));
					querys.Add(String.Format("UPDATE MENU_GROUP SET LOCY = '{0}', LOCZ = '{1}' WHERE GROUP_CODE = '{2}'", sourcePosition, SqlText(oldgroupPage), SqlText(targetTag)));
					DBManager dbMgr = cGlobal.GetDBManager("COMMON");
					if (dbMgr.ExecuteQuery(querys))
					{
						try
						{
                            LoadMenuGroup();
                            LoadMenu();
                            LoadItemPrint();
						}
						catch
						{
							// Unlike the other branches, a reload failure here shows no message
							// and the exception goes on to the caller.
							throw;
						}
                        DrawMenuGroup(sourceTag);
					}
					else
					{
						using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
						{
							frmMsg.ShowDialog();
						}
						return;
					}
					IsMenuGroupMouseDown = false;
				}
			}
		}
		/// <summary>
		/// Records the group code if none has been captured yet, then repaints to remove the drop
		/// highlight.
		/// </summary>
		private void chkMenuGroup_DragLeave(object sender, EventArgs e)
		{ 
			PBImgRadioButton targetButton = sender as PBImgRadioButton;
			if (tempGroupCode == "")
            {
				tempGroupCode = targetButton.Tag.ToString();
            }
			targetButton.Invalidate();
		}
		private void chkMenuGroup_DragEnter(object sender, DragEventArgs e)
		{
			// The paging buttons are drop targets too: dragging onto Prev or Next turns the group
			// page once. isOneByOne stops further page turns until the drag enters a group button
			// again, which resets it.
			if (sender.GetType().Name == "PBBImgButton")
			{
				PBBImgButton cmdButton = sender as PBBImgButton;
				if (cmdButton.Tag.ToString() == "Prev" && !isOneByOne)
				{
					btnMenuGroupPrev_Click(null, null);
					isOneByOne = true;
				}
				else if (cmdButton.Tag.ToString() == "Next" && !isOneByOne)
				{
					btnMenuGroupNext_Click(null, null);
					isOneByOne = true;
				}
			}
            else
            {
				// Captures the dragged group's code on the first enter of a drag, then draws the
				// same inset border as for item buttons, offset 5 pixels.
				PBImgRadioButton sourceButton = e.Data.GetData(typeof(PBImgRadioButton)) as PBImgRadioButton;
				PBImgRadioButton targetButton = sender as PBImgRadioButton;
				if (tempGroupCode == "")
                {
					tempGroupCode = sourceButton.Tag.ToString();
				}
				e.Effect = DragDropEffects.Move;
				Graphics g = targetButton.CreateGraphics();
				Rectangle rctTag = targetButton.ClientRectangle;
				rctTag.X += 5; rctTag.Width -= 5;
				using (Pen pen = new Pen(Color.FromArgb(50, 86, 236), 4))
				{
					pen.Alignment = PenAlignment.Inset;
					g.DrawRectangle(pen, rctTag);
				}
				isOneByOne = false;
			}
		}
		private void chkMenuGroup_MouseDown(object sender, MouseEventArgs e)
		{
			PBImgRadioButton menuGroupButton = sender as PBImgRadioButton;
			if (menuGroupButton.Tag != null)
			{
				IsMenuGroupMouseDown = true;
				return;
			}
			IsMenuGroupMouseDown = false;
		}
		private void chkMenuGroup_MouseMove(object sender, MouseEventArgs e)
		{
			if (IsMenuGroupMouseDown)
			{
				PBImgRadioButton menuGroupButton = sender as PBImgRadioButton;
				if (menuGroupButton.Tag == null)
				{ 
					IsMenuGroupMouseDown = false;
					return;	
				}

				// Groups cannot be dragged in multi-menu mode.
				if (isMultiMenu)
				{
					return;
				}

				menuGroupButton.Checked = true;
				menuGroupButton.DoDragDrop(menuGroupButton, DragDropEffects.Move);
				// Cleared once the drag finishes so the next drag starts without a stale group
				// code.
				tempGroupCode = "";

			}
		}
		private void chkMenuGroup_MouseUp(object sender, MouseEventArgs e)
		{ 
			IsMenuGroupMouseDown = false;
		}
		private void rdoMenuGroup_CheckedChanged(object sender, EventArgs e)
		{
			if (rdoMenuGroup.Checked)
			{ 				
				// Menu mode loads sale categories ("S") and labels the grid column with message
				// 1103; inventory mode loads "I" with message 1024.
				CategoryData = GetItemCategory("S");
				grdMenuList.Cols["NAME1"].Caption = clsConfig.getmsg("1103");
			}
		}
		private void rdoInventoryGroup_CheckedChanged(object sender, EventArgs e)
		{
			if (rdoInventoryGroup.Checked)
			{ 				
				CategoryData = GetItemCategory("I");
				grdMenuList.Cols["NAME1"].Caption = clsConfig.getmsg("1024");
			}
		}
		private void cboGroupList_SelectedValueChanged(object sender, EventArgs e)
		{ 
			SelectGroupList();
		}
		/// <summary>
		/// Rebinds the new-item subcategory list whenever the new-item category changes.
		/// </summary>
		private void cboNewCategoryList_SelectedValueChanged(object sender, EventArgs e)
		{
			DataTable dtSubCategory = GetItemSubCategory();
			BindingCombo_ItemCategory(cboNewSubCategoryList, dtSubCategory);
		}
		/// <summary>
		/// The item list is reloaded by the selected group's code; nothing happens while no group
		/// is selected.
		/// </summary>
		private void cboSubCategoryList_SelectedValueChanged(object sender, EventArgs e)
		{
			String code = cboGroupList.SelectedValue?.ToString();
			if (!String.IsNullOrWhiteSpace(code))
			{
				if (rdoMenuGroup.Checked)
				{
					LoadItemData(code, "S");
				}
				else
				{
					LoadItemData(code, "I");
				}
			}
		}
		/// <summary>
		/// The subcategory list is rebound first, so the reload below sees the new subcategory
		/// options; with no group the grid is cut to its header row.
		/// </summary>
		private void SelectGroupList()
		{
			BindSubCategoryCombo();
			if (cboGroupList.SelectedValue == null)
			{
				grdMenuList.Rows.Count = 1;
				return;
			}
			string code = cboGroupList.SelectedValue.ToString();
			if (rdoMenuGroup.Checked)
			{
				LoadItemData(code, "S");
			}
			else
			{
				LoadItemData(code, "I");
			}
		}
		/// <summary>
		/// The first entry always has an empty SUBLEVEL_CODE and the caption from message 1613,
		/// stored as a Unicode literal. Real visible subcategories (HIDE='0') of the selected group
		/// are added only in menu mode, so inventory mode gets only that entry.
		/// </summary>
		void BindSubCategoryCombo()
		{
			StringBuilder cmd = new StringBuilder();
			cmd.AppendLine("SELECT '' AS SUBLEVEL_CODE, N'" + SqlText(clsConfig.getmsg(1613)) + "' AS CATEGORY_NAME");
			if (rdoMenuGroup.Checked)
			{
				cmd.AppendLine("UNION ALL");
				cmd.AppendLine("SELECT SUBLEVEL_CODE, CATEGORY_NAME");
				cmd.AppendLine("FROM ITEM_SUB_CATEGORY");
				cmd.AppendLine("WHERE HIDE='0' AND CATEGORY_CODE='" + SqlText(cboGroupList.SelectedValue) + "'");
			}
			DataTable dt = new DataTable();
			clsDBProcess.DBSelect(cmd.ToString(), dt, true, true);
			cboSubCategoryList.DataSource = dt;
			cboSubCategoryList.DisplayMember = "CATEGORY_NAME";
			cboSubCategoryList.ValueMember = "SUBLEVEL_CODE";
		}
		private void rdoLoadItem_CheckedChanged(object sender, EventArgs e)
		{
			pnlLoad.Visible = true;
			pnlNew.Visible = false;
		}
		private void rdoNewItem_CheckedChanged(object sender, EventArgs e)
		{
			pnlNew.Visible = true;
			pnlLoad.Visible = false;
		}
		/// <summary>
		/// Each time the registration panel appears it resets to load-existing-item mode.
		/// </summary>
		private void pnlReg_VisibleChanged(object sender, EventArgs e)
		{
			if (pnlReg.Visible)
			{ 
				rdoLoadItem.Checked = true;
				pnlLoad.Visible = true;
				pnlNew.Visible = false;
			}
		}
	}
}
