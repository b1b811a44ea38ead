/*
 * Lists rows from the PendingItems table, optionally filtered to one source type, in a grid where
 * each row gets its own category drop-down, and lets the user tick rows to save them as menu items
 * or to delete them. Load sets the banner text, then LoadData queries the pending items and the
 * visible categories, and DrawItemList rebuilds the grid, keeping each source DataRow in its grid
 * row's UserData. Save and Delete walk only the ticked rows, where column 0 holds a bool check,
 * read that DataRow back, and remove each handled row from PendingItems. The
 * ItemsFromMenuTreeRemoved flag set by Delete is read when the form closes, to stamp a settings
 * row and ask the main form to recheck.
 */
using ZENMETOR.Util;
using Models.CSharp;
using Models.Enum;
using POPs.CustomCtrl;
using DorteRel.Repositories;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static ZENMETOR.Util.clsConfig;
using OSKType = ZENMETOR.Util.clsConfig.OSKType;
using DorteRel.Helper;
using static POPs.UTIL.PME_Common;
using C1.Win.C1FlexGrid;
using static POPs.NResource;
using Models;

namespace POPs.OPERATING.Settings
{
	public partial class F_SET_Pending_Items : POSForm
	{
		/// <summary>
		/// Holds the combo boxes hosted in the Category column; DrawItemList clears it before
		/// adding rows, so controls from an earlier load are not kept alongside the new ones.
		/// </summary>
		private HostedControlArrayList _gridControlsBuffer;
		/// <summary>
		/// Filled by LoadData with the selectable categories; each row's combo box binds to its own
		/// Copy, so choosing a value in one row does not move the others.
		/// </summary>
		private DataTable dtCategories = new DataTable();
		/// <summary>
		/// Null means every pending item is shown; only the second constructor sets it, and then it
		/// filters the query and may replace the banner text.
		/// </summary>
		private SourceTypeEnum ? source;
		/// <summary>
		/// Header-cell toggle state for grdItem_MouseDown: false means the next header click checks
		/// every row, true means it unchecks them.
		/// </summary>
		private bool selectAll;
		/// <summary>
		/// Public so the caller can read it after the dialog closes; Delete sets it when a removed
		/// row came from FromMenutree, and FormClosed acts on it.
		/// </summary>
		public bool ItemsFromMenuTreeRemoved;

		public F_SET_Pending_Items()
		{
			InitializeComponent();
		}

		public F_SET_Pending_Items(SourceTypeEnum source)
		{
			InitializeComponent();
			this.source = source;
		}

		private void F_SET_Pending_Items_Load(object sender, EventArgs e)
		{
			try
			{
				_gridControlsBuffer = new HostedControlArrayList(grdItem);
				if (source.HasValue)
				{
					// Only FromMenutree swaps the banner message; every other source keeps the
					// designer text.
					switch (source .Value)
					{
						case SourceTypeEnum.FromMenutree:
							{
								lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg(8198);
								break;
							}
					}
				}
				// The action buttons stay disabled until DrawItemList finds at least one data row.
				btnDelete.Enabled = btnApplyCategory.Enabled = btnSave.Enabled = false;
				LoadData();
			}
			catch (Exception ex)
			{
				// Any load failure, including one rethrown by LoadData, is logged and shown as a
				// generic dialog; the form stays open.
				ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Loading Pending Items Page", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
				POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
			}
		}

		private void LoadData()
		{
			try
			{
				DataTable dtItems = new DataTable();
				StringBuilder sbSql = new StringBuilder();
				sbSql.AppendLine($"SELECT * FROM PendingItems");
				if (source.HasValue)
				{
					// The filter compares SourceType with the enum's integer value, so only rows
					// from that one source are listed.
					sbSql.AppendLine($"WHERE SourceType='{((int)source.Value)}'");
				}
				clsDBProcess.DBSelect(sbSql.ToString(), dtItems, true, true);
				// Categories with codes 1000 or 9999, hidden ones and any whose type is not 'S'
				// are left out of every drop-down.
				clsDBProcess.DBSelect("SELECT CATEGORY_CODE, CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_CODE NOT IN ('1000', '9999') AND CATEGORY_TYPE='S' AND HIDE=0", dtCategories, true, true);
				DrawItemList(dtItems);
			}
			catch (Exception)
			{
				// Rethrown so the caller's handler decides how to report the failure: Load logs it
				// and Delete logs it.
				throw;
			}
		}

