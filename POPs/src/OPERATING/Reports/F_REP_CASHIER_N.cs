/*
 * Shows cashier cash-in and cash-out records for the date range in the base form's from and to
 * labels, and lets the user print, export, email or open a record. The constructor builds the
 * controls and grid styles. Load sets the dates, fills the grid through LoadCashierBankList and
 * then wires the inherited buttons. Each date change reloads the grid from scratch. Printing and
 * double-click read the selected grid row's HDATEHNO, POSID and CASHBOX cells and hand them to
 * F_REP_ENDOFDAY, so they depend on the row the user has selected.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using POPs.ETC;

namespace POPs.OPERATING.Reports;

/// <summary>
/// Report form built on F_BASE, which supplies the date labels and the paging, print, Excel, email,
/// save and chart buttons used below.
/// </summary>
public class F_REP_CASHIER_N : F_BASE
{
    /// <summary>
    /// Blue italic style put on the cash-in cell of rows whose IsStartOfDay is "1".
    /// </summary>
    private CellStyle m_StartOfReport;

    /// <summary>
    /// Red italic style put on the cash-out cell of rows whose IsEndOfDay is "1".
    /// </summary>
    private CellStyle m_EndOfReport;

    private IContainer components;

    private POSGrid grdCahier;

    private POSLabel label1;

    private POSPanel pnlCenter;

    private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

    private Panel pnlTopLine;

    private POSLabel label2;

    private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintSalesItem;

    private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

    public F_REP_CASHIER_N()
    {
        // Must run before InitSetStyle, which adds styles to grdCahier and would hit a null grid
        // otherwise.
        InitializeComponent();
        InitSetStyle();
        // Keeps the center panel behind the base form's top and right panels that hold the date
        // and paging buttons.
        pnlCenter.SendToBack();
        VisiblePanel(top: true, right: true, left: false);
        // Save and chart buttons from the base form are hidden on this report.
        btnSave.Visible = false;
        chkGraphicChart.Visible = false;
    }

    private void F_REP_CASHIER_N_Load(object sender, EventArgs e)
    {
        // Runs before the first load, so LoadCashierBankList reads the labels only after
        // InitNowDate has run; handlers are wired afterwards, once per Load.
        InitNowDate();
        LoadCashierBankList();
        BtnEventList();
    }

    private void InitSetStyle()
    {
        // Styles are created once in the constructor and shared by every reload; adding them again
        // with the same names would be needed if the grid were rebuilt.
        m_StartOfReport = grdCahier.Styles.Add("StartOfDay");
        m_StartOfReport.Font = new Font(Font, FontStyle.Italic);
        m_StartOfReport.ForeColor = Color.Blue;
        m_StartOfReport.BackColor = grdCahier.Styles.Normal.BackColor;
        m_EndOfReport = grdCahier.Styles.Add("EndOfDay");
        m_EndOfReport.Font = new Font(Font, FontStyle.Italic);
        m_EndOfReport.ForeColor = Color.Red;
        m_EndOfReport.BackColor = grdCahier.Styles.Normal.BackColor;
    }

    private void BtnEventList()
    {
        btnUp.MouseClick += btnUp_MouseClick;
        btnDown.MouseClick += btnDown_MouseClick;
        btnPrint.MouseClick += btnPrint_MouseClick;
        btnExcel.MouseClick += btnExcel_MouseClick;
        // Picking either date, or clicking either date label, reloads the list for the new range.
        btnFrom.MouseClick += btnRefresh_MouseClick;
        btnTo.MouseClick += btnRefresh_MouseClick;
        btnSendEmail.MouseClick += btnSendEmail_MouseClick;
        lbTo.MouseClick += btnRefresh_MouseClick;
        lbFrom.MouseClick += btnRefresh_MouseClick;
    }

    private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
    {
        // The report title goes into the file name, so slashes are replaced to keep it a valid
        // name; the minute stamp keeps repeated sends apart.
        ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("5393").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdCahier, clsConfig.getmsg("5393"), lbFrom.Text, lbTo.Text, false);
    }

    private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
    {
        // A from-date later than the to-date is pulled back to the to-date, so the range is never
        // inverted. DateTime.Parse throws here if either label is not a date.
        if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
        {
            lbFrom.Text = lbTo.Text;
        }
        LoadCashierBankList();
    }

    private void LoadCashierBankList()
    {
        // These defaults use the current culture's format, not the "yyyy-MM-dd HH:mm" format built
        // below, and are sent only when parsing fails.
        string fromDate = DateTime.Now.ToString();
        string tDate = DateTime.Now.ToString();
        DataTable dataTable = new DataTable();
        DataSet dataSet = new DataSet();
        // Keeps only the fixed header row; every reload rebuilds the list from scratch, including
        // on an empty result.
        grdCahier.Rows.Count = 1;
        // If a label does not parse, the current time from above is sent instead, so a bad date
        // still runs the query rather than throwing here.
        try
        {
            fromDate = Convert.ToDateTime(lbFrom.Text).ToString("yyyy-MM-dd HH:mm");
            tDate = Convert.ToDateTime(lbTo.Text).ToString("yyyy-MM-dd HH:mm");
        }
        catch
        {
        }

        // The repository's DataTable is wrapped in a DataSet and read back as Tables[0].
        dataSet.Tables.Add(DorteRel.Repositories.ReportsRepository.SPC_CASHIER_BANK_INFO(fromDate, tDate));
        if (dataSet.Tables[0].Rows.Count > 0)
        {
            int gridRow = 1;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                // Values are positional, so these 11 entries must stay in the same order as the
                // grid's columns from ColumnInfo.
                grdCahier.AddItem(new object[11]
                {
                    row["CASHIERIN"].ToString(),
                    row["CASHIEROUT"].ToString(),
                    row["CASHBOXNAME"].ToString(),
                    row["EMPNAME"].ToString(),
                    row["HDATEHNO"].ToString(),
                    row["CASHBOX"].ToString(),
                    row["CASHERINAMT"].ToString(),
                    row["CASHEROUTAMT"].ToString(),
                    row["POS_ID"].ToString(),
                    row["IsStartOfDay"].ToString(),
                    row["IsEndOfDay"].ToString()
                });
                CellRange cellRange = default(CellRange);
                // Rows are added in data order after the header row, so gridRow tracks the grid row of
                // the item just added (first data row is 1). Only the cell gets the style, not the
                // whole row.
                if (row["IsStartOfDay"].ToString() == '1'.ToString())
                {
                    // Column 0 holds CASHIERIN, so a start-of-day entry is marked on its cash-in
                    // time in blue italic.
                    cellRange = grdCahier.GetCellRange(gridRow, 0, gridRow, 0);
                    cellRange.Style = m_StartOfReport;
                }
                if (row["IsEndOfDay"].ToString() == '1'.ToString())
                {
                    // Column 1 holds CASHIEROUT, so an end-of-day entry is marked on its cash-out
                    // time in red italic.
                    cellRange = grdCahier.GetCellRange(gridRow, 1, gridRow, 1);
                    cellRange.Style = m_EndOfReport;
                }
                gridRow++;
            }
        }
    }

    private void btnExcel_MouseClick(object sender, MouseEventArgs e)
    {
        MenuUtil.SaveGridToFiles(grdCahier, clsConfig.getmsg("5393") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), openFolderAfterSave: true, clsConfig.getmsg("5393"), lbFrom.Text, lbTo.Text, onlyVisibleFields: false);
    }

    private void btnUp_MouseClick(object sender, MouseEventArgs e)
    {
        // Scrolls by 9 rows per press.
        POSGrid pOSGrid = grdCahier;
        // Nine rows per press in either direction; Down adds the same step.
        pOSGrid.TopRow -= 9;
    }

    private void btnDown_MouseClick(object sender, MouseEventArgs e)
    {
        POSGrid pOSGrid = grdCahier;
        pOSGrid.TopRow += 9;
    }

    private void btnPrint_MouseClick(object sender, MouseEventArgs e)
    {
        // Nothing to print without a selected data row; row 0 is the header.
        if (grdCahier.Rows.Count <= 1 || grdCahier.Row < 1)
        {
            return;
        }
        // An end-of-day row asks whether to print the cashier-out or the end-of-day report; OK
        // picks cashier-out, any other result picks end-of-day.
        if (grdCahier.Rows[grdCahier.Row]["IsEndOfDay"].ToString() == "1")
        {
            using F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("6015"), clsConfig.getmsg("5393"), clsConfig.getmsg("2444"));
            f_BAS_MESSAGE.ShowDialog();
            // DialogResult is read after ShowDialog returns and before the using block disposes
            // the dialog.
            if (f_BAS_MESSAGE.DialogResult == DialogResult.OK)
            {
                Cashierout_print();
            }
            else
            {
                EndOfDay_Print();
            }
        }
        else
        {
            Cashierout_print();
        }
    }

    private void grdCahier_Click(object sender, EventArgs e)
    {
        if (grdCahier.Row < 0)
        {
            grdCahier.Row = -1;
        }
    }

    private void grdCahier_DoubleClick(object sender, EventArgs e)
    {
        if (grdCahier.Row < 1)
        {
            return;
        }
        // Cells are read by column key, so these names must match the keys defined in the grid's
        // ColumnInfo.
        string HDATE_HNO = grdCahier.Rows[grdCahier.Row]["HDATEHNO"].ToString();
        int pos_id = 0;
        string pos_cashbox = "";
        // End-of-day rows open the detail screen with position 0 and no cash box, the same
        // whole-day form used for printing.
        if (grdCahier.Rows[grdCahier.Row]["IsEndOfDay"].ToString() != "1")
        {
            // Convert.ToInt32 throws here if the POSID cell is empty or not a whole number.
            pos_id = Convert.ToInt32(grdCahier.Rows[grdCahier.Row]["POSID"].ToString());
            pos_cashbox = grdCahier.Rows[grdCahier.Row]["CASHBOX"].ToString();
        }
        F_REP_ENDOFDAY f_REP_ENDOFDAY = new F_REP_ENDOFDAY(HDATE_HNO, pos_id, pos_cashbox);
        f_REP_ENDOFDAY.ShowDialog();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // Setting DialogResult closes the form when it is shown modally.
        base.DialogResult = DialogResult.Cancel;
    }

    private void EndOfDay_Print()
    {
        // HDATEHNO is read as an 8-character date followed by a 4-character number; a shorter
        // value throws in Substring.
        string HDATE = grdCahier.Rows[grdCahier.Row]["HDATEHNO"].ToString().Substring(0, 8);
        // For example, a value of 12345678ABCD gives HDATE 12345678 and HNO ABCD; characters after
        // the twelfth are ignored.
        string HNO = grdCahier.Rows[grdCahier.Row]["HDATEHNO"].ToString().Substring(8, 4);
        F_REP_ENDOFDAY f_REP_ENDOFDAY = new F_REP_ENDOFDAY();
        // Position 0 and an empty cash box ask for the whole day rather than one register.
        f_REP_ENDOFDAY.CashoutPrint(HDATE, HNO, 0, "", chkPrintSalesItem.Checked, "2444");
    }

    private void Cashierout_print()
    {
        // Prints one register's cashier-out report. The cash box and position come from the
        // selected row, unlike EndOfDay_Print, which asks for the whole day.
        string cashBox = grdCahier.Rows[grdCahier.Row]["CASHBOX"].ToString();
        string hdateHno = grdCahier.Rows[grdCahier.Row]["HDATEHNO"].ToString();
        string hdate = hdateHno.Substring(0, 8);
        string hno = hdateHno.Substring(8, 4);
        // Throws if the POSID cell does not hold a whole number, the same as on double-click.
        int pos_id = Convert.ToInt32(grdCahier.Rows[grdCahier.Row]["POSID"].ToString());
        F_REP_ENDOFDAY f_REP_ENDOFDAY = new F_REP_ENDOFDAY();
        // Key 5393 is also the report title used for the form label and the export file names.
        f_REP_ENDOFDAY.CashoutPrint(hdate, hno, pos_id, cashBox, chkPrintSalesItem.Checked, "5393");
    }

    /// <summary>
    /// Disposes the designer component container only on an explicit dispose; base.Dispose handles
    /// the controls.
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
    /// Designer layout. The grid starts with 16 rows here, but every load cuts it back to the
    /// header row. Its columns and their keys come from the ColumnInfo resource string.
    /// </summary>
    private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Reports.F_REP_CASHIER_N));
            this.grdCahier = new ZENMETOR.Util.POSGrid();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkPrintSalesItem = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCahier)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            // 
            // pnTop
            // 
            this.pnTop.Location = new System.Drawing.Point(16, 61);
            // 
            // pnRight
            // 
            this.pnRight.Location = new System.Drawing.Point(945, 126);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.Location = new System.Drawing.Point(895, 5);
            // 
            // grdCahier
            // 
            this.grdCahier.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdCahier.AllowEditing = false;
            this.grdCahier.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdCahier.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdCahier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdCahier.BackColor = System.Drawing.Color.White;
            this.grdCahier.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdCahier.BRightSearch = false;
            this.grdCahier.busepos = true;
            this.grdCahier.ColumnInfo = resources.GetString("grdCahier.ColumnInfo");
            this.grdCahier.ExtendLastCol = true;
            this.grdCahier.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdCahier.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCahier.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdCahier.Location = new System.Drawing.Point(8, 75);
            this.grdCahier.Name = "grdCahier";
            this.grdCahier.Rows.Count = 16;
            this.grdCahier.Rows.DefaultSize = 18;
            this.grdCahier.Rows.MinSize = 37;
            this.grdCahier.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdCahier.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdCahier.Size = new System.Drawing.Size(923, 621);
            this.grdCahier.StyleInfo = resources.GetString("grdCahier.StyleInfo");
            this.grdCahier.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.grdCahier.TabIndex = 332;
            this.grdCahier.Tag = "1898|1348|5391|1357||5319";
            this.grdCahier.TagEx = null;
            this.grdCahier.UseAutoSizeCol = false;
            this.grdCahier.UserData2 = null;
            this.grdCahier.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdCahier.Click += new System.EventHandler(this.grdCahier_Click);
            this.grdCahier.DoubleClick += new System.EventHandler(this.grdCahier_DoubleClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(631, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "5393";
            this.label1.Text = "Cashier-Out Report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.chkPrintSalesItem);
            this.pnlCenter.Controls.Add(this.grdCahier);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 330;
            // 
            // chkPrintSalesItem
            // 
            this.chkPrintSalesItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrintSalesItem.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintSalesItem.Checked = false;
            this.chkPrintSalesItem.CheckedBackgroundImage = null;
            this.chkPrintSalesItem.CheckedIcon = ((System.Drawing.Image)(NResource.ChkBtn_on));
            this.chkPrintSalesItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintSalesItem.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintSalesItem.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintSalesItem.Icon = ((System.Drawing.Image)(NResource.ChkBtn_off));
            this.chkPrintSalesItem.LanguageID = "5683";
            this.chkPrintSalesItem.Location = new System.Drawing.Point(715, 28);
            this.chkPrintSalesItem.Name = "chkPrintSalesItem";
            this.chkPrintSalesItem.Size = new System.Drawing.Size(216, 28);
            this.chkPrintSalesItem.TabIndex = 461;
            this.chkPrintSalesItem.TabStop = false;
            this.chkPrintSalesItem.TagEx = null;
            this.chkPrintSalesItem.Text = "Print Item Sales";
            this.chkPrintSalesItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label2);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20052;
            // 
            // label2
            // 
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.Location = new System.Drawing.Point(963, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 43);
            this.label2.TabIndex = 205;
            // 
            // F_REP_CASHIER_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_CASHIER_N";
            this.Load += new System.EventHandler(this.F_REP_CASHIER_N_Load);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCahier)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

    }
}
