/*
 * Saves the order currently on screen and handles printing and branch forwarding. insertorder
 * checks the form state and builds an Order from the grid, header values, customer, delivery
 * address, rounding and reservation deposit, then writes it with OrderRepository.InsertOrder. It
 * then copies the returned sale date and check number back into m_tinfo, so the kitchen print and
 * ORDER_DEL cleanup use them. When a branch is set, SendToBranch forwards the order and records
 * the outcome in ORDER_MAPPING, with BranchConnectionFailed choosing the status on connection
 * failure. CheckForSave decides whether an edited order has anything worth saving.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Newtonsoft.Json;
using POP.ETC;
using PrinoVio;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using DorteRel.Repositories.Bundle;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataRow = System.Data.DataRow;
using Order = Models.Order;
using OrderItem = Models.OrderItem;

namespace POPs.ORDER
{
	public partial class F_ORD_MAIN_N : ZENMETOR.Util.POSForm
	{
		private static string EscapeSql(string value)
		{
			// Doubles single quotes for the hand-built SQL below; null stays null, and
			// concatenating null into those strings yields an empty literal ''.
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// Returns -1 on abort or error, 0 after a normal save, and 1 after a branch send. It also
		/// returns 1 early when an edited order has no changes; that early return skips the
		/// bDeliverySuccessFlag update at the end.
		/// </summary>
		public int insertorder(ref bool edit, bool _bWithHoldFlag, bool FromTender = false)
		{
			int x = -1;
			try
			{
				// CheckForSave scans the grid from row 1, so a count of 1 means there are no item
				// rows to save.
				if (this.grdDatas.Rows.Count == 1) { return -1; }
				if (this.calcTotalHasError != null)
				{
					POPs.UTIL.PME_Common.ShowMessageDialog(this.calcTotalHasError.Message);
					return -1;
				}

				// The change check applies only when editing an existing order; a reorder always
				// saves.
				if (this.bediting && !_reOrder)
				{
					if (!CheckForSave())
					{
						return 1;
					}
				}

				// Blocks writes to a check that is already settled and resets the form before
				// aborting.
				if (DorteRel.Repositories.SalesRepository.IsOrderSatteled(m_tinfo.saledate, m_tinfo.check_num) == true)
				{
					POPs.UTIL.PME_Common.ShowMessageDialog("IS_ALREADY_SETTLED");
					this.ClearALL();
					return -1;
				}

				bool isNewOrder = true;

				// An order counts as existing only when both its sale date and check number are
				// known; this flag also controls the kitchen print decision and the coupon update.
				if (!string.IsNullOrWhiteSpace(m_tinfo.saledate) && !string.IsNullOrWhiteSpace(m_tinfo.check_num))
				{
					isNewOrder = false;
				}

				// Label printing is on when the first CF179 setting value is a positive number.
				bool bLable = clsUtil.str2int32(clsConfig.codevals("CF179", 1)) > 0;

				// 체크 프린트 먼저 하는것을 피하여 주문을 먼저 생성한 다음 처리한다.
				bool isPrintOrder = OrderHelper.CanPrintOrderPrint(_bWithHoldFlag, m_strProcess, false);
				bool isPrintKitchen = this.chkKitchen.Checked && OrderHelper.CanPrintKitchenPrint(_bWithHoldFlag, m_strProcess, false, FromTender, isNewOrder);

				//print 할수 있는지 체크하고, 해줌.
				if (isPrintKitchen == true && clsConfig.codevals("CF110", 20) != "1")
				{
					// The confirmation is skipped only when position 20 of CF110 is exactly "1";
					// answering No drops the kitchen print but the order is still saved.
					using (var f = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5115"), MsgBtn.YESNO))
					{
						if (f.ShowDialog() != DialogResult.OK)
							isPrintKitchen = false;
					}
				}

				//주방 출력이 두번 되지 않도록 실행계획을 굿굿
				if (_reOrder) edit = false;

				m_tinfo.EmpCode = clsUtil.getempno();

				POPs.Settle.F_CALC_MAIN_N.m_customername = "";

				var iorder = new InsertOrderBundle();
				if (OrderByServiceProvider && !isSetSpPaid)
				{
					serviceProviderPaimentMethod();
				}
				var order = new Order();
				// A TAKEOUT order whose take process is "E" is stored with process type EATIN.
				var prcType = (m_strProcess == "TAKEOUT" && m_takeProcess == "E") ? "EATIN" : m_strProcess;
				OrderHelper.SetOrderHeaderValues(order, _calcRes, m_tinfo, prcType, m_Notax, _bWithHoldFlag,
					ServiceProviderCode, ServiceProviderName, OrdPayStatus, OrdPayCardType, SpRefNo, m_server_emp,
					m_bFromDelivery, isDisableTableCharge, isNoSurcharge);
				iorder.PrintKitchen = isPrintKitchen;
				iorder.PrintOrder = isPrintOrder;
				iorder.PrintLabel = bLable;
				iorder.ReOrder = _reOrder;
				iorder.ForceRePrintWholeOrderInKitchen = false;
				iorder.IsRushOrder = isRushOrder;

				////CUSTOMER
				if (!string.IsNullOrWhiteSpace(m_customercode))
				{
					//고객전화번호는 Call ID 를 통하여 추가됨. 
					//주문입력에서는 된다면 전화번호를 추가하기가 어려우며 고객 번호 선택 기능을 제공 해야함 그전까지는 아래코드는 유지됨
					string phone = (string.IsNullOrWhiteSpace(this.m_customerphone)) ? CustomerRepository.GetPhoneByCustomerCode(this.m_customercode) : this.m_customerphone;
					if (!string.IsNullOrWhiteSpace(phone))
					{
						var cust = new CustomerInfo();
						cust.Phone = phone;
						cust.LastName = lbl_memname.Text;
						order.Customer = cust;
					}
				}

				List<string> kotnums = new List<string>();
				//ORD_DEL INSERT
				if (m_strProcess == "DELIVERY" || m_strProcess == "CATERING")
				{
					if (m_bFromDelivery == true)
					{
						CustomerAddress address = CustomerRepository.GetAddressInfoByAddressCode(this.m_addressCode);
						if (address == null)
						{
							// When the stored address code no longer resolves, the user must pick
							// another address. ORDER_DEL is updated to it, and the save continues
							// only if that update returns 0; a cancelled dialog or any other
							// result aborts with -1.
							bool isSelected = false;
							POPs.UTIL.PME_Common.ShowMessageDialog(String.Format(clsConfig.getmsg("ADDRESS_DOESNT_EXIST"), m_tinfo.check_num));
							using (var frm = new F_SEL_MEM_ADDRESS())
							{
								frm.CustomerCode = this.m_customercode;
								if (frm.ShowDialog() == DialogResult.OK)
								{
									StringBuilder sql = new StringBuilder();
									sql.AppendLine(@"UPDATE ORDER_DEL");
									sql.AppendLine(@"SET ADDRESS_CODE = '" + EscapeSql(frm.CustAdd.Address_Code) + "'");
									sql.AppendLine(@"WHERE TAB_CODE = '" + EscapeSql(m_tinfo.tablecode) + "' AND SALEDATE = '" + EscapeSql(m_tinfo.saledate) + "' AND CHECK_NO = '" + EscapeSql(m_tinfo.check_num) + "';");
									var retDb = clsDBProcess.DBExec(sql.ToString());
									if (retDb == 0)
									{
										address = CustomerRepository.GetAddressInfoByAddressCode(frm.CustAdd.Address_Code);
										isSelected = true;
									}
								}
							}
							if (!isSelected)
                            {
								return -1;
                            }
						}

						var delItem = new DeliveryInfo()
						{
							AddressCode = address?.Address_Code,
							DeliveryCharge = m_tinfo.dDelCharge,
							DeliveryComp = m_tinfo.dDeliveryComp,
							DeliveryMemo = m_strDeliveryMemo,
							Address = address.Address,
							City = address.City,
							State = address.State,
							Street = address.Street,
							Zip = address.Zip,
							Floor = address.Floor,
							Department = address.Department,
							Extension = address.Extension,
							ContactPerson = address.ContactPerson,
							Longitude = address.Longitude,
							Latitude = address.Latitude
						};
						// DeliveryInfo is attached only for orders opened from delivery; other
						// DELIVERY or CATERING saves carry none.
						order.DeliveryInfo = delItem;
					}
				}

				// 소수점 계산 결과에 대한 처리.
				var ROUND_CENT = clsUtil.str2int32(clsConfig.codevals("FM101", 9));
				// Books the leftover minor units as a hidden ROUND payment. Example with 2 decimal
				// places and ROUND_CENT 5: an amount due of 12.37 gives fraction 0.37, mock 37, 37
				// % 5 = 2, and 2 / 100 = 0.02 passed through clsRound.
				if (ROUND_CENT > 0)
				{
					double round_unit = Math.Pow(10, DorteRel.Helper.Util.DeciamlPlaces);
					double amt = clsUtil.str2float(this.txtAMTDue.Text, false);
					var mock = round_unit * Math.Round(amt % 1f, DorteRel.Helper.Util.DeciamlPlaces, MidpointRounding.AwayFromZero);
					if (mock != 0)
					{
						var amt2 = clsUtil.clsRound(mock % ROUND_CENT / round_unit);
						if (amt2 > 0)
						{
							order.PaymemtMethods = new List<OrderPayment>()
							{
								new OrderPayment()
								{
									Amount = amt2,
									PayType = PaymentMethodsEnum.ROUND //NOT SHOW
								}
							};
						}
					}
				}

				//사전 결제 입력시 처리
				var orderPayDt = OrderRepository.GetOrderPayments(m_tinfo.saledate, m_tinfo.check_num);

				//Check for Dine In to add amount collected for reservation
				if (m_strProcess == "DINEIN" && orderPayDt.Rows.Count <= 0)
                {
					Models.Reservation reservation = DineInRepository.GetReservation(
						m_tinfo.saledate,
						m_tinfo.check_num,
						order.TableCode,
						ReservationStatus.CheckedIn);
					// The reservation must be checked in and list this order's table.
					if (reservation.ReservationTables.Count > 0 &&
						reservation.ReservationTables.Any(table => table.TabCode == order.TableCode) &&
						reservation.ReservationStatus == ReservationStatus.CheckedIn)
                    {
						var payType = reservation.PaymentType;
						var cardCompanyCode = reservation.CardCompanyCode;
						var cardCompanyName = reservation.CardCompanyName;
						var amt = reservation.DepositAmt;

						if (!string.IsNullOrEmpty(payType))
						{
							// When the deposit exceeds the order total, the difference is stored
							// as tip. For example, a total of 80 with a deposit of 100 gives a tip
							// of 20.
							if (clsUtil.str2float(m_tinfo.TotalAmount) < amt)
							{
								m_tinfo.TipAmt = amt - m_tinfo.TotalAmount;
							}
							order.PaymemtMethods = new List<OrderPayment>()
							{
								new OrderPayment()
								{
									Data1 = cardCompanyCode,
									Data2 = cardCompanyName,
									Amount = amt,
									PayType = (payType == "PY100") ? PaymentMethodsEnum.CASH : PaymentMethodsEnum.CREDIT_CARD //NOT SHOW
								}
							};

						}
					}
                }

				// kotnums comes back from the grid conversion and later limits which kitchen
				// tickets are printed.
				OrdMainHelper.CreateOrderItemsFromGrid(order, this.grdDatas, this.m_tinfo.DiscountBy, out kotnums);
				if (!string.IsNullOrWhiteSpace(this.m_tinfo.branch))
				{
					// For branch orders, each item's and sub-item's name is reset to NAME1 from
					// the menu table; an item code with no menu row ends up with a null name.
					foreach (var item in order.OrderItems.Concat(order.OrderItems.SelectMany(x => x.SubItems)))
                    {
						var drs = M_mnuItem.Select("ITEM_CODE = '" + EscapeSql(item.ItemCode) + "'");
						var first = drs.FirstOrDefault();
						var name = first?["NAME1"]?.ToString();
						item.Name = name;
                    }
				}
				SourceTypeEnum source = SourceTypeEnum.Self;
				if (!string.IsNullOrWhiteSpace(this.m_tinfo.branch)) source = SourceTypeEnum.CallCenterSender;
				// A reorder passes empty ids so a new check is created; otherwise the trimmed
				// current ids are passed.
				Models.OrderID orderID = OrderRepository.InsertOrder(order, iorder, source, null,
					_reOrder ? "" : m_tinfo.saledate?.Trim(),
					_reOrder ? "" : m_tinfo.check_num?.Trim(), "", true);
				
				if (isNewOrder)
				{
					// Coupon receipt numbers are linked only for new orders, using the sale date
					// followed directly by the check number.
					OrdMainHelper.UpdateCouponReceiptNoCloud(m_tinfo.Copoun, m_tinfo.CouponCheckNo, orderID.SaleDate + orderID.CheckNo, m_tinfo);
				}

				// Later steps, including the kitchen print, read the ids from m_tinfo, so these
				// must be copied before they run.
				m_tinfo.saledate = orderID.SaleDate;
				m_tinfo.check_num = orderID.CheckNo;



				if (!(m_strProcess == "DELIVERY" || m_strProcess == "CATERING"))
				{
					if (!m_bFromDelivery)
					{
						// Removes any ORDER_DEL row left for this check, such as one from an
						// earlier delivery version of the order.
						var query = "DELETE FROM ORDER_DEL WHERE TAB_CODE= '" + EscapeSql(m_tinfo.tablecode) + "' AND SALEDATE = '" + EscapeSql(orderID.SaleDate) + "' AND CHECK_NO = '" + EscapeSql(orderID.CheckNo) + "'";
						clsDBProcess.DBExec(query);
					}
				}

				// Prints only the tickets returned by CreateOrderItemsFromGrid, and only when the
				// kitchen print survived the confirmation.
				if (isPrintKitchen && kotnums.Count > 0)
				{
					var printKot = Program.clsOrdCommon.PrintKitchenNow(m_tinfo.saledate, m_tinfo.check_num, kotnums.ToArray(), true);
					Program.clsOrdCommon.Printout(printKot);
				}
				if (!string.IsNullOrWhiteSpace(this.m_tinfo.branch))
				{
					POPs.UTIL.PME_Common.ShowPleaseWait();
					// SendToBranch is not awaited. HidePleaseWait runs once SendToBranch first
					// yields at an await, and x becomes 1 before the send finishes; SendToBranch
					// catches its own exceptions.
					SendToBranch(orderID, order);
					POPs.UTIL.PME_Common.HidePleaseWait();
					x = 1;
				}
				else
				{
					x = 0;
				}

			}

			catch (Exception ex)
			{
				POPs.UTIL.PME_Common.ShowMessageDialog(ex.Message);
				x = -1;
			}
			// Only a branch send (x = 1) sets bDeliverySuccessFlag; the early returns bypass this
			// point.
			if (x > 0)
			{
				this.bDeliverySuccessFlag = true;
			}

			return (x);

		}
		/// <summary>
		/// Mapping rows have this lifecycle: a row is created as Error, and the finally block
		/// always rewrites its status and the remote ids. An error or an unexpected result
		/// therefore leaves the row Error or NoAction rather than missing.
		/// </summary>
		private async Task SendToBranch(Models.OrderID orderID, Order order)
		{
			// NoAction is the status written when the send result matches no case, or when an
			// exception occurs before any status is set.
			DorteRel.Common.ORD_SENDER.MappingEnum state = DorteRel.Common.ORD_SENDER.MappingEnum.NoAction;
			string remoteSaleDate = null;
			string remoteCheckNo = null;
			try
			{
				// Local item codes, the server employee and the service provider are cleared
				// before sending. The MYORDER JSON stored later therefore also lacks them.
				order.OrderItems.ForEach(o =>
				{
					o.ItemCode = null;
					o.SubItems.ForEach(x =>
					{
						x.ItemCode = null;
					});
				});

				order.ServerEmpCode = null;
				order.ServiceProvider = null;

				StringBuilder updateQuery = new StringBuilder();
				// The mapping row is inserted only once per local check, so a resend reuses the
				// existing row; the finally block then overwrites it.
				updateQuery.AppendLine("IF NOT EXISTS(SELECT * FROM ORDER_MAPPING WHERE LOCAL_SALEDATE = '" + EscapeSql(order.TableInfo.saledate) + "' AND LOCAL_CHECKNO = '" + EscapeSql(order.TableInfo.check_num) + "')");
				updateQuery.AppendLine("BEGIN");
				updateQuery.AppendLine("    INSERT INTO ORDER_MAPPING");
				updateQuery.AppendLine("    (");
				updateQuery.AppendLine("          [LOCAL_TABCODE]");
				updateQuery.AppendLine("          ,[LOCAL_SALEDATE]");
				updateQuery.AppendLine("          ,[LOCAL_CHECKNO]");
				updateQuery.AppendLine("          ,[STATUS]");
				updateQuery.AppendLine("    )");
				updateQuery.AppendLine("    VALUES");
				updateQuery.AppendLine("    (");
				updateQuery.AppendLine("        '" + EscapeSql(order.TableInfo.tablecode) + "'");
				updateQuery.AppendLine("        ,'" + EscapeSql(order.TableInfo.saledate) + "'");
				updateQuery.AppendLine("        ,'" + EscapeSql(order.TableInfo.check_num) + "'");
				updateQuery.AppendLine("        ,'" + (int)DorteRel.Common.ORD_SENDER.MappingEnum.Error + "'");
				updateQuery.AppendLine("    )");
				updateQuery.AppendLine("END");
				clsDBProcess.DBExec(updateQuery.ToString());
				//SEND TO BRANCH

				DorteRel.Common.ORD_SENDER.ConnectionEnum connection =
					await DorteRel.Common.ORD_SENDER.CheckBranchByBranchCode(order.TableInfo.branch, clsUtil.str2int32(clsConfig.codevals("CF152", 4)));
				switch (connection)
				{
					case DorteRel.Common.ORD_SENDER.ConnectionEnum.Connected:
						{
							var sendResult =
								await DorteRel.Common.ORD_SENDER.SendToBranch(order.TableInfo.branch, order, orderID,
									POPs.UTIL.PME_Common.GetRemoteOrderID(order.TableInfo.saledate, order.TableInfo.check_num), 
									clsUtil.str2int32(clsConfig.codevals("CF152", 4)));
							switch (sendResult.Item1)
							{
								case DorteRel.Common.ORD_SENDER.SendOrderEnum.NoItemError:
									{
										// Both this case and an old branch version are marked
										// DontSend rather than queued for resend.
										state = DorteRel.Common.ORD_SENDER.MappingEnum.DontSend;
										POPs.UTIL.PME_Common.ShowMessageDialog("NOT_ENGIN_CHECKNO");
										break;
									}
								case DorteRel.Common.ORD_SENDER.SendOrderEnum.Success:
									{
										// On success, Item2 holds the remote sale date and check
										// number separated by '|'. The finally block strips quotes
										// and brackets from both before storing them.
										var remoteInfo = sendResult.Item2.Split(new char[] { '|' });
										remoteSaleDate = remoteInfo[0];
										remoteCheckNo = remoteInfo[1];
										state = DorteRel.Common.ORD_SENDER.MappingEnum.Sent;
										break;
									}
								case DorteRel.Common.ORD_SENDER.SendOrderEnum.NonConnected:
									{
										state = BranchConnectionFailed(clsConfig.getmsg("6364") + Environment.NewLine + clsConfig.getmsg("6366"));
										break;
									}
								case DorteRel.Common.ORD_SENDER.SendOrderEnum.Unknown:
									{
										state = BranchConnectionFailed(clsConfig.getmsg("6368") + Environment.NewLine + clsConfig.getmsg("6366"));
										break;
									}
								default: break;
							}
							break;
						}
					case DorteRel.Common.ORD_SENDER.ConnectionEnum.VersionOld:
						{
							POPs.UTIL.PME_Common.ShowMessageDialog(clsConfig.getmsg("6369") + Environment.NewLine + clsConfig.getmsg("6370") + Environment.NewLine + 
								("BRANCH_SUPPORTED_VERSION"));
							state = DorteRel.Common.ORD_SENDER.MappingEnum.DontSend;
							break;
						}
					// Any connection result other than Connected or VersionOld goes through
					// BranchConnectionFailed.
					default:
						{
							state = BranchConnectionFailed(clsConfig.getmsg("6368") + Environment.NewLine + clsConfig.getmsg("6366"));
							break;
						}
				}
			}
			catch (Exception e)
			{
				POPs.UTIL.PME_Common.ShowMessageDialog(e.Message);
			}
			finally
			{
				StringBuilder finalQuery = new StringBuilder();
				finalQuery.AppendLine("UPDATE ORDER_MAPPING set");
				finalQuery.AppendLine("      [REMOTE_SALEDATE] = " + (remoteSaleDate == null ? "NULL" : $"'{EscapeSql(remoteSaleDate.Replace("\"", "").Replace("[", "").Replace("]", ""))}'"));
				finalQuery.AppendLine("      ,[REMOTE_CHECKNO] = " + (remoteCheckNo == null ? "NULL" : $"'{EscapeSql(remoteCheckNo.Replace("\"", "").Replace("[", "").Replace("]", ""))}'"));
				finalQuery.AppendLine($"      ,[STATUS] = '{(int)state}'");
				// The full order JSON is kept for every outcome except Sent, so that the order
				// can be sent again later.
				if (state != DorteRel.Common.ORD_SENDER.MappingEnum.Sent)
				{
					finalQuery.AppendLine("      ,[MYORDER] = '" + JsonConvert.SerializeObject(order).Replace("'", "''") + "'");
				}
				finalQuery.AppendLine("WHERE LOCAL_SALEDATE = '" + EscapeSql(order.TableInfo.saledate) + "' AND LOCAL_CHECKNO = '" + EscapeSql(order.TableInfo.check_num) + "'");
				clsDBProcess.DBExec(finalQuery.ToString());
				// The alarm runs only after the mapping row has been written with status Sent and
				// the remote ids.
				if (state == DorteRel.Common.ORD_SENDER.MappingEnum.Sent)
				{
					F_TRAKING_ORDERS.RunSentAlarm(order.TableInfo.branch, order.TableInfo.saledate, order.TableInfo.check_num, remoteSaleDate,
						remoteCheckNo);
				}
			}

		}
		private DorteRel.Common.ORD_SENDER.MappingEnum BranchConnectionFailed(string msgText)
		{

			// When this option is on, the user chooses between ToBeSend (Yes) and Error (No).
			// When it is off, the result is always Error and the user is told the order was added
			// to the resend list.
			if (clsConfig.codevals("CF152", 1) == "1")
			{
				// The third CF152 setting value is formatted into the message as its {0}
				// placeholder.
				using (var frm = new F_BAS_MESSAGE("Question", string.Format(msgText, clsConfig.codevals("CF152", 3)), MsgBtn.YESNO))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						return DorteRel.Common.ORD_SENDER.MappingEnum.ToBeSend;
					}
					else
					{
						return DorteRel.Common.ORD_SENDER.MappingEnum.Error;
					}
				}
			}
			else
			{
				POPs.UTIL.PME_Common.ShowMessageDialog("ADDED_TO_RESEND_LIST");
				return DorteRel.Common.ORD_SENDER.MappingEnum.Error;
			}
		}

		/// <summary>
		/// Returns true as soon as any header change or grid row flag shows unsaved edits, and
		/// false only when every check passes. The checks run in this order, so the first change
		/// found decides the result.
		/// </summary>
		private bool CheckForSave()
		{
			if (HasChanges)
			{
				return true;
			}

			if (this.isHold)
			{
				return true;
			}

			else if (this.m_tinfo.dcedit)
			{
				return true;
			}

			else if (this.m_tinfo.bSurchargeEdit)
			{
				return true;
			}

			else if (this.btnServiceProvider.Tag?.ToString().Equals(this.m_tinfo.serviceProvider, StringComparison.OrdinalIgnoreCase) == false)
			{
				return true;
			}

			else if (this.toggleLbl.HasValue)
			{
				return true;
			}

			else if (this.m_tinfo.pagerEdit)
			{
				return true;
			}
			else if (this.m_tinfo.SizeEdit)
			{
				return true;
			}
			else if ($"[{this.m_tinfo.numguest}]" != (this.btnGuest.Text.Trim() == clsConfig.getmsg("5698")?.Trim() ? "[1]" : this.btnGuest.Text.Trim()))
			{
				return true;
			}
			else if (!string.IsNullOrEmpty(m_tinfo.Copoun))
			{
				return true;
			}
			else
			{
				// Each item row's DD column marks its state. An empty value, or one containing U,
				// P, M, C, Q or K, means the row needs saving.
				for (int i = 1; i < this.grdDatas.Rows.Count; i++)
				{
					if (this.grdDatas.Rows[i]["DD"] == null)
					{
						// A null DD is replaced with "" as a side effect before reporting a
						// change.
						this.grdDatas.Rows[i]["DD"] = "";
						return true;
					}

					if (string.IsNullOrEmpty(Convert.ToString(this.grdDatas.Rows[i]["DD"])))
					{
						return true;
					}

					if (this.grdDatas.Rows[i]["DD"].ToString().IndexOf("U") > -1)
					{
						return true;
					}

					if (this.grdDatas.Rows[i]["DD"].ToString().IndexOf("P") > -1)
					{
						return true;
					}

					if (this.grdDatas.Rows[i]["DD"].ToString().IndexOf("M") > -1)
					{
						return true;
					}

					if (this.grdDatas.Rows[i]["DD"].ToString().IndexOf("C") > -1)
					{
						return true;
					}

					if (this.grdDatas.Rows[i]["DD"].ToString().IndexOf("Q") > -1)
					{
						return true;
					}

					if (this.grdDatas.Rows[i]["DD"].ToString().IndexOf("K") > -1)
					{
						return true;
					}
				}
			}
			return false;
		}

	}
}
