/*
 * A modal dialog that applies a coupon against the balance due at settlement. The constructor
 * stores and shows the balance, and the user enters a coupon number by typing or with the
 * on-screen keypad. Accept or Enter looks the number up in the CREDIT table and shows the coupon's
 * expiry and value. A later OK checks that coupon and closes the dialog with OK or Cancel. The
 * looked-up coupon in m_cCoupon is the state shared between lookup, validation and SettleCoupon,
 * so a lookup has to come before settlement.
 */
namespace POPs.Settle
{
	using ZENMETOR.Util;
	using ZENMETOR.Util.BASE;
	using RENRAVEL.CustomControl.Buttons;
	using CyneRix.Settle;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Media;
	using System.Text;
	using System.Windows.Forms;
	using System.Windows.Forms.VisualStyles;

	public class F_CALC_COUPON_N : POSForm
	{
		#region Field Define
        IContainer components;
        FlowLayoutPanel flowLayoutPanel1;
        POSLabel label1;
        PBIconButton btnClose;
        POSPanel pnlCenter;
        POSLabel lblOrgBalance;
        POSLabel posLabel2;
        POSLabel posLabel1;
        U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;
        POSPanel posPanel9;
        POSPanel posPanel8;
        POSPanel posPanel4;
        POSPanel posPanel5;
        POSPanel posPanel6;
        POSPanel posPanel7;
        POSPanel pnlCenterTop;
        POSPanel posPanel3;
        POSPanel posPanel2;
        POSPanel posPanel1;
        POSPanel posPanel11;
        POSLabel lblMessage;
        PictureBox pictureBox2;
        POSPanel posPanel13;
        POSPanel posPanel12;
        POSLabel lblBalance;
        POSLabel lblExpDate;
        POSLabel label9;
        POSLabel label5;
        POSLabel label3;
        PBBImgButton btnConfirm;
        POSLabel posLabel3;
        POSLabel posLabel4;
        POSLabel posLabel5;
        POSMaskEdit txtCouponNum;
        #endregion

		#region Property

		/// <summary>
		/// Holds the last looked-up coupon. It is null until a lookup succeeds and may be the
		/// not-found placeholder.
		/// </summary>
		public	Coupon	SettleCoupon
		{
			get { return this.m_cCoupon; }
		}

		#endregion

		#region Field Define

		string m_strFormat	= string.Empty;

		#endregion

		#region Control Members

		/// <summary>
		/// Only builds the controls; the public constructor chains here first so lblOrgBalance
		/// exists before its text is set.
		/// </summary>
		F_CALC_COUPON_N()
		{
			InitializeComponent();
		}

		public F_CALC_COUPON_N (double _dBalance) : this()
		{
			// The same configured format is used for the balance due and the coupon value.
			clsConfig.getformat("110", ref this.m_strFormat);

			// The balance is set once here and only read afterwards, by the limit check in
			// CheckInvalidatedAmount.
			this.m_dBalance = _dBalance;
			this.lblOrgBalance.Text	= this.m_dBalance.ToString(this.m_strFormat);
		}

		#endregion

		/// <summary>
		/// Names not matched by the switch fall through and do nothing.
		/// </summary>
		private	void btnNum_ClickEvent(object sender, EventArgs e)
		{
			Button		oBtn			= sender as Button;

			// Buttons are routed by their control Name, so renaming a button breaks its action.
			switch(oBtn.Name)
			{
				case "btnClear" :
					this.txtCouponNum.Text = string.Empty;
					break;

				case "btnOK" :
					ProcessingSettlement_Coupon();
					break;

				case "btnClose" :
					// On a form shown modally, setting DialogResult closes it, so Cancel here ends
					// the dialog.
					DialogResult = DialogResult.Cancel;
					return;
			}
		}

		#region Processing SettlementCredit

		/// <summary>
		/// Both branches set DialogResult, so on a modal form every call closes the dialog; no path
		/// leaves it open for another try.
		/// </summary>
		private	void ProcessingSettlement_Coupon()
		{
			if (!CheckInvalidatedAmount())
			{
				// Any failed check closes the dialog with Cancel, so the caller gets no coupon.
				DialogResult = DialogResult.Cancel;
				return;
			}

			DialogResult = DialogResult.OK;
		}

		#endregion

		#region Check Invalidated Amount

