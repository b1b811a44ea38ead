using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Settings.UserControls
{
    /// <summary>
    /// Drop-down list of the POS machines (table POS) with a check box each. Data names the row
    /// whose machines are ticked: a menu type (MENU_TYPE_POS), an employee (EMPLOYEE_POS), a table
    /// (TAB_INFORMATION_POS) or a table group (TAB_GROUP_POS).
    /// </summary>
    public class SelectPOSMachine : UserControl
    {
        public class POSMachine
        {
            public string PosId { get; set; }
            public string PosName { get; set; }
        }

        public abstract class BasePOSInputData { }

        public class MenuPOSInputData : BasePOSInputData
        {
            public string MenuCode { get; set; }
            public string PosId { get; set; }
            public MenuPOSInputData() { }
            public MenuPOSInputData(string menuCode, string posId) { MenuCode = menuCode; PosId = posId; }
        }

        public class EmployeePosInputData : BasePOSInputData
        {
            public string EmployeeCode { get; set; }
            public string PosId { get; set; }
            public EmployeePosInputData() { }
            public EmployeePosInputData(string employeeCode, string posId) { EmployeeCode = employeeCode; PosId = posId; }
        }

        public class TablePOSInputData : BasePOSInputData
        {
            public string GroupCode { get; set; }
            public string TableCode { get; set; }
            public TablePOSInputData() { }
            public TablePOSInputData(string groupCode, string tableCode) { GroupCode = groupCode; TableCode = tableCode; }
        }

        public class TableGroupPOSInputData : BasePOSInputData
        {
            public string GroupCode { get; set; }
        }

        private readonly TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
        private readonly DataTable dt = new DataTable();
        private readonly RichComboBox _combo;

        public BasePOSInputData Data { get; set; }
        public Size GetRootControlSize() => tableLayoutPanel1.Size;

        public SelectPOSMachine(RichComboBox combo, BasePOSInputData data)
        {
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.BackColor = SystemColors.ControlLight;
            tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Controls.Add(new Label { Text = clsConfig.getmsg("5844"), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlDark }, 0, 0);
            tableLayoutPanel1.Controls.Add(new Label { Text = "POS", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlDark }, 1, 0);
            AutoScroll = true;
            Size = new Size(408, 128);
            Controls.Add(tableLayoutPanel1);

            _combo = combo;
            combo.DropDownClosed += (s, e) => DrawPOSText();
            clsDBProcess.DBSelect("SELECT POS_ID, NAME FROM POS ORDER BY POS_ID", dt, true, true);
            GenerateControls();
            SetData(data);
        }

        /// <summary>The machines chosen earlier in this session (table code, POS ids) are ticked.</summary>
        public SelectPOSMachine(RichComboBox combo, KeyValuePair<string, List<string>> tablePOS) : this(combo, new TablePOSInputData("", tablePOS.Key))
        {
            ClearSelection();
            foreach (var posId in tablePOS.Value)
            {
                SelectPOS(posId);
            }
        }

        /// <summary>Ticks the machines that the data's mapping table links to its row.</summary>
        public void SetData(BasePOSInputData data)
        {
            Data = data;
            ClearSelection();
            string sql = null, code = null;
            switch (data)
            {
                case MenuPOSInputData menu when menu.MenuCode != null:
                    sql = "SELECT POS_ID FROM MENU_TYPE_POS WHERE MENU_CODE = @CODE";
                    code = menu.MenuCode;
                    break;
                case EmployeePosInputData employee when employee.EmployeeCode != null:
                    sql = "SELECT POS_ID FROM EMPLOYEE_POS WHERE EMPLOYEE_CODE = @CODE";
                    code = employee.EmployeeCode;
                    break;
                case TablePOSInputData table when !string.IsNullOrEmpty(table.TableCode):
                    sql = "SELECT POS_ID FROM TAB_INFORMATION_POS WHERE TAB_CODE = @CODE";
                    code = table.TableCode;
                    break;
                case TableGroupPOSInputData group when group.GroupCode != null:
                    sql = "SELECT POS_ID FROM TAB_GROUP_POS WHERE TABG_CODE = @CODE";
                    code = group.GroupCode;
                    break;
            }

            if (sql != null)
            {
                DataTable dtSelected = new DataTable();
                SqlCommand cmd = new SqlCommand(sql);
                cmd.Parameters.AddWithValue("@CODE", code);
                clsDBProcess.DBSelect(cmd, dtSelected, true, true);
                foreach (DataRow row in dtSelected.Rows)
                {
                    SelectPOS(row["POS_ID"].ToString());
                }
            }
            DrawPOSText();
        }

        private void GenerateControls()
        {
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel1.RowCount = dt.Rows.Count + 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                var checkbox = new CheckBox
                {
                    Tag = dt.Rows[i]["POS_ID"].ToString(),
                    Dock = DockStyle.Fill,
                    CheckAlign = ContentAlignment.MiddleCenter,
                    Text = "",
                    TabStop = false
                };
                tableLayoutPanel1.Controls.Add(checkbox, 0, i + 1);
                tableLayoutPanel1.Controls.Add(new Label { Dock = DockStyle.Fill, Text = dt.Rows[i]["NAME"].ToString(), TextAlign = ContentAlignment.MiddleCenter }, 1, i + 1);
            }
            tableLayoutPanel1.ResumeLayout();
            Size = new Size(Width, tableLayoutPanel1.Size.Height);
        }

        private void DrawPOSText()
        {
            _combo.Items.Clear();
            _combo.Items.Add(string.Join(", ", GetSelectedPOS().Select(x => x.PosName)));
            _combo.SelectedIndex = 0;
        }

        private void ClearSelection()
        {
            foreach (var chkBox in tableLayoutPanel1.Controls.OfType<CheckBox>())
            {
                chkBox.Checked = false;
            }
        }

        public List<POSMachine> GetSelectedPOS()
        {
            List<POSMachine> posMachines = new List<POSMachine>();
            for (int row = 1; row < tableLayoutPanel1.RowCount; row++)
            {
                var chkBox = tableLayoutPanel1.GetControlFromPosition(0, row) as CheckBox;
                if (chkBox?.Checked == true)
                {
                    var label = tableLayoutPanel1.GetControlFromPosition(1, row) as Label;
                    posMachines.Add(new POSMachine { PosId = chkBox.Tag.ToString(), PosName = label.Text });
                }
            }
            return posMachines;
        }

        /// <summary>Ticks only the given machines (a table takes its group's choice).</summary>
        public void SelectPOS(List<string> posIds)
        {
            ClearSelection();
            posIds.ForEach(SelectPOS);
        }

        public void SelectPOS(string posId)
        {
            var chkBox = tableLayoutPanel1.Controls.OfType<CheckBox>().FirstOrDefault(x => x.Tag?.ToString() == posId);
            if (chkBox != null)
            {
                chkBox.Checked = true;
            }
            DrawPOSText();
        }

        /// <summary>Ticks every machine.</summary>
        public void SetDefault()
        {
            foreach (var chkBox in tableLayoutPanel1.Controls.OfType<CheckBox>())
            {
                chkBox.Checked = true;
            }
            DrawPOSText();
        }
    }
}
