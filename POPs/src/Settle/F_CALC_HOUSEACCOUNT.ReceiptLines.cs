using System;
using System.Data;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Newtonsoft.Json;
using DorteRel.Common;
using POPs;



using System.Collections;
using C1.Win.C1FlexGrid;
namespace POPs.Settle
{
	public partial class F_CALC_HOUSEACCOUNT : ZENMETOR.Util.POSForm
	{
		/// <summary>
		/// Turns any value into text and doubles each single quote so it fits inside a quoted SQL
		/// literal; for example O'Neil becomes O''Neil. Null or DBNull gives an empty string
		/// through Convert.ToString.
		/// </summary>
		private static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// Voids a prepaid card payment stored in dataRow; the return value and _cDialogResult
		/// report the outcome together. True with Cancel means the void was refused or the dialog
		/// was not confirmed. True with OK means the reversing row was written and returned in
		/// _drCancelData. False with OK means the card void went through but the batch returned no
		/// row.
		/// </summary>
		private bool CancelPrepayed_Card(DataRow dataRow, ref System.Windows.Forms.DialogResult _cDialogResult, ref DataRow _drCancelData, ref Models.PAYINFO cupayinfo)
		{

			// Rows with pay_type PY101 and apptype 6 are turned away with a message before any
			// dialog opens; cupayinfo and _drCancelData keep the caller's values.
			if (dataRow["pay_type"].ToString() == "PY101" && dataRow["apptype"].ToString() == "6")
			{
				using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1588"), clsConfig.getmsg("5920")))
				{
					msg.ShowDialog();
				}
				_cDialogResult = System.Windows.Forms.DialogResult.Cancel;
				return true;
			}

			// Replaced on every path that reaches the dialog, so the caller sees an empty PAYINFO
			// unless the form returns OK.
			cupayinfo = new Models.PAYINFO();

			DialogResult _cCardTranResult = System.Windows.Forms.DialogResult.None;

			double dAmount = clsUtil.str2float(dataRow["appamt"], false) * -1;
			string strApptype = Convert.ToString(dataRow["apptype"]);
			PayPlus.Tender_Type ecrType;
			if (dataRow["pay_type"].ToString() == "PY101" && strApptype == "6")
			{
				ecrType = PayPlus.Tender_Type.AMEX;
			}
			else
			{
				ecrType = PayPlus.Tender_Type.MG;
			}
			// The form opens in prepaid-void mode with the stored APPAMT, the card details from
			// the row, the row itself and the HOUSE tag.
			using (F_CALC_CARD_N _cCardForm = new F_CALC_CARD_N(ecrType, F_CALC_CARD_N.TTYPE.PREPAYEDVOID,
			clsUtil.str2float(dataRow["APPAMT"].ToString(), false)
			, dataRow["IDSTR"].ToString(), dataRow["EXPDATE"].ToString(), dataRow["CARDCOMPANY_NAME"].ToString(), dataRow["APPNO"].ToString(),
			false, dataRow, "HOUSE"))
			{
				// Only an OK result copies the form's PAYINFO out; the same result then decides
				// whether the database is touched at all.
				if ((_cCardTranResult = _cCardForm.ShowDialog()) == DialogResult.OK)
					cupayinfo = _cCardForm.GetResult();


				if (_cCardTranResult == DialogResult.OK)
				{
					#region Cancel Account History

					// One batch computes the next SNO, copies the original row as a reversal
					// inside a transaction and flags the original. It selects the new row only if
					// both statements succeeded.
					System.Text.StringBuilder sb = new System.Text.StringBuilder();

					// insert account info
					sb.AppendLine("DECLARE @SNO INT");
					// Next sequence number within this HDATE/HNO pair; for example, existing SNO 1
					// to 3 gives @SNO 4. It is read before the transaction begins.
					sb.AppendLine("SELECT @SNO = MAX(SNO) + 1");
					sb.AppendLine("FROM CUSTOMER_AC");
					sb.AppendLine("WHERE HDATE = '" + SqlText(dataRow["HDATE"]) + "'");
					sb.AppendLine("AND HNO = '" + SqlText(dataRow["HNO"]) + "'");

					// transaction check
					sb.AppendLine("DECLARE @RESULT INT");
					sb.AppendLine("SET @RESULT = 0");
					sb.AppendLine("DECLARE @T1 VARCHAR(20);");
					sb.AppendLine("BEGIN TRAN @T1");

					// insert account info
					sb.AppendLine("INSERT INTO CUSTOMER_AC");
					sb.AppendLine("(");
					sb.AppendLine("  HDATE");
					sb.AppendLine(", HNO");
					sb.AppendLine(", SNO");
					sb.AppendLine(", CUSTOMER_CODE");
					sb.AppendLine(", POS_ID");
					sb.AppendLine(", CASHBOX");
					sb.AppendLine(", PAY_GUBUN");
					sb.AppendLine(", PAY_TYPE");
					sb.AppendLine(", IDTYPE");
					sb.AppendLine(", IDSTR");
					sb.AppendLine(", APPTYPE");
					sb.AppendLine(", APPNO");
					sb.AppendLine(", APPDATE");
					sb.AppendLine(", APPAMT");
					sb.AppendLine(", AMT");
					sb.AppendLine(", VAT");
					sb.AppendLine(", TIP_AMT");
					sb.AppendLine(", EXPDATE");
					sb.AppendLine(", INMM");
					sb.AppendLine(", CARDNAME");
					sb.AppendLine(", CARDCOMPANY_CODE");
					sb.AppendLine(", CARDCOMPANY_NAME");
					sb.AppendLine(", COMPANYNO");
					sb.AppendLine(", IN_CODE");
					sb.AppendLine(", IN_NAME");
					sb.AppendLine(", TIP_EMP");
					sb.AppendLine(", RECALL_END");
					sb.AppendLine(", SETTLE_END");
					sb.AppendLine(", CANCEL_SNO");
					sb.AppendLine(", REG_EMPCODE");
					sb.AppendLine(", REG_DATE");
					sb.AppendLine(", SD");
					sb.AppendLine(")");
					// The new row copies every column from the original row matched by HDATE, HNO
					// and SNO, except SNO, APPTYPE, APPAMT, AMT, CANCEL_SNO, REG_EMPCODE and
					// REG_DATE, which are replaced.
					sb.AppendLine("SELECT");
					sb.AppendLine("  HDATE");
					sb.AppendLine(", HNO");
					sb.AppendLine(", @SNO");
					sb.AppendLine(", CUSTOMER_CODE");
					sb.AppendLine(", POS_ID");
					sb.AppendLine(", CASHBOX");
					sb.AppendLine(", PAY_GUBUN");
					sb.AppendLine(", PAY_TYPE");
					sb.AppendLine(", IDTYPE");
					sb.AppendLine(", IDSTR");
					// APPTYPE stays 3 when the original was 3 and becomes 2 for any other value.
					if(strApptype=="3")
					{
						sb.AppendLine(", '3'");
					}
					else
					    sb.AppendLine(", '2'");
					sb.AppendLine(", APPNO");
					sb.AppendLine(", APPDATE");
					// APPAMT and AMT come from the in-memory row as numeric text built by
					// double.ToString, not from the table column.
					sb.AppendLine(", " + clsUtil.str2float(dataRow["APPAMT"].ToString(), false).ToString());
					sb.AppendLine(", " + clsUtil.str2float(dataRow["AMT"].ToString(), false).ToString());
					sb.AppendLine(", VAT");
					sb.AppendLine(", TIP_AMT");
					sb.AppendLine(", EXPDATE");
					sb.AppendLine(", INMM");
					sb.AppendLine(", CARDNAME");
					sb.AppendLine(", CARDCOMPANY_CODE");
					sb.AppendLine(", CARDCOMPANY_NAME");
					sb.AppendLine(", COMPANYNO");
					sb.AppendLine(", IN_CODE");
					sb.AppendLine(", IN_NAME");
					sb.AppendLine(", TIP_EMP");
					sb.AppendLine(", RECALL_END");
					sb.AppendLine(", SETTLE_END");
					// CANCEL_SNO stores the SNO of the row being voided; REG_EMPCODE is the
					// current employee and REG_DATE is the server time.
					sb.AppendLine(", '" + SqlText(dataRow["SNO"]) + "'");
					sb.AppendLine(", '" + SqlText(clsUtil.getempno()) + "'");
					sb.AppendLine(", GETDATE()");
					sb.AppendLine(", SD");
					sb.AppendLine("FROM CUSTOMER_AC");
					sb.AppendLine("WHERE HDATE = '" + SqlText(dataRow["HDATE"]) + "'");
					sb.AppendLine("AND HNO = '" + SqlText(dataRow["HNO"]) + "'");
					sb.AppendLine("AND SNO = '" + SqlText(dataRow["SNO"]) + "'");
					// @@ERROR is tested right after each statement because the next statement
					// resets it; each failure adds one to @RESULT.
					sb.AppendLine("IF @@ERROR > 0  SET @RESULT = @RESULT + 1");

					// update DATA RE CALL
					sb.AppendLine("UPDATE CUSTOMER_AC");
					sb.AppendLine("SET RECALL_END = '1'");
					sb.AppendLine("WHERE HDATE = '" + SqlText(dataRow["HDATE"]) + "'");
					sb.AppendLine("AND HNO = '" + SqlText(dataRow["HNO"]) + "'");
					sb.AppendLine("AND SNO = '" + SqlText(dataRow["SNO"]) + "'");
					sb.AppendLine("IF @@ERROR > 0  SET @RESULT = @RESULT + 1");

					// finish transaction
					sb.AppendLine("IF @RESULT = 0");
					sb.AppendLine(" COMMIT TRAN @T1");
					sb.AppendLine("ELSE");
					sb.AppendLine(" ROLLBACK TRAN @T1");
					sb.AppendLine("");
					sb.AppendLine("IF @RESULT = 0");
					// The new row is found by @SNO, which still holds the value computed before
					// the insert.
					sb.AppendLine("SELECT * FROM CUSTOMER_AC WHERE HDATE = '" + SqlText(dataRow["HDATE"]) + "' AND HNO = '" + SqlText(dataRow["HNO"]) + "' AND SNO = @SNO");

					DataTable dt = new DataTable();

					// SelectQuery on the TENDER connection fills dt with the batch result. A
					// failed call and an empty table both lead to the false branch.
					if (cGlobal.GetDBManager("TENDER").SelectQuery(sb.ToString(), dt) == true && dt.Rows.Count > 0)
					{
						// Rows[0] is read only when the select returned the new row.
						_drCancelData = dt.Rows[0];
						_cDialogResult = System.Windows.Forms.DialogResult.OK;
					
						return true;
					}
					else
					{
						// OK with false: the card side already succeeded even though no database
						// row came back, and _drCancelData is left as the caller passed it.
						_cDialogResult = System.Windows.Forms.DialogResult.OK;
						return false;
					}

					#endregion
				}
				else
				{
					// The dialog closed without OK, so nothing is written to the database.
					_cDialogResult = System.Windows.Forms.DialogResult.Cancel;
					return true;
				}
			}
		}


