/*
 * Shows one business day's sales in a grid, lets the user inspect each sale's items and payments,
 * and starts a full cancellation of a chosen sale. Loading builds a T-SQL batch that totals each
 * sale's payments by type, fills grdRefund with one row per sale, and keeps the source DataRow on
 * each grid row. Selecting a row loads that sale's line items into grdReDetail and its payments
 * into grdPayment, and decides which cancel buttons are enabled. The cancel handler checks
 * security, terminal ownership, debit payments and the cash drawer before calling Process.
 * RunSaleProc only returns SQL text for the recall procedure and executes nothing.
 */
using System;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel.Common;
using C1.Win.C1FlexGrid;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Runtime.CompilerServices;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Collections;
using System.Text;

namespace PrinoVio
{
    public partial class F_SALE_LIST_N : POSForm
    {
        private System.ComponentModel.IContainer components;

        public F_SALE_LIST_N()
            : base(true)
        {
            InitializeComponent();

            this.grdReDetail.ApplyStyles();

            // Both grids are cut back to their header row, so data rows start at index 1;
            // grdRefund_Load relies on grid row n matching dtRefund row n-1.
            this.grdReDetail.Rows.Count = 1;
            this.grdRefund.Rows.Count = 1;

            this.btnAllCancel.Visible = true;
            this.btnAPPChange.Visible = true;
        }

        private void F_SALE_LIST_Load(object sender, EventArgs e)
        {
            // The sale query filters on this label, converted by clsUtil.dtstr2hdatestr, so the
            // label must hold a date before FN_Sale_Load runs.
            lbDate.Text = System.DateTime.Now.ToString("d");

            FN_Sale_Load();
            // The handler is called directly with null arguments to apply the initial state of the
            // payment-info option once the list is filled.
            rdoPaymentInfo_CheckedChanged(null, null);

            this.txtCardNo.Focus();
        }

        ZENMETOR.Util.F_BAS_MESSAGE fmsg;
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        /// <summary>
        /// Holds one row per sale from FN_Sale_Load, in the same order as the grdRefund data rows.
        /// </summary>
        DataTable dtRefund = new DataTable();
        /// <summary>
        /// Filled by FN_Detail_Load with two tables: line items first, then payments.
        /// </summary>
        DataSet dsDetail = new DataSet();
        string execsql = "";
        /// <summary>
        /// Stays false until the first list load that yields rows; while false, grdRefund_Load
        /// paints the focus cell white instead of selecting and focusing the grid.
        /// </summary>
        bool SRow = false;
        string refundGift = "";
        string GiftAmt = "0";
        double RemainBalance;
        string vncode = ZENMETOR.Util.clsConfig.codevals("CF144", 1);

        private void FN_Sale_Load()
        {
            FN_Sale_Load("", false);
        }