		private void DrawItemList(DataTable dtItems)
		{
			_gridControlsBuffer.Clear();
			// Resetting to one row keeps only the header row; redraw stays off until every row is
			// built so the grid is not repainted once per row.
			grdItem.Rows.Count = 1;
			grdItem.Redraw = false;
			foreach (DataRow row in dtItems.Rows)
			{
				Row gridRow = grdItem.Rows.Add();
				string itemName = row["Name"].ToString();
				string sizeName = row["SizeName"].ToString();
				if (!string.IsNullOrWhiteSpace(sizeName))
				{
					// A size is appended for display only, e.g. "Burger" with size "Large" shows
					// as "Burger - Large"; Save reads the bare name from the DataRow instead.
					itemName += " - " + sizeName;
				}
				gridRow["ItemName"] = itemName;
				gridRow["Price"] = clsUtil.str2float(row["Price"]).ToString(POPs.UTIL.PME_Common.PriceFormat);
				gridRow["ItemSource"] = GetSourceType((SourceTypeEnum)clsUtil.str2int32(row["SourceType"]));
				gridRow["ItemIntegrationCode"] = row["MenuTreeIntegrationCode"];
				gridRow["SizeIntegrationCode"] = row["MenuTreeSizeIntegrationCode"];
				ComboBox ctl = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Font = new Font("Tahoma", 12) };
				ctl.DataSource = dtCategories.Copy();
				ctl.DisplayMember = "CATEGORY_NAME";
				ctl.ValueMember = "CATEGORY_CODE";
				// The combo box is placed in this row's Category cell and also added to the buffer
				// so the next redraw can clear it.
				gridRow["Category"] = new HostedControl(grdItem, ctl, gridRow.Index, grdItem.Cols.IndexOf("Category"));
				_gridControlsBuffer.Add(gridRow["Category"] as HostedControl);
				int index = ctl.FindStringExact(row["CategoryName"]?.ToString()?.Trim());
				// Preselects the category whose name matches the pending row exactly; when none
				// matches, FindStringExact returns -1 and the first category is chosen.
				ctl.SelectedIndex = index == -1 ? 0 : index;
				// Save and Delete read the original DataRow back from here, so the grid row and
				// its database row stay paired.
				gridRow.UserData = row;
			}
			grdItem.AutoSizeCols();
			grdItem.Redraw = true;
			// The count includes the header row, so more than one means at least one pending item
			// is listed.
			btnDelete.Enabled = btnApplyCategory.Enabled = btnSave.Enabled = grdItem.Rows.Cast<C1.Win.C1FlexGrid.Row>().SkipWhile(m => m.Index < 0).Count() > 1;
		}

