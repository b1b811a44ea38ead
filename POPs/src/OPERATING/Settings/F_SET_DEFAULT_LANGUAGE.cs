/*
 * Shows, for the base language picked in cmbLanguage, every interface text from the LANGUAGE table
 * beside a drop-down editor that holds the user's own text for each language code in LangArray,
 * and saves marked rows to LANGUAGE_USER_DEFINED. LoadGrid builds the rows and puts hosted editors
 * on a 17-row window. grdLanguage_AfterScroll moves that window as the grid scrolls, first copying
 * each removed editor's values into Changes. SaveData gathers the remaining editors into Changes
 * and writes one upsert per row whose select cell is marked. The Up and Down buttons, the mouse
 * wheel and the search box all drive these same two paths, LoadGrid and the scroll handler.
 */
namespace POPs.OPERATING.Settings
{
    using C1.Win.C1FlexGrid;
    using ZENMETOR.Util;
    using Models.CSharp;
    using POPs.CustomCtrl;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Lets staff enter their own text for each interface string in every language of LangArray.
    /// Edits are kept per string ID in Changes until saved.
    /// </summary>
    public class F_SET_DEFAULT_LANGUAGE : POSForm
    {
        private IContainer components;
        private ZENMETOR.Util.POSComboBox cmbLanguage;
        /// <summary>
        /// Receives the FILED1 lookup in LoadGrid; only its first row is read.
        /// </summary>
        private DataTable dt = new DataTable();
        private POSGrid grdLanguage;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label1;
        private POSPanel pnlCenter;
        private POSTextBox txtSearch;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRefresh;
        private ZENMETOR.Util.POSCHKButton chkShowPrintKeywords;
        /// <summary>
        /// Stays empty until LoadGrid has run its FILED1 lookup at least once, and
        /// btnSearch_MouseClick refuses to search while it is empty.
        /// </summary>
        private string LanguageFiled = string.Empty;
        /// <summary>
        /// Both the _USR column aliases in LoadGrid and the INSERT column list in SaveData are
        /// built from this list, so its order decides which value lands in which column.
        /// </summary>
        private List<string> LangArray = new List<string> { "ENG", "ARA", "KOR", "JAP", "CHI", "GER", "SPA", "POR", "VIE", "FRE", "RUS", "TUR", "CHT", "THA" };

        /// <summary>
        /// Holds the hosted editors for the rows that currently have one, each placed in the
        /// userDefined column of its row. LoadGrid clears and refills it, and the scroll handler
        /// removes and adds entries.
        /// </summary>
        private HostedControlArrayList _grdControl { get; set; }

        /// <summary>
        /// Handed to every SetUserLanguage drop-down so that its text boxes report focus to
        /// SetFocusTextBox, and also invoked directly by txtSearch_TextChanged.
        /// </summary>
        private EventHandler TextBoxFocused { get; set; }

        private POSTextBox LastFocusedTextBox { get; set; }

        /// <summary>
        /// Null until the keyboard button is first pressed; while null, SetFocusTextBox only
        /// records the text box.
        /// </summary>
        private F_KEYBOARD KeyboardForm { get; set; }

        /// <summary>
        /// Keyed by the LANGUAGE row ID; the value maps a language code such as "ENG" to the user's
        /// text. Entries outlive the editors that are recreated on scroll, so unsaved edits survive
        /// scrolling.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> Changes { get; set; }

        public F_SET_DEFAULT_LANGUAGE()
        {
            this.InitializeComponent();
            this.chkShowPrintKeywords.Text = clsConfig.getmsg("5547");
            // _grdControl and Changes are created before LoadLanguageData runs, because loading
            // the grid clears and fills _grdControl at once.
            this._grdControl = new HostedControlArrayList(this.grdLanguage);
            this.Changes = new Dictionary<string, Dictionary<string, string>>();
            try
            {
                // The mouse-wheel handler is attached in code, unlike the other grid events, which
                // InitializeComponent wires.
                this.CreateEvents();
                this.LoadLanguageData();
                // TextBoxFocused is set after the first load, which is early enough because
                // editors only read it when their drop-down is first opened in LoadUSRComboBox.
                this.TextBoxFocused = (EventHandler)Delegate.Combine(this.TextBoxFocused, new EventHandler(this.SetFocusTextBox));
                // This adds a second Click handler on txtSearch next to txtSearch_Click, so a
                // click both closes any open drop-down and routes the on-screen keyboard to the
                // search box.
                this.txtSearch.Click += new EventHandler(this.SetFocusTextBox);
            }
            catch
            {
                new Exception("");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            this.Dispose(false);
        }

        /// <summary>
        /// Pages down by 17 rows, clamped to the row count. For example, TopRow 10 with 20 rows
        /// gives 20.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.grdLanguage.Rows.Count != 0)
            {
                // Any open editor drop-down is closed first, so it does not float over rows that
                // scroll away.
                Control control = this._grdControl.FirstOrDefault<HostedControl>(m => (m._ctl as RENRAVEL.CustomControl.ETC.RichComboBox).IsDroppedDown)?._ctl;
                if (control != null)
                {
                    (control as RENRAVEL.CustomControl.ETC.RichComboBox).HideDropDown();
                }
                this.grdLanguage.TopRow = (this.grdLanguage.TopRow + 0x11) < this.grdLanguage.Rows.Count ? (this.grdLanguage.TopRow + 0x11) : this.grdLanguage.Rows.Count;
            }
        }

