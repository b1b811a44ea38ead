/*
 * Lists the e-invoice reporting status of sales for the date range in lbFrom and lbTo, optionally
 * only rows not yet reported, and lets the user re-send a selected row or read its stored
 * validation messages. LoadGrid fills grdReport from ReportsRepository.REP_KSAEInvoice and keeps
 * each source DataRow in the grid row's UserData. Selection, Send and double-click all read that
 * DataRow instead of querying again. Send saves and reports the invoice through KSAEInvoiceUtils,
 * then reloads the grid. Status is shown as an icon in the form, or as text when LoadReport is
 * used.
 */
namespace POPs.OPERATING.Reports
{
  using C1.Win.C1FlexGrid;
  using ZENMETOR.Util;
  using Models.EInvoice.KSA;
  using Newtonsoft.Json;
  using POPs.ETC;
  using POPs.UTIL;
  using DorteRel.Repositories;
  using RENRAVEL.CustomControl.Buttons;
  using RENRAVEL.CustomControl.CheckedButtons;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Linq;
  using System.Text;
  using System.Windows.Forms;

  /// <summary>
  /// Derives from F_BASE, which supplies the date labels, the up/down buttons and the export and
  /// keyboard controls that this form repositions, hides or wires up.
  /// </summary>
  public class F_REP_KSAEINVOICE : F_BASE
  {
    private IContainer components = null;
    private PBIconButton btnClose;
    public POSLabel lblTitle;
    private POSPanel pnlCenter;
    private Panel pnlTopLine;
    private POSLabel label17;
    private PBIconCheckedButton chkNotReportedOnly;
    private POSGrid grdReport;
    private PBBImgButton btnSend;
    /// <summary>
    /// The base report buttons that do not apply here are hidden; export goes through
    /// btnExcel_MouseClick.
    /// </summary>
    public F_REP_KSAEINVOICE()
    {
      InitializeComponent();
      btnSave.Visible = false;
      btnExcel.Visible = false;
      btnSendEmail.Visible = false;
      chkGraphicChart.Visible = false;
      btnPrint.Visible = false;
      this.CanTimeSelected = false;
      btnSelectColumns.Visible = false;
    }

    #region Events
    /// <summary>
    /// The dates are set before the first load, and the button handlers are attached only after it.
    /// </summary>
    private void F_REP_EXPENSES_Load(object sender, EventArgs e)
    {
      InitNowDate();
      LoadGrid();
      BtnEventList();
    }

    /// <summary>
    /// Each of the four date controls reloads through the same handler, so every reload first
    /// checks that the range is in order.
    /// </summary>
    private void BtnEventList()
    {
      btnUp.MouseClick += btnUp_MouseClick;
      btnDown.MouseClick += btnDown_MouseClick;
      btnFrom.MouseClick += btnRefresh_MouseClick;
      btnTo.MouseClick += btnRefresh_MouseClick;
      lbTo.MouseClick += btnRefresh_MouseClick;
      lbFrom.MouseClick += btnRefresh_MouseClick;
    }

    /// <summary>
    /// For example, with From on the 10th and To on the 5th, Compare returns a positive value, From
    /// becomes the 5th, and a one-day range is loaded.
    /// </summary>
    private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
    {
      // If From is later than To, From is set to To, so the query never gets an inverted range.
      if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
      {
        lbFrom.Text = lbTo.Text;
      }
      LoadGrid();
    }