		/// <summary>
		/// Checks run in order and the first failure sets the message and stops. Message 5623
		/// covers a missing, zero-valued or unusable coupon, and 5624 covers a value above the
		/// balance.
		/// </summary>
		private	bool CheckInvalidatedAmount()
		{
			if (this.m_cCoupon == null)
			{
				this.lblMessage.Text = clsConfig.getmsg("5623");
				return false;
			}

			// A zero price also comes from the not-found placeholder, so this check rejects
			// unknown coupons as well.
			if(this.m_cCoupon.Price == 0)
			{
				this.lblMessage.Text = clsConfig.getmsg("5623");
				return false;
			}

			if(!this.m_cCoupon.IsUsableCoupon(DateTime.Today))
			{
				this.lblMessage.Text = clsConfig.getmsg("5623");
				return false;
			}

			// The coupon may not exceed the amount due. With a balance of 10, a price of 12 gives
			// -2 and is rejected, while a price of 10 gives 0 and is accepted.
			if(this.m_dBalance - this.m_cCoupon.Price < 0)
			{
				this.lblMessage.Text = clsConfig.getmsg("5624");
				return false;
			}

			return true;
		}

		#endregion

		#region Bind Control Event

		private	double				m_dBalance;

		/// <summary>
		/// Null before the first Accept and after a failed query; otherwise it holds the result of
		/// the latest lookup.
		/// </summary>
		private	Coupon				m_cCoupon;

		/// <summary>
		/// A lookup ends in one of three ways: a query failure (null), not found (the empty-number
		/// placeholder), or a coupon whose date and value are shown.
		/// </summary>
		private void btnConfirm_Click(object sender, EventArgs e)
		{
			//Check input value.
			if(string.IsNullOrEmpty(this.txtCouponNum.Text.Trim()))
			{
                this.lblMessage.Text = "Please Input Coupon Number";
				return;
			}

			string	strCouponNum	= this.txtCouponNum.Text.Trim();
			// The coupon is replaced on every Accept. Settlement always uses the coupon from the
			// last lookup, not the text currently in the box.
			this.m_cCoupon	= SelectCouponNumber(strCouponNum);
			if (this.m_cCoupon == null)
			{
                // The labels keep whatever the previous lookup showed, but m_cCoupon is now null,
                // so a following OK fails the first check.
                MessageBox.Show("A");
				return;
			}

			if (this.m_cCoupon.Number == string.Empty)
			{
				this.lblExpDate.Text = string.Empty;
				this.lblBalance.Text = string.Empty;

				this.lblMessage.Text = clsConfig.getmsg("5622");
			}
			else
			{
				// "d" is the short date pattern of the current culture.
				this.lblExpDate.Text = this.m_cCoupon.ExpireDate.ToString("d");
				this.lblBalance.Text = this.m_cCoupon.Price.ToString(this.m_strFormat);

				this.lblMessage.Text = string.Empty;
			}
		}

		/// <summary>
		/// Matches only rows whose type, fix flag and state equal the literal values, with the
		/// coupon number passed as a command parameter rather than written into the SQL text.
		/// </summary>
		private	Coupon SelectCouponNumber(string _strCouponNum)
		{
			StringBuilder strQuery	= new StringBuilder();
			strQuery.AppendLine("SELECT IS_AMT, EXPIREDATE");
			strQuery.AppendLine("  FROM CREDIT");
			strQuery.AppendLine(" WHERE CREDIT_TYPE = 'CD101'");
			strQuery.AppendLine("   AND CREDIT_FIX = '0'");
			strQuery.AppendLine("   AND STATE = '0'");
			strQuery.AppendLine("   AND CREDIT_NO = @credit_no");

			SqlCommand oCommand	= new SqlCommand();
			oCommand.Parameters.AddWithValue("@credit_no", SqlDbType.VarChar).Value	= _strCouponNum;

			oCommand.CommandText	= strQuery.ToString();

			DataTable	oResult		= new DataTable();
			// SelectQuery fills oResult from the "COMMON" database and reports failure by
			// returning false.
			if(cGlobal.GetDBManager("COMMON").SelectQuery(oCommand, oResult)
				== false)
			{
				// Null means the query itself failed, which is a different case from a coupon that
				// was not found.
				return null;
			}

			if(oResult.Rows.Count == 0)
			{
				// A lookup with no matching row returns a coupon with an empty number, zero price
				// and DateTime.MinValue instead of null. The confirm handler clears the labels
				// when the number is empty, and the zero price makes the settlement check reject
				// it.
				return new Coupon(string.Empty, 0, DateTime.MinValue);
			}

			// If several rows match, only the first is used. The stored number is the trimmed text
			// that was entered, not a value read from the table.
			string		strNum			= _strCouponNum;
			double		dPrice			= clsUtil.str2float(oResult.Rows[0]["IS_AMT"].ToString(), false);
			DateTime	expDate			= GetDateTimeToString(oResult.Rows[0]["EXPIREDATE"].ToString());

			Coupon cNewCoupon			= new Coupon(strNum, dPrice, expDate);
			return cNewCoupon;
		}

