/*
 * Loads one customer's house-account sales and settlements from the COMMON database and keeps
 * totals of the amount sold, the amount received and the outstanding balance. The constructor or
 * ReloadCustomerMisuData sets the customer. LoadCustomerMisuData then fills m_dtMisuData with
 * per-date sums and hands it to SetMisuData. SetMisuData writes SaleAmount and ReceiveAmount
 * through private setters, and each setter recomputes the balance. LoadSettleMisuData separately
 * loads the settlement rows for one sale, which callers receive only as a copy. The Customer
 * properties read straight from the stored member info.
 */
using System;
using System.Data;
using System.Text;
using ZENMETOR.Util;
using POP.ETC;

namespace POPs.Settle
{
    public class Misu
    {
        #region Class Members

        /// <summary>
        /// 외상장부 테이블 = 매출 내역
        /// </summary>
        private DataTable m_dtMisuData = new DataTable();

        /// <summary>
        /// 고객 기본 정보
        /// </summary>
        private F_SEL_MEM.MemInfo m_sCustomerInfo;

        /// <summary>
        /// 특정매출건에 대한 입금 내역
        /// </summary>
        private DataTable m_dtSettleMisuData = new DataTable();

        /// <summary>
        /// 특정고객의 외상 총매출액
        /// </summary>
        private double m_dSaleAmt = 0;

        /// <summary>
        /// 특정고객의 외상 총 정산액
        /// </summary>
        private double m_dReceiveAmt = 0;

        /// <summary>
        /// 특정고객의 외상 잔액
        /// </summary>
        private double m_dAccountReceivableAmt = 0;

        /// <summary>
        /// 특정매출건에 대한 입금 내역
        /// </summary>
        public DataTable SettleMisuData
        {
            get
            {
                // Each read returns a new copy, so callers cannot change the internal table, and
                // later loads do not change copies already handed out.
                return m_dtSettleMisuData.Copy();
            }
        }

        /// <summary>
        /// SetMisuData 통해서만 변경 가능
        /// </summary>
        public double SaleAmount
        {
            get
            {
                return m_dSaleAmt;
            }

            private set
            {
                m_dSaleAmt = value;
                // Both setters recompute the balance, so it always equals sale minus receive
                // whichever is set last, e.g. sale 100 then receive 30 gives 70.
                m_dAccountReceivableAmt = m_dSaleAmt - m_dReceiveAmt;
            }
        }

        /// <summary>
        /// SetMisuData 통해서만 변경 가능
        /// </summary>
        public double ReceiveAmount
        {
            get
            {
                return m_dReceiveAmt;
            }

            private set
            {
                m_dReceiveAmt = value;
                // Same recomputation as SaleAmount's setter, keeping the balance in step when only
                // the received total changes.
                m_dAccountReceivableAmt = m_dSaleAmt - m_dReceiveAmt;
            }
        }

        /// <summary>
        /// SetMisuData 통해서만 변경 가능
        /// </summary>
        public double AccountReceivableAmount
        {
            get
            {
                return m_dAccountReceivableAmt;
            }
        }

        public string CustomerCode
        {
            get { return m_sCustomerInfo.MemCode; }
        }

        public string CustomerPhone
        {
            get { return m_sCustomerInfo.MemPhone; }
        }

        public string CustomerMobile
        {
            get { return m_sCustomerInfo.MemMobile; }
        }

        public string CustomerCard
        {
            get { return m_sCustomerInfo.MemCard; }
        }

        public string CustomerVisitCount
        {
            get { return m_sCustomerInfo.MemVisit; }
        }

        public string CustomerLastVisitDate
        {
            get { return m_sCustomerInfo.MemLastvisit; }
        }

        public string CustomerApoint
        {
            get { return m_sCustomerInfo.MemApoint; }
        }

        public string CustomerUPoint
        {
            get { return m_sCustomerInfo.MemUpoint; }
        }

        public string CustomerName
        {
            get { return m_sCustomerInfo.MemName; }
        }

        #endregion
        #region 생성자


