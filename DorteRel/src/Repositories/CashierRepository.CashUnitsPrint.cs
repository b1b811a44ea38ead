/*
 * Builds the cashier-out journal and the cash-count slip for one cashier bank session, identified
 * by HDATE, HNO and cash box. GetJournal sends one batch of three grouped SELECTs (sales totals,
 * payments, taxes) and fills a DataSet through DBSelect. PrintCashierOutCashUnits gathers amounts
 * from several ReportsRepository queries and from inline SQL, works out the expected cash in the
 * drawer and its difference from the counted amount, and hands these to DirectPrintCashOut. Each
 * caller-supplied identifier spliced into SQL text goes through EscapeSqlLiteral first.
 * DidOneCashieredIn reports whether any bank session is still open.
 */
using System;
using System.Data;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class CashierRepository : BaseRepository
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. ab'c
        /// becomes ab''c; a null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Fills one DataSet from a single SQL batch whose result sets come from the sales-amount,
        /// payment and tax queries below. Each query keeps only sales whose REG_DATE falls inside
        /// the CASHIER_BANK session matching cashieroutID, on the same POS and cash box.
        /// </summary>
        public static DataSet GetJournal(Models.CashieroutID cashieroutID, bool splitPaymentByCustomer, bool excludeHouseAccount)
        {
            var ds = new DataSet();

            var sql = new System.Text.StringBuilder();
            sql.AppendLine("DECLARE @round int");
            // @round takes Helper.Util.Round and sets the number of decimals for every ROUND in
            // the batch.
            sql.AppendLine($"SET @round = {Helper.Util.Round}");

            // Collects the sales paid with PY104. All three queries drop these sales through this
            // temp table, which stays empty when excludeHouseAccount is false.
            sql.AppendLine("SELECT HDATE,HNO INTO #EXCLUDE_HOUSE_ACCOUNT FROM VIEW_SALE_AC_PAYTYPE WHERE PAY_TYPE = 'PY104'" + (excludeHouseAccount ? "" : " AND 1 = 0"));

            //1. Sale Amount
            sql.AppendLine("SELECT");
            // Each sale's value is rounded before summing, and ABS makes the total positive
            // whatever the sign of the stored amounts; the tax query below instead rounds once
            // after summing.
            sql.AppendLine("  ABS(SUM(ROUND(H.AMT, @round))) AS AMT");
            sql.AppendLine(" , ABS(SUM(ROUND(H.TAX, @round))) AS TAX");
            sql.AppendLine(" , ABS(SUM(ROUND(H.DC_AMT, @round))) AS DCAMT");
            sql.AppendLine(" , ABS(SUM(ROUND(H.SURCHARGE, @round))) AS SURCHARGE");
            sql.AppendLine(" , ABS(SUM(ROUND(H.TIP_AMT, @round))) AS TIP_AMT");
            sql.AppendLine(" , ABS(SUM(ROUND(H.DEL_CHARGE, @round))) AS DEL_CHARGE");
            sql.AppendLine(" , ABS(SUM(ROUND(H.TABLE_CHARGE, @round))) AS TABLE_CHARGE");
            sql.AppendLine(" , ABS(SUM(ROUND(H.ROUND_OFF, @round))) AS ROUND_OFF");
            // CH matches only PY107 rows, so sales without one get NULL here and add nothing to
            // CHARITY_AMT.
            sql.AppendLine(" , ABS(SUM(ROUND(CH.AMT, @round))) AS CHARITY_AMT");
            // AMTTYPE is 'C' only for sales of type V or R that have no REFUND_LINK; an R sale
            // with a REFUND_LINK falls under 'I'. The GROUP BY repeats the same CASE, so this
            // query returns at most two rows.
            sql.AppendLine(" , CASE WHEN ((H.SALETYPE = 'V' OR H.SALETYPE = 'R') AND REFUND_LINK IS NULL) THEN 'C' ELSE 'I' END AS AMTTYPE");
            sql.AppendLine("FROM SALE_H H");
            sql.AppendLine("INNER JOIN CASHIER_BANK C ON H.REG_DATE BETWEEN C.CASHIERIN AND C.CASHIEROUT AND H.POS_ID = C.POS_ID AND H.CASHBOX = C.CASHBOX");
            sql.AppendLine("LEFT JOIN VIEW_SALE_AC_PAYTYPE CH ON CH.PAY_TYPE = 'PY107' AND H.HDATE = CH.HDATE AND H.HNO = CH.HNO");
            // The session row is picked by HDATE, HNO and CASHBOX; its CASHIERIN/CASHIEROUT
            // window, POS_ID and CASHBOX then select the sales through the join above.
            sql.AppendLine("WHERE C.HDATE = '" + EscapeSqlLiteral(cashieroutID.Hdate) + "' AND C.HNO = '" + EscapeSqlLiteral(cashieroutID.Hno) + "' AND C.CASHBOX = '" + EscapeSqlLiteral(cashieroutID.CashBox) + "'");
            // Matching is on the concatenated HDATE+HNO string, not on the two columns separately.
            sql.AppendLine("AND H.HDATE+H.HNO NOT IN (SELECT HDATE+HNO FROM #EXCLUDE_HOUSE_ACCOUNT)");
            sql.AppendLine("GROUP BY CASE WHEN ((H.SALETYPE = 'V' OR H.SALETYPE = 'R') AND REFUND_LINK IS NULL) THEN 'C' ELSE 'I' END");

            //2. Payment breakdown
            sql.AppendLine("SELECT");
            sql.AppendLine(" ABS(SUM(A.AMT)) AS AMT ");
            // PY107 payments are reported under PY100, and the GROUP BY repeats this CASE so both
            // land in the same row.
            sql.AppendLine("	, CASE WHEN A.PAY_TYPE = 'PY107' THEN 'PY100' ELSE A.PAY_TYPE END AS PAY_TYPE");
            sql.AppendLine("	, CASE WHEN ((H.SALETYPE = 'V' OR H.SALETYPE = 'R') AND REFUND_LINK IS NULL) THEN 'C' ELSE 'I' END AS AMTTYPE");
            // SALE_SERVICE_PROVIDER is totalled per sale before the left join, so a sale with
            // several provider rows adds only one row to AMT.
            sql.AppendLine(", SUM(SPS.TotalCharge) AS ProviderExpense");
            sql.AppendLine(" , H.SPROVIDER_CODE");
            // CUSTOMER_CODE is appended here and again in the GROUP BY below under the same flag;
            // the two appends have to change together, since a selected column that is not grouped
            // makes the query fail.
            if (splitPaymentByCustomer)
            {
                sql.AppendLine("	, H.CUSTOMER_CODE");
            }
            sql.AppendLine("FROM  VIEW_SALE_AC_PAYTYPE A");
            sql.AppendLine("INNER JOIN SALE_H H ON H.HDATE = A.HDATE AND H.HNO = A.HNO");
            sql.AppendLine("INNER JOIN CASHIER_BANK C ON H.REG_DATE BETWEEN C.CASHIERIN AND C.CASHIEROUT AND H.POS_ID = C.POS_ID AND H.CASHBOX = C.CASHBOX");
            sql.AppendLine("LEFT JOIN (SELECT HDATE, HNO, SUM(TotalCharge) AS TotalCharge FROM SALE_SERVICE_PROVIDER GROUP BY HDATE, HNO) SPS ON SPS.HDATE=H.HDATE AND SPS.HNO=H.HNO");
            sql.AppendLine("WHERE C.HDATE = '" + EscapeSqlLiteral(cashieroutID.Hdate) + "' AND C.HNO = '" + EscapeSqlLiteral(cashieroutID.Hno) + "' AND C.CASHBOX = '" + EscapeSqlLiteral(cashieroutID.CashBox) + "'");
            sql.AppendLine("AND H.HDATE+H.HNO NOT IN (SELECT HDATE+HNO FROM #EXCLUDE_HOUSE_ACCOUNT)");
            // PAYCARD is grouped on but not selected, so one PAY_TYPE can come back as several
            // rows, one per card value, within the same provider and AMTTYPE.
            sql.AppendLine("GROUP BY H.SPROVIDER_CODE, H.PAYCARD");
            sql.AppendLine(", CASE WHEN A.PAY_TYPE = 'PY107' THEN 'PY100' ELSE A.PAY_TYPE END");
            if (splitPaymentByCustomer)
                sql.AppendLine(", H.CUSTOMER_CODE");
            sql.AppendLine(", CASE WHEN ((H.SALETYPE = 'V' OR H.SALETYPE = 'R') AND REFUND_LINK IS NULL) THEN 'C' ELSE 'I' END ");

            //3. Taxes
            sql.AppendLine("SELECT");
            // Taxes are grouped by the snapshot id, name and flag stored with each sale, split
            // again by AMTTYPE.
            sql.AppendLine("  T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotFlag");
            sql.AppendLine(" , ABS(ROUND(SUM(T.TaxAmount), @round)) AS TaxAmount");
            sql.AppendLine(" , CASE WHEN ((H.SALETYPE = 'V' OR H.SALETYPE = 'R') AND REFUND_LINK IS NULL) THEN 'C' ELSE 'I' END AS AMTTYPE");
            sql.AppendLine("FROM SALE_H_TAXES T");
            sql.AppendLine("INNER JOIN SALE_H H ON H.HDATE = T.HDATE AND H.HNO = T.HNO");
            sql.AppendLine("INNER JOIN CASHIER_BANK C ON H.REG_DATE BETWEEN C.CASHIERIN AND C.CASHIEROUT AND H.POS_ID = C.POS_ID AND H.CASHBOX = C.CASHBOX");
            sql.AppendLine("WHERE C.HDATE = '" + EscapeSqlLiteral(cashieroutID.Hdate) + "' AND C.HNO = '" + EscapeSqlLiteral(cashieroutID.Hno) + "' AND C.CASHBOX = '" + EscapeSqlLiteral(cashieroutID.CashBox) + "'");
            sql.AppendLine("AND H.HDATE+H.HNO NOT IN (SELECT HDATE+HNO FROM #EXCLUDE_HOUSE_ACCOUNT)");
            sql.AppendLine("GROUP BY CASE WHEN ((H.SALETYPE = 'V' OR H.SALETYPE = 'R') AND REFUND_LINK IS NULL) THEN 'C' ELSE 'I' END");
            sql.AppendLine(" , T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotFlag");

            // DBSelect runs the whole batch and fills ds; the SELECT INTO for the temp table
            // produces no result set of its own.
            ZENMETOR.Util.clsDBProcess.DBSelect(sql.ToString(), ds);

            return ds;
        }

        /// <summary>
        /// True when at least one CASHIER_BANK row has no CASHIEROUT; the query returns 1 or no
        /// row, and str2Bool turns that text into the bool.
        /// </summary>
        public static bool DidOneCashieredIn()
        {
            return ZENMETOR.Util.clsUtil.str2Bool(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT TOP 1 1 FROM CASHIER_BANK WHERE CASHIEROUT IS NULL"));
        }

        /// <summary>
        /// Computes the expected cash for one session, compares it with the counted cash-out amount
        /// and prints the result with a template chosen by isForStaffBank. The lbMoney, meQty,
        /// lbTotal, meCash and lbCash arguments are passed straight on to DirectPrintCashOut;
        /// _posid goes to the report calls parsed by str2int32, and as text into the change query.
        /// </summary>
        public static System.Drawing.Bitmap PrintCashierOutCashUnits(string _posid, string _hdate, string _hno, string _cashbox, string G_CashBox_Name, string G_EMPLOYEE, string[] lbMoney, string[] meQty, string[] lbTotal, string meCash, string lbCash, bool isForStaffBank, string printPosId = null, bool getReceiptImage = false, int? slipWidth = null)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(ReportsRepository.SPC_CASH_PAYMENT(_hdate, _hno, ZENMETOR.Util.clsUtil.str2int32(_posid), _cashbox));
            double cash_payment = 0;
            double cash_payment_out = 0;
            double cash_charity = 0;
            double cash_dpst = 0;
            double cash_del_short = 0;
            double cash_cahserout = 0;
            double cash_casherin = 0;
            double change = 0;

            //CASH PAYMENT
            if (ds.Tables[0].Rows.Count > 0)
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Type "1" is cash paid in and type "6" is ignored. Any other type counts as
                    // cash paid out, and paid-out rows are added together. For type "1" only the
                    // last row counts, because each row overwrites the value.
                    if (row["cash_type"].ToString() == "1")
                    {
                        cash_payment = ZENMETOR.Util.clsUtil.str2float(row["TAMT"].ToString());
                    }
                    else if (row["cash_type"].ToString() == "6") { }
                    else
                    {
                        cash_payment_out += ZENMETOR.Util.clsUtil.str2float(row["TAMT"].ToString());
                    }
                }

            //charity
            ds = new DataSet();
            ds.Tables.Add(ReportsRepository.REP_SALES_AMOUNT_TYPE_DETAIL_LOCAL(_hdate, _hno, ZENMETOR.Util.clsUtil.str2int32(_posid), _cashbox));
            if (ds.Tables[0].Rows.Count > 0)
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Each row overwrites cash_charity, so with several rows only the last
                    // CharityAmt counts.
                    cash_charity = ZENMETOR.Util.clsUtil.str2float(row["CharityAmt"].ToString());
                }

            ds = new DataSet();
            ds.Tables.Add(ReportsRepository.TotalCashCollectionsRep(_hdate, _hno, ZENMETOR.Util.clsUtil.str2int32(_posid), _cashbox));
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row's TotalCash is read; an empty table leaves the deposit at 0.
                cash_dpst = ZENMETOR.Util.clsUtil.str2float(ds.Tables[0].Rows[0]["TotalCash"].ToString());
            }

            //delivery shortage
            if (String.IsNullOrEmpty(_cashbox))
                cash_del_short = Double.Parse(ZENMETOR.Util.clsDBProcess.DBSelect(@"select isnull(sum(AMOUNT), 0) FROM DEL_SHORT_H 
                                                                            where HDATE='" + EscapeSqlLiteral(_hdate) + "' AND HNO='" + EscapeSqlLiteral(_hno) + "' "));
            else
                cash_del_short = Double.Parse(ZENMETOR.Util.clsDBProcess.DBSelect(@"select isnull(sum(AMOUNT), 0) FROM DEL_SHORT_H 
                                                                            where HDATE='" + EscapeSqlLiteral(_hdate) + "' AND HNO='" + EscapeSqlLiteral(_hno) + "' and CASHBOX='" + EscapeSqlLiteral(_cashbox) + "' "));


            //cashier in / out amount
            ds = new DataSet();
            ds.Tables.Add(ReportsRepository.SPC_CASHIER_INOUT_AMOUNT(_hdate, _hno, ZENMETOR.Util.clsUtil.str2int32(_posid), _cashbox));
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // As with charity, a later row overwrites the in and out amounts taken from
                    // earlier rows.
                    cash_casherin = ZENMETOR.Util.clsUtil.str2float(row["CASHERINAMT"].ToString());
                    cash_cahserout = ZENMETOR.Util.clsUtil.str2float(row["CASHEROUTAMT"].ToString());
                }
            }


            StringBuilder sqlText = new StringBuilder();
            sqlText.AppendLine("DECLARE @indate DATETIME");
            sqlText.AppendLine("DECLARE @outdate DATETIME");
            sqlText.AppendLine();
            // The session's cash-in and cash-out times come from two database functions and bound
            // the REG_DATE range of the change query.
            sqlText.AppendLine($"SELECT @indate = dbo.F_CASHIERBANK_CASHIERIN('{EscapeSqlLiteral(_hdate)}', '{EscapeSqlLiteral(_hno)}', '{EscapeSqlLiteral(_cashbox)}')");
            sqlText.AppendLine($", @outdate = dbo.F_CASHIERBANK_CASHIEROUT('{EscapeSqlLiteral(_hdate)}', '{EscapeSqlLiteral(_hno)}', '{EscapeSqlLiteral(_cashbox)}')");
            sqlText.AppendLine();
            sqlText.AppendLine($"SELECT ISNULL(SUM(CASH_CHANGE),0) Change FROM SALE_AC");
            // An empty _cashbox matches change rows from every cash box.
            sqlText.AppendLine($"WHERE REG_DATE BETWEEN @indate AND @outdate AND (CASHBOX='{EscapeSqlLiteral(_cashbox)}' OR '{EscapeSqlLiteral(_cashbox)}' = '')");
            sqlText.AppendLine($"AND (POS_ID = '{EscapeSqlLiteral(_posid)}' OR '{EscapeSqlLiteral(_posid)}' = 0)");
            // Change rows with a null CurrencyCode or with FC100 are left out of the total.
            sqlText.AppendLine("AND CurrencyCode!='FC100' AND CurrencyCode IS NOT NULL");
            change = ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsDBProcess.DBSelect(sqlText.ToString()));

            double vendorAmount = ReportsRepository.VendorPaymentCash(_hdate, _hno, ZENMETOR.Util.clsUtil.str2int32(_posid), _cashbox);

            Models.StaffBank staffBankDetails;
            double CARRYOVER;
            if (isForStaffBank) // staff bank should not have carry over
                CARRYOVER = 0;
            else {
                staffBankDetails = DorteRel.Repositories.ReportsRepository.CashierStaffBankDetails(_hdate, _hno, ZENMETOR.Util.clsUtil.str2int32(_posid), _cashbox);
                // Carry over is the staff bank amount paid out minus the amount paid in, and it is
                // added to both expected totals below.
                CARRYOVER = staffBankDetails.TotalStaffBankOut - staffBankDetails.TotalStaffBankIn;
            }

            double TendersSum = Convert.ToDouble(ReportsRepository.F_CASH_TOTAL_LOCAL(_hdate, _hno, ZENMETOR.Util.clsUtil.str2int32(_posid), _cashbox));
            // Expected local cash: opening amount, tenders, cash paid in, charity, deposits and
            // delivery shortage, minus cash paid out, change given and vendor payments, plus carry
            // over. Example: cashier-in 100, tenders 500, paid in 20, paid out 30, charity 5,
            // change 15, vendor 10 and the rest 0 give 570.
            double clcAmt = cash_casherin
                            + TendersSum
                            + cash_payment
                            - cash_payment_out
                            + cash_charity
                            + cash_dpst
                            + cash_del_short
                            - change
                            - vendorAmount
                            + CARRYOVER;

            // Counted cash-out minus expected cash: 575 counted against the 570 above gives +5,
            // while a negative value means less cash than expected.
            double diff = cash_cahserout - clcAmt;

            var foreignCurrencies = ReportsRepository.CashierOutForeignCurrencies(_hdate, _hno, _cashbox);
            //FOREIGN CURRENCY IN CASH
            double totalForeignCurrency = ZENMETOR.Util.clsUtil.str2float(ReportsRepository.F_CASH_TOTAL(_hdate, _hno, ZENMETOR.Util.clsUtil.str2int32(_posid), _cashbox));
            // Same formula with F_CASH_TOTAL in place of the local tender total; this figure is
            // only printed, after rounding to the current precision, and does not feed diff.
            double clcAmtForeign = cash_casherin + totalForeignCurrency
                            + cash_payment
                            - cash_payment_out
                            + cash_charity
                            + cash_dpst
                            + cash_del_short
                            - change
                            - vendorAmount
                            + CARRYOVER;
            var foreignCurrenciesUnits = ReportsRepository.CashierOutForeignCurrenciesUnits(_hdate, _hno, _cashbox);

            // A null or blank printPosId falls back to _posid.
            printPosId = string.IsNullOrWhiteSpace(printPosId) ? _posid : printPosId;

            string templateId;
            // isForStaffBank selects the print template id here, as it zeroed the carry over
            // above.
            if (isForStaffBank)
            {
                templateId = "6775";
            }
            else
            {
                templateId = "5393";
            }

            // The returned bitmap comes straight from DirectPrintCashOut, which also receives
            // getReceiptImage, slipWidth and the foreign currency totals and units.
            return DirectPrintCashOut(templateId, G_CashBox_Name, G_EMPLOYEE, lbMoney, meQty, lbTotal,
                DorteRel.Helper.Util.GetNumberByCurrentPrecision(clcAmtForeign), meCash, lbCash,
                cash_casherin, clcAmt, cash_cahserout, diff,
                change, getReceiptImage, printPosId, foreignCurrenciesUnits, foreignCurrencies, slipWidth, isForStaffBank
                );
        }
    }
}
