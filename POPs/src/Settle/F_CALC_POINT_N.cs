/*
 * Runs a dialog that pays part or all of a balance with a member's loyalty points. The constructor
 * reads the card reader's start and end markers and works out the balance in points. Load looks up
 * any preset customer. A lookup starts from the keypad, the Enter key or the Confirm button and
 * runs through SearchManualGeneral into SearchCustomerInfoGeneral or the member picker. Each
 * lookup fills the labels, runs VerifyCustomer and prefills txtRECV. OK runs CommandOK, which
 * fills m_payinfo and closes with OK only once customerVerified is set; the caller then reads
 * GetResult.
 */
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using Models.CSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using POP.ETC;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;
using DorteRel.Senders;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POPs.Settle
{
	public partial class F_CALC_POINT_N : POSForm
	{
		/// <summary>
		/// Callback type for _swipedAction, run on every card text change, and _firstLoadAction,
		/// run at Load; while either is null its invoke does nothing.
		/// </summary>
		delegate void SwipedCallback();
		#region Variables
		/// <summary>
		/// Result record built up by the constructors, the lookups and CommandOK, and returned by
		/// GetResult.
		/// </summary>
		Models.PAYINFO m_payinfo;
		/// <summary>
		/// Holds the track-2 start and end markers read from POSUNIT; SwipedGeneral uses them to
		/// tell when a full swipe has arrived.
		/// </summary>
		CardParser m_cp = new CardParser();
		/// <summary>
		/// Display format for every amount label; txtRECV_TextChanged and the lookups parse these
		/// labels back with str2float, so the format must stay parseable.
		/// </summary>
		string m_strformat = "";
		string m_customer_code = "";
		/// <summary>
		/// Set only by the bool constructors; when true, lookups blank txtRECV instead of
		/// prefilling it, and the entry is capped at the balance only, not at the points held.
		/// </summary>
		private bool m_ret;
		/// <summary>
		/// Preset amount from the card-number constructor; Load writes it into txtRECV again
		/// because the customer lookup before it may overwrite or blank that box.
		/// </summary>
		private double _addPoint;
		private SwipedCallback _swipedAction;
		private SwipedCallback _firstLoadAction;
		private string phoneNumber = string.Empty;
		/// <summary>
		/// CommandOK finishes only while this is true; verifiedCustomerCode records which member
		/// passed, so a different member has to verify again.
		/// </summary>
		private bool customerVerified = false;
		private string verifiedCustomerCode = null;
		/// <summary>
		/// When non-null the payment covers these item rows: txtRECV is locked, the paid amount
		/// comes from the ItemPrice column and the order rows are updated.
		/// </summary>
		private readonly DataTable dtPointItems = null;
		private double balance = 0;
		private readonly bool useConvRate = false;
		/// <summary>
		/// Chooses the box the keypad writes into: 1 is txtRECV and 2 is txtCardNO; it stays -1
		/// until Load sets 2.
		/// </summary>
		private int cuidx = -1;
		public string checkLink = string.Empty;
		/// <summary>
		/// Power of ten used to turn money into points when useConvRate is on; for example 2 turns
		/// a balance of 12.5 into 1250.
		/// </summary>
		private int currencyDecimals = 1;
		#endregion
		#region Constructor
		public F_CALC_POINT_N(double _balance, string customer_code, DataTable dtPoints)
		{
			clsConfig.getformat("110", ref m_strformat);
			InitializeComponent();
			System.Collections.ArrayList arr = new System.Collections.ArrayList();

			// Each M00 row for this POS supplies both markers; each column must contain a '|' and
			// the text after the first one is used, and if there are several rows the last one
			// wins.
			clsDBProcess.DBSelect("SELECT STR1,STR2 FROM POSUNIT WHERE POS_ID = '" + clsUtil.getposid() + "' AND UNITTYPE = 'M00'", arr, true);
			foreach (var item in arr)
			{
				string[] temp = (string[])item;
				m_cp.Track2SS = temp[0].Split('|')[1];
				m_cp.Track2ES = temp[1].Split('|')[1];
			}

			// dorgbal and dpayed keep the money balance as passed in, before any item totals or
			// scaling are applied.
			balance = _balance;
			m_payinfo.dorgbal = balance;
			m_payinfo.dpayed = balance;
			if (dtPoints != null && dtPoints.Rows.Count > 0)
			{
				// With item rows, the point balance becomes the sum of PointDue, for example 300 +
				// 200 = 500, while dorgbal becomes the sum of ItemPrice.
				balance = dtPoints.Rows.OfType<DataRow>().Select(m => clsUtil.str2float(m["PointDue"])).DefaultIfEmpty(0).Sum();
				m_payinfo.dorgbal = dtPoints.Rows.OfType<DataRow>().Select(m => clsUtil.str2float(m["ItemPrice"])).DefaultIfEmpty(0).Sum();
			}
			this.useConvRate = clsConfig.codevals("CF130", 13).ToBool();
			if (this.useConvRate)
			{
				this.currencyDecimals = clsUtil.str2int32(clsConfig.codevals("FM101", 3));
				// Example: a balance of 12.5 with currencyDecimals 2 becomes 12.5 × 100 = 1250
				// points.
				balance = balance * Math.Pow(10, currencyDecimals);
			}

			// The lookups subtract dorgbalPoints from the member's points to get the final-points
			// figure.
			m_payinfo.dorgbalPoints = balance;
			m_payinfo.dpayedPoints = balance;
			m_payinfo.dafterbal = 0;
			this.lblOrgBal.Text = balance.ToString(m_strformat);
			this.txtRECV.setvalue(balance);
			// A null code becomes "", so the non-empty check in Load and the trimming stay safe.
			m_customer_code = string.IsNullOrEmpty(customer_code) ? "" : customer_code.Trim();
			m_payinfo.strcustomercode = m_customer_code;
			this.dtPointItems = dtPoints;
		}
		public F_CALC_POINT_N(double _balance, string customer_code, bool ret) : this(_balance, customer_code, (DataTable)null)
		{
			m_ret = ret;
		}
		/// <summary>
		/// Assigning txtCardNO.Text fires TextChanged, which only runs _swipedAction; the preset
		/// amount is written now and again at Load.
		/// </summary>
		public F_CALC_POINT_N(double _balance, string customer_code, bool ret, string cardNo, double point) : this(_balance, customer_code, ret)
		{
			m_payinfo.strcardno = cardNo;
			this.txtCardNO.Text = m_payinfo.strcardno;
			_addPoint = point;
			m_customer_code = string.IsNullOrEmpty(customer_code) ? "" : customer_code.Trim();
			m_payinfo.strcustomercode = m_customer_code;
			txtRECV.setvalue(_addPoint);
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Selects the card box and points the keypad at it, then looks up the preset customer,
		/// which may open the verify dialog. That lookup clears lblMessage, so the swipe prompt
		/// stays only when no customer code was given.
		/// </summary>
		private void F_CALC_POINT_N_Load(object sender, EventArgs e)
		{
			_firstLoadAction?.Invoke();

			this.txtCardNO.Select();
			cuidx = 2;
			this.lblMessage.Text = clsConfig.getmsg("1623");

			if (m_customer_code != "")
			{
				SearchCustomerInfoGeneral(m_customer_code.Trim(), false);

			}
			if (_addPoint > 0)
			{
				txtRECV.setvalue(_addPoint);
			}
			txtRECV.Enabled = dtPointItems == null;
			// The item list button appears only in item mode without currency scaling.
			btnViewItems.Visible = !this.useConvRate && (dtPointItems != null && dtPointItems.Rows.Count > 0);
		}

		/// <summary>
		/// Routes a button by its Name. Any other button appends its Text to the box chosen by
		/// cuidx, and txtRECV is never edited in item mode.
		/// </summary>
		private void btnNum_ClickEvent(object sender, EventArgs e)
		{
			Button btn = (Button)sender;

			switch (btn.Name)
			{
				case "btnOK":
					this.CommandOK();
					break;
				case "btnClose":
					this.DialogResult = DialogResult.Cancel;
					break;
				case "btnClear":
					if (cuidx == 2)
					{
						this.txtCardNO.Text = "";
						this.txtCardNO.Tag = null;
					}
					else if (cuidx == 1 && dtPointItems == null)
					{
						this.txtRECV.Text = "";
					}
					break;
				case "btnCancel":
					break;
				default:
					if (cuidx == 2)
					{
						txtCardNO.Text += btn.Text;
					}
					else if (cuidx == 1 && dtPointItems == null)
					{
						txtRECV.Text += btn.Text;
					}
					break;
			}
		}

		/// <summary>
		/// Re-runs the card lookup first, so the member shown matches the typed card; this may open
		/// the picker or the verify dialog. Each failed check shows a message and leaves the dialog
		/// open. Example in item mode: 400 points held against 500 requested shows message 7218.
		/// </summary>
		private void CommandOK()
		{
			SearchManualGeneral();
			if (dtPointItems != null)
			{
				double customerPoints = clsUtil.str2float(lbltPoint.Text);
				double pointsUsed = clsUtil.str2float(txtRECV.Text);
				if (customerPoints < pointsUsed)
				{
					this.lblMessage.Text = clsConfig.getmsg(7218);
					return;
				}
			}
			if (this.CheckPointAmount(this.txtRECV.Text.Trim()))
			{
				this.lblMessage.Text = clsConfig.getmsg("1716");
				return;
			}
			string strCardNO = this.txtCardNO.Text.Trim();
			if (string.IsNullOrEmpty(strCardNO))
			{
				lblMessage.Text = clsConfig.getmsg("1301");
				return;
			}
			// In item mode the typed amount is replaced by the ItemPrice total.
			m_payinfo.dpayedPoints = string.IsNullOrEmpty(this.txtRECV.Text) ? 0 : clsUtil.str2float(txtRECV.Text);
			if (dtPointItems != null)
			{
				m_payinfo.dpayedPoints = dtPointItems.Rows.OfType<DataRow>().Select(m => clsUtil.str2float(m["ItemPrice"])).DefaultIfEmpty(0).Sum();
			}
			if (m_payinfo.dpayedPoints == 0)
			{
				this.lblMessage.Text = clsConfig.getmsg("1716");
				return;
			}
			if (this.useConvRate)
			{
				// Converts points back to money, for example 1250 / 10² = 12.5.
				m_payinfo.dpayed = m_payinfo.dpayedPoints / Math.Pow(10, currencyDecimals);
			}
			else
			{
				m_payinfo.dpayed = m_payinfo.dpayedPoints;
			}
			// Example: dorgbal 20 and dpayed 12.5 give dafterbal 7.5.
			m_payinfo.dafterbal = m_payinfo.dorgbal - m_payinfo.dpayed;

			// Without verification the method returns silently, and the dialog stays open.
			if (customerVerified)
			{
				if (dtPointItems != null)
				{
					// SALEDATE and CHECK_NO come from the first row only; every row adds one entry
					// with its SNO and PointDue.
					var businessDate = dtPointItems.Rows.OfType<DataRow>().Select(m => m["SALEDATE"]?.ToString()).FirstOrDefault();
					var checkNo = dtPointItems.Rows.OfType<DataRow>().Select(m => m["CHECK_NO"]?.ToString()).FirstOrDefault();
					var items = dtPointItems.Rows.OfType<DataRow>().Select(m => new Models.PointAppliedItem()
					{
						SNO = m["SNO"]?.ToString(),
						UsedPoints = clsUtil.str2float(m["PointDue"])
					});

					var order = OrderRepository.UpdateOrderPaidPointItems(businessDate, checkNo, items);

					// In item mode the remaining amount comes from the updated order, with
					// OverrideSumTax counted as 0 when it is null.
					this.m_payinfo.dafterbal = order.OverrideAmt + order.OverrideSumTax.GetValueOrDefault();
				}

				m_payinfo.strcardno = this.txtCardNO.Text.Trim();
				// SendSuccessSMS is async void and is not awaited, so the dialog closes while the
				// message is still being sent.
				SendSuccessSMS();
				this.DialogResult = DialogResult.OK;
			}
		}
		/// <summary>
		/// Returns true, meaning reject, for an amount of zero or less.
		/// </summary>
		bool CheckPointAmount(string _point)
		{
			var point = clsUtil.str2float(_point);
			if (point <= 0)
			{
				return true;
			}
			return false;
		}

		private void btnConfirm_Click(object sender, EventArgs e)
		{
			SearchManualGeneral();
		}
		/// <summary>
		/// Looks up the typed card with F_MEMINFO. With no row it opens the member picker;
		/// otherwise it resolves the customer code from the CUSTOMER table.
		/// </summary>
		void SearchManualGeneral()
		{
			string sql = "SELECT * FROM dbo.F_MEMINFO('" + this.txtCardNO.Text.Trim().Replace("'", "''") + "')";
			DataTable dt = new DataTable();
			clsDBProcess.DBSelect(sql, dt, true, true);
			if (dt.Rows.Count == 0)
			{
				using (F_SEL_MEM f = new F_SEL_MEM())
				{
					if (f.ShowDialog() == DialogResult.OK)
					{
						this.lblMemname.Text = f.MemberInfo.MemName.Trim();
						this.lblPHONE.Text = f.MemberInfo.MemMobile.Trim();
						this.txtCardNO.Text = f.MemberInfo.MemCard.Trim();
						this.txtCardNO.Tag = f.MemberInfo.MemCode.Trim();

						var strPoints = "0";
						// CF169 setting 4 selects cloud points or the local CUSTOMER balance; a
						// cloud failure shows the error and stops with only the name, phone and
						// card filled.
						var isCloudPointUsed = clsConfig.codevals("CF169", 4).ToBool();
						if (isCloudPointUsed)
						{
							// User  is not a member of this store but is a member from the cloud
							DataTable storeProgramDt = new DataTable();

							try
							{
								storeProgramDt = DorteRel.Repositories.CloudRepository.GetCustomerPoints(f.MemberInfo.MemCode, true);

								if (storeProgramDt.Rows.Count > 0)
								{
									strPoints = storeProgramDt.Rows[0]["POINT"].ToString();
										this.lblPHONE.Text = storeProgramDt.Rows[0]["MOBILE"].ToString();
								}
							}
							catch (Exception ex)
							{
								PME_Common.ShowMessageDialog(ex.Message);
								return;
							}
						}
						else
						{
							strPoints = clsDBProcess.DBSelect($@"
SELECT (ADDPOINT-USEPOINT) FROM CUSTOMER
WHERE CUSTOMER_CODE = '{this.txtCardNO.Tag?.ToString().Replace("'", "''")}' AND CUSTOMERTYPE = 0 ", true);
						}

						// Points of zero or less are shown as 0, and VerifyCustomer then asks
						// nothing.
						if (this.CheckPointAmount(strPoints))
						{
							strPoints = "0";
						}
						VerifyCustomer(strPoints);
						this.lbltPoint.Text = clsUtil.str2float(strPoints).ToString(m_strformat);
						this.m_customer_code = this.txtCardNO.Tag.ToString();
						this.phoneNumber = DorteRel.Repositories.CustomerRepository.GetPhoneByCustomerCode(this.txtCardNO.Tag?.ToString());
						m_payinfo.strcustomercode = m_customer_code;

						// Example: 800 points held against a balance of 500 prefill 500, while 300
						// held prefill 300.
						if (this.dtPointItems == null)
						{
							if (clsUtil.str2float(this.lbltPoint.Text) > clsUtil.str2float(lblOrgBal.Text))
							{
								// 금액보다 큰 경우 - 금액만큼만 사용
								this.txtRECV.Text = lblOrgBal.Text.Trim();
							}
							else
							{
								// 금액보다 작은 경우 - 포인트만큼만 사용
								this.txtRECV.Text = this.lbltPoint.Text.Trim();
							}
						}

						// Example: 800 held minus 500 due shows 300; 300 minus 500 shows 0.
						if (clsUtil.str2float(strPoints) - m_payinfo.dorgbalPoints > 0)
						{
							// 보유포인트 - 주문금액 값이 음수가 아닌 경우
							this.lblFinalPoint.Text = (clsUtil.str2float(strPoints) - m_payinfo.dorgbalPoints).ToString(m_strformat);
						}
						else
						{
							// 보유포인트 - 주문금액 값이 음수인 경우
							this.lblFinalPoint.Text = 0.ToString(m_strformat);
						}
					}
				}
			}
			else
			{
				// Hidden customers are left out; if no code is found, SearchCustomerInfoGeneral
				// clears the display and returns.
				string cuid = clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM CUSTOMER WHERE CUSTOMER_CARD = '" + this.txtCardNO.Text.Trim().Replace("'", "''") + "' AND CUSTOMERTYPE = '0' AND HIDE = '0'", true);
				m_payinfo.Swiped = false;
				SearchCustomerInfoGeneral(cuid.Trim(), m_payinfo.Swiped);
			}
		}
		private void txtCardNO_TextChanged(object sender, EventArgs e)
		{
			_swipedAction?.Invoke();
		}
		/// <summary>
		/// A swipe counts as complete only when the text starts with the start marker and ends with
		/// the end marker, followed by a newline when M00 setting 5 is "1". Only a ParseTrack2
		/// result of 2 replaces the text with the PAN and runs the lookup.
		/// </summary>
		void SwipedGeneral()
		{
			int result = -10;
			if (txtCardNO.Text.StartsWith(m_cp.Track2SS))
			{
				if (txtCardNO.Text.EndsWith(m_cp.Track2ES + ((clsConfig.GetValue("M00", 5) == "1") ? System.Environment.NewLine : "")))
				{
					result = m_cp.ParseTrack2(txtCardNO.Text);
					if (result == 2)
					{
						this.txtCardNO.Text = m_cp.PAN;

						m_payinfo.Swiped = true;
						btnConfirm_Click(null, null);

						m_cp.Clear();
					}
				}
			}
		}

		/// <summary>
		/// Read by the caller after the dialog closes; after a cancel it holds whatever values were
		/// set up to that point.
		/// </summary>
		public Models.PAYINFO GetResult()
		{
			return m_payinfo;
		}

		/// <summary>
		/// Shared click handler for both boxes; it points the keypad at whichever box was clicked.
		/// </summary>
		private void txtRECV_MouseClick(object sender, MouseEventArgs e)
		{
			switch (((POSTextBox)sender).Name)
			{
				case "txtRECV":
					cuidx = 1;
					break;
				case "txtCardNO":
					cuidx = 2;
					break;
			}
		}

		/// <summary>
		/// ClearDisplay runs first, so an empty code or a missing row leaves the labels blank.
		/// Verification still runs afterwards with 0 points, which opens no dialog.
		/// </summary>
		private void SearchCustomerInfoGeneral(string customerCode, bool isSwiped)
		{
			ClearDisplay();

			if (string.IsNullOrEmpty(customerCode))
			{
				return;
			}
			this.txtCardNO.Tag = customerCode;
			double _point = 0;
			var isCloudPointUsed = clsConfig.codevals("CF169", 4).ToBool();
			var sql = string.Empty;
			DataTable foundSource = new DataTable();
			if (!isCloudPointUsed)
			{
				sql = $@"
SELECT CUSTOMER_CODE, CUSTOMER_NAME, CUSTOMER_CARD, MOBILE,
       ISNULL(ADDPOINT, 0) - ISNULL(USEPOINT,0) AS 'POINT'
FROM VIEW_CUSTOMER
WHERE CUSTOMERTYPE = '0' AND CUSTOMER_CODE = '{customerCode.Replace("'", "''")}' ";

				var dbManager = cGlobal.GetDBManager("COMMON");
				dbManager.SelectQuery(sql, foundSource);
			}
			else
			{
				// User  is not a member of this store but is a member from the cloud
				try
				{
					foundSource = DorteRel.Repositories.CloudRepository.GetCustomerPoints(customerCode, true);
				}
				catch (Exception ex)
				{
					PME_Common.ShowMessageDialog(ex.Message);
					return;
				}
			}

			if (foundSource != null)
			{
				if (foundSource.Rows.Count > 0)
				{
					this.txtCardNO.Text = foundSource.Rows[0]["CUSTOMER_CARD"].ToString();
					this.lblPHONE.Text = foundSource.Rows[0]["MOBILE"].ToString();
					// The as cast turns a DBNull name into null.
					this.lblMemname.Text = foundSource.Rows[0]["CUSTOMER_NAME"] as string;
					_point = clsUtil.str2float(foundSource.Rows[0]["POINT"]);

					if (CheckPointAmount(_point.ToString()))
					{
						_point = 0;
					}
					this.lbltPoint.Text = _point.ToString(m_strformat);
					// 보유포인트 - 주문금액 값이 음수가 아닌 경우
					if ((_point - m_payinfo.dorgbalPoints) >= 0)
						this.lblFinalPoint.Text = (_point - m_payinfo.dorgbalPoints).ToString(m_strformat);
					// 보유포인트 - 주문금액 값이 음수인 경우
					else
						this.lblFinalPoint.Text = 0.ToString(m_strformat);
					m_payinfo.strcustomercode = customerCode;
					m_payinfo.Swiped = isSwiped;
					this.phoneNumber = DorteRel.Repositories.CustomerRepository.GetPhoneByCustomerCode(customerCode);
				}
			}
			VerifyCustomer(_point.ToString());
			// In normal mode txtRECV gets the smaller of the points held and the balance; in ret
			// mode it is blanked so the cashier types the amount.
			if (!m_ret)
			{
				if (this.dtPointItems == null)
				{
					if (clsUtil.str2float(this.lbltPoint.Text) > clsUtil.str2float(this.lblOrgBal.Text))
					{
						this.txtRECV.Text = this.lblOrgBal.Text;
					}
					else
					{
						this.txtRECV.Text = this.lbltPoint.Text;
					}
				}
			}
			else
			{
				if (this.dtPointItems == null)
				{
					this.txtRECV.Text = string.Empty;
				}
			}
		}

		/// <summary>
		/// Parameterised card lookup; among matches, the highest CUSTOMER_CODE wins, and fields are
		/// set only when DBSelect returns 0 and a row exists.
		/// </summary>
		private void LoadCustomerInfoByCardNo(string cardNo)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("SELECT CUSTOMER_CODE, CUSTOMER_NAME, CUSTOMER_CARD, ISNULL(MOBILE, PHONE) AS PHONE ");
			sb.AppendLine("FROM VIEW_CUSTOMER ");
			sb.AppendLine("WHERE CUSTOMERTYPE = '0' AND HIDE = '0' AND CUSTOMER_CARD = @customer_card");
			sb.AppendLine("ORDER BY CUSTOMER_CODE DESC ");
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@customer_card", SqlDbType.Char).Value = cardNo ?? string.Empty;
			cmd.CommandText = sb.ToString();
			DataTable dt = new DataTable();
			int ret = clsDBProcess.DBSelect(cmd, dt, true);
			if (ret == 0 && dt.Rows.Count > 0)
			{
				this.txtCardNO.Tag = dt.Rows[0]["CUSTOMER_CODE"].ToString();
				this.lblMemname.Text = dt.Rows[0]["CUSTOMER_NAME"].ToString();
				this.lblPHONE.Text = dt.Rows[0]["PHONE"].ToString();


				m_payinfo.strcustomercode = dt.Rows[0]["CUSTOMER_CODE"].ToString();
			}
		}

		/// <summary>
		/// Blanks any entry above the limit. Example: with a balance of 500 and 300 held, typing
		/// 400 is cleared in normal mode but kept in ret mode. When no points are held, nothing is
		/// checked. Blanking fires this handler again with "", which passes the first test no
		/// further.
		/// </summary>
		private void txtRECV_TextChanged(object sender, EventArgs e)
		{
			if (this.txtRECV.Text != ""
						   && this.lbltPoint.Text != ""
						   && this.lblOrgBal.Text != "")
			{
				double dorgbal = clsUtil.str2float(this.lblOrgBal.Text);
				double drecv = clsUtil.str2float(this.txtRECV.Text);
				double dpoint = clsUtil.str2float(this.lbltPoint.Text);

				if (dpoint > 0)
				{
					if (!m_ret)
					{
						if (drecv > dorgbal)
						{
							this.txtRECV.Text = "";
						}
						else if (drecv > dpoint)
						{
							this.txtRECV.Text = "";

						}
					}
					else
					{
						if (drecv > dorgbal)
						{
							this.txtRECV.Text = "";
						}

					}
				}
			}
		}

		/// <summary>
		/// Leaves the card text and lblFinalPoint as they are.
		/// </summary>
		private void ClearDisplay()
		{
			this.txtCardNO.Tag = null;
			this.lblMemname.Text = string.Empty;
			this.lblMessage.Text = string.Empty;
			this.lblPHONE.Text = string.Empty;
			this.lbltPoint.Text = string.Empty;
		}

		private void txtCardNO_Leave(object sender, EventArgs e)
		{
		}

		private void chkSimpleReceipt_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Keypad presses are ignored while txtRECV has focus; CLEAR and digits go to the box
		/// chosen by cuidx, and OK runs CommandOK.
		/// </summary>
		private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
		{
			if (txtRECV.Focused)//텍스트박스로 포커스가 이동했다면 패드를 눌러도 아무 동작 하지 않음
			{
				return;
			}
			switch (e.KeyPadValue)
			{
				case KeyPadValue.CLEAR:
					if (cuidx == 2)
					{
						this.txtCardNO.Text = "";
						this.txtCardNO.Tag = null;
					}
					else if (cuidx == 1 && dtPointItems == null)
					{
						this.txtRECV.Text = "";
					}
					break;

				case KeyPadValue.OK:
					this.CommandOK();
					break;

				default:
					if (cuidx == 2)
					{
						txtCardNO.Text += e.KeyPadStringValue;
					}
					else if (cuidx == 1 && dtPointItems == null)
					{
						txtRECV.Text += e.KeyPadStringValue;
					}
					break;
			}
		}
		#endregion

		#region Custom Methods

		/// <summary>
		/// Enter runs the same lookup as the Confirm button.
		/// </summary>
		private void txtCardNO_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btnConfirm_Click(null, null);
			}
		}
		/// <summary>
		/// Reads the member code from txtCardNO.Tag, so callers must set Tag before calling;
		/// closing the dialog without OK leaves CommandOK unable to finish.
		/// </summary>
		private void VerifyCustomer(string points)
		{
			//Verify customer
			var customerVerify = clsConfig.codevals("CF155", 19);
			if (customerVerify == "1")
			{
				// Verification is asked at most once per member after it succeeds, and never for a
				// zero balance. With CF155 setting 19 off, every lookup counts as verified.
				var currentCode = txtCardNO.Tag?.ToString();
				if (customerVerified && verifiedCustomerCode != currentCode)
				{
					customerVerified = false;
				}
				if (!customerVerified && !CheckPointAmount(points))
				{
					using (var form = new F_VERIFY_CUSTOMER(txtCardNO.Tag?.ToString(), points))
					{
						if (form.ShowDialog() == DialogResult.OK)
						{
							customerVerified = true;
							verifiedCustomerCode = currentCode;
						}
						else
						{
							customerVerified = false;
						}
					}
				}
			}
			else
			{
				customerVerified = true;
			}
		}
		
		/// <summary>
		/// Fills message template 7311 with the name, the points paid, the store name and the final
		/// points, then sends on a worker thread; any failure shows message 7307 with the phone
		/// number.
		/// </summary>
		private async void SendSuccessSMS()
		{
			try
			{
				var businessName = clsConfig.codevals("CF100", 1); // 매장이름
				var customerName = lblMemname.Text;
				var currentPoints = clsUtil.str2float(m_payinfo.dpayedPoints.ToString()).ToString(PME_Common.PriceFormat);
				var finalPoints = clsUtil.str2float(lblFinalPoint.Text).ToString(PME_Common.PriceFormat);
				// Compose message
				var message = string.Format(clsConfig.getmsg(7311), lblMemname.Text, currentPoints, businessName, finalPoints);

				await Task.Run(() =>
				{
					SMSSender.SendSMS(clsConfig.codevals("SR102", 2), phoneNumber, businessName, message);
				});

			}
			catch (Exception)
			{
				PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg(7307), phoneNumber));
			}
		}

		/// <summary>
		/// Lists one entry per item row; the quantity format comes from UNIT starting at its third
		/// character, so UNIT must have at least two characters.
		/// </summary>
		private void btnViewItems_Click(object sender, EventArgs e)
		{
			var pointMsg = clsConfig.getmsg(8465);
			var items = dtPointItems.Rows.OfType<DataRow>().Select(m => new F_MULTI_SELECT.Item()
			{
				Id = m["SNO"]?.ToString(),
				MenuName = m["ItemName"]?.ToString(),
				MenuPrice = clsUtil.str2float(m["PointDue"]).ToString(PME_Common.PriceFormat) + " " + pointMsg,
				MenuQty = clsUtil.str2float(m["QTY"]).ToString(DorteRel.Helper.Util.GetUnitFormat(m["UNIT"].ToString().Substring(2))),
			}).ToList();

			using (var form = new F_MULTI_SELECT(clsConfig.getmsg(7412), items, true))
			{
				form.ShowDialog();
			}
		}
		#endregion

	}
}
