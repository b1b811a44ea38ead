/*
 * A borderless dialog lets the user pick a new order status from image buttons. Each button's Tag
 * is parsed into an OrderStatus, which subscribers to StatusChanging may veto. An accepted choice
 * is stored in SelectedStatus and sets DialogResult to OK, which ends a ShowDialog call. The
 * caller reads SelectedStatus after that.
 */
using Deliverect.Enum;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.ETC
{
    public class F_TRACKING_CHANGE_STATUS_Deliverect : POSForm
    {
        private IContainer components = null;

        private RENRAVEL.CustomControl.Panels.PBRoundControlPanel pbRoundControlPanel1;

        private POSLabel label1;

        private PBIconButton btnClose;

        private FlowLayoutPanel flowLayoutPanel1;

        private PBImgWithButton pbImgWithButton1;

        private PBImgWithButton pbImgWithButton2;

        private PBImgWithButton pbImgWithButton3;

        private PBImgWithButton pbImgWithButton4;

        private PBImgWithButton pbImgWithButton5;

        private PBImgWithButton pbImgWithButton6;

        /// <summary>
        /// Null until a choice is accepted, and reset to null on a veto. Closing through btnClose
        /// leaves it as it was, so check for DialogResult.OK before reading it.
        /// </summary>
        public OrderStatus? SelectedStatus { get; set; }

        public F_TRACKING_CHANGE_STATUS_Deliverect()
        {
            InitializeComponent();
        }

        private void F_PAY_STATUS_Load(object sender, EventArgs e)
        {
        }

        private void btnFinish_MouseClick(object sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, Close yields DialogResult.Cancel, and
            // SelectedStatus is not touched.
            Close();
        }

        private void pbImgWithButton1_Click(object sender, EventArgs e)
        {
            // All six status buttons share this handler; each button's Tag holds the numeric
            // OrderStatus value ("50" Preparing, "60" Prepared, "70" Ready, "80" In Delivery,
            // "110" Cancelled, "90" Finalized), so a Tag must stay in step with the enum.
            OrderStatus orderStatus = (OrderStatus)clsUtil.str2int32((sender as PBImgWithButton).Tag);
            bool accepted = true;
            // With no subscriber the choice is accepted unconditionally.
            if (this.StatusChanging != null)
            {
                // With several subscribers, only the last handler's return value decides, since a
                // multicast Func returns its last result.
                accepted = this.StatusChanging(orderStatus);
            }
            if (accepted)
            {
                SelectedStatus = orderStatus;
                // Setting DialogResult on a modal form ends its loop, so the dialog closes here.
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                // A rejected choice clears SelectedStatus and leaves the dialog open, so the user
                // can pick again.
                SelectedStatus = null;
            }
        }

        /// <summary>
        /// Return false to veto a status before the dialog accepts it.
        /// </summary>
        public event Func<OrderStatus,bool> StatusChanging;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The flow panel wraps the buttons into rows of four: each takes 131 + 2×20 = 171 pixels,
        /// and 4×171 = 684 fits in 691. The Cancelled button (Tag "110") starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TRACKING_CHANGE_STATUS_Deliverect));
            label1 = new POSLabel();
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            pbRoundControlPanel1 = new RENRAVEL.CustomControl.Panels.PBRoundControlPanel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            pbImgWithButton1 = new RENRAVEL.CustomControl.Buttons.PBImgWithButton();
            pbImgWithButton2 = new RENRAVEL.CustomControl.Buttons.PBImgWithButton();
            pbImgWithButton3 = new RENRAVEL.CustomControl.Buttons.PBImgWithButton();
            pbImgWithButton4 = new RENRAVEL.CustomControl.Buttons.PBImgWithButton();
            pbImgWithButton5 = new RENRAVEL.CustomControl.Buttons.PBImgWithButton();
            pbImgWithButton6 = new RENRAVEL.CustomControl.Buttons.PBImgWithButton();
            pbRoundControlPanel1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Export = false;
            label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.White;
            label1.IsFlexible = false;
            label1.Location = new System.Drawing.Point(12, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(185, 29);
            label1.TabIndex = 126;
            label1.Tag = "8283";
            label1.Text = "Change Status";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new System.Drawing.Point(663, 7);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(60, 42);
            btnClose.TabIndex = 333;
            btnClose.TabStop = false;
            btnClose.Text = "pbIconButton1";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // pbRoundControlPanel1
            // 
            pbRoundControlPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            pbRoundControlPanel1.BackColor = System.Drawing.Color.White;
            pbRoundControlPanel1.Controls.Add(flowLayoutPanel1);
            pbRoundControlPanel1.LeftBottomRadius = 12;
            pbRoundControlPanel1.LeftTopRadius = 12;
            pbRoundControlPanel1.Location = new System.Drawing.Point(7, 53);
            pbRoundControlPanel1.Name = "pbRoundControlPanel1";
            pbRoundControlPanel1.RightBottomRadius = 12;
            pbRoundControlPanel1.RightTopRadius = 12;
            pbRoundControlPanel1.Size = new System.Drawing.Size(713, 460);
            pbRoundControlPanel1.TabIndex = 125;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            flowLayoutPanel1.Controls.Add(pbImgWithButton1);
            flowLayoutPanel1.Controls.Add(pbImgWithButton2);
            flowLayoutPanel1.Controls.Add(pbImgWithButton3);
            flowLayoutPanel1.Controls.Add(pbImgWithButton4);
            flowLayoutPanel1.Controls.Add(pbImgWithButton5);
            flowLayoutPanel1.Controls.Add(pbImgWithButton6);
            flowLayoutPanel1.Location = new System.Drawing.Point(10, 13);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(691, 432);
            flowLayoutPanel1.TabIndex = 224;
            // 
            // pbImgWithButton1
            // 
            pbImgWithButton1.BackColor = System.Drawing.Color.Transparent;
            pbImgWithButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbImgWithButton1.BaseColor = System.Drawing.Color.Gainsboro;
            pbImgWithButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pbImgWithButton1.Icon = IconResource.prepare;
            pbImgWithButton1.IconMarginTop = 12;
            pbImgWithButton1.IconSize = new System.Drawing.Size(50, 50);
            pbImgWithButton1.LanguageID = "8295";
            pbImgWithButton1.Location = new System.Drawing.Point(20, 20);
            pbImgWithButton1.Margin = new System.Windows.Forms.Padding(20);
            pbImgWithButton1.Name = "pbImgWithButton1";
            pbImgWithButton1.Size = new System.Drawing.Size(131, 111);
            pbImgWithButton1.TabIndex = 0;
            pbImgWithButton1.Tag = "50";
            pbImgWithButton1.Text = "Preparing";
            pbImgWithButton1.TextPosition = new System.Drawing.Point(8, 38);
            pbImgWithButton1.Click += new System.EventHandler(pbImgWithButton1_Click);
            // 
            // pbImgWithButton2
            // 
            pbImgWithButton2.BackColor = System.Drawing.Color.Transparent;
            pbImgWithButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbImgWithButton2.BaseColor = System.Drawing.Color.Gainsboro;
            pbImgWithButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pbImgWithButton2.Icon = IconResource.desk_bell;
            pbImgWithButton2.IconMarginTop = 12;
            pbImgWithButton2.IconSize = new System.Drawing.Size(60, 60);
            pbImgWithButton2.LanguageID = "8294";
            pbImgWithButton2.Location = new System.Drawing.Point(191, 20);
            pbImgWithButton2.Margin = new System.Windows.Forms.Padding(20);
            pbImgWithButton2.Name = "pbImgWithButton2";
            pbImgWithButton2.Size = new System.Drawing.Size(131, 111);
            pbImgWithButton2.TabIndex = 1;
            pbImgWithButton2.Tag = "60";
            pbImgWithButton2.Text = "PREPARED";
            pbImgWithButton2.TextPosition = new System.Drawing.Point(8, 38);
            pbImgWithButton2.Click += new System.EventHandler(pbImgWithButton1_Click);
            // 
            // pbImgWithButton3
            // 
            pbImgWithButton3.BackColor = System.Drawing.Color.Transparent;
            pbImgWithButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbImgWithButton3.BaseColor = System.Drawing.Color.Gainsboro;
            pbImgWithButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pbImgWithButton3.Icon = IconResource.food_tray;
            pbImgWithButton3.IconMarginTop = 12;
            pbImgWithButton3.IconSize = new System.Drawing.Size(55, 50);
            pbImgWithButton3.LanguageID = "";
            pbImgWithButton3.Location = new System.Drawing.Point(362, 20);
            pbImgWithButton3.Margin = new System.Windows.Forms.Padding(20);
            pbImgWithButton3.Name = "pbImgWithButton3";
            pbImgWithButton3.Size = new System.Drawing.Size(131, 111);
            pbImgWithButton3.TabIndex = 2;
            pbImgWithButton3.Tag = "70";
            pbImgWithButton3.Text = "Ready for Delivery";
            pbImgWithButton3.TextPosition = new System.Drawing.Point(8, 38);
            pbImgWithButton3.Click += new System.EventHandler(pbImgWithButton1_Click);
            // 
            // pbImgWithButton4
            // 
            pbImgWithButton4.BackColor = System.Drawing.Color.Transparent;
            pbImgWithButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbImgWithButton4.BaseColor = System.Drawing.Color.Gainsboro;
            pbImgWithButton4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pbImgWithButton4.Icon = IconResource.delivery;
            pbImgWithButton4.IconMarginTop = 12;
            pbImgWithButton4.IconSize = new System.Drawing.Size(55, 55);
            pbImgWithButton4.LanguageID = "8297";
            pbImgWithButton4.Location = new System.Drawing.Point(533, 20);
            pbImgWithButton4.Margin = new System.Windows.Forms.Padding(20);
            pbImgWithButton4.Name = "pbImgWithButton4";
            pbImgWithButton4.Size = new System.Drawing.Size(131, 111);
            pbImgWithButton4.TabIndex = 3;
            pbImgWithButton4.Tag = "80";
            pbImgWithButton4.Text = "In Delivery";
            pbImgWithButton4.TextPosition = new System.Drawing.Point(8, 38);
            pbImgWithButton4.Click += new System.EventHandler(pbImgWithButton1_Click);
            // 
            // pbImgWithButton5
            // 
            pbImgWithButton5.BackColor = System.Drawing.Color.Transparent;
            pbImgWithButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbImgWithButton5.BaseColor = System.Drawing.Color.Gainsboro;
            pbImgWithButton5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pbImgWithButton5.Icon = IconResource.cancelled;
            pbImgWithButton5.IconMarginTop = 12;
            pbImgWithButton5.IconSize = new System.Drawing.Size(60, 60);
            pbImgWithButton5.LanguageID = "1736";
            pbImgWithButton5.Location = new System.Drawing.Point(20, 171);
            pbImgWithButton5.Margin = new System.Windows.Forms.Padding(20);
            pbImgWithButton5.Name = "pbImgWithButton5";
            pbImgWithButton5.Size = new System.Drawing.Size(131, 111);
            pbImgWithButton5.TabIndex = 4;
            pbImgWithButton5.Tag = "110";
            pbImgWithButton5.Text = "Cancelled";
            pbImgWithButton5.TextPosition = new System.Drawing.Point(8, 38);
            pbImgWithButton5.Visible = false;
            pbImgWithButton5.Click += new System.EventHandler(pbImgWithButton1_Click);
            // 
            // pbImgWithButton6
            // 
            pbImgWithButton6.BackColor = System.Drawing.Color.Transparent;
            pbImgWithButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbImgWithButton6.BaseColor = System.Drawing.Color.Gainsboro;
            pbImgWithButton6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pbImgWithButton6.Icon = IconResource.checkbox;
            pbImgWithButton6.IconMarginTop = 12;
            pbImgWithButton6.IconSize = new System.Drawing.Size(50, 50);
            pbImgWithButton6.LanguageID = "8298";
            pbImgWithButton6.Location = new System.Drawing.Point(191, 171);
            pbImgWithButton6.Margin = new System.Windows.Forms.Padding(20);
            pbImgWithButton6.Name = "pbImgWithButton6";
            pbImgWithButton6.Size = new System.Drawing.Size(131, 111);
            pbImgWithButton6.TabIndex = 5;
            pbImgWithButton6.Tag = "90";
            pbImgWithButton6.Text = "Finalized";
            pbImgWithButton6.TextPosition = new System.Drawing.Point(8, 38);
            pbImgWithButton6.Click += new System.EventHandler(pbImgWithButton1_Click);
            // 
            // F_TRACKING_CHANGE_STATUS_Deliverect
            // 
            BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            ClientSize = new System.Drawing.Size(728, 523);
            Controls.Add(btnClose);
            Controls.Add(label1);
            Controls.Add(pbRoundControlPanel1);
            Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "F_TRACKING_CHANGE_STATUS_Deliverect";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += new System.EventHandler(F_PAY_STATUS_Load);
            pbRoundControlPanel1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
