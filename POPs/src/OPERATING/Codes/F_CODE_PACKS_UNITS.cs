/*
 * A pack-unit editor form: it loads units from SettingsRepository into a grid, lets the user pick,
 * rename, add, or hide and show a unit, and writes each change back before reloading the grid.
 * LoadUnits is the hub. The Load event, the Show All toggle and every successful save or toggle
 * call it, and it resets txtUnit and IsNew so the form returns to insert mode. IsNew and the
 * selected grid row are the state shared by grdList_Click, btnNew_MouseClick and
 * btnSave_MouseClick. Each grid row carries its source DataRow, from which the unit code is
 * rebuilt for updates and toggles.
 */
using Models;
using DorteRel.Repositories;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
  public class F_CODE_PACKS_UNITS : ZENMETOR.Util.POSForm
  {
    /// <summary>
    /// Strikeout style built once by InitSetStyle in the constructor.
    /// </summary>
    private C1.Win.C1FlexGrid.CellStyle m_hideStyle;
    private IContainer components;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
    private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAll;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
    private ZENMETOR.Util.POSLabel label1;
    private ZENMETOR.Util.POSLabel label3;
    private ZENMETOR.Util.POSGrid grdList;
    private PictureBox lbl_memoicon;
    private ZENMETOR.Util.POSLabel lblMessage;
    private ZENMETOR.Util.POSLabel lbTitle;
    protected ZENMETOR.Util.POSLabel lblLine;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
    private ZENMETOR.Util.POSPanel posPanel11;
    private ZENMETOR.Util.POSPanel pnlCenter;
    private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
    private ZENMETOR.Util.POSTextBox txtUnit;
    /// <summary>
    /// Replaced by a fresh table on each LoadUnits call, so grid rows always point at rows of the
    /// latest table.
    /// </summary>
    private DataTable dtUnits = new DataTable();
    /// <summary>
    /// True means Save inserts a new unit. False means Save updates the unit of the selected grid
    /// row. It starts true and is set back to true by LoadUnits and btnNew_MouseClick.
    /// </summary>
    private bool IsNew = true;
    public F_CODE_PACKS_UNITS()
    {
      InitializeComponent();
      // The HideStyle style is added before ApplyStyles runs on the grid.
      InitSetStyle();
      grdList.ApplyStyles();
    }
    private void F_CODE_MEASURE_UNITS_Load(object sender, EventArgs e)
    {
      LoadUnits();
    }
    private void LoadUnits()
    {
      try
      {
        txtUnit.Text = string.Empty;
        IsNew = true;
        // The whole table is fetched each time and then filtered in memory by the queries below.
        dtUnits = SettingsRepository.GetUnits(true);
        // Show All lists every row whose FILED1 is "I", including hidden ones. Otherwise the
        // filter below also requires HIDE to be "0".
        DataRow[] dataRows = dtUnits.Rows.OfType<DataRow>().Where((DataRow m) => m["FILED1"]?.ToString() == "I").ToArray();
        // Setting the count to 1 keeps only the fixed header row and drops all data rows before
        // they are rebuilt.
        grdList.Rows.Count = 1;
        if (!chkShowAll.Checked)
        {
          dataRows = dtUnits.Rows.OfType<DataRow>().Where((DataRow m) => m["HIDE"]?.ToString() == "0" && m["FILED1"]?.ToString() == "I").ToArray();
        }
        if (dataRows != null)
        {
          DataRow[] array = dataRows;
          foreach (DataRow drUnit in array)
          {
            C1.Win.C1FlexGrid.Row row = grdList.Rows.Add();
            // The first column shows true when HIDE is "1". ToggleUnit reads this value back to
            // flip it.
            row[0] = drUnit["HIDE"]?.ToString() == "1";
            row["Unit"] = drUnit["NAME"]?.ToString();
            // The source DataRow is kept on the grid row so that clicking, toggling and saving can
            // read NAME and the code columns back from it.
            row.UserData = drUnit;
          }
        }
      }
      catch (Exception ex)
      {
        // A load failure is only logged, and the grid is left with just its header row.
        ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Loading pack unit in Settings", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
      }
    }
    /// <summary>
    /// The background copies the grid's Normal style, so only the font and text colour mark a row
    /// that gets this style.
    /// </summary>
    private void InitSetStyle()
    {
      m_hideStyle = grdList.Styles.Add("HideStyle");
      m_hideStyle.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Strikeout);
      m_hideStyle.ForeColor = System.Drawing.Color.DarkGoldenrod;
      m_hideStyle.BackColor = grdList.Styles.Normal.BackColor;
    }
    /// <summary>
    /// Any change of Show All rebuilds the grid, which also drops the current selection and returns
    /// the form to insert mode.
    /// </summary>
    private void chkShowAll_CheckedChanged(object sender, EventArgs e)
    {
      LoadUnits();
    }
    private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
    {
      // Passes the GENERAL keyboard type to clsConfig.RunOSK.
      ZENMETOR.Util.clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.GENERAL);
    }
    private void btnNew_MouseClick(object sender, MouseEventArgs e)
    {
      // Clearing the selection and setting IsNew makes the next Save insert a new unit instead of
      // renaming the last clicked one.
      grdList.Row = -1;
      txtUnit.Text = "";
      IsNew = true;
    }
    private void btnUp_MouseClick(object sender, MouseEventArgs e)
    {
      // The grid shows no scroll bars, so these buttons scroll the list six rows at a time.
      grdList.TopRow -= 6;
    }
    private void btnDown_MouseClick(object sender, MouseEventArgs e)
    {
      // This is the same six-row step as btnUp, in the other direction.
      grdList.TopRow += 6;
    }
    private void btnClose_Click(object sender, EventArgs e)
    {
      // Cancel is the only result this form sets. Saves and toggles are already written when they
      // happen, not on close.
      base.DialogResult = DialogResult.Cancel;
      Close();
    }
    private void grdList_Click(object sender, EventArgs e)
    {
      // A row of -1, as set by btnNew_MouseClick, means nothing is selected, and the click is
      // ignored.
      if (grdList.Row >= 0)
      {
        txtUnit.Text = (grdList.Rows[grdList.Row].UserData as DataRow)["NAME"]?.ToString();
        IsNew = false;
        // Only a click in the first column saves a hide change immediately. Clicks in other
        // columns just load the name for editing.
        if (grdList.Col == 0)
        {
          ToggleUnit();
        }
      }
    }
    private void ToggleUnit()
    {
      try
      {
        // The DataRow comes from the row that grdList_Click just acted on, so Row still points at
        // it here.
        DataRow dataRow = grdList.Rows[grdList.Row].UserData as DataRow;
        MeasurementUnit measurementUnit = new MeasurementUnit();
        {
          // The unit code is the two code columns joined with no separator. For example, "12" and
          // "005" give "12005".
          measurementUnit.UnitCode = dataRow["BASH_CODE"]?.ToString() + dataRow["BASD_CODE"]?.ToString();
          // Column 0 holds the current hidden state, so the new Hide value is its opposite. A
          // ticked (hidden) row becomes visible, and an unticked row becomes hidden.
          measurementUnit.Hide = !(bool)grdList.Rows[grdList.Row][0];
        }
        // The Unit name is not set, so only the code and the new hide flag go to the repository.
        SettingsRepository.ToggleMeasurementUnit(measurementUnit);
        POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
        // Reloading rebuilds the grid from the repository, which also clears the text box.
        LoadUnits();
      }
      catch (Exception ex)
      {
        POPs.UTIL.PME_Common.ShowSaveFailedDialog();
        ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error deleting pack unit", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
      }
    }
    private void btnSave_MouseClick(object sender, MouseEventArgs e)
    {
      try
      {
        // IsNew is false only after a row click, so the else branch reads the row still selected
        // from that click.
        if (IsNew)
        {
          // Insert sends only the typed name. The text box limits it to 16 characters.
          SettingsRepository.InsertMeasurementUnit(new MeasurementUnit
          {
            Unit = txtUnit.Text
          });
          POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
        }
        else
        {
          DataRow dataRow = grdList.Rows[grdList.Row].UserData as DataRow;
          MeasurementUnit measurementUnit = new MeasurementUnit();
          {
            measurementUnit.UnitCode = dataRow["BASH_CODE"]?.ToString() + dataRow["BASD_CODE"]?.ToString();
            // The code is rebuilt from the same two columns as in ToggleUnit, so the unit keeps
            // its code and only its name changes.
            measurementUnit.Unit = txtUnit.Text;
          }
          SettingsRepository.UpdateMeasurementUnit(measurementUnit);
          POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
        }
        // Reloading after either branch clears the text box and puts the form back in insert mode.
        LoadUnits();
      }
      catch (Exception ex)
      {
        // On failure LoadUnits is not reached, so the typed name and IsNew stay as they were and
        // Save can be pressed again.
        POPs.UTIL.PME_Common.ShowSaveFailedDialog();
        ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error saving pack unit", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
      }
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout code. It creates the controls and wires the Load, grid Click, Show All, New,
    /// Save, Up, Down, Keyboard and Close handlers. The grid is set to whole-row selection with
    /// editing, sorting and scroll bars turned off. Because of this, column 0 changes only through
    /// ToggleUnit, and scrolling goes through the Up and Down buttons.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Codes.F_CODE_PACKS_UNITS));
      this.label1 = new ZENMETOR.Util.POSLabel();
      this.label3 = new ZENMETOR.Util.POSLabel();
      this.grdList = new ZENMETOR.Util.POSGrid();
      this.lblMessage = new ZENMETOR.Util.POSLabel();
      this.lbTitle = new ZENMETOR.Util.POSLabel();
      this.lblLine = new ZENMETOR.Util.POSLabel();
      this.posPanel11 = new ZENMETOR.Util.POSPanel();
      this.lbl_memoicon = new System.Windows.Forms.PictureBox();
      this.pnlCenter = new ZENMETOR.Util.POSPanel();
      this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
      this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
      this.chkShowAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
      this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
      this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
      this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
      this.txtUnit = new ZENMETOR.Util.POSTextBox();
      this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
      this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
      ((System.ComponentModel.ISupportInitialize)this.grdList).BeginInit();
      this.posPanel11.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.lbl_memoicon).BeginInit();
      this.pnlCenter.SuspendLayout();
      base.SuspendLayout();
      this.label1.BackColor = System.Drawing.Color.Navy;
      this.label1.Location = new System.Drawing.Point(325, 95);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(4, 4);
      this.label1.TabIndex = 459;
      this.label3.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.label3.ForeColor = System.Drawing.Color.Navy;
      this.label3.Location = new System.Drawing.Point(332, 87);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(220, 21);
      this.label3.TabIndex = 458;
      this.label3.Tag = "6446";
      this.label3.Text = "Pack Unit";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
      this.grdList.AllowEditing = false;
      this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
      this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
      this.grdList.BackColor = System.Drawing.Color.White;
      this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
      this.grdList.BRightSearch = false;
      this.grdList.ColumnInfo = componentResourceManager.GetString("grdList.ColumnInfo");
      this.grdList.ExtendLastCol = true;
      this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
      this.grdList.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
      this.grdList.Location = new System.Drawing.Point(13, 40);
      this.grdList.Name = "grdList";
      this.grdList.Rows.Count = 1;
      this.grdList.Rows.DefaultSize = 18;
      this.grdList.Rows.MinSize = 45;
      this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      this.grdList.Size = new System.Drawing.Size(303, 380);
      this.grdList.StyleInfo = componentResourceManager.GetString("grdList.StyleInfo");
      this.grdList.TabIndex = 354;
      this.grdList.TabStop = false;
      this.grdList.Tag = "1096|6446";
      this.grdList.TagEx = null;
      this.grdList.UseAutoSizeCol = false;
      this.grdList.UserData2 = null;
      this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
      this.grdList.Click += new System.EventHandler(grdList_Click);
      this.lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblMessage.BackColor = System.Drawing.Color.Transparent;
      this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
      this.lblMessage.Location = new System.Drawing.Point(51, 6);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new System.Drawing.Size(503, 43);
      this.lblMessage.TabIndex = 10;
      this.lblMessage.Tag = "6444";
      this.lblMessage.Text = "You may register or edit Measurement units.";
      this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lbTitle.BackColor = System.Drawing.Color.Transparent;
      this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16f, System.Drawing.FontStyle.Bold);
      this.lbTitle.ForeColor = System.Drawing.Color.White;
      this.lbTitle.Location = new System.Drawing.Point(12, 6);
      this.lbTitle.Name = "lbTitle";
      this.lbTitle.Size = new System.Drawing.Size(314, 32);
      this.lbTitle.TabIndex = 423;
      this.lbTitle.Tag = "6659";
      this.lbTitle.Text = "Packs Units";
      this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.lblLine.BackColor = System.Drawing.Color.Gray;
      this.lblLine.Location = new System.Drawing.Point(533, 10);
      this.lblLine.Name = "lblLine";
      this.lblLine.Size = new System.Drawing.Size(1, 27);
      this.lblLine.TabIndex = 427;
      this.posPanel11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
      this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.posPanel11.Controls.Add(this.lbl_memoicon);
      this.posPanel11.Controls.Add(this.lblMessage);
      this.posPanel11.Location = new System.Drawing.Point(10, 535);
      this.posPanel11.Name = "posPanel11";
      this.posPanel11.Size = new System.Drawing.Size(577, 55);
      this.posPanel11.TabIndex = 425;
      this.lbl_memoicon.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("lbl_memoicon.BackgroundImage");
      this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.lbl_memoicon.Location = new System.Drawing.Point(14, 13);
      this.lbl_memoicon.Name = "lbl_memoicon";
      this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
      this.lbl_memoicon.TabIndex = 11;
      this.lbl_memoicon.TabStop = false;
      this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
      this.pnlCenter.Controls.Add(this.btnDown);
      this.pnlCenter.Controls.Add(this.btnUp);
      this.pnlCenter.Controls.Add(this.chkShowAll);
      this.pnlCenter.Controls.Add(this.btnDelete);
      this.pnlCenter.Controls.Add(this.btnSave);
      this.pnlCenter.Controls.Add(this.btnNew);
      this.pnlCenter.Controls.Add(this.label1);
      this.pnlCenter.Controls.Add(this.label3);
      this.pnlCenter.Controls.Add(this.grdList);
      this.pnlCenter.Controls.Add(this.txtUnit);
      this.pnlCenter.Location = new System.Drawing.Point(10, 50);
      this.pnlCenter.Name = "pnlCenter";
      this.pnlCenter.Size = new System.Drawing.Size(577, 475);
      this.pnlCenter.TabIndex = 424;
      this.btnDown.BackColor = System.Drawing.Color.Transparent;
      this.btnDown.BackgroundImage = NResource._1btnON_116x58;
      this.btnDown.DisableForeColor = System.Drawing.Color.White;
      this.btnDown.DisableImage = NResource._1btnOFF_116x58;
      this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15f);
      this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnDown.LanguageID = "";
      this.btnDown.Location = new System.Drawing.Point(166, 425);
      this.btnDown.Margin = new System.Windows.Forms.Padding(0);
      this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
      this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
      this.btnDown.Name = "btnDown";
      this.btnDown.Size = new System.Drawing.Size(150, 45);
      this.btnDown.TabIndex = 0;
      this.btnDown.Text = "▼";
      this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(btnDown_MouseClick);
      this.btnUp.BackColor = System.Drawing.Color.Transparent;
      this.btnUp.BackgroundImage = NResource._1btnON_116x58;
      this.btnUp.DisableForeColor = System.Drawing.Color.White;
      this.btnUp.DisableImage = NResource._1btnOFF_116x58;
      this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15f);
      this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnUp.LanguageID = "";
      this.btnUp.Location = new System.Drawing.Point(13, 425);
      this.btnUp.Margin = new System.Windows.Forms.Padding(0);
      this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
      this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
      this.btnUp.Name = "btnUp";
      this.btnUp.Size = new System.Drawing.Size(150, 45);
      this.btnUp.TabIndex = 1;
      this.btnUp.Text = "▲";
      this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(btnUp_MouseClick);
      this.chkShowAll.BackColor = System.Drawing.Color.Transparent;
      this.chkShowAll.Checked = false;
      this.chkShowAll.CheckedBackgroundImage = null;
      this.chkShowAll.CheckedIcon = NResource.ChkBtn_on;
      this.chkShowAll.CheckState = System.Windows.Forms.CheckState.Unchecked;
      this.chkShowAll.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.chkShowAll.ForeColor = System.Drawing.Color.Navy;
      this.chkShowAll.Icon = NResource.ChkBtn_off;
      this.chkShowAll.LanguageID = "5547";
      this.chkShowAll.Location = new System.Drawing.Point(13, 9);
      this.chkShowAll.Name = "chkShowAll";
      this.chkShowAll.Size = new System.Drawing.Size(197, 28);
      this.chkShowAll.TabIndex = 20053;
      this.chkShowAll.TagEx = null;
      this.chkShowAll.Text = "Show All";
      this.chkShowAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.chkShowAll.CheckedChanged += new System.EventHandler(chkShowAll_CheckedChanged);
      this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnDelete.BackColor = System.Drawing.Color.Transparent;
      this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
      this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnDelete.DisableForeColor = System.Drawing.Color.White;
      this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
      this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25f, System.Drawing.FontStyle.Bold);
      this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
      this.btnDelete.LanguageID = "1160";
      this.btnDelete.Location = new System.Drawing.Point(451, 412);
      this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
      this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(116, 58);
      this.btnDelete.TabIndex = 20039;
      this.btnDelete.TabStop = false;
      this.btnDelete.Text = "Delete";
      this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnSave.BackColor = System.Drawing.Color.Transparent;
      this.btnSave.BackgroundImage = NResource._1btnON_116x58;
      this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnSave.DisableForeColor = System.Drawing.Color.White;
      this.btnSave.DisableImage = NResource._1btnOFF_116x58;
      this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25f, System.Drawing.FontStyle.Bold);
      this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
      this.btnSave.LanguageID = "1099";
      this.btnSave.Location = new System.Drawing.Point(451, 348);
      this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
      this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(116, 58);
      this.btnSave.TabIndex = 20038;
      this.btnSave.TabStop = false;
      this.btnSave.Text = "Save";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(btnSave_MouseClick);
      this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnNew.BackColor = System.Drawing.Color.Transparent;
      this.btnNew.BackgroundImage = NResource._1btnON_116x58;
      this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnNew.DisableForeColor = System.Drawing.Color.White;
      this.btnNew.DisableImage = NResource._1btnOFF_116x58;
      this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25f, System.Drawing.FontStyle.Bold);
      this.btnNew.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
      this.btnNew.LanguageID = "1660";
      this.btnNew.Location = new System.Drawing.Point(451, 284);
      this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
      this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
      this.btnNew.Name = "btnNew";
      this.btnNew.Size = new System.Drawing.Size(116, 58);
      this.btnNew.TabIndex = 20037;
      this.btnNew.TabStop = false;
      this.btnNew.Text = "New";
      this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(btnNew_MouseClick);
      this.txtUnit.BASDCODE = "";
      this.txtUnit.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold);
      this.txtUnit.ForeColor = System.Drawing.Color.DarkBlue;
      this.txtUnit.Location = new System.Drawing.Point(335, 111);
      this.txtUnit.MaxLength = 16;
      this.txtUnit.Name = "txtUnit";
      this.txtUnit.NoEnter = false;
      this.txtUnit.Size = new System.Drawing.Size(232, 30);
      this.txtUnit.TabIndex = 370;
      this.btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
      this.btnKeyboard.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnKeyboard.BackgroundImage");
      this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
      this.btnKeyboard.DisableImage = (System.Drawing.Image)componentResourceManager.GetObject("btnKeyboard.DisableImage");
      this.btnKeyboard.LanguageID = "";
      this.btnKeyboard.Location = new System.Drawing.Point(479, 6);
      this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
      this.btnKeyboard.MouseDownImage = (System.Drawing.Image)componentResourceManager.GetObject("btnKeyboard.MouseDownImage");
      this.btnKeyboard.Name = "btnKeyboard";
      this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
      this.btnKeyboard.TabIndex = 426;
      this.btnKeyboard.TabStop = false;
      this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(btnKeyboard_MouseClick);
      this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnClose.BackColor = System.Drawing.Color.Transparent;
      this.btnClose.Icon = (System.Drawing.Image)componentResourceManager.GetObject("btnClose.Icon");
      this.btnClose.LanguageID = "";
      this.btnClose.Location = new System.Drawing.Point(536, 0);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(60, 42);
      this.btnClose.TabIndex = 422;
      this.btnClose.TabStop = false;
      this.btnClose.Text = "pbIconButton1";
      this.btnClose.Click += new System.EventHandler(btnClose_Click);
      base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
      base.ClientSize = new System.Drawing.Size(597, 600);
      base.Controls.Add(this.lbTitle);
      base.Controls.Add(this.lblLine);
      base.Controls.Add(this.btnKeyboard);
      base.Controls.Add(this.posPanel11);
      base.Controls.Add(this.pnlCenter);
      base.Controls.Add(this.btnClose);
      base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      base.Name = "F_CODE_MEASURE_UNITS";
      base.ShowIcon = false;
      base.ShowInTaskbar = false;
      base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "F_CODE_TARE";
      base.Load += new System.EventHandler(F_CODE_MEASURE_UNITS_Load);
      ((System.ComponentModel.ISupportInitialize)this.grdList).EndInit();
      this.posPanel11.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)this.lbl_memoicon).EndInit();
      this.pnlCenter.ResumeLayout(false);
      this.pnlCenter.PerformLayout();
      base.ResumeLayout(false);
    }
  }
}
