/*
 * Shows a borderless modal dialog where the user picks one of six order statuses from a grid of
 * radio-style buttons. All six status buttons send MouseClick to one shared handler. That handler
 * maps the clicked button to an OrderStatusEnum value, stores it in OrdStatus and closes the
 * dialog with OK. The close button returns Cancel instead, so callers check the ShowDialog result
 * before reading OrdStatus.
 */
using ZENMETOR.Util;
using Models.Enum;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POP.ETC
{
	public class F_ORD_STATUS : POSForm
	{
		/// <summary>
		/// Read this only after ShowDialog returns OK.
		/// </summary>
		public OrderStatusEnum OrdStatus;

		private IContainer components = null;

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

		private POSTableLayoutPanel tpEmps;

		private PBRadioButton btnPending;

		private PBRadioButton btnProcessing;

		private PBRadioButton btnRejected;

		private PBRadioButton btnDeparture;

		private PBRadioButton btnCompleted;

		private PBRadioButton btnArrival;

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

		public F_ORD_STATUS()
		{
			// Builds and wires every control; the Name comparisons in the click handler depend on
			// the button fields assigned here.
			InitializeComponent();
		}

		private void F_ORD_STATUS_Load(object sender, EventArgs e)
		{
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closes the dialog without touching OrdStatus.
			DialogResult = DialogResult.Cancel;
		}

		private void btnOrderStatus_MouseClick(object sender, MouseEventArgs e)
		{
			// Only PBRadioButton controls may be wired to this handler, or the cast throws.
			PBRadioButton pBRadioButton = (PBRadioButton)sender;
			// Buttons are matched by Name, so each button's Name must stay unique. If no name
			// matches, OrdStatus keeps its earlier value and the dialog still returns OK.
			if (pBRadioButton.Name == btnPending.Name)
			{
				OrdStatus = OrderStatusEnum.Pending;
			}
			else if (pBRadioButton.Name == btnProcessing.Name)
			{
				// The button captioned "In Process" maps to InProcess; captions and enum names
				// differ, so matching uses Name rather than Text.
				OrdStatus = OrderStatusEnum.InProcess;
			}
			else if (pBRadioButton.Name == btnRejected.Name)
			{
				OrdStatus = OrderStatusEnum.Rejected;
			}
			else if (pBRadioButton.Name == btnDeparture.Name)
			{
				OrdStatus = OrderStatusEnum.Departured;
			}
			else if (pBRadioButton.Name == btnCompleted.Name)
			{
				OrdStatus = OrderStatusEnum.Complated;
			}
			else if (pBRadioButton.Name == btnArrival.Name)
			{
				OrdStatus = OrderStatusEnum.Arival;
			}
			// Setting DialogResult on a form shown with ShowDialog closes it and returns this
			// value to the caller.
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			// Only disposes the components container when called from Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The six status buttons fill the first two rows of tpEmps, three per row, and each sends
		/// MouseClick to btnOrderStatus_MouseClick.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_STATUS));
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.tpEmps = new ZENMETOR.Util.POSTableLayoutPanel();
			this.btnPending = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btnProcessing = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btnRejected = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btnDeparture = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btnCompleted = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btnArrival = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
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
			base.SuspendLayout();
			this.pnlCenter.Anchor = (System.Windows.Forms.AnchorStyles.Top
				| System.Windows.Forms.AnchorStyles.Bottom
				| System.Windows.Forms.AnchorStyles.Left
				| System.Windows.Forms.AnchorStyles.Right);
			this.pnlCenter.BackColor = System.Drawing.Color.White;
			this.pnlCenter.Controls.Add(this.tpEmps);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Location = new System.Drawing.Point(4, 45);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new System.Drawing.Size(442, 446);
			this.pnlCenter.TabIndex = 151;
			this.tpEmps.ColumnCount = 3;
			this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.tpEmps.Controls.Add(this.btnPending, 0, 0);
			this.tpEmps.Controls.Add(this.btnProcessing, 1, 0);
			this.tpEmps.Controls.Add(this.btnRejected, 2, 0);
			this.tpEmps.Controls.Add(this.btnDeparture, 0, 1);
			this.tpEmps.Controls.Add(this.btnCompleted, 1, 1);
			this.tpEmps.Controls.Add(this.btnArrival, 2, 1);
			this.tpEmps.Location = new System.Drawing.Point(17, 17);
			this.tpEmps.Name = "tpEmps";
			this.tpEmps.RowCount = 3;
			this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.tpEmps.Size = new System.Drawing.Size(408, 412);
			this.tpEmps.TabIndex = 151;
			this.btnPending.BackColor = System.Drawing.Color.Transparent;
			this.btnPending.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.btnPending.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.btnPending.CheckedForeColor = System.Drawing.Color.White;
			this.btnPending.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnPending.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnPending.ForeColor = System.Drawing.Color.DimGray;
			this.btnPending.GradientValue = 30;
			this.btnPending.LanguageID = "";
			this.btnPending.Location = new System.Drawing.Point(3, 3);
			this.btnPending.Name = "btnPending";
			this.btnPending.PressedSumColor = 30;
			this.btnPending.Radius = 2;
			this.btnPending.Size = new System.Drawing.Size(130, 131);
			this.btnPending.TabIndex = 259;
			this.btnPending.Tag = "6001";
			this.btnPending.Text = "Pending";
			this.btnPending.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnPending.UseVisualStyleBackColor = true;
			this.btnPending.MouseClick += new System.Windows.Forms.MouseEventHandler(btnOrderStatus_MouseClick);
			this.btnProcessing.BackColor = System.Drawing.Color.Transparent;
			this.btnProcessing.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.btnProcessing.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.btnProcessing.CheckedForeColor = System.Drawing.Color.White;
			this.btnProcessing.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnProcessing.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnProcessing.ForeColor = System.Drawing.Color.DimGray;
			this.btnProcessing.GradientValue = 30;
			this.btnProcessing.LanguageID = "";
			this.btnProcessing.Location = new System.Drawing.Point(139, 3);
			this.btnProcessing.Name = "btnProcessing";
			this.btnProcessing.PressedSumColor = 30;
			this.btnProcessing.Radius = 2;
			this.btnProcessing.Size = new System.Drawing.Size(130, 131);
			this.btnProcessing.TabIndex = 260;
			this.btnProcessing.Tag = "6386";
			this.btnProcessing.Text = "In Process";
			this.btnProcessing.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnProcessing.UseVisualStyleBackColor = true;
			this.btnProcessing.MouseClick += new System.Windows.Forms.MouseEventHandler(btnOrderStatus_MouseClick);
			this.btnRejected.BackColor = System.Drawing.Color.Transparent;
			this.btnRejected.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.btnRejected.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.btnRejected.CheckedForeColor = System.Drawing.Color.White;
			this.btnRejected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRejected.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnRejected.ForeColor = System.Drawing.Color.DimGray;
			this.btnRejected.GradientValue = 30;
			this.btnRejected.LanguageID = "";
			this.btnRejected.Location = new System.Drawing.Point(275, 3);
			this.btnRejected.Name = "btnRejected";
			this.btnRejected.PressedSumColor = 30;
			this.btnRejected.Radius = 2;
			this.btnRejected.Size = new System.Drawing.Size(130, 131);
			this.btnRejected.TabIndex = 261;
			this.btnRejected.Tag = "6387";
			this.btnRejected.Text = "Rejected";
			this.btnRejected.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnRejected.UseVisualStyleBackColor = true;
			this.btnRejected.MouseClick += new System.Windows.Forms.MouseEventHandler(btnOrderStatus_MouseClick);
			this.btnDeparture.BackColor = System.Drawing.Color.Transparent;
			this.btnDeparture.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.btnDeparture.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.btnDeparture.CheckedForeColor = System.Drawing.Color.White;
			this.btnDeparture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDeparture.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnDeparture.ForeColor = System.Drawing.Color.DimGray;
			this.btnDeparture.GradientValue = 30;
			this.btnDeparture.LanguageID = "";
			this.btnDeparture.Location = new System.Drawing.Point(3, 140);
			this.btnDeparture.Name = "btnDeparture";
			this.btnDeparture.PressedSumColor = 30;
			this.btnDeparture.Radius = 2;
			this.btnDeparture.Size = new System.Drawing.Size(130, 131);
			this.btnDeparture.TabIndex = 262;
			this.btnDeparture.Tag = "5515";
			this.btnDeparture.Text = "Departure";
			this.btnDeparture.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDeparture.UseVisualStyleBackColor = true;
			this.btnDeparture.MouseClick += new System.Windows.Forms.MouseEventHandler(btnOrderStatus_MouseClick);
			this.btnCompleted.BackColor = System.Drawing.Color.Transparent;
			this.btnCompleted.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.btnCompleted.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.btnCompleted.CheckedForeColor = System.Drawing.Color.White;
			this.btnCompleted.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCompleted.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnCompleted.ForeColor = System.Drawing.Color.DimGray;
			this.btnCompleted.GradientValue = 30;
			this.btnCompleted.LanguageID = "";
			this.btnCompleted.Location = new System.Drawing.Point(139, 140);
			this.btnCompleted.Name = "btnCompleted";
			this.btnCompleted.PressedSumColor = 30;
			this.btnCompleted.Radius = 2;
			this.btnCompleted.Size = new System.Drawing.Size(130, 131);
			this.btnCompleted.TabIndex = 263;
			this.btnCompleted.Tag = "6384";
			this.btnCompleted.Text = "Completed";
			this.btnCompleted.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnCompleted.UseVisualStyleBackColor = true;
			this.btnCompleted.MouseClick += new System.Windows.Forms.MouseEventHandler(btnOrderStatus_MouseClick);
			this.btnArrival.BackColor = System.Drawing.Color.Transparent;
			this.btnArrival.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.btnArrival.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.btnArrival.CheckedForeColor = System.Drawing.Color.White;
			this.btnArrival.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnArrival.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnArrival.ForeColor = System.Drawing.Color.DimGray;
			this.btnArrival.GradientValue = 30;
			this.btnArrival.LanguageID = "";
			this.btnArrival.Location = new System.Drawing.Point(275, 140);
			this.btnArrival.Name = "btnArrival";
			this.btnArrival.PressedSumColor = 30;
			this.btnArrival.Radius = 2;
			this.btnArrival.Size = new System.Drawing.Size(130, 131);
			this.btnArrival.TabIndex = 265;
			this.btnArrival.Tag = "6385";
			this.btnArrival.Text = "Arival";
			this.btnArrival.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnArrival.UseVisualStyleBackColor = true;
			this.btnArrival.MouseClick += new System.Windows.Forms.MouseEventHandler(btnOrderStatus_MouseClick);
			this.posPanel9.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel9.BackgroundImage");
			this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel9.Location = new System.Drawing.Point(425, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Size = new System.Drawing.Size(17, 412);
			this.posPanel9.TabIndex = 3;
			this.posPanel8.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel8.BackgroundImage");
			this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel8.Location = new System.Drawing.Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Size = new System.Drawing.Size(17, 412);
			this.posPanel8.TabIndex = 2;
			this.posPanel4.Controls.Add(this.posPanel5);
			this.posPanel4.Controls.Add(this.posPanel6);
			this.posPanel4.Controls.Add(this.posPanel7);
			this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.posPanel4.Location = new System.Drawing.Point(0, 429);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Size = new System.Drawing.Size(442, 17);
			this.posPanel4.TabIndex = 1;
			this.posPanel5.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel5.BackgroundImage");
			this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel5.Location = new System.Drawing.Point(17, 0);
			this.posPanel5.Name = "posPanel5";
			this.posPanel5.Size = new System.Drawing.Size(408, 17);
			this.posPanel5.TabIndex = 3;
			this.posPanel6.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel6.BackgroundImage");
			this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel6.Location = new System.Drawing.Point(425, 0);
			this.posPanel6.Name = "posPanel6";
			this.posPanel6.Size = new System.Drawing.Size(17, 17);
			this.posPanel6.TabIndex = 1;
			this.posPanel7.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel7.BackgroundImage");
			this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel7.Location = new System.Drawing.Point(0, 0);
			this.posPanel7.Name = "posPanel7";
			this.posPanel7.Size = new System.Drawing.Size(17, 17);
			this.posPanel7.TabIndex = 0;
			this.pnlCenterTop.Controls.Add(this.posPanel3);
			this.pnlCenterTop.Controls.Add(this.posPanel2);
			this.pnlCenterTop.Controls.Add(this.posPanel1);
			this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
			this.pnlCenterTop.Name = "pnlCenterTop";
			this.pnlCenterTop.Size = new System.Drawing.Size(442, 17);
			this.pnlCenterTop.TabIndex = 0;
			this.posPanel3.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel3.BackgroundImage");
			this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel3.Location = new System.Drawing.Point(17, 0);
			this.posPanel3.Name = "posPanel3";
			this.posPanel3.Size = new System.Drawing.Size(408, 17);
			this.posPanel3.TabIndex = 3;
			this.posPanel2.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel2.BackgroundImage");
			this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel2.Location = new System.Drawing.Point(425, 0);
			this.posPanel2.Name = "posPanel2";
			this.posPanel2.Size = new System.Drawing.Size(17, 17);
			this.posPanel2.TabIndex = 1;
			this.posPanel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel1.BackgroundImage");
			this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel1.Location = new System.Drawing.Point(0, 0);
			this.posPanel1.Name = "posPanel1";
			this.posPanel1.Size = new System.Drawing.Size(17, 17);
			this.posPanel1.TabIndex = 0;
			this.lbl_FCaption.AutoSize = true;
			this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
			this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18f, System.Drawing.FontStyle.Bold);
			this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
			this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
			this.lbl_FCaption.Name = "lbl_FCaption";
			this.lbl_FCaption.Size = new System.Drawing.Size(163, 29);
			this.lbl_FCaption.TabIndex = 154;
			this.lbl_FCaption.Tag = "1936";
			this.lbl_FCaption.Text = "Order Status";
			this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(398, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(51, 42);
			this.btnClose.TabIndex = 155;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new System.EventHandler(btnClose_Click);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
			base.ClientSize = new System.Drawing.Size(450, 503);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.pnlCenter);
			base.Controls.Add(this.lbl_FCaption);
			this.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "F_ORD_STATUS";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			base.Load += new System.EventHandler(F_ORD_STATUS_Load);
			this.pnlCenter.ResumeLayout(false);
			this.tpEmps.ResumeLayout(false);
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
