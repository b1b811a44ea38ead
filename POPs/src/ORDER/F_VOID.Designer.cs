using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
namespace POPs.ORDER
{
    partial class F_VOID
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_VOID));
            this.grdDatas = new ZENMETOR.Util.POSGrid();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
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
            this.btnApply = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAllCancel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMinus = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPlus = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnVoid = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblCheckno = new ZENMETOR.Util.POSLabel();
            this.lblTableName = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.lblMenuName = new ZENMETOR.Util.POSLabel();
            this.posPanel15 = new ZENMETOR.Util.POSPanel();
            this.posPanel14 = new ZENMETOR.Util.POSPanel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdDatas)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.posPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdDatas
            // 
            this.grdDatas.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDatas.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDatas.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDatas.BackColor = System.Drawing.Color.White;
            this.grdDatas.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Single;
            this.grdDatas.BRightSearch = false;
            this.grdDatas.ColumnInfo = resources.GetString("grdDatas.ColumnInfo");
            this.grdDatas.EditOptions = C1.Win.C1FlexGrid.EditFlags.None;
            this.grdDatas.Export = false;
            this.grdDatas.ExtendLastCol = true;
            this.grdDatas.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDatas.Font = new System.Drawing.Font("Arial", 12F);
            this.grdDatas.IncludeFilter = false;
            this.grdDatas.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDatas.Location = new System.Drawing.Point(15, 18);
            this.grdDatas.Name = "grdDatas";
            this.grdDatas.RowNumber = 0;
            this.grdDatas.Rows.Count = 1;
            this.grdDatas.Rows.DefaultSize = 23;
            this.grdDatas.Rows.MinSize = 67;
            this.grdDatas.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdDatas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDatas.SheetName = null;
            this.grdDatas.ShowCursor = true;
            this.grdDatas.ShowSort = false;
            this.grdDatas.Size = new System.Drawing.Size(861, 670);
            this.grdDatas.StyleInfo = resources.GetString("grdDatas.StyleInfo");
            this.grdDatas.TabIndex = 94;
            this.grdDatas.Tag = "|||1344|||||1103|1523|";
            this.grdDatas.TagEx = null;
            this.grdDatas.Tree.LineColor = System.Drawing.Color.Transparent;
            this.grdDatas.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;
            this.grdDatas.UseAutoSizeCol = false;
            this.grdDatas.UserData2 = null;
            this.grdDatas.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdDatas.WidthPercent = 0;
            this.grdDatas.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grdDatas_AfterRowColChange);
            this.grdDatas.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdDatas_AfterEdit);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 29);
            this.label1.TabIndex = 120;
            this.label1.Tag = "1729";
            this.label1.Text = "Void / Edit";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdDatas);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.btnApply);
            this.pnlCenter.Controls.Add(this.btnAllCancel);
            this.pnlCenter.Controls.Add(this.btnMinus);
            this.pnlCenter.Controls.Add(this.btnPlus);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnVoid);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(2, 46);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1020, 710);
            this.pnlCenter.TabIndex = 121;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(1003, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 676);
            this.posPanel9.TabIndex = 20050;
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
            this.posPanel8.Size = new System.Drawing.Size(17, 676);
            this.posPanel8.TabIndex = 20049;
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
            this.posPanel4.Location = new System.Drawing.Point(0, 693);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1020, 17);
            this.posPanel4.TabIndex = 20048;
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
            this.posPanel5.Size = new System.Drawing.Size(986, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(1003, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(1020, 17);
            this.pnlCenterTop.TabIndex = 20047;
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
            this.posPanel3.Size = new System.Drawing.Size(986, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(1003, 0);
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
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.BackgroundImage = NResource._1btnON_116x58;
            this.btnApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApply.DisableForeColor = System.Drawing.Color.White;
            this.btnApply.DisableImage = NResource._1btnOFF_116x58;
            this.btnApply.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnApply.LanguageID = "1162";
            this.btnApply.Location = new System.Drawing.Point(882, 273);
            this.btnApply.MouseDownForeColor = System.Drawing.Color.White;
            this.btnApply.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(116, 58);
            this.btnApply.TabIndex = 474;
            this.btnApply.Text = "Apply";
            this.btnApply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnAllCancel
            // 
            this.btnAllCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnAllCancel.BackgroundImage = NResource._1btnON_116x58;
            this.btnAllCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAllCancel.DisableForeColor = System.Drawing.Color.White;
            this.btnAllCancel.DisableImage = NResource._1btnOFF_116x58;
            this.btnAllCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAllCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnAllCancel.LanguageID = "5337";
            this.btnAllCancel.Location = new System.Drawing.Point(882, 209);
            this.btnAllCancel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAllCancel.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnAllCancel.Name = "btnAllCancel";
            this.btnAllCancel.Size = new System.Drawing.Size(116, 58);
            this.btnAllCancel.TabIndex = 473;
            this.btnAllCancel.Text = "Cancel All";
            this.btnAllCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAllCancel.Click += new System.EventHandler(this.btnAllCancel_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.BackColor = System.Drawing.Color.Transparent;
            this.btnMinus.BackgroundImage = NResource._1btnON_116x58;
            this.btnMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMinus.DisableForeColor = System.Drawing.Color.White;
            this.btnMinus.DisableImage = NResource._1btnOFF_116x58;
            this.btnMinus.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold);
            this.btnMinus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnMinus.LanguageID = "";
            this.btnMinus.Location = new System.Drawing.Point(882, 145);
            this.btnMinus.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMinus.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(116, 58);
            this.btnMinus.TabIndex = 472;
            this.btnMinus.Text = "-";
            this.btnMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.BackColor = System.Drawing.Color.Transparent;
            this.btnPlus.BackgroundImage = NResource._1btnON_116x58;
            this.btnPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPlus.DisableForeColor = System.Drawing.Color.White;
            this.btnPlus.DisableImage = NResource._1btnOFF_116x58;
            this.btnPlus.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.btnPlus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPlus.LanguageID = "";
            this.btnPlus.Location = new System.Drawing.Point(882, 81);
            this.btnPlus.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPlus.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(116, 58);
            this.btnPlus.TabIndex = 471;
            this.btnPlus.Text = "+";
            this.btnPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(882, 630);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 470;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(882, 566);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 469;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseUp);
            // 
            // btnVoid
            // 
            this.btnVoid.BackColor = System.Drawing.Color.Transparent;
            this.btnVoid.BackgroundImage = NResource._1btnON_116x58;
            this.btnVoid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVoid.DisableForeColor = System.Drawing.Color.White;
            this.btnVoid.DisableImage = NResource._1btnOFF_116x58;
            this.btnVoid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnVoid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnVoid.LanguageID = "1540";
            this.btnVoid.Location = new System.Drawing.Point(882, 17);
            this.btnVoid.MouseDownForeColor = System.Drawing.Color.White;
            this.btnVoid.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.Size = new System.Drawing.Size(116, 58);
            this.btnVoid.TabIndex = 468;
            this.btnVoid.Text = "Cancel Current Selection";
            this.btnVoid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            // 
            // lblCheckno
            // 
            this.lblCheckno.BackColor = System.Drawing.Color.White;
            this.lblCheckno.Export = false;
            this.lblCheckno.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckno.IsFlexible = false;
            this.lblCheckno.Location = new System.Drawing.Point(763, 13);
            this.lblCheckno.Name = "lblCheckno";
            this.lblCheckno.Size = new System.Drawing.Size(83, 26);
            this.lblCheckno.TabIndex = 204;
            this.lblCheckno.Visible = false;
            // 
            // lblTableName
            // 
            this.lblTableName.BackColor = System.Drawing.Color.White;
            this.lblTableName.Export = false;
            this.lblTableName.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableName.IsFlexible = false;
            this.lblTableName.Location = new System.Drawing.Point(680, 13);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Size = new System.Drawing.Size(77, 26);
            this.lblTableName.TabIndex = 203;
            this.lblTableName.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(958, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 43);
            this.btnClose.TabIndex = 339;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posPanel10
            // 
            this.posPanel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel10.BackgroundImage")));
            this.posPanel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Controls.Add(this.lblMenuName);
            this.posPanel10.Controls.Add(this.posPanel15);
            this.posPanel10.Controls.Add(this.posPanel14);
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(322, 6);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(352, 37);
            this.posPanel10.TabIndex = 340;
            this.posPanel10.WidthPercent = 0;
            // 
            // lblMenuName
            // 
            this.lblMenuName.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuName.Export = false;
            this.lblMenuName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuName.ForeColor = System.Drawing.Color.White;
            this.lblMenuName.IsFlexible = false;
            this.lblMenuName.Location = new System.Drawing.Point(20, 6);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new System.Drawing.Size(313, 26);
            this.lblMenuName.TabIndex = 208;
            this.lblMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posPanel15
            // 
            this.posPanel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel15.BackgroundImage")));
            this.posPanel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel15.ColumnsPerRow = 0;
            this.posPanel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel15.Export = false;
            this.posPanel15.Location = new System.Drawing.Point(339, 0);
            this.posPanel15.Name = "posPanel15";
            this.posPanel15.Row = 0;
            this.posPanel15.Size = new System.Drawing.Size(13, 37);
            this.posPanel15.TabIndex = 207;
            this.posPanel15.WidthPercent = 0;
            // 
            // posPanel14
            // 
            this.posPanel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel14.BackgroundImage")));
            this.posPanel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel14.ColumnsPerRow = 0;
            this.posPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel14.Export = false;
            this.posPanel14.Location = new System.Drawing.Point(0, 0);
            this.posPanel14.Name = "posPanel14";
            this.posPanel14.Row = 0;
            this.posPanel14.Size = new System.Drawing.Size(13, 37);
            this.posPanel14.TabIndex = 206;
            this.posPanel14.WidthPercent = 0;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.Export = false;
            this.lblLine.Image = ((System.Drawing.Image)(resources.GetObject("lblLine.Image")));
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(958, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 439;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(904, 8);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 438;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_VOID
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.posPanel10);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblCheckno);
            this.Controls.Add(this.lblTableName);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_VOID";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_VOID_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDatas)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.posPanel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        private POSGrid grdDatas;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private POSLabel lblCheckno;
        private POSLabel lblTableName;
        private PBIconButton btnClose;
        private POSPanel posPanel10;
        private POSLabel lblMenuName;
        private POSPanel posPanel15;
        private POSPanel posPanel14;
        private PBBImgButton btnVoid;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        protected POSLabel lblLine;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private PBBImgButton btnApply;
        private PBBImgButton btnAllCancel;
        private PBBImgButton btnMinus;
        private PBBImgButton btnPlus;
        private PBBImgButton btnKeyboard;
    }
}
