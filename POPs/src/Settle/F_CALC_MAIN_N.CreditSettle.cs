/*
 * Settles part or all of a check by credit card. The method checks preconditions, opens the card
 * dialog and takes its PAYINFO result. It then writes one ORDER_AC payment row and updates ORDER_H
 * in a single SQL batch. After that it updates the customer display, shows a cash-back notice,
 * inserts a voucher and prints receipts. Last, it either finalizes the check when the balance
 * reaches zero or reloads the check for further tenders. The form fields alcheck, m_chkinfo and
 * m_outcheck carry state between these steps and the helper methods they call.
 */
using ZENMETOR.Util;

using POPs.UTIL;

using Models.Enum;

using DorteRel.Repositories;

using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Data.SqlClient;


namespace POPs.Settle
{
    public partial class F_CALC_MAIN_N : POSForm
    {
        /// <summary>
        /// Runs as one pass from button press to settlement, with early returns on each blocking
        /// condition. Nothing is written to the database unless the card dialog returns OK and its
        /// result is read without an exception.
        /// </summary>
        private void ProcessSettle_Credit()
        {
            // Any outstanding pre-authorization on the check (count above zero) blocks a new card
            // sale. The message is shown modally and the method returns; the using block still
            // disposes the form on that return.
            if (CheckPreAuthCount("") > 0)
            {
                using (F_BAS_MESSAGE oFrm = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5578")))
                {
                    oFrm.ShowDialog(this);
                    return;
                }
            }

            // Position 1 of the CF143 code value must be non-empty before card tenders are
            // allowed; when it is empty, the user sees message 5851 and nothing else runs.
            if (string.IsNullOrEmpty(clsConfig.codevals("CF143", 1)))
            {
                using (var oFrm = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5851")))
                {
                    oFrm.ShowDialog(this);
                    return;
                }
            }

            clsUtil.L4NLogger.AppendLog(" Creditcard Pressed ", Log4NetLogger.LogType.DEBUG);

            // result, payinfo and swipe are declared outside the try so the code after the dialog
            // can read them. payinfo is always assigned from GetResult before that code runs,
            // because every other path returns.
            DialogResult result;
            Models.PAYINFO payinfo = default(Models.PAYINFO);
            bool swipe = false;
            // Read once here and tested again at several later points. Only the exact string "1"
            // turns on the VN103 forced-receipt handling, and any other value counts as the
            // default.
            string customerForceReceipt = clsConfig.codevals("CF143", 16);
            try
            {
                // The remaining balance in txtBAL1 becomes the sale amount and txtTAXALL1 becomes
                // the tax amount, both parsed with clsUtil.str2float. The dialog is opened as a
                // credit (CR) SALE.
                using (F_CALC_CARD_N oFrm = new F_CALC_CARD_N(PayPlus.Tender_Type.CR, F_CALC_CARD_N.TTYPE.SALE, clsUtil.str2float(clsUtil.str2float(txtBAL1.Text, false), false)
                                                            , "", false, "", "", Convert.ToDecimal(clsUtil.str2float(clsUtil.str2float(txtTAXALL1.Text, false), false))))
                {
                    // The dialog gets the current check info so it can tie the card transaction to
                    // this check.
                    oFrm.CheckInfo = m_chkinfo;
                    result = oFrm.ShowDialog(this);

                    // Cancel or any other non-OK result leaves the check untouched: no row is
                    // inserted and the screen is not refreshed.
                    if (result != DialogResult.OK)
                    {
                        return;
                    }

                    payinfo = oFrm.GetResult();
                    // For VN103 with forced receipt on, the swipe flag comes from the entry-method
                    // string. For example, "CHIP FALLBACK/SWIPED" gives true and is later stored
                    // as CARDSWIP 'S', while any value not in the list stays false and gives 'M'.
                    // All other cases use the dialog's own IsSwiped.
                    if (payinfo.vncode == "VN103" && customerForceReceipt == "1")
                    {
                        if (payinfo.EntryMethod == "CHIP" || payinfo.EntryMethod == "SWIPED" || payinfo.EntryMethod == "CHIP FALLBACK/SWIPED")//Chip Transaction
                        {
                            swipe = true;
                        }
                    }
                    else
                    {
                        swipe = oFrm.IsSwiped;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere in the dialog stage, including GetResult, is logged and
                // ends the method before any database write.
                clsUtil.writeerrlog("[Credit Card Error] : " + ex.ToString() + Environment.NewLine);
                return;
            }

            // Apptype becomes "3" only when there is no approval number, no strTroutID and no
            // voice approval; any one of them present gives "1". It is fixed here, before the
            // gratuity step below can change IsVoiceApprove.
            string Apptype = "1";
            // alcheck is emptied before the bill builders fill it. The same list is later handed
            // to m_outcheck when the check is finalized.
            alcheck.Clear();

            if (string.IsNullOrEmpty(payinfo.strappno) && string.IsNullOrEmpty(payinfo.strTroutID) && payinfo.IsVoiceApprove == false)
            {
                Apptype = "3";
            }
            else
            {
                Apptype = "1";
            }

            // A null RecordNo is turned into an empty string, so @field1 is always bound to a
            // string and never to DBNull in any vendor branch.
            string strRecordno = "";
            if (string.IsNullOrEmpty(payinfo.RecordNo))
                strRecordno = "";
            else
                strRecordno = payinfo.RecordNo;

            // Uses the staff bank assigned to m_chkinfo.DelEmpCode when the repository returns a
            // non-empty code. Otherwise it falls back to the terminal's configured cash box code.
            string cashbox_code = CashDrawerRepository.GetStaffBankCodeByEmpCode(m_chkinfo.DelEmpCode);
            string cashbox = string.IsNullOrEmpty(cashbox_code) ? clsConfig.getcashboxcode() : cashbox_code;
            // The registering employee defaults to the check's regempcode. A non-blank
            // AuthorizedEmpCode replaces it, and the result goes into both the new payment row and
            // ORDER_H.
            string empcode = m_chkinfo.regempcode;
            if (!string.IsNullOrWhiteSpace(AuthorizedEmpCode))
            {
                empcode = AuthorizedEmpCode;
            }

            // All statements go into one command text, so the sequence lookup, the insert and the
            // header update run as one batch. The next SNO is MAX(SNO)+1 within the same TAB_CODE,
            // SALEDATE and CHECK_NO. With no earlier rows ISNULL gives 0, so the first payment
            // gets 1; existing rows 1 and 2 give 3.
            StringBuilder orderSql = new StringBuilder();
            orderSql.AppendLine("DECLARE @nextsno INT");
            orderSql.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
            orderSql.AppendLine(" FROM ORDER_AC WHERE TAB_CODE = @tab_code");
            orderSql.AppendLine(" AND SALEDATE = @saledate");
            orderSql.AppendLine(" AND CHECK_NO = @check_no");
            orderSql.AppendLine("");
            orderSql.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
            orderSql.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            orderSql.AppendLine(", APPAMT, AMT, REG_EMPCODE, REG_DATE");
            orderSql.AppendLine(", APPTYPE, APPNO, APPDATE, EXPDATE");
            orderSql.AppendLine(", IDSTR, CARDCOMPANY_NAME, CARDCOMPANY_CODE");
            orderSql.AppendLine(", SETTLE_END, COMPANYNO, VAT, TIP_AMT, CASHBACK, INMM, IN_NAME");
            orderSql.AppendLine(", FIELD1, FIELD2, FIELD3, FIELD4, FIELD5, FIELD6, FIELD7, FIELD8, FIELD9, FIELD10, FIELD11, FIELD12, FIELD13, FIELD14, FIELD15");
            orderSql.AppendLine(", FIELD16, FIELD17, FIELD18, FIELD19, FIELD20");
            orderSql.AppendLine(", CARDSWIP , CASH_PAID, CASH_CHANGE, ISTIPADJUSTED");
            orderSql.AppendLine(") ");
            orderSql.AppendLine(" VALUES ( ");
            orderSql.AppendLine(" @tab_code, @saledate, @check_no, @nextsno");
            // PAY_GUBUN, PAY_TYPE, SETTLE_END, CASH_PAID and CASH_CHANGE are literals in the SQL,
            // not parameters. Every card row written here gets the same values for them.
            orderSql.AppendLine(", @pos_id, @cashbox, '0', 'PY101'");
            orderSql.AppendLine(", @appamt, @amt, @reg_empcode, GETDATE()");
            orderSql.AppendLine(", @apptype, @appno, @appdate, @expdate");
            orderSql.AppendLine(", @idstr, @cardcompany_name, @cardcompany_code");
            orderSql.AppendLine(", '0', @companyno, @vat, @tip_amt, @cashback, @inmm, @in_name");
            orderSql.AppendLine(", @field1, @field2, @field3, @field4, @field5, @field6, @field7, @field8, @field9, @field10, @field11, @field12, @field13, @field14, @field15");
            orderSql.AppendLine(", @field16, @field17, @field18, @field19, @field20");
            orderSql.AppendLine(", @cardswip, '0', '0', @istipadjusted");
            orderSql.AppendLine(" )");
            orderSql.AppendLine("");
            // The header update always sets REG_EMPCODE. A TIP_AMT assignment may be appended
            // below before the WHERE clause is added.
            orderSql.AppendLine("UPDATE ORDER_H ");
            orderSql.AppendLine("SET REG_EMPCODE = @reg_empcode ");

            // Only VN103 with forced receipt on copies the gratuity into ORDER_H.TIP_AMT, and only
            // when Gratuity is non-null, non-empty and above zero. That case also sets
            // IsVoiceApprove, which makes @istipadjusted "1". A non-numeric Gratuity makes
            // Convert.ToDecimal throw here, outside any try in this method, so nothing is written.
            if (payinfo.vncode == "VN103" && customerForceReceipt == "1")
            {
                //Gratuity in Cloud Receipt
                if (payinfo.Gratuity != null)
                    if (payinfo.Gratuity != "")
                        if (Convert.ToDecimal(payinfo.Gratuity) > 0)
                        {
                            orderSql.AppendLine(", TIP_AMT = @tip_amt ");
                            payinfo.IsVoiceApprove = true;
                        }
            }

            // The WHERE clause has to come after the optional SET item. It limits the update to
            // the single ORDER_H row for this check.
            orderSql.AppendLine("WHERE TAB_CODE = @tab_code ");
            orderSql.AppendLine(" AND SALEDATE = @saledate ");
            orderSql.AppendLine(" AND CHECK_NO = @check_no ");

            // Parameters are added to this command one by one below. Every name used in the SQL
            // text, @field1 to @field20 included, must be bound before the command text is set and
            // executed.
            SqlCommand cmd = new SqlCommand();

            // AddWithValue treats its second argument as the starting value, and the assignment to
            // Value replaces it right away, so the parameter type follows the assigned value. A
            // null is swapped for DBNull.Value because ADO.NET sends SQL NULL only for DBNull; a
            // null Value counts as a missing parameter.
            cmd.Parameters.AddWithValue("@tab_code", SqlDbType.Char).Value = (m_chkinfo.tab_code != null ? m_chkinfo.tab_code : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@saledate", SqlDbType.Char).Value = (m_chkinfo.saledate != null ? m_chkinfo.saledate : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@check_no", SqlDbType.Char).Value = (m_chkinfo.check_num != null ? m_chkinfo.check_num : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = (clsUtil.getposid() != null ? clsUtil.getposid() : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = (cashbox != null ? cashbox : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = (payinfo.ApprovedAmount != null ? payinfo.ApprovedAmount : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = payinfo.dpayed;
            // Unlike the other parameters, the employee code is tested with IsNullOrWhiteSpace, so
            // a blank string is stored as NULL too.
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = !string.IsNullOrWhiteSpace(empcode) ? empcode : (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@apptype", SqlDbType.Char).Value = (Apptype != null ? Apptype : (object)DBNull.Value);
            // APPNO is filled from strTroutID, and COMPANYNO is filled below from AuthCode.
            cmd.Parameters.AddWithValue("@appno", SqlDbType.VarChar).Value = (payinfo.strTroutID != null ? payinfo.strTroutID : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@appdate", SqlDbType.VarChar).Value = (payinfo.strappdate != null ? payinfo.strappdate : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@expdate", SqlDbType.VarChar).Value = (payinfo.strcardexpdate != null ? payinfo.strcardexpdate : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@idstr", SqlDbType.NVarChar).Value = (payinfo.strcardno != null ? payinfo.strcardno : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@cardcompany_name", SqlDbType.NVarChar).Value = (payinfo.strcpname != null ? payinfo.strcpname : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@cardcompany_code", SqlDbType.VarChar).Value = (payinfo.strcodeCP != null ? payinfo.strcodeCP : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@companyno", SqlDbType.VarChar).Value = (payinfo.AuthCode != null ? payinfo.AuthCode : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@vat", SqlDbType.Money).Value = payinfo.dpayedvat;
            // Gratuity, Cashback and strinst are bound as they arrive from the dialog, with null
            // becoming NULL. The tip value goes both into the new row and, when the branch above
            // added it, into ORDER_H.
            cmd.Parameters.AddWithValue("@tip_amt", SqlDbType.Decimal).Value = payinfo.Gratuity != null ? payinfo.Gratuity : (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@cashback", SqlDbType.Decimal).Value = payinfo.Cashback != null ? payinfo.Cashback : (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@inmm", SqlDbType.Decimal).Value = payinfo.strinst != null ? payinfo.strinst : (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@in_name", SqlDbType.NVarChar).Value = payinfo.CustomerName != null ? payinfo.CustomerName : (object)DBNull.Value;

            //NOTE VN103 customerForceReceipt setting is 0  :: Default
            //NOTE VN103 customerForceReceipt setting is 1  :: Force Ingenico
            if (payinfo.vncode == "VN105") //JP
            {
                // The branches are tested in order: VN105, VN103 forced, VN103 default, VN106,
                // VN102, then all other codes. Each branch binds all twenty field parameters, so
                // the insert never lacks one. In every branch field1 holds strRecordno, field2–6
                // hold AcqRefData through TransID, field13 holds EntryMethod and field15 holds
                // TranType. In this branch EntryMethod is also stored in field9, and the vendor
                // code goes in field16.
                cmd.Parameters.AddWithValue("@field1", SqlDbType.NVarChar).Value = (strRecordno != null ? strRecordno : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field2", SqlDbType.NVarChar).Value = (payinfo.AcqRefData != null ? payinfo.AcqRefData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field3", SqlDbType.NVarChar).Value = (payinfo.ProcessData != null ? payinfo.ProcessData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field4", SqlDbType.NVarChar).Value = (payinfo.TenderType != null ? payinfo.TenderType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field5", SqlDbType.NVarChar).Value = (payinfo.STAN != null ? payinfo.STAN : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field6", SqlDbType.NVarChar).Value = (payinfo.TransID != null ? payinfo.TransID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field7", SqlDbType.NVarChar).Value = (payinfo.MerchantID != null ? payinfo.MerchantID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field8", SqlDbType.NVarChar).Value = (payinfo.BatchNum != null ? payinfo.BatchNum : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field9", SqlDbType.NVarChar).Value = (payinfo.EntryMethod != null ? payinfo.EntryMethod : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field10", SqlDbType.NVarChar).Value = (payinfo.AVS != null ? payinfo.AVS : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field11", SqlDbType.NVarChar).Value = (payinfo.CVV2 != null ? payinfo.CVV2 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field12", SqlDbType.NVarChar).Value = (payinfo.InvoiceNum != null ? payinfo.InvoiceNum : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field13", SqlDbType.NVarChar).Value = (payinfo.EntryMethod != null ? payinfo.EntryMethod : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field14", SqlDbType.NVarChar).Value = (payinfo.SequenceNo != null ? payinfo.SequenceNo : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field15", SqlDbType.NVarChar).Value = (payinfo.TranType != null ? payinfo.TranType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field16", SqlDbType.NVarChar).Value = (payinfo.vncode != null ? payinfo.vncode : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field17", SqlDbType.NVarChar).Value = (payinfo.FIELD17 != null ? payinfo.FIELD17 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field18", SqlDbType.NVarChar).Value = (payinfo.FIELD18 != null ? payinfo.FIELD18 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field19", SqlDbType.NVarChar).Value = (payinfo.FIELD19 != null ? payinfo.FIELD19 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field20", SqlDbType.NVarChar).Value = (payinfo.FIELD20 != null ? payinfo.FIELD20 : (object)DBNull.Value);
            }

            //NOTE VN103 customerForceReceipt setting is 1
            else if (payinfo.vncode == "VN103" && customerForceReceipt == "1")
            {
                // The forced-receipt VN103 layout puts the vendor code in field8 and MerchantID in
                // field9. It also stores AID, ApplicationLabel, ARC, CVM, IAD, TSI and TVR in
                // field11, field12 and field16–20.
                cmd.Parameters.AddWithValue("@field1", SqlDbType.NVarChar).Value = (strRecordno != null ? strRecordno : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field2", SqlDbType.NVarChar).Value = (payinfo.AcqRefData != null ? payinfo.AcqRefData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field3", SqlDbType.NVarChar).Value = (payinfo.ProcessData != null ? payinfo.ProcessData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field4", SqlDbType.NVarChar).Value = (payinfo.TenderType != null ? payinfo.TenderType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field5", SqlDbType.NVarChar).Value = (payinfo.STAN != null ? payinfo.STAN : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field6", SqlDbType.NVarChar).Value = (payinfo.TransID != null ? payinfo.TransID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field7", SqlDbType.NVarChar).Value = (payinfo.FIELD7 != null ? payinfo.FIELD7 : (object)DBNull.Value);//POSID
                cmd.Parameters.AddWithValue("@field8", SqlDbType.NVarChar).Value = (payinfo.vncode != null ? payinfo.vncode : (object)DBNull.Value);//VNCODE
                cmd.Parameters.AddWithValue("@field9", SqlDbType.NVarChar).Value = (payinfo.MerchantID != null ? payinfo.MerchantID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field10", SqlDbType.NVarChar).Value = (payinfo.InvoiceNum != null ? payinfo.InvoiceNum : (object)DBNull.Value);

                cmd.Parameters.AddWithValue("@field11", SqlDbType.NVarChar).Value = (payinfo.AID != null ? payinfo.AID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field12", SqlDbType.NVarChar).Value = (payinfo.ApplicationLabel != null ? payinfo.ApplicationLabel : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field13", SqlDbType.NVarChar).Value = (payinfo.EntryMethod != null ? payinfo.EntryMethod : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field14", SqlDbType.NVarChar).Value = (payinfo.SequenceNo != null ? payinfo.SequenceNo : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field15", SqlDbType.NVarChar).Value = (payinfo.TranType != null ? payinfo.TranType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field16", SqlDbType.NVarChar).Value = (payinfo.ARC != null ? payinfo.ARC : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field17", SqlDbType.NVarChar).Value = (payinfo.CVM != null ? payinfo.CVM : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field18", SqlDbType.NVarChar).Value = (payinfo.IAD != null ? payinfo.IAD : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field19", SqlDbType.NVarChar).Value = (payinfo.TSI != null ? payinfo.TSI : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field20", SqlDbType.NVarChar).Value = (payinfo.TVR != null ? payinfo.TVR : (object)DBNull.Value);
            }

            //NOTE VN103(UK) customerForceReceipt setting is 0  :: Default
            else if (payinfo.vncode == "VN103" && customerForceReceipt != "1")
            {
                // The default VN103 layout passes FIELD7–FIELD12, FIELD16 and FIELD17 through as
                // they are. TerminalID goes in field14, and the vendor code, InvoiceNum and
                // MerchantID go in field18–20.
                cmd.Parameters.AddWithValue("@field1", SqlDbType.NVarChar).Value = (strRecordno != null ? strRecordno : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field2", SqlDbType.NVarChar).Value = (payinfo.AcqRefData != null ? payinfo.AcqRefData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field3", SqlDbType.NVarChar).Value = (payinfo.ProcessData != null ? payinfo.ProcessData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field4", SqlDbType.NVarChar).Value = (payinfo.TenderType != null ? payinfo.TenderType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field5", SqlDbType.NVarChar).Value = (payinfo.STAN != null ? payinfo.STAN : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field6", SqlDbType.NVarChar).Value = (payinfo.TransID != null ? payinfo.TransID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field7", SqlDbType.NVarChar).Value = (payinfo.FIELD7 != null ? payinfo.FIELD7 : (object)DBNull.Value);//CassetteID
                cmd.Parameters.AddWithValue("@field8", SqlDbType.NVarChar).Value = (payinfo.FIELD8 != null ? payinfo.FIELD8 : (object)DBNull.Value);//NotesStatus
                cmd.Parameters.AddWithValue("@field9", SqlDbType.NVarChar).Value = (payinfo.FIELD9 != null ? payinfo.FIELD9 : (object)DBNull.Value);//NotesValue
                cmd.Parameters.AddWithValue("@field10", SqlDbType.NVarChar).Value = (payinfo.FIELD10 != null ? payinfo.FIELD10 : (object)DBNull.Value);//NotesChange
                cmd.Parameters.AddWithValue("@field11", SqlDbType.NVarChar).Value = (payinfo.FIELD11 != null ? payinfo.FIELD11 : (object)DBNull.Value);//TransactionCode
                cmd.Parameters.AddWithValue("@field12", SqlDbType.NVarChar).Value = (payinfo.FIELD12 != null ? payinfo.FIELD12 : (object)DBNull.Value);//Timestamp
                cmd.Parameters.AddWithValue("@field13", SqlDbType.NVarChar).Value = (payinfo.EntryMethod != null ? payinfo.EntryMethod : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field14", SqlDbType.NVarChar).Value = (payinfo.TerminalID != null ? payinfo.TerminalID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field15", SqlDbType.NVarChar).Value = (payinfo.TranType != null ? payinfo.TranType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field16", SqlDbType.NVarChar).Value = (payinfo.FIELD16 != null ? payinfo.FIELD16 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field17", SqlDbType.NVarChar).Value = (payinfo.FIELD17 != null ? payinfo.FIELD17 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field18", SqlDbType.NVarChar).Value = (payinfo.vncode != null ? payinfo.vncode : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field19", SqlDbType.NVarChar).Value = (payinfo.InvoiceNum != null ? payinfo.InvoiceNum : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field20", SqlDbType.NVarChar).Value = (payinfo.MerchantID != null ? payinfo.MerchantID : (object)DBNull.Value);
            }

            else if (payinfo.vncode == "VN106")
            {
                // The VN106 layout matches the default VN103 layout field for field.
                cmd.Parameters.AddWithValue("@field1", SqlDbType.NVarChar).Value = (strRecordno != null ? strRecordno : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field2", SqlDbType.NVarChar).Value = (payinfo.AcqRefData != null ? payinfo.AcqRefData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field3", SqlDbType.NVarChar).Value = (payinfo.ProcessData != null ? payinfo.ProcessData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field4", SqlDbType.NVarChar).Value = (payinfo.TenderType != null ? payinfo.TenderType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field5", SqlDbType.NVarChar).Value = (payinfo.STAN != null ? payinfo.STAN : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field6", SqlDbType.NVarChar).Value = (payinfo.TransID != null ? payinfo.TransID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field7", SqlDbType.NVarChar).Value = (payinfo.FIELD7 != null ? payinfo.FIELD7 : (object)DBNull.Value);//CassetteID
                cmd.Parameters.AddWithValue("@field8", SqlDbType.NVarChar).Value = (payinfo.FIELD8 != null ? payinfo.FIELD8 : (object)DBNull.Value);//NotesStatus
                cmd.Parameters.AddWithValue("@field9", SqlDbType.NVarChar).Value = (payinfo.FIELD9 != null ? payinfo.FIELD9 : (object)DBNull.Value);//NotesValue
                cmd.Parameters.AddWithValue("@field10", SqlDbType.NVarChar).Value = (payinfo.FIELD10 != null ? payinfo.FIELD10 : (object)DBNull.Value);//NotesChange
                cmd.Parameters.AddWithValue("@field11", SqlDbType.NVarChar).Value = (payinfo.FIELD11 != null ? payinfo.FIELD11 : (object)DBNull.Value);//TransactionCode
                cmd.Parameters.AddWithValue("@field12", SqlDbType.NVarChar).Value = (payinfo.FIELD12 != null ? payinfo.FIELD12 : (object)DBNull.Value);//Timestamp
                cmd.Parameters.AddWithValue("@field13", SqlDbType.NVarChar).Value = (payinfo.EntryMethod != null ? payinfo.EntryMethod : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field14", SqlDbType.NVarChar).Value = (payinfo.TerminalID != null ? payinfo.TerminalID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field15", SqlDbType.NVarChar).Value = (payinfo.TranType != null ? payinfo.TranType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field16", SqlDbType.NVarChar).Value = (payinfo.FIELD16 != null ? payinfo.FIELD16 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field17", SqlDbType.NVarChar).Value = (payinfo.FIELD17 != null ? payinfo.FIELD17 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field18", SqlDbType.NVarChar).Value = (payinfo.vncode != null ? payinfo.vncode : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field19", SqlDbType.NVarChar).Value = (payinfo.InvoiceNum != null ? payinfo.InvoiceNum : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field20", SqlDbType.NVarChar).Value = (payinfo.MerchantID != null ? payinfo.MerchantID : (object)DBNull.Value);
            }

            else if (payinfo.vncode == "VN102")
            {
                // VN102 passes FIELD7–FIELD12 through, keeps SequenceNo in field14 and moves
                // TerminalID to field16. Field18–20 match the VN103 default layout.
                cmd.Parameters.AddWithValue("@field1", SqlDbType.NVarChar).Value = (strRecordno != null ? strRecordno : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field2", SqlDbType.NVarChar).Value = (payinfo.AcqRefData != null ? payinfo.AcqRefData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field3", SqlDbType.NVarChar).Value = (payinfo.ProcessData != null ? payinfo.ProcessData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field4", SqlDbType.NVarChar).Value = (payinfo.TenderType != null ? payinfo.TenderType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field5", SqlDbType.NVarChar).Value = (payinfo.STAN != null ? payinfo.STAN : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field6", SqlDbType.NVarChar).Value = (payinfo.TransID != null ? payinfo.TransID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field7", SqlDbType.NVarChar).Value = (payinfo.FIELD7 != null ? payinfo.FIELD7 : (object)DBNull.Value);//TID
                cmd.Parameters.AddWithValue("@field8", SqlDbType.NVarChar).Value = (payinfo.FIELD8 != null ? payinfo.FIELD8 : (object)DBNull.Value);//MID
                cmd.Parameters.AddWithValue("@field9", SqlDbType.NVarChar).Value = (payinfo.FIELD9 != null ? payinfo.FIELD9 : (object)DBNull.Value);//RECEIPTNO
                cmd.Parameters.AddWithValue("@field10", SqlDbType.NVarChar).Value = (payinfo.FIELD10 != null ? payinfo.FIELD10 : (object)DBNull.Value);//REFERENCENO
                cmd.Parameters.AddWithValue("@field11", SqlDbType.NVarChar).Value = (payinfo.FIELD11 != null ? payinfo.FIELD11 : (object)DBNull.Value);//AUTHCODE
                cmd.Parameters.AddWithValue("@field12", SqlDbType.NVarChar).Value = (payinfo.FIELD12 != null ? payinfo.FIELD12 : (object)DBNull.Value);//REFERENCETIME
                cmd.Parameters.AddWithValue("@field13", SqlDbType.NVarChar).Value = (payinfo.EntryMethod != null ? payinfo.EntryMethod : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field14", SqlDbType.NVarChar).Value = (payinfo.SequenceNo != null ? payinfo.SequenceNo : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field15", SqlDbType.NVarChar).Value = (payinfo.TranType != null ? payinfo.TranType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field16", SqlDbType.NVarChar).Value = (payinfo.TerminalID != null ? payinfo.TerminalID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field17", SqlDbType.NVarChar).Value = (payinfo.FIELD17 != null ? payinfo.FIELD17 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field18", SqlDbType.NVarChar).Value = (payinfo.vncode != null ? payinfo.vncode : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field19", SqlDbType.NVarChar).Value = (payinfo.InvoiceNum != null ? payinfo.InvoiceNum : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field20", SqlDbType.NVarChar).Value = (payinfo.MerchantID != null ? payinfo.MerchantID : (object)DBNull.Value);
            }
            else
            {
                // Any other vendor code maps PAYINFO FIELD7–FIELD20 straight to the same-numbered
                // columns. The exceptions are field13–15, which keep EntryMethod, SequenceNo and
                // TranType as in every other branch.
                cmd.Parameters.AddWithValue("@field1", SqlDbType.NVarChar).Value = (strRecordno != null ? strRecordno : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field2", SqlDbType.NVarChar).Value = (payinfo.AcqRefData != null ? payinfo.AcqRefData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field3", SqlDbType.NVarChar).Value = (payinfo.ProcessData != null ? payinfo.ProcessData : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field4", SqlDbType.NVarChar).Value = (payinfo.TenderType != null ? payinfo.TenderType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field5", SqlDbType.NVarChar).Value = (payinfo.STAN != null ? payinfo.STAN : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field6", SqlDbType.NVarChar).Value = (payinfo.TransID != null ? payinfo.TransID : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field7", SqlDbType.NVarChar).Value = (payinfo.FIELD7 != null ? payinfo.FIELD7 : (object)DBNull.Value);//CassetteID
                cmd.Parameters.AddWithValue("@field8", SqlDbType.NVarChar).Value = (payinfo.FIELD8 != null ? payinfo.FIELD8 : (object)DBNull.Value);//NotesStatus
                cmd.Parameters.AddWithValue("@field9", SqlDbType.NVarChar).Value = (payinfo.FIELD9 != null ? payinfo.FIELD9 : (object)DBNull.Value);//NotesValue
                cmd.Parameters.AddWithValue("@field10", SqlDbType.NVarChar).Value = (payinfo.FIELD10 != null ? payinfo.FIELD10 : (object)DBNull.Value);//NotesChange
                cmd.Parameters.AddWithValue("@field11", SqlDbType.NVarChar).Value = (payinfo.FIELD11 != null ? payinfo.FIELD11 : (object)DBNull.Value);//TransactionCode
                cmd.Parameters.AddWithValue("@field12", SqlDbType.NVarChar).Value = (payinfo.FIELD12 != null ? payinfo.FIELD12 : (object)DBNull.Value);//Timestamp
                cmd.Parameters.AddWithValue("@field13", SqlDbType.NVarChar).Value = (payinfo.EntryMethod != null ? payinfo.EntryMethod : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field14", SqlDbType.NVarChar).Value = (payinfo.SequenceNo != null ? payinfo.SequenceNo : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field15", SqlDbType.NVarChar).Value = (payinfo.TranType != null ? payinfo.TranType : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field16", SqlDbType.NVarChar).Value = (payinfo.FIELD16 != null ? payinfo.FIELD16 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field17", SqlDbType.NVarChar).Value = (payinfo.FIELD17 != null ? payinfo.FIELD17 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field18", SqlDbType.NVarChar).Value = (payinfo.FIELD18 != null ? payinfo.FIELD18 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field19", SqlDbType.NVarChar).Value = (payinfo.FIELD19 != null ? payinfo.FIELD19 : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@field20", SqlDbType.NVarChar).Value = (payinfo.FIELD20 != null ? payinfo.FIELD20 : (object)DBNull.Value);
            }

            // Stores "S" when the swipe flag worked out above is true and "M" otherwise.
            cmd.Parameters.AddWithValue("@cardswip", SqlDbType.VarChar).Value = swipe ? "S" : "M";
            // The tip-adjusted flag is "1" only when IsVoiceApprove is true, whether it came from
            // the dialog or was set by the gratuity step; otherwise it is NULL.
            cmd.Parameters.AddWithValue("@istipadjusted", SqlDbType.Bit).Value = (payinfo.IsVoiceApprove == true ? "1" : (object)DBNull.Value);
            cmd.CommandText = orderSql.ToString();


            // The batch runs on the "TENDER" database manager. If ExecuteQuery returns false, none
            // of the display, voucher, printing or finalizing steps below run.
            if (cGlobal.GetDBManager("TENDER").ExecuteQuery(cmd))
            {
                try
                {
                    // The customer display is updated only in the dine-in and take-out processes.
                    // The current on-screen totals are passed, then paid and change amounts are
                    // written in m_format.
                    if (m_strprocess == "DINEIN" || m_strprocess == "TAKEOUT")
                    {
                        POPs.UTIL.clsSattleCommonHelper.Setinfo(clsUtil.str2float(txtTOTALDUE1.Text, false),
                                                            clsUtil.str2float(txtTOTALDUE1.Text, false),
                                                            payinfo.dchange, 0,
                                                            clsUtil.str2float(txtSurcharge.Text, false),
                                                            clsUtil.str2float(txtDeliveryCharge.Text, false),
                                                            clsUtil.str2float(txtDC_ALL1.Text, false),
                                                            clsUtil.str2float(txtGRAT1.Text, false),
                                                            clsUtil.str2float(txtTotalAmt1.Text, false),
                                                            clsUtil.str2float(txtTAXALL1.Text, false));

                        Program.clsOrdCommon.WriteCDP("PAID : ", payinfo.dpayed.ToString(m_format), "CASH BACK : ", payinfo.dchange.ToString(m_format));
                    }

                    //cloud receipt cashback
                    if (!string.IsNullOrEmpty(payinfo.Cashback))
                    {
                        if (Convert.ToDecimal(payinfo.Cashback) > 0)
                        {
                            // The cash-back notice is shown only for cards whose company name is
                            // exactly "DEBIT". Position 20 of CF115 picks the F_CHANGE form when
                            // it is "1" and the plain message form otherwise.
                            if (payinfo.strcpname == "DEBIT")
                            {
                                if (clsConfig.codevals("CF115", 20) == "1")
                                {
                                    using (ETC.F_CHANGE oFrm = new ETC.F_CHANGE(clsConfig.getmsg("2194"), "Cash Back : " + payinfo.Cashback, 45F))
                                    {
                                        oFrm.ShowDialog(this);
                                    }
                                }
                                else
                                {
                                    using (F_BAS_MESSAGE oFrm = new F_BAS_MESSAGE(clsConfig.getmsg("2194"), "Cash Back : " + payinfo.Cashback, 45F))
                                    {
                                        oFrm.ShowDialog(this);
                                    }
                                }
                            }
                        }
                    }
                    // A zero remaining balance means this card payment settled the check, so a
                    // voucher row is created before printing and finalizing.
                    if (payinfo.dafterbal == 0)
                    {
                        //Voucher가 Insert가 됐을경우, Voucher DB의 RefNo불러오기
                        string refNo = string.Empty;
                        try
                        {

                            // The three check keys are built into the EXEC text with each single
                            // quote doubled, and a null key becomes an empty string. The value
                            // DBSelect returns is the reference number that is then sent to the
                            // cloud.
                            refNo = clsDBProcess.DBSelect("EXEC InserOrderVoucher '" + (m_chkinfo.tab_code ?? string.Empty).Replace("'", "''") + "', '" +
                               (m_chkinfo.saledate ?? string.Empty).Replace("'", "''") + "', '" + (m_chkinfo.check_num ?? string.Empty).Replace("'", "''") + "'");

                            CloudRepository.InsertVoucherInCloud(refNo);
                        }
                        catch (Exception ex)
                        {
                            // On any failure the ORDER_VOUCHER row is deleted using whatever refNo
                            // holds by then, and the message is shown. The exception does not
                            // propagate, so printing still goes ahead.
                            clsDBProcess.DBExec("DELETE FROM ORDER_VOUCHER WHERE RefNo='" + (refNo ?? string.Empty).Replace("'", "''") + "'");
                            PME_Common.ShowMessageDialog(ex.Message);
                        }
                    }

                    // Both sides of the non-short-circuit | are always evaluated. The net effect
                    // is to print when an approval number exists, or when none exists and the
                    // receipt checkbox is ticked.
                    if (((string.IsNullOrEmpty(payinfo.strappno) && chkRepceipt.Checked))
                        | !string.IsNullOrEmpty(payinfo.strappno))
                    {
                        int nCnt = 1;
                        // cntReceipt counts the second "CARD1" receipt, and nCnt counts the first
                        // "CARD" bill.
                        int cntReceipt = 1; //Printout Print Count Option

                        //Printout Print Count Option
                        try
                        {
                            // A missing or non-numeric CF120 position 3 is ignored here, and
                            // cntReceipt stays 1.
                            cntReceipt = System.Convert.ToInt32(clsConfig.codevals("CF120", 3));
                        }
                        catch { }

                        // With a card number, the bill count comes from CF120 position 5, or 1
                        // when that is empty. A non-numeric value throws, and the outer catch then
                        // skips all printing.
                        if (!string.IsNullOrEmpty(payinfo.strcardno))
                        {
                            if (string.IsNullOrEmpty(clsConfig.codevals("CF120", 5)))
                            {
                                nCnt = 1;
                            }
                            else
                            {
                                nCnt = System.Convert.ToInt32(clsConfig.codevals("CF120", 5));
                            }
                        }
                        else
                        {
                            // Without a card number, NORMAL bill printing uses CF120 position 3
                            // and any other option prints none. This call has no guard, unlike the
                            // one above.
                            if (m_billprtopt == BILLPRINTOPT.NORMAL)
                            {
                                nCnt = System.Convert.ToInt32(clsConfig.codevals("CF120", 3));
                            }
                            else
                            {
                                nCnt = 0;
                            }
                        }

                        if (printMode != PrintModeEnum.PreviewOnly)
                        {
                            // Receipts are printed here only while a balance remains. When the
                            // balance is zero, printing is skipped and the finally block finalizes
                            // the check instead. Each pass rebuilds alcheck before printing it.
                            if (payinfo.dafterbal > 0)
                            {
                                for (int i = 0; i < nCnt; i++)
                                {
                                    Program.clsOrdCommon.MakeCheckBill(m_chkinfo.saledate, m_chkinfo.check_num, alcheck, "CARD", payinfo, PrintTypeEnum.Normal, clsUtil.getposid());
                                    Program.clsOrdCommon.Printout(alcheck);
                                }
                            }
                        }

                        // The second receipt needs NORMAL bill printing, a card number, a
                        // non-preview mode and a remaining balance. For example, with CF120
                        // position 5 = "2" and position 3 = "1", a card payment leaving a balance
                        // prints two CARD bills and one CARD1 receipt.
                        if (m_billprtopt == BILLPRINTOPT.NORMAL && !string.IsNullOrEmpty(payinfo.strcardno) && printMode != PrintModeEnum.PreviewOnly && payinfo.dafterbal > 0)
                        {
                            // Customer points are looked up by m_customercode just before the
                            // receipt so it can show them.
                            payinfo.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);

                            for (int i = 0; i < cntReceipt; i++)
                            {
                                Program.clsOrdCommon.MakeCheckBill(m_chkinfo.saledate, m_chkinfo.check_num, alcheck, "CARD1", payinfo, PrintTypeEnum.Normal, clsUtil.getposid());
                                Program.clsOrdCommon.Printout(alcheck);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors after the database write are logged to both logs and otherwise
                    // swallowed. The payment row stays committed and the finally block still runs.
                    clsUtil.L4NLogger.AppendLog(" btnCreditCard_Click ", Log4NetLogger.LogType.ERROR, ex);

                    clsUtil.writeerrlog("[Credit Process] : " + ex.ToString() + Environment.NewLine + "btnCreditCard_Click Error!!");
                }
                finally
                {
                    // Runs whether or not the block above succeeded, so the screen is always
                    // brought in line with the payment just written.
                    try
                    {

                        if (payinfo.dafterbal == 0)
                        {
                            // Only when InsertFinalPay reports success is the printed check list
                            // handed to m_outcheck and the form's DialogResult set to OK, which
                            // closes the modal settle form.
                            if (InsertFinalPay("CARD", payinfo, 0.00, ""))
                            {
                                m_outcheck = alcheck;
                                DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            // With a balance left, the screen is reloaded so the next tender
                            // starts from the new balance. Multi-delivery checks use the delivery
                            // reload and all others reload this one check by its keys.
                            if (IsMultiDelivery())
                            {
                                filldata_delivery();
                            }
                            else
                            {
                                filldata(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num);
                            }
                        }
                        // The prepaid button state is refreshed on both paths, after finalizing or
                        // reloading.
                        SetPrepayedBtn(m_chkinfo, true);
                    }
                    catch (Exception ex)
                    {
                        // Failures while finalizing or reloading are only written to the error
                        // log, and the method ends normally.
                        clsUtil.writeerrlog("[Credit Save Process] : " + ex.ToString() + Environment.NewLine + "btnCreditCard_Click Error!!");
                    }
                }
            }
        }

    }
}
