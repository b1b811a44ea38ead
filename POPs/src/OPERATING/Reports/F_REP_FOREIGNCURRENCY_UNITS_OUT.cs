/*
 * Shows, for one business day and cashier session, how many units of each denomination of one
 * foreign currency were paid out of a cashbox, and prints a short summary slip of that session to
 * the receipt printer. The constructor stores the day, session, POS id, cashbox and currency. Load
 * then calls drawData, which has MakeReportsData query the repository and fill up to sixteen
 * Unit/Quantity/Amount label rows and the sign-in and sign-out times. Choosing a new date runs
 * GetDailyCashout, which checks CASHIER_BANK for that day and session and then either redraws or
 * blanks the window. Printing goes through PrintReport, which writes printer directives and text
 * into an ArrayList that is handed to Printout. The day, title, POS id, cashbox and heading letter
 * are static, so every instance of the form reads and writes the same values.
 */
namespace POPs.OPERATING.Reports
{
    using ZENMETOR.Util;
    using Models;
    using DorteRel.Helper;
    using DorteRel.Repositories;
    using RENRAVEL.CustomControl;
    using RENRAVEL.CustomControl.Buttons;
    using PrintXP.POSPrinter;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// A borderless form centred on the screen. Per-window report state lives in instance fields,
    /// while the values it shares with other instances are static.
    /// </summary>
    public class F_REP_FOREIGNCURRENCY_UNITS_OUT : POSForm
    {
        /// <summary>
        /// The session number, four characters long. Only the second constructor, StaffBankOutPrint
        /// and DrawEndOfDay set it, and the parameterless constructor leaves it empty. It filters
        /// the CASHIER_BANK check and is passed to the repository lookups for times, unit rows and
        /// employee name.
        /// </summary>
        private string hno = "";
        /// <summary>
        /// Holds the sign-in and sign-out times shown on screen and printed on the slip.
        /// MakeReportsData replaces it on each rebuild, so PrintReport prints the times from the
        /// most recent rebuild, not times fetched at print time.
        /// </summary>
        private StaffBankOutReport_N ca = new StaffBankOutReport_N();
        /// <summary>
        /// These date, title, pos_id and cashbox fields are static. Every instance of this form
        /// shares them, so constructing another instance, or calling StaffBankOutPrint or
        /// DrawEndOfDay, overwrites the values an open window reads on its next query or print.
        /// </summary>
        private static string hdate_from;
        private static string hdate_to;
        /// <summary>
        /// Message key for the report title, resolved through clsConfig.getmsg when the slip is
        /// printed. Both constructors set "6775", and StaffBankOutPrint and DrawEndOfDay replace it
        /// with their Rtitle argument.
        /// </summary>
        private static string title;
        /// <summary>
        /// Built only by MakeReportsData, holding a single table of unit rows. btnPrint_Click reads
        /// its table count to decide whether there is a report to print. It has no initializer, so
        /// it is null until Load runs.
        /// </summary>
        private DataSet ds;
        private DataTable currencytb = new DataTable();
        /// <summary>
        /// Selects which currency TotalForeignCurrencyUnitRep returns rows for. Only the second
        /// constructor sets it; with the parameterless one it stays null.
        /// </summary>
        private string currencyCode;
        /// <summary>
        /// Text placed in front of every displayed unit value. When it is null, string
        /// concatenation treats it as empty, so the label shows just the formatted unit.
        /// </summary>
        private string currencyName;
        /// <summary>
        /// Shared number formatter. FN_Qty_Display with BASQTY.R_AMOUNT gives the amount format
        /// used on screen and in headings, while BASQTY.ZERO is used for the non-amount counts in
        /// Cashoutlist_item.
        /// </summary>
        private static DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        private static int pos_id = 0;
        /// <summary>
        /// Cashbox id. It is passed with the date and session to the repository lookups, and alone
        /// to F_CASHTRAYNAME for the tray name on the slip. The parameterless constructor does not
        /// set it, so it keeps whatever value it last held.
        /// </summary>
        private static string cashbox = "";
        /// <summary>
        /// This is the letter counter for section headings. 0x40 is '@', and TitleSqence increments
        /// it before casting, so the first heading is lettered 'A', the next 'B', and so on. Any
        /// code that starts a new slip must set it back to 0x40 first.
        /// </summary>
        private static int ABC = 0x40;
        /// <summary>
        /// This is the column width passed to aligndouble for every two-sided receipt line. 0x29 is
        /// 41 columns.
        /// </summary>
        private static int PRTMAXWITH = 0x29;
        private int max_pagenum;
        private int cu_pagenum;
        private int M_PAGEBASE = 0x19;
        private static string LN = "------------------------------------------";
        /// <summary>
        /// LN2 is the rule that frames the header of PrintReport and the ArrayList form of the
        /// headings in TitleSqence.
        /// </summary>
        private static string LN2 = "==========================================";
        /// <summary>
        /// Designer container. Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;
        private Panel pnlTopLine;
        private PBIconButton btnClose;
        private POSLabel label2;
        private POSLabel ReportTitle;
        private POSPanel pnlCenter;
        private PBBImgButton btnFrom;
        private POSLabel lbFrom;
        private PBBImgButton btnPrint;
        private GroupBox groupBox2;
        private POSLabel lbCashOutDate;
        private POSLabel lblSignOut;
        private POSLabel lblSignIn;
        private POSLabel lbCashinDate;
        private POSLabel label10;
        private POSLabel lblAmountOut15;
        private POSLabel lblQuantityOut15;
        private POSLabel lblUnitOut15;
        private POSLabel lblAmountOut14;
        private POSLabel lblQuantityOut14;
        private POSLabel lblUnitOut14;
        private POSLabel lblAmountOut13;
        private POSLabel lblQuantityOut13;
        private POSLabel lblUnitOut13;
        private POSLabel lblAmountOut12;
        private POSLabel lblQuantityOut12;
        private POSLabel lblUnitOut12;
        private POSLabel lblAmountOut11;
        private POSLabel lblQuantityOut11;
        private POSLabel lblUnitOut11;
        private POSLabel lblAmountOut10;
        private POSLabel lblQuantityOut10;
        private POSLabel lblUnitOut10;
        private POSLabel lblAmountOut9;
        private POSLabel lblQuantityOut9;
        private POSLabel lblUnitOut9;
        private POSLabel lblAmountOut8;
        private POSLabel lblQuantityOut8;
        private POSLabel lblUnitOut8;
        private POSLabel lblAmountOut7;
        private POSLabel lblQuantityOut7;
        private POSLabel lblUnitOut7;
        private POSLabel lblAmountOut6;
        private POSLabel lblQuantityOut6;
        private POSLabel lblUnitOut6;
        private POSLabel lblAmountOut5;
        private POSLabel lblQuantityOut5;
        private POSLabel lblUnitOut5;
        private POSLabel lblAmountOut4;
        private POSLabel lblQuantityOut4;
        private POSLabel lblUnitOut4;
        private POSLabel lblAmountOut3;
        private POSLabel lblQuantityOut3;
        private POSLabel lblUnitOut3;
        private POSLabel lblAmountOut2;
        private POSLabel lblQuantityOut2;
        private POSLabel lblUnitOut2;
        private POSLabel lblAmountOut1;
        private POSLabel lblQuantityOut1;
        private POSLabel lblUnitOut1;
        private POSLabel lblAmountOut16;
        private POSLabel lblQuantityOut16;
        private POSLabel lblUnitOut16;
        private POSLabel posLabel8;
        private POSLabel posLabel9;
        private POSLabel posLabel10;
        private POSLabel posLabel4;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private Panel panel1;
        private POSLabel posLabel15;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton pbIconCheckedButton1;

        /// <summary>
        /// Opens the report for today with no session, cashbox or currency supplied. The repository
        /// lookups therefore run with an empty hno and the current static cashbox.
        /// </summary>
        public F_REP_FOREIGNCURRENCY_UNITS_OUT()
        {
            this.InitializeComponent();
            // Two forms of the same day are kept. The label holds the culture's short date for
            // display and for seeding the date dialog, while hdate_from and hdate_to hold the
            // yyyyMMdd key that the queries use.
            this.lbFrom.Text = DateTime.Now.ToString("d");
            hdate_from = DateTime.Now.ToString("yyyyMMdd");
            hdate_to = DateTime.Now.ToString("yyyyMMdd");
            title = "6775";
            // Nothing is queried here. The data is loaded when the Load event runs drawData.
            this.initData();
        }

