/*
 * Shows one checkbox and label per option for a chosen filter kind (charge type, table type, table
 * group or table name) and writes the checked names into a RichComboBox as its single item. A
 * caller builds it with the combo and a filter key, then calls SetData, which loads the options
 * into dt with a SQL query, rebuilds the table rows in GenerateControls and refreshes the combo
 * text. The option with ID -1 acts as a select-all box, kept in step by CheckBox_Clicked. The
 * fields dt, filter, tableGroup and _combo are the state these steps share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using System.Data;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Settings.UserControls
{
    public partial class SelectDineDetailsFilters : UserControl
    {
        /// <summary>
        /// The table auto-sizes, so this height grows with each option row GenerateControls adds.
        /// </summary>
        public Size GetRootControlSize() => tableLayoutPanel1.Size;


        /// <summary>
        /// Options for the current filter, with ID and NAME columns; GenerateControls builds one
        /// row per record.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Chooses the loader in SetData and the header caption; set only by the three-argument
        /// constructor.
        /// </summary>
        string filter = string.Empty;

        /// <summary>
        /// Group code list used only by the "tableName" loader, passed through SqlInList.
        /// </summary>
        string tableGroup = string.Empty;

        /// <summary>
        /// Combo that shows the joined names of the checked options; DrawFiltereText rewrites its
        /// items.
        /// </summary>
        RichComboBox _combo;

        public SelectDineDetailsFilters(RichComboBox combo, string filter, string tableGroup = null)
        {
            InitializeComponent();

            // A filter key not matched below keeps the designer caption in lblName.
            lblSel.Text = clsConfig.getmsg("5844");

            switch (filter)
            {
                case "chargeType":

                    lblName.Text = clsConfig.getmsg("6632");
                    break;
                case "tableGroup":

                    lblName.Text = clsConfig.getmsg("2003");
                    break;
                case "tableName":

                    lblName.Text = clsConfig.getmsg("1551");
                    break;
                case "tableType":

                    lblName.Text = clsConfig.getmsg("8210");
                    break;
                default:
                    break;
            }

            this.tableGroup = tableGroup;
            this.filter = filter;

            // No option rows exist yet, so this shrinks the control to the header row's height.
            this.Size = new System.Drawing.Size(this.Width, tableLayoutPanel1.Size.Height);

            // Redraws the summary whenever the combo's list closes, so the text matches the boxes
            // checked while it was open.
            combo.DropDownClosed += Combo_DropDownClosed;
            _combo = combo;
        }

        private void Combo_DropDownClosed(object sender, EventArgs e)
        {
            DrawFiltereText(_combo);
        }

        /// <summary>
        /// Replaces all combo items with one string and selects it so it shows. For example,
        /// checked "A" and "B" give "A, B"; nothing checked gives an empty item.
        /// </summary>
        private void DrawFiltereText(RichComboBox comboBox)
        {
            comboBox.Items.Clear();
            comboBox.Items.Add(string.Join(", ", GetSelectedChargeTypes().Select(x => x.PosName)));
            comboBox.SelectedIndex = 0;
        }

        public SelectDineDetailsFilters(RichComboBox combo)
        {
            InitializeComponent();

            switch (filter)
            {
                case "chargeType":
                    LoadChargeTypes();
                    break;
                case "tableType":
                    LoadTableTypes();
                    break;
                case "tableGroup":
                    LoadTableGroups();
                    break;
                case "tableName":
                    LoadTableNames(tableGroup);
                    break;
                default:
                    break;
            }

            GenerateControls();

            DrawFiltereText(combo);
        }

        private void SelectVendor_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Order matters: dt must be loaded before GenerateControls reads it, and rows must exist
        /// before DrawFiltereText reads their checkboxes. Uses _combo, so it relies on the
        /// three-argument constructor.
        /// </summary>
        public void SetData()
        {
            switch (filter)
            {
                case "chargeType":
                    LoadChargeTypes();
                    break;
                case "tableType":
                    LoadTableTypes();
                    break;
                case "tableGroup":
                    LoadTableGroups();
                    break;
                case "tableName":
                    LoadTableNames(tableGroup);
                    break;
                default:
                    break;
            }

            GenerateControls();

            DrawFiltereText(_combo);
        }

        /// <summary>
        /// Doubles single quotes so the text stays inside an N'...' literal; null becomes an empty
        /// string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        private static string SqlInList(string list)
        {
            // Strips the outer parentheses, splits on commas and quotes each item. For example,
            // "(1,'2')" becomes "(N'1', N'2')". Null or empty input gives "(NULL)", which matches
            // no row.
            var items = (list ?? string.Empty).Trim().TrimStart('(').TrimEnd(')')
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => "N'" + SqlText(x.Trim().Trim('\'')) + "'");
            return items.Any() ? "(" + string.Join(", ", items) + ")" : "(NULL)";
        }

        /// <summary>
        /// Builds the options from localized constant rows rather than a table; -1 is the
        /// select-all entry and ORDER BY ID puts it first.
        /// </summary>
        private void LoadChargeTypes()
        {
            var query = new System.Text.StringBuilder();
            query.AppendLine("SELECT * FROM (");
            query.AppendLine("SELECT -1 ID, N'" + SqlText(clsConfig.getmsg("1613")) + "' NAME");
            query.AppendLine("UNION");
            query.AppendLine("SELECT 0, N'" + SqlText(clsConfig.getmsg("6636")) + "'");
            query.AppendLine("UNION");
            query.AppendLine("SELECT 1, N'" + SqlText(clsConfig.getmsg("6634")) + "'");
            query.AppendLine("UNION");
            query.AppendLine("SELECT 2, N'" + SqlText(clsConfig.getmsg("6635")) + "'");
            query.AppendLine("UNION");
            query.AppendLine("SELECT 3, N'" + SqlText(clsConfig.getmsg("6637")) + "'");
            query.AppendLine("UNION");
            query.AppendLine("SELECT 4, N'" + SqlText(clsConfig.getmsg("8200")) + "'");
            query.AppendLine(") A ORDER BY ID");
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);
        }

        private void LoadTableTypes()
        {
            var query = new System.Text.StringBuilder();
            query.AppendLine("SELECT * FROM (");
            query.AppendLine("SELECT -1 ID, N'" + SqlText(clsConfig.getmsg("1613")) + "' NAME");
            query.AppendLine("UNION");
            query.AppendLine("SELECT 0, N'" + SqlText(clsConfig.getmsg("1172")) + "'");
            query.AppendLine("UNION");
            query.AppendLine("SELECT 1, N'" + SqlText(clsConfig.getmsg("1173")) + "'");
            query.AppendLine("UNION");
            query.AppendLine("SELECT 2, N'" + SqlText(clsConfig.getmsg("1174")) + "'");
            query.AppendLine("UNION");
            query.AppendLine("SELECT 3, N'" + SqlText(clsConfig.getmsg("1175")) + "'");
            query.AppendLine(") A ORDER BY ID");
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);
        }

        /// <summary>
        /// Unlike the fixed lists, this query has no ORDER BY.
        /// </summary>
        private void LoadTableGroups()
        {
            var query = new System.Text.StringBuilder();
            query.AppendLine("SELECT -1 ID, N'" + SqlText(clsConfig.getmsg("1613")) + "' NAME");
            query.AppendLine("UNION");
            query.AppendLine("SELECT TABG_CODE, NAME FROM TAB_GROUP");
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);
        }

        private void LoadTableNames(string tabGroupCode)
        {
            var query = new System.Text.StringBuilder();
            query.AppendLine("SELECT -1 ID, N'" + SqlText(clsConfig.getmsg("1613")) + "' NAME");
            query.AppendLine("UNION");
            query.AppendLine("SELECT T.TAB_CODE, T.NAME FROM TAB T");
            // Only tables whose group code is in the list are kept. An empty list keeps no tables.
            query.AppendLine("LEFT JOIN TAB_INFORMATION TI ON T.TAB_CODE = TI.TAB_CODE WHERE TI.TABG_CODE IN " + SqlInList(tabGroupCode));
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);
        }

        private void GenerateControls()
        {
            // Suspending layout avoids a relayout for every control added below.
            tableLayoutPanel1.SuspendLayout();

            // Walks backwards so removals don't shift the indices still to visit; the header
            // controls in row 0 stay.
            for (int i = tableLayoutPanel1.Controls.Count - 1; i >= 0; i--)
            {
                if (tableLayoutPanel1.GetRow(tableLayoutPanel1.Controls[i]) > 0)
                {
                    tableLayoutPanel1.Controls.RemoveAt(i);
                }
            }

            // Keeps the first two row styles (the header's and the next) and drops the ones added
            // by an earlier build.
            for (int i = tableLayoutPanel1.RowStyles.Count - 1; i > 1; i--)
            {
                tableLayoutPanel1.RowStyles.RemoveAt(i);
            }

            // One header row plus one per option plus one spare. For example, 3 options give
            // RowCount 5, options in rows 1 to 3, row 4 empty.
            tableLayoutPanel1.RowCount = dt.Rows.Count + 2;
            int Row = 1;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int Col = 0;
                // Styles apply by index, so the first option row uses the kept second style and
                // later rows use these AutoSize ones.
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                // CheckBox
                var checkbox = new CheckBox();
                // The ID as text is what CheckBox_Clicked tests for "-1" and what
                // GetSelectedChargeTypes returns as PosId.
                checkbox.Tag = dt.Rows[i]["ID"].ToString();
                checkbox.Dock = DockStyle.Fill;
                checkbox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
                checkbox.Text = "";
                checkbox.TabStop = false;
                tableLayoutPanel1.SetRow(checkbox, Row);
                tableLayoutPanel1.SetColumn(checkbox, Col);
                tableLayoutPanel1.Controls.Add(checkbox);

                checkbox.Click += CheckBox_Clicked;
                Col++;

                var lblIndex = new Label();
                lblIndex.Dock = DockStyle.Fill;
                lblIndex.Text = dt.Rows[i]["NAME"].ToString();
                lblIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                tableLayoutPanel1.SetRow(lblIndex, Row);
                tableLayoutPanel1.SetColumn(lblIndex, Col);
                tableLayoutPanel1.Controls.Add(lblIndex);

                Row++;
            }

            tableLayoutPanel1.ResumeLayout();

            // Matches the control's height to the rebuilt table so all rows show.
            this.Size = new System.Drawing.Size(this.Width, tableLayoutPanel1.Size.Height);
        }

        /// <summary>
        /// Click is raised after a user click has toggled Checked, so Checked already holds the new
        /// state. Setting Checked from code raises no Click, so the loops below don't call this
        /// again.
        /// </summary>
        private void CheckBox_Clicked(object sender, EventArgs e)
        {
            var checkBox = sender as CheckBox;
            // The select-all box copies its state to every checkbox, itself included.
            if (checkBox.Tag.ToString() == "-1")
            {
                foreach (Control control in tableLayoutPanel1.Controls)
                {
                    if (control is CheckBox)
                    {
                        var cbox = control as CheckBox;
                        cbox.Checked = checkBox.Checked;
                    }
                }
            }
            else
            {
                // Unchecking any single option clears select-all; checking the last one does not
                // set it again.
                if (!checkBox.Checked)
                {
                    foreach (Control control in tableLayoutPanel1.Controls)
                    {
                        if (control is CheckBox && control.Tag.ToString() == "-1")
                        {
                            var cbox = control as CheckBox;
                            cbox.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used for every filter kind, not only charge types. Row 0 is the header, and rows with no
        /// checkbox, such as the spare last row, give null and are skipped. A checked select-all
        /// box is returned too, with ID "-1".
        /// </summary>
        public List<ChargeType> GetSelectedChargeTypes()
        {
            List<ChargeType> posMachines = new List<ChargeType>();
            for (int row = 1; row < tableLayoutPanel1.RowCount; row++)
            {
                var chkBox = tableLayoutPanel1.GetControlFromPosition(0, row) as CheckBox;
                if (chkBox?.Checked == true)
                {
                    var label = tableLayoutPanel1.GetControlFromPosition(1, row) as Label;
                    posMachines.Add(new ChargeType
                    {
                        PosId = chkBox.Tag.ToString(),
                        PosName = label.Text
                    });
                }
            }
            return posMachines;
        }

        /// <summary>
        /// Only the matching box is checked, with no Click raised, so an id of "-1" does not check
        /// the other boxes. With no match nothing changes, but the combo text is still redrawn.
        /// </summary>
        public void SelectChargeType(string id)
        {
            var chkBox = tableLayoutPanel1.Controls.OfType<CheckBox>().FirstOrDefault(x => {
                return x.Tag?.ToString() == id;});

            if(chkBox != null)
            {
                chkBox.Checked = true;
            }

            DrawFiltereText(_combo);
        }

        /// <summary>
        /// Checks every option box, select-all included, then shows all names in the combo.
        /// </summary>
        public void SetDefault()
        {
            for (int row = 1; row < tableLayoutPanel1.RowCount; row++)
            {
                var chkBox = tableLayoutPanel1.GetControlFromPosition(0, row) as CheckBox;
                if (chkBox != null)
                {
                    chkBox.Checked = true;
                }
            }

            DrawFiltereText(_combo);
        }

        /// <summary>
        /// PosId holds the option's ID as text and PosName the label shown for it.
        /// </summary>
        public class ChargeType
        {
            public string PosId { get; set; }
            public string PosName { get; set; }
        }
    }
}
