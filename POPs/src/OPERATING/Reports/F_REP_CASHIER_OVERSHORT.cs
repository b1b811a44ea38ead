/*
 * Shows a cashier over/short report for a date range, with an optional filter to one employee, as
 * a two-level grid tree, and can send that grid to e-mail, a file or a text printer. On load the
 * form sets the date labels, clears the employee filter, runs the first query and then wires the
 * buttons. Each reload goes through grdReport_load, which asks ReportsRepository for a DataSet,
 * stores it in dsResult and hands it to DrawGridReport. Employee total rows become collapsed
 * parent nodes, and the matching detail rows are nested under them. Printing reads the stored
 * dsResult rather than the grid, so it prints whatever the last load returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using POPs.ETC;
using DorteRel.Common;
using DorteRel.Repositories;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using System.Linq;

using POP.ETC;
using static PRINTHILL.clsPOSPrint;
using Models.Enum;
using DorteRel.Helper;
using PrintXP.POSPrinter;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Paging buttons, date labels, the print, Excel and e-mail buttons, and helpers such as
    /// VisiblePanel and GridRowUpDown are not declared here, so they come from F_BASE; this class
    /// only wires them and fills the grid.
    /// </summary>
    public class F_REP_CASHIER_OVERSHORT : POPs.ETC.F_BASE
    {
        private ZENMETOR.Util.POSLabel label1;

        #region UI
        private System.ComponentModel.IContainer components;
        private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        private POSPanel pnlCenter;
        private POSGrid grdReport;
        private int m_focus = 0;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEmployee;
        private System.Windows.Forms.TextBox txtEmployeeName;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel panel1;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        /// <summary>
        /// Set by each grdReport_load and read by the print path. It is null until the first load,
        /// which happens during the Load event.
        /// </summary>
        private DataSet dsResult;
        #endregion

        public F_REP_CASHIER_OVERSHORT()
        {
            InitializeComponent();

            // Sending the centre panel to the back keeps the inherited side and top panels, which
            // overlap its bounds, drawn above it.
            pnlCenter.SendToBack();

            //CLOSE, KEYBOARD범위설정하기.
            VisiblePanel(true, true, true);

            //button visible property.
            btnSave.Visible = false;
            btnPrint.Visible = true;
            chkGraphicChart.Visible = false;

            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }


        /// <summary>
        /// Order matters here. InitNowDate fills lbFrom and lbTo before grdReport_load parses them,
        /// and clearing Tag to an empty string means the first query passes "" rather than null as
        /// the employee filter.
        /// </summary>
        private void F_REP_SALES_EMP_N_Load(object sender, System.EventArgs e)
        {
            InitNowDate();
            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;
            grdReport_load();
            BtnEvent();
        }

        #region Events
        /// <summary>
        /// This runs only once, from Load. A second call would add each handler again, and every
        /// click would then run it twice.
        /// </summary>
        private void BtnEvent()
        {
            //Right
            btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            btnPrint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseClick);
            btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            // From/To buttons and their labels all reload through btnRefresh_MouseClick so the
            // range is checked first.
            btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);

            lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }
        #endregion

        #region Button Control Events
        private void btnSelectColumns_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.SelectColumnsToShow(grdReport, null);
        }
        /// <summary>
        /// The file name is the report title with '/' changed to '_', because '/' is a path
        /// separator, followed by a minute-precision timestamp. btnExcel_MouseClick builds the same
        /// name.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Email 전송...
            ReportEmailButton.OpenEmailDialog(
                clsConfig.getmsg("8545").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                this.grdReport,
                clsConfig.getmsg("8545"),
                this.lbFrom.Text,
                this.lbTo.Text,
                false
                );
        }
        /// <summary>
        /// DateTime.Parse throws if a label does not hold a readable date, and nothing here catches
        /// that. When From is after To, From is pulled back to To, so the query covers just the To
        /// date.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
           //기간 설정.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            grdReport_load();
        }
        private void btnExcel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(this.grdReport, clsConfig.getmsg("8545").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("8545"), this.lbFrom.Text, this.lbTo.Text, false);
        }
        private void btnPrint_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Count 1 is the fixed header row alone, so printing needs at least one data row,
            // which DrawGridReport adds only when there are employee totals.
            if (grdReport.Rows.Count > 1)
            {
                grdReport_print();
            }
        }
        private void btnDown_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Paging moves nine rows per press; m_focus is never changed in this class, so the
            // check always passes here.
            if (m_focus == 0)
                GridRowUpDown(grdReport, UpDown.Down, 9);
        }

        private void btnUp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_focus == 0)
                GridRowUpDown(grdReport, UpDown.Up, 9);

        }
        #endregion


        //조회시작.
        private void grdReport_load()
        {
            String d1 = lbFrom.Text;
            String d2 = lbTo.Text;
            //디비 읽어서 그리드 넣기.
            System.Data.DataTable dt = new DataTable();
            // Rows.Count = 1 keeps only the fixed header row; DrawGridReport clears and resets
            // again anyway.
            grdReport.Rows.Count = 1;//초기화.

            // A null Tag is passed as null; an empty Tag (no employee chosen) is passed as an
            // empty string. Whether either means all employees depends on the repository.
            dsResult = ReportsRepository.REP_Cashier_Overshort(lbFrom.Text, lbTo.Text, txtEmployeeName.Tag?.ToString());
            // dsResult is stored before drawing, so the print path sees this result even if
            // drawing fails part way through.
            DrawGridReport(dsResult);
        }

        /// <summary>
        /// Clears the grid and rebuilds it from two tables: "EmpTotal" gives one parent row per
        /// employee and "EmpDetails" gives that employee's child rows. If ds is null or a table is
        /// missing, the resulting exception lands in the catch below as a message dialog, and the
        /// grid is left empty.
        /// </summary>
        void DrawGridReport(DataSet ds)
        {

            try
            {
                grdReport.Clear();
                grdReport.Rows.Count = 1;

                grdReport.Cols["OVERSHORT"].Format = grdReport.SetGrid_ColFormat((POSGrid.GridFormatID)(POSGrid.GridFormatID.MONEY));
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);
                grdReport.Styles.Fixed.WordWrap = true;
                // Header row is three default rows tall (3 x 18 = 54 px) so wrapped captions fit;
                // the designer's MinSize of 37 still applies to data rows.
                grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;

                // Simple tree style draws the connecting lines and the expand/collapse symbols
                // used for the parent nodes.
                grdReport.Tree.Style = TreeStyleFlags.Simple;
                var idx = this.grdReport.Cols.IndexOf("TREE");
                // Styles.Add runs on every reload with the same "PARENT" name; rows look the style
                // up by name right after.
                var parentStyle = this.grdReport.Styles.Add("PARENT");
                parentStyle.BackColor = Color.Gray;
                parentStyle.ForeColor = Color.White;
                parentStyle.Font = new Font(this.grdReport.Font, FontStyle.Bold);
                // Tree lines go in the "TREE" column when the layout has one, otherwise in column
                // 0, since IndexOf returns -1 for a missing name.
                this.grdReport.Tree.Column = idx >= 0 ? idx : 0;

                // With no employee totals the method leaves only the header row, which is what
                // btnPrint_MouseClick tests before printing.
                if (ds.Tables["empTotal"].Rows.Count < 1) return;

                // Redraw is switched off while rows are added. If anything in the loop throws, the
                // catch shows the message but Redraw stays false, so the grid stops repainting
                // until the next successful load.
                grdReport.Redraw = false;
                // Empty-check uses "empTotal" and the loop uses "EmpTotal"; both resolve to the
                // same table only because DataSet table lookup falls back to a case-insensitive
                // match when no exact-case name exists.
                foreach (DataRow dr in ds.Tables["EmpTotal"].Rows)
                {
                    // The raw name is kept both as the parent's UserData and as the key for
                    // finding its detail rows.
                    String empName = dr["EMPNAME"].ToString();

                    // Rows.Add appends at the end, so each parent lands right after the previous
                    // employee's last detail row.
                    Row r = grdReport.Rows.Add();
                    r.Style = this.grdReport.Styles["PARENT"];
                    r.UserData = empName;
                    r["EMPNAME"] = dr["EMPNAME"].ToString();
                    r["CASHIERIN"] = dr["CASHIERIN"].ToString();
                    r["CASHIEROUT"] = dr["CASHIEROUT"].ToString();
                    // OVERSHORT is parsed to a number and re-formatted with the FM101 pattern so
                    // the grid, e-mail and printout share one money format.
                    r["OVERSHORT"] = clsUtil.str2float(dr["OVERSHORT"].ToString()).ToString(clsConfig.codevals("FM101", 1));
                    r["CASHBOX"] = dr["CASHBOX"].ToString();
                    r["POS"] = dr["POS"].ToString();

                    // Detail rows are matched to their parent by employee name, not code; single
                    // quotes are doubled so a name like O'Neil stays a valid filter literal. Two
                    // employees with the same name would share each other's detail rows.
                    DataRow[] drs = ds.Tables["EmpDetails"].Select(string.Format("EMPNAME ='{0}'", empName.Replace("'", "''")));
                    // Level 0 marks the total row as a top-level node. The tree treats the rows
                    // that follow it with a higher level as its children.
                    r.IsNode = true;
                    r.Node.Level = 0;
                    foreach (DataRow dr1 in drs)
                    {
                        // Detail rows are added right after their parent and before the next
                        // parent. Nesting comes from this row order, so sorting or inserting rows
                        // elsewhere would reattach them to a different parent.
                        Row detail = grdReport.Rows.Add();
                        detail["EMPNAME"] = dr1["EMPNAME"].ToString();
                        detail["EMPNAME"] = dr1["EMPNAME"].ToString();
                        detail["CASHIERIN"] = dr1["CASHIERIN"].ToString();
                        detail["CASHIEROUT"] = dr1["CASHIEROUT"].ToString();
                        // Detail amounts go through the same parse and FM101 format as the total
                        // row, so both levels line up in the money column.
                        detail["OVERSHORT"] = clsUtil.str2float(dr1["OVERSHORT"].ToString()).ToString(clsConfig.codevals("FM101", 1));
                        detail["CASHBOX"] = dr1["CASHBOX"].ToString();
                        detail["POS"] = dr1["POS"].ToString();
                        // Parent rows carry the employee name in UserData, detail rows carry their
                        // source DataRow.
                        detail.UserData = dr1;
                        detail.IsNode = true;
                        // Level 1 nests this row under the nearest level-0 row above it.
                        detail.Node.Level = 1;
                    }
                    // Each employee starts collapsed, so only the level-0 totals show until a row
                    // is expanded.
                    r.Node.Expanded = false;
                }
                // This is reached only when every row was added without an exception.
                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so callers such as grdReport_load carry on as
                // if the draw had finished.
                PME_Common.ShowMessageDialog(ex.Message);
            }

        }

        /// <summary>
        /// Stops quietly when the driver check for the printer on port "R00" fails; the user gets
        /// no extra message from this method.
        /// </summary>
        private void grdReport_print()
        {
            // check printer driver...
            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) == false)
            {
                return;
            }

            // In grid-print mode this handler prints nothing; only server-side text printing is
            // done here.
            if (DorteRel.Helper.Util.GetPrintMode(PrintTo.Report) == PrintModeEnum.GridPrint)
                return;

            // The field is passed, so the printout reflects the last load and not any column
            // hiding done in the grid.
            DirectSeverReportPrint(dsResult);
        }
        /// <summary>
        /// Example: ("Name", "12.50") gives "Name|12.50", which the ALIGNDOUBLE line splits into a
        /// left and a right part.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            // ALIGNDOUBLE content is two fields joined by '|'; a '|' inside either value would
            // shift the split.
            return string.Format("{0}|{1}", _str1, _str2);
        }

        //Server에 직접 출력...
        private void DirectSeverReportPrint(DataSet dsResult)
        {
            // Same mode check as grdReport_print, so the method does nothing if called directly
            // while grid printing is configured.
            if (DorteRel.Helper.Util.GetPrintMode(PrintTo.Report) == PrintModeEnum.GridPrint)
                return;

            // Entries are printed in list order. FONT and FORMAT entries come before the STR lines
            // they apply to, which is why alignment is switched back from CENTER to NEAR before
            // the period line.
            var printinfo = new List<string[]>();
            // The builder writes into the same list, so its header entries come before everything
            // added below.
            var builder = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(printinfo);

            builder.AddHeader();
            //newline
            builder.AddEmptyLine(1);

            printinfo.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            printinfo.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            // The title uses message 8545, the same text used for the window label and the export
            // file names.
            printinfo.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("8545")));
            printinfo.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            printinfo.Add(DocumentPrinter.GetContent("STR", "", ""));

            printinfo.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            // The period line uses the trimmed label texts exactly as shown, without reparsing
            // them as dates.
            printinfo.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("1837") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim()));

            //각 명칭 / 코드, 금액별로 뽑아주기.
            for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
            {
                // Each employee block is a bold separator line followed by a name line and an
                // over/short line. It reads Tables[0] by position, so the printout depends on the
                // repository putting the totals table first in the set.
                printinfo.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                printinfo.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                printinfo.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1837"), dsResult.Tables[0].Rows[i]["EMPNAME"].ToString())));
                // The amount goes through the same str2float and FM101 formatting as the grid, so
                // printed and displayed values match.
                printinfo.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("8544"), clsUtil.str2float(dsResult.Tables[0].Rows[i]["OVERSHORT"].ToString()).ToString(clsConfig.codevals("FM101", 1)))));

            }
            printinfo.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
            // The footer stamps the print time in the current culture's default date and time
            // format.
            printinfo.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
            // Trailing blank lines feed paper past the cutter.
            printinfo.Add(DocumentPrinter.GetContent("STR", "", ""));
            printinfo.Add(DocumentPrinter.GetContent("STR", "", ""));
            printinfo.Add(DocumentPrinter.GetContent("STR", "", ""));
            printinfo.Add(DocumentPrinter.GetContent("STR", "", ""));
            printinfo.Add(DocumentPrinter.GetContent("STR", "", ""));

            // The printer is opened on the port configured for "R00" in text mode, the same port
            // that grdReport_print checked before calling here.
            DocumentPrinter pPrinter = new DocumentPrinter(String.Format("{0}", clsConfig.GetPORT("R00")), PRINTTYPE.TEXT, "R00");

            // Dispose is not reached if PrintData throws.
            pPrinter.PrintData(printinfo);
            pPrinter.Dispose();
        }

        private void grdgrdReport_Click(object sender, System.EventArgs e)
        {
            // A click outside the data rows leaves no current row selected.
            if (grdReport.Row < 0)
            {
                grdReport.Row = -1;
                return;
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Setting Cancel lets a caller that opened this form as a dialog tell it was closed
            // without a result.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            // The one button toggles: with no employee chosen it opens the picker, otherwise it
            // clears the filter. Cancelling the picker also clears. Both paths reload the grid.
            if (string.IsNullOrEmpty(txtEmployeeName.Text))
            {
                // The using block disposes the picker once its selection has been copied into the
                // text box.
                using (POP.ETC.F_SELECT_EMP f = new POP.ETC.F_SELECT_EMP())
                {
                    f.StartPosition = FormStartPosition.CenterScreen;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Values are trimmed before storing, so the empty-string test on Text at
                        // the top of this method decides the next toggle.
                        txtEmployeeName.Text = f.GetSelEmpName().Trim();
                        // Tag holds the employee code used as the report filter; Text is only for
                        // display.
                        txtEmployeeName.Tag = f.GetSelEmpcode().Trim();
                        btnEmployee.Text = clsConfig.getmsg("6137"); //Clear
                    }
                    else
                    {
                        txtEmployeeName.Text = string.Empty;
                        txtEmployeeName.Tag = string.Empty;
                        btnEmployee.Text = clsConfig.getmsg("1650"); //Select employee
                    }
                }
            }
            else
            {
                txtEmployeeName.Text = string.Empty;
                txtEmployeeName.Tag = string.Empty;
                btnEmployee.Text = clsConfig.getmsg("1650"); //Select employee
            }

            // This reload runs on every path, including a cancelled picker, so the grid always
            // matches the current filter.
            grdReport_load();
        }

        #region Designer

        /// <summary>
        /// Components are disposed only on an explicit Dispose, not from a finaliser, as the
        /// standard dispose pattern requires.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_CASHIER_OVERSHORT));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.btnEmployee = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            this.btnRefresh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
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
            this.pnRight.Location = new System.Drawing.Point(945, 126);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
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
            this.chkGraphicChart.Visible = false;
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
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
            this.label1.Size = new System.Drawing.Size(396, 32);
            this.label1.TabIndex = 324;
            this.label1.Tag = "8545";
            this.label1.Text = "Cashier Overshort Report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.btnEmployee);
            this.pnlCenter.Controls.Add(this.txtEmployeeName);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 326;
            this.pnlCenter.WidthPercent = 0;
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(596, 11);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(187, 21);
            this.label28.TabIndex = 478;
            this.label28.Tag = "5947";
            this.label28.Text = "Search by Employee";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(587, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 479;
            this.label29.Tag = "";
            // 
            // btnEmployee
            // 
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.BackgroundImage = NResource._1btnON_116x58;
            this.btnEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEmployee.DisableForeColor = System.Drawing.Color.White;
            this.btnEmployee.DisableImage = NResource._1btnOFF_116x58;
            this.btnEmployee.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEmployee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEmployee.LanguageID = "1650";
            this.btnEmployee.Location = new System.Drawing.Point(814, 10);
            this.btnEmployee.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEmployee.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(116, 58);
            this.btnEmployee.TabIndex = 477;
            this.btnEmployee.Tag = "";
            this.btnEmployee.Text = "Select Employee";
            this.btnEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmployee.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmployee_MouseClick);
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtEmployeeName.Enabled = false;
            this.txtEmployeeName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmployeeName.Location = new System.Drawing.Point(599, 38);
            this.txtEmployeeName.MaxLength = 16;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(202, 30);
            this.txtEmployeeName.TabIndex = 476;
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdReport.AllowEditing = false;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdReport.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
            this.grdReport.DragMode = C1.Win.C1FlexGrid.DragModeEnum.AutomaticCopy;
            this.grdReport.Export = false;
            this.grdReport.ExtendLastCol = true;
            this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdReport.IncludeFilter = true;
            this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdReport.Location = new System.Drawing.Point(8, 75);
            this.grdReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 37;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grdReport.SheetName = null;
            this.grdReport.Size = new System.Drawing.Size(922, 607);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 332;
            this.grdReport.TabStop = false;
            this.grdReport.Tag = "|1837|8543|6062|8544|7326|1091";
            this.grdReport.TagEx = null;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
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
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 43);
            this.panel1.TabIndex = 20052;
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
            // F_REP_CASHIER_OVERSHORT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_CASHIER_OVERSHORT";
            this.Load += new System.EventHandler(this.F_REP_SALES_EMP_N_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        #endregion Designer

    }
}