        /// <summary>
        /// Opens the report for a specific day and session of one cashbox and one currency. For
        /// example, arguments ("202401150003", 3, "01", code, name) select day 20240115, session
        /// 0003, POS 3 and cashbox "01".
        /// </summary>
        public F_REP_FOREIGNCURRENCY_UNITS_OUT(string _hdatehno, int _pos_id, string _cashbox, string currencyCode, string currencyName)
        {
            this.InitializeComponent();
            // The first argument packs the business date and session number: eight yyyyMMdd
            // characters, then at least four more. For example, "202401150003" gives the date
            // "20240115" and hno "0003". A string shorter than 12 characters makes Substring
            // throw.
            this.hno = _hdatehno.Substring(8, 4);
            // The report covers a single business day, so the from and to dates are both set to
            // that day.
            hdate_from = hdate_to = _hdatehno.Substring(0, 8);
            // These two are static, so assigning them also changes what any other open instance of
            // this form queries or prints.
            pos_id = _pos_id;
            cashbox = _cashbox;
            this.currencyCode = currencyCode;
            this.currencyName = currencyName;
            // ParseExact throws if the first eight characters are not a valid yyyyMMdd date. The
            // date is then shown in the current culture's short format, which btnDate_Click later
            // reads back with Convert.ToDateTime.
            this.lbFrom.Text = DateTime.ParseExact(hdate_from, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None).ToString("d");
            title = "6775";
            // The title label's Tag receives the same key that PrintReport resolves for the slip
            // title.
            this.ReportTitle.Tag = title;
            // initData blanks the time labels and resets the heading letter before Load fills the
            // window.
            this.initData();
        }

        private void F_REP_FOREIGNCURRENCY_UNITS_OUT_Load(object sender, EventArgs e)
        {
            // Load runs once, when the window is first shown, so this first build uses the values
            // stored by the constructor.
            this.drawData();
        }

        /// <summary>
        /// Lets the user pick another day for the same session, cashbox and currency.
        /// </summary>
        private void btnDate_Click(object sender, EventArgs e)
        {
            PBBImgButton button = (PBBImgButton)sender;
            // The date dialog is seeded from the label's current text. It is disposed by the using
            // block whether or not a date was chosen.
            using (F_SEL_DATE f_sel_date = new F_SEL_DATE(Convert.ToDateTime(this.lbFrom.Text)))
            {
                // A cancelled dialog changes nothing: the label, the static dates and the
                // displayed rows stay as they were.
                if (f_sel_date.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's Result text is written to the label and then parsed again by
                    // GetDailyCashout. It must therefore be a date string that Convert.ToDateTime
                    // accepts in the current culture; if it is not, today's date is used instead.
                    this.lbFrom.Text = f_sel_date.Result;
                    this.GetDailyCashout();
                }
                return;
            }
        }

        /// <summary>
        /// Sends the summary slip to the printer, then clears the rows of the report data.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // ds is created only by MakeReportsData, which runs on Load and after a successful
            // date query. A DataSet with no tables means no report was built, so a message is
            // shown instead of printing.
            if (this.ds.Tables.Count < 1)
            {
                new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("2445")).ShowDialog();
                return;
            }

