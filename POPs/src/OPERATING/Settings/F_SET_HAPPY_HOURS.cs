/*
 * Lists happy-hour promotions in a grid, colours each row by status and lets the user open a
 * promotion's items, add, edit, delete, filter or pick one, depending on the constructor used.
 * Every constructor builds the controls, creates the hosted-control buffer for the grid and then
 * calls LoadHappyHourDetails. That method queries OffersRepository with the shared queryFilters
 * collection and rebuilds all rows, storing each HappyHour in its row's UserData and in the Tag of
 * an Items button hosted in that row. The click handlers read UserData back from the selected row,
 * and after any successful add, edit, delete or filter change they reload the whole grid. The
 * filter handler rewrites queryFilters, and selectedHappyHour is filled only by the Select handler
 * for a caller to read afterwards.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.CustomCtrl;
using POPs.OPERATING.Codes;
using POPs.UTIL;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// This form lists promotions coloured by status and offers add, edit, delete, items and select
    /// actions depending on the constructor used.
    /// </summary>
    public class F_SET_HAPPY_HOURS : POSForm
    {
        #region Declaration
        /// <summary>
        /// Holds the HostedControl wrapping each row's Items button, so a reload can clear the old
        /// buttons before the rows are reset.
        /// </summary>
        private HostedControlArrayList _gridControlsBuffer;
        /// <summary>
        /// Starts empty for the default and select-only constructors, so their first load adds the
        /// active-only default filter.
        /// </summary>
        private QueryFilterCollection queryFilters = new QueryFilterCollection();
        /// <summary>
        /// The last filter chosen in the filter dialog. It is handed back to that dialog on the
        /// next click and becomes null whenever the dialog is not confirmed.
        /// </summary>
        private POPs.OPERATING.Codes.F_CODE_FILTER_HAPPY_HOURS.FilterHappyHours CurrentFilter;
        /// <summary>
        /// Set only by btnSelect_MouseClick, and null until then.
        /// </summary>
        private HappyHour selectedHappyHour;
        private IContainer components;
        private Panel pnlTopLine;
        private POSLabel label17;
        private POSLabel label1;
        private PBIconButton btnClose;
        private POSPanel pnlCenter;
        private PBBImgButton btnNew;
        private POSGrid grdPromotion;
        private PBBImgButton btnDelete;
        private PBBImgButton btnEdit;
        private POSLabel posLabel7;
        private POSLabel posLabel6;
        private POSLabel posLabel5;
        private POSLabel posLabel4;
        protected PBIconCheckedButton btnFilter;
        private PBBImgButton btnSelect;
        #endregion

        #region Constructor
        public F_SET_HAPPY_HOURS()
        {
            InitializeComponent();
            // This has to follow InitializeComponent because grdPromotion is created there and
            // would still be null before it.
            _gridControlsBuffer = new HostedControlArrayList(grdPromotion);
            // A load failure shows the error dialog but still lets the form open with an empty
            // grid.
            try
            {
                LoadHappyHourDetails();
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// If the caller passes null, LoadHappyHourDetails puts a new collection in its place, so
        /// from then on the caller's variable and this form no longer share an object.
        /// </summary>
        public F_SET_HAPPY_HOURS(QueryFilterCollection queryFilters)
        {
            InitializeComponent();
            _gridControlsBuffer = new HostedControlArrayList(grdPromotion);
            // The caller's collection is used directly, so the filter button and the
            // empty-collection default both change the caller's object.
            this.queryFilters = queryFilters;
            try
            {
                LoadHappyHourDetails();
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Used where the form serves as a picker. The caller shows it, and on an OK result reads
        /// GetSelectedHappyHour.
        /// </summary>
        public F_SET_HAPPY_HOURS(bool showOnlySelect)
        {
            InitializeComponent();
            _gridControlsBuffer = new HostedControlArrayList(grdPromotion);
            // Select mode hides New, Edit and Delete and puts Select in New's place.
            btnNew.Visible = btnEdit.Visible = btnDelete.Visible = !showOnlySelect;
            btnSelect.Visible = showOnlySelect;
            // Select starts hidden at its own designer position and is moved onto New's spot so
            // the picker has its button where New would be.
            btnSelect.Location = btnNew.Location;

            try
            {
                LoadHappyHourDetails();
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// With hideButtons false this behaves like the filter-only constructor. With it true, the
        /// list can only be browsed, and each row's Items button still works.
        /// </summary>
        public F_SET_HAPPY_HOURS(QueryFilterCollection queryFilters, bool hideButtons)
        {
            InitializeComponent();
            _gridControlsBuffer = new HostedControlArrayList(grdPromotion);
            this.queryFilters = queryFilters;
            // Hiding the buttons also hides Filter, so the caller's filter collection is the only
            // filter applied.
            btnNew.Visible = btnEdit.Visible = btnDelete.Visible = btnFilter.Visible = !hideButtons;
            try
            {
                LoadHappyHourDetails();
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the grid from scratch on every call. It replaces a null filter collection, adds
        /// the default filter to an empty one, fetches the promotions, then writes one styled row
        /// per promotion.
        /// </summary>
        private void LoadHappyHourDetails()
        {
            if (queryFilters == null)
                queryFilters = new QueryFilterCollection();

            // An empty collection falls back to showing active promotions only. This is why
            // clearing every filter in btnFilter_Click still loads a filtered list rather than
            // everything.
            if (queryFilters.QueryFilters.Count() == 0)
            {
                ShowActivePromotionFilter showActivePromotion = new ShowActivePromotionFilter();
                queryFilters.AddFilter(showActivePromotion);
            }

            // The filters are applied by the repository, so the grid shows exactly the list it
            // returns.
            List<HappyHour> list = OffersRepository.GetHappyHoursHeader(queryFilters, false);
            // The hosted buttons of the old rows are dropped before the rows themselves. Row count
            // 1 keeps only the header row.
            _gridControlsBuffer.Clear();
            this.grdPromotion.Rows.Count = 1;
            // Painting is suspended while rows are filled and restored after the autosize calls
            // below. If an exception is thrown in between, redraw stays off.
            this.grdPromotion.Redraw = false;

            // The display number is 1-based and follows the order returned by the repository.
            int index = 1;
            foreach (var i in list)
            {
                // Rows.Add appends after the header and any rows already added in this loop, so
                // the first promotion lands at row index 1.
                var row = this.grdPromotion.Rows.Add();

                // A new Items button is made for every promotion. Its caption comes from message
                // 7486, and its Tag carries the promotion to btnItems_Click.
                var btnItems = new Button
                {
                    Text = clsConfig.getmsg(7486),
                    Font = new Font("Tahoma", (float)12),
                    Height = 35,
                    Tag = i
                };

                btnItems.Click += new EventHandler(btnItems_Click);

                // Only for Range promotions 
                if (i.PromotionType == HappyHourTypeEnum.Range)
                {
                    // Status colouring from dates applies only to Range promotions. A
                    // Range row that fits none of the three branches keeps the grid's default
                    // style.
                    if (i.StartDate <= DateTime.Now && i.EndDate >= DateTime.Now)
                    {
                        row.Style = (CellStyle)this.grdPromotion.Styles["Active"];
                    }
                    else if (i.StartDate > DateTime.Now && i.EndDate > DateTime.Now)
                    {
                        // For example, a promotion starting tomorrow and ending next week has both
                        // dates after now, so it is styled Upcoming.
                        row.Style = this.grdPromotion.Styles["Upcoming"];
                    }
                    else if (i.StartDate < DateTime.Now && i.EndDate < DateTime.Now)
                    {
                        row.Style = this.grdPromotion.Styles["Expired"];
                    }
                }
                else
                    row.Style = this.grdPromotion.Styles["Active"];

                // This must run after the date-based styling so a deleted promotion shows as
                // Deleted whatever its dates. Moving it above would let the Active, Upcoming or
                // Expired style overwrite it.
                if (!i.Active)
                    row.Style = this.grdPromotion.Styles["Deleted"];

                row["No"] = index;
                row["GroupName"] = i.GroupName;
                // The classification, days, order types and amount type are turned into display
                // text by the repository, not read straight off the model.
                row["Classification"] = OffersRepository.GetHappyHourClassification(i.PromotionType);

                // A Day shows only the time of day, a Range shows the full start and end
                // date, and a Default shows blank times. Any other type leaves both cells empty.
                switch (i.PromotionType)
                {
                    case HappyHourTypeEnum.Day:
                        // For a Day promotion only the time part of each date matters, so a start
                        // at 17:00 on any date shows just the short time string.
                        row["StartTime"] = i.StartDate.ToShortTimeString();
                        row["EndTime"] = i.EndDate.ToShortTimeString();
                        break;
                    case HappyHourTypeEnum.Range:
                        // Range cells hold the DateTime values themselves, so the date part is
                        // kept in the cell.
                        row["StartTime"] = i.StartDate;
                        row["EndTime"] = i.EndDate;
                        break;
                    case HappyHourTypeEnum.Default:
                        row["StartTime"] = string.Empty;
                        row["EndTime"] = string.Empty;
                        break;
                }

                row["Days"] = OffersRepository.GetHappyHourDays(i.Days);
                // Order types and service providers are combined into a single display cell.
                row["OrderType"] = OffersRepository.GetHappyHourOrderTypes(i.OrderTypes, i.ServiceProviders);
                row["PromotionType"] = OffersRepository.GetHappyHourAmountType(i.AmountType);
                row["Value"] = i.Amount;
                row["Notes"] = i.Note;
                // Each row hosts its own Items button, and the button's Tag holds the same
                // HappyHour as the row's UserData. The buffer keeps these hosted controls so the
                // next reload can clear them.
                row["Items"] = new HostedControl(this.grdPromotion, (Control)btnItems, row.Index, this.grdPromotion.Cols.IndexOf("Items"));
                // Adding the hosted control to the buffer is what lets _gridControlsBuffer.Clear
                // on the next reload remove this button.
                _gridControlsBuffer.Add(row["Items"] as HostedControl);

                // The row's UserData is what the click, edit, delete and select handlers read
                // back. Rows without it leave Edit and Delete disabled.
                row.UserData = i;
                index++;
            }

            // Sizing runs once, after every row is filled, rather than per row.
            this.grdPromotion.AutoSizeCols();
            this.grdPromotion.AutoSizeRows();

            this.grdPromotion.Redraw = true;
        }

        /// <summary>
        /// Opens the items dialog for the promotion tied to the clicked button. The grid is not
        /// reloaded afterwards.
        /// </summary>
        private void btnItems_Click(object sender, EventArgs e)
        {
            // The Tag is set in LoadHappyHourDetails, so it always holds a HappyHour. Hdate and
            // Hno together identify the promotion for the items form.
            HappyHour happyHour = (HappyHour)((Control)sender).Tag;
            string hdate = happyHour.Hdate;
            string hno = happyHour.Hno;

            // The using block disposes the items form once its modal dialog closes.
            using (F_HAPPY_HOUR_ITEMS _happyHourItems = new F_HAPPY_HOUR_ITEMS(hdate, hno))
            {
                _happyHourItems.ShowDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel tells a caller of the select-only form that nothing was chosen.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Starts the on-screen keyboard of the Windows type through clsConfig.
            clsConfig.RunOSK(clsConfig.OSKType.Windows);
        }

        /// <summary>
        /// Updates Edit and Delete for the clicked row. A row whose UserData is null turns both
        /// off.
        /// </summary>
        private void grdPromotion_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, and a value below 1 means no data row is selected.
            if (grdPromotion.Row < 1)
                return;
            HappyHour userdata = (HappyHour)this.grdPromotion.Rows[this.grdPromotion.Row].UserData;
            this.btnEdit.Enabled = userdata != null;
            this.btnDelete.Enabled = userdata != null;

            if (userdata != null)
            {
                // A deleted promotion keeps Delete disabled, while Edit stays enabled and reports
                // 7907 when pressed.
                if (userdata.Active)
                    this.btnDelete.Text = clsConfig.getmsg(1160);
                else
                    this.btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Opens an empty promotion form. A new promotion only shows up through the reload after an
        /// OK result.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            using (F_SET_HAPPY_HOURS_NEW frm = new F_SET_HAPPY_HOURS_NEW())
            {
                // The list is reloaded only after a successful save, so a cancelled form leaves
                // the grid as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadHappyHourDetails();
            }
        }

        /// <summary>
        /// The checks run in a set order. The deleted flag is tested first with 7907, then the type
        /// and dates decide whether the edit form opens.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (grdPromotion.Row < 1)
                return;
            HappyHour userdata = (HappyHour)this.grdPromotion.Rows[this.grdPromotion.Row].UserData;

            if (userdata != null)
            {
                if (!userdata.Active)
                {
                    PME_Common.ShowMessageDialog(7907);
                    return;
                }

                // Only an active, upcoming Range promotion reaches the edit form. A running
                // Range one and every non-Range one are refused with 7905, and an expired
                // one with 7906. For example, a Range promotion starting tomorrow can be
                // edited; one that started an hour ago cannot.
                if (userdata.PromotionType == HappyHourTypeEnum.Range)
                {
                    if (userdata.StartDate <= DateTime.Now && userdata.EndDate >= DateTime.Now)
                    {
                        PME_Common.ShowMessageDialog(7905);
                        return;
                    }
                    else if (userdata.StartDate < DateTime.Now && userdata.EndDate < DateTime.Now)
                    {
                        PME_Common.ShowMessageDialog(7906);
                        return;
                    }
                }
                else
                {
                    PME_Common.ShowMessageDialog(7905);
                    return;
                }

                // The edit form receives the same HappyHour object that the row's UserData holds.
                using (F_SET_HAPPY_HOURS_NEW frm = new F_SET_HAPPY_HOURS_NEW(userdata))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                        LoadHappyHourDetails();
                }
            }
        }

        /// <summary>
        /// Nothing happens for a deleted promotion, and "as" turns a missing or non-HappyHour
        /// UserData into null, which is skipped too.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdPromotion.Row < 1)
                return;
            var hHour = this.grdPromotion.Rows[this.grdPromotion.Row].UserData as HappyHour;

            if (hHour != null && hHour.Active)
            {
                // Stays false for any Range promotion that is neither running nor expired, such as
                // an upcoming one, which then gets the 7635 question below.
                bool isActive = false;

                // isActive marks a promotion that is currently in effect, meaning a running
                // Range one or any non-Range one. Those ask for confirmation with 7908, an
                // upcoming Range one with 7635, and an expired Range one cannot be deleted
                // at all.
                if (hHour.PromotionType == HappyHourTypeEnum.Range)
                {
                    if (hHour.StartDate <= DateTime.Now && hHour.EndDate >= DateTime.Now)
                    {
                        if (!PME_Common.ShowYesNoDialog(7908))
                            return;

                        isActive = true;
                    }
                    else if (hHour.StartDate < DateTime.Now && hHour.EndDate < DateTime.Now)
                    {
                        // An expired Range promotion reports 7909 and returns before any delete
                        // call.
                        PME_Common.ShowMessageDialog(7909);
                        return;
                    }
                }
                else
                {
                    if (!PME_Common.ShowYesNoDialog(7908))
                        return;

                    isActive = true;
                }

                if (!isActive)
                    if (!PME_Common.ShowYesNoDialog(7635))
                        return;

                // The current employee number and time are passed with the delete. The reload then
                // restyles the row, or drops it if the filters exclude deleted promotions.
                OffersRepository.DeleteHappyHour(hHour.Hdate, hHour.Hno, clsUtil.getempno(), System.DateTime.Now);
                LoadHappyHourDetails();
            }
        }

        /// <summary>
        /// Opens the filter dialog and then rebuilds queryFilters from the chosen filter before
        /// reloading.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Any result other than OK drops the current filter. The reload then uses the
            // active-only default.
            using (F_CODE_FILTER_HAPPY_HOURS frmFilter = new F_CODE_FILTER_HAPPY_HOURS(CurrentFilter))
            {
                frmFilter.ShowDialog();
                if (frmFilter.DialogResult == DialogResult.OK)
                {
                    btnFilter.Checked = false;
                    CurrentFilter = frmFilter.Filter;
                }
                else
                {
                    CurrentFilter = null;
                    btnFilter.Checked = true;
                }
            }

            // Each part of the chosen filter is added only if it is set, in the fixed order below.
            // If every part is null, the collection ends up empty and the reload falls back to the
            // active-only default.
            if (CurrentFilter != null)
            {
                // The predicate matches every non-null entry, so this empties the collection
                // before the chosen filters are added again.
                queryFilters.RemoveAll(m => m != null);

                if (CurrentFilter.HappyHourTypeFilter != null)
                    queryFilters.AddFilter(CurrentFilter.HappyHourTypeFilter);

                if (CurrentFilter.DateRange != null)
                    queryFilters.AddFilter(CurrentFilter.DateRange);

                if (CurrentFilter.DaysFilter != null)
                    queryFilters.AddFilter(CurrentFilter.DaysFilter);

                if (CurrentFilter.GroupNameFilter != null)
                    queryFilters.AddFilter(CurrentFilter.GroupNameFilter);

                if (CurrentFilter.ShowActivePromotionFilter != null)
                    queryFilters.AddFilter(CurrentFilter.ShowActivePromotionFilter);

                if (CurrentFilter.ShowExpiredPromotionFilter != null)
                    queryFilters.AddFilter(CurrentFilter.ShowExpiredPromotionFilter);

                if (CurrentFilter.ShowUpcomingPromotionFilter != null)
                    queryFilters.AddFilter(CurrentFilter.ShowUpcomingPromotionFilter);

                if (CurrentFilter.ShowDeletedPromotionFilter != null)
                    queryFilters.AddFilter(CurrentFilter.ShowDeletedPromotionFilter);
            }
            else
            {
                queryFilters.RemoveAll(m => m != null);
            }

            // Reloading here applies the rebuilt collection straight away, whatever the dialog
            // result was.
            LoadHappyHourDetails();
        }

        /// <summary>
        /// The result maps Sunday to 1 through Saturday to 7. For example, a Wednesday gives 4.
        /// </summary>
        int GetTodayDay()
        {
            // The starting value of 1 is always overwritten, because the switch covers all seven
            // DayOfWeek values.
            int day = 1;
            switch (DateTime.Now.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    day = 1;
                    break;
                case DayOfWeek.Monday:
                    day = 2;
                    break;
                case DayOfWeek.Tuesday:
                    day = 3;
                    break;
                case DayOfWeek.Wednesday:
                    day = 4;
                    break;
                case DayOfWeek.Thursday:
                    day = 5;
                    break;
                case DayOfWeek.Friday:
                    day = 6;
                    break;
                case DayOfWeek.Saturday:
                    day = 7;
                    break;
            }
            return day;
        }

        /// <summary>
        /// Reports 6024 when no data row is selected or the selected row carries no promotion, and
        /// leaves the form open.
        /// </summary>
        private void btnSelect_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdPromotion.Row < 1)
            {
                PME_Common.ShowMessageDialog(6024);
                return;
            }
            HappyHour userdata = (HappyHour)this.grdPromotion.Rows[this.grdPromotion.Row].UserData;
            if (userdata == null)
            {
                PME_Common.ShowMessageDialog(6024);
                return;
            }
            // The caller reads the choice through GetSelectedHappyHour once the dialog returns OK.
            selectedHappyHour = userdata;
            // On a form shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// This returns null unless Select was pressed on a data row.
        /// </summary>
        public HappyHour GetSelectedHappyHour()
        {
            return selectedHappyHour;
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the controls. Edit and Delete start disabled and Select starts hidden.
        /// LoadHappyHourDetails looks up columns such as Items and styles such as Active and
        /// Deleted by name, so those names have to exist in the grid's ColumnInfo and StyleInfo
        /// resources loaded here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_HAPPY_HOURS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnFilter = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.btnEdit = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.grdPromotion = new ZENMETOR.Util.POSGrid();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPromotion)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.btnEdit);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.grdPromotion);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(6, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1013, 711);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "1125";
            this.btnSelect.Location = new System.Drawing.Point(928, 485);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(78, 62);
            this.btnSelect.TabIndex = 20110;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Visible = false;
            this.btnSelect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSelect_MouseClick);
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.BackgroundImage = global::POPs.NResource.btnFilter;
            this.btnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFilter.BaseColor = System.Drawing.Color.Transparent;
            this.btnFilter.Checked = false;
            this.btnFilter.CheckedBackgroundImage = global::POPs.NResource.btnFilter_clicked;
            this.btnFilter.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(94)))), ((int)(((byte)(189)))));
            this.btnFilter.CheckedIcon = null;
            this.btnFilter.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnFilter.DisableImage = null;
            this.btnFilter.Icon = null;
            this.btnFilter.LanguageID = "";
            this.btnFilter.Location = new System.Drawing.Point(928, 213);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(78, 62);
            this.btnFilter.TabIndex = 20109;
            this.btnFilter.TagEx = null;
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // posLabel7
            // 
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel7.ForeColor = System.Drawing.Color.Red;
            this.posLabel7.Location = new System.Drawing.Point(928, 160);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(78, 30);
            this.posLabel7.TabIndex = 20108;
            this.posLabel7.Tag = "7049";
            this.posLabel7.Text = "Deleted";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(928, 417);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(78, 62);
            this.btnDelete.TabIndex = 20072;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel6.ForeColor = System.Drawing.Color.Sienna;
            this.posLabel6.Location = new System.Drawing.Point(928, 121);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(78, 30);
            this.posLabel6.TabIndex = 20107;
            this.posLabel6.Tag = "7904";
            this.posLabel6.Text = "Expired";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEdit.DisableForeColor = System.Drawing.Color.White;
            this.btnEdit.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEdit.LanguageID = "1007";
            this.btnEdit.Location = new System.Drawing.Point(928, 349);
            this.btnEdit.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEdit.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(78, 62);
            this.btnEdit.TabIndex = 20071;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel5.ForeColor = System.Drawing.Color.DarkCyan;
            this.posLabel5.Location = new System.Drawing.Point(928, 83);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(78, 30);
            this.posLabel5.TabIndex = 20106;
            this.posLabel5.Tag = "7903";
            this.posLabel5.Text = "Upcoming";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdPromotion
            // 
            this.grdPromotion.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdPromotion.AllowEditing = false;
            this.grdPromotion.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdPromotion.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdPromotion.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdPromotion.BackColor = System.Drawing.Color.White;
            this.grdPromotion.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdPromotion.BRightSearch = false;
            this.grdPromotion.busepos = true;
            this.grdPromotion.ColumnInfo = resources.GetString("grdPromotion.ColumnInfo");
            this.grdPromotion.Export = false;
            this.grdPromotion.ExtendLastCol = true;
            this.grdPromotion.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdPromotion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPromotion.IncludeFilter = false;
            this.grdPromotion.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdPromotion.Location = new System.Drawing.Point(6, 12);
            this.grdPromotion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPromotion.Name = "grdPromotion";
            this.grdPromotion.RowNumber = 0;
            this.grdPromotion.Rows.Count = 1;
            this.grdPromotion.Rows.DefaultSize = 18;
            this.grdPromotion.Rows.MinSize = 42;
            this.grdPromotion.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdPromotion.Size = new System.Drawing.Size(915, 695);
            this.grdPromotion.StyleInfo = resources.GetString("grdPromotion.StyleInfo");
            this.grdPromotion.TabIndex = 20070;
            this.grdPromotion.Tag = "1229|1031|1619|1200|1201|7191|5013|7089|1523|1456|7412";
            this.grdPromotion.TagEx = null;
            this.grdPromotion.UseAutoSizeCol = false;
            this.grdPromotion.UserData2 = null;
            this.grdPromotion.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdPromotion.WidthPercent = 0;
            this.grdPromotion.Click += new System.EventHandler(this.grdPromotion_Click);
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel4.ForeColor = System.Drawing.Color.Green;
            this.posLabel4.Location = new System.Drawing.Point(928, 46);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(78, 30);
            this.posLabel4.TabIndex = 20105;
            this.posLabel4.Tag = "7902";
            this.posLabel4.Text = "Active";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1098";
            this.btnNew.Location = new System.Drawing.Point(928, 281);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(78, 62);
            this.btnNew.TabIndex = 20044;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "1016";
            this.label1.Text = "Happy Hours";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_HAPPY_HOURS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_HAPPY_HOURS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPromotion)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
