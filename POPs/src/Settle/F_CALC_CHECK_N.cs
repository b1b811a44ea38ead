/*
 * A modal check-payment dialog. It receives the amount owed and collects the received amount, bank
 * name, account, check number and check date. Input comes from an on-screen keypad or a date
 * picker. After each edit, calc copies the inputs into m_payinfo. The Shown handler seeds the
 * balance, received amount and date. Keypad ENTER closes the dialog with OK, and the caller then
 * reads GetResult. The refund flag only changes which title label is visible.
 */
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.Settle
{
	public class F_CALC_CHECK_N : POSForm
    {
		/// <summary>
		/// Selects the field the keypad writes into: 0 bank name, 1 received, 2 account, 3 check
		/// number. The Enter handlers set it.
		/// </summary>
		private int m_focusidx;
		private PAYINFO m_payinfo;
		private IContainer components;
		private POSPanel pnlCenter;
		private POSMaskEdit txtRECV;
		private POSLabel posLabel7;
		private POSLabel posLabel4;
		private POSLabel lblbalance;
		private POSLabel posLabel2;
		private POSLabel posLabel1;
		private U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;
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
		private POSPanel posPanel11;
		private POSLabel lblMessage;
		private PictureBox pictureBox2;
		private POSPanel posPanel13;
		private POSPanel posPanel12;
		private FlowLayoutPanel flowLayoutPanel1;
		private POSLabel label1;
		private POSLabel lbl_State;
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private POSLabel posLabel6;
		private POSMaskEdit txtBankName;
		private POSLabel posLabel3;
		private POSLabel posLabel5;
		private POSMaskEdit txtAccNo;
		private POSMaskEdit txtCheckDate;
		private POSLabel posLabel11;
		private POSLabel posLabel12;
		private POSMaskEdit txtCheckNo;
		private POSLabel posLabel9;
		private POSLabel posLabel10;
		private POSLabel posLabel8;
		/// <summary>
		/// Number format loaded from config in the Shown handler and used to display the balance.
		/// </summary>
		private string m_format = "";

		/// <summary>
		/// The balance must be stored here, because the Shown handler reads it to fill the balance
		/// label and the received field.
		/// </summary>
		public F_CALC_CHECK_N(double _balance, bool _isRefund)
		{
			this.InitializeComponent();
			this.m_payinfo.dorgbal = _balance;
			if (_isRefund)
			{
				this.lbl_State.Visible = true;
				return;
			}
			this.lbl_State.Visible = false;
		}

		public PAYINFO GetResult()
		{
			return this.m_payinfo;
		}

		/// <summary>
		/// Caps the received amount at the displayed balance, treating blank as 0. With balance 50,
		/// typing 60 resets the text to "0". That reset fires this handler again, and since 0 &lt;=
		/// 50 it stops there.
		/// </summary>
		private void txtRECV_TextChanged(object sender, EventArgs e)
		{
			if (clsUtil.str2float(this.lblbalance.Text, false) < clsUtil.str2float((this.txtRECV.Text.Trim() == "") ? "0" : this.txtRECV.Text, false))
			{
				this.txtRECV.Text = "0";
			}
			this.calc();
		}

		private void txtRECV_Enter(object sender, EventArgs e)
		{
			this.m_focusidx = 1;
		}

		private void txtBankRoute_Enter(object sender, EventArgs e)
		{
			this.m_focusidx = 0;
		}

		private void txtAccNo_Enter(object sender, EventArgs e)
		{
			this.m_focusidx = 2;
		}

		private void txtCheckNo_Enter(object sender, EventArgs e)
		{
			this.m_focusidx = 3;
		}

		/// <summary>
		/// Remaining balance is dorgbal - dpayed, so 100 - 40 gives 60. Text fields are trimmed
		/// before they are stored.
		/// </summary>
		private void calc()
		{
			this.m_payinfo.dpayed = clsUtil.str2float((this.txtRECV.Text.Trim() == "") ? "0" : this.txtRECV.Text, false);
			this.m_payinfo.dafterbal = this.m_payinfo.dorgbal - this.m_payinfo.dpayed;
			this.m_payinfo.strappno = this.txtAccNo.Text.Trim();
			this.m_payinfo.strcardno = this.txtBankName.Text.Trim();
			this.m_payinfo.FIELD7 = this.txtCheckNo.Text.Trim();
			this.m_payinfo.FIELD8 = this.txtCheckDate.Text.Trim();
		}

		private void F_CALC_CHECK_N_Shown(object sender, EventArgs e)
		{
			// Short-date text in the current culture; txtCheckDate_Click parses it back with
			// Convert.ToDateTime, so both steps must use the same culture.
			this.txtCheckDate.Text = DateTime.Now.ToString("d");
			clsConfig.getformat("110", ref this.m_format);
			this.lblbalance.Text = this.m_payinfo.dorgbal.ToString(this.m_format);
			this.txtRECV.setvalue(this.m_payinfo.dorgbal);
			this.txtBankName.Focus();
			this.calc();
		}

		private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
		{
			// Falls back to the bank name field if m_focusidx holds a value outside 0 to 3.
			TextBox textBox = this.txtBankName;
			switch (this.m_focusidx)
			{
			case 0:
				textBox = this.txtBankName;
				break;
			case 1:
				textBox = this.txtRECV;
				break;
			case 2:
				textBox = this.txtAccNo;
				break;
			case 3:
				textBox = this.txtCheckNo;
				break;
			}
			switch (e.KeyPadValue)
			{
			case KeyPadValue.CLEAR:
				// The received field resets to "0" instead of empty so calc still reads a number.
				if (this.m_focusidx == 1)
				{
					textBox.Text = "0";
				}
				else
				{
					textBox.Text = "";
				}
				this.calc();
				return;
			case KeyPadValue.ENTER:
				this.calc();
				// Refuses a zero payment unless the balance itself is zero; OK ends the modal
				// dialog.
				if (this.m_payinfo.dpayed == 0.0 && this.m_payinfo.dorgbal != 0.0)
				{
					this.lblMessage.Text = clsConfig.getmsg("1716");
					return;
				}
				base.DialogResult = DialogResult.OK;
				return;
			default:
				if (this.m_focusidx == 1)
				{
					this.txtRECV.TextAlign = HorizontalAlignment.Right;
				}
				// Appending to the received field fires txtRECV_TextChanged, which may reset it to
				// "0".
				textBox.Text += e.KeyPadStringValue;
				this.calc();
				this.lblMessage.Text = "";
				return;
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private void txtCheckDate_Click(object sender, EventArgs e)
		{
			// The picker opens on the current date text, and only OK replaces it.
			using (F_SEL_DATE f_SEL_DATE = new F_SEL_DATE(Convert.ToDateTime(this.txtCheckDate.Text)))
			{
				if (f_SEL_DATE.ShowDialog() == DialogResult.OK)
				{
					this.txtCheckDate.Text = Convert.ToDateTime(f_SEL_DATE.Result).ToString("d");
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(F_CALC_CHECK_N));
			this.pnlCenter = new POSPanel();
			this.txtCheckDate = new POSMaskEdit();
			this.posLabel11 = new POSLabel();
			this.posLabel12 = new POSLabel();
			this.txtCheckNo = new POSMaskEdit();
			this.posLabel9 = new POSLabel();
			this.posLabel10 = new POSLabel();
			this.txtAccNo = new POSMaskEdit();
			this.posLabel8 = new POSLabel();
			this.posLabel6 = new POSLabel();
			this.txtBankName = new POSMaskEdit();
			this.posLabel3 = new POSLabel();
			this.posLabel5 = new POSLabel();
			this.txtRECV = new POSMaskEdit();
			this.posLabel7 = new POSLabel();
			this.posLabel4 = new POSLabel();
			this.lblbalance = new POSLabel();
			this.posLabel2 = new POSLabel();
			this.posLabel1 = new POSLabel();
			this.u_BAS_NUMLOCK_N1 = new U_BAS_NUMLOCK_N();
			this.posPanel9 = new POSPanel();
			this.posPanel8 = new POSPanel();
			this.posPanel4 = new POSPanel();
			this.posPanel5 = new POSPanel();
			this.posPanel6 = new POSPanel();
			this.posPanel7 = new POSPanel();
			this.pnlCenterTop = new POSPanel();
			this.posPanel3 = new POSPanel();
			this.posPanel2 = new POSPanel();
			this.posPanel1 = new POSPanel();
			this.posPanel11 = new POSPanel();
			this.lblMessage = new POSLabel();
			this.pictureBox2 = new PictureBox();
			this.posPanel13 = new POSPanel();
			this.posPanel12 = new POSPanel();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.label1 = new POSLabel();
			this.lbl_State = new POSLabel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.pnlCenter.SuspendLayout();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			this.posPanel11.SuspendLayout();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			this.pnlCenter.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnlCenter.BackColor = Color.White;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.txtCheckDate);
			this.pnlCenter.Controls.Add(this.posLabel11);
			this.pnlCenter.Controls.Add(this.posLabel12);
			this.pnlCenter.Controls.Add(this.txtCheckNo);
			this.pnlCenter.Controls.Add(this.posLabel9);
			this.pnlCenter.Controls.Add(this.posLabel10);
			this.pnlCenter.Controls.Add(this.txtAccNo);
			this.pnlCenter.Controls.Add(this.posLabel8);
			this.pnlCenter.Controls.Add(this.posLabel6);
			this.pnlCenter.Controls.Add(this.txtBankName);
			this.pnlCenter.Controls.Add(this.posLabel3);
			this.pnlCenter.Controls.Add(this.posLabel5);
			this.pnlCenter.Controls.Add(this.txtRECV);
			this.pnlCenter.Controls.Add(this.posLabel7);
			this.pnlCenter.Controls.Add(this.posLabel4);
			this.pnlCenter.Controls.Add(this.lblbalance);
			this.pnlCenter.Controls.Add(this.posLabel2);
			this.pnlCenter.Controls.Add(this.posLabel1);
			this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new Point(7, 42);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new Size(649, 366);
			this.pnlCenter.TabIndex = 3;
			this.pnlCenter.WidthPercent = 0;
			this.txtCheckDate.BackColor = Color.White;
			this.txtCheckDate.BASDCODE = "";
			this.txtCheckDate.CausesValidation = false;
			this.txtCheckDate.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.txtCheckDate.ForeColor = SystemColors.WindowText;
			this.txtCheckDate.FORMATSTRING = null;
			this.txtCheckDate.HideSelection = false;
			this.txtCheckDate.Location = new Point(176, 228);
			this.txtCheckDate.Masked = POSMaskEdit.PMask.DATE_MASKED;
			this.txtCheckDate.MaxLength = 12;
			this.txtCheckDate.Name = "txtCheckDate";
			this.txtCheckDate.NoEnter = false;
			this.txtCheckDate.ReadOnly = true;
			this.txtCheckDate.Size = new Size(202, 30);
			this.txtCheckDate.TabIndex = 123;
			this.txtCheckDate.TextAlign = HorizontalAlignment.Right;
			this.txtCheckDate.WordWrap = false;
			this.txtCheckDate.Click += new EventHandler(this.txtCheckDate_Click);
			this.posLabel11.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel11.Export = false;
			this.posLabel11.IsFlexible = false;
			this.posLabel11.Location = new Point(22, 264);
			this.posLabel11.Name = "posLabel11";
			this.posLabel11.Size = new Size(355, 1);
			this.posLabel11.TabIndex = 122;
			this.posLabel12.Export = false;
			this.posLabel12.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel12.ForeColor = Color.Navy;
			this.posLabel12.IsFlexible = false;
			this.posLabel12.Location = new Point(25, 228);
			this.posLabel12.Name = "posLabel12";
			this.posLabel12.Size = new Size(145, 30);
			this.posLabel12.TabIndex = 121;
			this.posLabel12.Tag = "6683";
			this.posLabel12.Text = "Check Date";
			this.txtCheckNo.BackColor = Color.White;
			this.txtCheckNo.BASDCODE = "";
			this.txtCheckNo.CausesValidation = false;
			this.txtCheckNo.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.txtCheckNo.ForeColor = SystemColors.WindowText;
			this.txtCheckNo.FORMATSTRING = null;
			this.txtCheckNo.HideSelection = false;
			this.txtCheckNo.Location = new Point(176, 185);
			this.txtCheckNo.Masked = POSMaskEdit.PMask.CARD_SANDRAMED;
			this.txtCheckNo.MaxLength = 12;
			this.txtCheckNo.Name = "txtCheckNo";
			this.txtCheckNo.NoEnter = false;
			this.txtCheckNo.Size = new Size(202, 30);
			this.txtCheckNo.TabIndex = 120;
			this.txtCheckNo.TextAlign = HorizontalAlignment.Right;
			this.txtCheckNo.WordWrap = false;
			this.txtCheckNo.Enter += new EventHandler(this.txtCheckNo_Enter);
			this.posLabel9.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel9.Export = false;
			this.posLabel9.IsFlexible = false;
			this.posLabel9.Location = new Point(22, 221);
			this.posLabel9.Name = "posLabel9";
			this.posLabel9.Size = new Size(355, 1);
			this.posLabel9.TabIndex = 119;
			this.posLabel10.Export = false;
			this.posLabel10.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel10.ForeColor = Color.Navy;
			this.posLabel10.IsFlexible = false;
			this.posLabel10.Location = new Point(25, 185);
			this.posLabel10.Name = "posLabel10";
			this.posLabel10.Size = new Size(145, 30);
			this.posLabel10.TabIndex = 118;
			this.posLabel10.Tag = "1550";
			this.posLabel10.Text = "Check No";
			this.txtAccNo.BackColor = Color.White;
			this.txtAccNo.BASDCODE = "";
			this.txtAccNo.CausesValidation = false;
			this.txtAccNo.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.txtAccNo.ForeColor = SystemColors.WindowText;
			this.txtAccNo.FORMATSTRING = null;
			this.txtAccNo.HideSelection = false;
			this.txtAccNo.Location = new Point(176, 142);
			this.txtAccNo.Masked = POSMaskEdit.PMask.BANCK_REMOTE_CODE2;
			this.txtAccNo.MaxLength = 12;
			this.txtAccNo.Name = "txtAccNo";
			this.txtAccNo.NoEnter = false;
			this.txtAccNo.Size = new Size(202, 30);
			this.txtAccNo.TabIndex = 117;
			this.txtAccNo.TextAlign = HorizontalAlignment.Right;
			this.txtAccNo.WordWrap = false;
			this.txtAccNo.Enter += new EventHandler(this.txtAccNo_Enter);
			this.posLabel8.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel8.Export = false;
			this.posLabel8.IsFlexible = false;
			this.posLabel8.Location = new Point(22, 178);
			this.posLabel8.Name = "posLabel8";
			this.posLabel8.Size = new Size(355, 1);
			this.posLabel8.TabIndex = 115;
			this.posLabel6.Export = false;
			this.posLabel6.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel6.ForeColor = Color.Navy;
			this.posLabel6.IsFlexible = false;
			this.posLabel6.Location = new Point(25, 142);
			this.posLabel6.Name = "posLabel6";
			this.posLabel6.Size = new Size(145, 30);
			this.posLabel6.TabIndex = 113;
			this.posLabel6.Tag = "6682";
			this.posLabel6.Text = "Bank Account";
			this.txtBankName.BackColor = Color.White;
			this.txtBankName.BASDCODE = "";
			this.txtBankName.CausesValidation = false;
			this.txtBankName.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.txtBankName.ForeColor = SystemColors.WindowText;
			this.txtBankName.FORMATSTRING = null;
			this.txtBankName.HideSelection = false;
			this.txtBankName.Location = new Point(176, 99);
			this.txtBankName.Masked = POSMaskEdit.PMask.BANCK_REMOTE_CODE2;
			this.txtBankName.MaxLength = 18;
			this.txtBankName.Name = "txtBankName";
			this.txtBankName.NoEnter = false;
			this.txtBankName.Size = new Size(202, 30);
			this.txtBankName.TabIndex = 112;
			this.txtBankName.TextAlign = HorizontalAlignment.Right;
			this.txtBankName.WordWrap = false;
			this.txtBankName.Enter += new EventHandler(this.txtBankRoute_Enter);
			this.posLabel3.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel3.Export = false;
			this.posLabel3.IsFlexible = false;
			this.posLabel3.Location = new Point(23, 136);
			this.posLabel3.Name = "posLabel3";
			this.posLabel3.Size = new Size(355, 1);
			this.posLabel3.TabIndex = 111;
			this.posLabel5.Export = false;
			this.posLabel5.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel5.ForeColor = Color.Navy;
			this.posLabel5.IsFlexible = false;
			this.posLabel5.Location = new Point(26, 99);
			this.posLabel5.Name = "posLabel5";
			this.posLabel5.Size = new Size(145, 30);
			this.posLabel5.TabIndex = 110;
			this.posLabel5.Tag = "6681";
			this.posLabel5.Text = "Bank Name";
			this.txtRECV.BackColor = Color.White;
			this.txtRECV.BASDCODE = "";
			this.txtRECV.CausesValidation = false;
			this.txtRECV.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.txtRECV.ForeColor = Color.FromArgb(192, 0, 0);
			this.txtRECV.FORMATSTRING = null;
			this.txtRECV.HideSelection = false;
			this.txtRECV.Location = new Point(176, 51);
			this.txtRECV.Masked = POSMaskEdit.PMask.LOC_CODE;
			this.txtRECV.MaxLength = 18;
			this.txtRECV.Name = "txtRECV";
			this.txtRECV.NoEnter = false;
			this.txtRECV.Size = new Size(201, 30);
			this.txtRECV.TabIndex = 109;
			this.txtRECV.TextAlign = HorizontalAlignment.Right;
			this.txtRECV.WordWrap = false;
			this.txtRECV.TextChanged += new EventHandler(this.txtRECV_TextChanged);
			this.txtRECV.Enter += new EventHandler(this.txtRECV_Enter);
			this.posLabel7.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel7.Export = false;
			this.posLabel7.IsFlexible = false;
			this.posLabel7.Location = new Point(22, 86);
			this.posLabel7.Name = "posLabel7";
			this.posLabel7.Size = new Size(355, 1);
			this.posLabel7.TabIndex = 99;
			this.posLabel4.AutoSize = true;
			this.posLabel4.Export = false;
			this.posLabel4.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel4.ForeColor = Color.Navy;
			this.posLabel4.IsFlexible = false;
			this.posLabel4.Location = new Point(25, 54);
			this.posLabel4.Name = "posLabel4";
			this.posLabel4.Size = new Size(96, 23);
			this.posLabel4.TabIndex = 94;
			this.posLabel4.Tag = "5274";
			this.posLabel4.Text = "Received";
			this.lblbalance.Export = false;
			this.lblbalance.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.lblbalance.ForeColor = Color.Red;
			this.lblbalance.IsFlexible = false;
			this.lblbalance.Location = new Point(176, 18);
			this.lblbalance.Name = "lblbalance";
			this.lblbalance.Size = new Size(201, 23);
			this.lblbalance.TabIndex = 93;
			this.lblbalance.TextAlign = ContentAlignment.MiddleRight;
			this.posLabel2.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel2.Export = false;
			this.posLabel2.IsFlexible = false;
			this.posLabel2.Location = new Point(22, 46);
			this.posLabel2.Name = "posLabel2";
			this.posLabel2.Size = new Size(355, 1);
			this.posLabel2.TabIndex = 92;
			this.posLabel1.AutoSize = true;
			this.posLabel1.Export = false;
			this.posLabel1.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel1.ForeColor = Color.Red;
			this.posLabel1.IsFlexible = false;
			this.posLabel1.Location = new Point(25, 17);
			this.posLabel1.Name = "posLabel1";
			this.posLabel1.Size = new Size(84, 23);
			this.posLabel1.TabIndex = 91;
			this.posLabel1.Tag = "5275";
			this.posLabel1.Text = "Balance";
			this.u_BAS_NUMLOCK_N1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.u_BAS_NUMLOCK_N1.BackColor = Color.Transparent;
			this.u_BAS_NUMLOCK_N1.Location = new Point(384, 14);
			this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
			this.u_BAS_NUMLOCK_N1.Size = new Size(253, 327);
			this.u_BAS_NUMLOCK_N1.TabIndex = 90;
			this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
			this.posPanel9.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel9.BackgroundImage");
			this.posPanel9.ColumnsPerRow = 0;
			this.posPanel9.Dock = DockStyle.Right;
			this.posPanel9.Export = false;
			this.posPanel9.Location = new Point(632, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Row = 0;
			this.posPanel9.Size = new Size(17, 332);
			this.posPanel9.TabIndex = 3;
			this.posPanel9.WidthPercent = 0;
			this.posPanel8.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel8.BackgroundImage");
			this.posPanel8.ColumnsPerRow = 0;
			this.posPanel8.Dock = DockStyle.Left;
			this.posPanel8.Export = false;
			this.posPanel8.Location = new Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Row = 0;
			this.posPanel8.Size = new Size(17, 332);
			this.posPanel8.TabIndex = 2;
			this.posPanel8.WidthPercent = 0;
			this.posPanel4.ColumnsPerRow = 0;
			this.posPanel4.Controls.Add(this.posPanel5);
			this.posPanel4.Controls.Add(this.posPanel6);
			this.posPanel4.Controls.Add(this.posPanel7);
			this.posPanel4.Dock = DockStyle.Bottom;
			this.posPanel4.Export = false;
			this.posPanel4.Location = new Point(0, 349);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Row = 0;
			this.posPanel4.Size = new Size(649, 17);
			this.posPanel4.TabIndex = 1;
			this.posPanel4.WidthPercent = 0;
			this.posPanel5.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel5.BackgroundImage");
			this.posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel5.ColumnsPerRow = 0;
			this.posPanel5.Dock = DockStyle.Top;
			this.posPanel5.Export = false;
			this.posPanel5.Location = new Point(17, 0);
			this.posPanel5.Name = "posPanel5";
			this.posPanel5.Row = 0;
			this.posPanel5.Size = new Size(615, 17);
			this.posPanel5.TabIndex = 3;
			this.posPanel5.WidthPercent = 0;
			this.posPanel6.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel6.BackgroundImage");
			this.posPanel6.ColumnsPerRow = 0;
			this.posPanel6.Dock = DockStyle.Right;
			this.posPanel6.Export = false;
			this.posPanel6.Location = new Point(632, 0);
			this.posPanel6.Name = "posPanel6";
			this.posPanel6.Row = 0;
			this.posPanel6.Size = new Size(17, 17);
			this.posPanel6.TabIndex = 1;
			this.posPanel6.WidthPercent = 0;
			this.posPanel7.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel7.BackgroundImage");
			this.posPanel7.ColumnsPerRow = 0;
			this.posPanel7.Dock = DockStyle.Left;
			this.posPanel7.Export = false;
			this.posPanel7.Location = new Point(0, 0);
			this.posPanel7.Name = "posPanel7";
			this.posPanel7.Row = 0;
			this.posPanel7.Size = new Size(17, 17);
			this.posPanel7.TabIndex = 0;
			this.posPanel7.WidthPercent = 0;
			this.pnlCenterTop.ColumnsPerRow = 0;
			this.pnlCenterTop.Controls.Add(this.posPanel3);
			this.pnlCenterTop.Controls.Add(this.posPanel2);
			this.pnlCenterTop.Controls.Add(this.posPanel1);
			this.pnlCenterTop.Dock = DockStyle.Top;
			this.pnlCenterTop.Export = false;
			this.pnlCenterTop.Location = new Point(0, 0);
			this.pnlCenterTop.Name = "pnlCenterTop";
			this.pnlCenterTop.Row = 0;
			this.pnlCenterTop.Size = new Size(649, 17);
			this.pnlCenterTop.TabIndex = 0;
			this.pnlCenterTop.WidthPercent = 0;
			this.posPanel3.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel3.BackgroundImage");
			this.posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel3.ColumnsPerRow = 0;
			this.posPanel3.Dock = DockStyle.Top;
			this.posPanel3.Export = false;
			this.posPanel3.Location = new Point(17, 0);
			this.posPanel3.Name = "posPanel3";
			this.posPanel3.Row = 0;
			this.posPanel3.Size = new Size(615, 17);
			this.posPanel3.TabIndex = 3;
			this.posPanel3.WidthPercent = 0;
			this.posPanel2.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel2.BackgroundImage");
			this.posPanel2.ColumnsPerRow = 0;
			this.posPanel2.Dock = DockStyle.Right;
			this.posPanel2.Export = false;
			this.posPanel2.Location = new Point(632, 0);
			this.posPanel2.Name = "posPanel2";
			this.posPanel2.Row = 0;
			this.posPanel2.Size = new Size(17, 17);
			this.posPanel2.TabIndex = 1;
			this.posPanel2.WidthPercent = 0;
			this.posPanel1.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel1.BackgroundImage");
			this.posPanel1.ColumnsPerRow = 0;
			this.posPanel1.Dock = DockStyle.Left;
			this.posPanel1.Export = false;
			this.posPanel1.Location = new Point(0, 0);
			this.posPanel1.Name = "posPanel1";
			this.posPanel1.Row = 0;
			this.posPanel1.Size = new Size(17, 17);
			this.posPanel1.TabIndex = 0;
			this.posPanel1.WidthPercent = 0;
			this.posPanel11.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.posPanel11.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel11.BackgroundImage");
			this.posPanel11.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel11.ColumnsPerRow = 0;
			this.posPanel11.Controls.Add(this.lblMessage);
			this.posPanel11.Controls.Add(this.pictureBox2);
			this.posPanel11.Controls.Add(this.posPanel13);
			this.posPanel11.Controls.Add(this.posPanel12);
			this.posPanel11.Export = false;
			this.posPanel11.Location = new Point(7, 415);
			this.posPanel11.Name = "posPanel11";
			this.posPanel11.Row = 0;
			this.posPanel11.Size = new Size(649, 55);
			this.posPanel11.TabIndex = 4;
			this.posPanel11.WidthPercent = 0;
			this.lblMessage.BackColor = Color.Transparent;
			this.lblMessage.Export = false;
			this.lblMessage.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMessage.ForeColor = Color.FromArgb(83, 83, 83);
			this.lblMessage.IsFlexible = false;
			this.lblMessage.Location = new Point(51, 5);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(574, 46);
			this.lblMessage.TabIndex = 10;
			this.lblMessage.Tag = "1621";
			this.lblMessage.Text = "Please input the amount";
			this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
			this.pictureBox2.BackgroundImage = (Image)componentResourceManager.GetObject("pictureBox2.BackgroundImage");
			this.pictureBox2.BackgroundImageLayout = ImageLayout.None;
			this.pictureBox2.Location = new Point(16, 12);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(30, 33);
			this.pictureBox2.TabIndex = 4;
			this.pictureBox2.TabStop = false;
			this.posPanel13.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel13.BackgroundImage");
			this.posPanel13.ColumnsPerRow = 0;
			this.posPanel13.Dock = DockStyle.Right;
			this.posPanel13.Export = false;
			this.posPanel13.Location = new Point(631, 0);
			this.posPanel13.Name = "posPanel13";
			this.posPanel13.Row = 0;
			this.posPanel13.Size = new Size(18, 55);
			this.posPanel13.TabIndex = 1;
			this.posPanel13.WidthPercent = 0;
			this.posPanel12.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel12.BackgroundImage");
			this.posPanel12.BackgroundImageLayout = ImageLayout.None;
			this.posPanel12.ColumnsPerRow = 0;
			this.posPanel12.Dock = DockStyle.Left;
			this.posPanel12.Export = false;
			this.posPanel12.Location = new Point(0, 0);
			this.posPanel12.Name = "posPanel12";
			this.posPanel12.Row = 0;
			this.posPanel12.Size = new Size(18, 55);
			this.posPanel12.TabIndex = 0;
			this.posPanel12.WidthPercent = 0;
			this.flowLayoutPanel1.Controls.Add(this.label1);
			this.flowLayoutPanel1.Controls.Add(this.lbl_State);
			this.flowLayoutPanel1.Location = new Point(12, 6);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(507, 24);
			this.flowLayoutPanel1.TabIndex = 8;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Export = false;
			this.label1.Font = new Font("Tahoma", 18f, FontStyle.Bold);
			this.label1.ForeColor = Color.White;
			this.label1.IsFlexible = false;
			this.label1.Location = new Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(85, 29);
			this.label1.TabIndex = 4;
			this.label1.Tag = "1586";
			this.label1.Text = "Check";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			this.lbl_State.AutoSize = true;
			this.lbl_State.BackColor = Color.Transparent;
			this.lbl_State.Export = false;
			this.lbl_State.Font = new Font("Tahoma", 18f, FontStyle.Bold);
			this.lbl_State.ForeColor = Color.Red;
			this.lbl_State.IsFlexible = false;
			this.lbl_State.Location = new Point(91, 0);
			this.lbl_State.Margin = new Padding(0, 0, 3, 0);
			this.lbl_State.Name = "lbl_State";
			this.lbl_State.Size = new Size(98, 29);
			this.lbl_State.TabIndex = 62;
			this.lbl_State.Tag = "1766";
			this.lbl_State.Text = "Refund";
			this.btnClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.Icon = (Image)componentResourceManager.GetObject("btnClose.Icon");
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new Point(607, 1);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(55, 42);
			this.btnClose.TabIndex = 112;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.BackColor = Color.FromArgb(83, 83, 83);
			base.ClientSize = new Size(663, 477);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.flowLayoutPanel1);
			base.Controls.Add(this.posPanel11);
			base.Controls.Add(this.pnlCenter);
			this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "F_CALC_CHECK_N";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Shown += new EventHandler(this.F_CALC_CHECK_N_Shown);
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			this.posPanel11.ResumeLayout(false);
			((ISupportInitialize)this.pictureBox2).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