    /// <summary>
    /// The range text and the check button state go to the query unchanged. The sender flag only
    /// picks between text and icon status display.
    /// </summary>
    private void LoadGrid(bool sender = false)
    {
      try
      {
        grdReport.Redraw = false;

        // Row 0 is the fixed header, so only data rows are cleared.
        grdReport.Rows.Count = 1;

        var dt = ReportsRepository.REP_KSAEInvoice(lbFrom.Text, lbTo.Text, chkNotReportedOnly.Checked);

        foreach (DataRow dr in dt.Rows)
        {
          // A ReportStatus value that matches no listed member still casts. It then falls to the
          // default cases: the warning icon here, and a disabled Send in SelChange.
          var status = (ReportingStatusEnum)clsUtil.str2int32(dr["ReportStatus"].ToString());

          var r = grdReport.Rows.Add();

          r["CheckNumber"] = dr["CHECK_LINK"].ToString();
          r["RefNumber"] = dr["RefNumber"].ToString();
          r["TicketNumber"] = dr["TicketNumber"].ToString();
          // Only a successful report has a meaningful time; every other status shows "-".
          r["ReportedDateTime"] = status == ReportingStatusEnum.Reported ? dr["StatusChangedAt"].ToString() : "-";

          // With sender true (LoadReport) the status name is written as text; otherwise the cell
          // is left empty and an icon is shown instead, and any unlisted status gets the warning
          // icon.
          if (sender)
          {
            r["Reported"] = status.ToString();
          }
          else
          {
            r["Reported"] = null;
            Image image = null;
            switch (status)
            {
              case ReportingStatusEnum.Pending: image = IconResource.wating; break;
              case ReportingStatusEnum.Reported: image = IconResource.correct; break;
              case ReportingStatusEnum.Fatal_Error: image = IconResource.busy; break;
              default:
                image = IconResource.warning;
                break;
            }

            // The image goes into the column found by name, so a "Reported" column must exist in
            // the grid layout.
            grdReport.SetCellImage(r.Index, grdReport.Cols.IndexOf("Reported"), image);
          }

          // The source row is kept so that selection, Send and double-click can read HDATE, HNO
          // and ReportStatus without another query.
          r.UserData = dr;
          // Every data row is 35 pixels tall, above the 18-pixel default and the 30-pixel minimum
          // set in InitializeComponent.
          r.HeightDisplay = 35;
        }

        grdReport.Redraw = true;
      }
      catch (Exception ex)
      {
        clsUtil.writeerrlog(ex.ToString(), true);
        PME_Common.ShowDataProcessErrorDialog();
      }
    }