        /// <summary>
        /// An empty or blank recno lists every sale for the date in lbDate. Otherwise searchCard
        /// selects whether recno is matched inside the payment IDSTR or inside CHECK_LINK.
        /// </summary>
        private void FN_Sale_Load(string recno, bool searchCard)
        {
            StringBuilder sbQuery = new StringBuilder();

            // The inner query returns one row per sale and pay type, and this outer query sums
            // those rows into one row per sale. Example: a sale paid 10 in cash and 20 by card
            // gives two inner rows (CASH 10 with CARD null, then CARD 20 with CASH null), which
            // become one row with CASH 10, CARD 20 and APPCNT 2.
            sbQuery.AppendLine("SELECT A.HHDATE, A.HNO, A.REG_DATE, A.NAME, A.PERSON, A.DC_AMT, A.TAMT, A.TIP_AMT ");
            sbQuery.AppendLine(", SUM(A.CASH) AS CASH ");
            sbQuery.AppendLine(", SUM (A.CARD) AS CARD ");
            sbQuery.AppendLine(", SUM (A.HOUSE_ACCOUNT) AS HOUSE_ACCOUNT ");
            sbQuery.AppendLine(", SUM (A.ETC) AS ETC ");
            sbQuery.AppendLine(", [HDATE]");
            sbQuery.AppendLine(", SUM(A.APPCNT) AS APPCNT ");
            sbQuery.AppendLine(", SUM(A.CARDCNT) AS CARDCNT ");
            sbQuery.AppendLine(", A.BUSI_TYPE, A.ENDCLOSE ");
            sbQuery.AppendLine(", A.CREDIT_NO, A.GAMT, A.RAMT, A.CHECK_LINK, A.REFUND_LINK, A.SALETYPE ");
            sbQuery.AppendLine(", A.LASTNAME, A.MIDDLEINITIAL, A.FIRSTNAME, A.PHONE, A.MOBILE, A.TicketNumber, A.RefNumber, A.POS_ID");
            sbQuery.AppendLine("INTO #TMP FROM (");
            sbQuery.AppendLine("SELECT SH.REG_DATE");
            // Message texts are embedded as N'' literals, so their single quotes are doubled to
            // keep the SQL valid.
            sbQuery.AppendLine(", CASE WHEN SH.BUSI_TYPE = 'R' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN SH.BUSI_TYPE = 'C' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("1136").Replace("'", "''") + "'");
            sbQuery.AppendLine("WHEN SH.BUSI_TYPE = 'A' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("6660").Replace("'", "''") + "' WHEN SH.BUSI_TYPE = 'E' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("5451").Replace("'", "''") + "' WHEN SH.BUSI_TYPE='T' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("5452").Replace("'", "''") + "' ELSE TAB.NAME END AS NAME");
            sbQuery.AppendLine(", SH.PERSON, SH.DC_AMT, SH.TAMT, SH.TIP_AMT, SA.PAY_TYPE ");
            sbQuery.AppendLine(", SUM(CASE WHEN SA.PAY_TYPE = 'PY100' THEN SA.APPAMT END) AS CASH ");
            sbQuery.AppendLine(", SUM(CASE WHEN SA.PAY_TYPE = 'PY101' THEN SA.APPAMT END) AS CARD ");
            sbQuery.AppendLine(", SUM(CASE WHEN SA.PAY_TYPE = 'PY104' THEN SA.APPAMT END) AS HOUSE_ACCOUNT ");
            // Every pay type other than PY100 and PY101 counts as ETC, so a house-account (PY104)
            // amount appears in both HOUSE_ACCOUNT and ETC.
            sbQuery.AppendLine(", SUM(CASE WHEN NOT (SA.PAY_TYPE = 'PY101' or SA.PAY_TYPE = 'PY100') THEN SA.APPAMT END) AS ETC ");
            sbQuery.AppendLine(", SH.HDATE + SH.HNO AS [HDATE], SH.HDATE AS HHDATE, SH.HNO, COUNT(SA.PAY_TYPE) as APPCNT ");
            // AND binds tighter than OR here: the count includes PY101 payments with APPTYPE 1,
            // plus every payment with APPTYPE 6 whatever its pay type.
            sbQuery.AppendLine(", count(CASE WHEN SA.PAY_TYPE='PY101' and SA.APPTYPE='1' or SA.APPTYPE='6' THEN 1 END) as CARDCNT ");
            sbQuery.AppendLine(", SH.BUSI_TYPE, SH.ENDCLOSE");
            sbQuery.AppendLine(", C.CREDIT_NO, C.AMT AS GAMT, C.RAMT, SH.CHECK_LINK, SH.REFUND_LINK, SH.SALETYPE ");
            sbQuery.AppendLine(", CUST.LASTNAME, CUST.MIDDLEINITIAL, CUST.FIRSTNAME, CUST.PHONE, CUST.MOBILE, SH.TicketNumber, SH.RefNumber, SH.POS_ID");
            sbQuery.AppendLine(" FROM  SALE_H AS SH ");
            sbQuery.AppendLine(" INNER JOIN SALE_AC AS SA ON SH.HDATE = SA.HDATE AND SH.HNO = SA.HNO ");
            sbQuery.AppendLine(" INNER JOIN TAB ON SH.TAB_CODE = TAB.TAB_CODE ");
            sbQuery.AppendLine("LEFT JOIN CREDIT_LOG AS C ON C.SALE_ID = SH.HDATE + SH.HNO ");
            sbQuery.AppendLine("LEFT JOIN CUSTOMER AS CUST ON SH.CUSTOMER_CODE = CUST.CUSTOMER_CODE ");
            sbQuery.AppendLine(" WHERE  SH.HDATE ='" + clsUtil.dtstr2hdatestr(lbDate.Text) + "' ");
            if (!string.IsNullOrWhiteSpace(recno))
            {
                // Single quotes are doubled because the search text is placed inside a quoted LIKE
                // pattern.
                string safeRecno = recno.Replace("'", "''");

                if (searchCard)
                {
                    sbQuery.AppendLine(" AND  SA.IDSTR LIKE '%" + safeRecno + "%' ");
                }
                else
                {
                    sbQuery.AppendLine(" AND  SH.CHECK_LINK LIKE '%" + safeRecno + "%' ");
                }
            }

            sbQuery.AppendLine("GROUP BY SH.CHECK_LINK,SH.HDATE, SH.HNO, SH.REG_DATE, SH.TAB_CODE, SH.PERSON ");
            sbQuery.AppendLine(" , SH.DC_AMT, SH.AMT, TAB.NAME, SH.TAMT, SH.TIP_AMT, SA.PAY_TYPE, SH.BUSI_TYPE, SH.ENDCLOSE ");
            sbQuery.AppendLine(" , C.CREDIT_NO, C.AMT, C.RAMT, SH.REFUND_LINK, SH.SALETYPE ");
            sbQuery.AppendLine(" , CUST.LASTNAME, CUST.MIDDLEINITIAL, CUST.FIRSTNAME, CUST.PHONE, CUST.MOBILE, SH.TicketNumber, SH.RefNumber, SH.POS_ID");
            sbQuery.AppendLine(") A");
            sbQuery.AppendLine("GROUP BY A.REG_DATE, A.NAME, A.PERSON, A.DC_AMT, A.TAMT, A.TIP_AMT ");
            sbQuery.AppendLine(", A.[HDATE], A.BUSI_TYPE, A.ENDCLOSE ");
            sbQuery.AppendLine(", A.CREDIT_NO, A.GAMT, A.RAMT, A.CHECK_LINK, A.REFUND_LINK, A.SALETYPE ");
            sbQuery.AppendLine(", A.LASTNAME, A.MIDDLEINITIAL, A.FIRSTNAME, A.PHONE, A.MOBILE, A.TicketNumber, A.RefNumber, A.HHDATE, A.HNO, A.POS_ID");
            sbQuery.AppendLine("ORDER BY A.[HDATE] DESC, A.CHECK_LINK DESC, A.REG_DATE, A.PERSON, A.DC_AMT, A.BUSI_TYPE, A.ENDCLOSE");
            // The batch first writes the grouped rows into #TMP and then selects them back, so the
            // caller receives the rows of this final SELECT.
            sbQuery.AppendLine("SELECT A.* FROM #TMP A");
            sbQuery.AppendLine("ORDER BY A.[HDATE] DESC, A.CHECK_LINK DESC, A.REG_DATE, A.PERSON, A.DC_AMT, A.BUSI_TYPE, A.ENDCLOSE");

            bool isSelect = cGlobal.GetDBManager("RECALL").SelectQuery(sbQuery.ToString(), dtRefund);

            if (isSelect)
            {
                // The grid is reset only when the query succeeds. If it fails, the rows from the
                // previous load stay in the grid.
                this.grdRefund.Rows.Count = 1;

                this.grdRefund.Row = -1;

                for (int i = 0; i < dtRefund.Rows.Count; i++)
                {
                    DataRow r = dtRefund.Rows[i];

                    // The array order must match the grid's column order; the first cell is a
                    // 1-based sequence number, not a database value.
                    Row row = this.grdRefund.AddItem(
                        new string[] { string.Format("{0}", i + 1),
                            r["CHECK_LINK"].ToString(),
                            r["TicketNumber"].ToString(),
                            r["RefNumber"].ToString(),
                            r["REG_DATE"].ToString(),
                            string.Format("{0} {1} {2}", r["LASTNAME"].ToString(), r["MIDDLEINITIAL"].ToString(), r["FIRSTNAME"].ToString()),
                            r["PHONE"].ToString(),
                            r["MOBILE"].ToString(),
                            r["NAME"].ToString(),
                            r["PERSON"].ToString(),
                            cmm.FN_Qty_Display(r["DC_AMT"].ToString(), false),
                            cmm.FN_Qty_Display(r["TAMT"].ToString(), false),
                            cmm.FN_Qty_Display((r["CASH"]).ToString(), false),
                            cmm.FN_Qty_Display((r["CARD"]).ToString(), false),
                            cmm.FN_Qty_Display((r["ETC"]).ToString(), false),
                            r["HDATE"].ToString(),
                            r["APPCNT"].ToString(),
                            r["CARDCNT"].ToString(),
                            r["BUSI_TYPE"].ToString(),
                            r["ENDCLOSE"].ToString(),
                            r["SALETYPE"].ToString(),
                            r["TIP_AMT"].ToString()
                        }
                       );

                    // btnAllCancel_Click reads POS_ID back from this stored DataRow.
                    row.UserData = r;

                    // Sales whose SALETYPE is V or R are shaded dark gray; grdRefund_Load also
                    // limits the cancel buttons for these rows.
                    if (r["SALETYPE"].ToString() == "V" || r["SALETYPE"].ToString() == "R")
                    {
                        this.grdRefund.GetCellRange(this.grdRefund.Rows.Count - 1, 0, this.grdRefund.Rows.Count - 1, this.grdRefund.Cols.Count - 1).StyleNew.BackColor = Color.DarkGray;
                    }
                }
            }

            this.grdRefund.Row = -1;

            if (this.grdRefund.Rows.Count > 1)
            {
                // When rows exist, the first data row is selected and its details are loaded. SRow
                // is set only afterwards, so this first detail load still runs with the white
                // focus style.
                this.grdRefund.Row = 1;

                grdRefund_Click(null, null);

                SRow = true;
            }
        }

        private void FN_Detail_Load(string Hdate)
        {
            dsDetail.Clear();

            // The argument is the HDATE+HNO key from the list query: the first 8 characters are
            // the date part and the next 4 are the sale number. A key shorter than 12 characters
            // makes Substring throw.
            string hdate = Hdate.Substring(0, 8);
            string hno = Hdate.Substring(8, 4);

            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT SD.SNO");
            sbQuery.AppendLine("     , SD.LNO");
            sbQuery.AppendLine("     , I.NAME1 AS ITEMNAME");
            sbQuery.AppendLine("     , SD.PRICE");
            sbQuery.AppendLine("     , SD.QTY");
            sbQuery.AppendLine("     , SD.NetSales");
            sbQuery.AppendLine("     , DBO.F_GETEMPNAME(SD.REG_EMPCODE) AS EMPNAME");
            sbQuery.AppendLine("     , '' AS BLANK ");
            sbQuery.AppendLine("FROM SALE_D AS SD");
            sbQuery.AppendLine("INNER JOIN ITEM AS I ON SD.ITEM_SUBMENU = I.ITEM_CODE");
            sbQuery.AppendLine("WHERE SD.HDATE = '" + hdate + "' AND SD.HNO = '" + hno + "'");
            sbQuery.AppendLine("ORDER BY SD.SNO, SD.LNO; ");
            sbQuery.AppendLine("");
            sbQuery.AppendLine("SELECT SAC.PAY_TYPE");
            sbQuery.AppendLine("     , SAC.APPTYPE");
            sbQuery.AppendLine("     , SAC.IDSTR");
            sbQuery.AppendLine("     , BD.NAME + ISNULL(' - ' + FC.NAME, '') AS NAME");
            // APPTYPE 1, 3 and 6 keep their amount, and every other type is negated. For example,
            // APPTYPE 2 with APPAMT 15 is shown as -15.
            sbQuery.AppendLine("     , (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' OR APPTYPE = '6' THEN SAC.APPAMT ELSE SAC.APPAMT * -1 END) AS AMOUNT");
            // FILED20 is returned only when no foreign-currency row matched. It is later used as a
            // message key for the pay-type label.
            sbQuery.AppendLine("     , CASE WHEN FC.BASH_CODE IS NULL THEN BD.FILED20 ELSE NULL END AS FILED20");
            sbQuery.AppendLine("     , SAC.APPNO");
            sbQuery.AppendLine("FROM SALE_AC SAC ");
            sbQuery.AppendLine("INNER JOIN BAS_D BD ON BASH_CODE + CONVERT(VARCHAR(5), BASD_CODE) = SAC.PAY_TYPE");
            sbQuery.AppendLine("LEFT JOIN BAS_D FC on FC.bash_code + CAST(FC.BASD_CODE AS VARCHAR) = SAC.CurrencyCode AND SAC.CurrencyCode != 'FC100'");
            sbQuery.AppendLine("WHERE SAC.HDATE = '" + hdate + "' AND SAC.HNO = '" + hno + "'");

            bool isSelect = cGlobal.GetDBManager("RECALL").SelectQuery(sbQuery.ToString(), dsDetail);

            if (isSelect)
            {
                grdReDetail.FillGrid(dsDetail.Tables[0]);

                this.grdPayment.Rows.Count = 1;

                foreach (DataRow r in dsDetail.Tables[1].Rows)
                {
                    // Payments that net to zero are not shown at all.
                    if (clsUtil.str2float(r["AMOUNT"].ToString(), false) != 0)
                    {
                        Row row = this.grdPayment.Rows.Add();
                        row["AMOUNT"] = clsUtil.str2float(r["AMOUNT"].ToString(), false).ToString();
                        if (r["FILED20"] != null && !string.IsNullOrEmpty((r["FILED20"].ToString())))
                        {
                            row["PAYTYPE"] = clsConfig.getmsg(r["FILED20"].ToString());
                        }
                        else
                        {
                            row["PAYTYPE"] = r["NAME"].ToString();
                        }

                        // A PY101 payment with APPTYPE 6 is always labelled "Debit Card",
                        // overriding the label chosen above.
                        if (r["PAY_TYPE"].ToString() == "PY101" && r["APPTYPE"].ToString() == "6")
                        {
                            row["PAYTYPE"] = "Debit Card";
                        }
                    }
                }
            }
        }

        private void grdRefund_Click(object sender, EventArgs e)
        {
            grdRefund_Load();
        }

        private void grdRefund_Load()
        {
            if (!SRow)
            {
                grdRefund.Styles.Focus.BackColor = Color.White;
            }
            else
            {
                grdRefund.Row = grdRefund.RowSel;
                grdRefund.Focus();
                grdRefund.Styles.Focus.BackColor = Color.Moccasin;
            }

            // Resets the marker that grdReDetail_Click sets to 1.
            m_cufocus = 0;

            if (grdRefund.Rows.Count > 1 && grdRefund.RowSel > 0)
            {
                // Voided (V) or refunded (R) sales cannot be partly cancelled or have their
                // approval changed. A full cancel is allowed only for R sales, and only when the
                // CF143 settings hold VN103 in value 1 and "1" in value 16.
                if (grdRefund.Rows[grdRefund.RowSel]["SALETYPE"].ToString() == "V" || grdRefund.Rows[grdRefund.RowSel]["SALETYPE"].ToString() == "R")
                {
                    string usecontinue = ZENMETOR.Util.clsConfig.codevals("CF143", 16);
                    string vncode = ZENMETOR.Util.clsConfig.codevals("CF143", 1);

                    if (grdRefund.Rows[grdRefund.RowSel]["SALETYPE"].ToString() == "R" && vncode == "VN103" && usecontinue == "1")
                    {
                        btnAllCancel.Enabled = true;
                    }
                    else
                    {
                        btnAllCancel.Enabled = false;
                    }
                    
                    btnPartCancel.Enabled = false;
                    btnAPPChange.Enabled = false;
                }
                else if (dtRefund.Rows[grdRefund.RowSel - 1]["HOUSE_ACCOUNT"].ToString() != "")
                {
                    btnAllCancel.Enabled = true;
                    btnPartCancel.Enabled = false;
                    btnAPPChange.Enabled = false;
                }
                else
                {
                    btnAllCancel.Enabled = true;
                    btnPartCancel.Enabled = true;
                    btnAPPChange.Enabled = true;
                }

                FN_Detail_Load(grdRefund.Rows[grdRefund.RowSel]["[HDATE]"].ToString());
            }

            // Runs after the choices above and whether or not a row is selected, so a failed
            // cashier security check disables all three buttons.
            if (!POPs.UTIL.PME_Common.CheckCashierSecurity())
            {
                btnAllCancel.Enabled = false;
                btnPartCancel.Enabled = false;
                btnAPPChange.Enabled = false;
            }
        }

        private void grdRefund_RowColChange(object sender, EventArgs e)
        {
            grdRefund_Load();
        }

        /// <summary>
        /// Set to 0 whenever a sale row is loaded and to 1 when the detail grid is clicked.
        /// </summary>
        private int m_cufocus = 0;

        private void grdReDetail_Click(object sender, EventArgs e)
        {
            m_cufocus = 1;
        }

        private void btnAllCancel_Click(object sender, EventArgs e)
        {
            if (this.grdRefund.Row < 0)
            {
                return;
            }

            if (!DorteRel.Common.CLS_COMMON.FN_Security(304))
            {
                return;
            }

            // Unless value 5 of the CF189 setting is "1", a sale can only be cancelled on the
            // terminal whose ID matches the POS_ID of the sale.
            if(clsConfig.codevals("CF189", 5) != "1")
            {
                C1.Win.C1FlexGrid.Row curRow = this.grdRefund.Rows[this.grdRefund.Row];
                DataRow orgRow = curRow.UserData as DataRow;
                if (orgRow != null)
                {
                    string posid = orgRow["POS_ID"]?.ToString();

                    if(posid != clsUtil.getposid())
                    {
                        using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1588"), string.Format(clsConfig.getmsg("9105"), posid)))
                        {
                            fmsg.ShowDialog();
                        }
                        
                        return;
                    }
                }
            }

            // Counts open, non-negative debit payments (PY101 with APPTYPE 6, not of APPTYPE 2 or
            // 4) on the selected sale.
            string sql = "select count (SAC.pay_type) " + Environment.NewLine
                    + "from sale_ac SAC " + Environment.NewLine
                    + "join  bas_d BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type" + Environment.NewLine
                    + "where hdate+hno = '" + this.grdRefund.Rows[this.grdRefund.Row]["[HDATE]"].ToString() + "'" + Environment.NewLine
                    + "and recall_end is null and appamt >=0 and apptype not in ('2','4') " + Environment.NewLine
                    + "and (pay_type = 'PY101' and apptype = '6') ";

            var code_tip = clsDBProcess.DBSelect(sql, true);

            // Any result other than the text "0" shows message 5920 and stops the cancel.
            if (code_tip != "0")
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1588"), clsConfig.getmsg("5920")))
                {
                    fmsg.ShowDialog();
                }
            }
            else
            {
                // Salelist 이용 거래 > 현금 거래의 경우 현금시재에 대해 체크한다.
                if (!DorteRel.Common.CLS_COMMON.Cashier_check())
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE fmsg1 = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                    {
                        fmsg1.ShowDialog();
                    }

                    return;
                }

                try
                {
                    // Process(false) runs only after the security, terminal, debit and cash-drawer
                    // checks have all passed. Any exception it throws is shown to the user as a
                    // message.
                    Process(false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private string RunSaleProc(string _hdate, int rtype, string _appType)
        {
            // Value 2 of the CF110 setting is expected to start with four digits in HHMM form and
            // is turned into HH:MM; for example, "0600" becomes "06:00". A shorter value makes
            // Substring throw.
            string starttime = clsConfig.codevals("CF110", 2);
            starttime = starttime.Substring(0, 2) + ":" + starttime.Substring(2, 2);

            string sql = Environment.NewLine ?? "";

            string yyyymmdd = _hdate.Substring(0, 8);
            string saleno = _hdate.Substring(8, 4);

            // Arguments are passed in this order: date, sale number, rtype, cash-box code, POS ID,
            // m_regempcode and the formatted start time.
            sql += "exec PROC_SALE_RECALL '" + yyyymmdd + "','" + saleno + "'," + rtype.ToString() + ",'" + clsConfig.getcashboxcode() + "','" + clsUtil.getposid() + "','" + m_regempcode + "','" + starttime + "'" + Environment.NewLine;
            if (_appType == "0")
            {
                // For _appType "0", the new sale key is split from refund_link into its first 8
                // and last 4 characters. @newhdate and @newhno are not declared in this text, so
                // it only runs inside a batch that declares them.
                sql += "select @newhdate=left(refund_link,8),@newhno=right(refund_link,4) from sale_h where hdate='" + yyyymmdd + "' and hno = '" + saleno + "'" + Environment.NewLine;
            }
            return sql;
        }
        

        ZENMETOR.Util.CardParser m_cp = new ZENMETOR.Util.CardParser();
        /// <summary>
        /// Starts empty and is sent as the employee-code argument of PROC_SALE_RECALL by
        /// RunSaleProc.
        /// </summary>
        string m_regempcode = string.Empty;
        DataSet m_ds = new DataSet();
        ArrayList m_retsql = new ArrayList();
        ArrayList m_cubillinfo = new ArrayList();
    }
}
