/*
 * Splits one open check into several split checks and cancels those splits. m_order holds the
 * lines that stay on the original check, and m_splitOrder holds the split checks in order. A split
 * comes from one of three sources: selected lines or partial quantities (SplitOrder), an even
 * split by guest count, or an amount split (both through OrderHelper). m_curSelectedCheckIndex and
 * m_checkStartIndex decide which two split checks are drawn and which of the nine page buttons are
 * highlighted, so the handlers reset them and then call DrawSplitPage, DrawSplit and DrawOrder.
 * SaveOrder converts both collections to SplitItem lists for OrderRepository.SplitOrder, and the
 * remaining helpers work out tax, amounts and SQL-quoted strings for single items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.GroupBoxs;
using DorteRel.Helper;
using Models.Enum;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.CheckedButtons;
using static POPs.Program;

namespace POPs.ORDER
{
	public partial class F_SPLIT_N : POSForm
	{
		/// <summary>
		/// Moves the selected lines, or only their split quantities, into a new split check. When
		/// nothing is selected, or every line is selected, a split happens only if some selected
		/// line has a split quantity that is above zero and differs from its full quantity;
		/// otherwise the selection is cleared and the order is redrawn. This keeps a plain split
		/// from emptying the original check. Example: lines A (qty 2) and B (qty 1) are both
		/// selected, and A has m_dSplitQty 1, so A gives one unit and the split goes ahead.
		/// </summary>
		private void btnSplit_MouseClick(object sender, MouseEventArgs e)
		{
			this.boolEvenSplit = false;
			this.boolManualSplit = false;
			this.btnEvenSplit.Enabled = false;
			List<F_SPLIT_N.Item> selectedItem = this.m_order.GetSelectedItem(true);
			if (selectedItem.Count == 0 || selectedItem.Count == this.m_order.Items.Count)
			{
				bool hasPartQty = false;
				for (int i = 0; i < selectedItem.Count; i++)
				{
					if (selectedItem[i].m_dSplitQty > 0.0 && selectedItem[i].m_dSplitQty != selectedItem[i].m_dQty)
					{
						hasPartQty = true;
						break;
					}
				}
				if (hasPartQty)
				{
					this.SplitOrder();
					// The new check, which is last in the list, becomes selected, and the
					// nine-button window is moved so that it shows this check. Example: 12 checks
					// gives index 11 and start 3.
					this.m_curSelectedCheckIndex = this.m_splitOrder.Count - 1;
					this.m_checkStartIndex = ((this.m_curSelectedCheckIndex - 8 >= 0) ? (this.m_curSelectedCheckIndex - 8) : 0);
					this.m_curPage_Check0 = 0; this.m_curPage_Check1 = 0; this.m_curPage_Org = 0;
					this.DrawSplitPage(); this.DrawSplit();
					this.m_order.ChangeAllItemSeleted(false);
					// Scrolls the original order back three lines when fewer than 16 lines remain
					// past m_lineIndex. Example: 10 items and index 5 gives 10-5=5, which is below
					// 16, so the index becomes 2.
					if (this.m_order.Items.Count - this.m_lineIndex < 16 && this.m_lineIndex > 2){ this.m_lineIndex -= 3; }
					this.DrawOrder(this.m_order, this.posFlowLayoutPanel1, this.m_curPage_Org, this.m_pagePerItem_Org, this.m_lineIndex);
					return;
				}
				this.m_order.ChangeAllItemSeleted(false);
				this.DrawOrder(this.m_order, this.posFlowLayoutPanel1, this.m_curPage_Org, this.m_pagePerItem_Org, this.m_lineIndex);
				return;
			}else{
				this.SplitOrder();
				this.m_curSelectedCheckIndex = this.m_splitOrder.Count - 1;
				this.m_checkStartIndex = ((this.m_curSelectedCheckIndex - 8 >= 0) ? (this.m_curSelectedCheckIndex - 8) : 0);
				this.m_curPage_Check0 = 0; this.m_curPage_Check1 = 0; this.m_curPage_Org = 0;
				this.DrawSplitPage(); this.DrawSplit();
				this.m_order.ChangeAllItemSeleted(false);
				if (this.m_order.Items.Count - this.m_lineIndex < 16 && this.m_lineIndex > 2){ this.m_lineIndex -= 3; }
				this.DrawOrder(this.m_order, this.posFlowLayoutPanel1, this.m_curPage_Org, this.m_pagePerItem_Org, this.m_lineIndex);
				return;
			}
		}

		/// <summary>
		/// Runs an amount-based split. A type dialog picks even or manual. An even split asks for a
		/// guest count, and a manual split asks for a receipt count and then per-bill amounts.
		/// OrderHelper builds the split checks from the saved check identified by the sale date and
		/// check number. The split buttons are disabled first, and EnableSplit restores them on the
		/// cancel paths.
		/// </summary>
		private void btnEvenSplit_MouseClick(object sender, MouseEventArgs e)
		{
			this.btnSplit.Enabled = false;
			this.btnEvenSplit.Enabled = false;
			this.btnSeatSplit.Enabled = false;
            // Needs at least one row in table 3 of m_orderData. Otherwise Rows[0] throws.
            string SaleDate = m_orderData.Tables[3].Rows[0]["SALEDATE"].ToString();
            string CheckNumber = m_orderData.Tables[3].Rows[0]["CHECK_NO"].ToString();

            CalcTotalResult Calc = OrderHelper.GetCalcTotalResult(SaleDate, CheckNumber);
			// The total without table charge is the amount the manual bill-amount dialog divides
			// up.
			double ReceiptAmt = Calc.TotalAmountWithoutTableCharge;

			using (F_AMT_SPLIT_TYPE f_AMT_SPLIT_TYPE = new F_AMT_SPLIT_TYPE())
			{
				if (f_AMT_SPLIT_TYPE.ShowDialog() == DialogResult.OK)
				{
					AmtSplitTypeEnum? splitType = f_AMT_SPLIT_TYPE.splitType;
					// A null splitType is compared as the default value of AmtSplitTypeEnum.
					if (splitType.GetValueOrDefault() == AmtSplitTypeEnum.EvenSplit)
					{
						using (F_BAS_QTY f_BAS_QTY = new F_BAS_QTY(clsConfig.getmsg("1914"), clsConfig.getmsg("1661"), BASQTY.CUSTOMER))
						{
							if (f_BAS_QTY.ShowDialog() == DialogResult.OK)
							{
								this.boolEvenSplit = true;
								this.boolManualSplit = false;
								this.strGuestNum = f_BAS_QTY.Result;
								int guestN = clsUtil.str2int32(this.strGuestNum);
								if (guestN > 0)
								{
									// The flag is copied onto every split item and later passed to
									// OrderRepository.SplitOrder by SaveOrder.
									this.disableInventoryDeduction = true;
									Tuple<List<Models.Order>, Models.Order, double[]> splitedOrderEvenly = OrderHelper.GetSplittedOrderEvenly(SaleDate, CheckNumber, guestN);
									// Per-bill target amounts from the helper. SaveOrder sends
									// them to the repository.
									this.TargetBillsAmount = splitedOrderEvenly.Item3;
									foreach (Models.Order order2 in splitedOrderEvenly.Item1)
									{
										F_SPLIT_N.Order m_splited_Order = (F_SPLIT_N.Order)order2;
										m_splited_Order.Items.ForEach(delegate(F_SPLIT_N.Item item)
										{
											item.DisableInventoryDeduction = this.disableInventoryDeduction;
										});
										this.m_splitOrder.Add(m_splited_Order);
									}
									List<F_SPLIT_N.Item> allItem = this.m_order.GetAllItem();
									foreach (F_SPLIT_N.Item originalItem in allItem)
									{
										// Each line remaining in m_order is passed through
										// UpdateOriginalOrder with the same guest count used to
										// build the splits.
										this.m_order.UpdateOriginalOrder(originalItem.m_strSNO, guestN);
									}
									this.RefreshSplits();
									return;
								}
							}
							else
							{
								EnableSplit();
							}
							return;
						}
					}
					if (splitType.GetValueOrDefault() == AmtSplitTypeEnum.ManualSplit)
					{
						using (F_BAS_QTY f_BAS_QTY2 = new F_BAS_QTY(clsConfig.getmsg("7099"), clsConfig.getmsg("7100"), BASQTY.CUSTOMER))
						{
							if (f_BAS_QTY2.ShowDialog() == DialogResult.OK)
							{
								// Number of bills requested. It is also passed to F_BILLS_AMT,
								// which collects one amount per bill.
								this.receipts = clsUtil.str2int32(f_BAS_QTY2.Result);
								using (F_BILLS_AMT f_BILLS_AMT = new F_BILLS_AMT(this.receipts, ReceiptAmt))
								{
									if (f_BILLS_AMT.ShowDialog() == DialogResult.OK)
									{
										this.boolManualSplit = true;
										this.boolEvenSplit = false;
										this.TargetBillsAmount = f_BILLS_AMT.billsAmount.ToArray();
										// A split is built only for more than one receipt. A count
										// of one or less re-enables the split buttons instead.
										if (this.receipts > 1)
										{
											this.disableInventoryDeduction = true;
											Tuple<List<Models.Order>, Models.Order, double> splitedOrderByAmount = OrderHelper.GetSplittedOrderByAmount(SaleDate, CheckNumber, this.TargetBillsAmount);
											foreach (Models.Order order2 in splitedOrderByAmount.Item1)
											{
												F_SPLIT_N.Order m_splited_Order = (F_SPLIT_N.Order)order2;
												m_splited_Order.Items.ForEach(delegate(F_SPLIT_N.Item item)
												{
													item.DisableInventoryDeduction = this.disableInventoryDeduction;
												});
												this.m_splitOrder.Add(m_splited_Order);
											}
											List<F_SPLIT_N.Item> allItem2 = this.m_order.GetAllItem();
											foreach (F_SPLIT_N.Item originalItem in allItem2)
											{
												// Each original line is updated with the double
												// value returned as the third item by
												// GetSplittedOrderByAmount.
												this.m_order.UpdateOriginalOrder(originalItem.m_strSNO, splitedOrderByAmount.Item3);
											}
											this.RefreshSplits();
											return;
										}
										EnableSplit();
										return;
									}
									else
									{
										EnableSplit();
									}
									return;
								}
							}
							// The receipt-count dialog was cancelled.
							EnableSplit();
							return;
						}
					}
				}
				else
				{
					// The split-type dialog was cancelled, so the buttons disabled at the start
					// are turned back on. The seat-split button is not restored here.
					EnableSplit();
				}
			}
		}

		void EnableSplit()
		{
			this.btnSplit.Enabled = true;
			this.btnEvenSplit.Enabled = true;
		}

		/// <summary>
		/// Selects the last split check and redraws the page buttons, both visible checks and the
		/// original order with its selection cleared. Unlike btnSplit_MouseClick, it does not
		/// adjust m_lineIndex.
		/// </summary>
		private void RefreshSplits()
		{
			this.m_curSelectedCheckIndex = this.m_splitOrder.Count - 1;
			this.m_checkStartIndex = ((this.m_curSelectedCheckIndex - 8 >= 0) ? (this.m_curSelectedCheckIndex - 8) : 0);
			this.m_curPage_Check0 = 0; this.m_curPage_Check1 = 0; this.m_curPage_Org = 0;
			this.DrawSplitPage(); this.DrawSplit();
			this.m_order.ChangeAllItemSeleted(false);
			this.DrawOrder(this.m_order, this.posFlowLayoutPanel1, this.m_curPage_Org, this.m_pagePerItem_Org, this.m_lineIndex);
		}

		/// <summary>
		/// Labels and colours the nine page buttons btnPage0 to btnPage8 in groupBox1. Each
		/// button's Tag holds a split-check index, and its text is that index plus 2. A button is
		/// highlighted when its index equals the selected check or the one before it, which matches
		/// the two checks DrawSplit shows. Example: with start 0 and selected 3, buttons 2 and 3
		/// turn dark blue.
		/// </summary>
		private void DrawSplitPage()
		{
			if (this.m_splitOrder.Count > 8){
				for (int i = 0; i < 9; i++){
					this.groupBox1.Controls[string.Format("btnPage{0}", i)].Enabled = true;
					this.groupBox1.Controls[string.Format("btnPage{0}", i)].Text = (this.m_checkStartIndex + i + 2).ToString();
					this.groupBox1.Controls[string.Format("btnPage{0}", i)].Tag = (this.m_checkStartIndex + i).ToString();
					if (this.m_checkStartIndex + i + 1 == this.m_curSelectedCheckIndex || this.m_checkStartIndex + i == this.m_curSelectedCheckIndex)
					{
						(this.groupBox1.Controls[string.Format("btnPage{0}", i)] as PBButton).BaseColor = Color.FromArgb(68, 111, 243);
					}else{
						(this.groupBox1.Controls[string.Format("btnPage{0}", i)] as PBButton).BaseColor = Color.FromArgb(181, 199, 251);
					}
				}
				// Paging is only turned on above nine checks. With exactly nine, the Prev and Next
				// state is left as it was.
				if (this.m_splitOrder.Count > 9)
				{
					this.btnPrev.Enabled = true;
					this.btnNext.Enabled = true;
					return;
				}
			}else{
				// With eight or fewer checks, each check gets the button with the same index, and
				// paging is off.
				for (int j = 0; j < this.m_splitOrder.Count; j++)
				{
					this.groupBox1.Controls[string.Format("btnPage{0}", j)].Enabled = true;
					this.groupBox1.Controls[string.Format("btnPage{0}", j)].Text = (j + 2).ToString();
					this.groupBox1.Controls[string.Format("btnPage{0}", j)].Tag = j.ToString();
					if (j + 1 == this.m_curSelectedCheckIndex || j == this.m_curSelectedCheckIndex){
						(this.groupBox1.Controls[string.Format("btnPage{0}", j)] as PBButton).BaseColor = Color.FromArgb(68, 111, 243);
					}else{
						(this.groupBox1.Controls[string.Format("btnPage{0}", j)] as PBButton).BaseColor = Color.FromArgb(181, 199, 251);
					}
				}
				// Unused buttons get a null Tag and are disabled. btnPage_MouseClick parses the
				// Tag, so these buttons must not be clickable.
				for (int i2 = this.m_splitOrder.Count; i2 < 9; i2++) {
					PBButton pBButton = this.groupBox1.Controls[string.Format("btnPage{0}", i2)] as PBButton;
					pBButton.Tag = null;
					pBButton.Enabled = false;
				}
				this.btnPrev.Enabled = false;
				this.btnNext.Enabled = false;
			}
		}

		/// <summary>
		/// Shows up to two split checks. With two or more, the selected check goes in
		/// posFlowLayoutPanel3 and the one before it goes in posFlowLayoutPanel2. With one, it goes
		/// in panel 2. With none, both title boxes stay hidden.
		/// </summary>
		private void DrawSplit()
		{
			this.pbTitleGroupBox2.Visible = false;
			this.pbTitleGroupBox3.Visible = false;
			if (this.m_splitOrder.Count > 1){
				this.DrawSplitOrder(this.m_splitOrder[this.m_curSelectedCheckIndex], this.posFlowLayoutPanel3, this.m_curPage_Check1, this.m_pagePerItem_Check1);
				// Requires m_curSelectedCheckIndex to be at least 1 whenever more than one check
				// exists. btnPage_MouseClick and the close handlers keep it there.
				this.DrawSplitOrder(this.m_splitOrder[this.m_curSelectedCheckIndex - 1], this.posFlowLayoutPanel2, this.m_curPage_Check0, this.m_pagePerItem_Check0);
				this.lblChk1.Text = clsConfig.getmsg("1229") + " " + (this.m_curSelectedCheckIndex + 1).ToString();
				this.lblChk2.Text = clsConfig.getmsg("1229") + " " + (this.m_curSelectedCheckIndex + 2).ToString();
				this.pbTitleGroupBox2.Visible = true;
				this.pbTitleGroupBox3.Visible = true;
				return;
			}
			if (this.m_splitOrder.Count == 1)
			{
				this.DrawSplitOrder(this.m_splitOrder[this.m_curSelectedCheckIndex], this.posFlowLayoutPanel2, this.m_curPage_Check0, this.m_pagePerItem_Check0);
				this.lblChk1.Text = clsConfig.getmsg("1229") + " " + (this.m_curSelectedCheckIndex + 2).ToString();
				this.pbTitleGroupBox2.Visible = true;
			}
		}

		/// <summary>
		/// Builds one split check from the selected lines. It copies the discount rates, surcharge,
		/// tax flag and forced-tip settings from m_order. A line with a split quantity gives only
		/// that quantity, and its remaining quantity stays in m_order. Example: qty 3 with split 1
		/// leaves 2 on the original and puts 1 on the new check. A line whose quantity drops to
		/// zero or below is removed. A line without a split quantity is moved whole.
		/// </summary>
		private void SplitOrder()
		{
			F_SPLIT_N.Order order = new F_SPLIT_N.Order();
			order.DC_Rate = this.m_order.DC_Rate;
			order.DC_Rate_Bas = this.m_order.DC_Rate_Bas;
			order.Surcharge = this.m_order.Surcharge.Clone();
			order.NoTax = this.m_order.NoTax;
			order.ForceTipOption = this.m_order.ForceTipOption;
			order.ForceTipData0 = this.m_order.ForceTipData0;
			order.ForceTipData1 = this.m_order.ForceTipData1;
			List<F_SPLIT_N.Item> list = this.m_order.GetSelectedItem(true);
			foreach (F_SPLIT_N.Item item in list){
				if (item.m_dSplitQty > 0.0){
					item.m_dQty -= item.m_dSplitQty;
					// The clone is taken after the original's quantity is reduced, so its quantity
					// must be set back to the split amount.
					F_SPLIT_N.Item splitItem = item.Clone();
					splitItem.m_dQty = item.m_dSplitQty;
					splitItem.DisableInventoryDeduction = this.disableInventoryDeduction;
					order.Items.Add(splitItem);
					if (item.m_dQty <= 0.0){
						this.m_order.RemoveItem(item.m_strSNO);
					}
					// Resets the split quantity so that the remaining line is not split again on
					// the next click.
					item.m_dSplitQty = 0.0;
				}else{
					order.Items.Add(this.m_order.GetCloneItemAndRemove(item.m_strSNO));
				}
			}
			this.m_splitOrder.Add(order);
		}

		/// <summary>
		/// Builds a split check from every line of m_order. An even split asks
		/// GetCloneItemAndRemove for a guestNum share, and a manual split asks for the ratio share
		/// and also stores the ratio on the new check. Any other type falls back to the guest-count
		/// share.
		/// </summary>
		private void SplitOrder(int guestNum, AmtSplitTypeEnum splitType, double ratio = 0, double targetAmount = 0)
		{
			F_SPLIT_N.Order order = new F_SPLIT_N.Order();
			order.DC_Rate = this.m_order.DC_Rate;
			order.DC_Rate_Bas = this.m_order.DC_Rate_Bas;
			order.Surcharge = this.m_order.Surcharge.Clone();
			order.NoTax = this.m_order.NoTax;
			order.ForceTipOption = this.m_order.ForceTipOption;
			order.ForceTipData0 = this.m_order.ForceTipData0;
			order.ForceTipData1 = this.m_order.ForceTipData1;
			List<F_SPLIT_N.Item> allItem = this.m_order.GetAllItem();
			foreach (F_SPLIT_N.Item item in allItem){
				F_SPLIT_N.Item itemToAdd = null;
				switch (splitType){
					case AmtSplitTypeEnum.EvenSplit:
						itemToAdd = this.m_order.GetCloneItemAndRemove(item.m_strSNO, guestNum);
						break;
					case AmtSplitTypeEnum.ManualSplit:
						itemToAdd = this.m_order.GetCloneItemAndRemove(item.m_strSNO, ratio);
						order.SetSplitRatio(ratio);
						break;
					default:
						itemToAdd = this.m_order.GetCloneItemAndRemove(item.m_strSNO, guestNum);
						break;
				}
				order.Items.Add(itemToAdd);
			}
			this.m_splitOrder.Add(order);
		}

		/// <summary>
		/// A page button's Tag holds the index of a split check. For btnPage0, the index is raised
		/// by one when more than one check exists, so DrawSplit can show the checks at index-1 and
		/// index. Example: Tag "0" selects index 1 and displays checks 0 and 1. The item pages of
		/// both panels restart at 0.
		/// </summary>
		private void btnPage_MouseClick(object sender, MouseEventArgs e)
		{
			PBButton pBButton = sender as PBButton;
			this.m_curSelectedCheckIndex = int.Parse(pBButton.Tag.ToString());
			if (this.m_splitOrder.Count != 1 && pBButton == this.btnPage0)
			{
				this.m_curSelectedCheckIndex++;
			}
			this.m_curPage_Check0 = 0;
			this.m_curPage_Check1 = 0;
			this.DrawSplitPage();
			this.DrawSplit();
		}

		/// <summary>
		/// Slides the button window back by one check, stopping at the first.
		/// </summary>
		private void btnPagePrev_MouseClick(object sender, MouseEventArgs e)
		{
			if (this.m_checkStartIndex > 0)
			{
				this.m_checkStartIndex--;
				this.DrawSplitPage();
			}
		}

		private void btnPageNext_MouseClick(object sender, MouseEventArgs e)
		{
			// Slides forward only while the nine-button window still ends before the last check.
			// Example: 12 checks lets the start reach 3.
			if (this.m_checkStartIndex + 9 < this.m_splitOrder.Count)
			{
				this.m_checkStartIndex++;
				this.DrawSplitPage();
			}
		}

		/// <summary>
		/// Returns the check shown in posFlowLayoutPanel2 to the original order. It is blocked
		/// after an even split, because that split was built as a whole by OrderHelper. Afterwards,
		/// the selection and window are pulled back into range of the shorter list. Example: 3
		/// checks with selected 2, closing check 1, leaves 2 checks, and since 2 is no longer a
		/// valid index the selection becomes 1.
		/// </summary>
		private void btnCloseCheck1_Click(object sender, EventArgs e)
		{
			if (this.boolEvenSplit)
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Not Allowed Button", "This button is not allowed for Even Split.  If you like to cancel the splitted order, please split the order all over again."))
				{
					f_BAS_MESSAGE.ShowDialog();
				}
			}else{
				// The panel's Tag is expected to hold the check drawn there. CancelSplit reads its
				// Items, so a null Tag would throw.
				F_SPLIT_N.Order cancelOrder = this.posFlowLayoutPanel2.Tag as F_SPLIT_N.Order;
				this.CancelSplit(cancelOrder);
				if (this.m_curSelectedCheckIndex + 1 == this.m_splitOrder.Count)
				{
					if (this.m_checkStartIndex > 0)
					{
						this.m_checkStartIndex--;
					}
				}else{
					if (this.m_checkStartIndex + 9 > this.m_splitOrder.Count && this.m_checkStartIndex > 0)
					{
						this.m_checkStartIndex--;
					}
					if (this.m_splitOrder.Count <= this.m_curSelectedCheckIndex)
					{
						if (this.m_splitOrder.Count == 1)
						{
							this.m_curSelectedCheckIndex = 0;
						}else{
							this.m_curSelectedCheckIndex--;
						}
					}
				}
				this.m_curPage_Check0 = 0; this.m_curPage_Check1 = 0;
				this.DrawSplitPage(); this.DrawSplit();
				this.DrawOrder(this.m_order, this.posFlowLayoutPanel1, this.m_curPage_Org, this.m_pagePerItem_Org, this.m_lineIndex);
				// Seat and even splitting become available again only when no split check remains.
				if (this.m_splitOrder.Count == 0 && this.HasSeatInfo()){this.btnSeatSplit.Enabled = true;}
				if (this.m_splitOrder.Count == 0){this.btnEvenSplit.Enabled = true;}
			}
		}

		private void btnCloseCheck2_Click(object sender, EventArgs e)
		{
			if (this.boolEvenSplit){
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Not Allowed Button", "This button is not allowed for Even Split.  If you like to cancel the splitted order, please split the order all over again."))
				{
					f_BAS_MESSAGE.ShowDialog();
				}
			}else{
				// Returns the check shown in posFlowLayoutPanel3, which is the selected one. If it
				// was the last check, the selection steps back one and the window shifts with it.
				F_SPLIT_N.Order cancelOrder = this.posFlowLayoutPanel3.Tag as F_SPLIT_N.Order;
				this.CancelSplit(cancelOrder);
				if (this.m_curSelectedCheckIndex == this.m_splitOrder.Count){
					this.m_curSelectedCheckIndex--;
					if (this.m_checkStartIndex > 0){ this.m_checkStartIndex--; }
				}else if (this.m_checkStartIndex + 9 > this.m_splitOrder.Count && this.m_checkStartIndex > 0){
					this.m_checkStartIndex--;
				}
				this.m_curPage_Check0 = 0; this.m_curPage_Check1 = 0;
				this.DrawSplitPage(); this.DrawSplit();
				this.DrawOrder(this.m_order, this.posFlowLayoutPanel1, this.m_curPage_Org, this.m_pagePerItem_Org, this.m_lineIndex);
				if (this.m_splitOrder.Count == 0 && this.HasSeatInfo()){this.btnSeatSplit.Enabled = true;}
				if (this.m_splitOrder.Count == 0){this.btnEvenSplit.Enabled = true;}
			}
		}

		/// <summary>
		/// Works out from the check's forced-tip settings whether a tip is required. Option "1"
		/// requires one when ForceTipData0 is below the guest count, for example "4" with 6 guests.
		/// Option "2" always requires one. Option "3" compares ForceTipData0 with the check amount.
		/// A null or other option returns false.
		/// </summary>
		private bool mandatoryTip()
		{
			bool result = false;
			double tipAmount = clsUtil.str2float(this.m_orderData.Tables[3].Rows[0]["TIP_AMT"], false);
			double orderAmount = clsUtil.str2float(this.m_orderData.Tables[3].Rows[0]["AMT"], false);
			// A DBNull PERSON value makes Convert.ToInt32 throw.
			int guestCount = Convert.ToInt32(this.m_orderData.Tables[3].Rows[0]["PERSON"]);
			string forceTipOption;
			if ((forceTipOption = this.m_order.ForceTipOption) != null)
			{
				if (!(forceTipOption == "1"))
				{
					if (!(forceTipOption == "2"))
					{
						if (forceTipOption == "3")
						{
							if (clsUtil.str2float(this.m_order.ForceTipData0, false) < orderAmount)
							{
								result = true;
							}
						}
					}
					else
					{
						result = true;
					}
				}
				else if (clsUtil.str2float(this.m_order.ForceTipData0, false) < (double)guestCount)
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Merges a split check back into m_order. When the original still has a line with the same
		/// SNO, the quantities are added; otherwise the line is moved back. The loop walks a ToList
		/// snapshot, so it is unaffected if GetCloneItemAndRemove changes cancelOrder.Items.
		/// </summary>
		private void CancelSplit(F_SPLIT_N.Order cancelOrder)
		{
			List<F_SPLIT_N.Item> cancelItems = cancelOrder.Items.ToList();
			for (int i = 0; i < cancelItems.Count; i++)
			{
				F_SPLIT_N.Item current = cancelItems[i];
				F_SPLIT_N.Item item = this.m_order.GetItem(current.m_strSNO);
				if (item == null){
					this.m_order.Items.Add(cancelOrder.GetCloneItemAndRemove(current.m_strSNO));
				}else{
					item.m_dQty += current.m_dQty;
				}
			}
			this.m_splitOrder.Remove(cancelOrder);
		}

		/// <summary>
		/// With no splits, nothing is written and the result is true. Otherwise, every line left on
		/// the original and every line of every split check becomes a SplitItem, and
		/// OrderRepository.SplitOrder receives them with the terminal and employee codes, the print
		/// choice, the target amounts and the inventory flag.
		/// </summary>
		private bool SaveOrder(DataTable dtSplitInfo)
		{
			if (this.m_splitOrder.Count == 0)
			{
				dtSplitInfo = null;
				return true;
			}
			DataTable org_ORDER = this.m_orderData.Tables[3];
			string tabcode = this.m_tabCode;
			string saledate = this.m_saleDate;
			string checkNumber = this.m_checkNumber;
			string firstEmpCode = this.m_orderData.Tables[3].Rows[0]["FIRST_EMPCODE"].ToString();
			string serverEmpCode = this.m_orderData.Tables[3].Rows[0]["SERVER_EMPCODE"].ToString();
			string firstDate = this.m_orderData.Tables[3].Rows[0]["FIRST_DATE"].ToString();
			// DateTime.Parse throws if FIRST_DATE cannot be parsed as a date.
			firstDate = DateTime.Parse(firstDate).ToString("yyyy-MM-dd HH:mm:ss.fff");
			List<SplitItem> originOrder = (from x in this.m_order.Items
										   select new SplitItem(x.m_strSNO, x.m_strLNO, x.m_dQty, x.m_dPrice)).ToList<SplitItem>();
			// A split line whose m_dSplitQty is non-zero reports that value, and any other line
			// reports m_dQty.
			List<SplitItem[]> SplittedOrders = (from x in this.m_splitOrder
												select (from y in x.Items
														select new SplitItem(y.m_strSNO, y.m_strLNO, (y.m_dSplitQty == 0.0) ? y.m_dQty : y.m_dSplitQty, y.m_dPrice)).ToArray<SplitItem>()).ToList<SplitItem[]>();
			string n_PosId = clsUtil.getposid();
			string n_EmpCode = clsUtil.getempno();
			OrderRepository.SplitOrder(tabcode, saledate, checkNumber, originOrder, SplittedOrders, n_PosId, n_EmpCode, this.chkPrint.Checked, this.TargetBillsAmount, disableInventoryDeduction);
			return true;
		}

		/// <summary>
		/// Works out the three taxes for one line at the given quantity, stores them on the item,
		/// and returns their sum. When codevals("CF109", 10) is "1", the unit price is rebuilt from
		/// the item's original price plus its submenu prices and m_dMPrice. Tax 2 and tax 3 choose
		/// their base from flag combinations in CF102 and CF103.
		/// </summary>
		private double CalculateTax(F_SPLIT_N.Item cItem, double qty)
		{
			double baseAmount = 0.0;
			double taxVal = 0.0;
			double taxAmt = 0.0;
			double tax = 0.0;
			double tax2 = 0.0;
			double tax3 = 0.0;
		    ZENMETOR.Util.clsConfig.TAXINFOS taxinfo = clsConfig.getTaxinfo();
			string[] subMenus = null;
			if (cItem.SubMenu != null){
				subMenus = (from m in cItem.SubMenu.Values
							select m.m_strItem_SubMenu).ToArray<string>();
			}
			double itemPrice = cItem.m_dPrice;
			if (clsConfig.codevals("CF109", 10) == "1"){
				double subItemsPrice = 0.0;
				if (subMenus != null && subMenus.Length != 0){
					foreach (string subMenu in subMenus){
						subItemsPrice += clsUtil.str2float(clsUtil.GetSubItemPrice(subMenu, cItem.m_strBusi_Type, cItem.SizeCode), false);
					}
				}
				itemPrice = clsUtil.str2float(clsUtil.GetItemOrgPrice(cItem.m_strItem_SubMenu, cItem.m_strBusi_Type, cItem.SizeCode), false) + subItemsPrice + cItem.m_dMPrice;
			}
			if (cItem.m_bApplyTax1){
				clsUtil.Gs_Tax_Cal(itemPrice, taxinfo.tax1.taxrate, cItem.Tax1Type, ref baseAmount, ref taxVal, clsUtil.str2int32(clsConfig.codevals("FM", "110", 3)));
			}
			// This runs even when tax 1 is not applied. In that case taxVal is still 0.
			tax = TryMultiplyTaxQty(qty, taxVal, cItem.Tax1Type);
			if (cItem.m_bApplyTax2){
				double tax2Base = 0.0;
				// With CF102 flags 11/12: "0"/"1" taxes tax 1 only, "1"/"0" taxes the price, and
				// "1"/"1" taxes the price plus tax 1. For a Tax1Type "2" item, "1"/"1" taxes the
				// price only. "0"/"0" leaves a zero base.
				if (clsConfig.codevals("CF102", 11) == "0" && clsConfig.codevals("CF102", 12) == "1"){
					tax2Base = tax;
				}else if (clsConfig.codevals("CF102", 11) == "1" && clsConfig.codevals("CF102", 12) == "0"){
					tax2Base = itemPrice;
				}else if (clsConfig.codevals("CF102", 11) == "1" && clsConfig.codevals("CF102", 12) == "1"){
					if (cItem.Tax1Type == "2"){
						tax2Base = itemPrice;
					}else{
						tax2Base = itemPrice + tax;
					}
				}
				clsUtil.Gs_Tax_Cal(tax2Base, taxinfo.tax2.taxrate, cItem.Tax2Type, ref baseAmount, ref taxVal, clsUtil.str2int32(clsConfig.codevals("FM", "110", 3)));
				tax2 = TryMultiplyTaxQty(qty, taxVal, cItem.Tax2Type);
			}
			if (cItem.m_bApplyTax3){
				double tax3Base = 0.0;
				// With CF103 flags 11/12/13: 001 gives tax 2, 010 gives tax 1, 011 gives tax 1
				// plus tax 2, 100 gives the price, and 101 gives the price plus tax 2. 110 and 111
				// add tax 1 (and tax 2) to the price unless Tax1Type is "2". 000 leaves the base
				// at zero.
				if (clsConfig.codevals("CF103", 11) == "0" && clsConfig.codevals("CF103", 12) == "0" && clsConfig.codevals("CF103", 13) == "1"){
					tax3Base = tax2;
				}else if (clsConfig.codevals("CF103", 11) == "0" && clsConfig.codevals("CF103", 12) == "1" && clsConfig.codevals("CF103", 13) == "0"){
					tax3Base = tax;
				}else if (clsConfig.codevals("CF103", 11) == "0" && clsConfig.codevals("CF103", 12) == "1" && clsConfig.codevals("CF103", 13) == "1"){
					tax3Base = tax + tax2;
				}else if (clsConfig.codevals("CF103", 11) == "1" && clsConfig.codevals("CF103", 12) == "0" && clsConfig.codevals("CF103", 13) == "0"){
					tax3Base = itemPrice;
				}else if (clsConfig.codevals("CF103", 11) == "1" && clsConfig.codevals("CF103", 12) == "0" && clsConfig.codevals("CF103", 13) == "1"){
					tax3Base = itemPrice + tax2;
				}else if (clsConfig.codevals("CF103", 11) == "1" && clsConfig.codevals("CF103", 12) == "1" && clsConfig.codevals("CF103", 13) == "0"){
					if (cItem.Tax1Type == "2"){
						tax3Base = itemPrice;
					}else{
						tax3Base = itemPrice + tax;
					}
				}else if (clsConfig.codevals("CF103", 11) == "1" && clsConfig.codevals("CF103", 12) == "1" && clsConfig.codevals("CF103", 13) == "1"){
					if (cItem.Tax1Type == "2"){
						tax3Base = itemPrice;
					}else{
						tax3Base = itemPrice + tax + tax2;
					}
				}
				clsUtil.Gs_Tax_Cal(tax3Base, taxinfo.tax3.taxrate, cItem.Tax3Type, ref baseAmount, ref taxVal, clsUtil.str2int32(clsConfig.codevals("FM", "110", 3)));
				tax3 += TryMultiplyTaxQty(qty, taxVal, cItem.Tax3Type);
			}
			// The taxes are written back onto the item, so calling this changes cItem as well as
			// returning the total.
			cItem.Tax1 = tax;
			cItem.Tax2 = tax2;
			cItem.Tax3 = tax3;
			return tax + tax2 + tax3;
		}

		/// <summary>
		/// Wraps a value in single quotes: abc becomes 'abc'.
		/// </summary>
		private string AddCom(string _strValue)
		{
			return string.Format("'{0}'", _strValue);
		}

		/// <summary>
		/// Builds and prints one bill for each row of the split info, using that row's SALEDATE and
		/// CHECK_NO. A null table prints nothing.
		/// </summary>
		private void PrintOrder(DataTable _dtSplitInfo)
		{
			if (_dtSplitInfo == null)
			{
				return;
			}
			foreach (DataRow dataRow in _dtSplitInfo.Rows)
			{
				ArrayList billLines = new ArrayList();
				clsOrdCommon.MakeOrderBill(dataRow["SALEDATE"].ToString(), dataRow["CHECK_NO"].ToString(), billLines, 0, false);
				clsOrdCommon.Printout(billLines);
			}
		}

		/// <summary>
		/// Line amount before discount: quantity times price plus m_dSPrice plus m_dMPrice, rounded
		/// through setting 110. Example: qty 2 with 5 + 1 + 0.5 gives 13 before formatting.
		/// </summary>
		private double CalcItemAMT(F_SPLIT_N.Item cItem)
		{
			return clsConfig.clacformatapply("110", cItem.m_dQty * (cItem.m_dPrice + cItem.m_dSPrice + cItem.m_dMPrice));
		}

		/// <summary>
		/// A weight item subtracts its discount once from the line total, while other items
		/// subtract it per unit. Example: qty 2, unit 6.5 and DC 1 give 12 for a weight item and 11
		/// otherwise.
		/// </summary>
		private double CalcApplyDCItemAmt(F_SPLIT_N.Item cItem)
		{
			if (cItem.m_bIsWeight)
			{
				return clsConfig.clacformatapply("110", cItem.m_dQty * (cItem.m_dPrice + cItem.m_dSPrice + cItem.m_dMPrice) - cItem.m_dDC_AMT);
			}
			return clsConfig.clacformatapply("110", cItem.m_dQty * (cItem.m_dPrice + cItem.m_dSPrice + cItem.m_dMPrice - cItem.m_dDC_AMT));
		}

		/// <summary>
		/// Null or empty gives the bare word NULL, and any other value is quoted through AddCom.
		/// </summary>
		private string GetNullString(string _strValue)
		{
			if (string.IsNullOrEmpty(_strValue))
			{
				return "NULL";
			}
			return this.AddCom(_strValue);
		}

		/// <summary>
		/// Points every line whose m_strCancel_SNO equals the old SNO at the new number, so linked
		/// lines follow a renumbered line.
		/// </summary>
		private void ChangeLinkedSNO(string _strOrgSno, int _intChangeSNO, F_SPLIT_N.Order _cOrder)
		{
			foreach (F_SPLIT_N.Item item in _cOrder.Items)
			{
				if (item.m_strCancel_SNO == _strOrgSno)
				{
					item.m_strCancel_SNO = _intChangeSNO.ToString();
				}
			}
		}
	}
}