    /// <summary>
    /// The file name is message 6278, then an underscore, then 12 digits for year, month, day, hour
    /// and minute. Two exports in the same minute therefore get the same name.
    /// </summary>
    private void btnExcel_MouseClick(object sender, MouseEventArgs e)
    {
      MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6278") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6278"), lbFrom.Text, lbTo.Text);
    }

    private void btnUp_MouseClick(object sender, MouseEventArgs e)
    {
      // TopRow moves by a fixed 9 rows per click, about one page of 35-pixel rows.
      grdReport.TopRow -= 9;
    }

    private void btnDown_MouseClick(object sender, MouseEventArgs e)
    {
      grdReport.TopRow += 9;
    }

    /// <summary>
    /// When the form is shown with ShowDialog, setting DialogResult closes it and returns Cancel to
    /// the caller.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Reloads with the current dates and filter. The changed text is not passed to the query.
    /// </summary>
    private void txtInvNo_TextChanged(object sender, EventArgs e)
    {
      LoadGrid();
    }

    /// <summary>
    /// Send is enabled only for Not_Reported and Fatal_Error rows; Pending, Success and unknown
    /// statuses disable it.
    /// </summary>
    private void grdReport_SelChange(object sender, EventArgs e)
    {
      // The row must be a data row (above the header) and still exist after a reload shrank the
      // grid.
      if (grdReport.Row > 0 && grdReport.Rows.Count > grdReport.Row)
      {
        // Rows not filled by LoadGrid carry no DataRow, and the as-cast gives null for them, so
        // nothing changes.
        var dr = grdReport.Rows[grdReport.Row].UserData as DataRow;
        if (dr != null)
        {
          var status = (ReportingStatusEnum)clsUtil.str2int32(dr["ReportStatus"].ToString());
          switch (status)
          {
            case ReportingStatusEnum.Pending:
              btnSend.Enabled = false;
              break;

            case ReportingStatusEnum.Reported:
              btnSend.Enabled = false;
              break;

            case ReportingStatusEnum.NOT_REPORTED:
              btnSend.Enabled = true;
              break;

            case ReportingStatusEnum.Fatal_Error:
              btnSend.Enabled = true;
              break;

            default:
              btnSend.Enabled = false;
              break;
          }
        }
      }
    }


    #endregion Events
    /// <summary>
    /// The method is async void, so this try/catch is the only handler for failures from
    /// SaveXMLInvoice or the awaited Report. Either one is logged and shown as an error dialog.
    /// Rows with any other status fall through and nothing happens.
    /// </summary>
    private async void btnSend_Click(object sender, EventArgs e)
    {
      try
      {
        if (grdReport.Row > 0 && grdReport.Rows.Count > grdReport.Row)
        {
          var dr = grdReport.Rows[grdReport.Row].UserData as DataRow;
          if (dr != null)
          {

            var status = ((ReportingStatusEnum)clsUtil.str2int32(dr["ReportStatus"].ToString()));
            // A Fatal_Error row asks for confirmation first; when the answer is yes, it is saved
            // and reported as a Not_Reported row is.
            if (status == ReportingStatusEnum.Fatal_Error)
            {
              if (!PME_Common.ShowYesNoDialog(8615))
              {
                return;
              }
            }
            if (status == ReportingStatusEnum.Fatal_Error || status == ReportingStatusEnum.NOT_REPORTED)
            {
              // The XML is saved before reporting, and both calls take the same HDATE and HNO,
              // which identify the invoice row.
              DorteRel.Helper.KSAEInvoiceUtils.SaveXMLInvoice(dr["HDATE"].ToString(), dr["HNO"].ToString());
              // The third argument is the value of clsUtil.getposid() for this station.
              await DorteRel.Helper.KSAEInvoiceUtils.Report(dr["HDATE"].ToString(), dr["HNO"].ToString(), clsUtil.getposid());
              // The list is reloaded only after the awaited report finishes, so the row shows the
              // status that report left behind.
              LoadGrid();
              return;
            }
          }
        }
      }
      catch (Exception ex)
      {
        clsUtil.writeerrlog(ex.ToString(), true);
        PME_Common.ShowErrorOccurredDialog();
      }
    }

    /// <summary>
    /// Also raised when ShowFailedOnly sets Checked, so the filter and the list stay in step.
    /// </summary>
    private void chkNotReportedOnly_CheckedChanged(object sender, EventArgs e)
    {
      LoadGrid();
    }

    /// <summary>
    /// Reads the stored ReportingResponse JSON for the selected row and shows its warning and error
    /// texts, if there are any.
    /// </summary>
    private void grdReport_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      try
      {
        if (grdReport.Row > 0 && grdReport.Rows.Count > grdReport.Row)
        {
          var dr = grdReport.Rows[grdReport.Row].UserData as DataRow;
          if (dr != null)
          {
            // Single quotes are doubled because HDATE and HNO are placed inside quoted literals in
            // the SQL text below.
            var hdate = dr["HDATE"].ToString().Replace("'", "''");
            var hno = dr["HNO"].ToString().Replace("'", "''");

            var reportingResponse = clsDBProcess.DBSelect($"SELECT ReportingResponse FROM [dbo].[SALE_EINVOICE_KSA] WHERE HDATE = '{hdate}' AND HNO = '{hno}'", true);

            if (!String.IsNullOrWhiteSpace(reportingResponse))
            {
              // A response that is not valid JSON makes DeserializeObject throw. The catch below
              // then logs it and shows the data-process error dialog.
              var answer = JsonConvert.DeserializeObject<EInvoice.Models.KSAModels.ReportingResponse>(reportingResponse);

              if (answer != null)
              {
                var messages = new StringBuilder();
                if (answer.validationResults?.warningMessages != null && answer.validationResults.warningMessages.Length > 0)
                {
                  // Each message gets its own line. For example, two warnings "a" and "b" give
                  // "Warnings: a", then "b" on the next line.
                  messages.AppendLine($"Warnings: {string.Join("\r\n", answer.validationResults.warningMessages.Select(x => x.message))}");
                }

                // The message box shows only when there are warnings or errors; with an empty or
                // missing response nothing is shown.
                if (answer.validationResults?.errorMessages != null && answer.validationResults?.errorMessages.Length > 0)
                {
                  // This blank line separates errors from warnings. When there are no warnings,
                  // the text starts with an empty line.
                  messages.AppendLine();
                  messages.AppendLine($"Errors: {string.Join("\r\n", answer.validationResults?.errorMessages.Select(x => x.message))}");
                }

                if (messages.Length > 0)
                {
                  using (var msg = new POPs.OPERATING.Settings.F_Message(messages.ToString()))
                  {
                    msg.ShowDialog(this);
                  }
                }
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        clsUtil.writeerrlog(ex.ToString(), true);
        PME_Common.ShowDataProcessErrorDialog();
      }
    }

    #region SheetGenerator
    /// <summary>
    /// A single sheet holding the report grid, named from message 8611.
    /// </summary>
    public SheetGrid[] GenerateSheets()
    {
      // Each call sets SheetName on the grid itself, so the export sees the message 8611 text
      // current at that time.
      var lstSheetGrid = new List<SheetGrid>();

      // Sheet 1 : Grid Report
      grdReport.SheetName = clsConfig.getmsg(8611);
      lstSheetGrid.Add(new SheetGrid(grdReport));

      return lstSheetGrid.ToArray();
    }
    #endregion SheetGenerator
    /// <summary>
    /// Setting Checked raises CheckedChanged, which reloads the grid.
    /// </summary>
    public void ShowFailedOnly(bool check = true)
    {
      chkNotReportedOnly.Checked = check;
    }
    /// <summary>
    /// Loads the grid with text status values instead of icons.
    /// </summary>
    public void LoadReport()
    {
      LoadGrid(true);
    }

    protected override void Dispose(bool disposing)
    {
      // Only the components container is disposed here. The base class handles the rest.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Places or hides the inherited F_BASE controls and builds the title bar and the centre panel.
    /// It wires Click, SelChange, MouseDoubleClick, CheckedChanged and Load. The grid columns come
    /// from the grdReport.ColumnInfo resource, so the names LoadGrid writes (CheckNumber,
    /// RefNumber, TicketNumber, ReportedDateTime, Reported) must be defined there. btnSend starts
    /// disabled until a selectable row is chosen.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(F_REP_KSAEINVOICE));
      this.btnClose = new PBIconButton();
      this.lblTitle = new POSLabel();
      this.pnlCenter = new POSPanel();
      this.btnSend = new PBBImgButton();
      this.grdReport = new POSGrid();
      this.chkNotReportedOnly = new PBIconCheckedButton();
      this.pnlTopLine = new Panel();
      this.label17 = new POSLabel();
      this.pnTop.SuspendLayout();
      this.pnKeyboard.SuspendLayout();
      this.pnlCenter.SuspendLayout();
      ((ISupportInitialize)(this.grdReport)).BeginInit();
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
      this.btnUp.Location = new Point(3, 131);
      // 
      // pnTop
      // 
      this.pnTop.Location = new Point(16, 61);
      // 
      // btnDown
      // 
      this.btnDown.Location = new Point(3, 195);
      // 
      // btnPrint
      // 
      this.btnPrint.Location = new Point(67, 3);
      // 
      // btnExcel
      // 
      this.btnExcel.Location = new Point(67, 67);
      // 
      // btnKeyboard
      // 
      this.btnKeyboard.Dock = DockStyle.None;
      this.btnKeyboard.Location = new Point(7, 1);
      this.btnKeyboard.Size = new Size(45, 40);
      this.btnKeyboard.Visible = true;
      // 
      // pnRight
      // 
      this.pnRight.Location = new Point(945, 126);
      this.pnRight.Size = new Size(65, 355);
      // 
      // pnKeyboard
      // 
      this.pnKeyboard.BackColor = Color.FromArgb(83, 83, 83);
      this.pnKeyboard.BackgroundImage = ((Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
      this.pnKeyboard.Location = new Point(902, 1);
      // 
      // btnSave
      // 
      this.btnSave.Location = new Point(3, 259);
      // 
      // chkGraphicChart
      // 
      this.chkGraphicChart.Location = new Point(67, 131);
      // 
      // btnSendEmail
      // 
      this.btnSendEmail.Location = new Point(67, 195);
      // 
      // btnSelectColumns
      // 
      this.btnSelectColumns.Location = new Point(67, 259);
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
      this.btnClose.BackColor = Color.Transparent;
      this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
      this.btnClose.LanguageID = "";
      this.btnClose.Location = new Point(964, 0);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new Size(60, 42);
      this.btnClose.TabIndex = 326;
      this.btnClose.Text = "pbIconButton1";
      this.btnClose.Click += new EventHandler(this.btnClose_Click);
      // 
      // lblTitle
      // 
      this.lblTitle.BackColor = Color.Transparent;
      this.lblTitle.Export = false;
      this.lblTitle.Font = new Font("Tahoma", 18F, FontStyle.Bold);
      this.lblTitle.ForeColor = Color.White;
      this.lblTitle.IsFlexible = false;
      this.lblTitle.Location = new Point(11, 5);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new Size(596, 32);
      this.lblTitle.TabIndex = 328;
      this.lblTitle.Tag = "8611";
      this.lblTitle.Text = "KSA E-Invoice Report";
      this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // pnlCenter
      // 
      this.pnlCenter.BackColor = Color.Gainsboro;
      this.pnlCenter.ColumnsPerRow = 0;
      this.pnlCenter.Controls.Add(this.btnSend);
      this.pnlCenter.Controls.Add(this.grdReport);
      this.pnlCenter.Controls.Add(this.chkNotReportedOnly);
      this.pnlCenter.Export = false;
      this.pnlCenter.Location = new Point(8, 54);
      this.pnlCenter.Name = "pnlCenter";
      this.pnlCenter.Row = 0;
      this.pnlCenter.Size = new Size(1008, 705);
      this.pnlCenter.TabIndex = 345;
      this.pnlCenter.WidthPercent = 0;
      // 
      // btnSend
      // 
      this.btnSend.BackColor = Color.Transparent;
      this.btnSend.BackgroundImage = NResource._1btnON_116x58;
      this.btnSend.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnSend.DisableForeColor = Color.White;
      this.btnSend.DisableImage = NResource._1btnOFF_116x58;
      this.btnSend.Enabled = false;
      this.btnSend.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
      this.btnSend.ForeColor = Color.FromArgb(83, 83, 83);
      this.btnSend.LanguageID = "6043";
      this.btnSend.Location = new Point(937, 639);
      this.btnSend.Margin = new Padding(0);
      this.btnSend.MouseDownForeColor = Color.White;
      this.btnSend.MouseDownImage = NResource._1btnCLICK_116x58;
      this.btnSend.Name = "btnSend";
      this.btnSend.Size = new Size(65, 58);
      this.btnSend.TabIndex = 20084;
      this.btnSend.Text = "Send";
      this.btnSend.TextAlign = ContentAlignment.MiddleCenter;
      this.btnSend.Click += new EventHandler(this.btnSend_Click);
      // 
      // grdReport
      // 
      this.grdReport.AllowDragging = AllowDraggingEnum.Both;
      this.grdReport.AllowEditing = false;
      this.grdReport.AllowResizing = AllowResizingEnum.Both;
      this.grdReport.AllowSorting = AllowSortingEnum.None;
      this.grdReport.BackColor = Color.White;
      this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
      this.grdReport.BRightSearch = false;
      this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
      this.grdReport.Export = false;
      this.grdReport.ExtendLastCol = true;
      this.grdReport.FocusRect = FocusRectEnum.None;
      this.grdReport.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.grdReport.IncludeFilter = true;
      this.grdReport.KeyActionEnter = KeyActionEnum.None;
      this.grdReport.Location = new Point(8, 75);
      this.grdReport.Margin = new Padding(0);
      this.grdReport.Name = "grdReport";
      this.grdReport.RowNumber = 0;
      this.grdReport.Rows.Count = 1;
      this.grdReport.Rows.DefaultSize = 18;
      this.grdReport.Rows.MinSize = 30;
      this.grdReport.SelectionMode = SelectionModeEnum.Row;
      this.grdReport.SheetName = null;
      this.grdReport.Size = new Size(924, 622);
      this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
      this.grdReport.TabIndex = 464;
      this.grdReport.Tag = "1550|7684|6932|8613|8614";
      this.grdReport.TagEx = null;
      this.grdReport.Tree.Style = TreeStyleFlags.CompleteLeaf;
      this.grdReport.UseAutoSizeCol = false;
      this.grdReport.UserData2 = null;
      this.grdReport.VisualStyle = VisualStyle.Office2007Silver;
      this.grdReport.WidthPercent = 0;
      this.grdReport.SelChange += new EventHandler(this.grdReport_SelChange);
      this.grdReport.MouseDoubleClick += new MouseEventHandler(this.grdReport_MouseDoubleClick);
      // 
      // chkNotReportedOnly
      // 
      this.chkNotReportedOnly.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
      this.chkNotReportedOnly.BackColor = Color.Transparent;
      this.chkNotReportedOnly.Checked = false;
      this.chkNotReportedOnly.CheckedBackgroundImage = null;
      this.chkNotReportedOnly.CheckedIcon = NResource.ChkBtn_on;
      this.chkNotReportedOnly.CheckState = CheckState.Unchecked;
      this.chkNotReportedOnly.DisableImage = null;
      this.chkNotReportedOnly.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.chkNotReportedOnly.ForeColor = Color.Navy;
      this.chkNotReportedOnly.Icon = NResource.ChkBtn_off;
      this.chkNotReportedOnly.LanguageID = "8612";
      this.chkNotReportedOnly.Location = new Point(448, 25);
      this.chkNotReportedOnly.Name = "chkNotReportedOnly";
      this.chkNotReportedOnly.Size = new Size(410, 28);
      this.chkNotReportedOnly.TabIndex = 463;
      this.chkNotReportedOnly.TabStop = false;
      this.chkNotReportedOnly.TagEx = null;
      this.chkNotReportedOnly.Text = "Show not reported only";
      this.chkNotReportedOnly.TextAlign = ContentAlignment.MiddleLeft;
      this.chkNotReportedOnly.CheckedChanged += new EventHandler(this.chkNotReportedOnly_CheckedChanged);
      // 
      // pnlTopLine
      // 
      this.pnlTopLine.BackgroundImage = ((Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
      this.pnlTopLine.Controls.Add(this.btnClose);
      this.pnlTopLine.Controls.Add(this.lblTitle);
      this.pnlTopLine.Controls.Add(this.label17);
      this.pnlTopLine.Dock = DockStyle.Top;
      this.pnlTopLine.Location = new Point(0, 0);
      this.pnlTopLine.Name = "pnlTopLine";
      this.pnlTopLine.Size = new Size(1024, 43);
      this.pnlTopLine.TabIndex = 20053;
      // 
      // label17
      // 
      this.label17.Export = false;
      this.label17.IsFlexible = false;
      this.label17.Location = new Point(963, 0);
      this.label17.Name = "label17";
      this.label17.Size = new Size(1, 43);
      this.label17.TabIndex = 205;
      // 
      // F_REP_KSAEINVOICE
      // 
      this.BackColor = Color.FromArgb(83, 83, 83);
      this.ClientSize = new Size(1024, 768);
      this.Controls.Add(this.pnlCenter);
      this.Controls.Add(this.pnlTopLine);
      this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.Name = "F_REP_KSAEINVOICE";
      this.Load += new EventHandler(this.F_REP_EXPENSES_Load);
      this.Controls.SetChildIndex(this.pnlTopLine, 0);
      this.Controls.SetChildIndex(this.pnlCenter, 0);
      this.Controls.SetChildIndex(this.pnRight, 0);
      this.Controls.SetChildIndex(this.pnTop, 0);
      this.Controls.SetChildIndex(this.pnKeyboard, 0);
      this.pnTop.ResumeLayout(false);
      this.pnTop.PerformLayout();
      this.pnKeyboard.ResumeLayout(false);
      this.pnlCenter.ResumeLayout(false);
      ((ISupportInitialize)(this.grdReport)).EndInit();
      this.pnlTopLine.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
