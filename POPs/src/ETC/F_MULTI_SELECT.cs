/*
 * Shows a paged dialog of item tiles from which the user ticks items, collecting their ids in
 * SelectedItems. The caller passes a title and the item list. On Load the form sets the caption,
 * sets up the paging buttons and fills the first page. DrawItems copies one page of items onto the
 * nine named tiles and ticks those whose id is already selected, while the shared CheckedChanged
 * handler, Select All and Unselect All keep SelectedItems in step with the ticks. Finish closes
 * with OK and Close with Cancel, and the caller reads SelectedItems afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.ETC;

public class F_MULTI_SELECT : POSForm
{
	/// <summary>
	/// Id is the value collected into SelectedItems; MenuName, MenuPrice and MenuQty are only
	/// copied as text onto a tile.
	/// </summary>
	public class Item
	{
		public string Id { get; set; }

		public string MenuName { get; set; }

		public string MenuPrice { get; set; }

		public string MenuQty { get; set; }

		public bool Selected { get; set; }
	}

	/// <summary>
	/// Holds the full list across all pages; paging slices it and Select All reads every entry from
	/// it.
	/// </summary>
	private List<Item> items;

	/// <summary>
	/// Zero-based page index. Page n shows items n*PageSize through n*PageSize+PageSize-1, so with
	/// nine tiles page 1 shows items 9 to 17.
	/// </summary>
	private int currentPage = 0;

	private IContainer components;

	private POSPanel pnlCenter;

	private POSPanel posPanel9;

	private POSPanel posPanel8;

	private POSPanel posPanel4;

	private POSPanel posPanel5;

	private POSPanel posPanel6;

	private POSPanel posPanel7;

	private POSPanel pnlCenterTop;

	private POSPanel posPanel3;

	private POSPanel posPanel2;

	private POSPanel posPanel1;

	private POSLabel lbl_FCaption;

	private POSTableLayoutPanel tpMenus;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;

	private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFinish;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelectAll;

	private PMenuCheckedButton pMenuCheckedButton7;

	private PMenuCheckedButton pMenuCheckedButton8;

	private PMenuCheckedButton pMenuCheckedButton9;

	private PMenuCheckedButton pMenuCheckedButton6;

	private PMenuCheckedButton pMenuCheckedButton5;

	private PMenuCheckedButton pMenuCheckedButton4;

	private PMenuCheckedButton pMenuCheckedButton2;

	private PMenuCheckedButton pMenuCheckedButton3;

	private PMenuCheckedButton pMenuCheckedButton1;

	private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUnselectAll;

	/// <summary>
	/// Items per page equal the grid cells; with 3 columns and 3 rows this is 9, matching the nine
	/// tiles.
	/// </summary>
	private int PageSize => tpMenus.ColumnCount * tpMenus.RowCount;

	/// <summary>
	/// Number of pages, rounded up. Example: 20 items on a 3x3 grid give 20/9 = 2.22, so 3 pages.
	/// </summary>
	private int MaxPageNo => clsUtil.str2int32(Math.Ceiling(clsUtil.str2float(items?.Count) / clsUtil.str2float(PageSize)));

	/// <summary>
	/// Ids chosen so far, across all pages. The caller may fill it before showing the form, since
	/// DrawItems ticks any tile whose id is already here.
	/// </summary>
	public List<string> SelectedItems { get; set; } = new List<string>();

	private string title = string.Empty;

	public F_MULTI_SELECT(string title, List<Item> items, bool displayOnly = false)
	{
		InitializeComponent();
		this.items = items;
		this.title = title;
		if (displayOnly)
		{
			// In display-only mode the buttons that change the selection or confirm it are hidden,
			// leaving only paging and close.
			btnSelectAll.Visible = btnUnselectAll.Visible = btnFinish.Visible = false;
		}
	}

	/// <summary>
	/// The order matters: Prev starts disabled because the form opens on page 0, then Next is set
	/// from the page count, then page 0 is drawn.
	/// </summary>
	private void F_MULTI_SELECT_Load(object sender, EventArgs e)
	{
		// A blank or whitespace title keeps the caption text set in InitializeComponent.
		if (!string.IsNullOrWhiteSpace(title))
		{
			lbl_FCaption.Text = title;
		}
		btnPrev.Enabled = false;
		InitPageSettings();
		DrawItems();
	}

	private void InitPageSettings()
	{
		// Next is enabled only when a second page exists; with up to nine items there is one page,
		// so Next stays disabled.
		btnNext.Enabled = MaxPageNo > 1;
	}

	private void ResetAllControl()
	{
		foreach (PMenuCheckedButton item in tpMenus.Controls.OfType<PMenuCheckedButton>())
		{
			item.Visible = false;
			item.Tag = null;
			item.MenuName = "";
			item.MenuPrice = "";
			item.MenuQty = "";
			item.Checked = false;
		}
	}

	private void DrawItems()
	{
		// Every tile is hidden and cleared first, so a short last page shows no tiles left over
		// from the previous page.
		ResetAllControl();
		// Skip and Take give a short last page without bounds checks. Example: with 20 items, page
		// 2 skips 18 and takes the remaining 2.
		Item[] pageItems = items.Skip(currentPage * PageSize).Take(PageSize).ToArray();
		for (int i = 0; i < pageItems.Count(); i++)
		{
			Item curow = pageItems[i];
			// Tiles are found by name, so the nth item of a page lands in pMenuCheckedButtonN;
			// renaming a tile breaks this lookup.
			PMenuCheckedButton pMenuCheckedButton = (PMenuCheckedButton)tpMenus.Controls["pMenuCheckedButton" + (i + 1)];
			// The handler is detached while the tile is filled so that setting Checked from
			// SelectedItems does not add or remove ids; it is re-attached after.
			pMenuCheckedButton.CheckedChanged -= pMenuCheckedButton1_CheckedChanged;
			pMenuCheckedButton.MenuName = curow.MenuName;
			pMenuCheckedButton.MenuPrice = curow.MenuPrice;
			pMenuCheckedButton.MenuQty = curow.MenuQty;
			pMenuCheckedButton.Visible = true;
			pMenuCheckedButton.Tag = curow.Id;
			// A tile is ticked only when its id is already in SelectedItems, so ticks survive
			// paging. Example: an id chosen on page 1 shows as ticked again after Next then Prev.
			pMenuCheckedButton.Checked = SelectedItems?.Any((string m) => m == curow.Id) ?? false;
			pMenuCheckedButton.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		}
	}

	private void btnNext_Click(object sender, EventArgs e)
	{
		// On the last page Next does nothing but disable itself.
		if (currentPage + 1 == MaxPageNo)
		{
			btnNext.Enabled = false;
			return;
		}
		// Trace with 20 items (3 pages): from page 0 a click moves to page 1, and Next stays
		// enabled because 2 differs from 3. A second click moves to page 2, where 3 equals
		// MaxPageNo, so Next is disabled.
		currentPage++;
		btnPrev.Enabled = true;
		if (currentPage + 1 == MaxPageNo)
		{
			btnNext.Enabled = false;
		}
		else
		{
			btnNext.Enabled = true;
		}
		DrawItems();
	}

	private void btnPrev_Click(object sender, EventArgs e)
	{
		if (currentPage > 0)
		{
			currentPage--;
		}
		if (currentPage == 0)
		{
			btnPrev.Enabled = false;
		}
		// Moving back with Prev always leaves a later page, so Next is re-enabled whenever there
		// is more than one page. Example: with 3 pages, going from page 2 back to page 1 turns
		// Next on again.
		btnNext.Enabled = MaxPageNo > 1;
		DrawItems();
	}

	private void btnClose_Click(object sender, EventArgs e)
	{
		// Setting DialogResult on a form shown with ShowDialog closes it and returns that value.
		base.DialogResult = DialogResult.Cancel;
	}

	private void pMenuCheckedButton1_CheckedChanged(object sender, EventArgs e)
	{
		PMenuCheckedButton pMenuCheckedButton = (PMenuCheckedButton)sender;
		if (pMenuCheckedButton.Checked)
		{
			// An id is added each time a tile is ticked; the handler is detached whenever code
			// changes Checked, so only a user tap reaches here.
			SelectedItems.Add(pMenuCheckedButton.Tag?.ToString());
		}
		else
		{
			// Remove drops only the first matching id and does nothing if the id is absent.
			SelectedItems.Remove(pMenuCheckedButton.Tag?.ToString());
		}
	}

	private void btnSelectAll_Click(object sender, EventArgs e)
	{
		SelectedItems.Clear();
		// Select All puts every item id in the list, including items on pages not shown, not just
		// the visible tiles.
		SelectedItems.AddRange(items.Select((Item m) => m.Id));
		foreach (PMenuCheckedButton item in tpMenus.Controls.OfType<PMenuCheckedButton>())
		{
			// The handler is detached so that ticking each tile does not add its id a second time
			// to the list just filled.
			item.CheckedChanged -= pMenuCheckedButton1_CheckedChanged;
			item.Checked = true;
			item.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		}
	}

	private void btnUnselectAll_Click(object sender, EventArgs e)
	{
		// Clearing also covers ids on pages not shown. Tiles are unticked with the handler
		// detached, so no Remove runs for each one.
		SelectedItems.Clear();
		foreach (PMenuCheckedButton item in tpMenus.Controls.OfType<PMenuCheckedButton>())
		{
			item.CheckedChanged -= pMenuCheckedButton1_CheckedChanged;
			item.Checked = false;
			item.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		}
	}

	private void btnFinish_Click(object sender, EventArgs e)
	{
		// OK tells the caller that SelectedItems holds the confirmed choice.
		base.DialogResult = DialogResult.OK;
	}

	/// <summary>
	/// Frees the designer components container, if there is one, before the base form cleanup.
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
	/// Builds the dialog: the 3x3 grid tpMenus holds tiles placed by column and row, each wired to
	/// the same CheckedChanged handler, with the paging, selection and close buttons below.
	/// PageSize reads ColumnCount and RowCount, so the extra row styles do not change the page
	/// size. Tile Name values must keep the pMenuCheckedButtonN form for the lookup in DrawItems.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(F_MULTI_SELECT));
		pnlCenter = new POSPanel();
		btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		btnSelectAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		tpMenus = new POSTableLayoutPanel();
		pMenuCheckedButton7 = new PMenuCheckedButton();
		pMenuCheckedButton8 = new PMenuCheckedButton();
		pMenuCheckedButton9 = new PMenuCheckedButton();
		pMenuCheckedButton6 = new PMenuCheckedButton();
		pMenuCheckedButton5 = new PMenuCheckedButton();
		pMenuCheckedButton4 = new PMenuCheckedButton();
		pMenuCheckedButton2 = new PMenuCheckedButton();
		pMenuCheckedButton3 = new PMenuCheckedButton();
		pMenuCheckedButton1 = new PMenuCheckedButton();
		posPanel9 = new POSPanel();
		posPanel8 = new POSPanel();
		posPanel4 = new POSPanel();
		posPanel5 = new POSPanel();
		posPanel6 = new POSPanel();
		posPanel7 = new POSPanel();
		pnlCenterTop = new POSPanel();
		posPanel3 = new POSPanel();
		posPanel2 = new POSPanel();
		posPanel1 = new POSPanel();
		lbl_FCaption = new POSLabel();
		btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
		btnUnselectAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		pnlCenter.SuspendLayout();
		tpMenus.SuspendLayout();
		posPanel4.SuspendLayout();
		pnlCenterTop.SuspendLayout();
		SuspendLayout();
		// 
		// pnlCenter
		// 
		pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		pnlCenter.BackColor = Color.White;
		pnlCenter.ColumnsPerRow = 0;
		pnlCenter.Controls.Add(btnUnselectAll);
		pnlCenter.Controls.Add(btnFinish);
		pnlCenter.Controls.Add(btnSelectAll);
		pnlCenter.Controls.Add(btnNext);
		pnlCenter.Controls.Add(btnPrev);
		pnlCenter.Controls.Add(tpMenus);
		pnlCenter.Controls.Add(posPanel9);
		pnlCenter.Controls.Add(posPanel8);
		pnlCenter.Controls.Add(posPanel4);
		pnlCenter.Controls.Add(pnlCenterTop);
		pnlCenter.Export = false;
		pnlCenter.Location = new Point(4, 45);
		pnlCenter.Name = "pnlCenter";
		pnlCenter.Row = 0;
		pnlCenter.Size = new Size(701, 557);
		pnlCenter.TabIndex = 151;
		pnlCenter.WidthPercent = 0;
		// 
		// btnFinish
		// 
		btnFinish.BackColor = Color.Transparent;
		btnFinish.BackgroundImage = NResource.btnOn;
		btnFinish.BackgroundImageLayout = ImageLayout.Stretch;
		btnFinish.DisableForeColor = Color.White;
		btnFinish.DisableImage = NResource.btnOff;
		btnFinish.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		btnFinish.ForeColor = Color.DimGray;
		btnFinish.LanguageID = "1587";
		btnFinish.Location = new Point(568, 486);
		btnFinish.MouseDownForeColor = Color.White;
		btnFinish.MouseDownImage = NResource.btnClick;
		btnFinish.Name = "btnFinish";
		btnFinish.Size = new Size(116, 58);
		btnFinish.TabIndex = 417;
		btnFinish.Text = "Finish";
		btnFinish.TextAlign = ContentAlignment.MiddleCenter;
		btnFinish.Click += btnFinish_Click;
		// 
		// btnSelectAll
		// 
		btnSelectAll.BackColor = Color.Transparent;
		btnSelectAll.BackgroundImage = NResource.btnOn;
		btnSelectAll.BackgroundImageLayout = ImageLayout.Stretch;
		btnSelectAll.DisableForeColor = Color.White;
		btnSelectAll.DisableImage = NResource.btnOff;
		btnSelectAll.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		btnSelectAll.ForeColor = Color.DimGray;
		btnSelectAll.LanguageID = "1581";
		btnSelectAll.Location = new Point(270, 486);
		btnSelectAll.MouseDownForeColor = Color.White;
		btnSelectAll.MouseDownImage = NResource.btnClick;
		btnSelectAll.Name = "btnSelectAll";
		btnSelectAll.Size = new Size(116, 58);
		btnSelectAll.TabIndex = 416;
		btnSelectAll.Text = "Select All";
		btnSelectAll.TextAlign = ContentAlignment.MiddleCenter;
		btnSelectAll.Click += btnSelectAll_Click;
		// 
		// btnNext
		// 
		btnNext.BackColor = Color.Transparent;
		btnNext.BackgroundImage = NResource.btnRight_on_116x58;
		btnNext.DisableForeColor = Color.DimGray;
		btnNext.DisableImage = NResource.btnRight_off_116x58;
		btnNext.LanguageID = "";
		btnNext.Location = new Point(145, 486);
		btnNext.Margin = new Padding(0);
		btnNext.MouseDownForeColor = Color.White;
		btnNext.MouseDownImage = NResource.btnRight_click_116x58;
		btnNext.Name = "btnNext";
		btnNext.Size = new Size(116, 58);
		btnNext.TabIndex = 413;
		btnNext.TextAlign = ContentAlignment.MiddleCenter;
		btnNext.Click += btnNext_Click;
		// 
		// btnPrev
		// 
		btnPrev.BackColor = Color.Transparent;
		btnPrev.BackgroundImage = NResource.btnLeft_on_116x58;
		btnPrev.DisableForeColor = Color.DimGray;
		btnPrev.DisableImage = NResource.btnLeft_off_116x58;
		btnPrev.LanguageID = "";
		btnPrev.Location = new Point(20, 486);
		btnPrev.Margin = new Padding(0);
		btnPrev.MouseDownForeColor = Color.White;
		btnPrev.MouseDownImage = NResource.btnLeft_click_116x58;
		btnPrev.Name = "btnPrev";
		btnPrev.Size = new Size(116, 58);
		btnPrev.TabIndex = 412;
		btnPrev.TextAlign = ContentAlignment.MiddleCenter;
		btnPrev.Click += btnPrev_Click;
		// 
		// tpMenus
		// 
		tpMenus.ColumnCount = 3;
		tpMenus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
		tpMenus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
		tpMenus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
		tpMenus.Controls.Add(pMenuCheckedButton7, 0, 2);
		tpMenus.Controls.Add(pMenuCheckedButton8, 1, 2);
		tpMenus.Controls.Add(pMenuCheckedButton9, 2, 2);
		tpMenus.Controls.Add(pMenuCheckedButton6, 2, 1);
		tpMenus.Controls.Add(pMenuCheckedButton5, 1, 1);
		tpMenus.Controls.Add(pMenuCheckedButton4, 0, 1);
		tpMenus.Controls.Add(pMenuCheckedButton2, 1, 0);
		tpMenus.Controls.Add(pMenuCheckedButton3, 2, 0);
		tpMenus.Controls.Add(pMenuCheckedButton1, 0, 0);
		tpMenus.Location = new Point(17, 17);
		tpMenus.Name = "tpMenus";
		tpMenus.RowCount = 3;
		tpMenus.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
		tpMenus.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
		tpMenus.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
		tpMenus.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
		tpMenus.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
		tpMenus.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tpMenus.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tpMenus.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tpMenus.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tpMenus.Size = new Size(667, 461);
		tpMenus.TabIndex = 151;
		// 
		// pMenuCheckedButton7
		// 
		pMenuCheckedButton7.BackColor = Color.Transparent;
		pMenuCheckedButton7.BaseColor = Color.FromArgb(244, 244, 244);
		pMenuCheckedButton7.BottomHeight = 38;
		pMenuCheckedButton7.Checked = false;
		pMenuCheckedButton7.CheckedBaseColor = Color.FromArgb(181, 199, 251);
		pMenuCheckedButton7.CheckedForeColor = Color.Navy;
		pMenuCheckedButton7.CheckedStrokeWidth = 1f;
		pMenuCheckedButton7.Dock = DockStyle.Fill;
		pMenuCheckedButton7.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		pMenuCheckedButton7.Location = new Point(0, 306);
		pMenuCheckedButton7.Margin = new Padding(0);
		pMenuCheckedButton7.MenuImagePath = "";
		pMenuCheckedButton7.MenuName = "";
		pMenuCheckedButton7.MenuPrice = "";
		pMenuCheckedButton7.MenuQty = "";
		pMenuCheckedButton7.Name = "pMenuCheckedButton7";
		pMenuCheckedButton7.RevertCheckedColor = false;
		pMenuCheckedButton7.Size = new Size(222, 155);
		pMenuCheckedButton7.TabIndex = 75;
		pMenuCheckedButton7.Text = "pMenuCheckedButton10";
		pMenuCheckedButton7.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		// 
		// pMenuCheckedButton8
		// 
		pMenuCheckedButton8.BackColor = Color.Transparent;
		pMenuCheckedButton8.BaseColor = Color.FromArgb(244, 244, 244);
		pMenuCheckedButton8.BottomHeight = 38;
		pMenuCheckedButton8.Checked = false;
		pMenuCheckedButton8.CheckedBaseColor = Color.FromArgb(181, 199, 251);
		pMenuCheckedButton8.CheckedForeColor = Color.Navy;
		pMenuCheckedButton8.CheckedStrokeWidth = 1f;
		pMenuCheckedButton8.Dock = DockStyle.Fill;
		pMenuCheckedButton8.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		pMenuCheckedButton8.Location = new Point(222, 306);
		pMenuCheckedButton8.Margin = new Padding(0);
		pMenuCheckedButton8.MenuImagePath = "";
		pMenuCheckedButton8.MenuName = "";
		pMenuCheckedButton8.MenuPrice = "";
		pMenuCheckedButton8.MenuQty = "";
		pMenuCheckedButton8.Name = "pMenuCheckedButton8";
		pMenuCheckedButton8.RevertCheckedColor = false;
		pMenuCheckedButton8.Size = new Size(222, 155);
		pMenuCheckedButton8.TabIndex = 74;
		pMenuCheckedButton8.Text = "pMenuCheckedButton10";
		pMenuCheckedButton8.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		// 
		// pMenuCheckedButton9
		// 
		pMenuCheckedButton9.BackColor = Color.Transparent;
		pMenuCheckedButton9.BaseColor = Color.FromArgb(244, 244, 244);
		pMenuCheckedButton9.BottomHeight = 38;
		pMenuCheckedButton9.Checked = false;
		pMenuCheckedButton9.CheckedBaseColor = Color.FromArgb(181, 199, 251);
		pMenuCheckedButton9.CheckedForeColor = Color.Navy;
		pMenuCheckedButton9.CheckedStrokeWidth = 1f;
		pMenuCheckedButton9.Dock = DockStyle.Fill;
		pMenuCheckedButton9.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		pMenuCheckedButton9.Location = new Point(444, 306);
		pMenuCheckedButton9.Margin = new Padding(0);
		pMenuCheckedButton9.MenuImagePath = "";
		pMenuCheckedButton9.MenuName = "";
		pMenuCheckedButton9.MenuPrice = "";
		pMenuCheckedButton9.MenuQty = "";
		pMenuCheckedButton9.Name = "pMenuCheckedButton9";
		pMenuCheckedButton9.RevertCheckedColor = false;
		pMenuCheckedButton9.Size = new Size(223, 155);
		pMenuCheckedButton9.TabIndex = 73;
		pMenuCheckedButton9.Text = "pMenuCheckedButton10";
		pMenuCheckedButton9.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		// 
		// pMenuCheckedButton6
		// 
		pMenuCheckedButton6.BackColor = Color.Transparent;
		pMenuCheckedButton6.BaseColor = Color.FromArgb(244, 244, 244);
		pMenuCheckedButton6.BottomHeight = 38;
		pMenuCheckedButton6.Checked = false;
		pMenuCheckedButton6.CheckedBaseColor = Color.FromArgb(181, 199, 251);
		pMenuCheckedButton6.CheckedForeColor = Color.Navy;
		pMenuCheckedButton6.CheckedStrokeWidth = 1f;
		pMenuCheckedButton6.Dock = DockStyle.Fill;
		pMenuCheckedButton6.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		pMenuCheckedButton6.Location = new Point(444, 153);
		pMenuCheckedButton6.Margin = new Padding(0);
		pMenuCheckedButton6.MenuImagePath = "";
		pMenuCheckedButton6.MenuName = "";
		pMenuCheckedButton6.MenuPrice = "";
		pMenuCheckedButton6.MenuQty = "";
		pMenuCheckedButton6.Name = "pMenuCheckedButton6";
		pMenuCheckedButton6.RevertCheckedColor = false;
		pMenuCheckedButton6.Size = new Size(223, 153);
		pMenuCheckedButton6.TabIndex = 72;
		pMenuCheckedButton6.Text = "pMenuCheckedButton10";
		pMenuCheckedButton6.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		// 
		// pMenuCheckedButton5
		// 
		pMenuCheckedButton5.BackColor = Color.Transparent;
		pMenuCheckedButton5.BaseColor = Color.FromArgb(244, 244, 244);
		pMenuCheckedButton5.BottomHeight = 38;
		pMenuCheckedButton5.Checked = false;
		pMenuCheckedButton5.CheckedBaseColor = Color.FromArgb(181, 199, 251);
		pMenuCheckedButton5.CheckedForeColor = Color.Navy;
		pMenuCheckedButton5.CheckedStrokeWidth = 1f;
		pMenuCheckedButton5.Dock = DockStyle.Fill;
		pMenuCheckedButton5.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		pMenuCheckedButton5.Location = new Point(222, 153);
		pMenuCheckedButton5.Margin = new Padding(0);
		pMenuCheckedButton5.MenuImagePath = "";
		pMenuCheckedButton5.MenuName = "";
		pMenuCheckedButton5.MenuPrice = "";
		pMenuCheckedButton5.MenuQty = "";
		pMenuCheckedButton5.Name = "pMenuCheckedButton5";
		pMenuCheckedButton5.RevertCheckedColor = false;
		pMenuCheckedButton5.Size = new Size(222, 153);
		pMenuCheckedButton5.TabIndex = 71;
		pMenuCheckedButton5.Text = "pMenuCheckedButton10";
		pMenuCheckedButton5.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		// 
		// pMenuCheckedButton4
		// 
		pMenuCheckedButton4.BackColor = Color.Transparent;
		pMenuCheckedButton4.BaseColor = Color.FromArgb(244, 244, 244);
		pMenuCheckedButton4.BottomHeight = 38;
		pMenuCheckedButton4.Checked = false;
		pMenuCheckedButton4.CheckedBaseColor = Color.FromArgb(181, 199, 251);
		pMenuCheckedButton4.CheckedForeColor = Color.Navy;
		pMenuCheckedButton4.CheckedStrokeWidth = 1f;
		pMenuCheckedButton4.Dock = DockStyle.Fill;
		pMenuCheckedButton4.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		pMenuCheckedButton4.Location = new Point(0, 153);
		pMenuCheckedButton4.Margin = new Padding(0);
		pMenuCheckedButton4.MenuImagePath = "";
		pMenuCheckedButton4.MenuName = "";
		pMenuCheckedButton4.MenuPrice = "";
		pMenuCheckedButton4.MenuQty = "";
		pMenuCheckedButton4.Name = "pMenuCheckedButton4";
		pMenuCheckedButton4.RevertCheckedColor = false;
		pMenuCheckedButton4.Size = new Size(222, 153);
		pMenuCheckedButton4.TabIndex = 70;
		pMenuCheckedButton4.Text = "pMenuCheckedButton10";
		pMenuCheckedButton4.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		// 
		// pMenuCheckedButton2
		// 
		pMenuCheckedButton2.BackColor = Color.Transparent;
		pMenuCheckedButton2.BaseColor = Color.FromArgb(244, 244, 244);
		pMenuCheckedButton2.BottomHeight = 38;
		pMenuCheckedButton2.Checked = false;
		pMenuCheckedButton2.CheckedBaseColor = Color.FromArgb(181, 199, 251);
		pMenuCheckedButton2.CheckedForeColor = Color.Navy;
		pMenuCheckedButton2.CheckedStrokeWidth = 1f;
		pMenuCheckedButton2.Dock = DockStyle.Fill;
		pMenuCheckedButton2.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		pMenuCheckedButton2.Location = new Point(222, 0);
		pMenuCheckedButton2.Margin = new Padding(0);
		pMenuCheckedButton2.MenuImagePath = "";
		pMenuCheckedButton2.MenuName = "";
		pMenuCheckedButton2.MenuPrice = "";
		pMenuCheckedButton2.MenuQty = "";
		pMenuCheckedButton2.Name = "pMenuCheckedButton2";
		pMenuCheckedButton2.RevertCheckedColor = false;
		pMenuCheckedButton2.Size = new Size(222, 153);
		pMenuCheckedButton2.TabIndex = 69;
		pMenuCheckedButton2.Text = "pMenuCheckedButton10";
		pMenuCheckedButton2.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		// 
		// pMenuCheckedButton3
		// 
		pMenuCheckedButton3.BackColor = Color.Transparent;
		pMenuCheckedButton3.BaseColor = Color.FromArgb(244, 244, 244);
		pMenuCheckedButton3.BottomHeight = 38;
		pMenuCheckedButton3.Checked = false;
		pMenuCheckedButton3.CheckedBaseColor = Color.FromArgb(181, 199, 251);
		pMenuCheckedButton3.CheckedForeColor = Color.Navy;
		pMenuCheckedButton3.CheckedStrokeWidth = 1f;
		pMenuCheckedButton3.Dock = DockStyle.Fill;
		pMenuCheckedButton3.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		pMenuCheckedButton3.Location = new Point(444, 0);
		pMenuCheckedButton3.Margin = new Padding(0);
		pMenuCheckedButton3.MenuImagePath = "";
		pMenuCheckedButton3.MenuName = "";
		pMenuCheckedButton3.MenuPrice = "";
		pMenuCheckedButton3.MenuQty = "";
		pMenuCheckedButton3.Name = "pMenuCheckedButton3";
		pMenuCheckedButton3.RevertCheckedColor = false;
		pMenuCheckedButton3.Size = new Size(223, 153);
		pMenuCheckedButton3.TabIndex = 68;
		pMenuCheckedButton3.Text = "pMenuCheckedButton10";
		pMenuCheckedButton3.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		// 
		// pMenuCheckedButton1
		// 
		pMenuCheckedButton1.BackColor = Color.Transparent;
		pMenuCheckedButton1.BaseColor = Color.FromArgb(244, 244, 244);
		pMenuCheckedButton1.BottomHeight = 38;
		pMenuCheckedButton1.Checked = false;
		pMenuCheckedButton1.CheckedBaseColor = Color.FromArgb(181, 199, 251);
		pMenuCheckedButton1.CheckedForeColor = Color.Navy;
		pMenuCheckedButton1.CheckedStrokeWidth = 1f;
		pMenuCheckedButton1.Dock = DockStyle.Fill;
		pMenuCheckedButton1.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		pMenuCheckedButton1.Location = new Point(0, 0);
		pMenuCheckedButton1.Margin = new Padding(0);
		pMenuCheckedButton1.MenuImagePath = "";
		pMenuCheckedButton1.MenuName = "";
		pMenuCheckedButton1.MenuPrice = "";
		pMenuCheckedButton1.MenuQty = "";
		pMenuCheckedButton1.Name = "pMenuCheckedButton1";
		pMenuCheckedButton1.RevertCheckedColor = false;
		pMenuCheckedButton1.Size = new Size(222, 153);
		pMenuCheckedButton1.TabIndex = 67;
		pMenuCheckedButton1.Text = "pMenuCheckedButton1";
		pMenuCheckedButton1.CheckedChanged += pMenuCheckedButton1_CheckedChanged;
		// 
		// posPanel9
		// 
		posPanel9.BackgroundImage = (Image)resources.GetObject("posPanel9.BackgroundImage");
		posPanel9.ColumnsPerRow = 0;
		posPanel9.Dock = DockStyle.Right;
		posPanel9.Export = false;
		posPanel9.Location = new Point(684, 17);
		posPanel9.Name = "posPanel9";
		posPanel9.Row = 0;
		posPanel9.Size = new Size(17, 523);
		posPanel9.TabIndex = 3;
		posPanel9.WidthPercent = 0;
		// 
		// posPanel8
		// 
		posPanel8.BackgroundImage = (Image)resources.GetObject("posPanel8.BackgroundImage");
		posPanel8.ColumnsPerRow = 0;
		posPanel8.Dock = DockStyle.Left;
		posPanel8.Export = false;
		posPanel8.Location = new Point(0, 17);
		posPanel8.Name = "posPanel8";
		posPanel8.Row = 0;
		posPanel8.Size = new Size(17, 523);
		posPanel8.TabIndex = 2;
		posPanel8.WidthPercent = 0;
		// 
		// posPanel4
		// 
		posPanel4.ColumnsPerRow = 0;
		posPanel4.Controls.Add(posPanel5);
		posPanel4.Controls.Add(posPanel6);
		posPanel4.Controls.Add(posPanel7);
		posPanel4.Dock = DockStyle.Bottom;
		posPanel4.Export = false;
		posPanel4.Location = new Point(0, 540);
		posPanel4.Name = "posPanel4";
		posPanel4.Row = 0;
		posPanel4.Size = new Size(701, 17);
		posPanel4.TabIndex = 1;
		posPanel4.WidthPercent = 0;
		// 
		// posPanel5
		// 
		posPanel5.BackgroundImage = (Image)resources.GetObject("posPanel5.BackgroundImage");
		posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
		posPanel5.ColumnsPerRow = 0;
		posPanel5.Dock = DockStyle.Top;
		posPanel5.Export = false;
		posPanel5.Location = new Point(17, 0);
		posPanel5.Name = "posPanel5";
		posPanel5.Row = 0;
		posPanel5.Size = new Size(667, 17);
		posPanel5.TabIndex = 3;
		posPanel5.WidthPercent = 0;
		// 
		// posPanel6
		// 
		posPanel6.BackgroundImage = (Image)resources.GetObject("posPanel6.BackgroundImage");
		posPanel6.ColumnsPerRow = 0;
		posPanel6.Dock = DockStyle.Right;
		posPanel6.Export = false;
		posPanel6.Location = new Point(684, 0);
		posPanel6.Name = "posPanel6";
		posPanel6.Row = 0;
		posPanel6.Size = new Size(17, 17);
		posPanel6.TabIndex = 1;
		posPanel6.WidthPercent = 0;
		// 
		// posPanel7
		// 
		posPanel7.BackgroundImage = (Image)resources.GetObject("posPanel7.BackgroundImage");
		posPanel7.ColumnsPerRow = 0;
		posPanel7.Dock = DockStyle.Left;
		posPanel7.Export = false;
		posPanel7.Location = new Point(0, 0);
		posPanel7.Name = "posPanel7";
		posPanel7.Row = 0;
		posPanel7.Size = new Size(17, 17);
		posPanel7.TabIndex = 0;
		posPanel7.WidthPercent = 0;
		// 
		// pnlCenterTop
		// 
		pnlCenterTop.ColumnsPerRow = 0;
		pnlCenterTop.Controls.Add(posPanel3);
		pnlCenterTop.Controls.Add(posPanel2);
		pnlCenterTop.Controls.Add(posPanel1);
		pnlCenterTop.Dock = DockStyle.Top;
		pnlCenterTop.Export = false;
		pnlCenterTop.Location = new Point(0, 0);
		pnlCenterTop.Name = "pnlCenterTop";
		pnlCenterTop.Row = 0;
		pnlCenterTop.Size = new Size(701, 17);
		pnlCenterTop.TabIndex = 0;
		pnlCenterTop.WidthPercent = 0;
		// 
		// posPanel3
		// 
		posPanel3.BackgroundImage = (Image)resources.GetObject("posPanel3.BackgroundImage");
		posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
		posPanel3.ColumnsPerRow = 0;
		posPanel3.Dock = DockStyle.Top;
		posPanel3.Export = false;
		posPanel3.Location = new Point(17, 0);
		posPanel3.Name = "posPanel3";
		posPanel3.Row = 0;
		posPanel3.Size = new Size(667, 17);
		posPanel3.TabIndex = 3;
		posPanel3.WidthPercent = 0;
		// 
		// posPanel2
		// 
		posPanel2.BackgroundImage = (Image)resources.GetObject("posPanel2.BackgroundImage");
		posPanel2.ColumnsPerRow = 0;
		posPanel2.Dock = DockStyle.Right;
		posPanel2.Export = false;
		posPanel2.Location = new Point(684, 0);
		posPanel2.Name = "posPanel2";
		posPanel2.Row = 0;
		posPanel2.Size = new Size(17, 17);
		posPanel2.TabIndex = 1;
		posPanel2.WidthPercent = 0;
		// 
		// posPanel1
		// 
		posPanel1.BackgroundImage = (Image)resources.GetObject("posPanel1.BackgroundImage");
		posPanel1.ColumnsPerRow = 0;
		posPanel1.Dock = DockStyle.Left;
		posPanel1.Export = false;
		posPanel1.Location = new Point(0, 0);
		posPanel1.Name = "posPanel1";
		posPanel1.Row = 0;
		posPanel1.Size = new Size(17, 17);
		posPanel1.TabIndex = 0;
		posPanel1.WidthPercent = 0;
		// 
		// lbl_FCaption
		// 
		lbl_FCaption.AutoSize = true;
		lbl_FCaption.BackColor = Color.Transparent;
		lbl_FCaption.Export = false;
		lbl_FCaption.Font = new Font("Tahoma", 18f, FontStyle.Bold);
		lbl_FCaption.ForeColor = Color.White;
		lbl_FCaption.IsFlexible = false;
		lbl_FCaption.Location = new Point(12, 6);
		lbl_FCaption.Name = "lbl_FCaption";
		lbl_FCaption.Size = new Size(164, 29);
		lbl_FCaption.TabIndex = 154;
		lbl_FCaption.Tag = "8040";
		lbl_FCaption.Text = "Select Items";
		// 
		// btnClose
		// 
		btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnClose.BackColor = Color.Transparent;
		btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
		btnClose.LanguageID = "";
		btnClose.Location = new Point(657, 2);
		btnClose.Name = "btnClose";
		btnClose.Size = new Size(51, 42);
		btnClose.TabIndex = 156;
		btnClose.Text = "pbIconButton1";
		btnClose.Click += btnClose_Click;
		// 
		// btnUnselectAll
		// 
		btnUnselectAll.BackColor = Color.Transparent;
		btnUnselectAll.BackgroundImage = NResource.btnOn;
		btnUnselectAll.BackgroundImageLayout = ImageLayout.Stretch;
		btnUnselectAll.DisableForeColor = Color.White;
		btnUnselectAll.DisableImage = NResource.btnOff;
		btnUnselectAll.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		btnUnselectAll.ForeColor = Color.DimGray;
		btnUnselectAll.LanguageID = "5311";
		btnUnselectAll.Location = new Point(392, 486);
		btnUnselectAll.MouseDownForeColor = Color.White;
		btnUnselectAll.MouseDownImage = NResource.btnClick;
		btnUnselectAll.Name = "btnUnselectAll";
		btnUnselectAll.Size = new Size(116, 58);
		btnUnselectAll.TabIndex = 418;
		btnUnselectAll.Text = "Unselect All";
		btnUnselectAll.TextAlign = ContentAlignment.MiddleCenter;
		btnUnselectAll.Click += btnUnselectAll_Click;
		// 
		// F_MULTI_SELECT
		// 
		AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.FromArgb(83, 83, 83);
		ClientSize = new Size(709, 606);
		Controls.Add(btnClose);
		Controls.Add(pnlCenter);
		Controls.Add(lbl_FCaption);
		Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		FormBorderStyle = FormBorderStyle.None;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "F_MULTI_SELECT";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterScreen;
		Load += F_MULTI_SELECT_Load;
		pnlCenter.ResumeLayout(false);
		tpMenus.ResumeLayout(false);
		posPanel4.ResumeLayout(false);
		pnlCenterTop.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
