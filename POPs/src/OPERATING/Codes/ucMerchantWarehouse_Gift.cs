/*
 * Configures gift card processing for one payment processor and runs card operations against it
 * from a settings screen. Save writes the merchant name, site ID and key into the bas_d row
 * VN/201. When the processor box is checked, Save also copies them into the CF/144 row. Activate
 * and Add Value first create a one-line order on tab 1000 and pass it through the settlement
 * dialog, and send the card request only after that dialog returns OK; a cancelled settlement
 * deletes the order header. Get Balance sends a request without creating any order, and every card
 * result is shown in the balance box and written to the gift log with the card number masked.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ZENMETOR.Util;

using Models;
using PayPlus;


using POPs.OPERATING;
using POPs.OPERATING.Codes;
using POPs.UTIL;

namespace POPs.OPERATING.Codes
{
    public partial class ucMerchantWarehouse_Gift : UserControl
    {
        /// <summary>
        /// Holds the sale date and check number of the order created by InsertOrder, so the
        /// settlement step and deleteorder refer to the same order; the activate handler empties
        /// both before each attempt.
        /// </summary>
        private TABLEINFO m_tinfo = new TABLEINFO();

        /// <summary>
        /// Shared by most dialogs in this control; each use wraps it in a using block, so after a
        /// dialog closes the field refers to a disposed form.
        /// </summary>
        private F_BAS_MESSAGE frmMessage;
        /// <summary>
        /// True only while pbButtonAddValue_MouseClick runs the activate handler, which makes that
        /// handler send an add-value request instead of an activation.
        /// </summary>
        private bool AddValue = false;
        /// <summary>
        /// Last processor response; the activate and balance handlers both overwrite it and then
        /// read it to fill the balance box and the log.
        /// </summary>
        private ResponseResult responseResult;

        public ucMerchantWarehouse_Gift()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, e.g. Joe's
        /// becomes Joe''s; null passes through as null, which string concatenation then turns into
        /// nothing between the quotes.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only the last four characters visible, e.g. 1234567890 becomes ******7890; null,
        /// empty and values of four characters or fewer are returned unchanged.
        /// </summary>
        private static string MaskCardNumber(string cardNumber)
        {
            if (string.IsNullOrEmpty(cardNumber) || cardNumber.Length <= 4)
                return cardNumber;

            return new string('*', cardNumber.Length - 4) + cardNumber.Substring(cardNumber.Length - 4);
        }

        /// <summary>
        /// Takes the three text boxes, trimmed, with the processor code fixed to VN201, and hands
        /// them to SaveToDatabase.
        /// </summary>
        private void buttonSave_MouseClick(object sender, MouseEventArgs e)
        {
            MWInputData_Gift InputData = new MWInputData_Gift();

            InputData.ProcessorCode = "VN201";
            InputData.MerchantName = textBoxMerchantName.Text.Trim();
            InputData.MerchantSiteID = textBoxMerchantID.Text.Trim();
            InputData.MerchantKey = textBoxMerchantKey.Text.Trim();

            SaveToDatabase(InputData);
        }

        /// <summary>
        /// Reads two values before saving: FILED1 of the CF/144 row, to learn which processor code
        /// it holds, and the number of VN/201 rows, which decides between insert and update. Any
        /// exception, including one from these reads, is shown as a message rather than rethrown.
        /// </summary>
        private void SaveToDatabase(MWInputData_Gift _inputData)
        {
            try
            {
                bool retVal = false;
                string test = clsDBProcess.DBSelect(
                    "select FILED1 " + Environment.NewLine +
                        "from bas_d " + Environment.NewLine +
                        "where bash_code = 'CF' and basd_code = '144'", true);

                string returnCount = clsDBProcess.DBSelect(
                    "select count(*) " + Environment.NewLine +
                        "from bas_d " + Environment.NewLine +
                        "where bash_code = 'VN' and basd_code = '201'", true);

                // False means the first insert or update failed; Local_SaveToDatabase shows the
                // success message itself, so only failure is reported here.
                retVal = Local_SaveToDatabase(_inputData, returnCount, test);
                if (retVal == false)
                {
                    using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(
                        clsConfig.getmsg("1001"),
                        clsConfig.getmsg("5638")))
                    {
                        frmMessage.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), ex.Message))
                {
                    frmMessage.ShowDialog();
                }
            }
        }

        /// <summary>
        /// _intCount is the count as text, so only the exact string 0 leads to an insert; any other
        /// value, including an empty result, leads to an update of the VN/201 row. The CF/144
        /// changes run only after that first statement succeeds.
        /// </summary>
        private bool Local_SaveToDatabase(MWInputData_Gift _inputData, string _intCount, string _vncode)
        {
            string command = string.Empty;

            if (_intCount == "0")
            {
                command = "insert bas_d (bash_code, basd_code, name, filed1, filed2, filed3, filed4, name2)" +
                    " values ('VN', '201', 'Merchant Warehouse', N'" +
                    SqlQuote(_inputData.ProcessorCode) + "', N'" +
                    SqlQuote(_inputData.MerchantName) + "', N'" +
                    SqlQuote(_inputData.MerchantSiteID) + "', N'" +
                    SqlQuote(_inputData.MerchantKey) + "', 'Merchant Warehouse')";
            }
            else
            {
                command = "update bas_d " +
                    "set name='Merchant Warehouse', " +
                    "filed1=N'" + SqlQuote(_inputData.ProcessorCode) + "', " +
                    "filed2=N'" + SqlQuote(_inputData.MerchantName) + "' ," +
                    "filed3=N'" + SqlQuote(_inputData.MerchantSiteID) + "', " +
                    "filed4=N'" + SqlQuote(_inputData.MerchantKey) + "', " +
                    "name2='Merchant Warehouse' " +
                    "where bash_code = 'VN' and basd_code = '201'";
            }

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(command))
            {
                //update processor
                if (checkBoxProcessor.Checked)
                {
                    // Copies the same four values into the CF/144 row; the card handlers below
                    // take their merchant values from the CF144 configuration entry.
                    command = "update bas_d " +
                        "set filed1=N'" + SqlQuote(_inputData.ProcessorCode) + "', " +
                        "filed2=N'" + SqlQuote(_inputData.MerchantName) + "' ," +
                        "filed3=N'" + SqlQuote(_inputData.MerchantSiteID) + "', " +
                        "filed4=N'" + SqlQuote(_inputData.MerchantKey) + "' " +
                        "where bash_code = 'CF' and basd_code = '144'";

                    clsDBProcess.DBExec(command, true, false);
                }
                else
                {
                    // Unchecking clears CF/144 only when its FILED1 already holds VN201, compared
                    // case-insensitively, so a code for another processor stored there is left in
                    // place.
                    if (_vncode.ToUpper() == "VN201")
                    {
                        command = "update bas_d set filed1 = null, filed2 = null,filed3 = null, filed4 = null where bash_code = 'CF' and basd_code = '144'";

                        clsDBProcess.DBExec(command, true, false);
                    }
                }
                string returnMessage = "\nSUCCESSFULLY SAVED !!! \n\nCompany Code = " + _inputData.ProcessorCode +
                    "\nMerchant Name = " + _inputData.MerchantName +
                    "\nMerchant ID = " + _inputData.MerchantSiteID +
                    "\nMerchant Key = " + _inputData.MerchantKey;

                using (frmMessage = new F_BAS_MESSAGE(
                    clsConfig.getmsg("1000"),
                    returnMessage))
                {
                    frmMessage.ShowDialog();
                }
                
                return true;
            }

            return false;
        }

        /// <summary>
        /// Serves both Activate and Add Value, with AddValue choosing the request. Steps run in
        /// order: validate, create the order, rename tab 1000, settle, then call the processor. The
        /// finally block restores the tab name on every exit, including the early returns after
        /// validation or a failed InsertOrder.
        /// </summary>
        private void pbButtonActivate_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // All five fields must be non-empty after trimming; the merchant boxes are only
                // checked here, since the request takes its merchant values from
                // clsConfig.codevals.
                if (string.IsNullOrEmpty(textBoxMerchantName.Text.Trim()) || string.IsNullOrEmpty(textBoxMerchantID.Text.Trim())
                    || string.IsNullOrEmpty(textBoxMerchantKey.Text.Trim()) || string.IsNullOrEmpty(textBoxCardNo.Text.Trim()) || string.IsNullOrEmpty(txtAmount.Text.Trim()))
                {
                    using (frmMessage = new F_BAS_MESSAGE("", "Please fill out the blank fields."))
                    {
                        frmMessage.ShowDialog();
                    }
                    return;
                }

                SCHKINFO chk;
                chk = new SCHKINFO();

                // Emptied so values from an earlier attempt cannot carry over; InsertOrder fills
                // them from the newly reserved check number.
                m_tinfo.check_num = "";
                m_tinfo.saledate = "";
                m_tinfo.strprocess = "GIFTCARD";

                // Anything other than 1 means the order rows were not written, and at this point
                // no request has been sent to the card.
                int check = InsertOrder();
                if (check != 1)
                {
                    using (frmMessage = new F_BAS_MESSAGE("Error",
                        "Failed to activate and add the amount."))
                    {
                        frmMessage.ShowDialog();
                    }
                    return;
                }

                // The settlement dialog gets this single check on tab 1000, with the current
                // employee as register employee and the mixed payment type.
                chk.check_num = m_tinfo.check_num;
                chk.saledate = m_tinfo.saledate;
                chk.tab_code = "1000";
                chk.strprocess = m_tinfo.strprocess;
                chk.regempcode = clsUtil.getempno();

                // Renamed before the settlement dialog opens; the finally block sets it back to
                // Take Out.
                TableNameChg(true);

                using (POPs.Settle.F_CALC_MAIN_N f = new POPs.Settle.F_CALC_MAIN_N(new SCHKINFO[] { chk }, PAYTYPE.MIX))
                {
                    // Only an OK result leads to the card request; any other result removes the
                    // order header and reports failure.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        clsSattleCommonHelper.StartClearTimer();

                        Program.clsOrdCommon.ClearCDPWait();
                        Program.fwait.FN_Show();

                        PayPlus.CardInfo retval = new PayPlus.CardInfo();

                        PayPlus.ProcessMerchantWarehouse process = new PayPlus.ProcessMerchantWarehouse();
                        // Merchant values come from positions 2, 3 and 4 of the CF144 entry rather
                        // than from the text boxes, and the invoice number is the new check
                        // number.
                        retval.MerchantName = clsConfig.codevals("CF144", 2);
                        retval.MerchantSiteID = clsConfig.codevals("CF144", 3);
                        retval.MerchantNumber = clsConfig.codevals("CF144", 4);
                        retval.InvoiceNum = chk.check_num;


                        // The amount is sent as the trimmed text, while InsertOrder converted the
                        // same text with clsUtil.str2float for the order rows.
                        retval.Amount = txtAmount.Text.Trim();


                        retval.CardNumber = textBoxCardNo.Text.Trim();

                        
                        // Key-in and swiped paths differ only in which processor method is called;
                        // both then show the returned balance.
                        if (checkBoxKeyedIn.Checked)
                        {
                            if (AddValue)
                                responseResult = process.AddValueKeyed(retval);
                            else
                                responseResult = process.ActivateCardKeyed(retval);
                                
                                
                                
                            textBoxBalance.Text = responseResult.CardBalance;
                        }
                        else
                        {
                            if (AddValue)
                                responseResult = process.AddValue(retval);
                            else
                                responseResult = process.ActivateCard(retval);

                            textBoxBalance.Text = responseResult.CardBalance;
                        }
                        // The logged amount is the approved amount from the response, not the text
                        // box value, and the card number is masked before it is written.
                        clsUtil.writegiftlog("[GIFT CARD] Activate/Add - Vancode : VN201 (Merchant Warehouse)" + Environment.NewLine
                            + "Amount : " + responseResult.ApprovedAmount + Environment.NewLine
                            + "Approval Status : " + responseResult.ResultCode + Environment.NewLine
                            + "Card Balance : " + responseResult.CardBalance + Environment.NewLine
                            + "Card Number : " + MaskCardNumber(responseResult.CardNumber) + Environment.NewLine
                            + "Entry Mode : " + responseResult.EntryMode + Environment.NewLine
                            + "Error Message : " + responseResult.ErrorMessage + Environment.NewLine
                            + "Extra Data : " + responseResult.ExtraData + Environment.NewLine
                            + "Misc Message : " + responseResult.MiscMessage + Environment.NewLine
                            + "Response Message : " + responseResult.ResponseMessage + Environment.NewLine
                            + "Token : " + responseResult.RefNum + Environment.NewLine
                            + "TransactionDate : " + responseResult.Timestamp + Environment.NewLine
                            + "TransactionType : " + responseResult.TransactionType + Environment.NewLine
                            );

                        Program.fwait.Hide();
                        // Only an approved result put the value on the card.
                        bool approved = responseResult.ResultCode == "Approved";
                        using (frmMessage = new F_BAS_MESSAGE(
                            approved ? "Success" : "Error",
                            approved ? "The gift card was successfully activated, and the amount was added." : "Failed to activate and add the amount."))
                        {
                            frmMessage.ShowDialog();
                        }

                    }
                    else
                    {
                        // Removes the order header matching the sale date and check number kept in
                        // m_tinfo, then clears the settlement helper state before reporting
                        // failure.
                        deleteorder();
                        clsSattleCommonHelper.ClearInfo();
                        clsSattleCommonHelper.ShowFullMedia();
                        Program.clsOrdCommon.WriteCDPWelcome();

                        TableNameChg(false);

                        using (frmMessage = new F_BAS_MESSAGE(
                            clsConfig.getmsg("1309"),
                            "Failed to activate and add the amount."))
                        {
                            frmMessage.ShowDialog();
                        }
                        return;
                    }
                }
            }
            catch
            {
                // Any exception, such as a swiped card value too short for InsertOrder, lands
                // here, hides the wait form and shows the generic failure message.
                Program.fwait.Hide();
                using (frmMessage = new F_BAS_MESSAGE("Error",
                    "Failed to activate and add the amount."))
                {
                    frmMessage.ShowDialog();
                }
            }
            finally { TableNameChg(false); }
        }

        /// <summary>
        /// Sets the flag around a direct call so the activate handler sends add-value requests;
        /// that handler catches exceptions from its main body, so the flag is reset afterwards.
        /// </summary>
        private void pbButtonAddValue_MouseClick(object sender, MouseEventArgs e)
        {
            AddValue = true;
            pbButtonActivate_MouseClick(null, null);
            AddValue = false;
        }

        /// <summary>
        /// Requires the same fields as activation except the amount, creates no order and sends an
        /// empty invoice number; key-in again only selects the keyed processor method.
        /// </summary>
        private void pbButtonGetBalance_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxMerchantName.Text.Trim()) || string.IsNullOrEmpty(textBoxMerchantID.Text.Trim())
                || string.IsNullOrEmpty(textBoxMerchantKey.Text.Trim()) || string.IsNullOrEmpty(textBoxCardNo.Text.Trim()))
            {
                using (frmMessage = new F_BAS_MESSAGE("", "Please fill out the blank fields."))
                {
                    frmMessage.ShowDialog();
                }
                return;
            }

            Program.fwait.FN_Show();

            PayPlus.CardInfo retval = new PayPlus.CardInfo();

            PayPlus.ProcessMerchantWarehouse process = new PayPlus.ProcessMerchantWarehouse();
            retval.MerchantName = clsConfig.codevals("CF144", 2);
            retval.MerchantSiteID = clsConfig.codevals("CF144", 3);
            retval.MerchantNumber = clsConfig.codevals("CF144", 4);

            retval.InvoiceNum = "";

            if (checkBoxKeyedIn.Checked)
            {

                retval.CardNumber = textBoxCardNo.Text.Trim();
                responseResult = process.GetBalanceKeyed(retval);
                textBoxBalance.Text = responseResult.CardBalance;
                
            }
            else
            {
                retval.CardNumber = textBoxCardNo.Text.Trim();
                responseResult = process.GetBalance(retval);
                textBoxBalance.Text = responseResult.CardBalance;

            }

            
            clsUtil.writegiftlog("[GIFT CARD] Balance Inquiry - Vancode : VN201 (Merchant Warehouse)" + Environment.NewLine
                            + "Approval Status : " + responseResult.ResultCode + Environment.NewLine
                            + "Card Balance : " + responseResult.CardBalance + Environment.NewLine
                            + "Card Number : " + MaskCardNumber(responseResult.CardNumber) + Environment.NewLine
                            + "Entry Mode : " + responseResult.EntryMode + Environment.NewLine
                            + "Error Message : " + responseResult.ErrorMessage + Environment.NewLine
                            + "Extra Data : " + responseResult.ExtraData + Environment.NewLine
                            + "Misc Message : " + responseResult.MiscMessage + Environment.NewLine
                            + "Response Message : " + responseResult.ResponseMessage + Environment.NewLine
                            + "Token : " + responseResult.RefNum + Environment.NewLine
                            + "Transaction Date : " + responseResult.Timestamp + Environment.NewLine
                            + "Transaction Type : " + responseResult.TransactionType + Environment.NewLine
                            );
            Program.fwait.Hide();

        }

        /// <summary>
        /// Removes the order_h row of tab 1000 matching the stored sale date and check number. It
        /// returns true when clsDBProcess.DBExec returns 0, and the activate handler ignores the
        /// result.
        /// </summary>
        private bool deleteorder()
        {
            string command = " Delete from order_h " + Environment.NewLine +
                " where tab_code = '1000' " + Environment.NewLine +
                " and saledate = '" + m_tinfo.saledate + "' " + Environment.NewLine +
                " and check_no = '" + m_tinfo.check_num + "' ";

            if (clsDBProcess.DBExec(command, true, false) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Switches the name of tab 1000 between Gift Card (true) and Take Out (false); as in
        /// deleteorder, true means DBExec returned 0.
        /// </summary>
        private bool TableNameChg(bool name)
        {
            string strcmd = "";

            if (name)
            {
                strcmd = " UPDATE TAB SET NAME = 'Gift Card' WHERE TAB_CODE = '1000' ";
            }
            else
            {
                strcmd = " UPDATE TAB SET NAME = 'Take Out' WHERE TAB_CODE = '1000' ";
            }

            if (clsDBProcess.DBExec(strcmd, true, false) == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reserves a new check number, stores it in m_tinfo, then writes one order header and one
        /// order line for the gift card amount on tab 1000.
        /// </summary>
        private int InsertOrder()
        {
            // The CF110 value gets a colon after its first two characters, e.g. 0530 becomes
            // 05:30; it needs at least four characters or Substring throws.
            string sqlCheck = clsConfig.codevals("CF110", 2);
            sqlCheck = sqlCheck.Substring(0, 2) + ":" + sqlCheck.Substring(2, 2);

            // The batch takes a 13-character key from dbo.F_CHECKNO, uses its first 8 characters
            // as the sale date and last 5 as the check number, records the pair in check_num and
            // selects both back.
            string returnValue = "declare @cucheckno char(5),@ckey char(13)" + Environment.NewLine +
                "declare @cudate char(8)" + Environment.NewLine +
                "select @ckey = dbo.F_CHECKNO('" + sqlCheck + "')" + Environment.NewLine +
                "select @cudate = left(@ckey,8)" + Environment.NewLine +
                "select @cucheckno = right(@ckey,5) " + Environment.NewLine +
                "insert into check_num select @cudate,@cucheckno" + Environment.NewLine +
                "select @cudate as SALEDATE ," +
                "@cucheckno as CHECK_NO";

            ArrayList returnArray = new ArrayList();
            ArrayList strsql = new ArrayList();

            clsDBProcess.DBSelect(returnValue, returnArray, true, false);

            // Each returned row overwrites the values, so the last row wins; if no row comes back
            // they keep the empty strings set by the caller.
            foreach (string[] searchReturn in returnArray)
            {
                m_tinfo.saledate = searchReturn[0];
                m_tinfo.check_num = searchReturn[1];
            }

            string st_card_no ="";
            // Keyed numbers are stored as typed; otherwise the 15 characters starting at index 2
            // of the swiped text are kept, and text shorter than 17 characters makes Substring
            // throw.
            if (checkBoxKeyedIn.Checked)
            {
                st_card_no = textBoxCardNo.Text.Trim();
            }
            else
            {
                st_card_no = textBoxCardNo.Text.Trim().Substring(2, 15);
            }

            strsql.Add("declare @tno int" + Environment.NewLine);
            // The header holds the amount from str2float, zero tax and discounts, one person and
            // the card number; the line holds item 100000 with quantity 1 priced at the same
            // amount.
            strsql.Add("insert into order_h " + Environment.NewLine +
                "(TAB_CODE," + Environment.NewLine +
                "SALEDATE," + Environment.NewLine +
                "CHECK_NO," + Environment.NewLine +
                "PERSON,AMT,TAX," + Environment.NewLine +
                "DC_RATE,DC_AMT,DC_ALL," + Environment.NewLine +
                "FIRST_EMPCODE," + Environment.NewLine +
                "FIRST_DATE,DC_RATE_BAS,BUSI_TYPE,CUSTOMER_CODE, " + Environment.NewLine +
                " GIFTCARDNO) " + Environment.NewLine +
                "values (" + Environment.NewLine +
                "'1000'," + Environment.NewLine +
                "'" + m_tinfo.saledate + "'," + Environment.NewLine +
                "'" + m_tinfo.check_num + "'," + Environment.NewLine +
                "'1'," +
                "" + clsUtil.str2float(txtAmount.Text, false).ToString() + ",0," + Environment.NewLine +
                "0, 0, 0, '" + clsUtil.getempno() + "'," + Environment.NewLine +
                "getdate(),'','" + Program.clsOrdCommon.convprocess(m_tinfo.strprocess) + "','', " + Environment.NewLine +
                " '" + SqlQuote(st_card_no) + "' )" + Environment.NewLine);

            strsql.Add("insert into order_d" + Environment.NewLine +
                "(TAB_CODE,SALEDATE,CHECK_NO," + Environment.NewLine +
                 "SNO,LNO,STATE,POS_ID," + Environment.NewLine +
                "ORDER_TYPE,ITEM_CODE,ITEM_SUBMENU," + Environment.NewLine +
                "QTY,PRICE,SPRICE," + Environment.NewLine +
                "MPRICE,BUSI_TYPE,REG_EMPCODE," + Environment.NewLine +
                "REG_DATE,DC_AMT,DC_BAS)" + Environment.NewLine +
		     "values (" + Environment.NewLine +
            "'1000','" + m_tinfo.saledate + "','" + m_tinfo.check_num + "'" + Environment.NewLine +
             ",'1','0','1','" + clsUtil.getposid() + "'," + Environment.NewLine +
            "'1','100000','100000'" + Environment.NewLine +
		      ",1," + clsUtil.str2float(txtAmount.Text, false).ToString() + ",0" + Environment.NewLine +
		      ",0,'" + Program.clsOrdCommon.convprocess(m_tinfo.strprocess) + "','" + clsUtil.getempno() + "',getdate(),0,'')");

            // Both inserts go to the database in one batch. A return of 1 tells the caller the order
            // exists and can be settled.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(strsql))
            {
                return 1;
            }

            return 0;
        }
    }
}
