/*
 * Event handlers for a sales-list form: browsing past sales, starting a partial cancel, voiding
 * gift-card payments and searching by typed text or a swiped card. The refund, detail and payment
 * grids share the selected row of grdRefund as the current sale, and most handlers read that row
 * directly. Partial cancel passes a chain of checks (security, terminal, time limit, cashier)
 * before Process(true) runs. CanVoid and COPYSALEINFO build SQL text around the selected sale;
 * COPYSALEINFO appends to m_retsql, which gathers statements for one batch. Reloads all go through
 * FN_Sale_Load, with an empty filter meaning no search.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using DorteRel.Common;

namespace PrinoVio
{
    public partial class F_SALE_LIST_N : POSForm
    {
        /// <summary>
        /// Runs the checks for a partial cancel of the selected sale in order; the first that fails
        /// returns without a change, and Process(true) runs only when all pass.
        /// </summary>
        private void btnPartCancel_Click(object sender, EventArgs e)
        {
            // Permission 303 gates the whole action; FN_Security is checked before any grid or
            // database access.
            if (!DorteRel.Common.CLS_COMMON.FN_Security(303))
            {
                return;
            }

            // Unless field 5 of config CF189 is "1", a sale can be partly cancelled only on the
            // terminal that rang it up; when the selected row has no DataRow behind it, the
            // terminal check is skipped.
            if (clsConfig.codevals("CF189", 5) != "1")
            {
                //check pos
                DataRow dr_row = grdRefund.Rows[grdRefund.Row].UserData as DataRow;
                if (dr_row != null)
                {
                    string sales_posid = dr_row["POS_ID"]?.ToString();

                    if (sales_posid != clsUtil.getposid())
                    {
                        using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1588"), string.Format(clsConfig.getmsg("9106"), sales_posid)))
                        {
                            F_BAS_MESSAGE.ShowDialog();
                        }
                        return;
                    }
                }
            }

            // Reads the CF/165 row of BAS_D, whose FILED1 and FILED2 control the day limit checked
            // below.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT *");
            sb.AppendLine(" FROM BAS_D");
            sb.AppendLine(" WHERE BASH_CODE = 'CF' ");
            sb.AppendLine(" AND BASD_CODE = '165'");

            DataTable dt_config = new DataTable();
            try
            {
                // A non-zero return from DBSelect stops the cancel with no message.
                if (clsDBProcess.DBSelect(sb.ToString(), dt_config, true, true) != 0)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }

            // Select(...)[0] takes the first matching row, so the query above must return the
            // CF/165 row.
            DataRow dr_config = dt_config.Select("BASD_CODE = '165'")[0];
            // When FILED1 is "1", a sale can be partly cancelled only until its DATE plus FILED2
            // days; e.g. a sale at 14:00 with FILED2 of 7 is allowed up to 14:00 seven days later
            // and refused after that moment.
            if (dr_config["FILED1"].ToString() == "1")
            {
                DateTime now = DateTime.Now;
                DateTime saleDate = clsUtil.str2datetime(grdRefund.Rows[grdRefund.Row]["DATE"].ToString());
                DateTime limitDate = saleDate.AddDays(clsUtil.str2int32(dr_config["FILED2"].ToString()));

                if (DateTime.Compare(limitDate, now) < 0)
                {
                    using (F_BAS_MESSAGE dd = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("7222")))
                    {
                        dd.ShowDialog();
                    }
                    return;
                }
            }

            // The cashier check comes last, after the sale-based checks have passed.
            if (DorteRel.Common.CLS_COMMON.Cashier_check() == false)
            {
                using (F_BAS_MESSAGE dd = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                {
                    dd.ShowDialog();
                }
                return;
            }

            Process(true);
        }

        /// <summary>
        /// Returns the raw text from a RECALL query about settlement of the selected sale's
        /// payments; field 16 of CF115 picks which of two queries is run.
        /// </summary>
        private string CanVoid()
        {
            string _result = "";
            // In this branch the result is a count, as text, of sale_ac rows for the receipt
            // (matched on HDATE concatenated with HNO) already marked settle_end = '1'.
            if (clsConfig.codevals("CF115", 16) != "1")
            {
                // Quotes in the receipt key are doubled so the value stays inside the SQL string
                // literal.
                _result = cGlobal.GetDBManager("RECALL").SelectQuery("select count(*) from sale_ac where hdate + hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Replace("'", "''") + "'" + Environment.NewLine +
                    "and settle_end = '1'");
            }
            else
            {
                // The batch finds an auto-settle cutoff of tomorrow's midnight plus filed17 hours
                // of CF115 (filed17 of 3 gives 03:00 tomorrow), the latest approval time of
                // approved PY101 payments on the receipt (now if none), and how many of those are
                // settled; it returns '0' only when the cutoff is later than that approval time
                // and none are settled, else '1'.
                string _sql = "declare @autosettle datetime" + Environment.NewLine +
                    "declare @cumax datetime" + Environment.NewLine +
                    "declare @settlecount int" + Environment.NewLine +
                    "select @autosettle =  dateadd(hour,(select convert(int,isnull(filed17,'0')) from bas_d where bash_code = 'CF' and basd_code = '115')" + Environment.NewLine +
                    ",dateadd(day,1,convert(datetime,convert(varchar(10),getdate(),120))))" + Environment.NewLine +
                    "select @cumax = isnull(max(appdate),getdate()) from sale_ac where hdate + hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Replace("'", "''") + "'" + Environment.NewLine +
                    "and pay_type = 'PY101' and apptype = '1'" + Environment.NewLine +
                    "select @settlecount = count(*) from sale_ac where hdate + hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Replace("'", "''") + "'" + Environment.NewLine +
                    "and pay_type = 'PY101' and apptype = '1' and settle_end = '1'" + Environment.NewLine +
                    "if @autosettle > @cumax and @settlecount = 0" + Environment.NewLine +
                    "select '0' as result" + Environment.NewLine +
                    "else" + Environment.NewLine +
                    "select '1' as result";

                // Both branches return the first value SelectQuery gives back as a string.
                _result = cGlobal.GetDBManager("RECALL").SelectQuery(_sql);
            }
            return _result;
        }

        /// <summary>
        /// Keeps the characters from index 12 on and replaces the first twelve with X; e.g. a
        /// 16-character number ending in 3456 becomes twelve X followed by 3456. Input of 14
        /// characters or fewer gives an empty string.
        /// </summary>
        private string maskcardno(string _instr)
        {
            if (_instr.Length > 14)
            {
                return "XXXXXXXXXXXX" + _instr.Substring(12, _instr.Length - 12);
            }
            return "";
        }
        /// <summary>
        /// Copies six columns per row into a new table of string columns, renaming SPRICE to PRICE
        /// and NAME1 to NAME.
        /// </summary>
        private DataTable dbdata(DataTable m_dt)
        {
            DataTable retds = new DataTable();

            try
            {
                retds.Columns.Add("SNO");
                retds.Columns.Add("HDATE");
                retds.Columns.Add("HNO");
                retds.Columns.Add("PRICE");
                retds.Columns.Add("NAME");
                retds.Columns.Add("QTY");

                for (int i = 0; i < m_dt.Rows.Count; i++)
                {
                    // A row that throws, for example when a column is absent, is left out and the
                    // loop goes on with the next row.
                    try
                    {
                        string[] _col = new string[6];
                        _col[0] = m_dt.Rows[i]["SNO"].ToString();
                        _col[1] = m_dt.Rows[i]["HDATE"].ToString();
                        _col[2] = m_dt.Rows[i]["HNO"].ToString();
                        _col[3] = m_dt.Rows[i]["SPRICE"].ToString();
                        _col[4] = m_dt.Rows[i]["NAME1"].ToString();
                        _col[5] = m_dt.Rows[i]["QTY"].ToString();

                        retds.Rows.Add(_col);
                    }
                    catch { }
                }
            }
            catch { }

            return retds;
        }

        private void COPYSALEINFO()
        {
            // Declared once before the loop; T-SQL does not allow the same variable to be declared
            // twice in one batch, and each row's statements reuse it.
            m_retsql.Add("declare @salesno int");

            // Rows are copied from index 1 onward; row 0 of Tables[1] is not.
            for (int i = 1; i < m_ds.Tables[1].Rows.Count; i++)
            {
                //sale_d                 
                m_retsql.Add("select @newsno=isnull(max(sno),0)+1 from sale_d where hdate = @newhdate and hno =@newhno"
                    + Environment.NewLine + "insert into SALE_D "
                    + Environment.NewLine + "(HDATE,HNO,SNO,"
                        + Environment.NewLine + "LNO,POS_ID,ORDER_TYPE,"
                        + Environment.NewLine + "ITEM_CODE,ITEM_SUBMENU,QTY,"
                        + Environment.NewLine + "COST,PRICE,SPRICE,"
                        + Environment.NewLine + "TAX1,TAX2,TAX3,"
                        + Environment.NewLine + "BUSI_TYPE,REG_EMPCODE,REG_DATE)"
                    + Environment.NewLine + "select @newhdate,@newhno,@newsno,"
                        + Environment.NewLine + "LNO,POS_ID,ORDER_TYPE,"
                        + Environment.NewLine + "ITEM_CODE,ITEM_SUBMENU,QTY * (-1),"
                        + Environment.NewLine + "COST,PRICE,SPRICE,"
                        + Environment.NewLine + "TAX1*(-1),TAX2*(-1),TAX3*(-1),"
                        + Environment.NewLine + "BUSI_TYPE,REG_EMPCODE,REG_DATE"
                    + Environment.NewLine + "from sale_d where hdate='" + m_ds.Tables[1].Rows[i]["HDATE"].ToString().Replace("'", "''") + "' and hno='" + m_ds.Tables[1].Rows[i]["HNO"].ToString().Replace("'", "''") + "' and sno='" + m_ds.Tables[1].Rows[i]["SNO"].ToString().Replace("'", "''") + "'" //원거래 sale_d
                    + Environment.NewLine + "insert into SALE_M"
                        + Environment.NewLine + "(HDATE,HNO,SNO,"
                        + Environment.NewLine + "LNO,TNO,ITEM_CODE,"
                        + Environment.NewLine + "MODIFIER_HCODE,MODIFIER_ECODE,ADDITIONAL_CODE,"
                        + Environment.NewLine + "MPRICE)"
                    + Environment.NewLine + "select @newhdate,@newhno,@newsno,"
                        + Environment.NewLine + "LNO,TNO,ITEM_CODE,"
                        + Environment.NewLine + "MODIFIER_HCODE,MODIFIER_ECODE,ADDITIONAL_CODE,"
                        + Environment.NewLine + "MPRICE from sale_m "
                    + Environment.NewLine + "where hdate='" + m_ds.Tables[1].Rows[i]["HDATE"].ToString().Replace("'", "''") + "' and hno='" + m_ds.Tables[1].Rows[i]["HNO"].ToString().Replace("'", "''") + "' and sno='" + m_ds.Tables[1].Rows[i]["SNO"].ToString().Replace("'", "''") + "'" //원거래 sale_m
                    + Environment.NewLine + "select @salesno = isnull(max(sno),0)+1 from sale_dc where hdate = @newhdate and hno=@newhno" //sale_dc
                    + Environment.NewLine + "insert into sale_dc (hdate,hno,sno,bas_dc,dc_amt,sale_did,GroupDiscountType)"
                    + Environment.NewLine + "select @newhdate,@newhno,@salesno,bas_dc,dc_amt,@newsno,GroupDiscountType"
                    + Environment.NewLine + "from sale_dc "
                    + Environment.NewLine + "where hdate='" + m_ds.Tables[1].Rows[i]["HDATE"].ToString().Replace("'", "''") + "' and hno='" + m_ds.Tables[1].Rows[i]["HNO"].ToString().Replace("'", "''") + "' and sale_did='" + m_ds.Tables[1].Rows[i]["SNO"].ToString().Replace("'", "''") + "'" //원거래 sale_d 
                    );
            }
        }
        /// <summary>
        /// Normalises a date text to yyyy-MM-dd HH:mm:ss, or returns an empty string when it cannot
        /// be read.
        /// </summary>
        private string TryDateTimeString(string _str)
        {
            DateTime tryresult;

            // DateTime.TryParse uses the current culture, so any form it accepts is taken before
            // the fixed-width forms below.
            if (DateTime.TryParse(_str, out tryresult))
            {
                return tryresult.ToString("yyyy-MM-dd HH:mm:ss");
            }


            string sYear = string.Empty;
            string sMonth = string.Empty;
            string sDay = string.Empty;
            string sHour = string.Empty;
            string sMinute = string.Empty;
            string sSecond = string.Empty;

            // Eight characters are read as yyyyMMdd, with the time set to 00:00:00.
            if (_str.Length == 8)
            {
                sYear = _str.Substring(0, 4);
                sMonth = _str.Substring(4, 2);
                sDay = _str.Substring(6, 2);

                // Non-digits or an out-of-range part make int.Parse or the DateTime constructor
                // throw, which yields an empty string.
                try
                {
                    DateTime dt = new DateTime(int.Parse(sYear), int.Parse(sMonth), int.Parse(sDay));
                    return dt.ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    return string.Empty;
                }
            }
            else if (_str.Length == 14)
            {
                // Fourteen characters are read as yyyyMMddHHmmss.
                sYear = _str.Substring(0, 4);
                sMonth = _str.Substring(4, 2);
                sDay = _str.Substring(6, 2);
                sHour = _str.Substring(8, 2);
                sMinute = _str.Substring(10, 2);
                sSecond = _str.Substring(12, 2);

                try
                {
                    DateTime dt = new DateTime(int.Parse(sYear), int.Parse(sMonth), int.Parse(sDay), int.Parse(sHour), int.Parse(sMinute), int.Parse(sSecond));
                    return dt.ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    return string.Empty;
                }
            }
            // Any other length that TryParse rejected gives an empty string.
            return string.Empty;
        }
        /// <summary>
        /// Resets every amount to 0 and every text field to empty, except strinst, which is set to
        /// "0". Because it is passed by ref, the caller's own variable is reset.
        /// </summary>
        private void Payment_init(ref PAYINFO payinfo)
        {
            payinfo.dafterbal = 0;
            payinfo.dorgbal = 0;
            payinfo.dchange = 0;
            payinfo.dpayed = 0;
            payinfo.dpayedsvr = 0;
            payinfo.dpayedvat = 0;
            payinfo.strappdate = "";
            payinfo.strappno = "";
            payinfo.strcardname = "";
            payinfo.strcardno = "";
            payinfo.strcodeCP = "";
            payinfo.strcompanyno = "";
            payinfo.strcpname = "";
            payinfo.strcustomercode = "";
            payinfo.strinst = "0";
        }

        private void rdoPaymentInfo_CheckedChanged(object sender, EventArgs e)
        {
            //최근 매출 목록 페이지로 이동해도 Row Color 유지하기 위함
            grdRefund.Focus();

            // The radio state chooses which column group the grid shows.
            SetSaleListView(this.rdoPaymentInfo.Checked);
        }

        /// <summary>
        /// Swaps between two sets of three grid columns: table, person count and discount when
        /// true, customer name and phone numbers when false. Exactly one set is visible afterwards.
        /// </summary>
        private void SetSaleListView(bool _bIsPaymentInfo)
        {
            if (_bIsPaymentInfo)
            {
                ((RowCol)grdRefund.Cols["TABLE"]).Visible = true;
                ((RowCol)grdRefund.Cols["PERSON"]).Visible = true;
                ((RowCol)grdRefund.Cols["DC"]).Visible = true;

                ((RowCol)grdRefund.Cols["CUSTOMERNAME"]).Visible = false;
                ((RowCol)grdRefund.Cols["PHONE"]).Visible = false;
                ((RowCol)grdRefund.Cols["MOBILE"]).Visible = false;
            }
            else
            {
                ((RowCol)grdRefund.Cols["TABLE"]).Visible = false;
                ((RowCol)grdRefund.Cols["PERSON"]).Visible = false;
                ((RowCol)grdRefund.Cols["DC"]).Visible = false;

                ((RowCol)grdRefund.Cols["CUSTOMERNAME"]).Visible = true;
                ((RowCol)grdRefund.Cols["PHONE"]).Visible = true;
                ((RowCol)grdRefund.Cols["MOBILE"]).Visible = true;
            }
        }

        private void btnDate_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the date picker at the button's position offset by the form's location,
            // starting from the date shown in lbDate, so lbDate must hold text Convert.ToDateTime
            // can read.
            using (F_SEL_DATE fsd = new F_SEL_DATE(new Point(Location.X + btnDate.Location.X, Location.Y + btnDate.Location.Y), Convert.ToDateTime(lbDate.Text)))
            {
                if (fsd.ShowDialog() == DialogResult.OK)
                {
                    // The chosen date is stored in the culture's short date form, which the next
                    // open reads back.
                    lbDate.Text = Convert.ToDateTime(fsd.Result).ToString("d");
                    this.FN_Sale_Load();
                    // After the reload, row -1 clears the grid's current row selection.
                    grdRefund.Select(-1, 0);
                }
            }
        }

        /// <summary>
        /// m_cufocus chooses which grid scrolls: 0 the sale list by 7 rows, 1 the details and 2 the
        /// payments by 6 rows; any other value does nothing.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_cufocus == 0)
                grdRefund.TopRow -= 7;
            else if (m_cufocus == 1)
                grdReDetail.TopRow -= 6;
            else if (m_cufocus == 2)
                grdPayment.TopRow -= 6;
        }

        /// <summary>
        /// Same grid choice and step sizes as btnUp_MouseClick, scrolling the other way.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_cufocus == 0)
                grdRefund.TopRow += 7;
            else if (m_cufocus == 1)
                grdReDetail.TopRow += 6;
            else if (m_cufocus == 2)
                grdPayment.TopRow += 6;
        }

        /// <summary>
        /// Asks for search text; text of two or more characters after trimming filters the list,
        /// shorter text leaves it as it is, and cancelling reloads with no filter.
        /// </summary>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_BAS_QTY f = new F_BAS_QTY(clsConfig.getmsg("1776"), BASQTY.TXT))
            {
                DialogResult dr;
                dr = f.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    if (f.Result.Trim().Length >= 2)
                    {
                        FN_Sale_Load(f.Result, false);
                        f.Dispose();
                    }
                    else
                    {
                        f.Dispose();
                        return;
                    }
                }
                else
                {
                    FN_Sale_Load(string.Empty, false);
                }
            }
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally and tells the caller it
        /// was cancelled.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Voids a gift-card payment through the PayPlus service; only van code VN201 is handled,
        /// and any other code just shows and hides the wait screen.
        /// </summary>
        private void VoidGiftCard(string vncode, string token)
        {
            POPs.Program.fwait.FN_Show();
            PayPlus.CardInfo m_CardInfo = new PayPlus.CardInfo();
            switch (vncode.ToUpper())
            {
                case "VN201":
                    // Merchant name, site ID and number come from fields 2 to 4 of config CF144;
                    // token is the reference number of the original charge.
                    m_CardInfo.MerchantName = clsConfig.codevals("CF144", 2);
                    m_CardInfo.MerchantSiteID = clsConfig.codevals("CF144", 3);
                    m_CardInfo.MerchantNumber = clsConfig.codevals("CF144", 4);
                    m_CardInfo.RefNum = token;
                    // The invoice number is the text of column 1 of the selected row minus its
                    // first eight characters.
                    m_CardInfo.InvoiceNum = grdRefund.Rows[grdRefund.Row][1].ToString().Substring(8);
                    PayPlus.ProcessMerchantWarehouse PMW_void = new PayPlus.ProcessMerchantWarehouse();
                    PayPlus.ResponseResult reVoidPayPlus = PMW_void.VoidSale(m_CardInfo);
                    // RemainBalance is updated from the response before the result code is
                    // checked, so it is set on a declined void as well.
                    RemainBalance = Convert.ToDouble(reVoidPayPlus.CardBalance);

                    // Only the text "Approved" counts as success; the log masks the card number
                    // through maskcardno.
                    if (reVoidPayPlus.ResultCode == "Approved")
                    {
                        clsUtil.writegiftlog(
                            "[GIFT CARD] VOID - Vancode : " + vncode + Environment.NewLine +
                            "Amount : " + reVoidPayPlus.ApprovedAmount + Environment.NewLine +
                            "Approval Status : " + reVoidPayPlus.ResultCode + Environment.NewLine +
                            "Card Balance : " + reVoidPayPlus.CardBalance + Environment.NewLine +
                            "Card Number : " + maskcardno(reVoidPayPlus.CardNumber ?? "") + Environment.NewLine +
                            "Entry Mode : " + reVoidPayPlus.EntryMode + Environment.NewLine +
                            "Error Message : " + reVoidPayPlus.ErrorMessage + Environment.NewLine +
                            "Extra Data : " + reVoidPayPlus.ExtraData + Environment.NewLine +
                            "Misc Message : " + reVoidPayPlus.MiscMessage + Environment.NewLine +
                            "Response Message : " + reVoidPayPlus.ResponseMessage + Environment.NewLine +
                            "Token : " + reVoidPayPlus.RefNum + Environment.NewLine +
                            "TransactionDate : " + reVoidPayPlus.Timestamp + Environment.NewLine +
                            "TransactionType : " + reVoidPayPlus.TransactionType + Environment.NewLine);

                        // Setting DialogResult to OK closes the form when it is modal and reports
                        // the void as done.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Any other result shows the service's error message and leaves the form
                        // open.
                        using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg(""), reVoidPayPlus.ErrorMessage))
                        {
                            F_BAS_MESSAGE.ShowDialog();
                        }
                    }

                    break;
            }

            // Hidden after the switch, so the wait screen is hidden for every van code.
            POPs.Program.fwait.Hide();
        }

        /// <summary>
        /// Each key press moves focus to txtCardNo so swipe input collects there; once the text
        /// holds both track 2 sentinels it is parsed, and a parse result of 2 replaces the text
        /// with the PAN.
        /// </summary>
        private void F_SALE_LIST_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            string key = "CARD_KEY_PLACEHOLDER";
            txtCardNo.Focus();
            if (txtCardNo.Text.IndexOf(m_cp.Track2SS) > -1 && txtCardNo.Text.Trim().IndexOf(m_cp.Track2ES) > -1)
            {
                int _rtn = -100;
                _rtn = m_cp.ParseTrack2(txtCardNo.Text.Trim());
                if (_rtn == 2)
                {
                    txtCardNo.Text = m_cp.PAN.Trim();
                    // The parser is cleared once the PAN has been read from it.
                    m_cp.Clear();

                    string _cardNo;
                    // Only the last four digits of the PAN are used; they are encrypted before
                    // being passed to FN_Sale_Load, and the true flag marks the filter as a card
                    // search.
                    _cardNo = txtCardNo.Text.Substring(txtCardNo.Text.Length - 4, 4);

                    FN_Sale_Load(EncryptDecrypt.EncryptString(_cardNo, key), true);
                    return;
                }
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // An empty filter with false reloads the full list for the selected date.
            FN_Sale_Load(string.Empty, false);
        }

        /// <summary>
        /// Disposes the designer components only when called from Dispose(), then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
