/*
 * Event handlers and helpers for the settlement form. They cover a user setting toggle,
 * member-card swipes read as keystrokes, customer lookup by card, page navigation for prepaid and
 * pay-type buttons, and mandatory gratuity recalculation with logging. They also handle
 * complimentary items and bill printing that splits one payment across several delivery checks.
 * Most of them read or update the shared check state in m_chkinfo, checksInfo and alcheck, then
 * call the form's refresh methods such as filldata, SetButtonLayout or SetPrepayedBtn.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel;
using DorteRel.Repositories;
using DataRow = System.Data.DataRow;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN_N : POSForm
    {
        private void btnTableState_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the toggle state under the USERCONF section as USECLEAR, "1" when checked and
            // "0" when not.
            if (btnTableState.Checked)
            {
                ZENMETOR.Util.clsUtil.writeini("USERCONF", "USECLEAR", "1");
            }
            else
            {
                ZENMETOR.Util.clsUtil.writeini("USERCONF", "USECLEAR", "0");
            }
        }

        private void F_CALC_MAIN_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes build up in strmembercard so that a card reader that types like a
            // keyboard produces one Track 2 string, such as ";123?" when track2start is ";" and
            // track2end is "?".
            strmembercard += e.KeyChar;
            // Any buffer that does not begin with the start sentinel is dropped at once, so normal
            // typing never builds up.
            if (strmembercard.StartsWith(track2start))
            {
                // When config M00 value 5 is "1", the swipe must also end with a carriage return
                // before it is treated as complete.
                if (strmembercard.EndsWith(track2end + (clsConfig.GetValue("M00", 5) == "1" ? "\r" : string.Empty)))
                {
                    CardParser parser = new CardParser();
                    parser.Track2SS = track2start;
                    parser.Track2ES = track2end;
                    // The customer lookup runs only when ParseTrack2 returns 2; the buffer is
                    // reset either way.
                    if (parser.ParseTrack2(strmembercard.Trim()) == 2)
                    {
                        PROCESSCustomer(parser.PAN);
                    }
                    parser.Clear();
                    parser = null;
                    strmembercard = string.Empty;
                }
            }
            else
            {
                strmembercard = string.Empty;
            }
        }

        private void PROCESSCustomer(string strmemcode)
        {
            StringBuilder strSQL2 = new StringBuilder();
            strSQL2.AppendLine("SELECT CUSTOMER_CODE FROM CUSTOMER ");
            // Single quotes in the card number are doubled so they stay inside the SQL string
            // literal.
            strSQL2.AppendLine(string.Format("WHERE CUSTOMER_CARD = '{0}' ", strmemcode == null ? null : strmemcode.Replace("'", "''")));
            strSQL2.AppendLine("  AND CUSTOMERTYPE = '0' ");
            strSQL2.AppendLine("  AND HIDE = '0' ");
            // The lookup matches only customers with CUSTOMERTYPE '0' and HIDE '0'. An empty or
            // blank result means no such card.
            string strtempcode = cGlobal.GetDBManager("TENDER").SelectQuery(strSQL2.ToString());
            if (String.IsNullOrEmpty(strtempcode.Trim()))
            {
                using (F_BAS_MESSAGE f3 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5324")))
                {
                    f3.ShowDialog(this);
                }
            }
            else
            {
                // The code is stored both on the check and in m_customercode, which
                // PrintCateringPayment later copies into the payment info.
                m_chkinfo.customercode = strtempcode;
                m_customercode = strtempcode;
                DISPCustomer(strtempcode);
            }
        }

        private void btnRight_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves the prepaid button page by one, and SetPrepayedBtn redraws the buttons for the
            // new page_base.
            page_base++;
            SetPrepayedBtn(m_chkinfo, true);
        }

        private void btnLeft_MouseClick(object sender, MouseEventArgs e)
        {
            page_base--;
            SetPrepayedBtn(m_chkinfo, true);
        }

        /// <summary>
        /// Reloads guest count, amount, previous tip and order total for the current check. It then
        /// applies a mandatory gratuity through updatetip according to CF118 value 15, and logs the
        /// result.
        /// </summary>
        private void ReCalculateTip()
        {
            var dt = new DataTable();
            var strSQL = new StringBuilder();

            strSQL.AppendLine("SELECT (CASE WHEN PERSON IS NULL THEN 0 ELSE PERSON END) AS PERSON ");
            strSQL.AppendLine("    , (CASE WHEN AMT IS NULL THEN 0 ELSE AMT END) AS AMT, TIP_AMT");
            strSQL.AppendLine(", dbo.F_GetOrderTotalAmt('" + m_chkinfo.saledate + "', '" + m_chkinfo.check_num + "') TAMT");
            strSQL.AppendLine("FROM ORDER_H ");
            strSQL.AppendLine($@"WHERE SALEDATE = '{m_chkinfo.saledate}' AND CHECK_NO = '{m_chkinfo.check_num}'");

            double currentAmount = 0;
            double calcPrice = 0;

            var dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.SelectQuery(strSQL.ToString(), dt) && dt.Rows.Count > 0)
            {
                // A PERSON of 0, including NULL turned into 0 by the query, counts as 1 guest; for
                // example 4 stays 4.
                m_currentguest = clsUtil.str2int32(dt.Rows[0]["PERSON"].ToString().Trim()) == 0 ? 1 : clsUtil.str2int32(dt.Rows[0]["PERSON"].ToString().Trim());
                m_currentAmount = clsUtil.str2float(dt.Rows[0]["AMT"].ToString().Trim(), false);
                // TIP_AMT becomes the log's PreviousAmount and TAMT its OrderAmount, so the log
                // records the tip both before and after the change.
                currentAmount = clsUtil.str2float(dt.Rows[0]["TIP_AMT"], false);
                calcPrice = clsUtil.str2float(dt.Rows[0]["TAMT"], false);
            }

            // CF118 value 10 overrides the auto tip rate only when it is set.
            if (clsConfig.codevals("CF118", 10) != "")
            {
                m_autotiprate = Convert.ToDouble(clsConfig.codevals("CF118", 10));
            }

            var careType = clsConfig.codevals("CF118", 15);
            // An empty or "0" type skips both the gratuity and the log. Any value other than "1",
            // "2" or "3" leaves result null, so nothing is logged either.
            if (!string.IsNullOrEmpty(careType) && careType != "0")
            {
                var configCalcValue1 = clsConfig.codevals("CF118", 9);
                var configCalcValue2 = clsConfig.codevals("CF118", 10);
                var authEmpCode = AuthorizedEmpCode;
                Models.GratuityLog data = new Models.GratuityLog()
                {
                    SaleDate = m_chkinfo.saledate,
                    CheckNo = m_chkinfo.check_num,
                    PreviousAmount = currentAmount,
                    OrderAmount = calcPrice,
                    AuthEmployeeCode = authEmpCode,
                    RegEmployeeCode = clsUtil.getempno(),
                    PosId = clsUtil.getposid(),
                    RegDate = DateTime.Now,
                };
                Tuple<bool, double> result = null;
                switch (careType)
                {
                    //Guest Count
                    case "1":
                        {
                            // The guest threshold comes from CF118 value 9. When that value is
                            // empty, m_minguestnum keeps whatever it held before.
                            if (configCalcValue1 != "")
                            {
                                m_minguestnum = clsUtil.str2int32(configCalcValue1);
                            }
                            // The amount threshold is cleared so that only the guest count
                            // decides.
                            m_minamount = 0;
                            result = updatetip();
                            data.ApplyType = Models.GratuityApplyType.MandatoryByPerson;
                            break;
                        }
                    //Gratuity
                    case "2":
                        {
                            // Both thresholds are zeroed so updatetip applies the gratuity with no
                            // condition.
                            m_minamount = 0;
                            m_minguestnum = 0;
                            result = updatetip();
                            data.ApplyType = Models.GratuityApplyType.MandatoryNoCondition;
                            break;
                        }
                    //Check amount
                    case "3":
                        {
                            // The amount threshold comes from CF118 value 9. When that value is
                            // empty, m_minamount keeps its earlier value.
                            if (configCalcValue1 != "")
                            {
                                m_minamount = Convert.ToDouble(configCalcValue1);
                            }
                            m_minguestnum = 0;
                            result = updatetip();
                            data.ApplyType = Models.GratuityApplyType.MandatoryByAmount;
                            break;
                        }
                }

                // A log row is inserted only when updatetip reports success, with its second value
                // as the applied amount.
                if (result != null && result.Item1)
                {
                    data.AppliedAmount = result.Item2;
                    OrderRepository.InsertGratuityLog(data);
                }
            }
        }

        private void tlpSattleNext_Click(object sender, EventArgs e)
        {
            // Pay-type pages run from 0 up to TlpSettleMaxPage. The layout and button states are
            // rebuilt only when the page really changes.
            if (CurrentPageTlpSettle < TlpSettleMaxPage)
            {
                CurrentPageTlpSettle++;
                SetButtonLayout();
                SetPayTypeBtnState();
            }
        }

        private void tlpSattlePrev_Click(object sender, EventArgs e)
        {
            if (CurrentPageTlpSettle > 0)
            {
                CurrentPageTlpSettle--;
                SetButtonLayout();
                SetPayTypeBtnState();
            }
        }

        private void btnComplimentary_Click(object sender, EventArgs e)
        {
            // The surcharge, delivery and table charges are parsed from their text boxes and
            // passed in. A true result means items were made complimentary and the check is
            // reloaded.
            if (POPs.UTIL.PME_Common.ShowAskComplementryItems(m_chkinfo.saledate, m_chkinfo.check_num, ZENMETOR.Util.clsUtil.str2float(txtSurcharge.Text, false), ZENMETOR.Util.clsUtil.str2float(txtDeliveryCharge.Text, false), ZENMETOR.Util.clsUtil.str2float(txtTableCharge.Text, false), null))
            {
                this.filldata(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num);
                // After the reload, a zero balance means the whole check is now free. The user
                // must confirm with OK before ProcessFullCompliment runs.
                if (ZENMETOR.Util.clsUtil.str2float(txtBAL1.Text, false) == 0)
                {
                    using (F_BAS_MESSAGE f3 = new F_BAS_MESSAGE("", clsConfig.getmsg("7244"), ZENMETOR.Util.MsgBtn.OKCancel))
                    {
                        f3.ShowDialog(this);
                        if (f3.DialogResult != DialogResult.OK)
                        {
                            return;
                        }
                        ProcessFullCompliment();
                    }
                }
            }
        }

        /// <summary>
        /// Prints one customer bill per check in checksInfo and spreads the amount in res.dpayed
        /// across them in order. For example, 100 paid over checks due 60 and 50 gives 60 with
        /// balance 0, then 40 with balance 10.
        /// </summary>
        private void PrintMultipleDelivery(Models.PAYINFO res, string paymentType = "CASH")
        {
            foreach (Models.SCHKINFO chkInfo in checksInfo)
            {
                StringBuilder strSQL = new StringBuilder();
                // The amount due per check is AMT minus DC_ALL, plus tax, surcharge, delivery
                // charge, tip and round-off.
                strSQL.AppendLine("SELECT (AMT - DC_ALL + TAX + SURCHARGE + DEL_CHARGE + TIP_AMT + ROUND_OFF) AS TOTALDUE");
                strSQL.AppendLine("FROM ORDER_H WHERE TAB_CODE = '" + chkInfo.tab_code + "' AND SALEDATE = '" + chkInfo.saledate + "' AND CHECK_NO = '" + chkInfo.check_num + "'");

                double dJobAmt = clsUtil.str2float(clsDBProcess.DBSelect(strSQL.ToString(), true), false);

                strSQL.Clear();

                strSQL.AppendLine("SELECT CUSTOMER_CODE");
                strSQL.AppendLine("FROM ORDER_H WHERE TAB_CODE = '" + chkInfo.tab_code + "' AND SALEDATE = '" + chkInfo.saledate + "' AND CHECK_NO = '" + chkInfo.check_num + "'");

                string customerCode = clsDBProcess.DBSelect(strSQL.ToString(), true);
                Models.PAYINFO paymentInfoClone = (Models.PAYINFO)res.Clone();

                // Each check receives at most its own due amount from what is left of the payment.
                paymentInfoClone.dpayed = dJobAmt < paymentInfoClone.dpayed ? dJobAmt : paymentInfoClone.dpayed;

                if (paymentInfoClone.dpayed == dJobAmt)
                {
                    paymentInfoClone.dafterbal = 0;
                }
                else if (paymentInfoClone.dpayed < dJobAmt)
                {
                    paymentInfoClone.dafterbal = dJobAmt - paymentInfoClone.dpayed;
                }
                else if (paymentInfoClone.dpayed > dJobAmt)
                {
                    paymentInfoClone.dchange = paymentInfoClone.dpayed - dJobAmt;
                }

                // Any cash overage is shown as change only on the last check in the array.
                if (Array.IndexOf(checksInfo, chkInfo) == checksInfo.Count() - 1 && paymentInfoClone.cashover > 0)
                {
                    paymentInfoClone.dchange = paymentInfoClone.cashover;
                }

                paymentInfoClone.CustomerPoints = SalesRepository.GetCustomerPoints(customerCode);
                paymentInfoClone.strcustomercode = customerCode;
                Program.clsOrdCommon.MakeCheckBill(chkInfo.saledate, chkInfo.check_num, alcheck, paymentType, paymentInfoClone, Models.Enum.PrintTypeEnum.CUSTOMER, clsUtil.getposid());
                Program.clsOrdCommon.Printout(alcheck);
                // alcheck is cleared after each printout so the next check's bill does not include
                // this one's lines.
                alcheck.Clear();

                // Subtracting the amount applied leaves the remainder for the next check. This
                // changes the caller's res object, not just the clone.
                res.dpayed -= paymentInfoClone.dpayed;
            }
        }


        private void PrintCateringPayment(Models.PAYINFO payInfo, string paymentType)
        {
            payInfo.strcustomercode = m_customercode;
            // Only processes "A" and "CATERING", compared without case, build a bill here.
            // Multi-delivery orders get one bill per check and all others one bill into alcheck.
            if (m_chkinfo.strprocess.Equals("A", StringComparison.OrdinalIgnoreCase) || m_chkinfo.strprocess.Equals("CATERING", StringComparison.OrdinalIgnoreCase))
            {
                if (IsMultiDelivery())
                {
                    PrintMultipleDelivery(payInfo, paymentType);
                }
                else
                {
                    Program.clsOrdCommon.MakeCheckBill(m_chkinfo.saledate, m_chkinfo.check_num, alcheck, paymentType, payInfo, Models.Enum.PrintTypeEnum.CUSTOMER, clsUtil.getposid());
                }
            }
        }

        private void ForWelnetecOrder()
        {
            // The flag is only ever set to true here and is never cleared.
            if (OrderRepository.IsWelnetecOrder(this.m_chkinfo.saledate, this.m_chkinfo.check_num))
            {
                this.isFromWelnetec = true;
            }
        }

        private void CheckedProviderPaid()
        {
            // Marks every check in checksInfo as paid by the provider.
            for (int i = 0; i < this.checksInfo.Length; i++)
            {
                this.checksInfo[i].IsProviderPaid = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