        /// <summary>
        /// 특정고객을 대상으로 한 외상입금
        /// </summary>
        /// <param name="_sCustomerInfo">고객기본정보</param>
        public Misu(F_SEL_MEM.MemInfo _sCustomerInfo)
        {
            // Only stores the customer; nothing is loaded until LoadCustomerMisuData is called.
            m_sCustomerInfo = _sCustomerInfo;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// 고객의 외상내역을 처음부터 다시 로딩한다.
        /// </summary>
        public bool ReloadCustomerMisuData(F_SEL_MEM.MemInfo _sCustomerInfo)
        {
            // The customer is replaced before loading, so the query and the totals use the new
            // customer code.
            m_sCustomerInfo = _sCustomerInfo;

            return LoadCustomerMisuData();
        }

        /// <summary>
        /// 고객의 외상내역을 로딩한다.
        /// </summary>
        public bool LoadCustomerMisuData()
        {
            StringBuilder sbQuery = new StringBuilder();

            // The inner query unions per-date house-account sale amounts (SETTLEMENT set to 0)
            // with per-date settlement amounts (HOUSEACCOUNT set to 0), and the outer GROUP BY
            // merges them so each date yields one row with both sums, newest date first.
            sbQuery.AppendLine("SELECT HDATE");
            sbQuery.AppendLine("     , SUM(HOUSEACCOUNT) AS HOUSEACCOUNT");
            sbQuery.AppendLine("     , SUM(SETTLEMENT) AS SETTLEMENT");
            sbQuery.AppendLine("FROM");
            sbQuery.AppendLine("(");
            sbQuery.AppendLine("	SELECT SA.HDATE, SUM(SA.APPAMT) AS HOUSEACCOUNT, 0 AS SETTLEMENT");
            sbQuery.AppendLine("	FROM SALE_H SH");
            sbQuery.AppendLine("	INNER JOIN SALE_AC SA");
            sbQuery.AppendLine("	ON SH.HDATE = SA.HDATE");
            sbQuery.AppendLine("	AND SH.HNO = SA.HNO");
            // The customer code is embedded as a quoted literal, with its single quotes doubled by
            // EscapeSql.
            sbQuery.AppendLine("	WHERE SH.CUSTOMER_CODE = '" + EscapeSql(m_sCustomerInfo.MemCode) + "'");
            // PY104 is the house-account payment code, the same one PayType maps to HOUSEACCOUNT.
            sbQuery.AppendLine("	AND SA.PAY_TYPE = 'PY104'");
            sbQuery.AppendLine("	GROUP BY SA.HDATE");
            sbQuery.AppendLine("	UNION ALL");
            sbQuery.AppendLine("	SELECT HDATE, 0, SUM(APPAMT) AS SETTLEMENT");
            sbQuery.AppendLine("	FROM CUSTOMER_AC");
            sbQuery.AppendLine("	WHERE CUSTOMER_CODE = '" + EscapeSql(m_sCustomerInfo.MemCode) + "'");
            sbQuery.AppendLine("	GROUP BY HDATE");
            sbQuery.AppendLine(") A");
            sbQuery.AppendLine("GROUP BY A.HDATE");
            sbQuery.AppendLine("ORDER BY A.HDATE DESC");

            // Totals are updated only when the select succeeds; on failure the method returns
            // false and the earlier totals stay as they were.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), m_dtMisuData))
            {
                SetMisuData(m_dtMisuData);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 특정 매출건에 대한 외상 입금 상세 내역
        /// </summary>
        public bool LoadSettleMisuData(string _strHDate, string _strHNO)
        {
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT *");
            sbQuery.AppendLine("FROM CUSTOMER_AC");
            sbQuery.AppendLine("WHERE HDATE = '" + EscapeSql(_strHDate) + "'");
            sbQuery.AppendLine("AND HNO = '" + EscapeSql(_strHNO) + "'");
            sbQuery.AppendLine("AND CUSTOMER_CODE = '" + EscapeSql(m_sCustomerInfo.MemCode) + "'");
            // Keeps only settlements whose RECALL_END is null or empty and whose CANCEL_SNO is 0,
            // listed in SNO order.
            sbQuery.AppendLine("AND ISNULL(RECALL_END, '') = ''");
            sbQuery.AppendLine("AND CANCEL_SNO = 0");
            sbQuery.AppendLine("ORDER BY SNO");

            // The result comes straight from SelectQuery; the loaded rows are read through
            // SettleMisuData.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), m_dtSettleMisuData)) return true;
            else return false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// 전달된 외상 매출 데이터에서 매출금액합, 지급금액합을 구해서 객체에 저장한다.
        /// </summary>
        /// <param name="_dtData">외상매출내역</param>
        private void SetMisuData(DataTable _dtData)
        {
            // Sums both columns over every row. An empty table gives 0 and 0, which leaves a
            // balance of 0.
            double dSaleAmt = 0;
            double dReceiveAmt = 0;

            foreach (DataRow drRow in _dtData.Rows)
            {
                // Each cell is converted to text and parsed before adding, so the sums are built
                // from the string form of the values.
                dSaleAmt += clsUtil.str2float(drRow["HOUSEACCOUNT"].ToString(), false);
                dReceiveAmt += clsUtil.str2float(drRow["SETTLEMENT"].ToString(), false);
            }
            // SaleAmount is set before ReceiveAmount, so the final balance is computed from the
            // new sale total and the capped received total.
            this.SaleAmount = dSaleAmt;

            // The received total is capped at the sale total, so the balance never goes negative,
            // e.g. sales 100 and settlements 120 give ReceiveAmount 100 and a balance of 0.
            if (dSaleAmt < dReceiveAmt) this.ReceiveAmount = dSaleAmt;
            else this.ReceiveAmount = dReceiveAmt;
        }

        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이스케이프한다.
        /// </summary>
        private static string EscapeSql(string _strValue)
        {
            // A null value becomes an empty string, so the query then matches an empty customer
            // code.
            if (_strValue == null) return string.Empty;
            return _strValue.Replace("'", "''");
        }

        #endregion
    }
}