		/// <summary>
		/// Maps a source enum to its display label; any value not listed gives an empty string.
		/// </summary>
		private string GetSourceType(SourceTypeEnum source)
		{
			string sourceType = string.Empty;
			switch (source)
			{
				case SourceTypeEnum.FromCallCenterServer:
				case SourceTypeEnum.CallCenterSender:
					{
						sourceType = "Call Center";
						break;
					}
				case SourceTypeEnum.FromPOPsCloud:
					{
						sourceType = "POPs Cloud";
						break;
					}
				case SourceTypeEnum.FromPOPsWPlusCounter:
				case SourceTypeEnum.FromPOPsWPlusWaiter:
					{
						sourceType = "POPsW+";
						break;
					}
				case SourceTypeEnum.FromMyPOPs:
					{
						sourceType = "MyPOPs";
						break;
					}
				case SourceTypeEnum.FromPOPsKiosk:
					{
						sourceType = "POPs Kiosk";
						break;
					}
				case SourceTypeEnum.FromPOPsClientApp:
					{
						sourceType = "POPs Client App";
						break;
					}
				case SourceTypeEnum.FromMenutree:
					{
						sourceType = "MenuTree";
						break;
					}
			}
			return sourceType;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
		{
			RunOSK(OSKType.Keyboard);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Only rows whose first cell holds true, that is ticked rows, are saved.
				foreach (Row row in (grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index < 0).Where(m => m[0] is bool && (bool)m[0])))
				{
					DataRow dr = row.UserData as DataRow;
					string name = dr["Name"]?.ToString().Trim();

					// Check if exists
					string itemCode = ItemRepository.GetItemCodeByName(name);
					// All channel prices come from the grid's formatted Price text, so they always
					// share one value.
					double price = clsUtil.str2float(row["Price"]);
					double priceDelivery = clsUtil.str2float(row["Price"]);
					double priceDineIn = clsUtil.str2float(row["Price"]);
					double priceDriveThru = clsUtil.str2float(row["Price"]);
					double priceTakeout = clsUtil.str2float(row["Price"]);
					if (String.IsNullOrWhiteSpace(itemCode))
					{
						ItemMenu item = new ItemMenu()
						{
							ItemName = name,
							Price = price,
							DeliveryPrice = priceDelivery,
							DineInPrice = priceDineIn,
							DriveThruPrice = priceDriveThru,
							TakeoutPrice = priceTakeout,
							Tax1 = TaxType.ServiceChargeTax,
							Tax2 = TaxType.ServiceChargeTax,
							Tax3 = TaxType.ServiceChargeTax
						};
						item.CategoryCode = ((row["Category"] as HostedControl)._ctl as ComboBox).SelectedValue?.ToString();
						SettingsRepository.InsertItem(item);
						itemCode = ItemRepository.GetItemCodeByName(name);
					}
					else
					{
						ItemMenu item = new ItemMenu()
						{
							ItemCode = itemCode,
							ItemName = name,
							Price = price,
							DeliveryPrice = priceDelivery,
							DineInPrice = priceDineIn,
							DriveThruPrice = priceDriveThru,
							TakeoutPrice = priceTakeout,
							Tax1 = TaxType.ServiceChargeTax,
							Tax2 = TaxType.ServiceChargeTax,
							Tax3 = TaxType.ServiceChargeTax,
							Hide = false
						};
						item.CategoryCode = ((row["Category"] as HostedControl)._ctl as ComboBox).SelectedValue?.ToString();
						item.AllowUpdateEvenWhenEmpty(new string[] { "CategoryCode", "Price", "DeliveryPrice", "DineInPrice", "DriveThruPrice", "TakeoutPrice", "Hide" });
						SettingsRepository.UpdateItem(item, true);
						
					}

					// Rows without a size skip this step and only have their pending row deleted.
					if (!string.IsNullOrWhiteSpace(dr["SizeName"]?.ToString()))
					{
						// insert sizes
						string sizeName = dr["SizeName"]?.ToString();
						string itemCodeSql = (itemCode ?? string.Empty).ToSqlString();
						StringBuilder sbSql1 = new StringBuilder();
						sbSql1.AppendLine("DECLARE @BASD_CODE CHAR(3);");
						sbSql1.AppendLine("DECLARE @SortCode INT");

						sbSql1.AppendLine();
						sbSql1.AppendLine("IF (SELECT COUNT(BASH_CODE) FROM BAS_D WHERE NAME=N'" + sizeName.ToSqlString() + "' AND BASH_CODE = 'MS') = 0");
						sbSql1.AppendLine("BEGIN ");
						// A new size code is the highest existing one plus one, starting at 100
						// when no 'MS' entries exist; the item size code is then 'MS' plus that,
						// e.g. 'MS100'.
						sbSql1.AppendLine("SELECT @BASD_CODE = ISNULL(MAX(BASD_CODE),99) + 1 ");
						sbSql1.AppendLine("FROM BAS_D");
						sbSql1.AppendLine("WHERE BASH_CODE = 'MS' ");
						sbSql1.AppendLine();
						sbSql1.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE, NAME2)");
						sbSql1.AppendLine("VALUES ('MS', @BASD_CODE, N'" + sizeName.ToSqlString() + "', 0, N'" + sizeName.ToSqlString() + "')");
						sbSql1.AppendLine("END");
						sbSql1.AppendLine("ELSE");
						sbSql1.AppendLine("BEGIN");
						sbSql1.AppendLine("SELECT @BASD_CODE = BASD_CODE FROM BAS_D WHERE [NAME]=N'" + sizeName.ToSqlString() + "' AND BASH_CODE = 'MS'");
						sbSql1.AppendLine("END");
						sbSql1.AppendLine();

						// The next sort position is one past the item's highest active sort code,
						// or 1 when it has none.
						sbSql1.AppendLine("SELECT @SortCode = ISNULL(MAX(SortCode),0)+1 FROM ITEM_SIZE WHERE ItemCode='" + itemCodeSql + "' AND Active=1");
						sbSql1.AppendLine();

						sbSql1.AppendLine("IF NOT EXISTS (SELECT SizeCode FROM ITEM_SIZE WHERE ItemCode='" + itemCodeSql + "' AND SizeCode='MS' + @BASD_CODE)");
						sbSql1.AppendLine("BEGIN");
						sbSql1.AppendLine("INSERT INTO ITEM_SIZE(SizeCode,ItemCode,Price,DineIn,QServe,Delivery,DriveThru,Breakfast,Lunch,Dinner,SortCode,Active,ClientApp,ClientAppTakeOut,ClientAppDelivery)");
						sbSql1.AppendLine($"VALUES ('MS' + @BASD_CODE,'{itemCodeSql}','{price}','{priceDineIn}','{priceTakeout}','{priceDelivery}','{priceDriveThru}','{price}','{price}','{price}',@SortCode,'1','{price}', '{price}', '{price}')");
						sbSql1.AppendLine("END");
						sbSql1.AppendLine("ELSE");
						// An existing item size is reactivated and keeps its sort code unless that
						// is null or 0.
						sbSql1.AppendLine("UPDATE ITEM_SIZE SET Active=1, SortCode = CASE WHEN SortCode IS NULL OR SortCode = 0 THEN @SortCode ELSE SortCode END");
						sbSql1.AppendLine("WHERE SizeCode='MS' + @BASD_CODE AND ItemCode='" + itemCodeSql + "'");

						ZENMETOR.Util.clsDBProcess.DBExceWithoutTran(sbSql1.ToString());
					}

					// remove from Pending Items Table
					clsDBProcess.DBExceWithoutTran("DELETE FROM PendingItems WHERE Id='" + (dr["Id"]?.ToString() ?? string.Empty).ToSqlString() + "'");
				}
				// Settings are refreshed once after the loop; DialogResult OK is set but the form
				// is not closed here.
				Util.RefreshSettings();
				Util.RefreshPOPsServiceSettings();
				ShowSaveSucessfulDialog();
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// Rows handled before a failure are not undone here: they are already written and
				// removed from PendingItems.
				ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Inserting Pending Menu", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
				clsUtil.writeerrlog(ex.ToString(), true);
			}
			finally
			{
				HidePleaseWait();
			}
		}

		private void btnDown_Click(object sender, EventArgs e)
		{
			POSGrid ctl = grdItem;
			// Scrolls the grid by five rows per press; btnUp_Click scrolls back by the same step.
			ctl.TopRow += 5;
		}

		private void btnUp_Click(object sender, EventArgs e)
		{
			POSGrid ctl = grdItem;
			ctl.TopRow -= 5;
		}

		private void grdItem_MouseDown(object sender, MouseEventArgs e)
		{
			HitTestInfo hitTestInfo = grdItem.HitTest(e.X, e.Y);
			// Uses the grid's current column, not the clicked one, so clicks while the Category
			// column is current do not change ticks.
			if (grdItem.Cols[grdItem.Col].Name != "Category")
			{
				// Clicking the header's first cell ticks or unticks every data row, then flips
				// selectAll for the next click.
				if (hitTestInfo.Row == 0 && hitTestInfo.Column == 0)
				{
					for (int i = 1; i < grdItem.Rows.Count; i++)
					{
						if (selectAll)
						{
							grdItem.SetCellCheck(i, 0, CheckEnum.Unchecked);
						}
						else
						{
							grdItem.SetCellCheck(i, 0, CheckEnum.Checked);
						}
					}
					selectAll = !selectAll;
				}
				else if (hitTestInfo.Row > 0)
				{
					// Clicking any data row flips that row's tick.
					if (grdItem.GetCellCheck(hitTestInfo.Row, 0) != CheckEnum.Checked)
					{
						grdItem.SetCellCheck(hitTestInfo.Row, 0, CheckEnum.Checked);
					}
					else
					{
						grdItem.SetCellCheck(hitTestInfo.Row, 0, CheckEnum.Unchecked);
					}
				}
			}
			// Enables the buttons whenever any data row exists, whether or not anything is ticked.
			btnDelete.Enabled= btnApplyCategory.Enabled = btnSave.Enabled = grdItem.Rows.Cast<C1.Win.C1FlexGrid.Row>().SkipWhile(m => m.Index < 0).Count() > 1;
		}

		/// <summary>
		/// Copies the category chosen in the current row, or in row 0 when no data row is current,
		/// to every data row; any error is ignored.
		/// </summary>
		private void btnApplyCategory_Click(object sender, EventArgs e)
		{
			try
			{
				string categoryCode = string.Empty;
				if (grdItem.Rows.Count > 1)
				{
					if (grdItem.Row > 0)
					{
						categoryCode = ((grdItem.Rows[grdItem.Row]["Category"] as HostedControl)._ctl as ComboBox).SelectedValue?.ToString();
					}
					else
					{
						categoryCode = ((grdItem.Rows[0]["Category"] as HostedControl)._ctl as ComboBox).SelectedValue?.ToString();
					}
					foreach (Row row in grdItem.Rows.OfType<Row>().Skip(1))
					{
						((row["Category"] as HostedControl)._ctl as ComboBox).SelectedValue = categoryCode;
					}
				}
			}
			catch
			{
				//do nothing
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// Only ticked rows are deleted, each by its Id from the stored DataRow, and the
				// grid is reloaded afterwards.
				foreach (Row row in (grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index < 0).Where(m => m[0] is bool && (bool)m[0])))
				{
					DataRow dr = row.UserData as DataRow;
					if(clsUtil.str2int32(dr["SourceType"]) == (int)SourceTypeEnum.FromMenutree )
					{
						ItemsFromMenuTreeRemoved = true;
					}
					clsDBProcess.DBExec("DELETE FROM PendingItems WHERE Id='" + (dr["Id"]?.ToString() ?? string.Empty).ToSqlString() + "'", true, false);
				}
				ShowDeleteSuccessDialog();
				LoadData();
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Deleting Pending Menu", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
				clsUtil.writeerrlog(ex.ToString(), true);
			}
			finally
			{
				HidePleaseWait();
			}
		}

		private void F_SET_Pending_Items_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				if (ItemsFromMenuTreeRemoved)
				{
					// Style 120 truncated to ten characters writes the date as yyyy-mm-dd into the
					// SR/107 settings row; settings are then refreshed and the main form rechecks
					// its tree items.
					clsDBProcess.DBExceWithoutTran("UPDATE BAS_D SET FILED12=CONVERT(varchar(10), GETDATE(), 120) WHERE BASH_CODE='SR' AND BASD_CODE=107");
					Util.RefreshSettings();
					Program.mainForm.CheckMenuTreeItems(null, null);
				}
			}
			catch
			{
				//do nothing
			}
		}

		private void BtnBack_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
