/*
 * Shows a borderless modal picker with six order-type buttons in a grid. Every button's MouseClick
 * goes to one shared handler, which sets OrdType, sets IsDelivery for the two delivery choices,
 * and for quick serve first runs a nested subtype dialog. The handler then sets DialogResult to
 * OK, which closes the form, while the close icon sets Cancel. The caller reads the public fields
 * once ShowDialog has returned.
 */
using System;
using System.Windows.Forms;
using static Models.Order;

namespace POP.ETC
{
  /// <summary>
  /// Modal order-type picker; read OrdType and IsDelivery after ShowDialog returns OK.
  /// </summary>
  public class F_ORD_TYPE : ZENMETOR.Util.POSForm
  {
   
        /// <summary>
        /// Assigned only inside btnOrderType_MouseClick, so a form shown more than once keeps the
        /// previous choice until a new button is clicked.
        /// </summary>
        public OrderTypeEnum OrdType;
        /// <summary>
        /// Set true only by the two delivery buttons and never reset, so callers should read it
        /// from a freshly created form.
        /// </summary>
        public bool IsDelivery = false;

        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSLabel lbl_FCaption;
        private ZENMETOR.Util.POSTableLayoutPanel tpEmps;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btndinein;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnQuickServe;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnDriveThru;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btndelivery;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCateringDelivery;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCatering;

        public F_ORD_TYPE()
        {
            InitializeComponent();
         
    }

    private void F_ORD_TYPE_Load(object sender, EventArgs e)
    {
     

    }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel leaves OrdType and IsDelivery at their defaults; callers must check the
            // result before reading them.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// All six buttons wire this handler to MouseClick rather than Click, so only a mouse click
        /// picks a type; activating a focused button from the keyboard does not raise MouseClick.
        /// </summary>
        private void btnOrderType_MouseClick(object sender, MouseEventArgs e)
        {
           
          

            // The direct cast throws InvalidCastException if this handler is ever attached to a
            // control that is not a PBRadioButton.
            RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)sender;
            // Buttons are matched by Name, so each button's Name must stay unique; a button whose
            // Name matches no branch leaves OrdType unchanged and still returns OK.
            if (btn.Name == btndinein.Name)
            {
                OrdType = OrderTypeEnum.DineIn;
            }
            else if (btn.Name == btnQuickServe.Name)

