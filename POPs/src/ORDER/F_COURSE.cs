/*
 * Shows the courses of an order as pages of buttons and lets the user list a course's items, move
 * an item to another course, or fire a course. LoadButtons builds coursesDic either from top-level
 * rows of the order-screen grid or from a saved check, then appends each registered, non-hidden
 * course not yet present with a count of zero. Draw renders one page of that dictionary and greys
 * out fired courses. CourseButton_Click fills grdItems, grdItems_MouseClick reassigns an item and
 * reloads, and btnSelect_MouseClick either returns OK or fires the course. SetGrid or SetCheck
 * must be called before the form loads, because Load reads _orderScreenGrid or _saledate and
 * _checkNo depending on openType.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using POP.ETC;
using POPs.CustomCtrl;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace POPs.ORDER
{
    public partial class F_COURSE : POSForm
    {
        /// <summary>
        /// Check key set by SetCheck; it is used in the fired-course queries and in the ORDER_D
        /// update.
        /// </summary>
        private string _tabCode;
        private string _saledate;
        private string _checkNo;
        /// <summary>
        /// Live grid of the order screen, set by SetGrid; in CurrentlyOrdering mode its rows are
        /// counted, listed and moved directly.
        /// </summary>
        private POSGrid _orderScreenGrid;
        private readonly string CourseLabel = clsConfig.getmsg(8420);
        /// <summary>
        /// Zero-based page into coursesDic; page p shows entries p*4 through p*4+3.
        /// </summary>
        private int page = 0;
        private readonly int maxButtonPerPage= 4;
        /// <summary>
        /// Set only by MustSelect; it makes Close and Select show message 8424 while SelectedCourse
        /// is null.
        /// </summary>
        private bool _mustSelect = false;
        private OpenType openType = OpenType.CurrentlyOrdering;

        /// <summary>
        /// Course name mapped to its item count; Draw pages over this dictionary with Skip and
        /// Take, and CourseButton_Click indexes it by the clicked button's text.
        /// </summary>
        Dictionary<string, CourseData> coursesDic = new Dictionary<string, CourseData>();
        /// <summary>
        /// Names of courses already fired for this check, refreshed by PopulateFiredCoursed each
        /// time Draw runs in a fire mode.
        /// </summary>
        List<string> firedCourses = new List<string>();
        /// <summary>
        /// Saved order loaded in Edit mode; CourseButton_Click reads its items outside
        /// CurrentlyOrdering mode.
        /// </summary>
        private Models.Order order;
        /// <summary>
        /// Text of the last clicked course button; btnClose_Click resets it to null.
        /// </summary>
        public string SelectedCourse { get; private set; }

        /// <summary>
        /// Values combine as bits. Initial is zero, so HasFlag(Initial) is true for every value;
        /// test it with ==, as CourseButton_Click does.
        /// </summary>
        [Flags]
        public enum OpenType
        {
            Initial             = 0,
            CurrentlyOrdering   = 1 << 0,
            Edit                = 1 << 1,
            FireOnly            = 1 << 2,
            AllowFire           = 1 << 3,
        }

        /// <summary>
        /// A count of zero marks a course with no items, which is drawn grey and closes the form
        /// with OK when clicked.
        /// </summary>
        public struct CourseData
        {
            public int NumberOfItem { get; set; }

            public CourseData(int numberOfItem)
            {
                NumberOfItem = numberOfItem;
            }
        }

        /// <summary>
        /// The given flags replace the CurrentlyOrdering default and decide the data source in
        /// LoadButtons.
        /// </summary>
        public F_COURSE(OpenType openType)
        {
            InitializeComponent();
            this.openType = openType;
        }

        public void SetCheck(string tabCode, string saledate, string checkNo)
        {
            _tabCode = tabCode;
            _saledate = saledate;
            _checkNo = checkNo;
        }

        public void SetGrid(POSGrid grid)
        {
            _orderScreenGrid = grid;
        }

        private void F_COURSE_Load(object sender, EventArgs e)
        {
            try
            {
                // FireOnly relabels Select and the title and hides Add More, so new courses cannot
                // be created while firing.
                if(openType.HasFlag(OpenType.FireOnly))
                {
                    btnSelect.Text      = clsConfig.getmsg("8426");
                    lbl_FTitle.Text     = clsConfig.getmsg("8427");
                    btnAddMore.Visible  = false;
                }
                LoadButtons();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void LoadButtons()
        {
            // Hidden registered courses are dropped here, but a hidden course that still has items
            // comes back through the branches below.
            var registeredCourses = CourseRepository.GetCourses().Where(x => !x.Hide).ToList();

            coursesDic.Clear();

            // CurrentlyOrdering is tested first, so when both it and Edit are set the grid wins
            // and the saved order is not loaded.
            if (this.openType.HasFlag(OpenType.CurrentlyOrdering))
            {
                // Only level-0 nodes are counted, so child rows do not add to a course's total;
                // blank courses and the unassigned marker are skipped. Example: three top rows in
                // "Starter" and one in "Main" give Starter 3 and Main 1.
                var courses = _orderScreenGrid.Rows.OfType<Row>().Where(x => x.Node?.Level == 0).Where(x =>
                {
                    if (!string.IsNullOrWhiteSpace(x["Course"]?.ToString()))
                    {
                        return x["Course"]?.ToString() != "#$$Unassigned$$#";
                    }
                    return false;
                }).GroupBy(x => x["Course"].ToString(), (key, data) =>
                {
                    return new { Course = key as string, NumberOfItem = data.Count() };
                });

                foreach (var item in courses)
                {
                    coursesDic.Add(item.Course, new CourseData(item.NumberOfItem));
                }
            }
            else if(this.openType.HasFlag(OpenType.Edit))
            {
                // Kept for CourseButton_Click; reloading it here after an ORDER_D update is what
                // makes moved items appear under their new course.
                order = OrderHelper.GenerateOrderFromExistsRecord(_saledate, _checkNo);
                var coursesFromDb = OrderRepository.GetItemsCourses(_saledate, _checkNo, true);
                foreach(var kv in coursesFromDb)
                {
                    coursesDic.Add(kv.Key, new CourseData(kv.Value));
                }
            }

            // Courses in use are added first, so registered empty courses come after them in
            // paging order.
            foreach(var regCourse in registeredCourses)
            {
                if(!coursesDic.ContainsKey(regCourse.Name))
                {
                    coursesDic.Add(regCourse.Name, new CourseData(0));
                }
            }

            Draw();
        }

        private void Draw()
        {
            // Layout is held until all buttons of the page are added.
            this.flowLayoutPanel1.SuspendLayout();
            // Select stays disabled until a course with items is clicked, and Rows.Count = 1
            // leaves only the header row of grdItems.
            this.btnSelect.Enabled    = false;
            this.grdItems.Rows.Count  = 1;

            // The fired list is re-read on every draw, so a course fired from this form turns grey
            // on the next redraw.
            if (this.openType.HasFlag(OpenType.FireOnly) || this.openType.HasFlag(OpenType.AllowFire))
            {
                PopulateFiredCoursed();
            }

            // Removes only course buttons; btnAddMore is not of that type and stays.
            ClearAll();

            // Example: ten courses on page 2 skip 8 and take the last 2.
            var filtered = coursesDic.Skip(this.page * maxButtonPerPage).Take(maxButtonPerPage);

            foreach (var item in filtered)
            {
                var rb      = CreateCourseButton(item.Key, item.Value.NumberOfItem);
                TryMarkControlAsFired(rb, item.Key);
            }

            // Draw only ever enables Next; disabling it is left to the paging handlers.
            if (IsNextPageHasElements())
            {
                this.btnNext.Enabled = true;
            }
            this.flowLayoutPanel1.ResumeLayout();
        }

        /// <summary>
        /// Fired styling overrides the colours set in CreateCourseButton and adds the second text
        /// line.
        /// </summary>
        private void TryMarkControlAsFired(TenderListRadioButtonOneText control, string courseText)
        {
            if (firedCourses.Contains(courseText))
            {
                control.BaseColor    = System.Drawing.Color.DarkGray;
                control.ForeColor    = System.Drawing.Color.White;
                control.Text2        = "(Fired)";
            }
        }

        /// <summary>
        /// The button is inserted at btnAddMore's child index, which pushes Add More down so it
        /// stays last in the top-down flow.
        /// </summary>
        private TenderListRadioButtonOneText CreateCourseButton(string courseText, int numberOfItem)
        {
            var rb = new TenderListRadioButtonOneText();
            rb.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            rb.BackColor = Color.FromArgb(245, 245, 245);
            // Blue marks a course holding items, grey an empty one.
            if (numberOfItem > 0)
            {
                rb.BaseColor     = System.Drawing.Color.LightSkyBlue;
            }
            else
            {
                rb.BaseColor   = System.Drawing.Color.LightGray;
            }
            rb.CheckedBaseColor   = System.Drawing.Color.LightGreen;
            rb.CheckedForeColor   = SystemColors.ControlText;
            rb.Font               = new Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            rb.Text1Font          = new Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            rb.Text2Font          = new Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            rb.ForeColor          = Color.FromArgb(0, 0, 0);
            rb.GradientValue      = 30;
            rb.ImageIndex         = 0;
            rb.LanguageID         = "";
            rb.Location           = new Point(5, 5);
            rb.Margin             = new Padding(0, 0, 0, 10);
            rb.PressedSumColor    = 30;
            rb.Radius             = 0;
            rb.Padding            = new Padding(0, 0, 0, 0);
            rb.Size               = new Size(220, 77);
            rb.TabIndex           = 213;
            rb.Text               = courseText;
            if (numberOfItem > 0)
            {
                // The item-count line appears only when the course has items.
                rb.Text1 = string.Format("{0} {1}", numberOfItem, clsConfig.getmsg(8423));
            }
            rb.Spacing            = 5;
            rb.TextAlign          = ContentAlignment.MiddleCenter;
            rb.TextAlignment      = ContentAlignment.MiddleCenter;
            rb.TextNoWrap         = false;
            rb.UseVisualStyleBackColor = false;
            rb.Click              += CourseButton_Click;

            this.flowLayoutPanel1.Controls.Add(rb);
            this.flowLayoutPanel1.Controls.SetChildIndex(rb, this.flowLayoutPanel1.Controls.IndexOf(this.btnAddMore));
            return rb;
        }

        /// <summary>
        /// A course with no items, or any course when the form was opened as Initial, is returned
        /// at once with OK; otherwise its items are listed for inspection or reassignment.
        /// </summary>
        private void CourseButton_Click(object sender, EventArgs e)
        {
            var control = sender as Control;
            SelectedCourse = control.Text;

            if (this.openType == OpenType.Initial || coursesDic[SelectedCourse].NumberOfItem == 0)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // Redraw is off while rows are added and turned back on at the end.
            grdItems.Rows.Count = 1;
            grdItems.Redraw = false;

            if (this.openType.HasFlag(OpenType.CurrentlyOrdering))
            {
                // Same level-0 filter as LoadButtons; UserData keeps the source Row so
                // grdItems_MouseClick can move it.
                var items = _orderScreenGrid.Rows.OfType<Row>().Where(x => x.Node?.Level == 0 && x["Course"]?.ToString() == SelectedCourse);

                foreach(var item in items)
                {
                    Row row = grdItems.Rows.Add();
                    row["QTY"]      = item["QTY"];
                    row["NAME"]     = item["NAME1"];
                    row["PRICE"]    = PME_Common.GetNumberByCurrentPrecision(item["PRICE"].ToString());
                    row.UserData    = item;
                }
            }
            else
            {
                // Cancelled items are skipped. A weight item shows quantity times (price +
                // sprice): qty 0.5 at 10 plus 2 shows 6; other items show price + sprice alone.
                var items = order.OrderItems.Where(x => x.ItemCourse == SelectedCourse);
                foreach (var item in items)
                {
                    if (!item.Cancelled)
                    {
                        Row row         = grdItems.Rows.Add();
                        row["QTY"]      = item.Qty;
                        row["NAME"]     = ItemRepository.GetNameByItemCode(item.ItemCode);

                        if (item.IsWeightItem)
                        {
                            row["PRICE"]    = PME_Common.GetNumberByCurrentPrecision(item.Qty * (OrderHelper.CalculatePrice(item) + OrderHelper.CalculateSprice(item)));
                        }
                        else
                        {
                            row["PRICE"]    = PME_Common.GetNumberByCurrentPrecision(OrderHelper.CalculatePrice(item) + OrderHelper.CalculateSprice(item));
                        }

                        row.UserData    = item;
                    }
                }
            }

            this.btnSelect.Enabled  = true;
            this.grdItems.Redraw    = true;
        }

        /// <summary>
        /// SelectedCourse is cleared before the MustSelect test, so with MustSelect set this
        /// handler always shows the message and keeps the form open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            SelectedCourse = null;
            this.flowLayoutPanel1.Controls.OfType<TenderListRadioButtonOneText>().ToList().ForEach(x => x.Checked = false);
            grdItems.Rows.Count = 1;

            if(_mustSelect && SelectedCourse == null)
            {
                PME_Common.ShowMessageDialog(8424);
                return;
            }
            DialogResult = DialogResult.Cancel;
        }

        private void btnUP_Click(object sender, EventArgs e)
        {
            // Scrolls grdItems by ten rows, as btnDown_Click does in the other direction.
            this.grdItems.TopRow -= 10;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            this.grdItems.TopRow += 10;
        }

        private void btnSelect_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Checks run in order: a selection is required, then the course must not be fired,
                // then the mode decides what Select does.
                if (_mustSelect && SelectedCourse == null)
                {
                    PME_Common.ShowMessageDialog(8424);
                    return;
                }

                if (IsCourseFired(SelectedCourse))
                {
                    PME_Common.ShowMessageDialog(8428);
                    return;
                }

                // In FireOnly mode the course is marked as printed first, FireCourse then runs on
                // the thread pool without being awaited, and Draw rebuilds the page while the form
                // stays open for further firing.
                if (this.openType.HasFlag(OpenType.FireOnly))
                {
                    OrderRepository.MarkCourseAsPrinted(_saledate, _checkNo, SelectedCourse);

                    Task.Run(() =>
                    {
                        OrderHelper.FireCourse(_saledate, _checkNo, clsUtil.getposid(), SelectedCourse);
                    });

                    Draw();
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Closes any wait dialog before logging and reporting the error.
                PME_Common.HidePleaseWait();
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// The cached list is checked first; otherwise any non-blank result from
        /// ORDER_H_FIRED_COURSES means the course was fired.
        /// </summary>
        private bool IsCourseFired(string selectedCourse)
        {
            if (firedCourses.Contains(SelectedCourse))
            {
                return true;
            }

            return !string.IsNullOrWhiteSpace(clsDBProcess.DBSelect($"SELECT TOP 1 SALEDATE FROM ORDER_H_FIRED_COURSES WHERE SALEDATE = '{EscapeSql(_saledate)}' AND CHECK_NO = '{EscapeSql(_checkNo)}' AND Course = '{selectedCourse.ToSqlString()}'", true));
        }

        private static string EscapeSql(object value)
        {
            // Doubles single quotes for use inside quoted literals; null input returns null, which
            // interpolation writes as nothing.
            return value?.ToString()?.Replace("'", "''");
        }

        /// <summary>
        /// Asks for a course name and adds a grey button for it unless the name is already in
        /// coursesDic; blank or cancelled input does nothing.
        /// </summary>
        private void btnAddMore_Click(object sender, EventArgs e)
        {
            try
            {
                var courseText = "";
                using (var fInputText = new F_INPUT_TEXT(8803, 8804))
                {
                    if (fInputText.ShowDialog() == DialogResult.OK)
                    {
                        courseText = fInputText.Result;
                    }
                }

                if (string.IsNullOrEmpty(courseText) || string.IsNullOrWhiteSpace(courseText))
                {
                    return;
                }

                // A full page of four buttons is cleared and the page advanced, so the new button
                // is drawn alone on the next page.
                if (this.flowLayoutPanel1.Controls.OfType<TenderListRadioButtonOneText>().Count() >= maxButtonPerPage)
                {
                    ClearAll();
                    page++;
                    this.btnNext.Enabled = false;
                    this.btnPrev.Enabled = true;
                }

                if (!coursesDic.ContainsKey(courseText))
                {
                    var rb = CreateCourseButton(courseText, 0);
                    // Added with zero items, so clicking it closes the form with OK and this name.
                    coursesDic.Add(courseText, new CourseData(0));
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void ClearAll()
        {
            var controls = flowLayoutPanel1.Controls.OfType<TenderListRadioButtonOneText>().ToList();

            foreach(var item in controls)
            {
                this.flowLayoutPanel1.Controls.Remove(item);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next only moves when the page after it has entries and is disabled again when the
            // new page is the last one.
            try
            {
                if (IsNextPageHasElements())
                {
                    page++;
                    Draw();
                    this.btnPrev.Enabled = true;
                }

                if(!IsNextPageHasElements())
                {
                    this.btnNext.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private bool IsNextPageHasElements()
        {
            // Example: nine courses on page 1 skip 8, leaving 1, so another page exists.
            var count = coursesDic.Skip((this.page + 1) * maxButtonPerPage).Count();

            return (count > 0);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Prev never goes below page 0 and disables itself on reaching it.
            if (page > 0)
            {
                page--;
                Draw();
            }

            if (page == 0)
            {
                this.btnPrev.Enabled = false;
            }

            if (!IsNextPageHasElements())
            {
                this.btnNext.Enabled = false;
            }
        }

        /// <summary>
        /// Call before showing the form; it cannot be undone.
        /// </summary>
        public void MustSelect()
        {
            _mustSelect = true;
        }

        private void PopulateFiredCoursed()
        {
            // Without a sale date the previous list is kept, which is empty on a new form.
            if(string.IsNullOrWhiteSpace(this._saledate))
            {
                return;
            }
            var dt = new DataTable();
            clsDBProcess.DBSelect($"SELECT Course FROM ORDER_H_FIRED_COURSES WHERE SALEDATE = '{EscapeSql(this._saledate)}' AND CHECK_NO = '{EscapeSql(this._checkNo)}'", dt, true, true);


            // Replaces the list, so courses no longer recorded as fired lose their grey styling on
            // the next draw.
            this.firedCourses = dt.Rows.OfType<DataRow>().Select(x => x["Course"]?.ToString()).ToList();
        }

        private void grdItems_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                HitTestInfo hitTest = grdItems.HitTest(e.X, e.Y);

                // Header clicks and rows without an item are ignored, as are items of a course
                // already fired.
                if (hitTest.Row < 1 || grdItems.Rows[grdItems.Row].UserData == null)
                {
                    return;
                }

                if (firedCourses.Contains(SelectedCourse))
                {
                    PME_Common.ShowMessageDialog(8428);
                    return;
                }

                string itemName;
                if (this.openType.HasFlag(OpenType.CurrentlyOrdering))
                {
                    itemName = (grdItems.Rows[grdItems.Row].UserData as Row)["NAME1"].ToString();
                }
                else
                {
                    itemName = (grdItems.Rows[grdItems.Row].UserData as OrderItem).Name;
                }

                // The picker receives every course and the fired list so it can show where the
                // item may move.
                using (var fSelectCourse = new F_SELECT_Course(coursesDic, SelectedCourse, itemName, this.firedCourses))
                {
                    if (fSelectCourse.ShowDialog() == DialogResult.OK)
                    {
                        // No choice, or the same course, leaves everything as it was.
                        if (string.IsNullOrEmpty(fSelectCourse.selectedCourse) || fSelectCourse.selectedCourse == SelectedCourse)
                        {
                            return;
                        }

                        if (this.openType.HasFlag(OpenType.CurrentlyOrdering))
                        {
                            var row = grdItems.Rows[grdItems.Row].UserData as Row;
                            // Value throws when no header index is returned, which the catch below
                            // reports; pos is the row just above the header.
                            var selectedCourseHeaderIndex = OrdMainHelper.GetOrAddCourseHeaderRowIndex(_orderScreenGrid, fSelectCourse.selectedCourse).Value;

                            var pos = selectedCourseHeaderIndex - 1;

                            ArrayList childNodeList = new ArrayList();
                            _orderScreenGrid.GetChild(row.Node, true, childNodeList);

                            // The parent moves first and each child then follows it in order.
                            // This keeps the children on the order screen together under the new
                            // course.
                            row.Move(pos);

                            // Each child is placed after the parent's new index in turn; a child
                            // still above the parent goes to pos. Example: parent moved to 10 with
                            // two children below gives 11 and 12.
                            int childOffset = 0;
                            foreach (Node node in childNodeList)
                            {
                                childOffset++;
                                node.Row.Move(node.Row.Index < row.Index ? pos : row.Index + childOffset);
                                node.Row["Course"] = fSelectCourse.selectedCourse;
                            }
                            // The parent's course is set after its children have moved.
                            row["Course"] = fSelectCourse.selectedCourse;
                        }
                        else
                        {
                            OrderItem orderItem = grdItems.Rows[grdItems.Row].UserData as OrderItem;
                            // Edit and fire modes change only the ORDER_D row keyed by table, sale
                            // date, check, SNO and LNO; LoadButtons then re-reads the order so the
                            // change shows.
                            clsDBProcess.DBExec(string.Format("UPDATE ORDER_D SET [Course] = N'{0}' WHERE TAB_CODE = '{1}' AND SALEDATE = '{2}' AND CHECK_NO = '{3}' AND SNO = '{4}' AND LNO = '{5}'", EscapeSql(fSelectCourse.selectedCourse), EscapeSql(_tabCode), EscapeSql(_saledate), EscapeSql(_checkNo), EscapeSql(orderItem.SNO), EscapeSql(orderItem.LNO)), true, false);
                        }
                        // Empty course headers are removed from the grid before counts are
                        // rebuilt; page is not reset, and Draw clears grdItems.
                        DeleteUnusedCourse();
                        LoadButtons();
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void DeleteUnusedCourse()
        {
            // Only the order-screen grid is cleaned here; no database cleanup follows in other
            // modes.
            if(openType.HasFlag(OpenType.CurrentlyOrdering))
            {
                OrdMainHelper.DeleteEmptyCoursesFromGrid(_orderScreenGrid);
            }
        }

        private void F_COURSE_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
