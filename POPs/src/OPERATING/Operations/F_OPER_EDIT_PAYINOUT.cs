/*
 * Lists pay-in and pay-out entries for a date range and opens an editor for the selected entry. On
 * load, both date labels are set to today and both type toggles are turned on, then PayInOut_Load
 * builds one SQL query from the toggles and labels and runs it through the "COMMON" database
 * manager. PayInOut_Grid then fills grdTrans and keeps each source DataRow in its grid row. The
 * date labels are shared state: their short-date text is what the user sees and is also parsed
 * back for the date pickers and the query. The date pickers, the toggles and the edit dialog all
 * rerun PayInOut_Load afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.CSharp;
using PrinoVio;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using DorteRel.Common;

namespace POPs.OPERATING.Operations
{
    public class F_OPER_EDIT_PAYINOUT : POSForm
    {
        private IContainer components;
        private PBIconButton btnClose;
        private POSPanel pnlCenter;
        private POSLabel label1;
        private POSGrid grdTrans;
        private PBIconCheckedButton chkPayOut;
        private PBIconCheckedButton chkPayIn;
        private POSLabel label4;
        private PBBImgButton btnTo;
        private POSLabel lblTo;
        private PBBImgButton btnFrom;
        private POSLabel lblFrom;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;
        private PBBImgButton btnExcel;
        private PBBImgButton btnPrint;
        private PBBImgButton btnEdit;
        private Panel pnlTopLine;
        private POSLabel label17;

        public F_OPER_EDIT_PAYINOUT()
        {
            InitializeComponent();
        }

        private void F_OPER_EDIT_PAYINOUT_Load(object sender, EventArgs e)
        {
            lblFrom.Text = DateTime.Now.ToString("d");
            lblTo.Text = DateTime.Now.ToString("d");
            chkPayIn.Checked = chkPayOut.Checked = true;
            PayInOut_Load();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, so O'Neil becomes
        /// O''Neil. A null value gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        private void PayInOut_Load()
        {
            DataTable dataTable = new DataTable();

            // Cuts the grid back to its single header row before any early return, so with both
            // toggles off the grid shows no entries.
            grdTrans.Rows.Count = 1;
            if (!chkPayIn.Checked && !chkPayOut.Checked) return;

            var sbQuery = new StringBuilder();
            if (chkPayIn.Checked)
            {
                // The pay-in branch reads CASH rows with CASH_TYPE=1, one row per slip. AMT is
                // summed twice, so TOTAL equals AMT. CashDate, CashHno, PaymentMethod and TAX are
                // NULL so that its columns line up with the pay-out branch for the UNION.
                sbQuery.AppendLine("SELECT CONVERT(DATETIME, A.HDATE) HDATE, A.HNO, A.REG_DATE REGDATE, B.[NAME] [COUNTER], ");
                sbQuery.AppendLine("N'" + SqlText(clsConfig.getmsg(7044)) + "' AS CTYPE,");
                sbQuery.AppendLine("C.[NAME] ACCOUNT_NAME, SUM(A.AMT) AMT,SUM(A.AMT) TOTAL, EMPLOYEE_NAME AS EMP, A.REMA, NULL CashDate, NULL CashHno, CASH_TYPE, NULL AS PaymentMethod, NULL AS TAX");
                sbQuery.AppendLine("FROM CASH A");
                sbQuery.AppendLine("LEFT JOIN POS B ON A.POS_ID = B.POS_ID");
                sbQuery.AppendLine("LEFT JOIN ACCOUNT C ON A.ACCOUNT_CODE = C.ACCOUNT_CODE");
                sbQuery.AppendLine("LEFT JOIN VIEW_EMPLOYEE D ON A.REG_EMPCODE = D.EMPLOYEE_CODE");
                sbQuery.AppendLine("WHERE A.HDATE BETWEEN '" + SqlText(lblFrom.Text.ToHdateFormat()) + "' AND '" + SqlText(lblTo.Text.ToHdateFormat()) + "' AND CASH_TYPE=1");
                sbQuery.AppendLine("GROUP BY A.HDATE, A.HNO, A.REG_DATE, B.NAME, CASH_TYPE, C.NAME, EMPLOYEE_NAME, A.REMA");
                sbQuery.AppendLine("HAVING SUM(A.AMT) <> 0");
            }
            // UNION rather than UNION ALL, so a row that comes out the same from both branches
            // appears once.
            if (chkPayIn.Checked && chkPayOut.Checked)
                sbQuery.AppendLine("UNION");
            if (chkPayOut.Checked)
            {
                // The pay-out branch reads EXPENSE. It left-joins the CASH row with CASH_TYPE=2
                // that matches on date, POS, account, amount and registration time, and that row's
                // HDATE and HNO become CashDate and CashHno. ISNULL gives CASH_TYPE 2 when no cash
                // row matches.
                sbQuery.AppendLine("SELECT CONVERT(DATETIME, E.HDATE) HDATE, E.HNO, E.REG_DATE REGDATE, B.[NAME] [COUNTER], ");
                sbQuery.AppendLine("N'" + SqlText(clsConfig.getmsg(7045)) + "' AS CTYPE,");
                sbQuery.AppendLine("C.[NAME] ACCOUNT_NAME, SUM(E.AMT) AMT , SUM(E.Total) TOTAL, EMPLOYEE_NAME AS EMP, E.NOTE REMA, A.HDATE CashDate, A.HNO CashHno, ISNULL(CASH_TYPE,2) CASH_TYPE, PaymentMethod, Tax");
                sbQuery.AppendLine("FROM EXPENSE E");
                sbQuery.AppendLine("LEFT JOIN POS B ON E.POS_ID = B.POS_ID");
                sbQuery.AppendLine("LEFT JOIN ACCOUNT C ON E.ACCOUNT_CODE = C.ACCOUNT_CODE");
                sbQuery.AppendLine("LEFT JOIN VIEW_EMPLOYEE D ON E.REG_EMPCODE = D.EMPLOYEE_CODE");
                sbQuery.AppendLine("LEFT JOIN CASH A ON A.HDATE=E.HDATE AND A.POS_ID=E.POS_ID AND A.ACCOUNT_CODE=E.ACCOUNT_CODE AND A.AMT=E.AMT AND A.REG_DATE=E.REG_DATE AND A.CASH_TYPE=2");
                sbQuery.AppendLine("WHERE E.HDATE BETWEEN '" + SqlText(lblFrom.Text.ToHdateFormat()) + "' AND '" + SqlText(lblTo.Text.ToHdateFormat()) + "'");
                sbQuery.AppendLine("GROUP BY A.HDATE, A.HNO, A.REG_DATE, E.REG_DATE, B.NAME, CASH_TYPE, C.NAME, EMPLOYEE_NAME, E.NOTE, E.HDATE, E.HNO, PaymentMethod, TAX");
                // Groups whose amounts net to zero are dropped.
                sbQuery.AppendLine("HAVING SUM(E.AMT) <> 0");
            }

            // This ORDER BY applies to the whole union. CTYPE holds the localized type text, so
            // entries are grouped by that text and then by registration time.
            sbQuery.AppendLine("ORDER BY CTYPE,REGDATE");
            
            // If the query fails, the grid keeps only the header row cleared above.
            if (!cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), dataTable)) return;
            
            PayInOut_Grid(dataTable);
        }

        /// <summary>
        /// Appends rows and does not clear first, so callers must reset Rows.Count. The column keys
        /// used here must exist in the ColumnInfo loaded from resources.
        /// </summary>
        private void PayInOut_Grid(DataTable dataTable)
        {
            for (var i = 0; i < dataTable.Rows.Count; i++)
            {
                // Amounts go through clsUtil.str2float and PriceFormat for display. The untouched
                // DataRow is stored in UserData, and btnEdit_MouseClick reads its key fields from
                // there.
                var row = grdTrans.Rows.Add();
                row["Date"] = dataTable.Rows[i]["REGDATE"].ToString();
                row["Pos"] = dataTable.Rows[i]["COUNTER"].ToString();
                row["Account"] = dataTable.Rows[i]["ACCOUNT_NAME"].ToString();
                row["PlacedBy"] = dataTable.Rows[i]["EMP"].ToString();
                row["Amount"] = clsUtil.str2float(dataTable.Rows[i]["AMT"].ToString(), false).ToString(PME_Common.PriceFormat);
                row["Total"] = clsUtil.str2float(dataTable.Rows[i]["TOTAL"].ToString(), false).ToString(PME_Common.PriceFormat);
                row["Tax"] = clsUtil.str2float(dataTable.Rows[i]["Tax"].ToString(), false).ToString(PME_Common.PriceFormat);
                row["Type"] = dataTable.Rows[i]["CTYPE"].ToString();
                row["Memo"] = dataTable.Rows[i]["REMA"].ToString();
                ((RowCol)row).UserData = dataTable.Rows[i];
            }
        }

        /// <summary>
        /// Both type toggles share this handler, so every change to either one requeries.
        /// </summary>
        private void chkTranType_CheckedChanged(object sender, EventArgs e)
        {
            PayInOut_Load();
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Builds the export file name from the report title, with '/' replaced by '-' because
            // a file name can't contain it, plus a minute-resolution timestamp. The shown date
            // range is passed along with it.
            MenuUtil.SaveGridToFiles(grdTrans, clsConfig.getmsg(5394).Replace('/','-') + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg(5394), lblFrom.Text, lblTo.Text, false, null, false, false, false);
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls by nine rows per press. btnUp_MouseClick moves back by the same step.
            grdTrans.TopRow += 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdTrans.TopRow -= 9;
        }

        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdTrans.Rows.Count == 0) return;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.NUMBER);
        }

        private void btnFrom_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the picker at the current start date. On OK, if the new start is later than
            // the end, the end is moved up to match, so the range never inverts.
            using (var dateForm = new F_SEL_DATE(Convert.ToDateTime(lblFrom.Text)))
            {
                if (dateForm.ShowDialog() != DialogResult.OK) return;
                lblFrom.Text = Convert.ToDateTime(dateForm.Result).ToString("d");
                if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0) lblTo.Text = lblFrom.Text;
                PayInOut_Load();
            }
        }

        private void btnTo_MouseClick(object sender, MouseEventArgs e)
        {
            // Works like btnFrom_MouseClick in reverse: an end date earlier than the start pulls
            // the start back to it.
            using (var dateForm = new F_SEL_DATE(Convert.ToDateTime(lblTo.Text)))
            {
                if (dateForm.ShowDialog() != DialogResult.OK) return;
                lblTo.Text = Convert.ToDateTime(dateForm.Result).ToString("d");
                if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0) lblFrom.Text = lblTo.Text;
                PayInOut_Load();
            }
        }

        private void btnEdit_MouseClick(object sender, MouseEventArgs e)
        {
            // A Row of -1 means nothing is selected. The FN_Security check must also pass before
            // the editor opens.
            if (grdTrans.Row <= -1 || !CLS_COMMON.FN_Security(681)) return;

            var dr = (DataRow)grdTrans.Rows[grdTrans.Row].UserData;
            // HDATE was converted to DATETIME in the query, so it is turned back into the stored
            // date format here.
            var hDate = dr["HDATE"].ToString().ToHdateFormat();
            var hNo = dr["HNO"].ToString();
            var cashDate = dr["CashDate"].ToString();
            var cashHNo = dr["CashHno"].ToString();
            // CASH_TYPE "1" (pay-in) maps to 0. Anything else maps to 1, including the 2 that the
            // pay-out branch gives unmatched expenses.
            var cashType = dr["CASH_TYPE"].ToString().Equals("1") ? 0 : 1;
            var strPaymentMethod = dr["PaymentMethod"].ToString();

            using (var f = new F_MAIN_PAYOUT_N(hDate, hNo, cashDate, cashHNo, cashType, clsConfig.getcashboxcode(), strPaymentMethod))
            {
                f.ShowDialog();
                // Requeries after the editor closes, whatever its result, so any edits show in the
                // grid.
                PayInOut_Load();
            }
        }

        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. The grid's column layout and styles are loaded from the form's
        /// resources, and the toggles start checked to match the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(F_OPER_EDIT_PAYINOUT));
            pnlCenter = new POSPanel();
            btnEdit = new PBBImgButton();
            btnPrint = new PBBImgButton();
            btnDown = new PBBImgButton();
            btnUp = new PBBImgButton();
            btnExcel = new PBBImgButton();
            label4 = new POSLabel();
            btnTo = new PBBImgButton();
            lblTo = new POSLabel();
            btnFrom = new PBBImgButton();
            lblFrom = new POSLabel();
            chkPayOut = new PBIconCheckedButton();
            chkPayIn = new PBIconCheckedButton();
            grdTrans = new POSGrid();
            label1 = new POSLabel();
            btnClose = new PBIconButton();
            pnlTopLine = new Panel();
            label17 = new POSLabel();
            pnlCenter.SuspendLayout();
            ((ISupportInitialize)grdTrans).BeginInit();
            pnlTopLine.SuspendLayout();
            SuspendLayout();
            // 
            // pnlCenter
            // 
            pnlCenter.BackColor = Color.Gainsboro;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(btnEdit);
            pnlCenter.Controls.Add(btnPrint);
            pnlCenter.Controls.Add(btnDown);
            pnlCenter.Controls.Add(btnUp);
            pnlCenter.Controls.Add(btnExcel);
            pnlCenter.Controls.Add(label4);
            pnlCenter.Controls.Add(btnTo);
            pnlCenter.Controls.Add(lblTo);
            pnlCenter.Controls.Add(btnFrom);
            pnlCenter.Controls.Add(lblFrom);
            pnlCenter.Controls.Add(chkPayOut);
            pnlCenter.Controls.Add(chkPayIn);
            pnlCenter.Controls.Add(grdTrans);
            pnlCenter.Export = false;
            pnlCenter.Location = new Point(8, 54);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new Size(1008, 705);
            pnlCenter.TabIndex = 330;
            pnlCenter.WidthPercent = 0;
            // 
            // btnEdit
            // 
            btnEdit.BackColor = Color.Transparent;
            btnEdit.BackgroundImage = NResource.btnOn;
            btnEdit.DisableForeColor = Color.White;
            btnEdit.DisableImage = NResource.btnOff;
            btnEdit.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            btnEdit.ForeColor = Color.FromArgb(61, 93, 188);
            btnEdit.LanguageID = "1139";
            btnEdit.Location = new Point(941, 204);
            btnEdit.MouseDownForeColor = Color.White;
            btnEdit.MouseDownImage = NResource.btnClick;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(58, 58);
            btnEdit.TabIndex = 509;
            btnEdit.Tag = "";
            btnEdit.Text = "Edit";
            btnEdit.TextAlign = ContentAlignment.MiddleCenter;
            btnEdit.MouseClick += btnEdit_MouseClick;
            // 
            // btnPrint
            // 
            btnPrint.BackColor = Color.Transparent;
            btnPrint.BackgroundImage = NResource.btnPrint_on;
            btnPrint.DisableForeColor = Color.DimGray;
            btnPrint.DisableImage = NResource.btnPrint_off;
            btnPrint.LanguageID = "";
            btnPrint.Location = new Point(941, 332);
            btnPrint.MouseDownForeColor = Color.White;
            btnPrint.MouseDownImage = NResource.btnPrint_click;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(58, 58);
            btnPrint.TabIndex = 507;
            btnPrint.TextAlign = ContentAlignment.MiddleCenter;
            btnPrint.Visible = false;
            // 
            // btnDown
            // 
            btnDown.BackColor = Color.Transparent;
            btnDown.BackgroundImage = NResource.btnDown_on_png;
            btnDown.DisableForeColor = Color.DimGray;
            btnDown.DisableImage = NResource.btnDown_off_png;
            btnDown.LanguageID = "";
            btnDown.Location = new Point(941, 141);
            btnDown.MouseDownForeColor = Color.White;
            btnDown.MouseDownImage = NResource.btnDown_click;
            btnDown.Name = "btnDown";
            btnDown.Size = new Size(58, 57);
            btnDown.TabIndex = 505;
            btnDown.TextAlign = ContentAlignment.MiddleCenter;
            btnDown.MouseClick += btnDown_MouseClick;
            // 
            // btnUp
            // 
            btnUp.BackColor = Color.Transparent;
            btnUp.BackgroundImage = NResource.btnUp_on;
            btnUp.DisableForeColor = Color.DimGray;
            btnUp.DisableImage = NResource.btnUp_off;
            btnUp.LanguageID = "";
            btnUp.Location = new Point(941, 78);
            btnUp.MouseDownForeColor = Color.White;
            btnUp.MouseDownImage = NResource.btnUp_click;
            btnUp.Name = "btnUp";
            btnUp.Size = new Size(58, 57);
            btnUp.TabIndex = 504;
            btnUp.TextAlign = ContentAlignment.MiddleCenter;
            btnUp.MouseClick += btnUp_MouseClick;
            // 
            // btnExcel
            // 
            btnExcel.BackColor = Color.Transparent;
            btnExcel.BackgroundImage = NResource.btnExcel_on;
            btnExcel.DisableForeColor = Color.DimGray;
            btnExcel.DisableImage = NResource.btnExcel_off;
            btnExcel.LanguageID = "";
            btnExcel.Location = new Point(941, 268);
            btnExcel.MouseDownForeColor = Color.White;
            btnExcel.MouseDownImage = NResource.btnExcel_click;
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new Size(58, 58);
            btnExcel.TabIndex = 503;
            btnExcel.TextAlign = ContentAlignment.MiddleCenter;
            btnExcel.MouseClick += btnExcel_MouseClick;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Export = false;
            label4.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.IsFlexible = false;
            label4.Location = new Point(206, 30);
            label4.Name = "label4";
            label4.Size = new Size(22, 24);
            label4.TabIndex = 455;
            label4.Text = "~";
            // 
            // btnTo
            // 
            btnTo.BackColor = Color.Transparent;
            btnTo.BackgroundImage = NResource.btnCal_on;
            btnTo.DisableForeColor = Color.DimGray;
            btnTo.DisableImage = NResource.btnCal_off;
            btnTo.LanguageID = "";
            btnTo.Location = new Point(362, 14);
            btnTo.MouseDownForeColor = Color.White;
            btnTo.MouseDownImage = NResource.btnCal_click;
            btnTo.Name = "btnTo";
            btnTo.Size = new Size(58, 58);
            btnTo.TabIndex = 456;
            btnTo.TextAlign = ContentAlignment.MiddleCenter;
            btnTo.MouseClick += btnTo_MouseClick;
            // 
            // lblTo
            // 
            lblTo.AutoSize = true;
            lblTo.Export = false;
            lblTo.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTo.IsFlexible = false;
            lblTo.Location = new Point(236, 30);
            lblTo.Name = "lblTo";
            lblTo.Size = new Size(120, 24);
            lblTo.TabIndex = 454;
            lblTo.Text = "12-25-2008";
            // 
            // btnFrom
            // 
            btnFrom.BackColor = Color.Transparent;
            btnFrom.BackgroundImage = NResource.btnCal_on;
            btnFrom.DisableForeColor = Color.DimGray;
            btnFrom.DisableImage = NResource.btnCal_off;
            btnFrom.LanguageID = "";
            btnFrom.Location = new Point(138, 14);
            btnFrom.MouseDownForeColor = Color.White;
            btnFrom.MouseDownImage = NResource.btnCal_click;
            btnFrom.Name = "btnFrom";
            btnFrom.Size = new Size(58, 58);
            btnFrom.TabIndex = 453;
            btnFrom.TextAlign = ContentAlignment.MiddleCenter;
            btnFrom.MouseClick += btnFrom_MouseClick;
            // 
            // lblFrom
            // 
            lblFrom.AutoSize = true;
            lblFrom.Export = false;
            lblFrom.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFrom.IsFlexible = false;
            lblFrom.Location = new Point(12, 30);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new Size(120, 24);
            lblFrom.TabIndex = 452;
            lblFrom.Text = "12-25-2008";
            // 
            // chkPayOut
            // 
            chkPayOut.BackColor = Color.Transparent;
            chkPayOut.Checked = true;
            chkPayOut.CheckedBackgroundImage = null;
            chkPayOut.CheckedIcon = NResource.ChkBtn_on;
            chkPayOut.CheckState = CheckState.Checked;
            chkPayOut.DisableImage = null;
            chkPayOut.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkPayOut.ForeColor = Color.Navy;
            chkPayOut.Icon = NResource.ChkBtn_off;
            chkPayOut.LanguageID = "7045";
            chkPayOut.Location = new Point(698, 30);
            chkPayOut.Name = "chkPayOut";
            chkPayOut.Size = new Size(145, 28);
            chkPayOut.TabIndex = 346;
            chkPayOut.TagEx = null;
            chkPayOut.Text = "Pay Out";
            chkPayOut.TextAlign = ContentAlignment.MiddleLeft;
            chkPayOut.CheckedChanged += chkTranType_CheckedChanged;
            // 
            // chkPayIn
            // 
            chkPayIn.BackColor = Color.Transparent;
            chkPayIn.Checked = true;
            chkPayIn.CheckedBackgroundImage = null;
            chkPayIn.CheckedIcon = NResource.ChkBtn_on;
            chkPayIn.CheckState = CheckState.Checked;
            chkPayIn.DisableImage = null;
            chkPayIn.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkPayIn.ForeColor = Color.Navy;
            chkPayIn.Icon = NResource.ChkBtn_off;
            chkPayIn.LanguageID = "7044";
            chkPayIn.Location = new Point(489, 30);
            chkPayIn.Name = "chkPayIn";
            chkPayIn.Size = new Size(139, 28);
            chkPayIn.TabIndex = 344;
            chkPayIn.TagEx = null;
            chkPayIn.Text = "Pay In";
            chkPayIn.TextAlign = ContentAlignment.MiddleLeft;
            chkPayIn.CheckedChanged += chkTranType_CheckedChanged;
            // 
            // grdTrans
            // 
            grdTrans.AllowDragging = AllowDraggingEnum.Both;
            grdTrans.AllowEditing = false;
            grdTrans.AllowResizing = AllowResizingEnum.Both;
            grdTrans.AllowSorting = AllowSortingEnum.None;
            grdTrans.BackColor = Color.White;
            grdTrans.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            grdTrans.BRightSearch = false;
            grdTrans.ColumnInfo = resources.GetString("grdTrans.ColumnInfo");
            grdTrans.Export = false;
            grdTrans.ExtendLastCol = true;
            grdTrans.FocusRect = FocusRectEnum.None;
            grdTrans.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grdTrans.IncludeFilter = false;
            grdTrans.KeyActionEnter = KeyActionEnum.None;
            grdTrans.Location = new Point(11, 78);
            grdTrans.Name = "grdTrans";
            grdTrans.RowNumber = 0;
            grdTrans.Rows.Count = 1;
            grdTrans.Rows.DefaultSize = 18;
            grdTrans.Rows.MinSize = 40;
            grdTrans.SelectionMode = SelectionModeEnum.Row;
            grdTrans.SheetName = null;
            grdTrans.Size = new Size(921, 618);
            grdTrans.StyleInfo = resources.GetString("grdTrans.StyleInfo");
            grdTrans.TabIndex = 336;
            grdTrans.Tag = "1690|1091|1512|5035|1523|1360|1585|1525|5037";
            grdTrans.TagEx = null;
            grdTrans.UseAutoSizeCol = false;
            grdTrans.UserData2 = null;
            grdTrans.VisualStyle = VisualStyle.Office2007Silver;
            grdTrans.WidthPercent = 0;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Export = false;
            label1.Font = new Font("Tahoma", 18f, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.IsFlexible = false;
            label1.Location = new Point(11, 5);
            label1.Name = "label1";
            label1.Size = new Size(475, 32);
            label1.TabIndex = 328;
            label1.Tag = "7043";
            label1.Text = "Edit Pay In/Out Transactions";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.BackColor = Color.Transparent;
            btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new Point(964, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(60, 42);
            btnClose.TabIndex = 329;
            btnClose.Text = "pbIconButton1";
            btnClose.Click += btnClose_Click;
            // 
            // pnlTopLine
            // 
            pnlTopLine.BackgroundImage = (Image)resources.GetObject("pnlTopLine.BackgroundImage");
            pnlTopLine.Controls.Add(btnClose);
            pnlTopLine.Controls.Add(label17);
            pnlTopLine.Controls.Add(label1);
            pnlTopLine.Dock = DockStyle.Top;
            pnlTopLine.Location = new Point(0, 0);
            pnlTopLine.Name = "pnlTopLine";
            pnlTopLine.Size = new Size(1024, 43);
            pnlTopLine.TabIndex = 20054;
            // 
            // label17
            // 
            label17.Export = false;
            label17.Image = (Image)resources.GetObject("label17.Image");
            label17.IsFlexible = false;
            label17.Location = new Point(963, 0);
            label17.Name = "label17";
            label17.Size = new Size(1, 43);
            label17.TabIndex = 205;
            // 
            // F_OPER_EDIT_PAYINOUT
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(83, 83, 83);
            ClientSize = new Size(1024, 768);
            ControlBox = false;
            Controls.Add(pnlCenter);
            Controls.Add(pnlTopLine);
            Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(3, 4, 3, 4);
            Name = "F_OPER_EDIT_PAYINOUT";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += F_OPER_EDIT_PAYINOUT_Load;
            pnlCenter.ResumeLayout(false);
            pnlCenter.PerformLayout();
            ((ISupportInitialize)grdTrans).EndInit();
            pnlTopLine.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