            {
                // Cancelling the quick-serve subtype dialog does not cancel this one; it falls
                // back to take-out (QServeTakout).
                using (F_QSERVE_TYPE frm = new F_QSERVE_TYPE())
                {
                    // ShowDialog blocks here until the subtype dialog closes, and the using block
                    // disposes that dialog only after its OrdType has been copied.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        OrdType = frm.OrdType;
                    }
                    else
                    {
                        OrdType = OrderTypeEnum.QServeTakout;
                    }
                }
            }
            else if (btn.Name == btnCatering.Name)
            {
                OrdType = OrderTypeEnum.Catering;
            }
            else if (btn.Name == btnDriveThru.Name)
            {
                OrdType = OrderTypeEnum.DriveThru;
            }
            else if (btn.Name == btndelivery.Name)
            {
                OrdType = OrderTypeEnum.Delivery;
                IsDelivery = true;
            }
            else if (btn.Name == btnCateringDelivery.Name)
            {
                // Catering with delivery shares the Catering type; only IsDelivery tells it apart
                // from plain Catering.
                OrdType = OrderTypeEnum.Catering;
                IsDelivery = true;
            }
            // Setting DialogResult closes the modal dialog, so every branch above must finish
            // assigning OrdType first.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, so the container is released
            // then and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the six buttons in tpEmps by (column, row). For example, btnCatering at (2, 0)
        /// sits top right and btnCateringDelivery at (2, 1) sits below it. The 17-pixel panels
        /// docked around the grid form its frame. Layout is suspended before children are added and
        /// resumed at the end, so it is computed once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_TYPE));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.tpEmps = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnCateringDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCatering = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btndinein = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnQuickServe = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnDriveThru = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btndelivery = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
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
            this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.tpEmps.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.tpEmps);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(4, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(646, 446);
            this.pnlCenter.TabIndex = 151;
            this.pnlCenter.WidthPercent = 0;
            // 
            // tpEmps
            // 
            this.tpEmps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpEmps.ColumnCount = 3;
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.Controls.Add(this.btnCateringDelivery, 2, 1);
            this.tpEmps.Controls.Add(this.btnCatering, 2, 0);
            this.tpEmps.Controls.Add(this.btndinein, 0, 0);
            this.tpEmps.Controls.Add(this.btnQuickServe, 1, 0);
            this.tpEmps.Controls.Add(this.btnDriveThru, 0, 1);
            this.tpEmps.Controls.Add(this.btndelivery, 1, 1);
            this.tpEmps.Location = new System.Drawing.Point(17, 17);
            this.tpEmps.Name = "tpEmps";
            this.tpEmps.RowCount = 2;
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.Size = new System.Drawing.Size(612, 412);
            this.tpEmps.TabIndex = 151;
            // 
            // btnCateringDelivery
            // 
            this.btnCateringDelivery.AllowDrop = true;
            this.btnCateringDelivery.BackColor = System.Drawing.Color.Transparent;
            this.btnCateringDelivery.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnCateringDelivery.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCateringDelivery.CheckedForeColor = System.Drawing.Color.Navy;
            this.btnCateringDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCateringDelivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnCateringDelivery.GradientValue = 30;
            this.btnCateringDelivery.LanguageID = "6661";
            this.btnCateringDelivery.Location = new System.Drawing.Point(411, 209);
            this.btnCateringDelivery.Name = "btnCateringDelivery";
            this.btnCateringDelivery.PressedSumColor = 30;
            this.btnCateringDelivery.Radius = 7;
            this.btnCateringDelivery.Size = new System.Drawing.Size(198, 200);
            this.btnCateringDelivery.TabIndex = 221;
            this.btnCateringDelivery.Text = "Catering (Delivery)";
            this.btnCateringDelivery.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCateringDelivery.UseVisualStyleBackColor = true;
            this.btnCateringDelivery.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderType_MouseClick);
            // 
            // btnCatering
            // 
            this.btnCatering.AllowDrop = true;
            this.btnCatering.BackColor = System.Drawing.Color.Transparent;
            this.btnCatering.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnCatering.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnCatering.CheckedForeColor = System.Drawing.Color.Navy;
            this.btnCatering.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCatering.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnCatering.GradientValue = 30;
            this.btnCatering.LanguageID = "6660";
            this.btnCatering.Location = new System.Drawing.Point(411, 3);
            this.btnCatering.Name = "btnCatering";
            this.btnCatering.PressedSumColor = 30;
            this.btnCatering.Radius = 7;
            this.btnCatering.Size = new System.Drawing.Size(198, 200);
            this.btnCatering.TabIndex = 220;
            this.btnCatering.Text = "Catering";
            this.btnCatering.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCatering.UseVisualStyleBackColor = true;
            this.btnCatering.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderType_MouseClick);
            // 
            // btndinein
            // 
            this.btndinein.AllowDrop = true;
            this.btndinein.BackColor = System.Drawing.Color.Transparent;
            this.btndinein.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btndinein.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btndinein.CheckedForeColor = System.Drawing.Color.Navy;
            this.btndinein.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btndinein.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btndinein.GradientValue = 30;
            this.btndinein.LanguageID = "1134";
            this.btndinein.Location = new System.Drawing.Point(3, 3);
            this.btndinein.Name = "btndinein";
            this.btndinein.PressedSumColor = 30;
            this.btndinein.Radius = 7;
            this.btndinein.Size = new System.Drawing.Size(198, 200);
            this.btndinein.TabIndex = 215;
            this.btndinein.Text = "Dine In";
            this.btndinein.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btndinein.UseVisualStyleBackColor = true;
            this.btndinein.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderType_MouseClick);
            // 
            // btnQuickServe
            // 
            this.btnQuickServe.AllowDrop = true;
            this.btnQuickServe.BackColor = System.Drawing.Color.Transparent;
            this.btnQuickServe.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnQuickServe.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnQuickServe.CheckedForeColor = System.Drawing.Color.Navy;
            this.btnQuickServe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQuickServe.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnQuickServe.GradientValue = 30;
            this.btnQuickServe.LanguageID = "1135";
            this.btnQuickServe.Location = new System.Drawing.Point(207, 3);
            this.btnQuickServe.Name = "btnQuickServe";
            this.btnQuickServe.PressedSumColor = 30;
            this.btnQuickServe.Radius = 7;
            this.btnQuickServe.Size = new System.Drawing.Size(198, 200);
            this.btnQuickServe.TabIndex = 216;
            this.btnQuickServe.Text = "Quick Serve";
            this.btnQuickServe.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQuickServe.UseVisualStyleBackColor = true;
            this.btnQuickServe.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderType_MouseClick);
            // 
            // btnDriveThru
            // 
            this.btnDriveThru.AllowDrop = true;
            this.btnDriveThru.BackColor = System.Drawing.Color.Transparent;
            this.btnDriveThru.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(190)))), ((int)(((byte)(238)))));
            this.btnDriveThru.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(130)))), ((int)(((byte)(185)))));
            this.btnDriveThru.CheckedForeColor = System.Drawing.Color.Black;
            this.btnDriveThru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDriveThru.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnDriveThru.GradientValue = 30;
            this.btnDriveThru.LanguageID = "1136";
            this.btnDriveThru.Location = new System.Drawing.Point(3, 209);
            this.btnDriveThru.Name = "btnDriveThru";
            this.btnDriveThru.PressedSumColor = 30;
            this.btnDriveThru.Radius = 7;
            this.btnDriveThru.Size = new System.Drawing.Size(198, 200);
            this.btnDriveThru.TabIndex = 218;
            this.btnDriveThru.Text = "Drive-Thru";
            this.btnDriveThru.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDriveThru.UseVisualStyleBackColor = true;
            this.btnDriveThru.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderType_MouseClick);
            // 
            // btndelivery
            // 
            this.btndelivery.AllowDrop = true;
            this.btndelivery.BackColor = System.Drawing.Color.Transparent;
            this.btndelivery.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btndelivery.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btndelivery.CheckedForeColor = System.Drawing.Color.Navy;
            this.btndelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btndelivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btndelivery.GradientValue = 30;
            this.btndelivery.LanguageID = "1137";
            this.btndelivery.Location = new System.Drawing.Point(207, 209);
            this.btndelivery.Name = "btndelivery";
            this.btndelivery.PressedSumColor = 30;
            this.btndelivery.Radius = 7;
            this.btndelivery.Size = new System.Drawing.Size(198, 200);
            this.btndelivery.TabIndex = 219;
            this.btndelivery.Text = "Delivery";
            this.btndelivery.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btndelivery.UseVisualStyleBackColor = true;
            this.btndelivery.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderType_MouseClick);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(629, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 412);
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
            this.posPanel8.Size = new System.Drawing.Size(17, 412);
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
            this.posPanel4.Location = new System.Drawing.Point(0, 429);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(646, 17);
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
            this.posPanel5.Size = new System.Drawing.Size(612, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(629, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(646, 17);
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
            this.posPanel3.Size = new System.Drawing.Size(612, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(629, 0);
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
            // lbl_FCaption
            // 
            this.lbl_FCaption.AutoSize = true;
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Export = false;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(145, 29);
            this.lbl_FCaption.TabIndex = 154;
            this.lbl_FCaption.Tag = "5013";
            this.lbl_FCaption.Text = "Order Type";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(602, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 42);
            this.btnClose.TabIndex = 155;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_ORD_TYPE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(654, 503);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ORD_TYPE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_ORD_TYPE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.tpEmps.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
