/*
 * Runs a gift card payment or refund over a fixed bill amount, against either the store's CREDIT
 * table or an external processor. A card number reaches txtCardNO by typing, the on-screen keypad,
 * form-level key presses or a magnetic swipe. Confirm, Return in the card box, a buffered Enter
 * and a parsed swipe all run SettleGiftCard through _settleAction, which Load sets. That lookup
 * fills the balance labels, clamps the received amount and records the card in m_giftstr.
 * CommandOK then checks the card box against m_giftstr and either closes with OK or first runs a
 * processor sale or add-value. calc keeps m_payinfo, m_cardbal and the after-balance label in step
 * with the text shown on screen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.Settle;

/// <summary>
/// Gift card payment or refund dialog. The caller reads the outcome through GetResult,
/// getGiftResult and getGiftNum after the dialog closes with OK.
/// </summary>
public class F_CALC_GIFT_N : POSForm
{
	/// <summary>
	/// Parameterless callback type for the lookup and swipe actions that SetAction assigns.
	/// </summary>
	private delegate void SettleCallback();

	/// <summary>
	/// Bill amount from the constructor. It caps the received amount in every edit path.
	/// </summary>
	private double m_orgbalance = 0.0;

	/// <summary>
	/// Bill minus received amount, as last computed by calc.
	/// </summary>
	private double m_dafterval = 0.0;

	/// <summary>
	/// Card balance after this payment. calc sets it, an approved VN201 call replaces it with the
	/// processor's balance, and getGiftResult returns it.
	/// </summary>
	private double m_cardbal = 0.0;

	/// <summary>
	/// Number format loaded in the constructor and used for every amount shown.
	/// </summary>
	private string m_format;

	/// <summary>
	/// Card number of the last lookup that accepted the card. Empty means no usable card, and
	/// CommandOK in Settle mode then refuses to close with OK.
	/// </summary>
	private string m_giftstr = "";

	/// <summary>
	/// Outcome handed to the caller. calc refreshes its amounts and card number, and an approved
	/// VN201 call adds the auth code.
	/// </summary>
	private Models.PAYINFO m_payinfo;

	/// <summary>
	/// Magnetic stripe parser. Its track sentinels and separators come from the posunit row read in
	/// the constructor.
	/// </summary>
	private CardParser m_cp = new CardParser(CardKindEnum.MSR);

	/// <summary>
	/// Which input the keypad feeds: 0 for the amount box, 1 for the card box. The two Enter
	/// handlers set it.
	/// </summary>
	private int mfocidx = 0;

	private bool _isRefund;

	/// <summary>
	/// Passed to the processor as InvoiceNum at every balance lookup. CommandOK sets it again only
	/// for a refund.
	/// </summary>
	private string m_invoiceno = "";

	/// <summary>
	/// Shared by the balance lookup and CommandOK, so the merchant fields and card number set at
	/// lookup are still in place for the sale or add-value call.
	/// </summary>
	private PayPlus.CardInfo cardInfo = new PayPlus.CardInfo();

	/// <summary>
	/// Set only by the second constructor. With the first constructor it keeps the enum's zero
	/// value.
	/// </summary>
	private Models.Enum.SettleType _settleType;

	private SettleCallback _settleAction;

	private SettleCallback _swipedAction;

	/// <summary>
	/// Buffer of characters the form receives through KeyPress, emptied by SearchGiftCard.
	/// </summary>
	private string GiftCardNo = string.Empty;

	private System.ComponentModel.IContainer components;

	private PBIconButton btnClose;

	private FlowLayoutPanel flowLayoutPanel1;

	private POSLabel lbl_FCaption;

	private POSPanel pnlCenter;

	private POSLabel lblOrgBal;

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

	private POSLabel posLabel3;

	private POSMaskEdit txtRECV;

	private POSLabel lblAfterBal;

	private POSLabel lblBalance;

	private POSLabel lblExpDate;

	private POSLabel label6;

	private POSLabel label5;

	private POSLabel label3;

	private POSLabel lbl_State;

	private POSLabel posLabel4;

	private POSTextBox txtCardNO;

	private POSLabel posLabel5;

	private PBBImgButton btnConfirm;

	private POSLabel posLabel6;

	private POSLabel posLabel8;

	private POSLabel posLabel7;

	private POSLabel posLabel9;

	/// <summary>
	/// Shown only for VN201. It chooses between the keyed and swiped processor calls.
	/// </summary>
	private CheckBox checkBoxKeyedIn;

	private POSLabel lblErrorMessage;

	/// <summary>
	/// Drives the blinking of lblErrorMessage through FN_MsgBox.
	/// </summary>
	private Timer timer1;

	public F_CALC_GIFT_N(double _orgbal, bool isRet, string strInvoiceNo)
	{
		// Must run first, because every later step touches controls that it creates.
		InitializeComponent();
		m_invoiceno = strInvoiceNo;
		// CF144 selects the card backend: VN200 uses the CREDIT table, VN201 uses the external
		// processor. An empty value falls back to VN200. Load reads it again.
		m_payinfo.vncode = clsConfig.codevals("CF144");
		if (string.IsNullOrEmpty(m_payinfo.vncode))
		{
			m_payinfo.vncode = "VN200";
		}
		if (m_payinfo.vncode == "VN201")
		{
			checkBoxKeyedIn.Visible = true;
		}
		else
		{
			checkBoxKeyedIn.Visible = false;
		}
		_isRefund = isRet;
		if (_isRefund)
		{
			lbl_State.Visible = true;
			// In a refund the amount cannot be edited. It is always the full bill.
			txtRECV.Enabled = false;
		}
		else
		{
			lbl_State.Visible = false;
		}
		m_orgbalance = _orgbal;
		clsConfig.getformat("110", ref m_format);
		lblOrgBal.Text = _orgbal.ToString(m_format);
		m_payinfo.dorgbal = _orgbal;
		// Reads this POS's M00 unit rows. If there are several, the last row's settings win.
		DataTable unitTable = new DataTable();
		SqlCommand unitCommand = new SqlCommand();
		unitCommand.Parameters.AddWithValue("@pos_id", clsUtil.getposid());
		unitCommand.CommandText = "select str1,str2,str4 from posunit where pos_id = @pos_id and unittype = 'M00'";
		clsDBProcess.DBSelect(unitCommand, unitTable);
		foreach (DataRow unitRow in unitTable.Rows)
		{
			string[] startSentinels = unitRow[0].ToString().Split('|');
			string[] endSentinels = unitRow[1].ToString().Split('|');
			string[] fieldSeparators = unitRow[2].ToString().Split('|');
			// Each posunit column holds pipe-separated values and must split into exactly 3 parts.
			// Only the first two (tracks 1 and 2) are used. A bad field separator setting is
			// skipped without a log entry.
			if (startSentinels.Length == 3 && endSentinels.Length == 3)
			{
				m_cp.Track1SS = startSentinels[0];
				m_cp.Track2SS = startSentinels[1];
				m_cp.Track1ES = endSentinels[0];
				m_cp.Track2ES = endSentinels[1];
			}
			else
			{
				clsUtil.writeerrlog("Card Configuration Error");
			}
			if (fieldSeparators.Length == 3)
			{
				m_cp.Track1FS = fieldSeparators[0];
				m_cp.Track2FS = fieldSeparators[1];
			}
		}
		// The received amount starts at the full bill.
		txtRECV.setvalue(_orgbal);
	}

	private void F_CALC_GIFT_N_Load(object sender, EventArgs e)
	{
		m_payinfo.vncode = clsConfig.codevals("CF144");
		if (string.IsNullOrEmpty(m_payinfo.vncode))
		{
			m_payinfo.vncode = "VN200";
		}
		SetAction();
		// Focus starts in the card box, so a swipe lands there and the card box Enter handler sets
		// mfocidx to 1.
		txtCardNO.Select();
	}

	/// <summary>
	/// Passes an empty invoice number, so processor calls from this constructor send an empty
	/// InvoiceNum.
	/// </summary>
	public F_CALC_GIFT_N(double _orgbal, bool _isRefund, Models.Enum.SettleType settleType) : this(_orgbal, _isRefund, "")
	{
		_settleType = settleType;
	}

	/// <summary>
	/// Routes a button by its Name: OK, Close and Clear have fixed actions, and any other button
	/// appends its Text to whichever box mfocidx selects.
	/// </summary>
	private void btnNum_ClickEvent(object sender, EventArgs e)
	{
		Button button = (Button)sender;
		switch (button.Name)
		{
		case "btnOK":
			CommandOK();
			return;
		case "btnClose":
			base.DialogResult = DialogResult.Cancel;
			return;
		case "btnClear":
			if (mfocidx == 0)
			{
				txtRECV.Text = "0";
			}
			else
			{
				txtCardNO.Text = "";
			}
			return;
		}
		if (mfocidx == 0)
		{
			txtRECV.Text += button.Text;
			// Each digit typed on the keypad is checked again, and an amount above the bill is cut
			// back to the bill.
			if (clsUtil.str2float(txtRECV.Text) > clsUtil.str2float(lblOrgBal.Text))
			{
				txtRECV.setvalue(m_orgbalance);
			}
		}
		else
		{
			txtCardNO.Text += button.Text;
		}
	}

	/// <summary>
	/// Closes the dialog with OK only once the card and amount checks pass. A zero amount or a
	/// failed check leaves the dialog open with a message.
	/// </summary>
	private void CommandOK()
	{
		try
		{
			if (_settleType == Models.Enum.SettleType.Settle)
			{
				// In Settle mode the card number in the box must match the one last looked up
				// (m_giftstr). This blocks confirming against a card whose balance was never
				// checked, or one that was edited after the check.
				if ((!string.IsNullOrEmpty(m_giftstr) && m_giftstr != txtCardNO.Text.Trim()) || string.IsNullOrEmpty(txtCardNO.Text.Trim()))
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5279")))
					{
						f_BAS_MESSAGE.ShowDialog();
						return;
					}
				}
				if (string.IsNullOrEmpty(txtRECV.Text) || clsUtil.str2float(txtRECV.Text) == 0.0)
				{
					lblMessage.Text = clsConfig.getmsg("1716");
				}
				else if (!string.IsNullOrEmpty(m_giftstr) && m_giftstr == txtCardNO.Text.Trim())
				{
					// A backend code other than VN200 or VN201 does nothing here.
					switch (m_payinfo.vncode.ToUpper())
					{
					case "VN200":
						base.DialogResult = DialogResult.OK;
						break;
					case "VN201":
					{
						// The wait window stays up for the processor call. The normal path hides
						// it after the response, and the catch hides it on an exception.
						Program.fwait.FN_Show();
						cardInfo.Amount = txtRECV.Text.Trim();
						if (_isRefund)
						{
							cardInfo.InvoiceNum = m_invoiceno;
						}
						PayPlus.ProcessMerchantWarehouse processMerchantWarehouse = new PayPlus.ProcessMerchantWarehouse();
						// There are four processor calls. Keyed or swiped follows the check box. A
						// refund adds value to the card, and a sale debits it.
						PayPlus.ResponseResult responseResult = ((!checkBoxKeyedIn.Checked) ? ((!_isRefund) ? processMerchantWarehouse.Sale(cardInfo) : processMerchantWarehouse.AddValue(cardInfo)) : ((!_isRefund) ? processMerchantWarehouse.SaleKeyed(cardInfo) : processMerchantWarehouse.AddValueKeyed(cardInfo)));
						if (responseResult.ResultCode == "Approved")
						{
							// On approval the processor's card number replaces the typed or swiped
							// text. Later calls and GetResult report that number.
							m_giftstr = responseResult.CardNumber;
							m_payinfo.strcardno = responseResult.CardNumber;
							m_cardbal = Convert.ToDouble(responseResult.CardBalance);
							m_payinfo.AuthCode = responseResult.RefNum;
							// Only the last four digits of the card number reach the log.
							clsUtil.writegiftlog("[GIFT CARD] SALE - Vancode : " + m_payinfo.vncode + Environment.NewLine + "Amount : " + responseResult.ApprovedAmount + Environment.NewLine + "Approval Status : " + responseResult.ResultCode + Environment.NewLine + "Card Balance : " + responseResult.CardBalance + Environment.NewLine + "Card Number : " + MaskCardNumber(responseResult.CardNumber) + Environment.NewLine + "Entry Mode : " + responseResult.EntryMode + Environment.NewLine + "Error Message : " + responseResult.ErrorMessage + Environment.NewLine + "Extra Data : " + responseResult.ExtraData + Environment.NewLine + "Misc Message : " + responseResult.MiscMessage + Environment.NewLine + "Response Message : " + responseResult.ResponseMessage + Environment.NewLine + "Token : " + responseResult.RefNum + Environment.NewLine + "TransactionDate : " + responseResult.Timestamp + Environment.NewLine + "TransactionType : " + responseResult.TransactionType + Environment.NewLine);
							base.DialogResult = DialogResult.OK;
						}
						else
						{
							// None keeps the dialog open, so the cashier can read the processor's
							// reason and try again.
							base.DialogResult = DialogResult.None;
							lblMessage.Text = responseResult.ResultCode + " : " + responseResult.ResponseMessage;
						}
						Program.fwait.Hide();
						break;
					}
					}
				}
				return;
			}
			// Outside Settle mode there is no lookup match check. Any non-empty card text with a
			// non-zero amount is accepted as the card.
			string cardNo = txtCardNO.Text.Trim();
			if (string.IsNullOrEmpty(cardNo))
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5279")))
				{
					f_BAS_MESSAGE2.ShowDialog();
					return;
				}
			}
			if (string.IsNullOrEmpty(txtRECV.Text) || clsUtil.str2float(txtRECV.Text) == 0.0)
			{
				lblMessage.Text = clsConfig.getmsg("1716");
				return;
			}
			m_payinfo.strcardno = cardNo;
			m_giftstr = cardNo;
			base.DialogResult = DialogResult.OK;
		}
		catch (Exception ex)
		{
			// Hide is called even when the wait window was never shown, as in the VN200 path.
			Program.fwait.Hide();
			using F_BAS_MESSAGE f_BAS_MESSAGE3 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), ex.Message);
			f_BAS_MESSAGE3.ShowDialog();
		}
	}

	/// <summary>
	/// Keeps the last four characters, so "123456789" becomes "*****6789". Null, empty or values of
	/// four characters or fewer come back unchanged.
	/// </summary>
	private static string MaskCardNumber(string cardNumber)
	{
		if (string.IsNullOrEmpty(cardNumber) || cardNumber.Length <= 4)
		{
			return cardNumber;
		}
		return new string('*', cardNumber.Length - 4) + cardNumber.Substring(cardNumber.Length - 4);
	}

	/// <summary>
	/// Focus tracking for the keypad. The card box sets 1 and the amount box sets 0.
	/// </summary>
	private void txtCardNO_Enter(object sender, EventArgs e)
	{
		mfocidx = 1;
	}

	private void txtRECV_Enter(object sender, EventArgs e)
	{
		mfocidx = 0;
	}

	/// <summary>
	/// Looks up the typed card's balance through the configured backend, fills the expiry and
	/// balance labels, sets the received amount and records the card in m_giftstr only when it can
	/// be used. Each path then calls calc so that m_payinfo matches the screen.
	/// </summary>
	private void SettleGiftCard()
	{
		try
		{
			switch (m_payinfo.vncode)
			{
			case "VN200":
			{
				DataTable dataTable = new DataTable();
				StringBuilder stringBuilder = new StringBuilder();
				// A card is reported as state 8 from the day after EXPIREDATE, unless its state is
				// already 9. Its balance is the issued amount minus the used amount.
				stringBuilder.AppendLine("SELECT (CASE WHEN DATEADD(D, 1, EXPIREDATE) < GETDATE() AND STATE <> '9' THEN 8 ELSE STATE END) AS STATE");
				stringBuilder.AppendLine(", EXPIREDATE,(IS_AMT-US_AMT) as BAL, CONVERT(char(8),getdate(),112) as TODAY ");
				stringBuilder.AppendLine("FROM CREDIT ");
				stringBuilder.AppendLine("WHERE CREDIT_NO = @credit_no AND credit_type = 'CD100' ");
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Parameters.AddWithValue("@credit_no", System.Data.SqlDbType.VarChar).Value = txtCardNO.Text.Trim();
				sqlCommand.CommandText = stringBuilder.ToString();
				clsDBProcess.DBSelect(sqlCommand, dataTable);
				// Any earlier error text is cleared before a new result is shown.
				lblErrorMessage.Text = string.Empty;
				if (dataTable.Rows.Count == 0)
				{
					lblMessage.Text = clsConfig.getmsg("1668");
					lblExpDate.Text = "";
					lblBalance.Text = "";
					txtCardNO.Text = "";
					txtCardNO.Focus();
					// With lblBalance empty, calc counts the card balance as 0.
					calc();
					break;
				}
				// More than one row for a card number is logged as an error and shows nothing.
				if (dataTable.Rows.Count != 1)
				{
					clsUtil.writeerrlog("Failed to process");
					break;
				}
				foreach (DataRow row in dataTable.Rows)
				{
					// EXPIREDATE must be stored as yyyyMMdd text. Any other form throws, and the
					// catch below shows the error.
					string expireDate = DateTime.ParseExact(row["EXPIREDATE"].ToString(), "yyyyMMdd", CultureInfo.InvariantCulture).ToString("d");
					string state = row["STATE"].ToString();
					string balance = row["BAL"].ToString();
					switch (state)
					{
					case "8":
						FN_MsgBox(_on: true);
						lblErrorMessage.Text = clsConfig.getmsg("5928");
						lblMessage.Text = clsConfig.getmsg("1666");
						lblExpDate.Text = expireDate;
						lblBalance.Text = clsUtil.str2float(balance).ToString(m_format);
						// Clearing m_giftstr makes CommandOK refuse an expired or blocked card,
						// even if it was accepted before.
						m_giftstr = "";
						calc();
						continue;
					case "9":
						FN_MsgBox(_on: true);
						lblErrorMessage.Text = clsConfig.getmsg("5076");
						lblMessage.Text = clsConfig.getmsg("1666");
						lblExpDate.Text = expireDate;
						lblBalance.Text = clsUtil.str2float(balance).ToString(m_format);
						m_giftstr = "";
						calc();
						continue;
					}
					// Only states 0 and 2 can be used. Any other state clears the labels and
					// m_giftstr.
					if (state == "0" || state == "2")
					{
						if (!_isRefund)
						{
							// A sale with a zero or negative balance shows the balance but does
							// not record the card as looked up.
							if (clsUtil.str2float(balance) <= 0.0)
							{
								lblErrorMessage.Text = "Insufficient Balance";
								lblExpDate.Text = expireDate;
								lblBalance.Text = clsUtil.str2float(balance).ToString(m_format);
								continue;
							}
							// The received amount is the smaller of card balance and bill. With a
							// bill of 50: a balance of 80 gives 50 received and 30 after use; a
							// balance of 30 gives 30 received and 0 after use.
							if (clsUtil.str2float(balance) > m_orgbalance)
							{
								txtRECV.setvalue(m_orgbalance);
								lblAfterBal.Text = (clsUtil.str2float(balance) - m_orgbalance).ToString(m_format);
							}
							else
							{
								txtRECV.setvalue(clsUtil.str2float(balance));
								lblAfterBal.Text = "0.00";
							}
						}
						else
						{
							// A refund returns the whole bill to the card. A balance of 20 on a
							// bill of 50 gives 70 after use.
							txtRECV.setvalue(m_orgbalance);
							lblAfterBal.Text = (clsUtil.str2float(balance) + m_orgbalance).ToString(m_format);
						}
						lblExpDate.Text = expireDate;
						lblBalance.Text = clsUtil.str2float(balance).ToString(m_format);
						// Set before calc, so calc copies this card number into
						// m_payinfo.strcardno.
						m_giftstr = txtCardNO.Text.Trim();
						// calc recomputes lblAfterBal from the labels and replaces the value set
						// above. For a balance of 80 and 50 received it also gives 30.
						calc();
						lblMessage.Text = "";
					}
					else
					{
						lblMessage.Text = clsConfig.getmsg("1667");
						lblExpDate.Text = "";
						lblBalance.Text = "";
						m_giftstr = "";
						calc();
					}
				}
				break;
			}
			case "VN201":
			{
				Program.fwait.FN_Show();
				string cardBalance = "";
				PayPlus.ProcessMerchantWarehouse processMerchantWarehouse = new PayPlus.ProcessMerchantWarehouse();
				// The merchant fields come from further values of the CF144 code.
				cardInfo.MerchantName = clsConfig.codevals("CF144", 2);
				cardInfo.MerchantSiteID = clsConfig.codevals("CF144", 3);
				cardInfo.MerchantNumber = clsConfig.codevals("CF144", 4);
				cardInfo.InvoiceNum = m_invoiceno;
				PayPlus.ResponseResult responseResult;
				// Both branches send the trimmed card text. Only the processor call differs.
				if (checkBoxKeyedIn.Checked)
				{
					cardInfo.CardNumber = txtCardNO.Text.Trim();
					responseResult = processMerchantWarehouse.GetBalanceKeyed(cardInfo);
					cardBalance = responseResult.CardBalance;
				}
				else
				{
					cardInfo.CardNumber = txtCardNO.Text.Trim();
					responseResult = processMerchantWarehouse.GetBalance(cardInfo);
					cardBalance = responseResult.CardBalance;
				}
				Program.fwait.Hide();
				if (!_isRefund)
				{
					// The processor balance goes through the same clamp as the store balance. An
					// empty or unparsable balance string counts as whatever str2float returns for
					// it.
					if (clsUtil.str2float(cardBalance) > m_orgbalance)
					{
						txtRECV.setvalue(m_orgbalance);
						lblAfterBal.Text = (clsUtil.str2float(cardBalance) - m_orgbalance).ToString(m_format);
					}
					else
					{
						txtRECV.setvalue(clsUtil.str2float(cardBalance));
						lblAfterBal.Text = "0.00";
					}
				}
				else
				{
					txtRECV.setvalue(m_orgbalance);
					lblAfterBal.Text = (clsUtil.str2float(cardBalance) + m_orgbalance).ToString(m_format);
				}
				// The balance response has no expiry date, so the label is cleared.
				lblExpDate.Text = "";
				lblBalance.Text = clsUtil.str2float(cardBalance).ToString(m_format);
				// The card is recorded whatever the response's result code, so a later OK in
				// Settle mode goes on to the processor call.
				m_giftstr = txtCardNO.Text.Trim();
				calc();
				lblMessage.Text = "";
				break;
			}
			}
		}
		catch (Exception ex)
		{
			using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), ex.Message))
			{
				f_BAS_MESSAGE.ShowDialog();
			}
			// The wait window is hidden on failure too, because the exception skips the Hide call
			// in the normal path.
			Program.fwait.Hide();
		}
	}

	/// <summary>
	/// Recomputes all derived values from the displayed text. The bill minus the received amount
	/// goes to dafterbal. The card balance after this payment goes to dchange (minus for a sale,
	/// plus for a refund). For example, a bill of 50, 30 received and a card balance of 30 give
	/// dafterbal 20 and dchange 0.
	/// </summary>
	private void calc()
	{
		if (!_isRefund)
		{
			// An empty text box counts as 0, so the arithmetic never runs on an empty string.
			m_dafterval = clsUtil.str2float(lblOrgBal.Text) - clsUtil.str2float((!(txtRECV.Text == "")) ? txtRECV.Text : "0");
			m_cardbal = clsUtil.str2float((!(lblBalance.Text == "")) ? lblBalance.Text : "0") - clsUtil.str2float((!(txtRECV.Text == "")) ? txtRECV.Text : "0");
			lblAfterBal.Text = m_cardbal.ToString(m_format);
		}
		else
		{
			m_dafterval = clsUtil.str2float(lblOrgBal.Text) - clsUtil.str2float((!(txtRECV.Text == "")) ? txtRECV.Text : "0");
			m_cardbal = clsUtil.str2float((!(lblBalance.Text == "")) ? lblBalance.Text : "0") + clsUtil.str2float((!(txtRECV.Text == "")) ? txtRECV.Text : "0");
			lblAfterBal.Text = m_cardbal.ToString(m_format);
		}
		// m_giftstr is copied into the result, so a card that no lookup accepted reports an empty
		// card number.
		m_payinfo.dpayed = clsUtil.str2float((!(txtRECV.Text == "")) ? txtRECV.Text : "0");
		m_payinfo.dafterbal = m_dafterval;
		m_payinfo.dchange = m_cardbal;
		m_payinfo.strcardno = m_giftstr;
	}

	/// <summary>
	/// Returns m_payinfo as calc last left it. After a VN201 approval it also carries the
	/// processor's card number and auth code.
	/// </summary>
	public Models.PAYINFO GetResult()
	{
		return m_payinfo;
	}

	public double getGiftResult()
	{
		return m_cardbal;
	}

	public string getGiftNum()
	{
		return m_giftstr;
	}

	/// <summary>
	/// The delegate is null before Load, so text set during construction triggers no swipe
	/// handling.
	/// </summary>
	private void txtCardNO_TextChanged(object sender, EventArgs e)
	{
		_swipedAction?.Invoke();
	}

	private void SwipedGiftCard()
	{
		// Only VN200 parses swipes. For VN201 the raw text stays in the box until a lookup sends
		// it.
		if (m_payinfo.vncode == "VN200")
		{
			int parseResult = -100;
			// Swiped data arrives a character at a time through TextChanged. Parsing waits until
			// the track 2 end sentinel appears. A ParseTrack2 result of 2 is the only one taken as
			// a good read.
			if (txtCardNO.Text.IndexOf(m_cp.Track2ES) > -1)
			{
				parseResult = m_cp.ParseTrack2(txtCardNO.Text);
				if (parseResult == 2)
				{
					// Writing the PAN back fires TextChanged again. That call parses again only if
					// the PAN contains the end sentinel.
					txtCardNO.Text = m_cp.PAN;
					m_payinfo.Swiped = true;
					_settleAction?.Invoke();
					// Resets the parser after the lookup, ready for the next swipe.
					m_cp.Clear();
				}
				else
				{
					lblMessage.Text = clsConfig.getmsg("1744");
				}
			}
		}
	}

	/// <summary>
	/// Return in the card box runs the lookup, not CommandOK.
	/// </summary>
	private void txtCardNO_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			btnConfirm_Click(null, null);
		}
	}

	private void txtRECV_TextChanged(object sender, EventArgs e)
	{
		double orgBalance = ((lblOrgBal.Text == "") ? 0.0 : Convert.ToDouble(lblOrgBal.Text.Trim()));
		// This also caps the amount at the bill when it is edited directly. calc runs after the
		// cap, so the derived values use the capped amount.
		if (((txtRECV.Text == "") ? 0.0 : Convert.ToDouble(txtRECV.Text.Trim())) > orgBalance)
		{
			txtRECV.setvalue(m_orgbalance);
		}
		calc();
	}

	/// <summary>
	/// In refund mode each paint places the Refund label just right of the caption and 8 pixels
	/// higher.
	/// </summary>
	private void F_CALC_GIFT_Paint_N(object sender, PaintEventArgs e)
	{
		if (_isRefund)
		{
			lbl_State.Location = new Point(lbl_FCaption.Location.X + lbl_FCaption.Width, lbl_FCaption.Location.Y - 8);
		}
	}

	/// <summary>
	/// The delegates stay null until Load. Text changes before then run no lookup.
	/// </summary>
	private void SetAction()
	{
		_settleAction = SettleGiftCard;
		_swipedAction = SwipedGiftCard;
	}

	/// <summary>
	/// Sets the amount to 0 and empties the balance labels. The card box and m_giftstr are left
	/// unchanged.
	/// </summary>
	private void ClearText()
	{
		txtRECV.setvalue(0.0);
		lblBalance.Text = string.Empty;
		lblAfterBal.Text = string.Empty;
	}

	/// <summary>
	/// Keypad handler. Clear with the card box focused also clears the lookup labels and stops the
	/// blinking. Enter confirms through CommandOK rather than running a lookup.
	/// </summary>
	private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
	{
		switch (e.KeyPadValue)
		{
		case KeyPadValue.F2_Clear:
			if (mfocidx == 0)
			{
				txtRECV.Text = "0";
			}
			else
			{
				txtCardNO.Text = string.Empty;
				lblExpDate.Text = string.Empty;
				lblBalance.Text = string.Empty;
				lblErrorMessage.Text = string.Empty;
			}
			FN_MsgBox(_on: false);
			break;
		case KeyPadValue.Enter:
			CommandOK();
			break;
		default:
			if (mfocidx == 0)
			{
				txtRECV.Text += e.KeyPadStringValue;
				if (clsUtil.str2float(txtRECV.Text) > clsUtil.str2float(lblOrgBal.Text))
				{
					txtRECV.setvalue(m_orgbalance);
				}
			}
			else
			{
				txtCardNO.Text += e.KeyPadStringValue;
			}
			break;
		}
	}

	/// <summary>
	/// Setting DialogResult closes the modal dialog with Cancel.
	/// </summary>
	private void btnClose_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
	}

	/// <summary>
	/// Runs the card lookup, not the payment. Before Load the delegate is null and nothing happens.
	/// </summary>
	private void btnConfirm_Click(object sender, EventArgs e)
	{
		_settleAction?.Invoke();
	}

	private void FN_MsgBox(bool _on)
	{
		// The handler is removed before it is added, so repeated calls leave exactly one
		// subscription and the blink rate does not speed up.
		timer1.Tick -= FN_blinkMessage;
		timer1.Tick += FN_blinkMessage;
		// 600 ms per toggle gives a full on-off blink every 1.2 seconds.
		timer1.Interval = 600;
		if (_on)
		{
			timer1.Enabled = true;
		}
		else
		{
			timer1.Enabled = false;
		}
	}

	/// <summary>
	/// Each timer tick flips the error label's visibility. FN_MsgBox(false) stops it wherever the
	/// last tick left it.
	/// </summary>
	private void FN_blinkMessage(object sender, EventArgs e)
	{
		if (lblErrorMessage.Visible)
		{
			lblErrorMessage.Visible = false;
		}
		else
		{
			lblErrorMessage.Visible = true;
		}
	}

	private void F_CALC_GIFT_N_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			// Handled keeps the carriage return from being processed further once the buffer has
			// been used.
			e.Handled = true;
			SearchGiftCard();
			return;
		}
		// Characters typed while the form itself gets them are buffered here. Enter hands the
		// buffer to SearchGiftCard.
		GiftCardNo += e.KeyChar;
	}

	/// <summary>
	/// Moves the buffered key presses into the card box and runs a lookup. An empty buffer does
	/// nothing.
	/// </summary>
	private void SearchGiftCard()
	{
		if (!string.IsNullOrEmpty(GiftCardNo))
		{
			// The amount is reset to the full bill before the lookup, so the lookup's clamp starts
			// from the bill.
			txtRECV.setvalue(m_orgbalance);
			// Setting the text fires the card box TextChanged, and so the swipe handler, before
			// btnConfirm_Click runs the lookup.
			txtCardNO.Text = GiftCardNo;
			GiftCardNo = string.Empty;
			btnConfirm_Click(null, null);
		}
	}

	/// <summary>
	/// timer1 lives in components, so disposing the container also disposes the timer.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and wires the handlers: card box TextChanged, Enter and KeyDown, amount
	/// box TextChanged and Enter, the keypad, Confirm, Close, Load and form KeyPress.
	/// checkBoxKeyedIn starts hidden until the constructor applies the backend setting.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(POPs.Settle.F_CALC_GIFT_N));
		this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
		this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
		this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
		this.lbl_State = new ZENMETOR.Util.POSLabel();
		this.pnlCenter = new ZENMETOR.Util.POSPanel();
		this.lblErrorMessage = new ZENMETOR.Util.POSLabel();
		this.posLabel9 = new ZENMETOR.Util.POSLabel();
		this.posLabel8 = new ZENMETOR.Util.POSLabel();
		this.posLabel7 = new ZENMETOR.Util.POSLabel();
		this.posLabel6 = new ZENMETOR.Util.POSLabel();
		this.btnConfirm = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
		this.posLabel5 = new ZENMETOR.Util.POSLabel();
		this.posLabel4 = new ZENMETOR.Util.POSLabel();
		this.txtCardNO = new ZENMETOR.Util.POSTextBox();
		this.lblAfterBal = new ZENMETOR.Util.POSLabel();
		this.lblBalance = new ZENMETOR.Util.POSLabel();
		this.lblExpDate = new ZENMETOR.Util.POSLabel();
		this.label6 = new ZENMETOR.Util.POSLabel();
		this.label5 = new ZENMETOR.Util.POSLabel();
		this.label3 = new ZENMETOR.Util.POSLabel();
		this.txtRECV = new ZENMETOR.Util.POSMaskEdit();
		this.posLabel3 = new ZENMETOR.Util.POSLabel();
		this.lblOrgBal = new ZENMETOR.Util.POSLabel();
		this.posLabel2 = new ZENMETOR.Util.POSLabel();
		this.posLabel1 = new ZENMETOR.Util.POSLabel();
		this.u_BAS_NUMLOCK_N1 = new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N();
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
		this.posPanel11 = new ZENMETOR.Util.POSPanel();
		this.lblMessage = new ZENMETOR.Util.POSLabel();
		this.pictureBox2 = new System.Windows.Forms.PictureBox();
		this.posPanel13 = new ZENMETOR.Util.POSPanel();
		this.posPanel12 = new ZENMETOR.Util.POSPanel();
		this.checkBoxKeyedIn = new System.Windows.Forms.CheckBox();
		this.timer1 = new System.Windows.Forms.Timer(this.components);
		this.flowLayoutPanel1.SuspendLayout();
		this.pnlCenter.SuspendLayout();
		this.posPanel4.SuspendLayout();
		this.pnlCenterTop.SuspendLayout();
		this.posPanel11.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
		base.SuspendLayout();
		this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.btnClose.BackColor = System.Drawing.Color.Transparent;
		this.btnClose.Icon = (System.Drawing.Image)componentResourceManager.GetObject("btnClose.Icon");
		this.btnClose.LanguageID = "";
		this.btnClose.Location = new System.Drawing.Point(607, 1);
		this.btnClose.Name = "btnClose";
		this.btnClose.Size = new System.Drawing.Size(55, 42);
		this.btnClose.TabIndex = 116;
		this.btnClose.Text = "pbIconButton1";
		this.btnClose.Click += new System.EventHandler(btnClose_Click);
		this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
		this.flowLayoutPanel1.Controls.Add(this.lbl_FCaption);
		this.flowLayoutPanel1.Controls.Add(this.lbl_State);
		this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 6);
		this.flowLayoutPanel1.Name = "flowLayoutPanel1";
		this.flowLayoutPanel1.Size = new System.Drawing.Size(379, 24);
		this.flowLayoutPanel1.TabIndex = 115;
		this.lbl_FCaption.AutoSize = true;
		this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
		this.lbl_FCaption.Export = false;
		this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18f, System.Drawing.FontStyle.Bold);
		this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
		this.lbl_FCaption.Location = new System.Drawing.Point(3, 0);
		this.lbl_FCaption.Name = "lbl_FCaption";
		this.lbl_FCaption.Size = new System.Drawing.Size(119, 29);
		this.lbl_FCaption.TabIndex = 4;
		this.lbl_FCaption.Tag = "1735";
		this.lbl_FCaption.Text = "Gift Card";
		this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lbl_State.AutoSize = true;
		this.lbl_State.BackColor = System.Drawing.Color.Transparent;
		this.lbl_State.Export = false;
		this.lbl_State.Font = new System.Drawing.Font("Tahoma", 18f, System.Drawing.FontStyle.Bold);
		this.lbl_State.ForeColor = System.Drawing.Color.Red;
		this.lbl_State.Location = new System.Drawing.Point(125, 0);
		this.lbl_State.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
		this.lbl_State.Name = "lbl_State";
		this.lbl_State.Size = new System.Drawing.Size(98, 29);
		this.lbl_State.TabIndex = 63;
		this.lbl_State.Tag = "1766";
		this.lbl_State.Text = "Refund";
		this.pnlCenter.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		this.pnlCenter.BackColor = System.Drawing.Color.White;
		this.pnlCenter.ColumnsPerRow = 0;
		this.pnlCenter.Controls.Add(this.lblErrorMessage);
		this.pnlCenter.Controls.Add(this.posLabel9);
		this.pnlCenter.Controls.Add(this.posLabel8);
		this.pnlCenter.Controls.Add(this.posLabel7);
		this.pnlCenter.Controls.Add(this.posLabel6);
		this.pnlCenter.Controls.Add(this.btnConfirm);
		this.pnlCenter.Controls.Add(this.posLabel5);
		this.pnlCenter.Controls.Add(this.posLabel4);
		this.pnlCenter.Controls.Add(this.txtCardNO);
		this.pnlCenter.Controls.Add(this.lblAfterBal);
		this.pnlCenter.Controls.Add(this.lblBalance);
		this.pnlCenter.Controls.Add(this.lblExpDate);
		this.pnlCenter.Controls.Add(this.label6);
		this.pnlCenter.Controls.Add(this.label5);
		this.pnlCenter.Controls.Add(this.label3);
		this.pnlCenter.Controls.Add(this.txtRECV);
		this.pnlCenter.Controls.Add(this.posLabel3);
		this.pnlCenter.Controls.Add(this.lblOrgBal);
		this.pnlCenter.Controls.Add(this.posLabel2);
		this.pnlCenter.Controls.Add(this.posLabel1);
		this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
		this.pnlCenter.Controls.Add(this.posPanel9);
		this.pnlCenter.Controls.Add(this.posPanel8);
		this.pnlCenter.Controls.Add(this.posPanel4);
		this.pnlCenter.Controls.Add(this.pnlCenterTop);
		this.pnlCenter.Export = false;
		this.pnlCenter.Location = new System.Drawing.Point(7, 42);
		this.pnlCenter.Name = "pnlCenter";
		this.pnlCenter.Row = 0;
		this.pnlCenter.Size = new System.Drawing.Size(649, 352);
		this.pnlCenter.TabIndex = 117;
		this.pnlCenter.WidthPercent = 0;
		this.lblErrorMessage.BackColor = System.Drawing.Color.White;
		this.lblErrorMessage.Export = false;
		this.lblErrorMessage.Font = new System.Drawing.Font("Arial", 14f, System.Drawing.FontStyle.Bold);
		this.lblErrorMessage.ForeColor = System.Drawing.Color.Red;
		this.lblErrorMessage.Location = new System.Drawing.Point(25, 151);
		this.lblErrorMessage.Name = "lblErrorMessage";
		this.lblErrorMessage.Size = new System.Drawing.Size(203, 51);
		this.lblErrorMessage.TabIndex = 179;
		this.lblErrorMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.posLabel9.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
		this.posLabel9.Export = false;
		this.posLabel9.Location = new System.Drawing.Point(22, 319);
		this.posLabel9.Name = "posLabel9";
		this.posLabel9.Size = new System.Drawing.Size(355, 1);
		this.posLabel9.TabIndex = 178;
		this.posLabel8.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
		this.posLabel8.Export = false;
		this.posLabel8.Location = new System.Drawing.Point(22, 282);
		this.posLabel8.Name = "posLabel8";
		this.posLabel8.Size = new System.Drawing.Size(355, 1);
		this.posLabel8.TabIndex = 177;
		this.posLabel7.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
		this.posLabel7.Export = false;
		this.posLabel7.Location = new System.Drawing.Point(22, 247);
		this.posLabel7.Name = "posLabel7";
		this.posLabel7.Size = new System.Drawing.Size(355, 1);
		this.posLabel7.TabIndex = 176;
		this.posLabel6.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
		this.posLabel6.Export = false;
		this.posLabel6.Location = new System.Drawing.Point(22, 209);
		this.posLabel6.Name = "posLabel6";
		this.posLabel6.Size = new System.Drawing.Size(355, 1);
		this.posLabel6.TabIndex = 175;
		this.btnConfirm.BackColor = System.Drawing.Color.Transparent;
		this.btnConfirm.BackgroundImage = NResource._1btnON_116x58;
		this.btnConfirm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.btnConfirm.DisableForeColor = System.Drawing.Color.White;
		this.btnConfirm.DisableImage = null;
		this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.btnConfirm.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
		this.btnConfirm.LanguageID = "";
		this.btnConfirm.Location = new System.Drawing.Point(245, 151);
		this.btnConfirm.MouseDownForeColor = System.Drawing.Color.White;
		this.btnConfirm.MouseDownImage = NResource._1btnOFF_116x58;
		this.btnConfirm.Name = "btnConfirm";
		this.btnConfirm.Size = new System.Drawing.Size(132, 51);
		this.btnConfirm.TabIndex = 174;
		this.btnConfirm.Tag = "5331";
		this.btnConfirm.Text = "Confirm";
		this.btnConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnConfirm.Click += new System.EventHandler(btnConfirm_Click);
		this.posLabel5.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
		this.posLabel5.Export = false;
		this.posLabel5.Location = new System.Drawing.Point(22, 95);
		this.posLabel5.Name = "posLabel5";
		this.posLabel5.Size = new System.Drawing.Size(355, 1);
		this.posLabel5.TabIndex = 128;
		this.posLabel4.Export = false;
		this.posLabel4.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.posLabel4.ForeColor = System.Drawing.Color.Navy;
		this.posLabel4.Location = new System.Drawing.Point(24, 115);
		this.posLabel4.Name = "posLabel4";
		this.posLabel4.Size = new System.Drawing.Size(128, 30);
		this.posLabel4.TabIndex = 127;
		this.posLabel4.Tag = "5438";
		this.posLabel4.Text = "Card No";
		this.txtCardNO.BASDCODE = "";
		this.txtCardNO.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.txtCardNO.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
		this.txtCardNO.Location = new System.Drawing.Point(158, 112);
		this.txtCardNO.Multiline = true;
		this.txtCardNO.Name = "txtCardNO";
		this.txtCardNO.NoEnter = true;
		this.txtCardNO.Size = new System.Drawing.Size(219, 33);
		this.txtCardNO.TabIndex = 2;
		this.txtCardNO.TextChanged += new System.EventHandler(txtCardNO_TextChanged);
		this.txtCardNO.Enter += new System.EventHandler(txtCardNO_Enter);
		this.txtCardNO.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCardNO_KeyDown);
		this.lblAfterBal.BackColor = System.Drawing.Color.White;
		this.lblAfterBal.Export = false;
		this.lblAfterBal.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblAfterBal.ForeColor = System.Drawing.Color.Maroon;
		this.lblAfterBal.Location = new System.Drawing.Point(190, 283);
		this.lblAfterBal.Name = "lblAfterBal";
		this.lblAfterBal.Size = new System.Drawing.Size(188, 34);
		this.lblAfterBal.TabIndex = 5;
		this.lblAfterBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.lblBalance.BackColor = System.Drawing.Color.White;
		this.lblBalance.Export = false;
		this.lblBalance.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblBalance.ForeColor = System.Drawing.Color.Maroon;
		this.lblBalance.Location = new System.Drawing.Point(190, 248);
		this.lblBalance.Name = "lblBalance";
		this.lblBalance.Size = new System.Drawing.Size(188, 34);
		this.lblBalance.TabIndex = 4;
		this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.lblExpDate.BackColor = System.Drawing.Color.White;
		this.lblExpDate.Export = false;
		this.lblExpDate.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblExpDate.ForeColor = System.Drawing.Color.Black;
		this.lblExpDate.Location = new System.Drawing.Point(189, 213);
		this.lblExpDate.Name = "lblExpDate";
		this.lblExpDate.Size = new System.Drawing.Size(188, 34);
		this.lblExpDate.TabIndex = 3;
		this.lblExpDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.label6.BackColor = System.Drawing.Color.White;
		this.label6.Export = false;
		this.label6.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.label6.ForeColor = System.Drawing.Color.Navy;
		this.label6.Location = new System.Drawing.Point(22, 283);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(154, 34);
		this.label6.TabIndex = 114;
		this.label6.Tag = "1670";
		this.label6.Text = "Balance After Use";
		this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.label5.BackColor = System.Drawing.Color.White;
		this.label5.Export = false;
		this.label5.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.label5.ForeColor = System.Drawing.Color.Navy;
		this.label5.Location = new System.Drawing.Point(22, 249);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(154, 34);
		this.label5.TabIndex = 113;
		this.label5.Tag = "5070";
		this.label5.Text = "Remaining Balance";
		this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.label3.BackColor = System.Drawing.Color.White;
		this.label3.Export = false;
		this.label3.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.label3.ForeColor = System.Drawing.Color.Navy;
		this.label3.Location = new System.Drawing.Point(22, 213);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(154, 34);
		this.label3.TabIndex = 3;
		this.label3.Tag = "5537";
		this.label3.Text = "Exp.Date";
		this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.txtRECV.BackColor = System.Drawing.Color.White;
		this.txtRECV.BASDCODE = "";
		this.txtRECV.CausesValidation = false;
		this.txtRECV.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold);
		this.txtRECV.ForeColor = System.Drawing.Color.Red;
		this.txtRECV.FORMATSTRING = null;
		this.txtRECV.HideSelection = false;
		this.txtRECV.Location = new System.Drawing.Point(176, 51);
		this.txtRECV.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Decimal1;
		this.txtRECV.MaxLength = 18;
		this.txtRECV.Name = "txtRECV";
		this.txtRECV.NoEnter = false;
		this.txtRECV.Size = new System.Drawing.Size(201, 30);
		this.txtRECV.TabIndex = 1;
		this.txtRECV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtRECV.WordWrap = false;
		this.txtRECV.TextChanged += new System.EventHandler(txtRECV_TextChanged);
		this.txtRECV.Enter += new System.EventHandler(txtRECV_Enter);
		this.posLabel3.AutoSize = true;
		this.posLabel3.BackColor = System.Drawing.Color.Transparent;
		this.posLabel3.Export = false;
		this.posLabel3.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold);
		this.posLabel3.ForeColor = System.Drawing.Color.Navy;
		this.posLabel3.Location = new System.Drawing.Point(25, 54);
		this.posLabel3.Name = "posLabel3";
		this.posLabel3.Size = new System.Drawing.Size(96, 23);
		this.posLabel3.TabIndex = 94;
		this.posLabel3.Tag = "5274";
		this.posLabel3.Text = "Received";
		this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblOrgBal.Export = false;
		this.lblOrgBal.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold);
		this.lblOrgBal.ForeColor = System.Drawing.Color.Red;
		this.lblOrgBal.Location = new System.Drawing.Point(176, 18);
		this.lblOrgBal.Name = "lblOrgBal";
		this.lblOrgBal.Size = new System.Drawing.Size(201, 23);
		this.lblOrgBal.TabIndex = 0;
		this.lblOrgBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.posLabel2.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
		this.posLabel2.Export = false;
		this.posLabel2.Location = new System.Drawing.Point(22, 46);
		this.posLabel2.Name = "posLabel2";
		this.posLabel2.Size = new System.Drawing.Size(355, 1);
		this.posLabel2.TabIndex = 92;
		this.posLabel1.AutoSize = true;
		this.posLabel1.Export = false;
		this.posLabel1.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.posLabel1.ForeColor = System.Drawing.Color.Red;
		this.posLabel1.Location = new System.Drawing.Point(25, 17);
		this.posLabel1.Name = "posLabel1";
		this.posLabel1.Size = new System.Drawing.Size(84, 23);
		this.posLabel1.TabIndex = 91;
		this.posLabel1.Tag = "5275";
		this.posLabel1.Text = "Balance";
		this.u_BAS_NUMLOCK_N1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.u_BAS_NUMLOCK_N1.BackColor = System.Drawing.Color.Transparent;
		this.u_BAS_NUMLOCK_N1.Location = new System.Drawing.Point(384, 14);
		this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
		this.u_BAS_NUMLOCK_N1.Size = new System.Drawing.Size(253, 327);
		this.u_BAS_NUMLOCK_N1.TabIndex = 90;
		this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(u_BAS_NUMLOCK_N1_POSKeyPadClick);
		this.posPanel9.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("posPanel9.BackgroundImage");
		this.posPanel9.ColumnsPerRow = 0;
		this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
		this.posPanel9.Export = false;
		this.posPanel9.Location = new System.Drawing.Point(632, 17);
		this.posPanel9.Name = "posPanel9";
		this.posPanel9.Row = 0;
		this.posPanel9.Size = new System.Drawing.Size(17, 318);
		this.posPanel9.TabIndex = 3;
		this.posPanel9.WidthPercent = 0;
		this.posPanel8.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("posPanel8.BackgroundImage");
		this.posPanel8.ColumnsPerRow = 0;
		this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
		this.posPanel8.Export = false;
		this.posPanel8.Location = new System.Drawing.Point(0, 17);
		this.posPanel8.Name = "posPanel8";
		this.posPanel8.Row = 0;
		this.posPanel8.Size = new System.Drawing.Size(17, 318);
		this.posPanel8.TabIndex = 2;
		this.posPanel8.WidthPercent = 0;
		this.posPanel4.ColumnsPerRow = 0;
		this.posPanel4.Controls.Add(this.posPanel5);
		this.posPanel4.Controls.Add(this.posPanel6);
		this.posPanel4.Controls.Add(this.posPanel7);
		this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.posPanel4.Export = false;
		this.posPanel4.Location = new System.Drawing.Point(0, 335);
		this.posPanel4.Name = "posPanel4";
		this.posPanel4.Row = 0;
		this.posPanel4.Size = new System.Drawing.Size(649, 17);
		this.posPanel4.TabIndex = 1;
		this.posPanel4.WidthPercent = 0;
		this.posPanel5.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("posPanel5.BackgroundImage");
		this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.posPanel5.ColumnsPerRow = 0;
		this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
		this.posPanel5.Export = false;
		this.posPanel5.Location = new System.Drawing.Point(17, 0);
		this.posPanel5.Name = "posPanel5";
		this.posPanel5.Row = 0;
		this.posPanel5.Size = new System.Drawing.Size(615, 17);
		this.posPanel5.TabIndex = 3;
		this.posPanel5.WidthPercent = 0;
		this.posPanel6.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("posPanel6.BackgroundImage");
		this.posPanel6.ColumnsPerRow = 0;
		this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
		this.posPanel6.Export = false;
		this.posPanel6.Location = new System.Drawing.Point(632, 0);
		this.posPanel6.Name = "posPanel6";
		this.posPanel6.Row = 0;
		this.posPanel6.Size = new System.Drawing.Size(17, 17);
		this.posPanel6.TabIndex = 1;
		this.posPanel6.WidthPercent = 0;
		this.posPanel7.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("posPanel7.BackgroundImage");
		this.posPanel7.ColumnsPerRow = 0;
		this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
		this.posPanel7.Export = false;
		this.posPanel7.Location = new System.Drawing.Point(0, 0);
		this.posPanel7.Name = "posPanel7";
		this.posPanel7.Row = 0;
		this.posPanel7.Size = new System.Drawing.Size(17, 17);
		this.posPanel7.TabIndex = 0;
		this.posPanel7.WidthPercent = 0;
		this.pnlCenterTop.ColumnsPerRow = 0;
		this.pnlCenterTop.Controls.Add(this.posPanel3);
		this.pnlCenterTop.Controls.Add(this.posPanel2);
		this.pnlCenterTop.Controls.Add(this.posPanel1);
		this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
		this.pnlCenterTop.Export = false;
		this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
		this.pnlCenterTop.Name = "pnlCenterTop";
		this.pnlCenterTop.Row = 0;
		this.pnlCenterTop.Size = new System.Drawing.Size(649, 17);
		this.pnlCenterTop.TabIndex = 0;
		this.pnlCenterTop.WidthPercent = 0;
		this.posPanel3.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("posPanel3.BackgroundImage");
		this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.posPanel3.ColumnsPerRow = 0;
		this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
		this.posPanel3.Export = false;
		this.posPanel3.Location = new System.Drawing.Point(17, 0);
		this.posPanel3.Name = "posPanel3";
		this.posPanel3.Row = 0;
		this.posPanel3.Size = new System.Drawing.Size(615, 17);
		this.posPanel3.TabIndex = 3;
		this.posPanel3.WidthPercent = 0;
		this.posPanel2.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("posPanel2.BackgroundImage");
		this.posPanel2.ColumnsPerRow = 0;
		this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
		this.posPanel2.Export = false;
		this.posPanel2.Location = new System.Drawing.Point(632, 0);
		this.posPanel2.Name = "posPanel2";
		this.posPanel2.Row = 0;
		this.posPanel2.Size = new System.Drawing.Size(17, 17);
		this.posPanel2.TabIndex = 1;
		this.posPanel2.WidthPercent = 0;
		this.posPanel1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("posPanel1.BackgroundImage");
		this.posPanel1.ColumnsPerRow = 0;
		this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
		this.posPanel1.Export = false;
		this.posPanel1.Location = new System.Drawing.Point(0, 0);
		this.posPanel1.Name = "posPanel1";
		this.posPanel1.Row = 0;
		this.posPanel1.Size = new System.Drawing.Size(17, 17);
		this.posPanel1.TabIndex = 0;
		this.posPanel1.WidthPercent = 0;
		this.posPanel11.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		this.posPanel11.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("posPanel11.BackgroundImage");
		this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.posPanel11.ColumnsPerRow = 0;
		this.posPanel11.Controls.Add(this.lblMessage);
		this.posPanel11.Controls.Add(this.pictureBox2);
		this.posPanel11.Controls.Add(this.posPanel13);
		this.posPanel11.Controls.Add(this.posPanel12);
		this.posPanel11.Export = false;
		this.posPanel11.Location = new System.Drawing.Point(7, 400);
		this.posPanel11.Name = "posPanel11";
		this.posPanel11.Row = 0;
		this.posPanel11.Size = new System.Drawing.Size(649, 55);
		this.posPanel11.TabIndex = 118;
		this.posPanel11.WidthPercent = 0;
		this.lblMessage.BackColor = System.Drawing.Color.Transparent;
		this.lblMessage.Export = false;
		this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
		this.lblMessage.Location = new System.Drawing.Point(51, 5);
		this.lblMessage.Name = "lblMessage";
		this.lblMessage.Size = new System.Drawing.Size(574, 46);
		this.lblMessage.TabIndex = 10;
		this.lblMessage.Tag = "1623";
		this.lblMessage.Text = "Please swipe your card";
		this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.pictureBox2.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox2.BackgroundImage");
		this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.pictureBox2.Location = new System.Drawing.Point(16, 12);
		this.pictureBox2.Name = "pictureBox2";
		this.pictureBox2.Size = new System.Drawing.Size(30, 33);
		this.pictureBox2.TabIndex = 4;
		this.pictureBox2.TabStop = false;
		this.posPanel13.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("posPanel13.BackgroundImage");
		this.posPanel13.ColumnsPerRow = 0;
		this.posPanel13.Dock = System.Windows.Forms.DockStyle.Right;
		this.posPanel13.Export = false;
		this.posPanel13.Location = new System.Drawing.Point(631, 0);
		this.posPanel13.Name = "posPanel13";
		this.posPanel13.Row = 0;
		this.posPanel13.Size = new System.Drawing.Size(18, 55);
		this.posPanel13.TabIndex = 1;
		this.posPanel13.WidthPercent = 0;
		this.posPanel12.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("posPanel12.BackgroundImage");
		this.posPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.posPanel12.ColumnsPerRow = 0;
		this.posPanel12.Dock = System.Windows.Forms.DockStyle.Left;
		this.posPanel12.Export = false;
		this.posPanel12.Location = new System.Drawing.Point(0, 0);
		this.posPanel12.Name = "posPanel12";
		this.posPanel12.Row = 0;
		this.posPanel12.Size = new System.Drawing.Size(18, 55);
		this.posPanel12.TabIndex = 0;
		this.posPanel12.WidthPercent = 0;
		this.checkBoxKeyedIn.AutoSize = true;
		this.checkBoxKeyedIn.ForeColor = System.Drawing.Color.White;
		this.checkBoxKeyedIn.Location = new System.Drawing.Point(528, 13);
		this.checkBoxKeyedIn.Name = "checkBoxKeyedIn";
		this.checkBoxKeyedIn.Size = new System.Drawing.Size(59, 18);
		this.checkBoxKeyedIn.TabIndex = 119;
		this.checkBoxKeyedIn.Text = "Key-in";
		this.checkBoxKeyedIn.UseVisualStyleBackColor = true;
		this.checkBoxKeyedIn.Visible = false;
		this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
		base.ClientSize = new System.Drawing.Size(663, 462);
		base.Controls.Add(this.checkBoxKeyedIn);
		base.Controls.Add(this.posPanel11);
		base.Controls.Add(this.pnlCenter);
		base.Controls.Add(this.btnClose);
		base.Controls.Add(this.flowLayoutPanel1);
		this.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		base.Name = "F_CALC_GIFT_N";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Load += new System.EventHandler(F_CALC_GIFT_N_Load);
		this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(F_CALC_GIFT_N_KeyPress);
		this.flowLayoutPanel1.ResumeLayout(false);
		this.flowLayoutPanel1.PerformLayout();
		this.pnlCenter.ResumeLayout(false);
		this.pnlCenter.PerformLayout();
		this.posPanel4.ResumeLayout(false);
		this.pnlCenterTop.ResumeLayout(false);
		this.posPanel11.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