		/// <summary>
		/// Characters after the eighth are ignored, so any trailing time part does not affect the
		/// result.
		/// </summary>
		private	DateTime GetDateTimeToString(string _strDateString)
		{
			// EXPIREDATE must start with eight digits: the year, then a two-digit month, then a
			// two-digit day. A shorter string makes Substring throw, and a month or day out of
			// range makes the DateTime constructor throw.
			int iYear		= clsUtil.str2int32(_strDateString.Substring(0, 4));
			int	iMonth		= clsUtil.str2int32(_strDateString.Substring(4, 2));
			int	iDay		= clsUtil.str2int32(_strDateString.Substring(6, 2));

			return new DateTime(iYear, iMonth, iDay);
		}

		#endregion

        /// <summary>
        /// Builds the coupon number one key at a time, as typing would, with Clear resetting it.
        /// </summary>
        private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            var value = e.KeyPadValue;

            switch (value)
            {
                case KeyPadValue.Clear:
                    this.txtCouponNum.Text = "";
                    break;
                case KeyPadValue.Clapa:
                    // The keypad OK key settles without a new lookup, so it depends on an earlier
                    // Accept having set the coupon.
                    this.ProcessingSettlement_Coupon();
                    break;
                default:
                    // Every key other than Clear and Clapa appends its string value, so the text
                    // box holds exactly the sequence of keys pressed.
                    this.txtCouponNum.Text += e.KeyPadStringValue;
                    break;
            }
        }

		/// <summary>
		/// Cancels whatever the lookup state, leaving m_cCoupon as it was.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void txtCouponNum_KeyDown(object sender, KeyEventArgs e)
		{
			// Null sender and args are acceptable because btnConfirm_Click reads neither.
			if (e.KeyCode == Keys.Enter)
			{
				// Enter only looks the coupon up; settlement needs a separate OK.
				btnConfirm_Click(null, null);
			}
		}

