/*
 * Shows a borderless modal dialog with up to six order-type buttons and returns the one-letter
 * code of the button pressed. A caller may pass the order types to show. On Load, LoadButtons
 * reveals the matching panels through ShowButton, and ArrangeButtons then packs them into the
 * grid's first cells. A click on a tagged button stores its code and closes the dialog with OK,
 * while Cancel closes it with Cancel. The caller constructs the dialog, shows it, checks
 * DialogResult, and only then reads the code through GetSubProcess.
 */
namespace POPs.ORDER
{
    using ZENMETOR.Util;
    using static Models.Order;
    using RENRAVEL.CustomControl.Buttons;
    using RENRAVEL.Utils.StyleUtil;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class F_SEL_SUBPROCESS : POSForm
    {
        /// <summary>
        /// One-letter code set only by btnSUBPROCESS_MouseClick; it stays "" when the dialog is
        /// cancelled.
        /// </summary>
        private string _selectedSubProcess = "";
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pnlCatering;
        private POPs.CustomCtrl.MainSideButton mainSideButton6;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnCancel;
        private POSLabel posLabel1;
        private POSLabel posLabel2;
        private POSLabel posLabel3;
        private POPs.CustomCtrl.MainSideButton mainSideButton1;
        private POPs.CustomCtrl.MainSideButton mainSideButton2;
        private POPs.CustomCtrl.MainSideButton mainSideButton3;
        private POPs.CustomCtrl.MainSideButton mainSideButton4;
        private POPs.CustomCtrl.MainSideButton mainSideButton5;
        private Panel pnlDelivery;
        private Panel pnlDineIn;
        private Panel pnlDriveThru;
        private Panel pnlEatIn;
        private POSLabel lblDriveThru;
        private POSLabel lblEatIn;
        private Panel pnlTakeOut;
        private POSLabel lblTakeOut;

        public F_SEL_SUBPROCESS()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The property is get-only, so the allowed order types can only be fixed here, at
        /// construction.
        /// </summary>
        public F_SEL_SUBPROCESS(Models.Order.OrderTypeEnum[] orderTypesToShow) : this()
        {
            this.OrderTypesToShow = orderTypesToShow;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog without touching _selectedSubProcess.
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each button's Tag selects the returned code: 5451→E, 5452→T, 1134→D, 1136→C, 1137→R,
        /// 6660→A. Any other tag also gives "E". Setting DialogResult closes the modal dialog with
        /// OK.
        /// </summary>
        private void btnSUBPROCESS_MouseClick(object sender, MouseEventArgs e)
        {
            // This is a direct cast, so a sender that is not a MainSideButton throws here before
            // the null check is reached. InitializeComponent attaches this handler only to the six
            // MainSideButtons, never to the labels that share their tags.
            POPs.CustomCtrl.MainSideButton button = (POPs.CustomCtrl.MainSideButton)sender;
            // Only buttons carrying a Tag produce a result. A click on an untagged button leaves
            // the dialog open.
            if (button != null && button.Tag != null)
            {
                // The returned code follows the tag, not the panel it sits in. For example, the
                // button on pnlDriveThru has Tag "1136", so a click there returns "C", and the
                // button on pnlDelivery has Tag "1137", which returns "R".
                switch (button.Tag.ToString())
                {
                    case "5451":
                        this._selectedSubProcess = "E";
                        break;

                    case "5452":
                        this._selectedSubProcess = "T";
                        break;

                    case "1134":
                        this._selectedSubProcess = "D";
                        break;

                    case "1136":
                        this._selectedSubProcess = "C";
                        break;

                    case "1137":
                        this._selectedSubProcess = "R";
                        break;

                    case "6660":
                        this._selectedSubProcess = "A";
                        break;

                    default:
                        this._selectedSubProcess = "E";
                        break;
                }
                // Every branch above stores a non-empty letter before this line, so an OK result
                // always comes with a non-empty code.
                base.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns "" if the dialog was cancelled before any button click, so callers should check
        /// DialogResult first.
        /// </summary>
        public string GetSubProcess()
        {
            return this._selectedSubProcess;
        }

        /// <summary>
        /// A null list shows every cell in its designer position with no repacking. An empty list
        /// shows nothing. Duplicate entries are harmless because ShowButton only sets Visible.
        /// </summary>
        private void LoadButtons()
        {
            if (this.OrderTypesToShow != null)
            {
                foreach (OrderTypeEnum orderTypeEnum in this.OrderTypesToShow)
                {
                    // Every entry is shown before ArrangeButtons runs, because ArrangeButtons
                    // queues only the panels that are already visible.
                    this.ShowButton(orderTypeEnum);
                }
                this.ArrangeButtons();
            }
            else
            {
                // With no list, all six panels appear in their designer cells: DineIn, TakeOut and
                // EatIn on row 0, and Delivery, DriveThru and Catering on row 1.
                foreach (Control control in this.tableLayoutPanel1.Controls)
                {
                    control.Visible = true;
                }
            }
        }

        private void ShowButton(OrderTypeEnum type)
        {
            // Enum values without a case here leave every panel hidden.
            switch (type)
            {
                case OrderTypeEnum.DineIn:
                    this.pnlDineIn.Visible = true;
                    break;

                case OrderTypeEnum.QServeTakout:
                    this.pnlTakeOut.Visible = true;
                    break;

                case OrderTypeEnum.DriveThru:
                    this.pnlDriveThru.Visible = true;
                    break;

                case OrderTypeEnum.QServeEatin:
                    this.pnlEatIn.Visible = true;
                    break;

                case OrderTypeEnum.Delivery:
                    this.pnlDelivery.Visible = true;
                    break;

                case OrderTypeEnum.Catering:
                    this.pnlCatering.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Packs the visible panels row by row into the 3×2 grid, in Controls order. For example,
        /// with only DineIn and Delivery visible, DineIn lands at row 0 column 0 and Delivery at
        /// row 0 column 1. Hidden panels keep their designer cells.
        /// </summary>
        private void ArrangeButtons()
        {
            // The queue keeps Controls order, which is the order the panels were added in
            // InitializeComponent: DineIn, TakeOut, EatIn, Delivery, DriveThru, Catering.
            Queue<Control> visiblePanels = new Queue<Control>();

            foreach (Control panel in this.tableLayoutPanel1.Controls)
            {
                if (panel.Visible)
                {
                    visiblePanels.Enqueue(panel);
                }
            }

            // RowCount is 2 and ColumnCount is 3, so at most six cells are filled. For example,
            // with TakeOut, DriveThru and Catering visible, they land on row 0 in columns 0, 1 and
            // 2.
            for (int rowIndex = 0; rowIndex < this.tableLayoutPanel1.RowCount; rowIndex++)
            {
                for(int columnIndex = 0; columnIndex < this.tableLayoutPanel1.ColumnCount; columnIndex++)
                {
                    // Fewer visible panels than the six cells ends the fill early. Any visible
                    // panel beyond six is never repositioned.
                    if (visiblePanels.Count == 0)
                        return;

                    Control panel = visiblePanels.Dequeue();
                    // SetRow and SetColumn move the dequeued panel into this cell. Each panel is
                    // dequeued once, so none is placed twice.
                    this.tableLayoutPanel1.SetRow(panel, rowIndex);
                    this.tableLayoutPanel1.SetColumn(panel, columnIndex);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are laid out on Load rather than in the constructor, so OrderTypesToShow is
        /// already set when they are arranged.
        /// </summary>
        private void F_SEL_SUBPROCESS_Load(object sender, EventArgs e)
        {
            this.LoadButtons();
        }

        /// <summary>
        /// Builds six panels, each pairing a MainSideButton with a label that carries the same Tag,
        /// and all start hidden. It adds them to the 3×2 grid in the order ArrangeButtons relies
        /// on, then wires each button's MouseClick, the Cancel button's Click and the form's Load.
        /// Button images are read by name from the form's resources through the
        /// ComponentResourceManager.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(F_SEL_SUBPROCESS));
            this.lblEatIn = new POSLabel();
            this.lblTakeOut = new POSLabel();
            this.lblDriveThru = new POSLabel();
            this.btnCancel = new PBIconButton();
            this.posLabel1 = new POSLabel();
            this.posLabel2 = new POSLabel();
            this.pnlDineIn = new Panel();
            this.mainSideButton5 = new POPs.CustomCtrl.MainSideButton();
            this.pnlDelivery = new Panel();
            this.mainSideButton4 = new POPs.CustomCtrl.MainSideButton();
            this.pnlDriveThru = new Panel();
            this.mainSideButton3 = new POPs.CustomCtrl.MainSideButton();
            this.pnlTakeOut = new Panel();
            this.mainSideButton2 = new POPs.CustomCtrl.MainSideButton();
            this.pnlEatIn = new Panel();
            this.mainSideButton1 = new POPs.CustomCtrl.MainSideButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.pnlCatering = new Panel();
            this.mainSideButton6 = new POPs.CustomCtrl.MainSideButton();
            this.posLabel3 = new POSLabel();
            this.pnlDineIn.SuspendLayout();
            this.pnlDelivery.SuspendLayout();
            this.pnlDriveThru.SuspendLayout();
            this.pnlTakeOut.SuspendLayout();
            this.pnlEatIn.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlCatering.SuspendLayout();
            base.SuspendLayout();
            this.lblEatIn.BackColor = System.Drawing.Color.Transparent;
            this.lblEatIn.Export = false;
            this.lblEatIn.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEatIn.ForeColor = System.Drawing.Color.FromArgb(0x2b, 0x2b, 0x2b);
            this.lblEatIn.Location = new System.Drawing.Point(-4, 0x92);
            this.lblEatIn.Name = "lblEatIn";
            this.lblEatIn.Size = new System.Drawing.Size(0x7e, 0x33);
            this.lblEatIn.TabIndex = 0x4e5a;
            this.lblEatIn.Tag = "5451";
            this.lblEatIn.Text = "Eat In";
            this.lblEatIn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTakeOut.BackColor = System.Drawing.Color.Transparent;
            this.lblTakeOut.Export = false;
            this.lblTakeOut.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTakeOut.ForeColor = System.Drawing.Color.FromArgb(0x2b, 0x2b, 0x2b);
            this.lblTakeOut.Location = new System.Drawing.Point(-4, 0x92);
            this.lblTakeOut.Name = "lblTakeOut";
            this.lblTakeOut.Size = new System.Drawing.Size(0x7a, 0x33);
            this.lblTakeOut.TabIndex = 0x4e5b;
            this.lblTakeOut.Tag = "5452";
            this.lblTakeOut.Text = "Take out";
            this.lblTakeOut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDriveThru.BackColor = System.Drawing.Color.Transparent;
            this.lblDriveThru.Export = false;
            this.lblDriveThru.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDriveThru.ForeColor = System.Drawing.Color.FromArgb(0x2b, 0x2b, 0x2b);
            this.lblDriveThru.Location = new System.Drawing.Point(0, 0x92);
            this.lblDriveThru.Name = "lblDriveThru";
            this.lblDriveThru.Size = new System.Drawing.Size(0x7a, 0x33);
            this.lblDriveThru.TabIndex = 0x4e5c;
            this.lblDriveThru.Tag = "1136";
            this.lblDriveThru.Text = "Drive Thru";
            this.lblDriveThru.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImageLayout = ImageLayout.None;
            this.btnCancel.Icon = (Image)manager.GetObject("btnCancel.Icon");
            this.btnCancel.LanguageID = "";
            this.btnCancel.Location = new System.Drawing.Point(0x232, 4);
            this.btnCancel.Margin = new Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 0x1c);
            this.btnCancel.TabIndex = 0x1dd;
            this.btnCancel.Text = "1";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.posLabel1.BackColor = System.Drawing.Color.Transparent;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel1.ForeColor = System.Drawing.Color.FromArgb(0x2b, 0x2b, 0x2b);
            this.posLabel1.Location = new System.Drawing.Point(-4, 0x92);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(0x7e, 0x33);
            this.posLabel1.TabIndex = 0x4e61;
            this.posLabel1.Tag = "1137";
            this.posLabel1.Text = "Delivery";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.posLabel2.BackColor = System.Drawing.Color.Transparent;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel2.ForeColor = System.Drawing.Color.FromArgb(0x2b, 0x2b, 0x2b);
            this.posLabel2.Location = new System.Drawing.Point(-4, 0x93);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(0x7a, 0x33);
            this.posLabel2.TabIndex = 0x4e63;
            this.posLabel2.Tag = "1134";
            this.posLabel2.Text = "Dine-In";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlDineIn.Controls.Add(this.mainSideButton5);
            this.pnlDineIn.Controls.Add(this.posLabel2);
            this.pnlDineIn.Location = new System.Drawing.Point(0x19, 3);
            this.pnlDineIn.Margin = new Padding(0x19, 3, 3, 3);
            this.pnlDineIn.Name = "pnlDineIn";
            this.pnlDineIn.Size = new System.Drawing.Size(0x91, 0xbb);
            this.pnlDineIn.TabIndex = 0x4e65;
            this.pnlDineIn.Visible = false;
            this.mainSideButton5.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton5.BackgroundImage = (Image)manager.GetObject("mainSideButton5.BackgroundImage");
            this.mainSideButton5.CenterIconX = 0x18;
            this.mainSideButton5.CenterIconY = 0x18;
            this.mainSideButton5.DisableBackgroundImage = null;
            this.mainSideButton5.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton5.DisableIconImage = null;
            this.mainSideButton5.DownBackgroundImage = (Image)manager.GetObject("mainSideButton5.DownBackgroundImage");
            this.mainSideButton5.DownForeColor = System.Drawing.Color.Black;
            this.mainSideButton5.DownIconImage = RENRAVEL.Utils.StyleUtil.IconResource.DineInDown;
            this.mainSideButton5.IconImage = RENRAVEL.Utils.StyleUtil.IconResource.DineIn;
            this.mainSideButton5.LanguageID = "";
            this.mainSideButton5.Location = new System.Drawing.Point(0, 0);
            this.mainSideButton5.Margin_IconText = 10;
            this.mainSideButton5.Name = "mainSideButton5";
            this.mainSideButton5.Size = new System.Drawing.Size(0x7a, 0x97);
            this.mainSideButton5.TabIndex = 0x4e64;
            this.mainSideButton5.Tag = "1134";
            this.mainSideButton5.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton5.TextHeight = 20;
            this.mainSideButton5.TextY = 10;
            this.mainSideButton5.MouseClick += new MouseEventHandler(this.btnSUBPROCESS_MouseClick);
            this.pnlDelivery.Controls.Add(this.mainSideButton4);
            this.pnlDelivery.Controls.Add(this.posLabel1);
            this.pnlDelivery.Location = new System.Drawing.Point(0x19, 0xc4);
            this.pnlDelivery.Margin = new Padding(0x19, 3, 3, 3);
            this.pnlDelivery.Name = "pnlDelivery";
            this.pnlDelivery.Size = new System.Drawing.Size(0x91, 0xbc);
            this.pnlDelivery.TabIndex = 0x4e66;
            this.pnlDelivery.Visible = false;
            this.mainSideButton4.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton4.BackgroundImage = (Image)manager.GetObject("mainSideButton4.BackgroundImage");
            this.mainSideButton4.CenterIconX = 0x21;
            this.mainSideButton4.CenterIconY = 0x1a;
            this.mainSideButton4.DisableBackgroundImage = null;
            this.mainSideButton4.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton4.DisableIconImage = null;
            this.mainSideButton4.DownBackgroundImage = (Image)manager.GetObject("mainSideButton4.DownBackgroundImage");
            this.mainSideButton4.DownForeColor = System.Drawing.Color.Black;
            this.mainSideButton4.DownIconImage = RENRAVEL.Utils.StyleUtil.IconResource.BL117_big;
            this.mainSideButton4.IconImage = RENRAVEL.Utils.StyleUtil.IconResource.BL117_big;
            this.mainSideButton4.ImeMode = ImeMode.NoControl;
            this.mainSideButton4.LanguageID = "";
            this.mainSideButton4.Location = new System.Drawing.Point(0, 0);
            this.mainSideButton4.Margin_IconText = 10;
            this.mainSideButton4.Name = "mainSideButton4";
            this.mainSideButton4.Size = new System.Drawing.Size(0x7a, 0x97);
            this.mainSideButton4.TabIndex = 0x4e62;
            this.mainSideButton4.Tag = "1137";
            this.mainSideButton4.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton4.TextHeight = 0;
            this.mainSideButton4.TextY = 10;
            this.mainSideButton4.MouseClick += new MouseEventHandler(this.btnSUBPROCESS_MouseClick);
            this.pnlDriveThru.Controls.Add(this.mainSideButton3);
            this.pnlDriveThru.Controls.Add(this.lblDriveThru);
            this.pnlDriveThru.Location = new System.Drawing.Point(0xd9, 0xc4);
            this.pnlDriveThru.Margin = new Padding(0x19, 3, 3, 3);
            this.pnlDriveThru.Name = "pnlDriveThru";
            this.pnlDriveThru.Size = new System.Drawing.Size(0x91, 0xbc);
            this.pnlDriveThru.TabIndex = 0x4e67;
            this.pnlDriveThru.Visible = false;
            this.mainSideButton3.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton3.BackgroundImage = (Image)manager.GetObject("mainSideButton3.BackgroundImage");
            this.mainSideButton3.CenterIconX = 0x18;
            this.mainSideButton3.CenterIconY = 0x18;
            this.mainSideButton3.DisableBackgroundImage = null;
            this.mainSideButton3.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton3.DisableIconImage = null;
            this.mainSideButton3.DownBackgroundImage = (Image)manager.GetObject("mainSideButton3.DownBackgroundImage");
            this.mainSideButton3.DownForeColor = System.Drawing.Color.Black;
            this.mainSideButton3.DownIconImage = RENRAVEL.Utils.StyleUtil.IconResource.DriveThru;
            this.mainSideButton3.IconImage = RENRAVEL.Utils.StyleUtil.IconResource.DriveThru;
            this.mainSideButton3.LanguageID = "";
            this.mainSideButton3.Location = new System.Drawing.Point(0, 0);
            this.mainSideButton3.Margin_IconText = 10;
            this.mainSideButton3.Name = "mainSideButton3";
            this.mainSideButton3.Size = new System.Drawing.Size(0x7a, 0x97);
            this.mainSideButton3.TabIndex = 0x4e60;
            this.mainSideButton3.Tag = "1136";
            this.mainSideButton3.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton3.TextHeight = 20;
            this.mainSideButton3.TextY = 10;
            this.mainSideButton3.MouseClick += new MouseEventHandler(this.btnSUBPROCESS_MouseClick);
            this.pnlTakeOut.Controls.Add(this.mainSideButton2);
            this.pnlTakeOut.Controls.Add(this.lblTakeOut);
            this.pnlTakeOut.Location = new System.Drawing.Point(0xd9, 3);
            this.pnlTakeOut.Margin = new Padding(0x19, 3, 3, 3);
            this.pnlTakeOut.Name = "pnlTakeOut";
            this.pnlTakeOut.Size = new System.Drawing.Size(0x91, 0xbb);
            this.pnlTakeOut.TabIndex = 0x4e68;
            this.pnlTakeOut.Visible = false;
            this.mainSideButton2.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton2.BackgroundImage = (Image)manager.GetObject("mainSideButton2.BackgroundImage");
            this.mainSideButton2.CenterIconX = 0x18;
            this.mainSideButton2.CenterIconY = 0x18;
            this.mainSideButton2.DisableBackgroundImage = null;
            this.mainSideButton2.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton2.DisableIconImage = null;
            this.mainSideButton2.DownBackgroundImage = (Image)manager.GetObject("mainSideButton2.DownBackgroundImage");
            this.mainSideButton2.DownForeColor = System.Drawing.Color.Black;
            this.mainSideButton2.DownIconImage = RENRAVEL.Utils.StyleUtil.IconResource.Takeout;
            this.mainSideButton2.IconImage = RENRAVEL.Utils.StyleUtil.IconResource.Takeout;
            this.mainSideButton2.LanguageID = "";
            this.mainSideButton2.Location = new System.Drawing.Point(0, 0);
            this.mainSideButton2.Margin_IconText = 10;
            this.mainSideButton2.Name = "mainSideButton2";
            this.mainSideButton2.Size = new System.Drawing.Size(0x7a, 0x97);
            this.mainSideButton2.TabIndex = 0x4e5f;
            this.mainSideButton2.Tag = "5452";
            this.mainSideButton2.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton2.TextHeight = 20;
            this.mainSideButton2.TextY = 10;
            this.mainSideButton2.MouseClick += new MouseEventHandler(this.btnSUBPROCESS_MouseClick);
            this.pnlEatIn.Controls.Add(this.mainSideButton1);
            this.pnlEatIn.Controls.Add(this.lblEatIn);
            this.pnlEatIn.Location = new System.Drawing.Point(0x199, 3);
            this.pnlEatIn.Margin = new Padding(0x19, 3, 3, 3);
            this.pnlEatIn.Name = "pnlEatIn";
            this.pnlEatIn.Size = new System.Drawing.Size(0x91, 0xbb);
            this.pnlEatIn.TabIndex = 0x4e69;
            this.pnlEatIn.Visible = false;
            this.mainSideButton1.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton1.BackgroundImage = (Image)manager.GetObject("mainSideButton1.BackgroundImage");
            this.mainSideButton1.CenterIconX = 0x18;
            this.mainSideButton1.CenterIconY = 0x18;
            this.mainSideButton1.DisableBackgroundImage = null;
            this.mainSideButton1.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton1.DisableIconImage = null;
            this.mainSideButton1.DownBackgroundImage = (Image)manager.GetObject("mainSideButton1.DownBackgroundImage");
            this.mainSideButton1.DownForeColor = System.Drawing.Color.Black;
            this.mainSideButton1.DownIconImage = RENRAVEL.Utils.StyleUtil.IconResource.EatIn;
            this.mainSideButton1.IconImage = RENRAVEL.Utils.StyleUtil.IconResource.EatIn;
            this.mainSideButton1.LanguageID = "";
            this.mainSideButton1.Location = new System.Drawing.Point(0, 0);
            this.mainSideButton1.Margin_IconText = 10;
            this.mainSideButton1.Name = "mainSideButton1";
            this.mainSideButton1.Size = new System.Drawing.Size(0x7a, 0x97);
            this.mainSideButton1.TabIndex = 0x4e5e;
            this.mainSideButton1.Tag = "5451";
            this.mainSideButton1.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton1.TextHeight = 0;
            this.mainSideButton1.TextY = 10;
            this.mainSideButton1.MouseClick += new MouseEventHandler(this.btnSUBPROCESS_MouseClick);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanel1.Controls.Add(this.pnlDineIn, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlTakeOut, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlEatIn, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlDelivery, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlDriveThru, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlCatering, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0x1c, 0x3f);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(0x241, 0x183);
            this.tableLayoutPanel1.TabIndex = 0x4e6a;
            this.pnlCatering.Controls.Add(this.mainSideButton6);
            this.pnlCatering.Controls.Add(this.posLabel3);
            this.pnlCatering.Location = new System.Drawing.Point(0x199, 0xc4);
            this.pnlCatering.Margin = new Padding(0x19, 3, 3, 3);
            this.pnlCatering.Name = "pnlCatering";
            this.pnlCatering.Size = new System.Drawing.Size(0x91, 0xbc);
            this.pnlCatering.TabIndex = 0x4e6a;
            this.pnlCatering.Visible = false;
            this.mainSideButton6.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton6.BackgroundImage = (Image)manager.GetObject("mainSideButton6.BackgroundImage");
            this.mainSideButton6.CenterIconX = 0x20;
            this.mainSideButton6.CenterIconY = 0x18;
            this.mainSideButton6.DisableBackgroundImage = null;
            this.mainSideButton6.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton6.DisableIconImage = null;
            this.mainSideButton6.DownBackgroundImage = (Image)manager.GetObject("mainSideButton6.DownBackgroundImage");
            this.mainSideButton6.DownForeColor = System.Drawing.Color.Black;
            this.mainSideButton6.DownIconImage = RENRAVEL.Utils.StyleUtil.IconResource.BL193_big;
            this.mainSideButton6.IconImage = RENRAVEL.Utils.StyleUtil.IconResource.BL193_big;
            this.mainSideButton6.LanguageID = "";
            this.mainSideButton6.Location = new System.Drawing.Point(0, 0);
            this.mainSideButton6.Margin_IconText = 10;
            this.mainSideButton6.Name = "mainSideButton6";
            this.mainSideButton6.Size = new System.Drawing.Size(0x7a, 0x97);
            this.mainSideButton6.TabIndex = 0x4e60;
            this.mainSideButton6.Tag = "6660";
            this.mainSideButton6.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton6.TextHeight = 20;
            this.mainSideButton6.TextY = 10;
            this.mainSideButton6.MouseClick += new MouseEventHandler(this.btnSUBPROCESS_MouseClick);
            this.posLabel3.BackColor = System.Drawing.Color.Transparent;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel3.ForeColor = System.Drawing.Color.FromArgb(0x2b, 0x2b, 0x2b);
            this.posLabel3.Location = new System.Drawing.Point(0, 0x92);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(0x7a, 0x33);
            this.posLabel3.TabIndex = 0x4e5c;
            this.posLabel3.Tag = "6660";
            this.posLabel3.Text = "Catering";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = global::POPs.O_Resource._17_operation_box_02_bg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new System.Drawing.Size(0x278, 0x1e5);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.tableLayoutPanel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "F_SEL_SUBPROCESS";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_SEL_SUBPROCESS_Load);
            this.pnlDineIn.ResumeLayout(false);
            this.pnlDelivery.ResumeLayout(false);
            this.pnlDriveThru.ResumeLayout(false);
            this.pnlTakeOut.ResumeLayout(false);
            this.pnlEatIn.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlCatering.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Null means show every order type. Each panel starts hidden and is only revealed by
        /// ShowButton.
        /// </summary>
        public OrderTypeEnum[] OrderTypesToShow { get; } = null;
    }
}
