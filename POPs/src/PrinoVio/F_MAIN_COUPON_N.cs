/*
 * Issues and edits gift certificates stored in the CREDIT table through a touch form. On load, the
 * type and payment radio buttons are hidden, then renamed and shown from BAS_D codes, so each
 * button's Name carries the code that is written to and matched against CREDIT rows. A lookup runs
 * FN_Select_Credit to fill dtCredit, then FN_Credit_Load to copy its first row into the controls
 * and into the Credit_type and Pay_Bas fields. FN_Finish_Check validates the input and fills
 * blanks with zeros or a default expiry. FN_Create_Credit and FN_Update_Credit read the controls
 * directly and expect that expiry text to parse as a date.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.UTIL;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Buttons;

namespace PrinoVio
{
	public partial class F_MAIN_COUPON_N : POSForm
	{
		private POPs.TABLEINFO m_tinfo = null;
		
		/// <summary>
		/// When true, FN_Finish_Check limits the discount to the total amount; when false, it
		/// limits the second discount to the recharge amount instead.
		/// </summary>
		private bool NewCredit = true;
		
		/// <summary>
		/// Holds the Name of the checked type button, "CD" plus a BAS_D code such as "CD100"; an
		/// empty value makes FN_Finish_Check refuse to finish.
		/// </summary>
		private string Credit_type = "";
		
		/// <summary>
		/// Holds the Name of the checked payment button, "PY" plus a BAS_D code; it is written to
		/// PAY_BAS and cleared by Text_Init.
		/// </summary>
		private string Pay_Bas = "";
		
		private bool Recharge = false;
		
		/// <summary>
		/// An empty code is written to the database as NULL rather than as an empty string.
		/// </summary>
		private string CustomerCode = "";
		
		/// <summary>
		/// Issued amount of the credit last loaded by FN_Credit_Load.
		/// </summary>
		private double m_isamt = 0;
		
		/// <summary>
		/// Type buttons, filled in order from the 'CD' rows; its length caps how many types can be
		/// shown.
		/// </summary>
		private RadioButton[] rb_Type;
		
		/// <summary>
		/// Payment buttons, filled in order from the 'PY' rows; its length caps how many payment
		/// methods can be shown.
		/// </summary>
		private RadioButton[] rb_RvType;
		
		/// <summary>
		/// Text boxes that Text_Init clears; entry 0 gets the focus when the form loads.
		/// </summary>
		private POSMaskEdit[] txt_Box;
		
		private ZENMETOR.Util.CardParser m_cp = new ZENMETOR.Util.CardParser(ZENMETOR.Util.CardKindEnum.SDEnd);
		
		/// <summary>
		/// Used here only to format amounts for display.
		/// </summary>
		private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
		private string m_regempcode = string.Empty;
		
		/// <summary>
		/// Drawn onto the title panel by pTitle_Paint.
		/// </summary>
		public string TitleText = "";
		
		/// <summary>
		/// Holds whichever message dialog was shown most recently.
		/// </summary>
		private F_BAS_MESSAGE fmsg;
		
		private Font font = new Font("Arial", 12, FontStyle.Bold);
		
		private StringFormat drawFormat = new StringFormat();
		
		/// <summary>
		/// Filled by FN_Select_Credit and read by FN_Credit_Load, which uses only its first row.
		/// </summary>
		private DataTable dtCredit = new DataTable();
		
		private System.ComponentModel.IContainer components = null;

		private POSLabel label1;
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
		private POSLabel lbCapCreditType;
		private POSPanel posPanel10;
		private PBImgRadioButton rnType1;
		private PBImgRadioButton rdoCoupon;
		private PBImgRadioButton rnType2;
		private ZENMETOR.Util.BASE.PBVirtualKeyboard pbVirtualKeyboard1;
		private POSPanel pnlCoupon;
		private PBBImgButton btnCouponDisposal;
		private PBBImgButton c1Button1;
		private POSGrid grdCouponList;
		private POSMaskEdit txtCouponDate;
		private POSLabel label9;
		private POSMaskEdit txtCouponNote;
		private POSLabel label8;
		private POSMaskEdit txtCouponPrice;
		private POSLabel label7;
		private POSMaskEdit txtToNum;
		private POSLabel label6;
		private POSLabel label4;
		private POSMaskEdit txtFromNum;
		private POSPanel pnlGift;
		private PBBImgButton btnDisposal;
		private PBBImgButton btnRecharge;
		private PBBImgButton btnFinish;
		private POSMaskEdit txtNote;
		private POSMaskEdit txtCustomer;
		private POSMaskEdit txtContact;
		private POSMaskEdit txtExpireDate;
		private POSMaskEdit txtLimitation;
		private POSMaskEdit txtReason;
		private POSMaskEdit txtMSRCARD;
		private POSLabel lbCapNote;
		private POSLabel lbCapLimitations;
		private POSLabel lbCapReason;
		private POSLabel lbCapCustomer;
		private POSLabel lbCapContact;
		private POSLabel lbCapExpireDate;
		private POSLabel lbCapMsrcard;
		private POSLabel lbNewUpdate;
		private POSLabel posLabel7;
		private POSLabel posLabel1;
		private POSLabel posLabel2;
		private POSLabel posLabel3;
		private PBBImgButton btnCouponDate;
		private POSLabel posLabel4;
		private POSLabel posLabel5;
		private POSMaskEdit posMaskEdit1;
		private POSMaskEdit posMaskEdit3;
		private POSLabel posLabel6;
		private System.Windows.Forms.GroupBox pPayInfo;
		private POSMaskEdit lbBalance;
		private POSMaskEdit txtSettle;
		private POSLabel lbCapSettle;
		private POSLabel lbCapAmountReceived;
		private POSLabel lbCapBalance;
		private PBBImgButton btnCalen;
		private PBBImgButton btnCustomer;
		private POSMaskEdit txtRemain;
		private POSLabel label2;
		private POSMaskEdit txtDiscount;
		private POSMaskEdit txtTotalAmount;
		private POSMaskEdit txtUseAmount;
		private POSLabel lbCapUseAmount;
		private POSLabel lbCapDiscount;
		private POSLabel lbCapTotalAmount;
		private POSLabel posLabel10;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private PBImgRadioButton rnRvType1;
		private PBImgRadioButton rnRvType2;
		private PBImgRadioButton rnRvType3;
		private POSLabel posLabel11;
		private POSLabel posLabel12;
		private PBIconButton btnClose;
		private POSLabel posLabel15;
		private System.Windows.Forms.Panel pRecharge;
		private POSLabel posLabel14;
		private POSLabel posLabel13;
		private POSMaskEdit txtRemain2;
		private POSMaskEdit txtPrevAmt;
		private POSLabel label3;
		private POSMaskEdit txtRecharge;
		private POSLabel label5;
		private POSLabel label10;
		private POSLabel posLabel9;
		private POSLabel posLabel8;
		private PBImgRadioButton rnRvType4;
		private PBBImgButton btnReactive;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private PBImgRadioButton rdo1Mon;
		private PBImgRadioButton rdo3Mon;
		private PBImgRadioButton rdo6Mon;
		private PBImgRadioButton rdo12Mon;
		private POSLabel posLabel16;
		private POSMaskEdit txtDiscount2;
		private POSLabel label11;

		public F_MAIN_COUPON_N() : base(true)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Set after InitializeComponent so the translated title is the text that gets painted.
			this.TitleText= ZENMETOR.Util.clsConfig.getmsg("1531");
		}

		private void F_MAIN_COUPON_Load(object sender, System.EventArgs e)
		{
			// Must run first because FN_CreditType_Load fills the button arrays built here.
			this.FN_BTN_Init();
			this.FN_CreditType_Load();
			
			rnType1.Checked = true;
			// Called by hand because setting Checked alone may not raise the handler when the
			// button is already checked.
			rnType_CheckedChanged(this.rnType1, null);
			this.pbVirtualKeyboard1.StartHook(this);
			txtExpireDate.Text = System.DateTime.Now.AddYears(1).ToShortDateString();

			// Only a list of exactly seven flags is used, and only its first three entries, each
			// overriding the visibility that FN_CreditType_Load gave a payment button. Entry 0
			// controls rnRvType1, entry 1 controls rnRvType3 and entry 2 controls rnRvType2, while
			// Enabled is left as it was loaded. With any other length, visibility stays as loaded.
			string[] sRvType = ZENMETOR.Util.clsConfig.GetSETTLE_BTN().Split(',');
			if( sRvType.Length == 7 ){
				//현금
				if(sRvType[0] =="1"){ 
					rnRvType1.Visible = true;
				}else{
					rnRvType1.Visible = false;
				}
				//마일리지
				if(sRvType[1] =="1"){ 
					rnRvType3.Visible = true;
				}else{
					rnRvType3.Visible = false;
				}
				//외부적립카드
				if(sRvType[2] =="1"){ 
					rnRvType2.Visible = true;
				}else{
					rnRvType2.Visible = false;
				}
			}

			txt_Box[0].Select();
		}

		private void FN_BTN_Init()
		{
			// Only one type button exists, so at most one certificate type can be offered however
			// many 'CD' rows the table holds.
			this.rb_Type = new System.Windows.Forms.RadioButton[] {this.rnType1};		// 상품권 버튼 배열
			this.rb_RvType = new System.Windows.Forms.RadioButton[] {this.rnRvType1, this.rnRvType2, this.rnRvType3, this.rnRvType4};	// 회수 버튼배열
			this.TextBox_Change(1);				//	각 버튼에 내용 뿌리기
			
			// Every button starts hidden and disabled, so any button that FN_CreditType_Load has
			// no row for stays unusable.
			foreach (System.Windows.Forms.RadioButton radBtn in this.rb_RvType)
			{
				radBtn.Visible = false;
				radBtn.Enabled = false;
			}

			foreach (System.Windows.Forms.RadioButton radBtn in this.rb_Type)
			{
				radBtn.Visible = false;
				radBtn.Enabled = false;
				radBtn.Text	 = "";
			}
		}
		
		private void Text_Init()
		{
			foreach (System.Windows.Forms.RadioButton radBtn in this.rb_RvType)
			{
				radBtn.Checked = false;
			}
			foreach (POSMaskEdit txtBtn in this.txt_Box)
			{
				// The card number and customer fields are kept so a card looked up by number keeps
				// what was typed; FN_Credit_Load overwrites the customer fields only when the
				// stored name is not blank.
				if(txtBtn.Name != "txtMSRCARD" && txtBtn.Name != "txtCustomer" && txtBtn.Name != "txtContact")
				{
					txtBtn.Text = "";
				}
			}
			txtExpireDate.Text = System.DateTime.Now.AddYears(1).ToShortDateString();
			
			rdo12Mon.Checked = true;
			// The chained assignment sets every target, Pay_Bas included, to the empty string.
			txtUseAmount.Text = txtRemain.Text = this.Pay_Bas = txtDiscount.Text = txtTotalAmount.Text = txtSettle.Text = lbBalance.Text = "";
		}
		
		//타이틀 그리기
		private void pTitle_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Windows.Forms.Panel panel = (System.Windows.Forms.Panel)sender;
			Graphics g = e.Graphics;
			// drawFormat is shared and set on each paint; the title starts 16 pixels in and 15
			// down from the panel's corner.
			drawFormat.Alignment = StringAlignment.Near;
			g.DrawString(this.TitleText, this.font, new SolidBrush(System.Drawing.Color.White), new RectangleF(16, 15, (float)panel.Width, (float)panel.Height), drawFormat);
		}
		
		//상품권 종류 로드
		private void FN_CreditType_Load()
		{
			// Gift certificate types come from BASH_CODE 'CD' and payment methods from 'PY',
			// excluding hidden rows and codes 103 to 106, ordered by code so buttons fill in a
			// fixed order.
			string SqlCmd =	" SELECT BASH_CODE, BASD_CODE, NAME "+
				" FROM BAS_D " +
				" WHERE BASH_CODE IN ('CD', 'PY')" +
				" AND BASD_CODE NOT IN (103, 104, 105, 106)" +
				" AND HIDE = '0' " +//상품권, 회수수단
				" ORDER BY BASD_CODE ";

			DataTable dt = new DataTable();
			DataRow[] dr = null;
			int max = 0;
			
			// DBSelect returning 0 is treated as success; on failure the buttons stay hidden from
			// FN_BTN_Init.
			if(ZENMETOR.Util.clsDBProcess.DBSelect(SqlCmd, dt, true, true) == 0)
			{
				dr = dt.Select("BASH_CODE = 'CD'");
				
				// Uses the smaller of button count and row count: with 3 'PY' rows and 4 payment
				// buttons, three are named and shown and the fourth stays hidden.
				if(rb_Type.GetLength(0) > dr.GetLength(0)) max = dr.GetLength(0);
				else max = rb_Type.GetLength(0);

				for(int i = 0; i < max; i++)
				{
					// The Name becomes the code key that FN_Credit_Load compares with
					// CREDIT.CREDIT_TYPE and that is saved through Credit_type.
					rb_Type[i].Name = "CD" + dr[i]["BASD_CODE"].ToString();		// 상품권 코드
					rb_Type[i].Text = dr[i]["NAME"].ToString();					// 상품권 이름
					rb_Type[i].Enabled = true;
					rb_Type[i].Visible = true;
				}
				
				dr = dt.Select("BASH_CODE = 'PY'");
				
				if(rb_RvType.GetLength(0) > dr.GetLength(0)) max = dr.GetLength(0);
				else max = rb_RvType.GetLength(0);

				for(int i = 0; i < max; i++)
				{
					// Payment buttons get a code Name but no Text from the row.
					rb_RvType[i].Name = "PY" + dr[i]["BASD_CODE"].ToString();	// 결제 코드
					rb_RvType[i].Enabled = true;
					rb_RvType[i].Visible = true;
				}
			}
		}
		
		//만료일 달력
		private void btnCalen_Click(object sender, System.EventArgs e)
		{
			using (F_SEL_DATE fm = new F_SEL_DATE(clsUtil.str2datetime(txtExpireDate.Text)))
			{
				if (fm.ShowDialog() == DialogResult.OK)
				{
					// The picked date is compared with the current date and time, and a past date
					// is replaced by today after a message.
					if (Convert.ToDateTime(fm.Result) < DateTime.Now)
					{
						this.fmsg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1244"), ZENMETOR.Util.clsConfig.getmsg("1666"));
						fmsg.ShowDialog();
						this.txtExpireDate.Text = DateTime.Now.ToShortDateString();
					}else{
						txtExpireDate.Text = Convert.ToDateTime(fm.Result).ToShortDateString();
					}
					// Clears the period presets because a hand-picked date no longer matches any
					// of them.
					rdo1Mon.Checked = rdo3Mon.Checked = rdo6Mon.Checked = rdo12Mon.Checked = false;
				}
			}
		}
		
		// 3종 기프트 카드 체크
		private bool FN_Finish_Check()
		{
			try
			{
				// Any type is rejected while no type has been chosen; the extra checks below apply
				// only to type CD100.
				if( this.Credit_type == "")
				{
					this.fmsg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1244"), ZENMETOR.Util.clsConfig.getmsg("1633"));
					this.fmsg.ShowDialog();
					return false;
				}
				
				if( this.Credit_type == "CD100")
				{
					if(this.txtMSRCARD.Text.Trim() == "")
					{
						this.fmsg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1244"), ZENMETOR.Util.clsConfig.getmsg("1002") );
						this.fmsg.ShowDialog();
						this.txtMSRCARD.Focus();
						return false;
					}

					if(txtTotalAmount.Text == "")
					{
						this.fmsg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1244"), ZENMETOR.Util.clsConfig.getmsg("1002"));
						this.fmsg.ShowDialog();
						this.txtTotalAmount.Focus();
						return false;
					}
					
					if(txtContact.Text.Trim() == "")
					{
						this.fmsg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1244"), ZENMETOR.Util.clsConfig.getmsg("1002"));
						this.fmsg.ShowDialog();
						this.txtContact.Focus();
						return false;
					}
					
					// Commas are removed before parsing, so an amount below 0.01, such as 0, is
					// rejected.
					if(ZENMETOR.Util.clsUtil.str2float( txtTotalAmount.Text.Replace(",", ""), false) < 0.01)
					{
						this.fmsg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1244"), ZENMETOR.Util.clsConfig.getmsg("1002") );
						this.fmsg.ShowDialog();
						return false;
					}

					if (string.IsNullOrWhiteSpace(txtContact.Text?.Trim()))
					{
						this.fmsg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1244"), ZENMETOR.Util.clsConfig.getmsg("7470") );
						this.fmsg.ShowDialog();
						return false;
					}
					if (string.IsNullOrWhiteSpace(txtCustomer.Text?.Trim()))
					{
						this.fmsg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1244"), ZENMETOR.Util.clsConfig.getmsg("1727") );
						this.fmsg.ShowDialog();
						return false;
					}
				}
				
				// Compares yyyyMMdd numbers rather than full timestamps, so an expiry of today
				// passes and only an earlier day fails. A blank expiry is filled with one year
				// ahead instead of failing.
				if(this.txtExpireDate.Text != "")
				{	
					if(Convert.ToInt64(Convert.ToDateTime(this.txtExpireDate.Text).ToString("yyyyMMdd"))
						< Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
					{
						this.fmsg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1244"), ZENMETOR.Util.clsConfig.getmsg("1666"));
						fmsg.ShowDialog();
						return false;
					}
				}else{
					this.txtExpireDate.Text = DateTime.Now.AddYears(1).ToString("d");
				}

				// Blank amount fields become "0" so the comparisons below and the later SQL always
				// have a number to read.
				if(this.txtDiscount.Text == "")
				{
					this.txtDiscount.Text = "0";
				}

				if(this.txtDiscount2.Text == "")
				{
					this.txtDiscount2.Text = "0";
				}

				if(this.txtUseAmount.Text == "")
				{
					this.txtUseAmount.Text = "0";
				}
				
				if(this.NewCredit == true && this.txtSettle.Text == "")
				{
					this.txtSettle.Text = "0";
				}
				
				if(this.txtTotalAmount.Text.Replace(",", "") == "")
				{
					this.txtTotalAmount.Text = "0";
				}
				if(this.txtDiscount.Text.Replace(",", "") == "")
				{
					this.txtDiscount.Text = "0";
				}
				//금액충전
				if(this.txtDiscount2.Text.Replace(",", "") == "")
				{
					this.txtDiscount2.Text = "0";
				}
				
				if(this.NewCredit == true)
				{	//-- 추가구매 체크
					// For a new certificate the discount may not exceed the total: total 50,000
					// with discount 60,000 is refused and the discount box cleared.
					if(ZENMETOR.Util.clsUtil.str2float(this.txtDiscount.Text, false) > clsUtil.str2float(txtTotalAmount.Text, false))
					{
						this.fmsg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("5218"), ZENMETOR.Util.clsConfig.getmsg("2425") );
						this.fmsg.ShowDialog();
						this.txtDiscount.Text = "";
						return false;
					}
				}else{
					//금액더하기
					if( ZENMETOR.Util.clsUtil.str2float(this.txtDiscount2.Text, false) > ZENMETOR.Util.clsUtil.str2float(this.txtRecharge.Text, false))
					{
						this.fmsg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("5218"), ZENMETOR.Util.clsConfig.getmsg("2425"));
						this.fmsg.ShowDialog();
						this.txtDiscount2.Text = "";
						return false;
					}
				}
			}
			catch
			{
				// Any exception, such as expiry text that is not a date, fails the check without
				// showing a message.
				return false;
			}

			return true;
		}
		
		//SQL 문자열 값의 따옴표 처리
		private string FN_SqlQuote(string value)
		{
			// Doubles each single quote so the value stays inside a SQL string literal: "it's"
			// becomes "it''s"; null becomes an empty string.
			return (value ?? string.Empty).Replace("'", "''");
		}
		
		//미등록 상품권인 경우
		private void FN_Create_Credit(ArrayList al)
		{
			// The statement is added to the list rather than run, so it can be executed together
			// with other statements. Without a card number, CREDIT_FIX is '0' and CREDIT_NO is
			// computed in SQL as the current maximum plus one; with one, CREDIT_FIX is '1' and the
			// card number is stored. The credit starts in state '0' with nothing used, and the
			// current employee and time fill both the input and the registration columns.
			al.Add(" INSERT INTO CREDIT " +
				" (CREDIT_FIX" +
				", CREDIT_NO" +
				", STATE" +
				", CREDIT_TYPE" +
				", IS_AMT" +
				", DC_AMT" +
				", PAY_BAS" +
				", PAY_AMT" +
				", US_AMT" +
				", REASON" +
				", LIMITATIONS" +
				", EXPIREDATE" +
				", CUSTOMER_CODE" +
				", CUSTOMERNAME" +
				", CUSTOMERPHONE" +
				", NOTE" +
				", IPT_EMPCODE" +
				", IPT_DATE" +
				", REG_EMPCODE" +
				", REG_DATE) " +
				
				" SELECT " +
				" '" + (this.txtMSRCARD.Text.Trim() == "" ? "0" : "1") + "'" +	//미등록상품권
				" , " + (this.txtMSRCARD.Text.Trim() == "" ? "(SELECT ISNULL(MAX(CREDIT_NO),000000000000000) + Convert(decimal,1) FROM CREDIT)" : "'" + FN_SqlQuote(this.txtMSRCARD.Text.Trim()) + "'") +
				" , '0'" +
				", '" + FN_SqlQuote(this.Credit_type) + "'" +
				", " + clsUtil.str2float(txtTotalAmount.Text, false).ToString() +	//충전액
				", " + clsUtil.str2float(txtDiscount.Text, false).ToString() +
				", '" + FN_SqlQuote(this.Pay_Bas) + "'" +
				", " + clsUtil.str2float(txtSettle.Text, false).ToString() +		//결제금액
				", 0" +		//사용금액
				", '" + FN_SqlQuote(txtReason.Text) + "'" +
				", '" + FN_SqlQuote(txtLimitation.Text) + "'" +
				", '" + Convert.ToDateTime(txtExpireDate.Text).ToString("yyyyMMdd") + "'" +
				", " + (this.CustomerCode == "" ? "NULL" : "'" + FN_SqlQuote(this.CustomerCode) + "'") +
				", '" + FN_SqlQuote(txtCustomer.Text) + "'" +
				", '" + FN_SqlQuote(txtContact.Text) + "'" +
				", '" + FN_SqlQuote(txtNote.Text) + "'" +
				", '" + clsUtil.getempno() + "'" +		//등록직원
				", getdate()" +
				", '" + clsUtil.getempno() + "'" +		//등록직원
				", getdate()");
		}

		//상품권 정보 수정
		private bool FN_Update_Credit(string CreditNo)
		{
			// Only the descriptive fields are changed; the issued, discount, payment and used
			// amounts are left as stored. The state is reset to '0', and the customer name uses an
			// N'' literal so non-ASCII names survive.
			string SqlCmd = "UPDATE CREDIT " + Environment.NewLine +
				"SET credit_type = '" + FN_SqlQuote(this.Credit_type) + "', " + Environment.NewLine +
				" reason = '" + FN_SqlQuote(txtReason.Text) + "', " + Environment.NewLine +
				" limitations = '" + FN_SqlQuote(txtLimitation.Text) + "', " + Environment.NewLine +
				" note = '" + FN_SqlQuote(txtNote.Text) + "' ," + Environment.NewLine +
				" expiredate = '" + Convert.ToDateTime(txtExpireDate.Text).ToString("yyyyMMdd") + "', " + Environment.NewLine +
				" customer_code = " + (this.CustomerCode == "" ? "NULL" : "'" + FN_SqlQuote(this.CustomerCode) + "'") + ", " + Environment.NewLine +
				" customername = N'" + FN_SqlQuote(txtCustomer.Text) + "', " + Environment.NewLine +
				" customerphone = '" + FN_SqlQuote(txtContact.Text) + "', " + Environment.NewLine +
				" state = '0', " + Environment.NewLine +
				" reg_empcode = '" + clsUtil.getempno() + "', " + Environment.NewLine +
				" reg_date = getdate() " + Environment.NewLine +
				" where credit_no ='" + FN_SqlQuote(CreditNo) + "' ";

			// Shows the success or failure dialog itself, so callers only need the returned flag.
			if(ZENMETOR.Util.clsDBProcess.DBExec(SqlCmd, true, false) == 0)
			{
				PME_Common.ShowSaveSucessfulDialog();
				return true;
			}else{
				PME_Common.ShowSaveFailedDialog();
				return false;
			}
		}
		
		//Credit Select
		private bool FN_Select_Credit(string _Code)
		{
			// Clears the form first so fields from a previously loaded certificate do not remain
			// if the lookup finds nothing.
			this.Text_Init();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendLine("SELECT A.CREDIT_TYPE, A.CREDIT_NO, A.REASON, A.LIMITATIONS, A.[EXPIREDATE], A.CUSTOMERNAME, A.CUSTOMERPHONE, A.IS_AMT");
			// AMT is the issued minus discount amount and RE_AMT the issued minus used amount,
			// which FN_Credit_Load shows as the remaining balance.
			sb.AppendLine(", A.DC_AMT, A.IS_AMT-A.DC_AMT AS AMT, A.PAY_BAS, A.PAY_AMT, A.US_AMT, A.IS_AMT-A.US_AMT AS RE_AMT");
			// A certificate past its expiry reports state 8 unless it is in state 9. One day is
			// added, so an expiry of day X counts as expired only from midnight at the start of
			// day X+1, keeping the whole expiry day usable.
			sb.AppendLine(", (CASE WHEN DATEADD(D, 1, A.[EXPIREDATE]) < GETDATE() AND A.[STATE] <> '9' THEN 8 ELSE A.[STATE] END) AS [STATE]");
			sb.AppendLine(", A.NOTE, A.IPT_EMPCODE, dbo.F_GETEMPNAME(A.IPT_EMPCODE) AS ENAME, A.IPT_DATE, A.NOTE");
			// The inner join with EMPLOYEE means a credit whose IPT_EMPCODE has no employee row is
			// not found.
			sb.AppendLine("FROM CREDIT A, EMPLOYEE B");
			sb.AppendLine("WHERE A.IPT_EMPCODE = B.EMPLOYEE_CODE AND CREDIT_NO = '" + FN_SqlQuote(_Code) + "'");

			// DBSelect's fourth argument (isClearDataSet) clears dtCredit before the fill;
			// FN_Credit_Load always reads Rows[0].
			if(ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), this.dtCredit, true, true) == 0)
			{
				if(this.dtCredit.Rows.Count > 0)
				{
					// Returns true only when a row exists; the controls are filled separately by
					// FN_Credit_Load.
					return true;
				}
			}

			return false;
		}

		//Credit Load
		private void FN_Credit_Load()
		{
			// Both codes are reset so that a stored type or payment code with no matching button
			// leaves them empty, which FN_Finish_Check then refuses.
			this.Credit_type = this.Pay_Bas = "";
			
			if (this.dtCredit.Rows.Count <= 0) {
			    MessageBox.Show("No rows");
			    return;
			}
			
			DataRow dr = this.dtCredit.Rows[0];
			
			//상품권 종류
			for(int i = 0; i < this.rb_Type.GetLength(0); i++)
			{
				this.rb_Type[i].Checked = false;
				// Matches the stored code against the button Names assigned by FN_CreditType_Load.
				if(rb_Type[i].Name == dr["credit_type"].ToString())
				{
					this.Credit_type = rb_Type[i].Name;//CREDIT_TYPE
					this.rb_Type[i].Checked = true;
					break;
				}
			}
			
			txtReason.Text = dr["reason"].ToString();
			txtLimitation.Text = dr["limitations"].ToString();
			txtExpireDate.Text = Convert.ToDateTime(ZENMETOR.Util.clsUtil.str2dt(dr["expiredate"].ToString())).ToShortDateString();//소멸예정일
			
			txtNote.Text = dr["note"].ToString();
			
			if(!string.IsNullOrWhiteSpace(dr["customername"].ToString()))
			{
				txtCustomer.Text = dr["customername"].ToString();
				txtContact.Text = dr["customerphone"].ToString();
			}
			
			txtTotalAmount.Text = cmm.FN_Qty_Display(dr["is_amt"].ToString(), false);//충전액
			// Keeps the issued amount as a number for the rest of the form.
			m_isamt = clsUtil.str2float(dr["is_amt"].ToString(), false);
			
			txtDiscount.Text = cmm.FN_Qty_Display(dr["dc_amt"].ToString(), false);		//할인액
			
			lbBalance.Text = "";
			
			// RE_AMT is computed by the query in FN_Select_Credit.
			txtRemain.Text = cmm.FN_Qty_Display(dr["re_amt"].ToString(), false);//잔액
			
			// This overwrites the note set above, and the state messages below are appended to it.
			txtNote.Text = dr["note"].ToString();		//비고
			// State 9, and state 8, which the query derives for expired cards, both lock recharge,
			// disposal and finish and allow reactivation. Other states leave those buttons as they
			// were.
			if(dr["state"].ToString() == "9")
			{
				txtNote.Text += "\n" + ZENMETOR.Util.clsConfig.getmsg("5076");
				btnRecharge.Enabled = false;
				btnDisposal.Enabled = false;
				btnFinish.Enabled = false;
				btnReactive.Enabled = true;
			}else if(dr["state"].ToString() == "8")
			{
				txtNote.Text += "\n" + ZENMETOR.Util.clsConfig.getmsg("5928");
				btnRecharge.Enabled = false;
				btnDisposal.Enabled = false;
				btnFinish.Enabled = false;
				btnReactive.Enabled = true;
			}
			
			for(int i = 0; i < this.rb_RvType.GetLength(0); i++)
			{
				this.rb_RvType[i].Checked = false;
				if(this.rb_RvType[i].Name == dr["pay_bas"].ToString())
				{
					this.Pay_Bas = rb_RvType[i].Name;
					this.rb_RvType[i].Checked = true;
					break;
				}
			}

			// The settle amount is cleared rather than loaded, so a new payment starts empty.
			this.txtSettle.Text = "";
			this.txtUseAmount.Text = cmm.FN_Qty_Display(dr["us_amt"].ToString(), false);//사용금액
		}

		
	}
}