		/// <summary>
		/// The components field is not assigned in InitializeComponent, so here only the base class
		/// disposes anything.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and positions the controls, and wires the close button, the Accept button, the
		/// text box's KeyDown and the keypad's POSKeyPadClick to their handlers.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F_CALC_COUPON_N));
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.label1 = new POSLabel();
			this.btnClose = new PBIconButton();
			this.pnlCenter = new POSPanel();
			this.txtCouponNum = new POSMaskEdit();
			this.posLabel5 = new POSLabel();
			this.posLabel4 = new POSLabel();
			this.posLabel3 = new POSLabel();
			this.btnConfirm = new PBBImgButton();
			this.lblBalance = new POSLabel();
			this.lblExpDate = new POSLabel();
			this.label9 = new POSLabel();
			this.label5 = new POSLabel();
			this.label3 = new POSLabel();
			this.lblOrgBalance = new POSLabel();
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
			this.flowLayoutPanel1.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			this.posPanel11.SuspendLayout();
			((ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.label1);
			this.flowLayoutPanel1.Location = new Point(12, 6);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(379, 24);
			this.flowLayoutPanel1.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(104, 29);
			this.label1.TabIndex = 4;
			this.label1.Tag = "";
			this.label1.Text = "Coupon";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new Point(603, 1);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(55, 42);
			this.btnClose.TabIndex = 113;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.pnlCenter.BackColor = Color.White;
			this.pnlCenter.Controls.Add(this.txtCouponNum);
			this.pnlCenter.Controls.Add(this.posLabel5);
			this.pnlCenter.Controls.Add(this.posLabel4);
			this.pnlCenter.Controls.Add(this.posLabel3);
			this.pnlCenter.Controls.Add(this.btnConfirm);
			this.pnlCenter.Controls.Add(this.lblBalance);
			this.pnlCenter.Controls.Add(this.lblExpDate);
			this.pnlCenter.Controls.Add(this.label9);
			this.pnlCenter.Controls.Add(this.label5);
			this.pnlCenter.Controls.Add(this.label3);
			this.pnlCenter.Controls.Add(this.lblOrgBalance);
			this.pnlCenter.Controls.Add(this.posLabel2);
			this.pnlCenter.Controls.Add(this.posLabel1);
			this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Location = new Point(7, 42);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new Size(649, 367);
			this.pnlCenter.TabIndex = 114;
			// 
			// txtCouponNum
			// 
			this.txtCouponNum.BackColor = Color.White;
			this.txtCouponNum.BASDCODE = "";
			this.txtCouponNum.Font = new Font("Arial", 15.75F, FontStyle.Bold);
			this.txtCouponNum.ForeColor = Color.FromArgb(192, 0, 0);
			this.txtCouponNum.FORMATSTRING = null;
			this.txtCouponNum.Location = new Point(158, 52);
			this.txtCouponNum.Masked = POSMaskEdit.PMask.None;
			this.txtCouponNum.Multiline = true;
			this.txtCouponNum.Name = "txtCouponNum";
			this.txtCouponNum.NoEnter = true;
			this.txtCouponNum.Size = new Size(220, 36);
			this.txtCouponNum.TabIndex = 177;
			this.txtCouponNum.WordWrap = false;
			this.txtCouponNum.KeyDown += new KeyEventHandler(this.txtCouponNum_KeyDown);
			// 
			// posLabel5
			// 
			this.posLabel5.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel5.Location = new Point(22, 241);
			this.posLabel5.Name = "posLabel5";
			this.posLabel5.Size = new Size(355, 1);
			this.posLabel5.TabIndex = 176;
			// 
			// posLabel4
			// 
			this.posLabel4.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel4.Location = new Point(22, 195);
			this.posLabel4.Name = "posLabel4";
			this.posLabel4.Size = new Size(355, 1);
			this.posLabel4.TabIndex = 175;
			// 
			// posLabel3
			// 
			this.posLabel3.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel3.Location = new Point(22, 155);
			this.posLabel3.Name = "posLabel3";
			this.posLabel3.Size = new Size(355, 1);
			this.posLabel3.TabIndex = 174;
			// 
			// btnConfirm
			// 
			this.btnConfirm.BackColor = Color.Transparent;
			this.btnConfirm.BackgroundImage = NResource._1btnON_116x58;
			this.btnConfirm.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnConfirm.DisableForeColor = Color.White;
			this.btnConfirm.DisableImage = NResource._1btnOFF_116x58;
			this.btnConfirm.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirm.ForeColor = Color.FromArgb(83, 83, 83);
			this.btnConfirm.LanguageID = "";
			this.btnConfirm.Location = new Point(245, 94);
			this.btnConfirm.MouseDownForeColor = Color.White;
			this.btnConfirm.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new Size(132, 51);
			this.btnConfirm.TabIndex = 173;
			this.btnConfirm.Tag = "1308";
			this.btnConfirm.Text = "Accept";
			this.btnConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
			// 
			// lblBalance
			// 
			this.lblBalance.BackColor = Color.White;
			this.lblBalance.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblBalance.ForeColor = Color.Maroon;
			this.lblBalance.Location = new Point(146, 205);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new Size(231, 34);
			this.lblBalance.TabIndex = 172;
			this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblExpDate
			// 
			this.lblExpDate.BackColor = Color.White;
			this.lblExpDate.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblExpDate.ForeColor = Color.Black;
			this.lblExpDate.Location = new Point(146, 160);
			this.lblExpDate.Name = "lblExpDate";
			this.lblExpDate.Size = new Size(231, 34);
			this.lblExpDate.TabIndex = 171;
			this.lblExpDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			this.label9.BackColor = Color.White;
			this.label9.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
			this.label9.ForeColor = Color.Navy;
			this.label9.Location = new Point(29, 52);
			this.label9.Name = "label9";
			this.label9.Size = new Size(140, 36);
			this.label9.TabIndex = 169;
			this.label9.Tag = "5438";
			this.label9.Text = "Coupon No";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.BackColor = Color.White;
			this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = Color.Navy;
			this.label5.Location = new Point(30, 205);
			this.label5.Name = "label5";
			this.label5.Size = new Size(105, 34);
			this.label5.TabIndex = 168;
			this.label5.Tag = "5070";
			this.label5.Text = "Remaining Balance";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.BackColor = Color.White;
			this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = Color.Navy;
			this.label3.Location = new Point(30, 160);
			this.label3.Name = "label3";
			this.label3.Size = new Size(105, 34);
			this.label3.TabIndex = 167;
			this.label3.Tag = "5537";
			this.label3.Text = "Exp.Date";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblOrgBalance
			// 
			this.lblOrgBalance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
			this.lblOrgBalance.ForeColor = Color.Red;
			this.lblOrgBalance.Location = new Point(176, 18);
			this.lblOrgBalance.Name = "lblOrgBalance";
			this.lblOrgBalance.Size = new Size(201, 23);
			this.lblOrgBalance.TabIndex = 93;
			this.lblOrgBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// posLabel2
			// 
			this.posLabel2.BackColor = Color.FromArgb(215, 215, 215);
			this.posLabel2.Location = new Point(22, 46);
			this.posLabel2.Name = "posLabel2";
			this.posLabel2.Size = new Size(355, 1);
			this.posLabel2.TabIndex = 92;
			// 
			// posLabel1
			// 
			this.posLabel1.AutoSize = true;
			this.posLabel1.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.posLabel1.ForeColor = Color.Red;
			this.posLabel1.Location = new Point(25, 17);
			this.posLabel1.Name = "posLabel1";
			this.posLabel1.Size = new Size(84, 23);
			this.posLabel1.TabIndex = 91;
			this.posLabel1.Tag = "5275";
			this.posLabel1.Text = "Balance";
			// 
			// u_BAS_NUMLOCK_N1
			// 
			this.u_BAS_NUMLOCK_N1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.u_BAS_NUMLOCK_N1.BackColor = Color.Transparent;
			this.u_BAS_NUMLOCK_N1.Location = new Point(384, 14);
			this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
			this.u_BAS_NUMLOCK_N1.Size = new Size(253, 327);
			this.u_BAS_NUMLOCK_N1.TabIndex = 90;
			this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
			// 
			// posPanel9
			// 
			this.posPanel9.BackgroundImage = ((Image)(resources.GetObject("posPanel9.BackgroundImage")));
			this.posPanel9.Dock = DockStyle.Right;
			this.posPanel9.Location = new Point(632, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Size = new Size(17, 333);
			this.posPanel9.TabIndex = 3;
			// 
			// posPanel8
			// 
			this.posPanel8.BackgroundImage = ((Image)(resources.GetObject("posPanel8.BackgroundImage")));
			this.posPanel8.Dock = DockStyle.Left;
			this.posPanel8.Location = new Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Size = new Size(17, 333);
			this.posPanel8.TabIndex = 2;
			// 
			// posPanel4
			// 
			this.posPanel4.Controls.Add(this.posPanel5);
			this.posPanel4.Controls.Add(this.posPanel6);
			this.posPanel4.Controls.Add(this.posPanel7);
			this.posPanel4.Dock = DockStyle.Bottom;
			this.posPanel4.Location = new Point(0, 350);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Size = new Size(649, 17);
			this.posPanel4.TabIndex = 1;
			// 
			// posPanel5
			// 
			this.posPanel5.BackgroundImage = ((Image)(resources.GetObject("posPanel5.BackgroundImage")));
			this.posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel5.Dock = DockStyle.Top;
			this.posPanel5.Location = new Point(17, 0);
			this.posPanel5.Name = "posPanel5";
			this.posPanel5.Size = new Size(615, 17);
			this.posPanel5.TabIndex = 3;
			// 
			// posPanel6
			// 
			this.posPanel6.BackgroundImage = ((Image)(resources.GetObject("posPanel6.BackgroundImage")));
			this.posPanel6.Dock = DockStyle.Right;
			this.posPanel6.Location = new Point(632, 0);
			this.posPanel6.Name = "posPanel6";
			this.posPanel6.Size = new Size(17, 17);
			this.posPanel6.TabIndex = 1;
			// 
			// posPanel7
			// 
			this.posPanel7.BackgroundImage = ((Image)(resources.GetObject("posPanel7.BackgroundImage")));
			this.posPanel7.Dock = DockStyle.Left;
			this.posPanel7.Location = new Point(0, 0);
			this.posPanel7.Name = "posPanel7";
			this.posPanel7.Size = new Size(17, 17);
			this.posPanel7.TabIndex = 0;
			// 
			// pnlCenterTop
			// 
			this.pnlCenterTop.Controls.Add(this.posPanel3);
			this.pnlCenterTop.Controls.Add(this.posPanel2);
			this.pnlCenterTop.Controls.Add(this.posPanel1);
			this.pnlCenterTop.Dock = DockStyle.Top;
			this.pnlCenterTop.Location = new Point(0, 0);
			this.pnlCenterTop.Name = "pnlCenterTop";
			this.pnlCenterTop.Size = new Size(649, 17);
			this.pnlCenterTop.TabIndex = 0;
			// 
			// posPanel3
			// 
			this.posPanel3.BackgroundImage = ((Image)(resources.GetObject("posPanel3.BackgroundImage")));
			this.posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel3.Dock = DockStyle.Top;
			this.posPanel3.Location = new Point(17, 0);
			this.posPanel3.Name = "posPanel3";
			this.posPanel3.Size = new Size(615, 17);
			this.posPanel3.TabIndex = 3;
			// 
			// posPanel2
			// 
			this.posPanel2.BackgroundImage = ((Image)(resources.GetObject("posPanel2.BackgroundImage")));
			this.posPanel2.Dock = DockStyle.Right;
			this.posPanel2.Location = new Point(632, 0);
			this.posPanel2.Name = "posPanel2";
			this.posPanel2.Size = new Size(17, 17);
			this.posPanel2.TabIndex = 1;
			// 
			// posPanel1
			// 
			this.posPanel1.BackgroundImage = ((Image)(resources.GetObject("posPanel1.BackgroundImage")));
			this.posPanel1.Dock = DockStyle.Left;
			this.posPanel1.Location = new Point(0, 0);
			this.posPanel1.Name = "posPanel1";
			this.posPanel1.Size = new Size(17, 17);
			this.posPanel1.TabIndex = 0;
			// 
			// posPanel11
			// 
			this.posPanel11.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.posPanel11.BackgroundImage = ((Image)(resources.GetObject("posPanel11.BackgroundImage")));
			this.posPanel11.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel11.Controls.Add(this.lblMessage);
			this.posPanel11.Controls.Add(this.pictureBox2);
			this.posPanel11.Controls.Add(this.posPanel13);
			this.posPanel11.Controls.Add(this.posPanel12);
			this.posPanel11.Location = new Point(7, 415);
			this.posPanel11.Name = "posPanel11";
			this.posPanel11.Size = new Size(649, 55);
			this.posPanel11.TabIndex = 115;
			// 
			// lblMessage
			// 
			this.lblMessage.BackColor = Color.Transparent;
			this.lblMessage.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblMessage.ForeColor = Color.FromArgb(83, 83, 83);
			this.lblMessage.Location = new Point(51, 5);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(574, 46);
			this.lblMessage.TabIndex = 10;
			this.lblMessage.Tag = "1621";
			this.lblMessage.Text = "Please input the amount";
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackgroundImage = ((Image)(resources.GetObject("pictureBox2.BackgroundImage")));
			this.pictureBox2.BackgroundImageLayout = ImageLayout.None;
			this.pictureBox2.Location = new Point(16, 12);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(30, 33);
			this.pictureBox2.TabIndex = 4;
			this.pictureBox2.TabStop = false;
			// 
			// posPanel13
			// 
			this.posPanel13.BackgroundImage = ((Image)(resources.GetObject("posPanel13.BackgroundImage")));
			this.posPanel13.Dock = DockStyle.Right;
			this.posPanel13.Location = new Point(631, 0);
			this.posPanel13.Name = "posPanel13";
			this.posPanel13.Size = new Size(18, 55);
			this.posPanel13.TabIndex = 1;
			// 
			// posPanel12
			// 
			this.posPanel12.BackgroundImage = ((Image)(resources.GetObject("posPanel12.BackgroundImage")));
			this.posPanel12.BackgroundImageLayout = ImageLayout.None;
			this.posPanel12.Dock = DockStyle.Left;
			this.posPanel12.Location = new Point(0, 0);
			this.posPanel12.Name = "posPanel12";
			this.posPanel12.Size = new Size(18, 55);
			this.posPanel12.TabIndex = 0;
			// 
			// F_CALC_COUPON_N
			// 
			this.BackColor = Color.FromArgb(83, 83, 83);
			this.ClientSize = new Size(663, 477);
			this.Controls.Add(this.posPanel11);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "F_CALC_COUPON_N";
			this.ShowInTaskbar = false;
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			this.posPanel11.ResumeLayout(false);
			((ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
		}
    }

}
