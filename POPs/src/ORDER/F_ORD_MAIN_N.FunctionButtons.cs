/*
 * Builds the order form's function and settle buttons and handles menu-group and subgroup paging.
 * LoadFunctionButton reads button definitions and grid positions for one business type into
 * dtFunction, which both draw methods need to be loaded first. DrawFunctionButton fills one page
 * (CurrnetFunctionPage) of ten slots from rows whose FILED2 is null. DrawSettleButton enables or
 * greys the 2x2 settle grid from rows with FILED2 = '1'. Each drawn button carries its BAS_BTN
 * code in Tag, which the lookup and check-setting helpers match on, while the group handlers
 * recompute m_mnuitemMaxPage before redisplaying items.
 */
using ZENMETOR.Util;
using Models.Enum;
using POPs.UTIL;
using DorteRel.Common;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.ORDER
{
	public partial class F_ORD_MAIN_N : ZENMETOR.Util.POSForm
	{
		/// <summary>
		/// Settles each cell of the 2x2 grid by a chain of rules: empty cells grey out, delivery
		/// entered from delivery greys BL313/BL314/BL336, BL315 depends on counter type, cashier
		/// checks and three config values, and joined tables and takeout or bartab adjust BL303,
		/// BL309 and BL310 afterwards.
		/// </summary>
		private void DrawSettleButton(string processName, bool isFromDelivery)
		{
			try
			{
				this.tlpFunction.SuspendLayout();
				// Every cell is reset to the enabled "on" look first, so a cell greyed by an
				// earlier draw comes back unless a rule below greys it again.
				this.tlpSettle.Controls.OfType<Control>().ToList<Control>().ForEach(delegate(Control x)
				{
					x.BackgroundImage = OrderResource._05_order_btn_02_on;
					x.Enabled = true;
				});
				string[] settleButtons = clsConfig.GetSETTLE_BTN().Split(new char[]
				{
					','
				});
				// Refreshed on each draw; the joined-table rule further down reads it.
				this.m_bjoined = this.hasjoin(this.m_tinfo.tablecode);
				for (int i = 0; i < 2; i++)
				{
					for (int j = 0; j < 2; j++)
					{
						// j is the column (LOCX) and i the row (LOCY), matching
						// GetControlFromPosition(column, row); only the first matching row is
						// used.
						DataRow[] cellRows = this.dtFunction.Select(string.Format("FILED2 = '1' AND LOCX = '{0}' AND LOCY = '{1}'", j, i));
						RENRAVEL.CustomControl.Buttons.PBBImgButton pbbimgButton = this.tlpSettle.GetControlFromPosition(j, i) as RENRAVEL.CustomControl.Buttons.PBBImgButton;
						if (cellRows.Length == 0)
						{
							pbbimgButton.BackgroundImage = OrderResource._05_order_btn_02_die;
							pbbimgButton.Enabled = false;
						}
						else
						{
							string basBtn = cellRows[0]["BAS_BTN"].ToString();
							// These three config values only decide the BL315 delivery branch
							// below.
							string text2 = clsConfig.codevals("CF163", 4);
							string text3 = clsConfig.codevals("CF155", 10);
							string text4 = clsConfig.codevals("CF155", 12);
							// Branch order matters: the delivery checks run before the generic
							// counter/cashier check, so BL315 on a qualifying counter can still be
							// decided by the config values.
							if (processName == "DELIVERY" && isFromDelivery && (basBtn == "BL313" || basBtn == "BL314" || basBtn == "BL336"))
							{
								pbbimgButton.BackgroundImage = OrderResource._05_order_btn_02_die;
								pbbimgButton.Text = clsConfig.getmsg(cellRows[0]["FILED20"].ToString());
								pbbimgButton.Enabled = false;
							}
							else if (processName == "DELIVERY" && isFromDelivery && basBtn == "BL315" && clsConfig.GetPostype() == Models.Enum.PosTypeEnum.Counter && CLS_COMMON.Cashier_check() && PME_Common.CheckCashierSecurity())
							{
								// All three must match: for example "1", "0", "0" keeps BL315
								// enabled and tagged, while "1", "1", "0" greys it out.
								if (text2 == "1" && text3 == "0" && text4 == "0")
								{
									pbbimgButton.Text = clsConfig.getmsg(cellRows[0]["FILED20"].ToString());
									pbbimgButton.Tag = cellRows[0]["BAS_BTN"].ToString();
								}
								else
								{
									pbbimgButton.BackgroundImage = OrderResource._05_order_btn_02_die;
									pbbimgButton.Text = clsConfig.getmsg(cellRows[0]["FILED20"].ToString());
									pbbimgButton.Enabled = false;
								}
							}
							else if ((clsConfig.GetPostype() != Models.Enum.PosTypeEnum.Counter || !CLS_COMMON.Cashier_check() || !PME_Common.CheckCashierSecurity()) && (basBtn == "BL313" || basBtn == "BL314" || basBtn == "BL315" || basBtn == "BL336"))
							{
								pbbimgButton.BackgroundImage = OrderResource._05_order_btn_02_die;
								pbbimgButton.Text = clsConfig.getmsg(cellRows[0]["FILED20"].ToString());
								pbbimgButton.Enabled = false;
							}
							else
							{
								pbbimgButton.Text = clsConfig.getmsg(cellRows[0]["FILED20"].ToString());
								pbbimgButton.Tag = cellRows[0]["BAS_BTN"].ToString();
							}
							// Runs after the branch chain, so it overrides it; it also records in
							// m_btalbemain whether the table is the main one.
							if (this.m_bjoined && (basBtn == "BL303" || basBtn == "BL309"))
							{
								pbbimgButton.Enabled = false;
								pbbimgButton.BackgroundImage = OrderResource._05_order_btn_02_die;
								this.m_btalbemain = this.ismaintable(this.m_tinfo.tablecode);
							}
							// BL310 is forced enabled with message 5179 as its caption even if a
							// rule above greyed it; its background image stays as set above.
							if (m_strProcess == "TAKEOUT" || this.m_bIsFromBartab)
							{
								if (basBtn == "BL310")
								{
									pbbimgButton.Text = clsConfig.getmsg("5179");
									pbbimgButton.Enabled = true;
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				// In finally so layout resumes even when a lookup throws.
				this.tlpFunction.ResumeLayout();
			}
		}

		/// <summary>
		/// Rebuilds the whole strip. m_strProcess maps to a business code (DINEIN D, TAKEOUT/EATIN
		/// T, DELIVERY E, CATERING A, DRIVETHRU C). Any other value leaves the code empty, which
		/// matches no rows and yields ten empty panels. Each slot then becomes an empty panel, a
		/// toggle button, or a push button.
		/// </summary>
		private void DrawFunctionButton(string processName)
		{
			try
			{
				this.tlpFunction.SuspendLayout();
				// Old controls and their handlers go away; each new button gets its handler
				// attached once below.
				this.tlpFunction.Controls.Clear();
				string busiCode = string.Empty;
				if (m_strProcess == "DINEIN")
				{
					busiCode = "D";
				}
				else if (m_strProcess == "TAKEOUT" || m_strProcess == "EATIN")
				{
					busiCode = "T";
				}
				else if (m_strProcess == "DELIVERY")
				{
					busiCode = "E";
				}
				else if (m_strProcess == "CATERING")
				{
					busiCode = "A";
				}
				else if (m_strProcess == "DRIVETHRU")
				{
					busiCode = "C";
				}
				for (int i = 0; i < 10; i++)
				{
					// LOCX is the slot (0 to 9) and LOCZ the page; for page 1, slot 3 selects LOCX
					// '3' AND LOCZ '1'.
					DataRow[] buttonRows = this.dtFunction.Select(string.Format("FILED2 IS NULL AND LOCX = '{0}' AND LOCZ = '{1}' AND BUSI_TYPE = '{2}'", i, this.CurrnetFunctionPage, busiCode));
					if (buttonRows.Length == 0)
					{
						ZENMETOR.Util.POSPanel control = this.CreateFunctionEmpty();
						this.tlpFunction.Controls.Add(control, i, 0);
					}
					else if (buttonRows[0]["BAS_BTN"].ToString() == "BL318" || buttonRows[0]["BAS_BTN"].ToString() == "BL319" || buttonRows[0]["BAS_BTN"].ToString() == "BL333" || buttonRows[0]["BAS_BTN"].ToString() == "BL334" || buttonRows[0]["BAS_BTN"].ToString() == "BL339" || buttonRows[0]["BAS_BTN"].ToString() == "BL323" || buttonRows[0]["BAS_BTN"].ToString() == "BL324" || buttonRows[0]["BAS_BTN"].ToString() == "BL325" || buttonRows[0]["BAS_BTN"].ToString() == "BL307")
					{
						RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton pbimgCheckedButton = this.CreateFunctionCheckedButton();
						string buttonText = string.Empty;
						// The caption falls back to NAME when the message lookup comes back empty;
						// the push-button branch instead tests whether FILED20 itself is empty.
						if (string.IsNullOrEmpty(clsConfig.getmsg(buttonRows[0]["FILED20"].ToString())))
						{
							buttonText = buttonRows[0]["NAME"].ToString();
						}
						else
						{
							buttonText = clsConfig.getmsg(buttonRows[0]["FILED20"].ToString());
						}
						pbimgCheckedButton.Text = buttonText;
						pbimgCheckedButton.Tag = buttonRows[0]["BAS_BTN"].ToString();
						// BL333 mirrors isDisableTableCharge and BL334 mirrors isOutOfStock; the
						// other toggles start unchecked from CreateFunctionCheckedButton.
						if (buttonRows[0]["BAS_BTN"].ToString() == "BL333")
						{
							if (this.isDisableTableCharge)
							{
								pbimgCheckedButton.Checked = true;
							}
							else
							{
								pbimgCheckedButton.Checked = false;
							}
						}
						if (buttonRows[0]["BAS_BTN"].ToString() == "BL334")
						{
							if (this.isOutOfStock)
							{
								pbimgCheckedButton.Checked = true;
							}
							else
							{
								pbimgCheckedButton.Checked = false;
							}
						}
						// Subscribed after Checked is set, so the initial state does not fire this
						// handler.
						pbimgCheckedButton.CheckedChanged += this.functionCheckedButton_CheckedChanged;
						this.tlpFunction.Controls.Add(pbimgCheckedButton, i, 0);
					}
					else
					{
						RENRAVEL.CustomControl.Buttons.PBBImgButton pbbimgButton = this.CreateFucntionButton();
						if (string.IsNullOrEmpty(buttonRows[0]["FILED20"].ToString()))
						{
							pbbimgButton.Text = buttonRows[0]["NAME"].ToString();
						}
						else
						{
							pbbimgButton.Text = clsConfig.getmsg(buttonRows[0]["FILED20"].ToString());
						}
						if (buttonRows[0]["BAS_BTN"].ToString().Equals("BL335"))
						{
							// BL335 is usable only when table code, sale date and check number are
							// all non-blank.
							pbbimgButton.Enabled = !string.IsNullOrWhiteSpace(this.m_tinfo.tablecode) && !string.IsNullOrWhiteSpace(this.m_tinfo.saledate) && !string.IsNullOrWhiteSpace(this.m_tinfo.check_num);
						}
						pbbimgButton.Tag = buttonRows[0]["BAS_BTN"].ToString();
						pbbimgButton.Click += this.functionButton_Click;
						// BL302 shows the "on" image while m_preselqty is nonzero; every other
						// button starts "off".
						if (this.m_preselqty != 0 && buttonRows[0]["BAS_BTN"].ToString() == "BL302")
						{
							pbbimgButton.BackgroundImage = OrderResource._05_order_btn_bg02_on;
						}
						else
						{
							pbbimgButton.BackgroundImage = OrderResource._05_order_btn_bg02_off;
						}
						this.tlpFunction.Controls.Add(pbbimgButton, i, 0);
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				this.tlpFunction.ResumeLayout();
			}
		}

		/// <summary>
		/// Only the current page is searched; if BL318 is not shown, nothing changes. The cast
		/// holds because DrawFunctionButton always creates BL318 as a checked button.
		/// </summary>
		private void SetNoTaxCheck(bool isCheck)
		{
			foreach (object child in this.tlpFunction.Controls)
			{
				Control control = (Control)child;
				if (control.Tag != null && control.Tag.ToString() == "BL318")
				{
					((RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton)control).Checked = isCheck;
					break;
				}
			}
		}

		/// <summary>
		/// Same as SetNoTaxCheck but for BL339, also drawn as a checked button.
		/// </summary>
		private void SetNOSurchargeCheck(bool isCheck)
		{
			foreach (object child in this.tlpFunction.Controls)
			{
				Control control = (Control)child;
				if (control.Tag != null && control.Tag.ToString() == "BL339")
				{
					((RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton)control).Checked = isCheck;
					break;
				}
			}
		}

		/// <summary>
		/// Returns the first control on the current page whose Tag equals bas_code, or null; empty
		/// panels have no Tag and are skipped.
		/// </summary>
		private Control GetFunctionControl(string bas_code)
		{
			Control result;
			foreach (object child in this.tlpFunction.Controls)
			{
				Control control = (Control)child;
				if (control.Tag != null && control.Tag.ToString() == bas_code)
				{
					result = control;
					return result;
				}
			}
			result = null;
			return result;
		}

		/// <summary>
		/// Builds one T-SQL batch and loads its rows into dtFunction. It uses this POS's own 'FO'
		/// layout when BTNLOCATION has any rows for it, and falls back to POS '00' otherwise.
		/// Definitions are joined to locations by BAS_BTN, limited to BL300 through BL398 for the
		/// business code, and filtered by kiosk exclusions and the current mode.
		/// </summary>
		private void LoadFunctionButton(string busiType)
		{
			string busiCode = string.Empty;
			if (busiType == "DINEIN")
			{
				busiCode = "D";
			}
			else if (busiType == "TAKEOUT" || busiType == "EATIN")
			{
				busiCode = "T";
			}
			else if (busiType == "DELIVERY")
			{
				busiCode = "E";
			}
			else if (busiType == "CATERING")
			{
				busiCode = "A";
			}
			else if (busiType == "DRIVETHRU")
			{
				busiCode = "C";
			}
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("DECLARE @POSID VARCHAR(2)");
			// The POS id is both tested and assigned into @POSID, so all later SQL reads only the
			// variable.
			stringBuilder.AppendLine(string.Format("IF (SELECT COUNT(*) FROM BTNLOCATION WHERE POS_ID = '{0}' AND FORMTYPE = 'FO') > 0", clsUtil.getposid()));
			stringBuilder.AppendLine("\tBEGIN");
			stringBuilder.AppendLine(string.Format("\t\tSET @POSID = '{0}'", clsUtil.getposid()));
			stringBuilder.AppendLine("\tEND");
			stringBuilder.AppendLine("ELSE");
			stringBuilder.AppendLine("\tBEGIN");
			stringBuilder.AppendLine("\t\tSET @POSID = '00'");
			stringBuilder.AppendLine("\tEND");
			stringBuilder.AppendLine("");
			stringBuilder.AppendLine("\tSELECT BD.BASH_CODE");
			stringBuilder.AppendLine("\t\t , BD.BASD_CODE");
			// BAS_BTN joins header and detail codes, e.g. 'BL' and 313 give 'BL313', the key the
			// draw methods compare.
			stringBuilder.AppendLine("\t\t , BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) AS BAS_BTN");
			stringBuilder.AppendLine("\t\t , BD.NAME");
			stringBuilder.AppendLine("\t\t , BD.FILED1");
			stringBuilder.AppendLine("\t\t , BD.FILED2");
			stringBuilder.AppendLine("\t\t , BD.FILED20");
			stringBuilder.AppendLine("\t\t , BL.POS_ID");
			stringBuilder.AppendLine("\t\t , BL.FORMTYPE");
			stringBuilder.AppendLine("\t\t , BL.BUSI_TYPE");
			stringBuilder.AppendLine("\t\t , BL.LOCX");
			stringBuilder.AppendLine("\t\t , BL.LOCY");
			stringBuilder.AppendLine("\t\t , BL.LOCZ");
			stringBuilder.AppendLine("\t  FROM BAS_D BD");
			stringBuilder.AppendLine("\t  INNER JOIN ( SELECT POS_ID");
			stringBuilder.AppendLine("\t\t\t\t\t\t\t , BUSI_TYPE");
			stringBuilder.AppendLine("\t\t\t\t\t\t\t , FORMTYPE");
			stringBuilder.AppendLine("\t\t\t\t\t\t\t , BAS_BTN");
			stringBuilder.AppendLine("\t\t\t\t\t\t\t , LOCX");
			stringBuilder.AppendLine("\t\t\t\t\t\t\t , LOCY");
			stringBuilder.AppendLine("\t\t\t\t\t\t\t , LOCZ");
			stringBuilder.AppendLine("\t\t\t\t\t\t  FROM BTNLOCATION");
			stringBuilder.AppendLine("\t\t\t\t\t\t WHERE POS_ID = @POSID");
			stringBuilder.AppendLine("\t\t\t\t\t\t   AND FORMTYPE = 'FO'");
			stringBuilder.AppendLine(string.Format("\t\t\t\t\t\t   AND BUSI_TYPE = '{0}'", busiCode));
			stringBuilder.AppendLine("\t\t\t\t\t   ) BL");
			stringBuilder.AppendLine("\t\tON BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) = BL.BAS_BTN");
			stringBuilder.AppendLine("\t WHERE BD.BASH_CODE = 'BL'");
			stringBuilder.AppendLine("\t   AND ( BASD_CODE >= 300 AND BASD_CODE < 400)");
			stringBuilder.AppendLine("\t   AND BASD_CODE != '399'");
			// FILED1 null means the button applies to every business type; otherwise FILED1 or
			// FILED3 must equal the business code.
			stringBuilder.AppendLine(string.Format("\t   AND (BD.FILED1 IS NULL OR BD.FILED1 = '{0}' OR BD.FILED3 = '{0}')", busiCode));
			if (clsConfig.appType == clsConfig.AppType.KIOSK)
			{
				// Kiosk builds never receive BL300, BL322 or BL324.
				stringBuilder.AppendLine("AND BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) NOT IN ('BL300','BL322','BL324')");
			}
			// The mode is compared by its integer value; FILED19 null means every mode.
			stringBuilder.AppendLine(string.Format("AND (FILED19 IS NULL OR FILED19='{0}')", (int)PME_Common.CurrentMode));
			DBManager dbmanager = new DBManager();
			// The previous rows are discarded before the query runs, so a failed query leaves an
			// empty table behind the thrown exception.
			this.dtFunction = new DataTable();
			if (!dbmanager.SelectQuery(stringBuilder.ToString(), this.dtFunction))
			{
				throw new Exception();
			}
		}

		/// <summary>
		/// Standard push button; MouseDownImage shows the "on" image while pressed.
		/// </summary>
		private RENRAVEL.CustomControl.Buttons.PBBImgButton CreateFucntionButton()
		{
			return new RENRAVEL.CustomControl.Buttons.PBBImgButton
			{
				BackColor = Color.Transparent,
				BackgroundImage = OrderResource._05_order_btn_bg02_off,
				Dock = DockStyle.Fill,
				Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0),
				ForeColor = Color.White,
				Margin = new Padding(0),
				MouseDownForeColor = Color.White,
				MouseDownImage = OrderResource._05_order_btn_bg02_on,
				TextAlign = ContentAlignment.MiddleCenter
			};
		}

		/// <summary>
		/// Standard toggle; CheckedImage shows the "on" image while checked.
		/// </summary>
		private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton CreateFunctionCheckedButton()
		{
			return new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton
			{
				BackColor = Color.Transparent,
				BackgroundImage = OrderResource._05_order_btn_bg02_off,
				Checked = false,
				CheckedForeColor = Color.White,
				CheckedImage = OrderResource._05_order_btn_bg02_on,
				Dock = DockStyle.Fill,
				Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0),
				ForeColor = Color.White,
				Margin = new Padding(0),
				TextAlign = ContentAlignment.MiddleCenter
			};
		}

		/// <summary>
		/// Placeholder for empty slots; it has no Tag, so the tag lookups pass over it.
		/// </summary>
		private ZENMETOR.Util.POSPanel CreateFunctionEmpty()
		{
			return new ZENMETOR.Util.POSPanel
			{
				BackgroundImage = OrderResource._05_order_btn_bg02_off,
				Dock = DockStyle.Fill,
				Location = new Point(413, 0),
				Margin = new Padding(0)
			};
		}

		/// <summary>
		/// The displayed charges include tax only when marked tax-inclusive: a surcharge of 2.00
		/// with 0.20 inclusive tax shows 2.20, otherwise 2.00. ServiceProviderCode is replaced only
		/// when the provider is non-blank or this is an existing order, and in the existing-order
		/// case even a blank value is taken.
		/// </summary>
		public void SetTableInfo(TABLEINFO tinfo, bool reOrder = false, bool isExistingOrder = false)
		{
			this._reOrder = reOrder;
			this.m_tinfo = tinfo;
			this.m_tinfo.existingOrder = isExistingOrder;
			this.txtSurcharge.setvalue(tinfo.dSurcharge + (tinfo.dSurcharge_Tax_Inclusive ? tinfo.dSurcharge_Tax : 0.0));
			this.txtDeliveryCharge.setvalue(tinfo.dDelCharge + (tinfo.dDelChargeTaxInclusive ? tinfo.dDelChargeTax : 0.0));
			if (!string.IsNullOrWhiteSpace(tinfo.serviceProvider) || isExistingOrder)
			{
				this.ServiceProviderCode = tinfo.serviceProvider;
			}
		}

		/// <summary>
		/// Stops at page 0.
		/// </summary>
		private void btnFunctionDown_Click(object sender, EventArgs e)
		{
			if (this.CurrnetFunctionPage > 0)
			{
				int currnetFunctionPage = this.CurrnetFunctionPage;
				this.CurrnetFunctionPage = currnetFunctionPage - 1;
			}
		}

		/// <summary>
		/// Advances only when dtFunction holds some function row on the next page; the no-surcharge
		/// state is then reapplied so BL339, if shown, matches isNoSurcharge.
		/// </summary>
		private void btnFunctionUp_Click(object sender, EventArgs e)
		{
			if (this.dtFunction.Select(string.Format("FILED2 IS NULL AND LOCZ = '{0}'", this.CurrnetFunctionPage + 1)).Length != 0)
			{
				int currnetFunctionPage = this.CurrnetFunctionPage;
				this.CurrnetFunctionPage = currnetFunctionPage + 1;
			}
			this.SetNOSurchargeCheck(this.isNoSurcharge);
		}

		/// <summary>
		/// Reads a single config flag; only the exact value "1" turns discount-all on.
		/// </summary>
		private void LoadDiscountAllOption()
		{
			this._isDiscountAll = (clsConfig.codevals("CF", "118", 19) == "1");
		}

		/// <summary>
		/// In TypeA mode, paging is blocked unless the cashier check passes; the first page is the
		/// lower bound, and column 0 of the page's row is passed to fn_draw.
		/// </summary>
		private void btnMenuGroupPrev_Click(object sender, EventArgs e)
		{
			if (POPs.UTIL.PME_Common.CurrentMode == ModeTypeEnum.TypeA && !DorteRel.Common.CLS_COMMON.Cashier_check())
			{
				return;
			}
			if (this.M_mnugrp_page - 1 < 0)
			{
				return;
			}
			this.M_mnugrp_page--;
			this.fn_draw(int.Parse(this.M_mnugrpcnts.Rows[this.M_mnugrp_page][0].ToString()));
		}

		/// <summary>
		/// Same guards as the previous button, with the row count of M_mnugrpcnts as the upper
		/// bound.
		/// </summary>
		private void btnMenuGroupNext_Click(object sender, EventArgs e)
		{
			if (POPs.UTIL.PME_Common.CurrentMode == ModeTypeEnum.TypeA && !DorteRel.Common.CLS_COMMON.Cashier_check())
			{
				return;
			}
			if (this.M_mnugrp_page + 1 >= this.M_mnugrpcnts.Rows.Count)
			{
				return;
			}
			this.M_mnugrp_page++;
			this.fn_draw(int.Parse(this.M_mnugrpcnts.Rows[this.M_mnugrp_page][0].ToString()));
		}

		/// <summary>
		/// Stops at the first subgroup page; column 0 of the page's row is passed to
		/// fn_drawSubGroup.
		/// </summary>
		private void btnSubGroupPrev_Click(object sender, EventArgs e)
		{
			if (this.subGroupPage - 1 < 0)
			{
				return;
			}
			this.subGroupPage--;
			this.fn_drawSubGroup(int.Parse(this.SubGroupCountTable.Rows[this.subGroupPage][0].ToString()));
		}

		/// <summary>
		/// Stops at the last row of SubGroupCountTable.
		/// </summary>
		private void btnSubGroupNext_Click(object sender, EventArgs e)
		{
			if (this.subGroupPage + 1 >= this.SubGroupCountTable.Rows.Count)
			{
				return;
			}
			this.subGroupPage++;
			this.fn_drawSubGroup(int.Parse(this.SubGroupCountTable.Rows[this.subGroupPage][0].ToString()));
		}

		/// <summary>
		/// Sets the last item page index for the chosen group. With m_useloc, PMAX is used as is.
		/// Otherwise it is derived from the item count: with a page size of 20, 40 items give 1, 45
		/// give 2 and 0 give 0. A PMAX of "0" or null gives 0, and a missing count row leaves the
		/// previous value.
		/// </summary>
		private void chkMenuGroup_CheckedChanged(object sender, EventArgs e)
		{
			RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton pbimgRadioButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;
			if (pbimgRadioButton == null || pbimgRadioButton.Tag == null)
			{
				return;
			}
			try
			{
				this.currentGroupCode = pbimgRadioButton.Tag.ToString();
				DataRow[] groupCounts = this.M_mnuitemcnts.Select("GROUP_CODE='" + this.currentGroupCode + "'");
				if (groupCounts.Length != 0)
				{
					// A DBNull PMAX turns into an empty string, so it fails the null test rather
					// than the "0" test.
					if (groupCounts[0]["PMAX"].ToString() != "0" && groupCounts[0]["PMAX"] != DBNull.Value)
					{
						if (this.m_useloc)
						{
							this.m_mnuitemMaxPage = int.Parse(groupCounts[0]["PMAX"].ToString());
						}
						else if (this.M_mnuItem.Select("GROUP_CODE = '" + this.currentGroupCode + "'").Length % this.MNUITEM_PAGE == 0)
						{
							if (this.M_mnuItem.Select("GROUP_CODE = '" + this.currentGroupCode + "'").Length / this.MNUITEM_PAGE == 0)
							{
								this.m_mnuitemMaxPage = 0;
							}
							else
							{
								this.m_mnuitemMaxPage = this.M_mnuItem.Select("GROUP_CODE = '" + this.currentGroupCode + "'").Length / this.MNUITEM_PAGE - 1;
							}
						}
						else
						{
							this.m_mnuitemMaxPage = this.M_mnuItem.Select("GROUP_CODE = '" + this.currentGroupCode + "'").Length / this.MNUITEM_PAGE;
						}
					}
					else
					{
						this.m_mnuitemMaxPage = 0;
					}
				}
				// Picking a group hides the subgroup panel and clears subGroupCode, then shows
				// page 0 of the group.
				this.btnSubGroupNext.Visible = (this.btnSubGroupPrev.Visible = (this.tlpSubGroup.Visible = false));
				this.subGroupCode = string.Empty;
				this.fn_dispmnuitem(this.currentGroupCode, 0);
			}
			catch
			{
				new Exception("");
			}
		}

		/// <summary>
		/// Acts only on a click that leaves the button checked, so clicking the already selected
		/// group toggles its subgroup panel.
		/// </summary>
		private void chkMenuGroup_MouseClick(object sender, MouseEventArgs e)
		{
			RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton pbimgRadioButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;
			if (!pbimgRadioButton.Checked)
			{
				return;
			}
			this.sideFlowLayout.Width = this.categories.Width + (this.order_sides.Visible ? this.order_sides.Width : 0);
			this.TryToggleSubGroup();
		}

		/// <summary>
		/// Does nothing until a group is chosen and subcategories are enabled; it flips the panel
		/// with its paging buttons and redraws when shown.
		/// </summary>
		private void TryToggleSubGroup()
		{
			if (!string.IsNullOrWhiteSpace(this.currentGroupCode) && this.subCategoriesEnabled)
			{
				bool visible = !this.tlpSubGroup.Visible;
				this.btnSubGroupNext.Visible = (this.btnSubGroupPrev.Visible = visible);
				this.tlpSubGroup.Visible = visible;
				if (this.tlpSubGroup.Visible)
				{
					this.fn_drawSubGroup(this.subGroupPage);
				}
				this.ClearSubGroupSelection();
			}
		}

		/// <summary>
		/// Radio selection is cleared only while no subgroup is chosen, so a chosen subgroup keeps
		/// its highlight.
		/// </summary>
		private void ClearSubGroupSelection()
		{
			if (string.IsNullOrWhiteSpace(this.subGroupCode))
			{
				this.tlpSubGroup.Controls.OfType<RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton>().ToList<RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton>().ForEach(delegate(RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton m)
				{
					m.Checked = false;
				});
			}
		}

		private void chkSubGroup_CheckedChanged(object sender, EventArgs e)
		{
			RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton pbimgRadioButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;
			if (pbimgRadioButton == null || pbimgRadioButton.Tag == null)
			{
				return;
			}
			// Unchecking also raises this event; only the newly checked button does the work.
			if (pbimgRadioButton.Checked)
			{
				this.btnSubGroupNext.Visible = (this.btnSubGroupPrev.Visible = (this.tlpSubGroup.Visible = false));
				this.sideFlowLayout.Width = this.categories.Width + (this.order_sides.Visible ? this.order_sides.Width : 0);
				try
				{
					this.subGroupCode = pbimgRadioButton.Tag.ToString();
					// The count row is matched on both subgroup and group, and the max page is
					// derived exactly as for a group.
					DataRow[] subGroupCounts = this.M_mnuitemcnts.Select("SUBGROUP_CODE='" + this.subGroupCode + "' AND GROUP_CODE='" + this.currentGroupCode + "'");
					if (subGroupCounts.Length != 0)
					{
						if (subGroupCounts[0]["PMAX"].ToString() != "0" && subGroupCounts[0]["PMAX"] != DBNull.Value)
						{
							if (this.m_useloc)
							{
								this.m_mnuitemMaxPage = int.Parse(subGroupCounts[0]["PMAX"].ToString());
							}
							else if (this.M_mnuItem.Select("SUBGROUP_CODE='" + this.subGroupCode + "' AND GROUP_CODE = '" + this.currentGroupCode + "'").Length % this.MNUITEM_PAGE == 0)
							{
								if (this.M_mnuItem.Select("SUBGROUP_CODE='" + this.subGroupCode + "' AND GROUP_CODE = '" + this.currentGroupCode + "'").Length / this.MNUITEM_PAGE == 0)
								{
									this.m_mnuitemMaxPage = 0;
								}
								else
								{
									this.m_mnuitemMaxPage = this.M_mnuItem.Select("SUBGROUP_CODE='" + this.subGroupCode + "' AND GROUP_CODE = '" + this.currentGroupCode + "'").Length / this.MNUITEM_PAGE - 1;
								}
							}
							else
							{
								this.m_mnuitemMaxPage = this.M_mnuItem.Select("SUBGROUP_CODE='" + this.subGroupCode + "' AND GROUP_CODE = '" + this.currentGroupCode + "'").Length / this.MNUITEM_PAGE;
							}
						}
						else
						{
							this.m_mnuitemMaxPage = 0;
						}
					}
					// Page 0 is shown for the current group; the chosen subgroup is kept only in
					// subGroupCode.
					this.fn_dispmnuitem(this.currentGroupCode, 0);
				}
				catch
				{
					new Exception("");
				}
			}
		}
	}
}