		/// <summary>
		/// Builds the void receipt for the reversing row made by CancelPrepayed_Card. The printed
		/// amount is drCancelData AMT negated, the balance comes from _cMisu, the tender block
		/// follows _enmPayTypeName, and the Merchant copy adds a signature block for cards.
		/// </summary>
		private ArrayList MakeCancelAccountAmountPrint(string _strTarget, Misu _cMisu, PayType.PayTypeName _enmPayTypeName, DataRow drCancelData, Models.PAYINFO _cupayinfo)
		{
			ArrayList alReceivable = new ArrayList();
			// Both queries run in one SelectQuery call. Tables[0] is read for EMPNAME and
			// Tables[1] for the customer fields, in the order they were added.
			alReceivable.Add(GetReceivableSettleData(drCancelData["HDATE"].ToString(), drCancelData["HNO"].ToString(), drCancelData["SNO"].ToString()));
			alReceivable.Add(GetCustomerInfo(drCancelData["CUSTOMER_CODE"].ToString()));

			DataSet dsReceivable = new DataSet();

			if (cGlobal.GetDBManager("TENDER").SelectQuery(alReceivable, dsReceivable) == false)
				return null;

			if (dsReceivable.Tables[0].Rows.Count == 0)
				return null;

			string strRuleName = "House Account Payment";
			string strDFMisuAmount = _cMisu.AccountReceivableAmount.ToString(this.m_strPriceFormat);
			// The stored AMT is negated before formatting; for example, AMT 25.5 becomes -25.5 and
			// is then formatted with m_strPriceFormat.
			string strDFPayedAmount = (ZENMETOR.Util.clsUtil.str2float(drCancelData["AMT"].ToString(), false) * -1).ToString(m_strPriceFormat);

			// CUSTOMER_CARD is preferred; CUSTOMER_CODE is used when the card field is empty or
			// DBNull, since DBNull.ToString gives an empty string.
			string strCustomerNumber = dsReceivable.Tables[1].Rows[0]["CUSTOMER_CARD"].ToString() == String.Empty ? dsReceivable.Tables[1].Rows[0]["CUSTOMER_CODE"].ToString() : dsReceivable.Tables[1].Rows[0]["CUSTOMER_CARD"].ToString();
			// First name, middle initial and last name are joined with single spaces, so a missing
			// middle initial leaves two spaces in the middle.
			String firstname = dsReceivable.Tables[1].Rows[0]["FIRSTNAME"].ToString() + " " + dsReceivable.Tables[1].Rows[0]["MIDDLEINITIAL"].ToString() + " " + dsReceivable.Tables[1].Rows[0]["LASTNAME"].ToString();
			string strEmployeeName = dsReceivable.Tables[0].Rows[0]["EMPNAME"].ToString();

			string strTenderType = string.Empty;
			// Any other pay type leaves strTenderType empty, which gives the plain BALANCE layout
			// in MakeSettleTypePrintInfo and no tender-specific block.
			switch (_enmPayTypeName)
			{
				case PayType.PayTypeName.CARD:
					strTenderType = "CARD";
					break;
				case PayType.PayTypeName.CASH:
					strTenderType = "CASH";
					break;
				case PayType.PayTypeName.CHECK:
					strTenderType = "CHECK";
					break;
			}

			string strDFChangeAmount = string.Empty;

			ArrayList alPrint = new ArrayList();
			// Sections go in a fixed order: header, title, ticket info, item row, subtotal, amount
			// due with customer, tender and balance, tender-specific block, then footer.
			alPrint.AddRange(GetPrintHeader(_cupayinfo));
			alPrint.Add("PRTF(BOLD1,2)");
			alPrint.Add("PRTF(FONT,2)");
			alPrint.Add("Voided");
			alPrint.AddRange(GetDefaultPrintInfo(drCancelData["HDATE"].ToString(), drCancelData["HNO"].ToString(), drCancelData["SNO"].ToString(), strEmployeeName, PRTMAXWITH));
			alPrint.AddRange(MakeItemPrintInfo("1", strRuleName, strDFPayedAmount, PRTMAXWITH));
			alPrint.AddRange(MakeSubTotalPrintInfo(strDFPayedAmount, PRTMAXWITH));
			alPrint.AddRange(MakeAmountPrintInfo(strDFPayedAmount, strCustomerNumber, firstname, PRTMAXWITH));
			alPrint.AddRange(MakeSettleTypePrintInfo(strTenderType, strDFPayedAmount, strDFMisuAmount, PRTMAXWITH));
			if (strTenderType == "CASH")
			{
				if (strDFChangeAmount != string.Empty)
				{
					alPrint.Add(GetLine(this.PRTMAXWITH));

					alPrint.Add(POPs.Program.clsOrdCommon.aligndouble("CHANGE : ", strDFChangeAmount, this.PRTMAXWITH));
				}
			}
			else if (strTenderType == "CARD")
			{
				// The card block is rebuilt from the stored row, not from _cupayinfo. The holder
				// comes from IN_NAME, strappno from COMPANYNO and strTroutID from APPNO, and AMT
				// is used without negation.
				Models.PAYINFO card = new Models.PAYINFO();

				card.CustomerName = drCancelData["IN_NAME"].ToString();
				card.strcardno = drCancelData["IDSTR"].ToString();
				card.strcardexpdate = drCancelData["EXPDATE"].ToString();
				card.strappno = drCancelData["COMPANYNO"].ToString();
				card.strTroutID = drCancelData["APPNO"].ToString();
				card.dpayed = ZENMETOR.Util.clsUtil.str2float(drCancelData["AMT"].ToString(), false);

				// Swiped depends only on whether CARDCOMPANY_CODE holds a value, and it only
				// changes the Entry Method text.
				if (string.IsNullOrEmpty(drCancelData["CARDCOMPANY_CODE"].ToString()))
				{
					card.Swiped = false;
				}
				else
				{
					card.Swiped = true;
				}
				alPrint.AddRange(MakeCreditCardInfo(firstname, card, PRTMAXWITH, Models.Enum.PrintTypeEnum.VOIDED));

				#region signature line 2010-07-29
				if (_strTarget == "Merchant")
				{
					// The amount is the card result's dpayed negated. If dpayed is positive, the
					// negative value falls below any positive threshold in MakeSignLine, so the
					// exempt text is printed.
					alPrint.AddRange(MakeSignLine(this.PRTMAXWITH, card.CustomerName, _cupayinfo.dpayed * -1));
				}
				#endregion
			}

			alPrint.AddRange(GetPrintFooter(_cupayinfo, _strTarget, this.PRTMAXWITH));

			return alPrint;
		}

