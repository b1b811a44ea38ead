using System.Data;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        #region Totals

        /// <summary>
        /// The sales totals of a period (the sales total report): Rep_Total_Paid_sales's row, its
        /// TAX also given as TAX1 (the report shows three tax amounts; TAX2 and TAX3 are 0).
        /// </summary>
        public static DataTable Rep_Sales_Total(string from, string to)
        {
            DataTable dt = Rep_Total_Paid_sales(from, to);
            if (dt.Columns.Contains("TAX") && !dt.Columns.Contains("TAX1"))
            {
                dt.Columns.Add("TAX1", dt.Columns["TAX"].DataType, "TAX");
            }
            return dt;
        }

        /// <summary>
        /// One row with the sales tax of a period over REP_SalesTaxDetail_Header's receipts:
        /// NetAmount (total before tax), VAT and TotalAmount (with tax), TranType "Credit" as
        /// REP_TaxCompare names sales.
        /// </summary>
        public static DataTable REP_SalesTaxTotal(string from, string to)
        {
            double net = 0, vat = 0;
            foreach (DataRow dr in REP_SalesTaxDetail_Header(from, to, timeSelected: false).Rows)
            {
                double tax = ZENMETOR.Util.clsUtil.str2float(dr["TaxAmount"]);
                vat += tax;
                net += ZENMETOR.Util.clsUtil.str2float(dr["TotalWithTax"]) - tax;
            }
            return TaxTotalTable("Credit", net, vat);
        }

        /// <summary>
        /// One row with the purchase tax of a period over REP_PurchaseTaxDetail's lines: NetAmount
        /// (AMT), VAT and TotalAmount (TOTALAMT), TranType "Debit" as REP_TaxCompare names
        /// purchases.
        /// </summary>
        public static DataTable REP_PurchaseTaxTotal(string from, string to)
        {
            double net = 0, vat = 0, total = 0;
            foreach (DataRow dr in REP_PurchaseTaxDetail(from, to).Rows)
            {
                net += ZENMETOR.Util.clsUtil.str2float(dr["AMT"]);
                vat += ZENMETOR.Util.clsUtil.str2float(dr["VAT"]);
                total += ZENMETOR.Util.clsUtil.str2float(dr["TOTALAMT"]);
            }
            DataTable dt = TaxTotalTable("Debit", net, vat);
            dt.Rows[0]["TotalAmount"] = total;
            return dt;
        }

        /// <summary>
        /// The sales tax row then the purchase tax row of a period (the tax compare total report
        /// shows their difference).
        /// </summary>
        public static DataTable REP_TAXCompareTotal(string from, string to)
        {
            DataTable dt = REP_SalesTaxTotal(from, to);
            dt.ImportRow(REP_PurchaseTaxTotal(from, to).Rows[0]);
            return dt;
        }

        private static DataTable TaxTotalTable(string tranType, double net, double vat)
        {
            var dt = new DataTable();
            dt.Columns.Add("TranType", typeof(string));
            dt.Columns.Add("NetAmount", typeof(double));
            dt.Columns.Add("VAT", typeof(double));
            dt.Columns.Add("TotalAmount", typeof(double));
            dt.Rows.Add(tranType, net, vat, net + vat);
            return dt;
        }

        #endregion
    }
}
