/*
 * Lists cancelled order lines in a grid for a date range, with optional invoice, ticket, type,
 * time and filter choices, and can print, export or e-mail them. Every filter control, the from
 * and to controls and the filter dialog end in LoadGrid. LoadGrid clears the grid to its caption
 * row, refills it from ReportsRepository.REP_CancelledOrderHistory and, when rows come back,
 * appends a styled total row. Both print paths read the grid, not the query: captions come from
 * row 0, and data comes from row 1 up to, but not including, the last row, which is the total row
 * whenever data was found. Load creates TotalStyle before the first reload so that the total row
 * gets its colours.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.OPERATING.Codes;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;
using PrintXP.POSPrinter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public class F_REP_CANCEL_N : POPs.ETC.F_BASE
    {
        #region Variables

        /// <summary>
        /// Line width passed to RecpForm for each item line on the ArrayList print path.
        /// </summary>
        int PRTMAXWITH = 42;
        string strformat_qty = "";
        /// <summary>
        /// Number format for price, tax and SPRICE cells, and also for the quantity total in the
        /// total row.
        /// </summary>
        string strformat_price = "";
        /// <summary>
        /// Created once in AddStyle and reused for every total row that LoadGrid appends.
        /// </summary>
        private CellStyle TotalStyle;
        /// <summary>
        /// Set from the filter dialog on OK and reset to null on any other result; while it is
        /// null, LoadGrid queries with the sale flag set to true.
        /// </summary>
        private F_CODE_FILTER_CANCEL_RPT.FilterDetailSales CurrentFilter;

        #endregion Variables

        #region Constructor

        public F_REP_CANCEL_N()
        {
            InitializeComponent();

            // Both formats are read from configuration once, so a later configuration change takes
            // effect only when the form is created again.
            clsConfig.getformat("100", ref strformat_qty);
            clsConfig.getformat("101", ref strformat_price);

            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;

            // pnlTicket starts hidden in the designer, and only a CF159 value of "1" shows it. The
            // ticket box text is still sent to the query either way.
            if (clsConfig.codevals("CF159", 1) == "1")
            {
                pnlTicket.Visible = true;
            }
            else
            {
                pnlTicket.Visible = false;
            }
        }

        #endregion Constructor

        #region Form Events

        private void F_REP_CANCEL_N_Load(object sender, EventArgs e)
        {
            // AddStyle runs before anything here can reload the grid, so the first total row
            // already has TotalStyle.
            AddStyle();
            InitNowDate();
            BtnEventList();
            // Handlers are attached before this line, so if the radio raises CheckedChanged for
            // this change, rdoButton_CheckedChanged performs the first grid load.
            rdoAll.Checked = true;
        }

        private void AddStyle()
        {
            TotalStyle = grdCancel.Styles.Add("Total");
            TotalStyle.ForeColor = Color.White;
            TotalStyle.BackColor = Color.Black;
        }

        #endregion Form Events

        #region Control Events

        #region Events

        private void BtnEventList()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnPrint.MouseClick += btnPrint_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            // The from and to buttons and labels all reload through btnRefresh_MouseClick, which
            // first repairs an inverted range.
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
            btnFilter.MouseClick += BtnFilter_MouseClick;
        }

        private void BtnFilter_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_CODE_FILTER_CANCEL_RPT f = new F_CODE_FILTER_CANCEL_RPT(CurrentFilter, false))
            {
                f.ShowDialog();
                // The dialog starts from the current filter. On OK its filter replaces
                // CurrentFilter and the button is unchecked; on any other result the filter is
                // cleared and the button is checked. The grid reloads in both cases.
                if (f.DialogResult == DialogResult.OK)
                {
                    btnFilter.Checked = false;
                    CurrentFilter = f.Filter;
                }
                else
                {
                    CurrentFilter = null;
                    this.btnFilter.Checked = true;
                }
            }
            LoadGrid();
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectColumnsToShow(grdCancel, grdCancel.Cols.OfType<Column>().Take(2).ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The attachment name is the report title with slashes turned into underscores,
            // followed by a yyyyMMddHHmm timestamp. The unchanged title and the from and to texts
            // go to the dialog as well.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6069").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdCancel, clsConfig.getmsg("6069"), lbFrom.Text, lbTo.Text);
        }

        #endregion Events

        #region Methods

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If From is later than To, From is moved to To, so the query gets a range that starts
            // and ends at To. DateTime.Parse throws on text it cannot read, and this handler has
            // no catch.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();
        }

        private void LoadGrid()
        {
            try
            {
                // A count of 1 keeps only the caption row, which drops both the earlier data and
                // the old total row.
                grdCancel.Rows.Count = 1;

                // With no filter the left side is null, so sales are requested; otherwise the
                // filter's IsSale value decides.
                bool IsSale = CurrentFilter?.IsSale == null || CurrentFilter.IsSale;

                // Invoice and ticket texts are trimmed. All four radio states are passed, and the
                // repository decides what they select.
                DataTable dt = ReportsRepository.REP_CancelledOrderHistory(lbFrom.Text, lbTo.Text, txtInvNo.Text.Trim(), tbTicketNo.Text.Trim(), rdoAll.Checked, rdoCancel.Checked, rdoVoid.Checked, rdoRefund.Checked, TimeSelected,null,IsSale );

                if (dt.Rows.Count > 0)
                {
                    string strGubun = string.Empty;

                    foreach (DataRow dr in dt.Rows)
                    {
                        // GUBUN codes 0 to 3 become localized type captions. Codes 2 and 3 use the
                        // same message codes as the Void and Refund radios' LanguageID.
                        switch (dr["GUBUN"].ToString())
                        {
                            case "0":
                                strGubun = clsConfig.getmsg("5337");
                                break;
                            case "1":
                                strGubun = clsConfig.getmsg("5338");
                                break;
                            case "2":
                                strGubun = clsConfig.getmsg("5373");
                                break;
                            case "3":
                                strGubun = clsConfig.getmsg("1766");
                                break;
                        }

                        // A DBNull UnitCode converts to an empty string, and Util.GetUnitFormat
                        // picks the quantity format from that value.
                        string unitCode = string.IsNullOrEmpty(dr["UnitCode"].ToString()) ? "" : dr["UnitCode"].ToString();

                        // The values fill columns 0 to 14 in order. The print code relies on 0
                        // date, 1 check number, 2 ticket, 3 POS, 4 table, 5 item, 6 quantity, 7
                        // price, 8 tax and 9 SPRICE, and the cancel date appears again in column
                        // 14.
                        grdCancel.AddItem(dr["CANCEL_DATE"].ToString(), dr["CHECK_NUMBER"].ToString(), dr["TicketNumber"].ToString(), dr["POS_NAME"].ToString(), dr["TABLENAME"].ToString(), dr["NAME1"].ToString(),
                            clsUtil.str2float(dr["QTY"].ToString()).ToString(Util.GetUnitFormat(unitCode)), clsUtil.str2float(dr["PRICE"].ToString()).ToString(strformat_price),
                            clsUtil.str2float(dr["TAX"].ToString()).ToString(strformat_price), clsUtil.str2float(dr["SPRICE"].ToString()).ToString(strformat_price), strGubun,
                            dr["EMPNAME"].ToString(), dr["EmpNameAdd"].ToString(),
                            dr["NOTE"].ToString(), dr["CANCEL_DATE"].ToString()
                            );
                    }

                    // Totals are read back from the formatted grid cells by column name rather
                    // than from the table, so they add up the text that is displayed.
                    double qty = grdCancel.Rows.OfType<Row>().Select(o => clsUtil.str2float(o["QTY"]?.ToString())).DefaultIfEmpty(0).Sum();
                    double price = grdCancel.Rows.OfType<Row>().Select(o => clsUtil.str2float(o["PRICE"]?.ToString())).DefaultIfEmpty(0).Sum();
                    double tax = grdCancel.Rows.OfType<Row>().Select(o => clsUtil.str2float(o["TAX"]?.ToString())).DefaultIfEmpty(0).Sum();
                    double spice = grdCancel.Rows.OfType<Row>().Select(o => clsUtil.str2float(o["SPRICE"]?.ToString())).DefaultIfEmpty(0).Sum();

                    // The total row is always added last, which is why both print paths stop one
                    // row before the end.
                    Row row = grdCancel.Rows.Add();

                    // Column 1 holds the total caption, and the other text columns stay empty.
                    row[1] = clsConfig.getmsg("1645");

                    // A sum of zero or below leaves its cell blank. The quantity total uses the
                    // price format, not a unit format.
                    if (qty > 0)
                        row["QTY"] = qty.ToString(strformat_price);
                    if (price > 0)
                        row["PRICE"] = price.ToString(strformat_price);
                    if (tax > 0)
                        row["TAX"] = tax.ToString(strformat_price);
                    if (spice > 0)
                        row["SPRICE"] = spice.ToString(strformat_price);

                    row.Style = TotalStyle;
                }

                PME_Common.HideColumnHandler(grdCancel);
                // With RestrictCols, merging is allowed only in the columns flagged below: 0, 1,
                // 2, 3 and 6.
                grdCancel.AllowMerging = AllowMergingEnum.RestrictCols;
                for (int i = grdCancel.Cols.Fixed; i <= grdCancel.Cols.Count - 1; i++)
                {
                    grdCancel.Cols[0].AllowMerging = true;
                    grdCancel.Cols[1].AllowMerging = true;
                    grdCancel.Cols[2].AllowMerging = true;
                    grdCancel.Cols[3].AllowMerging = true;
                    grdCancel.Cols[6].AllowMerging = true;
                }
                grdCancel.AutoSizeCols();
            }
            catch (Exception ex)
            {
                // Any failure, such as a column missing from the table, shows the shared error
                // dialog and logs only the message. Rows already added stay in the grid.
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.writeerrlog(ex.Message);
            }
        }

        #endregion Methods

        #region Button Events

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The Excel export name uses the title unchanged, plus the same timestamp format as
            // the e-mail attachment.
            MenuUtil.SaveGridToFiles(grdCancel, clsConfig.getmsg("6069") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6069"), lbFrom.Text, lbTo.Text);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves the first visible row by twenty rows per click.
            grdCancel.TopRow -= 20;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdCancel.TopRow += 20;
        }

        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            // The driver path runs only when the R00 port has a print driver and print mode is not
            // Delegate. Otherwise command strings are built and handed to
            // Program.clsOrdCommon.Printout.
            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && Util.GetPrintMode() != PrintModeEnum.Delegate)
                DirectCancelPrint();
            else
            {
                ArrayList arrList = new ArrayList();
                CancelPrint(arrList);

                if (arrList.Count > 0)
                    Program.clsOrdCommon.Printout(arrList);
            }
        }

        #region 프린트

        private void CancelPrint(ArrayList _al)
        {
            string preLines = "------------------------------------------";
            string nextLines = "==========================================";

            // CHECK and the PRTF entries go into the same list as the printed text and are passed
            // to Printout unchanged.
            _al.Add("CHECK");
            _al.Add("PRTF(@)");
            _al.Add("PRTF(BOLD1,1)");
            _al.Add("PRTF(ALIGN,C)");
            _al.Add("PRTF(FONT,1)"); //제목문 출력
            _al.Add(clsConfig.getmsg("6069"));
            _al.Add("PRTF(FONT,0)");//폰트 기본화
            _al.Add("");
            _al.Add("PRTF(ALIGN,L)");
            _al.Add("Date : " + lbFrom.Text.Trim() + " - " + lbTo.Text.Trim());

            // Rows 1 to Count - 2 are read, which skips the caption row and the total row. A block
            // starts whenever column 0, the cancel date, differs from the row above. For row 1 the
            // row above is the caption row, so the first data row opens a block unless its date
            // equals the caption.
            for (int i = 1; i < grdCancel.Rows.Count - 1; i++)
            {
                if (grdCancel.Rows[i - 1][0].ToString() != grdCancel.Rows[i][0].ToString())
                {
                    _al.Add(nextLines);
                    // Each block header pairs row 0 captions with this row's date, check number,
                    // ticket, price, tax and SPRICE.
                    _al.Add(grdCancel.Rows[0][0].ToString() + " : " + grdCancel.Rows[i][0].ToString());
                    _al.Add(grdCancel.Rows[0][1].ToString() + " : " + grdCancel.Rows[i][1].ToString());
                    _al.Add(grdCancel.Rows[0][2].ToString() + " : " + grdCancel.Rows[i][2].ToString());
                    _al.Add(grdCancel.Rows[0][7].ToString() + " : " + grdCancel.Rows[i][7].ToString());
                    _al.Add(grdCancel.Rows[0][8].ToString() + " : " + grdCancel.Rows[i][8].ToString());
                    _al.Add(grdCancel.Rows[0][9].ToString() + " : " + grdCancel.Rows[i][9].ToString());
                    _al.Add(preLines);
                    // A heading line built from the row 0 captions for POS, item, table and
                    // quantity comes before the first item of each block.
                    _al.Add(Program.clsOrdCommon.RecpForm(grdCancel.Rows[0][3].ToString(), grdCancel.Rows[0][5].ToString(), grdCancel.Rows[0][4].ToString(), grdCancel.Rows[0][6].ToString(), PRTMAXWITH, string.Empty));
                    _al.Add(preLines);
                    _al.Add(Program.clsOrdCommon.RecpForm(grdCancel.Rows[i][3].ToString(), grdCancel.Rows[i][5].ToString(), grdCancel.Rows[i][4].ToString(), grdCancel.Rows[i][6].ToString(), PRTMAXWITH, string.Empty));
                }
                else
                    _al.Add(Program.clsOrdCommon.RecpForm(grdCancel.Rows[i][3].ToString(), grdCancel.Rows[i][5].ToString(), grdCancel.Rows[i][4].ToString(), grdCancel.Rows[i][6].ToString(), PRTMAXWITH, string.Empty));
            }

            _al.Add(nextLines);
            // The footer prints the current time and blank lines before the cut command.
            _al.Add("Printed Date : " + System.DateTime.Now.ToString());
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("PRTF(CUT,F)");
        }

        private void DirectCancelPrint()
        {
            if (Util.GetPrintMode() == PrintModeEnum.Delegate) return;

            List<string[]> arrList = new List<string[]>();
            // The builder is given arrList, so its header and empty line come before the report
            // lines added below.
            DorteRel.Helper.ReceiptBuilder<DocumentPrinter> builder = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(arrList);
            builder.AddHeader();
            builder.AddEmptyLine();

            arrList.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            arrList.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            arrList.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("6069")));
            arrList.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            arrList.Add(DocumentPrinter.GetContent("STR", "", ""));
            arrList.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            arrList.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " - " + lbTo.Text.Trim()));

            DataTable dt = new DataTable();
            // Every grid column, hidden or not, becomes a table column, so table indexes match grid
            // indexes. Their names are later looked up, for example "CHECK_NUMBER", "POS_NAME"
            // and "NAME1".
            foreach (var col in grdCancel.Cols.OfType<Column>())
            {
                dt.Columns.Add(col.Name);
            }
            // Rows 1 to Count - 2 become table rows, leaving out the caption row and the total
            // row.
            for (int i = 1; i < grdCancel.Rows.Count - 1; i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    try
                    {
                        // A cell that cannot be copied stays empty. The row is added once the last
                        // column is reached, even when copying that last column throws.
                        dr[j] = grdCancel.Rows[i][j]?.ToString();
                    }
                    catch { if (j != dt.Columns.Count - 1) continue; }

                    if (j == dt.Columns.Count - 1)
                        dt.Rows.Add(dr);
                }
            }

            string dd = string.Empty, rcpnumber = string.Empty, tNumber = string.Empty;
            double atax = 0, nummount = 0;

            // Consecutive rows with the same CHECK_NUMBER are grouped. Tax (column 8) and amount
            // (column 9) are summed, and one block is printed when the receipt changes or the data
            // ends. For example, with receipts A, A, B, rows 0 and 1 add up A's totals. At row 2
            // the receipt changes, so A is printed and the totals restart from B's values. Because
            // row 2 is also the last row, B is printed too. Only consecutive runs are grouped, so
            // A, B, A prints A twice.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The i != 0 check stops the first row from flushing an empty block, since
                // rcpnumber starts as an empty string.
                if (rcpnumber != dt.Rows[i]["CHECK_NUMBER"].ToString() && i != 0)
                {
                    PrintRecieptLines(arrList, dt, dd, rcpnumber, tNumber, atax, nummount);

                    // Values are assigned rather than added here, so the new receipt's totals
                    // start from this row alone.
                    dd = dt.Rows[i][0].ToString();
                    rcpnumber = dt.Rows[i][1].ToString();
                    tNumber = dt.Rows[i][2].ToString();
                    atax = clsUtil.str2float(dt.Rows[i][8].ToString());
                    nummount = clsUtil.str2float(dt.Rows[i][9].ToString());

                    if (i == dt.Rows.Count - 1)
                        PrintRecieptLines(arrList, dt, dd, rcpnumber, tNumber, atax, nummount);
                }
                else if (i == dt.Rows.Count - 1)
                {
                    dd = dt.Rows[i][0].ToString();
                    rcpnumber = dt.Rows[i][1].ToString();
                    tNumber = dt.Rows[i][2].ToString();
                    atax += clsUtil.str2float(dt.Rows[i][8].ToString());
                    nummount += clsUtil.str2float(dt.Rows[i][9].ToString());

                    PrintRecieptLines(arrList, dt, dd, rcpnumber, tNumber, atax, nummount);
                }
                else
                {
                    dd = dt.Rows[i][0].ToString();
                    rcpnumber = dt.Rows[i][1].ToString();
                    tNumber = dt.Rows[i][2].ToString();
                    atax += clsUtil.str2float(dt.Rows[i][8].ToString());
                    nummount += clsUtil.str2float(dt.Rows[i][9].ToString());
                }
            }

            arrList.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
            arrList.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + System.DateTime.Now.ToString()));
            arrList.Add(DocumentPrinter.GetContent("STR", "", ""));
            arrList.Add(DocumentPrinter.GetContent("STR", "", ""));
            arrList.Add(DocumentPrinter.GetContent("STR", "", ""));
            arrList.Add(DocumentPrinter.GetContent("STR", "", ""));
            arrList.Add(DocumentPrinter.GetContent("STR", "", ""));

            // The printer is opened on the R00 port only after the whole list is built, and it is
            // disposed after PrintData returns.
            DocumentPrinter doc = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.DEFAULT, "R00");
            doc.PrintData(arrList);
            doc.Dispose();
        }

        /// <summary>
        /// The header uses row 0 captions for date, receipt, ticket, tax and amount. The item lines
        /// come from every table row whose CHECK_NUMBER equals rcpNumber, so the caller must pass
        /// the receipt it has just finished totalling.
        /// </summary>
        private void PrintRecieptLines(List<string[]> arr, DataTable dt, string date, string rcpNumber, string ticketNo, double aTax, double amount)
        {
            arr.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(grdCancel.Rows[0][0].ToString(), date)));
            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(grdCancel.Rows[0][1].ToString(), rcpNumber)));
            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(grdCancel.Rows[0][2].ToString(), ticketNo)));

            // Tax and amount print with the default double text of the current culture, not the
            // grid's price format.
            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(grdCancel.Rows[0][8].ToString(), aTax.ToString())));
            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(grdCancel.Rows[0][9].ToString(), amount.ToString())));

            arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            // Two caption lines, item with quantity and POS with table, head the item list in the
            // same order as the item lines below.
            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(grdCancel.Rows[0][5].ToString(), grdCancel.Rows[0][6].ToString())));
            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(grdCancel.Rows[0][3].ToString(), grdCancel.Rows[0][4].ToString())));

            arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

            // Quantity is the grid text as displayed, so it already carries the unit format
            // applied in LoadGrid.
            var dataList = dt.Rows.OfType<DataRow>().Where(n => n["CHECK_NUMBER"].ToString() == rcpNumber).Select(m => new { Name = m["NAME1"].ToString(), Qty = m["QTY"].ToString(), POS = m["POS_NAME"].ToString(), TableName = m["TABLENAME"].ToString() });

            foreach (var item in dataList)
            {
                arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(item.Name, item.Qty)));
                arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(item.POS, item.TableName)));
                // Each item ends with an empty ALIGNDOUBLE line.
                arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", string.Empty));
            }
        }

        #endregion 프린트

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes that form.
            this.DialogResult = DialogResult.Cancel;
        }

        private void rdoButton_CheckedChanged(object sender, EventArgs e)
        {
            // All four radios share this handler, so any change to a checked state reloads the
            // grid.
            LoadGrid();
        }

        private static string Str2Content(string _str1, string _str2)
        {
            // ALIGNDOUBLE content is two texts joined by a vertical bar.
            return string.Format("{0}|{1}", _str1, _str2);
        }

        private static string Str3Content(string _str1, string _str2, string _str3)
        {
            return string.Format("{0}|{1}|{2}", _str1, _str2, _str3);
        }

        #endregion Button Events

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // The grid reloads on every keystroke, which runs one query per change.
            LoadGrid();
        }

        private void tbTicketNo_TextChanged(object sender, EventArgs e)
        {
            // Like the invoice box, each change in the ticket box runs a full reload.
            LoadGrid();
        }

        #endregion Control Events

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdCancel;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSTableLayoutPanel pnlSelect;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoCancel;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoAll;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoRefund;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoVoid;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSTextBox txtInvNo;
        private System.Windows.Forms.Panel pnlTicket;
        private ZENMETOR.Util.POSTextBox tbTicketNo;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns and their names come from the ColumnInfo resource. The grid Tag holds
        /// fifteen message codes, the same number as the values LoadGrid adds per row. pnlTicket is
        /// hidden here until the constructor's CF159 check runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_CANCEL_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlTicket = new System.Windows.Forms.Panel();
            this.tbTicketNo = new ZENMETOR.Util.POSTextBox();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.pnlSelect = new ZENMETOR.Util.POSTableLayoutPanel();
            this.rdoCancel = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoRefund = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoVoid = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.grdCancel = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pnlTicket.SuspendLayout();
            this.pnlSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCancel)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(3, 131);
            // 
            // pnTop
            // 
            this.pnTop.Location = new System.Drawing.Point(16, 61);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(3, 195);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(3, 323);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(3, 387);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
            this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
            this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
            this.btnKeyboard.Visible = true;
            // 
            // pnRight
            // 
            this.pnRight.BackColor = System.Drawing.Color.Gainsboro;
            this.pnRight.Location = new System.Drawing.Point(945, 126);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
            this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 259);
            // 
            // chkGraphicChart
            // 
            this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnFilter
            // 
            this.btnFilter.Visible = true;
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(746, 32);
            this.label1.TabIndex = 337;
            this.label1.Tag = "6069";
            this.label1.Text = "Cancelled Order History";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnlTicket);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Controls.Add(this.pnlSelect);
            this.pnlCenter.Controls.Add(this.grdCancel);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 339;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnlTicket
            // 
            this.pnlTicket.Controls.Add(this.tbTicketNo);
            this.pnlTicket.Controls.Add(this.posLabel2);
            this.pnlTicket.Controls.Add(this.posLabel3);
            this.pnlTicket.Location = new System.Drawing.Point(567, 9);
            this.pnlTicket.Name = "pnlTicket";
            this.pnlTicket.Size = new System.Drawing.Size(86, 64);
            this.pnlTicket.TabIndex = 20031;
            this.pnlTicket.Visible = false;
            // 
            // tbTicketNo
            // 
            this.tbTicketNo.BASDCODE = "";
            this.tbTicketNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTicketNo.ForeColor = System.Drawing.Color.Navy;
            this.tbTicketNo.Location = new System.Drawing.Point(3, 25);
            this.tbTicketNo.Name = "tbTicketNo";
            this.tbTicketNo.NoEnter = false;
            this.tbTicketNo.Size = new System.Drawing.Size(75, 28);
            this.tbTicketNo.TabIndex = 20025;
            this.tbTicketNo.TextChanged += new System.EventHandler(this.tbTicketNo_TextChanged);
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(5, 11);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20027;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(12, 4);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(65, 16);
            this.posLabel3.TabIndex = 20026;
            this.posLabel3.Tag = "6932";
            this.posLabel3.Text = "Ticket No";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(431, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 20030;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(435, 12);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(74, 16);
            this.posLabel1.TabIndex = 20029;
            this.posLabel1.Tag = "6216";
            this.posLabel1.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(425, 34);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(139, 28);
            this.txtInvNo.TabIndex = 20028;
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
            // 
            // pnlSelect
            // 
            this.pnlSelect.ColumnCount = 4;
            this.pnlSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.9422F));
            this.pnlSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.5896F));
            this.pnlSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.27746F));
            this.pnlSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.90173F));
            this.pnlSelect.Controls.Add(this.rdoCancel, 0, 0);
            this.pnlSelect.Controls.Add(this.rdoAll, 0, 0);
            this.pnlSelect.Controls.Add(this.rdoRefund, 3, 0);
            this.pnlSelect.Controls.Add(this.rdoVoid, 2, 0);
            this.pnlSelect.Location = new System.Drawing.Point(656, 3);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.RowCount = 1;
            this.pnlSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlSelect.Size = new System.Drawing.Size(346, 63);
            this.pnlSelect.TabIndex = 337;
            // 
            // rdoCancel
            // 
            this.rdoCancel.BackColor = System.Drawing.Color.Transparent;
            this.rdoCancel.CheckedBackgroundImage = null;
            this.rdoCancel.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoCancel.CheckedIcon = NResource.Radio_on;
            this.rdoCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoCancel.ForeColor = System.Drawing.Color.Navy;
            this.rdoCancel.Icon = NResource.Radio_off;
            this.rdoCancel.LanguageID = "1100";
            this.rdoCancel.Location = new System.Drawing.Point(72, 3);
            this.rdoCancel.Name = "rdoCancel";
            this.rdoCancel.Size = new System.Drawing.Size(82, 57);
            this.rdoCancel.TabIndex = 400;
            this.rdoCancel.Tag = "";
            this.rdoCancel.Text = "Cancel";
            this.rdoCancel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCancel.UseVisualStyleBackColor = true;
            this.rdoCancel.CheckedChanged += new System.EventHandler(this.rdoButton_CheckedChanged);
            // 
            // rdoAll
            // 
            this.rdoAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoAll.CheckedBackgroundImage = null;
            this.rdoAll.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoAll.CheckedIcon = NResource.Radio_on;
            this.rdoAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoAll.ForeColor = System.Drawing.Color.Navy;
            this.rdoAll.Icon = NResource.Radio_off;
            this.rdoAll.LanguageID = "1613";
            this.rdoAll.Location = new System.Drawing.Point(3, 3);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(60, 57);
            this.rdoAll.TabIndex = 399;
            this.rdoAll.Tag = "";
            this.rdoAll.Text = "All";
            this.rdoAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoButton_CheckedChanged);
            // 
            // rdoRefund
            // 
            this.rdoRefund.BackColor = System.Drawing.Color.Transparent;
            this.rdoRefund.CheckedBackgroundImage = null;
            this.rdoRefund.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoRefund.CheckedIcon = NResource.Radio_on;
            this.rdoRefund.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoRefund.ForeColor = System.Drawing.Color.Navy;
            this.rdoRefund.Icon = NResource.Radio_off;
            this.rdoRefund.LanguageID = "1766";
            this.rdoRefund.Location = new System.Drawing.Point(248, 3);
            this.rdoRefund.Name = "rdoRefund";
            this.rdoRefund.Size = new System.Drawing.Size(95, 57);
            this.rdoRefund.TabIndex = 398;
            this.rdoRefund.Tag = "";
            this.rdoRefund.Text = "Refund";
            this.rdoRefund.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRefund.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoRefund.UseVisualStyleBackColor = true;
            this.rdoRefund.CheckedChanged += new System.EventHandler(this.rdoButton_CheckedChanged);
            // 
            // rdoVoid
            // 
            this.rdoVoid.BackColor = System.Drawing.Color.Transparent;
            this.rdoVoid.CheckedBackgroundImage = null;
            this.rdoVoid.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoVoid.CheckedIcon = NResource.Radio_on;
            this.rdoVoid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoVoid.ForeColor = System.Drawing.Color.Navy;
            this.rdoVoid.Icon = NResource.Radio_off;
            this.rdoVoid.LanguageID = "5373";
            this.rdoVoid.Location = new System.Drawing.Point(164, 3);
            this.rdoVoid.Name = "rdoVoid";
            this.rdoVoid.Size = new System.Drawing.Size(78, 57);
            this.rdoVoid.TabIndex = 397;
            this.rdoVoid.Tag = "";
            this.rdoVoid.Text = "Void";
            this.rdoVoid.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoVoid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoVoid.UseVisualStyleBackColor = true;
            this.rdoVoid.CheckedChanged += new System.EventHandler(this.rdoButton_CheckedChanged);
            // 
            // grdCancel
            // 
            this.grdCancel.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdCancel.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdCancel.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdCancel.AutoResize = false;
            this.grdCancel.BackColor = System.Drawing.Color.White;
            this.grdCancel.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdCancel.BRightSearch = false;
            this.grdCancel.ColumnInfo = resources.GetString("grdCancel.ColumnInfo");
            this.grdCancel.Export = false;
            this.grdCancel.ExtendLastCol = true;
            this.grdCancel.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCancel.IncludeFilter = true;
            this.grdCancel.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdCancel.Location = new System.Drawing.Point(8, 75);
            this.grdCancel.Margin = new System.Windows.Forms.Padding(0);
            this.grdCancel.Name = "grdCancel";
            this.grdCancel.RowNumber = 0;
            this.grdCancel.Rows.Count = 1;
            this.grdCancel.Rows.DefaultSize = 18;
            this.grdCancel.Rows.MinSize = 30;
            this.grdCancel.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdCancel.SheetName = null;
            this.grdCancel.Size = new System.Drawing.Size(924, 621);
            this.grdCancel.StyleInfo = resources.GetString("grdCancel.StyleInfo");
            this.grdCancel.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.grdCancel.TabIndex = 336;
            this.grdCancel.Tag = "5025|1653|6932|1416|5105|1103|1344|1104|1360|1523|1971|8977|8976|2351|6614";
            this.grdCancel.TagEx = null;
            this.grdCancel.UseAutoSizeCol = false;
            this.grdCancel.UserData2 = null;
            this.grdCancel.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdCancel.WidthPercent = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 43);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label2);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20052;
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(963, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 43);
            this.label2.TabIndex = 205;
            // 
            // F_REP_CANCEL_N
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_REP_CANCEL_N";
            this.Load += new System.EventHandler(this.F_REP_CANCEL_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlTicket.ResumeLayout(false);
            this.pnlTicket.PerformLayout();
            this.pnlSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCancel)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