		/// <summary>
		/// Builds a receipt, or a reprint, for a house account payment identified by the inserted
		/// HDATE/HNO/SNO. _sPayInfo supplies dpayed as the paid amount, dafterbal as the remaining
		/// balance and dchange as the change.
		/// </summary>
		private ArrayList MakeAccountAmountPrint(string _strTarget, string _strCustomerCode, Models.PAYINFO _sPayInfo, PayType.PayTypeName _enmPayTypeName, PayType.CardType _enmCardType, string _strInsertedHDate, string _strInsertedHNO, string _strInsertedSNO, bool _reprint)
		{
			ArrayList alReceivable = new ArrayList();
			alReceivable.Add(GetReceivableSettleData(_strInsertedHDate, _strInsertedHNO, _strInsertedSNO));
			alReceivable.Add(GetCustomerInfo(_strCustomerCode));

			DataSet dsReceivable = new DataSet();

			if (cGlobal.GetDBManager("TENDER").SelectQuery(alReceivable, dsReceivable) == false)
				return null;

			// Unlike the void builder, this one returns null when either table is empty, so both
			// the settle row and the customer row must exist.
			if (dsReceivable.Tables[0].Rows.Count == 0 || dsReceivable.Tables[1].Rows.Count == 0)
				return null;

			string strRuleName = "House Account Payment";
			string strDFMisuAmount = _sPayInfo.dafterbal.ToString(this.m_strPriceFormat);
			string strDFPayedAmount = _sPayInfo.dpayed.ToString(this.m_strPriceFormat);

			string strCustomerNumber = dsReceivable.Tables[1].Rows[0]["CUSTOMER_CARD"].ToString() == String.Empty ? dsReceivable.Tables[1].Rows[0]["CUSTOMER_CODE"].ToString() : dsReceivable.Tables[1].Rows[0]["CUSTOMER_CARD"].ToString();
			String firstname = dsReceivable.Tables[1].Rows[0]["FIRSTNAME"].ToString() + " " + dsReceivable.Tables[1].Rows[0]["MIDDLEINITIAL"].ToString() + " " + dsReceivable.Tables[1].Rows[0]["LASTNAME"].ToString();
			string strEmployeeName = dsReceivable.Tables[0].Rows[0]["EMPNAME"].ToString();

			string strTenderType = string.Empty;
			switch (_enmPayTypeName)
			{
				case PayType.PayTypeName.CARD:
					strTenderType = "CARD";
					break;
				case PayType.PayTypeName.CASH:
					strTenderType = "CASH";
					break;
				case PayType.PayTypeName.CHECK:
					strTenderType = "CHECK";
					break;
			}
			string strDFChangeAmount = string.Empty;
			// Change is formatted only when it is non-zero; the empty string left otherwise
			// suppresses the CHANGE line below.
			if (_sPayInfo.dchange != 0)
			{
				strDFChangeAmount = _sPayInfo.dchange.ToString(this.m_strPriceFormat);
			}

			ArrayList alPrint = new ArrayList();
			alPrint.AddRange(GetPrintHeader(_sPayInfo));
			alPrint.Add("PRTF(BOLD1,2)");
			alPrint.Add("PRTF(FONT,2)");
			alPrint.Add("Receipt");
			// A reprint adds a Reprint caption with font and bold set to 0 under the Receipt
			// title.
			if (_reprint == true)
			{
				alPrint.Add("PRTF(BOLD1,0)");
				alPrint.Add("PRTF(FONT,0)");
				alPrint.Add("Reprint");
			}
			alPrint.AddRange(GetDefaultPrintInfo(_strInsertedHDate, _strInsertedHNO, _strInsertedSNO, strEmployeeName, this.PRTMAXWITH));
			alPrint.AddRange(MakeItemPrintInfo("1", strRuleName, strDFPayedAmount, this.PRTMAXWITH));
			alPrint.AddRange(MakeSubTotalPrintInfo(strDFPayedAmount, this.PRTMAXWITH));
			alPrint.AddRange(MakeAmountPrintInfo(strDFPayedAmount, strCustomerNumber, firstname, this.PRTMAXWITH));
			alPrint.AddRange(MakeSettleTypePrintInfo(strTenderType, strDFPayedAmount, strDFMisuAmount, this.PRTMAXWITH));
			if (strTenderType == "CASH")
			{
				if (!String.IsNullOrEmpty(strDFChangeAmount))
				{
					alPrint.Add("PRTF(FONT,0)");
					alPrint.Add(GetLine(this.PRTMAXWITH));
					alPrint.Add("PRTF(FONT,2)");
					// Change is laid out to half of PRTMAXWITH while FONT 2 is active, the same as
					// the CASH/CHECK line in MakeSettleTypePrintInfo.
					alPrint.Add(POPs.Program.clsOrdCommon.aligndouble("CHANGE : ", strDFChangeAmount, this.PRTMAXWITH / 2));
				}
			}
			else if (strTenderType == "CARD")
			{
				// CARD prints the full card block, plus a signature on the Merchant copy; SUGICARD
				// prints the shorter block; other card types add nothing here.
				if (_enmCardType == PayType.CardType.CARD)
				{
					alPrint.AddRange(MakeCreditCardInfo(firstname, _sPayInfo, this.PRTMAXWITH, Models.Enum.PrintTypeEnum.SALE));

					#region signature line 2010-07-29
					if (_strTarget == "Merchant")
					{
						alPrint.AddRange(MakeSignLine(this.PRTMAXWITH, _sPayInfo.CustomerName, _sPayInfo.dpayed));
					}
					#endregion
				}
				else if (_enmCardType == PayType.CardType.SUGICARD)
				{
					alPrint.AddRange(MakeSugiCardInfo(_sPayInfo, this.PRTMAXWITH));
				}
			}

			alPrint.AddRange(GetPrintFooter(_sPayInfo, _strTarget, this.PRTMAXWITH));

			return alPrint;
		}

