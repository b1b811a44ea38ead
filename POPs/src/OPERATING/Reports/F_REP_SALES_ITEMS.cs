/*
 * Shows a sales-by-item report in a C1FlexGrid for the period in lbFrom/lbTo and the selected
 * time, loaded through ReportsRepository.REP_SALES_ITEMS2. On load, the button and label handlers
 * are wired before the first LoadGrid, and each later period click, filter change or refresh
 * rebuilds the grid from scratch. The optional filter field is shared state: when it is set, it
 * narrows the query, and it can switch the grid into a combo tree where each combo's main item
 * heads a collapsible group of its components. Every load ends with a grand-total row summed from
 * the raw data table. Excel export and email reuse the filled grid under a file name built from
 * message 7260 and a timestamp.
 */
#region

using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.ETC;
using POPs.OPERATING.Codes;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace POPs.OPERATING.Reports
{
	/// <summary>
	/// Report form built on F_BASE; the navigation, export and period controls it uses (btnUp,
	/// lbFrom, btnFilter and others) come from that base.
	/// </summary>
	public class F_REP_SALES_ITEMS : F_BASE
	{
		#region Constructor

		/// <summary>
		/// Null means no filter: LoadGrid then passes false for both combo options and no category
		/// or employee code. Only btnFilter_Click sets or clears it.
		/// </summary>
		private F_CODE_FILTER_SALES_ITEMS_RPT.FilterSalesByItems filter;

		private System.ComponentModel.IContainer components;
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private ZENMETOR.Util.POSLabel lblTitle;
		private ZENMETOR.Util.POSGrid grdReport;
		private ZENMETOR.Util.POSPanel pnlCenter;
		private System.Windows.Forms.Panel pnlTopLine;
		private ZENMETOR.Util.POSLabel label17;

		/// <summary>
		/// Hides the print, save and chart buttons of the base form, shows column selection, and
		/// turns on time selection so TimeSelected is passed to the query.
		/// </summary>
		public F_REP_SALES_ITEMS()
		{
			InitializeComponent();
			pnlCenter.SendToBack();
			VisiblePanel(true, true, true);
			btnPrint.Visible = false;
			btnSave.Visible = false;
			chkGraphicChart.Visible = false;
			btnSelectColumns.Visible=true;
			CanTimeSelected = true;
		}

		/// <summary>
		/// Order matters: the footer style and handlers are set up before LoadGrid fills the grid
		/// for the first time.
		/// </summary>
		private void F_REP_MENU_Load(object sender, EventArgs e)
		{
			InitNowDate();
			InitFooterStyle("total", grdReport);
			BtnEventList();
			InitGridCols();
			LoadGrid();
		}
		/// <summary>
		/// Keeps the grid from building columns from a data source; LoadGrid fills cells by hand
		/// into the designer columns.
		/// </summary>
		private void InitGridCols()
		{
			grdReport.AutoGenerateColumns = false;
		}
		/// <summary>
		/// All four period controls reload the grid when clicked, so changing either end of the
		/// range refreshes the report at once.
		/// </summary>
		private void BtnEventList()
		{
			btnUp.MouseClick += btnUp_MouseClick;
			btnDown.MouseClick += btnDown_MouseClick;
			btnExcel.MouseClick += btnExcel_MouseClick;
			btnSendEmail.MouseClick += btnSendEmail_MouseClick;
			lbTo.MouseClick += btnRefresh_MouseClick;
			lbFrom.MouseClick += btnRefresh_MouseClick;
			btnFrom.MouseClick += btnRefresh_MouseClick;
			btnTo.MouseClick += btnRefresh_MouseClick;
			btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
		}

		/// <summary>
		/// Passes the grid and any columns named "ITEM" to the base column chooser.
		/// </summary>
		private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
		{
			this.SelectColumnsToShow(
				this.grdReport, this.grdReport.Cols.OfType<Column>().Where(m => m.Name == "ITEM").ToArray());
		}

		/// <summary>
		/// The display name swaps "/" for a space, while the file name swaps "/" for "_" and adds a
		/// 12-digit minute stamp.
		/// </summary>
		private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
		{
			var filename = clsConfig.getmsg("7260").Replace("/", " ");
			ReportEmailButton.OpenEmailDialog(@"" + clsConfig.getmsg("7260").Replace(@"/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, filename, this.lbFrom.Text, this.lbTo.Text, false);
		}

		#endregion

		/// <summary>
		/// Rebuilds the whole grid on each call; any exception is caught and shown as a message
		/// box.
		/// </summary>
		private void LoadGrid()
		{
			try
			{
				// Painting stays off while rows are added and is turned back on at both normal
				// exits.
				grdReport.Redraw = false;
				// Keeps only the header row, dropping the rows of the previous load.
				grdReport.Rows.Count = 1;
				DataTable dt;
				if (this.filter == null)
				{
					dt = ReportsRepository.REP_SALES_ITEMS2(this.lbFrom.Text, this.lbTo.Text, this.TimeSelected, false, false);
				}
				else
				{
					dt = ReportsRepository.REP_SALES_ITEMS2(this.lbFrom.Text, this.lbTo.Text, this.TimeSelected, this.filter.ShowComboMenu, this.filter.ShowConsolidateItems, this.filter.CategoryCode, this.filter.EmployeeCode);
				}			
				// An empty result leaves just the header, with no total row.
				if (dt.Rows.Count == 0) { grdReport.AutoSizeCols(); grdReport.Redraw = true; return; }
				MenuUtil.InitGridHeaderColumnsCaption(this.grdReport);
				grdReport.AllowSorting = AllowSortingEnum.SingleColumn;
				grdReport.AllowMerging = AllowMergingEnum.Free;
				// The "Unit" column is hidden but still filled, because each row's unit picks the
				// quantity format.
				grdReport.Cols["Unit"].Visible = false;
				grdReport.Cols["CATEGORY_NAME"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NormalSum);
				grdReport.Cols["NAME1"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NormalSum);
				grdReport.Cols["UNIT_PRICE"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amt3_0);
				grdReport.Cols["SALES_DISCOUNT"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amt3_0);
				grdReport.Cols["SALES_NOMODIFIER"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amt3_0);
				grdReport.Cols["MODIFIER_PRICE"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amt3_0);
				grdReport.Cols["NET_SALES"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amt3_0);
				grdReport.Cols["SALES_TAX"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amt3_0);
				grdReport.Cols["SALES_AMOUNT"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amt3_0);
				grdReport.Cols["TotalPercent"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amt3_0);
				grdReport.Cols["GroupPercent"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amt3_0);
				grdReport.Cols["CATEGORY_NAME"].Width = 250;
				grdReport.Cols["NAME1"].Width = 300;
				grdReport.Cols["TotalPercent"].Width = 130;
				grdReport.Cols["GroupPercent"].Width = 140;
				grdReport.Cols["CATEGORY_NAME"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["NAME1"].TextAlign = TextAlignEnum.LeftCenter;
				grdReport.Cols["SALES_QTY"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["UNIT_PRICE"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["SALES_DISCOUNT"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["SALES_NOMODIFIER"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["MODIFIER_PRICE"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["NET_SALES"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["SALES_TAX"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["SALES_AMOUNT"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["TotalPercent"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["GroupPercent"].TextAlign = TextAlignEnum.CenterCenter;

				// The tree layout is used only when a filter asks for combo menus without
				// consolidated items; every other case takes the flat branch.
				if (this.filter != null && this.filter.ShowComboMenu && !this.filter.ShowConsolidateItems)
				{
					// The tree column is shown only when at least one row belongs to a combo.
					if (dt.Rows.Cast<DataRow>().Count(m => !string.IsNullOrWhiteSpace(m["PARENT_ITEM"]?.ToString())) > 0)
					{
						grdReport.Cols["Node"].Visible = true;
						grdReport.Cols["Node"].AllowSorting = false;
						grdReport.Tree.Style = TreeStyleFlags.SimpleLeaf;
						// Falls back to column 0 as the tree column when no column named "NODE"
						// exists.
						int idx = grdReport.Cols.IndexOf("NODE");
						grdReport.Tree.Column = idx >= 0 ? idx : 0;
					}

					// Rows with ISCOMBO "0" have their PARENT_ITEM cleared so they all fall into
					// the single blank-key group of standalone items.
					dt.Rows.Cast<DataRow>().ToList().ForEach(x =>
					{
						if (x["ISCOMBO"]?.ToString() == "0")
						{
							x["PARENT_ITEM"] = string.Empty;
						}
					});
					// Stripping "MAIN|" gives a combo's main row and its component rows the same
					// key; for example "MAIN|X" and "X" both group under "X".
					List<IGrouping<string, DataRow>> data = dt.Rows.Cast<DataRow>().GroupBy(row => row["PARENT_ITEM"]?.ToString().Replace("MAIN|", "")).ToList();
					foreach (IGrouping<string, DataRow> k in data)
					{
						// A row is added for every group, then removed again for the blank-key
						// group, so only combos get a header row.
						var p = grdReport.Rows.Add();
						if (string.IsNullOrWhiteSpace(k.Key))
						{
							grdReport.Rows.Remove(p);
						}
						else
						{
							// Subtotal5 is a shared grid style, so each combo header changes and
							// reuses the same style object.
							CellStyle s = grdReport.Styles[CellStyleEnum.Subtotal5];
							s.BackColor = Color.Gray;
							s.ForeColor = Color.White;
							s.Font = new Font(grdReport.Font, FontStyle.Bold);
							p["NAME1"] = k.Key;
							// The header row takes its figures from the group's first row marked
							// "MAIN|", not from a sum of its components.
							var mainRow = k.Where(m => m["PARENT_ITEM"].ToString().StartsWith("MAIN|")).FirstOrDefault();
							//content
							p["CATEGORY_NAME"] = mainRow["CATEGORY_NAME"]?.ToString();
							p["UNIT"] = mainRow["UNIT"]?.ToString();
							// The unit text loses its first two characters before the quantity
							// format is looked up; an empty unit gives an empty format key.
							string _unit = String.IsNullOrEmpty(mainRow["Unit"].ToString()) ? "" : mainRow["Unit"].ToString().Substring(2);
							p["SALES_QTY"] = clsUtil.str2float(mainRow["SALES_QTY"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(_unit));
							p["UNIT_PRICE"] = clsUtil.str2float(mainRow["UNIT_PRICE"].ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
							p["SALES_DISCOUNT"] = clsUtil.str2float(mainRow["SALES_DISCOUNT"].ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
							p["SALES_NOMODIFIER"] = clsUtil.str2float(mainRow["SALES_NOMODIFIER"].ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
							p["MODIFIER_PRICE"] = clsUtil.str2float(mainRow["MODIFIER_PRICE"].ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
							p["NET_SALES"] = clsUtil.str2float(mainRow["NET_SALES"].ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
							p["SALES_TAX"] = clsUtil.str2float(mainRow["SALES_TAX"].ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
							p["SALES_AMOUNT"] = clsUtil.str2float(mainRow["SALES_AMOUNT"].ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
							p["TotalPercent"] = clsUtil.str2float(mainRow["TotalPercent"].ToString()).ToString("##.###");

							//Node
							p.IsNode = true;
							// Combo headers start collapsed, hiding the component rows added after
							// them until expanded.
							p.Node.Level = 0;
							p.Node.Expanded = false;
							//style
							((RowCol)p).Style = s;
						}
						// Rows marked "MAIN|" are skipped here because the header row already
						// shows their figures.
						foreach (DataRow row in k.Select(m => (m)))
						{
							if (!row["PARENT_ITEM"].ToString().StartsWith("MAIN|"))
							{
								Row i = grdReport.Rows.Add();

								//content
								i["CATEGORY_NAME"] = row["CATEGORY_NAME"]?.ToString();
								i["NAME1"] = row["NAME1"]?.ToString();
								i["UNIT"] = row["UNIT"]?.ToString();
								string _unit = String.IsNullOrEmpty(row["Unit"].ToString()) ? "" : row["Unit"].ToString().Substring(2);
								i["SALES_QTY"] = clsUtil.str2float(row["SALES_QTY"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(_unit));
								i["UNIT_PRICE"] = clsUtil.str2float(row["UNIT_PRICE"].ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
								i["SALES_DISCOUNT"] = clsUtil.str2float(row["SALES_DISCOUNT"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
								i["SALES_NOMODIFIER"] = clsUtil.str2float(row["SALES_NOMODIFIER"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
								i["MODIFIER_PRICE"] = clsUtil.str2float(row["MODIFIER_PRICE"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
								i["NET_SALES"] = clsUtil.str2float(row["NET_SALES"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
								i["SALES_TAX"] = clsUtil.str2float(row["SALES_TAX"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
								i["SALES_AMOUNT"] = clsUtil.str2float(row["SALES_AMOUNT"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
								i["TotalPercent"] = clsUtil.str2float(row["TotalPercent"]?.ToString()).ToString(("##.###"));
								i["GroupPercent"] = clsUtil.str2float(row["GroupPercent"]?.ToString()).ToString(("##.###"));
								((RowCol)i).TextAlignFixed = TextAlignEnum.CenterCenter;


								//style
								if (!string.IsNullOrWhiteSpace(k.Key))
								{
									// Component rows use the shared Subtotal0 style in light blue
									// so they stand apart from the gray header.
									CellStyle g = grdReport.Styles[CellStyleEnum.Subtotal0];
									g.BackColor = Color.LightSkyBlue;
									g.ForeColor = Color.Black;
									((RowCol)i).Style = g;
								}
								else
								{
									// Standalone rows become level-0 nodes so the outline shows
									// them at top level rather than under the combo header before
									// them.
									i.IsNode = true;
									i.Node.Level = 0;
								}
							}
						}
					}
				}
				else
				{
					// Flat layout: one grid row per data row, with the percentages in price format
					// instead of "##.###".
					grdReport.Cols["NODE"].Visible = false;
					foreach (DataRow row in dt.Rows)
					{
						Row r = grdReport.Rows.Add();

						//content
						r["CATEGORY_NAME"] = row["CATEGORY_NAME"]?.ToString();
						r["NAME1"] = row["NAME1"]?.ToString();
						r["UNIT"] = row["UNIT"]?.ToString();
						string _unit = String.IsNullOrEmpty(row["Unit"].ToString()) ? "" : row["Unit"].ToString().Substring(2);
						r["SALES_QTY"] = clsUtil.str2float(row["SALES_QTY"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(_unit));
						r["UNIT_PRICE"] = clsUtil.str2float(row["UNIT_PRICE"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
						r["SALES_DISCOUNT"] = clsUtil.str2float(row["SALES_DISCOUNT"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
						r["SALES_NOMODIFIER"] = clsUtil.str2float(row["SALES_NOMODIFIER"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
						r["MODIFIER_PRICE"] = clsUtil.str2float(row["MODIFIER_PRICE"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
						r["NET_SALES"] = clsUtil.str2float(row["NET_SALES"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
						r["SALES_TAX"] = clsUtil.str2float(row["SALES_TAX"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
						r["SALES_AMOUNT"] = clsUtil.str2float(row["SALES_AMOUNT"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
						r["TotalPercent"] = clsUtil.str2float(row["TotalPercent"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
						r["GroupPercent"] = clsUtil.str2float(row["GroupPercent"]?.ToString()).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
					}
				}

				// GrandTotal is a shared grid style and is used for the total row below.
				CellStyle totalStyle = grdReport.Styles[CellStyleEnum.GrandTotal];
				totalStyle.BackColor = Color.Gray;
				totalStyle.ForeColor = Color.White;
				totalStyle.Font = new Font(grdReport.Font, FontStyle.Bold);
				// Only the category column may merge, so with free merging adjacent rows with the
				// same category show one merged cell.
				grdReport.Cols["CATEGORY_NAME"].AllowMerging = true;
				grdReport.Cols.OfType<Column>().Where(x => x.Name != "CATEGORY_NAME").ToList().ForEach(x =>
				{
					((RowCol)x).AllowMerging = false;
				});

				// If the last grid row already carries the total caption (message 1868), it is
				// removed so only the computed total row remains.
				if (grdReport.Rows.Cast<Row>().Last()["CATEGORY_NAME"]?.ToString() == clsConfig.getmsg(1868))
				{
					grdReport.Rows.Remove(grdReport.Rows.Cast<Row>().Last());
				}
				//total
				Row d = grdReport.Rows.Add();
				// Totals are summed over every data-table row, including combo main and component
				// rows; for example, NET_SALES of 10.5 and 4 gives 14.5.
				var dr = dt.Rows.Cast<DataRow>().ToList();
				d["CATEGORY_NAME"] = clsConfig.getmsg(1868);
				d["SALES_QTY"] = dr.Sum(m => clsUtil.str2decimal(m["SALES_QTY"]?.ToString())).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
				d["UNIT_PRICE"] = dr.Sum(m => clsUtil.str2decimal(m["UNIT_PRICE"]?.ToString())).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
				d["SALES_DISCOUNT"] = dr.Sum(m => clsUtil.str2decimal(m["SALES_DISCOUNT"]?.ToString())).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
				d["SALES_NOMODIFIER"] = dr.Sum(m => clsUtil.str2decimal(m["SALES_NOMODIFIER"]?.ToString())).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
				d["MODIFIER_PRICE"] = dr.Sum(m => clsUtil.str2decimal(m["MODIFIER_PRICE"]?.ToString())).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
				d["NET_SALES"] = dr.Sum(m => clsUtil.str2decimal(m["NET_SALES"]?.ToString())).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
				d["SALES_TAX"] = dr.Sum(m => clsUtil.str2decimal(m["SALES_TAX"]?.ToString())).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
				d["SALES_AMOUNT"] = dr.Sum(m => clsUtil.str2decimal(m["SALES_AMOUNT"]?.ToString())).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
				// GroupPercent gets no total, and SALES_QTY uses the price format rather than a
				// unit format.
				d["TotalPercent"] = dr.Sum(m => clsUtil.str2decimal(m["TotalPercent"]?.ToString())).ToString(DorteRel.Helper.Util.GetPriceFormat(true));
				((RowCol)d).Style = totalStyle;
				// Making the total a level-0 node keeps it from being hidden when the last combo
				// header above it is collapsed.
				d.IsNode = true;
				d.Node.Level = 0;
				// When the last row has text in column index 0, that text moves to index 1 and
				// index 0 is cleared.
				if (!string.IsNullOrWhiteSpace(grdReport.Rows.Cast<Row>().Last()[0]?.ToString()))
				{
					grdReport.Rows.Cast<Row>().Last()[1] = grdReport.Rows.Cast<Row>().Last()[0];
					grdReport.Rows.Cast<Row>().Last()[0] = "";
				}
				grdReport.AutoSizeCols();
				grdReport.Redraw = true;
			}
			catch (Exception ex)
			{
				// Only the message is shown; whatever rows were added before the error stay in the
				// grid.
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Handler for the period labels and buttons; reloads with the current range and filter.
		/// </summary>
		private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
		{
			LoadGrid();
		}

		/// <summary>
		/// Scrolls nine rows per click; Up below does the reverse.
		/// </summary>
		private void btnDown_MouseClick(object sender, MouseEventArgs e)
		{
			this.grdReport.TopRow += 9;
		}

		private void btnUp_MouseClick(object sender, MouseEventArgs e)
		{
			this.grdReport.TopRow -= 9;
		}
		/// <summary>
		/// Export uses the same name as the email file name except that "/" becomes a space rather
		/// than "_".
		/// </summary>
		private void btnExcel_MouseClick(object sender, MouseEventArgs e)
		{
			var filename = clsConfig.getmsg("7260").Replace("/", " ");
			MenuUtil.SaveGridToFiles(grdReport, @"" + filename + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, 
				@filename, this.lbFrom.Text, this.lbTo.Text, false);
		}
		/// <summary>
		/// Setting DialogResult ends the form when it is shown as a dialog.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
		/// <summary>
		/// Reloads the report when a radio button's check changes.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			LoadGrid();
		}

		/// <summary>
		/// The dialog opens with the current filter; OK stores its result, and any other result
		/// clears the filter. The grid reloads in both cases.
		/// </summary>
		private void btnFilter_Click(object sender, EventArgs e)
		{
			using (F_CODE_FILTER_SALES_ITEMS_RPT kp = new F_CODE_FILTER_SALES_ITEMS_RPT(this.filter))
			{
				if (kp.ShowDialog() == DialogResult.OK)
				{
					// The filter button is unchecked while a filter is active and checked once it
					// is cleared.
					this.btnFilter.Checked = false;
					this.filter = kp.Filter;
				}
				else
				{
					this.filter = null;
					this.btnFilter.Checked = true;
				}
				LoadGrid();
			}
		}

		/// <summary>
		/// Standard designer cleanup of the components container before the base form's disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ((disposing && (components != null)))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the grid's columns and styles load from resources and define the names
		/// LoadGrid addresses. The grid starts with one header row, no sorting and the CompleteLeaf
		/// tree style, which LoadGrid overrides.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_SALES_ITEMS));
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.lblTitle = new ZENMETOR.Util.POSLabel();
			this.grdReport = new ZENMETOR.Util.POSGrid();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.pnlTopLine = new System.Windows.Forms.Panel();
			this.label17 = new ZENMETOR.Util.POSLabel();
			this.pnTop.SuspendLayout();
			this.pnKeyboard.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
			this.pnlCenter.SuspendLayout();
			this.pnlTopLine.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnRefresh
			// 
			this.btnRefresh.TabStop = false;
			this.btnRefresh.Visible = false;
			// 
			// btnUp
			// 
			this.btnUp.Location = new System.Drawing.Point(3, 131);
			// 
			// pnTop
			// 
			this.pnTop.Location = new System.Drawing.Point(16, 61);
			// 
			// btnDown
			// 
			this.btnDown.Location = new System.Drawing.Point(3, 195);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(3, 323);
			// 
			// btnExcel
			// 
			this.btnExcel.Location = new System.Drawing.Point(3, 387);
			// 
			// btnKeyboard
			// 
			this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
			this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
			this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
			this.btnKeyboard.Visible = true;
			// 
			// pnRight
			// 
			this.pnRight.Location = new System.Drawing.Point(945, 126);
			// 
			// pnKeyboard
			// 
			this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
			this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(3, 259);
			// 
			// chkGraphicChart
			// 
			this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
			// 
			// btnSendEmail
			// 
			this.btnSendEmail.Location = new System.Drawing.Point(3, 515);
			// 
			// btnFilter
			// 
			this.btnFilter.Visible = true;
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(964, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(60, 42);
			this.btnClose.TabIndex = 326;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Export = false;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.IsFlexible = false;
			this.lblTitle.Location = new System.Drawing.Point(11, 5);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(596, 32);
			this.lblTitle.TabIndex = 328;
			this.lblTitle.Tag = "7260";
			this.lblTitle.Text = "Sales by Items";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grdReport
			// 
			this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
			this.grdReport.AllowEditing = false;
			this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdReport.BackColor = System.Drawing.Color.White;
			this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdReport.BRightSearch = false;
			this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
			this.grdReport.Export = false;
			this.grdReport.ExtendLastCol = true;
			this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdReport.IncludeFilter = true;
			this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdReport.Location = new System.Drawing.Point(8, 75);
			this.grdReport.Margin = new System.Windows.Forms.Padding(0);
			this.grdReport.Name = "grdReport";
			this.grdReport.RowNumber = 0;
			this.grdReport.Rows.Count = 1;
			this.grdReport.Rows.DefaultSize = 18;
			this.grdReport.Rows.MinSize = 30;
			this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdReport.SheetName = null;
			this.grdReport.Size = new System.Drawing.Size(924, 622);
			this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
			this.grdReport.TabIndex = 344;
			this.grdReport.Tag = "|1095||2224||7264|1104|1612|7845|5192|5461|2307|7265|7875|7876";
			this.grdReport.TagEx = null;
			this.grdReport.Tree.Column = 0;
			this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
			this.grdReport.UseAutoSizeCol = false;
			this.grdReport.UserData2 = null;
			this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdReport.WidthPercent = 0;
			// 
			// pnlCenter
			// 
			this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.grdReport);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(8, 54);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
			this.pnlCenter.TabIndex = 345;
			this.pnlCenter.WidthPercent = 0;
			// 
			// pnlTopLine
			// 
			this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
			this.pnlTopLine.Controls.Add(this.btnClose);
			this.pnlTopLine.Controls.Add(this.lblTitle);
			this.pnlTopLine.Controls.Add(this.label17);
			this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
			this.pnlTopLine.Name = "pnlTopLine";
			this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
			this.pnlTopLine.TabIndex = 20053;
			// 
			// label17
			// 
			this.label17.Export = false;
			this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
			this.label17.IsFlexible = false;
			this.label17.Location = new System.Drawing.Point(963, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(1, 43);
			this.label17.TabIndex = 205;
			// 
			// F_REP_SALES_ITEMS
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.pnlTopLine);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "F_REP_SALES_ITEMS";
			this.Load += new System.EventHandler(this.F_REP_MENU_Load);
			this.Controls.SetChildIndex(this.pnlTopLine, 0);
			this.Controls.SetChildIndex(this.pnlCenter, 0);
			this.Controls.SetChildIndex(this.pnRight, 0);
			this.Controls.SetChildIndex(this.pnTop, 0);
			this.Controls.SetChildIndex(this.pnKeyboard, 0);
			this.pnTop.ResumeLayout(false);
			this.pnTop.PerformLayout();
			this.pnKeyboard.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			this.pnlTopLine.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
