using ZENMETOR.Util;

namespace PrinoVio
{
    partial class F_SALE_LIST_N
    {
        #region 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SALE_LIST_N));
			this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.grdPayment = new ZENMETOR.Util.POSGrid();
			this.grdReDetail = new ZENMETOR.Util.POSGrid();
			this.grdRefund = new ZENMETOR.Util.POSGrid();
			this.lbDate = new ZENMETOR.Util.POSLabel();
			this.btnReprint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnAPPChange = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnPartCancel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnAllCancel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.btnRefresh = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.label29 = new ZENMETOR.Util.POSLabel();
			this.btnDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.posLabel4 = new ZENMETOR.Util.POSLabel();
			this.rdoCustomerInfo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.rdoPaymentInfo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.posPanel9 = new ZENMETOR.Util.POSPanel();
			this.posPanel8 = new ZENMETOR.Util.POSPanel();
			this.posPanel4 = new ZENMETOR.Util.POSPanel();
			this.posPanel5 = new ZENMETOR.Util.POSPanel();
			this.posPanel6 = new ZENMETOR.Util.POSPanel();
			this.posPanel7 = new ZENMETOR.Util.POSPanel();
			this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
			this.posPanel3 = new ZENMETOR.Util.POSPanel();
			this.posPanel2 = new ZENMETOR.Util.POSPanel();
			this.posPanel1 = new ZENMETOR.Util.POSPanel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.label1 = new ZENMETOR.Util.POSLabel();
			this.txtCardNo = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.grdPayment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdReDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdRefund)).BeginInit();
			this.pnlCenter.SuspendLayout();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSearch
			// 
			this.btnSearch.BackColor = System.Drawing.Color.Transparent;
			this.btnSearch.BackgroundImage = POPs.NResource._1btnON_116x58;
			this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSearch.DisableForeColor = System.Drawing.Color.White;
			this.btnSearch.DisableImage = POPs.NResource._1btnOFF_116x58;
			this.btnSearch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnSearch.LanguageID = "1776";
			this.btnSearch.Location = new System.Drawing.Point(912, 75);
			this.btnSearch.MouseDownForeColor = System.Drawing.Color.White;
			this.btnSearch.MouseDownImage = POPs.NResource._1btnCLICK_116x58;
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(93, 58);
			this.btnSearch.TabIndex = 419;
			this.btnSearch.Text = "Search by Receipt";
			this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
			// 
			// grdPayment
			// 
			this.grdPayment.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.grdPayment.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdPayment.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdPayment.BackColor = System.Drawing.Color.White;
			this.grdPayment.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdPayment.BRightSearch = false;
			this.grdPayment.ColumnInfo = resources.GetString("grdPayment.ColumnInfo");
			this.grdPayment.Export = false;
			this.grdPayment.ExtendLastCol = true;
			this.grdPayment.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdPayment.IncludeFilter = false;
			this.grdPayment.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdPayment.Location = new System.Drawing.Point(466, 455);
			this.grdPayment.Name = "grdPayment";
			this.grdPayment.RowNumber = 0;
			this.grdPayment.Rows.Count = 1;
			this.grdPayment.Rows.DefaultSize = 18;
			this.grdPayment.Rows.MinSize = 35;
			this.grdPayment.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.grdPayment.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdPayment.Size = new System.Drawing.Size(440, 246);
			this.grdPayment.StyleInfo = resources.GetString("grdPayment.StyleInfo");
			this.grdPayment.TabIndex = 183;
			this.grdPayment.Tag = "5339|5340";
			this.grdPayment.TagEx = null;
			this.grdPayment.UseAutoSizeCol = false;
			this.grdPayment.UserData2 = null;
			this.grdPayment.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdPayment.WidthPercent = 0;
			this.grdPayment.Click += new System.EventHandler(this.grdPayment_Click);
			// 
			// grdReDetail
			// 
			this.grdReDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.grdReDetail.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdReDetail.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdReDetail.BackColor = System.Drawing.Color.White;
			this.grdReDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdReDetail.BRightSearch = false;
			this.grdReDetail.ColumnInfo = resources.GetString("grdReDetail.ColumnInfo");
			this.grdReDetail.Export = false;
			this.grdReDetail.ExtendLastCol = true;
			this.grdReDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdReDetail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdReDetail.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grdReDetail.IncludeFilter = false;
			this.grdReDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdReDetail.Location = new System.Drawing.Point(12, 455);
			this.grdReDetail.Name = "grdReDetail";
			this.grdReDetail.RowNumber = 0;
			this.grdReDetail.Rows.Count = 20;
			this.grdReDetail.Rows.DefaultSize = 18;
			this.grdReDetail.Rows.MinSize = 35;
			this.grdReDetail.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.grdReDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			this.grdReDetail.ShowSort = false;
			this.grdReDetail.Size = new System.Drawing.Size(448, 246);
			this.grdReDetail.StyleInfo = resources.GetString("grdReDetail.StyleInfo");
			this.grdReDetail.TabIndex = 182;
			this.grdReDetail.Tag = "||1700|1104|1344|5104|5103|5037";
			this.grdReDetail.TagEx = null;
			this.grdReDetail.Tree.Column = 0;
			this.grdReDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;
			this.grdReDetail.UseAutoSizeCol = false;
			this.grdReDetail.UserData2 = null;
			this.grdReDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdReDetail.WidthPercent = 0;
			this.grdReDetail.Click += new System.EventHandler(this.grdReDetail_Click);
			// 
			// grdRefund
			// 
			this.grdRefund.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grdRefund.AllowEditing = false;
			this.grdRefund.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdRefund.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdRefund.BackColor = System.Drawing.Color.White;
			this.grdRefund.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdRefund.BRightSearch = false;
			this.grdRefund.ColumnInfo = resources.GetString("grdRefund.ColumnInfo");
			this.grdRefund.Export = false;
			this.grdRefund.ExtendLastCol = true;
			this.grdRefund.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdRefund.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdRefund.IncludeFilter = false;
			this.grdRefund.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdRefund.Location = new System.Drawing.Point(11, 77);
			this.grdRefund.Name = "grdRefund";
			this.grdRefund.RowNumber = 0;
			this.grdRefund.Rows.Count = 1;
			this.grdRefund.Rows.DefaultSize = 18;
			this.grdRefund.Rows.MinSize = 47;
			this.grdRefund.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.grdRefund.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdRefund.ShowSort = false;
			this.grdRefund.Size = new System.Drawing.Size(895, 372);
			this.grdRefund.StyleInfo = resources.GetString("grdRefund.StyleInfo");
			this.grdRefund.TabIndex = 181;
			this.grdRefund.Tag = "1229|1719|6932|6937|1654|1649|1267|1475|5105|1288|1612|1523|1584|5106|5107";
			this.grdRefund.TagEx = null;
			this.grdRefund.Tree.Column = 0;
			this.grdRefund.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;
			this.grdRefund.UseAutoSizeCol = false;
			this.grdRefund.UserData2 = null;
			this.grdRefund.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdRefund.WidthPercent = 0;
			this.grdRefund.RowColChange += new System.EventHandler(this.grdRefund_RowColChange);
			this.grdRefund.Click += new System.EventHandler(this.grdRefund_Click);
			// 
			// lbDate
			// 
			this.lbDate.AutoSize = true;
			this.lbDate.Export = false;
			this.lbDate.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDate.Location = new System.Drawing.Point(16, 29);
			this.lbDate.Name = "lbDate";
			this.lbDate.Size = new System.Drawing.Size(140, 25);
			this.lbDate.TabIndex = 159;
			this.lbDate.Text = "01/01/2009";
			// 
			// btnReprint
			// 
			this.btnReprint.BackColor = System.Drawing.Color.Transparent;
			this.btnReprint.BackgroundImage = POPs.NResource._1btnON_116x58;
			this.btnReprint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnReprint.DisableForeColor = System.Drawing.Color.White;
			this.btnReprint.DisableImage = POPs.NResource._1btnOFF_116x58;
			this.btnReprint.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnReprint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnReprint.LanguageID = "5309";
			this.btnReprint.Location = new System.Drawing.Point(912, 331);
			this.btnReprint.MouseDownForeColor = System.Drawing.Color.White;
			this.btnReprint.MouseDownImage = POPs.NResource._1btnCLICK_116x58;
			this.btnReprint.Name = "btnReprint";
			this.btnReprint.Size = new System.Drawing.Size(93, 58);
			this.btnReprint.TabIndex = 423;
			this.btnReprint.Text = "Reprint";
			this.btnReprint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnReprint.Click += new System.EventHandler(this.btnReprint_Click);
			// 
			// btnAPPChange
			// 
			this.btnAPPChange.BackColor = System.Drawing.Color.Transparent;
			this.btnAPPChange.BackgroundImage = POPs.NResource._1btnON_116x58;
			this.btnAPPChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAPPChange.DisableForeColor = System.Drawing.Color.White;
			this.btnAPPChange.DisableImage = POPs.NResource._1btnOFF_116x58;
			this.btnAPPChange.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnAPPChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnAPPChange.LanguageID = "1841";
			this.btnAPPChange.Location = new System.Drawing.Point(912, 267);
			this.btnAPPChange.MouseDownForeColor = System.Drawing.Color.White;
			this.btnAPPChange.MouseDownImage = POPs.NResource._1btnCLICK_116x58;
			this.btnAPPChange.Name = "btnAPPChange";
			this.btnAPPChange.Size = new System.Drawing.Size(93, 58);
			this.btnAPPChange.TabIndex = 422;
			this.btnAPPChange.Text = "Change payment method";
			this.btnAPPChange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnAPPChange.Click += new System.EventHandler(this.btnAPPChange_Click);
			// 
			// btnPartCancel
			// 
			this.btnPartCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnPartCancel.BackgroundImage = POPs.NResource._1btnON_116x58;
			this.btnPartCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPartCancel.DisableForeColor = System.Drawing.Color.White;
			this.btnPartCancel.DisableImage = POPs.NResource._1btnOFF_116x58;
			this.btnPartCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnPartCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnPartCancel.LanguageID = "1766";
			this.btnPartCancel.Location = new System.Drawing.Point(912, 203);
			this.btnPartCancel.MouseDownForeColor = System.Drawing.Color.White;
			this.btnPartCancel.MouseDownImage = POPs.NResource._1btnCLICK_116x58;
			this.btnPartCancel.Name = "btnPartCancel";
			this.btnPartCancel.Size = new System.Drawing.Size(93, 58);
			this.btnPartCancel.TabIndex = 421;
			this.btnPartCancel.Text = "Refund";
			this.btnPartCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnPartCancel.Click += new System.EventHandler(this.btnPartCancel_Click);
			// 
			// btnAllCancel
			// 
			this.btnAllCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnAllCancel.BackgroundImage = POPs.NResource._1btnON_116x58;
			this.btnAllCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAllCancel.DisableForeColor = System.Drawing.Color.White;
			this.btnAllCancel.DisableImage = POPs.NResource._1btnOFF_116x58;
			this.btnAllCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnAllCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnAllCancel.LanguageID = "5373";
			this.btnAllCancel.Location = new System.Drawing.Point(912, 139);
			this.btnAllCancel.MouseDownForeColor = System.Drawing.Color.White;
			this.btnAllCancel.MouseDownImage = POPs.NResource._1btnCLICK_116x58;
			this.btnAllCancel.Name = "btnAllCancel";
			this.btnAllCancel.Size = new System.Drawing.Size(93, 58);
			this.btnAllCancel.TabIndex = 420;
			this.btnAllCancel.Text = "Void";
			this.btnAllCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnAllCancel.Click += new System.EventHandler(this.btnAllCancel_Click);
			// 
			// btnUp
			// 
			this.btnUp.BackColor = System.Drawing.Color.Transparent;
			this.btnUp.BackgroundImage = POPs.NResource.btnUp_on_116x58;
			this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnUp.DisableImage = POPs.NResource.btnUp_off_116x58;
			this.btnUp.LanguageID = "";
			this.btnUp.Location = new System.Drawing.Point(912, 577);
			this.btnUp.Margin = new System.Windows.Forms.Padding(0);
			this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUp.MouseDownImage = POPs.NResource.btnUp_click_116x58;
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(93, 58);
			this.btnUp.TabIndex = 424;
			this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
			// 
			// btnDown
			// 
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDown.BackgroundImage = POPs.NResource.btnDown_on_116x58;
			this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnDown.DisableImage = POPs.NResource.btnDown_off_116x58;
			this.btnDown.LanguageID = "";
			this.btnDown.Location = new System.Drawing.Point(912, 643);
			this.btnDown.Margin = new System.Windows.Forms.Padding(0);
			this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
			this.btnDown.MouseDownImage = POPs.NResource.btnDown_click_116x58;
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(93, 58);
			this.btnDown.TabIndex = 425;
			this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
			// 
			// pnlCenter
			// 
			this.pnlCenter.BackColor = System.Drawing.Color.White;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.btnRefresh);
			this.pnlCenter.Controls.Add(this.label29);
			this.pnlCenter.Controls.Add(this.btnDate);
			this.pnlCenter.Controls.Add(this.posLabel4);
			this.pnlCenter.Controls.Add(this.rdoCustomerInfo);
			this.pnlCenter.Controls.Add(this.rdoPaymentInfo);
			this.pnlCenter.Controls.Add(this.btnSearch);
			this.pnlCenter.Controls.Add(this.lbDate);
			this.pnlCenter.Controls.Add(this.btnDown);
			this.pnlCenter.Controls.Add(this.btnUp);
			this.pnlCenter.Controls.Add(this.btnReprint);
			this.pnlCenter.Controls.Add(this.btnAPPChange);
			this.pnlCenter.Controls.Add(this.btnPartCancel);
			this.pnlCenter.Controls.Add(this.btnAllCancel);
			this.pnlCenter.Controls.Add(this.grdRefund);
			this.pnlCenter.Controls.Add(this.grdReDetail);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.grdPayment);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(5, 49);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(1014, 713);
			this.pnlCenter.TabIndex = 199;
			this.pnlCenter.WidthPercent = 0;
			// 
			// btnRefresh
			// 
			this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
			this.btnRefresh.BackgroundImage = POPs.NResource._1btnON_116x58;
			this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRefresh.DisableForeColor = System.Drawing.Color.White;
			this.btnRefresh.DisableImage = POPs.NResource._1btnOFF_116x58;
			this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnRefresh.LanguageID = "1282";
			this.btnRefresh.Location = new System.Drawing.Point(912, 395);
			this.btnRefresh.MouseDownForeColor = System.Drawing.Color.White;
			this.btnRefresh.MouseDownImage = POPs.NResource._1btnCLICK_116x58;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(93, 58);
			this.btnRefresh.TabIndex = 426;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnRefresh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
			// 
			// label29
			// 
			this.label29.BackColor = System.Drawing.Color.Navy;
			this.label29.Export = false;
			this.label29.Location = new System.Drawing.Point(507, 18);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(4, 4);
			this.label29.TabIndex = 418;
			// 
			// btnDate
			// 
			this.btnDate.BackColor = System.Drawing.Color.Transparent;
			this.btnDate.BackgroundImage = global::POPs.NResource.btnCal_on;
			this.btnDate.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnDate.DisableImage = global::POPs.NResource.btnCal_off;
			this.btnDate.LanguageID = "";
			this.btnDate.Location = new System.Drawing.Point(166, 12);
			this.btnDate.MouseDownForeColor = System.Drawing.Color.White;
			this.btnDate.MouseDownImage = global::POPs.NResource.btnCal_click;
			this.btnDate.Name = "btnDate";
			this.btnDate.Size = new System.Drawing.Size(58, 57);
			this.btnDate.TabIndex = 399;
			this.btnDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDate_MouseClick);
			// 
			// posLabel4
			// 
			this.posLabel4.AutoSize = true;
			this.posLabel4.Export = false;
			this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.posLabel4.ForeColor = System.Drawing.Color.Navy;
			this.posLabel4.Location = new System.Drawing.Point(521, 12);
			this.posLabel4.Name = "posLabel4";
			this.posLabel4.Size = new System.Drawing.Size(106, 16);
			this.posLabel4.TabIndex = 417;
			this.posLabel4.Tag = "1726";
			this.posLabel4.Text = "Search Method";
			// 
			// rdoCustomerInfo
			// 
			this.rdoCustomerInfo.BackColor = System.Drawing.Color.Transparent;
			this.rdoCustomerInfo.CheckedBackgroundImage = null;
			this.rdoCustomerInfo.CheckedForeColor = System.Drawing.Color.Navy;
			this.rdoCustomerInfo.CheckedIcon = global::POPs.NResource.Radio_on;
			this.rdoCustomerInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoCustomerInfo.ForeColor = System.Drawing.Color.Navy;
			this.rdoCustomerInfo.Icon = global::POPs.NResource.Radio_off;
			this.rdoCustomerInfo.LanguageID = "5519";
			this.rdoCustomerInfo.Location = new System.Drawing.Point(718, 36);
			this.rdoCustomerInfo.Name = "rdoCustomerInfo";
			this.rdoCustomerInfo.Size = new System.Drawing.Size(188, 33);
			this.rdoCustomerInfo.TabIndex = 398;
			this.rdoCustomerInfo.Tag = "";
			this.rdoCustomerInfo.Text = "Customer Information";
			this.rdoCustomerInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoCustomerInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.rdoCustomerInfo.UseVisualStyleBackColor = true;
			this.rdoCustomerInfo.CheckedChanged += new System.EventHandler(this.rdoPaymentInfo_CheckedChanged);
			// 
			// rdoPaymentInfo
			// 
			this.rdoPaymentInfo.BackColor = System.Drawing.Color.Transparent;
			this.rdoPaymentInfo.Checked = true;
			this.rdoPaymentInfo.CheckedBackgroundImage = null;
			this.rdoPaymentInfo.CheckedForeColor = System.Drawing.Color.Navy;
			this.rdoPaymentInfo.CheckedIcon = global::POPs.NResource.Radio_on;
			this.rdoPaymentInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.rdoPaymentInfo.ForeColor = System.Drawing.Color.Navy;
			this.rdoPaymentInfo.Icon = global::POPs.NResource.Radio_off;
			this.rdoPaymentInfo.LanguageID = "1638";
			this.rdoPaymentInfo.Location = new System.Drawing.Point(524, 36);
			this.rdoPaymentInfo.Name = "rdoPaymentInfo";
			this.rdoPaymentInfo.Size = new System.Drawing.Size(188, 33);
			this.rdoPaymentInfo.TabIndex = 397;
			this.rdoPaymentInfo.TabStop = true;
			this.rdoPaymentInfo.Tag = "";
			this.rdoPaymentInfo.Text = "Payment Information";
			this.rdoPaymentInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoPaymentInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.rdoPaymentInfo.UseVisualStyleBackColor = true;
			this.rdoPaymentInfo.CheckedChanged += new System.EventHandler(this.rdoPaymentInfo_CheckedChanged);
			// 
			// posPanel9
			// 
			this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
			this.posPanel9.ColumnsPerRow = 0;
			this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel9.Export = false;
			this.posPanel9.Location = new System.Drawing.Point(997, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Row = 0;
			this.posPanel9.Size = new System.Drawing.Size(17, 679);
			this.posPanel9.TabIndex = 3;
			this.posPanel9.WidthPercent = 0;
			// 
			// posPanel8
			// 
			this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
			this.posPanel8.ColumnsPerRow = 0;
			this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel8.Export = false;
			this.posPanel8.Location = new System.Drawing.Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Row = 0;
			this.posPanel8.Size = new System.Drawing.Size(17, 679);
			this.posPanel8.TabIndex = 2;
			this.posPanel8.WidthPercent = 0;
			// 
			// posPanel4
			// 
			this.posPanel4.ColumnsPerRow = 0;
			this.posPanel4.Controls.Add(this.posPanel5);
			this.posPanel4.Controls.Add(this.posPanel6);
			this.posPanel4.Controls.Add(this.posPanel7);
			this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.posPanel4.Export = false;
			this.posPanel4.Location = new System.Drawing.Point(0, 696);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Row = 0;
			this.posPanel4.Size = new System.Drawing.Size(1014, 17);
			this.posPanel4.TabIndex = 1;
			this.posPanel4.WidthPercent = 0;
			// 
			// posPanel5
			// 
			this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
			this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel5.ColumnsPerRow = 0;
			this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel5.Export = false;
			this.posPanel5.Location = new System.Drawing.Point(17, 0);
			this.posPanel5.Name = "posPanel5";
			this.posPanel5.Row = 0;
			this.posPanel5.Size = new System.Drawing.Size(980, 17);
			this.posPanel5.TabIndex = 3;
			this.posPanel5.WidthPercent = 0;
			// 
			// posPanel6
			// 
			this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
			this.posPanel6.ColumnsPerRow = 0;
			this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel6.Export = false;
			this.posPanel6.Location = new System.Drawing.Point(997, 0);
			this.posPanel6.Name = "posPanel6";
			this.posPanel6.Row = 0;
			this.posPanel6.Size = new System.Drawing.Size(17, 17);
			this.posPanel6.TabIndex = 1;
			this.posPanel6.WidthPercent = 0;
			// 
			// posPanel7
			// 
			this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
			this.posPanel7.ColumnsPerRow = 0;
			this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel7.Export = false;
			this.posPanel7.Location = new System.Drawing.Point(0, 0);
			this.posPanel7.Name = "posPanel7";
			this.posPanel7.Row = 0;
			this.posPanel7.Size = new System.Drawing.Size(17, 17);
			this.posPanel7.TabIndex = 0;
			this.posPanel7.WidthPercent = 0;
			// 
			// pnlCenterTop
			// 
			this.pnlCenterTop.ColumnsPerRow = 0;
			this.pnlCenterTop.Controls.Add(this.posPanel3);
			this.pnlCenterTop.Controls.Add(this.posPanel2);
			this.pnlCenterTop.Controls.Add(this.posPanel1);
			this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCenterTop.Export = false;
			this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
			this.pnlCenterTop.Name = "pnlCenterTop";
			this.pnlCenterTop.Row = 0;
			this.pnlCenterTop.Size = new System.Drawing.Size(1014, 17);
			this.pnlCenterTop.TabIndex = 0;
			this.pnlCenterTop.WidthPercent = 0;
			// 
			// posPanel3
			// 
			this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
			this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel3.ColumnsPerRow = 0;
			this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel3.Export = false;
			this.posPanel3.Location = new System.Drawing.Point(17, 0);
			this.posPanel3.Name = "posPanel3";
			this.posPanel3.Row = 0;
			this.posPanel3.Size = new System.Drawing.Size(980, 17);
			this.posPanel3.TabIndex = 3;
			this.posPanel3.WidthPercent = 0;
			// 
			// posPanel2
			// 
			this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
			this.posPanel2.ColumnsPerRow = 0;
			this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel2.Export = false;
			this.posPanel2.Location = new System.Drawing.Point(997, 0);
			this.posPanel2.Name = "posPanel2";
			this.posPanel2.Row = 0;
			this.posPanel2.Size = new System.Drawing.Size(17, 17);
			this.posPanel2.TabIndex = 1;
			this.posPanel2.WidthPercent = 0;
			// 
			// posPanel1
			// 
			this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
			this.posPanel1.ColumnsPerRow = 0;
			this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel1.Export = false;
			this.posPanel1.Location = new System.Drawing.Point(0, 0);
			this.posPanel1.Name = "posPanel1";
			this.posPanel1.Row = 0;
			this.posPanel1.Size = new System.Drawing.Size(17, 17);
			this.posPanel1.TabIndex = 0;
			this.posPanel1.WidthPercent = 0;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(960, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(59, 38);
			this.btnClose.TabIndex = 333;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Export = false;
			this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(12, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(622, 42);
			this.label1.TabIndex = 332;
			this.label1.Tag = "5129";
			this.label1.Text = "Recall";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtCardNo
			// 
			this.txtCardNo.Location = new System.Drawing.Point(200, 10);
			this.txtCardNo.Name = "txtCardNo";
			this.txtCardNo.Size = new System.Drawing.Size(331, 22);
			this.txtCardNo.TabIndex = 334;
			// 
			// F_SALE_LIST_N
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.txtCardNo);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "F_SALE_LIST_N";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.F_SALE_LIST_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_SALE_LIST_N_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.grdPayment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdReDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdRefund)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel pnlCenter;
        private POSGrid grdPayment;
        private POSLabel label1;
        private POSGrid grdReDetail;
        private POSGrid grdRefund;
        private POSLabel lbDate;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnReprint;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAPPChange;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPartCancel;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAllCancel;
		private System.Windows.Forms.TextBox txtCardNo;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
		private POSLabel label29;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDate;
		private POSLabel posLabel4;
		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoCustomerInfo;
		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPaymentInfo;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRefresh;
	}
}