            // Check printer is exists or not
            if (!DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) ||
                DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.FullPrinting) ==
                Models.Enum.PrintModeEnum.ListToMemory)
            {
                // PrintReport logs any exception and returns, so the list sent below holds
                // whatever lines were added before the exception.
                ArrayList ARLINE = new ArrayList();
                this.PrintReport(ARLINE);
                // The marker is inserted at index 0 after PrintReport has filled the list, so it
                // comes before the "CHECK" line that PrintReport adds first.
                ARLINE.Insert(0, "IGNORECOPYNUMBER");
                if (ARLINE.Count > 0)
                {
                    // Printout receives the text lines and PRTF directives in the order they were
                    // added.
                    Program.clsOrdCommon.Printout(ARLINE);
                }
            }
            // The letter counter is reset so that the next slip's headings start again at 'A'.
            ABC = 0x40;
            // Clear removes the rows but keeps the table. Tables.Count therefore stays at 1, and a
            // second click passes the check above.
            this.ds.Clear();
        }

        /// <summary>
        /// Closes the window without a result.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the window when it is shown modally.
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Only the row count of this query is used, to decide between redrawing and clearing the
        /// window. The list returned is always empty when it is not null.
        /// </summary>
        private List<DataSet> GetDailyCashout()
        {
            List<DataSet> list = new List<DataSet>();
            DataTable dt = new DataTable();
            try
            {
                // lbFrom holds a date in the current culture's short format, so it is parsed with
                // the current culture before being turned back into the yyyyMMdd key the queries
                // use.
                hdate_from = Convert.ToDateTime(this.lbFrom.Text).ToString("yyyyMMdd");
                hdate_to = hdate_from;
            }
            catch
            {
                // If the label text cannot be parsed, today's date is used.
                hdate_from = DateTime.Now.ToString("yyyyMMdd");
            }
            // For example, with hdate_from "20240115" and hno "0003" the filter reads WHERE
            // C.HDATE = '20240115' AND C.HNO = '0003'. The row is matched by day and session only;
            // the cashbox and POS id play no part in this check.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT C.HDATE, C.HNO, C.CASHBOX, C.POS_ID, C.CLOSE_TYPE, C.BLIND_FLAG");
            sbQuery.AppendLine(", C.CASHIERIN, C.CASHIEROUT, C.CASHERINAMT, C.CASHEROUTAMT");
            sbQuery.AppendLine("FROM CASHIER_BANK C");
            // In this method hdate_from always comes from ToString("yyyyMMdd"), in both the try
            // and the catch, so it holds only digits when placed in the literal.
            sbQuery.AppendLine("WHERE C.HDATE = '" + hdate_from + "' ");
            // Single quotes in hno are doubled because the value is placed inside a SQL string
            // literal. A null hno is treated as empty.
            sbQuery.AppendLine(" AND C.HNO = '" + (this.hno ?? string.Empty).Replace("'", "''") + "' ");
            // A return value of 0 is handled as a successful select. Any other value leaves the
            // displayed data as it is and returns null.
            if (clsDBProcess.DBSelect(sbQuery.ToString(), dt, true, true) == 0)
            {
                if (dt.Rows.Count > 0)
                {
                    // drawData re-runs the foreign-currency query with the newly chosen
                    // hdate_from, but keeps the hno, cashbox and currency passed to the
                    // constructor.
                    this.drawData();
                    this.btnPrint.Enabled = true;
                }
                else
                {
                    // When the chosen day has no CASHIER_BANK row for this session, the sign-in
                    // and sign-out times are blanked and printing is disabled.
                    this.initData();
                    this.btnPrint.Enabled = false;
                    return null;
                }
            }
            else
            {
                return null;
            }
            return list;
        }

        /// <summary>
        /// This rebuilds ds from TotalForeignCurrencyUnitRep and fills up to 16 fixed rows of Unit,
        /// Quantity and Amount labels. Table row i goes to label set i+1, so rows past the
        /// sixteenth are not displayed.
        /// </summary>
        public StaffBankOutReport_N MakeReportsData()
        {
            // A new DataSet replaces the previous one, so its earlier table, including one emptied
            // by btnPrint_Click, is discarded.
            this.ds = new DataSet();
            // ca is replaced with a new instance that holds only the session's sign-in and
            // sign-out times.
            this.ca = new StaffBankOutReport_N();
            // The sign-in and sign-out times are looked up by day, session and cashbox,
            // independently of the currency.
            ca.CashierIn = ReportsRepository.F_CASHIERBANK_CASHIERIN(hdate_from, hno, cashbox);
            ca.CashierOut = ReportsRepository.F_CASHIERBANK_CASHIEROUT(hdate_from, hno, cashbox);
            // The returned table must have Unit, Qty and Amount columns, because reading a missing
            // column by name through the DataRow indexer throws ArgumentException. Rows are shown
            // in the order the table returns them.
            ds.Tables.Add(ReportsRepository.TotalForeignCurrencyUnitRep(hdate_from, hno, cashbox, currencyCode));
            // All forty-eight row labels share one of the three prefixes and sit directly in
            // panel1, so this loop reaches each of them. Controls nested in other containers, or
            // with other names, are not touched.
            foreach (Control c in this.panel1.Controls)
            {
                if (c.Name.StartsWith("lblUnitOut") || c.Name.StartsWith("lblQuantityOut") || c.Name.StartsWith("lblAmountOut"))
                {
                    c.Visible = ds.Tables[0].Rows.Count > 0;
                }
            }
            // If the query returns no rows, all unit, quantity and amount labels are hidden.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Trace for a table of three rows: i = 0, 1 and 2 fill sets 1 to 3, and for i = 3
                // to 15 Rows.Count (3) is not greater than i, so sets 4 to 16 are hidden.
                for (int i = 0; i < 16; i++)
                {
                    if (i == 0)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            // The currency name is joined directly to the formatted unit value,
                            // with no separator between them. Amounts use the R_AMOUNT display
                            // format, while quantity is shown as raw text.
                            lblUnitOut1.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            // Qty is shown as the raw column text, so its appearance depends on
                            // the column type and the current culture rather than on
                            // FN_Qty_Display.
                            lblQuantityOut1.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut1.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            // Label sets with no matching row are hidden rather than cleared.
                            // They are made visible again at the start of the next rebuild.
                            lblUnitOut1.Visible = false;
                            lblQuantityOut1.Visible = false;
                            lblAmountOut1.Visible = false;
                        }
                    }
                    else if (i == 1)
                    {
                        // Each later branch repeats the first one for the next label set and
                        // differs only in the row index and the label names.
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut2.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut2.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut2.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut2.Visible = false;
                            lblQuantityOut2.Visible = false;
                            lblAmountOut2.Visible = false;
                        }
                    }
                    else if (i == 2)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut3.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut3.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut3.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut3.Visible = false;
                            lblQuantityOut3.Visible = false;
                            lblAmountOut3.Visible = false;
                        }
                    }
                    else if (i == 3)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut4.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut4.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut4.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut4.Visible = false;
                            lblQuantityOut4.Visible = false;
                            lblAmountOut4.Visible = false;
                        }
                    }
                    else if (i == 4)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut5.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut5.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut5.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut5.Visible = false;
                            lblQuantityOut5.Visible = false;
                            lblAmountOut5.Visible = false;
                        }
                    }
                    else if (i == 5)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut6.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut6.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut6.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut6.Visible = false;
                            lblQuantityOut6.Visible = false;
                            lblAmountOut6.Visible = false;
                        }
                    }
                    else if (i == 6)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut7.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut7.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut7.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut7.Visible = false;
                            lblQuantityOut7.Visible = false;
                            lblAmountOut7.Visible = false;
                        }
                    }
                    else if (i == 7)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut8.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut8.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut8.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut8.Visible = false;
                            lblQuantityOut8.Visible = false;
                            lblAmountOut8.Visible = false;
                        }
                    }
                    else if (i == 8)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut9.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut9.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut9.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut9.Visible = false;
                            lblQuantityOut9.Visible = false;
                            lblAmountOut9.Visible = false;
                        }
                    }
                    else if (i == 9)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut10.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut10.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut10.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut10.Visible = false;
                            lblQuantityOut10.Visible = false;
                            lblAmountOut10.Visible = false;
                        }
                    }
                    else if (i == 10)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut11.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut11.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut11.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut11.Visible = false;
                            lblQuantityOut11.Visible = false;
                            lblAmountOut11.Visible = false;
                        }
                    }
                    else if (i == 11)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut12.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut12.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut12.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut12.Visible = false;
                            lblQuantityOut12.Visible = false;
                            lblAmountOut12.Visible = false;
                        }
                    }
                    else if (i == 12)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut13.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut13.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut13.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut13.Visible = false;
                            lblQuantityOut13.Visible = false;
                            lblAmountOut13.Visible = false;
                        }
                    }
                    else if (i == 13)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut14.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut14.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut14.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut14.Visible = false;
                            lblQuantityOut14.Visible = false;
                            lblAmountOut14.Visible = false;
                        }
                    }
                    else if (i == 14)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut15.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut15.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut15.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut15.Visible = false;
                            lblQuantityOut15.Visible = false;
                            lblAmountOut15.Visible = false;
                        }
                    }
                    else if (i == 15)
                    {
                        if (ds.Tables[0].Rows.Count > i)
                        {
                            lblUnitOut16.Text = currencyName + cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Unit"].ToString(), BASQTY.R_AMOUNT, false);
                            lblQuantityOut16.Text = ds.Tables[0].Rows[i]["Qty"].ToString();
                            lblAmountOut16.Text = (cmm.FN_Qty_Display(ds.Tables[0].Rows[i]["Amount"].ToString(), BASQTY.R_AMOUNT, false));
                        }
                        else
                        {
                            lblUnitOut16.Visible = false;
                            lblQuantityOut16.Visible = false;
                            lblAmountOut16.Visible = false;
                        }
                    }
                }                
            }
            // Returns the same object now held in ca, so drawData and PrintReport read identical
            // times.
            return ca;
        }

        /// <summary>
        /// This builds the two-field, pipe-separated content used by DocumentPrinter.GetContent
        /// with "ALIGNDOUBLE": left text|right text.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            // For example, ("Total", "1,000.00") gives "Total|1,000.00".
            return string.Format("{0}|{1}", _str1, _str2);
        }

        /// <summary>
        /// This is the three-field variant: a|b|c.
        /// </summary>
        private static string Str3Content(string _str1, string _str2, string _str3)
        {
            // For example, ("A", "B", "C") gives "A|B|C", one field per argument in argument
            // order.
            return string.Format("{0}|{1}|{2}", _str1, _str2, _str3);
        }

        /// <summary>
        /// This appends the receipt-printer command lines for the summary slip to al. PRTF(...)
        /// entries are printer directives and the other strings are printed text. The sequence ends
        /// with a cut and PRTF(END). An exception is logged and leaves al holding whatever was
        /// added up to that point.
        /// </summary>
        private void PrintReport(ArrayList al)
        {
            string format = "";
            clsConfig.getformat("110", ref format);
            // Neither format nor strArray2 is read after this point.
            string[,] strArray2 = new string[12, 3];
            try
            {
                al.Add("CHECK");
                al.Add("PRTF(@)");
                // The title is printed centred, bold and in font 2. The directives after it switch
                // back to left alignment and font 0, then turn bold on again for the rule.
                al.Add("PRTF(ALIGN,C)");
                al.Add("PRTF(BOLD1,1)");
                al.Add("PRTF(FONT,2)");
                // The title text comes from the static title key, so it is whichever key any
                // instance set last.
                al.Add(clsConfig.getmsg(title));
                al.Add("PRTF(ALIGN,L)");
                al.Add("PRTF(BOLD1,0)");
                al.Add("PRTF(FONT,0)");
                al.Add("PRTF(BOLD1,1)");
                al.Add(LN2);
                // The employee and cash-tray lines are printed only when a POS id above zero was
                // supplied. The parameterless constructor leaves pos_id at 0, so those lines are
                // left out.
                if (pos_id > 0)
                {
                    // The employee name is looked up by day, session and cashbox, while the tray
                    // name depends on the cashbox alone.
                    string item = ReportsRepository.F_EMPLOYEENAME(hdate_from, hno, cashbox);
                    string cashTrayName = ReportsRepository.F_CASHTRAYNAME(cashbox);
                    // aligndouble places the label and the value within PRTMAXWITH columns on one
                    // line.
                    al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5375") + ": ", item, PRTMAXWITH));
                    // This prints the POS id and tray name together, for example "3/Tray A",
                    // aligned against the label.
                    al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1620") + "/" + clsConfig.getmsg("5391") + ": ", pos_id.ToString() + "/" + cashTrayName, PRTMAXWITH));
                }
                // PrintReport does not query the times again. If this instance never ran
                // MakeReportsData, they are the values of the StaffBankOutReport_N created with
                // the field.
                al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5400") + ": ", this.ca.CashierIn, PRTMAXWITH));
                al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5401") + ": ", this.ca.CashierOut, PRTMAXWITH));
                al.Add(LN2);
                al.Add(" ");
                al.Add(" ");
                // The print timestamp is the local time at the moment of printing, not the
                // business date.
                al.Add(clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString());
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                // The cut and END directives close the sequence. The blank lines before them add
                // empty space between the timestamp and the cut.
                al.Add("PRTF(CUT,H)");
                al.Add("PRTF(END)");
            }
            catch (Exception exception)
            {
                // The exception is logged under the name DailyCashoutReport and not rethrown, so
                // callers continue with the partial list.
                clsUtil.L4NLogger.AppendLog("DailyCashoutReport", Log4NetLogger.LogType.Error, exception);
            }
        }

        /// <summary>
        /// This writes a lettered section heading (A., B., ...) into a DocumentPrinter content
        /// list. An amount of exactly 0 prints the heading with an empty right side. line == 1 adds
        /// a closing rule under the heading.
        /// </summary>
        private static void TitleSqence(List<string[]> arr, string msg, double amount, int line)
        {
            // The letter is taken after the increment, so with ABC at 0x40 the first call prints
            // 'A' and leaves ABC at 0x41.
            ABC++;
            arr.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
            arr.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
            // This is an exact comparison, so only a value of exactly zero gives an empty right
            // side; 0.004 would still be formatted and printed.
            if (amount == 0.0)
            {
                arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)ABC).ToString() + ". " + clsConfig.getmsg(msg), "")));
            }
            else
            {
                arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)ABC).ToString() + ". " + clsConfig.getmsg(msg), cmm.FN_Qty_Display(amount, BASQTY.R_AMOUNT, false))));
            }
            // Any other value of line leaves the heading without a closing rule.
            if (line == 1)
            {
                arr.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
            }
            // FONT1 switches away from the bold heading setting for the lines that follow.
            arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
        }

        /// <summary>
        /// This is the ArrayList form of the same heading. It uses the LN2 rule and PRTF bold
        /// on/off in place of DocumentPrinter content, and aligns the line to PRTMAXWITH.
        /// </summary>
        private static void TitleSqence(ArrayList al, string msg, double amount, int line)
        {
            // This uses the same static counter as the list form, so mixing both forms on one slip
            // continues a single letter sequence.
            ABC++;
            al.Add(LN2);
            al.Add("PRTF(BOLD1,1)");
            if (amount == 0.0)
            {
                al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + clsConfig.getmsg(msg), "", PRTMAXWITH));
            }
            else
            {
                al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + clsConfig.getmsg(msg), cmm.FN_Qty_Display(amount, BASQTY.R_AMOUNT, false), PRTMAXWITH));
            }
            if (line == 1)
            {
                al.Add(LN2);
            }
            // Bold is switched off last, so the closing rule, when added, is also printed bold.
            al.Add("PRTF(BOLD1,0)");
        }

        private static void Cashoutlist_item(List<string[]> arr, DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (row["ITEM_CODE"].ToString() == "999999")
                {
                    arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(row["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(row["CNT"].ToString()), BASQTY.R_AMOUNT, false))));
                }
                else
                {
                    arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(row["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(row["CNT"].ToString()), BASQTY.ZERO, false))));
                }
            }
        }

        /// <summary>
        /// This is the ArrayList form of the row output above, aligned to PRTMAXWITH.
        /// </summary>
        private static void Cashoutlist_item(ArrayList al, DataTable dt)
        {
            // Uses the same branching on ITEM_CODE "999999" and the same culture-dependent parse
            // of CNT as the list form.
            foreach (DataRow row in dt.Rows)
            {
                if (row["ITEM_CODE"].ToString() == "999999")
                {
                    al.Add(Program.clsOrdCommon.aligndouble(row["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(row["CNT"].ToString()), BASQTY.R_AMOUNT, false), PRTMAXWITH));
                }
                else
                {
                    al.Add(Program.clsOrdCommon.aligndouble(row["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(row["CNT"].ToString()), BASQTY.ZERO, false), PRTMAXWITH));
                }
            }
        }

        /// <summary>
        /// This prints a slip without showing the window. It first replaces the shared static state
        /// and hno with the arguments. isPrintItems is not read. It prints only when the
        /// print-driver check fails or the print mode is ListToMemory, which is the same condition
        /// btnPrint_Click uses.
        /// </summary>
        public void StaffBankOutPrint(string Hdate, string HNo, int posid, string CashBox, bool isPrintItems, string Rtitle)
        {
            // The letter is reset first so that a slip printed here starts its headings at 'A',
            // whatever earlier slips did.
            ABC = 0x40;
            hdate_from = Hdate;
            hdate_to = Hdate;
            pos_id = posid;
            cashbox = CashBox;
            // hno is an instance field, so unlike the static values it changes only this instance.
            hno = HNo;
            title = Rtitle;
            // ca is not rebuilt here, so the printed sign-in and sign-out times are those from
            // this instance's last MakeReportsData.
            if (!DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) || (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.FullPrinting) == Models.Enum.PrintModeEnum.ListToMemory))
            {
                ArrayList ARLINE = new ArrayList();
                this.PrintReport(ARLINE);
                ARLINE.Insert(0, "IGNORECOPYNUMBER");
                if (ARLINE.Count > 0)
                {
                    Program.clsOrdCommon.Printout(ARLINE);
                }
            }
        }

        /// <summary>
        /// This only loads the date, session, POS, cashbox and title into the form's state and
        /// resets the heading letter. It does not query or draw anything.
        /// </summary>
        public void DrawEndOfDay(string Hdate, string HNo, int posid, string CashBox, bool isPrintItems, string Rtitle)
        {
            // The values set here take effect only when drawData or PrintReport next runs on an
            // instance.
            ABC = 0x40;
            hdate_from = Hdate;
            hdate_to = Hdate;
            pos_id = posid;
            cashbox = CashBox;
            hno = HNo;
            title = Rtitle;
        }

        /// <summary>
        /// Runs on Load and after a successful date query. The label sets are filled first, then
        /// the sign-in and sign-out labels are taken from the object MakeReportsData returns.
        /// </summary>
        private void drawData()
        {
            // MakeReportsData also rebuilds ds and the label rows, so this one call refreshes both
            // the rows and the times.
            StaffBankOutReport_N _n = this.MakeReportsData();
            this.lbCashinDate.Text = _n.CashierIn;
            this.lbCashOutDate.Text = _n.CashierOut;
        }

        /// <summary>
        /// This clears the sign-in and sign-out labels and resets the heading letter. It does not
        /// touch the unit rows.
        /// </summary>
        private void initData()
        {
            // Resetting the letter here means that a slip printed after a day with no CASHIER_BANK
            // row also starts its headings at 'A'.
            ABC = 0x40;
            this.lbCashinDate.Text = string.Empty;
            this.lbCashOutDate.Text = string.Empty;
        }

        /// <summary>
        /// The designer components are released only when disposing is true, and then the base form
        /// disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It creates the panels, the sixteen rows of unit, quantity and
        /// amount labels inside panel1, the sign-in and sign-out labels, and the date, print and
        /// close buttons, then wires their Click handlers and the Load handler. Placeholder texts
        /// such as "Unit", "0" and "00" are replaced by MakeReportsData when rows exist.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_REP_FOREIGNCURRENCY_UNITS_OUT));
            this.pnlCenter = new POSPanel();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.panel1 = new Panel();
            this.posLabel15 = new POSLabel();
            this.posLabel4 = new POSLabel();
            this.pbIconCheckedButton1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel8 = new POSLabel();
            this.posLabel9 = new POSLabel();
            this.posLabel10 = new POSLabel();
            this.lblAmountOut16 = new POSLabel();
            this.lblQuantityOut16 = new POSLabel();
            this.lblUnitOut16 = new POSLabel();
            this.lblAmountOut15 = new POSLabel();
            this.lblQuantityOut15 = new POSLabel();
            this.lblUnitOut15 = new POSLabel();
            this.lblAmountOut14 = new POSLabel();
            this.lblQuantityOut14 = new POSLabel();
            this.lblUnitOut14 = new POSLabel();
            this.lblAmountOut13 = new POSLabel();
            this.lblQuantityOut13 = new POSLabel();
            this.lblUnitOut13 = new POSLabel();
            this.lblAmountOut12 = new POSLabel();
            this.lblQuantityOut12 = new POSLabel();
            this.lblUnitOut12 = new POSLabel();
            this.lblAmountOut11 = new POSLabel();
            this.lblQuantityOut11 = new POSLabel();
            this.lblUnitOut11 = new POSLabel();
            this.lblAmountOut10 = new POSLabel();
            this.lblQuantityOut10 = new POSLabel();
            this.lblUnitOut10 = new POSLabel();
            this.lblAmountOut9 = new POSLabel();
            this.lblQuantityOut9 = new POSLabel();
            this.lblUnitOut9 = new POSLabel();
            this.lblAmountOut8 = new POSLabel();
            this.lblQuantityOut8 = new POSLabel();
            this.lblUnitOut8 = new POSLabel();
            this.lblAmountOut7 = new POSLabel();
            this.lblQuantityOut7 = new POSLabel();
            this.lblUnitOut7 = new POSLabel();
            this.lblAmountOut6 = new POSLabel();
            this.lblQuantityOut6 = new POSLabel();
            this.lblUnitOut6 = new POSLabel();
            this.lblAmountOut5 = new POSLabel();
            this.lblQuantityOut5 = new POSLabel();
            this.lblUnitOut5 = new POSLabel();
            this.lblAmountOut4 = new POSLabel();
            this.lblQuantityOut4 = new POSLabel();
            this.lblUnitOut4 = new POSLabel();
            this.lblAmountOut3 = new POSLabel();
            this.lblQuantityOut3 = new POSLabel();
            this.lblUnitOut3 = new POSLabel();
            this.lblAmountOut2 = new POSLabel();
            this.lblQuantityOut2 = new POSLabel();
            this.lblUnitOut2 = new POSLabel();
            this.lblAmountOut1 = new POSLabel();
            this.lblQuantityOut1 = new POSLabel();
            this.lblUnitOut1 = new POSLabel();
            this.groupBox2 = new GroupBox();
            this.lbCashOutDate = new POSLabel();
            this.lblSignOut = new POSLabel();
            this.lblSignIn = new POSLabel();
            this.lbCashinDate = new POSLabel();
            this.btnPrint = new PBBImgButton();
            this.btnFrom = new PBBImgButton();
            this.lbFrom = new POSLabel();
            this.label10 = new POSLabel();
            this.pnlTopLine = new Panel();
            this.btnClose = new PBIconButton();
            this.label2 = new POSLabel();
            this.ReportTitle = new POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlCenter
            //
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.c1DockingTab1);
            this.pnlCenter.Controls.Add(this.groupBox2);
            this.pnlCenter.Controls.Add(this.btnPrint);
            this.pnlCenter.Controls.Add(this.btnFrom);
            this.pnlCenter.Controls.Add(this.lbFrom);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(497, 579);
            this.pnlCenter.TabIndex = 20054;
            //
            // c1DockingTab1
            //
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTab1.Location = new System.Drawing.Point(8, 134);
            this.c1DockingTab1.MultiLine = true;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            this.c1DockingTab1.SelectedIndex = 6;
            this.c1DockingTab1.SelectedTabBold = true;
            this.c1DockingTab1.Size = new System.Drawing.Size(475, 435);
            this.c1DockingTab1.TabAreaSpacing = 3;
            this.c1DockingTab1.TabIndex = 20058;
            this.c1DockingTab1.TabsShowFocusCues = false;
            this.c1DockingTab1.TabsSpacing = 8;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Sheets;
            this.c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            //
            // c1DockingTabPage1
            //
            this.c1DockingTabPage1.Controls.Add(this.panel1);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 38);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(473, 396);
            this.c1DockingTabPage1.TabIndex = 8;
            this.c1DockingTabPage1.Text = "Cash Units In/Out";
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.Ivory;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblAmountOut16);
            this.panel1.Controls.Add(this.lblQuantityOut16);
            this.panel1.Controls.Add(this.lblUnitOut16);
            this.panel1.Controls.Add(this.lblAmountOut15);
            this.panel1.Controls.Add(this.lblQuantityOut15);
            this.panel1.Controls.Add(this.lblUnitOut15);
            this.panel1.Controls.Add(this.lblAmountOut14);
            this.panel1.Controls.Add(this.lblQuantityOut14);
            this.panel1.Controls.Add(this.lblUnitOut14);
            this.panel1.Controls.Add(this.lblAmountOut13);
            this.panel1.Controls.Add(this.lblQuantityOut13);
            this.panel1.Controls.Add(this.lblUnitOut13);
            this.panel1.Controls.Add(this.lblAmountOut12);
            this.panel1.Controls.Add(this.lblQuantityOut12);
            this.panel1.Controls.Add(this.lblUnitOut12);
            this.panel1.Controls.Add(this.lblAmountOut11);
            this.panel1.Controls.Add(this.lblQuantityOut11);
            this.panel1.Controls.Add(this.lblUnitOut11);
            this.panel1.Controls.Add(this.lblAmountOut10);
            this.panel1.Controls.Add(this.lblQuantityOut10);
            this.panel1.Controls.Add(this.lblUnitOut10);
            this.panel1.Controls.Add(this.lblAmountOut9);
            this.panel1.Controls.Add(this.lblQuantityOut9);
            this.panel1.Controls.Add(this.lblUnitOut9);
            this.panel1.Controls.Add(this.lblAmountOut8);
            this.panel1.Controls.Add(this.lblQuantityOut8);
            this.panel1.Controls.Add(this.lblUnitOut8);
            this.panel1.Controls.Add(this.lblAmountOut7);
            this.panel1.Controls.Add(this.lblQuantityOut7);
            this.panel1.Controls.Add(this.lblUnitOut7);
            this.panel1.Controls.Add(this.lblAmountOut6);
            this.panel1.Controls.Add(this.lblQuantityOut6);
            this.panel1.Controls.Add(this.lblUnitOut6);
            this.panel1.Controls.Add(this.lblAmountOut5);
            this.panel1.Controls.Add(this.lblQuantityOut5);
            this.panel1.Controls.Add(this.lblUnitOut5);
            this.panel1.Controls.Add(this.lblAmountOut4);
            this.panel1.Controls.Add(this.lblQuantityOut4);
            this.panel1.Controls.Add(this.lblUnitOut4);
            this.panel1.Controls.Add(this.lblAmountOut3);
            this.panel1.Controls.Add(this.lblQuantityOut3);
            this.panel1.Controls.Add(this.lblUnitOut3);
            this.panel1.Controls.Add(this.lblAmountOut2);
            this.panel1.Controls.Add(this.lblQuantityOut2);
            this.panel1.Controls.Add(this.lblUnitOut2);
            this.panel1.Controls.Add(this.lblAmountOut1);
            this.panel1.Controls.Add(this.lblQuantityOut1);
            this.panel1.Controls.Add(this.lblUnitOut1);
            this.panel1.Controls.Add(this.posLabel8);
            this.panel1.Controls.Add(this.posLabel9);
            this.panel1.Controls.Add(this.posLabel10);
            this.panel1.Controls.Add(this.posLabel4);
            this.panel1.Controls.Add(this.pbIconCheckedButton1);
            this.panel1.Controls.Add(this.posLabel15);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(473, 396);
            this.panel1.TabIndex = 345;
            //
            // posLabel15
            //
            this.posLabel15.BackColor = System.Drawing.Color.Black;
            this.posLabel15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel15.Location = new System.Drawing.Point(8, 28);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(446, 2);
            this.posLabel15.TabIndex = 604;
            //
            // posLabel4
            //
            this.posLabel4.AutoSize = true;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel4.Location = new System.Drawing.Point(19, 35);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(83, 13);
            this.posLabel4.TabIndex = 620;
            this.posLabel4.Tag = "6785";
            this.posLabel4.Text = "Cash Unit Out";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pbIconCheckedButton1
            //
            this.pbIconCheckedButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pbIconCheckedButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbIconCheckedButton1.Checked = true;
            this.pbIconCheckedButton1.CheckedBackgroundImage = null;
            this.pbIconCheckedButton1.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("pbIconCheckedButton1.CheckedIcon")));
            this.pbIconCheckedButton1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pbIconCheckedButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pbIconCheckedButton1.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.pbIconCheckedButton1.Icon = ((System.Drawing.Image)(resources.GetObject("pbIconCheckedButton1.Icon")));
            this.pbIconCheckedButton1.LanguageID = "";
            this.pbIconCheckedButton1.Location = new System.Drawing.Point(11, 7);
            this.pbIconCheckedButton1.Name = "pbIconCheckedButton1";
            this.pbIconCheckedButton1.Size = new System.Drawing.Size(244, 18);
            this.pbIconCheckedButton1.TabIndex = 619;
            this.pbIconCheckedButton1.TabStop = false;
            this.pbIconCheckedButton1.TagEx = null;
            this.pbIconCheckedButton1.Text = "F. Cash Units Details";
            this.pbIconCheckedButton1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            // posLabel8
            //
            this.posLabel8.AutoSize = true;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel8.ForeColor = System.Drawing.Color.Navy;
            this.posLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel8.Location = new System.Drawing.Point(398, 55);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(52, 13);
            this.posLabel8.TabIndex = 626;
            this.posLabel8.Text = "Amount";
            this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel9
            //
            this.posLabel9.AutoSize = true;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel9.Location = new System.Drawing.Point(214, 55);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(56, 13);
            this.posLabel9.TabIndex = 625;
            this.posLabel9.Text = "Quantity";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel10
            //
            this.posLabel10.AutoSize = true;
            this.posLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel10.ForeColor = System.Drawing.Color.Navy;
            this.posLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel10.Location = new System.Drawing.Point(27, 55);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(36, 13);
            this.posLabel10.TabIndex = 624;
            this.posLabel10.Text = "Units";
            this.posLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut16
            //
            this.lblAmountOut16.AutoSize = true;
            this.lblAmountOut16.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut16.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut16.Location = new System.Drawing.Point(405, 344);
            this.lblAmountOut16.Name = "lblAmountOut16";
            this.lblAmountOut16.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut16.TabIndex = 722;
            this.lblAmountOut16.Text = "00";
            this.lblAmountOut16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut16
            //
            this.lblQuantityOut16.AutoSize = true;
            this.lblQuantityOut16.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut16.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut16.Location = new System.Drawing.Point(221, 344);
            this.lblQuantityOut16.Name = "lblQuantityOut16";
            this.lblQuantityOut16.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut16.TabIndex = 721;
            this.lblQuantityOut16.Text = "0";
            this.lblQuantityOut16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut16
            //
            this.lblUnitOut16.AutoSize = true;
            this.lblUnitOut16.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut16.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut16.Location = new System.Drawing.Point(34, 344);
            this.lblUnitOut16.Name = "lblUnitOut16";
            this.lblUnitOut16.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut16.TabIndex = 720;
            this.lblUnitOut16.Text = "Unit";
            this.lblUnitOut16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut15
            //
            this.lblAmountOut15.AutoSize = true;
            this.lblAmountOut15.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut15.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut15.Location = new System.Drawing.Point(405, 327);
            this.lblAmountOut15.Name = "lblAmountOut15";
            this.lblAmountOut15.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut15.TabIndex = 719;
            this.lblAmountOut15.Text = "00";
            this.lblAmountOut15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut15
            //
            this.lblQuantityOut15.AutoSize = true;
            this.lblQuantityOut15.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut15.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut15.Location = new System.Drawing.Point(221, 327);
            this.lblQuantityOut15.Name = "lblQuantityOut15";
            this.lblQuantityOut15.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut15.TabIndex = 718;
            this.lblQuantityOut15.Text = "0";
            this.lblQuantityOut15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut15
            //
            this.lblUnitOut15.AutoSize = true;
            this.lblUnitOut15.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut15.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut15.Location = new System.Drawing.Point(34, 327);
            this.lblUnitOut15.Name = "lblUnitOut15";
            this.lblUnitOut15.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut15.TabIndex = 717;
            this.lblUnitOut15.Text = "Unit";
            this.lblUnitOut15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut14
            //
            this.lblAmountOut14.AutoSize = true;
            this.lblAmountOut14.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut14.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut14.Location = new System.Drawing.Point(405, 310);
            this.lblAmountOut14.Name = "lblAmountOut14";
            this.lblAmountOut14.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut14.TabIndex = 716;
            this.lblAmountOut14.Text = "00";
            this.lblAmountOut14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut14
            //
            this.lblQuantityOut14.AutoSize = true;
            this.lblQuantityOut14.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut14.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut14.Location = new System.Drawing.Point(221, 310);
            this.lblQuantityOut14.Name = "lblQuantityOut14";
            this.lblQuantityOut14.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut14.TabIndex = 715;
            this.lblQuantityOut14.Text = "0";
            this.lblQuantityOut14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut14
            //
            this.lblUnitOut14.AutoSize = true;
            this.lblUnitOut14.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut14.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut14.Location = new System.Drawing.Point(34, 310);
            this.lblUnitOut14.Name = "lblUnitOut14";
            this.lblUnitOut14.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut14.TabIndex = 714;
            this.lblUnitOut14.Text = "Unit";
            this.lblUnitOut14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut13
            //
            this.lblAmountOut13.AutoSize = true;
            this.lblAmountOut13.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut13.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut13.Location = new System.Drawing.Point(405, 292);
            this.lblAmountOut13.Name = "lblAmountOut13";
            this.lblAmountOut13.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut13.TabIndex = 713;
            this.lblAmountOut13.Text = "00";
            this.lblAmountOut13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut13
            //
            this.lblQuantityOut13.AutoSize = true;
            this.lblQuantityOut13.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut13.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut13.Location = new System.Drawing.Point(221, 292);
            this.lblQuantityOut13.Name = "lblQuantityOut13";
            this.lblQuantityOut13.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut13.TabIndex = 712;
            this.lblQuantityOut13.Text = "0";
            this.lblQuantityOut13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut13
            //
            this.lblUnitOut13.AutoSize = true;
            this.lblUnitOut13.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut13.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut13.Location = new System.Drawing.Point(34, 292);
            this.lblUnitOut13.Name = "lblUnitOut13";
            this.lblUnitOut13.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut13.TabIndex = 711;
            this.lblUnitOut13.Text = "Unit";
            this.lblUnitOut13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut12
            //
            this.lblAmountOut12.AutoSize = true;
            this.lblAmountOut12.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut12.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut12.Location = new System.Drawing.Point(405, 275);
            this.lblAmountOut12.Name = "lblAmountOut12";
            this.lblAmountOut12.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut12.TabIndex = 710;
            this.lblAmountOut12.Text = "00";
            this.lblAmountOut12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut12
            //
            this.lblQuantityOut12.AutoSize = true;
            this.lblQuantityOut12.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut12.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut12.Location = new System.Drawing.Point(221, 275);
            this.lblQuantityOut12.Name = "lblQuantityOut12";
            this.lblQuantityOut12.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut12.TabIndex = 709;
            this.lblQuantityOut12.Text = "0";
            this.lblQuantityOut12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut12
            //
            this.lblUnitOut12.AutoSize = true;
            this.lblUnitOut12.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut12.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut12.Location = new System.Drawing.Point(34, 275);
            this.lblUnitOut12.Name = "lblUnitOut12";
            this.lblUnitOut12.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut12.TabIndex = 708;
            this.lblUnitOut12.Text = "Unit";
            this.lblUnitOut12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut11
            //
            this.lblAmountOut11.AutoSize = true;
            this.lblAmountOut11.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut11.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut11.Location = new System.Drawing.Point(405, 257);
            this.lblAmountOut11.Name = "lblAmountOut11";
            this.lblAmountOut11.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut11.TabIndex = 707;
            this.lblAmountOut11.Text = "00";
            this.lblAmountOut11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut11
            //
            this.lblQuantityOut11.AutoSize = true;
            this.lblQuantityOut11.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut11.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut11.Location = new System.Drawing.Point(221, 257);
            this.lblQuantityOut11.Name = "lblQuantityOut11";
            this.lblQuantityOut11.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut11.TabIndex = 706;
            this.lblQuantityOut11.Text = "0";
            this.lblQuantityOut11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut11
            //
            this.lblUnitOut11.AutoSize = true;
            this.lblUnitOut11.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut11.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut11.Location = new System.Drawing.Point(34, 257);
            this.lblUnitOut11.Name = "lblUnitOut11";
            this.lblUnitOut11.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut11.TabIndex = 705;
            this.lblUnitOut11.Text = "Unit";
            this.lblUnitOut11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut10
            //
            this.lblAmountOut10.AutoSize = true;
            this.lblAmountOut10.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut10.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut10.Location = new System.Drawing.Point(405, 240);
            this.lblAmountOut10.Name = "lblAmountOut10";
            this.lblAmountOut10.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut10.TabIndex = 704;
            this.lblAmountOut10.Text = "00";
            this.lblAmountOut10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut10
            //
            this.lblQuantityOut10.AutoSize = true;
            this.lblQuantityOut10.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut10.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut10.Location = new System.Drawing.Point(221, 240);
            this.lblQuantityOut10.Name = "lblQuantityOut10";
            this.lblQuantityOut10.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut10.TabIndex = 703;
            this.lblQuantityOut10.Text = "0";
            this.lblQuantityOut10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut10
            //
            this.lblUnitOut10.AutoSize = true;
            this.lblUnitOut10.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut10.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut10.Location = new System.Drawing.Point(34, 240);
            this.lblUnitOut10.Name = "lblUnitOut10";
            this.lblUnitOut10.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut10.TabIndex = 702;
            this.lblUnitOut10.Text = "Unit";
            this.lblUnitOut10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut9
            //
            this.lblAmountOut9.AutoSize = true;
            this.lblAmountOut9.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut9.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut9.Location = new System.Drawing.Point(405, 222);
            this.lblAmountOut9.Name = "lblAmountOut9";
            this.lblAmountOut9.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut9.TabIndex = 701;
            this.lblAmountOut9.Text = "00";
            this.lblAmountOut9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut9
            //
            this.lblQuantityOut9.AutoSize = true;
            this.lblQuantityOut9.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut9.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut9.Location = new System.Drawing.Point(221, 222);
            this.lblQuantityOut9.Name = "lblQuantityOut9";
            this.lblQuantityOut9.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut9.TabIndex = 700;
            this.lblQuantityOut9.Text = "0";
            this.lblQuantityOut9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut9
            //
            this.lblUnitOut9.AutoSize = true;
            this.lblUnitOut9.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut9.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut9.Location = new System.Drawing.Point(34, 222);
            this.lblUnitOut9.Name = "lblUnitOut9";
            this.lblUnitOut9.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut9.TabIndex = 699;
            this.lblUnitOut9.Text = "Unit";
            this.lblUnitOut9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut8
            //
            this.lblAmountOut8.AutoSize = true;
            this.lblAmountOut8.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut8.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut8.Location = new System.Drawing.Point(405, 203);
            this.lblAmountOut8.Name = "lblAmountOut8";
            this.lblAmountOut8.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut8.TabIndex = 698;
            this.lblAmountOut8.Text = "00";
            this.lblAmountOut8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut8
            //
            this.lblQuantityOut8.AutoSize = true;
            this.lblQuantityOut8.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut8.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut8.Location = new System.Drawing.Point(221, 203);
            this.lblQuantityOut8.Name = "lblQuantityOut8";
            this.lblQuantityOut8.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut8.TabIndex = 697;
            this.lblQuantityOut8.Text = "0";
            this.lblQuantityOut8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut8
            //
            this.lblUnitOut8.AutoSize = true;
            this.lblUnitOut8.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut8.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut8.Location = new System.Drawing.Point(34, 203);
            this.lblUnitOut8.Name = "lblUnitOut8";
            this.lblUnitOut8.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut8.TabIndex = 696;
            this.lblUnitOut8.Text = "Unit";
            this.lblUnitOut8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut7
            //
            this.lblAmountOut7.AutoSize = true;
            this.lblAmountOut7.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut7.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut7.Location = new System.Drawing.Point(405, 184);
            this.lblAmountOut7.Name = "lblAmountOut7";
            this.lblAmountOut7.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut7.TabIndex = 695;
            this.lblAmountOut7.Text = "00";
            this.lblAmountOut7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut7
            //
            this.lblQuantityOut7.AutoSize = true;
            this.lblQuantityOut7.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut7.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut7.Location = new System.Drawing.Point(221, 184);
            this.lblQuantityOut7.Name = "lblQuantityOut7";
            this.lblQuantityOut7.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut7.TabIndex = 694;
            this.lblQuantityOut7.Text = "0";
            this.lblQuantityOut7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut7
            //
            this.lblUnitOut7.AutoSize = true;
            this.lblUnitOut7.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut7.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut7.Location = new System.Drawing.Point(34, 184);
            this.lblUnitOut7.Name = "lblUnitOut7";
            this.lblUnitOut7.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut7.TabIndex = 693;
            this.lblUnitOut7.Text = "Unit";
            this.lblUnitOut7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut6
            //
            this.lblAmountOut6.AutoSize = true;
            this.lblAmountOut6.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut6.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut6.Location = new System.Drawing.Point(405, 165);
            this.lblAmountOut6.Name = "lblAmountOut6";
            this.lblAmountOut6.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut6.TabIndex = 692;
            this.lblAmountOut6.Text = "00";
            this.lblAmountOut6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut6
            //
            this.lblQuantityOut6.AutoSize = true;
            this.lblQuantityOut6.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut6.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut6.Location = new System.Drawing.Point(221, 165);
            this.lblQuantityOut6.Name = "lblQuantityOut6";
            this.lblQuantityOut6.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut6.TabIndex = 691;
            this.lblQuantityOut6.Text = "0";
            this.lblQuantityOut6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut6
            //
            this.lblUnitOut6.AutoSize = true;
            this.lblUnitOut6.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut6.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut6.Location = new System.Drawing.Point(34, 165);
            this.lblUnitOut6.Name = "lblUnitOut6";
            this.lblUnitOut6.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut6.TabIndex = 690;
            this.lblUnitOut6.Text = "Unit";
            this.lblUnitOut6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut5
            //
            this.lblAmountOut5.AutoSize = true;
            this.lblAmountOut5.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut5.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut5.Location = new System.Drawing.Point(405, 146);
            this.lblAmountOut5.Name = "lblAmountOut5";
            this.lblAmountOut5.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut5.TabIndex = 689;
            this.lblAmountOut5.Text = "00";
            this.lblAmountOut5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut5
            //
            this.lblQuantityOut5.AutoSize = true;
            this.lblQuantityOut5.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut5.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut5.Location = new System.Drawing.Point(221, 146);
            this.lblQuantityOut5.Name = "lblQuantityOut5";
            this.lblQuantityOut5.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut5.TabIndex = 688;
            this.lblQuantityOut5.Text = "0";
            this.lblQuantityOut5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut5
            //
            this.lblUnitOut5.AutoSize = true;
            this.lblUnitOut5.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut5.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut5.Location = new System.Drawing.Point(34, 146);
            this.lblUnitOut5.Name = "lblUnitOut5";
            this.lblUnitOut5.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut5.TabIndex = 687;
            this.lblUnitOut5.Text = "Unit";
            this.lblUnitOut5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut4
            //
            this.lblAmountOut4.AutoSize = true;
            this.lblAmountOut4.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut4.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut4.Location = new System.Drawing.Point(405, 127);
            this.lblAmountOut4.Name = "lblAmountOut4";
            this.lblAmountOut4.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut4.TabIndex = 686;
            this.lblAmountOut4.Text = "00";
            this.lblAmountOut4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut4
            //
            this.lblQuantityOut4.AutoSize = true;
            this.lblQuantityOut4.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut4.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut4.Location = new System.Drawing.Point(221, 127);
            this.lblQuantityOut4.Name = "lblQuantityOut4";
            this.lblQuantityOut4.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut4.TabIndex = 685;
            this.lblQuantityOut4.Text = "0";
            this.lblQuantityOut4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut4
            //
            this.lblUnitOut4.AutoSize = true;
            this.lblUnitOut4.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut4.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut4.Location = new System.Drawing.Point(34, 127);
            this.lblUnitOut4.Name = "lblUnitOut4";
            this.lblUnitOut4.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut4.TabIndex = 684;
            this.lblUnitOut4.Text = "Unit";
            this.lblUnitOut4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut3
            //
            this.lblAmountOut3.AutoSize = true;
            this.lblAmountOut3.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut3.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut3.Location = new System.Drawing.Point(405, 109);
            this.lblAmountOut3.Name = "lblAmountOut3";
            this.lblAmountOut3.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut3.TabIndex = 683;
            this.lblAmountOut3.Text = "00";
            this.lblAmountOut3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut3
            //
            this.lblQuantityOut3.AutoSize = true;
            this.lblQuantityOut3.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut3.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut3.Location = new System.Drawing.Point(221, 109);
            this.lblQuantityOut3.Name = "lblQuantityOut3";
            this.lblQuantityOut3.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut3.TabIndex = 682;
            this.lblQuantityOut3.Text = "0";
            this.lblQuantityOut3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut3
            //
            this.lblUnitOut3.AutoSize = true;
            this.lblUnitOut3.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut3.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut3.Location = new System.Drawing.Point(34, 109);
            this.lblUnitOut3.Name = "lblUnitOut3";
            this.lblUnitOut3.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut3.TabIndex = 681;
            this.lblUnitOut3.Text = "Unit";
            this.lblUnitOut3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut2
            //
            this.lblAmountOut2.AutoSize = true;
            this.lblAmountOut2.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut2.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut2.Location = new System.Drawing.Point(405, 91);
            this.lblAmountOut2.Name = "lblAmountOut2";
            this.lblAmountOut2.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut2.TabIndex = 680;
            this.lblAmountOut2.Text = "00";
            this.lblAmountOut2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut2
            //
            this.lblQuantityOut2.AutoSize = true;
            this.lblQuantityOut2.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut2.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut2.Location = new System.Drawing.Point(221, 91);
            this.lblQuantityOut2.Name = "lblQuantityOut2";
            this.lblQuantityOut2.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut2.TabIndex = 679;
            this.lblQuantityOut2.Text = "0";
            this.lblQuantityOut2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut2
            //
            this.lblUnitOut2.AutoSize = true;
            this.lblUnitOut2.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut2.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut2.Location = new System.Drawing.Point(34, 91);
            this.lblUnitOut2.Name = "lblUnitOut2";
            this.lblUnitOut2.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut2.TabIndex = 678;
            this.lblUnitOut2.Text = "Unit";
            this.lblUnitOut2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAmountOut1
            //
            this.lblAmountOut1.AutoSize = true;
            this.lblAmountOut1.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblAmountOut1.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmountOut1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAmountOut1.Location = new System.Drawing.Point(405, 74);
            this.lblAmountOut1.Name = "lblAmountOut1";
            this.lblAmountOut1.Size = new System.Drawing.Size(19, 12);
            this.lblAmountOut1.TabIndex = 677;
            this.lblAmountOut1.Text = "00";
            this.lblAmountOut1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQuantityOut1
            //
            this.lblQuantityOut1.AutoSize = true;
            this.lblQuantityOut1.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblQuantityOut1.ForeColor = System.Drawing.Color.DimGray;
            this.lblQuantityOut1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuantityOut1.Location = new System.Drawing.Point(221, 74);
            this.lblQuantityOut1.Name = "lblQuantityOut1";
            this.lblQuantityOut1.Size = new System.Drawing.Size(12, 12);
            this.lblQuantityOut1.TabIndex = 676;
            this.lblQuantityOut1.Text = "0";
            this.lblQuantityOut1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUnitOut1
            //
            this.lblUnitOut1.AutoSize = true;
            this.lblUnitOut1.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblUnitOut1.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnitOut1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitOut1.Location = new System.Drawing.Point(34, 74);
            this.lblUnitOut1.Name = "lblUnitOut1";
            this.lblUnitOut1.Size = new System.Drawing.Size(25, 12);
            this.lblUnitOut1.TabIndex = 675;
            this.lblUnitOut1.Text = "Unit";
            this.lblUnitOut1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // groupBox2
            //
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lbCashOutDate);
            this.groupBox2.Controls.Add(this.lblSignOut);
            this.groupBox2.Controls.Add(this.lblSignIn);
            this.groupBox2.Controls.Add(this.lbCashinDate);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(9, 69);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(455, 58);
            this.groupBox2.TabIndex = 465;
            this.groupBox2.TabStop = false;
            //
            // lbCashOutDate
            //
            this.lbCashOutDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCashOutDate.ForeColor = System.Drawing.Color.Navy;
            this.lbCashOutDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCashOutDate.Location = new System.Drawing.Point(242, 35);
            this.lbCashOutDate.Name = "lbCashOutDate";
            this.lbCashOutDate.Size = new System.Drawing.Size(203, 18);
            this.lbCashOutDate.TabIndex = 313;
            this.lbCashOutDate.Tag = "";
            this.lbCashOutDate.Text = "2014-12-25 01:00:00 PM";
            this.lbCashOutDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblSignOut
            //
            this.lblSignOut.AutoSize = true;
            this.lblSignOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignOut.ForeColor = System.Drawing.Color.Navy;
            this.lblSignOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSignOut.Location = new System.Drawing.Point(14, 35);
            this.lblSignOut.Name = "lblSignOut";
            this.lblSignOut.Size = new System.Drawing.Size(95, 16);
            this.lblSignOut.TabIndex = 312;
            this.lblSignOut.Tag = "5401";
            this.lblSignOut.Text = "Sign Out Time";
            this.lblSignOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSignIn
            //
            this.lblSignIn.AutoSize = true;
            this.lblSignIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignIn.ForeColor = System.Drawing.Color.Navy;
            this.lblSignIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSignIn.Location = new System.Drawing.Point(14, 13);
            this.lblSignIn.Name = "lblSignIn";
            this.lblSignIn.Size = new System.Drawing.Size(85, 16);
            this.lblSignIn.TabIndex = 311;
            this.lblSignIn.Tag = "5400";
            this.lblSignIn.Text = "Sign In Time";
            this.lblSignIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbCashinDate
            //
            this.lbCashinDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCashinDate.ForeColor = System.Drawing.Color.Navy;
            this.lbCashinDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCashinDate.Location = new System.Drawing.Point(242, 13);
            this.lbCashinDate.Name = "lbCashinDate";
            this.lbCashinDate.Size = new System.Drawing.Size(203, 18);
            this.lbCashinDate.TabIndex = 310;
            this.lbCashinDate.Tag = "";
            this.lbCashinDate.Text = "2014-12-25 01:00:00 PM";
            this.lbCashinDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // btnPrint
            //
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.DisableImage")));
            this.btnPrint.LanguageID = "";
            this.btnPrint.Location = new System.Drawing.Point(427, 5);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.MouseDownImage")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 58);
            this.btnPrint.TabIndex = 341;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // btnFrom
            //
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFrom.BackgroundImage")));
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnFrom.DisableImage")));
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(192, 5);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnFrom.MouseDownImage")));
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 340;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.Click += new System.EventHandler(this.btnDate_Click);
            //
            // lbFrom
            //
            this.lbFrom.AutoSize = true;
            this.lbFrom.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrom.Location = new System.Drawing.Point(33, 19);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(151, 32);
            this.lbFrom.TabIndex = 339;
            this.lbFrom.Text = "12/25/2014";
            //
            // label10
            //
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 23);
            this.label10.TabIndex = 0;
            //
            // pnlTopLine
            //
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label2);
            this.pnlTopLine.Controls.Add(this.ReportTitle);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(517, 43);
            this.pnlTopLine.TabIndex = 20053;
            //
            // btnClose
            //
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(455, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // label2
            //
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.Location = new System.Drawing.Point(963, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 43);
            this.label2.TabIndex = 205;
            //
            // ReportTitle
            //
            this.ReportTitle.BackColor = System.Drawing.Color.Transparent;
            this.ReportTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.ReportTitle.ForeColor = System.Drawing.Color.White;
            this.ReportTitle.Location = new System.Drawing.Point(11, 5);
            this.ReportTitle.Name = "ReportTitle";
            this.ReportTitle.Size = new System.Drawing.Size(449, 32);
            this.ReportTitle.TabIndex = 328;
            this.ReportTitle.Tag = "6775";
            this.ReportTitle.Text = "Foreign Currencies Units Out Report";
            this.ReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // F_REP_FOREIGNCURRENCY_UNITS_OUT
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(517, 643);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_REP_FOREIGNCURRENCY_UNITS_OUT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_REP_ENDOFDAY";
            this.Load += new System.EventHandler(this.F_REP_FOREIGNCURRENCY_UNITS_OUT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// This pairs a currency's name with its code.
        /// </summary>
        private struct CURRENCYINFO
        {
            public string currencyname;
            public string currencycode;
        }
    }
}
