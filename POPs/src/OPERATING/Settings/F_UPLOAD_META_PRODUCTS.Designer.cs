using POPs.UTIL;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
namespace POPs.OPERATING.Settings
{
    public partial class F_UPLOAD_META_PRODUCTS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Settings.F_UPLOAD_META_PRODUCTS));
            pnlCenter = new POSPanel();
            btnRemove = new PBBImgButton();
            btnRefresh = new PBBImgButton();
            grdItems = new POSGrid();
            btnUpdate = new PBBImgButton();
            lblLine = new POSLabel();
            btnClose = new PBIconButton();
            lblTitle = new POSLabel();
            btnKeyboard = new PBBImgButton();
            lbLastUpload = new POSLabel();
            posLabel1 = new POSLabel();
            lbLastUploadDate = new POSLabel();
            pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdItems).BeginInit();
            SuspendLayout();
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlCenter.BackColor = Color.Gainsboro;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(lbLastUploadDate);
            pnlCenter.Controls.Add(posLabel1);
            pnlCenter.Controls.Add(lbLastUpload);
            pnlCenter.Controls.Add(btnRemove);
            pnlCenter.Controls.Add(btnRefresh);
            pnlCenter.Controls.Add(grdItems);
            pnlCenter.Controls.Add(btnUpdate);
            pnlCenter.Export = false;
            pnlCenter.Location = new Point(10, 50);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new Size(715, 635);
            pnlCenter.TabIndex = 461;
            pnlCenter.WidthPercent = 0;
            // 
            // btnRemove
            // 
            btnRemove.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRemove.BackColor = Color.Transparent;
            btnRemove.BackgroundImage = NResource._1btnON_116x58;
            btnRemove.BackgroundImageLayout = ImageLayout.Stretch;
            btnRemove.DisableForeColor = Color.White;
            btnRemove.DisableImage = NResource._1btnOFF_116x58;
            btnRemove.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            btnRemove.ForeColor = Color.FromArgb(83, 83, 83);
            btnRemove.LanguageID = "7556";
            btnRemove.Location = new Point(465, 565);
            btnRemove.MouseDownForeColor = Color.White;
            btnRemove.MouseDownImage = NResource._1btnCLICK_116x58;
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new Size(116, 58);
            btnRemove.TabIndex = 414;
            btnRemove.Text = "Remove";
            btnRemove.TextAlign = ContentAlignment.MiddleCenter;
            btnRemove.MouseClick += btnRemove_MouseClick;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRefresh.BackColor = Color.Transparent;
            btnRefresh.BackgroundImage = NResource._1btnON_116x58;
            btnRefresh.BackgroundImageLayout = ImageLayout.Stretch;
            btnRefresh.DisableForeColor = Color.White;
            btnRefresh.DisableImage = NResource._1btnOFF_116x58;
            btnRefresh.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            btnRefresh.ForeColor = Color.FromArgb(83, 83, 83);
            btnRefresh.LanguageID = "1282";
            btnRefresh.Location = new Point(343, 565);
            btnRefresh.MouseDownForeColor = Color.White;
            btnRefresh.MouseDownImage = NResource._1btnCLICK_116x58;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(116, 58);
            btnRefresh.TabIndex = 413;
            btnRefresh.Text = "Refresh";
            btnRefresh.TextAlign = ContentAlignment.MiddleCenter;
            btnRefresh.MouseClick += btnRefresh_MouseClick;
            // 
            // grdItems
            // 
            grdItems.AllowDragging = AllowDraggingEnum.None;
            grdItems.AllowResizing = AllowResizingEnum.None;
            grdItems.AllowSorting = AllowSortingEnum.None;
            grdItems.BackColor = Color.White;
            grdItems.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            grdItems.BRightSearch = false;
            grdItems.ColumnInfo = resources.GetString("grdItems.ColumnInfo");
            grdItems.Export = false;
            grdItems.ExtendLastCol = true;
            grdItems.FocusRect = FocusRectEnum.None;
            grdItems.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            grdItems.IncludeFilter = false;
            grdItems.KeyActionEnter = KeyActionEnum.None;
            grdItems.Location = new Point(7, 17);
            grdItems.Name = "grdItems";
            grdItems.RowNumber = 0;
            grdItems.Rows.Count = 1;
            grdItems.Rows.DefaultSize = 18;
            grdItems.Rows.MinSize = 50;
            grdItems.SelectionMode = SelectionModeEnum.Row;
            grdItems.SheetName = null;
            grdItems.Size = new Size(692, 542);
            grdItems.StyleInfo = resources.GetString("grdItems.StyleInfo");
            grdItems.TabIndex = 412;
            grdItems.Tag = "1125|6030|1218|9094";
            grdItems.TagEx = null;
            grdItems.UseAutoSizeCol = false;
            grdItems.UserData2 = null;
            grdItems.WidthPercent = 0;
            grdItems.MouseClick += grdItems_MouseClick;
            // 
            // btnUpdate
            // 
            btnUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnUpdate.BackColor = Color.Transparent;
            btnUpdate.BackgroundImage = NResource._1btnON_116x58;
            btnUpdate.BackgroundImageLayout = ImageLayout.Stretch;
            btnUpdate.DisableForeColor = Color.White;
            btnUpdate.DisableImage = NResource._1btnOFF_116x58;
            btnUpdate.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            btnUpdate.ForeColor = Color.FromArgb(83, 83, 83);
            btnUpdate.LanguageID = "9093";
            btnUpdate.Location = new Point(587, 565);
            btnUpdate.MouseDownForeColor = Color.White;
            btnUpdate.MouseDownImage = NResource._1btnCLICK_116x58;
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new Size(116, 58);
            btnUpdate.TabIndex = 411;
            btnUpdate.Text = "Upload";
            btnUpdate.TextAlign = ContentAlignment.MiddleCenter;
            btnUpdate.MouseClick += btnUpdate_MouseClick;
            // 
            // lblLine
            // 
            lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblLine.BackColor = Color.Gray;
            lblLine.Export = false;
            lblLine.IsFlexible = false;
            lblLine.Location = new Point(671, 12);
            lblLine.Name = "lblLine";
            lblLine.Size = new Size(1, 27);
            lblLine.TabIndex = 463;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.BackColor = Color.Transparent;
            btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new Point(673, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(60, 42);
            btnClose.TabIndex = 460;
            btnClose.TabStop = false;
            btnClose.Text = "pbIconButton1";
            btnClose.Click += btnClose_Click;
            // 
            // lblTitle
            // 
            lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Export = false;
            lblTitle.Font = new Font("Arial", 16F, FontStyle.Bold);
            lblTitle.ForeColor = Color.White;
            lblTitle.IsFlexible = false;
            lblTitle.Location = new Point(12, 6);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(538, 32);
            lblTitle.TabIndex = 459;
            lblTitle.Tag = "9092";
            lblTitle.Text = "Upload Products";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnKeyboard
            // 
            btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnKeyboard.BackColor = Color.Transparent;
            btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
            btnKeyboard.DisableForeColor = Color.DimGray;
            btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
            btnKeyboard.LanguageID = "";
            btnKeyboard.Location = new Point(617, 7);
            btnKeyboard.MouseDownForeColor = Color.White;
            btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
            btnKeyboard.Name = "btnKeyboard";
            btnKeyboard.Size = new Size(32, 32);
            btnKeyboard.TabIndex = 462;
            btnKeyboard.TabStop = false;
            btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            btnKeyboard.Visible = false;
            // 
            // lbLastUpload
            // 
            lbLastUpload.AutoSize = true;
            lbLastUpload.Export = false;
            lbLastUpload.Font = new Font("Tahoma", 9.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbLastUpload.ForeColor = Color.Red;
            lbLastUpload.IsFlexible = false;
            lbLastUpload.Location = new Point(18, 607);
            lbLastUpload.Name = "lbLastUpload";
            lbLastUpload.Size = new Size(88, 16);
            lbLastUpload.TabIndex = 415;
            lbLastUpload.Tag = "9114";
            lbLastUpload.Text = "Last Upload:";
            // 
            // posLabel1
            // 
            posLabel1.AutoSize = true;
            posLabel1.Export = false;
            posLabel1.Font = new Font("Tahoma", 9.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel1.ForeColor = Color.Blue;
            posLabel1.IsFlexible = false;
            posLabel1.Location = new Point(18, 578);
            posLabel1.Name = "posLabel1";
            posLabel1.Size = new Size(311, 16);
            posLabel1.TabIndex = 416;
            posLabel1.Tag = "9113";
            posLabel1.Text = "Uploading to Facebook may take a few minutes";
            // 
            // lbLastUploadDate
            // 
            lbLastUploadDate.AutoSize = true;
            lbLastUploadDate.Export = false;
            lbLastUploadDate.Font = new Font("Tahoma", 9.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbLastUploadDate.IsFlexible = false;
            lbLastUploadDate.Location = new Point(112, 607);
            lbLastUploadDate.Name = "lbLastUploadDate";
            lbLastUploadDate.Size = new Size(0, 16);
            lbLastUploadDate.TabIndex = 417;
            // 
            // F_UPLOAD_META_PRODUCTS
            // 
            BackColor = Color.FromArgb(42, 42, 42);
            ClientSize = new Size(735, 695);
            Controls.Add(pnlCenter);
            Controls.Add(lblLine);
            Controls.Add(btnClose);
            Controls.Add(lblTitle);
            Controls.Add(btnKeyboard);
            Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Name = "F_UPLOAD_META_PRODUCTS";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += F_UPLOAD_META_PRODUCTS_Load;
            Shown += F_UPLOAD_META_PRODUCTS_Shown;
            pnlCenter.ResumeLayout(false);
            pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdItems).EndInit();
            ResumeLayout(false);
        }

        #endregion

        protected POSLabel lblLine;
        private PBIconButton btnClose;
        private POSLabel lblTitle;
        private PBBImgButton btnKeyboard;
        private POSPanel pnlCenter;
        private PBBImgButton btnUpdate;
        private POSGrid grdItems;
        private PBBImgButton btnRefresh;
        private PBBImgButton btnRemove;
        private POSLabel lbLastUploadDate;
        private POSLabel posLabel1;
        private POSLabel lbLastUpload;
    }
}
