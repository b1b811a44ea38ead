/*
 * Handles the events of the card payment form. A timer-driven loop sends credit reversals for a
 * transaction that timed out. Raw key presses are turned into a magnetic-stripe swipe. An
 * on-screen keypad edits the focused field and starts payment on Enter, and a background worker
 * calls the processor and records the result. The timer handler shares TimeoutCount and
 * cardInfoTimeout with StopTimer, which resets both when a reversal is accepted or the attempt
 * limit is passed. Swipe capture, the keypad and the worker share m_swipe, m_payinfo and the text
 * boxes, so fields filled by a swipe are later read by PAYMENT and the worker.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace POPs.Settle
{
    public partial class F_CALC_CARD_N
    {
        /// <summary>
        /// Runs on each tick of _timer and sends one reversal for the transaction held in
        /// cardInfoTimeout. The transaction is identified by a fresh STAN and new timestamps on
        /// every tick. A RespCode of "000" in an OK response stops the timer. Every other outcome
        /// is logged and raises TimeoutCount, so the next tick tries again.
        /// </summary>
        void ProcessTimeoutReversal_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Attempt limit. If the count starts at 1, as StopTimer leaves it, ticks with counts
            // 1, 2 and 3 send a reversal, and the tick that sees 4 stops the timer without
            // sending.
            if (TimeoutCount > 3)
            {
                StopTimer();
                return;
            }

            string HTTPStatusCode = "";
            string ReturnCode = "";
            // Reads the last stored STAN, takes the next one and writes it back before anything is
            // sent. Each attempt therefore carries a different STAN, including attempts that fail.
            PayPlus.STANManager STANm = new PayPlus.STANManager();
            PayPlus.STANData sData = STANm.DeserializeSTAN();
            string NEXTSTAN = STANm.GetNextSTAN(sData.STAN);
            cardInfoTimeout.STAN = NEXTSTAN;
            STANm.SerializeSTAN(NEXTSTAN);

            // Both stamps are 14 digits with a 24-hour clock: the first is local time and the
            // second is UTC, so they differ by the machine's UTC offset.
            cardInfoTimeout.LocalDateTime = String.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
            cardInfoTimeout.TrnmsnDateTime = String.Format("{0:yyyyMMddHHmmss}", DateTime.UtcNow);

            // The request XML is built here from cardInfoTimeout as it stands after the STAN and
            // time updates above.
            PayPlus.CreditReversalRequest crr = new PayPlus.CreditReversalRequest(cardInfoTimeout);
            string xmlm = crr.GetXMLData();

            // The ClientRef is set after the XML is produced; it goes to SendMessage with
            // cardInfoTimeout and into every log entry below. "hh" in the format is the 12-hour
            // hour, so 1 PM and 1 AM give the same prefix.
            cardInfoTimeout.ClientRef = PayPlus.CreditSaleRequest.GetClientRef(String.Format("{0:hhmmss}", DateTime.Now), cardInfoTimeout.AppName, cardInfoTimeout.AppVersionNum);

            PayPlus.HttpPostHandler hpost = new PayPlus.HttpPostHandler();
            // HTTPStatusCode and ReturnCode are filled through ref. Both start as empty strings,
            // so the branches below compare against "" if SendMessage leaves them unset.
            string RetXMLOut = hpost.SendMessage(xmlm, cardInfoTimeout, ref HTTPStatusCode, ref ReturnCode);

            // The listed return codes and a null response body count as a failed attempt. They are
            // checked before the HTTP status, so one of these codes is logged as not successful
            // even when the status is OK.
            if (ReturnCode == "203" || ReturnCode == "204" || ReturnCode == "205" || ReturnCode == "206" || ReturnCode == "405" || ReturnCode == "505" || ReturnCode == "008" || RetXMLOut == null)
            {
                string xmloutString = "";
                if (RetXMLOut == null)
                    xmloutString = "Null returned";
                else
                    xmloutString = "XML returned";
                ZENMETOR.Util.clsUtil.writecreditlog(System.Environment.NewLine + "[RESPONSE MESSAGE (Timeout Reversal: not success): " + cardInfoTimeout.m_tranType + "] - Vancode : " + vncodeTimeout + System.Environment.NewLine + "Timeout Count: " + TimeoutCount + System.Environment.NewLine + "Status Code: " + HTTPStatusCode + System.Environment.NewLine
                    + "Response Message: " + xmloutString + System.Environment.NewLine
                    + "ClientRef: " + cardInfoTimeout.ClientRef + System.Environment.NewLine
                    + "STAN: " + cardInfoTimeout.STAN + System.Environment.NewLine
                    + "Return Code: " + ReturnCode + System.Environment.NewLine
                     + System.Environment.NewLine);
            }
            else if (HTTPStatusCode.ToUpper() == "OK")
            {
                // Loads the response XML into a DataSet, where each repeated element group becomes
                // a table such as CardGrp or RespGrp. A body that is not well-formed XML throws
                // here. Nothing in this method catches the exception, so that tick ends before
                // TimeoutCount is raised.
                System.Data.DataSet ds = new System.Data.DataSet();
                System.IO.TextReader tr = new System.IO.StringReader(RetXMLOut);
                System.Xml.XmlReader xmlr = new System.Xml.XmlTextReader(tr);
                ds.ReadXml(xmlr);

                // Encrypts the card number from cardInfo, not cardInfoTimeout, and writes it over
                // AcctNum in the first CardGrp row. The response XML logged below then carries the
                // encrypted value in place of the account number the processor sent.
                m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString(cardInfo.CardNumber, _EncryptionKey);
                if (ds.Tables.Contains("CardGrp"))
                    ds.Tables["CardGrp"].Rows[0]["AcctNum"] = m_payinfo.strcardno;

                // RespGrp is checked for a first row before it is read. A missing table or row is
                // logged and counted as a failed attempt.
                bool hasRespGrp = ds.Tables.Contains("RespGrp") && ds.Tables["RespGrp"].Rows.Count > 0;
                // Only this case ends the retry loop early. Any other RespCode, or a missing
                // RespGrp, falls to the else branch and is retried on the next tick.
                if (hasRespGrp && ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString() == "000")
                {

                    // GetXml serialises the whole DataSet, including the encrypted AcctNum set
                    // above.
                    String responseXml = ds.GetXml();

                    ZENMETOR.Util.clsUtil.writecreditlog(System.Environment.NewLine + "[RESPONSE MESSAGE (Timeout Reversal: 6): " + cardInfoTimeout.m_tranType + "] - Vancode : " + vncodeTimeout + System.Environment.NewLine + "Timeout Count: " + TimeoutCount + System.Environment.NewLine + "Status Code: " + HTTPStatusCode + System.Environment.NewLine
                                                    + "Return Code: " + ReturnCode + System.Environment.NewLine
                                                    + "ClientRef: " + cardInfoTimeout.ClientRef + System.Environment.NewLine
                                                    + "STAN: " + cardInfoTimeout.STAN + System.Environment.NewLine
                                                    + "Resp Code: " + ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString() + System.Environment.NewLine
                                                    + responseXml + System.Environment.NewLine
                                                    + System.Environment.NewLine);
                    // StopTimer clears cardInfoTimeout, so the return right after it keeps the
                    // counter increment at the end from running on a reset state.
                    StopTimer();
                    return;
                }
                else
                {            

                    String responseXml = ds.GetXml();

                    ZENMETOR.Util.clsUtil.writecreditlog(System.Environment.NewLine + "[RESPONSE MESSAGE (Timeout Reversal: 7): " + cardInfoTimeout.m_tranType + "] - Vancode : " + vncodeTimeout + System.Environment.NewLine + "Timeout Count: " + TimeoutCount + System.Environment.NewLine + "Status Code: " + HTTPStatusCode + System.Environment.NewLine
                                                    + "Return Code: " + ReturnCode + System.Environment.NewLine
                                                    + "ClientRef: " + cardInfoTimeout.ClientRef + System.Environment.NewLine
                                                    + "STAN: " + cardInfoTimeout.STAN + System.Environment.NewLine
                                                    + "Resp Code: " + (hasRespGrp ? ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString() : "") + System.Environment.NewLine
                                                    + responseXml + System.Environment.NewLine
                                                    + System.Environment.NewLine);
                }
            }
            else
            {            

                // Reached when SendMessage returned a body with none of the listed codes but the
                // status is not "OK". This is logged as attempt outcome 9 and retried.
                ZENMETOR.Util.clsUtil.writecreditlog(System.Environment.NewLine + "[RESPONSE MESSAGE (Timeout Reversal: 9): " + cardInfoTimeout.m_tranType + "] - Vancode : " + vncodeTimeout + System.Environment.NewLine + "Timeout Count: " + TimeoutCount + System.Environment.NewLine + "Status Code: " + HTTPStatusCode + System.Environment.NewLine
                                                + "ClientRef: " + cardInfoTimeout.ClientRef + System.Environment.NewLine                                                 + "STAN: " + cardInfoTimeout.STAN + System.Environment.NewLine
                                                + "Return Code: " + ReturnCode + System.Environment.NewLine
                                                + System.Environment.NewLine);
            }

            // Raised after each sent attempt that did not succeed; the check at the top of the
            // method uses it on the next tick.
            TimeoutCount = TimeoutCount + 1;
        }

        /// <summary>
        /// Stops the retry loop and resets it for a new timed-out transaction. The timer is stopped
        /// before cardInfoTimeout is set to null, because the Elapsed handler reads that object on
        /// each tick. TimeoutCount goes back to 1, the value the attempt limit at the top of the
        /// handler counts from.
        /// </summary>
        private void StopTimer()
        {
            _timer.Stop();
            TimeoutCount = 1;
        
            cardInfoTimeout = null;
        }
        /// <summary>
        /// Static Elapsed handler that only writes the event's SignalTime to the console. It
        /// touches no form state.
        /// </summary>
        private static void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            Console.WriteLine("The Elapsed event was raised at {0}", e.SignalTime);
        }

        /// <summary>
        /// focusidx 0 is the index the keypad handler maps to txtRECV, so keypad input goes to the
        /// amount box once it has been entered.
        /// </summary>
        private void txtRECV_Enter(object sender, EventArgs e)
        {
            focusidx = 0;
        }

        /// <summary>
        /// Masks every character except the last four with "X". For example, "4111111111111111"
        /// becomes "XXXXXXXXXXXX1111". Null or empty input returns an empty string. Input of one to
        /// three characters makes Substring throw, so callers pass at least four; the payment log
        /// checks the length before calling.
        /// </summary>
        private string maskcardno(string _instr)
        {
            string retstr = string.Empty;

            if (!string.IsNullOrEmpty(_instr))
            {
                int _strlen = _instr.Length;
                string returnstring = _instr.Substring(_strlen - 4);

                for (int x = 0; x < (_strlen - 4); x++)
                {
                    retstr = retstr + "X";
                }
                retstr = retstr + returnstring;
            }

            return retstr;
        }

        /// <summary>
        /// Keeps lbl_State beside the caption: its left edge sits at the caption's right edge and
        /// its top is 8 pixels above the caption's top. It is moved only while it is visible.
        /// </summary>
        private void F_CALC_CARD_Paint(object sender, PaintEventArgs e)
        {
            if (lbl_State.Visible)
            {
                lbl_State.Location = new System.Drawing.Point(lbl_FCaption.Location.X + lbl_FCaption.Width, lbl_FCaption.Location.Y - 8);
            }
        }

        /// <summary>
        /// Reports bTryVoidFlag, which the keypad handler sets to true before PAYMENT runs for VOID
        /// and PREPAYEDVOID. A true value therefore means a void was attempted, whether or not it
        /// succeeded.
        /// </summary>
        public bool GetTryVoidFlag()
        {
            return bTryVoidFlag;
        }

        /// <summary>
        /// Builds swiped card data from key presses that reach the form while txtCardNO does not
        /// have focus. When the card number box has focus, its own KeyPress handler runs and
        /// nothing is buffered here. Characters collect in m_text from the Track1 start sentinel
        /// onward. The buffer is parsed once the end sentinels for the enabled tracks have arrived.
        /// </summary>
        private void F_CALC_CARD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!txtCardNO.Focused)
            {
                // A key is buffered if it is the start sentinel itself or if a sentinel is already
                // in the buffer. Keys typed before a swipe starts are left alone. The single "|"
                // evaluates both sides, which have no side effects here.
                if (e.KeyChar.ToString() == m_cp.Track1SS | m_text.IndexOf(m_cp.Track1SS) > -1)
                {
                    m_text += e.KeyChar.ToString();

                    // Marks the key as handled so swiped characters are not typed into whichever
                    // control has focus.
                    e.Handled = true;
                    string strcode = "";

                    try
                    {
                        // m_tuse.btrack1 and m_tuse.btrack2 choose which tracks must be present.
                        // Each branch differs only in the completeness test and which Parse calls
                        // must succeed.
                        if (m_tuse.btrack1 & m_tuse.btrack2)
                        {
                            var strtext = m_text;
                            bool Valid = false;
                            // When both tracks share one end sentinel, the buffer is complete once
                            // it holds exactly two of them. The count comes from the length lost
                            // by removing the sentinel: with a one-character "?" and a buffer
                            // holding two, Replace shortens it by 2.
                            if (m_cp.Track1ES == m_cp.Track2ES)
                            {
                                if ((strtext.Length - strtext.Replace(m_cp.Track2ES, "").Length) == 2)
                                {
                                    Valid = true;
                                }
                            }
                            else
                            {
                                // With different end sentinels, each must appear after the first
                                // character. Index 0 holds the start sentinel, so "> 0" also
                                // rejects a buffer that has only a sentinel.
                                if (strtext.IndexOf(m_cp.Track1ES) > 0 && strtext.IndexOf(m_cp.Track2ES) > 0)
                                {
                                    Valid = true;
                                }
                            }

                            // While Valid stays false, m_text is kept and the next key press adds
                            // to it.
                            if (Valid)
                            {
                                // PAN is cleared before parsing so a number from an earlier swipe
                                // cannot survive a failed parse.
                                m_cp.PAN = "";
                                // Success is ParseTrack1 returning 1 and ParseTrack2 returning 2,
                                // as tested here. Both must succeed, and both read the same
                                // buffer.
                                if (m_cp.ParseTrack1(m_text) == 1 && m_cp.ParseTrack2(m_text) == 2)
                                {
                                    m_swipe = true;
                                    // Only the masked PAN is shown on screen. The full number
                                    // stays in m_cp.PAN.
                                    txtCardNO.Text = maskcardno(m_cp.PAN);
                                    // numtocomp returns the issuer name for the box and fills
                                    // strcode through ref. That code and the trimmed name are
                                    // copied into m_payinfo just below.
                                    txtCardIssuer.Text = m_cp.numtocomp(m_cp.PAN, ref strcode);
                                    txtExpDate.Text = m_cp.ExpDate;
                                    txtMember.Text = m_cp.AccountHolderName;
                                    m_payinfo.strcodeCP = strcode;
                                    m_payinfo.strcpname = txtCardIssuer.Text.Trim();
                                    lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("5449");
                                    // Emptying the buffer lets the next start sentinel begin a new
                                    // swipe.
                                    m_text = "";
                                }
                                else
                                {
                                    // On a parse failure the buffer, all four card boxes and
                                    // m_swipe are cleared, and message "1744" is shown. The same
                                    // reset is repeated in every failure path of this handler.
                                    m_text = "";
                                    txtCardNO.Text = "";
                                    txtCardIssuer.Text = "";
                                    txtExpDate.Text = "";
                                    txtMember.Text = "";
                                    lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("1744");
                                    m_swipe = false;
                                }
                            }
                        }
                        else if (m_tuse.btrack1 & !m_tuse.btrack2)
                        {
                            bool Valid = false;
                            // Track 1 only: complete once Track1ES appears after the first
                            // character.
                            if (m_text.IndexOf(m_cp.Track1ES) > 0)
                            {
                                Valid = true;
                            }
                            if (Valid)
                            {
                                m_cp.PAN = "";
                                // Only ParseTrack1 is required here; its success value is 1.
                                if (m_cp.ParseTrack1(m_text) == 1)
                                {
                                    m_swipe = true;
                                    txtCardNO.Text = maskcardno(m_cp.PAN);
                                    txtCardIssuer.Text = m_cp.numtocomp(m_cp.PAN, ref strcode);
                                    txtExpDate.Text = m_cp.ExpDate;
                                    txtMember.Text = m_cp.AccountHolderName;
                                    m_payinfo.strcodeCP = strcode;
                                    m_payinfo.strcpname = txtCardIssuer.Text.Trim();
                                    lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("5449");
                                    m_text = "";
                                }
                                else
                                {
                                    m_text = "";
                                    txtCardNO.Text = "";
                                    txtCardIssuer.Text = "";
                                    txtExpDate.Text = "";
                                    txtMember.Text = "";
                                    lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("1744");
                                    m_swipe = false;
                                }
                            }
                        }
                        else if (!m_tuse.btrack1 & m_tuse.btrack2)
                        {
                            bool Valid = false;
                            // Track 2 only: complete once Track2ES appears after the first
                            // character.
                            if (m_text.IndexOf(m_cp.Track2ES) > 0)
                            {
                                Valid = true;
                            }
                            if (Valid)
                            {
                                m_cp.PAN = "";
                                // Only ParseTrack2 is required here; its success value is 2.
                                if (m_cp.ParseTrack2(m_text) == 2)
                                {
                                    m_swipe = true;
                                    txtCardNO.Text = maskcardno(m_cp.PAN);
                                    txtCardIssuer.Text = m_cp.numtocomp(m_cp.PAN, ref strcode);
                                    txtExpDate.Text = m_cp.ExpDate;
                                    txtMember.Text = m_cp.AccountHolderName;
                                    m_payinfo.strcodeCP = strcode;
                                    m_payinfo.strcpname = txtCardIssuer.Text.Trim();
                                    lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("5449");
                                    m_text = "";
                                }
                                else
                                {
                                    m_text = "";
                                    txtCardNO.Text = "";
                                    txtCardIssuer.Text = "";
                                    txtExpDate.Text = "";
                                    txtMember.Text = "";
                                    lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("1744");
                                    m_swipe = false;
                                }
                            }
                        }
                        else
                        {
                            // With neither track enabled, nothing is parsed. Track2 has its
                            // sentinels stripped and is split on the field separator, and its
                            // first field is compared with the current PAN; any mismatch clears
                            // the card fields.
                            if (m_cp.Track2.Replace(m_cp.Track2SS, "").Replace(m_cp.Track2ES, "").Split(m_cp.Track2FS.ToCharArray())[0] != m_cp.PAN)
                            {
                                m_text = "";
                                txtCardNO.Text = "";
                                txtCardIssuer.Text = "";
                                txtExpDate.Text = "";
                                txtMember.Text = "";
                                lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("1744");
                                m_swipe = false;
                            }
                        }
                    }
                    catch
                    {
                        // Any exception while parsing or filling fields resets the same state as a
                        // failed parse, so a bad swipe never leaves partial card data behind.
                        m_text = "";
                        txtCardNO.Text = "";
                        txtCardIssuer.Text = "";
                        txtExpDate.Text = "";
                        txtMember.Text = "";
                        lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("1744");
                        m_swipe = false;
                    }
                }
            }
        }

        /// <summary>
        /// Moving focus onto a number button hands it on through FocusMove.
        /// </summary>
        private void btnNum_Enter(object sender, EventArgs e)
        {
            this.FocusMove();
        }
        /// <summary>
        /// Clears the amount if it exceeds the original balance shown in lblOrgBal; an empty box
        /// counts as 0. Clearing the text raises TextChanged again, and that second pass sees 0 and
        /// only recalculates the balance.
        /// </summary>
        private void txtRECV_TextChanged(object sender, EventArgs e)
        {
            if (ZENMETOR.Util.clsUtil.str2float((txtRECV.Text != "") ? txtRECV.Text : "0") > ZENMETOR.Util.clsUtil.str2float(lblOrgBal.Text))
            {
                txtRECV.Text = "";
            }

            this.calcbal();
        }

        bool DuplicateCheck(string TroutD, string Appno)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT COUNT(APPNO) FROM SALE_AC ");
            sb.AppendLine("WHERE APPNO = @appno AND COMPANYNO = @companyno");

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Parameters.AddWithValue("@appno", System.Data.SqlDbType.VarChar).Value = TroutD;
            cmd.Parameters.AddWithValue("@companyno", System.Data.SqlDbType.VarChar).Value = Appno;
            cmd.CommandText = sb.ToString();

            sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT COUNT(APPNO) FROM ORDER_AC ");
            sb.AppendLine("WHERE APPNO = @appno AND COMPANYNO = @companyno");

            System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand();
            cmd2.Parameters.AddWithValue("@appno", System.Data.SqlDbType.VarChar).Value = TroutD;
            cmd2.Parameters.AddWithValue("@companyno", System.Data.SqlDbType.VarChar).Value = Appno;
            cmd2.CommandText = sb.ToString();

            // DBSelect returns each count as a string, and str2float turns it into a number for
            // the zero test.
            string strrtn1 = ZENMETOR.Util.clsDBProcess.DBSelect(cmd);
            string strrtn2 = ZENMETOR.Util.clsDBProcess.DBSelect(cmd2);

            if (ZENMETOR.Util.clsUtil.str2float(strrtn1) == 0 && ZENMETOR.Util.clsUtil.str2float(strrtn2) == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Applies one on-screen keypad press to the text box picked by focusidx. Clear and digit
        /// keys edit that box. Enter checks the form for the current transaction type and calls
        /// PAYMENT. After a normal pass, the balance is recalculated and the saved input language
        /// is restored. Every early return below skips both of those steps.
        /// </summary>
        private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, ZENMETOR.Util.BASE.POSKeyPadEventArg e)
        {
            System.Windows.Forms.TextBox target;

            // Indexes 0 to 6 map to the seven input boxes; any other index falls back to the card
            // number box.
            switch (focusidx)
            {
                case 0:
                    target = txtRECV;
                    break;
                case 1:
                    target = txtCardNO;
                    break;
                case 2:
                    target = txtExpDate;
                    break;
                case 3:
                    target = txtCardIssuer;
                    break;
                case 4:
                    target = txtMember;
                    break;
                case 5:
                    target = txtZIP;
                    break;
                case 6:
                    target = txtCVC;
                    break;
                default:
                    target = txtCardNO;
                    break;
            }

            // The configured CF143 value decides below whether a typed card number is required for
            // SALE and RETURN.
            string strType = ZENMETOR.Util.clsConfig.codevals("CF143");

            switch (e.KeyPadValue)
            {
                case ZENMETOR.Util.BASE.KeyPadValue.Clear:
                    // For the card number box, txtCardNO_TextChanged is detached while the text is
                    // cleared and attached again afterwards, so clearing does not raise that
                    // handler. m_swipe is also reset, since the swiped number is gone.
                    if (focusidx == 1)
                    {
                        m_swipe = false;
                        target.TextChanged -= new EventHandler(txtCardNO_TextChanged);
                        target.Text = "";
                        target.TextChanged += new EventHandler(txtCardNO_TextChanged);
                    }
                    else
                    {
                        target.Text = "";
                    }
                    break;
                case ZENMETOR.Util.BASE.KeyPadValue.Enter:
                    switch (m_ttype)
                    {
                        case F_CALC_CARD_N.TTYPE.SALE:
                            // A SALE needs a non-zero amount; otherwise message "1716" is shown
                            // and the form stays open.
                            if (txtRECV.Text == "" || ZENMETOR.Util.clsUtil.str2float(txtRECV.Text) == 0)
                            {
                                lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("1716");
                                return;
                            }

                            // When an original balance exists, a zero or empty amount is refused
                            // with the same message.
                            if (ZENMETOR.Util.clsUtil.str2float(lblOrgBal.Text) != 0)
                            {
                                if (ZENMETOR.Util.clsUtil.str2float((txtRECV.Text != "") ? txtRECV.Text : "0") == 0)
                                {
                                    lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("1716");
                                    return;
                                }
                            }

                            // The card number is checked only when strType is none of VN102, VN103
                            // or VN104, and not VN101 with checkBoxExternal ticked. In those
                            // configurations the number is not entered on this form.
                            if (strType != "VN102" && strType != "VN103" && strType != "VN104")
                            {
                                if (strType == "VN101" && checkBoxExternal.Checked == true)
                                {
                                }
                                else
                                {
                                    // An empty card number returns without a message; one shorter
                                    // than 14 characters shows "1745".
                                    if (txtCardNO.Text.Trim() == "")
                                    {
                                        return;
                                    }
                                    else
                                    {
                                        if (txtCardNO.Text.Trim().Length < 14)
                                        {
                                            lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("1745");
                                            return;
                                        }
                                    }
                                }
                            }
                            if (ZENMETOR.Util.clsUtil.str2float((txtRECV.Text != "") ? txtRECV.Text : "0") == 0)
                            {
                                txtCardNO.Text = "";
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                return;
                            }
                            // PAYMENT returning non-zero keeps the form open. Zero sets
                            // DialogResult to OK, which closes the form when it is shown modally.
                            if (PAYMENT() != 0) { return; }
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            break;

                        case F_CALC_CARD_N.TTYPE.VOID:
                        case F_CALC_CARD_N.TTYPE.PREPAYEDVOID:
                            // The flag is set before PAYMENT, so GetTryVoidFlag reports the
                            // attempt even when PAYMENT fails.
                            bTryVoidFlag = true;
                            if (PAYMENT() != 0) { return; }
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;

                            break;

                        // RETURN applies the same strType exemption as SALE. It requires only a
                        // non-empty card number, with no length check, and skips the amount
                        // checks.
                        case F_CALC_CARD_N.TTYPE.RETURN:
                            if (strType != "VN102" && strType != "VN103" && strType != "VN104")
                            {
                                if (strType == "VN101" && checkBoxExternal.Checked == true)
                                {
                                }
                                else
                                {
                                    if (txtCardNO.Text == string.Empty)
                                    {
                                        lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("1745");

                                        return;
                                    }
                                }
                            }

                            if (PAYMENT() != 0) { return; }
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            break;
                        // Balance inquiry goes straight to PAYMENT with no field checks.
                        case F_CALC_CARD_N.TTYPE.BALANCEINQUIRY:
                            if (PAYMENT() != 0) { return; }
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            break;
                    }
                    break;
                default:
                    // Appending the key text raises TextChanged on the target, so
                    // txtRECV_TextChanged also runs for the amount box.
                    target.Text = target.Text + e.KeyPadStringValue;

                    if (target.Name == "txtRECV")
                    {
                        // This limit is m_dorgbal, while txtRECV_TextChanged compares against the
                        // text of lblOrgBal; either comparison can clear the amount.
                        if (ZENMETOR.Util.clsUtil.str2float((txtRECV.Text != "") ? txtRECV.Text : "0") > m_dorgbal)
                        {
                            txtRECV.Text = "";
                        }
                    }
                    break;
            }
            // Recalculates the balance after any edit, then switches the input language back to
            // the entry at CurrentInputLanguageIndex in the installed list.
            this.calcbal();
            System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.InstalledInputLanguages[CurrentInputLanguageIndex];
        }

        /// <summary>
        /// Restores the saved input language and stops _timer before cancelling. It calls
        /// _timer.Stop directly rather than StopTimer, so TimeoutCount and cardInfoTimeout keep
        /// their values.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.InstalledInputLanguages[CurrentInputLanguageIndex];
            _timer.Stop();
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Forces the card number box into Alpha IME mode on each key press. On Backspace (char 8)
        /// it clears m_swipe and clears the box's undo buffer. TextChanged is detached during
        /// ClearUndo. The handler does not delete any text itself.
        /// </summary>
        private void txtCardNO_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtCardNO.ImeMode != System.Windows.Forms.ImeMode.Alpha)
            {
                txtCardNO.ImeMode = System.Windows.Forms.ImeMode.Alpha; //input mode language to english
            }
            System.Windows.Forms.TextBox t = (System.Windows.Forms.TextBox)sender;
            if (e.KeyChar == 8)
            { 
                m_swipe = false;
                t.TextChanged -= new EventHandler(txtCardNO_TextChanged);
                t.ClearUndo();
                t.TextChanged += new EventHandler(txtCardNO_TextChanged);
            }
        }

        /// <summary>
        /// Runs the processor call for the payment. e.Argument must be a List&lt;object&gt; holding
        /// the CardInfo, the ProcessMerchantWarehouse and a ResponseResult, in that order; the
        /// third entry is replaced by the call's result. The outcome is stored in m_payinfo and the
        /// log, and the form's DialogResult is set from it. Any exception shuts the wait dialog and
        /// is shown and logged.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                var workerArgs = e.Argument as List<object>;

                PayPlus.CardInfo cardInfoModule = workerArgs[0] as PayPlus.CardInfo;
                PayPlus.ProcessMerchantWarehouse PmW = workerArgs[1] as PayPlus.ProcessMerchantWarehouse;
                PayPlus.ResponseResult RR = workerArgs[2] as PayPlus.ResponseResult;

                //Call Method Process Transaction
                RR = PmW.ProcessTransaction(cardInfoModule);
                // A null ResultCode means no result came back. The error path at the end shows
                // ErrorMessage, or a fixed text when that is null, and leaves DialogResult unset.
                if (RR.ResultCode != null)
                {
                    if (RR.ResultCode.ToUpper() == "APPROVED")
                    {
                        var amount = RR.ApprovedAmount;
                        // An empty approved amount is read as 0, so it never exceeds the requested
                        // amount and never triggers the void below.
                        if (String.IsNullOrEmpty(amount)) { amount = "0"; }
                        // A credit approval above the requested amount is voided at once. For
                        // example, 60.00 approved against 50.00 in txtRECV is voided using
                        // RR.RefNum. Convert.ToDecimal throws on an amount it cannot parse, which
                        // sends control to the catch block.
                        if (Convert.ToDecimal(amount) > Convert.ToDecimal(txtRECV.Text) && cardInfoModule.m_tenderType.ToString().ToUpper() == PayPlus.Tender_Type.CREDIT.ToString())
                        {
                            //Void the transaction
                            cardInfoModule.m_tranType = PayPlus.TranType.VOID.ToString();
                            // The void reuses the same CardInfo with its transaction type changed
                            // to VOID and the reference number from the approval.
                            cardInfoModule.RefNum = RR.RefNum;
                            PayPlus.ResponseResult RVD = PmW.ProcessTransaction(cardInfoModule);

                            // The warning and Cancel below are reached only when the void returns
                            // a ResultCode. With a null code, nothing is logged or shown and
                            // DialogResult stays unset.
                            if (RVD.ResultCode != null)
                            {
                                if (RVD.ResultCode.ToUpper() == "APPROVED")
                                {
                                    ZENMETOR.Util.clsUtil.writecreditlog(System.Environment.NewLine + "[VOID] - Card Company Code : " + vncode2 + System.Environment.NewLine + "Result Code : " + RVD.ResultCode + System.Environment.NewLine
                                    + "Approved Amount : " + RVD.ApprovedAmount + System.Environment.NewLine + "Token : " + RVD.RefNum + System.Environment.NewLine + "Authorization Code : " + RVD.AuthCode + System.Environment.NewLine);
                                }
                                else
                                {
                                    ZENMETOR.Util.clsUtil.writecreditlog(System.Environment.NewLine + "[VOID] - Card Company Code : " + vncode2 + System.Environment.NewLine + "Result Code : " + RVD.ResultCode + System.Environment.NewLine
                                    + "Error Message : " + RVD.ErrorMessage + System.Environment.NewLine + "Token : " + RVD.RefNum + System.Environment.NewLine + "Authorization Code : " + RVD.AuthCode + System.Environment.NewLine);
                                }
                                // The form is cancelled whether the void was approved or declined;
                                // only the log entry differs.
                                using (ZENMETOR.Util.F_BAS_MESSAGE Fm = new ZENMETOR.Util.F_BAS_MESSAGE("Information", "The approved amount is incorrect.  \nPlease process it again."))
                                {
                                    Fm.ShowDialog();
                                }
                                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            }
                        }
                        else
                        {
                            //Create saving string for encrypt
                            if (RR.CardNumber == "")
                            {
                                m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString(txtCardNO.Text.Trim(), _EncryptionKey);

                            }
                            else
                            {
                                m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString(RR.CardNumber, _EncryptionKey);

                            }
                            
                            m_payinfo.strappdate = RR.Timestamp;
                            m_payinfo.strTroutID = RR.RefNum;
                            // RR.RefNum is stored both as the trout ID and as the approval number.
                            m_payinfo.strappno = RR.RefNum;
                            m_payinfo.AuthCode = RR.AuthCode;
                            m_payinfo.RecordNo = RR.TransportKey;
                            m_payinfo.ProcessData = RR.ValidationKey_Res;
                            m_payinfo.TenderType = cardInfoModule.m_tenderType;

                            // An issuer name already set by a swipe is kept. The processor's card
                            // type fills it only when it is null or empty.
                            if (m_payinfo.strcpname == "" || m_payinfo.strcpname == null)
                            {
                                m_payinfo.strcpname = RR.CardType;
                            }
                            // NameOnCard is filled from the processor's cardholder only when the
                            // outgoing CardInfo had an empty name.
                            if (cardInfoModule.NameOnCard == "")
                            {
                                NameOnCard = RR.Cardholder;
                            }
                            m_payinfo.ApprovedAmount = RR.ApprovedAmount;

                            //if partial approval
                            if (!string.IsNullOrEmpty(m_payinfo.ApprovedAmount) && Convert.ToDecimal(m_payinfo.ApprovedAmount) < Convert.ToDecimal(txtRECV.Text))
                            {
                                txtRECV.setvalue(Convert.ToDouble(m_payinfo.ApprovedAmount));
                            }
                            
                            // A swipe seen by the key handler is kept. Otherwise the processor's
                            // EntryMode decides, and only SWIPE marks the payment as swiped.
                            if (m_swipe == false)
                            {
                                if (RR.EntryMode.ToUpper() == PayPlus.Entry_Mode.SWIPE.ToString())
                                {
                                    m_payinfo.Swiped = true;
                                    m_swipe = true;
                                }
                                else
                                {
                                    m_payinfo.Swiped = false;
                                    m_swipe = false;
                                }
                            }                            

                            ZENMETOR.Util.clsUtil.writecreditlog(System.Environment.NewLine + "[PAYMENT] - Card Company Code : " + vncode2 + System.Environment.NewLine + "Result Code : " + RR.ResultCode + System.Environment.NewLine
                                + "Amount Approved : " + RR.ApprovedAmount + System.Environment.NewLine
                                + "Authorization Code : " + RR.AuthCode + System.Environment.NewLine
                                + "Cardholder : " + RR.Cardholder + System.Environment.NewLine
                                + "Account Number : " + (RR.CardNumber != null && RR.CardNumber.Length >= 4 ? maskcardno(RR.CardNumber) : RR.CardNumber) + System.Environment.NewLine
                                + "Payment Type : " + RR.CardType + System.Environment.NewLine
                                + "Entry Mode : " + RR.EntryMode + System.Environment.NewLine
                                + "Token : " + RR.RefNum + System.Environment.NewLine
                                + "Transaction Date : " + RR.Timestamp + System.Environment.NewLine
                                + "Response Type : " + RR.ResponseType + System.Environment.NewLine
                                + "Transport Key : " + RR.TransportKey + System.Environment.NewLine
                                + "Validation Key (Request) : " + RR.ValidationKey_Req + System.Environment.NewLine
                                + "Validation Key (Response) : " + RR.ValidationKey_Res + System.Environment.NewLine
                                + "User Tip : " + RR.UserTip + System.Environment.NewLine
                                + "Cashback : " + RR.Cashback + System.Environment.NewLine
                                + "Donation : " + RR.Donation + System.Environment.NewLine
                                + "Surcharge : " + RR.Surcharge + System.Environment.NewLine
                                + "Signature Data : " + RR.SignatureData + System.Environment.NewLine);

                            // OK is set only after m_payinfo and the log have been written, so
                            // callers reading the result see complete payment data.
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                    }
                    else
                    {
                        ZENMETOR.Util.clsUtil.writecreditlog(System.Environment.NewLine + "[PAYMENT] - Card Company Code : " + vncode2 + System.Environment.NewLine + "Result Code : " + RR.ResultCode + System.Environment.NewLine
                            + "Error Message : " + RR.ErrorMessage + System.Environment.NewLine + "Transport Key : " + RR.TransportKey + System.Environment.NewLine + "Token : " + RR.RefNum + System.Environment.NewLine + "Authorization Code : " + RR.AuthCode + System.Environment.NewLine);

                        // A declined RETURN shows the post-authorization prompt; any other
                        // declined type shows the raw ResultCode. Both end in Cancel.
                        if (cardInfoModule.m_tranType.ToUpper() == PayPlus.TranType.RETURN.ToString())
                        {
                            using (ZENMETOR.Util.F_BAS_MESSAGE Fm = new ZENMETOR.Util.F_BAS_MESSAGE("Need Post Authorization", "Please try again after processing Post Authorization\n(Tip Adjustment)"))
                            {
                                Fm.ShowDialog();
                            }
                        }
                        else
                        {
                            using (ZENMETOR.Util.F_BAS_MESSAGE Fm = new ZENMETOR.Util.F_BAS_MESSAGE("Error", RR.ResultCode))
                            {
                                Fm.ShowDialog();
                            }
                        }
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                }
                else
                {
                    string error = string.Empty;

                    if(RR.ErrorMessage!=null)
                        error = RR.ErrorMessage.ToString();
                    else
                        error = "Card processing has been failed.";

                    using (ZENMETOR.Util.F_BAS_MESSAGE Fm = new ZENMETOR.Util.F_BAS_MESSAGE("Error", error))
                    {
                        Fm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // Closes the wait dialog through its cancel handler before the error is shown, so
                // the message is not left behind it.
                pleaseWait.buttonCancel_MouseClick(null, null);
                using (ZENMETOR.Util.F_BAS_MESSAGE Fm = new ZENMETOR.Util.F_BAS_MESSAGE("Problem Occurred", ex.Message))
                {
                    Fm.ShowDialog();
                }
                ZENMETOR.Util.clsUtil.writecreditlog(System.Environment.NewLine + "Problem Occurred : " + ex.Message + System.Environment.NewLine);
            }
        }

        /// <summary>
        /// Runs after DoWork finishes, including after the catch path, and closes the wait dialog
        /// shown while the transaction ran.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            pleaseWait.Close();
        }
    }
}
