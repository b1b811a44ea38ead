/*
 * Shows staff bank sign-in and sign-out records for a date range in a grid, and lets the user
 * scroll, export, email and print them, or open a detail form for a row. The constructor builds
 * the controls and row styles. Load fills the grid and then wires the handlers to buttons and
 * labels that the base form provides. Every date control leads to LoadCashierBankList, which
 * rebuilds the grid from the repository for the range in lbFrom and lbTo. Printing and the detail
 * form read the current grid row back by column name, so they depend on the columns that
 * LoadCashierBankList fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.ETC;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Reports;

/// <summary>
/// Derives from F_BASE and uses the buttons, date labels and panels it provides (btnUp, lbFrom,
/// pnTop and others) without creating them.
/// </summary>
public class F_REP_STAFFBANK : F_BASE
{
    /// <summary>
    /// Cell style for the sign-in cell of start-of-day rows, built in InitSetStyle.
    /// </summary>
    private CellStyle m_StartOfReport;

    /// <summary>
    /// Cell style for the sign-out cell of end-of-day rows, built in InitSetStyle.
    /// </summary>
    private CellStyle m_EndOfReport;

    private IContainer components;

    /// <summary>
    /// Holds one row per staff bank record below the fixed header row 0.
    /// </summary>
    private POSGrid grdCahier;

    private POSLabel label1;

    private POSPanel pnlCenter;

    private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

    private System.Windows.Forms.Panel pnlTopLine;

    private POSLabel label2;

    /// <summary>
    /// Its checked state is passed on by EndOfDay_Print.
    /// </summary>
    private PBIconCheckedButton chkPrintSalesItem;

    private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

    public F_REP_STAFFBANK()
    {
        InitializeComponent();
        // Must follow InitializeComponent, because the styles are added to grdCahier, which is
        // created there.
        InitSetStyle();
        pnlCenter.SendToBack();
        VisiblePanel(true, true, false);
        btnSave.Visible = false;
        chkGraphicChart.Visible = false;
        CanTimeSelected = true;
    }

    private void F_REP_STAFFBANK_Load(object sender, EventArgs e)
    {
        // LoadCashierBankList reads lbFrom and lbTo, so it runs after InitNowDate.
        InitNowDate();
        LoadCashierBankList();
        // Each call adds the handlers again, so running this twice would make every click fire its
        // handler twice.
        BtnEventList();
    }

    private void InitSetStyle()
    {
        // The styles are created once per form and reused on every reload; they keep the grid's
        // normal background, so only the text colour and italics mark the rows.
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
        // All four date controls go to the same refresh handler, so clicking any of them clamps
        // the range and reloads the grid.
        btnFrom.MouseClick += btnRefresh_MouseClick;
        btnTo.MouseClick += btnRefresh_MouseClick;
        btnSendEmail.MouseClick += btnSendEmail_MouseClick;
        lbTo.MouseClick += btnRefresh_MouseClick;
        lbFrom.MouseClick += btnRefresh_MouseClick;
    }

    private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
    {
        // The name is message 5393 with each slash turned into an underscore, then an underscore
        // and a 12-digit year-to-minute time stamp; for a message text "A/B" it starts "A_B_".
        ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("5393").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdCahier, clsConfig.getmsg("5393"), lbFrom.Text, lbTo.Text, false);
    }

    private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
    {
        // A start date later than the end date is clamped to the end date, so the query never gets
        // an inverted range; the end date is left as chosen.
        if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
        {
            lbFrom.Text = lbTo.Text;
        }
        LoadCashierBankList();
    }

    private void LoadCashierBankList()
    {
        DataSet dataSet = new DataSet();
        // Keeps only the fixed header row, so a reload never appends to the previous range and an
        // empty result leaves an empty grid.
        grdCahier.Rows.Count = 1;
        // The result table is the only table in the DataSet, so Tables[0] below is this result.
        dataSet.Tables.Add(ReportsRepository.REP_STAFF_BANK(lbFrom.Text, lbTo.Text, true, true, false));
        // An empty result returns here and leaves only the header row.
        if (dataSet.Tables[0].Rows.Count <= 0)
        {
            return;
        }
        // Grid row index of the row being added; starts at 1 because row 0 is the fixed header.
        int gridRow = 1;
        foreach (DataRow row in dataSet.Tables[0].Rows)
        {
            // Each value is passed in grid column order, so the column layout from the designer
            // must match this order; the double-click handler and the print methods read cells
            // back by column name.
            grdCahier.AddItem(row["CASHIERIN"].ToString(), row["CASHIEROUT"].ToString(), row["CASHBOXNAME"].ToString(), row["EMPNAME"].ToString(), row["HDATEHNO"].ToString(), row["CASHBOX"].ToString(), row["CASHERINAMT"].ToString(), row["CASHEROUTAMT"].ToString(), row["POS_ID"].ToString(), row["IsStartOfDay"].ToString(), row["IsEndOfDay"].ToString());
            // The default value is replaced before use in each branch that styles a cell.
            CellRange cellRange = default(CellRange);
            // Only the sign-in cell is styled for a start-of-day row, and only the sign-out cell
            // for an end-of-day row; a row with both flags gets both.
            if (row["IsStartOfDay"].ToString() == "1")
            {
                // For the third data row, gridRow is 3, so only cell (3, 0) gets the start-of-day
                // style.
                cellRange = grdCahier.GetCellRange(gridRow, 0, gridRow, 0);
                cellRange.Style = m_StartOfReport;
            }
            if (row["IsEndOfDay"].ToString() == "1")
            {
                cellRange = grdCahier.GetCellRange(gridRow, 1, gridRow, 1);
                cellRange.Style = m_EndOfReport;
            }
            gridRow++;
        }
    }

    private void btnExcel_MouseClick(object sender, MouseEventArgs e)
    {
        MenuUtil.SaveGridToFiles(grdCahier, clsConfig.getmsg("5393") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), openFolderAfterSave: true, clsConfig.getmsg("5393"), lbFrom.Text, lbTo.Text, onlyVisibleFields: false, (List<CellRange>)null, false, false, false);
    }

    private void btnUp_MouseClick(object sender, MouseEventArgs e)
    {
        // Scrolls by 9 rows per press, in both directions, so up and down stay symmetric.
        grdCahier.TopRow -= 9;
    }

    private void btnDown_MouseClick(object sender, MouseEventArgs e)
    {
        grdCahier.TopRow += 9;
    }

    private void btnPrint_MouseClick(object sender, MouseEventArgs e)
    {
        // Row 0 passes this test, so printing with the header row current reads the header's
        // cells.
        if (grdCahier.Row >= 0)
        {
            // Prints the staff bank out for the current row.
            Cashierout_print();
        }
    }

    private void grdCahier_Click(object sender, EventArgs e)
    {
        // Sets any negative row index to -1, so the print and double-click checks treat it as no
        // selection.
        if (grdCahier.Row < 0)
        {
            grdCahier.Row = -1;
        }
    }

    private void grdCahier_DoubleClick(object sender, EventArgs e)
    {
        // Row 0 is the header, so only data rows open the detail form.
        if (grdCahier.Row >= 1)
        {
            string hdatehno = grdCahier.Rows[grdCahier.Row]["HDATEHNO"].ToString();
            // The detail form always gets 0 here, whatever row is chosen.
            int shopSymbol = 0;
            string staffBank = "";
            // An end-of-day row opens the detail with an empty staff bank, while any other row
            // passes its own CASHBOX.
            if (grdCahier.Rows[grdCahier.Row]["IsEndOfDay"].ToString() != "1")
            {
                staffBank = grdCahier.Rows[grdCahier.Row]["CASHBOX"].ToString();
            }
            // ShowDialog is modal, so this form waits until the detail form closes.
            new F_REP_STAFFBANK_OUT(hdatehno, shopSymbol, staffBank, ShowPanel: false).ShowDialog();
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // When the form is shown modally, setting DialogResult closes it and ShowDialog returns
        // Cancel to the caller.
        base.DialogResult = DialogResult.Cancel;
    }

    private void EndOfDay_Print()
    {
        // Same HDATEHNO split as in Cashierout_print: 8 date characters, then 4 passcode
        // characters.
        string date = grdCahier.Rows[grdCahier.Row]["HDATEHNO"].ToString().Substring(0, 8);
        string passcode = grdCahier.Rows[grdCahier.Row]["HDATEHNO"].ToString().Substring(8, 4);
        // Passes the split date and passcode, along with whether chkPrintSalesItem is checked, to
        // the end-of-day form's print method.
        new F_REP_ENDOFDAY().CashoutPrint(date, passcode, 0, "", chkPrintSalesItem.Checked, "2444");
    }

    private void Cashierout_print()
    {
        string staffBank = grdCahier.Rows[grdCahier.Row]["CASHBOX"].ToString();
        string hdateHno = grdCahier.Rows[grdCahier.Row]["HDATEHNO"].ToString();
        // HDATEHNO is split by position: the first 8 characters are the date and the next 4 the
        // passcode, so a shorter value throws here.
        string date = hdateHno.Substring(0, 8);
        string passcode = hdateHno.Substring(8, 4);
        // Convert.ToInt32 throws if the cell text is not a whole number.
        int pos_id = Convert.ToInt32(grdCahier.Rows[grdCahier.Row]["POSID"].ToString());
        // Sends the row's POS id, date, passcode and staff bank to the repository's staff bank out
        // print.
        CashierRepository.PrintStaffBankOut("6775", pos_id, date, passcode, staffBank);
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the designer container only on an explicit Dispose, not from the finalizer.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and loads the grid's column and style definitions from resources; AddItem
    /// in LoadCashierBankList fills cells in the order of those columns.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(F_REP_STAFFBANK));
        grdCahier = new POSGrid();
        label1 = new POSLabel();
        pnlCenter = new POSPanel();
        chkPrintSalesItem = new PBIconCheckedButton();
        btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
        pnlTopLine = new System.Windows.Forms.Panel();
        label2 = new POSLabel();
        pnTop.SuspendLayout();
        pnKeyboard.SuspendLayout();
        ((ISupportInitialize)grdCahier).BeginInit();
        pnlCenter.SuspendLayout();
        pnlTopLine.SuspendLayout();
        SuspendLayout();
        btnRefresh.TabStop = false;
        btnRefresh.Visible = false;
        pnTop.Location = new Point(16, 61);
        pnRight.Location = new Point(945, 126);
        pnRight.Size = new Size(65, 513);
        pnKeyboard.Location = new Point(895, 5);
        grdCahier.AllowDragging = AllowDraggingEnum.None;
        grdCahier.AllowEditing = false;
        grdCahier.AllowResizing = AllowResizingEnum.None;
        grdCahier.AllowSorting = AllowSortingEnum.None;
        grdCahier.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        grdCahier.BackColor = Color.White;
        grdCahier.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
        grdCahier.BRightSearch = false;
        grdCahier.busepos = true;
        grdCahier.ColumnInfo = resources.GetString("grdCahier.ColumnInfo");
        grdCahier.ExtendLastCol = true;
        grdCahier.FocusRect = FocusRectEnum.None;
        grdCahier.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        grdCahier.KeyActionEnter = KeyActionEnum.None;
        grdCahier.Location = new Point(8, 75);
        grdCahier.Name = "grdCahier";
        grdCahier.Rows.Count = 16;
        grdCahier.Rows.DefaultSize = 18;
        grdCahier.Rows.MinSize = 37;
        grdCahier.ScrollBars = ScrollBars.Vertical;
        grdCahier.SelectionMode = SelectionModeEnum.Row;
        grdCahier.Size = new Size(923, 621);
        grdCahier.StyleInfo = resources.GetString("grdCahier.StyleInfo");
        grdCahier.SubtotalPosition = SubtotalPositionEnum.BelowData;
        grdCahier.TabIndex = 332;
        grdCahier.Tag = "6769|6770|6681|1357||5319";
        grdCahier.TagEx = null;
        grdCahier.UseAutoSizeCol = false;
        grdCahier.UserData2 = null;
        grdCahier.VisualStyle = VisualStyle.Office2007Silver;
        grdCahier.Click += grdCahier_Click;
        grdCahier.DoubleClick += grdCahier_DoubleClick;
        label1.BackColor = Color.Transparent;
        label1.Font = new Font("Tahoma", 18f, FontStyle.Bold);
        label1.ForeColor = Color.White;
        label1.Location = new Point(11, 5);
        label1.Name = "label1";
        label1.Size = new Size(631, 32);
        label1.TabIndex = 328;
        label1.Tag = "6779";
        label1.Text = "Staff Bank Report";
        label1.TextAlign = ContentAlignment.MiddleLeft;
        pnlCenter.BackColor = Color.Gainsboro;
        pnlCenter.Controls.Add(chkPrintSalesItem);
        pnlCenter.Controls.Add(grdCahier);
        pnlCenter.Location = new Point(8, 54);
        pnlCenter.Name = "pnlCenter";
        pnlCenter.Size = new Size(1008, 705);
        pnlCenter.TabIndex = 330;
        chkPrintSalesItem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        chkPrintSalesItem.BackColor = Color.Transparent;
        chkPrintSalesItem.Checked = false;
        chkPrintSalesItem.CheckedBackgroundImage = null;
        chkPrintSalesItem.CheckedIcon = NResource.ChkBtn_on;
        chkPrintSalesItem.CheckState = CheckState.Unchecked;
        chkPrintSalesItem.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        chkPrintSalesItem.ForeColor = Color.Navy;
        chkPrintSalesItem.Icon = NResource.ChkBtn_off;
        chkPrintSalesItem.LanguageID = "5683";
        chkPrintSalesItem.Location = new Point(715, 25);
        chkPrintSalesItem.Name = "chkPrintSalesItem";
        chkPrintSalesItem.Size = new Size(216, 28);
        chkPrintSalesItem.TabIndex = 462;
        chkPrintSalesItem.TabStop = false;
        chkPrintSalesItem.TagEx = null;
        chkPrintSalesItem.Text = "Print Item Sales";
        chkPrintSalesItem.TextAlign = ContentAlignment.MiddleLeft;
        btnClose.BackColor = Color.Transparent;
        btnClose.BackgroundImageLayout = ImageLayout.None;
        btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
        btnClose.LanguageID = "";
        btnClose.Location = new Point(964, 0);
        btnClose.Margin = new Padding(0);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(60, 42);
        btnClose.TabIndex = 478;
        btnClose.Click += btnClose_Click;
        pnlTopLine.BackgroundImage = (Image)resources.GetObject("pnlTopLine.BackgroundImage");
        pnlTopLine.Controls.Add(btnClose);
        pnlTopLine.Controls.Add(label2);
        pnlTopLine.Controls.Add(label1);
        pnlTopLine.Dock = DockStyle.Top;
        pnlTopLine.Location = new Point(0, 0);
        pnlTopLine.Name = "pnlTopLine";
        pnlTopLine.Size = new Size(1024, 43);
        pnlTopLine.TabIndex = 20052;
        label2.Image = (Image)resources.GetObject("label2.Image");
        label2.Location = new Point(963, 0);
        label2.Name = "label2";
        label2.Size = new Size(1, 43);
        label2.TabIndex = 205;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.FromArgb(83, 83, 83);
        ClientSize = new Size(1024, 768);
        Controls.Add(pnlCenter);
        Controls.Add(pnlTopLine);
        Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = "F_REP_STAFFBANK";
        Load += F_REP_STAFFBANK_Load;
        Controls.SetChildIndex(pnKeyboard, 0);
        Controls.SetChildIndex(pnlTopLine, 0);
        Controls.SetChildIndex(pnlCenter, 0);
        Controls.SetChildIndex(pnRight, 0);
        Controls.SetChildIndex(pnTop, 0);
        pnTop.ResumeLayout(false);
        pnTop.PerformLayout();
        pnKeyboard.ResumeLayout(false);
        ((ISupportInitialize)grdCahier).EndInit();
        pnlCenter.ResumeLayout(false);
        pnlTopLine.ResumeLayout(false);
        ResumeLayout(false);
    }
}