		/// <summary>
		/// Builds the signature block, using the CF120 value at index 7 as a threshold. When that
		/// value is above zero and payed is below it, only strSignExempt is printed. Otherwise the
		/// prompt, a SIGN line and the customer name, if any, follow. For example, threshold 25
		/// with payed 20 gives the exempt text, and payed 30 gives the full block.
		/// </summary>
		private System.Collections.ICollection MakeSignLine(int _intMaxLength, string customerName, double payed)
		{
			string strPrompt = "The Issuer of the Card identified on\nthis item is authorized to pay the amount\nshown as 'total' upon proper presentation.\nI promise to pay such total (together with\nany other charges due thereon) subject to\nand in accordance with the agreement\ngoverning the use of such Card.";
			ArrayList alSign = new ArrayList();
			alSign.Add("");
			alSign.Add("PRTF(LINE,0)");
			alSign.Add("PRTF(FONT,0)");
			alSign.Add("PRTF(ALIGN,C)");

			// An empty config value counts as 0, which turns the exemption off.
			if ((string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("CF120", 7)) ? 0 : ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals("CF120", 7), false)) > 0)
			{
				if (payed < (string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("CF120", 7)) ? 0 : ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals("CF120", 7), false)))
				{
					alSign.Add(strSignExempt);
					alSign.Add("PRTF(ALIGN,L)");
					return alSign;
				}
				else
				{
					alSign.Add(strPrompt);
				}
			}
			else
			{
				alSign.Add(strPrompt);
			}


			alSign.Add("PRTF(ALIGN,L)");
			alSign.Add("");
			alSign.Add("");
			alSign.Add("PRTF(FONT,2)");
			alSign.Add("PRTF(BOLD1, 0)");
			alSign.Add("PRTF(LINE,2)");
			// The padding is half the width minus 7, the length of "SIGN : "; for example, width
			// 42 gives 14 spaces. Widths below 14 make the count negative, and the string
			// constructor throws.
			alSign.Add("SIGN : " + new string(' ', _intMaxLength / 2 - 7));

			alSign.Add("PRTF(LINE,0)");
			alSign.Add("PRTF(FONT,0)");
			alSign.Add("PRTF(ALIGN,C)");
			if (!string.IsNullOrEmpty(customerName))
			{
				alSign.Add(customerName);
			}
			alSign.Add("PRTF(ALIGN,L)");
			return alSign;

		}

		/// <summary>
		/// Blank TOTAL AMT line; the padding subtracts 12, the label length, so _intMaxLength must
		/// be at least 24.
		/// </summary>
		private System.Collections.ICollection MakeTotalAmountLine(int _intMaxLength)
		{
			ArrayList alSign = new ArrayList();
			alSign.Add("");
			alSign.Add("PRTF(FONT,2)");
			alSign.Add("PRTF(BOLD1, 0)");
			alSign.Add("PRTF(LINE,2)");
			alSign.Add("TOTAL AMT : " + new string(' ', _intMaxLength / 2 - 12));
			return alSign;
		}

		/// <summary>
		/// Blank TIP line; the padding subtracts 6, the label length, so _intMaxLength must be at
		/// least 12.
		/// </summary>
		private System.Collections.ICollection MakeTipLine(int _intMaxLength)
		{
			ArrayList alSign = new ArrayList();
			alSign.Add("");
			alSign.Add("PRTF(FONT,2)");
			alSign.Add("PRTF(BOLD1, 0)");
			alSign.Add("PRTF(LINE,2)");
			alSign.Add("TIP : " + new string(' ', _intMaxLength / 2 - 6));

			return alSign;
		}

		/// <summary>
		/// Card block for SUGICARD. The entry method is fixed as Terminal, the brand comes from
		/// strcpname, and the amount is labelled AUTHORIZED whatever the transaction was.
		/// </summary>
		private System.Collections.ICollection MakeSugiCardInfo(Models.PAYINFO _sPayInfo, int _intMaxLength)
		{
			ArrayList alCreditInfo = new ArrayList();

			alCreditInfo.Add("PRTF(FONT,0)");
			alCreditInfo.Add("PRTF(BOLD1, 0)");
			// The rule uses PRTMAXWITH whatever _intMaxLength is passed, as in every section
			// helper below.
			alCreditInfo.Add(GetLine(this.PRTMAXWITH));

			alCreditInfo.Add("PRTF(FONT,1)");
			alCreditInfo.Add("CARD");
			alCreditInfo.Add("PRTF(FONT,0)");
			alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  Entry Method : ", "Terminal", _intMaxLength));
			alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  Card Brand : ", _sPayInfo.strcpname, _intMaxLength));

			alCreditInfo.Add("  ----------------------------------------");

			alCreditInfo.Add("PRTF(FONT,0)");
			alCreditInfo.Add("PRTF(BOLD1, 1)");
			alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  AUTHORIZED AMOUNT : ", _sPayInfo.dpayed.ToString(this.m_strPriceFormat), _intMaxLength));

			return alCreditInfo;
		}

		/// <summary>
		/// Card block for a sale, void or refund. The card number shows only its last four digits,
		/// with a shorter mask and a tran type plus brand label when vncode is VN106. Expiration
		/// always prints as XX/XX, and the closing amount label follows _enmPrintType; any other
		/// print type gets no amount line.
		/// </summary>
		private System.Collections.ICollection MakeCreditCardInfo(string _strCustomerName, Models.PAYINFO _sPayInfo, int _intMaxLength, Models.Enum.PrintTypeEnum _enmPrintType)
		{
			ArrayList alCreditInfo = new ArrayList();

			alCreditInfo.Add("PRTF(FONT,0)");
			alCreditInfo.Add("PRTF(BOLD1, 0)");
			alCreditInfo.Add(GetLine(this.PRTMAXWITH));

			alCreditInfo.Add("PRTF(FONT,1)");
			alCreditInfo.Add(_sPayInfo.TenderType + " CARD");
			alCreditInfo.Add("PRTF(FONT,0)");
			if (!_sPayInfo.Swiped)
			{
				alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  Entry Method : ", "Manual", _intMaxLength));
			}
			else
			{
				alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  Entry Method : ", "Swiped", _intMaxLength));
			}


			if (!string.IsNullOrEmpty(_sPayInfo.strcardno))
			{
				if (_sPayInfo.vncode == "VN106")
				{
					alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  " + _sPayInfo.TranType + " " + _sPayInfo.strcpname + " : ", "********" + DorteRel.Common.CreditInfo.creditlast4digit(_sPayInfo.strcardno), _intMaxLength));
				}
				else
				{
					alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  Account NO : ", "************" + DorteRel.Common.CreditInfo.creditlast4digit(_sPayInfo.strcardno), _intMaxLength));
				}
			}

			alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  Expiration Date : ", "XX/XX", _intMaxLength));
			if (!string.IsNullOrEmpty(_sPayInfo.CustomerName))
			{
				alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  Card Holder : ", _sPayInfo.CustomerName, _intMaxLength));
			}
			else
			{
				alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  Card Holder : ", "N/A", _intMaxLength));
			}
			// For VN106 the brand line is skipped because the brand already appears in the card
			// number label.
			if (_sPayInfo.strcpname != null)
			{
				if (_sPayInfo.vncode != "VN106")
				{
					alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  Card Brand : ", _sPayInfo.strcpname, _intMaxLength));
				}
			}

			if (!string.IsNullOrEmpty(_sPayInfo.strTroutID))
			{
				string stroutid = _sPayInfo.strTroutID;
				// Only the last 12 characters of a longer id are printed; for example, a
				// 16-character id keeps characters 5 to 16.
				if (stroutid.Length > 12)
				{
					stroutid = stroutid.Substring(stroutid.Length - 12, 12);
				}

				if (_sPayInfo.vncode == "VN106")
				{
					alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  TroutD No : ", stroutid, _intMaxLength));
				}
				else
				{
					alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  TroutD No : ", stroutid, _intMaxLength));
				}
			}

			alCreditInfo.Add("  ----------------------------------------");
			alCreditInfo.Add("PRTF(FONT,0)");
			alCreditInfo.Add("PRTF(BOLD1, 1)");

			if (_enmPrintType == Models.Enum.PrintTypeEnum.SALE)
			{
				alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  AUTHORIZED AMOUNT : ", _sPayInfo.dpayed.ToString(this.m_strPriceFormat), _intMaxLength));
			}
			else if (_enmPrintType == Models.Enum.PrintTypeEnum.VOIDED)
			{
				alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  VOID AMOUNT : ", _sPayInfo.dpayed.ToString(this.m_strPriceFormat), _intMaxLength));
			}
			else if (_enmPrintType == Models.Enum.PrintTypeEnum.REFUND)
			{
				alCreditInfo.Add(POPs.Program.clsOrdCommon.aligndouble("  CREDIT AMOUNT : ", _sPayInfo.dpayed.ToString(this.m_strPriceFormat), _intMaxLength));
			}

			return alCreditInfo;
		}

		/// <summary>
		/// For CASH and CHECK, prints a tender line with the amount under FONT 2, then BALANCE
		/// under FONT 0. Any other value, including CARD and empty, prints only BALANCE under FONT
		/// 1 at full width.
		/// </summary>
		private System.Collections.ICollection MakeSettleTypePrintInfo(string _strSettleType, string _strAccountAmount, string _strAccountBalance, int _intMaxLength)
		{
			ArrayList alSettleType = new ArrayList();

			alSettleType.Add("PRTF(FONT,0)");
			alSettleType.Add("PRTF(BOLD1, 0)");
			alSettleType.Add(GetLine(this.PRTMAXWITH));

			alSettleType.Add("PRTF(FONT,2)");
			alSettleType.Add("PRTF(BOLD1, 0)");

			if (_strSettleType == "CASH" || _strSettleType == "CHECK")
			{
				// Laid out to half width while FONT 2 is active; Trim removes padding at either
				// end of the aligned text.
				alSettleType.Add(POPs.Program.clsOrdCommon.aligndouble(_strSettleType + " : ", _strAccountAmount, _intMaxLength / 2).Trim());
			}

			if (_strSettleType == "CASH" || _strSettleType == "CHECK")
			{
				alSettleType.Add("PRTF(FONT,0)");
				alSettleType.Add("PRTF(BOLD1, 0)");
				alSettleType.Add(POPs.Program.clsOrdCommon.aligndouble("  BALANCE : ", _strAccountBalance, _intMaxLength));
			}
			else
			{
				alSettleType.Add("PRTF(FONT,1)");
				alSettleType.Add(POPs.Program.clsOrdCommon.aligndouble("BALANCE : ", _strAccountBalance, _intMaxLength));
			}

			return alSettleType;
		}

		/// <summary>
		/// Amount due line, then a rule and the customer number and name under the CUSTOMER POINT
		/// INFORMATION heading.
		/// </summary>
		private System.Collections.ICollection MakeAmountPrintInfo(string _strAccountAmount, string _strCustomerCard, string _strCustomerName, int _intMaxLength)
		{
			ArrayList alAmount = new ArrayList();

			alAmount.Add("PRTF(FONT,0)");
			alAmount.Add("PRTF(BOLD1,0)");
			alAmount.Add(GetLine(this.PRTMAXWITH));
			alAmount.Add("PRTF(FONT,1)");
			alAmount.Add(POPs.Program.clsOrdCommon.aligndouble("AMOUNT DUE : ", _strAccountAmount, _intMaxLength));
			alAmount.Add("PRTF(FONT,0)");

			alAmount.Add(GetLine(this.PRTMAXWITH));
			alAmount.Add("CUSTOMER POINT INFORMATION");
			alAmount.Add(POPs.Program.clsOrdCommon.aligndouble("  CUSTOMER NUMBER : ", _strCustomerCard, _intMaxLength));
			alAmount.Add(POPs.Program.clsOrdCommon.aligndouble("  CUSTOMER NAME : ", _strCustomerName, _intMaxLength));

			return alAmount;
		}

		/// <summary>
		/// Both receipt builders pass the paid amount here, so the subtotal always equals the
		/// single item amount.
		/// </summary>
		private System.Collections.ICollection MakeSubTotalPrintInfo(string _strAccountBalance, int _intMaxLength)
		{
			ArrayList alAmount = new ArrayList();

			alAmount.Add("PRTF(FONT,0)");
			alAmount.Add("PRTF(BOLD1,0)");
			alAmount.Add(GetLine(this.PRTMAXWITH));
			alAmount.Add("PRTF(FONT,0)");
			alAmount.Add("PRTF(BOLD1,2)");
			alAmount.Add(POPs.Program.clsOrdCommon.aligndouble("Sub Total : ", _strAccountBalance, _intMaxLength));

			return alAmount;
		}

		/// <summary>
		/// Item table: a rule, a QTY/NAME/AMOUNT heading laid out to PRTMAXWITH, another rule, then
		/// one row laid out to _intMaxLength.
		/// </summary>
		private System.Collections.ICollection MakeItemPrintInfo(string _strQty, string _strAccountBalanceName, string _strAccountBalance, int _intMaxLength)
		{
			ArrayList alAmount = new ArrayList();

			alAmount.Add("PRTF(FONT,0)");
			alAmount.Add("PRTF(BOLD1,0)");
			alAmount.Add("PRTF(ALIGN,L)");
			alAmount.Add(GetLine(this.PRTMAXWITH));
			alAmount.Add(POPs.Program.clsOrdCommon.RecpForm("QTY", "NAME", "AMOUNT", this.PRTMAXWITH));
			alAmount.Add(GetLine(this.PRTMAXWITH));
			alAmount.Add(POPs.Program.clsOrdCommon.RecpForm(_strQty, _strAccountBalanceName, _strAccountBalance, _intMaxLength));

			return alAmount;
		}

		/// <summary>
		/// The receipt number is printed centered under FONT 2 unless the CF120 value at index 19
		/// equals "1". The station id and the HOUSE ACCOUNT line with the employee name always
		/// follow.
		/// </summary>
		private System.Collections.ICollection GetDefaultPrintInfo(string _strInsertedHDate, string _strInsertedHNO, string _strInsertedSNO, string _strName, int _intMaxLength)
		{
			ArrayList alPrintInfo = new ArrayList();

			alPrintInfo.Add("");
			alPrintInfo.Add("PRTF(FONT,0)");
			alPrintInfo.Add("PRTF(BOLD1,0)");
			alPrintInfo.Add("PRTF(ALIGN,L)");
			if (ZENMETOR.Util.clsConfig.codevals("CF120", 19) != "1")
			{
				alPrintInfo.Add("PRTF(FONT,2)");
				alPrintInfo.Add("PRTF(ALIGN,C)");
				alPrintInfo.Add(MakeReceiptNumber(_strInsertedHDate, _strInsertedHNO, _strInsertedSNO));
				alPrintInfo.Add("PRTF(FONT,0)");
				alPrintInfo.Add("PRTF(ALIGN,L)");
				alPrintInfo.Add("");
			}


			alPrintInfo.Add(POPs.Program.clsOrdCommon.aligndouble("", " Station ID : " + ZENMETOR.Util.clsUtil.getposid(), this.PRTMAXWITH));
			alPrintInfo.Add(POPs.Program.clsOrdCommon.aligndouble("HOUSE ACCOUNT", _strName, _intMaxLength));
			alPrintInfo.Add("PRTF(FONT,0)");

			return alPrintInfo;
		}

		/// <summary>
		/// Returns HDATE-HNO; for example, HDATE A and HNO 12 give A-12. SNO must parse as an
		/// integer or int.Parse throws, even though the returned text holds only HDATE and HNO.
		/// </summary>
		private string MakeReceiptNumber(string _strInsertedHDate, string _strInsertedHNO, string _strInsertedSNO)
		{
			int convert = int.Parse(_strInsertedSNO);
			_strInsertedSNO = String.Format("{0:00000}", convert);
			// The receiptNo field, shared across the form, is set to HDATE and HNO joined with no
			// separator each time a receipt number is printed.
			receiptNo = _strInsertedHDate + _strInsertedHNO;

			return string.Format("{0}-{1}", _strInsertedHDate, _strInsertedHNO);
		}

		/// <summary>
		/// Returns _intCnt dashes; zero or a negative count gives an empty string.
		/// </summary>
		private string GetLine(int _intCnt)
		{
			string strResult = string.Empty;
			for (int i = 0; i < _intCnt; i++)
			{
				strResult += "-";
			}

			return strResult;
		}
	}
}
