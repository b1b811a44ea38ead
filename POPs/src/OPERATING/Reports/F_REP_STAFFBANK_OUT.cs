/*
 * Builds and prints the staff bank-out report for one business date and shift. A constructor sets
 * the date and shift number, the Load handler ticks the section check boxes from configuration and
 * queries the matching CASHIER_BANK rows, and choosing a new date runs that query again. The query
 * turns the Print button on or off depending on whether any row matched. Print then sends the
 * report either through the repository print call or through a print list assembled in this form.
 * The date and title fields are static, so every open instance of this form shares them.
 */
using ZENMETOR.Util;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorteRel.Helper;
using DorteRel;
using Models.Enum;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_STAFFBANK_OUT : POSForm
    {
        /// <summary>
        /// Stays empty under the parameterless constructor and is compared as-is against HNO in the
        /// query.
        /// </summary>
        string hno = "";
        /// <summary>
        /// GetDailyCashout rewrites this from lbFrom on every query, so the label, not the
        /// constructor, decides the date that gets printed.
        /// </summary>
        private static string hdate_from;
        private static string hdate_to;
        private static string title;

        DataSet ds;
        private string hdatehno;

        Models.StaffBankOutReport_N ca = new Models.StaffBankOutReport_N();
        #region Print
        
        int M_PAGEBASE = 25;
        DataTable currencytb = new DataTable();
        #endregion
        int max_pagenum;
        int cu_pagenum;

        public F_REP_STAFFBANK_OUT()
        {
            InitializeComponent();
            lbFrom.Text = DateTime.Now.ToString("d");
            hdate_from = DateTime.Now.ToString("yyyyMMdd");
            hdate_to = DateTime.Now.ToString("yyyyMMdd");
            title = "6775";
            initData();
            LoadCurrency(string.Empty);
        }

        public F_REP_STAFFBANK_OUT(string _hdatehno, int _pos_id, string _cashbox, bool ShowPanel = false)
        {
            InitializeComponent();
            hdatehno = _hdatehno;
            // The argument packs the shift after the date: characters 0–7 are yyyyMMdd and 8–11
            // the shift, so a string shorter than 12 characters throws here.
            hno = _hdatehno.Substring(8, 4);
            hdate_from = hdate_to = _hdatehno.Substring(0, 8);
            pos_id = _pos_id;
            cashbox = _cashbox;
            // ParseExact throws unless the first eight characters form a valid yyyyMMdd date; the
            // label shows it in the current culture's short format, which GetDailyCashout later
            // reads back with Convert.ToDateTime.
            lbFrom.Text = DateTime.ParseExact(hdate_from, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None).ToString("d");
            title = "6775";
            ReportTitle.Tag = title;
            pnlHeader.Visible = ShowPanel;
            initData();
            LoadCurrency(string.Empty);
        }

        private void F_REP_STAFFBANK_OUT_Load(object sender, EventArgs e)
        {
            // Each box follows one character position of the CF158 setting (positions 1, 3, 4, 5
            // and 9), and only "1" ticks it.
            chkACashInOut.Checked = clsConfig.codevals("CF158", 1) == "1";
            chkBSalesTotal.Checked = clsConfig.codevals("CF158", 3) == "1";
            chkCTenderedfromSales.Checked = clsConfig.codevals("CF158", 4) == "1";
            chkDServiceProvider.Checked = clsConfig.codevals("CF158", 5) == "1";
            chkEHouseAccountSummary.Checked = clsConfig.codevals("CF158", 9) == "1";
            GetDailyCashout();
            ResetAllControl();
            disppage(0);
        }

        private void btnDate_Click(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.Buttons.PBBImgButton btn = (RENRAVEL.CustomControl.Buttons.PBBImgButton)sender;

            // The picker opens on the date currently shown; on OK the label changes and the query
            // reruns, which derives hdate_from from that new label.
            using (F_SEL_DATE f = new F_SEL_DATE(Convert.ToDateTime(lbFrom.Text)))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    lbFrom.Text = f.Result;
                    GetDailyCashout();
                }
            }
        }
      
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ds.Tables.Count < 1)
            {
                F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("2445"));
                f.ShowDialog(); return;
            }

            // The repository prints the report only when the receipt port has a print driver and
            // the kitchen print mode is not BUILT_IN; otherwise the lines are built here and sent
            // to the common printout.
            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00"))
                && DorteRel.Helper.Util.GetPrintMode(PrintTo.Kitchen) != PrintModeEnum.BUILT_IN)
            {
                CashierRepository.PrintStaffBankOut(title, pos_id, hdate_from, hno, cashbox, chkACashInOut.Checked,
                    chkBSalesTotal.Checked, chkCTenderedfromSales.Checked, chkDServiceProvider.Checked, chkEHouseAccountSummary.Checked, false);
            }
            else
            {
                var alPrint = new System.Collections.ArrayList();
                PrintReport(alPrint);

                // The marker goes in at index 0, after PrintReport has filled the list, so it
                // comes before every report line.
                alPrint.Insert(0, "IGNORECOPYNUMBER");

                if (alPrint.Count > 0) Program.clsOrdCommon.Printout(alPrint);
            }
            ABC = 64;
            // Clearing removes the loaded rows after printing; the tables themselves remain.
            ds.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The section check buttons' states, in the order PrintStaffBankOut takes them, for a
        /// caller that prints after the dialog closes (as F_MAIN_ENDOFSHIFT.GetPrintSections).
        /// </summary>
        public void GetPrintSections(out bool PrintCashIn, out bool PrintSalesTotal, out bool PrintTenderedFromSales,
            out bool PrintServiceProvider, out bool PrintHouseAccountSummary)
        {
            PrintCashIn = chkACashInOut.Checked;
            PrintSalesTotal = chkBSalesTotal.Checked;
            PrintTenderedFromSales = chkCTenderedfromSales.Checked;
            PrintServiceProvider = chkDServiceProvider.Checked;
            PrintHouseAccountSummary = chkEHouseAccountSummary.Checked;
        }

        /// <summary>
        /// Returns null when DBSelect reports failure or finds no rows, and an empty list
        /// otherwise; callers here ignore the value.
        /// </summary>
        private List<DataSet> GetDailyCashout()
        {
            var result = new List<DataSet>();
            DataTable dt = new DataTable();
            try
            {
                // If the label fails to parse, hdate_from falls back to today while hdate_to keeps
                // its earlier value.
                hdate_from = Convert.ToDateTime(lbFrom.Text).ToString("yyyyMMdd");
                hdate_to = hdate_from;
            }
            catch 
            { hdate_from = DateTime.Now.ToString("yyyyMMdd"); }

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT C.HDATE, C.HNO, C.CASHBOX, C.POS_ID, C.CLOSE_TYPE, C.BLIND_FLAG");
            SQL.AppendLine(", C.CASHIERIN, C.CASHIEROUT, C.CASHERINAMT, C.CASHEROUTAMT");
            SQL.AppendLine("FROM CASHIER_BANK C");
            // Single quotes are doubled before the values are spliced into the SQL text.
            SQL.AppendLine("WHERE C.HDATE = '" + hdate_from.Replace("'", "''") + "' ");
            SQL.AppendLine(" AND C.HNO = '" + hno.Replace("'", "''") + "' AND CASHIER_TYPE='S' ");
      
            // A DBSelect result of 0 is treated as success; any other code returns null and leaves
            // the Print button's state untouched.
            if (ZENMETOR.Util.clsDBProcess.DBSelect(SQL.ToString(), dt, true, true) == 0)
            {
                if (dt.Rows.Count > 0)
                {
                    drawData();
                    btnPrint.Enabled = true;
                }
                else
                {
                    // With no matching rows the form is reset through initData and printing is
                    // turned off.
                    initData(); btnPrint.Enabled = false;
                    return null;
                }
            }
            else return null;
            return result;
        }

    }
}
