/*
 * Runs the gift-card screen and the coupon batch panel on this form. Radio buttons set
 * Credit_type, which chooses between an editable-amount mode and a read-only mode. A typed or
 * swiped card number goes to GiftCard_Search, which either loads an existing credit in UPDATE mode
 * or resets the form for a NEW card. Edits to the amount boxes flow on into the balance and settle
 * boxes. btnFinish_Click records the customer by phone and then either settles through
 * ProcessSettle or calls FN_Update_Credit. The coupon button builds one SQL batch for a whole
 * number range. The Recharge, NewCredit, m_tinfo and m_regempcode fields carry state between these
 * handlers.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs;
using Models;
using Newtonsoft.Json;
using POP;
using POP.ETC;
using static POPs.Program;
using POPs.Settle;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVio
{
    public partial class F_MAIN_COUPON_N : POSForm
    {
        /// <summary>
        /// Credit_type stores the radio button's Name, so the strings compared below are control
        /// names. "rdoCoupon" only raises the coupon panel and leaves the entry fields alone.
        /// "CD100" and every other name reset the fields and switch between mode 1 and mode 2.
        /// </summary>
        private void rnType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            this.Credit_type = radioButton.Name;
            if (this.Credit_type == "CD100")
            {
                // Fields are reset before the mode switch, so the label shows NEW because no card
                // is loaded after the reset.
                this.Text_Init();
                this.pPayInfo.Visible = true;
                this.TextBox_Change(1);
                this.lbNewUpdate.Text = "NEW";
                this.lbNewUpdate.ForeColor = System.Drawing.Color.Red;
                this.pnlCoupon.Visible = false;
            }
            else if (this.Credit_type == "rdoCoupon")
            {
                this.pnlCoupon.BringToFront();
                this.pnlCoupon.Visible = true;
            }
            else
            {
                this.Text_Init();
                this.pPayInfo.Visible = false;
                this.TextBox_Change(2);
                this.lbNewUpdate.Text = "NEW";
                this.lbNewUpdate.ForeColor = System.Drawing.Color.Red;
                this.pnlCoupon.Visible = false;
            }
        }

        /// <summary>
        /// Sets edit mode t. Mode 1 unlocks the total and discount boxes and puts ten boxes in
        /// txt_Box. Mode 2 locks them and puts six boxes in txt_Box. Any other value only hides
        /// pRecharge. Modes 1 and 2 both replace txt_Box and clear Recharge.
        /// </summary>
        private void TextBox_Change(int t)
        {
            this.pRecharge.Visible = false;
            switch (t)
            {
                case 1:
                    this.txtTotalAmount.ReadOnly = this.txtDiscount.ReadOnly = false;
                    this.txtTotalAmount.BackColor = this.txtDiscount.BackColor = System.Drawing.Color.White;
                    this.txt_Box = new POSMaskEdit[10]
                    {
            this.txtMSRCARD,
            this.txtCustomer,
            this.txtReason,
            this.txtLimitation,
            this.txtContact,
            this.txtNote,
            this.txtTotalAmount,
            this.txtDiscount,
            this.lbBalance,
            this.txtSettle
                    };
                    // btnFinish_Click compares this caption with getmsg("1598") to decide whether
                    // to settle, so this caption is what turns on the payment path.
                    this.btnFinish.Text = clsConfig.getmsg("1598");
                    // A card entered in mode 1 has not been sold yet, so recharge, disposal and
                    // reactivation are disabled.
                    this.btnRecharge.Enabled = false;
                    this.btnDisposal.Enabled = false;
                    this.btnReactive.Enabled = false;
                    this.lbCapBalance.Visible = true;
                    this.lbCapSettle.Visible = true;
                    this.lbBalance.Visible = true;
                    this.txtSettle.Visible = true;
                    this.Recharge = false;
                    break;
                case 2:
                    this.txtTotalAmount.ReadOnly = this.txtDiscount.ReadOnly = true;
                    this.txtTotalAmount.BackColor = this.txtDiscount.BackColor = System.Drawing.SystemColors.Control;
                    this.txt_Box = new POSMaskEdit[6]
                    {
            this.txtMSRCARD,
            this.txtCustomer,
            this.txtReason,
            this.txtLimitation,
            this.txtContact,
            this.txtNote
                    };
                    // With this caption, btnFinish_Click does not settle. For a loaded card
                    // (NewCredit false) it calls FN_Update_Credit instead.
                    this.btnFinish.Text = clsConfig.getmsg("1099");
                    // Recharge and disposal are enabled only when the note lacks the text of
                    // message "5076". If the note contains it, the buttons keep whatever Enabled
                    // state they had, because nothing here sets them to false.
                    if (!this.txtNote.Text.Contains(clsConfig.getmsg("5076")))
                    {
                        this.btnRecharge.Enabled = true;
                        this.btnDisposal.Enabled = true;
                    }
                    this.lbCapBalance.Visible = false;
                    this.lbCapSettle.Visible = false;
                    this.lbBalance.Visible = false;
                    this.txtSettle.Visible = false;
                    this.Recharge = false;
                    break;
            }
        }

        /// <summary>
        /// Pay_Bas holds the Name of the clicked radio button, not a code read from its Tag.
        /// </summary>
        private void rnRvType_Click(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            this.Pay_Bas = radioButton.Name;
        }

        /// <summary>
        /// Tag holds a month count added to the current time. For example, Tag 12 sets the expiry
        /// one year from now in the culture's short date format. A null Tag converts to 0, which
        /// gives today, and a non-numeric Tag throws.
        /// </summary>
        private void rdoBtn_Click(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            int int32 = Convert.ToInt32(radioButton.Tag);
            this.txtExpireDate.Text = DateTime.Now.AddMonths(int32).ToShortDateString();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            int _ret = -1;

            if (!this.FN_Finish_Check())
                return;

            // The customer is matched by trimmed phone only. When no code is found, a customer is
            // inserted with the name box as LastName and an empty FirstName, and the code is read
            // again by phone. ProcessSettle reads both CustomerCode and btnCustomer.Tag, so both
            // are set on each path.
            var customerCode = CustomerRepository.GetCustomerCodeByPhone(txtContact.Text.Trim());
            if (string.IsNullOrWhiteSpace(customerCode))
            {
                CustomerRepository.InsertCustomer(new CustomerInfo() { LastName = txtCustomer.Text.Trim(), FirstName = "", Phone = txtContact.Text.Trim() });

                var newCustomerCode = CustomerRepository.GetCustomerCodeByPhone(txtContact.Text.Trim());
                btnCustomer.Tag = newCustomerCode;
                this.CustomerCode = newCustomerCode;
            }
            else
            {
                btnCustomer.Tag = customerCode;
                this.CustomerCode = customerCode;
            }

            // Settlement happens only for a new card or a recharge, and only while the caption is
            // the settle caption. A loaded card with neither flag set goes to FN_Update_Credit.
            if (this.NewCredit || this.Recharge)
            {
                if (this.btnFinish.Text == clsConfig.getmsg("1598"))
                {
                    _ret = this.ProcessSettle(PAYTYPE.MIX);
                    if (_ret > 0)
                    {
                        this.fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1531"), clsConfig.getmsg("5335"));
                        this.fmsg.ShowDialog();
                        // ProcessSettle clears Recharge when payment succeeds, so this search is
                        // not skipped by its recharge guard and reloads the card just sold.
                        this.GiftCard_Search();
                    }
                    else
                    {
                        this.fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1100"), clsConfig.getmsg("5336"));
                        this.fmsg.ShowDialog();
                    }
                }
            }
            else
                this.FN_Update_Credit(this.txtMSRCARD.Text.Trim());
        }

        /// <summary>
        /// Opens the member picker at the form's top-left corner. On OK it copies the code, name
        /// and phone. btnFinish_Click later looks the code up again by the phone shown here.
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            using (F_SEL_MEM frmSelectMembership = new F_SEL_MEM())
            {
                frmSelectMembership.StartPosition = FormStartPosition.Manual;
                frmSelectMembership.Location = new Point(this.Location.X, this.Location.Y);

                if (frmSelectMembership.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    CustomerCode = frmSelectMembership.MemberInfo.MemCode;
                    this.txtCustomer.Text = frmSelectMembership.MemberInfo.MemName;
                    this.btnCustomer.Tag = frmSelectMembership.MemberInfo.MemCode;
                    this.txtContact.Text = frmSelectMembership.MemberInfo.MemPhone;
                }
            }
        }

        /// <summary>
        /// Runs on every text change. If the track-2 start sentinel is present but the end sentinel
        /// is not, it waits for more input. When both are present, the text is parsed, and a parse
        /// result of 2 is treated as success.
        /// </summary>
        private void txtMSRCARD_TextChanged(object sender, EventArgs e)
        {
            if (this.txtMSRCARD.Text.IndexOf(this.m_cp.Track2SS) > -1)
            {
                if (this.txtMSRCARD.Text.Trim().IndexOf(this.m_cp.Track2ES) > -1)
                {
                    int track2 = this.m_cp.ParseTrack2(this.txtMSRCARD.Text.Trim());
                    if (track2 == 2)
                    {
                        // Assigning Text raises TextChanged again with the PAN before the lines
                        // below run.
                        this.txtMSRCARD.Text = this.m_cp.PAN.Trim();
                        // The parser is cleared after the PAN is copied out, so the next swipe
                        // starts from an empty state.
                        this.m_cp.Clear();
                        if (!this.FN_Select_Credit(this.txtMSRCARD.Text.Trim()))
                            return;
                        this.GiftCard_Search();
                    }
                    else
                    {
                        // A failed parse shows a message and leaves the raw swipe text in the box.
                        this.fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1744"));
                        this.fmsg.ShowDialog();
                        this.fmsg.Dispose();
                    }
                }
            }
            else
                this.GiftCard_Search();
        }

        /// <summary>
        /// Enter triggers the search. Setting Handled stops the key from being processed any
        /// further by the text box.
        /// </summary>
        private void txtMSRCARD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                return;
            e.Handled = true;
            this.GiftCard_Search();
        }

        /// <summary>
        /// Enables Finish first. It then returns early in recharge mode so the recharge panel
        /// values are not overwritten. A length of 1 to 20 tries a lookup, and a found card loads
        /// in mode 2 as UPDATE. A length of 21 or more shows a message and changes no mode. An
        /// empty box or an unknown number falls through to NEW, with the mode picked from
        /// Credit_type.
        /// </summary>
        private void GiftCard_Search()
        {
            this.btnFinish.Enabled = true;
            if (this.Recharge)
                return;
            if (this.txtMSRCARD.TextLength > 0 && this.txtMSRCARD.TextLength < 21)
            {
                if (this.FN_Select_Credit(this.txtMSRCARD.Text.Trim()))
                {
                    this.NewCredit = false;
                    this.FN_Credit_Load();
                    this.TextBox_Change(2);
                    this.lbNewUpdate.Text = "UPDATE";
                    this.lbNewUpdate.ForeColor = Color.Blue;
                    return;
                }
            }
            else if (this.txtMSRCARD.TextLength >= 21)
            {
                MessageBox.Show("Please put the Card# again.\r\nIt is less than 21 digis");
                return;
            }
            this.NewCredit = true;
            this.Text_Init();
            if (this.Credit_type == "CD100")
                this.TextBox_Change(1);
            else
                this.TextBox_Change(2);
            this.lbNewUpdate.Text = "NEW";
            this.lbNewUpdate.ForeColor = Color.Red;
        }

        /// <summary>
        /// Toggles recharge mode, and btnRecharge's caption shows which state is active. Leaving
        /// the mode clears Recharge before GiftCard_Search so the search is not skipped.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.Recharge)
            {
                this.Recharge = false;
                this.pRecharge.Visible = false;
                this.GiftCard_Search();
                this.txtMSRCARD.Enabled = true;
                this.btnRecharge.Text = clsConfig.getmsg("5531");
            }
            else
            {
                this.txtDiscount.Text = "0";
                this.txtDiscount2.Text = "0";
                // Recharge is set before txtRecharge is written below. If that write changes the
                // text, it raises txtRecharge_TextChanged and then txtTotalAmount_TextChanged,
                // which must see the recharge branch.
                this.Recharge = true;
                this.pRecharge.Visible = true;
                this.pRecharge.BringToFront();
                // Setting the settle caption lets btnFinish_Click take the ProcessSettle path for
                // the recharge.
                this.btnFinish.Text = clsConfig.getmsg("1598");
                this.txtPrevAmt.Text = this.cmm.FN_Qty_Display(this.m_isamt, false);
                this.txtRemain2.Text = this.txtRemain.Text;
                this.txtRecharge.Text = "0";
                // The card box is locked so a new swipe cannot change which card is being
                // recharged.
                this.txtMSRCARD.Enabled = false;
                this.btnRecharge.Text = clsConfig.getmsg("1100");
                this.txtRecharge.Focus();
            }
        }

        /// <summary>
        /// Copies the recharge amount into txtTotalAmount, which raises that box's handler, and
        /// then computes the same values again here. The balance comes from the total and m_isamt.
        /// The remainder comes from the balance and the used amount, negated by a "-" prefix, so a
        /// balance of 70 and a use of 30 pass "70" and "-30". Empty boxes count as "0".
        /// </summary>
        private void txtRecharge_TextChanged(object sender, EventArgs e)
        {
            this.txtTotalAmount.Text = this.txtRecharge.Text;
            // A negative m_isamt skips both recomputations, so the balance and remainder keep
            // their previous text.
            if (this.m_isamt < 0.0)
                return;
            this.lbBalance.Text = this.cmm.FN_Qty_Display(this.cmm.FN_strSUM(this.txtTotalAmount.Text == "" ? "0" : this.txtTotalAmount.Text, this.m_isamt.ToString()), false);
            this.txtRemain.Text = this.cmm.FN_Qty_Display(this.cmm.FN_strSUM(this.lbBalance.Text == "" ? "0" : this.lbBalance.Text, "-" + (this.txtUseAmount.Text == "" ? "0" : this.txtUseAmount.Text)), false);
        }

        /// <summary>
        /// Outside recharge, the balance is built from the total and the negated discount, so a
        /// total of 100 with a discount of 10 passes "100" and "-10". Inside recharge, it repeats
        /// the txtRecharge_TextChanged calculation.
        /// </summary>
        private void txtTotalAmount_TextChanged(object sender, EventArgs e)
        {
            if (!this.Recharge)
            {
                this.lbBalance.Text = this.cmm.FN_Qty_Display(this.cmm.FN_strSUM(this.txtTotalAmount.Text == "" ? "0" : this.txtTotalAmount.Text, "-" + (this.txtDiscount.Text == "" ? "0" : this.txtDiscount.Text)), false);
            }
            else
            {
                if (this.m_isamt < 0.0)
                    return;
                this.lbBalance.Text = this.cmm.FN_Qty_Display(this.cmm.FN_strSUM(this.txtTotalAmount.Text == "" ? "0" : this.txtTotalAmount.Text, this.m_isamt.ToString()), false);
                this.txtRemain.Text = this.cmm.FN_Qty_Display(this.cmm.FN_strSUM(this.lbBalance.Text == "" ? "0" : this.lbBalance.Text, "-" + (this.txtUseAmount.Text == "" ? "0" : this.txtUseAmount.Text)), false);
            }
        }

        /// <summary>
        /// For a new sale, the settle amount equals the balance, which is net of discount. For a
        /// recharge, it equals only the recharge total, not the balance that includes the old
        /// value. A negative m_isamt leaves it unchanged.
        /// </summary>
        private void lbBalance_TextChanged(object sender, EventArgs e)
        {
            if (!this.Recharge)
            {
                this.txtSettle.Text = this.lbBalance.Text;
            }
            else
            {
                if (this.m_isamt < 0.0)
                    return;
                this.txtSettle.Text = this.cmm.FN_Qty_Display(this.txtTotalAmount.Text == "" ? "0" : this.txtTotalAmount.Text, true);
            }
        }

        /// <summary>
        /// Returns 1 when the payment form closes with OK. It returns -1 when employee selection is
        /// cancelled, the order insert yields no sale date, payment is cancelled, or any exception
        /// occurs.
        /// </summary>
        private int ProcessSettle(PAYTYPE _paytype)
        {

            try
            {

                // When the config value at position 9 of "CF111" is "1", an employee must be
                // picked. Cancelling falls back to the current employee number and then aborts.
                if (clsConfig.codevals("CF111", 9) == "1")
                {
                    using (F_SELECT_EMP selectEmp = new F_SELECT_EMP())
                    {
                        selectEmp.ShowDialog();
                        if (selectEmp.DialogResult == DialogResult.OK)
                            this.m_regempcode = selectEmp.GetSelEmpcode();
                        else
                        {
                            this.m_regempcode = clsUtil.getempno();
                            return -1;
                        }
                    }
                }
                else
                    this.m_regempcode = clsUtil.getempno();

                // m_tinfo is replaced with process "GIFTCARD". Its sale date and check number are
                // filled from the insert result below, and deleteorder later uses them to remove
                // the order on cancel.
                this.m_tinfo = new TABLEINFO();
                SCHKINFO schk = new SCHKINFO();
                this.m_tinfo.check_num = "";
                this.m_tinfo.saledate = "";
                this.m_tinfo.strprocess = "GIFTCARD";

                // In recharge mode, Discount comes from txtDiscount2 and UsedAmount from
                // txtUseAmount. A new sale uses txtDiscount and 0. EmployeeCode is the current
                // employee, while the picked employee goes only to schk. An unparsable expiry date
                // throws and ends as -1.
                var giftCardOrder = new GiftCardOrder()
                {
                    CardNo = txtMSRCARD.Text.Trim(),
                    CustomerCode = CustomerCode,
                    CustomerName = txtCustomer.Text.Trim(),
                    CustomerPhone = txtContact.Text.Trim(),
                    Discount = Recharge ? clsUtil.str2float(txtDiscount2.Text, false) : clsUtil.str2float(txtDiscount.Text, false),
                    EmployeeCode = clsUtil.getempno(),
                    ExpiryDate = Convert.ToDateTime(txtExpireDate.Text),
                    IsRecharge = Recharge,
                    Limitation = txtLimitation.Text,
                    Notes = txtNote.Text,
                    PaidAmount = clsUtil.str2float(txtSettle.Text, false),
                    PosId = clsUtil.getposid(),
                    Reason = txtReason.Text,
                    TotalAmount = clsUtil.str2float(txtTotalAmount.Text, false),
                    UsedAmount = Recharge ? clsUtil.str2float(txtUseAmount.Text, false) : 0
                };

                var result = CustomerRepository.InsertGiftCardOrder(giftCardOrder);

                // Item1 is the sale date and Item2 the check number. An empty Item1 stops here
                // before the tab rename and the payment form.
                if (string.IsNullOrWhiteSpace(result?.Item1)) return -1;

                this.m_tinfo.saledate = result.Item1;
                this.m_tinfo.check_num = result.Item2;
                schk.check_num = this.m_tinfo.check_num;
                schk.saledate = this.m_tinfo.saledate;
                schk.tab_code = "1000";
                schk.strprocess = this.m_tinfo.strprocess;
                // btnFinish_Click sets this Tag before settling. A null Tag throws here and is
                // caught as -1.
                schk.customercode = this.btnCustomer.Tag.ToString().Trim();
                schk.regempcode = this.m_regempcode;
                // Tab 1000 is named "Gift Card" only while the payment form is open. The finally
                // block restores "Take Out" on every exit, including the returns and exceptions.
                this.TableNameChg(true);
                using (F_CALC_MAIN_N frmCalcMainN = new F_CALC_MAIN_N(new SCHKINFO[1]
                {
                    schk
                }, _paytype))
                {
                    if (frmCalcMainN.ShowDialog() == DialogResult.OK)
                    {
                        // On payment, the screen leaves recharge mode and unlocks the card box, so
                        // the following GiftCard_Search reloads the card.
                        clsSattleCommonHelper.StartClearTimer();
                        clsOrdCommon.ClearCDPWait();
                        this.Recharge = false;
                        this.pRecharge.Visible = false;
                        this.txtMSRCARD.Enabled = true;

                        this.btnRecharge.Text = clsConfig.getmsg("5531");
                    }
                    else
                    {
                        // On cancel, the order header just inserted is removed and the helpers are
                        // reset. deleteorder's result is not checked.
                        this.deleteorder();
                        clsSattleCommonHelper.ClearInfo();
                        clsSattleCommonHelper.ShowFullMedia();
                        clsOrdCommon.WriteCDPWelcome();
                        this.TableNameChg(false);
                        return -1;
                    }

                    return 1;
                }
            }
            catch
            {
                return -1;
            }
            finally
            {
                this.TableNameChg(false);
            }

        }

        /// <summary>
        /// Deletes the ORDER_H row for tab 1000 that matches m_tinfo's sale date and check number.
        /// Single quotes are doubled, and a null value becomes an empty string. A DBExec result of
        /// 0 is treated as success.
        /// </summary>
        private bool deleteorder()
        {
            string query = " Delete from order_h " + Environment.NewLine +
                    " where tab_code = '1000' " + Environment.NewLine +
                    " and saledate = '" + (this.m_tinfo.saledate ?? "").Replace("'", "''") + "' " + Environment.NewLine +
                    " and check_no = '" + (this.m_tinfo.check_num ?? "").Replace("'", "''") + "' ";

            if (clsDBProcess.DBExec(query, true, false) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// true names tab 1000 "Gift Card", and false names it "Take Out". Returns true when DBExec
        /// returns 0, though ProcessSettle ignores the value.
        /// </summary>
        private bool TableNameChg(bool name)
        {
            string query = "";
            if (name)
            {
                query = " UPDATE TAB SET NAME = 'Gift Card' WHERE TAB_CODE = '1000' ";
            }
            else
            {
                query = " UPDATE TAB SET NAME = 'Take Out' WHERE TAB_CODE = '1000' ";
            }

            if (clsDBProcess.DBExec(query, true, false) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Only a No answer stops the disposal. State '9' is written to the credit row for the
        /// trimmed card number. On success, GiftCard_Search reloads the card so the form reflects
        /// the new state.
        /// </summary>
        private void btnDisposal_Click(object sender, EventArgs e)
        {
            F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("2438"), MsgBtn.YESNO);

            if (msg.ShowDialog() == DialogResult.No)
                return;

            string query = " update credit set state = '9' where credit_no = '" + this.txtMSRCARD.Text.Trim().Replace("'", "''") + "' ";
            if (clsDBProcess.DBExec(query, true, false) != 0)
            {
                msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5215"), MsgBtn.OK);
                msg.ShowDialog();
                return;
            }

            this.GiftCard_Search();
        }

        /// <summary>
        /// CheckValidatedFromTo runs first because int.Parse throws on text it cannot parse. An
        /// empty price focuses the price box and shows a message without inserting anything.
        /// </summary>
        private void c1Button1_Click(object sender, EventArgs e)
        {
            if (!this.CheckValidatedFromTo())
                return;
            string s1 = this.txtFromNum.Text.Trim();
            string s2 = this.txtToNum.Text.Trim();
            int fromNo = int.Parse(s1);
            int toNo = int.Parse(s2);
            if (string.IsNullOrEmpty(this.txtCouponPrice.Text.Trim()))
            {
                this.txtCouponPrice.SelectAll();
                this.txtCouponPrice.Focus();
                new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1243"), MsgBtn.OK).ShowDialog();
            }
            else
            {
                double _dCouponPrice = clsUtil.str2float(this.txtCouponPrice.Text.Trim(), false);
                string _strMessage = string.Empty;
                if (this.CheckSameCouponNumber(fromNo, toNo, ref _strMessage))
                {
                    // Any text left by CheckSameCouponNumber is cleared so a later failure message
                    // comes only from InsertCouponData. That message is empty when employee
                    // selection was cancelled.
                    _strMessage = string.Empty;

                    if (this.InsertCouponData(fromNo, toNo, _dCouponPrice, ref _strMessage))
                    {
                        new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000"), MsgBtn.OK).ShowDialog();
                    }
                    else
                    {
                        new F_BAS_MESSAGE(clsConfig.getmsg("1001"), _strMessage, MsgBtn.OK).ShowDialog();
                    }

                }
                else
                {
                    this.txtCouponPrice.SelectAll();
                    this.txtCouponPrice.Focus();
                    new F_BAS_MESSAGE(clsConfig.getmsg("1001"), _strMessage, MsgBtn.OK).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Employee selection works as in ProcessSettle, but cancelling returns false with an empty
        /// message. One SQL batch is built for the whole range and sent in a single DBExec. A
        /// result of 0 returns true.
        /// </summary>
        private bool InsertCouponData(int _intFromNum, int _intToNum, double _dCouponPrice, ref string _strMessage)
        {

            if (clsConfig.codevals("CF111", 9) == "1")
            {
                using (F_SELECT_EMP selectEmp = new F_SELECT_EMP())
                {
                    selectEmp.ShowDialog();
                    if (selectEmp.DialogResult != DialogResult.OK)
                    {
                        _strMessage = string.Empty;
                        return false;
                    }
                    this.m_regempcode = selectEmp.GetSelEmpcode();
                }
            }
            else
                this.m_regempcode = clsUtil.getempno();

            #region 쿼리
            System.Text.StringBuilder SbQuery = new System.Text.StringBuilder();
            // @TNO is declared once at the top, so every statement appended below shares that one
            // variable.
            SbQuery.AppendLine("DECLARE @TNO INT");

            // The loop bounds are read from the text boxes again through str2int32, and both ends
            // are inclusive, so a range of 5 to 7 appends three groups of four statements.
            for (int _inum = clsUtil.str2int32(this.txtFromNum.Text); _inum <= clsUtil.str2int32(this.txtToNum.Text); _inum++)
            {
                // A check number is allocated for every coupon before any SQL runs. A null result
                // throws, and nothing here catches it, so the batch is never executed.
                string[] _strCheckNumber = GetCheckNumber();
                if (_strCheckNumber == null)
                    throw new Exception("WWW");

                // m_tinfo is replaced on each pass with process "TAKEOUT". The query builders read
                // it, so it must be set before the four appends.
                this.m_tinfo = new TABLEINFO();
                this.m_tinfo.check_num = string.Empty;
                this.m_tinfo.saledate = string.Empty;
                this.m_tinfo.strprocess = "TAKEOUT";
                this.m_tinfo.saledate = _strCheckNumber[0];
                this.m_tinfo.check_num = _strCheckNumber[1];

                SbQuery.AppendLine(GetOrderHInsertQuery());
                SbQuery.AppendLine(GetOrderDInsertQuery());
                SbQuery.AppendLine(GetOrderCreditInsertQuery(_inum));
                SbQuery.AppendLine(GetProcQuery());
            } 


            #endregion

            if (clsDBProcess.DBExec(SbQuery.ToString(), true, false) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the ORDER_H insert from m_tinfo, m_regempcode and the price box. The values are
        /// listed in the same order as the columns, so a new column needs its value at the same
        /// position. A price of 10 gives 10 for AMT, DC_AMT and DC_ALL.
        /// </summary>
        private string GetOrderHInsertQuery()
        {
            System.Text.StringBuilder SbQuery = new System.Text.StringBuilder();
            SbQuery.AppendLine("INSERT INTO ORDER_H (");
            SbQuery.AppendLine("  TAB_CODE");
            SbQuery.AppendLine(", SALEDATE");
            SbQuery.AppendLine(", CHECK_NO");
            SbQuery.AppendLine(", PERSON");
            SbQuery.AppendLine(", AMT");
            SbQuery.AppendLine(", TAX");
            SbQuery.AppendLine(", DC_RATE");
            SbQuery.AppendLine(", DC_AMT");
            SbQuery.AppendLine(", DC_ALL");
            SbQuery.AppendLine(", FIRST_EMPCODE");
            SbQuery.AppendLine(", FIRST_DATE");
            SbQuery.AppendLine(", DC_RATE_BAS");
            SbQuery.AppendLine(", BUSI_TYPE");
            SbQuery.AppendLine(", CUSTOMER_CODE");
            SbQuery.AppendLine(", GIFTCARDNO");
            SbQuery.AppendLine(", ROUND_OFF");
            SbQuery.AppendLine(") VALUES (");
            SbQuery.AppendLine("  '1000'");
            SbQuery.AppendLine(string.Format(", '{0}'", this.m_tinfo.saledate));
            SbQuery.AppendLine(string.Format(", '{0}'", this.m_tinfo.check_num));
            SbQuery.AppendLine(string.Format(", '{0}'", "1"));
            SbQuery.AppendLine(string.Format(", '{0}'", (object)clsUtil.str2int32(this.txtCouponPrice.Text)));
            SbQuery.AppendLine(string.Format(", '{0}'", "0"));
            SbQuery.AppendLine(string.Format(", '{0}'", "0"));
            SbQuery.AppendLine(string.Format(", '{0}'", (object)clsUtil.str2int32(this.txtCouponPrice.Text)));
            SbQuery.AppendLine(string.Format(", '{0}'", (object)clsUtil.str2int32(this.txtCouponPrice.Text)));
            SbQuery.AppendLine(string.Format(", '{0}'", this.m_regempcode));
            // GETDATE() is inserted without quotes so the server evaluates it rather than storing
            // the text.
            SbQuery.AppendLine(string.Format(",  {0} ", "GETDATE()"));
            SbQuery.AppendLine(string.Format(", '{0}'", ""));
            SbQuery.AppendLine(string.Format(", '{0}'", clsOrdCommon.convprocess(this.m_tinfo.strprocess)));
            SbQuery.AppendLine(string.Format(", '{0}'", ""));
            // GIFTCARDNO takes the txtFromNum text, with quotes doubled, for every row in the
            // batch.
            SbQuery.AppendLine(string.Format(", '{0}'", (this.txtFromNum.Text ?? "").Replace("'", "''")));
            SbQuery.AppendLine(string.Format(", '{0}'", "0"));
            SbQuery.AppendLine(")");

            return SbQuery.ToString();
        }

        /// <summary>
        /// Builds a single ORDER_D line for the current m_tinfo, with SNO 1, LNO 0, state 1 and QTY
        /// 1. PRICE is the integer coupon price, and the values follow the column order listed
        /// above.
        /// </summary>
        private string GetOrderDInsertQuery()
        {
            System.Text.StringBuilder SbQuery = new System.Text.StringBuilder();
            SbQuery.AppendLine("INSERT INTO ORDER_D (");
            SbQuery.AppendLine("  TAB_CODE");
            SbQuery.AppendLine(", SALEDATE");
            SbQuery.AppendLine(", CHECK_NO");
            SbQuery.AppendLine(", SNO");
            SbQuery.AppendLine(", LNO");
            SbQuery.AppendLine(", STATE");
            SbQuery.AppendLine(", POS_ID");
            SbQuery.AppendLine(", ORDER_TYPE");
            SbQuery.AppendLine(", ITEM_CODE");
            SbQuery.AppendLine(", ITEM_SUBMENU");
            SbQuery.AppendLine(", QTY");
            SbQuery.AppendLine(", PRICE");
            SbQuery.AppendLine(", SPRICE");
            SbQuery.AppendLine(", MPRICE");
            SbQuery.AppendLine(", BUSI_TYPE");
            SbQuery.AppendLine(", REG_EMPCODE");
            SbQuery.AppendLine(", REG_DATE");
            SbQuery.AppendLine(", DC_AMT");
            SbQuery.AppendLine(", DC_BAS");
            SbQuery.AppendLine(") VALUES (");
            SbQuery.AppendLine("  '1000'");
            SbQuery.AppendLine(string.Format(", '{0}'", this.m_tinfo.saledate));
            SbQuery.AppendLine(string.Format(", '{0}'", this.m_tinfo.check_num));
            SbQuery.AppendLine(string.Format(", '{0}'", "1"));
            SbQuery.AppendLine(string.Format(", '{0}'", "0"));
            SbQuery.AppendLine(string.Format(", '{0}'", (object)1));
            SbQuery.AppendLine(string.Format(", '{0}'", clsUtil.getposid()));
            SbQuery.AppendLine(string.Format(", '{0}'", "1"));
            SbQuery.AppendLine(string.Format(", '{0}'", "100000"));
            SbQuery.AppendLine(string.Format(", '{0}'", "100000"));
            SbQuery.AppendLine(string.Format(", '{0}'", "1"));
            SbQuery.AppendLine(string.Format(", '{0}'", (object)clsUtil.str2int32(this.txtCouponPrice.Text)));
            SbQuery.AppendLine(string.Format(", '{0}'", "0"));
            SbQuery.AppendLine(string.Format(", '{0}'", "0"));
            SbQuery.AppendLine(string.Format(", '{0}'", clsOrdCommon.convprocess(this.m_tinfo.strprocess)));
            SbQuery.AppendLine(string.Format(", '{0}'", this.m_regempcode));
            // REG_DATE is left unquoted so the server's GETDATE() supplies the timestamp.
            SbQuery.AppendLine(string.Format(",  {0} ", "GETDATE()"));
            SbQuery.AppendLine(string.Format(", '{0}'", "0"));
            SbQuery.AppendLine(string.Format(", '{0}'", "0"));
            SbQuery.AppendLine(")");

            return SbQuery.ToString();
        }
    }
}