        /// <summary>
        /// Keeps the first on-screen keyboard form found, so focused text boxes can be routed to
        /// it.
        /// </summary>
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Keyboard);
            // The lookup runs only once, so a keyboard form closed and reopened later is not
            // picked up again.
            if (this.KeyboardForm == null)
            {
                // Last throws if no open form is named F_KEYBOARD, so this depends on RunOSK
                // having opened one.
                this.KeyboardForm = ((Application.OpenForms.Cast<Form>().Where<Form>(p => p.Name == "F_KEYBOARD")).Last<Form>() as F_KEYBOARD);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            this.ClearActiveControl();
            // Refresh goes through the language-change handler, so it reloads only when a language
            // is selected, and it uses the current search text and toggle.
            this.cmbLanguage_SelectedValueChanged(null, null);
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            this.ClearActiveControl();
            // The grid is rebuilt only after a successful write, so every select mark goes back to
            // '0' and the saved values are read again from the database.
            if (this.SaveData())
            {
                this.LoadGrid();
            }
        }

        /// <summary>
        /// No search runs until a base language has been resolved by LoadGrid.
        /// </summary>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            this.ClearActiveControl();
            if (string.IsNullOrEmpty(this.LanguageFiled))
            {
                using (F_BAS_MESSAGE f_bas_message = new F_BAS_MESSAGE("", clsConfig.getmsg("2317")))
                {
                    f_bas_message.ShowDialog();
                    return;
                }
            }
            this.LoadGrid();
        }

        /// <summary>
        /// Pages up by 17 rows, never above row 1. For example, TopRow 20 gives 3, and TopRow 10
        /// gives 1.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // The TopRow > 1 test also stops any scroll when the view is already at the first data
            // row.
            if ((this.grdLanguage.TopRow > 1) && (this.grdLanguage.Rows.Count != 0))
            {
                HostedControl control = this._grdControl.FirstOrDefault<HostedControl>(m => (m._ctl as RENRAVEL.CustomControl.ETC.RichComboBox).IsDroppedDown);
                if (control != null)
                {
                    (control._ctl as RENRAVEL.CustomControl.ETC.RichComboBox).HideDropDown();
                }
                // The new TopRow raises AfterScroll, which moves the editors to the rows now in
                // view.
                this.grdLanguage.TopRow = ((this.grdLanguage.TopRow - 0x11) > 0) ? (this.grdLanguage.TopRow - 0x11) : 1;
            }
        }

        /// <summary>
        /// Flipping the toggle reloads the list, limited to receipt words when it is checked.
        /// </summary>
        private void chkShowPrintKeywords_MouseClick(object sender, MouseEventArgs e)
        {
            this.ClearActiveControl();
            // The caption shows message 5547 when the toggle is checked and 9070 when it is not.
            // LoadGrid reads Checked to decide on the PrintRcp filter.
            if (this.chkShowPrintKeywords.Checked)
            {
                this.chkShowPrintKeywords.Text = clsConfig.getmsg("5547");
            }
            else
            {
                this.chkShowPrintKeywords.Text = clsConfig.getmsg("9070");
            }
            this.LoadGrid();
        }

        /// <summary>
        /// Closes the first editor whose drop-down is open. Buttons, the search box and reloads
        /// call it first so that a floating drop-down does not stay over a grid that is about to
        /// change.
        /// </summary>
        private void ClearActiveControl()
        {
            Control control = this._grdControl.Where<HostedControl>(m => (m._ctl as RENRAVEL.CustomControl.ETC.RichComboBox).IsDroppedDown).FirstOrDefault<HostedControl>()?._ctl;
            if (control != null)
            {
                (control as RENRAVEL.CustomControl.ETC.RichComboBox).HideDropDown();
            }
        }

        private void cmbLanguage_SelectedValueChanged(object sender, EventArgs e)
        {
            this.ClearActiveControl();
            // Load_grdJob skips the reload when the selected value is empty.
            this.Load_grdJob();
        }

        private void CreateEvents()
        {
            this.grdLanguage.MouseWheel += new MouseEventHandler(this.GrdLanguage_MouseWheel);
        }

        /// <summary>
        /// The wheel moves one row at a time, staying within row 1 and the row count.
        /// </summary>
        private void GrdLanguage_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive delta means the wheel turned away from the user and scrolls up; a
            // negative one scrolls down. The size of the delta is ignored.
            int delta = e.Delta;
            if ((delta > 0) && (this.grdLanguage.TopRow > 1))
            {
                POSGrid grdLanguage = this.grdLanguage;
                // Changing TopRow raises AfterScroll, which rebuilds the editors for the new
                // window.
                grdLanguage.TopRow--;
            }
            else if ((delta < 0) && (this.grdLanguage.TopRow < this.grdLanguage.Rows.Count))
            {
                POSGrid grdLanguage = this.grdLanguage;
                grdLanguage.TopRow++;
            }
        }

        /// <summary>
        /// Editors exist only for the visible rows. On each scroll, the edits from rows leaving the
        /// view are moved into Changes, and new editors are built for the rows coming into view.
        /// </summary>
        private void grdLanguage_AfterScroll(object sender, RangeEventArgs e)
        {
            // Setting TopRow below raises AfterScroll again, so the handler is detached until the
            // end of the method to stop it re-entering.
            this.grdLanguage.AfterScroll -= new RangeEventHandler(this.grdLanguage_AfterScroll);
            this.grdLanguage.Redraw = false;
            // r1 and r2 are the first and last row indexes of the visible range before and after
            // the scroll.
            int minIdxOld = e.OldRange.r1;
            int maxIdxOld = e.OldRange.r2;
            int minIdxNew = e.NewRange.r1;
            int maxIdxNew = e.NewRange.r2;
            // An unchanged first row means a one-row step. Both bounds are shifted down by one so
            // the new range differs from the old.
            if (e.OldRange.r1 == e.NewRange.r1)
            {
                // For example, old and new ranges of 5 to 21 become a new range of 6 to 22, and
                // TopRow below is set to 6.
                minIdxNew++;
                maxIdxNew++;
            }
            // This is set while the handler is detached, so the event raised here does not run the
            // method a second time.
            this.grdLanguage.TopRow = minIdxNew;
            // Row 0 is the header and never gets an editor.
            List<Row> newGrids = (from m in this.grdLanguage.Rows.Cast<Row>()
                where (m.Index > 0) && ((m.Index >= minIdxNew) && (m.Index <= maxIdxNew))
                select m).ToList<Row>();
            // Every row of the old range loses its editor, including rows that are still in view.
            // Those rows get fresh editors below, so their edits also pass through Changes.
            List<Row> oldGrids = (from m in this.grdLanguage.Rows.Cast<Row>()
                where (m.Index > 0) && ((m.Index >= minIdxOld) && (m.Index <= maxIdxOld))
                select m).ToList<Row>();
            // An editor's edits must be copied into Changes before it is removed, or they are
            // lost. Any earlier entry for the same ID is replaced by the newer one.
            foreach (Row row in oldGrids)
            {
                HostedControl hostedControl = this._grdControl.Where<HostedControl>(m => m._row == row).FirstOrDefault<HostedControl>();
                if (hostedControl != null)
                {
                    // The ID comes from the DataRow that LoadGrid stored in UserData.
                    string id = (row.UserData as DataRow)["ID"]?.ToString();
                    RENRAVEL.CustomControl.ETC.RichComboBox richComboBox = hostedControl._ctl as RENRAVEL.CustomControl.ETC.RichComboBox;
                    Control dropDownControl = richComboBox?.DropDownControl;
                    // An editor whose drop-down was never opened has no DropDownControl and so
                    // adds nothing to Changes.
                    if (dropDownControl != null)
                    {
                        Dictionary<string, string> langs = (dropDownControl as UserControls.SetUserLanguage)._Langs;
                        if ((from m in this.Changes
                            select m).Any<KeyValuePair<string, Dictionary<string, string>>>(m => m.Key == id))
                        {
                            this.Changes.Remove(id);
                            this.Changes.Add(id, langs);
                        }
                        else
                        {
                            this.Changes.Add(id, langs);
                        }
                    }
                    // The entry is removed from the list before the cell is cleared, so SaveData
                    // and ClearActiveControl no longer see it.
                    this._grdControl.Remove(hostedControl);
                    // Clears the hosted control from its grid cell.
                    hostedControl.SetValues(this.grdLanguage, null, hostedControl._row.Index, hostedControl._col.Index);
                }
            }
            using (List<Row>.Enumerator enumerator = newGrids.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Row row = enumerator.Current;
                    // These settings match the editors built in LoadGrid, so an editor looks the
                    // same whichever path created it.
                    RENRAVEL.CustomControl.ETC.RichComboBox control = new RENRAVEL.CustomControl.ETC.RichComboBox
                    {
                        AllowResizeDropDown = false,
                        DisplayMember = "Name",
                        DropDownStyle = ComboBoxStyle.DropDownList,
                        DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.StaticSize,
                        Font = new Font("Tahoma", 12.5f),
                        MaximumAllowedInstances = RENRAVEL.CustomControl.ETC.RichComboBox.MaxActiveInstances.One
                    };
                    // The new editor is not bound to its drop-down until the user opens it; see
                    // LoadUSRComboBox.
                    control.SetAutoClose(false);
                    // Opening the drop-down calls LangControl_MouseClick, which refuses
                    // placeholder texts and otherwise builds the drop-down from Changes or the row
                    // data.
                    control.DropDown += new EventHandler(this.LangControl_MouseClick);
                    // The Tag carries the row's DataRow, which LoadUSRComboBox reads for the ID
                    // and the _USR values.
                    control.Tag = row.UserData as DataRow;
                    HostedControl item = new HostedControl(this.grdLanguage, control, row.Index, this.grdLanguage.Cols["userDefined"].Index);
                    this._grdControl.Add(item);
                }
            }
            // Redraw was turned off at the start so that removing and adding editors paints only
            // once.
            this.grdLanguage.Redraw = true;
            this.grdLanguage.AfterScroll += new RangeEventHandler(this.grdLanguage_AfterScroll);
        }

        private void grdLanguage_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, and a value below 1 also covers the case of no current row.
            if (this.grdLanguage.Row < 1)
            {
                return;
            }
            string baseText = this.grdLanguage.Rows[this.grdLanguage.Row][2].ToString();
            // Texts that contain format placeholders or are exactly "%" cannot be given a user
            // translation; a message is shown instead.
            if (baseText.Contains("{0}") || baseText.Contains("{1}") || (baseText == "%"))
            {
                using (F_BAS_MESSAGE f_bas_message = new F_BAS_MESSAGE("", clsConfig.getmsg("5973")))
                {
                    f_bas_message.ShowDialog();
                    return;
                }
            }
            // Clicking column 0 toggles the save mark on that row.
            if (this.grdLanguage.ColSel == 0)
            {
                // The select cell holds the text "True" or "False", or '0' as set by LoadGrid. Any
                // value other than "True" counts as unmarked, so the first click sets it to true.
                if (this.grdLanguage.Rows[this.grdLanguage.Row][0].ToString() == "True")
                {
                    this.grdLanguage.Rows[this.grdLanguage.Row][0] = false;
                }
                else
                {
                    this.grdLanguage.Rows[this.grdLanguage.Row][0] = true;
                }
            }
        }

        /// <summary>
        /// Builds and places the form's controls and wires the button, grid, search box and
        /// language combo events. The grid's columns and styles are loaded from the form's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(F_SET_DEFAULT_LANGUAGE));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.cmbLanguage = new ZENMETOR.Util.POSComboBox();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkShowPrintKeywords = new ZENMETOR.Util.POSCHKButton();
            this.btnRefresh = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtSearch = new ZENMETOR.Util.POSTextBox();
            this.grdLanguage = new ZENMETOR.Util.POSGrid();
            this.pnlCenter.SuspendLayout();
            ((ISupportInitialize)this.grdLanguage).BeginInit();
            base.SuspendLayout();
            this.lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLine.BackColor = Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new Point(893, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1, 0x1b);
            this.lblLine.TabIndex = 0x1af;
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = (Image)componentResourceManager.GetObject("btnKeyboard.BackgroundImage");
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = (Image)componentResourceManager.GetObject("btnKeyboard.DisableImage");
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(0x347, 8);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = (Image)componentResourceManager.GetObject("btnKeyboard.MouseDownImage");
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(0x20, 0x20);
            this.btnKeyboard.TabIndex = 0x1ae;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
            this.label1.BackColor = Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x233, 0x20);
            this.label1.TabIndex = 370;
            this.label1.Tag = "5793";
            this.label1.Text = "User Defined Language";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)componentResourceManager.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(895, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 0x2a);
            this.btnClose.TabIndex = 0x170;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkShowPrintKeywords);
            this.pnlCenter.Controls.Add(this.btnRefresh);
            this.pnlCenter.Controls.Add(this.btnSearch);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.txtSearch);
            this.pnlCenter.Controls.Add(this.grdLanguage);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.cmbLanguage);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(940, 660);
            this.pnlCenter.TabIndex = 0x173;
            this.pnlCenter.WidthPercent = 0;
            this.chkShowPrintKeywords.BackColor = Color.FromArgb(0, 0x40, 0x40);
            this.chkShowPrintKeywords.Checked = false;
            this.chkShowPrintKeywords.ChkImage = null;
            this.chkShowPrintKeywords.CHKLOCK = false;
            this.chkShowPrintKeywords.CImage = null;
            this.chkShowPrintKeywords.ColorChk = Color.FromArgb(0, 0x40, 0x40);
            this.chkShowPrintKeywords.ColorUnChk = Color.FromArgb(0, 0x40, 0x40);
            this.chkShowPrintKeywords.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.chkShowPrintKeywords.ForeColor = SystemColors.Control;
            this.chkShowPrintKeywords.IMGLOCK = true;
            this.chkShowPrintKeywords.Location = new Point(0x322, 0x109);
            this.chkShowPrintKeywords.Name = "chkShowPrintKeywords";
            this.chkShowPrintKeywords.Size = new Size(0x74, 50);
            this.chkShowPrintKeywords.StrokeColor = Color.FromArgb(0, 0x40, 0x40);
            this.chkShowPrintKeywords.TabIndex = 20023;
            this.chkShowPrintKeywords.Tag = "9070";
            this.chkShowPrintKeywords.TagEx = null;
            this.chkShowPrintKeywords.Text = "Show Print Keywords";
            this.chkShowPrintKeywords.UnChkImage = null;
            this.chkShowPrintKeywords.usepos = false;
            this.chkShowPrintKeywords.UseVisualStyleBackColor = false;
            this.chkShowPrintKeywords.MouseClick += new MouseEventHandler(this.chkShowPrintKeywords_MouseClick);
            this.btnRefresh.BackColor = Color.Transparent;
            this.btnRefresh.BackgroundImage = NResource._1btnON_116x58;
            this.btnRefresh.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRefresh.DisableForeColor = Color.White;
            this.btnRefresh.DisableImage = NResource._1btnOFF_116x58;
            this.btnRefresh.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.btnRefresh.ForeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.btnRefresh.LanguageID = "1282";
            this.btnRefresh.Location = new Point(0x322, 0xc9);
            this.btnRefresh.MouseDownForeColor = Color.White;
            this.btnRefresh.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(0x74, 0x3a);
            this.btnRefresh.TabIndex = 20022;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRefresh.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSearch.BackColor = Color.Transparent;
            this.btnSearch.BackgroundImage = NResource._1btnON_116x58;
            this.btnSearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSearch.DisableForeColor = Color.White;
            this.btnSearch.DisableImage = NResource._1btnOFF_116x58;
            this.btnSearch.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.btnSearch.ForeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.btnSearch.LanguageID = "5007";
            this.btnSearch.Location = new Point(0x322, 0x49);
            this.btnSearch.MouseDownForeColor = Color.White;
            this.btnSearch.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x74, 0x3a);
            this.btnSearch.TabIndex = 20021;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSearch.MouseClick += new MouseEventHandler(this.btnSearch_MouseClick);
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.DisableForeColor = Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.btnSave.ForeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new Point(0x322, 0x89);
            this.btnSave.MouseDownForeColor = Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x74, 0x3a);
            this.btnSave.TabIndex = 20020;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new MouseEventHandler(this.btnSave_MouseClick);
            this.label4.BackColor = Color.Navy;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new Point(0x1ca, 0x1b);
            this.label4.Name = "label4";
            this.label4.Size = new Size(4, 4);
            this.label4.TabIndex = 0x1a4;
            this.label5.AutoSize = true;
            this.label5.Export = false;
            this.label5.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Navy;
            this.label5.IsFlexible = false;
            this.label5.Location = new Point(0x1d4, 20);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x97, 14);
            this.label5.TabIndex = 0x1a3;
            this.label5.Tag = "5794";
            this.label5.Text = "Word(s) to be searched";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.btnDown.BackColor = Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new Point(0x322, 0x22e);
            this.btnDown.Margin = new Padding(0);
            this.btnDown.MouseDownForeColor = Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(0x74, 0x3a);
            this.btnDown.TabIndex = 0x1a1;
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            this.btnUp.BackColor = Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new Point(0x322, 0x1ed);
            this.btnUp.Margin = new Padding(0);
            this.btnUp.MouseDownForeColor = Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(0x74, 0x3a);
            this.btnUp.TabIndex = 0x1a0;
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            this.txtSearch.BASDCODE = "";
            this.txtSearch.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
            this.txtSearch.Location = new Point(0x1d7, 0x27);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NoEnter = false;
            this.txtSearch.Size = new Size(0x138, 30);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Click += new EventHandler(this.txtSearch_Click);
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            this.grdLanguage.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdLanguage.AllowEditing = false;
            this.grdLanguage.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdLanguage.AllowSorting = AllowSortingEnum.None;
            this.grdLanguage.Anchor = AnchorStyles.None;
            this.grdLanguage.BackColor = Color.White;
            this.grdLanguage.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdLanguage.BRightSearch = true;
            this.grdLanguage.ColumnInfo = componentResourceManager.GetString("grdLanguage.ColumnInfo");
            this.grdLanguage.Export = false;
            this.grdLanguage.ExtendLastCol = true;
            this.grdLanguage.FocusRect = FocusRectEnum.None;
            this.grdLanguage.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grdLanguage.IncludeFilter = false;
            this.grdLanguage.KeyActionEnter = KeyActionEnum.None;
            this.grdLanguage.Location = new Point(0x19, 0x49);
            this.grdLanguage.Name = "grdLanguage";
            this.grdLanguage.RowNumber = 0;
            this.grdLanguage.Rows.Count = 1;
            this.grdLanguage.Rows.DefaultSize = 0x12;
            this.grdLanguage.Rows.MinSize = 30;
            this.grdLanguage.ScrollBars = ScrollBars.Vertical;
            this.grdLanguage.ScrollOptions = ScrollFlags.ShowScrollTips;
            this.grdLanguage.SelectionMode = SelectionModeEnum.Row;
            this.grdLanguage.SheetName = null;
            this.grdLanguage.Size = new Size(0x2f6, 0x21f);
            this.grdLanguage.StyleInfo = componentResourceManager.GetString("grdLanguage.StyleInfo");
            this.grdLanguage.TabIndex = 0x186;
            this.grdLanguage.Tag = "1125|5087|1383|5086|1780";
            this.grdLanguage.TagEx = null;
            this.grdLanguage.UseAutoSizeCol = false;
            this.grdLanguage.UserData2 = null;
            this.grdLanguage.VisualStyle = VisualStyle.Office2007Silver;
            this.grdLanguage.WidthPercent = 0;
            this.grdLanguage.AfterScroll += new RangeEventHandler(this.grdLanguage_AfterScroll);
            this.grdLanguage.Click += new EventHandler(this.grdLanguage_Click);
            this.label8.BackColor = Color.Navy;
            this.label8.Export = false;
            this.label8.IsFlexible = false;
            this.label8.Location = new Point(11, 0x1a);
            this.label8.Name = "label8";
            this.label8.Size = new Size(4, 4);
            this.label8.TabIndex = 0x183;
            this.label9.AutoSize = true;
            this.label9.Export = false;
            this.label9.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label9.ForeColor = Color.Navy;
            this.label9.IsFlexible = false;
            this.label9.Location = new Point(0x15, 20);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x74, 14);
            this.label9.TabIndex = 0x182;
            this.label9.Tag = "1383";
            this.label9.Text = "Default Language";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbLanguage.BackColor = Color.White;
            this.cmbLanguage.CODE = "";
            this.cmbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLanguage.Font = new Font("Tahoma", 13.75f);
            this.cmbLanguage.ForeColor = Color.Black;
            this.cmbLanguage.FormatString = "D";
            this.cmbLanguage.ImeMode = ImeMode.Off;
            this.cmbLanguage.Location = new Point(0x17, 0x27);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new Size(0x12f, 30);
            this.cmbLanguage.SQL = "";
            this.cmbLanguage.TabIndex = 0;
            this.cmbLanguage.SelectedValueChanged += new EventHandler(this.cmbLanguage_SelectedValueChanged);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(0x2a, 0x2a, 0x2a);
            base.ClientSize = new Size(960, 720);
            base.Controls.Add(this.lblLine);
            base.Controls.Add(this.btnKeyboard);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.pnlCenter);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "F_SET_DEFAULT_LANGUAGE";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((ISupportInitialize)this.grdLanguage).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// An empty selected value means no language is chosen, so the grid is not loaded.
        /// </summary>
        private void Load_grdJob()
        {
            // Any selected value that is not an empty string leads to a full LoadGrid.
            if (this.cmbLanguage.SelectedValue.ToString() != string.Empty)
            {
                this.LoadGrid();
            }
        }

        /// <summary>
        /// Rebuilds the grid from the base language, the search text and the print-keyword toggle.
        /// Hosted editors are created for only a 17-row window, matching the paging step of the Up
        /// and Down buttons.
        /// </summary>
        private void LoadGrid()
        {
            DataTable grid = new DataTable();
            // Read once up front so the same toggle state shapes the whole query.
            bool chkShowPrintKeywords = this.chkShowPrintKeywords.Checked;
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("SELECT FILED1 FROM BAS_D ");
            // The selected value is the CODE alias built in LoadLanguageData, which is BASH_CODE
            // followed by BASD_CODE, and it is matched against the same expression here.
            builder.AppendLine("WHERE BASH_CODE + CONVERT(VARCHAR(3), BASD_CODE) = '" + this.cmbLanguage.SelectedValue.ToString() + "' ");
            // LanguageFiled is taken from FILED1 of the chosen BAS_D entry. It names the LANGUAGE
            // column that holds the base text, so it is always bracket-quoted.
            if (!cGlobal.GetDBManager("COMMON").SelectQuery(builder.ToString(), this.dt))
            {
                return;
            }
            // The base-language column name is taken from FILED1 and passed through
            // CFlex.Gf_Get_Text, and the rest of the method uses that name both in SQL and to read
            // the base text from each result row.
            this.LanguageFiled = CFlex.Gf_Get_Text(this.dt.Rows[0]["FILED1"].ToString());
            builder.Clear();
            // Every row starts unmarked ('0'). Only rows the user marks afterwards are written by
            // SaveData.
            builder.AppendLine("SELECT '0' AS Checked, L.ID, L." + QuoteIdentifier(this.LanguageFiled));
            // Each user column is aliased CODE_USR, for example "KOR_USR". LoadUSRComboBox later
            // strips the suffix back to the language code.
            builder.AppendLine(", " + string.Join(",", (from m in this.LangArray select "U.[" + m + "] as " + m + "_USR").ToArray<string>()));
            // LEFT JOIN keeps every LANGUAGE row even when it has no user-defined row yet; its
            // _USR columns then come back as DBNull.
            builder.AppendLine("FROM LANGUAGE L");
            builder.AppendLine("LEFT JOIN LANGUAGE_USER_DEFINED U ON U.ID = L.ID");
            // Rows with an empty base text are left out. With an empty search box, the LIKE
            // pattern is '%%', which matches every remaining row.
            builder.AppendLine("WHERE L." + QuoteIdentifier(this.LanguageFiled) + " <> '' AND L." + QuoteIdentifier(this.LanguageFiled) + " LIKE N'%" + this.txtSearch.Text.ToSqlString() + "%'");
            if (chkShowPrintKeywords)
            {
                builder.AppendLine("AND L.[PrintRcp] = 1");
            }
            builder.AppendLine("ORDER BY L." + QuoteIdentifier(this.LanguageFiled) + " ");
            // The result table from this query also becomes each grid row's UserData and each
            // editor's Tag, so the editors read the same columns: Checked, ID, the base column and
            // the _USR columns.
            clsDBProcess.DBSelect(builder.ToString(), grid, true, true);
            this.grdLanguage.Redraw = false;
            // Keeps the previous scroll position. For example, TopRow 5 gives firstEditorRow 4, so data rows
            // 4 to 20 (17 rows) get editors.
            int firstEditorRow = (this.grdLanguage.TopRow > 0) ? (this.grdLanguage.TopRow - 1) : 0;
            // A count of 1 keeps only the header row.
            this.grdLanguage.Rows.Count = 1;
            // The old editors are dropped together with the old rows, because each of them is tied
            // to a row index that no longer holds the same data.
            this._grdControl.Clear();
            // dataIndex counts result rows from 0, while grid rows start at 1 after the header, so
            // dataIndex 4 is grid row 5.
            int dataIndex = 0;
            foreach (DataRow row in grid.Rows)
            {
                Row gridRow = this.grdLanguage.Rows.Add();
                gridRow["select"] = row["Checked"]?.ToString();
                gridRow["Id"] = row["ID"]?.ToString();
                gridRow["defaultLang"] = row[this.LanguageFiled]?.ToString();
                (gridRow as Row).UserData = row;
                // Only rows inside the 17-row window get an editor; the others get one later, from
                // the scroll handler, when they come into view.
                if ((dataIndex >= firstEditorRow) && (dataIndex < (firstEditorRow + 0x11)))
                {
                    RENRAVEL.CustomControl.ETC.RichComboBox control = new RENRAVEL.CustomControl.ETC.RichComboBox
                    {
                        AllowResizeDropDown = false,
                        DisplayMember = "Name",
                        DropDownStyle = ComboBoxStyle.DropDownList,
                        DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.StaticSize,
                        Font = new Font("Tahoma", 12.5f),
                        MaximumAllowedInstances = RENRAVEL.CustomControl.ETC.RichComboBox.MaxActiveInstances.One
                    };
                    // Unlike the editors built in the scroll handler, these keep the
                    // RichComboBox's own auto-close setting.
                    control.DropDown += new EventHandler(this.LangControl_MouseClick);
                    control.Tag = row;
                    HostedControl item = new HostedControl(this.grdLanguage, control, (gridRow as Row).Index, this.grdLanguage.Cols["userDefined"].Index);
                    this._grdControl.Add(item);
                }
                dataIndex++;
            }
            // The grid's Tag is replaced by the result table; the designer string it held before
            // is no longer there.
            this.grdLanguage.Tag = grid;
            this.grdLanguage.Redraw = true;
        }

        /// <summary>
        /// Fills the base-language list. Codes 100, 101 and 102 sort first and 112 second; entries
        /// whose FILED1 is 'USR' are left out.
        /// </summary>
        private void LoadLanguageData()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("SELECT NAME2");
            builder.AppendLine("     , BASH_CODE + CONVERT(VARCHAR(3), BASD_CODE) AS CODE");
            builder.AppendLine("     , CASE WHEN BASD_CODE IN ('100', '101', '102') THEN 0");
            builder.AppendLine("     \t\tWHEN BASD_CODE = '112' THEN 1\t ELSE 2");
            builder.AppendLine("       END AS IDX");
            builder.AppendLine("FROM BAS_D");
            // 'LG' entries are the language list. Those with FILED1 'USR' are excluded from the
            // base-language choices.
            builder.AppendLine("WHERE BASH_CODE = 'LG' AND FILED1 <> 'USR'");
            builder.AppendLine("ORDER BY IDX");
            DataTable grid = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(builder.ToString(), grid))
            {
                // The handler is detached while binding, so setting DataSource does not load the
                // grid once per value change.
                this.cmbLanguage.SelectedValueChanged -= new EventHandler(this.cmbLanguage_SelectedValueChanged);
                // Binding the data source selects a first item. With the handler detached, that
                // selection does not trigger a load.
                this.cmbLanguage.DataSource = grid;
                this.cmbLanguage.DisplayMember = "NAME2";
                this.cmbLanguage.ValueMember = "CODE";
                this.cmbLanguage.SelectedValueChanged += new EventHandler(this.cmbLanguage_SelectedValueChanged);
                // The handler is already attached again, so each step of the preselection loop
                // reloads the grid.
                this.getCurrentLanguage();
                // A final load runs for whatever item ends up selected, even if the preselection
                // already loaded it.
                this.Load_grdJob();
            }
            else
            {
                // A failed query throws here, and the constructor's catch swallows it, so the form
                // opens with an empty combo.
                throw new Exception("");
            }
        }

        /// <summary>
        /// Preselects the language of the signed-in employee by stepping through the items. Each
        /// step fires SelectedValueChanged, which reloads the grid. With no match, the last item
        /// stays selected.
        /// </summary>
        private void getCurrentLanguage()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("SELECT ('LG' + CAST(B.BASD_CODE AS CHAR(3))) AS CODE FROM BAS_D B  ");
            // The subquery finds the language stored for the signed-in employee, and the outer
            // query maps it back to its LG code.
            builder.AppendLine((string.Format("WHERE B.FILED1 = (SELECT LANGUAGE FROM EMPLOYEE  P WHERE EMPLOYEE_CODE  = '{0}') ", clsUtil.getempno())));
            builder.AppendLine("AND B.BASH_CODE = 'LG' ");
            DataTable grid = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(builder.ToString(), grid))
            {
                // When the lookup returns no row, the loop does not run and the selection made by
                // binding stays.
                for (int i = 0; (grid.Rows.Count > 0) && (i < this.cmbLanguage.Items.Count); i++)
                {
                    this.cmbLanguage.SelectedIndex = i;
                    // Only the first result row is compared with each item.
                    if (this.cmbLanguage.SelectedValue.ToString() == grid.Rows[0]["CODE"].ToString())
                    {
                        return;
                    }
                }
            }
            else
            {
                throw new Exception("");
            }
        }

        /// <summary>
        /// Placeholder texts are refused here as well, because the editor can be opened without a
        /// grid click.
        /// </summary>
        private void LangControl_MouseClick(object sender, EventArgs e)
        {
            // Column 2 of the tagged DataRow is the base-language text, following the SELECT order
            // Checked, ID, base column. A DBNull value becomes an empty string.
            string baseText = ((sender as RENRAVEL.CustomControl.ETC.RichComboBox).Tag as DataRow)[2]?.ToString() ?? string.Empty;
            // On refusal the method returns before building a drop-down, so the handler stays
            // attached and runs again on the next open.
            if ((baseText.Contains("{0}") || baseText.Contains("{1}")) || (baseText == "%"))
            {
                using (F_BAS_MESSAGE f_bas_message = new F_BAS_MESSAGE("", clsConfig.getmsg("5973")))
                {
                    f_bas_message.ShowDialog();
                    return;
                }
            }
            this.LoadUSRComboBox(sender as RENRAVEL.CustomControl.ETC.RichComboBox);
        }

        /// <summary>
        /// Builds the per-language editor for one row. Unsaved values in Changes take priority over
        /// the database values.
        /// </summary>
        private void LoadUSRComboBox(RENRAVEL.CustomControl.ETC.RichComboBox cbo)
        {
            DataRow tag = (DataRow)cbo.Tag;
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // Only the attached drop-down control is used to show values, so any items left in the
            // list are removed.
            cbo.Items.Clear();
            string id = tag["Id"]?.ToString();
            if ((from m in this.Changes
                select m).Any<KeyValuePair<string, Dictionary<string, string>>>(m => m.Key == id))
            {
                // Edits kept from an earlier editor for the same ID are shown instead of the
                // database values.
                dictionary = this.Changes[id];
            }
            else
            {
                // The keys follow the table's column order, which is LangArray order because
                // LoadGrid builds the _USR aliases from it.
                foreach (DataColumn column in from DataColumn m in tag.Table.Columns
                    where m.ColumnName.Contains("_USR")
                    select m)
                {
                    // A column such as "JAP_USR" becomes the key "JAP".
                    dictionary.Add(column.ColumnName.Replace("_USR", ""), tag[column]?.ToString());
                }
            }
            UserControls.SetUserLanguage langs = new UserControls.SetUserLanguage(dictionary);
            // Lets this drop-down's text boxes report focus, so the on-screen keyboard types into
            // them.
            langs.FocusTextBoxChanged = this.TextBoxFocused;
            // SaveData reads the row ID back from this Tag.
            langs.Tag = tag;
            // The drop-down is built only once per editor. Later openings reuse it, keeping its
            // edits.
            cbo.DropDown -= new EventHandler(this.LangControl_MouseClick);
            cbo.DropDownControl = langs;
        }

        /// <summary>
        /// Points the on-screen keyboard at the text box that last took focus.
        /// </summary>
        private void SetFocusTextBox(object sender, EventArgs e)
        {
            // A sender that is not a POSTextBox results in null, which is also passed on to the
            // keyboard.
            POSTextBox item = sender as POSTextBox;
            this.LastFocusedTextBox = item;
            if (this.KeyboardForm != null)
            {
                this.KeyboardForm.pbVirtualKeyboard1.FocusedTextBox = this.LastFocusedTextBox;
            }
        }

        /// <summary>
        /// Collects the edits from the editors currently shown, then writes one upsert per marked
        /// row in a single batched command. Returns true only when something was written.
        /// </summary>
        private bool SaveData()
        {
            // Editors still on screen have not been copied into Changes yet, because only
            // scrolling does that, so they are gathered here first.
            foreach (HostedControl control in this._grdControl)
            {
                // An editor whose drop-down has not been opened has no DropDownControl and adds
                // nothing.
                Control dropDownControl = (control._ctl as RENRAVEL.CustomControl.ETC.RichComboBox).DropDownControl;
                if (dropDownControl != null)
                {
                    UserControls.SetUserLanguage langs = dropDownControl as UserControls.SetUserLanguage;
                    string str = (langs.Tag as DataRow)["ID"]?.ToString();
                    Dictionary<string, string> _Langs = langs._Langs;
                    if ((from m in this.Changes
                        select m).Any<KeyValuePair<string, Dictionary<string, string>>>(m => m.Key == str))
                    {
                        this.Changes.Remove(str);
                        this.Changes.Add(str, _Langs);
                    }
                    else
                    {
                        this.Changes.Add(str, _Langs);
                    }
                }
            }
            // Row -1 means there is no current row, so nothing is saved.
            if (this.grdLanguage.Row < 0)
            {
                return false;
            }
            // With no gathered edits there is nothing to write, so the method returns false and
            // the caller does not reload.
            if (this.Changes.Count == 0)
            {
                return false;
            }
            StringBuilder builder = new StringBuilder();
            // One command holds all parameters for every saved row, and all the upserts go to the
            // server in one ExecuteQuery call.
            SqlCommand command = new SqlCommand();
            int paramIndex = 0;
            using (Dictionary<string, Dictionary<string, string>>.Enumerator enumerator2 = this.Changes.GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    KeyValuePair<string, Dictionary<string, string>> pair = enumerator2.Current;
                    // A changed row is written only if its select cell is still marked. Unmarked
                    // changes stay in Changes.
                    object selected = this.grdLanguage.Rows.Cast<Row>().Where<Row>(m => m["ID"]?.ToString() == pair.Key).FirstOrDefault<Row>()?["select"];
                    // The select value must convert to true through ToBool. Rows no longer in the
                    // grid, for example after a search filters them out, yield null and are
                    // skipped.
                    if ((selected != null) && selected.ToString().ToBool())
                    {
                        // Parameter names are indexed per saved row, for example @ID0, @P0_0,
                        // @P0_1, so the batched statements do not collide.
                        string idParam = "@ID" + paramIndex;
                        command.Parameters.AddWithValue(idParam, pair.Key);
                        List<string> valueParams = new List<string>();
                        foreach (KeyValuePair<string, string> lang in pair.Value)
                        {
                            // For example, the second saved row's third language gets @P1_2.
                            string valueParam = "@P" + paramIndex + "_" + valueParams.Count;
                            // A null language value is stored as an empty string.
                            command.Parameters.AddWithValue(valueParam, lang.Value ?? string.Empty);
                            valueParams.Add(valueParam);
                        }
                        paramIndex++;
                        // The IF picks UPDATE when a LANGUAGE_USER_DEFINED row with this ID exists
                        // and INSERT when it does not.
                        builder.AppendLine("IF((SELECT COUNT(ID) FROM LANGUAGE_USER_DEFINED WHERE ID = " + idParam + ") > 0)");
                        builder.AppendLine("BEGIN");
                        builder.AppendLine("UPDATE LANGUAGE_USER_DEFINED");
                        builder.AppendLine("SET");
                        // The SET list pairs each dictionary key, as a bracketed column name, with
                        // the parameter made for it at the same position.
                        builder.AppendLine(string.Join(",", pair.Value.Select((m, i) => QuoteIdentifier(m.Key) + " = " + valueParams[i]).ToArray<string>()));
                        builder.AppendLine("WHERE ID = " + idParam);
                        builder.AppendLine("END");
                        builder.AppendLine("ELSE");
                        builder.AppendLine("BEGIN");
                        builder.AppendLine("INSERT INTO LANGUAGE_USER_DEFINED");
                        // The INSERT pairs LangArray order with valueParams in dictionary order.
                        // The dictionary must therefore list languages in LangArray order, as the
                        // _USR columns from LoadGrid do.
                        builder.AppendLine("(ID," + string.Join(",", (from m in this.LangArray select "[" + m + "]").ToArray<string>()) + ")");
                        builder.AppendLine("VALUES");
                        builder.AppendLine("(" + idParam + "," + string.Join(",", valueParams.ToArray()) + ")");
                        builder.AppendLine("END");
                    }
                }
            }
            // Changes may exist while no row is marked. In that case no command is sent.
            if (builder.Length == 0)
            {
                return false;
            }
            command.CommandText = builder.ToString();
            // A message box reports the outcome either way, and only success returns true and
            // makes btnSave_MouseClick reload the grid.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(command))
            {
                using (F_BAS_MESSAGE f_bas_message2 = new F_BAS_MESSAGE(clsConfig.getmsg("1107"), clsConfig.getmsg("1000")))
                {
                    f_bas_message2.ShowDialog();
                }
                return true;
            }
            using (F_BAS_MESSAGE f_bas_message = new F_BAS_MESSAGE(clsConfig.getmsg("1107"), clsConfig.getmsg("1001")))
            {
                f_bas_message.ShowDialog();
            }
            return false;
        }

        /// <summary>
        /// Brackets a column name and doubles any closing bracket, for example "a]b" becomes
        /// "[a]]b]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            // A null name gives "[]".
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            // Closes any open editor drop-down when the search box is clicked.
            this.ClearActiveControl();
        }

        /// <summary>
        /// Every keystroke reloads the grid. An empty or blank search falls back to the full list
        /// for the selected language.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            POSTextBox s = sender as POSTextBox;
            // This runs the TextBoxFocused handlers, which point the keyboard at the search box.
            // It fails if the text changes before the constructor has set TextBoxFocused.
            this.TextBoxFocused(s, EventArgs.Empty);
            // A text made only of spaces counts as blank and takes the refresh path.
            if (!string.IsNullOrEmpty(this.txtSearch.Text.Trim()))
            {
                // The search path shows a message instead of loading when no base language has
                // been resolved yet.
                this.btnSearch_MouseClick(null, null);
            }
            else
            {
                this.btnRefresh_MouseClick(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this form, so only the base disposal does any work
            // here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
