using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace POPs.ORDER;

public partial class F_LINK_LIST
{
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.ORDER.F_LINK_LIST));
		this.lblTitle = new ZENMETOR.Util.POSLabel();
		this.panel1 = new ZENMETOR.Util.POSPanel();
		this.btnDOWN3 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		this.btnUP3 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		this.btnDOWN2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		this.btnUP2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		this.btnDOWN1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		this.btnUP1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		this.lblcheckno3 = new ZENMETOR.Util.POSLabel();
		this.lblTname3 = new ZENMETOR.Util.POSLabel();
		this.lblcheckno2 = new ZENMETOR.Util.POSLabel();
		this.lblTname2 = new ZENMETOR.Util.POSLabel();
		this.lblcheckno1 = new ZENMETOR.Util.POSLabel();
		this.lblTname1 = new ZENMETOR.Util.POSLabel();
		this.grd3 = new ZENMETOR.Util.POSGrid();
		this.grd2 = new ZENMETOR.Util.POSGrid();
		this.grd1 = new ZENMETOR.Util.POSGrid();
		this.pnlCenter = new ZENMETOR.Util.POSPanel();
		this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
		this.lblTableName = new ZENMETOR.Util.POSLabel();
		this.posPanel10 = new ZENMETOR.Util.POSPanel();
		this.posPanel15 = new ZENMETOR.Util.POSPanel();
		this.posPanel14 = new ZENMETOR.Util.POSPanel();
		this.posPanel4 = new ZENMETOR.Util.POSPanel();
		this.posPanel5 = new ZENMETOR.Util.POSPanel();
		this.posPanel6 = new ZENMETOR.Util.POSPanel();
		this.posPanel7 = new ZENMETOR.Util.POSPanel();
		this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
		this.posPanel3 = new ZENMETOR.Util.POSPanel();
		this.posPanel2 = new ZENMETOR.Util.POSPanel();
		this.posPanel1 = new ZENMETOR.Util.POSPanel();
		this.posPanel8 = new ZENMETOR.Util.POSPanel();
		this.posPanel9 = new ZENMETOR.Util.POSPanel();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.grd3).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.grd2).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.grd1).BeginInit();
		this.pnlCenter.SuspendLayout();
		this.posPanel10.SuspendLayout();
		this.posPanel4.SuspendLayout();
		this.pnlCenterTop.SuspendLayout();
		this.SuspendLayout();
		// 
		// lblTitle
		// 
		this.lblTitle.BackColor = System.Drawing.Color.Transparent;
		this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
		this.lblTitle.ForeColor = System.Drawing.Color.White;
		this.lblTitle.Location = new System.Drawing.Point(12, 6);
		this.lblTitle.Name = "lblTitle";
		this.lblTitle.Size = new System.Drawing.Size(315, 29);
		this.lblTitle.TabIndex = 2;
		this.lblTitle.Tag = "1553";
		this.lblTitle.Text = "Combine";
		// 
		// panel1
		// 
		this.panel1.Controls.Add(this.btnDOWN3);
		this.panel1.Controls.Add(this.btnUP3);
		this.panel1.Controls.Add(this.btnDOWN2);
		this.panel1.Controls.Add(this.btnUP2);
		this.panel1.Controls.Add(this.btnDOWN1);
		this.panel1.Controls.Add(this.btnUP1);
		this.panel1.Controls.Add(this.lblcheckno3);
		this.panel1.Controls.Add(this.lblTname3);
		this.panel1.Controls.Add(this.lblcheckno2);
		this.panel1.Controls.Add(this.lblTname2);
		this.panel1.Controls.Add(this.lblcheckno1);
		this.panel1.Controls.Add(this.lblTname1);
		this.panel1.Controls.Add(this.grd3);
		this.panel1.Controls.Add(this.grd2);
		this.panel1.Controls.Add(this.grd1);
		this.panel1.Location = new System.Drawing.Point(16, 19);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(858, 679);
		this.panel1.TabIndex = 196;
		// 
		// btnDOWN3
		// 
		this.btnDOWN3.BackColor = System.Drawing.Color.Transparent;
		this.btnDOWN3.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
		this.btnDOWN3.DisableForeColor = System.Drawing.Color.DimGray;
		this.btnDOWN3.DisableImage = global::POPs.NResource.btnDown_off_116x58;
		this.btnDOWN3.LanguageID = "";
		this.btnDOWN3.Location = new System.Drawing.Point(739, 622);
		this.btnDOWN3.Margin = new System.Windows.Forms.Padding(0);
		this.btnDOWN3.MouseDownForeColor = System.Drawing.Color.White;
		this.btnDOWN3.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
		this.btnDOWN3.Name = "btnDOWN3";
		this.btnDOWN3.Size = new System.Drawing.Size(116, 58);
		this.btnDOWN3.TabIndex = 464;
		this.btnDOWN3.TextAlign = ContentAlignment.MiddleCenter;
		this.btnDOWN3.Click += new System.EventHandler(btnDOWN3_Click);
		// 
		// btnUP3
		// 
		this.btnUP3.BackColor = System.Drawing.Color.Transparent;
		this.btnUP3.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
		this.btnUP3.DisableForeColor = System.Drawing.Color.DimGray;
		this.btnUP3.DisableImage = global::POPs.NResource.btnUp_off_116x58;
		this.btnUP3.LanguageID = "";
		this.btnUP3.Location = new System.Drawing.Point(575, 622);
		this.btnUP3.Margin = new System.Windows.Forms.Padding(0);
		this.btnUP3.MouseDownForeColor = System.Drawing.Color.White;
		this.btnUP3.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
		this.btnUP3.Name = "btnUP3";
		this.btnUP3.Size = new System.Drawing.Size(116, 58);
		this.btnUP3.TabIndex = 463;
		this.btnUP3.TextAlign = ContentAlignment.MiddleCenter;
		this.btnUP3.Click += new System.EventHandler(btnUP3_Click);
		// 
		// btnDOWN2
		// 
		this.btnDOWN2.BackColor = System.Drawing.Color.Transparent;
		this.btnDOWN2.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
		this.btnDOWN2.DisableForeColor = System.Drawing.Color.DimGray;
		this.btnDOWN2.DisableImage = global::POPs.NResource.btnDown_off_116x58;
		this.btnDOWN2.LanguageID = "";
		this.btnDOWN2.Location = new System.Drawing.Point(454, 622);
		this.btnDOWN2.Margin = new System.Windows.Forms.Padding(0);
		this.btnDOWN2.MouseDownForeColor = System.Drawing.Color.White;
		this.btnDOWN2.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
		this.btnDOWN2.Name = "btnDOWN2";
		this.btnDOWN2.Size = new System.Drawing.Size(116, 58);
		this.btnDOWN2.TabIndex = 462;
		this.btnDOWN2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnDOWN2.Click += new System.EventHandler(btnDOWN2_Click);
		// 
		// btnUP2
		// 
		this.btnUP2.BackColor = System.Drawing.Color.Transparent;
		this.btnUP2.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
		this.btnUP2.DisableForeColor = System.Drawing.Color.DimGray;
		this.btnUP2.DisableImage = global::POPs.NResource.btnUp_off_116x58;
		this.btnUP2.LanguageID = "";
		this.btnUP2.Location = new System.Drawing.Point(289, 622);
		this.btnUP2.Margin = new System.Windows.Forms.Padding(0);
		this.btnUP2.MouseDownForeColor = System.Drawing.Color.White;
		this.btnUP2.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
		this.btnUP2.Name = "btnUP2";
		this.btnUP2.Size = new System.Drawing.Size(116, 58);
		this.btnUP2.TabIndex = 461;
		this.btnUP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnUP2.Click += new System.EventHandler(btnUP2_Click);
		// 
		// btnDOWN1
		// 
		this.btnDOWN1.BackColor = System.Drawing.Color.Transparent;
		this.btnDOWN1.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
		this.btnDOWN1.DisableForeColor = System.Drawing.Color.DimGray;
		this.btnDOWN1.DisableImage = global::POPs.NResource.btnDown_off_116x58;
		this.btnDOWN1.LanguageID = "";
		this.btnDOWN1.Location = new System.Drawing.Point(167, 622);
		this.btnDOWN1.Margin = new System.Windows.Forms.Padding(0);
		this.btnDOWN1.MouseDownForeColor = System.Drawing.Color.White;
		this.btnDOWN1.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
		this.btnDOWN1.Name = "btnDOWN1";
		this.btnDOWN1.Size = new System.Drawing.Size(116, 58);
		this.btnDOWN1.TabIndex = 460;
		this.btnDOWN1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnDOWN1.Click += new System.EventHandler(btnDOWN1_Click);
		// 
		// btnUP1
		// 
		this.btnUP1.BackColor = System.Drawing.Color.Transparent;
		this.btnUP1.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
		this.btnUP1.DisableForeColor = System.Drawing.Color.DimGray;
		this.btnUP1.DisableImage = global::POPs.NResource.btnUp_off_116x58;
		this.btnUP1.LanguageID = "";
		this.btnUP1.Location = new System.Drawing.Point(2, 622);
		this.btnUP1.Margin = new System.Windows.Forms.Padding(0);
		this.btnUP1.MouseDownForeColor = System.Drawing.Color.White;
		this.btnUP1.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
		this.btnUP1.Name = "btnUP1";
		this.btnUP1.Size = new System.Drawing.Size(116, 58);
		this.btnUP1.TabIndex = 459;
		this.btnUP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnUP1.Click += new System.EventHandler(btnUP1_Click);
		// 
		// lblcheckno3
		// 
		this.lblcheckno3.BackColor = System.Drawing.Color.FromArgb(120, 120, 120);
		this.lblcheckno3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblcheckno3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblcheckno3.ForeColor = System.Drawing.Color.White;
		this.lblcheckno3.Location = new System.Drawing.Point(575, 37);
		this.lblcheckno3.Name = "lblcheckno3";
		this.lblcheckno3.Size = new System.Drawing.Size(280, 35);
		this.lblcheckno3.TabIndex = 9;
		this.lblcheckno3.Text = "12345";
		this.lblcheckno3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblTname3
		// 
		this.lblTname3.BackColor = System.Drawing.Color.FromArgb(120, 120, 120);
		this.lblTname3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblTname3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblTname3.ForeColor = System.Drawing.Color.White;
		this.lblTname3.Location = new System.Drawing.Point(575, 4);
		this.lblTname3.Name = "lblTname3";
		this.lblTname3.Size = new System.Drawing.Size(280, 35);
		this.lblTname3.TabIndex = 8;
		this.lblTname3.Text = "Table Name";
		this.lblTname3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblcheckno2
		// 
		this.lblcheckno2.BackColor = System.Drawing.Color.FromArgb(120, 120, 120);
		this.lblcheckno2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblcheckno2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblcheckno2.ForeColor = System.Drawing.Color.White;
		this.lblcheckno2.Location = new System.Drawing.Point(289, 37);
		this.lblcheckno2.Name = "lblcheckno2";
		this.lblcheckno2.Size = new System.Drawing.Size(280, 35);
		this.lblcheckno2.TabIndex = 7;
		this.lblcheckno2.Text = "12345";
		this.lblcheckno2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblTname2
		// 
		this.lblTname2.BackColor = System.Drawing.Color.FromArgb(120, 120, 120);
		this.lblTname2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblTname2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblTname2.ForeColor = System.Drawing.Color.White;
		this.lblTname2.Location = new System.Drawing.Point(289, 4);
		this.lblTname2.Name = "lblTname2";
		this.lblTname2.Size = new System.Drawing.Size(280, 35);
		this.lblTname2.TabIndex = 6;
		this.lblTname2.Text = "Table Name";
		this.lblTname2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblcheckno1
		// 
		this.lblcheckno1.BackColor = System.Drawing.Color.FromArgb(120, 120, 120);
		this.lblcheckno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblcheckno1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblcheckno1.ForeColor = System.Drawing.Color.White;
		this.lblcheckno1.Location = new System.Drawing.Point(3, 37);
		this.lblcheckno1.Name = "lblcheckno1";
		this.lblcheckno1.Size = new System.Drawing.Size(280, 35);
		this.lblcheckno1.TabIndex = 5;
		this.lblcheckno1.Text = "12345";
		this.lblcheckno1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblTname1
		// 
		this.lblTname1.BackColor = System.Drawing.Color.FromArgb(120, 120, 120);
		this.lblTname1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblTname1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblTname1.ForeColor = System.Drawing.Color.White;
		this.lblTname1.Location = new System.Drawing.Point(3, 4);
		this.lblTname1.Name = "lblTname1";
		this.lblTname1.Size = new System.Drawing.Size(280, 35);
		this.lblTname1.TabIndex = 4;
		this.lblTname1.Text = "Table Name";
		this.lblTname1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// grd3
		// 
		this.grd3.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
		this.grd3.AllowEditing = false;
		this.grd3.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
		this.grd3.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
		this.grd3.BackColor = System.Drawing.Color.White;
		this.grd3.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
		this.grd3.BRightSearch = true;
		this.grd3.busepos = true;
		this.grd3.ColumnInfo = resources.GetString("grd3.ColumnInfo");
		this.grd3.ExtendLastCol = true;
		this.grd3.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
		this.grd3.Font = new System.Drawing.Font("Arial", 9F);
		this.grd3.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
		this.grd3.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
		this.grd3.Location = new System.Drawing.Point(575, 73);
		this.grd3.Name = "grd3";
		this.grd3.Rows.Count = 1;
		this.grd3.Rows.DefaultSize = 18;
		this.grd3.Rows.MinSize = 30;
		this.grd3.ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.grd3.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
		this.grd3.Size = new System.Drawing.Size(280, 544);
		this.grd3.StyleInfo = resources.GetString("grd3.StyleInfo");
		this.grd3.TabIndex = 3;
		this.grd3.Tag = "1344|1013";
		this.grd3.TagEx = null;
		this.grd3.UseAutoSizeCol = false;
		this.grd3.UserData2 = null;
		this.grd3.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
		// 
		// grd2
		// 
		this.grd2.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
		this.grd2.AllowEditing = false;
		this.grd2.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
		this.grd2.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
		this.grd2.BackColor = System.Drawing.Color.White;
		this.grd2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
		this.grd2.BRightSearch = true;
		this.grd2.busepos = true;
		this.grd2.ColumnInfo = resources.GetString("grd2.ColumnInfo");
		this.grd2.ExtendLastCol = true;
		this.grd2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
		this.grd2.Font = new System.Drawing.Font("Arial", 9F);
		this.grd2.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
		this.grd2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
		this.grd2.Location = new System.Drawing.Point(289, 73);
		this.grd2.Name = "grd2";
		this.grd2.Rows.Count = 1;
		this.grd2.Rows.DefaultSize = 18;
		this.grd2.Rows.MinSize = 30;
		this.grd2.ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.grd2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
		this.grd2.Size = new System.Drawing.Size(280, 544);
		this.grd2.StyleInfo = resources.GetString("grd2.StyleInfo");
		this.grd2.TabIndex = 2;
		this.grd2.Tag = "1344|1013";
		this.grd2.TagEx = null;
		this.grd2.UseAutoSizeCol = false;
		this.grd2.UserData2 = null;
		this.grd2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
		// 
		// grd1
		// 
		this.grd1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
		this.grd1.AllowEditing = false;
		this.grd1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
		this.grd1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
		this.grd1.BackColor = System.Drawing.Color.White;
		this.grd1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
		this.grd1.BRightSearch = true;
		this.grd1.busepos = true;
		this.grd1.ColumnInfo = resources.GetString("grd1.ColumnInfo");
		this.grd1.ExtendLastCol = true;
		this.grd1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
		this.grd1.Font = new System.Drawing.Font("Arial", 9F);
		this.grd1.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
		this.grd1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
		this.grd1.Location = new System.Drawing.Point(3, 73);
		this.grd1.Name = "grd1";
		this.grd1.Rows.Count = 1;
		this.grd1.Rows.DefaultSize = 18;
		this.grd1.Rows.MinSize = 30;
		this.grd1.ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.grd1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
		this.grd1.Size = new System.Drawing.Size(280, 544);
		this.grd1.StyleInfo = resources.GetString("grd1.StyleInfo");
		this.grd1.TabIndex = 1;
		this.grd1.Tag = "1344|1013";
		this.grd1.TagEx = null;
		this.grd1.UseAutoSizeCol = false;
		this.grd1.UserData2 = null;
		this.grd1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
		// 
		// pnlCenter
		// 
		this.pnlCenter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
		this.pnlCenter.BackColor = System.Drawing.Color.White;
		this.pnlCenter.Controls.Add(this.posPanel9);
		this.pnlCenter.Controls.Add(this.posPanel8);
		this.pnlCenter.Controls.Add(this.pnlCenterTop);
		this.pnlCenter.Controls.Add(this.posPanel4);
		this.pnlCenter.Controls.Add(this.btnNext);
		this.pnlCenter.Controls.Add(this.btnPrev);
		this.pnlCenter.Controls.Add(this.btnSave);
		this.pnlCenter.Controls.Add(this.panel1);
		this.pnlCenter.Location = new System.Drawing.Point(2, 46);
		this.pnlCenter.Name = "pnlCenter";
		this.pnlCenter.Size = new System.Drawing.Size(1020, 716);
		this.pnlCenter.TabIndex = 235;
		// 
		// btnNext
		// 
		this.btnNext.BackColor = System.Drawing.Color.Transparent;
		this.btnNext.BackgroundImage = global::POPs.NResource.btnRight_on_116x58;
		this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
		this.btnNext.DisableImage = global::POPs.NResource.btnRight_off_116x58;
		this.btnNext.LanguageID = "";
		this.btnNext.Location = new System.Drawing.Point(880, 147);
		this.btnNext.Margin = new System.Windows.Forms.Padding(0);
		this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
		this.btnNext.MouseDownImage = global::POPs.NResource.btnRight_click_116x58;
		this.btnNext.Name = "btnNext";
		this.btnNext.Size = new System.Drawing.Size(116, 58);
		this.btnNext.TabIndex = 20043;
		this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnNext.Click += new System.EventHandler(btnNext_Click);
		// 
		// btnPrev
		// 
		this.btnPrev.BackColor = System.Drawing.Color.Transparent;
		this.btnPrev.BackgroundImage = global::POPs.NResource.btnLeft_on_116x58;
		this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
		this.btnPrev.DisableImage = global::POPs.NResource.btnLeft_off_116x58;
		this.btnPrev.LanguageID = "";
		this.btnPrev.Location = new System.Drawing.Point(880, 85);
		this.btnPrev.Margin = new System.Windows.Forms.Padding(0);
		this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
		this.btnPrev.MouseDownImage = global::POPs.NResource.btnLeft_click_116x58;
		this.btnPrev.Name = "btnPrev";
		this.btnPrev.Size = new System.Drawing.Size(116, 58);
		this.btnPrev.TabIndex = 20042;
		this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnPrev.Click += new System.EventHandler(btnPrev_Click);
		// 
		// btnSave
		// 
		this.btnSave.Anchor = AnchorStyles.None;
		this.btnSave.BackColor = System.Drawing.Color.Transparent;
		this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
		this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
		this.btnSave.DisableForeColor = System.Drawing.Color.White;
		this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
		this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
		this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
		this.btnSave.LanguageID = "2299";
		this.btnSave.Location = new System.Drawing.Point(880, 23);
		this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
		this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
		this.btnSave.Name = "btnSave";
		this.btnSave.Size = new System.Drawing.Size(116, 58);
		this.btnSave.TabIndex = 20041;
		this.btnSave.TabStop = false;
		this.btnSave.Text = "Combine && Tender";
		this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
		this.btnSave.Click += new System.EventHandler(btnSave_Click);
		// 
		// btnClose
		// 
		this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		this.btnClose.BackColor = System.Drawing.Color.Transparent;
		this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
		this.btnClose.LanguageID = "";
		this.btnClose.Location = new System.Drawing.Point(961, 7);
		this.btnClose.Name = "btnClose";
		this.btnClose.Size = new System.Drawing.Size(59, 34);
		this.btnClose.TabIndex = 332;
		this.btnClose.Text = "pbIconButton1";
		this.btnClose.Click += new System.EventHandler(btnClose_Click);
		// 
		// lblTableName
		// 
		this.lblTableName.BackColor = System.Drawing.Color.Transparent;
		this.lblTableName.Font = new System.Drawing.Font("Tahoma", 12.25F, System.Drawing.FontStyle.Bold);
		this.lblTableName.ForeColor = System.Drawing.Color.White;
		this.lblTableName.Location = new System.Drawing.Point(19, 5);
		this.lblTableName.Name = "lblTableName";
		this.lblTableName.Size = new System.Drawing.Size(242, 26);
		this.lblTableName.TabIndex = 333;
		this.lblTableName.Text = "Table Name";
		this.lblTableName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// posPanel10
		// 
		this.posPanel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel10.BackgroundImage")));
		this.posPanel10.BackgroundImageLayout = ImageLayout.Stretch;
		this.posPanel10.Controls.Add(this.posPanel15);
		this.posPanel10.Controls.Add(this.lblTableName);
		this.posPanel10.Controls.Add(this.posPanel14);
		this.posPanel10.Location = new System.Drawing.Point(597, 5);
		this.posPanel10.Name = "posPanel10";
		this.posPanel10.Size = new System.Drawing.Size(280, 37);
		this.posPanel10.TabIndex = 20034;
		// 
		// posPanel15
		// 
		this.posPanel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel15.BackgroundImage")));
		this.posPanel15.BackgroundImageLayout = ImageLayout.Stretch;
		this.posPanel15.Dock = DockStyle.Right;
		this.posPanel15.Location = new System.Drawing.Point(267, 0);
		this.posPanel15.Name = "posPanel15";
		this.posPanel15.Size = new System.Drawing.Size(13, 37);
		this.posPanel15.TabIndex = 207;
		// 
		// posPanel14
		// 
		this.posPanel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel14.BackgroundImage")));
		this.posPanel14.BackgroundImageLayout = ImageLayout.Stretch;
		this.posPanel14.Dock = DockStyle.Left;
		this.posPanel14.Location = new System.Drawing.Point(0, 0);
		this.posPanel14.Name = "posPanel14";
		this.posPanel14.Size = new System.Drawing.Size(13, 37);
		this.posPanel14.TabIndex = 206;
		// 
		// posPanel4
		// 
		this.posPanel4.Controls.Add(this.posPanel5);
		this.posPanel4.Controls.Add(this.posPanel6);
		this.posPanel4.Controls.Add(this.posPanel7);
		this.posPanel4.Dock = DockStyle.Bottom;
		this.posPanel4.Location = new System.Drawing.Point(0, 699);
		this.posPanel4.Name = "posPanel4";
		this.posPanel4.Size = new System.Drawing.Size(1020, 17);
		this.posPanel4.TabIndex = 20045;
		// 
		// posPanel5
		// 
		this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
		this.posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
		this.posPanel5.Dock = DockStyle.Top;
		this.posPanel5.Location = new System.Drawing.Point(17, 0);
		this.posPanel5.Name = "posPanel5";
		this.posPanel5.Size = new System.Drawing.Size(986, 17);
		this.posPanel5.TabIndex = 3;
		// 
		// posPanel6
		// 
		this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
		this.posPanel6.Dock = DockStyle.Right;
		this.posPanel6.Location = new System.Drawing.Point(1003, 0);
		this.posPanel6.Name = "posPanel6";
		this.posPanel6.Size = new System.Drawing.Size(17, 17);
		this.posPanel6.TabIndex = 1;
		// 
		// posPanel7
		// 
		this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
		this.posPanel7.Dock = DockStyle.Left;
		this.posPanel7.Location = new System.Drawing.Point(0, 0);
		this.posPanel7.Name = "posPanel7";
		this.posPanel7.Size = new System.Drawing.Size(17, 17);
		this.posPanel7.TabIndex = 0;
		// 
		// pnlCenterTop
		// 
		this.pnlCenterTop.Controls.Add(this.posPanel3);
		this.pnlCenterTop.Controls.Add(this.posPanel2);
		this.pnlCenterTop.Controls.Add(this.posPanel1);
		this.pnlCenterTop.Dock = DockStyle.Top;
		this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
		this.pnlCenterTop.Name = "pnlCenterTop";
		this.pnlCenterTop.Size = new System.Drawing.Size(1020, 17);
		this.pnlCenterTop.TabIndex = 20046;
		// 
		// posPanel3
		// 
		this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
		this.posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
		this.posPanel3.Dock = DockStyle.Top;
		this.posPanel3.Location = new System.Drawing.Point(17, 0);
		this.posPanel3.Name = "posPanel3";
		this.posPanel3.Size = new System.Drawing.Size(986, 17);
		this.posPanel3.TabIndex = 3;
		// 
		// posPanel2
		// 
		this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
		this.posPanel2.Dock = DockStyle.Right;
		this.posPanel2.Location = new System.Drawing.Point(1003, 0);
		this.posPanel2.Name = "posPanel2";
		this.posPanel2.Size = new System.Drawing.Size(17, 17);
		this.posPanel2.TabIndex = 1;
		// 
		// posPanel1
		// 
		this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
		this.posPanel1.Dock = DockStyle.Left;
		this.posPanel1.Location = new System.Drawing.Point(0, 0);
		this.posPanel1.Name = "posPanel1";
		this.posPanel1.Size = new System.Drawing.Size(17, 17);
		this.posPanel1.TabIndex = 0;
		// 
		// posPanel8
		// 
		this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
		this.posPanel8.Dock = DockStyle.Left;
		this.posPanel8.Location = new System.Drawing.Point(0, 17);
		this.posPanel8.Name = "posPanel8";
		this.posPanel8.Size = new System.Drawing.Size(17, 682);
		this.posPanel8.TabIndex = 20047;
		// 
		// posPanel9
		// 
		this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
		this.posPanel9.Dock = DockStyle.Right;
		this.posPanel9.Location = new System.Drawing.Point(1003, 17);
		this.posPanel9.Name = "posPanel9";
		this.posPanel9.Size = new System.Drawing.Size(17, 682);
		this.posPanel9.TabIndex = 20048;
		// 
		// F_LINK_LIST
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
		this.ClientSize = new System.Drawing.Size(1024, 768);
		this.Controls.Add(this.posPanel10);
		this.Controls.Add(this.btnClose);
		this.Controls.Add(this.lblTitle);
		this.Controls.Add(this.pnlCenter);
		this.Font = new System.Drawing.Font("Arial", 9F);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "F_LINK_LIST";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "F_LINK_LIST";
		this.Load += new System.EventHandler(F_LINK_LIST_Load);
		this.panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.grd3).EndInit();
		((System.ComponentModel.ISupportInitialize)this.grd2).EndInit();
		((System.ComponentModel.ISupportInitialize)this.grd1).EndInit();
		this.pnlCenter.ResumeLayout(false);
		this.posPanel10.ResumeLayout(false);
		this.posPanel4.ResumeLayout(false);
		this.pnlCenterTop.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
