/*
 * Shows a sales tax summary for a date range. On load it sets the dates, queries
 * ReportsRepository.REP_SalesTaxTotal with the lbFrom and lbTo label texts, and fills grdProduct
 * with the formatted net amount, tax and total of each returned row. The result table is kept in
 * the static field dt, and the print handler reads that field to send its first row to the receipt
 * printer. Clicking a date label or date button runs the query again, and the grid can also be
 * scrolled, exported to a file or emailed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZENMETOR.Util;
using POPs.ETC;
using PRINTHILL;
using C1.Win.C1Chart;
using POPs.OPERATING.Reports;
using DorteRel.Helper;
using DorteRel.Repositories;
using PrintXP.POSPrinter;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// ReportSalesTaxTotal
    /// </summary>
    public partial class F_REP_SALES_TAX_TOTAL : F_BASE
    {
        public F_REP_SALES_TAX_TOTAL()
        {
            cmm = new DorteRel.Common.CLS_COMMON();
            m_conf = clsConfig.getTaxinfo();
            // Cleared before getformat fills it by reference. If getformat leaves it empty,
            // float.ToString("") uses the general format, so amounts still show, only unformatted.
            strformat_price = "";
           
            // Must run before any control is used below, because pnlCenter and the other designer
            // fields are created here.
            InitializeComponent();
            

            clsConfig.getformat("101", ref strformat_price);

            // Sends the grid panel behind the other docked panels, which matters because the
            // designer placed it with overlapping bounds.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, false);

            chkGraphicChart.Visible = false;
            btnSave.Visible = false;
        }
        DorteRel.Common.CLS_COMMON cmm = null;

        /// <summary>
        /// get the setting of the tax
        /// </summary>
        private clsConfig.TAXINFOS m_conf;
        
        /// <summary>
        /// Number format used for the net amount, tax and total, both in the grid and on the
        /// printed slip.
        /// </summary>
        private string strformat_price;

        /// <summary>
        /// Static, so every instance of this form shares it. It holds whatever the most recent
        /// GetTaxData call stored, and btnPrint_Click reads it instead of the grid.
        /// </summary>
        private static DataTable dt = new DataTable();

        #region 폼로딩이벤트
        private void F_REP_SALES_TAX_TOTAL_Load(object sender, EventArgs e)
        {
            //Get from date and To date from server date
            InitNowDate();
            // The query reads the label texts, so the dates must be set before this call.
            GetTaxData();
            // Handlers are attached with +=, so this must run only once per form; Load does that.
            BtnEventList();
        }
        #endregion

        #region Get Sales Tax Summary information
        /// <summary>
        /// Get Data From DB
        /// </summary>
        private void GetTaxData()
        {
            try
            {
                // Keeps only the fixed header row, so each reload replaces the old rows instead of
                // appending to them.
                grdProduct.Rows.Count = 1;
                // If this call throws, dt keeps the previous result and the grid stays at the
                // header row only.
                dt = ReportsRepository.REP_SalesTaxTotal(lbFrom.Text, lbTo.Text);

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Adds one grid row per returned data row. Each amount is parsed to a
                        // float and then re-formatted, so text from the database is shown in the
                        // configured price format.
                        Row r = grdProduct.Rows.Add();
                        r["NetAmount"] = clsUtil.str2float(dt.Rows[i]["NetAmount"].ToString()).ToString(strformat_price);
                        r["Tax"] = clsUtil.str2float(dt.Rows[i]["VAT"].ToString()).ToString(strformat_price);
                        r["TotalAmount"] = clsUtil.str2float(dt.Rows[i]["TotalAmount"].ToString()).ToString(strformat_price);
                        // Keeps the source DataRow on the grid row so later code can reach the
                        // unformatted values.
                        r.UserData = dt.Rows[i];
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only logged. Rows added before the failure stay in the grid and no
                // message is shown.
                clsUtil.L4NLogger.AppendLog("Loading Sales Tax Summary Report", Log4NetLogger.LogType.Error, ex);
            }
        }

        #endregion

        #region Others

        /// <summary>
        /// Get Data From DB
        /// </summary>
        private void GetCaptions()
        {
            // Get captions
            grdProduct.Rows[0][1] = clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE=101", true);
    }
        #endregion

        #region Button event and backGround event
        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // The From and To buttons and labels all go to the same handler, so any click on a
            // date control reloads the report.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
        }
        #endregion

        #region 버튼 MouseClick Event
        /// <summary>
        /// 이메일 전송
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Slashes in the caption are replaced because they are not allowed in file names. A
            // timestamp down to the minute is appended to tell the exports apart.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6146").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), new POSGrid[] { this.grdProduct });
        }
        /// <summary>
        /// 조회버튼
        /// </summary>
        private void btnRefresh_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // If From is later than To, From is moved to To, so the range becomes that single day
            // rather than an empty one. DateTime.Parse throws if either label text is not a date.
            if (System.DateTime.Compare(System.DateTime.Parse(lbFrom.Text), System.DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            GetTaxData();
        }

        /// <summary>
        /// 엑셀시트 저장
        /// </summary>
        private void btnExcel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Exports the grid as shown, with the caption as both file name prefix and title, plus
            // the From and To texts as the period.
            MenuUtil.SaveGridToFiles(grdProduct, clsConfig.getmsg("6286") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6286"), lbFrom.Text, lbTo.Text);
        }

        /// <summary>
        /// 아래방향키
        /// </summary>
        private void btnDown_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Moves the first visible row down by 19 rows; the grid clamps the value to its valid
            // range.
            grdProduct.TopRow += 19;
        }
        
        /// <summary>
        /// 위쪽방향키
        /// </summary>
        private void btnUp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Moves the first visible row up by 19 rows; near the top the grid limits this to row
            // zero.
            grdProduct.TopRow -= 19;
        }

        /// <summary>
        /// 끝내기
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 인쇄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            //Print only when count is bigger than 0
            if (dt.Rows.Count > 0)
            {
                // The builder calls below append lines to this list, which is then passed to
                // PrintData.
                List<String[]> toPrint_arrList = new System.Collections.Generic.List<string[]>();
                ReceiptBuilder<DocumentPrinter> toBuilder = new ReceiptBuilder<DocumentPrinter>(toPrint_arrList);
                
                //Add Header -------------------------------------------------------------- 
                toBuilder.AddHeader();

                //Add Empty Line ------------------------------------------------------------------------------------
                toBuilder.AddEmptyLine(1);

                //Add REPORT PRINT Title------------------------------------------------------------------------------
                toBuilder.AddRichString(clsConfig.getmsg("6146"), null, 3, Alignment.Middle, "");

                //Add Empty Line ------------------------------------------------------------------------------------
                toBuilder.AddEmptyLine(1);

                //Add Period ------------------------------------------------------------------------------------
                toBuilder.AddRichString(clsConfig.getmsg("5059") + " : " + lbFrom.Text.Trim() + " - " + lbTo.Text.Trim(), null, 1, Alignment.Middle, "");

                //Add Empty Line ------------------------------------------------------------------------------------
                toBuilder.AddEmptyLine(1);
                // Only the first row of dt is printed, so the slip shows one summary line for each
                // of net amount, tax and total.
                string strNetAmount = clsUtil.str2float(dt.Rows[0]["NetAmount"].ToString()).ToString(strformat_price);
                string strTax = clsUtil.str2float(dt.Rows[0]["VAT"].ToString()).ToString(strformat_price);
                string strTotalAmount = clsUtil.str2float(dt.Rows[0]["TotalAmount"].ToString()).ToString(strformat_price);
                toBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg("6147"), strNetAmount, 1, null);
                toBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg("1360"), strTax, 1, null);
                toBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg("1868"), strTotalAmount, 1, null);

                //Add dummy double line --------------------------------------------
                toBuilder.AddDobuleLine();

                //Add Print time ------------------------------------------------------------------------------
                toBuilder.AddRichString(clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString(), 1, null, Alignment.Middle, "");

                //Add Empty Line ------------------------------------------------------------------------------------
                toBuilder.AddEmptyLine(1);

                //Print Start ------------------------------------------------------------------------
                DocumentPrinter toPrinter = new DocumentPrinter(String.Format("{0}", clsConfig.GetPORT("R00")), clsPOSPrint.PRINTTYPE.TEXT, "R00");
                // The printer is disposed right after this single print job.
                toPrinter.PrintData(toPrint_arrList, 1);
                toPrinter.Dispose();
            }
        }
    }
}
