/*
 * Modal WinForms dialog that builds a FilterHappyHours from the chosen options: a type radio
 * group, weekday boxes, a from/to date pair, a group name and four display boxes. The constructor
 * fills the controls either with defaults or from a filter passed in. The CheckedChanged handlers
 * then keep pnlDays, pnlRange and the display boxes enabled in line with the selected type.
 * Pressing Filter builds a new filter from the controls and closes with OK, while Close returns
 * Cancel. Dragging the title label moves the borderless form, using the grab state kept in _isDown
 * and _lastLocation.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Modal dialog that edits a happy-hour promotion filter. The caller reads Filter only after an
    /// OK result, because Filter is assigned only in SetFilter.
    /// </summary>
    public class F_CODE_FILTER_HAPPY_HOURS : POSForm
    {
        /// <summary>
        /// True only between MouseDown and MouseUp on lbTitle; MouseMove ignores the pointer while
        /// it is false.
        /// </summary>
        private bool _isDown;
        /// <summary>
        /// Grab point inside lbTitle, in the label's own client coordinates, taken on MouseDown and
        /// used as the fixed offset while dragging.
        /// </summary>
        private Point _lastLocation;
        private IContainer components;
        private PBIconButton btnClose;
        private POSLabel lbTitle;
        protected POSLabel lblLine;
        private PBBImgButton btnKeyboard;
        private POSPanel pnlCenter;
        private PBBImgButton btnFilter;
        private POSPanel posPanel1;
        private PBIconCheckedButton chkFuturePromotions;
        private PBIconCheckedButton chkDisplayActive;
        private PBIconCheckedButton chkDisplayExpired;
        protected POSPanel pnlRange;
        private POSLabel label4;
        protected PBBImgButton btnTo;
        protected POSLabel lbTo;
        protected PBBImgButton btnFrom;
        protected POSLabel lbFrom;
        private PBIconRadioButton rdoDefault;
        private PBIconRadioButton rdoDay;
        private PBIconRadioButton rdoRange;
        private POSLabel posLabel12;
        private PBLinePanel pnlDays;
        private PBIconCheckedButton chkSat;
        private PBIconCheckedButton chkFri;
        private PBIconCheckedButton chkTue;
        private PBIconCheckedButton chkThu;
        private PBIconCheckedButton chkWed;
        private PBIconCheckedButton chkMon;
        private PBIconCheckedButton chkSun;
        private POSLabel posLabel1;
        private POSLabel label2;
        private POSLabel posLabel2;
        private ZENMETOR.Util.POSTextBox txtGroupName;
        private PBIconCheckedButton chkDisplayDeleted;
        private PBIconRadioButton rdoAll;

        /// <summary>
        /// Stays null after Cancel unless the caller set it, because the constructor only copies
        /// its argument into the controls and never into this property.
        /// </summary>
        public FilterHappyHours Filter { get; set; }

        /// <summary>
        /// Order matters. InitDefaultValues acts only on a null filter and InitValuesByFilter only
        /// on a non-null one, so exactly one of them fills the controls.
        /// </summary>
        public F_CODE_FILTER_HAPPY_HOURS(FilterHappyHours filter)
        {
            this.InitializeComponent();
            this.InitDefaultValues(filter);
            this.InitValuesByFilter(filter);
        }

        /// <summary>
        /// Passing null makes InitDefaultValues run and InitValuesByFilter return at once, so the
        /// dialog opens on the defaults.
        /// </summary>
        public F_CODE_FILTER_HAPPY_HOURS() : this(null) { }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog. Filter is left as it was.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Only launches the on-screen keyboard; nothing in the dialog's state is read or
            // changed here.
            clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.ImmersiveOSK);
        }

        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Remembers where on the title the press happened so MouseMove can keep that point
            // under the cursor.
            this._isDown = true;
            this._lastLocation = e.Location;
        }

        private void lbTitle_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so later pointer moves over the title leave the form where it is.
            this._isDown = false;
        }

        private void lbTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (this._isDown)
            {
                // Moves the borderless form by the cursor's offset from the point where the title
                // was grabbed, so the grab point stays under the pointer.
                this.Location = new Point(this.Location.X - this._lastLocation.X + e.X, this.Location.Y - this._lastLocation.Y + e.Y);
                // Forces an immediate repaint so the form keeps up with the pointer during the
                // drag.
                this.Update();
            }
        }

        private void InitDefaultValues(FilterHappyHours filter)
        {
            if (filter == null)
            {
                // All means no type restriction; SetFilter turns this into a null
                // HappyHourTypeFilter.
                this.rdoAll.Checked = true;
                this.rdoDay.Checked = false;
                this.rdoRange.Checked = this.rdoDefault.Checked = false;
                this.chkSat.Checked = this.chkSun.Checked = this.chkMon.Checked = this.chkTue.Checked = this.chkWed.Checked = this.chkThu.Checked = this.chkFri.Checked = false;
                // With All selected no weekday applies, so each day box is unchecked and disabled
                // directly.
                this.chkSat.Enabled = this.chkSun.Enabled = this.chkMon.Enabled = this.chkTue.Enabled = this.chkWed.Enabled = this.chkThu.Enabled = this.chkFri.Enabled = false;
                // The date range is off by default, so SetFilter sends no DateRange unless Range
                // is later chosen with no display box checked.
                this.pnlRange.Enabled = false;
                this.txtGroupName.Text = string.Empty;
                this.chkDisplayActive.Checked = true;
                // rdoRange was just cleared, so this leaves expired and upcoming unchecked. Only
                // active promotions are shown by default.
                this.chkDisplayExpired.Checked = this.chkFuturePromotions.Checked = this.rdoRange.Checked;
                // The default window is the last 30 days up to today. For example, opening on the
                // 31st gives the 1st to the 31st of that month.
                this.lbFrom.Text = DateTime.Now.AddDays(-30).ToShortDateString();
                this.lbTo.Text = DateTime.Now.ToShortDateString();
                // With rdoAll checked this enables all four display boxes.
                this.ToggleDisplayOptions();
            }
        }

        private void InitValuesByFilter(FilterHappyHours filter)
        {
            if (filter == null)
            {
                return;
            }

            // A null type filter is read as All, the state a filter built from rdoAll produces.
            if (filter.HappyHourTypeFilter != null)
            {
                // Each case selects its radio and sets both panels to match; a value outside these
                // three cases changes nothing and leaves the radios as they were.
                switch (filter.HappyHourTypeFilter.HappyHourType)
                {
                    case Models.Enum.HappyHourTypeEnum.Day:
                        this.rdoDay.Checked = true;
                        this.pnlDays.Enabled = true;
                        this.pnlRange.Enabled = false;
                        break;

                    case Models.Enum.HappyHourTypeEnum.Range:
                        // pnlRange is enabled here, but UpdateRangePanel at the end recomputes it
                        // from the display boxes and can switch it off again.
                        this.rdoRange.Checked = true;
                        this.pnlDays.Enabled = false;
                        this.pnlRange.Enabled = true;
                        break;

                    case Models.Enum.HappyHourTypeEnum.Default:
                        this.rdoDefault.Checked = true;
                        this.pnlDays.Enabled = false;
                        this.pnlRange.Enabled = false;
                        break;
                }
            }
            else
            {
                this.rdoAll.Checked = true;
            }

            // Stored dates are copied as text; btnFrom_Click and btnTo_Click later parse this text
            // with Convert.ToDateTime, so it must be in a format the current culture reads.
            if (filter.DateRange != null)
            {
                this.lbFrom.Text = filter.DateRange.DateFrom;
                this.lbTo.Text = filter.DateRange.DateTo;
            }
            else
            {
                // Same 30-day fallback as InitDefaultValues, used when the filter carries no
                // range.
                this.lbFrom.Text = DateTime.Now.AddDays(-30).ToShortDateString();
                this.lbTo.Text = DateTime.Now.ToShortDateString();
            }

            // Day numbers run 1 = Sunday to 7 = Saturday, the same mapping GetDays uses, so a
            // filter taken from this dialog round-trips. Numbers outside 1..7 are ignored.
            this.chkSun.Checked = this.chkMon.Checked = this.chkTue.Checked = this.chkWed.Checked = this.chkThu.Checked = this.chkFri.Checked = this.chkSat.Checked = false;
            foreach (int day in filter.DaysFilter.Days)
            {
                switch (day)
                {
                    case 1: this.chkSun.Checked = true; break;
                    case 2: this.chkMon.Checked = true; break;
                    case 3: this.chkTue.Checked = true; break;
                    case 4: this.chkWed.Checked = true; break;
                    case 5: this.chkThu.Checked = true; break;
                    case 6: this.chkFri.Checked = true; break;
                    case 7: this.chkSat.Checked = true; break;
                }
            }

            // DaysFilter and GroupNameFilter are read without a null check. SetFilter always fills
            // both, so a filter produced here can be passed back in.
            this.txtGroupName.Text = filter.GroupNameFilter.GroupName;
            // The mere presence of each Show* object means checked; the objects carry no data that
            // is read here.
            this.chkDisplayActive.Checked = filter.ShowActivePromotionFilter != null;
            this.chkDisplayExpired.Checked = filter.ShowExpiredPromotionFilter != null;
            this.chkFuturePromotions.Checked = filter.ShowUpcomingPromotionFilter != null;
            this.chkDisplayDeleted.Checked = filter.ShowDeletedPromotionFilter != null;

            // The date range only applies when none of active, expired or upcoming is chosen. Any
            // of those three leaves the range panel disabled, and SetFilter then sends no
            // DateRange.
            this.UpdateRangePanel();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The filter is built before DialogResult is set, so Filter is ready by the time
            // ShowDialog returns OK to the caller.
            this.SetFilter();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A null member means that criterion is off. DateRange is sent only while pnlRange is
        /// enabled, whatever the labels show. Example: with Mon and Fri checked, DaysFilter gets
        /// [2, 6].
        /// </summary>
        private void SetFilter()
        {
            this.Filter = new FilterHappyHours()
            {
                HappyHourTypeFilter = this.rdoAll.Checked ? null : new ClassifictionPromotionFilter(this.GetHappyHourType()),
                DateRange = this.pnlRange.Enabled ? new DateRangePromotionFilter(this.lbFrom.Text, this.lbTo.Text) : null,
                DaysFilter = new DaysPromotionFilter(this.GetDays()),
                GroupNameFilter = new GroupNameFilter(this.txtGroupName.Text),
                ShowActivePromotionFilter = this.chkDisplayActive.Checked ? new ShowActivePromotionFilter() : null,
                ShowExpiredPromotionFilter = this.chkDisplayExpired.Checked ? new ShowExpiredPromotionFilter() : null,
                ShowUpcomingPromotionFilter = this.chkFuturePromotions.Checked ? new ShowUpcomingPromotionFilter() : null,
                ShowDeletedPromotionFilter = this.chkDisplayDeleted.Checked ? new ShowDeletedPromotionFilter() : null
            };
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but does nothing; every initial state is set in the
        /// constructor.
        /// </summary>
        private void F_CODE_FILTER_DETAIL_SALES_RPT_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Day is tested before Range, and rdoAll is not examined because SetFilter skips this call
        /// when All is checked.
        /// </summary>
        private HappyHourTypeEnum GetHappyHourType()
        {
            if (this.rdoDay.Checked)
            {
                return HappyHourTypeEnum.Day;
            }
            if (this.rdoRange.Checked)
            {
                return HappyHourTypeEnum.Range;
            }

            // Default is the fallback when neither Day nor Range is checked.
            return HappyHourTypeEnum.Default;
        }

        /// <summary>
        /// Days come out in ascending order from Sunday (1) to Saturday (7). The array is empty
        /// when nothing is checked, which is always the case unless Day is selected.
        /// </summary>
        private int[] GetDays()
        {
            // The adds run Sunday to Saturday, so the output stays ascending regardless of the
            // order in which the boxes were clicked.
            List<int> days = new List<int>();
            if (this.chkSun.Checked)
            {
                days.Add(1);
            }
            if (this.chkMon.Checked)
            {
                days.Add(2);
            }
            if (this.chkTue.Checked)
            {
                days.Add(3);
            }
            if (this.chkWed.Checked)
            {
                days.Add(4);
            }
            if (this.chkThu.Checked)
            {
                days.Add(5);
            }
            if (this.chkFri.Checked)
            {
                days.Add(6);
            }
            if (this.chkSat.Checked)
            {
                days.Add(7);
            }
            return days.ToArray();
        }

        private void rdoRange_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck, so leaving Range disables pnlRange, since
            // rdoRange.Checked is then false.
            this.ToggleDisplayOptions();
            this.UpdateRangePanel();
        }

        private void UpdateRangePanel()
        {
            // Example: Range with Active checked gives false; Range with none of the three checked
            // gives true; any other type gives false.
            this.pnlRange.Enabled = this.rdoRange.Checked && !(this.chkDisplayActive.Checked || this.chkDisplayExpired.Checked || this.chkFuturePromotions.Checked);
        }

        private void rdoDay_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing Day checks all seven days so the filter starts by matching every weekday.
            // Leaving Day clears them, so other types send an empty day list.
            this.pnlDays.Enabled = this.rdoDay.Checked;
            if (rdoDay.Checked == true)
            {
                // Here rdoDay.Checked is true, so all seven boxes end up checked.
                this.chkSun.Checked = this.chkMon.Checked = this.chkTue.Checked = this.chkWed.Checked = this.chkThu.Checked = this.chkFri.Checked = this.chkSat.Checked = this.rdoDay.Checked;
            }
            else
            {
                this.chkSun.Checked = this.chkMon.Checked = this.chkTue.Checked = this.chkWed.Checked = this.chkThu.Checked = this.chkFri.Checked = this.chkSat.Checked = false;
            }
            // Updates the display boxes for the new type, disabling expired and upcoming when Day
            // is selected.
            this.ToggleDisplayOptions();
        }

        /// <summary>
        /// Shared handler for the active, expired and upcoming boxes. It only moves the range panel
        /// while Range is selected, because the other types manage pnlRange elsewhere.
        /// </summary>
        private void chkDisplayRange_CheckedChanged(object sender, EventArgs e)
        {
            // With Range selected, checking any of the three boxes disables the date pair, and
            // clearing all three enables it again. This matches UpdateRangePanel.
            if (this.rdoRange.Checked)
            {
                if (this.chkDisplayActive.Checked || this.chkDisplayExpired.Checked || this.chkFuturePromotions.Checked)
                {
                    this.pnlRange.Enabled = false;
                }
                else
                {
                    this.pnlRange.Enabled = true;
                }
            }
        }

        private void btnFrom_Click(object sender, EventArgs e)
        {
            // The labels hold short date text in the current culture. Convert.ToDateTime parses it
            // back with the same culture, so the label text must stay in that format.
            using (F_SEL_DATE selDate = new F_SEL_DATE(Convert.ToDateTime(this.lbFrom.Text)))
            {
                if (selDate.ShowDialog() == DialogResult.OK)
                {
                    // The "d" format is the current culture's short date pattern, the same one
                    // ToShortDateString gives, so the labels stay in one format.
                    this.lbFrom.Text = Convert.ToDateTime(selDate.Result).ToString("d");
                    // This keeps From no later than To. Choosing a From after To drags To up to
                    // match.
                    if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                    {
                        this.lbTo.Text = this.lbFrom.Text;
                    }
                }
            }
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            // Same parse as the From button, so lbTo must also hold culture-readable short date
            // text.
            using (F_SEL_DATE selDate = new F_SEL_DATE(Convert.ToDateTime(this.lbTo.Text)))
            {
                if (selDate.ShowDialog() == DialogResult.OK)
                {
                    // Written back in the same short date format so the comparison below and later
                    // parses read it the same way.
                    this.lbTo.Text = Convert.ToDateTime(selDate.Result).ToString("d");
                    // This is the mirror rule: choosing a To before From pulls From down to match.
                    if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                    {
                        this.lbFrom.Text = this.lbTo.Text;
                    }
                }
            }
        }

        private void rdoAll_CheckedChanged(object sender, EventArgs e)
        {
            // Selecting All re-enables every display box, including expired and upcoming, which
            // Day or Default had disabled.
            this.ToggleDisplayOptions();
        }

        /// <summary>
        /// Day and Default types can only show active or deleted promotions. Disabling expired and
        /// upcoming does not clear their checks, and SetFilter reads Checked regardless of Enabled.
        /// </summary>
        private void ToggleDisplayOptions()
        {
            // When no radio is checked, neither branch runs and the Enabled states stay as they
            // were.
            if (this.rdoAll.Checked || this.rdoRange.Checked)
            {
                this.chkDisplayDeleted.Enabled = this.chkFuturePromotions.Enabled = 
                this.chkDisplayExpired.Enabled = this.chkDisplayActive.Enabled = true;
            }
            else if (this.rdoDay.Checked || this.rdoDefault.Checked)
            {
                // Deleted and active stay available for Day and Default.
                this.chkDisplayDeleted.Enabled = this.chkDisplayActive.Enabled = true;
                this.chkDisplayExpired.Enabled = this.chkFuturePromotions.Enabled = false;
            }
        }

        private void rdoDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on both check and uncheck; the radio that becomes checked decides the
            // resulting Enabled states.
            this.ToggleDisplayOptions();
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Releases the components container when it exists; the child controls are disposed
            // through the base form.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires every event handler above; layout is suspended while
        /// controls are added. Designer texts such as the sample dates in lbFrom and lbTo are
        /// overwritten by the constructor's init methods before the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(F_CODE_FILTER_HAPPY_HOURS));
            this.btnClose = new PBIconButton();
            this.lbTitle = new POSLabel();
            this.lblLine = new POSLabel();
            this.btnKeyboard = new PBBImgButton();
            this.pnlCenter = new POSPanel();
            this.label2 = new POSLabel();
            this.posLabel2 = new POSLabel();
            this.txtGroupName = new ZENMETOR.Util.POSTextBox();
            this.posLabel1 = new POSLabel();
            this.posLabel12 = new POSLabel();
            this.pnlDays = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.chkSat = new PBIconCheckedButton();
            this.chkFri = new PBIconCheckedButton();
            this.chkTue = new PBIconCheckedButton();
            this.chkThu = new PBIconCheckedButton();
            this.chkWed = new PBIconCheckedButton();
            this.chkMon = new PBIconCheckedButton();
            this.chkSun = new PBIconCheckedButton();
            this.posPanel1 = new POSPanel();
            this.rdoDefault = new PBIconRadioButton();
            this.rdoDay = new PBIconRadioButton();
            this.rdoRange = new PBIconRadioButton();
            this.chkFuturePromotions = new PBIconCheckedButton();
            this.chkDisplayActive = new PBIconCheckedButton();
            this.chkDisplayExpired = new PBIconCheckedButton();
            this.pnlRange = new POSPanel();
            this.label4 = new POSLabel();
            this.btnTo = new PBBImgButton();
            this.lbTo = new POSLabel();
            this.btnFrom = new PBBImgButton();
            this.lbFrom = new POSLabel();
            this.btnFilter = new PBBImgButton();
            this.chkDisplayDeleted = new PBIconCheckedButton();
            this.rdoAll = new PBIconRadioButton();
            this.pnlCenter.SuspendLayout();
            this.pnlDays.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.pnlRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)componentResourceManager.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(652, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            this.lbTitle.ForeColor = Color.White;
            this.lbTitle.Location = new Point(12, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(577, 47);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "7741";
            this.lbTitle.Text = "Filter Detail Sales";
            this.lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lbTitle.MouseDown += new MouseEventHandler(this.lbTitle_MouseDown);
            this.lbTitle.MouseMove += new MouseEventHandler(this.lbTitle_MouseMove);
            this.lbTitle.MouseUp += new MouseEventHandler(this.lbTitle_MouseUp);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblLine.BackColor = Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new Point(649, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1, 27);
            this.lblLine.TabIndex = 419;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = (Image)componentResourceManager.GetObject("btnKeyboard.BackgroundImage");
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = (Image)componentResourceManager.GetObject("btnKeyboard.DisableImage");
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(595, 7);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = (Image)componentResourceManager.GetObject("btnKeyboard.MouseDownImage");
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new EventHandler(this.btnKeyboard_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkDisplayDeleted);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.txtGroupName);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel12);
            this.pnlCenter.Controls.Add(this.pnlDays);
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.chkFuturePromotions);
            this.pnlCenter.Controls.Add(this.chkDisplayActive);
            this.pnlCenter.Controls.Add(this.chkDisplayExpired);
            this.pnlCenter.Controls.Add(this.pnlRange);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(693, 448);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new Point(12, 273);
            this.label2.Name = "label2";
            this.label2.Size = new Size(4, 4);
            this.label2.TabIndex = 20112;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = Color.Navy;
            this.posLabel2.Location = new Point(27, 264);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new Size(110, 19);
            this.posLabel2.TabIndex = 20111;
            this.posLabel2.Tag = "1031";
            this.posLabel2.Text = "Group Name";
            // 
            // txtGroupName
            // 
            this.txtGroupName.BASDCODE = "";
            this.txtGroupName.Font = new Font("Tahoma", 12.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtGroupName.ForeColor = Color.Navy;
            this.txtGroupName.Location = new Point(392, 257);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.NoEnter = false;
            this.txtGroupName.Size = new Size(285, 32);
            this.txtGroupName.TabIndex = 20110;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = Color.Navy;
            this.posLabel1.Location = new Point(317, 87);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new Size(48, 19);
            this.posLabel1.TabIndex = 20109;
            this.posLabel1.Tag = "7191";
            this.posLabel1.Text = "Days";
            // 
            // posLabel12
            // 
            this.posLabel12.AutoSize = true;
            this.posLabel12.Export = false;
            this.posLabel12.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = Color.Navy;
            this.posLabel12.Location = new Point(27, 87);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new Size(117, 19);
            this.posLabel12.TabIndex = 20106;
            this.posLabel12.Tag = "1619";
            this.posLabel12.Text = "Classification";
            // 
            // pnlDays
            // 
            this.pnlDays.BackColor = Color.Transparent;
            this.pnlDays.BaseColor = Color.Transparent;
            this.pnlDays.Controls.Add(this.chkSat);
            this.pnlDays.Controls.Add(this.chkFri);
            this.pnlDays.Controls.Add(this.chkTue);
            this.pnlDays.Controls.Add(this.chkThu);
            this.pnlDays.Controls.Add(this.chkWed);
            this.pnlDays.Controls.Add(this.chkMon);
            this.pnlDays.Controls.Add(this.chkSun);
            this.pnlDays.LineColor = Color.FromArgb(83, 83, 83);
            this.pnlDays.LineWidth = 1F;
            this.pnlDays.Location = new Point(301, 98);
            this.pnlDays.Name = "pnlDays";
            this.pnlDays.Radius = 0;
            this.pnlDays.Size = new Size(376, 151);
            this.pnlDays.TabIndex = 20108;
            // 
            // chkSat
            // 
            this.chkSat.BackColor = Color.Transparent;
            this.chkSat.Checked = false;
            this.chkSat.CheckedBackgroundImage = null;
            this.chkSat.CheckedIcon = NResource.ChkBtn_on;
            this.chkSat.CheckState = CheckState.Unchecked;
            this.chkSat.DisableImage = null;
            this.chkSat.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkSat.ForeColor = Color.Navy;
            this.chkSat.Icon = NResource.ChkBtn_off;
            this.chkSat.LanguageID = "1212";
            this.chkSat.Location = new Point(6, 90);
            this.chkSat.Name = "chkSat";
            this.chkSat.Size = new Size(115, 28);
            this.chkSat.TabIndex = 20032;
            this.chkSat.TagEx = null;
            this.chkSat.Text = "Sat";
            this.chkSat.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkFri
            // 
            this.chkFri.BackColor = Color.Transparent;
            this.chkFri.Checked = false;
            this.chkFri.CheckedBackgroundImage = null;
            this.chkFri.CheckedIcon = NResource.ChkBtn_on;
            this.chkFri.CheckState = CheckState.Unchecked;
            this.chkFri.DisableImage = null;
            this.chkFri.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkFri.ForeColor = Color.Navy;
            this.chkFri.Icon = NResource.ChkBtn_off;
            this.chkFri.LanguageID = "1211";
            this.chkFri.Location = new Point(248, 53);
            this.chkFri.Name = "chkFri";
            this.chkFri.Size = new Size(115, 28);
            this.chkFri.TabIndex = 20031;
            this.chkFri.TagEx = null;
            this.chkFri.Text = "Fri";
            this.chkFri.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkTue
            // 
            this.chkTue.BackColor = Color.Transparent;
            this.chkTue.Checked = false;
            this.chkTue.CheckedBackgroundImage = null;
            this.chkTue.CheckedIcon = NResource.ChkBtn_on;
            this.chkTue.CheckState = CheckState.Unchecked;
            this.chkTue.DisableImage = null;
            this.chkTue.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTue.ForeColor = Color.Navy;
            this.chkTue.Icon = NResource.ChkBtn_off;
            this.chkTue.LanguageID = "1208";
            this.chkTue.Location = new Point(248, 15);
            this.chkTue.Name = "chkTue";
            this.chkTue.Size = new Size(115, 28);
            this.chkTue.TabIndex = 20030;
            this.chkTue.TagEx = null;
            this.chkTue.Text = "Tue";
            this.chkTue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkThu
            // 
            this.chkThu.BackColor = Color.Transparent;
            this.chkThu.Checked = false;
            this.chkThu.CheckedBackgroundImage = null;
            this.chkThu.CheckedIcon = NResource.ChkBtn_on;
            this.chkThu.CheckState = CheckState.Unchecked;
            this.chkThu.DisableImage = null;
            this.chkThu.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkThu.ForeColor = Color.Navy;
            this.chkThu.Icon = NResource.ChkBtn_off;
            this.chkThu.LanguageID = "1210";
            this.chkThu.Location = new Point(127, 52);
            this.chkThu.Name = "chkThu";
            this.chkThu.Size = new Size(115, 28);
            this.chkThu.TabIndex = 20029;
            this.chkThu.TagEx = null;
            this.chkThu.Text = "Thu";
            this.chkThu.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkWed
            // 
            this.chkWed.BackColor = Color.Transparent;
            this.chkWed.Checked = false;
            this.chkWed.CheckedBackgroundImage = null;
            this.chkWed.CheckedIcon = NResource.ChkBtn_on;
            this.chkWed.CheckState = CheckState.Unchecked;
            this.chkWed.DisableImage = null;
            this.chkWed.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkWed.ForeColor = Color.Navy;
            this.chkWed.Icon = NResource.ChkBtn_off;
            this.chkWed.LanguageID = "1209";
            this.chkWed.Location = new Point(6, 53);
            this.chkWed.Name = "chkWed";
            this.chkWed.Size = new Size(115, 28);
            this.chkWed.TabIndex = 20028;
            this.chkWed.TagEx = null;
            this.chkWed.Text = "Wed";
            this.chkWed.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkMon
            // 
            this.chkMon.BackColor = Color.Transparent;
            this.chkMon.Checked = false;
            this.chkMon.CheckedBackgroundImage = null;
            this.chkMon.CheckedIcon = NResource.ChkBtn_on;
            this.chkMon.CheckState = CheckState.Unchecked;
            this.chkMon.DisableImage = null;
            this.chkMon.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkMon.ForeColor = Color.Navy;
            this.chkMon.Icon = NResource.ChkBtn_off;
            this.chkMon.LanguageID = "1207";
            this.chkMon.Location = new Point(127, 15);
            this.chkMon.Name = "chkMon";
            this.chkMon.Size = new Size(115, 28);
            this.chkMon.TabIndex = 20027;
            this.chkMon.TagEx = null;
            this.chkMon.Text = "Mon";
            this.chkMon.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkSun
            // 
            this.chkSun.BackColor = Color.Transparent;
            this.chkSun.Checked = false;
            this.chkSun.CheckedBackgroundImage = null;
            this.chkSun.CheckedIcon = NResource.ChkBtn_on;
            this.chkSun.CheckState = CheckState.Unchecked;
            this.chkSun.DisableImage = null;
            this.chkSun.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkSun.ForeColor = Color.Navy;
            this.chkSun.Icon = NResource.ChkBtn_off;
            this.chkSun.LanguageID = "1213";
            this.chkSun.Location = new Point(6, 15);
            this.chkSun.Name = "chkSun";
            this.chkSun.Size = new Size(115, 28);
            this.chkSun.TabIndex = 20026;
            this.chkSun.TagEx = null;
            this.chkSun.Text = "Sun";
            this.chkSun.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // posPanel1
            // 
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.rdoAll);
            this.posPanel1.Controls.Add(this.rdoDefault);
            this.posPanel1.Controls.Add(this.rdoDay);
            this.posPanel1.Controls.Add(this.rdoRange);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new Point(10, 98);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new Size(285, 151);
            this.posPanel1.TabIndex = 20078;
            this.posPanel1.WidthPercent = 0;
            // 
            // rdoDefault
            // 
            this.rdoDefault.BackColor = Color.Transparent;
            this.rdoDefault.CheckedBackgroundImage = null;
            this.rdoDefault.CheckedForeColor = SystemColors.ControlText;
            this.rdoDefault.CheckedIcon = NResource.Radio_on;
            this.rdoDefault.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoDefault.Icon = NResource.Radio_off;
            this.rdoDefault.LanguageID = "1839";
            this.rdoDefault.Location = new Point(10, 113);
            this.rdoDefault.Name = "rdoDefault";
            this.rdoDefault.Size = new Size(247, 28);
            this.rdoDefault.TabIndex = 20105;
            this.rdoDefault.Tag = "";
            this.rdoDefault.Text = "Default";
            this.rdoDefault.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoDefault.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoDefault.UseVisualStyleBackColor = true;
            this.rdoDefault.CheckedChanged += new EventHandler(this.rdoDefault_CheckedChanged);
            // 
            // rdoDay
            // 
            this.rdoDay.BackColor = Color.Transparent;
            this.rdoDay.CheckedBackgroundImage = null;
            this.rdoDay.CheckedForeColor = SystemColors.ControlText;
            this.rdoDay.CheckedIcon = NResource.Radio_on;
            this.rdoDay.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoDay.Icon = NResource.Radio_off;
            this.rdoDay.LanguageID = "1199";
            this.rdoDay.Location = new Point(10, 45);
            this.rdoDay.Name = "rdoDay";
            this.rdoDay.Size = new Size(247, 28);
            this.rdoDay.TabIndex = 20104;
            this.rdoDay.Tag = "";
            this.rdoDay.Text = "Day";
            this.rdoDay.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoDay.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoDay.UseVisualStyleBackColor = true;
            this.rdoDay.CheckedChanged += new EventHandler(this.rdoDay_CheckedChanged);
            // 
            // rdoRange
            // 
            this.rdoRange.BackColor = Color.Transparent;
            this.rdoRange.CheckedBackgroundImage = null;
            this.rdoRange.CheckedForeColor = SystemColors.ControlText;
            this.rdoRange.CheckedIcon = NResource.Radio_on;
            this.rdoRange.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoRange.Icon = NResource.Radio_off;
            this.rdoRange.LanguageID = "1842";
            this.rdoRange.Location = new Point(10, 79);
            this.rdoRange.Name = "rdoRange";
            this.rdoRange.Size = new Size(247, 28);
            this.rdoRange.TabIndex = 20103;
            this.rdoRange.Tag = "";
            this.rdoRange.Text = "Range";
            this.rdoRange.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoRange.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoRange.UseVisualStyleBackColor = true;
            this.rdoRange.CheckedChanged += new EventHandler(this.rdoRange_CheckedChanged);
            // 
            // chkFuturePromotions
            // 
            this.chkFuturePromotions.BackColor = Color.Transparent;
            this.chkFuturePromotions.Checked = false;
            this.chkFuturePromotions.CheckedBackgroundImage = null;
            this.chkFuturePromotions.CheckedIcon = NResource.ChkBtn_on;
            this.chkFuturePromotions.CheckState = CheckState.Unchecked;
            this.chkFuturePromotions.DisableImage = null;
            this.chkFuturePromotions.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkFuturePromotions.ForeColor = Color.Navy;
            this.chkFuturePromotions.Icon = NResource.ChkBtn_off;
            this.chkFuturePromotions.LanguageID = "7888";
            this.chkFuturePromotions.Location = new Point(10, 363);
            this.chkFuturePromotions.Name = "chkFuturePromotions";
            this.chkFuturePromotions.Size = new Size(285, 28);
            this.chkFuturePromotions.TabIndex = 20077;
            this.chkFuturePromotions.TagEx = null;
            this.chkFuturePromotions.Text = "Display Upcoming Promotions";
            this.chkFuturePromotions.TextAlign = ContentAlignment.MiddleLeft;
            this.chkFuturePromotions.CheckedChanged += new EventHandler(this.chkDisplayRange_CheckedChanged);
            // 
            // chkDisplayActive
            // 
            this.chkDisplayActive.BackColor = Color.Transparent;
            this.chkDisplayActive.Checked = false;
            this.chkDisplayActive.CheckedBackgroundImage = null;
            this.chkDisplayActive.CheckedIcon = NResource.ChkBtn_on;
            this.chkDisplayActive.CheckState = CheckState.Unchecked;
            this.chkDisplayActive.DisableImage = null;
            this.chkDisplayActive.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkDisplayActive.ForeColor = Color.Navy;
            this.chkDisplayActive.Icon = NResource.ChkBtn_off;
            this.chkDisplayActive.LanguageID = "7887";
            this.chkDisplayActive.Location = new Point(10, 295);
            this.chkDisplayActive.Name = "chkDisplayActive";
            this.chkDisplayActive.Size = new Size(285, 28);
            this.chkDisplayActive.TabIndex = 20076;
            this.chkDisplayActive.TagEx = null;
            this.chkDisplayActive.Text = "Display Active Promotions";
            this.chkDisplayActive.TextAlign = ContentAlignment.MiddleLeft;
            this.chkDisplayActive.CheckedChanged += new EventHandler(this.chkDisplayRange_CheckedChanged);
            // 
            // chkDisplayExpired
            // 
            this.chkDisplayExpired.BackColor = Color.Transparent;
            this.chkDisplayExpired.Checked = false;
            this.chkDisplayExpired.CheckedBackgroundImage = null;
            this.chkDisplayExpired.CheckedIcon = NResource.ChkBtn_on;
            this.chkDisplayExpired.CheckState = CheckState.Unchecked;
            this.chkDisplayExpired.DisableImage = null;
            this.chkDisplayExpired.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkDisplayExpired.ForeColor = Color.Navy;
            this.chkDisplayExpired.Icon = NResource.ChkBtn_off;
            this.chkDisplayExpired.LanguageID = "7886";
            this.chkDisplayExpired.Location = new Point(10, 329);
            this.chkDisplayExpired.Name = "chkDisplayExpired";
            this.chkDisplayExpired.Size = new Size(285, 28);
            this.chkDisplayExpired.TabIndex = 20075;
            this.chkDisplayExpired.TagEx = null;
            this.chkDisplayExpired.Text = "Display Expired Promotions";
            this.chkDisplayExpired.TextAlign = ContentAlignment.MiddleLeft;
            this.chkDisplayExpired.CheckedChanged += new EventHandler(this.chkDisplayRange_CheckedChanged);
            // 
            // pnlRange
            // 
            this.pnlRange.BackColor = Color.Gainsboro;
            this.pnlRange.ColumnsPerRow = 0;
            this.pnlRange.Controls.Add(this.label4);
            this.pnlRange.Controls.Add(this.btnTo);
            this.pnlRange.Controls.Add(this.lbTo);
            this.pnlRange.Controls.Add(this.btnFrom);
            this.pnlRange.Controls.Add(this.lbFrom);
            this.pnlRange.Export = false;
            this.pnlRange.Location = new Point(10, 13);
            this.pnlRange.Name = "pnlRange";
            this.pnlRange.Row = 0;
            this.pnlRange.Size = new Size(417, 62);
            this.pnlRange.TabIndex = 20073;
            this.pnlRange.WidthPercent = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Export = false;
            this.label4.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(195, 18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(28, 30);
            this.label4.TabIndex = 455;
            this.label4.Text = "~";
            // 
            // btnTo
            // 
            this.btnTo.BackColor = Color.Transparent;
            this.btnTo.BackgroundImage = NResource.btnCal_on;
            this.btnTo.DisableForeColor = Color.DimGray;
            this.btnTo.DisableImage = NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new Point(356, 2);
            this.btnTo.MouseDownForeColor = Color.White;
            this.btnTo.MouseDownImage = NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new Size(58, 58);
            this.btnTo.TabIndex = 456;
            this.btnTo.TextAlign = ContentAlignment.MiddleCenter;
            this.btnTo.Click += new EventHandler(this.btnTo_Click);
            // 
            // lbTo
            // 
            this.lbTo.Export = false;
            this.lbTo.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbTo.Location = new Point(225, 2);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new Size(125, 58);
            this.lbTo.TabIndex = 454;
            this.lbTo.Text = "31-12-2008";
            this.lbTo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = Color.Transparent;
            this.btnFrom.BackgroundImage = NResource.btnCal_on;
            this.btnFrom.DisableForeColor = Color.DimGray;
            this.btnFrom.DisableImage = NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new Point(131, 2);
            this.btnFrom.MouseDownForeColor = Color.White;
            this.btnFrom.MouseDownImage = NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new Size(58, 58);
            this.btnFrom.TabIndex = 453;
            this.btnFrom.TextAlign = ContentAlignment.MiddleCenter;
            this.btnFrom.Click += new EventHandler(this.btnFrom_Click);
            // 
            // lbFrom
            // 
            this.lbFrom.Export = false;
            this.lbFrom.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbFrom.Location = new Point(0, 2);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new Size(125, 58);
            this.lbFrom.TabIndex = 452;
            this.lbFrom.Text = "01-12-2008";
            this.lbFrom.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnFilter.BackColor = Color.Transparent;
            this.btnFilter.BackgroundImage = NResource._1btnON_116x58;
            this.btnFilter.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnFilter.DisableForeColor = Color.White;
            this.btnFilter.DisableImage = NResource._1btnOFF_116x58;
            this.btnFilter.Font = new Font("Tahoma", 10.25f, FontStyle.Bold);
            this.btnFilter.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnFilter.LanguageID = "6819";
            this.btnFilter.Location = new Point(561, 383);
            this.btnFilter.MouseDownForeColor = Color.White;
            this.btnFilter.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(116, 58);
            this.btnFilter.TabIndex = 20072;
            this.btnFilter.TabStop = false;
            this.btnFilter.Text = "Filter";
            this.btnFilter.TextAlign = ContentAlignment.MiddleCenter;
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // chkDisplayDeleted
            // 
            this.chkDisplayDeleted.BackColor = Color.Transparent;
            this.chkDisplayDeleted.Checked = false;
            this.chkDisplayDeleted.CheckedBackgroundImage = null;
            this.chkDisplayDeleted.CheckedIcon = NResource.ChkBtn_on;
            this.chkDisplayDeleted.CheckState = CheckState.Unchecked;
            this.chkDisplayDeleted.DisableImage = null;
            this.chkDisplayDeleted.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkDisplayDeleted.ForeColor = Color.Navy;
            this.chkDisplayDeleted.Icon = NResource.ChkBtn_off;
            this.chkDisplayDeleted.LanguageID = "7913";
            this.chkDisplayDeleted.Location = new Point(392, 295);
            this.chkDisplayDeleted.Name = "chkDisplayDeleted";
            this.chkDisplayDeleted.Size = new Size(285, 28);
            this.chkDisplayDeleted.TabIndex = 20113;
            this.chkDisplayDeleted.TagEx = null;
            this.chkDisplayDeleted.Text = "Display Deleted Promotions";
            this.chkDisplayDeleted.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rdoAll
            // 
            this.rdoAll.BackColor = Color.Transparent;
            this.rdoAll.Checked = true;
            this.rdoAll.CheckedBackgroundImage = null;
            this.rdoAll.CheckedForeColor = SystemColors.ControlText;
            this.rdoAll.CheckedIcon = NResource.Radio_on;
            this.rdoAll.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoAll.Icon = NResource.Radio_off;
            this.rdoAll.LanguageID = "1613";
            this.rdoAll.Location = new Point(10, 11);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new Size(247, 28);
            this.rdoAll.TabIndex = 20106;
            this.rdoAll.Tag = "";
            this.rdoAll.Text = "All";
            this.rdoAll.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoAll.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.CheckedChanged += new EventHandler(this.rdoAll_CheckedChanged);
            // 
            // F_CODE_FILTER_HAPPY_HOURS
            // 
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(713, 510);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_CODE_FILTER_HAPPY_HOURS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_CODE_FILTER_DETAIL_SALES_RPT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlDays.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.pnlRange.ResumeLayout(false);
            this.pnlRange.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Each property is one optional criterion. Null means that criterion is not applied, and
        /// the four Show* members act as on/off flags.
        /// </summary>
        public class FilterHappyHours : IFilter
        {
            /// <summary>
            /// Null when All is selected; otherwise it wraps the value from GetHappyHourType.
            /// </summary>
            public ClassifictionPromotionFilter HappyHourTypeFilter { get; set; }
            /// <summary>
            /// Holds the from and to dates as display strings, not DateTime values, and is set only
            /// while pnlRange is enabled.
            /// </summary>
            public DateRangePromotionFilter DateRange { get; set; }
            /// <summary>
            /// SetFilter always sets this, with an empty array when no day is checked.
            /// </summary>
            public DaysPromotionFilter DaysFilter { get; set; }
            /// <summary>
            /// SetFilter always sets this, even when the text box is empty.
            /// </summary>
            public GroupNameFilter GroupNameFilter { get; set; }
            public ShowActivePromotionFilter ShowActivePromotionFilter { get; set; }
            public ShowExpiredPromotionFilter ShowExpiredPromotionFilter { get; set; }
            public ShowUpcomingPromotionFilter ShowUpcomingPromotionFilter { get; set; }
            /// <summary>
            /// Set to a new object when the deleted box is checked; this box is never disabled by
            /// ToggleDisplayOptions.
            /// </summary>
            public ShowDeletedPromotionFilter ShowDeletedPromotionFilter { get; set; }
        }
    }
}
