/*
 * Finishes a cash tender on the settle form. It records any remaining balance or cash-over, stores
 * a voucher, and prints a bill or catering payment. It then finalizes through InsertFinalPay and
 * closes the form, or reloads the check so the balance still due stays visible. IsMultiDelivery
 * decides several branches by counting entries in checksInfo. The branches share form state:
 * m_chkinfo identifies the check, alcheck holds printed bill lines and becomes m_outcheck on
 * success, and chkRepceipt can be ticked by the change prompt before printing. InsertCashCharity
 * writes a separate cash row for the small-coin amount, and SqlQuote escapes values placed inside
 * SQL literals.
 */
using System;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.Enum;
using POPs.ETC;
using DorteRel.Repositories;
using POPs.UTIL;
using RENRAVEL.Utils;
using Models;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using RENRAVEL.CustomControl.CheckedButtons;
using C1.Win.C1FlexGrid;
namespace POPs.Settle
{
    public partial class F_CALC_MAIN_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Sends one batch to the "TENDER" database manager and returns its ExecuteQuery result.
        /// The batch inserts an ORDER_AC row for the check in sckinfo, then stamps that check's
        /// ORDER_H header with the same registering employee.
        /// </summary>
        private bool InsertCashCharity(Models.PAYINFO res, string App_type, Models.SCHKINFO sckinfo)
        {
            // The employee on the row defaults to the check's regempcode, and a non-blank
            // AuthorizedEmpCode replaces it. For example, regempcode "E01" with AuthorizedEmpCode
            // "M07" stores "M07"; a blank or whitespace result is sent as NULL.
            var createdBy = sckinfo.regempcode;
            if (!string.IsNullOrWhiteSpace(AuthorizedEmpCode))
            {
                createdBy = AuthorizedEmpCode;
            }
            System.Text.StringBuilder strpayquery = new System.Text.StringBuilder();
            strpayquery.AppendLine("DECLARE @nextsno INT");
            // The next SNO is computed inside the same batch as one more than the highest SNO for
            // this tab, sale date and check, or 1 when none exist. For example, rows 1, 2 and 3
            // give SNO 4.
            strpayquery.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
            strpayquery.AppendLine(" FROM ORDER_AC WHERE TAB_CODE = @tab_code");
            strpayquery.AppendLine(" AND SALEDATE = @saledate");
            strpayquery.AppendLine(" AND CHECK_NO = @check_no");
            strpayquery.AppendLine("");
            strpayquery.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
            strpayquery.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            strpayquery.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE");
            strpayquery.AppendLine(", REG_DATE, APPTYPE, APPNO, APPDATE, EXPDATE");
            strpayquery.AppendLine(", IDSTR, CARDCOMPANY_NAME, CARDCOMPANY_CODE, SETTLE_END, INMM");
            strpayquery.AppendLine(" , CASH_PAID, CASH_CHANGE");
            strpayquery.AppendLine(") ");
            strpayquery.AppendLine(" VALUES ( ");
            strpayquery.AppendLine(" @tab_code, @saledate, @check_no, @nextsno");
            // PAY_GUBUN and PAY_TYPE are literals in the SQL text, so every row written here
            // carries the same pair whatever App_type is passed.
            strpayquery.AppendLine(", @pos_id, @cashbox, '0', 'PY107'");
            strpayquery.AppendLine(", @appamt, @amt, @vat, @tip_amt, @reg_empcode");
            // REG_DATE comes from the server clock, not the POS, and EXPDATE is always written as
            // an empty string.
            strpayquery.AppendLine(", GETDATE(), @apptype, @appno, @appdate, ''");
            strpayquery.AppendLine(", @idstr, @cardcompany_name, @cardcompany_code, '0' ,'00'");
            strpayquery.AppendLine(", @cash_paid, @cash_change");
            strpayquery.AppendLine(" )");
            strpayquery.AppendLine("");
            // The header update runs in the same command right after the insert, so
            // ORDER_H.REG_EMPCODE ends up equal to the employee just written to ORDER_AC.
            strpayquery.AppendLine("UPDATE ORDER_H ");
            strpayquery.AppendLine("SET REG_EMPCODE = @reg_empcode ");
            strpayquery.AppendLine("WHERE TAB_CODE = @tab_code ");
            strpayquery.AppendLine(" AND SALEDATE = @saledate ");
            strpayquery.AppendLine(" AND CHECK_NO = @check_no ");
            SqlCommand cmd = new SqlCommand();
            // Each nullable source value is mapped to DBNull so that a missing tab code, date,
            // check number, POS id or cashbox is sent as SQL NULL.
            cmd.Parameters.AddWithValue("@tab_code", SqlDbType.Char).Value = (sckinfo.tab_code == null ? (object)DBNull.Value : sckinfo.tab_code);
            cmd.Parameters.AddWithValue("@saledate", SqlDbType.Char).Value = (sckinfo.saledate == null ? (object)DBNull.Value : sckinfo.saledate);
            cmd.Parameters.AddWithValue("@check_no", SqlDbType.Char).Value = (sckinfo.check_num == null ? (object)DBNull.Value : sckinfo.check_num);
            cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = (clsUtil.getposid() == null ? (object)DBNull.Value : clsUtil.getposid());
            cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = (clsConfig.getcashboxcode() == null ? (object)DBNull.Value : clsConfig.getcashboxcode());
            // The approved amount, the amount and CASH_PAID all take res.SmallCoins, while VAT and
            // tip are always zero for this row.
            cmd.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = res.SmallCoins;
            cmd.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = res.SmallCoins;
            cmd.Parameters.AddWithValue("@vat", SqlDbType.Money).Value = 0;
            cmd.Parameters.AddWithValue("@tip_amt", SqlDbType.Money).Value = 0;
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = (!string.IsNullOrWhiteSpace(createdBy) ? createdBy : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@apptype", SqlDbType.Char).Value = (App_type == null ? (object)DBNull.Value : App_type);
            cmd.Parameters.AddWithValue("@appno", SqlDbType.VarChar).Value = (res.strappno == null ? (object)DBNull.Value : res.strappno);
            cmd.Parameters.AddWithValue("@appdate", SqlDbType.VarChar).Value = (res.strappdate == null ? (object)DBNull.Value : res.strappdate);
            cmd.Parameters.AddWithValue("@idstr", SqlDbType.NVarChar).Value = (res.strcardno == null ? (object)DBNull.Value : res.strcardno);
            cmd.Parameters.AddWithValue("@cardcompany_name", SqlDbType.NVarChar).Value = (res.strcpname == null ? (object)DBNull.Value : res.strcpname);
            cmd.Parameters.AddWithValue("@cardcompany_code", SqlDbType.VarChar).Value = (res.strcodeCP == null ? (object)DBNull.Value : res.strcodeCP);
            cmd.Parameters.AddWithValue("@cash_paid", SqlDbType.Money).Value = res.SmallCoins;
            // CASH_CHANGE records res.dchange as it stands when this method is called.
            cmd.Parameters.AddWithValue("@cash_change", SqlDbType.Money).Value = res.dchange;
            cmd.CommandText = strpayquery.ToString();
            if (cGlobal.GetDBManager("TENDER").ExecuteQuery(cmd))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when checksInfo exists and holds more than one check; a null array or a single
        /// check counts as an ordinary one-check settle.
        /// </summary>
        private bool IsMultiDelivery()
        {
            if (checksInfo != null && checksInfo.Length > 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Dispatches on res.dafterbal. Zero means fully paid, so the voucher, prompts, printing
        /// and InsertFinalPay follow. Non-zero means a balance remains, so the method only prints
        /// and reloads the check.
        /// </summary>
        private void AfterPayCash(PAYINFO res)
        {
            string strmsg = string.Empty;            
            // The remaining balance is captured before any field of res is changed. It is used for
            // res.shortage, the DEL_SHORT_H amount and the sign of the final dialog text.
            double dshortage = res.dafterbal;
            res.shortage = res.dafterbal;
            // Picks the message key used later as the title and label of the result dialog: one
            // key when a balance remains, another when it is zero. The multi-delivery cash-over
            // case below overrides it.
            strmsg = (dshortage != 0D ? "6110" : "5272");
            res.strcustomercode = m_customercode;
            // For a multi-check delivery, positive change is not handed back. It moves to
            // res.cashover, dchange becomes 0, and a DEL_SHORT_H row is written for each open
            // (CLOSE_TYPE '0') CASHIER_BANK row of this POS. The amount is dshortage minus
            // cashover, so 0 balance and 3.50 change store -3.5.
            if (IsMultiDelivery() && res.dchange > 0)
            {
                res.cashover = res.dchange;
                res.dchange = 0;
                strmsg = "6008";

                string posId = clsUtil.getposid();
                System.Text.StringBuilder query = new System.Text.StringBuilder();
                query.Append("insert into DEL_SHORT_H(HDATE, HNO, CASHBOX, POS_ID, AMOUNT)");
                query.Append(string.Format("          SELECT  HDATE, HNO, CASHBOX, POS_ID, '{0}'", (dshortage - res.cashover).ToString()));
                // The POS id has its single quotes doubled, the same rule SqlQuote applies,
                // because it is placed inside a quoted literal.
                query.Append(string.Format("          FROM CASHIER_BANK WHERE POS_ID = '{0}' AND CLOSE_TYPE = '0' ", posId == null ? null : posId.Replace("'", "''")));
                clsDBProcess.DBExec(query.ToString(), true, false);
            }
            if (res.dafterbal == 0D)
            {
                // Shows paid and change on the customer display, both formatted with m_format.
                Program.clsOrdCommon.WriteCDP("PAID : ", res.dpayed.ToString(m_format), "CHANGE : ", res.dchange.ToString(m_format));

                #region Voucher
                // The voucher procedure returns a reference number, and that voucher is then
                // pushed to the cloud. If either call throws, the local ORDER_VOUCHER row with the
                // reference obtained so far is deleted and the message shown. Settlement then
                // carries on regardless.
                string VoucherRefNo = string.Empty;
                try
                {
                    VoucherRefNo = clsDBProcess.DBSelect("EXEC InserOrderVoucher '" + SqlQuote(m_chkinfo.tab_code) + "', '" + SqlQuote(m_chkinfo.saledate) + "', '" + SqlQuote(m_chkinfo.check_num) + "'", true);
                    CloudRepository.InsertVoucherInCloud(VoucherRefNo);
                }
                catch (Exception ex1)
                {
                    clsDBProcess.DBExec("DELETE FROM ORDER_VOUCHER WHERE RefNo='" + SqlQuote(VoucherRefNo) + "'", true, false);
                    PME_Common.ShowMessageDialog(ex1.Message);
                }
                #endregion

                // Only dine-in, takeout and gift-card settles pass their totals to
                // clsSattleCommonHelper. The totals are parsed from the form's text boxes, and the
                // surcharge, delivery, discount, gratuity, total and tax fields are passed as
                // well.
                if (m_strprocess == "DINEIN" || m_strprocess == "TAKEOUT" || m_strprocess == "GIFTCARD")
                {
                    if (res.dafterbal == 0)
                    {
                        clsSattleCommonHelper.Setinfo(clsUtil.str2float(txtTOTALDUE1.Text, false), res.dpayed, res.dchange, 0, clsUtil.str2float(txtSurcharge.Text, false), clsUtil.str2float(txtDeliveryCharge.Text, false), clsUtil.str2float(txtDC_ALL1.Text, false), clsUtil.str2float(txtGRAT1.Text, false), clsUtil.str2float(txtTotalAmt1.Text, false),clsUtil.str2float(txtTAXALL1.Text,false));
                    }
                    else
                    {
                        clsSattleCommonHelper.Setinfo(clsUtil.str2float(txtTOTALDUE1.Text, false), clsUtil.str2float(txtTOTALRECV1.Text, false), 0, 0, clsUtil.str2float(txtSurcharge.Text,false), clsUtil.str2float(txtDeliveryCharge.Text, false), clsUtil.str2float(txtDC_ALL1.Text, false), clsUtil.str2float(txtGRAT1.Text, false), clsUtil.str2float(txtTotalAmt1.Text, false), clsUtil.str2float(txtTAXALL1.Text, false));
                    }
                }
                // Two config flags choose among three flows. CF110/17 on with CF120/9 on and no
                // receipt ticked gives the change prompt first. CF110/17 on otherwise gives the
                // result dialog after finalizing. CF110/17 off gives no dialog at all.
                if (clsConfig.codevals("CF110", 17) == "1")
                {
                    if (clsConfig.codevals("CF120", 9) == "1" && chkRepceipt.Checked == false)
                    {
                        if (clsConfig.codevals("CF115", 20) == "1")
                        {
                            // CF115/20 chooses F_CHANGE or F_BAS_MESSAGE for the same prompt.
                            // Answering No ticks chkRepceipt, so the print step below sees a
                            // receipt request.
                            using (F_CHANGE frm = new F_CHANGE(clsConfig.getmsg("2194"), string.Concat(clsConfig.getmsg("2194"), " : ", res.dchange.ToString(m_format)), clsConfig.getmsg("5110"), clsConfig.getmsg("5465"), 45f))
                            {
                                if (frm.ShowDialog(this) == DialogResult.No)
                                {
                                    chkRepceipt.Checked = true;
                                }
                            }
                        }
                        else
                        {
                            using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("2194"), string.Concat(clsConfig.getmsg("2194"), " : ", res.dchange.ToString(m_format)), clsConfig.getmsg("5110"), clsConfig.getmsg("5465"), 45f))
                            {
                                if (frmMsg.ShowDialog(this) == DialogResult.No)
                                {
                                    chkRepceipt.Checked = true;
                                }
                            }
                        }

                        // Prints a bill when the form uses HOTKITCHEN bill printing, a receipt is
                        // ticked, printing is not in draft mode and a balance is positive.
                        // Multi-delivery goes through PrintMultipleDelivery. A single check
                        // fetches customer points, builds alcheck, prints it and clears it. In
                        // every other case PrintCateringPayment runs instead.
                        if (this.m_billprtopt == BILLPRINTOPT.HOTKITCHEN && this.chkRepceipt.Checked && this.printMode != PrintModeEnum.DRAFT && res.dafterbal > 0)
                        {
                            if (this.IsMultiDelivery())
                            {
                                this.PrintMultipleDelivery(res);
                            }
                            else
                            {
                                res.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);
                                Program.clsOrdCommon.MakeCheckBill(this.m_chkinfo.saledate, this.m_chkinfo.check_num, alcheck, "CASH", res, PrintTypeEnum.SALE, clsUtil.getposid());
                                Program.clsOrdCommon.Printout(alcheck);
                                this.alcheck.Clear();
                            }
                        }
                        else
                        {
                            this.PrintCateringPayment(res, "CASH");
                        }

                        // When finalization succeeds, the form closes with OK and hands alcheck
                        // back through m_outcheck. When it fails, the grid is reloaded from the
                        // database, through filldata_delivery for multi-delivery or filldata
                        // otherwise, and the form stays open.
                        if (InsertFinalPay("CASH", res, 0, ""))
                        {
                            base.DialogResult = DialogResult.OK;
                            this.m_outcheck = this.alcheck;
                        }
                        else
                        {
                            if (this.IsMultiDelivery())
                            {
                                this.filldata_delivery();
                            }
                            else
                            {
                                this.filldata(this.m_chkinfo.tab_code, this.m_chkinfo.saledate, this.m_chkinfo.check_num);
                            }
                        }
                        // The early return keeps this flow from also running the dialog-after and
                        // no-dialog flows below.
                        return;
                    }
                    if (this.m_billprtopt == BILLPRINTOPT.HOTKITCHEN && this.chkRepceipt.Checked && this.printMode != PrintModeEnum.DRAFT && res.dafterbal > 0)
                    {
                        if (this.IsMultiDelivery())
                        {
                            this.PrintMultipleDelivery(res);
                        }
                        else
                        {
                            res.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);
                            Program.clsOrdCommon.MakeCheckBill(this.m_chkinfo.saledate, this.m_chkinfo.check_num, this.alcheck, "CASH", res, PrintTypeEnum.SALE, clsUtil.getposid());
                            Program.clsOrdCommon.Printout(this.alcheck);
                            this.alcheck.Clear();
                        }
                    }
                    else
                    {
                        this.PrintCateringPayment(res, "CASH");
                    }

                    // In this flow the result dialog appears only after InsertFinalPay succeeds,
                    // so a failed finalize shows no change amount.
                    if ((this.InsertFinalPay("CASH", res, 0, "")))
                    {
                        base.DialogResult = DialogResult.OK;
                        this.m_outcheck = this.alcheck;
                        if (clsConfig.codevals("CF115", 20) == "1")
                        {
                            // When a shortage or cash-over is positive, the label shows a minus
                            // sign and their sum; otherwise it shows the change. For example, 3.50
                            // cash-over with no shortage shows "-3.50" under m_format.
                            using (F_CHANGE frm2 = new F_CHANGE(clsConfig.getmsg(strmsg), string.Concat(clsConfig.getmsg(strmsg), " : ", (dshortage > 0D || res.cashover > 0D ? (string.Concat("-", (res.cashover + dshortage).ToString(m_format))) : (res.dchange.ToString(m_format)))), 45f))
                            {
                                frm2.ShowDialog(this);
                            }
                        }
                        else
                        {
                            using (F_BAS_MESSAGE frm3 = new F_BAS_MESSAGE(clsConfig.getmsg(strmsg), string.Concat(clsConfig.getmsg(strmsg), " : ", (dshortage > 0D || res.cashover > 0D ? (string.Concat("-", (dshortage + res.cashover).ToString(m_format))) : (res.dchange.ToString(m_format)))), 45f))
                            {
                                frm3.ShowDialog(this);
                            }
                        }
                    }
                    else
                    {
                        if (this.IsMultiDelivery())
                        {
                            this.filldata_delivery();
                        }
                        else
                        {
                            this.filldata(this.m_chkinfo.tab_code, this.m_chkinfo.saledate, this.m_chkinfo.check_num);
                        }
                    }
                    return;
                }
                // With CF110/17 off, the method prints and finalizes without any dialog. If
                // InsertFinalPay fails, it just ends without reloading the check.
                if (this.m_billprtopt == BILLPRINTOPT.HOTKITCHEN && this.chkRepceipt.Checked && this.printMode != PrintModeEnum.DRAFT && res.dafterbal > 0)
                {
                    if (this.IsMultiDelivery())
                    {
                        this.PrintMultipleDelivery(res);
                    }
                    else
                    {
                        res.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);
                        Program.clsOrdCommon.MakeCheckBill(this.m_chkinfo.saledate, this.m_chkinfo.check_num, this.alcheck, "CASH", res, PrintTypeEnum.SALE, clsUtil.getposid());
                        Program.clsOrdCommon.Printout(this.alcheck);
                        this.alcheck.Clear();
                    }
                }
                else
                {
                    this.PrintCateringPayment(res, "CASH");
                }
                if (this.InsertFinalPay("CASH", res, 0, ""))
                {
                    this.m_outcheck = this.alcheck;
                    base.DialogResult = DialogResult.OK;
                    return;
                }
            }
            else
            {
                // A balance is still due, so nothing is finalized. After the same print rule, the
                // check or delivery checks are reloaded so the form shows the updated remaining
                // amount for the next tender.
                if (this.m_billprtopt == BILLPRINTOPT.HOTKITCHEN && this.chkRepceipt.Checked && this.printMode != PrintModeEnum.DRAFT && res.dafterbal > 0)
                {
                    if (this.IsMultiDelivery())
                    {
                        this.PrintMultipleDelivery(res);
                    }
                    else
                    {
                        res.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);
                        Program.clsOrdCommon.MakeCheckBill(this.m_chkinfo.saledate, this.m_chkinfo.check_num, this.alcheck, "CASH", res, PrintTypeEnum.SALE, clsUtil.getposid());
                        Program.clsOrdCommon.Printout(this.alcheck);
                        this.alcheck.Clear();
                    }
                }
                else
                {
                    this.PrintCateringPayment(res, "CASH");
                }
                if (this.IsMultiDelivery())
                {
                    this.filldata_delivery();
                    return;
                }
                this.filldata(this.m_chkinfo.tab_code, this.m_chkinfo.saledate, this.m_chkinfo.check_num);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and returns
        /// null unchanged. For example, a'b becomes a''b.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
