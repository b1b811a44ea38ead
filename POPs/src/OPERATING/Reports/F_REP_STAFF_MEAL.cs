/*
 * Shows the staff meals report for a date range, and optionally for one employee, as a collapsible
 * tree grid that can be printed, exported to Excel or emailed. On load the dates are set, the
 * employee filter is cleared, the button handlers are attached, and LoadGrid runs the query.
 * LoadGrid stores the two-table result in dsResult and passes it to DrawGrid. Tables[1] holds one
 * summary row per employee, and Tables[0] holds the individual meal lines, matched to summaries by
 * EMPLOYEE_CODE. Changing the dates or the employee reloads the grid. Printing reads dsResult
 * rather than the grid, so column choices made on screen do not affect printed output.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using PrintXP.POSPrinter;
using C1.Win.C1FlexGrid;

using ZENMETOR.Util;
using PRINTHILL;

using POPs.OPERATING.Reports;
using POPs.UTIL;
using DorteRel.Helper;

using POPs.ETC;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_STAFF_MEAL : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Shared result of the last query; it is replaced by each LoadGrid call and read by
        /// DrawGrid and both print routines.
        /// </summary>
        DataSet dsResult = new DataSet();
        /// <summary>
        /// Used only to format quantities and prices in the two print routines through
        /// FN_Qty_Display.
        /// </summary>
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();


        /// <summary>
        /// Hides the chart checkbox and shows the column selector. CanTimeSelected enables the time
        /// filter whose value LoadGrid passes as TimeSelected.
        /// </summary>
        public F_REP_STAFF_MEAL()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            this.chkGraphicChart.Visible = false;
            this.CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// InitNowDate must run before LoadGrid, because the query reads its range from lbFrom and
        /// lbTo. The Tag is reset to an empty string, so the first query passes an empty employee
        /// code rather than null.
        /// </summary>
        private void F_REP_STAFF_MEAL_Load(object sender, EventArgs e)
        {
            InitNowDate();
            this.txtEmployeeName.Text = string.Empty;
            this.txtEmployeeName.Tag = string.Empty;
            this.BtnEvent();
            this.LoadGrid();
        }

        /// <summary>
        /// Attaches handlers at runtime and is meant to run once from Load, because a second call
        /// would subscribe each handler again and every click would reload twice. btnFrom, btnTo,
        /// lbFrom and lbTo all route to btnRefresh_MouseClick, so any date change validates the
        /// range and reloads.
        /// </summary>
        private void BtnEvent()
        {
            this.btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            this.btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            this.btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            this.btnPrint.MouseClick += new MouseEventHandler(btnPrint_MouseClick);
            this.btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(this.grdReport);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the report title with "/" replaced by "_" so it is valid as a file
            // name, followed by a 12-digit yyyyMMddHHmm timestamp. The title and the date labels
            // are passed along for the message content.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6648").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("6648"), lbFrom.Text, lbTo.Text, false);
        }

        private void LoadGrid()
        {

            // The employee code comes from the Tag, not the visible name. Tag?.ToString() passes
            // null only if the Tag was never set.
            this.dsResult = DorteRel.Repositories.ReportsRepository.REP_StaffMeals(this.lbFrom.Text, this.lbTo.Text, this.txtEmployeeName.Tag?.ToString(), this.TimeSelected);
            this.DrawGrid(dsResult);

        }

        /// <summary>
        /// Rebuilds the grid from scratch: setting the row count to 1 keeps only the header row and
        /// drops rows from any earlier load.
        /// </summary>
        private void DrawGrid(DataSet dsResult)
        {

            try
            {
                this.grdReport.Rows.Count = 1;

                MenuUtil.InitGridHeaderColumnsCaption(grdReport);

                this.grdReport.Styles["Fixed"].WordWrap = true;
                // With the default row size of 18, the header becomes 54 pixels, leaving room for
                // the wrapped captions enabled on the line above.
                this.grdReport.Rows[0].Height = grdReport.Rows.DefaultSize * 3;
                this.grdReport.Cols[2].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Qty);
                this.grdReport.Cols[4].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Price);
                this.grdReport.Cols[4].Format = "####0.00";

              
                this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines;
                // The tree symbols go in a column named TREE when the column layout has one, and
                // in column 0 otherwise.
                int colIndex = grdReport.Cols.IndexOf("TREE");
                this.grdReport.Tree.Column = (colIndex >= 0) ? colIndex : 0;

                
                CellStyle cs = this.grdReport.Styles.Add("GrandTotal");
                cs.BackColor = Color.Black;
                cs.ForeColor = Color.White;
                cs.Font = new Font(grdReport.Font, FontStyle.Bold);

             
                cs = this.grdReport.Styles.Add("Total");
                cs.BackColor = Color.Gray;
                cs.ForeColor = Color.White;
                cs.Font = new Font(grdReport.Font, FontStyle.Bold);

                // Each employee summary gets a bold gray parent row. Column 1 holds the name plus
                // message 1585, column 2 holds MEALS_TAKEN, and columns 4 and 5 hold TOTALPRICE
                // and TOTALSPRICE in PriceFormat.
                foreach (DataRow row in dsResult.Tables[1].Rows)
                {
                 
                    string EmpCode = row["EMPLOYEE_CODE"].ToString();
                    Row mainRow = this.grdReport.Rows.Add();
                    mainRow.UserData = EmpCode;
                    mainRow.Style = this.grdReport.Styles["Total"];
                    mainRow[1] = row["EMPLOYEE_NAME"].ToString() + " " + clsConfig.getmsg("1585"); 
                    mainRow[2] = row["MEALS_TAKEN"].ToString(); 
                    mainRow[4] = clsUtil.str2float(row["TOTALPRICE"]?.ToString(), false).ToString(PME_Common.PriceFormat); 
                    mainRow[5] = clsUtil.str2float(row["TOTALSPRICE"]?.ToString(), false).ToString(PME_Common.PriceFormat); 


                  
                    // A summary row with an empty code gets no detail rows and is not made a tree
                    // node, so it shows as a flat row with nothing to expand.
                    if (!string.IsNullOrEmpty( EmpCode))
                    {
                        
                        // Single quotes in the code are doubled so the filter expression stays
                        // valid; a code of O'B becomes 'O''B'. The matching detail rows are sorted
                        // by EMPLOYEE_NAME.
                        DataRow[] subrows = dsResult.Tables[0].Select(string.Format("EMPLOYEE_CODE = '{0}' ", EmpCode.Replace("'", "''")), "EMPLOYEE_NAME");


                        foreach (DataRow data in subrows)
                        {
                            Row subRow = this.grdReport.Rows.Add();
                            subRow[1] = data["EMPLOYEE_NAME"].ToString();
                            // Each quantity uses the number format for its own UnitCode, so
                            // different units in one report can show different decimals.
                            subRow[2] = clsUtil.str2float(data["QTY"]?.ToString(), false).ToString(DorteRel.Helper.Util.GetUnitFormat(data["UnitCode"].ToString()));
                            subRow[3] = data["ITEM_NAME"].ToString();
                            subRow[4] = clsUtil.str2float(data["PRICE"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                            subRow[5] = clsUtil.str2float(data["SPRICE"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                            subRow[6] = data["PlacedBy"].ToString();
                            subRow[7] = data["AuthorizedBy"].ToString();
                            subRow[8] = data["DATE"].ToString();
                            // Parent and child rows both carry the employee code in UserData, so
                            // any selected row identifies its employee.
                            subRow.UserData = data["EMPLOYEE_CODE"].ToString();
                        }


                      
                        // Making the summary a level-0 node after its details are added turns the
                        // plain rows that follow into its children. Collapsing it means only the
                        // summaries show at first.
                        mainRow.IsNode = true;

                       
                        mainRow.Node.Level = 0;

                       
                        mainRow.Node.Expanded = false;
                    }
                }

                this.grdReport.AutoSizeCols();
            }
            catch (Exception e)
            {
                // Any error while drawing is shown in a message dialog instead of propagating, and
                // the grid keeps whatever rows were added before the error.
                using (F_BAS_MESSAGE f_bas_message = new F_BAS_MESSAGE(string.Empty, e.Message.ToString()))
                {
                    f_bas_message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Clears both the shown name and the code in Tag, then reloads without an employee filter.
        /// </summary>
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtEmployeeName.Text = string.Empty;
            this.txtEmployeeName.Tag = string.Empty;
            this.LoadGrid();
        }


        /// <summary>
        /// Works as a toggle. When no employee is shown, it opens the picker: OK stores the name in
        /// Text, stores the code in Tag and relabels the button with message 6137, while cancelling
        /// resets to "Select Employee" (message 1650). When an employee is already shown, a click
        /// clears the filter instead. Both paths reload the grid.
        /// </summary>
        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtEmployeeName.Text))
            {
                using (POP.ETC.F_SELECT_EMP F_SELECT_EMP = new POP.ETC.F_SELECT_EMP())
                {
                    F_SELECT_EMP.StartPosition = FormStartPosition.CenterScreen;
                    if (F_SELECT_EMP.ShowDialog() == DialogResult.OK)
                    {
                        txtEmployeeName.Text = F_SELECT_EMP.GetSelEmpName().Trim();
                        txtEmployeeName.Tag = F_SELECT_EMP.GetSelEmpcode().Trim();
                        this.btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        txtEmployeeName.Text = string.Empty;
                        txtEmployeeName.Tag = string.Empty;
                        this.btnEmployee.Text = clsConfig.getmsg("1650");
                    }
                }
            }
            else
            {
                txtEmployeeName.Text = string.Empty;
                txtEmployeeName.Tag = string.Empty;
                this.btnEmployee.Text = clsConfig.getmsg("1650");
            }


            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If From is later than To, From is moved to To, so the query covers a single day.
            // Label text that cannot be parsed as a date makes DateTime.Parse throw here.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                this.lbFrom.Text = this.lbTo.Text;
            }

            LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdReport.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdReport.TopRow += 6;
        }

        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            // Prints directly when the R00 port's driver check passes and the report mode is not
            // CrystalReports. Otherwise it builds a command list and hands it to Printout when the
            // list is not empty.
            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.ReportPrint) != Models.Enum.PrintModeEnum.CrystalReports)
            {
                DirectMealsReportPrint();
                return;
            }

            ArrayList _al = new ArrayList();

            MealsReportPrint(_al);

            if (_al.Count > 0)
            {
                Program.clsOrdCommon.Printout(_al);
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6648").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6648"), lbFrom.Text, lbTo.Text,false);
        }

        /// <summary>
        /// Appends to _al the text lines and PRTF printer commands for a 42-column ticket. The
        /// ticket has a centred bold title, the date range, and for each employee a double-ruled
        /// name header. Under that go four aligned lines per matching detail row (quantity, item,
        /// PRICE, date) and a TOTALAMT total under a single rule. All detail rows are scanned once
        /// per employee.
        /// </summary>
        private void MealsReportPrint(ArrayList _al)
        {
            string line1 = "------------------------------------------";
            string line2 = "==========================================";

            // Width given to aligndouble, which places a label on the left and a value on the
            // right within this many characters.
            int formatCount = 42;

            _al.Add("CHECK");
            _al.Add("PRTF(@)");
            _al.Add("PRTF(ALIGN,C)");

            _al.Add("PRTF(BOLD1,1)");
            _al.Add("PRTF(FONT,1)");
            _al.Add(clsConfig.getmsg("6648"));
            _al.Add("PRTF(FONT,0)");

            _al.Add("");

            _al.Add("PRTF(ALIGN,L)");
            _al.Add(clsConfig.getmsg("6652") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim());

            for (int i = 0; i < dsResult.Tables[1].Rows.Count; i++)
            {
                _al.Add(line2);

                _al.Add("PRTF(BOLD1,1)");
                _al.Add("PRTF(FONT,1)");
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1837"), dsResult.Tables[1].Rows[i]["EMPLOYEE_NAME"].ToString(), formatCount));
                _al.Add("PRTF(BOLD1,0)");
                _al.Add("PRTF(FONT,0)");

                _al.Add(line2);

                for (int j = 0; j < dsResult.Tables[0].Rows.Count; j++)
                {
                    if (dsResult.Tables[0].Rows[j]["EMPLOYEE_CODE"].ToString() == dsResult.Tables[1].Rows[i]["EMPLOYEE_CODE"].ToString())
                    {
                        _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1344"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[j]["QTY"].ToString(), BASQTY.NORMALQTY), formatCount));
                        _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("2224"), dsResult.Tables[0].Rows[j]["ITEM_NAME"].ToString(), formatCount));
                        _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1645"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[j]["PRICE"].ToString(), BASQTY.BASPRICE), formatCount));
                        _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5025"), dsResult.Tables[0].Rows[j]["DATE"].ToString(), formatCount));
                    }
                }

              
                _al.Add(line1);
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1868"), cmm.FN_Qty_Display( dsResult.Tables[1].Rows[i]["TOTALAMT"].ToString(), BASQTY.BASPRICE), formatCount));

                _al.Add("");

            }

            _al.Add(line2);
            _al.Add(clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString());
            _al.Add("");

            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            // The blank lines feed the paper past the cutter before the cut command.
            _al.Add("PRTF(CUT,F)");
        }

        /// <summary>
        /// Builds the same report through ReceiptBuilder and sends it straight to the R00 printer.
        /// Unlike MealsReportPrint, each item line shows SPRICE and each employee total uses
        /// TOTALSPRICE. It returns at once under CrystalReports mode.
        /// </summary>
        private void DirectMealsReportPrint()
        {
            if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.ReportPrint) == Models.Enum.PrintModeEnum.CrystalReports)
            {
                return;
            }

            List<string[]> strlines = new List<string[]>();
            DorteRel.Helper.ReceiptBuilder<DocumentPrinter> rcpthd = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(strlines);
            rcpthd.AddHeader();
            rcpthd.AddEmptyLine();
            rcpthd.AddRichString(clsConfig.getmsg("6648"), null, 3, DorteRel.Helper.Alignment.Middle);
            rcpthd.AddEmptyLine();
            rcpthd.AddRichString(clsConfig.getmsg("6652") + " : " + lbFrom.Text.Trim() + " - " + lbTo.Text.Trim(), null, 1, DorteRel.Helper.Alignment.Middle);
            rcpthd.AddEmptyLine();

            for (int i = 0; i < dsResult.Tables[1].Rows.Count; i++)
            {
                rcpthd.AddDobuleLine();
                rcpthd.AddRichString(clsConfig.getmsg("1837") + " : " + dsResult.Tables[1].Rows[i]["EMPLOYEE_NAME"].ToString(), 1, null, DorteRel.Helper.Alignment.Middle);
                rcpthd.AddLine();
                rcpthd.AddEmptyLine();

                rcpthd.AddDoubleAlignmentRichString(clsConfig.getmsg("1344") + "   " + clsConfig.getmsg("2224"), clsConfig.getmsg("5536"), 1);
                for (int j = 0; j < dsResult.Tables[0].Rows.Count; j++)
                {
                    if (dsResult.Tables[0].Rows[j]["EMPLOYEE_CODE"].ToString() == dsResult.Tables[1].Rows[i]["EMPLOYEE_CODE"].ToString())
                    {
                        // The quantity goes through str2qty, without the per-unit format used on
                        // screen.
                        string left = clsUtil.str2qty(dsResult.Tables[0].Rows[j]["QTY"].ToString()).ToString();
                        string right = dsResult.Tables[0].Rows[j]["ITEM_NAME"].ToString();
                        string right1 = cmm.FN_Qty_Display(dsResult.Tables[0].Rows[j]["SPRICE"].ToString(), BASQTY.BASPRICE);
                        rcpthd.AddDoubleAlignmentRichString(left + "      " + right, right1, 1);
                    }
                }

                string right2 = cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TOTALSPRICE"].ToString(), BASQTY.BASPRICE);

                rcpthd.AddLine();
                rcpthd.AddDoubleAlignmentRichString(clsConfig.getmsg("5997"), right2, 1);
                rcpthd.AddEmptyLine();

            }

            rcpthd.AddDobuleLine();
            rcpthd.AddRichString(clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString(), 1, 1);
            rcpthd.AddEmptyLine();
            // The printer is opened on the port configured for R00, sent the collected lines, then
            // disposed.
            DocumentPrinter prt = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00"))
                                                                                    , clsPOSPrint.PRINTTYPE.DIRECT_PRINT, "R00");
            prt.PrintData(strlines);
            prt.Dispose();
        }

        /// <summary>
        /// Joins the two strings with a pipe, so "A" and "B" give "A|B".
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }
    }
}
