using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>A label of the suite's screens; Export marks it for the screen's export page (F_BASE.GetExportPage).</summary>
    public class POSLabel : Label
    {
        [DefaultValue(false)]
        public bool Export { get; set; }
        /// <summary>Set by the designers on every label; kept for them.</summary>
        [DefaultValue(false)]
        public bool IsFlexible { get; set; }
    }

    /// <summary>A panel; an exported panel becomes one table of the export page, with these columns, width and row.</summary>
    public class POSPanel : Panel
    {
        [DefaultValue(false)]
        public bool Export { get; set; }
        public int ColumnsPerRow { get; set; }
        public float WidthPercent { get; set; }
        public int Row { get; set; }
        public Color ShadowColor { get; set; }
    }

    public class POSTableLayoutPanel : TableLayoutPanel
    {
    }

    public class POSPictureBox : PictureBox
    {
    }

    public class POSCheckBox : CheckBox
    {
    }

    /// <summary>
    /// A flow panel of buttons; with Searchable, the text typed in SearchControl shows only the
    /// controls whose text contains it.
    /// </summary>
    public class POSFlowLayoutPanel : FlowLayoutPanel
    {
        private Control searchControl;

        public bool Searchable { get; set; }

        public Control SearchControl
        {
            get { return searchControl; }
            set
            {
                if (searchControl != null)
                    searchControl.TextChanged -= SearchControl_TextChanged;
                searchControl = value;
                if (searchControl != null)
                    searchControl.TextChanged += SearchControl_TextChanged;
            }
        }

        private void SearchControl_TextChanged(object sender, EventArgs e)
        {
            if (!Searchable)
                return;
            string search = searchControl.Text.Trim();
            this.SuspendLayout();
            foreach (Control control in this.Controls)
                control.Visible = search == "" || control.Text.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0;
            this.ResumeLayout();
        }

        public void RemoveControl(Control control)
        {
            this.Controls.Remove(control);
        }
    }

    /// <summary>
    /// A text box of the suite's screens: unless NoEnter is set, Enter moves to the next control.
    /// BASDCODE names the BAS_D code that the box edits.
    /// </summary>
    public class POSTextBox : TextBox
    {
        public string BASDCODE { get; set; } = "";
        public bool NoEnter { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            POSMaskEdit.EnterToNext(this, e, NoEnter);
        }
    }

    /// <summary>
    /// A text box with suggestions (Values); when the text becomes one of them, HoverValue holds it
    /// and selectedValueChanged is raised.
    /// </summary>
    public class POSTextAutoComplete : POSTextBox
    {
        private string[] values = new string[0];

        public event EventHandler selectedValueChanged;

        public string HoverValue { get; private set; }

        public string[] Values
        {
            get { return values; }
            set
            {
                values = value ?? new string[0];
                AutoCompleteCustomSource.Clear();
                AutoCompleteCustomSource.AddRange(values.Where(v => v != null).ToArray());
                if (AutoCompleteMode == AutoCompleteMode.None)
                    AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                AutoCompleteSource = AutoCompleteSource.CustomSource;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Text != HoverValue && values.Contains(Text))
            {
                HoverValue = Text;
                selectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A combo box filled from the BAS_D rows of CODE, or from the first two columns of SQL (value, name).</summary>
    public class POSComboBox : ComboBox
    {
        public string CODE { get; set; } = "";
        public string SQL { get; set; } = "";

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (DesignMode || DataSource != null)
                return;
            DataTable dt = new DataTable();
            if (!string.IsNullOrEmpty(SQL))
            {
                if (clsDBProcess.DBSelect(SQL, dt) != 0 || dt.Columns.Count < 2)
                    return;
                ValueMember = dt.Columns[0].ColumnName;
                DisplayMember = dt.Columns[1].ColumnName;
                DataSource = dt;
            }
            else if (!string.IsNullOrEmpty(CODE))
            {
                dt.Columns.Add("CODE");
                dt.Columns.Add("NAME");
                foreach (DataRow row in clsConfig.codevals(CODE, true))
                    dt.Rows.Add(row["BASD_CODE"].ToString().Trim(), row["NAME"].ToString());
                ValueMember = "CODE";
                DisplayMember = "NAME";
                DataSource = dt;
            }
        }
    }

    public class POSDTPicker : DateTimePicker
    {
    }

    /// <summary>A label that shows the current date and time, updated every second.</summary>
    public class POSClock : Label
    {
        private readonly Timer timer = new Timer { Interval = 1000 };

        public POSClock()
        {
            timer.Tick += (s, e) => ResetTime();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ResetTime();
            if (!DesignMode)
                timer.Start();
        }

        public void ResetTime()
        {
            Text = DateTime.Now.ToString("d") + "     " + DateTime.Now.ToString("t");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
